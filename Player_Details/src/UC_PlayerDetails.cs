/*
 * Displays one player's row of an item panel: an ID label, an editable name box, a team-colour
 * button with eight colour sub-buttons, blood and bullet labels, and a battery icon. Properties
 * write their values straight into those items and choose icons by value band. Setting the
 * settings table, team name, blood level or bullet total recomputes the lowest battery level from
 * the settings table. Colour sub-button clicks feed the same PlayerTeamColor setter used by
 * callers. Mouse-down on the panel is re-raised as ItemPanelMouseClick, and resizing widens the
 * name box.
 */
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WinFormAnimation;

namespace Player_Details
{
    public partial class UC_PlayerDetails : UserControl
    {
        /// <summary>
        /// Members are matched to colour buttons by name, through the Text checks in
        /// buttonColor_Click and the cases in PlayerTeamColor, and never by numeric value.
        /// </summary>
        public enum TeamColor { Red, Green, Yellow, Black, Pink, Aqua, White, Blue }
        /// <summary>
        /// Holds the name that ButtonCustomClick restores; it is written only by the PlayerName
        /// setter and by ButtonCustom2Click.
        /// </summary>
        string OldPlayerName;
        public PlayerAllSetting ds = new PlayerAllSetting();
        /// <summary>
        /// These three items are created and wired up in InitializeComponent, so they are null
        /// until the constructor has run it.
        /// </summary>
        public DevComponents.DotNetBar.ButtonItem btnColor;
        public DevComponents.DotNetBar.ButtonItem btnPlayerSetting;
        public DevComponents.DotNetBar.TextBoxItem txtPlayerName;
        /// <summary>
        /// Raised on mouse-down of the item panel rather than on a click, with the panel as sender
        /// and the original MouseEventArgs.
        /// </summary>
        public event System.EventHandler ItemPanelMouseClick;
       
        public UC_PlayerDetails()
        {
            // Must run first, because every property setter below writes to items that this call
            // creates.
            InitializeComponent();
            
        }
        System.Data.DataTable _PlayerAllSettings;
        public System.Data.DataTable PlayerAllSettings
        {
            get { return _PlayerAllSettings; }
            // Assigning a table refreshes the battery icon at once.
            set { _PlayerAllSettings = value; ShowBatteryLevel(); }
        }

        [Description("Set or Get Player ID Number"), Category("Player Details")]
        public string PlayerID { get { return lblPlayerID.Text; } set { lblPlayerID.Text = value; } }

        [Description("Set or Get Player Team ID"), Category("Player Details")]
        public int PlayerTeamID { get; set; }
        [Description("Set or Get Player Name"), Category("Player Details")]
        public string PlayerName { get { return txtPlayerName.Text; } set { txtPlayerName.Text = value; OldPlayerName = value; } }
        string _PlayerTeamName;
        [Description("Set or Get Player Team Name"), Category("Player Details")]
        public string PlayerTeamName { get { return _PlayerTeamName; } set { _PlayerTeamName = value; ShowBatteryLevel(); } }

        /// <summary>
        /// Reads columns 32 to 35 of the first row, keeps the positive values and shows the
        /// smallest one. If none is positive, 1 is shown. For example, 40, 0, 15 and 70 keep 40, 15
        /// and 70, sort to 15, and show "15%" with the Min_25 icon.
        /// </summary>
        void ShowBatteryLevel()
        {
            int battery = 1;
            // A null table, a table with no rows, fewer than 36 columns or a non-numeric cell all
            // land in the catch. Because battery is reassigned only after the loop ends, the catch
            // shows 1.
            try
            {
                List<int> list = new List<int>();

                for (int i = 32; i <= 35; i++)
                {
                    int v = int.Parse(PlayerAllSettings.Rows[0].ItemArray[i].ToString());
                    if (v > 0)
                    {
                        list.Add(v);
                    }
                }
                if (list.Count > 0)
                {
                    // Sorting in ascending order puts the minimum at index 0.
                    list.Sort();
                    battery = list[0];
                }

                PlayerMinBatteryLevel = battery.ToString();
            }
            catch
            {
                PlayerMinBatteryLevel = battery.ToString();
            }
        }

