namespace Laser_Point_Game_Software
{
    partial class frmSelectSerialPort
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.chkByNetwork = new System.Windows.Forms.CheckBox();
            this.lblPortName = new System.Windows.Forms.Label();
            this.cmbPortName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblIpAddress = new System.Windows.Forms.Label();
            this.ipAddress = new DevComponents.Editors.IpAddressInput();
            this.lblPort = new System.Windows.Forms.Label();
            this.numPort = new DevComponents.Editors.IntegerInput();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // chkByNetwork
            // 
            this.chkByNetwork.Location = new System.Drawing.Point(12, 12);
            this.chkByNetwork.Size = new System.Drawing.Size(200, 22);
            this.chkByNetwork.Text = "Connect by network";
            this.chkByNetwork.Name = "chkByNetwork";
            // 
            // lblPortName
            // 
            this.lblPortName.Location = new System.Drawing.Point(12, 45);
            this.lblPortName.Size = new System.Drawing.Size(100, 22);
            this.lblPortName.Text = "Serial port";
            this.lblPortName.Name = "lblPortName";
            // 
            // cmbPortName
            // 
            this.cmbPortName.Location = new System.Drawing.Point(120, 42);
            this.cmbPortName.Size = new System.Drawing.Size(180, 22);
            this.cmbPortName.Name = "cmbPortName";
            // 
            // lblIpAddress
            // 
            this.lblIpAddress.Location = new System.Drawing.Point(12, 78);
            this.lblIpAddress.Size = new System.Drawing.Size(100, 22);
            this.lblIpAddress.Text = "IP address";
            this.lblIpAddress.Name = "lblIpAddress";
            // 
            // ipAddress
            // 
            this.ipAddress.Location = new System.Drawing.Point(120, 75);
            this.ipAddress.Size = new System.Drawing.Size(180, 22);
            this.ipAddress.Name = "ipAddress";
            // 
            // lblPort
            // 
            this.lblPort.Location = new System.Drawing.Point(12, 111);
            this.lblPort.Size = new System.Drawing.Size(100, 22);
            this.lblPort.Text = "Port";
            this.lblPort.Name = "lblPort";
            // 
            // numPort
            // 
            this.numPort.Location = new System.Drawing.Point(120, 108);
            this.numPort.Size = new System.Drawing.Size(180, 22);
            this.numPort.MinValue = 0;
            this.numPort.MaxValue = 65535;
            this.numPort.Name = "numPort";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(120, 145);
            this.btnOK.Size = new System.Drawing.Size(85, 28);
            this.btnOK.Text = "OK";
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btnOK.Name = "btnOK";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(215, 145);
            this.btnCancel.Size = new System.Drawing.Size(85, 28);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            // 
            // frmSelectSerialPort
            // 
            this.Controls.Add(this.chkByNetwork);
            this.Controls.Add(this.lblPortName);
            this.Controls.Add(this.cmbPortName);
            this.Controls.Add(this.lblIpAddress);
            this.Controls.Add(this.ipAddress);
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.numPort);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(315, 185);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Connect to the modem";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.CheckBox chkByNetwork;
        private System.Windows.Forms.Label lblPortName;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbPortName;
        private System.Windows.Forms.Label lblIpAddress;
        public DevComponents.Editors.IpAddressInput ipAddress;
        private System.Windows.Forms.Label lblPort;
        public DevComponents.Editors.IntegerInput numPort;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnCancel;
    }
}
