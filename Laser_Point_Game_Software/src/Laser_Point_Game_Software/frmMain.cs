/*
 * Drives a game from one form: it talks to a modem over a serial port or the network, shows player
 * cards in up to four team panels, and keeps scenario, team, player and fire-power settings in XML
 * files under Settings. Each command goes through SendAllComand into the send queue of the active
 * link. Each reply is stored in dp, passed to ReadAllData on the UI thread through Invoke, and
 * dispatched on its byte 2. Batch jobs send one item at a time: a counter field is advanced in the
 * matching reply handler, which then sends the next item, so each step waits for the modem's
 * answer to the one before.
 */
using BO;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using FastReport;
using Laser_Point_Game_Software.Properties;
using MPG_WinShutDowm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Player_Details;
using Device_Details;
using Teams_Group;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Conversion = Teams_Group.Conversion;

namespace Laser_Point_Game_Software
{
    public partial class frmMain : RadForm
    {
        /// <summary>
        /// Set by btnCancelProgram_Click and checked in GetAnswerAndRunCommand, where it stops the
        /// package chain and the reply watchdog. glassButton2_Click clears it when a new upgrade
        /// starts.
        /// </summary>
        private bool CancelProgram = false;
        /// <summary>
        /// Stopped is the only state that allows team settings, scenario settings, card dragging
        /// and the fetch-before-edit path of the player form. btnStartPauseGame toggles between
        /// Started and Paused, and only btnStopGame returns to Stopped.
        /// </summary>
        enum GameStates
        {
            Stopped = 0,
            Started = 1,
            Paused = 2
        }
        /// <summary>
        /// Desktop alert helper used for the game start, pause and stop notices and for the end of
        /// the scenario and fire-power batches.
        /// </summary>
        clsAlertDesktop DA = new clsAlertDesktop();
        /// <summary>
        /// Result table taken from ds in frmMain_Load. It has one row per player, found by the
        /// player ID in column 0 and kept up to date by UpdatetblPlayerShowPoint. The same table
        /// object is handed to the result form and registered with the printed report.
        /// </summary>
        DataTable dtPlayerShowPoint;
        /// <summary>
        /// Typed data set. Tables[0] is the player list of the last device search, with one row per
        /// device whose high address is 1. Its column 1, the low address, serves as the player ID
        /// in every later lookup.
        /// </summary>
        DataSet ds = new DataSet2();
        /// <summary>
        /// Chooses the link for every send, connect, retry and status check: NetM when true, ComM
        /// when false. GetActivePort reads it from PortSetting.xml, and the connection dialog in
        /// TryToConnectToModem changes it.
        /// </summary>
        public bool byNetwork = false;
        /// <summary>
        /// Both managers are singletons, and both stay subscribed to mCom_OnReceiveNewPacket, so
        /// replies from either link take the same path.
        /// </summary>
        ComManager ComM = ComManager.Instance;
        NetworkManager NetM = NetworkManager.Instance;
        /// <summary>
        /// Team1 is bound in the constructor and never cleared. Team2 to Team4 are null while the
        /// current scenario does not use that team, and AddTeamGroupBox binds them again. Code that
        /// reaches a group by team ID must allow for the null.
        /// </summary>
        Teams_Group.UC_TeamGroup Team1, Team2, Team3, Team4;
        /// <summary>
        /// Color names held by each team, used to keep the four teams on different colors. SetTeam
        /// sets an unused team's entry to null, which frees that color for
        /// GetFirstFreeTeamColorName.
        /// </summary>
        string ColorOfTeam1 = "Red";
        string ColorOfTeam2, ColorOfTeam3, ColorOfTeam4;
        public string MessageToShow = "";
        /// <summary>
        /// True from a settings-button click made while stopped until the player form closes. While
        /// it is set, ReadPlayerSetting opens the form for UCTOCHANGE after it has updated a card
        /// from a GET_GUN reply.
        /// </summary>
        bool GetPlayerSettingToShow = false;
        /// <summary>
        /// Loading splash. frmMain_Load shows it, frmMain_Shown steps through it, and it is closed
        /// at the end of Shown and again in GetAndOpenPort.
        /// </summary>
        frmLoading frmL = new frmLoading();
        /// <summary>
        /// Set by FlashprogramverifyMessage on any mismatching package and cleared only when a new
        /// upgrade starts. One bad package therefore keeps RUN_EXECUTE from being sent for the rest
        /// of that upgrade.
        /// </summary>
        bool ExistfalsePackage = false;
        /// <summary>
        /// Counts the cards added by AddPlayer. When it reaches the number of device rows,
        /// AddPlayer pushes every card's settings. TimerPlayerUpdate_Tick reuses it as a
        /// round-robin row index during a game.
        /// </summary>
        int PlayerCount = 0;
        Stopwatch clocker = new Stopwatch();
        /// <summary>
        /// Last packet handed over by either manager. mCom_OnReceiveNewPacket stores it, and
        /// ReadAllData reads it on the UI thread. Invoke waits for ReadAllData to finish, so the
        /// thread that stored it does not replace it before the dispatch is done.
        /// </summary>
        DataPacket dp = new DataPacket();
        /// <summary>
        /// Settings table for the SET_GUN command now in flight. SetPlayerSettingMessage copies it
        /// onto UCTOCHANGE only when the modem answers with success, so an edit from the player
        /// form reaches the card only after the ACK.
        /// </summary>
        DataTable dtSettingPlayer;
        /// <summary>
        /// Raised before each ping sent after the serial port opens, and reset to 0 by ACK_PING.
        /// timerShowMessage_Tick shows the link as down once it reaches 3.
        /// </summary>
        int FailedToReceivePing = 0;

        /// <summary>
        /// Scenario values loaded by GetScenarioTeamQty. GameTime is in minutes and is multiplied
        /// by 60 for the countdown. The initial values match the defaults used when a scenario has
        /// no settings row.
        /// </summary>
        int TeamQty = 2;
        int GameTime = 20;
        bool ScenarioFlag = false;
        /// <summary>
        /// Flag for the scenario-change chain. While it is set and the bulletproof chain is not,
        /// SetPlayerSettingMessage advances CurrentPlayerIndexToChange and sends the next card.
        /// </summary>
        bool SetPlayerSettingAfterScenarioChange = false;
        int CurrentPlayerIndexToChange = 0;
        /// <summary>
        /// Card whose SET_GUN reply is awaited or whose form is to be shown. Replies are matched to
        /// it by order, not by content. SetPlayerAllSetting, SetPlayerDetailsInModem and the player
        /// form set it before they send.
        /// </summary>
        Player_Details.UC_PlayerDetails UCTOCHANGE;
        /// <summary>
        /// Snapshot of every card, teams 1 to 4 in panel order, taken when the scenario changes.
        /// CurrentPlayerIndexToChange walks through it.
        /// </summary>
        List<UC_PlayerDetails> lstAllPlayerLoad = new List<UC_PlayerDetails>();
        /// <summary>
        /// Set once AddPlayer has built a card for every searched device. From then on, a scenario
        /// change ends with a new device search.
        /// </summary>
        bool LoadedPlayer = false;
        BO.clsEnums.PortSetting PortSetting;
        /// <summary>
        /// Scenario ID last applied by SetTeam. GetScenarioName reselects it after rebinding the
        /// list.
        /// </summary>
        int oldSV;
        GameStates GameState = GameStates.Stopped;

        /// <summary>
        /// Team whose area holds the dropped card, worked out on the tick that ends a drag. Null
        /// sends the card back to where it started.
        /// </summary>
        UC_TeamGroup EnterDragTeam = null;
        /// <summary>
        /// True from a Ctrl-click on a card until that card's mouse-up. timerDragDrop_Tick ends the
        /// drag as soon as it turns false.
        /// </summary>
        bool MouseIsDown;
        /// <summary>
        /// Working list of cards for the bulletproof chain and for GET_GUN lookups.
        /// GetAllPlayerList fills it with the cards of every team, and GetAllPlayerInGroupBox with
        /// one team's cards only.
        /// </summary>
        List<UC_PlayerDetails> lstPlayers = new List<UC_PlayerDetails>();
        /// <summary>
        /// Position in lstPlayers of the card the bulletproof chain is sending. Callers set it to 0
        /// before starting, and the ACK_SET_GUN handler increments it.
        /// </summary>
        int NP = 0;
        bool finishSetScenarioFlagToPlayer = false;
        /// <summary>
        /// While this is true, every successful ACK_SET_GUN counts as a step of the bulletproof
        /// chain, ahead of the scenario and fire-power chains. SetPlayerAllSetting sets it on each
        /// step and clears it when lstPlayers runs out.
        /// </summary>
        bool CMDFORSetScenarioFlagToPlayer = false;
        /// <summary>
        /// Card being dragged. pnl and FirstPanel hold the team panel it left and FirstLocation its
        /// place there; these put it back when it is dropped outside every team.
        /// </summary>
        UC_PlayerDetails c;
        PanelEx pnl;
        Point FirstLocation;
        PanelEx FirstPanel;

        /// <summary>
        /// Only team 1 is bound here because every scenario has it. SetTeam binds the other groups
        /// on demand through AddTeamGroupBox.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
            Team1 = UC_TeamGroup1;
        }

        /// <summary>
        /// Queues the packet on the active link and returns at once. The modem's answer arrives
        /// later through mCom_OnReceiveNewPacket and ReadAllData, so callers that need the result
        /// wait for that handler.
        /// </summary>
        void SendAllComand(DataPacket DataToSend)
        {
            Exceptions.Trace($"SendAllComand: {DataToSend}");
            if (!byNetwork)
            {
                ComM.SendQueue.Add(DataToSend);
            }
            else
            {
                NetM.SendQueue.Add(DataToSend);
            }
        }

        /// <summary>
        /// Both paths end in ShowPlayerSettingForm. When the game is stopped, the card is refreshed
        /// first: a GET_GUN_SETTINGS request is queued, and ReadPlayerSetting opens the form once
        /// the reply has updated the card. During a game the form opens at once on the card's
        /// cached table.
        /// </summary>
        private void btnPlayerSettingClick(object sender, EventArgs e, UC_PlayerDetails UC)
        {
            if (cmbScenario.SelectedIndex < 0)
            {
                ShowTextMessages.ShowTextMessage = "Select a scenario first!";
                return;
            }
            try
            {
                if (GameState == GameStates.Stopped)
                {
                    //GET ALL PLAYER SETTING FROM MODEM
                    GetAllPlayerList();
                    UCTOCHANGE = UC;
                    GetPlayerSettingToShow = true;
                    // The player ID string is parsed and narrowed to one byte, so an ID of 300 is
                    // sent as 44. A non-numeric ID throws and ends in the catch below.
                    SendAllComand(new DataPacket(0, DataPacket.Commands.GET_GUN_SETTINGS,
                        new byte[] { (byte)int.Parse(UC.PlayerID.ToString()) }));
                }
                else
                {
                    ShowPlayerSettingForm(UC);
                }
            }
            catch (Exception ex)
            {
                Exceptions.Handle(ex);
                MessageBox.Show(ex.Message);
            }
        }

        void ShowPlayerSettingForm(UC_PlayerDetails UC)
        {
            //SHOW PLAYER SETTING FORM
            frmPlayerSetting frmPs = new frmPlayerSetting();
            frmPs.dtSetting = UC.PlayerAllSettings;
            // Only a Yes result sends anything, and only while the game is stopped. During a game
            // this method sends nothing to the modem and writes nothing to the file.
            if (frmPs.ShowDialog() == DialogResult.Yes)
            {
                if (GameState == GameStates.Stopped)
                {
                    // Kept aside rather than put on the card. SetPlayerSettingMessage assigns it
                    // to UCTOCHANGE when the modem reports success, so a failed send leaves the
                    // card's table as it was.
                    dtSettingPlayer = frmPs.dtSetting;
                    UCTOCHANGE = UC;
                    // frmPs.bytetosend is the payload packed by the player form. The reply goes
                    // through SetPlayerSettingMessage, whose last else branch handles a single
                    // edit like this one.
                    SendAllComand(new DataPacket(0, DataPacket.Commands.SET_GUN_SETTINGS, frmPs.bytetosend));

                    //WRITE PLAYER SETTING TO FILE
                    clsWriteXMLPlayersSetting Wz = new clsWriteXMLPlayersSetting(@"Settings\PlayersSetting.xml");
                    // The XML row is written right away, whether or not the modem later accepts
                    // the settings. TeamName is left empty here.
                    BO.clsEnums.PlayerSettings PS = new clsEnums.PlayerSettings();
                    //UPDATE PLAYER INFO IN XML
                    PS.TeamId = UC.PlayerTeamID;
                    PS.TeamName = "";
                    PS.PlayerId = int.Parse(UC.PlayerID);
                    PS.PlayerName = UC.PlayerName;
                    PS.ScenarioId = (int)cmbScenario.SelectedValue;
                    PS.ScenarioName = cmbScenario.Text;
                    PS.Status = frmPs.cmbStatus.Text;
                    PS.GunVibre = frmPs.tsGunVibre.Value;
                    PS.GunSound = frmPs.tsGunSound.Value;
                    PS.GunKicker = frmPs.tsGunKicker.Value;
                    PS.VestVibre = frmPs.tsVestVibre.Value;
                    PS.VestSound = frmPs.tsVestSound.Value;
                    PS.HeadVibre = frmPs.tsHeadVibre.Value;
                    PS.HeadSound = frmPs.tsHeadSound.Value;
                    PS.ShockerPower = frmPs.numShockerPower.Value;
                    PS.PlayerAlarmColor = UC.PlayerTeamAlarmColor.ToString();
                    PS.PlayerNormalColor = UC.PlayerTeamColor.ToString();
                    PS.ShockerOnTime = frmPs.numShockerOnTime.Value;
                    Wz.AddNodes(PS);
                }
            }
            else
            {
            }
            // Cleared whether or not the dialog was confirmed, so later GET_GUN replies do not
            // reopen the form.
            GetPlayerSettingToShow = false;
        }

        /// <summary>
        /// Copies one team's values into the settings row of every card in that team, then resends
        /// those cards through GetAllPlayerInGroupBox. Column 2 holds the alarm color code in its
        /// high nibble and the normal color code in its low nibble.
        /// </summary>
        private void SetdtPlayerAfterTeamSettingChange(UC_TeamGroup TG)
        {
            foreach (Control C in TG.PanelPlayers.Controls)
            {
                UC_PlayerDetails P = C as UC_PlayerDetails;
                if (P != null)
                {
                    // Bullet capacity is split big-endian over columns 11 and 12, so 300 gives 1
                    // and 44.
                    byte Var_LifeReservoir_H = (byte)(TG.BulletCapacity >> 8);
                    byte Var_LifeReservoir_L = (byte)(TG.BulletCapacity & 0xff);
                    // Column 14 holds the fill time above bit 0 and the magazine mode in bit 0. A
                    // fill time of 5 with the mode on gives (5 << 1) | 1 = 11.
                    byte Var_ChangeOut = (byte)((TG.MagazineFillTime << 1) | GetBoolInt(TG.MagazineMode));
                    int Var_TeamColor = Conversion.GetColorCode(TG.PlayerTeamAlarmColor.ToString()) << 4;
                    Var_TeamColor |= Conversion.GetColorCode(TG.GetPlayerTeamColor().ToString());
                    P.PlayerAllSettings.Rows[0][2] = ((byte)Var_TeamColor).ToString();
                    P.PlayerAllSettings.Rows[0][3] = ((byte)(TG.AlarmTime)).ToString();
                    P.PlayerAllSettings.Rows[0][11] = Var_LifeReservoir_H.ToString();
                    P.PlayerAllSettings.Rows[0][12] = Var_LifeReservoir_L.ToString();
                    P.PlayerAllSettings.Rows[0][13] = ((byte)(TG.MagazineCapacity)).ToString();
                    P.PlayerAllSettings.Rows[0][14] = Var_ChangeOut.ToString();

                    P.PlayerAllSettings.Rows[0][16] = ((byte)(TG.DamageGun)).ToString();
                    P.PlayerAllSettings.Rows[0][17] = ((byte)(TG.DamageVest)).ToString();
                    P.PlayerAllSettings.Rows[0][18] = ((byte)(TG.DamageHead)).ToString();
                }
            }
            GetAllPlayerInGroupBox(TG);
        }
        int GetBoolInt(bool b) => b ? 1 : 0;
        /// <summary>
        /// Team editing is only possible while stopped and with a scenario selected. The dialog is
        /// loaded from the group's current values. On OK the values are written back, every card in
        /// the team is rewritten, and the bulletproof chain resends those cards.
        /// </summary>
        private void btnTeamSettingClick(Teams_Group.UC_TeamGroup TG)
        {
            if (GameState != GameStates.Stopped)
                return;
            if (cmbScenario.SelectedIndex < 0)
            {
                ShowTextMessages.ShowTextMessage = "Select a scenario first!";
                return;
            }
            //SHOW TEAM SETTING FORM
            frmTeamsSetting frmPs = new frmTeamsSetting();
            frmPs.numBulletCapacity.Value = TG.BulletCapacity;
            frmPs.numMagzinCapacity.Value = TG.MagazineCapacity;
            frmPs.numGunDamage.Value = TG.DamageGun;
            frmPs.numHeadDamage.Value = TG.DamageHead;
            frmPs.numVestDamage.Value = TG.DamageVest;
            frmPs.numMagzinTime.Value = TG.MagazineFillTime;
            frmPs.tsMagzinMode.Value = TG.MagazineMode;
            frmPs.numAlarmTime.Value = TG.AlarmTime;
            frmPs._ScenarioID = (int)cmbScenario.SelectedValue;
            frmPs._TeamName = TG.TeamName;
            frmPs._TeamID = TG.TeamID;
            // The normal color is only shown to the dialog. On OK, only the alarm color is read
            // back, from the text of btnAlarmColor.
            frmPs._TeamNormalColor = TG.GetPlayerTeamColor().ToString();
            frmPs._TeamAlarmColor = TG.PlayerTeamAlarmColor.ToString();
            if (frmPs.ShowDialog() == DialogResult.OK)
            {
                TG.BulletCapacity = frmPs.numBulletCapacity.Value;
                TG.MagazineCapacity = frmPs.numMagzinCapacity.Value;
                TG.DamageGun = frmPs.numGunDamage.Value;
                TG.DamageHead = frmPs.numHeadDamage.Value;
                TG.DamageVest = frmPs.numVestDamage.Value;
                TG.MagazineFillTime = frmPs.numMagzinTime.Value;
                TG.MagazineMode = frmPs.tsMagzinMode.Value;
                TG.AlarmTime = frmPs.numAlarmTime.Value;
                TG.PlayerTeamAlarmColor = Teams_Group.Conversion.GetTeamColorDetails(frmPs.btnAlarmColor.Text);
                SetdtPlayerAfterTeamSettingChange(TG);
                SetPlayerAllSetting();
            }
        }

        /// <summary>
        /// Rebinding the data source resets the selection, so the previous scenario ID is selected
        /// again. The ID is taken first, because the rebinding's SelectedIndexChanged sets oldSV.
        /// </summary>
        void GetScenarioName()
        {
            //LOAD ALL SCENARIO
            clsReadXmlScenarioList GL = new clsReadXmlScenarioList(@"Settings\ScenarioList.xml");
            DataTable dt = GL.ReadAllScenarioList();
            cmbScenario.DisplayMember = "ScenarioName";
            cmbScenario.ValueMember = "ScenarioID";
            int PreviousScenario = oldSV;
            // Each selection change here, from the binding and from the restore, runs
            // cmbScenario_SelectedIndexChanged, which clears the cards and reloads the scenario.
            cmbScenario.DataSource = dt;
            cmbScenario.SelectedValue = PreviousScenario;
        }
        /// <summary>
        /// Despite its name, this returns the selected ScenarioID value rather than the list
        /// position, and 0 when nothing is selected. Every caller passes it to the XML readers as
        /// the scenario key.
        /// </summary>
        int GetScenarioIndex() => cmbScenario.SelectedIndex >= 0 ? (int)cmbScenario.SelectedValue : 0;
        /// <summary>
        /// Reads the saved link from PortSetting.xml. For a serial link it only fills the port
        /// combos; the actual connect happens in GetAndOpenPort.
        /// </summary>
        void GetActivePort()
        {
            BO.clsXMLPortSetting XD = new BO.clsXMLPortSetting(@"Settings\PortSetting.xml");
            PortSetting = XD.ReadXmlSetting();
            byNetwork = PortSetting.ConnectingByNetwork;
            if (!byNetwork)
                ConnectbyComPort();
        }
        /// <summary>
        /// Lists the ports present now and selects the saved one only if it is among them.
        /// Otherwise the combo text is left alone, and ConnectBySerialPort opens whatever name it
        /// holds. The baud, data-bit, parity and stop-bit texts are filled for btnOpenPort_Click;
        /// ConnectBySerialPort ignores them.
        /// </summary>
        void ConnectbyComPort()
        {
            comboBox_PortName.Items.Clear();
            //取得目前PC 可用的Port
            foreach (string name in SerialPort.GetPortNames())
            {
                comboBox_PortName.Items.Add(name);
            }
            bool exitport = false;
            //依照目前系統 依目前使用之COM 編號 去改變 combobox 中的文字
            for (int i = 0; i <= comboBox_PortName.Items.Count - 1; i++)
            {
                if (comboBox_PortName.Items[i].ToString() == PortSetting.PortName)
                {
                    exitport = true;
                    break;
                }
            }
            if (exitport)
            {
                comboBox_PortName.Text = PortSetting.PortName;
            }
            comboBox_Baudrate.Text = PortSetting.BaudRate;
            comboBox_DataBits.Text = PortSetting.DataBits;
            comboBox_Parity.Text = PortSetting.Parity;
            comboBox_StopBits.Text = PortSetting.StopBits;
        }
        /// <summary>
        /// Loads GeneralSetting.xml into the setting controls. btnCancelBasicSetting_Click also
        /// calls it to throw away unsaved edits. The player-update alert is stored as 1 or 0.
        /// </summary>
        void GetBasicSoftwareSetting()
        {
            clsWriteXMLGeneralSetting GS = new clsWriteXMLGeneralSetting(@"Settings\GeneralSetting.xml");
            BO.clsEnums.GeneralSetting SH = GS.ReadXmlSetting();
            numCPRT.Value = SH.ComPortReadTimeOut;
            numCPRTSC.Value = SH.ComPortCommandRetyToSend;
            numCPTTUP.Value = SH.ComPortTimeToUpdatePlayer;
            numCPWT.Value = SH.ComPortWriteTimeOut;
            tsAlertUpdatePlayer.Value = SH.ShowAllertWhenPlayerUpdated == 1;
        }

        /// <summary>
        /// Shows the fire power saved for the selected scenario, taken from column 1 of its
        /// FirePower.xml row. It falls back to 6 when there is no row or the file cannot be read.
        /// Players receive twice this value.
        /// </summary>
        void GetFirePower()
        {
            int SID = GetScenarioIndex();
            try
            {
                clsXMLReadFirePower XRS = new clsXMLReadFirePower(@"Settings\FirePower.xml");
                DataTable dt = XRS.ReadOneScenarioFirePower(SID);
                numFirePower.Value = dt.Rows.Count > 0 ? int.Parse(dt.Rows[0].ItemArray[1].ToString()) : 6;
            }
            catch (Exception ex)
            {
                Exceptions.Handle(ex);
                numFirePower.Value = 6;
            }
        }

        /// <summary>
        /// Runs before the form is shown. It checks the stored last-login time, hooks the device
        /// panel's auto-hide, opens the loading splash and styles the title bar. Link, scenario and
        /// team setup happen later in frmMain_Shown.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            tabItem1.Visible = false;
            tabControlSettings.SelectedTab = tabItem3;
            clsRegistry CR = new clsRegistry();

            //GET VALIDITY OF THE DAY SOFTWARE

