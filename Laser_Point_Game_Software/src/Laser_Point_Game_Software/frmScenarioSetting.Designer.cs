namespace Laser_Point_Game_Software
{
    partial class frmScenarioSetting
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.visualStudio2012DarkTheme1 = new Telerik.WinControls.Themes.VisualStudio2012DarkTheme();
            this.radDesktopAlert1 = new Telerik.WinControls.UI.RadDesktopAlert(this.components);
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtScenarioName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel5 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbScenarioTeamCount = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.itemStop = new DevComponents.Editors.ComboItem();
            this.itemStart = new DevComponents.Editors.ComboItem();
            this.itemPause = new DevComponents.Editors.ComboItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.groupPanel6 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel7 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.txtGameTime = new DevComponents.Editors.IntegerInput();
            this.groupPanel8 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel9 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tgBulletproof = new Telerik.WinControls.UI.RadToggleSwitch();
            this.lblBulletProofWarning = new System.Windows.Forms.Label();
            this.btnSetPlayerSetting = new Glass.GlassButton();
            this.btnCancel = new Glass.GlassButton();
            this.groupPanel3.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupPanel4.SuspendLayout();
            this.groupPanel5.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupPanel6.SuspendLayout();
            this.groupPanel7.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupPanel8.SuspendLayout();
            this.groupPanel9.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.VisualStudio2012Dark;
            // 
            // visualStudio2012DarkTheme1
            // 
            // 
            // radDesktopAlert1
            // 
            this.radDesktopAlert1.AutoCloseDelay = 3;
            // 
            // groupPanel3
            // 
            this.groupPanel3.Controls.Add(this.groupPanel1);
            this.groupPanel3.Controls.Add(this.groupPanel4);
            this.groupPanel3.Controls.Add(this.groupPanel6);
            this.groupPanel3.Controls.Add(this.groupPanel8);
            this.groupPanel3.Controls.Add(this.btnSetPlayerSetting);
            this.groupPanel3.Controls.Add(this.btnCancel);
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
            this.groupPanel1.Size = new System.Drawing.Size(390, 60);
            this.groupPanel1.Text = "Scenario name";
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
            this.tableLayoutPanel1.Controls.Add(this.txtScenarioName);
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // txtScenarioName
            // 
            this.txtScenarioName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtScenarioName.Name = "txtScenarioName";
            // 
            // groupPanel4
            // 
            this.groupPanel4.Controls.Add(this.groupPanel5);
            this.groupPanel4.Location = new System.Drawing.Point(10, 75);
            this.groupPanel4.Size = new System.Drawing.Size(390, 60);
            this.groupPanel4.Text = "Team count";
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
            this.tableLayoutPanel2.Controls.Add(this.cmbScenarioTeamCount);
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // cmbScenarioTeamCount
            // 
            this.cmbScenarioTeamCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbScenarioTeamCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbScenarioTeamCount.Items.AddRange(new object[] { this.itemStop, this.itemStart, this.itemPause, this.comboItem1 });
            this.cmbScenarioTeamCount.Name = "cmbScenarioTeamCount";
            // 
            // itemStop
            // 
            this.itemStop.Text = "1";
            // 
            // itemStart
            // 
            this.itemStart.Text = "2";
            // 
            // itemPause
            // 
            this.itemPause.Text = "3";
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "4";
            // 
            // groupPanel6
            // 
            this.groupPanel6.Controls.Add(this.groupPanel7);
            this.groupPanel6.Location = new System.Drawing.Point(10, 140);
            this.groupPanel6.Size = new System.Drawing.Size(390, 60);
            this.groupPanel6.Text = "Game time (minutes)";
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
            this.tableLayoutPanel3.Controls.Add(this.txtGameTime);
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // txtGameTime
            // 
            this.txtGameTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGameTime.MinValue = 0;
            this.txtGameTime.Value = 20;
            this.txtGameTime.Name = "txtGameTime";
            // 
            // groupPanel8
            // 
            this.groupPanel8.Controls.Add(this.groupPanel9);
            this.groupPanel8.Location = new System.Drawing.Point(10, 205);
            this.groupPanel8.Size = new System.Drawing.Size(390, 60);
            this.groupPanel8.Text = "Bulletproof";
            this.groupPanel8.Name = "groupPanel8";
            // 
            // groupPanel9
            // 
            this.groupPanel9.Controls.Add(this.tableLayoutPanel4);
            this.groupPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel9.Name = "groupPanel9";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.Controls.Add(this.tgBulletproof);
            this.tableLayoutPanel4.Controls.Add(this.lblBulletProofWarning);
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // tgBulletproof
            // 
            this.tgBulletproof.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgBulletproof.Text = "On";
            this.tgBulletproof.Name = "tgBulletproof";
            this.tgBulletproof.ValueChanged += new System.EventHandler(this.tgBulletproof_ValueChanged);
            // 
            // lblBulletProofWarning
            // 
            this.lblBulletProofWarning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBulletProofWarning.Text = "No player can be hit.";
            this.lblBulletProofWarning.ForeColor = System.Drawing.Color.Red;
            this.lblBulletProofWarning.Visible = false;
            this.lblBulletProofWarning.Name = "lblBulletProofWarning";
            // 
            // btnSetPlayerSetting
            // 
            this.btnSetPlayerSetting.Location = new System.Drawing.Point(220, 275);
            this.btnSetPlayerSetting.Size = new System.Drawing.Size(85, 30);
            this.btnSetPlayerSetting.Text = "Save";
            this.btnSetPlayerSetting.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btnSetPlayerSetting.Name = "btnSetPlayerSetting";
            this.btnSetPlayerSetting.Click += new System.EventHandler(this.btnSetPlayerSetting_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(315, 275);
            this.btnCancel.Size = new System.Drawing.Size(85, 30);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmScenarioSetting
            // 
            this.Controls.Add(this.groupPanel3);
            this.ClientSize = new System.Drawing.Size(410, 320);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Scenario Setting";
            this.ThemeName = this.visualStudio2012DarkTheme1.ThemeName;
            this.AcceptButton = this.btnSetPlayerSetting;
            this.Load += new System.EventHandler(this.frmScenarioSetting_Load);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.groupPanel9.ResumeLayout(false);
            this.groupPanel9.PerformLayout();
            this.groupPanel8.ResumeLayout(false);
            this.groupPanel8.PerformLayout();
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

        private DevComponents.DotNetBar.StyleManager styleManager1;
        private Telerik.WinControls.Themes.VisualStudio2012DarkTheme visualStudio2012DarkTheme1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel6;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevComponents.Editors.IntegerInput txtGameTime;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Glass.GlassButton btnCancel;
        private Glass.GlassButton btnSetPlayerSetting;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel8;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private Telerik.WinControls.UI.RadToggleSwitch tgBulletproof;
        private DevComponents.DotNetBar.Controls.TextBoxX txtScenarioName;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbScenarioTeamCount;
        private DevComponents.Editors.ComboItem itemStop;
        private DevComponents.Editors.ComboItem itemStart;
        private DevComponents.Editors.ComboItem itemPause;
        private DevComponents.Editors.ComboItem comboItem1;
        private Telerik.WinControls.UI.RadDesktopAlert radDesktopAlert1;
        private System.Windows.Forms.Label lblBulletProofWarning;
    }
}
