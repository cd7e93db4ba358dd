namespace Teams_Group
{
    partial class UC_TeamGroup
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
            this.txtTeamName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnTeamColor = new DevComponents.DotNetBar.ButtonX();
            this.btnRed = new DevComponents.DotNetBar.ButtonItem();
            this.btnBlue = new DevComponents.DotNetBar.ButtonItem();
            this.btnYellow = new DevComponents.DotNetBar.ButtonItem();
            this.btnAqua = new DevComponents.DotNetBar.ButtonItem();
            this.btnGreen = new DevComponents.DotNetBar.ButtonItem();
            this.btnPink = new DevComponents.DotNetBar.ButtonItem();
            this.btnWhite = new DevComponents.DotNetBar.ButtonItem();
            this.btnBlack = new DevComponents.DotNetBar.ButtonItem();
            this.btnTeamSetting = new DevComponents.DotNetBar.ButtonX();
            this.PanelPlayers = new DevComponents.DotNetBar.PanelEx();
            this.PanelPlayers.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtTeamName
            // 
            this.txtTeamName.Location = new System.Drawing.Point(3, 3);
            this.txtTeamName.Size = new System.Drawing.Size(180, 22);
            this.txtTeamName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTeamName.Name = "txtTeamName";
            // 
            // btnTeamColor
            // 
            this.btnTeamColor.Location = new System.Drawing.Point(188, 3);
            this.btnTeamColor.Size = new System.Drawing.Size(70, 22);
            this.btnTeamColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTeamColor.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.btnRed, this.btnBlue, this.btnYellow, this.btnAqua, this.btnGreen, this.btnPink, this.btnWhite, this.btnBlack });
            this.btnTeamColor.Name = "btnTeamColor";
            // 
            // btnRed
            // 
            this.btnRed.Text = "Red";
            this.btnRed.Name = "btnRed";
            this.btnRed.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // btnBlue
            // 
            this.btnBlue.Text = "Blue";
            this.btnBlue.Name = "btnBlue";
            this.btnBlue.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // btnYellow
            // 
            this.btnYellow.Text = "Yellow";
            this.btnYellow.Name = "btnYellow";
            this.btnYellow.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // btnAqua
            // 
            this.btnAqua.Text = "Aqua";
            this.btnAqua.Name = "btnAqua";
            this.btnAqua.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // btnGreen
            // 
            this.btnGreen.Text = "Green";
            this.btnGreen.Name = "btnGreen";
            this.btnGreen.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // btnPink
            // 
            this.btnPink.Text = "Pink";
            this.btnPink.Name = "btnPink";
            this.btnPink.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // btnWhite
            // 
            this.btnWhite.Text = "White";
            this.btnWhite.Name = "btnWhite";
            this.btnWhite.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // btnBlack
            // 
            this.btnBlack.Text = "Black";
            this.btnBlack.Name = "btnBlack";
            this.btnBlack.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // btnTeamSetting
            // 
            this.btnTeamSetting.Location = new System.Drawing.Point(263, 3);
            this.btnTeamSetting.Size = new System.Drawing.Size(70, 22);
            this.btnTeamSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTeamSetting.Text = "Setting";
            this.btnTeamSetting.Name = "btnTeamSetting";
            // 
            // PanelPlayers
            // 
            this.PanelPlayers.Location = new System.Drawing.Point(3, 30);
            this.PanelPlayers.Size = new System.Drawing.Size(330, 267);
            this.PanelPlayers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelPlayers.AutoScroll = true;
            this.PanelPlayers.AllowDrop = true;
            this.PanelPlayers.Name = "PanelPlayers";
            // 
            // UC_TeamGroup
            // 
            this.Controls.Add(this.txtTeamName);
            this.Controls.Add(this.btnTeamColor);
            this.Controls.Add(this.btnTeamSetting);
            this.Controls.Add(this.PanelPlayers);
            this.AllowDrop = true;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Size = new System.Drawing.Size(338, 300);
            this.PanelPlayers.ResumeLayout(false);
            this.PanelPlayers.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public DevComponents.DotNetBar.Controls.TextBoxX txtTeamName;
        private DevComponents.DotNetBar.ButtonX btnTeamColor;
        private DevComponents.DotNetBar.ButtonItem btnRed;
        private DevComponents.DotNetBar.ButtonItem btnBlue;
        private DevComponents.DotNetBar.ButtonItem btnYellow;
        private DevComponents.DotNetBar.ButtonItem btnAqua;
        private DevComponents.DotNetBar.ButtonItem btnGreen;
        private DevComponents.DotNetBar.ButtonItem btnPink;
        private DevComponents.DotNetBar.ButtonItem btnWhite;
        private DevComponents.DotNetBar.ButtonItem btnBlack;
        public DevComponents.DotNetBar.ButtonX btnTeamSetting;
        public DevComponents.DotNetBar.PanelEx PanelPlayers;
    }
}
