namespace Laser_Point_Game_Software
{
    partial class frmMain
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.VS2012DarkTheme = new Telerik.WinControls.Themes.VisualStudio2012DarkTheme();
            this.highContrastBlack = new Telerik.WinControls.Themes.HighContrastBlackTheme();
            this.Win8Theme = new Telerik.WinControls.Themes.Windows8Theme();
            this.styleManager = new DevComponents.DotNetBar.StyleManager(this.components);
            this.timerShowMessage = new System.Windows.Forms.Timer(this.components);
            this.timerDragDrop = new System.Windows.Forms.Timer(this.components);
            this.timerGame = new System.Windows.Forms.Timer(this.components);
            this.TimerPlayerUpdate = new System.Windows.Forms.Timer(this.components);
            this.timerToGetAnswer = new System.Windows.Forms.Timer(this.components);
            this.checkBoxItem1 = new DevComponents.DotNetBar.CheckBoxItem();
            this.radPageViews = new Telerik.WinControls.UI.RadPageView();
            this.radPageViewPage2 = new Telerik.WinControls.UI.RadPageViewPage();
            this.radPageViewPage1 = new Telerik.WinControls.UI.RadPageViewPage();
            this.radPageViewPage3 = new Telerik.WinControls.UI.RadPageViewPage();
            this.radPageViewPage4 = new Telerik.WinControls.UI.RadPageViewPage();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cmbScenario = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnScenarioSetting = new Glass.GlassButton();
            this.btnSearchPlayer = new DevComponents.DotNetBar.ButtonX();
            this.btnStartPauseGame = new Glass.GlassButton();
            this.btnStopGame = new Glass.GlassButton();
            this.lblTime = new System.Windows.Forms.Label();
            this.pbTimeCountDown = new Telerik.WinControls.UI.RadProgressBar();
            this.btnShowDevice = new Glass.GlassButton();
            this.lblRemaind = new System.Windows.Forms.Label();
            this.gpDevices = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.pnlPlayerTeam = new DevComponents.DotNetBar.PanelEx();
            this.UC_TeamGroup1 = new Teams_Group.UC_TeamGroup();
            this.UC_TeamGroup2 = new Teams_Group.UC_TeamGroup();
            this.UC_TeamGroup3 = new Teams_Group.UC_TeamGroup();
            this.UC_TeamGroup4 = new Teams_Group.UC_TeamGroup();
            this.tabControlSettings = new DevComponents.DotNetBar.TabControl();
            this.tabItem3 = new DevComponents.DotNetBar.TabItem();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabModemSetting = new DevComponents.DotNetBar.TabItem();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem6 = new DevComponents.DotNetBar.TabItem();
            this.tabControlPanel6 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem5 = new DevComponents.DotNetBar.TabItem();
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem4 = new DevComponents.DotNetBar.TabItem();
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem();
            this.txtDebug = new System.Windows.Forms.TextBox();
            this.btnAddSamplePlayer = new System.Windows.Forms.Button();
            this.groupPanel9 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel18 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.cmbDevice = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.groupPanel27 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel24 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.numCurrentDeviceAddress = new DevComponents.Editors.IntegerInput();
            this.groupPanel28 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel25 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX41 = new DevComponents.DotNetBar.LabelX();
            this.numNewDeviceAddress = new DevComponents.Editors.IntegerInput();
            this.btnSetDeviceNewAddress = new Glass.GlassButton();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel10 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.cmbDeviceToOff = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem10 = new DevComponents.Editors.ComboItem();
            this.comboItem11 = new DevComponents.Editors.ComboItem();
            this.comboItem12 = new DevComponents.Editors.ComboItem();
            this.comboItem13 = new DevComponents.Editors.ComboItem();
            this.comboItem17 = new DevComponents.Editors.ComboItem();
            this.groupPanel11 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.numLowaddressToTurnOff = new DevComponents.Editors.IntegerInput();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnAllKind = new Telerik.WinControls.UI.RadToggleButton();
            this.btnTurnOfDevice = new Glass.GlassButton();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_PortName = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_Baudrate = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox_DataBits = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox_Parity = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox_StopBits = new System.Windows.Forms.ComboBox();
            this.btnOpenPort = new DevComponents.DotNetBar.ButtonX();
            this.btnClosePort = new DevComponents.DotNetBar.ButtonX();
            this.btnReloadPort = new Glass.GlassButton();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.numCPRT = new DevComponents.Editors.IntegerInput();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.numCPWT = new DevComponents.Editors.IntegerInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.numCPRTSC = new DevComponents.Editors.IntegerInput();
            this.labelX39 = new DevComponents.DotNetBar.LabelX();
            this.numCPTTUP = new DevComponents.Editors.IntegerInput();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.tsAlertUpdatePlayer = new Telerik.WinControls.UI.RadToggleSwitch();
            this.btnSetBasicSetting = new Glass.GlassButton();
            this.btnCancelBasicSetting = new Glass.GlassButton();
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel12 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.numFirePower = new DevComponents.Editors.IntegerInput();
            this.btnSaveFirePower = new Glass.GlassButton();
            this.groupPanel7 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel5 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel15 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.cmbDeviceToUpgrade = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ciModem = new DevComponents.Editors.ComboItem();
            this.ciGun = new DevComponents.Editors.ComboItem();
            this.ciVest = new DevComponents.Editors.ComboItem();
            this.ciHead = new DevComponents.Editors.ComboItem();
            this.ciShocker = new DevComponents.Editors.ComboItem();
            this.ciBase = new DevComponents.Editors.ComboItem();
            this.ciBomb = new DevComponents.Editors.ComboItem();
            this.ciGrenade = new DevComponents.Editors.ComboItem();
            this.ciMine = new DevComponents.Editors.ComboItem();
            this.groupPanel13 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.intDeviceIDToUpgrade = new DevComponents.Editors.IntegerInput();
            this.txtFileAddress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.glassButton2 = new Glass.GlassButton();
            this.btnUpgrade = new Glass.GlassButton();
            this.btnCancelProgram = new Glass.GlassButton();
            this.btnRunExecute = new Glass.GlassButton();
            this.pbUpgrade = new Telerik.WinControls.UI.RadProgressBar();
            this.lblStep = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.txtClubName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.txtClubAddress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.txtClubPhone = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.txtClubMobile = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnSaveClubInfo = new Glass.GlassButton();
            this.btnCancelClubInfo = new Glass.GlassButton();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbDisplay = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnShowResult = new DevComponents.DotNetBar.ButtonX();
            this.PboxShowResult = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnPrintResult = new DevComponents.DotNetBar.ButtonX();
            this.reflectionImage1 = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblConnectIcon = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsPb = new System.Windows.Forms.ToolStripProgressBar();
            this.tsRetry = new System.Windows.Forms.ToolStripSplitButton();
            this.radPageViews.SuspendLayout();
            this.radPageViewPage2.SuspendLayout();
            this.radPageViewPage1.SuspendLayout();
            this.radPageViewPage3.SuspendLayout();
            this.radPageViewPage4.SuspendLayout();
            this.gpDevices.SuspendLayout();
            this.pnlPlayerTeam.SuspendLayout();
            this.tabControlSettings.SuspendLayout();
            this.tabItem3.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.tabModemSetting.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabItem2.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.tabItem6.SuspendLayout();
            this.tabControlPanel6.SuspendLayout();
            this.tabItem5.SuspendLayout();
            this.tabControlPanel5.SuspendLayout();
            this.tabItem4.SuspendLayout();
            this.tabControlPanel4.SuspendLayout();
            this.tabItem1.SuspendLayout();
            this.groupPanel9.SuspendLayout();
            this.groupPanel18.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            this.groupPanel27.SuspendLayout();
            this.tableLayoutPanel24.SuspendLayout();
            this.groupPanel28.SuspendLayout();
            this.tableLayoutPanel25.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.groupPanel10.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupPanel11.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.groupPanel4.SuspendLayout();
            this.groupPanel12.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.groupPanel7.SuspendLayout();
            this.groupPanel5.SuspendLayout();
            this.groupPanel15.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.groupPanel13.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // VS2012DarkTheme
            // 
            // 
            // highContrastBlack
            // 
            // 
            // Win8Theme
            // 
            // 
            // styleManager
            // 
            this.styleManager.ManagerStyle = DevComponents.DotNetBar.eStyle.VisualStudio2012Dark;
            // 
            // timerShowMessage
            // 
            this.timerShowMessage.Enabled = true;
            this.timerShowMessage.Interval = 2000;
            this.timerShowMessage.Tick += new System.EventHandler(this.timerShowMessage_Tick);
            // 
            // timerDragDrop
            // 
            this.timerDragDrop.Interval = 20;
            this.timerDragDrop.Tick += new System.EventHandler(this.timerDragDrop_Tick);
            // 
            // timerGame
            // 
            this.timerGame.Interval = 1000;
            this.timerGame.Tick += new System.EventHandler(this.timerGame_Tick);
            // 
            // TimerPlayerUpdate
            // 
            this.TimerPlayerUpdate.Interval = 500;
            this.TimerPlayerUpdate.Tick += new System.EventHandler(this.TimerPlayerUpdate_Tick);
            // 
            // timerToGetAnswer
            // 
            this.timerToGetAnswer.Interval = 1000;
            this.timerToGetAnswer.Tick += new System.EventHandler(this.timerToGetAnswer_Tick);
            // 
            // checkBoxItem1
            // 
            this.checkBoxItem1.Name = "checkBoxItem1";
            // 
            // radPageViews
            // 
            this.radPageViews.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radPageViews.Pages.AddRange(new System.Windows.Forms.TabPage[] { this.radPageViewPage2, this.radPageViewPage1, this.radPageViewPage3, this.radPageViewPage4 });
            this.radPageViews.Name = "radPageViews";
            this.radPageViews.SelectedPageChanged += new System.EventHandler(this.radPageViews_SelectedPageChanged);
            // 
            // radPageViewPage2
            // 
            this.radPageViewPage2.Controls.Add(this.labelX1);
            this.radPageViewPage2.Controls.Add(this.cmbScenario);
            this.radPageViewPage2.Controls.Add(this.btnScenarioSetting);
            this.radPageViewPage2.Controls.Add(this.btnSearchPlayer);
            this.radPageViewPage2.Controls.Add(this.btnStartPauseGame);
            this.radPageViewPage2.Controls.Add(this.btnStopGame);
            this.radPageViewPage2.Controls.Add(this.lblTime);
            this.radPageViewPage2.Controls.Add(this.pbTimeCountDown);
            this.radPageViewPage2.Controls.Add(this.btnShowDevice);
            this.radPageViewPage2.Controls.Add(this.lblRemaind);
            this.radPageViewPage2.Controls.Add(this.gpDevices);
            this.radPageViewPage2.Controls.Add(this.pnlPlayerTeam);
            this.radPageViewPage2.Text = "Game";
            this.radPageViewPage2.Name = "radPageViewPage2";
            // 
            // radPageViewPage1
            // 
            this.radPageViewPage1.Controls.Add(this.tabControlSettings);
            this.radPageViewPage1.Text = "Settings";
            this.radPageViewPage1.Name = "radPageViewPage1";
            // 
            // radPageViewPage3
            // 
            this.radPageViewPage3.Controls.Add(this.label14);
            this.radPageViewPage3.Controls.Add(this.cmbDisplay);
            this.radPageViewPage3.Controls.Add(this.btnShowResult);
            this.radPageViewPage3.Controls.Add(this.PboxShowResult);
            this.radPageViewPage3.Controls.Add(this.pictureBox1);
            this.radPageViewPage3.Text = "Display";
            this.radPageViewPage3.Name = "radPageViewPage3";
            // 
            // radPageViewPage4
            // 
            this.radPageViewPage4.Controls.Add(this.btnPrintResult);
            this.radPageViewPage4.Controls.Add(this.reflectionImage1);
            this.radPageViewPage4.Text = "Report";
            this.radPageViewPage4.Name = "radPageViewPage4";
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(10, 12);
            this.labelX1.Size = new System.Drawing.Size(60, 20);
            this.labelX1.Text = "Scenario";
            this.labelX1.Name = "labelX1";
            // 
            // cmbScenario
            // 
            this.cmbScenario.Location = new System.Drawing.Point(75, 10);
            this.cmbScenario.Size = new System.Drawing.Size(200, 22);
            this.cmbScenario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbScenario.Name = "cmbScenario";
            this.cmbScenario.SelectedIndexChanged += new System.EventHandler(this.cmbScenario_SelectedIndexChanged);
            // 
            // btnScenarioSetting
            // 
            this.btnScenarioSetting.Location = new System.Drawing.Point(285, 6);
            this.btnScenarioSetting.Size = new System.Drawing.Size(130, 30);
            this.btnScenarioSetting.Text = "Scenario Setting";
            this.btnScenarioSetting.Name = "btnScenarioSetting";
            this.btnScenarioSetting.Click += new System.EventHandler(this.btnScenarioSetting_Click);
            // 
            // btnSearchPlayer
            // 
            this.btnSearchPlayer.Location = new System.Drawing.Point(425, 6);
            this.btnSearchPlayer.Size = new System.Drawing.Size(110, 30);
            this.btnSearchPlayer.Text = "Search";
            this.btnSearchPlayer.Name = "btnSearchPlayer";
            this.btnSearchPlayer.Click += new System.EventHandler(this.btnSearchPlayer_Click);
            // 
            // btnStartPauseGame
            // 
            this.btnStartPauseGame.Location = new System.Drawing.Point(545, 6);
            this.btnStartPauseGame.Size = new System.Drawing.Size(130, 30);
            this.btnStartPauseGame.Text = "START GAME";
            this.btnStartPauseGame.BackColor = System.Drawing.Color.Lime;
            this.btnStartPauseGame.GlowColor = System.Drawing.Color.Chartreuse;
            this.btnStartPauseGame.ShineColor = System.Drawing.Color.Green;
            this.btnStartPauseGame.Image = Laser_Point_Game_Software.Properties.Resources.Play;
            this.btnStartPauseGame.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStartPauseGame.Name = "btnStartPauseGame";
            this.btnStartPauseGame.Click += new System.EventHandler(this.btnStartPauseGame_Click);
            // 
            // btnStopGame
            // 
            this.btnStopGame.Location = new System.Drawing.Point(685, 6);
            this.btnStopGame.Size = new System.Drawing.Size(130, 30);
            this.btnStopGame.Text = "STOP GAME";
            this.btnStopGame.BackColor = System.Drawing.Color.Red;
            this.btnStopGame.Image = Laser_Point_Game_Software.Properties.Resources.Stop_24;
            this.btnStopGame.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStopGame.Name = "btnStopGame";
            this.btnStopGame.Click += new System.EventHandler(this.btnStopGame_Click);
            // 
            // lblTime
            // 
            this.lblTime.Location = new System.Drawing.Point(825, 6);
            this.lblTime.Size = new System.Drawing.Size(90, 30);
            this.lblTime.Text = "20:00";
            this.lblTime.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lblTime.Name = "lblTime";
            // 
            // pbTimeCountDown
            // 
            this.pbTimeCountDown.Location = new System.Drawing.Point(920, 12);
            this.pbTimeCountDown.Size = new System.Drawing.Size(160, 20);
            this.pbTimeCountDown.Name = "pbTimeCountDown";
            // 
            // btnShowDevice
            // 
            this.btnShowDevice.Location = new System.Drawing.Point(1090, 6);
            this.btnShowDevice.Size = new System.Drawing.Size(95, 30);
            this.btnShowDevice.Text = "Devices";
            this.btnShowDevice.Name = "btnShowDevice";
            this.btnShowDevice.Click += new System.EventHandler(this.btnShowDevice_Click);
            // 
            // lblRemaind
            // 
            this.lblRemaind.Location = new System.Drawing.Point(1090, 38);
            this.lblRemaind.Size = new System.Drawing.Size(95, 15);
            this.lblRemaind.Name = "lblRemaind";
            // 
            // gpDevices
            // 
            this.gpDevices.Location = new System.Drawing.Point(900, 55);
            this.gpDevices.Size = new System.Drawing.Size(285, 500);
            this.gpDevices.Text = "Devices";
            this.gpDevices.Visible = false;
            this.gpDevices.Name = "gpDevices";
            // 
            // pnlPlayerTeam
            // 
            this.pnlPlayerTeam.Controls.Add(this.UC_TeamGroup1);
            this.pnlPlayerTeam.Controls.Add(this.UC_TeamGroup2);
            this.pnlPlayerTeam.Controls.Add(this.UC_TeamGroup3);
            this.pnlPlayerTeam.Controls.Add(this.UC_TeamGroup4);
            this.pnlPlayerTeam.Location = new System.Drawing.Point(5, 45);
            this.pnlPlayerTeam.Size = new System.Drawing.Size(1180, 620);
            this.pnlPlayerTeam.Name = "pnlPlayerTeam";
            // 
            // UC_TeamGroup1
            // 
            this.UC_TeamGroup1.Location = new System.Drawing.Point(9, 37);
            this.UC_TeamGroup1.Size = new System.Drawing.Size(560, 280);
            this.UC_TeamGroup1.TeamID = 1;
            this.UC_TeamGroup1.TeamName = "Team 1";
            this.UC_TeamGroup1.DragEnter += new System.Windows.Forms.DragEventHandler(this.TeamGroup_DragEnter);
            this.UC_TeamGroup1.btnsTeamColorClick += new System.EventHandler(this.Team1_btnColorClick);
            // 
            // UC_TeamGroup2
            // 
            this.UC_TeamGroup2.Location = new System.Drawing.Point(589, 37);
            this.UC_TeamGroup2.Size = new System.Drawing.Size(560, 280);
            this.UC_TeamGroup2.TeamID = 2;
            this.UC_TeamGroup2.TeamName = "Team 2";
            // 
            // UC_TeamGroup3
            // 
            this.UC_TeamGroup3.Location = new System.Drawing.Point(9, 327);
            this.UC_TeamGroup3.Size = new System.Drawing.Size(560, 280);
            this.UC_TeamGroup3.TeamID = 3;
            this.UC_TeamGroup3.TeamName = "Team 3";
            // 
            // UC_TeamGroup4
            // 
            this.UC_TeamGroup4.Location = new System.Drawing.Point(589, 327);
            this.UC_TeamGroup4.Size = new System.Drawing.Size(560, 280);
            this.UC_TeamGroup4.TeamID = 4;
            this.UC_TeamGroup4.TeamName = "Team 4";
            // 
            // tabControlSettings
            // 
            this.tabControlSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlSettings.Tabs.AddRange(new System.Windows.Forms.TabPage[] { this.tabItem3, this.tabModemSetting, this.tabItem2, this.tabItem6, this.tabItem5, this.tabItem4 });
            this.tabControlSettings.Name = "tabControlSettings";
            // 
            // tabItem3
            // 
            this.tabItem3.Text = "Devices";
            this.tabItem3.AttachedControl = this.tabControlPanel3;
            this.tabItem3.Name = "tabItem3";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.groupPanel9);
            this.tabControlPanel3.Controls.Add(this.groupPanel1);
            this.tabControlPanel3.TabItem = this.tabItem3;
            this.tabControlPanel3.Name = "tabControlPanel3";
            // 
            // tabModemSetting
            // 
            this.tabModemSetting.Text = "Modem";
            this.tabModemSetting.AttachedControl = this.tabControlPanel1;
            this.tabModemSetting.Name = "tabModemSetting";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.groupPanel3);
            this.tabControlPanel1.Controls.Add(this.btnOpenPort);
            this.tabControlPanel1.Controls.Add(this.btnClosePort);
            this.tabControlPanel1.Controls.Add(this.btnReloadPort);
            this.tabControlPanel1.TabItem = this.tabModemSetting;
            this.tabControlPanel1.Name = "tabControlPanel1";
            // 
            // tabItem2
            // 
            this.tabItem2.Text = "Basic Setting";
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.labelX2);
            this.tabControlPanel2.Controls.Add(this.numCPRT);
            this.tabControlPanel2.Controls.Add(this.labelX3);
            this.tabControlPanel2.Controls.Add(this.numCPWT);
            this.tabControlPanel2.Controls.Add(this.labelX4);
            this.tabControlPanel2.Controls.Add(this.numCPRTSC);
            this.tabControlPanel2.Controls.Add(this.labelX39);
            this.tabControlPanel2.Controls.Add(this.numCPTTUP);
            this.tabControlPanel2.Controls.Add(this.labelX5);
            this.tabControlPanel2.Controls.Add(this.tsAlertUpdatePlayer);
            this.tabControlPanel2.Controls.Add(this.btnSetBasicSetting);
            this.tabControlPanel2.Controls.Add(this.btnCancelBasicSetting);
            this.tabControlPanel2.TabItem = this.tabItem2;
            this.tabControlPanel2.Name = "tabControlPanel2";
            // 
            // tabItem6
            // 
            this.tabItem6.Text = "Fire Power";
            this.tabItem6.AttachedControl = this.tabControlPanel6;
            this.tabItem6.Name = "tabItem6";
            // 
            // tabControlPanel6
            // 
            this.tabControlPanel6.Controls.Add(this.groupPanel4);
            this.tabControlPanel6.TabItem = this.tabItem6;
            this.tabControlPanel6.Name = "tabControlPanel6";
            // 
            // tabItem5
            // 
            this.tabItem5.Text = "Firmware Upgrade";
            this.tabItem5.AttachedControl = this.tabControlPanel5;
            this.tabItem5.Name = "tabItem5";
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.Controls.Add(this.groupPanel7);
            this.tabControlPanel5.TabItem = this.tabItem5;
            this.tabControlPanel5.Name = "tabControlPanel5";
            // 
            // tabItem4
            // 
            this.tabItem4.Text = "Club";
            this.tabItem4.AttachedControl = this.tabControlPanel4;
            this.tabItem4.Name = "tabItem4";
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Controls.Add(this.labelX12);
            this.tabControlPanel4.Controls.Add(this.txtClubName);
            this.tabControlPanel4.Controls.Add(this.labelX14);
            this.tabControlPanel4.Controls.Add(this.txtClubAddress);
            this.tabControlPanel4.Controls.Add(this.labelX15);
            this.tabControlPanel4.Controls.Add(this.txtClubPhone);
            this.tabControlPanel4.Controls.Add(this.labelX16);
            this.tabControlPanel4.Controls.Add(this.txtClubMobile);
            this.tabControlPanel4.Controls.Add(this.btnSaveClubInfo);
            this.tabControlPanel4.Controls.Add(this.btnCancelClubInfo);
            this.tabControlPanel4.TabItem = this.tabItem4;
            this.tabControlPanel4.Name = "tabControlPanel4";
            // 
            // tabItem1
            // 
            this.tabItem1.Controls.Add(this.txtDebug);
            this.tabItem1.Controls.Add(this.btnAddSamplePlayer);
            this.tabItem1.Text = "Debug";
            this.tabItem1.Name = "tabItem1";
            // 
            // txtDebug
            // 
            this.txtDebug.Location = new System.Drawing.Point(10, 10);
            this.txtDebug.Size = new System.Drawing.Size(600, 22);
            this.txtDebug.Name = "txtDebug";
            // 
            // btnAddSamplePlayer
            // 
            this.btnAddSamplePlayer.Location = new System.Drawing.Point(10, 40);
            this.btnAddSamplePlayer.Size = new System.Drawing.Size(150, 30);
            this.btnAddSamplePlayer.Text = "Add Sample Player";
            this.btnAddSamplePlayer.Name = "btnAddSamplePlayer";
            // 
            // groupPanel9
            // 
            this.groupPanel9.Controls.Add(this.groupPanel18);
            this.groupPanel9.Controls.Add(this.groupPanel27);
            this.groupPanel9.Controls.Add(this.groupPanel28);
            this.groupPanel9.Controls.Add(this.btnSetDeviceNewAddress);
            this.groupPanel9.Location = new System.Drawing.Point(10, 10);
            this.groupPanel9.Size = new System.Drawing.Size(420, 215);
            this.groupPanel9.Text = "Set device address";
            this.groupPanel9.Name = "groupPanel9";
            // 
            // groupPanel18
            // 
            this.groupPanel18.Controls.Add(this.tableLayoutPanel12);
            this.groupPanel18.Location = new System.Drawing.Point(5, 18);
            this.groupPanel18.Size = new System.Drawing.Size(405, 45);
            this.groupPanel18.Name = "groupPanel18";
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.Controls.Add(this.labelX6, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.cmbDevice, 1, 0);
            this.tableLayoutPanel12.ColumnCount = 2;
            this.tableLayoutPanel12.RowCount = 1;
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            // 
            // labelX6
            // 
            this.labelX6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX6.Text = "Device type";
            this.labelX6.Name = "labelX6";
            // 
            // cmbDevice
            // 
            this.cmbDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDevice.Items.AddRange(new object[] { this.comboItem1, this.comboItem2, this.comboItem3, this.comboItem4, this.comboItem5 });
            this.cmbDevice.Name = "cmbDevice";
            this.cmbDevice.SelectedIndexChanged += new System.EventHandler(this.cmbDevice_SelectedIndexChanged);
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "Gun";
            this.comboItem1.Value = 1;
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "Vest";
            this.comboItem2.Value = 2;
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "Head";
            this.comboItem3.Value = 3;
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "Shocker";
            this.comboItem4.Value = 4;
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "Base";
            this.comboItem5.Value = 5;
            // 
            // groupPanel27
            // 
            this.groupPanel27.Controls.Add(this.tableLayoutPanel24);
            this.groupPanel27.Location = new System.Drawing.Point(5, 65);
            this.groupPanel27.Size = new System.Drawing.Size(405, 45);
            this.groupPanel27.Name = "groupPanel27";
            // 
            // tableLayoutPanel24
            // 
            this.tableLayoutPanel24.Controls.Add(this.labelX11, 0, 0);
            this.tableLayoutPanel24.Controls.Add(this.numCurrentDeviceAddress, 1, 0);
            this.tableLayoutPanel24.ColumnCount = 2;
            this.tableLayoutPanel24.RowCount = 1;
            this.tableLayoutPanel24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel24.Name = "tableLayoutPanel24";
            // 
            // labelX11
            // 
            this.labelX11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX11.Text = "Current address";
            this.labelX11.Name = "labelX11";
            // 
            // numCurrentDeviceAddress
            // 
            this.numCurrentDeviceAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numCurrentDeviceAddress.MinValue = 0;
            this.numCurrentDeviceAddress.MaxValue = 255;
            this.numCurrentDeviceAddress.Name = "numCurrentDeviceAddress";
            // 
            // groupPanel28
            // 
            this.groupPanel28.Controls.Add(this.tableLayoutPanel25);
            this.groupPanel28.Location = new System.Drawing.Point(5, 112);
            this.groupPanel28.Size = new System.Drawing.Size(405, 45);
            this.groupPanel28.Name = "groupPanel28";
            // 
            // tableLayoutPanel25
            // 
            this.tableLayoutPanel25.Controls.Add(this.labelX41, 0, 0);
            this.tableLayoutPanel25.Controls.Add(this.numNewDeviceAddress, 1, 0);
            this.tableLayoutPanel25.ColumnCount = 2;
            this.tableLayoutPanel25.RowCount = 1;
            this.tableLayoutPanel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel25.Name = "tableLayoutPanel25";
            // 
            // labelX41
            // 
            this.labelX41.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX41.Text = "New address";
            this.labelX41.Name = "labelX41";
            // 
            // numNewDeviceAddress
            // 
            this.numNewDeviceAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numNewDeviceAddress.MinValue = 0;
            this.numNewDeviceAddress.MaxValue = 255;
            this.numNewDeviceAddress.Name = "numNewDeviceAddress";
            // 
            // btnSetDeviceNewAddress
            // 
            this.btnSetDeviceNewAddress.Location = new System.Drawing.Point(5, 165);
            this.btnSetDeviceNewAddress.Size = new System.Drawing.Size(160, 35);
            this.btnSetDeviceNewAddress.Text = "Set Address";
            this.btnSetDeviceNewAddress.Name = "btnSetDeviceNewAddress";
            this.btnSetDeviceNewAddress.Click += new System.EventHandler(this.btnSetDeviceNewAddress_Click);
            // 
            // groupPanel1
            // 
            this.groupPanel1.Controls.Add(this.groupPanel10);
            this.groupPanel1.Controls.Add(this.groupPanel11);
            this.groupPanel1.Controls.Add(this.groupPanel2);
            this.groupPanel1.Location = new System.Drawing.Point(440, 10);
            this.groupPanel1.Size = new System.Drawing.Size(420, 215);
            this.groupPanel1.Text = "Switch off devices";
            this.groupPanel1.Name = "groupPanel1";
            // 
            // groupPanel10
            // 
            this.groupPanel10.Controls.Add(this.tableLayoutPanel2);
            this.groupPanel10.Location = new System.Drawing.Point(5, 18);
            this.groupPanel10.Size = new System.Drawing.Size(405, 45);
            this.groupPanel10.Name = "groupPanel10";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Controls.Add(this.labelX8, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.cmbDeviceToOff, 1, 0);
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // labelX8
            // 
            this.labelX8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX8.Text = "Device type";
            this.labelX8.Name = "labelX8";
            // 
            // cmbDeviceToOff
            // 
            this.cmbDeviceToOff.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbDeviceToOff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeviceToOff.Items.AddRange(new object[] { this.comboItem10, this.comboItem11, this.comboItem12, this.comboItem13, this.comboItem17 });
            this.cmbDeviceToOff.Name = "cmbDeviceToOff";
            this.cmbDeviceToOff.SelectedIndexChanged += new System.EventHandler(this.cmbDeviceToOff_SelectedIndexChanged);
            // 
            // comboItem10
            // 
            this.comboItem10.Text = "Gun";
            this.comboItem10.Value = 1;
            // 
            // comboItem11
            // 
            this.comboItem11.Text = "Vest";
            this.comboItem11.Value = 2;
            // 
            // comboItem12
            // 
            this.comboItem12.Text = "Head";
            this.comboItem12.Value = 3;
            // 
            // comboItem13
            // 
            this.comboItem13.Text = "Shocker";
            this.comboItem13.Value = 4;
            // 
            // comboItem17
            // 
            this.comboItem17.Text = "All devices";
            this.comboItem17.Value = 1367;
            // 
            // groupPanel11
            // 
            this.groupPanel11.Controls.Add(this.tableLayoutPanel3);
            this.groupPanel11.Location = new System.Drawing.Point(5, 65);
            this.groupPanel11.Size = new System.Drawing.Size(405, 45);
            this.groupPanel11.Name = "groupPanel11";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Controls.Add(this.labelX9, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.numLowaddressToTurnOff, 1, 0);
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // labelX9
            // 
            this.labelX9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX9.Text = "Low address";
            this.labelX9.Name = "labelX9";
            // 
            // numLowaddressToTurnOff
            // 
            this.numLowaddressToTurnOff.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numLowaddressToTurnOff.MinValue = 0;
            this.numLowaddressToTurnOff.MaxValue = 255;
            this.numLowaddressToTurnOff.Name = "numLowaddressToTurnOff";
            // 
            // groupPanel2
            // 
            this.groupPanel2.Controls.Add(this.tableLayoutPanel1);
            this.groupPanel2.Location = new System.Drawing.Point(5, 112);
            this.groupPanel2.Size = new System.Drawing.Size(405, 50);
            this.groupPanel2.Name = "groupPanel2";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Controls.Add(this.btnAllKind, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnTurnOfDevice, 1, 0);
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // btnAllKind
            // 
            this.btnAllKind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAllKind.Text = "All of this kind";
            this.btnAllKind.Name = "btnAllKind";
            // 
            // btnTurnOfDevice
            // 
            this.btnTurnOfDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTurnOfDevice.Text = "Switch Off";
            this.btnTurnOfDevice.Name = "btnTurnOfDevice";
            this.btnTurnOfDevice.Click += new System.EventHandler(this.btnTurnOfDevice_Click);
            // 
            // groupPanel3
            // 
            this.groupPanel3.Controls.Add(this.label1);
            this.groupPanel3.Controls.Add(this.comboBox_PortName);
            this.groupPanel3.Controls.Add(this.label2);
            this.groupPanel3.Controls.Add(this.comboBox_Baudrate);
            this.groupPanel3.Controls.Add(this.label3);
            this.groupPanel3.Controls.Add(this.comboBox_DataBits);
            this.groupPanel3.Controls.Add(this.label4);
            this.groupPanel3.Controls.Add(this.comboBox_Parity);
            this.groupPanel3.Controls.Add(this.label5);
            this.groupPanel3.Controls.Add(this.comboBox_StopBits);
            this.groupPanel3.Location = new System.Drawing.Point(10, 10);
            this.groupPanel3.Size = new System.Drawing.Size(340, 200);
            this.groupPanel3.Text = "Serial port";
            this.groupPanel3.Name = "groupPanel3";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 25);
            this.label1.Size = new System.Drawing.Size(100, 22);
            this.label1.Text = "Port";
            this.label1.Name = "label1";
            // 
            // comboBox_PortName
            // 
            this.comboBox_PortName.Location = new System.Drawing.Point(120, 22);
            this.comboBox_PortName.Size = new System.Drawing.Size(200, 22);
            this.comboBox_PortName.Name = "comboBox_PortName";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 58);
            this.label2.Size = new System.Drawing.Size(100, 22);
            this.label2.Text = "Baud rate";
            this.label2.Name = "label2";
            // 
            // comboBox_Baudrate
            // 
            this.comboBox_Baudrate.Location = new System.Drawing.Point(120, 55);
            this.comboBox_Baudrate.Size = new System.Drawing.Size(200, 22);
            this.comboBox_Baudrate.Items.AddRange(new object[] { "9600", "19200", "38400", "57600", "115200" });
            this.comboBox_Baudrate.Name = "comboBox_Baudrate";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 91);
            this.label3.Size = new System.Drawing.Size(100, 22);
            this.label3.Text = "Data bits";
            this.label3.Name = "label3";
            // 
            // comboBox_DataBits
            // 
            this.comboBox_DataBits.Location = new System.Drawing.Point(120, 88);
            this.comboBox_DataBits.Size = new System.Drawing.Size(200, 22);
            this.comboBox_DataBits.Items.AddRange(new object[] { "7", "8" });
            this.comboBox_DataBits.Name = "comboBox_DataBits";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 124);
            this.label4.Size = new System.Drawing.Size(100, 22);
            this.label4.Text = "Parity";
            this.label4.Name = "label4";
            // 
            // comboBox_Parity
            // 
            this.comboBox_Parity.Location = new System.Drawing.Point(120, 121);
            this.comboBox_Parity.Size = new System.Drawing.Size(200, 22);
            this.comboBox_Parity.Items.AddRange(new object[] { "None", "Odd", "Even", "Mark", "Space" });
            this.comboBox_Parity.Name = "comboBox_Parity";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(10, 157);
            this.label5.Size = new System.Drawing.Size(100, 22);
            this.label5.Text = "Stop bits";
            this.label5.Name = "label5";
            // 
            // comboBox_StopBits
            // 
            this.comboBox_StopBits.Location = new System.Drawing.Point(120, 154);
            this.comboBox_StopBits.Size = new System.Drawing.Size(200, 22);
            this.comboBox_StopBits.Items.AddRange(new object[] { "One", "OnePointFive", "Two" });
            this.comboBox_StopBits.Name = "comboBox_StopBits";
            // 
            // btnOpenPort
            // 
            this.btnOpenPort.Location = new System.Drawing.Point(10, 220);
            this.btnOpenPort.Size = new System.Drawing.Size(105, 30);
            this.btnOpenPort.Text = "Open Port";
            this.btnOpenPort.Name = "btnOpenPort";
            this.btnOpenPort.Click += new System.EventHandler(this.btnOpenPort_Click);
            // 
            // btnClosePort
            // 
            this.btnClosePort.Location = new System.Drawing.Point(125, 220);
            this.btnClosePort.Size = new System.Drawing.Size(105, 30);
            this.btnClosePort.Text = "Close Port";
            this.btnClosePort.Name = "btnClosePort";
            this.btnClosePort.Click += new System.EventHandler(this.btnClosePort_Click);
            // 
            // btnReloadPort
            // 
            this.btnReloadPort.Location = new System.Drawing.Point(240, 220);
            this.btnReloadPort.Size = new System.Drawing.Size(110, 30);
            this.btnReloadPort.Text = "Reload";
            this.btnReloadPort.Name = "btnReloadPort";
            this.btnReloadPort.Click += new System.EventHandler(this.btnReloadPort_Click);
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(10, 15);
            this.labelX2.Size = new System.Drawing.Size(200, 22);
            this.labelX2.Text = "Read time-out";
            this.labelX2.Name = "labelX2";
            // 
            // numCPRT
            // 
            this.numCPRT.Location = new System.Drawing.Point(220, 12);
            this.numCPRT.Size = new System.Drawing.Size(150, 22);
            this.numCPRT.MinValue = 0;
            this.numCPRT.Name = "numCPRT";
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(10, 48);
            this.labelX3.Size = new System.Drawing.Size(200, 22);
            this.labelX3.Text = "Write time-out";
            this.labelX3.Name = "labelX3";
            // 
            // numCPWT
            // 
            this.numCPWT.Location = new System.Drawing.Point(220, 45);
            this.numCPWT.Size = new System.Drawing.Size(150, 22);
            this.numCPWT.MinValue = 0;
            this.numCPWT.Name = "numCPWT";
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(10, 81);
            this.labelX4.Size = new System.Drawing.Size(200, 22);
            this.labelX4.Text = "Retries to send a command";
            this.labelX4.Name = "labelX4";
            // 
            // numCPRTSC
            // 
            this.numCPRTSC.Location = new System.Drawing.Point(220, 78);
            this.numCPRTSC.Size = new System.Drawing.Size(150, 22);
            this.numCPRTSC.MinValue = 0;
            this.numCPRTSC.Name = "numCPRTSC";
            // 
            // labelX39
            // 
            this.labelX39.Location = new System.Drawing.Point(10, 114);
            this.labelX39.Size = new System.Drawing.Size(200, 22);
            this.labelX39.Text = "Time to update a player";
            this.labelX39.Name = "labelX39";
            // 
            // numCPTTUP
            // 
            this.numCPTTUP.Location = new System.Drawing.Point(220, 111);
            this.numCPTTUP.Size = new System.Drawing.Size(150, 22);
            this.numCPTTUP.MinValue = 0;
            this.numCPTTUP.Name = "numCPTTUP";
            // 
            // labelX5
            // 
            this.labelX5.Location = new System.Drawing.Point(10, 147);
            this.labelX5.Size = new System.Drawing.Size(200, 22);
            this.labelX5.Text = "Alert when a player is updated";
            this.labelX5.Name = "labelX5";
            // 
            // tsAlertUpdatePlayer
            // 
            this.tsAlertUpdatePlayer.Location = new System.Drawing.Point(220, 144);
            this.tsAlertUpdatePlayer.Size = new System.Drawing.Size(150, 22);
            this.tsAlertUpdatePlayer.Name = "tsAlertUpdatePlayer";
            // 
            // btnSetBasicSetting
            // 
            this.btnSetBasicSetting.Location = new System.Drawing.Point(10, 190);
            this.btnSetBasicSetting.Size = new System.Drawing.Size(110, 30);
            this.btnSetBasicSetting.Text = "Save";
            this.btnSetBasicSetting.Name = "btnSetBasicSetting";
            this.btnSetBasicSetting.Click += new System.EventHandler(this.btnSetBasicSetting_Click);
            // 
            // btnCancelBasicSetting
            // 
            this.btnCancelBasicSetting.Location = new System.Drawing.Point(130, 190);
            this.btnCancelBasicSetting.Size = new System.Drawing.Size(110, 30);
            this.btnCancelBasicSetting.Text = "Cancel";
            this.btnCancelBasicSetting.Name = "btnCancelBasicSetting";
            this.btnCancelBasicSetting.Click += new System.EventHandler(this.btnCancelBasicSetting_Click);
            // 
            // groupPanel4
            // 
            this.groupPanel4.Controls.Add(this.groupPanel12);
            this.groupPanel4.Controls.Add(this.btnSaveFirePower);
            this.groupPanel4.Location = new System.Drawing.Point(10, 10);
            this.groupPanel4.Size = new System.Drawing.Size(420, 120);
            this.groupPanel4.Text = "Fire power";
            this.groupPanel4.Name = "groupPanel4";
            // 
            // groupPanel12
            // 
            this.groupPanel12.Controls.Add(this.tableLayoutPanel5);
            this.groupPanel12.Location = new System.Drawing.Point(5, 18);
            this.groupPanel12.Size = new System.Drawing.Size(405, 45);
            this.groupPanel12.Name = "groupPanel12";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.Controls.Add(this.labelX7, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.numFirePower, 1, 0);
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // labelX7
            // 
            this.labelX7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX7.Text = "Fire power";
            this.labelX7.Name = "labelX7";
            // 
            // numFirePower
            // 
            this.numFirePower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numFirePower.MinValue = 0;
            this.numFirePower.MaxValue = 127;
            this.numFirePower.Name = "numFirePower";
            // 
            // btnSaveFirePower
            // 
            this.btnSaveFirePower.Location = new System.Drawing.Point(5, 70);
            this.btnSaveFirePower.Size = new System.Drawing.Size(160, 35);
            this.btnSaveFirePower.Text = "Save";
            this.btnSaveFirePower.Name = "btnSaveFirePower";
            this.btnSaveFirePower.Click += new System.EventHandler(this.btnSaveFirePower_Click);
            // 
            // groupPanel7
            // 
            this.groupPanel7.Controls.Add(this.groupPanel5);
            this.groupPanel7.Controls.Add(this.groupPanel13);
            this.groupPanel7.Controls.Add(this.txtFileAddress);
            this.groupPanel7.Controls.Add(this.glassButton2);
            this.groupPanel7.Controls.Add(this.btnUpgrade);
            this.groupPanel7.Controls.Add(this.btnCancelProgram);
            this.groupPanel7.Controls.Add(this.btnRunExecute);
            this.groupPanel7.Controls.Add(this.pbUpgrade);
            this.groupPanel7.Controls.Add(this.lblStep);
            this.groupPanel7.Controls.Add(this.label13);
            this.groupPanel7.Controls.Add(this.listBox1);
            this.groupPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel7.Text = "Firmware upgrade";
            this.groupPanel7.Name = "groupPanel7";
            // 
            // groupPanel5
            // 
            this.groupPanel5.Controls.Add(this.groupPanel15);
            this.groupPanel5.Location = new System.Drawing.Point(56, 20);
            this.groupPanel5.Size = new System.Drawing.Size(325, 65);
            this.groupPanel5.Text = "Device";
            this.groupPanel5.Name = "groupPanel5";
            // 
            // groupPanel15
            // 
            this.groupPanel15.Controls.Add(this.tableLayoutPanel7);
            this.groupPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel15.Name = "groupPanel15";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.Controls.Add(this.labelX13, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.cmbDeviceToUpgrade, 1, 0);
            this.tableLayoutPanel7.ColumnCount = 2;
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            // 
            // labelX13
            // 
            this.labelX13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX13.Text = "Device type";
            this.labelX13.Name = "labelX13";
            // 
            // cmbDeviceToUpgrade
            // 
            this.cmbDeviceToUpgrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbDeviceToUpgrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeviceToUpgrade.Items.AddRange(new object[] { this.ciModem, this.ciGun, this.ciVest, this.ciHead, this.ciShocker, this.ciBase, this.ciBomb, this.ciGrenade, this.ciMine });
            this.cmbDeviceToUpgrade.Name = "cmbDeviceToUpgrade";
            this.cmbDeviceToUpgrade.SelectedIndexChanged += new System.EventHandler(this.cmbDeviceToUpgrade_SelectedIndexChanged);
            // 
            // ciModem
            // 
            this.ciModem.Text = "Modem";
            this.ciModem.Value = 0;
            // 
            // ciGun
            // 
            this.ciGun.Text = "Gun";
            this.ciGun.Value = 1;
            // 
            // ciVest
            // 
            this.ciVest.Text = "Vest";
            this.ciVest.Value = 2;
            // 
            // ciHead
            // 
            this.ciHead.Text = "Head";
            this.ciHead.Value = 3;
            // 
            // ciShocker
            // 
            this.ciShocker.Text = "Shocker";
            this.ciShocker.Value = 4;
            // 
            // ciBase
            // 
            this.ciBase.Text = "Base";
            this.ciBase.Value = 5;
            // 
            // ciBomb
            // 
            this.ciBomb.Text = "Bomb";
            this.ciBomb.Value = 6;
            // 
            // ciGrenade
            // 
            this.ciGrenade.Text = "Grenade";
            this.ciGrenade.Value = 7;
            // 
            // ciMine
            // 
            this.ciMine.Text = "Mine";
            this.ciMine.Value = 8;
            // 
            // groupPanel13
            // 
            this.groupPanel13.Controls.Add(this.tableLayoutPanel4);
            this.groupPanel13.Location = new System.Drawing.Point(391, 20);
            this.groupPanel13.Size = new System.Drawing.Size(325, 65);
            this.groupPanel13.Text = "Device";
            this.groupPanel13.Name = "groupPanel13";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.Controls.Add(this.labelX10, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.intDeviceIDToUpgrade, 1, 0);
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // labelX10
            // 
            this.labelX10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX10.Text = "Device ID";
            this.labelX10.Name = "labelX10";
            // 
            // intDeviceIDToUpgrade
            // 
            this.intDeviceIDToUpgrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.intDeviceIDToUpgrade.MinValue = 0;
            this.intDeviceIDToUpgrade.MaxValue = 255;
            this.intDeviceIDToUpgrade.Name = "intDeviceIDToUpgrade";
            // 
            // txtFileAddress
            // 
            this.txtFileAddress.Location = new System.Drawing.Point(56, 200);
            this.txtFileAddress.Size = new System.Drawing.Size(660, 22);
            this.txtFileAddress.ButtonCustom.Visible = true;
            this.txtFileAddress.Name = "txtFileAddress";
            this.txtFileAddress.ButtonCustomClick += new System.EventHandler(this.txtFileAddress_ButtonCustomClick);
            // 
            // glassButton2
            // 
            this.glassButton2.Location = new System.Drawing.Point(56, 240);
            this.glassButton2.Size = new System.Drawing.Size(160, 35);
            this.glassButton2.Text = "Start";
            this.glassButton2.Name = "glassButton2";
            this.glassButton2.Click += new System.EventHandler(this.glassButton2_Click);
            // 
            // btnUpgrade
            // 
            this.btnUpgrade.Location = new System.Drawing.Point(221, 240);
            this.btnUpgrade.Size = new System.Drawing.Size(160, 35);
            this.btnUpgrade.Text = "Upgrade";
            this.btnUpgrade.Visible = false;
            this.btnUpgrade.Name = "btnUpgrade";
            this.btnUpgrade.Click += new System.EventHandler(this.btnUpgrade_Click);
            // 
            // btnCancelProgram
            // 
            this.btnCancelProgram.Location = new System.Drawing.Point(386, 240);
            this.btnCancelProgram.Size = new System.Drawing.Size(160, 35);
            this.btnCancelProgram.Text = "Cancel";
            this.btnCancelProgram.Visible = false;
            this.btnCancelProgram.Name = "btnCancelProgram";
            this.btnCancelProgram.Click += new System.EventHandler(this.btnCancelProgram_Click);
            // 
            // btnRunExecute
            // 
            this.btnRunExecute.Location = new System.Drawing.Point(221, 240);
            this.btnRunExecute.Size = new System.Drawing.Size(160, 35);
            this.btnRunExecute.Text = "Run Execute";
            this.btnRunExecute.Name = "btnRunExecute";
            this.btnRunExecute.Click += new System.EventHandler(this.btnRunExecute_Click);
            // 
            // pbUpgrade
            // 
            this.pbUpgrade.Location = new System.Drawing.Point(56, 285);
            this.pbUpgrade.Size = new System.Drawing.Size(660, 20);
            this.pbUpgrade.Name = "pbUpgrade";
            // 
            // lblStep
            // 
            this.lblStep.Location = new System.Drawing.Point(56, 310);
            this.lblStep.Size = new System.Drawing.Size(500, 20);
            this.lblStep.Name = "lblStep";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(660, 310);
            this.label13.Size = new System.Drawing.Size(56, 20);
            this.label13.Text = "0";
            this.label13.Name = "label13";
            // 
            // listBox1
            // 
            this.listBox1.Location = new System.Drawing.Point(56, 335);
            this.listBox1.Size = new System.Drawing.Size(660, 200);
            this.listBox1.Name = "listBox1";
            // 
            // labelX12
            // 
            this.labelX12.Location = new System.Drawing.Point(10, 15);
            this.labelX12.Size = new System.Drawing.Size(100, 22);
            this.labelX12.Text = "Club name";
            this.labelX12.Name = "labelX12";
            // 
            // txtClubName
            // 
            this.txtClubName.Location = new System.Drawing.Point(120, 12);
            this.txtClubName.Size = new System.Drawing.Size(400, 22);
            this.txtClubName.Name = "txtClubName";
            // 
            // labelX14
            // 
            this.labelX14.Location = new System.Drawing.Point(10, 48);
            this.labelX14.Size = new System.Drawing.Size(100, 22);
            this.labelX14.Text = "Address";
            this.labelX14.Name = "labelX14";
            // 
            // txtClubAddress
            // 
            this.txtClubAddress.Location = new System.Drawing.Point(120, 45);
            this.txtClubAddress.Size = new System.Drawing.Size(400, 22);
            this.txtClubAddress.Name = "txtClubAddress";
            // 
            // labelX15
            // 
            this.labelX15.Location = new System.Drawing.Point(10, 81);
            this.labelX15.Size = new System.Drawing.Size(100, 22);
            this.labelX15.Text = "Phone";
            this.labelX15.Name = "labelX15";
            // 
            // txtClubPhone
            // 
            this.txtClubPhone.Location = new System.Drawing.Point(120, 78);
            this.txtClubPhone.Size = new System.Drawing.Size(400, 22);
            this.txtClubPhone.Name = "txtClubPhone";
            // 
            // labelX16
            // 
            this.labelX16.Location = new System.Drawing.Point(10, 114);
            this.labelX16.Size = new System.Drawing.Size(100, 22);
            this.labelX16.Text = "Mobile";
            this.labelX16.Name = "labelX16";
            // 
            // txtClubMobile
            // 
            this.txtClubMobile.Location = new System.Drawing.Point(120, 111);
            this.txtClubMobile.Size = new System.Drawing.Size(400, 22);
            this.txtClubMobile.Name = "txtClubMobile";
            // 
            // btnSaveClubInfo
            // 
            this.btnSaveClubInfo.Location = new System.Drawing.Point(120, 150);
            this.btnSaveClubInfo.Size = new System.Drawing.Size(110, 30);
            this.btnSaveClubInfo.Text = "Save";
            this.btnSaveClubInfo.Name = "btnSaveClubInfo";
            this.btnSaveClubInfo.Click += new System.EventHandler(this.btnSaveClubInfo_Click);
            // 
            // btnCancelClubInfo
            // 
            this.btnCancelClubInfo.Location = new System.Drawing.Point(240, 150);
            this.btnCancelClubInfo.Size = new System.Drawing.Size(110, 30);
            this.btnCancelClubInfo.Text = "Cancel";
            this.btnCancelClubInfo.Name = "btnCancelClubInfo";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(10, 13);
            this.label14.Size = new System.Drawing.Size(100, 22);
            this.label14.Text = "Results screen";
            this.label14.Name = "label14";
            // 
            // cmbDisplay
            // 
            this.cmbDisplay.Location = new System.Drawing.Point(120, 10);
            this.cmbDisplay.Size = new System.Drawing.Size(250, 22);
            this.cmbDisplay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDisplay.Name = "cmbDisplay";
            // 
            // btnShowResult
            // 
            this.btnShowResult.Location = new System.Drawing.Point(380, 6);
            this.btnShowResult.Size = new System.Drawing.Size(140, 30);
            this.btnShowResult.Text = "Show Result";
            this.btnShowResult.Name = "btnShowResult";
            this.btnShowResult.Click += new System.EventHandler(this.btnShowResult_Click);
            // 
            // PboxShowResult
            // 
            this.PboxShowResult.Location = new System.Drawing.Point(10, 50);
            this.PboxShowResult.Size = new System.Drawing.Size(300, 200);
            this.PboxShowResult.Image = Laser_Point_Game_Software.Properties.Resources.OffScreen;
            this.PboxShowResult.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PboxShowResult.Name = "PboxShowResult";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(320, 50);
            this.pictureBox1.Size = new System.Drawing.Size(300, 200);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.Name = "pictureBox1";
            // 
            // btnPrintResult
            // 
            this.btnPrintResult.Location = new System.Drawing.Point(10, 10);
            this.btnPrintResult.Size = new System.Drawing.Size(140, 30);
            this.btnPrintResult.Text = "Print Result";
            this.btnPrintResult.Name = "btnPrintResult";
            this.btnPrintResult.Click += new System.EventHandler(this.btnPrintResult_Click);
            // 
            // reflectionImage1
            // 
            this.reflectionImage1.Location = new System.Drawing.Point(10, 50);
            this.reflectionImage1.Size = new System.Drawing.Size(300, 200);
            this.reflectionImage1.Name = "reflectionImage1";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.lblConnectIcon, this.lblStatus, this.tsPb, this.tsRetry });
            this.statusStrip1.Name = "statusStrip1";
            // 
            // lblConnectIcon
            // 
            this.lblConnectIcon.Image = Laser_Point_Game_Software.Properties.Resources.ModemDisconnect;
            this.lblConnectIcon.Name = "lblConnectIcon";
            // 
            // lblStatus
            // 
            this.lblStatus.Spring = true;
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStatus.Name = "lblStatus";
            // 
            // tsPb
            // 
            this.tsPb.Name = "tsPb";
            // 
            // tsRetry
            // 
            this.tsRetry.Text = "Retry";
            this.tsRetry.Name = "tsRetry";
            this.tsRetry.ButtonClick += new System.EventHandler(this.tsRetry_ButtonClick);
            // 
            // frmMain
            // 
            this.Controls.Add(this.radPageViews);
            this.Controls.Add(this.statusStrip1);
            this.ClientSize = new System.Drawing.Size(1200, 760);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Laser Point Game Software";
            this.ThemeName = this.VS2012DarkTheme.ThemeName;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.groupPanel13.ResumeLayout(false);
            this.groupPanel13.PerformLayout();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.groupPanel15.ResumeLayout(false);
            this.groupPanel15.PerformLayout();
            this.groupPanel5.ResumeLayout(false);
            this.groupPanel5.PerformLayout();
            this.groupPanel7.ResumeLayout(false);
            this.groupPanel7.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.groupPanel12.ResumeLayout(false);
            this.groupPanel12.PerformLayout();
            this.groupPanel4.ResumeLayout(false);
            this.groupPanel4.PerformLayout();
            this.groupPanel3.ResumeLayout(false);
            this.groupPanel3.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.groupPanel11.ResumeLayout(false);
            this.groupPanel11.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupPanel10.ResumeLayout(false);
            this.groupPanel10.PerformLayout();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.tableLayoutPanel25.ResumeLayout(false);
            this.tableLayoutPanel25.PerformLayout();
            this.groupPanel28.ResumeLayout(false);
            this.groupPanel28.PerformLayout();
            this.tableLayoutPanel24.ResumeLayout(false);
            this.tableLayoutPanel24.PerformLayout();
            this.groupPanel27.ResumeLayout(false);
            this.groupPanel27.PerformLayout();
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tableLayoutPanel12.PerformLayout();
            this.groupPanel18.ResumeLayout(false);
            this.groupPanel18.PerformLayout();
            this.groupPanel9.ResumeLayout(false);
            this.groupPanel9.PerformLayout();
            this.tabItem1.ResumeLayout(false);
            this.tabItem1.PerformLayout();
            this.tabControlPanel4.ResumeLayout(false);
            this.tabControlPanel4.PerformLayout();
            this.tabItem4.ResumeLayout(false);
            this.tabItem4.PerformLayout();
            this.tabControlPanel5.ResumeLayout(false);
            this.tabControlPanel5.PerformLayout();
            this.tabItem5.ResumeLayout(false);
            this.tabItem5.PerformLayout();
            this.tabControlPanel6.ResumeLayout(false);
            this.tabControlPanel6.PerformLayout();
            this.tabItem6.ResumeLayout(false);
            this.tabItem6.PerformLayout();
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel2.PerformLayout();
            this.tabItem2.ResumeLayout(false);
            this.tabItem2.PerformLayout();
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel1.PerformLayout();
            this.tabModemSetting.ResumeLayout(false);
            this.tabModemSetting.PerformLayout();
            this.tabControlPanel3.ResumeLayout(false);
            this.tabControlPanel3.PerformLayout();
            this.tabItem3.ResumeLayout(false);
            this.tabItem3.PerformLayout();
            this.tabControlSettings.ResumeLayout(false);
            this.tabControlSettings.PerformLayout();
            this.pnlPlayerTeam.ResumeLayout(false);
            this.pnlPlayerTeam.PerformLayout();
            this.gpDevices.ResumeLayout(false);
            this.gpDevices.PerformLayout();
            this.radPageViewPage4.ResumeLayout(false);
            this.radPageViewPage4.PerformLayout();
            this.radPageViewPage3.ResumeLayout(false);
            this.radPageViewPage3.PerformLayout();
            this.radPageViewPage1.ResumeLayout(false);
            this.radPageViewPage1.PerformLayout();
            this.radPageViewPage2.ResumeLayout(false);
            this.radPageViewPage2.PerformLayout();
            this.radPageViews.ResumeLayout(false);
            this.radPageViews.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
