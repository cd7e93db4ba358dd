using System;
using System.Windows.Forms;

namespace Laser_Point_Game_Software
{
    /// <summary>
    /// Asks for the activation code of the modem whose serial txtSerial shows. clsRegistry checks
    /// and stores the code; a code it refuses leaves the dialog open.
    /// </summary>
    public partial class frmActivationSoftware : Telerik.WinControls.UI.RadForm
    {
        public frmActivationSoftware()
        {
            InitializeComponent();
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            clsRegistry CR = new clsRegistry();
            if (CR.SetActivation(txtActivationCode.Text.Trim(), txtSerial.Text))
            {
                this.DialogResult = DialogResult.Yes;
                this.Close();
            }
            else
            {
                MessageBox.Show("The activation code is not correct.", "# Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
