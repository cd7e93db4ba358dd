namespace Player_Details.Properties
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
                    resourceMan = new System.Resources.ResourceManager("Player_Details.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap Min_0 => (System.Drawing.Bitmap)ResourceManager.GetObject("Min_0");
        internal static System.Drawing.Bitmap Min_25 => (System.Drawing.Bitmap)ResourceManager.GetObject("Min_25");
        internal static System.Drawing.Bitmap Min_50 => (System.Drawing.Bitmap)ResourceManager.GetObject("Min_50");
        internal static System.Drawing.Bitmap Min_75 => (System.Drawing.Bitmap)ResourceManager.GetObject("Min_75");
        internal static System.Drawing.Bitmap Min_100 => (System.Drawing.Bitmap)ResourceManager.GetObject("Min_100");
        internal static System.Drawing.Bitmap _0 => (System.Drawing.Bitmap)ResourceManager.GetObject("_0");
        internal static System.Drawing.Bitmap _10 => (System.Drawing.Bitmap)ResourceManager.GetObject("_10");
        internal static System.Drawing.Bitmap _25 => (System.Drawing.Bitmap)ResourceManager.GetObject("_25");
        internal static System.Drawing.Bitmap _35 => (System.Drawing.Bitmap)ResourceManager.GetObject("_35");
        internal static System.Drawing.Bitmap _50 => (System.Drawing.Bitmap)ResourceManager.GetObject("_50");
        internal static System.Drawing.Bitmap _65 => (System.Drawing.Bitmap)ResourceManager.GetObject("_65");
        internal static System.Drawing.Bitmap _75 => (System.Drawing.Bitmap)ResourceManager.GetObject("_75");
        internal static System.Drawing.Bitmap _90 => (System.Drawing.Bitmap)ResourceManager.GetObject("_90");
        internal static System.Drawing.Bitmap _100 => (System.Drawing.Bitmap)ResourceManager.GetObject("_100");
        internal static System.Drawing.Bitmap Dot_Black_5 => (System.Drawing.Bitmap)ResourceManager.GetObject("Dot_Black_5");
        internal static System.Drawing.Bitmap Dot_WHITE => (System.Drawing.Bitmap)ResourceManager.GetObject("Dot_WHITE");
    }
}
