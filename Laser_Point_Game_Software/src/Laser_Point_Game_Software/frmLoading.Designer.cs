namespace Laser_Point_Game_Software
{
    partial class frmLoading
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
            this.lblStep = new System.Windows.Forms.Label();
            this.pbStep = new Telerik.WinControls.UI.RadProgressBar();
            this.SuspendLayout();
            // 
            // lblStep
            // 
            this.lblStep.Location = new System.Drawing.Point(12, 15);
            this.lblStep.Size = new System.Drawing.Size(376, 20);
            this.lblStep.Text = "Loading...";
            this.lblStep.Name = "lblStep";
            // 
            // pbStep
            // 
            this.pbStep.Location = new System.Drawing.Point(12, 45);
            this.pbStep.Size = new System.Drawing.Size(376, 20);
            this.pbStep.Maximum = 8;
            this.pbStep.Name = "pbStep";
            // 
            // frmLoading
            // 
            this.Controls.Add(this.lblStep);
            this.Controls.Add(this.pbStep);
            this.ClientSize = new System.Drawing.Size(400, 80);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Laser Point Game Software";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.Label lblStep;
        public Telerik.WinControls.UI.RadProgressBar pbStep;
    }
}
