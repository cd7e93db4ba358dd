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