            if (!CR.CheckLastLogin())
            {
                // A failed CheckLastLogin removes the stored activation and last-login keys.
                MessageBox.Show("Your system date and time are incorrect.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CR.DeleteActKeyValue(false);
                CR.DeleteLastLoginKeyValue(false);
            }
            // The current time is recorded in every case, so the next start compares against this
            // run.
            CR.SetLastLoginDateInKey(DateTime.Now);

            dtPlayerShowPoint = ds.Tables["dtPlayerPoint"];
            //HIDE DEVICE PANEL EVERYTHING IS CLICKED 
            foreach (Control C in radPageViewPage2.Controls)
            {
                // Clicking any plain child of page 2 or of the team panel hides the sliding device
                // panel. Buttons and combo boxes are left out so that using them does not close
                // it. Only direct children are hooked.
                if (C != btnShowDevice &
                    C.GetType() != typeof(Button) &
                    C.GetType() != typeof(Glass.GlassButton) &
                    C.GetType() != typeof(ButtonX) &
                    C.GetType() != typeof(ComboBoxEx))
                {
                    C.MouseClick += Hidepd;
                }
            }

            foreach (Control C in pnlPlayerTeam.Controls)
            {
                if (C != btnShowDevice &
                    C.GetType() != typeof(Button) &
                    C.GetType() != typeof(Glass.GlassButton) &
                    C.GetType() != typeof(ButtonX) &
                    C.GetType() != typeof(ComboBoxEx))
                {
                    C.MouseClick += Hidepd;
                }
            }

            // The splash is modeless, and each Thread.Sleep blocks the UI thread for 500 ms. With
            // two sleeps here and seven in frmMain_Shown, start-up waits 4.5 seconds in all.
            frmL.Show();
            frmL.pbStep.Value1 = 1;
            frmL.lblStep.Text = "Loading Player Dataset...";

            Thread.Sleep(500);

            frmL.pbStep.Value1 = 2;
            frmL.lblStep.Text = "Loading Form Color Setting...";
            //SET TITLE COLOR
            this.FormElement.TitleBar.Font = new Font("Tahoma", 10, FontStyle.Bold);
            this.FormElement.TitleBar.ForeColor = System.Drawing.Color.FromArgb(210, 204, 210);
            this.FormElement.Border.ForeColor = System.Drawing.Color.FromArgb(26, 26, 26);
            this.FormElement.Border.ForeColor2 = System.Drawing.Color.FromArgb(26, 26, 26);
            this.FormElement.Border.ForeColor3 = System.Drawing.Color.FromArgb(26, 26, 26);
            /////////////
            this.Text = Text + " V" + Application.ProductVersion;
            labelX1.ForeColor = Color.Silver;
            Thread.Sleep(500);
        }
        /// <summary>
        /// Parses a hex string after removing every "0x", so "0x1F" gives 31. Text with any other
        /// non-hex character throws FormatException.
        /// </summary>
        public long GetNumber(string str)
        {
            return long.Parse(str.Replace("0x", ""), System.Globalization.NumberStyles.HexNumber);
        }

