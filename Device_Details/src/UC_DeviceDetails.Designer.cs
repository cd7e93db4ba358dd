namespace Device_Details
{
    partial class UC_DeviceDetails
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_DeviceDetails));
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.lblPlayerID = new DevComponents.DotNetBar.LabelItem();
            this.txtPlayerName = new DevComponents.DotNetBar.TextBoxItem();
            this.ipDeviceDetails = new DevComponents.DotNetBar.ItemPanel();
            this.lblDeviceIcon = new DevComponents.DotNetBar.LabelItem();
            this.lblDeviceNumber = new DevComponents.DotNetBar.LabelItem();
            this.lblDeviceName = new DevComponents.DotNetBar.LabelItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.lblPlayerBlood = new DevComponents.DotNetBar.LabelItem();
            this.lblBattryPercent = new DevComponents.DotNetBar.LabelItem();
            this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
            this.SuspendLayout();
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.OfficeMobile2014;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(26)))), ((int)(((byte)(26))))), System.Drawing.Color.DarkGray);
            // 
            // lblPlayerID
            // 
            this.lblPlayerID.BorderType = DevComponents.DotNetBar.eBorderType.RaisedInner;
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
            this.txtPlayerName.FocusHighlightColor = System.Drawing.Color.Silver;
            this.txtPlayerName.FocusHighlightEnabled = true;
            this.txtPlayerName.Name = "txtPlayerName";
            this.txtPlayerName.TextBoxHeight = 20;
            this.txtPlayerName.TextBoxWidth = 135;
            this.txtPlayerName.WatermarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtPlayerName.WatermarkFont = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPlayerName.WatermarkText = "Player Name";
            // 
            // ipDeviceDetails
            // 
            // 
            // 
            // 
            this.ipDeviceDetails.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground2;
            this.ipDeviceDetails.BackgroundStyle.BackColorGradientAngle = 90;
            this.ipDeviceDetails.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground;
            this.ipDeviceDetails.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ipDeviceDetails.BackgroundStyle.BorderBottomWidth = 1;
            this.ipDeviceDetails.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBorder;
            this.ipDeviceDetails.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ipDeviceDetails.BackgroundStyle.BorderLeftWidth = 1;
            this.ipDeviceDetails.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ipDeviceDetails.BackgroundStyle.BorderRightWidth = 1;
            this.ipDeviceDetails.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ipDeviceDetails.BackgroundStyle.BorderTopWidth = 1;
            this.ipDeviceDetails.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ipDeviceDetails.ContainerControlProcessDialogKey = true;
            this.ipDeviceDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ipDeviceDetails.DragDropSupport = true;
            this.ipDeviceDetails.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ipDeviceDetails.ForeColor = System.Drawing.Color.Red;
            this.ipDeviceDetails.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblDeviceIcon,
            this.lblDeviceNumber,
            this.lblDeviceName,
            this.lblBattryPercent,
            this.buttonItem4});
            this.ipDeviceDetails.ItemSpacing = 2;
            this.ipDeviceDetails.Location = new System.Drawing.Point(0, 0);
            this.ipDeviceDetails.Name = "ipDeviceDetails";
            this.ipDeviceDetails.Size = new System.Drawing.Size(240, 35);
            this.ipDeviceDetails.TabIndex = 11;
            this.ipDeviceDetails.Text = " ";
            // 
            // lblDeviceIcon
            // 
            this.lblDeviceIcon.Image = ((System.Drawing.Image)(resources.GetObject("lblDeviceIcon.Image")));
            this.lblDeviceIcon.ImageTextSpacing = 3;
            this.lblDeviceIcon.Name = "lblDeviceIcon";
            this.lblDeviceIcon.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblDeviceIcon.Width = 36;
            // 
            // lblDeviceNumber
            // 
            this.lblDeviceNumber.BorderType = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.lblDeviceNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblDeviceNumber.Name = "lblDeviceNumber";
            this.lblDeviceNumber.Text = "1";
            this.lblDeviceNumber.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblDeviceNumber.Width = 30;
            // 
            // lblDeviceName
            // 
            this.lblDeviceName.Name = "lblDeviceName";
            this.lblDeviceName.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem1});
            this.lblDeviceName.Text = "Shocker";
            this.lblDeviceName.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblDeviceName.Width = 75;
            // 
            // buttonItem1
            // 
            this.buttonItem1.AutoExpandOnClick = true;
            this.buttonItem1.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem1.Image")));
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.SplitButton = true;
            this.buttonItem1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem2,
            this.buttonItem3,
            this.lblPlayerBlood});
            // 
            // buttonItem2
            // 
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Text = "New Item";
            // 
            // buttonItem3
            // 
            this.buttonItem3.Name = "buttonItem3";
            this.buttonItem3.Text = "New Item";
            // 
            // lblPlayerBlood
            // 
            this.lblPlayerBlood.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlayerBlood.ForeColor = System.Drawing.Color.White;
            this.lblPlayerBlood.Image = ((System.Drawing.Image)(resources.GetObject("lblPlayerBlood.Image")));
            this.lblPlayerBlood.Name = "lblPlayerBlood";
            this.lblPlayerBlood.Text = "100%";
            this.lblPlayerBlood.Width = 80;
            // 
            // lblBattryPercent
            // 
            this.lblBattryPercent.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBattryPercent.ForeColor = System.Drawing.Color.White;
            this.lblBattryPercent.Image = ((System.Drawing.Image)(resources.GetObject("lblBattryPercent.Image")));
            this.lblBattryPercent.Name = "lblBattryPercent";
            this.lblBattryPercent.Text = "100%";
            this.lblBattryPercent.Width = 62;
            // 
            // buttonItem4
            // 
            this.buttonItem4.AutoExpandOnClick = true;
            this.buttonItem4.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem4.Image")));
            this.buttonItem4.Name = "buttonItem4";
            this.buttonItem4.SplitButton = true;
            // 
            // UC_DeviceDetails
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.ipDeviceDetails);
            this.MaximumSize = new System.Drawing.Size(270, 35);
            this.MinimumSize = new System.Drawing.Size(200, 35);
            this.Name = "UC_DeviceDetails";
            this.Size = new System.Drawing.Size(240, 35);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.StyleManager styleManager1;
        private DevComponents.DotNetBar.LabelItem lblPlayerID;
        private DevComponents.DotNetBar.TextBoxItem txtPlayerName;
        private DevComponents.DotNetBar.LabelItem lblPlayerBlood;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.ButtonItem buttonItem3;
        private DevComponents.DotNetBar.ItemPanel ipDeviceDetails;
        private DevComponents.DotNetBar.LabelItem lblDeviceNumber;
        private DevComponents.DotNetBar.LabelItem lblBattryPercent;
        private DevComponents.DotNetBar.LabelItem lblDeviceIcon;
        private DevComponents.DotNetBar.ButtonItem buttonItem4;
        private DevComponents.DotNetBar.LabelItem lblDeviceName;
    }
}
