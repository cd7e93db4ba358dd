namespace Laser_Point_Game_Software
{
    partial class frmTeamsSetting
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.visualStudio2012DarkTheme1 = new Telerik.WinControls.Themes.VisualStudio2012DarkTheme();
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnAlarmColor = new DevComponents.DotNetBar.ButtonX();
            this.btnRedColor = new DevComponents.DotNetBar.ButtonItem();
            this.btnBlueColor = new DevComponents.DotNetBar.ButtonItem();
            this.btnYellowColor = new DevComponents.DotNetBar.ButtonItem();
            this.btnAquaColor = new DevComponents.DotNetBar.ButtonItem();
            this.btnGreenColor = new DevComponents.DotNetBar.ButtonItem();
            this.btnPinkColor = new DevComponents.DotNetBar.ButtonItem();
            this.btnWhiteColor = new DevComponents.DotNetBar.ButtonItem();
            this.btnBlackColor = new DevComponents.DotNetBar.ButtonItem();
            this.groupPanel13 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel14 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.numAlarmTime = new DevComponents.Editors.IntegerInput();
            this.groupPanel8 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel12 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.numBulletCapacity = new DevComponents.Editors.IntegerInput();
            this.groupPanel10 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.numMagzinCapacity = new DevComponents.Editors.IntegerInput();
            this.groupPanel9 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.numGunDamage = new DevComponents.Editors.IntegerInput();
            this.groupPanel11 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel16 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.numVestDamage = new DevComponents.Editors.IntegerInput();
            this.groupPanel17 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.numHeadDamage = new DevComponents.Editors.IntegerInput();
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel5 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tsMagzinMode = new Telerik.WinControls.UI.RadToggleSwitch();
            this.numMagzinTime = new DevComponents.Editors.IntegerInput();
            this.groupPanel6 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel7 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.btnSetPlayerSetting = new Glass.GlassButton();
            this.btnCancel = new Glass.GlassButton();
            this.groupPanel3.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupPanel13.SuspendLayout();
            this.groupPanel14.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.groupPanel8.SuspendLayout();
            this.groupPanel12.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.groupPanel10.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.groupPanel9.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.groupPanel11.SuspendLayout();
            this.groupPanel16.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.groupPanel17.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.groupPanel4.SuspendLayout();
            this.groupPanel5.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupPanel6.SuspendLayout();
            this.groupPanel7.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // visualStudio2012DarkTheme1
            // 
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.VisualStudio2012Dark;
            // 
            // groupPanel3
            // 
            this.groupPanel3.Controls.Add(this.groupPanel1);
            this.groupPanel3.Controls.Add(this.groupPanel13);
            this.groupPanel3.Controls.Add(this.groupPanel8);
            this.groupPanel3.Controls.Add(this.groupPanel11);
            this.groupPanel3.Controls.Add(this.groupPanel4);
            this.groupPanel3.Controls.Add(this.groupPanel6);
            this.groupPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form_MouseDown);
            this.groupPanel3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form_MouseMove);
            this.groupPanel3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form_MouseUp);
            // 
            // groupPanel1
            // 
            this.groupPanel1.Controls.Add(this.groupPanel2);
            this.groupPanel1.Location = new System.Drawing.Point(10, 10);
            this.groupPanel1.Size = new System.Drawing.Size(215, 60);
            this.groupPanel1.Text = "Alarm colour";
            this.groupPanel1.Name = "groupPanel1";
            // 
            // groupPanel2
            // 
            this.groupPanel2.Controls.Add(this.tableLayoutPanel1);
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel2.Name = "groupPanel2";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Controls.Add(this.btnAlarmColor, 0, 0);
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // btnAlarmColor
            // 
            this.btnAlarmColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAlarmColor.Text = "Green";
            this.btnAlarmColor.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.btnRedColor, this.btnBlueColor, this.btnYellowColor, this.btnAquaColor, this.btnGreenColor, this.btnPinkColor, this.btnWhiteColor, this.btnBlackColor });
            this.btnAlarmColor.Name = "btnAlarmColor";
            // 
            // btnRedColor
            // 
            this.btnRedColor.Text = "Red";
            this.btnRedColor.Name = "btnRedColor";
            this.btnRedColor.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // btnBlueColor
            // 
            this.btnBlueColor.Text = "Blue";
            this.btnBlueColor.Name = "btnBlueColor";
            this.btnBlueColor.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // btnYellowColor
            // 
            this.btnYellowColor.Text = "Yellow";
            this.btnYellowColor.Name = "btnYellowColor";
            this.btnYellowColor.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // btnAquaColor
            // 
            this.btnAquaColor.Text = "Aqua";
            this.btnAquaColor.Name = "btnAquaColor";
            this.btnAquaColor.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // btnGreenColor
            // 
            this.btnGreenColor.Text = "Green";
            this.btnGreenColor.Name = "btnGreenColor";
            this.btnGreenColor.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // btnPinkColor
            // 
            this.btnPinkColor.Text = "Pink";
            this.btnPinkColor.Name = "btnPinkColor";
            this.btnPinkColor.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // btnWhiteColor
            // 
            this.btnWhiteColor.Text = "White";
            this.btnWhiteColor.Name = "btnWhiteColor";
            this.btnWhiteColor.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // btnBlackColor
            // 
            this.btnBlackColor.Text = "Black";
            this.btnBlackColor.Name = "btnBlackColor";
            this.btnBlackColor.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // groupPanel13
            // 
            this.groupPanel13.Controls.Add(this.groupPanel14);
            this.groupPanel13.Location = new System.Drawing.Point(235, 10);
            this.groupPanel13.Size = new System.Drawing.Size(215, 60);
            this.groupPanel13.Text = "Alarm time";
            this.groupPanel13.Name = "groupPanel13";
            // 
            // groupPanel14
            // 
            this.groupPanel14.Controls.Add(this.tableLayoutPanel6);
            this.groupPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel14.Name = "groupPanel14";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.Controls.Add(this.numAlarmTime, 0, 0);
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            // 
            // numAlarmTime
            // 
            this.numAlarmTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numAlarmTime.MinValue = 0;
            this.numAlarmTime.Name = "numAlarmTime";
            // 
            // groupPanel8
            // 
            this.groupPanel8.Controls.Add(this.groupPanel12);
            this.groupPanel8.Controls.Add(this.groupPanel10);
            this.groupPanel8.Controls.Add(this.groupPanel9);
            this.groupPanel8.Location = new System.Drawing.Point(10, 75);
            this.groupPanel8.Size = new System.Drawing.Size(440, 160);
            this.groupPanel8.Text = "Bullets";
            this.groupPanel8.Name = "groupPanel8";
            // 
            // groupPanel12
            // 
            this.groupPanel12.Controls.Add(this.tableLayoutPanel7);
            this.groupPanel12.Location = new System.Drawing.Point(5, 18);
            this.groupPanel12.Size = new System.Drawing.Size(428, 45);
            this.groupPanel12.Name = "groupPanel12";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.Controls.Add(this.labelX2, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.numBulletCapacity, 1, 0);
            this.tableLayoutPanel7.ColumnCount = 2;
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            // 
            // labelX2
            // 
            this.labelX2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX2.Text = "Bullet capacity";
            this.labelX2.Name = "labelX2";
            // 
            // numBulletCapacity
            // 
            this.numBulletCapacity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numBulletCapacity.MinValue = 0;
            this.numBulletCapacity.Name = "numBulletCapacity";
            // 
            // groupPanel10
            // 
            this.groupPanel10.Controls.Add(this.tableLayoutPanel5);
            this.groupPanel10.Location = new System.Drawing.Point(5, 63);
            this.groupPanel10.Size = new System.Drawing.Size(428, 45);
            this.groupPanel10.Name = "groupPanel10";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.Controls.Add(this.labelX5, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.numMagzinCapacity, 1, 0);
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // labelX5
            // 
            this.labelX5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX5.Text = "Magazine capacity";
            this.labelX5.Name = "labelX5";
            // 
            // numMagzinCapacity
            // 
            this.numMagzinCapacity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numMagzinCapacity.MinValue = 0;
            this.numMagzinCapacity.Name = "numMagzinCapacity";
            // 
            // groupPanel9
            // 
            this.groupPanel9.Controls.Add(this.tableLayoutPanel4);
            this.groupPanel9.Location = new System.Drawing.Point(5, 108);
            this.groupPanel9.Size = new System.Drawing.Size(428, 45);
            this.groupPanel9.Name = "groupPanel9";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.Controls.Add(this.labelX3, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.numGunDamage, 1, 0);
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // labelX3
            // 
            this.labelX3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX3.Text = "Gun damage";
            this.labelX3.Name = "labelX3";
            // 
            // numGunDamage
            // 
            this.numGunDamage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numGunDamage.MinValue = 0;
            this.numGunDamage.Name = "numGunDamage";
            // 
            // groupPanel11
            // 
            this.groupPanel11.Controls.Add(this.groupPanel16);
            this.groupPanel11.Controls.Add(this.groupPanel17);
            this.groupPanel11.Location = new System.Drawing.Point(10, 240);
            this.groupPanel11.Size = new System.Drawing.Size(440, 115);
            this.groupPanel11.Text = "Damage";
            this.groupPanel11.Name = "groupPanel11";
            // 
            // groupPanel16
            // 
            this.groupPanel16.Controls.Add(this.tableLayoutPanel8);
            this.groupPanel16.Location = new System.Drawing.Point(5, 18);
            this.groupPanel16.Size = new System.Drawing.Size(428, 45);
            this.groupPanel16.Name = "groupPanel16";
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.Controls.Add(this.labelX9, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.numVestDamage, 1, 0);
            this.tableLayoutPanel8.ColumnCount = 2;
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            // 
            // labelX9
            // 
            this.labelX9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX9.Text = "Vest damage";
            this.labelX9.Name = "labelX9";
            // 
            // numVestDamage
            // 
            this.numVestDamage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numVestDamage.MinValue = 0;
            this.numVestDamage.Name = "numVestDamage";
            // 
            // groupPanel17
            // 
            this.groupPanel17.Controls.Add(this.tableLayoutPanel9);
            this.groupPanel17.Location = new System.Drawing.Point(5, 63);
            this.groupPanel17.Size = new System.Drawing.Size(428, 45);
            this.groupPanel17.Name = "groupPanel17";
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.Controls.Add(this.labelX10, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.numHeadDamage, 1, 0);
            this.tableLayoutPanel9.ColumnCount = 2;
            this.tableLayoutPanel9.RowCount = 1;
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            // 
            // labelX10
            // 
            this.labelX10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX10.Text = "Head damage";
            this.labelX10.Name = "labelX10";
            // 
            // numHeadDamage
            // 
            this.numHeadDamage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numHeadDamage.MinValue = 0;
            this.numHeadDamage.Name = "numHeadDamage";
            // 
            // groupPanel4
            // 
            this.groupPanel4.Controls.Add(this.groupPanel5);
            this.groupPanel4.Location = new System.Drawing.Point(10, 360);
            this.groupPanel4.Size = new System.Drawing.Size(440, 60);
            this.groupPanel4.Text = "Magazine mode / fill time";
            this.groupPanel4.Name = "groupPanel4";
            // 
            // groupPanel5
            // 
            this.groupPanel5.Controls.Add(this.tableLayoutPanel2);
            this.groupPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel5.Name = "groupPanel5";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Controls.Add(this.tsMagzinMode, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.numMagzinTime, 1, 0);
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // tsMagzinMode
            // 
            this.tsMagzinMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsMagzinMode.Text = "Magazine mode";
            this.tsMagzinMode.Name = "tsMagzinMode";
            // 
            // numMagzinTime
            // 
            this.numMagzinTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numMagzinTime.MinValue = 0;
            this.numMagzinTime.Name = "numMagzinTime";
            // 
            // groupPanel6
            // 
            this.groupPanel6.Controls.Add(this.groupPanel7);
            this.groupPanel6.Location = new System.Drawing.Point(10, 425);
            this.groupPanel6.Size = new System.Drawing.Size(440, 68);
            this.groupPanel6.Name = "groupPanel6";
            // 
            // groupPanel7
            // 
            this.groupPanel7.Controls.Add(this.tableLayoutPanel3);
            this.groupPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel7.Name = "groupPanel7";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Controls.Add(this.btnSetPlayerSetting, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnCancel, 1, 0);
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // btnSetPlayerSetting
            // 
            this.btnSetPlayerSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSetPlayerSetting.Text = "Save";
            this.btnSetPlayerSetting.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSetPlayerSetting.Name = "btnSetPlayerSetting";
            this.btnSetPlayerSetting.Click += new System.EventHandler(this.btnSetPlayerSetting_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            // 
            // frmTeamsSetting
            // 
            this.Controls.Add(this.groupPanel3);
            this.ClientSize = new System.Drawing.Size(460, 505);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Team Setting";
            this.ThemeName = this.visualStudio2012DarkTheme1.ThemeName;
            this.CancelButton = this.btnCancel;
            this.Load += new System.EventHandler(this.frmTeamsSetting_Load);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.groupPanel7.ResumeLayout(false);
            this.groupPanel7.PerformLayout();
            this.groupPanel6.ResumeLayout(false);
            this.groupPanel6.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupPanel5.ResumeLayout(false);
            this.groupPanel5.PerformLayout();
            this.groupPanel4.ResumeLayout(false);
            this.groupPanel4.PerformLayout();
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.groupPanel17.ResumeLayout(false);
            this.groupPanel17.PerformLayout();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.groupPanel16.ResumeLayout(false);
            this.groupPanel16.PerformLayout();
            this.groupPanel11.ResumeLayout(false);
            this.groupPanel11.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.groupPanel9.ResumeLayout(false);
            this.groupPanel9.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.groupPanel10.ResumeLayout(false);
            this.groupPanel10.PerformLayout();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.groupPanel12.ResumeLayout(false);
            this.groupPanel12.PerformLayout();
            this.groupPanel8.ResumeLayout(false);
            this.groupPanel8.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.groupPanel14.ResumeLayout(false);
            this.groupPanel14.PerformLayout();
            this.groupPanel13.ResumeLayout(false);
            this.groupPanel13.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.groupPanel3.ResumeLayout(false);
            this.groupPanel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
