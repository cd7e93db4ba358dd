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
