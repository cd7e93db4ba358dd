namespace Laser_Point_Game_Software.Properties
{
    /// <summary>
    /// The program's images, from Resources.resx (blank placeholders).
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("Laser_Point_Game_Software.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap warning_1_ => (System.Drawing.Bitmap)ResourceManager.GetObject("warning_1_");
        internal static System.Drawing.Bitmap success_1_ => (System.Drawing.Bitmap)ResourceManager.GetObject("success_1_");
        internal static System.Drawing.Bitmap Stop_24 => (System.Drawing.Bitmap)ResourceManager.GetObject("Stop_24");
        internal static System.Drawing.Bitmap Play => (System.Drawing.Bitmap)ResourceManager.GetObject("Play");
        internal static System.Drawing.Bitmap Pause => (System.Drawing.Bitmap)ResourceManager.GetObject("Pause");
        internal static System.Drawing.Bitmap usb_cable_2_ => (System.Drawing.Bitmap)ResourceManager.GetObject("usb_cable_2_");
        internal static System.Drawing.Bitmap cancel => (System.Drawing.Bitmap)ResourceManager.GetObject("cancel");
        internal static System.Drawing.Bitmap ModemConnect => (System.Drawing.Bitmap)ResourceManager.GetObject("ModemConnect");
        internal static System.Drawing.Bitmap ModemDisconnect => (System.Drawing.Bitmap)ResourceManager.GetObject("ModemDisconnect");
        internal static System.Drawing.Bitmap OffScreen => (System.Drawing.Bitmap)ResourceManager.GetObject("OffScreen");
    }
}
