/*
 * Edits one team's settings within a scenario and saves them through clsWriteXMLTeamSetting to
 * Settings\TeamSetting.xml. The caller fills the public fields, and may preset the public input
 * controls, before showing the form. On Load, the stored alarm colour is shown on btnAlarmColor.
 * The colour items share btnColor_Click, which copies the picked item onto btnAlarmColor, and that
 * button's text is what gets saved as the alarm colour. The three mouse handlers share firstPoint
 * and mouseIsDown to drag the form, and saving either closes the form after a success alert or
 * logs the error and keeps it open.
 */
#pragma warning disable CS0108 // 'RadForm.Dispose(bool)' hides inherited member 'Control.Dispose(bool)'. Use the new keyword if hiding was intended.
using BO;

using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Themes;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data;
using DevComponents.Editors;

namespace Laser_Point_Game_Software
{
    public partial class frmTeamsSetting : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// The caller must set these before showing the form; ID, name and normal colour are saved
        /// unchanged, while _TeamAlarmColor only seeds btnAlarmColor and the saved value comes from
        /// that button's text.
        /// </summary>
        public int _TeamID;
        public string _TeamName;
        public string _TeamNormalColor;
        public string _TeamAlarmColor;
        public int _ScenarioID;
        
        /// <summary>
        /// The press position in the form's own coordinates (e.Location), kept for the whole drag
        /// so each move is measured against it.
        /// </summary>
        Point firstPoint;

        private Telerik.WinControls.Themes.VisualStudio2012DarkTheme visualStudio2012DarkTheme1;
        private DevComponents.DotNetBar.StyleManager styleManager1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private Glass.GlassButton btnCancel;
        private Glass.GlassButton btnSetPlayerSetting;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevComponents.DotNetBar.ButtonItem btnRedColor;
        private DevComponents.DotNetBar.ButtonItem btnBlueColor;
        private DevComponents.DotNetBar.ButtonItem btnYellowColor;
        private DevComponents.DotNetBar.ButtonItem btnAquaColor;
        private DevComponents.DotNetBar.ButtonItem btnGreenColor;
        private DevComponents.DotNetBar.ButtonItem btnPinkColor;
        private DevComponents.DotNetBar.ButtonItem btnWhiteColor;
        private DevComponents.DotNetBar.ButtonItem btnBlackColor;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel6;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel8;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel12;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel11;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel16;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel17;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private DevComponents.DotNetBar.LabelX labelX10;
        /// <summary>
        /// Public so the caller can read or preset them; btnSetPlayerSetting_Click reads their
        /// current values into the saved setting.
        /// </summary>
        public DevComponents.DotNetBar.ButtonX btnAlarmColor;
        public DevComponents.Editors.IntegerInput numBulletCapacity;
        public DevComponents.Editors.IntegerInput numMagzinCapacity;
        public DevComponents.Editors.IntegerInput numGunDamage;
        public DevComponents.Editors.IntegerInput numHeadDamage;
        public DevComponents.Editors.IntegerInput numVestDamage;
        public Telerik.WinControls.UI.RadToggleSwitch tsMagzinMode;
        public DevComponents.Editors.IntegerInput numMagzinTime;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel13;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel14;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        public DevComponents.Editors.IntegerInput numAlarmTime;
        
        public frmTeamsSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True only between MouseDown and MouseUp, so MouseMove moves the form only while the
        /// button is held.
        /// </summary>
        bool mouseIsDown = false;

        /// <summary>
        /// Shows both the success alert and the error alert when saving.
        /// </summary>
        private clsAlertDesktop DA = new clsAlertDesktop();

        private System.ComponentModel.IContainer components = null;


        private void Form_MouseDown(object sender, MouseEventArgs e)
        {
            firstPoint = e.Location;
            this.mouseIsDown = true;
        }