        /// <summary>
        /// Adds WS_EX_COMPOSITED (0x02000000). Windows then paints the form and its children
        /// double-buffered, bottom to top, so cards moving over the team panels flicker less.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        /// <summary>
        /// Handles RETURN_SEARCH_DEVICES. Byte 3 must be non-zero. From byte 4 on, each device
        /// takes three bytes: high address, low address and battery level. With a 12-byte packet
        /// the loop reads triples at 4 and 7 and stops at 10, leaving the last two bytes unread.
        /// </summary>
        void ReadAllDevice(byte[] bytes)
        {
            try
            {
                if (bytes[3] > 0)
                {
                    // The old rows and device tiles are cleared only for a non-empty reply. An
                    // empty reply keeps the table as btnSearchPlayer_Click left it.
                    DataTable dt = ds.Tables[0];
                    dt.Rows.Clear();
                    gpDevices.Controls.Clear();
                    for (int i = 4; i < (bytes.Length - 2); i = i + 3)
                    {
                        // Every device gets a tile, but only high address 1 becomes a row of the
                        // player table. The columns are high address, low address, battery and
                        // "0".
                        AddDevice(bytes[i], bytes[i + 1], bytes[i + 2]);
                        if (bytes[i] == 1)
                        {
                            dt.Rows.Add(new object[]
                            {
                            long.Parse(bytes[i].ToString()),
                            bytes[i + 1],
                            bytes[i + 2],
                            "0",
                            });
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                Exceptions.Handle(ex);
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // Runs even after a parse error. Cards whose ID is no longer listed are disposed,
                // and a GET_GUN_SETTINGS request is queued for every row at once. The loop passes
                // a row index, not a player ID.
                DeleteTurnOffPlayer();
                //recheck player
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    SearchSpecificPlayer(i);
                }
            }
        }

        /// <summary>
        /// A card survives only if its PlayerID text equals column 1 of some device row. Dispose
        /// takes the card off its panel, and the remaining cards of each team are then laid out
        /// again.
        /// </summary>
        void DeleteTurnOffPlayer()
        {
            List<UC_PlayerDetails> lstallPL = new List<UC_PlayerDetails>();
            GetPlayerInGroup(UC_TeamGroup1, lstallPL);
            GetPlayerInGroup(UC_TeamGroup2, lstallPL);
            GetPlayerInGroup(UC_TeamGroup3, lstallPL);
            GetPlayerInGroup(UC_TeamGroup4, lstallPL);

            for (int i = 0; i < lstallPL.Count; i++)
            {
                UC_PlayerDetails uc = lstallPL[i];
                bool exist = false;
                foreach (DataRow DR in ds.Tables[0].Rows)
                {
                    if (lstallPL[i].PlayerID == DR.ItemArray[1].ToString())
                    {
                        exist = true;
                    }
                }
                if (!exist)
                {
                    uc.Dispose();
                }
            }
            //REARRANGE PANEL INDEX
            SetPlayerComponentIndex(UC_TeamGroup1);
            SetPlayerComponentIndex(UC_TeamGroup2);
            SetPlayerComponentIndex(UC_TeamGroup3);
            SetPlayerComponentIndex(UC_TeamGroup4);
        }
        /// <summary>
        /// Casts every child of the team's panel, so any control there that is not a card would
        /// throw InvalidCastException.
        /// </summary>
        void GetPlayerInGroup(UC_TeamGroup TG, List<UC_PlayerDetails> _lstAllGun)
        {
            foreach (Control C in TG.PanelPlayers.Controls)
            {
                _lstAllGun.Add((UC_PlayerDetails)C);
            }
        }
        /// <summary>
        /// Handles ACK_GET_GUN. The packet must be longer than 39 bytes because bytes 4 to 39 are
        /// copied into settings columns 0 to 35, so column k holds packet byte 4 + k. Byte 4 is the
        /// player ID, the low nibble of byte 6 is the team number, bytes 23 and 24 are a big-endian
        /// bullet total, and byte 25 is the blood level.
        /// </summary>
        void ReadPlayerSetting(byte[] bytes)
        {
            Stopwatch a = new Stopwatch();
            a.Restart();
            if (bytes.Length > 39 && bytes[3] > 0)
            {
                //READ ALL PLAYER LIST
                GetAllPlayerList();
                byte _teamid = bytes[6];
                int TeamID = _teamid & 0x0f;
                int PlayerAlarmColor = (_teamid & 0xf0) >> 4;
                // Bytes 23 = 1 and 24 = 44 give a total of 300.
                int TotalBullet = bytes[23] << 8;
                TotalBullet |= bytes[24];
                // GetAllPlayerList above refreshed lstPlayers, so this searches the cards that
                // exist now. An unknown ID gets a new card, and a known one is updated in place.
                UC_PlayerDetails uc = GetCurrentPlayerToUpdate(bytes[4]);
                if (uc == null)
                {
                    //ADD PLAYER
                    AddPlayer(bytes[4], Teams_Group.Conversion.GetColorText(TeamID),
                        bytes[25], TotalBullet, bytes);
                }
                else
                {
                    //SET PLAYER DETAILS
                    PlayerSetUpdate(bytes[4], Teams_Group.Conversion.GetColorText(TeamID),
                        bytes[25], TotalBullet, bytes, uc);
                }
                // Only a settings-button click made while stopped sets this flag, so the form
                // opens right after the fresh values reach the card.
                if (GetPlayerSettingToShow)
                {
                    //SHOW PLAYER SETTINGS
                    ShowPlayerSettingForm(UCTOCHANGE);
                }
            }
            Debug.WriteLine($"ReadPlayerSetting took {a.ElapsedMilliseconds} ms");
        }
        /// <summary>
        /// Handles ACK_SET_GUN; byte 4 is the result: 0 success, 1 max retry, 2 timeout. On success
        /// the pending table is committed to UCTOCHANGE, and the running chain, checked in the
        /// order below, sends its next item. On failure nothing more is sent, so a chain stops at
        /// the failed card with its index and flag as they were.
        /// </summary>
        void SetPlayerSettingMessage(byte[] bytes)
        {
            if (bytes[4] == 0)
            {
                UCTOCHANGE.PlayerAllSettings = dtSettingPlayer;
                // The bulletproof chain wins when several flags are set, because it is tested
                // first.
                if (CMDFORSetScenarioFlagToPlayer)
                {
                    ShowTextMessages.ShowTextMessage = "Set Player (" + UCTOCHANGE.PlayerID.ToString() + ") bulletproof setting successfully.";
                    finishSetScenarioFlagToPlayer = true;
                    NP++;
                    SetPlayerAllSetting();
                }
                else if (SetPlayerSettingAfterScenarioChange)
                {
                    ShowTextMessages.ShowTextMessage = "Set Player (" + UCTOCHANGE.PlayerID.ToString() + ") setting successfully.";

                    // Moves to the next card of the scenario-change chain.
                    // SendCommandPlayerSettingToModem ends the chain itself once the index passes
                    // the row count.
                    CurrentPlayerIndexToChange++;
                    SendCommandPlayerSettingToModem();
                }
                else if (SetFirePower)
                {
                    ShowTextMessages.ShowTextMessage = "Set Player (" + UCTOCHANGE.PlayerID.ToString() + ") fire power setting successfully.";
                    PlayerIndexForFirePower++;
                    SetFirePowerInAllPlayer();
                }
                else
                {
                    ShowTextMessages.ShowTextMessage = "Set Player (" + UCTOCHANGE.PlayerID.ToString() + ") setting successfully.";
                }

            }
            else if (bytes[4] == 1)
            {
                ShowTextMessages.ShowTextMessage = "Failed to set player settings (max retry).";
                if (CMDFORSetScenarioFlagToPlayer)
                {
                    finishSetScenarioFlagToPlayer = false;
                }
            }
            else if (bytes[4] == 2)
            {
                ShowTextMessages.ShowTextMessage = "Failed to set player settings (timeout).";
                if (CMDFORSetScenarioFlagToPlayer)
                {
                    finishSetScenarioFlagToPlayer = false;
                }
            }
        }
        /// <summary>
        /// Handles ACK_SET_MODEM. Any success while the game is not stopped, which follows a start
        /// or a pause, sends every card's settings again, starting from the first card.
        /// </summary>
        void SetModemSettingMessage(byte[] bytes)
        {
            if (bytes[4] == 0)
            {
                ShowTextMessages.ShowTextMessage = "Set modem setting successfully.";

                if (GameState != GameStates.Stopped)
                {
                    GetAllPlayerList();
                    NP = 0;
                    SetPlayerAllSetting();
                }
            }
            else if (bytes[4] == 1)
            {
                ShowTextMessages.ShowTextMessage = "Failed to set modem (max retry).";
            }
            else if (bytes[4] == 2)
            {
                ShowTextMessages.ShowTextMessage = "Failed to set modem (timeout).";
            }
        }

        bool RunBootloaderIsSuccess = false;
        /// <summary>
        /// Handles ACK_RUN_BOOTLOADER. Success reveals the upgrade and cancel buttons and moves the
        /// execute button aside; failure hides them again. btnUpgrade_Click sends no packages
        /// unless RunBootloaderIsSuccess is true.
        /// </summary>
        void RUNBOOTLOADERMessage(byte[] bytes)
        {
            string rlt = "";
            if (bytes[4] == 0)
            {
                rlt = "Running bootloader succeeded.";
                RunBootloaderIsSuccess = true;
                btnUpgrade.Visible = true;
                btnCancelProgram.Visible = true;
                btnRunExecute.Location = new Point(552, 240);
            }
            else if (bytes[4] == 1)
            {
                rlt = "Run bootloader failed (max retry).";
                RunBootloaderIsSuccess = false;
                btnUpgrade.Visible = false;
                btnCancelProgram.Visible = false;
                btnRunExecute.Location = new Point(221, 240); 
            }
            else if (bytes[4] == 2)
            {
                btnUpgrade.Visible = false;
                RunBootloaderIsSuccess = false;
                btnCancelProgram.Visible = false;
                btnRunExecute.Location = new Point(221, 240);
                rlt = "Running bootloader failed (timeout).";
            }
            ShowTextMessages.ShowTextMessage = rlt;
            // The raw reply is logged as dash-separated decimals, so {1, 2, 3} gives "1-2-3". A
            // result code other than 0, 1 or 2 shows an empty status and changes no buttons.
            rlt = System.Linq.Enumerable.Aggregate(bytes, string.Empty, (string s, byte b) => s == string.Empty ? b.ToString() : string.Format("{0}-{1}", s, b));
            listBox1.Items.Add(rlt);
        }
        void RUNEXCUTEMessage(byte[] bytes)
        {
            string rlt = "";
            if (bytes[4] == 0)
            {
                rlt = "Flash program executed successfully.";
            }
            else if (bytes[4] == 1)
            {
                rlt = "Flash program failed to execute (max retry).";
            }
            else if (bytes[4] == 2)
            {
                rlt = "Flash program failed to execute (timeout).";
            }
            ShowTextMessages.ShowTextMessage = rlt;
            listBox1.Items.Add(rlt);
        }
        /// <summary>
        /// Handles ACK_FLASH_DATA, and any reply resets the watchdog count. Success moves
        /// PackageCounter to the next package before sending it. A failure steps back one package
        /// and resends: if package 5 fails, package 4 goes again, and its success leads back to 5.
        /// </summary>
        void FlashprogramMessage(byte[] bytes)
        {
            SecNoAnswer = 0;
            label13.Text = "0";
            if (bytes[4] == 0)
            {
                ShowTextMessages.ShowTextMessage = "Flash programmed successfully.";
                PackageCounter++;
                GetAnswerAndRunCommand(true, true);
            }
            else if (bytes[4] == 1)
            {
                ShowTextMessages.ShowTextMessage = "Failed to program (max retry).";
                GetAnswerAndRunCommand(false, true);
            }
            else if (bytes[4] == 2)
            {
                ShowTextMessages.ShowTextMessage = "Failed to program (timeout).";
                GetAnswerAndRunCommand(false, true);
            }
        }
        /// <summary>
        /// List-box index of the progress line that is rewritten in place. The package sender and
        /// the verify handler share it, and each appends a new line when something else was added
        /// after it.
        /// </summary>
        int PIndex;
        /// <summary>
        /// Handles ACK_FLASH_VERIFY, one package per reply. It rebuilds the package named in bytes
        /// 6 and 7 from readText exactly as SendUpgradePackageToModem does, wraps it in a
        /// DataPacket, and compares the two as dash-separated text from byte 4 to the next-to-last
        /// byte. It ignores replies under 8 bytes, replies with no file loaded and package numbers
        /// past the file.
        /// </summary>
        void FlashprogramverifyMessage(byte[] bytes)
        {
            if (bytes.Length < 8 || readText == null)
                return;
            string rlt = "";
            for (int i = 4; i < bytes.Length - 1; i++)
            {
                if (rlt == "")
                {
                    rlt += bytes[i].ToString();
                }
                else
                {
                    rlt += "-" + bytes[i].ToString();
                }
            }
            byte Var = bytes[6];
            byte Var1 = bytes[7];
            // The package number is big-endian: bytes 0 and 7 give 7, and bytes 1 and 0 give 256.
            int PHFL = (Var << 8);
            PHFL |= Var1;

            //CREATE TEXT FILE PACKAGE
            byte SPHFL = (byte)(PHFL >> 8);
            byte SCL = (byte)(PHFL & 0xff);
            // Package n covers readText[n * 24] to readText[n * 24 + 23], cut short at the end of
            // the file. Payload bytes 0 to 3 are the device address, the device ID and the package
            // number.
            int Start = PHFL * 24;
            int End = ((PHFL + 1) * 24) - 1;
            if (Start >= readText.Length)
            {
                return;
            }
            if (End >= readText.Length)
            {
                End = readText.Length - 1;
            }
            int P = End - Start + 1;
            P += 4;
            byte[] S = new byte[P];//P for count of byte for send
            S[0] = (byte)SelectedDeviceAddressToUpgrade;
            S[1] = (byte)intDeviceIDToUpgrade.Value;
            S[2] = SPHFL;
            S[3] = SCL;
            for (int J = Start; J <= End; J++)
            {
                S[J - Start + 4] = readText[J];
            }
            DataPacket DP = new DataPacket(0, DataPacket.Commands.FLASH_PROGRAM_DATA, S);
            byte[] bytesend = DP.GetRawData();
            string rlt2 = "";
            for (int i = 4; i < bytesend.Length - 1; i++)
            {
                if (rlt2 == "")
                {
                    rlt2 += bytesend[i].ToString();
                }
                else
                {
                    rlt2 += "-" + bytesend[i].ToString();
                }
            }
            bool IsVerified = false;
            if (rlt2.ToUpper() != rlt.ToUpper())
            {
                // Only the last package may differ. It passes when the sent text is the start of
                // the received text, so "1-2-3" sent and "1-2-3-255" received counts as verified.
                if (PHFL == AllPackageCount)
                {
                    int f = rlt.ToUpper().IndexOf(rlt2.ToUpper());
                    if (f == 0)
                    {
                        IsVerified = true;
                    }
                    else
                    {
                        IsVerified = false;
                        ExistfalsePackage = true;
                    }
                }
                else
                {
                    IsVerified = false;
                    ExistfalsePackage = true;
                }
            }
            else
            {
                IsVerified = true;
            }

            // Package 0 always starts a new log line. Later packages overwrite the line at PIndex
            // while it is still the last one.
            if (PHFL == 0)
            {
                PIndex = listBox1.Items.Count;
                listBox1.Items.Add("Flash program verified 0  is " + IsVerified.ToString());
            }
            else
            {
                if (listBox1.Items.Count > 0)
                {
                    if (PIndex == listBox1.Items.Count - 1)
                    {
                        listBox1.Items[PIndex] = "Flash program verified: " + PHFL.ToString() + " is " + IsVerified.ToString();
                    }
                    else
                    {
                        PIndex = listBox1.Items.Count;
                        listBox1.Items.Add("Flash program verified: " + PHFL.ToString() + " is " + IsVerified.ToString());
                    }
                }
                else
                {
                    PIndex = listBox1.Items.Count;
                    listBox1.Items.Add("Flash program verified: " + PHFL.ToString() + " is " + IsVerified.ToString());
                }
            }

            // A mismatch adds the package number and both byte strings below the progress line, so
            // the next package starts a new line.
            if (!IsVerified)
            {
                listBox1.Items.Add(PHFL.ToString());
                listBox1.Items.Add("Send: " + rlt2.ToUpper());
                listBox1.Items.Add("Receive: " + rlt.ToUpper());
            }
            // Execute is sent only after the last package has been checked and no package of this
            // upgrade has failed.
            if (PHFL == AllPackageCount & !ExistfalsePackage)
            {
                listBox1.Items.Add("Flash program verified successfully.");
                SendExcuteCommandToModem();
            }
        }
        /// <summary>
        /// Handles ACK_POWER_OFF. Success moves to the next device in lstDevice. After a
        /// single-device command the list is empty, so the incremented index is past 0 and the
        /// success message ends the chain. A failure ends the batch at the current device.
        /// </summary>
        void SetDevicePowerOffMessage(byte[] bytes)
        {
            if (bytes[4] == 0)
            {
                ShowTextMessages.ShowTextMessage = "Set device power off successfully.";
                DeviceIndexToTurnOff++;
                SendDeviceCommandToTurnOff();
            }
            else if (bytes[4] == 1)
            {
                ShowTextMessages.ShowTextMessage = "Setting device power off failed (max retry).";
            }
            else if (bytes[4] == 2)
            {
                ShowTextMessages.ShowTextMessage = "Setting device power off failed (timeout).";
            }
        }
        /// <summary>
        /// Handles ACK_SET_ADDRESS. Only success also raises a message box.
        /// </summary>
        void SetDeviceAddressMessage(byte[] bytes)
        {
            if (bytes[4] == 0)
            {
                ShowTextMessages.ShowTextMessage = "Set new address successfully.";
                MessageBox.Show("Set new address successfully.", "# Alert", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (bytes[4] == 1)
            {
                ShowTextMessages.ShowTextMessage = "Set new address failed (max retry).";
            }
            else if (bytes[4] == 2)
            {
                ShowTextMessages.ShowTextMessage = "Set new address failed (timeout).";
            }
        }
        /// <summary>
        /// Seconds left in the game. timerGame_Tick counts it down, and while it is 0
        /// btnStartPauseGame does nothing.
        /// </summary>
        int TimeCountDown;
        /// <summary>
        /// Firmware bytes decoded from the chosen file, 24 bytes per package. Null until
        /// glassButton2_Click loads a file.
        /// </summary>
        byte[] readText;

        /// <summary>
        /// Handles ACK_GET_MODEM and brings the form into line with a game already running on the
        /// modem. Byte 3 must be 4. Byte 4 is the modem state, byte 5 a minute count, and bytes 6
        /// and 7 the remaining seconds, big-endian. Byte 5 = 20 with bytes 2 and 242 gives a bar
        /// maximum of 1200 and a label of 12:34.
        /// </summary>
        void GetModemSetting(byte[] bytes)
        {
            if (bytes.Length > 7 && bytes[3] == 4)
            {
                ModemStatus = bytes[4];
                int cstatus = bytes[5];
                int time = (bytes[6] << 8) | bytes[7];
                // When byte 5 is 0, the remaining time itself becomes the bar's maximum.
                pbTimeCountDown.Maximum = cstatus != 0 ? cstatus * 60 : time;
                TimeCountDown = time;
                if (ModemStatus != 0)
                    SetlblTime(time);
                // State 1 clicks start once, and state 2 clicks twice, start then pause. Each
                // click also sends SET_MODEM_SETTINGS with the local GameTime, and it needs an
                // open link, a selected scenario and time left.
                if (ModemStatus == 1)
                {
                    btnStartPauseGame.PerformClick();
                }
                else if (ModemStatus == 2)
                {
                    btnStartPauseGame.PerformClick();
                    btnStartPauseGame.PerformClick();
                }
            }
            else
            {
                ModemStatus = 0;
            }
        }
        #region Add devices and sensors
        /// <summary>
        /// Tiles stack from (5, 6). Tile k (k ≥ 1) goes at y = height × k + (k − 1) × 6 + 9, so
        /// with a height of 40 the second and third tiles sit at 49 and 95.
        /// </summary>
        void AddDevice(byte DeviceHighAddress, byte DeviceLowAddress, byte BatteryLevel)
        {
            //ADD SENSOR
            Device_Details.UC_DeviceDetails UD = new Device_Details.UC_DeviceDetails();
            int indexControl = gpDevices.Controls.Count;
            Point P;
            if (indexControl >= 1)
            {
                P = new Point(5,
                (UD.Height) * (indexControl) + ((indexControl - 1)) * 6 + 9);
            }
            else
            {
                P = new Point(5, 6);
            }
            UD.Name = "DI" + (indexControl + 1).ToString();
            UD.Location = P;
            UD.DeviceHighAddress = DeviceHighAddress;
            UD.DeviceLowAddress = DeviceLowAddress.ToString();
            UD.DevicePercent = BatteryLevel.ToString();
            gpDevices.Controls.Add(UD);
        }
        #endregion
        /// <summary>
        /// Builds a card for a player first seen in a GET_GUN reply. Team, colors and limits come
        /// from the XML files for the selected scenario, and packet bytes fill the remaining
        /// columns. The card is placed in its team, wired to the settings form and to the drag and
        /// name handlers, and added to the result table.
        /// </summary>
        void AddPlayer(int PlayerID, string PlayerTeamColor,
            byte PlayerBloodlevel, int PlayerBulletTotal, byte[] lstPlayerSetting)
        {
            int indexscenario = GetScenarioIndex();
            UC_PlayerDetails U = new UC_PlayerDetails();
            UC_TeamGroup Team = new UC_TeamGroup();
            string TeamAlarmColor;
            int PlayerTeamID = 1;
            DataTable dtPlayerAllSetting = U.ds.Tables[0];
            //READ PLAYER SETTING FROM FILE
            clsReadXmlPlayersSetting XMLPlayer = new clsReadXmlPlayersSetting(@"Settings\PlayersSetting.xml", indexscenario, PlayerID);
            XMLPlayer.ReadPlayerSettingsFromFile(indexscenario, PlayerID);
            BO.clsEnums.PlayerSettings plsettings = new clsEnums.PlayerSettings();
            plsettings = XMLPlayer.GetPlayerSetting(Team.TeamID, PlayerID);
            BO.clsXMLReadFirePower XFP = new BO.clsXMLReadFirePower(@"Settings\FirePower.xml");
            DataTable dtFirePower = XFP.ReadOneScenarioFirePower(indexscenario);
            BO.clsReadXmlTeamSetting XMLTEAM = new BO.clsReadXmlTeamSetting(@"Settings\TeamSetting.xml");
            DataTable dt = XMLTEAM.ReadOneTeamSettingInScenario(indexscenario, plsettings.TeamId);

            try
            {
                // With a team row, the settings come from XML. Without one, packet bytes 4 to 39
                // are copied unchanged into columns 0 to 35 and the card goes to team 1. A team
                // table with no rows makes dt.Rows[0] throw, and the outer catch then skips this
                // card.
                if (dt != null) //WHEN '0' TEAM NOT IN XML FILE
                {
                    if (dt != null)
                    {
                        PlayerTeamColor = dt.Rows[0].ItemArray[3].ToString();
                        TeamAlarmColor = dt.Rows[0].ItemArray[4].ToString();
                        PlayerTeamID = plsettings.TeamId;
                        // Color byte: the alarm color code sits in the high nibble and the normal
                        // color code in the low nibble. Codes 2 and 5 give 0x25, stored as "37".
                        int PlayerTeamColorAlarmColor = (Teams_Group.Conversion.GetColorCode(TeamAlarmColor) << 4);
                        PlayerTeamColorAlarmColor |= Teams_Group.Conversion.GetColorCode(PlayerTeamColor);
                        // Each flag fills one bit of a zeroed byte, so the masks clear nothing.
                        // GunVibre on, GunSound off and GunKicker on give a game_setting of 5. The
                        // vest and head bytes use bits 0 and 1 the same way.
                        byte get_scenario_flag = 0;
                        get_scenario_flag &= 0xfe;
                        get_scenario_flag |= (byte)FlagNumber(ScenarioFlag);
                        byte game_setting = 0;
                        game_setting = 0;
                        game_setting &= 0xfe;
                        game_setting |= (byte)FlagNumber(plsettings.GunVibre);
                        game_setting &= 0xfd;
                        game_setting |= (byte)(FlagNumber(plsettings.GunSound) << 1);
                        game_setting &= 0xfb;
                        game_setting |= (byte)(FlagNumber(plsettings.GunKicker) << 2);

                        byte beat_setting = 0;
                        beat_setting &= 0xfe;
                        beat_setting |= (byte)FlagNumber(plsettings.VestVibre);
                        beat_setting &= 0xfd;
                        beat_setting |= (byte)(FlagNumber(plsettings.VestSound) << 1);

                        byte head_setting = 0;
                        head_setting &= 0xfe;
                        head_setting |= (byte)FlagNumber(plsettings.HeadVibre);
                        head_setting &= 0xfd;
                        head_setting |= (byte)(FlagNumber(plsettings.HeadSound) << 1);
                        // Team columns used here: 5 alarm time, 6 bullet capacity, 7 magazine
                        // capacity, 8 to 10 gun, vest and head damage, 11 magazine mode and 12
                        // fill time.
                        byte life_reservoir_h = (byte)(int.Parse(dt.Rows[0].ItemArray[6].ToString()) >> 8);
                        byte life_reservoir_l = (byte)(int.Parse(dt.Rows[0].ItemArray[6].ToString()) & 0xff);
                        byte change_out = (byte)((int.Parse(dt.Rows[0].ItemArray[12].ToString()) << 1) | int.Parse(dt.Rows[0].ItemArray[11].ToString()));

                        try
                        {
                            // Fire power goes into column 8 doubled and narrowed to a byte, so 6
                            // gives 12. An empty FirePower table makes Rows[0] throw into the
                            // catch below. Column 15 and columns 19 to 35 are taken straight from
                            // the packet.
                            dtPlayerAllSetting.Rows.Add(new object[]
                            {
                                    lstPlayerSetting[4],  //PlayerID                                  [0]
                                    ((byte)Teams_Group.Conversion.GetStatusInt(plsettings.Status)).ToString(),                    //PlayerStatus                              [1]
                                    ((byte)PlayerTeamColorAlarmColor).ToString(),                //PlayerColorInfo                           [2]
                                    ((byte)(int.Parse(dt.Rows[0].ItemArray[5].ToString()))).ToString(),                   //Count of Wait For Interaction             [3]
                                    get_scenario_flag.ToString(),
                                    game_setting.ToString(),                 //EnableGunEmitionShock (bit 0) , EnableGunEmitionAudio (bit 1), EnableGunEmitionVibis(bit 2)    [5]
                                    beat_setting.ToString(),                 //EnableVestHitAudio (bit 0) , EnableVestHitVibis(bit 2)    [6]
                                    head_setting.ToString(),                 //EnableHeadHitAudio (bit 0) , EnableHeadHitVibis(bit 2)    [7]

                                    ((byte)(int.Parse(dtFirePower.Rows[0].ItemArray[1].ToString()) * 2)).ToString(), //Gun shot power                            [8]
                                    ((byte)plsettings.ShockerPower).ToString(),   //Power of grenades                         [9]
                                    ((byte)plsettings.ShockerOnTime).ToString(),  //Grenade working time                       [10]


                                    life_reservoir_h.ToString(),    //LifeReservoir H byte                       [11]
                                    life_reservoir_l.ToString(),    //LifeReservoir L byte                       [12]
                                    ((byte)int.Parse(dt.Rows[0].ItemArray[7].ToString())).ToString(),    //Magazine capacity                          [13]
                                    change_out.ToString(),    //(bit 1-(change out speed),bit 0-(change out mod) [14]
                                    lstPlayerSetting[19],    //Magazine Exchange Mode                    [15]
                                    ((byte)int.Parse(dt.Rows[0].ItemArray[8].ToString())).ToString(),    //DamageGun                                 [16]
                                    ((byte)int.Parse(dt.Rows[0].ItemArray[9].ToString())).ToString(),    //DamageVest                                [17]
                                    ((byte)int.Parse(dt.Rows[0].ItemArray[10].ToString())).ToString(),    //DamageHead                                [18]
                                    lstPlayerSetting[23],    //BoolTeamHasFlag                           [19]
                                    lstPlayerSetting[24],    //BoolPlayerHasFlag                         [20]
                                    lstPlayerSetting[25],    //RemainingReservoirCapacity H byte         [21]
                                    lstPlayerSetting[26],    //RemainingReservoirCapacity L byte         [22]
                                    lstPlayerSetting[27],    //ShotCount H byte                          [23]
                                    lstPlayerSetting[28],    //ShotCount L byte                          [24]
                                    lstPlayerSetting[29],    //EnemyKillCount H byte                     [25]
                                    lstPlayerSetting[30],    //EnemyKillCount L byte                     [26]
                                    lstPlayerSetting[31],    //TeamKillCount H byte                      [27]
                                    lstPlayerSetting[32],    //TeamKillCount L byte                      [28]
                                    lstPlayerSetting[33],    //HitGunCount H                             [29]
                                    lstPlayerSetting[34],    //HitGunCount L                             [30]
                                    lstPlayerSetting[35],    //HitVestCount H                            [31]
                                    lstPlayerSetting[36],    //HitVestCount L                            [32]
                                    lstPlayerSetting[37],    //HitHeadCount H                            [33]       
                                    lstPlayerSetting[38],    //HitHeadCount L                            [34]
                                    lstPlayerSetting[39]     //GameTeamScore H byte                      [35]
                            });
                        }
                        catch (Exception e)
                        {
                            Exceptions.Handle(e);
                            MessageBox.Show(e.ToString());
                        }
                    }
                }
                else
                {
                    dtPlayerAllSetting.Rows.Add(new object[]
                    {
                        lstPlayerSetting[4],     //PlayerID                                  [0]
                        lstPlayerSetting[5],     //PlayerStatus                              [1]
                        lstPlayerSetting[6],     //PlayerColorInfo                           [2]
                        lstPlayerSetting[7],     //Count of Wait For Interaction             [3]
                        lstPlayerSetting[8],     //Scenario flag                             [4]
                        lstPlayerSetting[9],     //EnableGunEmitionShock (bit 0) , EnableGunEmitionAudio (bit 1), EnableGunEmitionVibis(bit 2)    [5]
                        lstPlayerSetting[10],    //EnableVestHitAudio (bit 0) , EnableVestHitVibis(bit 2)    [6]
                        lstPlayerSetting[11],    //EnableHeadHitAudio (bit 0) , EnableHeadHitVibis(bit 2)    [7]
                        lstPlayerSetting[12],    //Gun shot power                            [8]
                        lstPlayerSetting[13],    //Power of grenades                         [9]
                        lstPlayerSetting[14],    //Grenade working time                      [10]
                        lstPlayerSetting[15],    //LifeReservoir H byte                      [11]
                        lstPlayerSetting[16],    //LifeReservoir L byte                      [12]
                        lstPlayerSetting[17],    //Magazine capacity                         [13]
                        lstPlayerSetting[18],    //(bit 1-(change out speed),bit 0-(change out mod) [14]
                        lstPlayerSetting[19],    //Magazine Exchange Mode                    [15]
                        lstPlayerSetting[20],    //DamageGun                                 [16]
                        lstPlayerSetting[21],    //DamageVest                                [17]
                        lstPlayerSetting[22],    //DamageHead                                [18]
                        lstPlayerSetting[23],    //BoolTeamHasFlag                           [19]
                        lstPlayerSetting[24],    //BoolPlayerHasFlag                         [20]
                        lstPlayerSetting[25],    //RemainingReservoirCapacity H byte         [21]
                        lstPlayerSetting[26],    //RemainingReservoirCapacity L byte         [22]
                        lstPlayerSetting[27],    //ShotCount H byte                          [23]
                        lstPlayerSetting[28],    //ShotCount L byte                          [24]
                        lstPlayerSetting[29],    //EnemyKillCount H byte                     [25]
                        lstPlayerSetting[30],    //EnemyKillCount L byte                     [26]
                        lstPlayerSetting[31],    //TeamKillCount H byte                      [27]
                        lstPlayerSetting[32],    //TeamKillCount L byte                      [28]
                        lstPlayerSetting[33],    //HitGunCount H                             [29]
                        lstPlayerSetting[34],    //HitGunCount L                             [30]
                        lstPlayerSetting[35],    //HitVestCount H                            [31]
                        lstPlayerSetting[36],    //HitVestCount L                            [32]
                        lstPlayerSetting[37],    //HitHeadCount H                            [33]       
                        lstPlayerSetting[38],    //HitHeadCount L                            [34]
                        lstPlayerSetting[39]     //GameTeamScore H byte                      [35]
                    });
                }

                // Team IDs 2 to 4 fall back to team 1 when that group is disabled for the current
                // scenario, and any other ID goes to team 1.
                switch (PlayerTeamID)
                {
                    case 1:
                        Team = Team1;
                        break;
                    case 2:
                        Team = UC_TeamGroup2.Enabled ? Team2 : Team1;
                        break;
                    case 3:
                        Team = UC_TeamGroup3.Enabled ? Team3 : Team1;
                        break;
                    case 4:
                        Team = UC_TeamGroup4.Enabled ? Team4 : Team1;
                        break;
                    default:
                        Team = Team1;
                        break;
                }
                //SET PLAYER COLOR BASED OF THEIR TEAM COLOR
                PlayerTeamColor = Team.GetPlayerTeamColor().ToString();
                TeamAlarmColor = Team.PlayerTeamAlarmColor.ToString();
                {
                // The chosen group's colors overwrite column 2, so the panel a card lands in
                // decides its color byte even when the XML said otherwise.
                int PlayerTeamColorAlarmColor = (Teams_Group.Conversion.GetColorCode(TeamAlarmColor) << 4);
                PlayerTeamColorAlarmColor |= Teams_Group.Conversion.GetColorCode(PlayerTeamColor);
                dtPlayerAllSetting.Rows[0][2] = ((byte)PlayerTeamColorAlarmColor).ToString();
                }

                // The card is appended below the team's existing cards: the first at (4, 3) and
                // card k at y = height × k + (k − 1) × 6 + 9.
                int indexControl = Team.PanelPlayers.Controls.Count;
                Point P;
                if (indexControl >= 1)
                {
                    P = new Point(4, (U.Height) * (indexControl) + ((indexControl - 1)) * 6 + 9);
                }
                else
                {
                    P = new Point(4, 3);
                }
                // This name is replaced a few lines below by "Player" plus the ID.
                U.Name = "UC" + (indexControl + 1).ToString();
                U.Location = P;
                U.PlayerAllSettings = dtPlayerAllSetting;
                U.PlayerID = PlayerID.ToString();
                U.PlayerName = plsettings.PlayerName;
                // Kept 28 pixels narrower than the team group.
                U.Size = new Size(Team.Size.Width - 28, U.Size.Height);
                U.Name = "Player" + PlayerID.ToString();
                U.PlayerTeamColor = Teams_Group.Conversion.GetTeamColorDetails(Team.GetPlayerTeamColor().ToString());
                U.PlayerTeamAlarmColor = Teams_Group.Conversion.GetTeamColorDetails(Team.PlayerTeamAlarmColor.ToString());
                U.PlayerBloodLevel = PlayerBloodlevel.ToString();
                U.PlayerBulletTotal = PlayerBulletTotal.ToString();
                U.PlayerTeamID = Team.TeamID;
                // The handlers capture U. The mouse handler reads U.Parent at click time, so a
                // card moved to another team reports its new panel.
                U.btnPlayerSetting.Click += (object sender2, EventArgs e2) =>
                {
                    btnPlayerSettingClick(sender2, e2, U);
                };
                U.Parent = Team.PanelPlayers;
                U.ItemPanelMouseClick += (object sender2, EventArgs e2) =>
                {
                    PlayerDetails_ItemPanelMouseClick(sender2, e2, U, (PanelEx)U.Parent);
                };
                U.txtPlayerName.LostFocus += (object sender2, EventArgs e2) =>
                {
                    txtPlayerName_Leave(sender2, e2, U);
                };
                Team.PanelPlayers.Controls.Add(U);

                // Adds or refreshes this player's row in the result table from the settings just
                // built.
                UpdatetblPlayerShowPoint(U);

                // Incremented only when the card was added without an exception, so a failed card
                // is not counted.
                PlayerCount++;
            }
            catch (Exception ex)
            {
                Exceptions.Handle(ex);
                MessageBox.Show(ex.Message);
            }
            //Update Packge Info
            if (PlayerCount > ds.Tables[0].Rows.Count - 1)
            {
                // Reached once a card exists for every device row, for example after the third
                // card of three. The status is cleared, and every card's settings are pushed,
                // starting from the first card.
                LoadedPlayer = true;
                ShowTextMessages.ShowTextMessage = " ";
                GetAllPlayerList();
                NP = 0;
                SetPlayerAllSetting();
            }
            // Requests the next row's settings. When PlayerCount equals the row count,
            // SearchSpecificPlayer sends nothing.
            SearchSpecificPlayer(PlayerCount);
        }
        /// <summary>
        /// Takes a row index into ds.Tables[0], not a player ID, and asks the modem for the
        /// settings of the player in that row's column 1. An index past the last row sends nothing.
        /// </summary>
        void SearchSpecificPlayer(int PlayerID)
        {
            clocker.Restart();
            if (PlayerID <= ds.Tables[0].Rows.Count - 1)
            {
                try
                {
                    GetAllPlayerList();
                    Debug.WriteLine($"GAP took {clocker.ElapsedMilliseconds} ms");
                    SendAllComand(new DataPacket(0, DataPacket.Commands.GET_GUN_SETTINGS,
                        new byte[] { Conversion.DecimalToByte(int.Parse(ds.Tables[0].Rows[PlayerID].ItemArray[1].ToString())) }));
                }
                catch (Exception ex)
                {
                    Exceptions.Handle(ex);
                    MessageBox.Show(ex.Message);
                }
            }
        }
        #region Buttons function
        /// <summary>
        /// Empties the player table before asking for a search. A reply with no devices therefore
        /// leaves the table empty, and ReadAllDevice then disposes every card.
        /// </summary>
        private void btnSearchPlayer_Click(object sender, EventArgs e)
        {
            try
            {
                clocker.Restart();
                ds.Tables[0].Clear();
                GetAllPlayerList();
                Debug.WriteLine($"btnSearchPlayer took {clocker.ElapsedMilliseconds} ms");
                SendAllComand(new DataPacket(0, DataPacket.Commands.SEARCH_All_DEVICES, null));
            }
            catch (Exception ex)
            {
                Exceptions.Handle(ex);
            }

        }

        /// <summary>
        /// Turns bytes 4 to 15 of RETURN_UNIQUE_ID into six big-endian 16-bit numbers, each written
        /// as five digits with leading zeros and joined by dashes; bytes 1 and 2 give "00258". A
        /// packet under 16 bytes, or one with byte 3 at 0, gives an empty string.
        /// </summary>
        private string GetModemUniqIDMessage(byte[] bytes)
        {
            string serialNumber = "";
            if (bytes.Length >= 16 && bytes[3] > 0)
            {
                List<byte> lsTEM = new List<byte>();
                for (int i = 4; i < 16; i++)
                {
                    lsTEM.Add(bytes[i]);
                }
                for (int i = 0; i < lsTEM.Count - 1; i += 2)
                {
                    int num1 = lsTEM[i];
                    int num2 = lsTEM[i + 1];
                    int value = num1 << 8;
                    value |= num2;
                    if (i == 0)
                    {
                        serialNumber += value.ToString("00000");
                    }
                    else
                    {
                        serialNumber += "-" + value.ToString("00000");
                    }
                }
            }
            return serialNumber;
        }
        /// 根據回覆的Commands訊息做各自動作
        void ReadAllData(object sender, EventArgs e)
        {
            // Drops packets that fail IsValid, shows the raw bytes in txtDebug, and dispatches on
            // the response code in byte 2. RETURN_DEVICE_VERSION and any code not listed are
            // ignored.
            if (!dp.IsValid())
                return;
            byte[] bytes = dp.GetRawData();

            txtDebug.Text = Enumerable.Aggregate(bytes,
                string.Empty, (string s, byte b) =>
                    s == string.Empty ? b.ToString() :
                    string.Format("{0}-{1}", s, b));

            switch ((DataPacket.Responses)bytes[2])
            {
                // A ping answer marks the link as live and starts the start-up chain: the modem ID
                // for activation, the modem state to resume a running game, and a device search
                // that builds the cards.
                case DataPacket.Responses.ACK_PING:
                    SetEnablePortCombobox();
                    tsRetry.Tag = "1";
                    FailedToReceivePing = 0;
                    GetModemID();
                    GetModemStatus();
                    btnSearchPlayer.PerformClick();
                    break;
                case DataPacket.Responses.RETURN_UNIQUE_ID:
                    clsRegistry CR = new clsRegistry();
                    // The serial decides activation. Page 2 is enabled only while CheckActive
                    // returns true.
                    string notorized = GetModemUniqIDMessage(bytes);
                    bool IsActive = CR.CheckActive(notorized);
                    lblRemaind.Text = CR.RemaindDay;

                    radPageViewPage2.Enabled = IsActive;
                    if (!IsActive)
                    {
                        // When the serial is not active, the modem is locked and the activation
                        // form is shown with the serial filled in. Yes unlocks the modem and
                        // checks again; any other result exits the application.
                        SendAllComand(new DataPacket(0, DataPacket.Commands.SET_MODEM_LOCK_UNLOCK, new byte[] { 0x01 }));//0x01-> lock
                        frmActivationSoftware FAS = new frmActivationSoftware() { };
                        FAS.txtSerial.Text = notorized;
                        ShowShutForm shut = new ShowShutForm(FAS);

                        if (FAS.DialogResult == DialogResult.Yes)
                        {
                            SendAllComand(new DataPacket(0, DataPacket.Commands.SET_MODEM_LOCK_UNLOCK, new byte[] { 0x00 }));//0x00-> unlock
                            radPageViewPage2.Enabled = true;
                            CR.CheckActive(FAS.txtSerial.Text);
                            lblRemaind.Text = CR.RemaindDay;
                        }
                        else
                        {
                            Application.Exit();
                        }
                    }

                    break;
                case DataPacket.Responses.ACK_MODEM_LOCK_UNLOCK:
                    SetModemLock_Unlock_Message(bytes);
                    break;
                case DataPacket.Responses.ACK_RUN_BOOTLOADER:
                    RUNBOOTLOADERMessage(bytes);
                    break;
                case DataPacket.Responses.ACK_FLASH_DATA:
                    FlashprogramMessage(bytes);
                    break;
                case DataPacket.Responses.ACK_FLASH_VERIFY:
                    FlashprogramverifyMessage(bytes);
                    break;
                case DataPacket.Responses.ACK_RUN_EXECUTE:
                    RUNEXCUTEMessage(bytes);
                    break;
                case DataPacket.Responses.RETURN_DEVICE_VERSION:
                    break;
                case DataPacket.Responses.ACK_SET_ADDRESS:
                    SetDeviceAddressMessage(bytes);
                    break;
                case DataPacket.Responses.ACK_POWER_OFF:
                    SetDevicePowerOffMessage(bytes);
                    break;
                case DataPacket.Responses.RETURN_SEARCH_DEVICES:
                    ReadAllDevice(bytes);
                    break;
                case DataPacket.Responses.ACK_SET_MODEM:
                    SetModemSettingMessage(bytes);
                    break;
                case DataPacket.Responses.ACK_GET_MODEM:
                    GetModemSetting(bytes);
                    break;
                case DataPacket.Responses.ACK_SET_GUN:
                    SetPlayerSettingMessage(bytes);
                    break;
                case DataPacket.Responses.ACK_GET_GUN:
                    ReadPlayerSetting(bytes);
                    break;
            }
        }

        /// <summary>
        /// Handles ACK_MODEM_LOCK_UNLOCK with the same 0, 1 and 2 result codes as the other ACKs.
        /// </summary>
        private void SetModemLock_Unlock_Message(byte[] bytes)
        {
            if (bytes[4] == 0)
            {
                ShowTextMessages.ShowTextMessage = "Modem lock/unlock set successfully.";
            }
            else if (bytes[4] == 1)
            {
                ShowTextMessages.ShowTextMessage = "Modem lock/unlock failed (max retry).";
            }
            else if (bytes[4] == 2)
            {
                ShowTextMessages.ShowTextMessage = "Modem lock/unlock failed (timeout).";
            }
        }
        #endregion

        /// <summary>
        /// Raised by both managers. The packet is stored in dp, and ReadAllData runs on the UI
        /// thread through Invoke, which waits for it and passes back its exceptions. Those
        /// exceptions are logged here, and the bulletproof finish flag is cleared.
        /// </summary>
        private void mCom_OnReceiveNewPacket(object sender, EventNewPacket e)
        {
            try
            {
                dp = e.DataPacket;
                Invoke(new EventHandler(this.ReadAllData));
            }
            catch (Exception ex)
            {
                Exceptions.Handle(ex);
                finishSetScenarioFlagToPlayer = false;
            }
        }
        /// <summary>
        /// All five port combos follow IsPortOpen.
        /// </summary>
        void SetEnablePortCombobox()
        {
            comboBox_PortName.Enabled = ComM.IsPortOpen;
            comboBox_Parity.Enabled = ComM.IsPortOpen;
            comboBox_DataBits.Enabled = ComM.IsPortOpen;
            comboBox_Baudrate.Enabled = ComM.IsPortOpen;
            comboBox_StopBits.Enabled = ComM.IsPortOpen;
        }

        /// <summary>
        /// Opens the serial port with the name, baud rate and data bits from the combos; parity and
        /// stop bits are not passed. Empty or non-numeric baud or data-bit text throws from
        /// int.Parse. After opening, it asks for the unique ID directly instead of pinging.
        /// </summary>
        private void btnOpenPort_Click(object sender, EventArgs e)
        {
            ComM.PortName = comboBox_PortName.Text;
            ComM.BaudRate = int.Parse(comboBox_Baudrate.Text);
            ComM.DataBits = int.Parse(comboBox_DataBits.Text);
            ComM.ShowMessage = true;
            ComM.Start();
            SetEnablePortCombobox();
            GetModemID();
        }
        /// <summary>
        /// Closes the splash and connects over the link byNetwork names. Both connect methods retry
        /// through here or through themselves.
        /// </summary>
        void GetAndOpenPort()
        {
            frmL.Close();
            if (byNetwork)
            {
                ConnectByNetwork();
            }
            else
            {
                ConnectBySerialPort();
            }
        }
        /// <summary>
        /// Counts retries for both links together and is never reset. Once the limit is reached, a
        /// later failed open is not retried.
        /// </summary>
        int RetryCount = 0;
        /// <summary>
        /// Opens the port at a fixed 115200 baud and 8 data bits, whatever the combos say. A failed
        /// open retries at once through GetAndOpenPort while RetryCount is 5 or less, so from a
        /// fresh count at most seven attempts are made in a row. A successful open sends a ping.
        /// </summary>
        void ConnectBySerialPort()
        {
            if (!ComM.IsPortOpen)
            {
                ComM.PortName = comboBox_PortName.Text;
                ComM.BaudRate = 115200;
                ComM.DataBits = 8;
                ComM.ShowMessage = true;
                ComM.Start();
                if (!ComM.IsPortOpen)
                {
                    if (RetryCount <= 5)
                    {
                        RetryCount++;
                        GetAndOpenPort();
                    }
                }
                else
                {
                    // Counted before the ping is sent, so the status icon treats the ping as
                    // outstanding until ACK_PING resets the count.
                    FailedToReceivePing++;
                    SendAllComand(new DataPacket(0, DataPacket.Commands.SEND_MODEM_PING, null));
                }
            }
            else
            {
                // The port is already open, so the modem is pinged on it.
                SendAllComand(new DataPacket(0, DataPacket.Commands.SEND_MODEM_PING, null));
                tsRetry.Tag = "1";
            }
        }
        /// <summary>
        /// Starts the network link only after CheckViewModemInNetwork finds the modem at the saved
        /// address, then pings it. When the modem is not found, it calls itself again while
        /// RetryCount is 3 or less. Bad address text throws from IPAddress.Parse into the catch.
        /// </summary>
        void ConnectByNetwork()
        {

            try
            {
                if (NetM.CheckViewModemInNetwork(PortSetting.Iptext))
                {
                    NetM.ip = IPAddress.Parse(PortSetting.Iptext);
                    NetM.port = PortSetting.PortNumber;
                    NetM.ShowMessage = true;
                    NetM.Start();
                    FailedToReceivePing = 0;
                    SendAllComand(new DataPacket(0, DataPacket.Commands.SEND_MODEM_PING, null));
                }
                else
                {
                    if (RetryCount <= 3)
                    {
                        RetryCount++;
                        ConnectByNetwork();
                    }
                }
            }
            catch (Exception E)
            {
                Exceptions.Handle(E);
            }
        }

        private void btnClosePort_Click(object sender, EventArgs e)
        {
            ComM.ClosePort();
            SetEnablePortCombobox();
        }

        /// <summary>
        /// The answer, RETURN_UNIQUE_ID, drives the activation check in ReadAllData.
        /// </summary>
        void GetModemID()
        {
            DataPacket DP = new DataPacket(0, DataPacket.Commands.GET_UNIQUE_ID, null);
            SendAllComand(DP);
        }

        /// <summary>
        /// Loads the scenario's team count, game minutes and flag from columns 1 to 3 of its
        /// ScenarioSetting.xml row, or 2, 20 and false when there is no row. It then resets the
        /// countdown: 20 minutes give 1200 seconds and "20:00". Column 3 is cast straight to bool.
        /// </summary>
        int GetScenarioTeamQty(int ScenarioID)
        {
            try
            {
                BO.clsReadXmlScenarioSetting v = new BO.clsReadXmlScenarioSetting(@"Settings\ScenarioSetting.xml");
                DataTable dt = v.OneScenarioSetting(ScenarioID);
                if (dt.Rows.Count > 0)
                {
                    TeamQty = int.Parse(dt.Rows[0][1].ToString());
                    GameTime = int.Parse(dt.Rows[0][2].ToString());
                    ScenarioFlag = (bool)dt.Rows[0][3];
                }
                else
                {
                    TeamQty = 2;
                    GameTime = 20;
                    ScenarioFlag = false;
                }
                SetlblTime(GameTime * 60);
                TimeCountDown = GameTime * 60;
                pbTimeCountDown.Maximum = (TimeCountDown);
                pbTimeCountDown.Value1 = (TimeCountDown);
                return TeamQty;
            }
            catch (Exception e)
            {
                // After an error the fields keep their earlier values. SetTeam reads the TeamQty
                // field, not this return value.
                Exceptions.Handle(e);
                MessageBox.Show("Scenario setting not found in database.\r\nPlease open the scenario settings and then enter the desired settings and click the save button.", "#Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return 2;
            }
        }

        /// <summary>
        /// 754 seconds show as "12:34". Minutes are not capped at two digits, so 6000 seconds show
        /// "100:00".
        /// </summary>
        void SetlblTime(int T)
        {
            int s = T % 60; //過60秒之後剩餘的秒數
            int m = (T - s) / 60;//算出過幾分鐘
            lblTime.Text = m.ToString("00") + ":" + s.ToString("00");
        }


        /// <summary>
        /// Applies the selected scenario to the team panels. It loads the scenario's values, lays
        /// out the groups, disables unused teams and moves their cards into team 1, binds groups
        /// that are now needed, loads each team's XML settings, and finally rewrites and resends
        /// every card. Errors in the first part are swallowed, and the rest runs with the previous
        /// TeamQty.
        /// </summary>
        void SetTeam()
        {
            if (cmbScenario.SelectedValue == null)
                return;
            try
            {
                int ScenarioIndex = GetScenarioIndex();
                // Recorded before loading, so GetScenarioName can restore this scenario after a
                // rebind.
                oldSV = ScenarioIndex;
                GetScenarioTeamQty(ScenarioIndex);
                ResizeTeam(TeamQty);

                if (frmPoint != null)
                    frmPoint.TeamQty = TeamQty;

            }
            catch { }
            #region Set team qty in team panel
            if (TeamQty == 1)
            {
                UC_TeamGroup2.Enabled = false;
                UC_TeamGroup3.Enabled = false;
                UC_TeamGroup4.Enabled = false;
                // Cards of a dropped team move into team 1 and are resent before the group is
                // cleared. The cleared color names become free for teams added later.
                SendPlayerToTeam1(UC_TeamGroup2);
                SendPlayerToTeam1(UC_TeamGroup3);
                SendPlayerToTeam1(UC_TeamGroup4);
                Team2 = null;
                Team3 = null;
                Team4 = null;
                UC_TeamGroup2.TeamName = null;
                UC_TeamGroup3.TeamName = null;
                UC_TeamGroup4.TeamName = null;
                ColorOfTeam2 = null;
                ColorOfTeam3 = null;
                ColorOfTeam4 = null;
            }
            else if (TeamQty == 2)
            {
                UC_TeamGroup2.Enabled = true;
                UC_TeamGroup3.Enabled = false;
                UC_TeamGroup4.Enabled = false;
                SendPlayerToTeam1(UC_TeamGroup3);
                SendPlayerToTeam1(UC_TeamGroup4);
                Team3 = null;
                Team4 = null;
                UC_TeamGroup3.TeamName = null;
                UC_TeamGroup4.TeamName = null;
                ColorOfTeam3 = null;
                ColorOfTeam4 = null;
                // A team dropped earlier has a null field, so AddTeamGroupBox binds the group
                // again with a default name, its ID and a color no other team holds.
                if (Team2 == null)
                {
                    //LACK OF TEAM 2
                    AddTeamGroupBox(2);
                }
            }
            else if (TeamQty == 3)
            {
                UC_TeamGroup4.Enabled = false;
                SendPlayerToTeam1(UC_TeamGroup4);
                Team4 = null;
                UC_TeamGroup4.TeamName = null;
                ColorOfTeam4 = null;
                if (Team2 == null & Team3 == null)
                {
                    //LACK OF TEAM 2 & 3
                    AddTeamGroupBox(2);
                    AddTeamGroupBox(3);
                }
                else if (Team3 == null)
                {
                    //LACK OF TEAM 3
                    AddTeamGroupBox(3);
                }
            }
            else if (TeamQty == 4)
            {
                if (Team2 == null & Team3 == null & Team4 == null)
                {
                    //LACK OF TEAM 2 & 3 & 4
                    AddTeamGroupBox(2);
                    AddTeamGroupBox(3);
                    AddTeamGroupBox(4);
                }
                else if (Team3 == null & Team4 == null)
                {
                    //LACK OF TEAM 3 & 4
                    AddTeamGroupBox(3);
                    AddTeamGroupBox(4);
                }
                else if (Team4 == null)
                {
                    //LACK OF TEAM 4
                    AddTeamGroupBox(4);
                }
            }
            #endregion
            #region Get Club Team Seeting
            // Loaded after binding, so the XML team name and colors replace the defaults
            // AddTeamGroupBox set.
            for (int i = 1; i <= TeamQty; i++)
            {
                UC_TeamGroup TG;
                switch (i)
                {
                    case 1:
                        TG = Team1;
                        break;
                    case 2:
                        TG = Team2;
                        break;
                    case 3:
                        TG = Team3;
                        break;
                    case 4:
                        TG = Team4;
                        break;
                    default:
                        TG = Team1;
                        break;
                }
                GetTeamSettingFromDatabase(TG, i);
            }
            #endregion
            #region Get PLayer List, Then Make ProgessBar Maximum

            SetAllPlayerDetailsAfterChangeScenario();
            #endregion

        }

        /// <summary>
        /// Starts the scenario-change chain. It runs only when the device search has found players.
        /// The snapshot takes every card of teams 1 to 4, and each child is cast directly, so every
        /// child must be a card.
        /// </summary>
        void SetAllPlayerDetailsAfterChangeScenario()
        {
            //Read from Player defult XML
            if (ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
            {
                lstAllPlayerLoad.Clear();
                foreach (UC_PlayerDetails UCP in UC_TeamGroup1.PanelPlayers.Controls)
                {
                    lstAllPlayerLoad.Add(UCP);
                }
                foreach (UC_PlayerDetails UCP in UC_TeamGroup2.PanelPlayers.Controls)
                {
                    lstAllPlayerLoad.Add(UCP);
                }
                foreach (UC_PlayerDetails UCP in UC_TeamGroup3.PanelPlayers.Controls)
                {
                    lstAllPlayerLoad.Add(UCP);
                }
                foreach (UC_PlayerDetails UCP in UC_TeamGroup4.PanelPlayers.Controls)
                {
                    lstAllPlayerLoad.Add(UCP);
                }
                CurrentPlayerIndexToChange = 0;
                // The status-bar progress counts cards; SendCommandPlayerSettingToModem sets it to
                // the current step plus one.
                tsPb.Maximum = lstAllPlayerLoad.Count;
                tsPb.Value = 0;
                if (lstAllPlayerLoad.Count > 0)
                {
                    SendCommandPlayerSettingToModem();
                }
            }
        }
        /// <summary>
        /// Rewrites columns 1 to 14 and 16 to 18 of a card's row from the XML for the selected
        /// scenario and the card's current team. The colors come from the player's saved color
        /// names, not from the team panel. The team-row lookups sit outside the try, so a missing
        /// row throws to the caller.
        /// </summary>
        void ChangePlayerSettingDatatable(UC_PlayerDetails UCP)
        {
            int indexscenario = GetScenarioIndex();
            BO.clsReadXmlPlayersSetting XMLPlayer = new BO.clsReadXmlPlayersSetting(@"Settings\PlayersSetting.xml", indexscenario, int.Parse(UCP.PlayerID));
            BO.clsEnums.PlayerSettings plsettings = new BO.clsEnums.PlayerSettings();
            plsettings = XMLPlayer.GetPlayerSetting(UCP.PlayerTeamID, int.Parse(UCP.PlayerID));
            BO.clsXMLReadFirePower XFP = new BO.clsXMLReadFirePower(@"Settings\FirePower.xml");
            DataTable dtFirePower = XFP.ReadOneScenarioFirePower(indexscenario);
            BO.clsReadXmlTeamSetting XMLTEAM = new BO.clsReadXmlTeamSetting(@"Settings\TeamSetting.xml");
            DataTable dt = XMLTEAM.ReadOneTeamSettingInScenario(indexscenario, UCP.PlayerTeamID);
            BO.clsReadXmlScenarioSetting XMLSETTING = new BO.clsReadXmlScenarioSetting(@"Settings\ScenarioSetting.xml");
            DataTable dtScenario = XMLTEAM.ReadOneTeamSettingInScenario(indexscenario, UCP.PlayerTeamID);
            string PlayerTeamColor = plsettings.PlayerNormalColor;
            string TeamAlarmColor = plsettings.PlayerAlarmColor;
            {
                int PlayerTeamColorAlarmColor = (Teams_Group.Conversion.GetColorCode(TeamAlarmColor) << 4);
                PlayerTeamColorAlarmColor |= Teams_Group.Conversion.GetColorCode(PlayerTeamColor);
                byte get_scenario_flag = 0;
                get_scenario_flag &= 0xfe;
                // Uses the same bit layout as AddPlayer: each flag fills one of bits 0 to 2 of a
                // zeroed byte.
                get_scenario_flag |= Conversion.DecimalToByte(FlagNumber(ScenarioFlag));
                byte game_setting = 0;
                game_setting = 0;
                game_setting &= 0xfe;
                game_setting |= Conversion.DecimalToByte(FlagNumber(plsettings.GunVibre));
                game_setting &= 0xfd;
                game_setting |= Conversion.DecimalToByte(FlagNumber(plsettings.GunSound) << 1);
                game_setting &= 0xfb;
                game_setting |= Conversion.DecimalToByte(FlagNumber(plsettings.GunKicker) << 2);

                byte beat_setting = 0;
                beat_setting &= 0xfe;
                beat_setting |= Conversion.DecimalToByte(FlagNumber(plsettings.VestVibre));
                beat_setting &= 0xfd;
                beat_setting |= Conversion.DecimalToByte(FlagNumber(plsettings.VestSound) << 1);

                byte head_setting = 0;
                head_setting &= 0xfe;
                head_setting |= Conversion.DecimalToByte(FlagNumber(plsettings.HeadVibre));
                head_setting &= 0xfd;
                head_setting |= Conversion.DecimalToByte(FlagNumber(plsettings.HeadSound) << 1);

                byte life_reservoir_h = (byte)(int.Parse(dt.Rows[0].ItemArray[6].ToString()) >> 8);
                byte life_reservoir_l = (byte)(int.Parse(dt.Rows[0].ItemArray[6].ToString()) & 0xff);
                // Column 11 is cast straight to int here, while column 12 is parsed from text.
                byte change_out = (byte)((int.Parse(dt.Rows[0].ItemArray[12].ToString()) << 1) | (int)dt.Rows[0].ItemArray[11]);
                try
                {
                    UCP.PlayerAllSettings.Rows[0][1] = ((byte)Teams_Group.Conversion.GetStatusInt(plsettings.Status)).ToString();
                    UCP.PlayerAllSettings.Rows[0][2] = ((byte)PlayerTeamColorAlarmColor).ToString();
                    UCP.PlayerAllSettings.Rows[0][3] = ((byte)(int.Parse(dt.Rows[0].ItemArray[5].ToString()))).ToString();
                    UCP.PlayerAllSettings.Rows[0][4] = get_scenario_flag.ToString();
                    UCP.PlayerAllSettings.Rows[0][5] = game_setting.ToString();
                    UCP.PlayerAllSettings.Rows[0][6] = beat_setting.ToString();
                    UCP.PlayerAllSettings.Rows[0][7] = head_setting.ToString();
                    UCP.PlayerAllSettings.Rows[0][8] = ((byte)(int.Parse(dtFirePower.Rows[0].ItemArray[1].ToString()) * 2)).ToString();
                    UCP.PlayerAllSettings.Rows[0][9] = ((byte)plsettings.ShockerPower).ToString();  //Power of grenades ;
                    UCP.PlayerAllSettings.Rows[0][10] = ((byte)plsettings.ShockerOnTime).ToString(); //Grenade working time;
                    UCP.PlayerAllSettings.Rows[0][11] = life_reservoir_h.ToString(); //LifeReservoir H byte;
                    UCP.PlayerAllSettings.Rows[0][12] = life_reservoir_l.ToString(); //LifeReservoir L byte;
                    UCP.PlayerAllSettings.Rows[0][13] = ((byte)int.Parse(dt.Rows[0].ItemArray[7].ToString())).ToString(); //Magazine capacity
                    UCP.PlayerAllSettings.Rows[0][14] = change_out.ToString(); // (bit 1-(change out speed),bit 0-(change out mod);
                    UCP.PlayerAllSettings.Rows[0][16] = ((byte)int.Parse(dt.Rows[0].ItemArray[8].ToString())).ToString(); //DamageGun;
                    UCP.PlayerAllSettings.Rows[0][17] = ((byte)int.Parse(dt.Rows[0].ItemArray[9].ToString())).ToString(); //DamageVest;
                    UCP.PlayerAllSettings.Rows[0][18] = ((byte)int.Parse(dt.Rows[0].ItemArray[10].ToString())).ToString(); //DamageHead;
                }
                catch (Exception ex)
                {
                    Exceptions.Handle(ex);
                    MessageBox.Show(ex.ToString());
                }
            }
        }

        /// <summary>
        /// One step of the scenario-change chain: rewrite the card at CurrentPlayerIndexToChange,
        /// send columns 0 to 20 as SET_GUN_SETTINGS, and wait for the ACK to call again. The bound
        /// is the device row count, but the index is used on lstAllPlayerLoad, so the method
        /// expects one card per row. Past the end, the flag is cleared and an alert shown.
        /// </summary>
        void SendCommandPlayerSettingToModem()
        {
            if (CurrentPlayerIndexToChange < ds.Tables[0].Rows.Count)
            {
                ChangePlayerSettingDatatable(lstAllPlayerLoad[CurrentPlayerIndexToChange]);

                SetPlayerSettingAfterScenarioChange = true;
                DataRow dtPS = lstAllPlayerLoad[CurrentPlayerIndexToChange].PlayerAllSettings.Rows[0];
                tsPb.Value = CurrentPlayerIndexToChange + 1;
                // Each column is parsed as an int and cast to a byte, so text above 255 wraps:
                // "300" is sent as 44.
                byte[] bytes = new byte[]
                 {
                      (byte)int.Parse(dtPS.ItemArray[0].ToString()),
                      (byte)int.Parse(dtPS.ItemArray[1].ToString()),
                      (byte)int.Parse(dtPS.ItemArray[2].ToString()),
                      (byte)int.Parse(dtPS.ItemArray[3].ToString()),
                      (byte)int.Parse(dtPS.ItemArray[4].ToString()),
                      (byte)int.Parse(dtPS.ItemArray[5].ToString()),
                      (byte)int.Parse(dtPS.ItemArray[6].ToString()),
                      (byte)int.Parse(dtPS.ItemArray[7].ToString()),
                      (byte)int.Parse(dtPS.ItemArray[8].ToString()),
                      (byte)int.Parse(dtPS.ItemArray[9].ToString()),
                      (byte)int.Parse(dtPS.ItemArray[10].ToString()),
                      (byte)int.Parse(dtPS.ItemArray[11].ToString()),
                      (byte)int.Parse(dtPS.ItemArray[12].ToString()),
                      (byte)int.Parse(dtPS.ItemArray[13].ToString()),
                      (byte)int.Parse(dtPS.ItemArray[14].ToString()),
                      (byte)int.Parse(dtPS.ItemArray[15].ToString()),
                      (byte)int.Parse(dtPS.ItemArray[16].ToString()),
                      (byte)int.Parse(dtPS.ItemArray[17].ToString()),
                      (byte)int.Parse(dtPS.ItemArray[18].ToString()),
                      (byte)int.Parse(dtPS.ItemArray[19].ToString()),
                      (byte)int.Parse(dtPS.ItemArray[20].ToString())
                 };

                SendAllComand(new DataPacket(0, DataPacket.Commands.SET_GUN_SETTINGS, bytes));
            }
            else
            {
                SetPlayerSettingAfterScenarioChange = false;
                tsPb.Value = 0;
                DA.DesktopAlertShow("Alert", "Change all player setting by selected scenario.",
                clsAlertDesktop.AlertImage.Successful);
            }
        }

        bool IntToBool(int N) => N != 0;
        /// <summary>
        /// Copies the team's XML row into the group. The columns are cast straight to int, so they
        /// must hold integers; otherwise the cast throws and the message lands in the status bar.
        /// With no row, the group stays as it was.
        /// </summary>
        void GetTeamSettingFromDatabase(UC_TeamGroup TG, int TID)
        {
            try
            {
                int ScenarioIndex = GetScenarioIndex();
                if (cmbScenario.SelectedIndex >= 0)
                {
                    BO.clsReadXmlTeamSetting XRS = new BO.clsReadXmlTeamSetting(@"Settings\TeamSetting.xml");
                    DataTable dt = XRS.ReadOneTeamSettingInScenario(ScenarioIndex, TID);
                    if (dt.Rows.Count > 0)
                    {
                        TG.BulletCapacity = (int)dt.Rows[0].ItemArray[6];
                        TG.MagazineCapacity = (int)dt.Rows[0].ItemArray[7];
                        TG.DamageGun = (int)dt.Rows[0].ItemArray[8];
                        TG.DamageHead = (int)dt.Rows[0].ItemArray[10];
                        TG.DamageVest = (int)dt.Rows[0].ItemArray[9];
                        TG.MagazineFillTime = (int)dt.Rows[0].ItemArray[12];
                        TG.MagazineMode = IntToBool((int)dt.Rows[0].ItemArray[11]);
                        TG.AlarmTime = (int)dt.Rows[0].ItemArray[5];
                        TG.PlayerTeamAlarmColor = Teams_Group.Conversion.GetTeamColorDetails(dt.Rows[0].ItemArray[4].ToString());
                        TG.SetPlayerTeamColor(Teams_Group.Conversion.GetTeamColorDetails(dt.Rows[0].ItemArray[3].ToString()));
                        TG.TeamName = dt.Rows[0].ItemArray[2].ToString();
                        // Recorded so that the color-uniqueness checks see the color loaded from
                        // file.
                        switch (TID)
                        {
                            case 1:
                                ColorOfTeam1 = dt.Rows[0].ItemArray[3].ToString();
                                break;
                            case 2:
                                ColorOfTeam2 = dt.Rows[0].ItemArray[3].ToString();
                                break;
                            case 3:
                                ColorOfTeam3 = dt.Rows[0].ItemArray[3].ToString();
                                break;
                            case 4:
                                ColorOfTeam4 = dt.Rows[0].ItemArray[3].ToString();
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Exceptions.Handle(ex);
                ShowTextMessages.ShowTextMessage = ex.Message;
            }
        }
        /// <summary>
        /// Disposes every card in every team, which takes each card off its panel. Runs before a
        /// scenario reload.
        /// </summary>
        void ClearPlayer()
        {
            //clear player group box
            GetAllPlayerList();
            for (int i = 0; i < lstPlayers.Count; i++)
            {
                UC_PlayerDetails uc = lstPlayers[i];
                uc.Dispose();
            }
            lstPlayers.Clear();
        }
        /// <summary>
        /// Order matters here: the cards go first, then the fire power and team layout for the new
        /// scenario. Once the first load has finished, a new device search rebuilds the cards.
        /// </summary>
        private void cmbScenario_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ClearPlayer();
                GetFirePower();
                SetTeam();
            }
            catch (Exception ex)
            {
                Exceptions.Handle(ex);
            }
            finally
            {
                if (LoadedPlayer)
                {
                    btnSearchPlayer.PerformClick();
                }
            }
        }

        /// <summary>
        /// Binds a designer group to its TeamN field and gives it a default name, its ID, a free
        /// color, and the color and drag handlers.
        /// </summary>
        void AddTeamGroupBox(int TeamID)
        {
            switch (TeamID)
            {
                case 1:
                    Team1 = UC_TeamGroup1;
                    Team1.DragEnter += TeamGroup_DragEnter;
                    break;
                case 2:
                    Team2 = UC_TeamGroup2;
                    Team2.Enabled = true;
                    Team2.TeamName = "Team 2";
                    Team2.TeamID = 2;
                    ColorOfTeam2 = GetFirstFreeTeamColorName(2);
                    Team2.btnsTeamColorClick += Team2_btnColorClick;
                    Team2.AllowDrop = true;
                    Team2.DragEnter += TeamGroup_DragEnter;
                    Team2.SetPlayerTeamColor(Teams_Group.Conversion.GetTeamColorDetails(ColorOfTeam2));
                    break;
                case 3:
                    Team3 = UC_TeamGroup3;
                    Team3.Enabled = true;
                    Team3.TeamName = "Team 3";
                    Team3.TeamID = 3;
                    ColorOfTeam3 = GetFirstFreeTeamColorName(3);
                    Team3.btnsTeamColorClick += Team3_btnColorClick;
                    Team3.AllowDrop = true;
                    Team3.DragEnter += TeamGroup_DragEnter;
                    Team3.SetPlayerTeamColor(Teams_Group.Conversion.GetTeamColorDetails(ColorOfTeam3));
                    break;
                case 4:
                    Team4 = UC_TeamGroup4;
                    Team4.Enabled = true;
                    Team4.TeamName = "Team 4";
                    Team4.TeamID = 4;
                    ColorOfTeam4 = GetFirstFreeTeamColorName(4);
                    Team4.AllowDrop = true;
                    Team4.DragEnter += TeamGroup_DragEnter;
                    Team4.btnsTeamColorClick += Team4_btnColorClick;
                    Team4.SetPlayerTeamColor(Teams_Group.Conversion.GetTeamColorDetails(ColorOfTeam4));
                    break;
            }
        }

        /// <summary>
        /// Walks color numbers 0 to 7 and takes the first name that none of the other three teams
        /// holds, also storing it in the team's own field. If team 1 holds the name for 0 and teams
        /// 3 and 4 are null, team 2 gets the name for 1. Returns "" when every name is taken.
        /// </summary>
        string GetFirstFreeTeamColorName(int TeamID)
        {
            string TeamColor = "";
            for (int i = 0; i <= 7; i++)
            {
                string _ColorToCheck = Teams_Group.Conversion.ColorFromTeamNumber(i);
                if (TeamID == 1)
                {
                    if (ColorOfTeam2 != _ColorToCheck & ColorOfTeam3 != _ColorToCheck & ColorOfTeam4 != _ColorToCheck)
                    {
                        ColorOfTeam1 = _ColorToCheck;
                        TeamColor = _ColorToCheck;
                        break;
                    }
                }
                else if (TeamID == 2)
                {
                    if (ColorOfTeam1 != _ColorToCheck & ColorOfTeam3 != _ColorToCheck & ColorOfTeam4 != _ColorToCheck)
                    {
                        ColorOfTeam2 = _ColorToCheck;
                        TeamColor = _ColorToCheck;
                        break;
                    }
                }
                else if (TeamID == 3)
                {
                    if (ColorOfTeam2 != _ColorToCheck & ColorOfTeam1 != _ColorToCheck & ColorOfTeam4 != _ColorToCheck)
                    {
                        ColorOfTeam3 = _ColorToCheck;
                        TeamColor = _ColorToCheck;
                        break;
                    }
                }
                else if (TeamID == 4)
                {
                    if (ColorOfTeam2 != _ColorToCheck & ColorOfTeam3 != _ColorToCheck & ColorOfTeam1 != _ColorToCheck)
                    {
                        ColorOfTeam4 = _ColorToCheck;
                        TeamColor = _ColorToCheck;
                        break;
                    }
                }
            }
            return TeamColor;
        }

        /// <summary>
        /// Handles a color pick for team 1; the item's text is the color name. A color held by
        /// another team is refused, and the group is set back to its old color. The kept color is
        /// then saved and the team's cards are resent. The three handlers below do the same for
        /// teams 2 to 4.
        /// </summary>
        private void Team1_btnColorClick(object sender, EventArgs e)
        {
            ButtonItem bt = (ButtonItem)sender;
            if (bt.Text == ColorOfTeam2 | bt.Text == ColorOfTeam3 | bt.Text == ColorOfTeam4)
            {
                MessageBox.Show("Color already exists!");
                Team1.SetPlayerTeamColor(Teams_Group.Conversion.GetTeamColorDetails(ColorOfTeam1));
            }
            else
            {
                ColorOfTeam1 = bt.Text;
            }
            SaveTeamColorToDatabase(1, ColorOfTeam1);
            GetAllPlayerInGroupBox(Team1);
        }
        private void Team2_btnColorClick(object sender, EventArgs e)
        {
            ButtonItem bt = (ButtonItem)sender;
            if (bt.Text == ColorOfTeam1 | bt.Text == ColorOfTeam3 | bt.Text == ColorOfTeam4)
            {
                MessageBox.Show("Color already exists!");
                Team2.SetPlayerTeamColor(Teams_Group.Conversion.GetTeamColorDetails(ColorOfTeam2));
            }
            else
            {
                ColorOfTeam2 = bt.Text;
            }
            SaveTeamColorToDatabase(2, ColorOfTeam2);
            GetAllPlayerInGroupBox(Team2);
        }
        private void Team3_btnColorClick(object sender, EventArgs e)
        {
            ButtonItem bt = (ButtonItem)sender;
            if (bt.Text == ColorOfTeam1 | bt.Text == ColorOfTeam2 | bt.Text == ColorOfTeam4)
            {
                MessageBox.Show("Color already exists!");
                Team3.SetPlayerTeamColor(Teams_Group.Conversion.GetTeamColorDetails(ColorOfTeam3));
            }
            else
            {
                ColorOfTeam3 = bt.Text;
            }

            SaveTeamColorToDatabase(3, ColorOfTeam3);
            GetAllPlayerInGroupBox(Team3);
        }
        private void Team4_btnColorClick(object sender, EventArgs e)
        {
            ButtonItem bt = (ButtonItem)sender;
            if (bt.Text == ColorOfTeam1 | bt.Text == ColorOfTeam2 | bt.Text == ColorOfTeam3)
            {
                MessageBox.Show("Color already exists!");
                Team4.SetPlayerTeamColor(Teams_Group.Conversion.GetTeamColorDetails(ColorOfTeam4));
            }
            else
            {
                ColorOfTeam4 = bt.Text;
            }
            SaveTeamColorToDatabase(4, ColorOfTeam4);
            GetAllPlayerInGroupBox(Team4);
        }
        /// <summary>
        /// Rewrites the team's XML row with only the normal color changed. Needs a selected
        /// scenario. With no row, Rows[0] throws and the message goes to the status bar.
        /// </summary>
        void SaveTeamColorToDatabase(int TID, string _TeamNormalColor)
        {
            try
            {
                if (cmbScenario.SelectedIndex >= 0)
                {
                    BO.clsReadXmlTeamSetting XRS = new BO.clsReadXmlTeamSetting(@"Settings\TeamSetting.xml");
                    BO.clsWriteXMLTeamSetting CXS = new BO.clsWriteXMLTeamSetting(@"Settings\TeamSetting.xml");
                    DataTable dt = XRS.ReadOneTeamSettingInScenario((int)cmbScenario.SelectedValue, TID);
                    BO.clsEnums.TeamSetting ts = new BO.clsEnums.TeamSetting();
                    ts.ScenarioID = int.Parse(dt.Rows[0][0].ToString());
                    ts.TeamID = int.Parse(dt.Rows[0][1].ToString());
                    ts.TeamName = dt.Rows[0][2].ToString();
                    ts.TeamNormalColor = _TeamNormalColor;
                    ts.TeamAlarmColor = dt.Rows[0][4].ToString();
                    ts.AlarmTime = int.Parse(dt.Rows[0][5].ToString());
                    ts.BulletCapacity = int.Parse(dt.Rows[0][6].ToString());
                    ts.MagazineCapacity = int.Parse(dt.Rows[0][7].ToString());
                    ts.DamageGun = int.Parse(dt.Rows[0][8].ToString());
                    ts.DamageVest = int.Parse(dt.Rows[0][9].ToString());
                    ts.DamageHead = int.Parse(dt.Rows[0][10].ToString());
                    ts.MagazineMode = int.Parse(dt.Rows[0][11].ToString());
                    ts.MagazineFillTime = int.Parse(dt.Rows[0][12].ToString());
                    CXS.AddNodes(ts);
                    ShowTextMessages.ShowTextMessage = "Saved team settings successfully.";
                }
            }
            catch (Exception ex)
            {
                Exceptions.Handle(ex);
                ShowTextMessages.ShowTextMessage = ex.Message;
            }
        }
        /// <summary>
        /// Narrows lstPlayers to one team's cards and restarts the bulletproof chain at the first
        /// of them. Cards of other teams are not sent.
        /// </summary>
        void GetAllPlayerInGroupBox(UC_TeamGroup TG)
        {
            lstPlayers.Clear();
            foreach (Control C in TG.PanelPlayers.Controls)
            {
                UC_PlayerDetails UCP = C as UC_PlayerDetails;
                if (UCP != null)
                {
                    lstPlayers.Add(UCP);
                }
            }
            NP = 0;
            SetPlayerAllSetting();
        }
        /// <summary>
        /// Starts the drag timer, which moves the card and detects the drop.
        /// </summary>
        private void TeamGroup_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
            timerDragDrop.Start();
        }

        /// <summary>
        /// While the left button, Ctrl and MouseIsDown all hold, each tick moves the card to the
        /// mouse. When any of them lets go, the timer stops and the card's position decides the
        /// drop. Inside a team's area, with the margins below, the card is inserted there;
        /// elsewhere it goes back to its old panel and place.
        /// </summary>
        private void timerDragDrop_Tick(object sender, EventArgs e)
        {
            if (Control.MouseButtons != MouseButtons.Left | Control.ModifierKeys != Keys.Control | !MouseIsDown)
            {
                timerDragDrop.Stop();
                #region if mouse was dropped at walue = x and Mouse location = y :false:
                #region Team 1 -------------------------------------
                // Areas are tested from team 1 to team 4, and the first match wins. Teams 1 and 3
                // need 10 pixels below the top and 20 above the bottom, team 4 also 10 from the
                // left, and team 2 only 10 from the top and left. Unused teams are null and are
                // skipped.
                if (c.Location.Y >= (Team1.Location.Y + 10) && c.Location.Y <= (Team1.Location.Y +
                    Team1.Size.Height - 20)
                    && c.Location.X >= (Team1.Location.X) && c.Location.X <= (Team1.Location.X + Team1.Size.Width))
                {
                    EnterDragTeam = Team1;
                }
                #endregion
                #region Team 2 -------------------------------------
                else if (Team2 != null && c.Location.Y >= (Team2.Location.Y + 10) && c.Location.Y <= (Team2.Location.Y +
                    Team2.Size.Height)
                    && c.Location.X >= (Team2.Location.X + 10) && c.Location.X <= (Team2.Location.X + Team2.Size.Width))
                {
                    EnterDragTeam = Team2;
                }
                #endregion
                #region Team 3 -------------------------------------
                else if (Team3 != null && c.Location.Y >= (Team3.Location.Y + 10) && c.Location.Y <= (Team3.Location.Y +
                    Team3.Size.Height - 20)
                    && c.Location.X >= (Team3.Location.X) && c.Location.X <= (Team3.Location.X + Team3.Size.Width))
                {
                    EnterDragTeam = Team3;
                }
                #endregion
                #region Team4 -------------------------------------
                else if (Team4 != null && c.Location.Y >= (Team4.Location.Y + 10) && c.Location.Y <= (Team4.Location.Y +
                    Team4.Size.Height - 20)
                    && c.Location.X >= (Team4.Location.X + 10) && c.Location.X <= (Team4.Location.X + Team4.Size.Width))
                {
                    EnterDragTeam = Team4;
                }
                #endregion
                else
                {
                    EnterDragTeam = null;
                }
                #endregion
                #region if mouse was dropped in Team Panel, ADD player in thier panel,Change previos panel background color
                if (EnterDragTeam != null)
                {
                    // P is the end-of-list slot, used only when MoveComponentInTeam finds no place
                    // among the team's cards.
                    int indexControl = EnterDragTeam.PanelPlayers.Controls.Count;
                    Point P;
                    if (indexControl >= 1)
                    {
                        P = new Point(4,
                        (c.Height) * (indexControl) + ((indexControl - 1)) * 6 + 9);
                    }
                    else
                    {
                        P = new Point(4, 3);
                    }
                    MoveComponentInTeam(EnterDragTeam, P);
                }
                else
                {
                    // Dropped outside every team, the card returns to the panel and position it
                    // had.
                    c.Parent = FirstPanel;
                    c.Location = FirstLocation;
                }
                #endregion
            }
            else
            {
                Point DragPos = this.PointToClient(Control.MousePosition);
                c.Location = new Point(DragPos.X, DragPos.Y);
            }
        }
        /// <summary>
        /// A Ctrl-click while stopped starts a drag. The card is lifted onto pnlPlayerTeam so it
        /// can move over every team, its origin is kept for a drop outside all teams, and the timer
        /// takes over.
        /// </summary>
        private void PlayerDetails_ItemPanelMouseClick(object sender, EventArgs e, UC_PlayerDetails Player, PanelEx TeamPanel)
        {
            if (GameState != GameStates.Stopped)
                return;
            if (Control.ModifierKeys == Keys.Control)
            {
                MouseIsDown = true;

                c = Player;
                pnl = TeamPanel;
                FirstPanel = pnl;
                FirstLocation = c.Location;
                c.Parent = pnlPlayerTeam;
                timerDragDrop.Start();
                c.BringToFront();
                c.DoDragDrop(c, DragDropEffects.Move);
            }
        }
        /// <summary>
        /// Clearing the flag ends the drag on the next timer tick.
        /// </summary>
        private void uC_PlayerDetails1_ItemPanelMouseup(object sender, EventArgs e)
        {
            MouseIsDown = false;
        }

        /// <summary>
        /// Inserts the dropped card into a team. During the drag the card's parent is
        /// pnlPlayerTeam, so the loops see only the team's other cards. The card then takes the
        /// team's colors and ID, is saved to PlayersSetting.xml and sent to the modem, and every
        /// team is laid out again.
        /// </summary>
        private void MoveComponentInTeam(UC_TeamGroup SelectedTeam, Point P)
        {
            List<Point> lsP = new List<Point>();
            foreach (UC_PlayerDetails UCP in SelectedTeam.PanelPlayers.Controls)
            {
                lsP.Add(UCP.Location);
            }
            Point NewPosition = new Point(0, 0);
            Point GetP = SelectedTeam.PointToClient(Control.MousePosition);
            Point GetP2 = SelectedTeam.PanelPlayers.Location;
            // The slot is the first card whose top is at or below the mouse row, measured inside
            // the panel less 14 pixels. With cards at 3, 49 and 95 and a row of 60, the card goes
            // to 95, and the card there moves down by its height plus 6.
            for (int i = 0; i <= lsP.Count - 1; i++)
            {
                if (GetP.Y - GetP2.Y - 14 <= lsP[i].Y)
                {
                    NewPosition = lsP[i];
                    break;
                }
                else
                    NewPosition = new Point(4, (c.Height) * (SelectedTeam.PanelPlayers.Controls.Count + 1) + ((SelectedTeam.PanelPlayers.Controls.Count + 1)) * 6 + 9);
            }         /// Down old componet

            int row = 0;
            foreach (UC_PlayerDetails UCP in SelectedTeam.PanelPlayers.Controls)
            {
                row++;
                if (UCP.Location.Y >= NewPosition.Y)
                {
                    UCP.Location = new Point(4, UCP.Location.Y + UCP.Height + 6);

                }
            }          ///DOWN Old Components End
            // Within the same panel the card takes the slot directly. A card from another team
            // dropped on an empty panel uses P.
            if (pnl == SelectedTeam.PanelPlayers)
            {
                c.Location = NewPosition;
            }
            else
            {
                if (lsP.Count > 0)
                {
                    if (NewPosition.Y > 0)
                    {
                        c.Location = NewPosition;
                    }
                    else
                    {
                        c.Location = P;
                    }
                }
                else
                {
                    c.Location = P;
                }
            }
            c.Parent = SelectedTeam.PanelPlayers;
            c.PlayerTeamColor = Teams_Group.Conversion.GetTeamColorDetails(SelectedTeam.GetPlayerTeamColor().ToString());
            c.PlayerTeamAlarmColor = Teams_Group.Conversion.GetTeamColorDetails(SelectedTeam.PlayerTeamAlarmColor.ToString());
            c.PlayerTeamID = SelectedTeam.TeamID;
            clsWriteXMLPlayersSetting PS = new clsWriteXMLPlayersSetting(@"Settings\PlayersSetting.xml");
            if (PS.UpdatePlayerTeamSetting((int)cmbScenario.SelectedValue,
                cmbScenario.Text,
                int.Parse(c.PlayerID.ToString()),
                c.PlayerName,
                SelectedTeam.TeamID,
                SelectedTeam.TeamName,
                SelectedTeam.GetPlayerTeamColor().ToString(),
                SelectedTeam.PlayerTeamAlarmColor.ToString()))
            {
                ShowTextMessages.ShowTextMessage = "Saved player team settings.";
            }
            else
            {
                ShowTextMessages.ShowTextMessage = "Failed to save player team settings.";
            }
            /// Set Player to Modem
            SetPlayerDetailsInModem(c);
            //Arrangement component
            for (int i = 1; i <= 4; i++)
            {
                switch (i)
                {
                    case 1:
                        if (Team1 != null)
                        {
                            SetPlayerComponentIndex(Team1);
                        }
                        break;
                    case 2:
                        if (Team2 != null)
                        {
                            SetPlayerComponentIndex(Team2);
                        }
                        break;
                    case 3:
                        if (Team3 != null)
                        {
                            SetPlayerComponentIndex(Team3);
                        }
                        break;
                    case 4:
                        if (Team4 != null)
                        {
                            SetPlayerComponentIndex(Team4);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Puts the panel's child order top to bottom by Y, then lays out each card by its index i
        /// at y = height × i + (i − 1) × 6 + 9. Index 0 gives 3, the first slot used elsewhere;
        /// with a height of 40, index 1 gives 49.
        /// </summary>
        void SetPlayerComponentIndex(UC_TeamGroup SelectedTeam)
        {
            List<int> ls = new List<int>();
            foreach (UC_PlayerDetails UCP in SelectedTeam.PanelPlayers.Controls)
            {
                ls.Add(UCP.Location.Y);
            }
            ls.Sort();
            for (int i = 0; i <= ls.Count - 1; i++)
            {
                foreach (UC_PlayerDetails UCP in SelectedTeam.PanelPlayers.Controls)
                {
                    if (ls[i] == UCP.Location.Y)
                    {
                        SelectedTeam.PanelPlayers.Controls.SetChildIndex(UCP, i);
                    }
                }
            }
            foreach (UC_PlayerDetails UCP in SelectedTeam.PanelPlayers.Controls)
            {
                if (UCP != null)
                {
                    UCP.Location = new Point(4, UCP.Height * SelectedTeam.PanelPlayers.Controls.IndexOf(UCP) +
                        (SelectedTeam.PanelPlayers.Controls.IndexOf(UCP) - 1) * 6 + 9);
                }
            }         ///DOWN Old Components End
        }

        /// <summary>
        /// Moves every card of a team to the end of team 1's list. The cards are copied to a list
        /// first because reparenting changes the collection being read. Each card takes team 1's
        /// colors and ID and is sent to the modem, and then the bulletproof chain resends team 1.
        /// </summary>
        private void SendPlayerToTeam1(UC_TeamGroup SelectedTeam)
        {
            List<UC_PlayerDetails> lsUCP = new List<UC_PlayerDetails>();
            foreach (UC_PlayerDetails UCP in SelectedTeam.PanelPlayers.Controls)
            {
                lsUCP.Add(UCP);
            }
            for (int i = 0; i < lsUCP.Count; i++)
            {
                int indexControl = Team1.PanelPlayers.Controls.Count;
                UC_PlayerDetails U = lsUCP[i];
                Point P;
                if (indexControl >= 1)
                {
                    P = new Point(4,
                    (U.Height) * (indexControl) + ((indexControl - 1)) * 6 + 9);
                }
                else
                {
                    P = new Point(4, 3);
                }
                U.Location = P;
                U.PlayerTeamColor = Teams_Group.Conversion.GetTeamColorDetails(Team1.GetPlayerTeamColor().ToString());
                U.PlayerTeamAlarmColor = Teams_Group.Conversion.GetTeamColorDetails(Team1.PlayerTeamAlarmColor.ToString());
                U.PlayerTeamID = Team1.TeamID;
                U.Parent = Team1.PanelPlayers;
                U.ItemPanelMouseClick += (object sender2, EventArgs e2) =>
                {
                    PlayerDetails_ItemPanelMouseClick(sender2, e2, U, (PanelEx)U.Parent);
                };
                Team1.PanelPlayers.Controls.Add(U);
                SetPlayerDetailsInModem(U);
            }
            GetAllPlayerInGroupBox(Team1);
        }


        /// <summary>
        /// Maps a team ID to its group. IDs 2 to 4 can give null for unused teams, and any other ID
        /// gives team 1.
        /// </summary>
        Teams_Group.UC_TeamGroup GetTeam(int TeamID)
        {
            UC_TeamGroup TG;
            #region Get TG From TeamIndex ........
            switch (TeamID)
            {
                case 1:
                    TG = Team1;
                    break;
                case 2:
                    TG = Team2;
                    break;
                case 3:
                    TG = Team3;
                    break;
                case 4:
                    TG = Team4;
                    break;
                default:
                    TG = Team1;
                    break;
            }
            #endregion
            return TG;
        }
        /// <summary>
        /// Writes a card's team values into its settings row and sends columns 0 to 20 as
        /// SET_GUN_SETTINGS. dtSettingPlayer is the card's own table here, so the values are on the
        /// card before the ACK arrives. The ID of an unused team gives a null group, and the catch
        /// reports it.
        /// </summary>
        void SetPlayerDetailsInModem(UC_PlayerDetails PD)
        {
            try
            {
                #region Get Old Setting ...........
                dtSettingPlayer = PD.PlayerAllSettings;
                byte bytetogetcolor;
                try
                {
                    // The stored color byte is read, with 0x24 as the fallback when it cannot be
                    // parsed.
                    bytetogetcolor = Teams_Group.Conversion.DecimalToByte(int.Parse(PD.PlayerAllSettings.Rows[0].ItemArray[2].ToString()));
                }
                catch
                {
                    bytetogetcolor = 0x24;
                }
                int PlayerTeamColor = bytetogetcolor & 0b_00001111;
                int PlayerTeamAlarmColor = (bytetogetcolor & 0b_11110000) >> 4;
                #endregion
                // The new byte is built from the card's own colors: the normal color code in the
                // low nibble, the alarm color code in the high nibble.
                int PlayerTeamColorAlarmColor = Conversion.GetColorCode(PD.PlayerTeamColor.ToString());//Low Nimble Dentify the player's color
                PlayerTeamColorAlarmColor |= Conversion.GetColorCode(PD.PlayerTeamAlarmColor.ToString()) << 4;//High Nimble Dentify the player's alarm color 
                UC_TeamGroup TG = GetTeam(PD.PlayerTeamID);
                byte life_reservoir_h = (byte)(TG.BulletCapacity >> 8); //LifeReservoir H byte
                byte life_reservoir_l = (byte)(TG.BulletCapacity & 0xff); //LifeReservoir L byte
                byte change_out = (byte)((TG.MagazineFillTime << 1) | GetBoolInt(TG.MagazineMode)); // (bit 1-(change out speed),bit 0-(change out mod)
                if (PD.PlayerAllSettings != null && PD.PlayerAllSettings.Rows.Count > 0)
                {
                    dtSettingPlayer.Rows[0][2] = PlayerTeamColorAlarmColor.ToString();
                    dtSettingPlayer.Rows[0][3] = ((byte)(TG.AlarmTime)).ToString();
                    dtSettingPlayer.Rows[0][11] = life_reservoir_h.ToString();
                    dtSettingPlayer.Rows[0][12] = life_reservoir_l.ToString();
                    dtSettingPlayer.Rows[0][13] = ((byte)(TG.MagazineCapacity)).ToString();
                    dtSettingPlayer.Rows[0][14] = change_out.ToString();
                    dtSettingPlayer.Rows[0][16] = ((byte)(TG.DamageGun)).ToString();
                    dtSettingPlayer.Rows[0][17] = ((byte)(TG.DamageVest)).ToString();
                    dtSettingPlayer.Rows[0][18] = ((byte)(TG.DamageHead)).ToString();
                }
                else
                {
                    // A card with no row gets a 21-column row in which only the team values are
                    // filled and the rest are "0".
                    PD.PlayerAllSettings.Rows.Add(new object[]
                        {
                            //[0],[1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12],[13],[14],[15],[16],[17],[18],[19],[20]
                            "0",
                            "0",
                            PlayerTeamColorAlarmColor.ToString(),
                            ((byte)TG.AlarmTime).ToString(),
                            "0",
                            "0",
                            "0",
                            "0",
                            "0",
                            "0",
                            "0",
                            life_reservoir_h.ToString(),
                            life_reservoir_l.ToString(),
                            ((byte)TG.MagazineCapacity).ToString(),
                            change_out.ToString(),
                            "0",
                            ((byte)TG.DamageGun).ToString(),
                            ((byte)TG.DamageVest).ToString(),
                            ((byte)TG.DamageHead).ToString(),
                            "0",
                            "0"
                        });
                    PD.PlayerAllSettings.Rows[0][2] = PlayerTeamColorAlarmColor.ToString();
                }
                byte[] bytes = new byte[]
                 {
                      Conversion.DecimalToByte(int.Parse(dtSettingPlayer.Rows[0].ItemArray[0].ToString())),
                      Conversion.DecimalToByte(int.Parse(dtSettingPlayer.Rows[0].ItemArray[1].ToString())),
                      Conversion.DecimalToByte(int.Parse(dtSettingPlayer.Rows[0].ItemArray[2].ToString())),
                      Conversion.DecimalToByte(int.Parse(dtSettingPlayer.Rows[0].ItemArray[3].ToString())),
                      Conversion.DecimalToByte(int.Parse(dtSettingPlayer.Rows[0].ItemArray[4].ToString())),
                      Conversion.DecimalToByte(int.Parse(dtSettingPlayer.Rows[0].ItemArray[5].ToString())),
                      Conversion.DecimalToByte(int.Parse(dtSettingPlayer.Rows[0].ItemArray[6].ToString())),
                      Conversion.DecimalToByte(int.Parse(dtSettingPlayer.Rows[0].ItemArray[7].ToString())),
                      Conversion.DecimalToByte(int.Parse(dtSettingPlayer.Rows[0].ItemArray[8].ToString())),
                      Conversion.DecimalToByte(int.Parse(dtSettingPlayer.Rows[0].ItemArray[9].ToString())),
                      Conversion.DecimalToByte(int.Parse(dtSettingPlayer.Rows[0].ItemArray[10].ToString())),
                      Conversion.DecimalToByte(int.Parse(dtSettingPlayer.Rows[0].ItemArray[11].ToString())),
                      Conversion.DecimalToByte(int.Parse(dtSettingPlayer.Rows[0].ItemArray[12].ToString())),
                      Conversion.DecimalToByte(int.Parse(dtSettingPlayer.Rows[0].ItemArray[13].ToString())),
                      Conversion.DecimalToByte(int.Parse(dtSettingPlayer.Rows[0].ItemArray[14].ToString())),
                      Conversion.DecimalToByte(int.Parse(dtSettingPlayer.Rows[0].ItemArray[15].ToString())),
                      Conversion.DecimalToByte(int.Parse(dtSettingPlayer.Rows[0].ItemArray[16].ToString())),
                      Conversion.DecimalToByte(int.Parse(dtSettingPlayer.Rows[0].ItemArray[17].ToString())),
                      Conversion.DecimalToByte(int.Parse(dtSettingPlayer.Rows[0].ItemArray[18].ToString())),
                      Conversion.DecimalToByte(int.Parse(dtSettingPlayer.Rows[0].ItemArray[19].ToString())),
                      Conversion.DecimalToByte(int.Parse(dtSettingPlayer.Rows[0].ItemArray[20].ToString())),
                 };
                // UCTOCHANGE is set so the ACK handler commits to this card.
                UCTOCHANGE = PD;
                SendAllComand(new DataPacket(0, DataPacket.Commands.SET_GUN_SETTINGS, bytes));
                string M = Enumerable.Aggregate(bytes, string.Empty, (string s, byte b) =>
                           s == string.Empty ? b.ToString() :
                           string.Format("{0}-{1}", s, b));
                txtDebug.Text = M;
            }
            catch (Exception ex)
            {
                Exceptions.Handle(ex);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Works only while stopped. After Yes, the scenario list is read again, which reselects
        /// the current scenario, and the scenario is applied again.
        /// </summary>
        private void btnScenarioSetting_Click(object sender, EventArgs e)
        {
            if (GameState != GameStates.Stopped)
                return;
            frmScenarioSetting frm = new frmScenarioSetting();
            frm.ScenarioID = (int)cmbScenario.SelectedValue;
            if (frm.ShowDialog() == DialogResult.Yes)
            {
                GetScenarioName();
                SetTeam();
            }
        }
        /// <summary>
        /// The answer, ACK_GET_MODEM, is handled by GetModemSetting.
        /// </summary>
        void GetModemStatus()
        {
            SendAllComand(new DataPacket(0, DataPacket.Commands.GET_MODEM_SETTINGS, null));
        }
        /// <summary>
        /// Last state reported by the modem. The form itself sends 1 on start, 2 on pause and 0 on
        /// stop.
        /// </summary>
        int ModemStatus = 0;
        /// <summary>
        /// The payload is the state byte followed by the game length in minutes, for example 1 and
        /// 20 to start a 20-minute game. A conversion failure only shows a status message.
        /// </summary>
        void SetModemSettings(int gameTime, int gameState)
        {
            try
            {
                byte[] command = new byte[]
                {
                    Conversion.DecimalToByte(gameState),
                    //Time in minutes
                    Conversion.DecimalToByte(gameTime),
                };
                SendAllComand(new DataPacket(0, DataPacket.Commands.SET_MODEM_SETTINGS, command));
            }
            catch
            {
                ShowTextMessages.ShowTextMessage = "Modem settings could not be sent!";
            }
        }

        /// <summary>
        /// Collects every card in all team panels. NP is left as it is, so a bulletproof chain that
        /// is running goes on with its next player.
        /// </summary>
        void GetAllPlayerList()
        {
            // Walks pnlPlayerTeam's team groups in child order, including disabled and hidden
            // groups.
            lstPlayers.Clear();
            //Get Player List
            foreach (Control T in pnlPlayerTeam.Controls)
            {
                UC_TeamGroup TT = T as UC_TeamGroup;
                if (TT != null)
                {
                    foreach (Control C in TT.PanelPlayers.Controls)
                    {
                        UC_PlayerDetails UCP = C as UC_PlayerDetails;
                        if (UCP != null)
                        {
                            lstPlayers.Add(UCP);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Decodes a card's row back into PlayersSetting.xml, the inverse of AddPlayer's packing:
        /// bits 0 to 2 of column 5, and bits 0 and 1 of columns 6 and 7. Column 5 = "5" gives
        /// GunVibre and GunKicker from 1 and GunSound from 0. Both color fields are taken from
        /// PlayerTeamColor.
        /// </summary>
        void SetPlayerDetailsToDatabase(Player_Details.UC_PlayerDetails Pcom)
        {
            try
            {
                BO.clsEnums.PlayerSettings ps = new BO.clsEnums.PlayerSettings();

                ps.PlayerNormalColor = Pcom.PlayerTeamColor.ToString();
                ps.PlayerAlarmColor = Pcom.PlayerTeamColor.ToString();

                byte bytegamesetting = 0;
                bytegamesetting = Teams_Group.Conversion.DecimalToByte(int.Parse(Pcom.PlayerAllSettings.Rows[0].ItemArray[5].ToString()));
                int ec = bytegamesetting & 0b_00000001;
                int hs = (bytegamesetting & 0b_00000010) >> 1;
                int gk = (bytegamesetting & 0b_00000100) >> 2;
                ps.GunVibre = Teams_Group.Conversion.StatusChecked(ec);
                ps.GunSound = Teams_Group.Conversion.StatusChecked(hs);
                ps.GunKicker = Teams_Group.Conversion.StatusChecked(gk);

                byte bytevestsetting = 0;
                bytevestsetting = Teams_Group.Conversion.DecimalToByte(int.Parse(Pcom.PlayerAllSettings.Rows[0].ItemArray[6].ToString()));
                int bv = bytevestsetting & 0b_00000001;
                int bs = (bytevestsetting & 0b_00000010) >> 1;
                ps.VestVibre = Teams_Group.Conversion.StatusChecked(bv);
                ps.VestSound = Teams_Group.Conversion.StatusChecked(bs);

                byte byteheadsetting = 0;
                byteheadsetting = Teams_Group.Conversion.DecimalToByte(int.Parse(Pcom.PlayerAllSettings.Rows[0].ItemArray[7].ToString()));
                int hv = byteheadsetting & 0b_00000001;
                int hc = (byteheadsetting & 0b_00000010) >> 1;
                ps.HeadVibre = Teams_Group.Conversion.StatusChecked(hv);
                ps.HeadSound = Teams_Group.Conversion.StatusChecked(hc);

                ps.Status = Teams_Group.Conversion.GetStatusText(int.Parse(Pcom.PlayerAllSettings.Rows[0].ItemArray[1].ToString()));
                ps.ShockerPower = int.Parse(Pcom.PlayerAllSettings.Rows[0].ItemArray[9].ToString());
                ps.ShockerOnTime = int.Parse(Pcom.PlayerAllSettings.Rows[0].ItemArray[10].ToString());

                ps.PlayerId = int.Parse(Pcom.PlayerID.ToString());
                ps.PlayerName = Pcom.PlayerName;
                ps.ScenarioId = (int)cmbScenario.SelectedValue;
                ps.ScenarioName = cmbScenario.Text;
                ps.TeamId = Pcom.PlayerTeamID;
                ps.TeamName = Pcom.PlayerTeamName;
                BO.clsWriteXMLPlayersSetting XP = new BO.clsWriteXMLPlayersSetting(@"Settings\PlayersSetting.xml");
                XP.AddNodes(ps);
            }
            catch (Exception ex)
            {
                Exceptions.Handle(ex);
            }
        }

        /// <summary>
        /// One step of the bulletproof chain: send the card at NP with the current scenario flag
        /// and colors, then wait. The ACK_SET_GUN handler increments NP and calls again. When NP
        /// reaches the end of the list, both flags are cleared and the finish message is shown.
        /// </summary>
        void SetPlayerAllSetting()
        {
            if (NP < lstPlayers.Count)
            {
                UCTOCHANGE = lstPlayers[NP];
                dtSettingPlayer = UCTOCHANGE.PlayerAllSettings;
                finishSetScenarioFlagToPlayer = true;
                CMDFORSetScenarioFlagToPlayer = true;
                byte[] bytes = PlayerSettingToByte(UCTOCHANGE);
                SendAllComand(new DataPacket(0, DataPacket.Commands.SET_GUN_SETTINGS, bytes));
            }
            else
            {
                CMDFORSetScenarioFlagToPlayer = false;
                finishSetScenarioFlagToPlayer = false;
                ShowTextMessages.ShowTextMessage = "All players' bulletproof settings set successfully.";
            }
        }

        int FlagNumber(bool flg) => (flg ? 1 : 0);

        /// <summary>
        /// Reads dtSettingPlayer and UCTOCHANGE rather than its parameter, so callers set both to
        /// the card first. Column 4 is rewritten with the current scenario flag before packing, and
        /// byte 2 is built from the card's colors instead of being read from column 2. Returns null
        /// after showing an error.
        /// </summary>
        byte[] PlayerSettingToByte(UC_PlayerDetails Pcom)
        {
            try
            {
                byte get_scenario_flag = 0;
                get_scenario_flag &= 0xfe;
                get_scenario_flag |= Teams_Group.Conversion.DecimalToByte(FlagNumber(ScenarioFlag));
                dtSettingPlayer.Rows[0][4] = get_scenario_flag.ToString();
                // Alarm code 2 and normal code 5 give (2 << 4) | 5 = 37.
                int PlayerTeamColorAlarmColor = Conversion.GetColorCode(UCTOCHANGE.PlayerTeamAlarmColor.ToString()) << 4;
                PlayerTeamColorAlarmColor |= Conversion.GetColorCode(UCTOCHANGE.PlayerTeamColor.ToString());
                byte[] bytes = new byte[]
                 {
                      Conversion.DecimalToByte(int.Parse(dtSettingPlayer.Rows[0].ItemArray[0].ToString())),
                      Conversion.DecimalToByte(int.Parse(dtSettingPlayer.Rows[0].ItemArray[1].ToString())),
                      Conversion.DecimalToByte(PlayerTeamColorAlarmColor),
                      Conversion.DecimalToByte(int.Parse(dtSettingPlayer.Rows[0].ItemArray[3].ToString())),
                      Conversion.DecimalToByte(int.Parse(dtSettingPlayer.Rows[0].ItemArray[4].ToString())),
                      Conversion.DecimalToByte(int.Parse(dtSettingPlayer.Rows[0].ItemArray[5].ToString())),
                      Conversion.DecimalToByte(int.Parse(dtSettingPlayer.Rows[0].ItemArray[6].ToString())),
                      Conversion.DecimalToByte(int.Parse(dtSettingPlayer.Rows[0].ItemArray[7].ToString())),
                      Conversion.DecimalToByte(int.Parse(dtSettingPlayer.Rows[0].ItemArray[8].ToString())),
                      Conversion.DecimalToByte(int.Parse(dtSettingPlayer.Rows[0].ItemArray[9].ToString())),
                      Conversion.DecimalToByte(int.Parse(dtSettingPlayer.Rows[0].ItemArray[10].ToString())),
                      Conversion.DecimalToByte(int.Parse(dtSettingPlayer.Rows[0].ItemArray[11].ToString())),
                      Conversion.DecimalToByte(int.Parse(dtSettingPlayer.Rows[0].ItemArray[12].ToString())),
                      Conversion.DecimalToByte(int.Parse(dtSettingPlayer.Rows[0].ItemArray[13].ToString())),
                      Conversion.DecimalToByte(int.Parse(dtSettingPlayer.Rows[0].ItemArray[14].ToString())),
                      Conversion.DecimalToByte(int.Parse(dtSettingPlayer.Rows[0].ItemArray[15].ToString())),
                      Conversion.DecimalToByte(int.Parse(dtSettingPlayer.Rows[0].ItemArray[16].ToString())),
                      Conversion.DecimalToByte(int.Parse(dtSettingPlayer.Rows[0].ItemArray[17].ToString())),
                      Conversion.DecimalToByte(int.Parse(dtSettingPlayer.Rows[0].ItemArray[18].ToString())),
                      Conversion.DecimalToByte(int.Parse(dtSettingPlayer.Rows[0].ItemArray[19].ToString())),
                      Conversion.DecimalToByte(int.Parse(dtSettingPlayer.Rows[0].ItemArray[20].ToString())),
                 };
                return bytes;
            }
            catch (Exception ex)
            {
                Exceptions.Handle(ex);
                MessageBox.Show(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Needs a live link, a scenario and time left; with no time left it does nothing. A game
        /// that is not running starts or resumes and sends state 1, and a running game pauses and
        /// sends state 2. The scenario controls stay locked until btnStopGame, and
        /// TimerPlayerUpdate polls players only while the game runs.
        /// </summary>
        private void btnStartPauseGame_Click(object sender, EventArgs e)
        {
            // On the network link this checks that the modem answers at the saved address.
            bool open = (byNetwork ? NetM.CheckViewModemInNetwork(PortSetting.Iptext) : ComM.IsPortOpen);
            if (open)
            {
                if (cmbScenario.SelectedIndex >= 0)
                {
                    if (TimeCountDown > 0)
                    {
                        cmbScenario.Enabled = false;
                        btnScenarioSetting.Enabled = false;
                        if (GameState != GameStates.Started)
                        {
                            timerGame.Start();
                            GameState = GameStates.Started;
                            btnStartPauseGame.Text = "PAUSE GAME";
                            btnStartPauseGame.BackColor = Color.Yellow;
                            btnStartPauseGame.GlowColor = Color.Yellow;
                            btnStartPauseGame.ShineColor = Color.DarkGoldenrod;
                            btnStartPauseGame.Image = Resources.Pause;
                            radPageViewPage1.Enabled = false;
                            GameState = GameStates.Started;
                            if (frmPoint != null)
                                frmPoint.GameStart = true;
                            SetModemSettings(GameTime, 1);
                            DA.DesktopAlertShow("# Alert", "The game is started.",
                            clsAlertDesktop.AlertImage.Start);
                            TimerPlayerUpdate.Start();
                        }
                        else
                        {
                            timerGame.Stop();
                            TimerPlayerUpdate.Stop();
                            if (frmPoint != null)
                                frmPoint.GameStart = false;
                            GameState = GameStates.Paused;
                            btnStartPauseGame.Text = "START GAME";
                            btnStartPauseGame.BackColor = Color.Lime;
                            btnStartPauseGame.GlowColor = Color.Chartreuse;
                            btnStartPauseGame.ShineColor = Color.Green;
                            btnStartPauseGame.Image = Resources.Play;
                            SetModemSettings(GameTime, 2);
                            DA.DesktopAlertShow("# Alert", "The game is paused.",
                            clsAlertDesktop.AlertImage.Pause);
                        }
                    }

                }
                else
                {
                    DA.DesktopAlertShow("# Error", "First set and open modem and ensure to select a scenario.",
                    clsAlertDesktop.AlertImage.Warning);
                }
            }
            else
            {
                DA.DesktopAlertShow("# Error", "First set and open modem and ensure to select a scenario.",
                clsAlertDesktop.AlertImage.Warning);
            }
        }

        /// <summary>
        /// Each tick takes one off TimeCountDown and updates the bar, the label and the result
        /// form. The tick after it reaches 0 stops the game.
        /// </summary>
        private void timerGame_Tick(object sender, EventArgs e)
        {
            if (TimeCountDown > 0)
            {
                TimeCountDown--;
                pbTimeCountDown.Value1 = (TimeCountDown);
                SetlblTime(TimeCountDown);
                try
                {
                    if (frmPoint != null)
                    {
                        frmPoint.NowGameTime = TimeCountDown;
                    }
                }
                catch (Exception ex)
                {
                    Exceptions.Handle(ex);
                }
            }
            else
            {
                btnStopGame.PerformClick();
            }
        }

        private void btnCancelBasicSetting_Click(object sender, EventArgs e)
        {
            GetBasicSoftwareSetting();
        }

        /// <summary>
        /// Saves the setting controls to GeneralSetting.xml; the alert toggle is stored as 1 or 0.
        /// </summary>
        private void btnSetBasicSetting_Click(object sender, EventArgs e)
        {
            try
            {
                clsWriteXMLGeneralSetting GS = new clsWriteXMLGeneralSetting(@"Settings\GeneralSetting.xml");
                BO.clsEnums.GeneralSetting SH = new BO.clsEnums.GeneralSetting();
                SH.ComPortReadTimeOut = numCPRT.Value;
                SH.ComPortWriteTimeOut = numCPWT.Value;
                SH.ComPortCommandRetyToSend = numCPRTSC.Value;
                SH.ComPortTimeToUpdatePlayer = numCPTTUP.Value;
                SH.ShowAllertWhenPlayerUpdated = GetBoolInt(tsAlertUpdatePlayer.Value);
                GS.CreateXmlFile(SH);
                DA.DesktopAlertShow("# Alert", "Save setting to database successfully!!",
                clsAlertDesktop.AlertImage.Successful);
            }
            catch (Exception ex)
            {
                Exceptions.Handle(ex);
                DA.DesktopAlertShow("# Error", ex.Message, clsAlertDesktop.AlertImage.Warning);
            }
        }

        /// <summary>
        /// Saves the team name when its text box loses focus, copying every other column of the
        /// team's XML row unchanged. With no row, Rows[0] throws and the message goes to the status
        /// bar.
        /// </summary>
        private void txtTeamName_Leave(UC_TeamGroup TeamGroup)
        {
            try
            {
                if (cmbScenario.SelectedIndex >= 0)
                {
                    BO.clsReadXmlTeamSetting XRS = new BO.clsReadXmlTeamSetting(@"Settings\TeamSetting.xml");
                    BO.clsWriteXMLTeamSetting CXS = new BO.clsWriteXMLTeamSetting(@"Settings\TeamSetting.xml");
                    DataTable dt = XRS.ReadOneTeamSettingInScenario((int)cmbScenario.SelectedValue, TeamGroup.TeamID);
                    BO.clsEnums.TeamSetting ts = new BO.clsEnums.TeamSetting();
                    ts.ScenarioID = int.Parse(dt.Rows[0][0].ToString());
                    ts.TeamID = int.Parse(dt.Rows[0][1].ToString());
                    ts.TeamName = TeamGroup.TeamName;
                    ts.TeamNormalColor = dt.Rows[0][3].ToString();
                    ts.TeamAlarmColor = dt.Rows[0][4].ToString();
                    ts.AlarmTime = int.Parse(dt.Rows[0][5].ToString());
                    ts.BulletCapacity = int.Parse(dt.Rows[0][6].ToString());
                    ts.MagazineCapacity = int.Parse(dt.Rows[0][7].ToString());
                    ts.DamageGun = int.Parse(dt.Rows[0][8].ToString());
                    ts.DamageVest = int.Parse(dt.Rows[0][9].ToString());
                    ts.DamageHead = int.Parse(dt.Rows[0][10].ToString());
                    ts.MagazineMode = int.Parse(dt.Rows[0][11].ToString());
                    ts.MagazineFillTime = int.Parse(dt.Rows[0][12].ToString());
                    CXS.AddNodes(ts);
                    ShowTextMessages.ShowTextMessage = "Saved settings successfully.";
                }
            }
            catch (Exception ex)
            {
                Exceptions.Handle(ex);
                ShowTextMessages.ShowTextMessage = ex.Message;
            }
        }

        /// <summary>
        /// Saves a card's name when its text box loses focus. When UpdatePlayerName returns false,
        /// the status says the name is repeated or was not saved.
        /// </summary>
        private void txtPlayerName_Leave(object sender, EventArgs e, UC_PlayerDetails UCPlayer)
        {
            try
            {
                if (cmbScenario.SelectedIndex >= 0)
                {
                    BO.clsWriteXMLPlayersSetting PS = new BO.clsWriteXMLPlayersSetting(@"Settings\PlayersSetting.xml");
                    if (PS.UpdatePlayerName((int)cmbScenario.SelectedValue, int.Parse(UCPlayer.PlayerID.ToString()), UCPlayer.txtPlayerName.Text))
                    {
                        ShowTextMessages.ShowTextMessage = "Saved player name successfully.";
                    }
                    else
                    {
                        ShowTextMessages.ShowTextMessage = "Player name repetitive or failed to save data.";
                    }
                }
            }
            catch (Exception ex)
            {
                Exceptions.Handle(ex);
                ShowTextMessages.ShowTextMessage = ex.Message;
            }
        }

        /// <summary>
        /// Linear search of lstPlayers by ID text; returns null when the ID is absent. The caller
        /// must refresh lstPlayers first, as ReadPlayerSetting does.
        /// </summary>
        UC_PlayerDetails GetCurrentPlayerToUpdate(long PlayerID)
        {
            UC_PlayerDetails uc = null;
            for (int i = 0; i <= lstPlayers.Count - 1; i++)
            {
                if (lstPlayers[i].PlayerID == PlayerID.ToString())
                {
                    uc = lstPlayers[i];
                    break;
                }
            }
            return uc;
        }

        /// <summary>
        /// Updates an existing card from a GET_GUN packet. Bytes 4 to 39 go into columns 0 to 35,
        /// except column 2, which is rebuilt from the team's colors, and column 8, which keeps the
        /// fire power this form set. The blood and bullet totals and the result row are refreshed.
        /// A null card is added as a new card instead.
        /// </summary>
        void PlayerSetUpdate(int PlayerID, string PlayerTeamColor,
            byte PlayerBloodlevel, int PlayerBulletTotal, byte[] lstPlayerSetting, UC_PlayerDetails Pcom)
        {
            UC_PlayerDetails uc = Pcom;
            if (uc != null)
            {
                Teams_Group.UC_TeamGroup Team = Team1;
                // The group starts as team 1 and changes only when the card's team group is
                // enabled.
                switch (uc.PlayerTeamID)
                {
                    case 1:
                        Team = Team1;
                        break;
                    case 2:
                        if (UC_TeamGroup2.Enabled)
                        {
                            Team = Team2;
                        }
                        break;
                    case 3:
                        if (UC_TeamGroup3.Enabled)
                        {
                            Team = Team3;
                        }
                        break;
                    case 4:
                        if (UC_TeamGroup4.Enabled)
                        {
                            Team = Team4;
                        }
                        break;
                    default:
                        Team = Team1;
                        break;
                }
                string PlayerTeamColor1 = Team.GetPlayerTeamColor().ToString();
                string PlayerTeamAlarmColor1 = Team.PlayerTeamAlarmColor.ToString();
                int PlayerTeamColorAlarmColor = (Teams_Group.Conversion.GetColorCode(PlayerTeamAlarmColor1) << 4);
                PlayerTeamColorAlarmColor |= Teams_Group.Conversion.GetColorCode(PlayerTeamColor1);
                uc.PlayerAllSettings.Rows[0][0] = lstPlayerSetting[4];
                uc.PlayerAllSettings.Rows[0][1] = lstPlayerSetting[5];
                uc.PlayerAllSettings.Rows[0][2] = PlayerTeamColorAlarmColor.ToString();
                uc.PlayerAllSettings.Rows[0][3] = lstPlayerSetting[7];
                uc.PlayerAllSettings.Rows[0][4] = lstPlayerSetting[8];
                uc.PlayerAllSettings.Rows[0][5] = lstPlayerSetting[9];
                uc.PlayerAllSettings.Rows[0][6] = lstPlayerSetting[10];
                uc.PlayerAllSettings.Rows[0][7] = lstPlayerSetting[11];
                uc.PlayerAllSettings.Rows[0][9] = lstPlayerSetting[13];
                uc.PlayerAllSettings.Rows[0][10] = lstPlayerSetting[14];
                uc.PlayerAllSettings.Rows[0][11] = lstPlayerSetting[15];
                uc.PlayerAllSettings.Rows[0][12] = lstPlayerSetting[16];
                uc.PlayerAllSettings.Rows[0][13] = lstPlayerSetting[17];
                uc.PlayerAllSettings.Rows[0][14] = lstPlayerSetting[18];
                uc.PlayerAllSettings.Rows[0][15] = lstPlayerSetting[19];
                uc.PlayerAllSettings.Rows[0][16] = lstPlayerSetting[20];
                uc.PlayerAllSettings.Rows[0][17] = lstPlayerSetting[21];
                uc.PlayerAllSettings.Rows[0][18] = lstPlayerSetting[22];
                uc.PlayerAllSettings.Rows[0][19] = lstPlayerSetting[23];
                uc.PlayerAllSettings.Rows[0][20] = lstPlayerSetting[24];
                uc.PlayerAllSettings.Rows[0][21] = lstPlayerSetting[25];
                uc.PlayerAllSettings.Rows[0][22] = lstPlayerSetting[26];
                uc.PlayerAllSettings.Rows[0][23] = lstPlayerSetting[27];
                uc.PlayerAllSettings.Rows[0][24] = lstPlayerSetting[28];
                uc.PlayerAllSettings.Rows[0][25] = lstPlayerSetting[29];
                uc.PlayerAllSettings.Rows[0][26] = lstPlayerSetting[30];
                uc.PlayerAllSettings.Rows[0][27] = lstPlayerSetting[31];
                uc.PlayerAllSettings.Rows[0][28] = lstPlayerSetting[32];
                uc.PlayerAllSettings.Rows[0][29] = lstPlayerSetting[33];
                uc.PlayerAllSettings.Rows[0][30] = lstPlayerSetting[34];
                uc.PlayerAllSettings.Rows[0][31] = lstPlayerSetting[35];
                uc.PlayerAllSettings.Rows[0][32] = lstPlayerSetting[36];
                uc.PlayerAllSettings.Rows[0][33] = lstPlayerSetting[37];
                uc.PlayerAllSettings.Rows[0][34] = lstPlayerSetting[38];
                uc.PlayerAllSettings.Rows[0][35] = lstPlayerSetting[39];
                uc.PlayerBloodLevel = PlayerBloodlevel.ToString();
                uc.PlayerBulletTotal = PlayerBulletTotal.ToString();
                UpdatetblPlayerShowPoint(uc);
            }
            else
            {
                AddPlayer(PlayerID, PlayerTeamColor, PlayerBloodlevel, PlayerBulletTotal, lstPlayerSetting);
            }
        }

        /// <summary>
        /// Throws NullReferenceException when the ID names a team that SetTeam has set to null.
        /// </summary>
        string GetTeamName(int TeamID)
        {
            string TeamName;
            switch (TeamID)
            {
                case 1:
                    TeamName = Team1.TeamName;
                    break;
                case 2:
                    TeamName = Team2.TeamName;
                    break;
                case 3:
                    TeamName = Team3.TeamName;
                    break;
                case 4:
                    TeamName = Team4.TeamName;
                    break;
                default:
                    TeamName = Team1.TeamName;
                    break;
            }
            return TeamName;
        }
        /// <summary>
        /// Refreshes one player's result row. Columns 30 and 31, 19 and 20, and 11 and 12 are each
        /// joined big-endian into 16-bit values, so "1" and "44" give 300; columns 22 and 26 are
        /// used as they are. AddRow becomes true when a row for the player already exists, and that
        /// row is then updated.
        /// </summary>
        void UpdatetblPlayerShowPoint(UC_PlayerDetails PCT)
        {
            bool AddRow = false;
            int Score = 0;
            int GPointTeam = 0;
            int EnemyKillCount = 0;
            byte BastHigh = 0;
            byte BastLow = 0;
            BastHigh = (byte)int.Parse(PCT.PlayerAllSettings.Rows[0].ItemArray[30].ToString());
            BastLow = (byte)int.Parse(PCT.PlayerAllSettings.Rows[0].ItemArray[31].ToString());
            Score = BastHigh << 8;
            Score |= BastLow;
            byte GPTHigh = 0;
            byte GPTLow = 0;
            GPTHigh = (byte)int.Parse(PCT.PlayerAllSettings.Rows[0].ItemArray[19].ToString());
            GPTLow = (byte)int.Parse(PCT.PlayerAllSettings.Rows[0].ItemArray[20].ToString());
            GPointTeam = GPTHigh << 8;
            GPointTeam |= GPTLow;
            byte STHigh = 0;
            byte STLow = 0;
            STHigh = (byte)int.Parse(PCT.PlayerAllSettings.Rows[0].ItemArray[11].ToString());
            STLow = (byte)int.Parse(PCT.PlayerAllSettings.Rows[0].ItemArray[12].ToString());
            EnemyKillCount = STHigh << 8;
            EnemyKillCount |= STLow;
            int PlayerIndex = 0;
            for (int i = 0; i < dtPlayerShowPoint.Rows.Count; i++)
            {
                AddRow = false;
                if (dtPlayerShowPoint.Rows[i].ItemArray[0].ToString() == PCT.PlayerID.ToString())
                {
                    AddRow = true;
                    PlayerIndex = i;
                    break;
                }
            }
            string TeamName = GetTeamName(PCT.PlayerTeamID);
            // When AddRow is false there is no row yet, so one is added. The blood text is parsed
            // after removing "%", so "75%" gives 75.
            if (!AddRow)
            {
                dtPlayerShowPoint.Rows.Add(new object[]
                {
                    PCT.PlayerID.ToString(),
                    PCT.PlayerName.ToString(),
                    int.Parse(PCT.PlayerBloodLevel.ToString().Replace("%", "")),
                    Score,
                    int.Parse(PCT.PlayerAllSettings.Rows[0].ItemArray[22].ToString()),
                    int.Parse(PCT.PlayerAllSettings.Rows[0].ItemArray[26].ToString()),
                    GPointTeam,
                    EnemyKillCount,
                    PCT.PlayerTeamColor,
                    PCT.PlayerTeamID,
                    TeamName
                });
            }
            else
            {
                dtPlayerShowPoint.Rows[PlayerIndex][0] = (PCT.PlayerID.ToString());
                dtPlayerShowPoint.Rows[PlayerIndex][1] = (PCT.PlayerName.ToString());
                dtPlayerShowPoint.Rows[PlayerIndex][2] = (int.Parse(PCT.PlayerBloodLevel.ToString().Replace("%", "")));
                dtPlayerShowPoint.Rows[PlayerIndex][3] = (Score);
                dtPlayerShowPoint.Rows[PlayerIndex][4] = (int.Parse(PCT.PlayerAllSettings.Rows[0].ItemArray[22].ToString()));
                dtPlayerShowPoint.Rows[PlayerIndex][5] = (int.Parse(PCT.PlayerAllSettings.Rows[0].ItemArray[26].ToString()));
                dtPlayerShowPoint.Rows[PlayerIndex][6] = (GPointTeam);
                dtPlayerShowPoint.Rows[PlayerIndex][7] = (EnemyKillCount);
                dtPlayerShowPoint.Rows[PlayerIndex][8] = (PCT.PlayerTeamColor);
                dtPlayerShowPoint.Rows[PlayerIndex][9] = (PCT.PlayerTeamID);
                dtPlayerShowPoint.Rows[PlayerIndex][10] = ((TeamName));
            }
        }
        /// <summary>
        /// Polls one row per tick. With 3 rows and PlayerCount at 0, the ticks ask for rows 1 and
        /// 2, then send nothing for 3, then ask for row 0.
        /// </summary>
        private void TimerPlayerUpdate_Tick(object sender, EventArgs e)
        {
            if (ds.Tables[0].Rows.Count == 0)
                return;
            if (PlayerCount <= ds.Tables[0].Rows.Count - 1)
                PlayerCount++;
            else
                PlayerCount = 0;
            SearchSpecificPlayer(PlayerCount);
        }

        /// <summary>
        /// Stops both timers, resets the countdown to the full scenario time, unlocks the scenario
        /// controls and sends state 0. timerGame_Tick also reaches this when time runs out.
        /// </summary>
        private void btnStopGame_Click(object sender, EventArgs e)
        {
            GameState = GameStates.Stopped;
            timerGame.Stop();
            TimerPlayerUpdate.Stop();
            btnStartPauseGame.Text = "START GAME";
            btnStartPauseGame.BackColor = Color.Lime;
            btnStartPauseGame.GlowColor = Color.Chartreuse;
            btnStartPauseGame.ShineColor = Color.Green;
            btnStartPauseGame.Image = Resources.Play;
            radPageViewPage1.Enabled = true;
            TimeCountDown = GameTime * 60;
            SetlblTime(TimeCountDown);
            pbTimeCountDown.Maximum = (TimeCountDown);
            pbTimeCountDown.Value1 = (TimeCountDown);
            cmbScenario.Enabled = true;
            btnScenarioSetting.Enabled = true;
            SetModemSettings(GameTime, 0);
            if (frmPoint != null)
            {
                frmPoint.GameStart = false;
                frmPoint.GameTime = GameTime;
                frmPoint.NowGameTime = GameTime * 60;
            }
            DA.DesktopAlertShow("# Alert", "The game is stopped.",
            clsAlertDesktop.AlertImage.Stop);
        }
        #region Software Closed Events
        /// <summary>
        /// Both managers are disposed, whichever link was in use.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            ComM.Dispose();
            NetM.Dispose();
        }
        #endregion
        /// <summary>
        /// Finishes start-up in order. It hooks both managers' packets, wires the team buttons and
        /// name boxes, and loads the general settings and club info. It then reads the link, fills
        /// the scenario list and selects the first scenario, which applies it through
        /// SelectedIndexChanged. Last it shows the fire power, and only then connects.
        /// </summary>
        private void frmMain_Shown(object sender, EventArgs e)
        {
            frmL.pbStep.Value1 = 3;
            frmL.lblStep.Text = "Loading Set Receive Packet Function...";
            ComM.OnReceiveNewPacket += new ComManager.OnReceiveNewDataPacket(mCom_OnReceiveNewPacket);
            NetM.OnReceiveNewPacket += new NetworkManager._OnReceiveNewDataPacket(mCom_OnReceiveNewPacket);
            Thread.Sleep(500);
            frmL.pbStep.Value1 = 4;
            frmL.lblStep.Text = "Loading Team Function...";
            UC_TeamGroup1.btnTeamSetting.Click += (object s, EventArgs ea) => btnTeamSettingClick(UC_TeamGroup1);
            UC_TeamGroup2.btnTeamSetting.Click += (object s, EventArgs ea) => btnTeamSettingClick(UC_TeamGroup2);
            UC_TeamGroup3.btnTeamSetting.Click += (object s, EventArgs ea) => btnTeamSettingClick(UC_TeamGroup3);
            UC_TeamGroup4.btnTeamSetting.Click += (object s, EventArgs ea) => btnTeamSettingClick(UC_TeamGroup4);
            Thread.Sleep(500);
            frmL.pbStep.Value1 = 5;
            frmL.lblStep.Text = "Loading Team Function...";
            UC_TeamGroup1.txtTeamName.LostFocus += (object s, EventArgs ea) => txtTeamName_Leave(UC_TeamGroup1);
            UC_TeamGroup2.txtTeamName.LostFocus += (object s, EventArgs ea) => txtTeamName_Leave(UC_TeamGroup2);
            UC_TeamGroup3.txtTeamName.LostFocus += (object s, EventArgs ea) => txtTeamName_Leave(UC_TeamGroup3);
            UC_TeamGroup4.txtTeamName.LostFocus += (object s, EventArgs ea) => txtTeamName_Leave(UC_TeamGroup4);
            Thread.Sleep(500);
            frmL.pbStep.Value1 = 6;
            frmL.lblStep.Text = "Loading Basic Setting...";
            GetBasicSoftwareSetting();

            BO.clsXMLClubInfo CI = new BO.clsXMLClubInfo(@"Settings\ClubInfo.xml");
            BO.clsEnums.ClubInfo CFI = CI.ReadXmlSetting();
            txtClubName.Text = CFI.Clubname;
            txtClubAddress.Text = CFI.ClubAddress;
            txtClubPhone.Text = CFI.ClubTel;
            txtClubMobile.Text = CFI.ClubMobile;
            Thread.Sleep(500);
            frmL.pbStep.Value1 = 7;
            frmL.lblStep.Text = "Loading Active Port From Your PC...";
            GetActivePort();
            Thread.Sleep(500);
            frmL.pbStep.Value1 = 8;
            frmL.lblStep.Text = "Loading Scenario...";
            GetScenarioName();
            if (cmbScenario.Items.Count > 0)
                cmbScenario.SelectedIndex = 0;
            Thread.Sleep(500);
            frmL.pbStep.Value1 = 8;
            frmL.lblStep.Text = "Loading Fire Power...";
            GetFirePower();
            Thread.Sleep(500);
            frmL.Close();

            GetAndOpenPort();
        }

        /// <summary>
        /// Moves the pending status text to the label and clears it, so only the last message set
        /// between two ticks is seen. The icon shows the link as up while the active port is open
        /// and fewer than 3 pings are unanswered.
        /// </summary>
        private void timerShowMessage_Tick(object sender, EventArgs e)
        {
            lblStatus.Text = ShowTextMessages.ShowTextMessage;
            ShowTextMessages.ShowTextMessage = "";
            bool IsSuccess = ((!byNetwork & (ComM.IsPortOpen)) || NetM.IsPortOpen) && FailedToReceivePing < 3;
            lblConnectIcon.Image = IsSuccess ? Resources.ModemConnect : Resources.ModemDisconnect;
            if (!IsSuccess)
            {

            }
        }

        #region Device Setting Events  
        /// <summary>
        /// Payload: the device type from cmbDevice, the current low address and the new low
        /// address. A device type must be selected.
        /// </summary>
        private void btnSetDeviceNewAddress_Click(object sender, EventArgs e)
        {
            if (SetDeviceHighAddress(cmbDevice))
            {
                byte[] bytes = new byte[] {
                    (byte)SelectedDeviceAddressHigh,
                    (byte)numCurrentDeviceAddress.Value,
                    (byte)numNewDeviceAddress.Value,
                };
                SendAllComand(new DataPacket(0, DataPacket.Commands.SET_ADDRESS, bytes));
            }
            else
            {
                MessageBox.Show("Select the device type!", "# Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// A combo value of 1367 turns off every device found. Otherwise, with btnAllKind checked,
        /// every device of the chosen type found by the last search is turned off one by one;
        /// unchecked, only the low address given.
        /// </summary>
        private void btnTurnOfDevice_Click(object sender, EventArgs e)
        {
            if (cmbDeviceToOff.SelectedIndex >= 0)
            {
                SetDeviceHighAddress(cmbDeviceToOff);
                if (SelectedDeviceAddressHigh == 1367)//for all device
                {
                    TurnOffAllDevice();
                }
                else
                {
                    if (btnAllKind.CheckState == CheckState.Checked)
                    {
                        TurnOffAllKindOfaDevice(SelectedDeviceAddressHigh);
                    }
                    else
                    {
                        TurnOffOneDevice();
                    }
                }
            }
            else
            {
                MessageBox.Show("Select the device type!", "# Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void TurnOffOneDevice()
        {
            // A batch that stopped partway is dropped, so this device's ACK does not resume it.
            lstDevice.Clear();
            byte[] bytes = new byte[] {
                (byte)SelectedDeviceAddressHigh,
                (byte)numLowaddressToTurnOff.Value
            };
            SendAllComand(new DataPacket(0, DataPacket.Commands.SET_POWER_OFF, bytes));
        }

        /// <summary>
        /// Batches every tile from the last search whose high address matches, then starts the
        /// chain at index 0.
        /// </summary>
        void TurnOffAllKindOfaDevice(int HighAddress)
        {
            lstDevice.Clear();
            foreach (UC_DeviceDetails UCDD in gpDevices.Controls)
            {
                if (UCDD.DeviceHighAddress == HighAddress)
                {
                    lstDevice.Add(UCDD);
                }
            }
            DeviceIndexToTurnOff = 0;
            SendDeviceCommandToTurnOff();
        }

        /// <summary>
        /// Batches every tile from the last search, whatever its type.
        /// </summary>
        void TurnOffAllDevice()
        {
            lstDevice.Clear();
            foreach (UC_DeviceDetails UCDD in gpDevices.Controls)
            {
                lstDevice.Add(UCDD);
            }
            DeviceIndexToTurnOff = 0;
            SendDeviceCommandToTurnOff();
        }
        /// <summary>
        /// Device type code from the last combo read by SetDeviceHighAddress. Both device combos
        /// write it, so the last one touched wins.
        /// </summary>
        int SelectedDeviceAddressHigh = 1;
        List<UC_DeviceDetails> lstDevice = new List<UC_DeviceDetails>();

        int DeviceIndexToTurnOff = 0;

        /// <summary>
        /// Sends power-off for the device at DeviceIndexToTurnOff. SetDevicePowerOffMessage
        /// increments the index on success and calls again. An empty batch started at index 0 ends
        /// with the does-not-exist message.
        /// </summary>
        void SendDeviceCommandToTurnOff()
        {
            if (DeviceIndexToTurnOff < lstDevice.Count)
            {
                byte[] bytes = new byte[]
                {
                    (byte)lstDevice[DeviceIndexToTurnOff].DeviceHighAddress,
                    (byte)int.Parse(lstDevice[DeviceIndexToTurnOff].DeviceLowAddress)
                };
                SendAllComand(new DataPacket(0, DataPacket.Commands.SET_POWER_OFF, bytes));
            }
            else if (DeviceIndexToTurnOff > 0)
            {
                MessageBox.Show("Set Power Off Device Successfully.", "# Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show("Device index does not exist!", "# Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void cmbDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetDeviceHighAddress(cmbDevice);
        }

        private void cmbDeviceToOff_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetDeviceHighAddress(cmbDeviceToOff);
        }

        /// <summary>
        /// Reads the selected item's value as the device type. With nothing selected it returns
        /// false and leaves the field unchanged. A non-numeric value throws from int.Parse.
        /// </summary>
        bool SetDeviceHighAddress(ComboBoxEx cmb)
        {
            ComboItem CI = (ComboItem)cmb.SelectedItem;
            if (CI == null) return false;
            SelectedDeviceAddressHigh = int.Parse(CI.Value.ToString());
            return true;
        }
        #endregion
        #region Power Setting Events
        bool SetFirePower = false;
        int PlayerIndexForFirePower = 0;

        /// <summary>
        /// Saves the same fire power for every scenario. Players are updated one by one only while
        /// stopped; during a game the value is only saved.
        /// </summary>
        private void btnSaveFirePower_Click(object sender, EventArgs e)
        {
            try
            {
                BO.clsXMLWriteFirePower XRS = new BO.clsXMLWriteFirePower(@"Settings\FirePower.xml");
                XRS.UpdateAllSenarioNodeFirePower(numFirePower.Value);
                lblStatus.Text = "Save Fire Power Successfully.";
                if (GameState == GameStates.Stopped)
                {
                    PlayerIndexForFirePower = 0;
                    tsPb.Maximum = ds.Tables[0].Rows.Count;
                    tsPb.Value = 0;
                    SetFirePowerInAllPlayer();
                }
            }
            catch (Exception ex)
            {
                Exceptions.Handle(ex);
            }
        }

        /// <summary>
        /// One step of the fire-power chain for the player in device row PlayerIndexForFirePower.
        /// Only byte 0, the player ID, and byte 8, twice the fire power (6 gives 12), carry values;
        /// the other 19 bytes are 0xff. Past the last row the flag is cleared and an alert is
        /// shown.
        /// </summary>
        void SetFirePowerInAllPlayer()
        {
            if (PlayerIndexForFirePower < ds.Tables[0].Rows.Count)
            {
                SetFirePower = true;
                byte[] bytes = new byte[]
                {
                    (byte)int.Parse(ds.Tables[0].Rows[PlayerIndexForFirePower].ItemArray[1].ToString()),
                    0xff,
                    0xff,
                    0xff,
                    0xff,
                    0xff,
                    0xff,
                    0xff,
                    (byte)(numFirePower.Value * 2),
                    0xff,
                    0xff,
                    0xff,
                    0xff,
                    0xff,
                    0xff,
                    0xff,
                    0xff,
                    0xff,
                    0xff,
                    0xff,
                    0xff
                };
                SendAllComand(new DataPacket(0, DataPacket.Commands.SET_GUN_SETTINGS, bytes));
            }
            else
            {
                SetFirePower = false;
                DA.DesktopAlertShow("", "Set fire power for all player.",
                clsAlertDesktop.AlertImage.Successful);
            }
        }
        #endregion
        #region Device Panel Functions
        /// <summary>
        /// Builds the slide-in panel on the first click and moves gpDevices into it; later clicks
        /// show the same panel again.
        /// </summary>
        private void btnShowDevice_Click(object sender, EventArgs e)
        {
            // The panel is placed against the right edge of page 2 and slides in from right to
            // left over 300 ms. It is hidden first so that AnimateWindow can play the show
            // animation.
            PanelEx p = pdevice ?? new PanelEx();
            pdevice = p;
            pdevice.Visible = false;
            p.Size = new Size(285, 500);
            p.Parent = radPageViewPage2;
            p.Location = new Point(radPageViewPage2.Width - p.Size.Width, 5);
            p.Style.BackColor1.Color = System.Drawing.Color.FromArgb(13, 13, 13);
            p.Text = "";
            gpDevices.Parent = p;
            gpDevices.Dock = DockStyle.Fill;
            gpDevices.Visible = true;
            p.BringToFront();
            Telerik.WinControls.NativeMethods.AnimateWindow(pdevice.Handle, 300, Telerik.WinControls.NativeMethods.AnimateWindowFlags.AW_HOR_NEGATIVE);
            pdevice.Visible = true;
        }
        PanelEx pdevice = null;
        /// <summary>
        /// Slides the device panel out to the right and hides it. Does nothing before the panel is
        /// built or while it is hidden.
        /// </summary>
        void Hidepd(object sender, MouseEventArgs e)
        {
            if (pdevice != null)
            {
                if (pdevice.Visible)
                {
                    Telerik.WinControls.NativeMethods.AnimateWindow(pdevice.Handle, 300, Telerik.WinControls.NativeMethods.AnimateWindowFlags.AW_HOR_POSITIVE);
                    pdevice.Visible = false;
                }
            }
        }
        #endregion

        /// <summary>
        /// Reads PortSetting.xml and the port list again without reconnecting.
        /// </summary>
        private void btnReloadPort_Click(object sender, EventArgs e)
        {
            GetActivePort();
        }
        #region Upgrade Fireware
        /// <summary>
        /// Returns 0 when nothing is selected or the value is not a number.
        /// </summary>
        int GetDeviceHighAddress(ComboBoxEx cmb)
        {
            try
            {
                ComboItem CI = (ComboItem)cmb.SelectedItem;
                return int.Parse(CI.Value.ToString());
            }
            catch (Exception ex)//WHEN CI IS NOT PRESENT
            {
                Exceptions.Handle(ex);
                return 0;
            }
        }
        /// <summary>
        /// Device type used as byte 0 of every bootloader, package, verify and execute payload.
        /// </summary>
        int SelectedDeviceAddressToUpgrade = 0;
        /// <summary>
        /// Zero-based number of the package being sent. Only a successful ACK_FLASH_DATA increments
        /// it.
        /// </summary>
        int PackageCounter = 0;
        /// <summary>
        /// Number of the last package, so there are AllPackageCount + 1 packages.
        /// </summary>
        int AllPackageCount = 0;
        /// <summary>
        /// Counts consecutive failed ACK_FLASH_DATA replies. Any success resets it, and no resend
        /// follows the sixth failure.
        /// </summary>
        int TryToSendPackage = 0;

        /// <summary>
        /// Sends the current package, which is 0 after a new upgrade, and starts the reply
        /// watchdog. Without a successful bootloader run it only logs the failure.
        /// </summary>
        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            if (RunBootloaderIsSuccess)
            {
                GetAnswerAndRunCommand(true, false);
                timerToGetAnswer.Start();
            }
            else
            {
                timerToGetAnswer.Stop();
                listBox1.Items.Add("Run Bootloader Failed...");
            }
        }

        /// <summary>
        /// Decides the next firmware step. When cancelled, it stops the watchdog. After a
        /// successful package it sends the next one, or starts verification once PackageCounter
        /// passes AllPackageCount: with 9 as the last package, the ACK for 9 makes the counter 10
        /// and verification starts. On the first call it sends the current package. After a failure
        /// it steps back one package and resends, at most five times in a row.
        /// </summary>
        void GetAnswerAndRunCommand(bool Success, bool SendPackage)
        {
            if (!CancelProgram)
            {
                if (Success)
                {
                    TryToSendPackage = 0;
                    if (SendPackage)
                    {
                        if (PackageCounter <= AllPackageCount)
                        {
                            SendUpgradePackageToModem();
                        }
                        else
                        {
                            timerToGetAnswer.Stop();
                            SendCommandFlashProgramverify();
                        }
                    }
                    else
                    {
                        SendUpgradePackageToModem();
                    }
                }
                else
                {
                    if (SendPackage)
                    {
                        TryToSendPackage++;
                        if (TryToSendPackage <= 5)
                        {
                            if (PackageCounter > 0)
                            {
                                PackageCounter--;
                            }
                            SendUpgradePackageToModem();
                        }
                    }
                }
            }
            else
            {
                timerToGetAnswer.Stop();
            }
        }

        /// <summary>
        /// Sends package PackageCounter: the device address, the device ID and the big-endian
        /// package number, followed by the package's 24-byte slice of readText, shorter at the end
        /// of the file. The log line is rewritten in place while it is still the last line.
        /// </summary>
        private void SendUpgradePackageToModem()
        {
            try
            {
                if (PackageCounter == 0)
                {
                    PIndex = listBox1.Items.Count;

                    listBox1.Items.Add("Sending Package 0 ...");
                }
                else
                {
                    if (listBox1.Items.Count > 0)
                    {
                        if (PIndex == listBox1.Items.Count - 1)
                        {
                            listBox1.Items[PIndex] = "Sending Package " + PackageCounter.ToString() + " ...";
                        }
                        else
                        {
                            PIndex = listBox1.Items.Count;
                            listBox1.Items.Add(string.Format("Sending Package " + PackageCounter.ToString() + " ..."));
                        }
                    }
                    else
                    {
                        PIndex = listBox1.Items.Count;
                        listBox1.Items.Add(string.Format("Sending Package " + PackageCounter.ToString() + " ..."));
                    }
                }
                // The bar counts packages sent, so package 0 shows as 1.
                pbUpgrade.Value1 = PackageCounter + 1;
                lblStep.Text = "Send Package " + PackageCounter.ToString() + " / " + AllPackageCount.ToString();
                byte SPHF = (byte)(PackageCounter >> 8);
                byte SCL = (byte)(PackageCounter & 0xff);
                //START OF BIT
                int Start = (PackageCounter) * 24;
                //END OF BIT
                int End = ((PackageCounter + 1) * 24) - 1;
                if (End >= readText.Length)
                {
                    End = readText.Length - 1;
                }
                int P = End - Start + 1;
                P += 4;
                byte[] S = new byte[P];//P for count of byte for send
                S[0] = (byte)SelectedDeviceAddressToUpgrade;
                S[1] = (byte)intDeviceIDToUpgrade.Value;
                S[2] = SPHF;
                S[3] = SCL;
                for (int I = Start; I <= End; I++)
                {
                    S[I - Start + 4] = readText[I];
                }
                DataPacket DP = new DataPacket(0, DataPacket.Commands.FLASH_PROGRAM_DATA, S);
                byte[] byteToSend = DP.GetRawData();
                string M1 = Enumerable.Aggregate(byteToSend,
                string.Empty, (string s, byte b) =>
                    s == string.Empty ? b.ToString() :
                    string.Format("{0}-{1}", s, b));

                SendAllComand(DP);
            }
            catch (Exception ex)
            {
                Exceptions.Handle(ex);
                MessageBox.Show("Error");
            }
        }

        /// <summary>
        /// Asks the device to report its flash back. FlashprogramverifyMessage checks the reply for
        /// each package.
        /// </summary>
        private void SendCommandFlashProgramverify()
        {
            byte[] bytes = new byte[] {
                (byte)SelectedDeviceAddressToUpgrade,
                (byte)intDeviceIDToUpgrade.Value
            };
            DataPacket DP = new DataPacket(0, DataPacket.Commands.FlASH_PORGRAM_VERIFY, bytes);
            SendAllComand(DP);
            listBox1.Items.Add("Flash program verification...");
        }

        /// <summary>
        /// The payload is the device type and ID. The ACK_RUN_BOOTLOADER reply decides whether
        /// upgrading may start.
        /// </summary>
        private void RunBootloader()
        {
            byte[] bytes = new byte[] {
                (byte)SelectedDeviceAddressToUpgrade,
                (byte)intDeviceIDToUpgrade.Value
            };
            DataPacket DP = new DataPacket(0, DataPacket.Commands.RUN_BOOTLOADER, bytes);
            SendAllComand(DP);
            byte[] bytes2 = DP.GetRawData();
            string M1 = Enumerable.Aggregate(bytes2,
                string.Empty, (string s, byte b) =>
                    s == string.Empty ? b.ToString() :
                    string.Format("{0}-{1}", s, b));
            listBox1.Items.Add("Run Bootloader...");
        }

        /// <summary>
        /// Sent automatically after a clean verification, and also by the execute button.
        /// </summary>
        private void SendExcuteCommandToModem()
        {
            byte[] bytes = new byte[] {
                (byte)SelectedDeviceAddressToUpgrade,
                (byte)intDeviceIDToUpgrade.Value
            };
            DataPacket DP = new DataPacket(0, DataPacket.Commands.RUN_EXECUTE, bytes);
            SendAllComand(DP);
            byte[] bytes2 = DP.GetRawData();
            string M1 = Enumerable.Aggregate(bytes2,
                string.Empty, (string s, byte b) =>
                    s == string.Empty ? b.ToString() :
                    string.Format("{0}-{1}", s, b));
            listBox1.Items.Add("Run Execute...");
        }

        private void txtFileAddress_ButtonCustomClick(object sender, EventArgs e)
        {
            OpenFileDialog op = new OpenFileDialog() { Filter = "Firmware File|*.txt", Multiselect = false };
            if (op.ShowDialog() == DialogResult.OK)
            {
                txtFileAddress.Text = op.FileName;
            }
        }

        /// <summary>
        /// The first device type allows ID 0; every other type starts at 1.
        /// </summary>
        private void cmbDeviceToUpgrade_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbDeviceToUpgrade.SelectedIndex == 0)
            {
                intDeviceIDToUpgrade.MinValue = 0;
                intDeviceIDToUpgrade.Value = 0;
            }
            else
            {
                intDeviceIDToUpgrade.MinValue = 1;
                intDeviceIDToUpgrade.Value = 1;
            }
        }

        /// <summary>
        /// Decrypts the file text with clsHashFile, splits it on single spaces and narrows each
        /// number to a byte, so "12 7 255" gives {12, 7, 255}. A double space gives an empty entry
        /// and a FormatException, and 300 wraps to 44.
        /// </summary>
        byte[] ConvertTextToByte(string str)
        {
            clsHashFile CH = new clsHashFile();
            string startrange = CH.DecryptActivationCode(str);

            string[] _str = startrange.Split(new string[] { " " }, StringSplitOptions.None);
            byte[] getBytes = new byte[_str.Length];
            for (int i = 0; i < _str.Count(); i++)
            {
                getBytes[i] = (byte)(int.Parse(_str[i]));
            }
            return getBytes;
        }

        /// <summary>
        /// Starts an upgrade. After checking the device type, the file and the user's confirmation,
        /// it decodes the file and works out the package count. It then resets the progress bar,
        /// the log, the counter and the cancel flag, and runs the bootloader. Any error while
        /// decoding is reported as an incorrect file.
        /// </summary>
        private void glassButton2_Click(object sender, EventArgs e)
        {
            if (cmbDeviceToUpgrade.SelectedIndex >= 0)
            {
                SelectedDeviceAddressToUpgrade = GetDeviceHighAddress(cmbDeviceToUpgrade);
                if (txtFileAddress.Text != "" & txtFileAddress.Text != null)
                {
                    if (File.Exists(txtFileAddress.Text))
                    {
                        try
                        {
                            DialogResult DR = MessageBox.Show("Are you sure you do the operation?", "# Error", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (DR != DialogResult.Yes)
                                return;
                            ExistfalsePackage = false;
                            string read = File.ReadAllText(txtFileAddress.Text);
                            readText = ConvertTextToByte(read);
                            // Packages are 24 bytes. A 50-byte file gives 50 / 24 − 1 = 1, plus 1
                            // for the 2 leftover bytes, so packages 0 to 2 and a bar maximum of 3.
                            // A file of exactly 48 bytes gives packages 0 and 1.
                            AllPackageCount = (readText.Length / 24) - 1;
                            int m = readText.Length % 24;
                            if (m > 0)
                            {
                                AllPackageCount++;
                            }
                            pbUpgrade.Maximum = (AllPackageCount + 1);
                            pbUpgrade.Value1 = 0;
                            listBox1.Items.Clear();
                            PackageCounter = 0;
                            CancelProgram = false;
                            RunBootloader();
                        }

                        catch
                        {
                            MessageBox.Show("The selected file is incorrect.", "# Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Select a firmware file please.", "# Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show("Select a firmware file please.", "# Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("First Step Select a Device Type to update.", "# Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Steps back one package and resends. With PackageCounter at 7 while waiting on package 7,
        /// this sends package 6, whose success leads on to 7.
        /// </summary>
        private void btnRetryToSend_Click(object sender, EventArgs e)
        {
            if (PackageCounter > 0)
            {
                PackageCounter--;
            }
            SendUpgradePackageToModem();
        }
        int SecNoAnswer = 0;
        int tryWithTimer = 0;
        /// <summary>
        /// Watchdog for package replies: each tick without an ACK_FLASH_DATA adds one, and every
        /// third tick steps back one package and resends. Successful replies do not reset the
        /// resend count, so the five resends are shared by the whole transfer. The sixth timeout
        /// stops the timer and reports the failure.
        /// </summary>
        private void timerToGetAnswer_Tick(object sender, EventArgs e)
        {
            SecNoAnswer++;
            label13.Text = SecNoAnswer.ToString();
            if (SecNoAnswer >= 3)
            {
                if (tryWithTimer <= 4)
                {
                    if (PackageCounter > 0)
                    {
                        PackageCounter--;
                    }
                    SendUpgradePackageToModem();
                    SecNoAnswer = 0;
                    label13.Text = 0.ToString();
                    tryWithTimer++;
                }
                else
                {
                    timerToGetAnswer.Stop();
                    SecNoAnswer = 0;
                    label13.Text = 0.ToString();
                    tryWithTimer = 0;
                    MessageBox.Show("Firmware update was failed.", "# Attention", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Sends RUN_EXECUTE for the chosen device type without running an upgrade.
        /// </summary>
        private void btnRunExecute_Click(object sender, EventArgs e)
        {
            if (cmbDeviceToUpgrade.SelectedIndex >= 0)
            {
                SelectedDeviceAddressToUpgrade = GetDeviceHighAddress(cmbDeviceToUpgrade);
                SendExcuteCommandToModem();
            }
            else
            {
                MessageBox.Show("First Step Select a Device Type to update.", "# Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        /// <summary>
        /// Closes the active link and opens the connection dialog.
        /// </summary>
        private void tsRetry_ButtonClick(object sender, EventArgs e)
        {
            if (!byNetwork)
                ComM.ClosePort();
            else
                NetM.ClosePort();
            TryToConnectToModem();
        }

        /// <summary>
        /// Shows the connection dialog preset from PortSetting. On Yes, the link type changes in
        /// memory, and for the network so do the address and port; this method writes no file. For
        /// serial, the port list is refreshed and the chosen name is used. Then it connects.
        /// </summary>
        void TryToConnectToModem()
        {
            frmSelectSerialPort ss = new frmSelectSerialPort();
            ss.chkByNetwork.Checked = byNetwork;
            ss.ipAddress.Value = PortSetting.Iptext;
            ss.numPort.Value = PortSetting.PortNumber;
            ss.cmbPortName.SelectedValue = PortSetting.PortName;
            ShowShutForm SS = new ShowShutForm(ss);
            if (ss.DialogResult == DialogResult.Yes)
            {
                if (ss.chkByNetwork.CheckState == CheckState.Checked)
                {
                    byNetwork = true;
                    PortSetting.Iptext = ss.ipAddress.Value;
                    PortSetting.PortNumber = ss.numPort.Value;
                }
                else
                {
                    byNetwork = false;
                    comboBox_PortName.Items.Clear();
                    //取得目前PC 可用的Port
                    foreach (string Port in SerialPort.GetPortNames())
                    {
                        comboBox_PortName.Items.Add(Port);
                    }
                    comboBox_PortName.Text = ss.cmbPortName.Text;
                }
                GetAndOpenPort();
            }
        }
        //Resize the group boxes

        private void ResizeTeam(int TeamCount)
        {
            // Lays out the groups for 1 to 4 teams: one at full width, two side by side, three
            // with team 1 over team 3 on the left and team 2 full height on the right, and four in
            // a grid. With a 1000 × 700 panel and two teams, each group is 483 wide and 636 high,
            // and team 2 starts at x 506. Errors are swallowed.
            try
            {
                string T = UC_TeamGroup1.TeamName;
                // TeamCount1 is 1 only for a single team, which selects the 19-pixel width margin;
                // 2 to 4 teams use 33.
                int TeamCount1 =
                (TeamCount / 2) + 1;
                int Wxx = 33; int Hxx = 74;
                if (TeamCount1 >= 2)
                {
                    Wxx = 33;
                    Hxx = 74;
                }
                else
                {
                    Wxx = 19;
                    Hxx = 74;
                }
                int Wx = 0;
                int Hx = 0;
                switch (TeamCount)
                {
                    case 1:
                        Wx = pnlPlayerTeam.Width - Wxx;
                        Hx = (pnlPlayerTeam.Height - Hxx);
                        UC_TeamGroup1.Size = new Size(Wx, Hx + 10);
                        UC_TeamGroup1.Location = new Point(9, 37);
                        UC_TeamGroup2.Visible = false;
                        UC_TeamGroup3.Visible = false;
                        UC_TeamGroup4.Visible = false;
                        break;
                    case 2:
                        Wx = (pnlPlayerTeam.Width - Wxx) / 2;
                        Hx = (pnlPlayerTeam.Height - Hxx);
                        UC_TeamGroup1.Size = new Size(Wx, Hx + 10);
                        UC_TeamGroup1.Location = new Point(9, 37);
                        UC_TeamGroup2.Size = new Size(Wx, Hx + 10);
                        UC_TeamGroup2.Location = new Point(Wx + 23, 37);
                        UC_TeamGroup2.Visible = true;
                        UC_TeamGroup3.Visible = false;
                        UC_TeamGroup4.Visible = false;
                        break;
                    case 3:
                        Wx = (pnlPlayerTeam.Width - Wxx) / 2;
                        Hx = (pnlPlayerTeam.Height - Hxx) / 2;
                        UC_TeamGroup1.Size = new Size(Wx, Hx);
                        UC_TeamGroup1.Location = new Point(9, 37);
                        UC_TeamGroup2.Size = new Size(Wx, pnlPlayerTeam.Height - 64);
                        UC_TeamGroup2.Location = new Point(Wx + 23, 37);
                        UC_TeamGroup3.Size = new Size(Wx, Hx);
                        UC_TeamGroup3.Location = new Point(9, Hx + 47);
                        UC_TeamGroup2.Visible = true;
                        UC_TeamGroup3.Visible = true;
                        UC_TeamGroup4.Visible = false;
                        break;
                    case 4:
                        Wx = (pnlPlayerTeam.Width - Wxx) / 2;
                        Hx = (pnlPlayerTeam.Height - Hxx) / 2;
                        UC_TeamGroup1.Size = new Size(Wx, Hx);
                        UC_TeamGroup1.Location = new Point(9, 37);
                        UC_TeamGroup2.Size = new Size(Wx, Hx);
                        UC_TeamGroup2.Location = new Point(Wx + 23, 37);
                        UC_TeamGroup3.Size = new Size(Wx, Hx);
                        UC_TeamGroup3.Location = new Point(9, Hx + 47);
                        UC_TeamGroup4.Size = new Size(Wx, Hx);
                        UC_TeamGroup4.Location = new Point(Wx + 23, Hx + 47);
                        UC_TeamGroup2.Visible = true;
                        UC_TeamGroup3.Visible = true;
                        UC_TeamGroup4.Visible = true;
                        break;
                }
                UC_TeamGroup1.TeamName = T;
                this.Refresh();
            }
            catch { }
        }
        //DISPLAY SETTING

        private void radPageViews_SelectedPageChanged(object sender, EventArgs e)
        {
            if (radPageViews.SelectedPage == radPageViewPage3)
                GetAllDisplay();//GetListScreeen
        }

        /// <summary>
        /// Index 0 is "None", so entry i + 1 is Screen.AllScreens[i]. A device name such as
        /// \\.\DISPLAY1 is shown as DISPLAY1.
        /// </summary>
        private void GetAllDisplay()
        {
            cmbDisplay.Items.Clear();
            cmbDisplay.Items.Add("None");
            Screen[] screens = Screen.AllScreens;
            for (int i = 0; i <= screens.Length - 1; i++)
            {
                cmbDisplay.Items.Add(screens[i].DeviceName.Replace("\\.", "").Replace("\\", ""));
            }
        }

        /// <summary>
        /// Toggles the result form. When it is not shown, choosing a display opens it. When it is
        /// shown, it is closed and reopened on the chosen display unless "None" is selected. Before
        /// any form exists, frmPoint is null, the Visible check throws, and the catch path opens
        /// the form.
        /// </summary>
        private void btnShowResult_Click(object sender, EventArgs e)
        {
            try
            {
                if (!frmPoint.Visible)
                {
                    if (cmbDisplay.SelectedIndex > 0)
                        ShowResultForm();
                }
                else
                {
                    frmPoint.Close();
                    PboxShowResult.Image = Resources.OffScreen;
                    if ((cmbDisplay.SelectedIndex != 0))
                        ShowResultForm();
                }
            }
            catch (Exception ex)
            {
                Exceptions.Handle(ex);
                if (cmbDisplay.SelectedIndex > 0)
                    ShowResultForm();
            }
        }

        /// <summary>
        /// Places a new result form on the chosen display. The form gets the same result table
        /// object, so later row updates reach it. On the primary screen the form is shown only
        /// after a Yes; otherwise frmPoint keeps its previous form.
        /// </summary>
        void ShowResultForm()
        {
            frmShowPlayerPoint frmp = new frmShowPlayerPoint();
            frmp.TeamQty = TeamQty;
            frmp.GameTime = GameTime;
            frmp.NowGameTime = TimeCountDown;
            frmp.dt = dtPlayerShowPoint;
            frmp.GameStart = true;
            Screen screen = Screen.AllScreens[cmbDisplay.SelectedIndex - 1];
            frmp.StartPosition = FormStartPosition.Manual;
            frmp.Location = screen.Bounds.Location;
            if (screen.Primary)
            {
                DialogResult dr = MessageBox.Show("The selected screen is the Home Page.\r\nWill the results be displayed?", "#Alert", MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                {
                    frmp.Show();
                    frmPoint = frmp;
                }

            }
            else
            {
                frmp.Show();
                frmPoint = frmp;
            }

        }
        /// <summary>
        /// Null until a result form is shown. The timers, SetTeam and the game buttons update it
        /// only when it is set.
        /// </summary>
        frmShowPlayerPoint frmPoint = null;
        /// <summary>
        /// Loads GameReport.frx from the working directory, binds the result table as "Result" and
        /// the club fields as parameters, and shows the report. Errors such as a missing file
        /// appear in a message box.
        /// </summary>
        private void btnPrintResult_Click(object sender, EventArgs e)
        {
            try
            {
                Report rpt = new Report();
                rpt.Load("GameReport.frx");
                rpt.RegisterData(dtPlayerShowPoint, "Result");
                rpt.SetParameterValue("ClubName", txtClubName.Text);
                rpt.SetParameterValue("ClubAddress", txtClubAddress.Text);
                rpt.SetParameterValue("ClubPhone", txtClubPhone.Text);
                rpt.SetParameterValue("ClubMobile", txtClubMobile.Text);
                rpt.Show();
            }
            catch (Exception ex)
            {
                Exceptions.Handle(ex);
                MessageBox.Show(ex.Message, "#Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the four club fields to ClubInfo.xml; frmMain_Shown loads them back.
        /// </summary>
        private void btnSaveClubInfo_Click(object sender, EventArgs e)
        {
            BO.clsXMLClubInfo CI = new BO.clsXMLClubInfo(@"Settings\ClubInfo.xml");
            BO.clsEnums.ClubInfo CFI = new BO.clsEnums.ClubInfo();
            CFI.ClubAddress = txtClubAddress.Text;
            CFI.ClubMobile = txtClubMobile.Text;
            CFI.Clubname = txtClubName.Text;
            CFI.ClubTel = txtClubPhone.Text;
            if (CI.CreateXmlFile(CFI))
            {
                ShowTextMessages.ShowTextMessage = "Club details saved to file.";
            }
            else
            {
                ShowTextMessages.ShowTextMessage = "Error saving club details to the file.";
            }
        }

        /// <summary>
        /// Hides the upgrade controls and sets CancelProgram, which takes effect at the next
        /// ACK_FLASH_DATA in GetAnswerAndRunCommand.
        /// </summary>
        private void btnCancelProgram_Click(object sender, EventArgs e)
        {
            CancelProgram = true;
            btnUpgrade.Visible = false;
            btnCancelProgram.Visible = false;
            btnRunExecute.Location = new Point(221, 240);
        }

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.Themes.VisualStudio2012DarkTheme VS2012DarkTheme;
        private DevComponents.DotNetBar.StyleManager styleManager;
        private System.Windows.Forms.Timer timerShowMessage;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage1;
        private DevComponents.DotNetBar.TabItem tabModemSetting;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage3;
        private Telerik.WinControls.UI.RadPageView radPageViews;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage2;
        private DevComponents.DotNetBar.ButtonX btnSearchPlayer;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbScenario;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.PanelEx pnlPlayerTeam;
        /// <summary>
        /// Shows the last packet received, or the last SET_GUN payload sent, as dash-separated
        /// decimals.
        /// </summary>
        public System.Windows.Forms.TextBox txtDebug;
        private Glass.GlassButton btnStartPauseGame;
        /// <summary>
        /// Game countdown bar; its maximum and value are in seconds.
        /// </summary>
        private Telerik.WinControls.UI.RadProgressBar pbTimeCountDown;
        internal System.Windows.Forms.Timer timerDragDrop;
        public Teams_Group.UC_TeamGroup UC_TeamGroup1;
        public Teams_Group.UC_TeamGroup UC_TeamGroup2;
        public Teams_Group.UC_TeamGroup UC_TeamGroup4;
        public Teams_Group.UC_TeamGroup UC_TeamGroup3;
        private Glass.GlassButton btnScenarioSetting;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.Timer timerGame;
        private DevComponents.DotNetBar.TabItem tabItem2;
        /// <summary>
        /// Runs only while a game is running, polling one player row per tick.
        /// </summary>
        private System.Windows.Forms.Timer TimerPlayerUpdate;
        private Glass.GlassButton btnStopGame;
        public System.Windows.Forms.StatusStrip statusStrip1;
        public System.Windows.Forms.ToolStripStatusLabel lblStatus;
        private DevComponents.DotNetBar.CheckBoxItem checkBoxItem1;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.DotNetBar.TabControl tabControlSettings;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private Telerik.WinControls.UI.RadToggleSwitch tsAlertUpdatePlayer;
        private DevComponents.DotNetBar.LabelX labelX5;
        private Glass.GlassButton btnCancelBasicSetting;
        private Glass.GlassButton btnSetBasicSetting;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX39;
        private DevComponents.Editors.IntegerInput numCPTTUP;
        private DevComponents.Editors.IntegerInput numCPRTSC;
        private DevComponents.Editors.IntegerInput numCPWT;
        private DevComponents.Editors.IntegerInput numCPRT;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.ButtonX btnClosePort;
        private DevComponents.DotNetBar.ButtonX btnOpenPort;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private System.Windows.Forms.ComboBox comboBox_PortName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_StopBits;
        private System.Windows.Forms.ComboBox comboBox_Baudrate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBox_Parity;
        private System.Windows.Forms.ComboBox comboBox_DataBits;
        private System.Windows.Forms.Label label3;
        public DevComponents.Editors.IntegerInput numNewDeviceAddress;
        public DevComponents.Editors.IntegerInput numCurrentDeviceAddress;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.TabItem tabItem5;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel7;
        private Glass.GlassButton btnUpgrade;
        private Telerik.WinControls.UI.RadProgressBar pbUpgrade;
        public System.Windows.Forms.Label lblStep;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel9;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel18;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel27;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel24;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel28;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel25;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbDevice;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.DotNetBar.LabelX labelX41;
        private Glass.GlassButton btnSetDeviceNewAddress;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel11;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbDeviceToOff;
        private DevComponents.Editors.ComboItem comboItem10;
        private DevComponents.Editors.ComboItem comboItem11;
        private DevComponents.Editors.ComboItem comboItem12;
        private DevComponents.Editors.ComboItem comboItem13;
        private DevComponents.DotNetBar.LabelX labelX9;
        public DevComponents.Editors.IntegerInput numLowaddressToTurnOff;
        private Telerik.WinControls.UI.RadToggleButton btnAllKind;
        private Glass.GlassButton btnTurnOfDevice;
        private DevComponents.Editors.ComboItem comboItem17;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        private Glass.GlassButton btnSaveFirePower;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel12;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        public DevComponents.Editors.IntegerInput numFirePower;
        private DevComponents.DotNetBar.LabelX labelX7;
        private Glass.GlassButton btnShowDevice;
        /// <summary>
        /// Progress of the scenario-change and fire-power chains.
        /// </summary>
        private System.Windows.Forms.ToolStripProgressBar tsPb;
        private Glass.GlassButton btnReloadPort;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel5;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel13;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        public DevComponents.Editors.IntegerInput intDeviceIDToUpgrade;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel15;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbDeviceToUpgrade;
        private DevComponents.Editors.ComboItem ciGun;
        private DevComponents.Editors.ComboItem ciVest;
        private DevComponents.Editors.ComboItem ciHead;
        private DevComponents.Editors.ComboItem ciShocker;
        private DevComponents.Editors.ComboItem ciBase;
        private DevComponents.Editors.ComboItem ciBomb;
        private DevComponents.Editors.ComboItem ciGrenade;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.Editors.ComboItem ciModem;
        private DevComponents.Editors.ComboItem ciMine;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFileAddress;
        private System.Windows.Forms.ToolStripStatusLabel lblConnectIcon;
        private Glass.GlassButton glassButton2;
        /// <summary>
        /// Firmware log with the bootloader, package, verify and execute lines.
        /// </summary>
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Timer timerToGetAnswer;
        /// <summary>
        /// Ticks since the last package reply, reset by each ACK_FLASH_DATA.
        /// </summary>
        private System.Windows.Forms.Label label13;
        private Glass.GlassButton btnRunExecute;
        private System.Windows.Forms.ToolStripSplitButton tsRetry;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbDisplay;
        private System.Windows.Forms.Label label14;
        private DevComponents.DotNetBar.ButtonX btnShowResult;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox PboxShowResult;
        private System.Windows.Forms.Label lblRemaind;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem4;
        private Glass.GlassButton btnCancelClubInfo;
        private Glass.GlassButton btnSaveClubInfo;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX txtClubMobile;
        private DevComponents.DotNetBar.Controls.TextBoxX txtClubPhone;
        private DevComponents.DotNetBar.Controls.TextBoxX txtClubAddress;
        private DevComponents.DotNetBar.Controls.TextBoxX txtClubName;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage4;
        private DevComponents.DotNetBar.ButtonX btnPrintResult;
        private Glass.GlassButton btnCancelProgram;
        private System.Windows.Forms.Button btnAddSamplePlayer;
        private Telerik.WinControls.Themes.HighContrastBlackTheme highContrastBlack;
        private Telerik.WinControls.Themes.Windows8Theme Win8Theme;
        /// <summary>
        /// Holds the device tiles; btnShowDevice_Click moves it into the sliding panel.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel gpDevices;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.TabItem tabItem6;
        private DevComponents.DotNetBar.Controls.ReflectionImage reflectionImage1;
    }
}
