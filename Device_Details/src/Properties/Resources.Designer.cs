namespace Device_Details.Properties
{
    /// <summary>
    /// The images of this part, from Resources.resx (blank placeholders).
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("Device_Details.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap _0 => (System.Drawing.Bitmap)ResourceManager.GetObject("_0");
        internal static System.Drawing.Bitmap _10 => (System.Drawing.Bitmap)ResourceManager.GetObject("_10");
        internal static System.Drawing.Bitmap _25 => (System.Drawing.Bitmap)ResourceManager.GetObject("_25");
        internal static System.Drawing.Bitmap _35 => (System.Drawing.Bitmap)ResourceManager.GetObject("_35");
        internal static System.Drawing.Bitmap _50 => (System.Drawing.Bitmap)ResourceManager.GetObject("_50");
        internal static System.Drawing.Bitmap _65 => (System.Drawing.Bitmap)ResourceManager.GetObject("_65");
        internal static System.Drawing.Bitmap _75 => (System.Drawing.Bitmap)ResourceManager.GetObject("_75");
        internal static System.Drawing.Bitmap _90 => (System.Drawing.Bitmap)ResourceManager.GetObject("_90");
        internal static System.Drawing.Bitmap _100 => (System.Drawing.Bitmap)ResourceManager.GetObject("_100");
        internal static System.Drawing.Bitmap Modem => (System.Drawing.Bitmap)ResourceManager.GetObject("Modem");
        internal static System.Drawing.Bitmap Gun => (System.Drawing.Bitmap)ResourceManager.GetObject("Gun");
        internal static System.Drawing.Bitmap Vest => (System.Drawing.Bitmap)ResourceManager.GetObject("Vest");
        internal static System.Drawing.Bitmap Head => (System.Drawing.Bitmap)ResourceManager.GetObject("Head");
        internal static System.Drawing.Bitmap Shocker => (System.Drawing.Bitmap)ResourceManager.GetObject("Shocker");
        internal static System.Drawing.Bitmap Base => (System.Drawing.Bitmap)ResourceManager.GetObject("Base");
        internal static System.Drawing.Bitmap Bomb => (System.Drawing.Bitmap)ResourceManager.GetObject("Bomb");
        internal static System.Drawing.Bitmap Grenade => (System.Drawing.Bitmap)ResourceManager.GetObject("Grenade");
        internal static System.Drawing.Bitmap Mine => (System.Drawing.Bitmap)ResourceManager.GetObject("Mine");
    }
}
