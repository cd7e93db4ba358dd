namespace Laser_Point_Game_Software
{
    /// <summary>
    /// The splash window of the program's start; frmMain moves pbStep and lblStep through the steps.
    /// </summary>
    public partial class frmLoading : Telerik.WinControls.UI.RadForm
    {
        public frmLoading()
        {
            InitializeComponent();
        }
    }
}
