namespace Laser_Point_Game_Software
{
    partial class UC_ShowPlayerPoint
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
            this.pnlTeamColor = new System.Windows.Forms.Panel();
            this.lblPlayerID = new System.Windows.Forms.Label();
            this.lblPlayerName = new System.Windows.Forms.Label();
            this.lblPoint = new System.Windows.Forms.Label();
            this.lblBlood = new System.Windows.Forms.Label();
            this.lblHit = new System.Windows.Forms.Label();
            this.lblOnTarget = new System.Windows.Forms.Label();
            this.pbBullet = new System.Windows.Forms.ProgressBar();
            this.lblBullet = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // pnlTeamColor
            // 
            this.pnlTeamColor.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTeamColor.Width = 8;
            this.pnlTeamColor.Name = "pnlTeamColor";
            // 
            // lblPlayerID
            // 
            this.lblPlayerID.Location = new System.Drawing.Point(14, 4);
            this.lblPlayerID.Size = new System.Drawing.Size(40, 30);
            this.lblPlayerID.Text = "1";
            this.lblPlayerID.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblPlayerID.Name = "lblPlayerID";
            // 
            // lblPlayerName
            // 
            this.lblPlayerName.Location = new System.Drawing.Point(60, 4);
            this.lblPlayerName.Size = new System.Drawing.Size(300, 30);
            this.lblPlayerName.Text = "Player";
            this.lblPlayerName.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblPlayerName.Name = "lblPlayerName";
            // 
            // lblPoint
            // 
            this.lblPoint.Location = new System.Drawing.Point(14, 40);
            this.lblPoint.Size = new System.Drawing.Size(110, 30);
            this.lblPoint.Text = "0";
            this.lblPoint.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lblPoint.ForeColor = System.Drawing.Color.Gold;
            this.lblPoint.Name = "lblPoint";
            // 
            // lblBlood
            // 
            this.lblBlood.Location = new System.Drawing.Point(130, 40);
            this.lblBlood.Size = new System.Drawing.Size(110, 30);
            this.lblBlood.Text = "100%";
            this.lblBlood.Name = "lblBlood";
            // 
            // lblHit
            // 
            this.lblHit.Location = new System.Drawing.Point(246, 40);
            this.lblHit.Size = new System.Drawing.Size(110, 30);
            this.lblHit.Text = "Hit 0";
            this.lblHit.Name = "lblHit";
            // 
            // lblOnTarget
            // 
            this.lblOnTarget.Location = new System.Drawing.Point(362, 40);
            this.lblOnTarget.Size = new System.Drawing.Size(110, 30);
            this.lblOnTarget.Text = "On target 0";
            this.lblOnTarget.Name = "lblOnTarget";
            // 
            // pbBullet
            // 
            this.pbBullet.Location = new System.Drawing.Point(14, 80);
            this.pbBullet.Size = new System.Drawing.Size(340, 18);
            this.pbBullet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pbBullet.Name = "pbBullet";
            // 
            // lblBullet
            // 
            this.lblBullet.Location = new System.Drawing.Point(360, 80);
            this.lblBullet.Size = new System.Drawing.Size(110, 20);
            this.lblBullet.Text = "0 / 0";
            this.lblBullet.Name = "lblBullet";
            // 
            // UC_ShowPlayerPoint
            // 
            this.Controls.Add(this.pnlTeamColor);
            this.Controls.Add(this.lblPlayerID);
            this.Controls.Add(this.lblPlayerName);
            this.Controls.Add(this.lblPoint);
            this.Controls.Add(this.lblBlood);
            this.Controls.Add(this.lblHit);
            this.Controls.Add(this.lblOnTarget);
            this.Controls.Add(this.pbBullet);
            this.Controls.Add(this.lblBullet);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.ForeColor = System.Drawing.Color.White;
            this.Size = new System.Drawing.Size(480, 110);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnlTeamColor;
        private System.Windows.Forms.Label lblPlayerID;
        private System.Windows.Forms.Label lblPlayerName;
        private System.Windows.Forms.Label lblPoint;
        private System.Windows.Forms.Label lblBlood;
        private System.Windows.Forms.Label lblHit;
        private System.Windows.Forms.Label lblOnTarget;
        private System.Windows.Forms.ProgressBar pbBullet;
        private System.Windows.Forms.Label lblBullet;
    }
}