        /// <summary>
        /// Shifts the form by however far the cursor has moved from firstPoint, so the grabbed
        /// point stays under the cursor.
        /// </summary>
        private void Form_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.mouseIsDown)
            {
                // Example: pressed at (10,10), cursor now at (15,12) gives a diff of (-5,-2), so
                // the form moves right 5 and down 2. After that move the cursor is back at about
                // (10,10) in form coordinates, so offsets do not pile up.
                var diffX = firstPoint.X - e.Location.X;
                var diffY = firstPoint.Y - e.Location.Y;

                var newX = this.Location.X - diffX;
                var newY = this.Location.Y - diffY;
                this.Location = new Point(newX, newY);
            }
        }


        private void Form_MouseUp(object sender, MouseEventArgs e)
        {
            this.mouseIsDown = false;
        }

        /// <summary>
        /// Maps a colour name to the text colour shown on btnAlarmColor. "Black" gives DarkGray
        /// rather than Black, and any unmatched name, including null, falls to Lime.
        /// </summary>
        private Color GetColorForButton(string ColorName)
        {
         switch (ColorName)
            {
                case "Black":
                    return Color.DarkGray;
                case "White":
                    return Color.White;
                case "Green":
                    return Color.Lime;
                case "Blue":
                    return Color.Blue;
                case "Pink":
                    return Color.Pink;
                case "Aqua":
                    return Color.Aqua;
                case "Red":
                    return Color.Red;
                case "Yellow":
                    return Color.Yellow;
                default:
                    return Color.Lime;
            }
        }

        /// <summary>
        /// Shared by the colour items, so sender must be a ButtonItem or the casts throw. The text
        /// colour comes from the item's text, which must match a case in GetColorForButton to get
        /// anything other than Lime.
        /// </summary>
        private void btnColor_Click(object sender, EventArgs e)
        {
            btnAlarmColor.Text = ((DevComponents.DotNetBar.ButtonItem)sender).Text;
            btnAlarmColor.Image = ((DevComponents.DotNetBar.ButtonItem)sender).Image;
            btnAlarmColor.TextColor = GetColorForButton(btnAlarmColor.Text);
        }


        /// <summary>
        /// Shows a stored colour name on btnAlarmColor by copying the matching item's text and
        /// image. Null or unknown names use the Black item.
        /// </summary>
        private void SetColorForButton(string ColorName)
        {
            switch (ColorName)
            {
                case "Black":
                    btnAlarmColor.Text = btnBlackColor.Text;
                    btnAlarmColor.Image = btnBlackColor.Image;                 
                    break;
                case "White":
                    btnAlarmColor.Text = btnWhiteColor.Text;
                    btnAlarmColor.Image = btnWhiteColor.Image;
                    break;
                case "Green":
                    btnAlarmColor.Text = btnGreenColor.Text;
                    btnAlarmColor.Image = btnGreenColor.Image;
                    break;
                case "Blue":
                    btnAlarmColor.Text = btnBlueColor.Text;
                    btnAlarmColor.Image = btnBlueColor.Image;
                    break;
                case "Pink":
                    btnAlarmColor.Text = btnPinkColor.Text;
                    btnAlarmColor.Image = btnPinkColor.Image;
                    break;
                case "Aqua":
                    btnAlarmColor.Text = btnAquaColor.Text;
                    btnAlarmColor.Image = btnAquaColor.Image;
                    break;
                case "Red":
                    btnAlarmColor.Text = btnRedColor.Text;
                    btnAlarmColor.Image = btnRedColor.Image;
                    break;
                case "Yellow":
                    btnAlarmColor.Text = btnYellowColor.Text;
                    btnAlarmColor.Image = btnYellowColor.Image;
                    break;
                default:
                    btnAlarmColor.Text = btnBlackColor.Text;
                    btnAlarmColor.Image = btnBlackColor.Image;
                    break;
            }
            // Uses the item's text, not ColorName, so an unknown name shows whatever colour the
            // Black item's text maps to.
            btnAlarmColor.TextColor = GetColorForButton(btnAlarmColor.Text);
        }


        /// <summary>
        /// Runs when the form loads, so _TeamAlarmColor has to be assigned before Show or
        /// ShowDialog for the stored colour to appear.
        /// </summary>
        private void frmTeamsSetting_Load(object sender, EventArgs e)
        {
            SetColorForButton(_TeamAlarmColor);
        }

        private void btnSetPlayerSetting_Click(object sender, EventArgs e)
        {
            try
            {
                // The relative path resolves against the process's current directory, not
                // necessarily the executable's folder.
                clsReadXmlTeamSetting Readsetting = new clsReadXmlTeamSetting("Settings\\TeamSetting.xml");
                clsWriteXMLTeamSetting xmlSetting = new clsWriteXMLTeamSetting("Settings\\TeamSetting.xml");
                DataTable mSetting = Readsetting.ReadOneTeamSettingInScenario(_ScenarioID, _TeamID);

                // Combines the caller-supplied identity fields with the values currently on the
                // form's controls.
                clsEnums.TeamSetting Setting = new clsEnums.TeamSetting
                {
                    ScenarioID = _ScenarioID,
                    TeamID = _TeamID,
                    TeamName = _TeamName,
                    TeamNormalColor = _TeamNormalColor,
                    TeamAlarmColor = btnAlarmColor.Text,
                    AlarmTime = numAlarmTime.Value,
                    BulletCapacity = numBulletCapacity.Value,
                    MagazineCapacity = numMagzinCapacity.Value,
                    DamageGun = numGunDamage.Value,
                    DamageVest = numVestDamage.Value,
                    DamageHead = numHeadDamage.Value,
                    MagazineMode = GetBoolInt(tsMagzinMode.Value),
                    MagazineFillTime = numMagzinTime.Value
                };
                // The alert and Close follow this call, so they run only if writing did not throw.
                xmlSetting.AddNodes(Setting);
                DA.DesktopAlertShow("# Alert", "Save Setting To Database Successfully.", clsAlertDesktop.AlertImage.Successful);
                // Closing is skipped on failure, so the user keeps the entered values and can
                // retry.
                this.Close();
            }
            catch (Exception ex)
            {
                // Logs through Exceptions, which Program configured from Nlog.config at startup,
                // then shows the message to the user.
                Exceptions.Handle(ex);
                DA.DesktopAlertShow("# Error", ex.Message, clsAlertDesktop.AlertImage.Warning);
            }
        }


        /// <summary>
        /// Converts the toggle state to the integer MagazineMode expects: true gives 1 and false
        /// gives 0.
        /// </summary>
        private int GetBoolInt(bool b) => (b == true) ? 1 : 0;

        protected override void Dispose(bool disposing)
        {
            // components starts as null and is disposed only if something has assigned it. The
            // base call runs either way.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
       
    }
}
