namespace Player_Details
{
    partial class UC_PlayerDetails
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_PlayerDetails));
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.itemPanel1 = new DevComponents.DotNetBar.ItemPanel();
            this.btnColor = new DevComponents.DotNetBar.ButtonItem();
            this.btnColorBlack = new DevComponents.DotNetBar.ButtonItem();
            this.btnColorRed = new DevComponents.DotNetBar.ButtonItem();
            this.btnColorGreen = new DevComponents.DotNetBar.ButtonItem();
            this.btnColorYellow = new DevComponents.DotNetBar.ButtonItem();
            this.btnColorBlue = new DevComponents.DotNetBar.ButtonItem();
            this.btnColorPink = new DevComponents.DotNetBar.ButtonItem();
            this.btnColorAqua = new DevComponents.DotNetBar.ButtonItem();
            this.btnColorWhite = new DevComponents.DotNetBar.ButtonItem();
            this.lblPlayerID = new DevComponents.DotNetBar.LabelItem();
            this.txtPlayerName = new DevComponents.DotNetBar.TextBoxItem();
            this.lblPlayerBlood = new DevComponents.DotNetBar.LabelItem();
            this.lblBullet = new DevComponents.DotNetBar.LabelItem();
            this.btnPlayerSetting = new DevComponents.DotNetBar.ButtonItem();
            this.lblMinBatteryLevel = new DevComponents.DotNetBar.LabelItem();
            this.SuspendLayout();
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.VisualStudio2012Dark;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(26)))), ((int)(((byte)(26))))), System.Drawing.Color.DarkGray);
            // 
            // itemPanel1
            // 
            // 
            // 
            // 
            this.itemPanel1.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.itemPanel1.BackgroundStyle.BackColorGradientAngle = 90;
            this.itemPanel1.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.itemPanel1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel1.BackgroundStyle.BorderBottomWidth = 1;
            this.itemPanel1.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.itemPanel1.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel1.BackgroundStyle.BorderLeftWidth = 1;
            this.itemPanel1.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel1.BackgroundStyle.BorderRightWidth = 1;
            this.itemPanel1.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel1.BackgroundStyle.BorderTopWidth = 1;
            this.itemPanel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanel1.ContainerControlProcessDialogKey = true;
			this.itemPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemPanel1.DragDropSupport = true;
			this.itemPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.itemPanel1.ForeColor = System.Drawing.Color.Red;
            this.itemPanel1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnColor,
            this.lblPlayerID,
            this.txtPlayerName,
            this.lblPlayerBlood,
            this.lblBullet,
            this.btnPlayerSetting,
            this.lblMinBatteryLevel});
            this.itemPanel1.ItemSpacing = 4;
            this.itemPanel1.Location = new System.Drawing.Point(0, 0);
            this.itemPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.itemPanel1.Name = "itemPanel1";
            this.itemPanel1.Size = new System.Drawing.Size(362, 32);
            this.itemPanel1.TabIndex = 10;
            this.itemPanel1.Text = " ";
			this.itemPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(itemPanel1_MouseDown);
            // 
            // btnColor
            // 
            this.btnColor.Image = ((System.Drawing.Image)(resources.GetObject("btnColor.Image")));
            this.btnColor.Name = "btnColor";
            this.btnColor.ShowSubItems = false;
            this.btnColor.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnColorBlack,
            this.btnColorRed,
            this.btnColorGreen,
            this.btnColorYellow,
            this.btnColorBlue,
            this.btnColorPink,
            this.btnColorAqua,
            this.btnColorWhite});
            this.btnColor.Tag = "Black";
            this.btnColor.Text = "C";
            this.btnColor.Tooltip = "Team Color";
            this.btnColor.Click += new System.EventHandler(this.buttonColor_Click);
            // 
            // btnColorBlack
            // 
            this.btnColorBlack.ForeColor = System.Drawing.Color.Gray;
            this.btnColorBlack.Image = ((System.Drawing.Image)(resources.GetObject("btnColorBlack.Image")));
            this.btnColorBlack.Name = "btnColorBlack";
            this.btnColorBlack.Tag = "";
            this.btnColorBlack.Text = "Black";
            this.btnColorBlack.Click += new System.EventHandler(this.buttonColor_Click);
            // 
            // btnColorRed
            // 
            this.btnColorRed.ForeColor = System.Drawing.Color.Red;
            this.btnColorRed.Image = ((System.Drawing.Image)(resources.GetObject("btnColorRed.Image")));
            this.btnColorRed.Name = "btnColorRed";
            this.btnColorRed.Text = "Red";
            this.btnColorRed.Click += new System.EventHandler(this.buttonColor_Click);
            // 
            // btnColorGreen
            // 
            this.btnColorGreen.ForeColor = System.Drawing.Color.Lime;
            this.btnColorGreen.Image = ((System.Drawing.Image)(resources.GetObject("btnColorGreen.Image")));
            this.btnColorGreen.Name = "btnColorGreen";
            this.btnColorGreen.Text = "Green";
            this.btnColorGreen.Click += new System.EventHandler(this.buttonColor_Click);
            // 
            // btnColorYellow
            // 
            this.btnColorYellow.ForeColor = System.Drawing.Color.Yellow;
            this.btnColorYellow.Image = ((System.Drawing.Image)(resources.GetObject("btnColorYellow.Image")));
            this.btnColorYellow.Name = "btnColorYellow";
            this.btnColorYellow.Text = "Yellow";
            this.btnColorYellow.Click += new System.EventHandler(this.buttonColor_Click);
            // 
            // btnColorBlue
            // 
            this.btnColorBlue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.btnColorBlue.Image = ((System.Drawing.Image)(resources.GetObject("btnColorBlue.Image")));
            this.btnColorBlue.Name = "btnColorBlue";
            this.btnColorBlue.Text = "Blue";
            this.btnColorBlue.Click += new System.EventHandler(this.buttonColor_Click);
            // 
            // btnColorPink
            // 
            this.btnColorPink.ForeColor = System.Drawing.Color.Pink;
            this.btnColorPink.Image = ((System.Drawing.Image)(resources.GetObject("btnColorPink.Image")));
            this.btnColorPink.Name = "btnColorPink";
            this.btnColorPink.Text = "Pink";
            this.btnColorPink.Click += new System.EventHandler(this.buttonColor_Click);
            // 
            // btnColorAqua
            // 
            this.btnColorAqua.ForeColor = System.Drawing.Color.Aqua;
            this.btnColorAqua.Image = ((System.Drawing.Image)(resources.GetObject("btnColorAqua.Image")));
            this.btnColorAqua.Name = "btnColorAqua";
            this.btnColorAqua.Text = "Aqua";
            this.btnColorAqua.Click += new System.EventHandler(this.buttonColor_Click);
            // 
            // btnColorWhite
            // 
            this.btnColorWhite.ForeColor = System.Drawing.Color.White;
            this.btnColorWhite.Image = ((System.Drawing.Image)(resources.GetObject("btnColorWhite.Image")));
            this.btnColorWhite.Name = "btnColorWhite";
            this.btnColorWhite.Tag = "";
            this.btnColorWhite.Text = "White";
            this.btnColorWhite.Click += new System.EventHandler(this.buttonColor_Click);
            // 
            // lblPlayerID
            // 
            this.lblPlayerID.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lblPlayerID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblPlayerID.Name = "lblPlayerID";
            this.lblPlayerID.Text = "1";
            this.lblPlayerID.Width = 20;
            // 
            // txtPlayerName
            // 
            // 
            // 
            // 
            this.txtPlayerName.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtPlayerName.ButtonCustom.Image")));
            // 
            // 
            // 
            this.txtPlayerName.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject("txtPlayerName.ButtonCustom2.Image")));
            this.txtPlayerName.FocusHighlightColor = System.Drawing.Color.DimGray;
            this.txtPlayerName.FocusHighlightEnabled = true;
            this.txtPlayerName.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.txtPlayerName.Name = "txtPlayerName";
            this.txtPlayerName.TextBoxHeight = 15;
            this.txtPlayerName.TextBoxWidth = 120;
            this.txtPlayerName.WatermarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtPlayerName.WatermarkFont = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Italic);
            this.txtPlayerName.WatermarkText = "Player Name";
            this.txtPlayerName.ButtonCustomClick += new System.EventHandler(this.txtPlayerName_ButtonCustomClick);
            this.txtPlayerName.ButtonCustom2Click += new System.EventHandler(this.txtPlayerName_ButtonCustom2Click);
            this.txtPlayerName.TextChanged += new System.EventHandler(this.txtPlayerName_TextChanged);
            // 
            // lblPlayerBlood
            // 
			this.lblPlayerBlood.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblPlayerBlood.ForeColor = System.Drawing.Color.White;
			this.lblPlayerBlood.Image = ((System.Drawing.Image)(resources.GetObject("lblPlayerBlood.Image")));
            this.lblPlayerBlood.Name = "lblPlayerBlood";
            this.lblPlayerBlood.Text = "100%";
            this.lblPlayerBlood.Width = 66;
            // 
            // lblBullet
            // 
            this.lblBullet.Image = ((System.Drawing.Image)(resources.GetObject("lblBullet.Image")));
            this.lblBullet.Name = "lblBullet";
            this.lblBullet.Text = "35000";
            this.lblBullet.Width = 50;
            // 
            // btnPlayerSetting
            // 
            this.btnPlayerSetting.AutoExpandOnClick = true;
            this.btnPlayerSetting.Image = ((System.Drawing.Image)(resources.GetObject("btnPlayerSetting.Image")));
            this.btnPlayerSetting.Name = "btnPlayerSetting";
            this.btnPlayerSetting.SplitButton = true;
            // 
            // lblMinBatteryLevel
            // 
            this.lblMinBatteryLevel.BackColor = System.Drawing.Color.Transparent;
            this.lblMinBatteryLevel.Image = ((System.Drawing.Image)(resources.GetObject("lblMinBatteryLevel.Image")));
            this.lblMinBatteryLevel.Name = "lblMinBatteryLevel";
            this.lblMinBatteryLevel.Width = 30;
            // 
            // UC_PlayerDetails
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.itemPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MinimumSize = new System.Drawing.Size(290, 24);
            this.Name = "UC_PlayerDetails";
            this.Size = new System.Drawing.Size(362, 32);
            this.SizeChanged += new System.EventHandler(this.UC_PlayerDetails_SizeChanged);
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.ButtonItem btnColorBlack;
        private DevComponents.DotNetBar.ButtonItem btnColorRed;
        private DevComponents.DotNetBar.ButtonItem btnColorGreen;
        private DevComponents.DotNetBar.ButtonItem btnColorYellow;
        private DevComponents.DotNetBar.ButtonItem btnColorBlue;
        private DevComponents.DotNetBar.ButtonItem btnColorPink;
        private DevComponents.DotNetBar.ButtonItem btnColorWhite;
        private DevComponents.DotNetBar.ButtonItem btnColorAqua;
        private DevComponents.DotNetBar.StyleManager styleManager1;
        private DevComponents.DotNetBar.ItemPanel itemPanel1;
        private DevComponents.DotNetBar.LabelItem lblPlayerID;
        private DevComponents.DotNetBar.LabelItem lblPlayerBlood;
        private DevComponents.DotNetBar.LabelItem lblBullet;
        private DevComponents.DotNetBar.LabelItem lblMinBatteryLevel;

    }
    
}
