// Stand-in for the GlassButton control (no registry serves it): a plain button that keeps its
// glow and shine colours.
using System.Drawing;
using System.Windows.Forms;

namespace Glass
{
    public class GlassButton : Button
    {
        public Color GlowColor { get; set; }
        public Color ShineColor { get; set; }
    }
}
