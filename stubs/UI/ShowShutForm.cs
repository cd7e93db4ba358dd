// Stand-in for the ShowShutForm dialog helper (no registry serves it): its constructor shows the
// given form as a modal dialog, so the caller reads the form's DialogResult right after.
using System.Windows.Forms;

namespace MPG_WinShutDowm
{
    public class ShowShutForm
    {
        public ShowShutForm(Form DialogForm)
        {
            DialogForm.ShowDialog();
        }
    }
}
