// Stand-in for Telerik UI for WinForms (no registry serves it): only the members this project's
// files call, each built on the nearest Windows Forms class.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public static class NativeMethods
    {
        [Flags]
        public enum AnimateWindowFlags { AW_HOR_POSITIVE = 1, AW_HOR_NEGATIVE = 2 }

        /// <summary>Shows or hides without animation; the callers set Visible themselves.</summary>
        public static bool AnimateWindow(IntPtr hwnd, int time, AnimateWindowFlags flags) => true;
    }
}

namespace Telerik.WinControls.Themes
{
    /// <summary>
    /// These themes only report a name, and in this stub a control whose ThemeName matches one is
    /// not restyled, unlike Telerik.
    /// </summary>
    public class VisualStudio2012DarkTheme : Component { public string ThemeName => "VisualStudio2012Dark"; }
    public class HighContrastBlackTheme : Component { public string ThemeName => "HighContrastBlack"; }
    public class Windows8Theme : Component { public string ThemeName => "Windows8"; }
}

namespace Telerik.WinControls.UI
{
    public enum RadDirection { Up }

    /// <summary>Colours and font of a form part; a native title bar and border keep their own.</summary>
    public class RadElementStyle
    {
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color ForeColor2 { get; set; }
        public Color ForeColor3 { get; set; }
        public bool ApplyShapeToControl { get; set; }
    }

    public class RadFormElement
    {
        public RadElementStyle TitleBar { get; } = new RadElementStyle();
        public RadElementStyle Border { get; } = new RadElementStyle();
    }

    public class RadForm : Form, ISupportInitialize
    {
        public RadFormElement FormElement { get; } = new RadFormElement();
        public RadElementStyle RootElement { get; } = new RadElementStyle();
        public string ThemeName { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadPageViewPage : TabPage { }

    public class RadPageView : TabControl
    {
        public event EventHandler SelectedPageChanged;
        public TabPageCollection Pages => TabPages;
        public RadPageViewPage SelectedPage
        {
            get => SelectedTab as RadPageViewPage;
            set => SelectedTab = value;
        }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedPageChanged?.Invoke(this, e);
        }
    }

    public class RadProgressBar : ProgressBar
    {
        public int Value1 { get => Value; set => Value = value; }
    }

    public class RadToggleSwitch : CheckBox
    {
        public event EventHandler ValueChanged;
        public bool Value { get => Checked; set => Checked = value; }
        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            ValueChanged?.Invoke(this, e);
        }
    }

    public class RadToggleButton : CheckBox
    {
        public RadToggleButton() { Appearance = Appearance.Button; }
    }

    /// <summary>
    /// Shows its caption, text and image in one small window at the bottom right of the screen
    /// for AutoCloseDelay seconds. Show may be called from any thread: it hands the work to the UI
    /// thread and returns at once, and it never throws.
    /// </summary>
    public class RadDesktopAlert : Component
    {
        private static Form Window;
        private static Label Caption, Content;
        private static Timer Closer;

        public RadDesktopAlert() { }
        public RadDesktopAlert(IContainer container) { container.Add(this); }

        public string ThemeName { get; set; }
        public int AutoCloseDelay { get; set; } = 10;
        /// <summary>
        /// PopupAnimationDirection, ShowOptionsButton, ShowPinButton and ContentImage are kept but
        /// unused. The popup here shows only the caption and content, with no slide, buttons or
        /// image, unlike Telerik's alert.
        /// </summary>
        public RadDirection PopupAnimationDirection { get; set; }
        public bool ShowOptionsButton { get; set; }
        public bool ShowPinButton { get; set; }
        public string ContentText { get; set; }
        public string CaptionText { get; set; }
        public Image ContentImage { get; set; }

        public void Show()
        {
            try
            {
                string caption = CaptionText, content = ContentText;
                int delay = AutoCloseDelay;
                Form owner = Application.OpenForms.Cast<Form>()
                    .FirstOrDefault(f => f != Window && f.IsHandleCreated && !f.IsDisposed);
                owner?.BeginInvoke(new MethodInvoker(() => Popup(caption, content, delay)));
            }
            catch
            {
            }
        }

        private static void Popup(string caption, string content, int delay)
        {
            if (Window == null || Window.IsDisposed)
            {
                Window = new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, TopMost = true,
                    StartPosition = FormStartPosition.Manual, Size = new Size(300, 70), BackColor = Color.FromArgb(45, 45, 48) };
                Caption = new Label { Dock = DockStyle.Top, Height = 22, ForeColor = Color.White, Font = new Font(Control.DefaultFont, FontStyle.Bold) };
                Content = new Label { Dock = DockStyle.Fill, ForeColor = Color.Gainsboro };
                Window.Controls.Add(Content);
                Window.Controls.Add(Caption);
                Closer = new Timer();
                Closer.Tick += (s, e) => { Closer.Stop(); Window.Hide(); };
            }
            Caption.Text = caption;
            Content.Text = content;
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            Window.Location = new Point(area.Right - Window.Width - 10, area.Bottom - Window.Height - 10);
            Window.Show();
            Closer.Stop();
            Closer.Interval = Math.Max(1, delay) * 1000;
            Closer.Start();
        }
    }
}
