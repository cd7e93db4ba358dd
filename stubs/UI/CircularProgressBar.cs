// Stand-in for the CircularProgressBar control and the WinFormAnimation library it uses (no
// registry serves them): a ring that fills with Value / Maximum and shows Text in its middle.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WinFormAnimation
{
    public static class AnimationFunctions
    {
        public delegate float Function(float time, float beginningValue, float changeInValue, float duration);
    }
}

namespace CircularProgressBar
{
    public class CircularProgressBar : Control
    {
        private int value, maximum = 100;

        public CircularProgressBar() { SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true); }

        /// <summary>
        /// Setting Value only repaints in this stub, while the library's control animates toward
        /// the new value using AnimationSpeed and AnimationFunction, which are kept here but
        /// unused.
        /// </summary>
        public int Value { get => value; set { this.value = value; Invalidate(); } }
        public int Maximum { get => maximum; set { maximum = value; Invalidate(); } }
        public Color ProgressColor { get; set; } = Color.Green;
        public int ProgressWidth { get; set; } = 10;
        public Color InnerColor { get; set; }
        public Color OuterColor { get; set; }
        public int InnerMargin { get; set; }
        public int InnerWidth { get; set; }
        public int OuterMargin { get; set; }
        public int OuterWidth { get; set; }
        public int StartAngle { get; set; }
        public int AnimationSpeed { get; set; }
        public int MarqueeAnimationSpeed { get; set; }
        public WinFormAnimation.AnimationFunctions.Function AnimationFunction { get; set; }
        public Color SubscriptColor { get; set; }
        public Padding SubscriptMargin { get; set; }
        public string SubscriptText { get; set; }
        public Color SuperscriptColor { get; set; }
        public Padding SuperscriptMargin { get; set; }
        public string SuperscriptText { get; set; }
        public Padding TextMargin { get; set; }
        public Font SecondaryFont { get; set; }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        /// <summary>
        /// Only the ring and Text are painted here. The inner and outer circles and the superscript
        /// and subscript texts are stored but never drawn, unlike the library's control.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle ring = new Rectangle(ProgressWidth, ProgressWidth, Width - 2 * ProgressWidth, Height - 2 * ProgressWidth);
            if (ring.Width <= 0 || ring.Height <= 0)
                return;
            float sweep = maximum > 0 ? 360f * Math.Max(0, Math.Min(value, maximum)) / maximum : 0;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            using (Pen back = new Pen(OuterColor, ProgressWidth))
                e.Graphics.DrawEllipse(back, ring);
            using (Pen bar = new Pen(ProgressColor, ProgressWidth))
                e.Graphics.DrawArc(bar, ring, StartAngle - 90, sweep);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
