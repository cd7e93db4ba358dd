namespace Laser_Point_Game_Software
{
    partial class frmActivationSoftware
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
            this.lblSerial = new System.Windows.Forms.Label();
            this.txtSerial = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblActivationCode = new System.Windows.Forms.Label();
            this.txtActivationCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnActivate = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // lblSerial
            // 
            this.lblSerial.Location = new System.Drawing.Point(12, 15);
            this.lblSerial.Size = new System.Drawing.Size(110, 22);
            this.lblSerial.Text = "Modem serial";
            this.lblSerial.Name = "lblSerial";
            // 
            // txtSerial
            // 
            this.txtSerial.Location = new System.Drawing.Point(130, 12);
            this.txtSerial.Size = new System.Drawing.Size(300, 22);
            this.txtSerial.ReadOnly = true;
            this.txtSerial.Name = "txtSerial";
            // 
            // lblActivationCode
            // 
            this.lblActivationCode.Location = new System.Drawing.Point(12, 48);
            this.lblActivationCode.Size = new System.Drawing.Size(110, 22);
            this.lblActivationCode.Text = "Activation code";
            this.lblActivationCode.Name = "lblActivationCode";
            // 
            // txtActivationCode
            // 
            this.txtActivationCode.Location = new System.Drawing.Point(130, 45);
            this.txtActivationCode.Size = new System.Drawing.Size(300, 22);
            this.txtActivationCode.Name = "txtActivationCode";
            // 
            // btnActivate
            // 
            this.btnActivate.Location = new System.Drawing.Point(250, 85);
            this.btnActivate.Size = new System.Drawing.Size(85, 28);
            this.btnActivate.Text = "Activate";
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.Click += new System.EventHandler(this.btnActivate_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(345, 85);
            this.btnCancel.Size = new System.Drawing.Size(85, 28);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            // 
            // frmActivationSoftware
            // 
            this.Controls.Add(this.lblSerial);
            this.Controls.Add(this.txtSerial);
            this.Controls.Add(this.lblActivationCode);
            this.Controls.Add(this.txtActivationCode);
            this.Controls.Add(this.btnActivate);
            this.Controls.Add(this.btnCancel);
            this.AcceptButton = this.btnActivate;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(445, 125);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Software activation";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblSerial;
        public DevComponents.DotNetBar.Controls.TextBoxX txtSerial;
        private System.Windows.Forms.Label lblActivationCode;
        public DevComponents.DotNetBar.Controls.TextBoxX txtActivationCode;
        private DevComponents.DotNetBar.ButtonX btnActivate;
        private DevComponents.DotNetBar.ButtonX btnCancel;
    }
}