        string _PlayerMinBatteryLevel;
        [Description("Set or Get Player Min Battery Level"), Category("Player Details")]
        public string PlayerMinBatteryLevel
        {
            get { return _PlayerMinBatteryLevel; }
            set
            {
                // Strips any "%" and appends one, so "45" and "45%" are both stored as "45%".
                _PlayerMinBatteryLevel = value.Replace("%", "") + "%";
                // int.Parse throws on text that is not a number once "%" is removed. The bands are
                // 0–4 for Min_0, 5–29 for Min_25, 30–59 for Min_50, 60–79 for Min_75, and 80 or
                // more for Min_100.
                int battery = int.Parse(value.Replace("%", ""));

                if ((battery >= 0) & (battery < 5))
                {
                    lblMinBatteryLevel.Image = Player_Details.Properties.Resources.Min_0;
                }
                else if ((battery >= 5) & (battery < 30))
                {
                    lblMinBatteryLevel.Image = Player_Details.Properties.Resources.Min_25;
                }
                else if ((battery >= 30) & (battery < 60))
                {
                    lblMinBatteryLevel.Image = Player_Details.Properties.Resources.Min_50;
                }
                else if ((battery >= 60) & (battery < 80))
                {
                    lblMinBatteryLevel.Image = Player_Details.Properties.Resources.Min_75;
                }
                else if ((battery >= 80) & (battery < 100))
                {
                    lblMinBatteryLevel.Image = Player_Details.Properties.Resources.Min_100;
                }
                else
                {
                    lblMinBatteryLevel.Image = Player_Details.Properties.Resources.Min_100;
                }
            }
        }


        [Description("Set or Get Player Team Name"), Category("Player Details")]
        public string PlayerBloodLevel
        {
            get { return lblPlayerBlood.Text; }
            set
            {
                // Runs before the parse below, so the battery icon is refreshed even when the
                // blood text cannot be parsed.
                ShowBatteryLevel();
                lblPlayerBlood.Text = value.Replace("%", "") + "%";
                // For example, "42%" parses to 42, falls in the 35–49 band and shows the _35 icon.
                // Any value of 98 or more reaches the final else and shows _100.
                int blood = int.Parse(value.Replace("%", ""));

                if ((blood >= 0) & (blood < 10))
                {
                    lblPlayerBlood.Image = Player_Details.Properties.Resources._0;
                }
                else if ((blood >= 10) & (blood < 25))
                {
                    lblPlayerBlood.Image = Player_Details.Properties.Resources._10;
                }
                else if ((blood >= 25) & (blood < 35))
                {
                    lblPlayerBlood.Image = Player_Details.Properties.Resources._25;
                }
                else if ((blood >= 35) & (blood < 50))
                {
                    lblPlayerBlood.Image = Player_Details.Properties.Resources._35;
                }
                else if ((blood >= 50) & (blood < 65))
                {
                    lblPlayerBlood.Image = Player_Details.Properties.Resources._50;
                }
                else if ((blood >= 65) & (blood < 75))
                {
                    lblPlayerBlood.Image = Player_Details.Properties.Resources._65;
                }
                else if ((blood >= 75) & (blood < 90))
                {
                    lblPlayerBlood.Image = Player_Details.Properties.Resources._75;
                }
                else if ((blood >= 90) & (blood < 98))
                {
                    lblPlayerBlood.Image = Player_Details.Properties.Resources._90;
                }
                else
                {
                    lblPlayerBlood.Image = Player_Details.Properties.Resources._100;
                }
            }
        }

        [Description("Set or Get Player Other Details"), Category("Player Details")]
        public string PlayerOtherDetails { get; set; }

