using System.IO.Ports;

namespace Laser_Point_Game_Software
{
    /// <summary>
    /// The connection dialog of the Retry button: a serial port of this machine, or the modem's
    /// network address and port. OK closes it with DialogResult.Yes.
    /// </summary>
    public partial class frmSelectSerialPort : Telerik.WinControls.UI.RadForm
    {
        public frmSelectSerialPort()
        {
            InitializeComponent();
            cmbPortName.Items.AddRange(SerialPort.GetPortNames());
            if (cmbPortName.Items.Count > 0)
                cmbPortName.SelectedIndex = 0;
        }
    }
}
