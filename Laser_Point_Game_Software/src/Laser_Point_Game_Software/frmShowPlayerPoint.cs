/*
 * Shows a live scoreboard: player cards sit in up to four team panels, per-team totals sit in a
 * central table, and a circular ring shows the time left. Setting GameStart to true starts a
 * one-second timer. On each tick, AddOrUpdatePlayerPoint reads every row of the public dt table,
 * updates or creates the card with the matching player ID, moves cards whose team changed, and
 * then recomputes all four team totals. Setting TeamQty shows or hides the team widgets and lays
 * the panels out around the centered score table. GameTime and NowGameTime drive the ring's range,
 * text and color.
 */
using CircularProgressBar;
using DevComponents.DotNetBar;
using Player_Details;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Laser_Point_Game_Software
{
  public class frmShowPlayerPoint : RadForm
  {
    /// <summary>
    /// Source rows for the cards, read by column position: 0 ID, 1 name, 2 blood with an optional
    /// "%", 3 point, 4 hit, 5 on target, 6 remaining bullets, 7 capacity, 8 color name, 9 team ID.
    /// It must be set before the timer first ticks.
    /// </summary>
    public DataTable dt;
    public frmMain MainFormToShowResult;
    private IContainer components = null;
    private Telerik.WinControls.Themes.VisualStudio2012DarkTheme visualStudio2012DarkTheme1;
    private TableLayoutPanel tableLayoutPanel1;
    private DevComponents.DotNetBar.Controls.Line line4;
    private DevComponents.DotNetBar.Controls.Line line3;
    private DevComponents.DotNetBar.Controls.Line line1;
    private DevComponents.DotNetBar.Controls.Line line2;
    private PictureBox pictureBox1;
    private Label label2;
    public PanelEx pnlTeam1;
    public PanelEx pnlTeam3;
    public PanelEx pnlTeam4;
    public PanelEx pnlTeam2;
    private StyleManager styleManager1;
    private CircularProgressBar.CircularProgressBar pbTime;
    private FlowLayoutPanel flowLayoutPanel1;
    private Label lblPointTeam1;
    private Label lblOnTargetTeam1;
    private Label lblBloodTeam1;
    private Label lblHitTeam1;
    private FlowLayoutPanel flowLayoutPanel2;
    private Label lblPointTeam2;
    private Label lblOnTargetTeam2;
    private Label lblBloodTeam2;
    private Label lblHitTeam2;
    private FlowLayoutPanel flowLayoutPanel3;
    private Label lblPointTeam3;
    private Label lblOnTargetTeam3;
    private Label lblBloodTeam3;
    private Label lblHitTeam3;
    private FlowLayoutPanel flowLayoutPanel4;
    private Label lblPointTeam4;
    private Label lblOnTargetTeam4;
    private Label lblBloodTeam4;
    private Label lblHitTeam4;
    private Timer timer1;
    /// <summary>
    /// Starts at 2, but the layout for that value is only applied once TeamQty is assigned or the
    /// form's size changes.
    /// </summary>
    private int _TeamQty = 2;
    private bool _GameStart = false;
    [Description("Set or Get Game Time")]
    [Category("Team Details")]
    private int _GameTime = 20;
    /// <summary>
    /// Seconds left; 1200 is 20 minutes times 60.
    /// </summary>
    private int _NowGameTime = 1200;
    /// <summary>
    /// Every card created by AddPlayerShowPoint, in creation order. Lookups scan it by PlayerID
    /// text. A card stays in this list when it moves to another panel.
    /// </summary>
    private List<UC_ShowPlayerPoint> lstPlayer = new List<UC_ShowPlayerPoint>();

    [Description("Set or Get Team Quantity")]
    [Category("Team Details")]
    public int TeamQty
    {
      get => this._TeamQty;
      // Visibility is set before layout. A value outside 1 to 4 changes no visibility, and
      // ResizeTeam then only recenters the score area.
      set
      {
        this._TeamQty = value;
        this.SetlblPointTeamVisible(value);
        this.ResizeTeam(value);
      }
    }

    [Description("Set or Get Team Quantity")]
    [Category("Team Details")]
    public bool GameStart
    {
      get => this._GameStart;
      // While false, dt is not polled, so cards and totals stay frozen.
      set
      {
        this._GameStart = value;
        if (value)
          this.timer1.Start();
        else
          this.timer1.Stop();
      }
    }

    public int GameTime
    {
      get => _GameTime;
      // Resets the countdown to full. For 20, the remaining time, Maximum and Value all become
      // 1200 and the text becomes "20:00". Maximum is raised before Value so that Value never
      // exceeds the ring's range.
      set
      {
        this._GameTime = value;
        this._NowGameTime = value * 60;
        this.pbTime.Maximum = value * 60;
        this.pbTime.Value = value * 60;
        this.pbTime.Text = this.SetlblTime(value * 60);
        this.SetPbColorByTime();
      }
    }

    public int NowGameTime
    {
      get => this._NowGameTime;
      // Takes seconds. The value should lie between 0 and the maximum set by GameTime, since it
      // goes straight into the ring's Value.
      set
      {
        this._NowGameTime = value;
        this.pbTime.Value = value;
        this.pbTime.Text = this.SetlblTime(value);
        this.SetPbColorByTime();
      }
    }

    /// <summary>
    /// Above 10 seconds the ring is green with white text; at 10 or fewer both turn red. For
    /// example, 11 is green and 10 is red.
    /// </summary>
    private void SetPbColorByTime()
    {
      if (this.NowGameTime > 10)
      {
        this.pbTime.ProgressColor = Color.FromArgb(0, 192, 0);
        this.pbTime.ForeColor = Color.White;
      }
      else
      {
        this.pbTime.ProgressColor = Color.Red;
        this.pbTime.ForeColor = Color.Red;
      }
    }

    /// <summary>
    /// Formats seconds as mm:ss. For 75: seconds = 15, minutes = (75 - 15) / 60 = 1, giving
    /// "01:15". For 1200 it gives "20:00".
    /// </summary>
    private string SetlblTime(int T)
    {
      int seconds = T % 60;
      return ((T - seconds) / 60).ToString("00") + ":" + seconds.ToString("00");
    }

    public frmShowPlayerPoint() => this.InitializeComponent();

    /// <summary>
    /// Handles only the central table's dividers, its middle picture and the large point labels.
    /// The on-target, blood and hit labels are toggled in ResizeTeam. In the table, line1 and line2
    /// are the upper and lower vertical dividers; line3 and line4 are the left and right horizontal
    /// ones.
    /// </summary>
    private void SetlblPointTeamVisible(int teamCount)
    {
      switch (teamCount)
      {
        case 1:
          this.line1.Visible = false;
          this.line2.Visible = false;
          this.line3.Visible = false;
          this.line4.Visible = false;
          this.pictureBox1.Visible = false;
          this.lblPointTeam2.Visible = false;
          this.lblPointTeam3.Visible = false;
          this.lblPointTeam4.Visible = false;
          break;
        case 2:
          this.line1.Visible = true;
          this.line2.Visible = false;
          this.line3.Visible = false;
          this.line4.Visible = false;
          this.pictureBox1.Visible = false;
          this.lblPointTeam2.Visible = true;
          this.lblPointTeam3.Visible = false;
          this.lblPointTeam4.Visible = false;
          break;
        case 3:
          this.line1.Visible = true;
          this.line2.Visible = false;
          this.line3.Visible = true;
          this.line4.Visible = true;
          this.pictureBox1.Visible = true;
          this.lblPointTeam2.Visible = true;
          this.lblPointTeam3.Visible = true;
          this.lblPointTeam4.Visible = false;
          break;
        case 4:
          this.line1.Visible = true;
          this.line2.Visible = true;
          this.line3.Visible = true;
          this.line4.Visible = true;
          this.pictureBox1.Visible = true;
          this.lblPointTeam2.Visible = true;
          this.lblPointTeam3.Visible = true;
          this.lblPointTeam4.Visible = true;
          break;
      }
    }

    /// <summary>
    /// Shows pnl's child-control count in a message box.
    /// </summary>
    private void AddPlayerPoint(Control pnl, int PlayerID) => MessageBox.Show(pnl.Controls.Count.ToString());

    private void ResizeTeam(int TeamCount)
    {
      try
      {
        // Lets pending window messages run first, so the Width and Height read below are current.
        Application.DoEvents();
        // Centers the score table horizontally. At a width of 1280 with the 328-wide table,
        // scoreLeft = 476, which also sets the pbTime and label2 left edges.
        int scoreLeft = (this.Width - this.tableLayoutPanel1.Width) / 2;
        this.tableLayoutPanel1.Location = new Point(scoreLeft, this.tableLayoutPanel1.Location.Y);
        this.label2.Location = new Point(scoreLeft + 1, this.label2.Location.Y);
        this.pbTime.Location = new Point(scoreLeft + 1, this.pbTime.Location.Y);
        // Team panels fill the space beside the center column, less margins. At 476 this gives
        // 460.
        int teamWidth = scoreLeft - 16;
        int teamHeight;
        // One or two teams use full height; three or four stack two per side. At a height of 720
        // that is 700, or (700 / 2) - 2 = 348.
        if (TeamCount <= 2)
          teamHeight = this.Height - 20;
        else
          teamHeight = (this.Height - 20) / 2 - 2;
        switch (TeamCount)
        {
          case 1:
            this.pnlTeam1.Size = new Size(teamWidth, teamHeight);
            this.pnlTeam1.Location = new Point(11, 10);
            this.pnlTeam2.Visible = false;
            this.lblOnTargetTeam2.Visible = false;
            this.lblBloodTeam2.Visible = false;
            this.lblHitTeam2.Visible = false;
            this.pnlTeam3.Visible = false;
            this.lblOnTargetTeam3.Visible = false;
            this.lblBloodTeam3.Visible = false;
            this.lblHitTeam3.Visible = false;
            this.pnlTeam4.Visible = false;
            this.lblOnTargetTeam4.Visible = false;
            this.lblBloodTeam4.Visible = false;
            this.lblHitTeam4.Visible = false;
            break;
          case 2:
            this.pnlTeam1.Size = new Size(teamWidth, teamHeight);
            this.pnlTeam1.Location = new Point(11, 10);
            this.pnlTeam2.Size = new Size(teamWidth, teamHeight);
            this.pnlTeam2.Location = new Point(this.Width - 11 - teamWidth, 10);
            this.pnlTeam2.Visible = true;
            this.lblOnTargetTeam2.Visible = true;
            this.lblBloodTeam2.Visible = true;
            this.lblHitTeam2.Visible = true;
            this.pnlTeam3.Visible = false;
            this.lblOnTargetTeam3.Visible = false;
            this.lblBloodTeam3.Visible = false;
            this.lblHitTeam3.Visible = false;
            this.pnlTeam4.Visible = false;
            this.lblOnTargetTeam4.Visible = false;
            this.lblBloodTeam4.Visible = false;
            this.lblHitTeam4.Visible = false;
            break;
          case 3:
            this.pnlTeam1.Size = new Size(teamWidth, teamHeight);
            this.pnlTeam1.Location = new Point(11, 10);
            // With three teams, team 2 alone takes the full right column while teams 1 and 3 share
            // the left one.
            this.pnlTeam2.Size = new Size(teamWidth, this.Height - 20);
            this.pnlTeam2.Location = new Point(this.Width - 11 - teamWidth, 10);
            this.pnlTeam3.Size = new Size(teamWidth, teamHeight);
            this.pnlTeam3.Location = new Point(10, this.Height - 10 - teamHeight);
            this.pnlTeam2.Visible = true;
            this.lblOnTargetTeam2.Visible = true;
            this.lblBloodTeam2.Visible = true;
            this.lblHitTeam2.Visible = true;
            this.pnlTeam3.Visible = true;
            this.lblOnTargetTeam3.Visible = true;
            this.lblBloodTeam3.Visible = true;
            this.lblHitTeam3.Visible = true;
            this.pnlTeam4.Visible = false;
            this.lblOnTargetTeam4.Visible = false;
            this.lblBloodTeam4.Visible = false;
            this.lblHitTeam4.Visible = false;
            break;
          case 4:
            this.pnlTeam1.Size = new Size(teamWidth, teamHeight);
            this.pnlTeam1.Location = new Point(11, 10);
            this.pnlTeam2.Size = new Size(teamWidth, teamHeight);
            this.pnlTeam2.Location = new Point(this.Width - 11 - teamWidth, 10);
            this.pnlTeam3.Size = new Size(teamWidth, teamHeight);
            this.pnlTeam3.Location = new Point(10, this.Height - 10 - teamHeight);
            this.pnlTeam4.Size = new Size(teamWidth, teamHeight);
            // With four teams on a 1280×720 form: team 2 sits at x = 809, and teams 3 and 4 sit at
            // y = 362.
            this.pnlTeam4.Location = new Point(this.Width - 11 - teamWidth, this.Height - 10 - teamHeight);
            this.pnlTeam2.Visible = true;
            this.lblOnTargetTeam2.Visible = true;
            this.lblBloodTeam2.Visible = true;
            this.lblHitTeam2.Visible = true;
            this.pnlTeam3.Visible = true;
            this.lblOnTargetTeam3.Visible = true;
            this.lblBloodTeam3.Visible = true;
            this.lblHitTeam3.Visible = true;
            this.pnlTeam4.Visible = true;
            this.lblOnTargetTeam4.Visible = true;
            this.lblBloodTeam4.Visible = true;
            this.lblHitTeam4.Visible = true;
            break;
        }
        this.Refresh();
      }
      catch
      {
      }
    }

    /// <summary>
    /// Re-stacks a panel's cards after one has left it. Every child must be a UC_ShowPlayerPoint,
    /// or the foreach cast throws.
    /// </summary>
    private void SetPlayerComponentIndex(PanelEx SelectedTeam)
    {
      List<int> intList = new List<int>();
      foreach (UC_ShowPlayerPoint control in SelectedTeam.Controls)
        intList.Add(control.Location.Y);
      // Sorting the current Y values lets each card's child index match its top-to-bottom rank.
      intList.Sort();
      for (int index1 = 0; index1 <= intList.Count - 1; ++index1)
      {
        foreach (UC_ShowPlayerPoint control in SelectedTeam.Controls)
        {
          if (intList[index1] == control.Location.Y)
            SelectedTeam.Controls.SetChildIndex(control, index1);
        }
      }
      // Repositions each card by rank: y = Height × index + (index + 1) × 4. With a card height of
      // 110, the cards land at 4, 118 and 232, so gaps left by a removed card close up.
      foreach (UC_ShowPlayerPoint control in SelectedTeam.Controls)
      {
        if (control != null)
          control.Location = new Point(4, control.Height * SelectedTeam.Controls.IndexOf(control) + (SelectedTeam.Controls.IndexOf(control) + 1) * 4);
      }
    }

    private void frmShowPlayerPoint_SizeChanged(object sender, EventArgs e)
    {
      try
      {
        this.ResizeTeam(this.TeamQty);
      }
      catch
      {
      }
    }

    /// <summary>
    /// Keeps each card 26 pixels narrower than its panel, the same margin AddPlayerShowPoint uses.
    /// A 460-wide panel gives 434-wide cards.
    /// </summary>
    private void pnlTeam_SizeChanged(object sender, EventArgs e)
    {
      int cardWidth = ((Control) sender).Width - 26;
      foreach (Control control in ((Control) sender).Controls)
        control.Width = cardWidth;
      this.Refresh();
    }

    private void frmShowPlayerPoint_MouseClick(object sender, MouseEventArgs e)
    {
      // Closes the form only for a right click with Ctrl alone held. Ctrl+Shift or a plain right
      // click is ignored.
      if (Control.ModifierKeys != Keys.Control || e.Button != MouseButtons.Right)
        return;
      this.Close();
    }

    private void timer1_Tick(object sender, EventArgs e)
    {
      try
      {
        // Stopping the timer before the update and restarting it in finally keeps the timer
        // running after a failed update. Each one-second wait then counts from the end of the
        // previous tick.
        this.timer1.Stop();
        this.AddOrUpdatePlayerPoint();
      }
      catch (Exception ex)
      {
        // Any failure, such as a null dt or an unparsable cell, skips the remaining rows and
        // totals for this tick and is passed to Exceptions.Handle.
        Exceptions.Handle(ex);
      }
      finally
      {
        this.timer1.Start();
        Application.DoEvents();
        this.Refresh();
      }
    }

    private void AddOrUpdatePlayerPoint()
    {
      // Matches rows to cards by a linear scan. If dt holds two rows with the same ID, the first
      // creates the card and the later row updates it, so the last row wins.
      for (int index = 0; index < this.dt.Rows.Count; ++index)
      {
        bool found = false;
        int cardIndex = 0;
        for (int i = 0; i < this.lstPlayer.Count; ++i)
        {
          // Both sides are compared as text, so "7" and "007" count as different players.
          if (this.lstPlayer[i].PlayerID.ToString() == this.dt.Rows[index].ItemArray[0].ToString())
          {
            found = true;
            cardIndex = i;
            break;
          }
        }
        if (found)
        {
          this.lstPlayer[cardIndex].Playername = this.dt.Rows[index].ItemArray[1].ToString();
          // Strips "%" before parsing, so "75%" becomes 75. A non-numeric value throws and ends
          // the tick.
          this.lstPlayer[cardIndex].PlayerBlood = int.Parse(this.dt.Rows[index].ItemArray[2].ToString().Replace("%", ""));
          this.lstPlayer[cardIndex].PlayerPoint = this.dt.Rows[index].ItemArray[3].ToString();
          this.lstPlayer[cardIndex].PlayerHit = this.dt.Rows[index].ItemArray[4].ToString();
          this.lstPlayer[cardIndex].PlayerOnTarget = this.dt.Rows[index].ItemArray[5].ToString();
          this.lstPlayer[cardIndex].RemainBullet = int.Parse(this.dt.Rows[index].ItemArray[6].ToString());
          this.lstPlayer[cardIndex].BulletCapacity = int.Parse(this.dt.Rows[index].ItemArray[7].ToString());
          this.lstPlayer[cardIndex].TeamColor = Color.FromName(this.dt.Rows[index].ItemArray[8].ToString());
          // PlayerTeamID must be updated before CheckPlayerInTeam reads it to decide whether to
          // move the card.
          this.lstPlayer[cardIndex].PlayerTeamID = int.Parse(this.dt.Rows[index].ItemArray[9].ToString());
          this.CheckPlayerInTeam(this.lstPlayer[cardIndex]);
        }
        else
          this.AddPlayerShowPoint(this.dt.Rows[index]);
      }
      // All four totals are recomputed after every row has been applied, including teams whose
      // cards did not move.
      this.SumPointTeam1();
      this.SumPointTeam2();
      this.SumPointTeam3();
      this.SumPointTeam4();
    }

    /// <summary>
    /// A card's Tag holds the number of the panel it sits in, as the text "1" to "4"; when it
    /// differs from the Tag of PlayerTeamID's panel (team 1 for any other number) the card is moved
    /// to the end of that panel and the old panel is closed up.
    /// </summary>
    private void CheckPlayerInTeam(UC_ShowPlayerPoint Co)
    {
      PanelEx correctTeam = this.GetCorrectTeam(Co.PlayerTeamID);
      if (correctTeam.Tag.ToString() == Co.Tag.ToString())
        return;
      // The card's old Tag, set from a panel Tag "1" to "4", identifies the panel it is leaving.
      PanelEx previousTeam = this.GetCorrectTeam(int.Parse(Co.Tag.ToString()));
      int count = correctTeam.Controls.Count;
      // Stacks the card below the cards already in the target panel using a 110-pixel step. With
      // two cards already there, top = 220 + 12 = 232.
      int top = count * 110 + (count + 1) * 4;
      // The Tag is updated first, so the next tick sees the card as already in the right panel.
      Co.Tag = correctTeam.Tag;
      // Re-parenting removes the card from the old panel's Controls, so the re-stack below sees
      // only the cards that remain.
      Co.Parent = correctTeam;
      Co.Location = new Point(4, top);
      this.SetPlayerComponentIndex(previousTeam);
      this.SumPointAfterChangeTeam(correctTeam);
      this.SumPointAfterChangeTeam(previousTeam);
    }

    private void SumPointAfterChangeTeam(PanelEx Team)
    {
      // Panel Tags hold "1" to "4". Any other number recomputes nothing, and non-numeric text
      // throws.
      switch (int.Parse(Team.Tag.ToString()))
      {
        case 1:
          this.SumPointTeam1();
          break;
        case 2:
          this.SumPointTeam2();
          break;
        case 3:
          this.SumPointTeam3();
          break;
        case 4:
          this.SumPointTeam4();
          break;
      }
    }

    /// <summary>
    /// Maps team IDs 1 to 4 to their panels. Any other ID, such as 0 or 5, falls back to team 1, so
    /// such players display in panel 1 and are not moved again.
    /// </summary>
    private PanelEx GetCorrectTeam(int TeamID)
    {
      switch (TeamID)
      {
        case 1:
          return this.pnlTeam1;
        case 2:
          return this.pnlTeam2;
        case 3:
          return this.pnlTeam3;
        case 4:
          return this.pnlTeam4;
        default:
          return this.pnlTeam1;
      }
    }

    private void AddPlayerShowPoint(DataRow RowToAdd)
    {
      int teamID = int.Parse(RowToAdd.ItemArray[9].ToString());
      PanelEx correctTeam = this.GetCorrectTeam(teamID);
      UC_ShowPlayerPoint ucShowPlayerPoint = new UC_ShowPlayerPoint();
      // A new card goes below the existing cards: top = count × Height + (count + 1) × 4. With a
      // card height of 110 and two cards present, that is 232.
      int cardWidth = correctTeam.Width - 26;
      int count = correctTeam.Controls.Count;
      int top = count * ucShowPlayerPoint.Height + (count + 1) * 4;
      ucShowPlayerPoint.Size = new Size(cardWidth, ucShowPlayerPoint.Height);
      ucShowPlayerPoint.PlayerID = RowToAdd.ItemArray[0].ToString();
      ucShowPlayerPoint.Playername = RowToAdd.ItemArray[1].ToString();
      ucShowPlayerPoint.PlayerBlood = int.Parse(RowToAdd.ItemArray[2].ToString().Replace("%", ""));
      ucShowPlayerPoint.PlayerPoint = RowToAdd.ItemArray[3].ToString();
      ucShowPlayerPoint.PlayerHit = RowToAdd.ItemArray[4].ToString();
      ucShowPlayerPoint.PlayerOnTarget = RowToAdd.ItemArray[5].ToString();
      ucShowPlayerPoint.RemainBullet = int.Parse(RowToAdd.ItemArray[6].ToString());
      ucShowPlayerPoint.BulletCapacity = int.Parse(RowToAdd.ItemArray[7].ToString());
      ucShowPlayerPoint.TeamColor = Color.FromName(RowToAdd.ItemArray[8].ToString());
      ucShowPlayerPoint.PlayerTeamID = int.Parse(RowToAdd.ItemArray[9].ToString());
      ucShowPlayerPoint.Location = new Point(4, top);
      // The Tag records which panel holds the card, and CheckPlayerInTeam compares against it
      // later.
      ucShowPlayerPoint.Tag = correctTeam.Tag;
      correctTeam.Controls.Add(ucShowPlayerPoint);
      this.lstPlayer.Add(ucShowPlayerPoint);
      // Assigning 0 and then the saved count makes the RemainBullet setter run again once the card
      // is on its panel and its BulletCapacity is set.
      int remainBullet = ucShowPlayerPoint.RemainBullet;
      ucShowPlayerPoint.RemainBullet = 0;
      ucShowPlayerPoint.RemainBullet = remainBullet;
    }

    /// <summary>
    /// Collects, as integers, the IDs of cards with no matching row in dt. int.Parse throws for a
    /// non-numeric ID.
    /// </summary>
    private void RemoveNotExistPlayer()
    {
      List<int> intList = new List<int>();
      for (int index1 = 0; index1 < this.lstPlayer.Count; ++index1)
      {
        bool found = false;
        for (int index2 = 0; index2 < this.dt.Rows.Count; ++index2)
        {
          if (this.lstPlayer[index1].PlayerID.ToString() == this.dt.Rows[index2].ItemArray[0].ToString())
          {
            found = true;
            break;
          }
        }
        if (!found)
          intList.Add(int.Parse(this.lstPlayer[index1].PlayerID.ToString()));
      }
    }

    /// <summary>
    /// Adds up point, hit and on-target text and blood values over the cards in panel 1; an empty
    /// panel shows zeros. Blood is a plain sum, so players at 75 and 50 show 125. A non-numeric
    /// value throws, and the catch leaves the labels with their previous values.
    /// </summary>
    private void SumPointTeam1()
    {
      try
      {
        int points = 0;
        int hits = 0;
        int onTarget = 0;
        int blood = 0;
        foreach (UC_ShowPlayerPoint control in this.pnlTeam1.Controls)
        {
          points += int.Parse(control.PlayerPoint);
          hits += int.Parse(control.PlayerHit);
          onTarget += int.Parse(control.PlayerOnTarget);
          blood += control.PlayerBlood;
        }
        this.lblPointTeam1.Text = points.ToString();
        this.lblOnTargetTeam1.Text = onTarget.ToString();
        this.lblHitTeam1.Text = hits.ToString();
        this.lblBloodTeam1.Text = blood.ToString();
      }
      catch
      {
      }
    }

    /// <summary>
    /// Same totals as SumPointTeam1, for the cards in panel 2.
    /// </summary>
    private void SumPointTeam2()
    {
      try
      {
        int points = 0;
        int hits = 0;
        int onTarget = 0;
        int blood = 0;
        foreach (UC_ShowPlayerPoint control in this.pnlTeam2.Controls)
        {
          points += int.Parse(control.PlayerPoint);
          hits += int.Parse(control.PlayerHit);
          onTarget += int.Parse(control.PlayerOnTarget);
          blood += control.PlayerBlood;
        }
        this.lblPointTeam2.Text = points.ToString();
        this.lblOnTargetTeam2.Text = onTarget.ToString();
        this.lblHitTeam2.Text = hits.ToString();
        this.lblBloodTeam2.Text = blood.ToString();
      }
      catch
      {
      }
    }

    /// <summary>
    /// Same totals as SumPointTeam1, for the cards in panel 3.
    /// </summary>
    private void SumPointTeam3()
    {
      try
      {
        int points = 0;
        int hits = 0;
        int onTarget = 0;
        int blood = 0;
        foreach (UC_ShowPlayerPoint control in this.pnlTeam3.Controls)
        {
          points += int.Parse(control.PlayerPoint);
          hits += int.Parse(control.PlayerHit);
          onTarget += int.Parse(control.PlayerOnTarget);
          blood += control.PlayerBlood;
        }
        this.lblPointTeam3.Text = points.ToString();
        this.lblOnTargetTeam3.Text = onTarget.ToString();
        this.lblHitTeam3.Text = hits.ToString();
        this.lblBloodTeam3.Text = blood.ToString();
      }
      catch
      {
      }
    }

    /// <summary>
    /// Same totals as SumPointTeam1, for the cards in panel 4.
    /// </summary>
    private void SumPointTeam4()
    {
      try
      {
        int points = 0;
        int hits = 0;
        int onTarget = 0;
        int blood = 0;
        foreach (UC_ShowPlayerPoint control in this.pnlTeam4.Controls)
        {
          points += int.Parse(control.PlayerPoint);
          hits += int.Parse(control.PlayerHit);
          onTarget += int.Parse(control.PlayerOnTarget);
          blood += control.PlayerBlood;
        }
        this.lblPointTeam4.Text = points.ToString();
        this.lblOnTargetTeam4.Text = onTarget.ToString();
        this.lblHitTeam4.Text = hits.ToString();
        this.lblBloodTeam4.Text = blood.ToString();
      }
      catch
      {
      }
    }

    /// <summary>
    /// Disposes the container holding the timer and style manager before the base form releases its
    /// controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the controls for a 1280×720 layout and shows the form maximized and borderless. It
    /// gives the team panels Tags "1" to "4", which the team-move and total code parses, and sets
    /// the timer to a 1000 ms interval.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new Container();
      ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof (frmShowPlayerPoint));
      this.visualStudio2012DarkTheme1 = new Telerik.WinControls.Themes.VisualStudio2012DarkTheme();
      this.tableLayoutPanel1 = new TableLayoutPanel();
      this.flowLayoutPanel4 = new FlowLayoutPanel();
      this.lblPointTeam4 = new Label();
      this.lblOnTargetTeam4 = new Label();
      this.lblBloodTeam4 = new Label();
      this.lblHitTeam4 = new Label();
      this.flowLayoutPanel3 = new FlowLayoutPanel();
      this.lblPointTeam3 = new Label();
      this.lblOnTargetTeam3 = new Label();
      this.lblBloodTeam3 = new Label();
      this.lblHitTeam3 = new Label();
      this.flowLayoutPanel2 = new FlowLayoutPanel();
      this.lblPointTeam2 = new Label();
      this.lblOnTargetTeam2 = new Label();
      this.lblBloodTeam2 = new Label();
      this.lblHitTeam2 = new Label();
      this.pictureBox1 = new PictureBox();
      this.line4 = new DevComponents.DotNetBar.Controls.Line();
      this.line3 = new DevComponents.DotNetBar.Controls.Line();
      this.line1 = new DevComponents.DotNetBar.Controls.Line();
      this.line2 = new DevComponents.DotNetBar.Controls.Line();
      this.flowLayoutPanel1 = new FlowLayoutPanel();
      this.lblPointTeam1 = new Label();
      this.lblOnTargetTeam1 = new Label();
      this.lblBloodTeam1 = new Label();
      this.lblHitTeam1 = new Label();
      this.label2 = new Label();
      this.pnlTeam1 = new PanelEx();
      this.pnlTeam3 = new PanelEx();
      this.pnlTeam4 = new PanelEx();
      this.pnlTeam2 = new PanelEx();
      this.styleManager1 = new StyleManager(this.components);
      this.pbTime = new CircularProgressBar.CircularProgressBar();
      this.timer1 = new Timer(this.components);
      this.tableLayoutPanel1.SuspendLayout();
      this.flowLayoutPanel4.SuspendLayout();
      this.flowLayoutPanel3.SuspendLayout();
      this.flowLayoutPanel2.SuspendLayout();
      ((ISupportInitialize) this.pictureBox1).BeginInit();
      this.flowLayoutPanel1.SuspendLayout();
      ((ISupportInitialize) this).BeginInit();
      this.SuspendLayout();
      this.tableLayoutPanel1.Anchor = AnchorStyles.Bottom;
      this.tableLayoutPanel1.ColumnCount = 3;
      this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
      this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 15f));
      this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
      this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel4, 2, 2);
      this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel3, 0, 2);
      this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 2, 0);
      this.tableLayoutPanel1.Controls.Add(this.pictureBox1, 1, 1);
      this.tableLayoutPanel1.Controls.Add(this.line4, 2, 1);
      this.tableLayoutPanel1.Controls.Add(this.line3, 0, 1);
      this.tableLayoutPanel1.Controls.Add(this.line1, 1, 0);
      this.tableLayoutPanel1.Controls.Add(this.line2, 1, 2);
      this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
      this.tableLayoutPanel1.Location = new Point(476, 455);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 3;
      this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
      this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 15f));
      this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
      this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
      this.tableLayoutPanel1.Size = new Size(328, 217);
      this.tableLayoutPanel1.TabIndex = 1;
      this.flowLayoutPanel4.Controls.Add(this.lblPointTeam4);
      this.flowLayoutPanel4.Controls.Add(this.lblOnTargetTeam4);
      this.flowLayoutPanel4.Controls.Add(this.lblBloodTeam4);
      this.flowLayoutPanel4.Controls.Add(this.lblHitTeam4);
      this.flowLayoutPanel4.Dock = DockStyle.Fill;
      this.flowLayoutPanel4.Location = new Point(174, 119);
      this.flowLayoutPanel4.Name = "flowLayoutPanel4";
      this.flowLayoutPanel4.Size = new Size(151, 95);
      this.flowLayoutPanel4.TabIndex = 14;
      this.lblPointTeam4.BackColor = Color.Transparent;
      this.lblPointTeam4.Font = new Font("Orbitron", 30f);
      this.lblPointTeam4.ForeColor = Color.FromArgb(242, 205, 0);
      this.lblPointTeam4.Location = new Point(3, 0);
      this.lblPointTeam4.Name = "lblPointTeam4";
      this.lblPointTeam4.Size = new Size(147, 62);
      this.lblPointTeam4.TabIndex = 2;
      this.lblPointTeam4.Text = "0";
      this.lblPointTeam4.TextAlign = ContentAlignment.MiddleCenter;
      this.lblOnTargetTeam4.BackColor = Color.Transparent;
      this.lblOnTargetTeam4.Font = new Font("Tahoma", 10f, FontStyle.Bold);
      this.lblOnTargetTeam4.ForeColor = Color.White;
      this.lblOnTargetTeam4.Image = (Image) componentResourceManager.GetObject("lblOnTargetTeam4.Image");
      this.lblOnTargetTeam4.ImageAlign = ContentAlignment.TopCenter;
      this.lblOnTargetTeam4.Location = new Point(3, 62);
      this.lblOnTargetTeam4.Name = "lblOnTargetTeam4";
      this.lblOnTargetTeam4.Size = new Size(44, 33);
      this.lblOnTargetTeam4.TabIndex = 3;
      this.lblOnTargetTeam4.Text = "1250";
      this.lblOnTargetTeam4.TextAlign = ContentAlignment.BottomCenter;
      this.lblBloodTeam4.BackColor = Color.Transparent;
      this.lblBloodTeam4.Font = new Font("Tahoma", 10f, FontStyle.Bold);
      this.lblBloodTeam4.ForeColor = Color.White;
      this.lblBloodTeam4.Image = (Image) componentResourceManager.GetObject("lblBloodTeam4.Image");
      this.lblBloodTeam4.ImageAlign = ContentAlignment.TopCenter;
      this.lblBloodTeam4.Location = new Point(53, 62);
      this.lblBloodTeam4.Name = "lblBloodTeam4";
      this.lblBloodTeam4.Size = new Size(44, 33);
      this.lblBloodTeam4.TabIndex = 4;
      this.lblBloodTeam4.Text = "0";
      this.lblBloodTeam4.TextAlign = ContentAlignment.BottomCenter;
      this.lblHitTeam4.BackColor = Color.Transparent;
      this.lblHitTeam4.Font = new Font("Tahoma", 10f, FontStyle.Bold);
      this.lblHitTeam4.ForeColor = Color.White;
      this.lblHitTeam4.Image = (Image) componentResourceManager.GetObject("lblHitTeam4.Image");
      this.lblHitTeam4.ImageAlign = ContentAlignment.TopCenter;
      this.lblHitTeam4.Location = new Point(103, 62);
      this.lblHitTeam4.Name = "lblHitTeam4";
      this.lblHitTeam4.Size = new Size(44, 33);
      this.lblHitTeam4.TabIndex = 5;
      this.lblHitTeam4.Text = "0";
      this.lblHitTeam4.TextAlign = ContentAlignment.BottomCenter;
      this.flowLayoutPanel3.Controls.Add(this.lblPointTeam3);
      this.flowLayoutPanel3.Controls.Add(this.lblOnTargetTeam3);
      this.flowLayoutPanel3.Controls.Add(this.lblBloodTeam3);
      this.flowLayoutPanel3.Controls.Add(this.lblHitTeam3);
      this.flowLayoutPanel3.Dock = DockStyle.Fill;
      this.flowLayoutPanel3.Location = new Point(3, 119);
      this.flowLayoutPanel3.Name = "flowLayoutPanel3";
      this.flowLayoutPanel3.Size = new Size(150, 95);
      this.flowLayoutPanel3.TabIndex = 13;
      this.lblPointTeam3.BackColor = Color.Transparent;
      this.lblPointTeam3.Font = new Font("Orbitron", 30f);
      this.lblPointTeam3.ForeColor = Color.FromArgb(242, 205, 0);
      this.lblPointTeam3.Location = new Point(3, 0);
      this.lblPointTeam3.Name = "lblPointTeam3";
      this.lblPointTeam3.Size = new Size(147, 62);
      this.lblPointTeam3.TabIndex = 2;
      this.lblPointTeam3.Text = "0";
      this.lblPointTeam3.TextAlign = ContentAlignment.MiddleCenter;
      this.lblOnTargetTeam3.BackColor = Color.Transparent;
      this.lblOnTargetTeam3.Font = new Font("Tahoma", 10f, FontStyle.Bold);
      this.lblOnTargetTeam3.ForeColor = Color.White;
      this.lblOnTargetTeam3.Image = (Image) componentResourceManager.GetObject("lblOnTargetTeam3.Image");
      this.lblOnTargetTeam3.ImageAlign = ContentAlignment.TopCenter;
      this.lblOnTargetTeam3.Location = new Point(3, 62);
      this.lblOnTargetTeam3.Name = "lblOnTargetTeam3";
      this.lblOnTargetTeam3.Size = new Size(44, 33);
      this.lblOnTargetTeam3.TabIndex = 3;
      this.lblOnTargetTeam3.Text = "0";
      this.lblOnTargetTeam3.TextAlign = ContentAlignment.BottomCenter;
      this.lblBloodTeam3.BackColor = Color.Transparent;
      this.lblBloodTeam3.Font = new Font("Tahoma", 10f, FontStyle.Bold);
      this.lblBloodTeam3.ForeColor = Color.White;
      this.lblBloodTeam3.Image = (Image) componentResourceManager.GetObject("lblBloodTeam3.Image");
      this.lblBloodTeam3.ImageAlign = ContentAlignment.TopCenter;
      this.lblBloodTeam3.Location = new Point(53, 62);
      this.lblBloodTeam3.Name = "lblBloodTeam3";
      this.lblBloodTeam3.Size = new Size(44, 33);
      this.lblBloodTeam3.TabIndex = 4;
      this.lblBloodTeam3.Text = "0";
      this.lblBloodTeam3.TextAlign = ContentAlignment.BottomCenter;
      this.lblHitTeam3.BackColor = Color.Transparent;
      this.lblHitTeam3.Font = new Font("Tahoma", 10f, FontStyle.Bold);
      this.lblHitTeam3.ForeColor = Color.White;
      this.lblHitTeam3.Image = (Image) componentResourceManager.GetObject("lblHitTeam3.Image");
      this.lblHitTeam3.ImageAlign = ContentAlignment.TopCenter;
      this.lblHitTeam3.Location = new Point(103, 62);
      this.lblHitTeam3.Name = "lblHitTeam3";
      this.lblHitTeam3.Size = new Size(44, 33);
      this.lblHitTeam3.TabIndex = 5;
      this.lblHitTeam3.Text = "0";
      this.lblHitTeam3.TextAlign = ContentAlignment.BottomCenter;
      this.flowLayoutPanel2.Controls.Add(this.lblPointTeam2);
      this.flowLayoutPanel2.Controls.Add(this.lblOnTargetTeam2);
      this.flowLayoutPanel2.Controls.Add(this.lblBloodTeam2);
      this.flowLayoutPanel2.Controls.Add(this.lblHitTeam2);
      this.flowLayoutPanel2.Dock = DockStyle.Fill;
      this.flowLayoutPanel2.Location = new Point(174, 3);
      this.flowLayoutPanel2.Name = "flowLayoutPanel2";
      this.flowLayoutPanel2.Size = new Size(151, 95);
      this.flowLayoutPanel2.TabIndex = 12;
      this.lblPointTeam2.BackColor = Color.Transparent;
      this.lblPointTeam2.Font = new Font("Orbitron", 30f);
      this.lblPointTeam2.ForeColor = Color.FromArgb(242, 205, 0);
      this.lblPointTeam2.Location = new Point(3, 0);
      this.lblPointTeam2.Name = "lblPointTeam2";
      this.lblPointTeam2.Size = new Size(147, 62);
      this.lblPointTeam2.TabIndex = 2;
      this.lblPointTeam2.Text = "0";
      this.lblPointTeam2.TextAlign = ContentAlignment.MiddleCenter;
      this.lblOnTargetTeam2.BackColor = Color.Transparent;
      this.lblOnTargetTeam2.Font = new Font("Tahoma", 10f, FontStyle.Bold);
      this.lblOnTargetTeam2.ForeColor = Color.White;
      this.lblOnTargetTeam2.Image = (Image) componentResourceManager.GetObject("lblOnTargetTeam2.Image");
      this.lblOnTargetTeam2.ImageAlign = ContentAlignment.TopCenter;
      this.lblOnTargetTeam2.Location = new Point(3, 62);
      this.lblOnTargetTeam2.Name = "lblOnTargetTeam2";
      this.lblOnTargetTeam2.Size = new Size(44, 33);
      this.lblOnTargetTeam2.TabIndex = 3;
      this.lblOnTargetTeam2.Text = "0";
      this.lblOnTargetTeam2.TextAlign = ContentAlignment.BottomCenter;
      this.lblBloodTeam2.BackColor = Color.Transparent;
      this.lblBloodTeam2.Font = new Font("Tahoma", 10f, FontStyle.Bold);
      this.lblBloodTeam2.ForeColor = Color.White;
      this.lblBloodTeam2.Image = (Image) componentResourceManager.GetObject("lblBloodTeam2.Image");
      this.lblBloodTeam2.ImageAlign = ContentAlignment.TopCenter;
      this.lblBloodTeam2.Location = new Point(53, 62);
      this.lblBloodTeam2.Name = "lblBloodTeam2";
      this.lblBloodTeam2.Size = new Size(44, 33);
      this.lblBloodTeam2.TabIndex = 4;
      this.lblBloodTeam2.Text = "0";
      this.lblBloodTeam2.TextAlign = ContentAlignment.BottomCenter;
      this.lblHitTeam2.BackColor = Color.Transparent;
      this.lblHitTeam2.Font = new Font("Tahoma", 10f, FontStyle.Bold);
      this.lblHitTeam2.ForeColor = Color.White;
      this.lblHitTeam2.Image = (Image) componentResourceManager.GetObject("lblHitTeam2.Image");
      this.lblHitTeam2.ImageAlign = ContentAlignment.TopCenter;
      this.lblHitTeam2.Location = new Point(103, 62);
      this.lblHitTeam2.Name = "lblHitTeam2";
      this.lblHitTeam2.Size = new Size(44, 33);
      this.lblHitTeam2.TabIndex = 5;
      this.lblHitTeam2.Text = "0";
      this.lblHitTeam2.TextAlign = ContentAlignment.BottomCenter;
      this.pictureBox1.Dock = DockStyle.Fill;
      this.pictureBox1.Image = (Image) componentResourceManager.GetObject("pictureBox1.Image");
      this.pictureBox1.Location = new Point(159, 104);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new Size(9, 9);
      this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
      this.pictureBox1.TabIndex = 10;
      this.pictureBox1.TabStop = false;
      this.line4.Dock = DockStyle.Fill;
      this.line4.ForeColor = Color.FromArgb(242, 205, 0);
      this.line4.Location = new Point(174, 104);
      this.line4.Name = "line4";
      this.line4.Size = new Size(151, 9);
      this.line4.TabIndex = 8;
      this.line4.Text = "line4";
      this.line4.Thickness = 5;
      this.line3.Dock = DockStyle.Fill;
      this.line3.ForeColor = Color.FromArgb(242, 205, 0);
      this.line3.Location = new Point(3, 104);
      this.line3.Name = "line3";
      this.line3.Size = new Size(150, 9);
      this.line3.TabIndex = 7;
      this.line3.Text = "line3";
      this.line3.Thickness = 5;
      this.line1.Dock = DockStyle.Fill;
      this.line1.ForeColor = Color.FromArgb(242, 205, 0);
      this.line1.Location = new Point(159, 3);
      this.line1.Name = "line1";
      this.line1.Size = new Size(9, 95);
      this.line1.TabIndex = 4;
      this.line1.Text = "line1";
      this.line1.Thickness = 5;
      this.line1.VerticalLine = true;
      this.line2.Dock = DockStyle.Fill;
      this.line2.ForeColor = Color.FromArgb(242, 205, 0);
      this.line2.Location = new Point(159, 119);
      this.line2.Name = "line2";
      this.line2.Size = new Size(9, 95);
      this.line2.TabIndex = 6;
      this.line2.Text = "line2";
      this.line2.Thickness = 5;
      this.line2.VerticalLine = true;
      this.flowLayoutPanel1.Controls.Add(this.lblPointTeam1);
      this.flowLayoutPanel1.Controls.Add(this.lblOnTargetTeam1);
      this.flowLayoutPanel1.Controls.Add(this.lblBloodTeam1);
      this.flowLayoutPanel1.Controls.Add(this.lblHitTeam1);
      this.flowLayoutPanel1.Dock = DockStyle.Fill;
      this.flowLayoutPanel1.Location = new Point(3, 3);
      this.flowLayoutPanel1.Name = "flowLayoutPanel1";
      this.flowLayoutPanel1.Size = new Size(150, 95);
      this.flowLayoutPanel1.TabIndex = 11;
      this.lblPointTeam1.BackColor = Color.Transparent;
      this.lblPointTeam1.Font = new Font("Orbitron", 30f);
      this.lblPointTeam1.ForeColor = Color.FromArgb(242, 205, 0);
      this.lblPointTeam1.Location = new Point(3, 0);
      this.lblPointTeam1.Name = "lblPointTeam1";
      this.lblPointTeam1.Size = new Size(147, 62);
      this.lblPointTeam1.TabIndex = 2;
      this.lblPointTeam1.Text = "0";
      this.lblPointTeam1.TextAlign = ContentAlignment.MiddleCenter;
      this.lblOnTargetTeam1.BackColor = Color.Transparent;
      this.lblOnTargetTeam1.Font = new Font("Tahoma", 10f, FontStyle.Bold);
      this.lblOnTargetTeam1.ForeColor = Color.White;
      this.lblOnTargetTeam1.Image = (Image) componentResourceManager.GetObject("lblOnTargetTeam1.Image");
      this.lblOnTargetTeam1.ImageAlign = ContentAlignment.TopCenter;
      this.lblOnTargetTeam1.Location = new Point(3, 62);
      this.lblOnTargetTeam1.Name = "lblOnTargetTeam1";
      this.lblOnTargetTeam1.Size = new Size(44, 33);
      this.lblOnTargetTeam1.TabIndex = 3;
      this.lblOnTargetTeam1.Text = "0";
      this.lblOnTargetTeam1.TextAlign = ContentAlignment.BottomCenter;
      this.lblBloodTeam1.BackColor = Color.Transparent;
      this.lblBloodTeam1.Font = new Font("Tahoma", 10f, FontStyle.Bold);
      this.lblBloodTeam1.ForeColor = Color.White;
      this.lblBloodTeam1.Image = (Image) componentResourceManager.GetObject("lblBloodTeam1.Image");
      this.lblBloodTeam1.ImageAlign = ContentAlignment.TopCenter;
      this.lblBloodTeam1.Location = new Point(53, 62);
      this.lblBloodTeam1.Name = "lblBloodTeam1";
      this.lblBloodTeam1.Size = new Size(44, 33);
      this.lblBloodTeam1.TabIndex = 4;
      this.lblBloodTeam1.Text = "0";
      this.lblBloodTeam1.TextAlign = ContentAlignment.BottomCenter;
      this.lblHitTeam1.BackColor = Color.Transparent;
      this.lblHitTeam1.Font = new Font("Tahoma", 10f, FontStyle.Bold);
      this.lblHitTeam1.ForeColor = Color.White;
      this.lblHitTeam1.Image = (Image) componentResourceManager.GetObject("lblHitTeam1.Image");
      this.lblHitTeam1.ImageAlign = ContentAlignment.TopCenter;
      this.lblHitTeam1.Location = new Point(103, 62);
      this.lblHitTeam1.Name = "lblHitTeam1";
      this.lblHitTeam1.Size = new Size(44, 33);
      this.lblHitTeam1.TabIndex = 5;
      this.lblHitTeam1.Text = "0";
      this.lblHitTeam1.TextAlign = ContentAlignment.BottomCenter;
      this.label2.Anchor = AnchorStyles.Bottom;
      this.label2.BackColor = Color.Transparent;
      this.label2.Font = new Font("Orbitron", 38.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
      this.label2.ForeColor = Color.Cyan;
      this.label2.Location = new Point(476, 386);
      this.label2.Name = "label2";
      this.label2.Size = new Size(328, 66);
      this.label2.TabIndex = 5;
      this.label2.Text = "SCORE";
      this.label2.TextAlign = ContentAlignment.BottomCenter;
      this.pnlTeam1.AllowDrop = true;
      this.pnlTeam1.AutoScroll = true;
      this.pnlTeam1.CanvasColor = Color.FromArgb(45, 45, 45);
      this.pnlTeam1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
      this.pnlTeam1.DisabledBackColor = Color.Empty;
      this.pnlTeam1.Font = new Font("Tahoma", 11.25f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 178);
      this.pnlTeam1.Location = new Point(11, 10);
      this.pnlTeam1.Margin = new Padding(2);
      this.pnlTeam1.Name = "pnlTeam1";
      this.pnlTeam1.Size = new Size(460, 347);
      this.pnlTeam1.Style.Alignment = StringAlignment.Center;
      this.pnlTeam1.Style.BackColor1.Alpha = 0;
      this.pnlTeam1.Style.BackColor1.Color = Color.Transparent;
      this.pnlTeam1.Style.BackColor2.Alpha = 0;
      this.pnlTeam1.Style.BackColor2.Color = Color.Transparent;
      this.pnlTeam1.Style.Border = eBorderType.SingleLine;
      this.pnlTeam1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
      this.pnlTeam1.Style.BorderWidth = 2;
      this.pnlTeam1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
      this.pnlTeam1.Style.GradientAngle = 90;
      this.pnlTeam1.TabIndex = 16;
      this.pnlTeam1.Tag = "1";
      this.pnlTeam1.SizeChanged += new EventHandler(this.pnlTeam_SizeChanged);
      this.pnlTeam3.AllowDrop = true;
      this.pnlTeam3.AutoScroll = true;
      this.pnlTeam3.CanvasColor = Color.FromArgb(45, 45, 45);
      this.pnlTeam3.ColorSchemeStyle = eDotNetBarStyle.Office2007;
      this.pnlTeam3.DisabledBackColor = Color.Empty;
      this.pnlTeam3.Font = new Font("Tahoma", 11.25f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 178);
      this.pnlTeam3.Location = new Point(11, 362);
      this.pnlTeam3.Margin = new Padding(2);
      this.pnlTeam3.Name = "pnlTeam3";
      this.pnlTeam3.Size = new Size(460, 348);
      this.pnlTeam3.Style.Alignment = StringAlignment.Center;
      this.pnlTeam3.Style.BackColor1.Alpha = 0;
      this.pnlTeam3.Style.BackColor1.Color = Color.Transparent;
      this.pnlTeam3.Style.BackColor2.Alpha = 0;
      this.pnlTeam3.Style.BackColor2.Color = Color.Transparent;
      this.pnlTeam3.Style.Border = eBorderType.SingleLine;
      this.pnlTeam3.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
      this.pnlTeam3.Style.BorderWidth = 2;
      this.pnlTeam3.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
      this.pnlTeam3.Style.GradientAngle = 90;
      this.pnlTeam3.TabIndex = 23;
      this.pnlTeam3.Tag = "3";
      this.pnlTeam3.SizeChanged += new EventHandler(this.pnlTeam_SizeChanged);
      this.pnlTeam4.AllowDrop = true;
      this.pnlTeam4.AutoScroll = true;
      this.pnlTeam4.CanvasColor = Color.FromArgb(45, 45, 45);
      this.pnlTeam4.ColorSchemeStyle = eDotNetBarStyle.Office2007;
      this.pnlTeam4.DisabledBackColor = Color.Empty;
      this.pnlTeam4.Font = new Font("Tahoma", 11.25f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 178);
      this.pnlTeam4.Location = new Point(809, 361);
      this.pnlTeam4.Margin = new Padding(2);
      this.pnlTeam4.Name = "pnlTeam4";
      this.pnlTeam4.Size = new Size(460, 348);
      this.pnlTeam4.Style.Alignment = StringAlignment.Center;
      this.pnlTeam4.Style.BackColor1.Alpha = 0;
      this.pnlTeam4.Style.BackColor1.Color = Color.Transparent;
      this.pnlTeam4.Style.BackColor2.Alpha = 0;
      this.pnlTeam4.Style.BackColor2.Color = Color.Transparent;
      this.pnlTeam4.Style.Border = eBorderType.SingleLine;
      this.pnlTeam4.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
      this.pnlTeam4.Style.BorderWidth = 2;
      this.pnlTeam4.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
      this.pnlTeam4.Style.GradientAngle = 90;
      this.pnlTeam4.TabIndex = 27;
      this.pnlTeam4.Tag = "4";
      this.pnlTeam4.SizeChanged += new EventHandler(this.pnlTeam_SizeChanged);
      this.pnlTeam2.AllowDrop = true;
      this.pnlTeam2.AutoScroll = true;
      this.pnlTeam2.CanvasColor = Color.FromArgb(45, 45, 45);
      this.pnlTeam2.ColorSchemeStyle = eDotNetBarStyle.Office2007;
      this.pnlTeam2.DisabledBackColor = Color.Empty;
      this.pnlTeam2.Font = new Font("Tahoma", 11.25f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 178);
      this.pnlTeam2.Location = new Point(809, 9);
      this.pnlTeam2.Margin = new Padding(2);
      this.pnlTeam2.Name = "pnlTeam2";
      this.pnlTeam2.Size = new Size(460, 348);
      this.pnlTeam2.Style.Alignment = StringAlignment.Center;
      this.pnlTeam2.Style.BackColor1.Alpha = 0;
      this.pnlTeam2.Style.BackColor1.Color = Color.Transparent;
      this.pnlTeam2.Style.BackColor2.Alpha = 0;
      this.pnlTeam2.Style.BackColor2.Color = Color.Transparent;
      this.pnlTeam2.Style.Border = eBorderType.SingleLine;
      this.pnlTeam2.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
      this.pnlTeam2.Style.BorderWidth = 2;
      this.pnlTeam2.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
      this.pnlTeam2.Style.GradientAngle = 90;
      this.pnlTeam2.TabIndex = 31;
      this.pnlTeam2.Tag = "2";
      this.pnlTeam2.SizeChanged += new EventHandler(this.pnlTeam_SizeChanged);
      this.styleManager1.ManagerStyle = eStyle.VisualStudio2012Dark;
      this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(Color.FromArgb(26, 26, 26), Color.DarkGray);
      this.pbTime.AnimationFunction = (WinFormAnimation.AnimationFunctions.Function) null;
      this.pbTime.AnimationSpeed = 500;
      this.pbTime.BackColor = Color.FromArgb(20, 20, 20);
      this.pbTime.Font = new Font("Orbitron", 52f);
      this.pbTime.ForeColor = Color.White;
      this.pbTime.InnerColor = Color.FromArgb(20, 20, 20);
      this.pbTime.InnerMargin = 2;
      this.pbTime.InnerWidth = -1;
      this.pbTime.Location = new Point(476, 10);
      this.pbTime.MarqueeAnimationSpeed = 2000;
      this.pbTime.Name = "pbTime";
      this.pbTime.OuterColor = Color.FromArgb(5, 5, 5);
      this.pbTime.OuterMargin = -17;
      this.pbTime.OuterWidth = 20;
      this.pbTime.ProgressColor = Color.FromArgb(0, 192, 0);
      this.pbTime.ProgressWidth = 10;
      this.pbTime.SecondaryFont = new Font("Orbitron", 52f);
      this.pbTime.Size = new Size(328, 328);
      this.pbTime.StartAngle = 0;
      this.pbTime.SubscriptColor = Color.Yellow;
      this.pbTime.SubscriptMargin = new Padding(0, -50, 0, 0);
      this.pbTime.SubscriptText = "";
      this.pbTime.SuperscriptColor = Color.FromArgb(166, 166, 166);
      this.pbTime.SuperscriptMargin = new Padding(0);
      this.pbTime.SuperscriptText = "";
      this.pbTime.TabIndex = 46;
      this.pbTime.Text = "20:00";
      this.pbTime.TextMargin = new Padding(0);
      this.pbTime.Value = 100;
      this.timer1.Interval = 1000;
      this.timer1.Tick += new EventHandler(this.timer1_Tick);
      this.AutoScaleDimensions = new SizeF(6f, 13f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = Color.FromArgb(20, 20, 20);
      this.ClientSize = new Size(1280, 720);
      this.Controls.Add(this.pbTime);
      this.Controls.Add(this.pnlTeam2);
      this.Controls.Add(this.pnlTeam4);
      this.Controls.Add(this.pnlTeam3);
      this.Controls.Add(this.pnlTeam1);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.tableLayoutPanel1);
      this.FormBorderStyle = FormBorderStyle.None;
      this.Name = nameof (frmShowPlayerPoint);
      this.RootElement.ApplyShapeToControl = true;
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "Show Point";
      this.ThemeName = "VisualStudio2012Dark";
      this.WindowState = FormWindowState.Maximized;
      this.SizeChanged += new EventHandler(this.frmShowPlayerPoint_SizeChanged);
      this.MouseClick += new MouseEventHandler(this.frmShowPlayerPoint_MouseClick);
      this.tableLayoutPanel1.ResumeLayout(false);
      this.flowLayoutPanel4.ResumeLayout(false);
      this.flowLayoutPanel3.ResumeLayout(false);
      this.flowLayoutPanel2.ResumeLayout(false);
      ((ISupportInitialize) this.pictureBox1).EndInit();
      this.flowLayoutPanel1.ResumeLayout(false);
      ((ISupportInitialize) this).EndInit();
      this.ResumeLayout(false);
    }
  }
}
