/*
 * Edits one scenario's name, team count, game time and bulletproof flag. These are kept in two XML
 * files keyed by ScenarioID. Load reads both files into the controls. Save writes the settings
 * file and then the name list, closing with Yes on success or staying open after an error alert.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BO;
using Laser_Point_Game_Software.Properties;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Laser_Point_Game_Software
{
    public partial class frmScenarioSetting : Telerik.WinControls.UI.RadForm
    {
        public frmScenarioSetting()
        {
            InitializeComponent();
        }
        private Point firstPoint;
        bool mouseIsDown = false;
        /// <summary>
        /// Must be set before the form loads; both loading and saving use it as the key.
        /// </summary>
        public int ScenarioID = 0;
        private void Form_MouseDown(object sender, MouseEventArgs e)
        {
            firstPoint = e.Location;
            mouseIsDown = true;
        }

        /// <summary>
        /// Shifts the form by the cursor's movement since mouse-down, so the grabbed spot stays
        /// under the pointer.
        /// </summary>
        private void Form_MouseMove(object sender, MouseEventArgs e)
        {
            if (mouseIsDown)
            {
                int x = firstPoint.X - e.Location.X;
                int y = firstPoint.Y - e.Location.Y;

                int x1 = this.Location.X - x;
                int y1 = this.Location.Y - y;

                this.Location = new Point(x1, y1);
            }
        }

        private void Form_MouseUp(object sender, MouseEventArgs e)
        {
            mouseIsDown = false;
        }

        private void SelectScenarioSetting()
        {
            clsReadXmlScenarioList objSc = new clsReadXmlScenarioList("Settings\\ScenarioList.xml");
            clsReadXmlScenarioSetting objSetting = new clsReadXmlScenarioSetting("Settings\\ScenarioSetting.xml");
            // If a lookup finds no row, a message is shown and the controls keep their designer
            // defaults: game time 20 and no team count selected.
            DataTable dt = objSc.ReadOneScenarioList(this.ScenarioID);
            DataTable dt2 = objSetting.OneScenarioSetting(this.ScenarioID);
            if (dt.Rows.Count > 0)
            {
                txtScenarioName.Text = dt.Rows[0][1].ToString();
            }
            else
            {

                MessageBox.Show("Not Found Any Scenario Name.");
            }

            if (dt2.Rows.Count > 0)
            {
                // Items "1" to "4" sit at indexes 0 to 3, so a stored count of 3 selects index 2.
                // The casts need the cells to hold an int and a bool, or they throw.
                cmbScenarioTeamCount.SelectedIndex = (int)dt2.Rows[0][1] - 1;
                txtGameTime.Text = dt2.Rows[0][2].ToString();
                tgBulletproof.Value = (bool)dt2.Rows[0][3];
            }
            else
            {
                MessageBox.Show("Not Found Any Scenario Setting.");
            }
        }
        private void frmScenarioSetting_Load(object sender, EventArgs e)
        {
            SelectScenarioSetting();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnSetPlayerSetting_Click(object sender, EventArgs e)
        {
            try
            {
                clsWriteXmlScenarioSetting objXmlScenario = new clsWriteXmlScenarioSetting("Settings\\ScenarioSetting.xml");
                // Team count is the selection plus one. int.Parse throws on non-numeric text,
                // which the catch below handles.
                objXmlScenario.AddNodes(this.ScenarioID, cmbScenarioTeamCount.SelectedIndex + 1, int.Parse(txtGameTime.Text), tgBulletproof.Value);
                clsWriteXmlScenarioList objXmlSc = new clsWriteXmlScenarioList("Settings\\ScenarioList.xml");
                // Runs after the settings file is written, so a failure here leaves that earlier
                // write in place.
                objXmlSc.AddNodes(txtScenarioName.Text, this.ScenarioID);

                this.DialogResult = DialogResult.Yes;
                this.Close();
            }
            catch (Exception ex)
            {
                Exceptions.Handle(ex);
                radDesktopAlert1.ContentText = "Failed To Save Scenario Setting To Database.";
                radDesktopAlert1.CaptionText = "# Error";
                radDesktopAlert1.ContentImage = Resources.warning_1_;
                radDesktopAlert1.Show();
                // The Save button has already set Yes, which would close the dialog; None keeps it
                // open with the user's input.
                this.DialogResult = DialogResult.None;

            }
        }

        private void tgBulletproof_ValueChanged(object sender, EventArgs e)
        {
            // The warning follows the toggle, showing only while bulletproof is on.
            lblBulletProofWarning.Visible = tgBulletproof.Value;
        }
    }
}