        [Description("Set or Get Player Other Details"), Category("Player Details")]
        public string PlayerBulletTotal { get { return lblBullet.Text; } set { lblBullet.Text = value; ShowBatteryLevel(); } }
        TeamColor _PlayerTeamColor;
        /// <summary>
        /// Sets the button image and stores the colour name in Tag. Black and White use their own
        /// resource images, while the other six copy the image of the matching sub-button.
        /// </summary>
        public TeamColor PlayerTeamColor
        {
            get { return _PlayerTeamColor; }
            set
            {
                _PlayerTeamColor = value;
                switch (value)
                {
                    case TeamColor.Black:
                        btnColor.Image = Player_Details.Properties.Resources.Dot_Black_5;
                        btnColor.Tag = btnColorBlack.Text;
                        break;
                    case TeamColor.White:
                        btnColor.Image = Player_Details.Properties.Resources.Dot_WHITE;
                        btnColor.Tag = btnColorWhite.Text;
                        break;
                    case TeamColor.Blue:
                        btnColor.Image = btnColorBlue.Image;
                        btnColor.Tag = btnColorBlue.Text;
                        break;
                    case TeamColor.Red:
                        btnColor.Image = btnColorRed.Image;
                        btnColor.Tag = btnColorRed.Text;
                        break;
                    case TeamColor.Pink:
                        btnColor.Image = btnColorPink.Image;
                        btnColor.Tag = btnColorPink.Text;
                        break;
                    case TeamColor.Aqua:
                        btnColor.Image = btnColorAqua.Image;
                        btnColor.Tag = btnColorAqua.Text;
                        break;
                    case TeamColor.Yellow:
                        btnColor.Image = btnColorYellow.Image;
                        btnColor.Tag = btnColorYellow.Text;
                        break;
                    case TeamColor.Green:
                        btnColor.Image = btnColorGreen.Image;
                        btnColor.Tag = btnColorGreen.Text;
                        break;
                }
            }
        }

        public TeamColor PlayerTeamAlarmColor { get; set; }

        /// <summary>
        /// Accepts the edit: the current text becomes the name that a later ButtonCustomClick
        /// restores, and both textbox buttons are hidden.
        /// </summary>
        private void txtPlayerName_ButtonCustom2Click(object sender, System.EventArgs e)
        {
            OldPlayerName = txtPlayerName.Text;
            txtPlayerName.ButtonCustom.Visible = false;
            txtPlayerName.ButtonCustom2.Visible = false;
        }

        /// <summary>
        /// Discards the edit by putting back the last stored name, then hides both textbox buttons.
        /// </summary>
        private void txtPlayerName_ButtonCustomClick(object sender, System.EventArgs e)
        {
            txtPlayerName.Text = OldPlayerName;
            txtPlayerName.ButtonCustom.Visible = false;
            txtPlayerName.ButtonCustom2.Visible = false;
        }

        /// <summary>
        /// Attached to btnColor and to all eight colour sub-items, so the sender is always one of
        /// those ButtonItems.
        /// </summary>
        private void buttonColor_Click(object sender, EventArgs e)
        {
            ButtonItem clickedItem = (ButtonItem)sender;
            // These copies are made before the switch. A click on btnColor itself, whose Text is
            // "C", matches no case, so only its Tag changes to "C" and PlayerTeamColor is left as
            // it was.
            btnColor.Image = clickedItem.Image;
            btnColor.Tag = clickedItem.Text;
            // The setter reached through this switch applies the image and tag again, and for
            // Black and White it replaces the copied image with the dedicated resource.
            switch (clickedItem.Text)
            {
                case "Red": { PlayerTeamColor = TeamColor.Red; break; }
                case "Green": { PlayerTeamColor = TeamColor.Green; break; }
                case "Yellow": { PlayerTeamColor = TeamColor.Yellow; break; }
                case "Black": { PlayerTeamColor = TeamColor.Black; break; }
                case "Pink": { PlayerTeamColor = TeamColor.Pink; break; }
                case "Aqua": { PlayerTeamColor = TeamColor.Aqua; break; }
                case "White": { PlayerTeamColor = TeamColor.White; break; }
                case "Blue": { PlayerTeamColor = TeamColor.Blue; break; }
            }
        }

        private void txtPlayerName_TextChanged(object sender, EventArgs e)
        {
            // Edits leave the name that ButtonCustomClick restores; setting PlayerName or
            // ButtonCustom2Click records it.
        }



        private void itemPanel1_MouseDown(object sender, MouseEventArgs e)
        {
            // Does nothing when no handler is subscribed.
            ItemPanelMouseClick?.Invoke(sender, e);
        }

        private void UC_PlayerDetails_SizeChanged(object sender, EventArgs e)
        {
            // The panel is docked to fill the control, so its width follows the control's width. A
            // width of 362, the design size, gives 120. A width of 400 gives 158, and the minimum
            // width of 290 gives 48.
            txtPlayerName.TextBoxWidth = 120 + (this.itemPanel1.Width - 362);
        }
    }
}
