namespace Laser_Point_Game_Software
{
    partial class frmPlayerSetting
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
            this.visualStudio2012DarkTheme1 = new Telerik.WinControls.Themes.VisualStudio2012DarkTheme();
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter(this.components);
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.lblStatus = new DevComponents.DotNetBar.LabelX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel7 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.lblGunBattery = new DevComponents.DotNetBar.LabelX();
            this.groupPanel8 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.lblVestBattery = new DevComponents.DotNetBar.LabelX();
            this.groupPanel9 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.lblHeadBattery = new DevComponents.DotNetBar.LabelX();
            this.groupPanel10 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.lblShockerBattery = new DevComponents.DotNetBar.LabelX();
            this.groupPanel14 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblColorNormal = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblColorAlarm = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblBulletCapacity = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupPanel13 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel12 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.lblAllHit = new DevComponents.DotNetBar.LabelX();
            this.lblAllOnTarget = new DevComponents.DotNetBar.LabelX();
            this.groupPanel5 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.lblGunHit = new DevComponents.DotNetBar.LabelX();
            this.lblGunOnTarget = new DevComponents.DotNetBar.LabelX();
            this.groupPanel6 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.lblVestHit = new DevComponents.DotNetBar.LabelX();
            this.lblVestOnTarget = new DevComponents.DotNetBar.LabelX();
            this.groupPanel11 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.lblHeadHit = new DevComponents.DotNetBar.LabelX();
            this.lblHeadOnTarget = new DevComponents.DotNetBar.LabelX();
            this.groupPanel15 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.Point = new DevComponents.DotNetBar.LabelX();
            this.lblPoint = new DevComponents.DotNetBar.LabelX();
            this.groupPanel16 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.lblBulletRemaining = new DevComponents.DotNetBar.LabelX();
            this.groupPanel17 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.lblBloodLevel = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel19 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel16 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.tsGunVibre = new Telerik.WinControls.UI.RadToggleSwitch();
            this.tsGunSound = new Telerik.WinControls.UI.RadToggleSwitch();
            this.tsGunKicker = new Telerik.WinControls.UI.RadToggleSwitch();
            this.groupPanel20 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel17 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.tsVestVibre = new Telerik.WinControls.UI.RadToggleSwitch();
            this.tsVestSound = new Telerik.WinControls.UI.RadToggleSwitch();
            this.groupPanel22 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel19 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.tsHeadVibre = new Telerik.WinControls.UI.RadToggleSwitch();
            this.tsHeadSound = new Telerik.WinControls.UI.RadToggleSwitch();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel27 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel24 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX39 = new DevComponents.DotNetBar.LabelX();
            this.numShockerPower = new DevComponents.Editors.IntegerInput();
            this.groupPanel18 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.numShockerOnTime = new DevComponents.Editors.IntegerInput();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel28 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel25 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX41 = new DevComponents.DotNetBar.LabelX();
            this.cmbStatus = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.itemStop = new DevComponents.Editors.ComboItem();
            this.itemStart = new DevComponents.Editors.ComboItem();
            this.itemPause = new DevComponents.Editors.ComboItem();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.btnSetPlayerSetting = new Glass.GlassButton();
            this.btnCancel = new Glass.GlassButton();
            this.groupPanel3.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.groupPanel7.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupPanel8.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupPanel9.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.groupPanel10.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.groupPanel14.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.groupPanel13.SuspendLayout();
            this.groupPanel12.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.groupPanel4.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.groupPanel5.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.groupPanel6.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.groupPanel11.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.groupPanel15.SuspendLayout();
            this.tableLayoutPanel13.SuspendLayout();
            this.groupPanel16.SuspendLayout();
            this.tableLayoutPanel14.SuspendLayout();
            this.groupPanel17.SuspendLayout();
            this.tableLayoutPanel15.SuspendLayout();
            this.groupPanel19.SuspendLayout();
            this.tableLayoutPanel16.SuspendLayout();
            this.groupPanel20.SuspendLayout();
            this.tableLayoutPanel17.SuspendLayout();
            this.groupPanel22.SuspendLayout();
            this.tableLayoutPanel19.SuspendLayout();
            this.groupPanel27.SuspendLayout();
            this.tableLayoutPanel24.SuspendLayout();
            this.groupPanel18.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            this.groupPanel28.SuspendLayout();
            this.tableLayoutPanel25.SuspendLayout();
            this.SuspendLayout();
            // 
            // visualStudio2012DarkTheme1
            // 
            // 
            // highlighter1
            // 
            // 
            // groupPanel3
            // 
            this.groupPanel3.Controls.Add(this.groupPanel1);
            this.groupPanel3.Controls.Add(this.groupPanel2);
            this.groupPanel3.Controls.Add(this.groupPanel14);
            this.groupPanel3.Controls.Add(this.groupPanel13);
            this.groupPanel3.Controls.Add(this.groupPanel15);
            this.groupPanel3.Controls.Add(this.groupPanel16);
            this.groupPanel3.Controls.Add(this.groupPanel17);
            this.groupPanel3.Controls.Add(this.labelX1);
            this.groupPanel3.Controls.Add(this.groupPanel19);
            this.groupPanel3.Controls.Add(this.groupPanel20);
            this.groupPanel3.Controls.Add(this.groupPanel22);
            this.groupPanel3.Controls.Add(this.labelX4);
            this.groupPanel3.Controls.Add(this.groupPanel27);
            this.groupPanel3.Controls.Add(this.groupPanel18);
            this.groupPanel3.Controls.Add(this.labelX6);
            this.groupPanel3.Controls.Add(this.groupPanel28);
            this.groupPanel3.Controls.Add(this.labelX8);
            this.groupPanel3.Controls.Add(this.btnSetPlayerSetting);
            this.groupPanel3.Controls.Add(this.btnCancel);
            this.groupPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.groupPanel3_MouseDown);
            this.groupPanel3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.groupPanel3_MouseMove);
            this.groupPanel3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.groupPanel3_MouseUp);
            // 
            // groupPanel1
            // 
            this.groupPanel1.Controls.Add(this.tableLayoutPanel1);
            this.groupPanel1.Location = new System.Drawing.Point(10, 10);
            this.groupPanel1.Size = new System.Drawing.Size(240, 55);
            this.groupPanel1.Name = "groupPanel1";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Controls.Add(this.labelX26, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblStatus, 1, 0);
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // labelX26
            // 
            this.labelX26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX26.Text = "Status";
            this.labelX26.Name = "labelX26";
            // 
            // lblStatus
            // 
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStatus.Text = "0";
            this.lblStatus.Name = "lblStatus";
            // 
            // groupPanel2
            // 
            this.groupPanel2.Controls.Add(this.groupPanel7);
            this.groupPanel2.Controls.Add(this.groupPanel8);
            this.groupPanel2.Controls.Add(this.groupPanel9);
            this.groupPanel2.Controls.Add(this.groupPanel10);
            this.groupPanel2.Location = new System.Drawing.Point(10, 70);
            this.groupPanel2.Size = new System.Drawing.Size(240, 215);
            this.groupPanel2.Text = "Battery";
            this.groupPanel2.Name = "groupPanel2";
            // 
            // groupPanel7
            // 
            this.groupPanel7.Controls.Add(this.tableLayoutPanel2);
            this.groupPanel7.Location = new System.Drawing.Point(5, 18);
            this.groupPanel7.Size = new System.Drawing.Size(228, 45);
            this.groupPanel7.Name = "groupPanel7";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Controls.Add(this.labelX3, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblGunBattery, 1, 0);
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // labelX3
            // 
            this.labelX3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX3.Text = "Gun";
            this.labelX3.Name = "labelX3";
            // 
            // lblGunBattery
            // 
            this.lblGunBattery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGunBattery.Text = "0";
            this.lblGunBattery.Name = "lblGunBattery";
            // 
            // groupPanel8
            // 
            this.groupPanel8.Controls.Add(this.tableLayoutPanel3);
            this.groupPanel8.Location = new System.Drawing.Point(5, 65);
            this.groupPanel8.Size = new System.Drawing.Size(228, 45);
            this.groupPanel8.Name = "groupPanel8";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Controls.Add(this.labelX5, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblVestBattery, 1, 0);
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // labelX5
            // 
            this.labelX5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX5.Text = "Vest";
            this.labelX5.Name = "labelX5";
            // 
            // lblVestBattery
            // 
            this.lblVestBattery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVestBattery.Text = "0";
            this.lblVestBattery.Name = "lblVestBattery";
            // 
            // groupPanel9
            // 
            this.groupPanel9.Controls.Add(this.tableLayoutPanel4);
            this.groupPanel9.Location = new System.Drawing.Point(5, 112);
            this.groupPanel9.Size = new System.Drawing.Size(228, 45);
            this.groupPanel9.Name = "groupPanel9";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.Controls.Add(this.labelX7, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblHeadBattery, 1, 0);
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // labelX7
            // 
            this.labelX7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX7.Text = "Head";
            this.labelX7.Name = "labelX7";
            // 
            // lblHeadBattery
            // 
            this.lblHeadBattery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeadBattery.Text = "0";
            this.lblHeadBattery.Name = "lblHeadBattery";
            // 
            // groupPanel10
            // 
            this.groupPanel10.Controls.Add(this.tableLayoutPanel5);
            this.groupPanel10.Location = new System.Drawing.Point(5, 159);
            this.groupPanel10.Size = new System.Drawing.Size(228, 45);
            this.groupPanel10.Name = "groupPanel10";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.Controls.Add(this.labelX9, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.lblShockerBattery, 1, 0);
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // labelX9
            // 
            this.labelX9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX9.Text = "Shocker";
            this.labelX9.Name = "labelX9";
            // 
            // lblShockerBattery
            // 
            this.lblShockerBattery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblShockerBattery.Text = "0";
            this.lblShockerBattery.Name = "lblShockerBattery";
            // 
            // groupPanel14
            // 
            this.groupPanel14.Controls.Add(this.tableLayoutPanel11);
            this.groupPanel14.Location = new System.Drawing.Point(10, 290);
            this.groupPanel14.Size = new System.Drawing.Size(240, 170);
            this.groupPanel14.Text = "Team";
            this.groupPanel14.Name = "groupPanel14";
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.lblColorNormal, 1, 0);
            this.tableLayoutPanel11.Controls.Add(this.label3, 0, 1);
            this.tableLayoutPanel11.Controls.Add(this.lblColorAlarm, 1, 1);
            this.tableLayoutPanel11.Controls.Add(this.label4, 0, 2);
            this.tableLayoutPanel11.Controls.Add(this.lblBulletCapacity, 1, 2);
            this.tableLayoutPanel11.Controls.Add(this.label2, 0, 3);
            this.tableLayoutPanel11.Controls.Add(this.label5, 1, 3);
            this.tableLayoutPanel11.ColumnCount = 2;
            this.tableLayoutPanel11.RowCount = 4;
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Text = "Normal colour";
            this.label1.Name = "label1";
            // 
            // lblColorNormal
            // 
            this.lblColorNormal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblColorNormal.Text = "0";
            this.lblColorNormal.Name = "lblColorNormal";
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Text = "Alarm colour";
            this.label3.Name = "label3";
            // 
            // lblColorAlarm
            // 
            this.lblColorAlarm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblColorAlarm.Text = "0";
            this.lblColorAlarm.Name = "lblColorAlarm";
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Text = "Bullet capacity";
            this.label4.Name = "label4";
            // 
            // lblBulletCapacity
            // 
            this.lblBulletCapacity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBulletCapacity.Text = "0";
            this.lblBulletCapacity.Name = "lblBulletCapacity";
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Text = "Fire power";
            this.label2.Name = "label2";
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Text = "0";
            this.label5.Name = "label5";
            // 
            // groupPanel13
            // 
            this.groupPanel13.Controls.Add(this.groupPanel12);
            this.groupPanel13.Controls.Add(this.groupPanel4);
            this.groupPanel13.Controls.Add(this.groupPanel5);
            this.groupPanel13.Controls.Add(this.groupPanel6);
            this.groupPanel13.Controls.Add(this.groupPanel11);
            this.groupPanel13.Location = new System.Drawing.Point(260, 10);
            this.groupPanel13.Size = new System.Drawing.Size(240, 260);
            this.groupPanel13.Text = "Hit / On target";
            this.groupPanel13.Name = "groupPanel13";
            // 
            // groupPanel12
            // 
            this.groupPanel12.Controls.Add(this.tableLayoutPanel10);
            this.groupPanel12.Location = new System.Drawing.Point(5, 18);
            this.groupPanel12.Size = new System.Drawing.Size(228, 40);
            this.groupPanel12.Name = "groupPanel12";
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.Controls.Add(this.labelX18, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.labelX20, 1, 0);
            this.tableLayoutPanel10.ColumnCount = 2;
            this.tableLayoutPanel10.RowCount = 1;
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            // 
            // labelX18
            // 
            this.labelX18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX18.Text = "Hit";
            this.labelX18.Name = "labelX18";
            // 
            // labelX20
            // 
            this.labelX20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX20.Text = "On target";
            this.labelX20.Name = "labelX20";
            // 
            // groupPanel4
            // 
            this.groupPanel4.Controls.Add(this.tableLayoutPanel6);
            this.groupPanel4.Location = new System.Drawing.Point(5, 60);
            this.groupPanel4.Size = new System.Drawing.Size(228, 45);
            this.groupPanel4.Name = "groupPanel4";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.Controls.Add(this.labelX11, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.lblAllHit, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.lblAllOnTarget, 2, 0);
            this.tableLayoutPanel6.ColumnCount = 3;
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            // 
            // labelX11
            // 
            this.labelX11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX11.Text = "All";
            this.labelX11.Name = "labelX11";
            // 
            // lblAllHit
            // 
            this.lblAllHit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAllHit.Text = "0";
            this.lblAllHit.Name = "lblAllHit";
            // 
            // lblAllOnTarget
            // 
            this.lblAllOnTarget.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAllOnTarget.Text = "0";
            this.lblAllOnTarget.Name = "lblAllOnTarget";
            // 
            // groupPanel5
            // 
            this.groupPanel5.Controls.Add(this.tableLayoutPanel7);
            this.groupPanel5.Location = new System.Drawing.Point(5, 107);
            this.groupPanel5.Size = new System.Drawing.Size(228, 45);
            this.groupPanel5.Name = "groupPanel5";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.Controls.Add(this.labelX13, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.lblGunHit, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.lblGunOnTarget, 2, 0);
            this.tableLayoutPanel7.ColumnCount = 3;
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            // 
            // labelX13
            // 
            this.labelX13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX13.Text = "Gun";
            this.labelX13.Name = "labelX13";
            // 
            // lblGunHit
            // 
            this.lblGunHit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGunHit.Text = "0";
            this.lblGunHit.Name = "lblGunHit";
            // 
            // lblGunOnTarget
            // 
            this.lblGunOnTarget.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGunOnTarget.Text = "0";
            this.lblGunOnTarget.Name = "lblGunOnTarget";
            // 
            // groupPanel6
            // 
            this.groupPanel6.Controls.Add(this.tableLayoutPanel8);
            this.groupPanel6.Location = new System.Drawing.Point(5, 154);
            this.groupPanel6.Size = new System.Drawing.Size(228, 45);
            this.groupPanel6.Name = "groupPanel6";
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.Controls.Add(this.labelX15, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.lblVestHit, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.lblVestOnTarget, 2, 0);
            this.tableLayoutPanel8.ColumnCount = 3;
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            // 
            // labelX15
            // 
            this.labelX15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX15.Text = "Vest";
            this.labelX15.Name = "labelX15";
            // 
            // lblVestHit
            // 
            this.lblVestHit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVestHit.Text = "0";
            this.lblVestHit.Name = "lblVestHit";
            // 
            // lblVestOnTarget
            // 
            this.lblVestOnTarget.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVestOnTarget.Text = "0";
            this.lblVestOnTarget.Name = "lblVestOnTarget";
            // 
            // groupPanel11
            // 
            this.groupPanel11.Controls.Add(this.tableLayoutPanel9);
            this.groupPanel11.Location = new System.Drawing.Point(5, 201);
            this.groupPanel11.Size = new System.Drawing.Size(228, 45);
            this.groupPanel11.Name = "groupPanel11";
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.Controls.Add(this.labelX17, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.lblHeadHit, 1, 0);
            this.tableLayoutPanel9.Controls.Add(this.lblHeadOnTarget, 2, 0);
            this.tableLayoutPanel9.ColumnCount = 3;
            this.tableLayoutPanel9.RowCount = 1;
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            // 
            // labelX17
            // 
            this.labelX17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX17.Text = "Head";
            this.labelX17.Name = "labelX17";
            // 
            // lblHeadHit
            // 
            this.lblHeadHit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeadHit.Text = "0";
            this.lblHeadHit.Name = "lblHeadHit";
            // 
            // lblHeadOnTarget
            // 
            this.lblHeadOnTarget.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeadOnTarget.Text = "0";
            this.lblHeadOnTarget.Name = "lblHeadOnTarget";
            // 
            // groupPanel15
            // 
            this.groupPanel15.Controls.Add(this.tableLayoutPanel13);
            this.groupPanel15.Location = new System.Drawing.Point(260, 275);
            this.groupPanel15.Size = new System.Drawing.Size(240, 48);
            this.groupPanel15.Name = "groupPanel15";
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.Controls.Add(this.Point, 0, 0);
            this.tableLayoutPanel13.Controls.Add(this.lblPoint, 1, 0);
            this.tableLayoutPanel13.ColumnCount = 2;
            this.tableLayoutPanel13.RowCount = 1;
            this.tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            // 
            // Point
            // 
            this.Point.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Point.Text = "Point";
            this.Point.Name = "Point";
            // 
            // lblPoint
            // 
            this.lblPoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPoint.Text = "0";
            this.lblPoint.Name = "lblPoint";
            // 
            // groupPanel16
            // 
            this.groupPanel16.Controls.Add(this.tableLayoutPanel14);
            this.groupPanel16.Location = new System.Drawing.Point(260, 325);
            this.groupPanel16.Size = new System.Drawing.Size(240, 48);
            this.groupPanel16.Name = "groupPanel16";
            // 
            // tableLayoutPanel14
            // 
            this.tableLayoutPanel14.Controls.Add(this.labelX23, 0, 0);
            this.tableLayoutPanel14.Controls.Add(this.lblBulletRemaining, 1, 0);
            this.tableLayoutPanel14.ColumnCount = 2;
            this.tableLayoutPanel14.RowCount = 1;
            this.tableLayoutPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            // 
            // labelX23
            // 
            this.labelX23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX23.Text = "Bullets";
            this.labelX23.Name = "labelX23";
            // 
            // lblBulletRemaining
            // 
            this.lblBulletRemaining.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBulletRemaining.Text = "0";
            this.lblBulletRemaining.Name = "lblBulletRemaining";
            // 
            // groupPanel17
            // 
            this.groupPanel17.Controls.Add(this.tableLayoutPanel15);
            this.groupPanel17.Location = new System.Drawing.Point(260, 375);
            this.groupPanel17.Size = new System.Drawing.Size(240, 48);
            this.groupPanel17.Name = "groupPanel17";
            // 
            // tableLayoutPanel15
            // 
            this.tableLayoutPanel15.Controls.Add(this.labelX25, 0, 0);
            this.tableLayoutPanel15.Controls.Add(this.lblBloodLevel, 1, 0);
            this.tableLayoutPanel15.ColumnCount = 2;
            this.tableLayoutPanel15.RowCount = 1;
            this.tableLayoutPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            // 
            // labelX25
            // 
            this.labelX25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX25.Text = "Blood";
            this.labelX25.Name = "labelX25";
            // 
            // lblBloodLevel
            // 
            this.lblBloodLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBloodLevel.Text = "0";
            this.lblBloodLevel.Name = "lblBloodLevel";
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(510, 8);
            this.labelX1.Size = new System.Drawing.Size(240, 20);
            this.labelX1.Text = "Vibration / Sound / Kicker";
            this.labelX1.Name = "labelX1";
            // 
            // groupPanel19
            // 
            this.groupPanel19.Controls.Add(this.tableLayoutPanel16);
            this.groupPanel19.Location = new System.Drawing.Point(510, 30);
            this.groupPanel19.Size = new System.Drawing.Size(240, 50);
            this.groupPanel19.Name = "groupPanel19";
            // 
            // tableLayoutPanel16
            // 
            this.tableLayoutPanel16.Controls.Add(this.labelX14, 0, 0);
            this.tableLayoutPanel16.Controls.Add(this.tsGunVibre, 1, 0);
            this.tableLayoutPanel16.Controls.Add(this.tsGunSound, 2, 0);
            this.tableLayoutPanel16.Controls.Add(this.tsGunKicker, 3, 0);
            this.tableLayoutPanel16.ColumnCount = 4;
            this.tableLayoutPanel16.RowCount = 1;
            this.tableLayoutPanel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            // 
            // labelX14
            // 
            this.labelX14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX14.Text = "Gun";
            this.labelX14.Name = "labelX14";
            // 
            // tsGunVibre
            // 
            this.tsGunVibre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsGunVibre.Text = "Vibration";
            this.tsGunVibre.Name = "tsGunVibre";
            // 
            // tsGunSound
            // 
            this.tsGunSound.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsGunSound.Text = "Sound";
            this.tsGunSound.Name = "tsGunSound";
            // 
            // tsGunKicker
            // 
            this.tsGunKicker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsGunKicker.Text = "Kicker";
            this.tsGunKicker.Name = "tsGunKicker";
            // 
            // groupPanel20
            // 
            this.groupPanel20.Controls.Add(this.tableLayoutPanel17);
            this.groupPanel20.Location = new System.Drawing.Point(510, 85);
            this.groupPanel20.Size = new System.Drawing.Size(240, 50);
            this.groupPanel20.Name = "groupPanel20";
            // 
            // tableLayoutPanel17
            // 
            this.tableLayoutPanel17.Controls.Add(this.labelX27, 0, 0);
            this.tableLayoutPanel17.Controls.Add(this.tsVestVibre, 1, 0);
            this.tableLayoutPanel17.Controls.Add(this.tsVestSound, 2, 0);
            this.tableLayoutPanel17.ColumnCount = 3;
            this.tableLayoutPanel17.RowCount = 1;
            this.tableLayoutPanel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel17.Name = "tableLayoutPanel17";
            // 
            // labelX27
            // 
            this.labelX27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX27.Text = "Vest";
            this.labelX27.Name = "labelX27";
            // 
            // tsVestVibre
            // 
            this.tsVestVibre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsVestVibre.Text = "Vibration";
            this.tsVestVibre.Name = "tsVestVibre";
            // 
            // tsVestSound
            // 
            this.tsVestSound.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsVestSound.Text = "Sound";
            this.tsVestSound.Name = "tsVestSound";
            // 
            // groupPanel22
            // 
            this.groupPanel22.Controls.Add(this.tableLayoutPanel19);
            this.groupPanel22.Location = new System.Drawing.Point(510, 140);
            this.groupPanel22.Size = new System.Drawing.Size(240, 50);
            this.groupPanel22.Name = "groupPanel22";
            // 
            // tableLayoutPanel19
            // 
            this.tableLayoutPanel19.Controls.Add(this.labelX31, 0, 0);
            this.tableLayoutPanel19.Controls.Add(this.tsHeadVibre, 1, 0);
            this.tableLayoutPanel19.Controls.Add(this.tsHeadSound, 2, 0);
            this.tableLayoutPanel19.ColumnCount = 3;
            this.tableLayoutPanel19.RowCount = 1;
            this.tableLayoutPanel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel19.Name = "tableLayoutPanel19";
            // 
            // labelX31
            // 
            this.labelX31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX31.Text = "Head";
            this.labelX31.Name = "labelX31";
            // 
            // tsHeadVibre
            // 
            this.tsHeadVibre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsHeadVibre.Text = "Vibration";
            this.tsHeadVibre.Name = "tsHeadVibre";
            // 
            // tsHeadSound
            // 
            this.tsHeadSound.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsHeadSound.Text = "Sound";
            this.tsHeadSound.Name = "tsHeadSound";
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(510, 198);
            this.labelX4.Size = new System.Drawing.Size(240, 20);
            this.labelX4.Text = "Shocker";
            this.labelX4.Name = "labelX4";
            // 
            // groupPanel27
            // 
            this.groupPanel27.Controls.Add(this.tableLayoutPanel24);
            this.groupPanel27.Location = new System.Drawing.Point(510, 220);
            this.groupPanel27.Size = new System.Drawing.Size(240, 48);
            this.groupPanel27.Name = "groupPanel27";
            // 
            // tableLayoutPanel24
            // 
            this.tableLayoutPanel24.Controls.Add(this.labelX39, 0, 0);
            this.tableLayoutPanel24.Controls.Add(this.numShockerPower, 1, 0);
            this.tableLayoutPanel24.ColumnCount = 2;
            this.tableLayoutPanel24.RowCount = 1;
            this.tableLayoutPanel24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel24.Name = "tableLayoutPanel24";
            // 
            // labelX39
            // 
            this.labelX39.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX39.Text = "Power";
            this.labelX39.Name = "labelX39";
            // 
            // numShockerPower
            // 
            this.numShockerPower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numShockerPower.MinValue = 0;
            this.numShockerPower.MaxValue = 255;
            this.numShockerPower.Name = "numShockerPower";
            // 
            // groupPanel18
            // 
            this.groupPanel18.Controls.Add(this.tableLayoutPanel12);
            this.groupPanel18.Location = new System.Drawing.Point(510, 272);
            this.groupPanel18.Size = new System.Drawing.Size(240, 48);
            this.groupPanel18.Name = "groupPanel18";
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.Controls.Add(this.labelX2, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.numShockerOnTime, 1, 0);
            this.tableLayoutPanel12.ColumnCount = 2;
            this.tableLayoutPanel12.RowCount = 1;
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            // 
            // labelX2
            // 
            this.labelX2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX2.Text = "On time";
            this.labelX2.Name = "labelX2";
            // 
            // numShockerOnTime
            // 
            this.numShockerOnTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numShockerOnTime.MinValue = 0;
            this.numShockerOnTime.MaxValue = 255;
            this.numShockerOnTime.Name = "numShockerOnTime";
            // 
            // labelX6
            // 
            this.labelX6.Location = new System.Drawing.Point(510, 325);
            this.labelX6.Size = new System.Drawing.Size(240, 20);
            this.labelX6.Text = "Player";
            this.labelX6.Name = "labelX6";
            // 
            // groupPanel28
            // 
            this.groupPanel28.Controls.Add(this.tableLayoutPanel25);
            this.groupPanel28.Location = new System.Drawing.Point(510, 347);
            this.groupPanel28.Size = new System.Drawing.Size(240, 48);
            this.groupPanel28.Name = "groupPanel28";
            // 
            // tableLayoutPanel25
            // 
            this.tableLayoutPanel25.Controls.Add(this.labelX41, 0, 0);
            this.tableLayoutPanel25.Controls.Add(this.cmbStatus, 1, 0);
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
            this.labelX41.Text = "Status";
            this.labelX41.Name = "labelX41";
            // 
            // cmbStatus
            // 
            this.cmbStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.Items.AddRange(new object[] { this.itemStop, this.itemStart, this.itemPause });
            this.cmbStatus.Name = "cmbStatus";
            // 
            // itemStop
            // 
            this.itemStop.Text = "Stop";
            // 
            // itemStart
            // 
            this.itemStart.Text = "Start";
            // 
            // itemPause
            // 
            this.itemPause.Text = "Pause";
            // 
            // labelX8
            // 
            this.labelX8.Location = new System.Drawing.Point(510, 400);
            this.labelX8.Size = new System.Drawing.Size(240, 40);
            this.labelX8.Text = "Save sends the settings to the gun.";
            this.labelX8.Name = "labelX8";
            // 
            // btnSetPlayerSetting
            // 
            this.btnSetPlayerSetting.Location = new System.Drawing.Point(560, 470);
            this.btnSetPlayerSetting.Size = new System.Drawing.Size(90, 30);
            this.btnSetPlayerSetting.Text = "Save";
            this.btnSetPlayerSetting.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btnSetPlayerSetting.Name = "btnSetPlayerSetting";
            this.btnSetPlayerSetting.Click += new System.EventHandler(this.btnSetPlayerSetting_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(660, 470);
            this.btnCancel.Size = new System.Drawing.Size(90, 30);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            // 
            // frmPlayerSetting
            // 
            this.Controls.Add(this.groupPanel3);
            this.ClientSize = new System.Drawing.Size(760, 510);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Player Setting";
            this.ThemeName = this.visualStudio2012DarkTheme1.ThemeName;
            this.CancelButton = this.btnCancel;
            this.Load += new System.EventHandler(this.frmPlayerSetting_Load);
            this.tableLayoutPanel25.ResumeLayout(false);
            this.tableLayoutPanel25.PerformLayout();
            this.groupPanel28.ResumeLayout(false);
            this.groupPanel28.PerformLayout();
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tableLayoutPanel12.PerformLayout();
            this.groupPanel18.ResumeLayout(false);
            this.groupPanel18.PerformLayout();
            this.tableLayoutPanel24.ResumeLayout(false);
            this.tableLayoutPanel24.PerformLayout();
            this.groupPanel27.ResumeLayout(false);
            this.groupPanel27.PerformLayout();
            this.tableLayoutPanel19.ResumeLayout(false);
            this.tableLayoutPanel19.PerformLayout();
            this.groupPanel22.ResumeLayout(false);
            this.groupPanel22.PerformLayout();
            this.tableLayoutPanel17.ResumeLayout(false);
            this.tableLayoutPanel17.PerformLayout();
            this.groupPanel20.ResumeLayout(false);
            this.groupPanel20.PerformLayout();
            this.tableLayoutPanel16.ResumeLayout(false);
            this.tableLayoutPanel16.PerformLayout();
            this.groupPanel19.ResumeLayout(false);
            this.groupPanel19.PerformLayout();
            this.tableLayoutPanel15.ResumeLayout(false);
            this.tableLayoutPanel15.PerformLayout();
            this.groupPanel17.ResumeLayout(false);
            this.groupPanel17.PerformLayout();
            this.tableLayoutPanel14.ResumeLayout(false);
            this.tableLayoutPanel14.PerformLayout();
            this.groupPanel16.ResumeLayout(false);
            this.groupPanel16.PerformLayout();
            this.tableLayoutPanel13.ResumeLayout(false);
            this.tableLayoutPanel13.PerformLayout();
            this.groupPanel15.ResumeLayout(false);
            this.groupPanel15.PerformLayout();
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.groupPanel11.ResumeLayout(false);
            this.groupPanel11.PerformLayout();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.groupPanel6.ResumeLayout(false);
            this.groupPanel6.PerformLayout();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.groupPanel5.ResumeLayout(false);
            this.groupPanel5.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.groupPanel4.ResumeLayout(false);
            this.groupPanel4.PerformLayout();
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            this.groupPanel12.ResumeLayout(false);
            this.groupPanel12.PerformLayout();
            this.groupPanel13.ResumeLayout(false);
            this.groupPanel13.PerformLayout();
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            this.groupPanel14.ResumeLayout(false);
            this.groupPanel14.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.groupPanel10.ResumeLayout(false);
            this.groupPanel10.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.groupPanel9.ResumeLayout(false);
            this.groupPanel9.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.groupPanel8.ResumeLayout(false);
            this.groupPanel8.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupPanel7.ResumeLayout(false);
            this.groupPanel7.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.groupPanel3.ResumeLayout(false);
            this.groupPanel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevComponents.DotNetBar.LabelX lblGunBattery;
        private DevComponents.DotNetBar.LabelX labelX3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevComponents.DotNetBar.LabelX lblStatus;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private DevComponents.DotNetBar.LabelX lblShockerBattery;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private DevComponents.DotNetBar.LabelX lblHeadBattery;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevComponents.DotNetBar.LabelX lblVestBattery;
        private DevComponents.DotNetBar.LabelX labelX5;
        private Telerik.WinControls.Themes.VisualStudio2012DarkTheme visualStudio2012DarkTheme1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel12;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel11;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private DevComponents.DotNetBar.LabelX lblHeadOnTarget;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private DevComponents.DotNetBar.LabelX lblVestOnTarget;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private DevComponents.DotNetBar.LabelX lblGunOnTarget;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private DevComponents.DotNetBar.LabelX lblAllOnTarget;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX lblHeadHit;
        private DevComponents.DotNetBar.LabelX lblVestHit;
        private DevComponents.DotNetBar.LabelX lblGunHit;
        private DevComponents.DotNetBar.LabelX lblAllHit;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel15;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private DevComponents.DotNetBar.LabelX lblPoint;
        private DevComponents.DotNetBar.LabelX Point;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel16;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
        private DevComponents.DotNetBar.LabelX lblBulletRemaining;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel17;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.LabelX lblBloodLevel;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel13;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel27;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel24;
        private DevComponents.DotNetBar.LabelX labelX39;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel28;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel25;
        private DevComponents.DotNetBar.LabelX labelX41;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private DevComponents.Editors.ComboItem itemStop;
        private DevComponents.Editors.ComboItem itemStart;
        private DevComponents.Editors.ComboItem itemPause;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel14;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel22;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel19;
        private DevComponents.DotNetBar.LabelX labelX31;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel20;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel17;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel19;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel16;
        private DevComponents.DotNetBar.LabelX labelX14;
        private System.Windows.Forms.Label lblColorNormal;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblColorAlarm;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblBulletCapacity;
        private System.Windows.Forms.Label label4;
        private Glass.GlassButton btnCancel;
        private Glass.GlassButton btnSetPlayerSetting;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbStatus;
        public Telerik.WinControls.UI.RadToggleSwitch tsHeadVibre;
        public Telerik.WinControls.UI.RadToggleSwitch tsHeadSound;
        public Telerik.WinControls.UI.RadToggleSwitch tsVestSound;
        public Telerik.WinControls.UI.RadToggleSwitch tsVestVibre;
        public Telerik.WinControls.UI.RadToggleSwitch tsGunVibre;
        public Telerik.WinControls.UI.RadToggleSwitch tsGunSound;
        public Telerik.WinControls.UI.RadToggleSwitch tsGunKicker;
        public DevComponents.Editors.IntegerInput numShockerPower;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel18;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        public DevComponents.Editors.IntegerInput numShockerOnTime;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
    }
}
