// Stand-in for DevComponents DotNetBar (no registry serves it): only the members this project's
// files call, each built on the nearest Windows Forms class. Items (BaseItem) show as plain
// controls in an ItemPanel; an item's sub-items open as a menu when it is clicked.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eStyle { OfficeMobile2014, VisualStudio2012Dark }
    public enum eDotNetBarStyle { Office2007 }
    public enum eBorderType { SingleLine, RaisedInner }
    public enum eStyleBorderType { Solid }
    public enum eCornerType { Square }
    public enum eMenuVisibility { VisibleAlways }
    public enum eColorSchemePart
    {
        ItemBackground, ItemBackground2, ItemBorder, ItemPressedBackground, ItemPressedBackground2,
        ItemPressedBorder, PanelBorder, PanelText
    }

    public class StyleManager : Component
    {
        public StyleManager() { }
        public StyleManager(IContainer container) { container.Add(this); }
        /// <summary>
        /// ManagerStyle and MetroColorParameters change nothing in this stub, whereas the library's
        /// StyleManager restyles the application's DotNetBar controls.
        /// </summary>
        public eStyle ManagerStyle { get; set; }
        public Metro.ColorTables.MetroColorGeneratorParameters MetroColorParameters { get; set; }
    }

    /// <summary>Background and border settings of an item panel; kept, not drawn.</summary>
    public class ElementStyle
    {
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int BorderTopWidth { get; set; }
        public eCornerType CornerType { get; set; }
    }

    public class ColorEx
    {
        public Color Color { get; set; }
        public byte Alpha { get; set; }
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    /// <summary>Style of a PanelEx; kept, not drawn.</summary>
    public class ItemStyle
    {
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
        public StringAlignment Alignment { get; set; }
        public eBorderType Border { get; set; }
        public int BorderWidth { get; set; }
        public int GradientAngle { get; set; }
    }

    /// <summary>Items of a panel (shown as its controls) or the sub-items of an item.</summary>
    public class ItemCollection : Collection<BaseItem>
    {
        private readonly ItemPanel Owner;
        internal ItemCollection(ItemPanel owner) { Owner = owner; }
        public void AddRange(BaseItem[] items) { foreach (BaseItem item in items) Add(item); }

        /// <summary>Opens the items as a menu under a control; a chosen item raises its Click.</summary>
        internal void ShowAsMenu(Control at)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (BaseItem item in this)
            {
                BaseItem sub = item;
                menu.Items.Add(sub.Text, (sub as ButtonItem)?.Image, (s, e) => sub.RaiseClick()).ForeColor = sub.ForeColor;
            }
            menu.Show(at, new Point(0, at.Height));
        }
        protected override void InsertItem(int index, BaseItem item)
        {
            base.InsertItem(index, item);
            if (Owner != null)
            {
                Owner.Controls.Add(item.Control);
                item.Control.MouseDown += Owner.ItemMouseDown;
            }
        }
    }

    public class BaseItem : Component
    {
        /// <summary>
        /// In this stub each item is a real Windows Forms control, whereas the library paints its
        /// items inside their container with no control of their own.
        /// </summary>
        internal readonly Control Control;

        protected BaseItem(Control control)
        {
            Control = control;
            control.Margin = new Padding(2);
            control.Click += (s, e) => RaiseClick();
        }

        public event EventHandler Click;
        public ItemCollection SubItems { get; } = new ItemCollection(null);
        public string Name { get => Control.Name; set => Control.Name = value; }
        public virtual string Text { get => Control.Text; set => Control.Text = value; }
        public object Tag { get; set; }
        public Color ForeColor { get => Control.ForeColor; set => Control.ForeColor = value; }
        public Color BackColor { get => Control.BackColor; set => Control.BackColor = value; }
        public Font Font { get => Control.Font; set => Control.Font = value; }
        /// <summary>The item's least width; it grows to fit its text.</summary>
        public int Width { get => Control.Width; set => Control.MinimumSize = new Size(value, 0); }
        /// <summary>
        /// Tooltip is stored but never shown here, unlike the library, which shows it when the
        /// mouse hovers over the item.
        /// </summary>
        public string Tooltip { get; set; }

        /// <summary>Raises Click with the item as sender; an item with sub-items then opens them.</summary>
        public void RaiseClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
            if (SubItems.Count > 0 && Control.IsHandleCreated)
                SubItems.ShowAsMenu(Control);
        }
    }

    public class ButtonItem : BaseItem
    {
        public ButtonItem() : base(new Button { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, FlatStyle = FlatStyle.Flat, MinimumSize = new Size(24, 22) }) { }
        public Image Image { get => ((Button)Control).Image; set => ((Button)Control).Image = value; }
        /// <summary>
        /// AutoExpandOnClick and SplitButton are ignored in this stub, so any clicked item that has
        /// sub-items opens them. In the library these settings decide how a click expands the
        /// sub-items.
        /// </summary>
        public bool AutoExpandOnClick { get; set; }
        public bool SplitButton { get; set; }
        public bool ShowSubItems { get; set; } = true;
    }

    public class LabelItem : BaseItem
    {
        public LabelItem() : base(new Label { AutoSize = true, ImageAlign = ContentAlignment.MiddleLeft, TextAlign = ContentAlignment.MiddleRight }) { }
        public Image Image { get => ((Label)Control).Image; set => ((Label)Control).Image = value; }
        public eBorderType BorderType { get; set; }
        public int ImageTextSpacing { get; set; }
        public StringAlignment TextAlignment { get; set; }
    }

    public class CheckBoxItem : BaseItem
    {
        public CheckBoxItem() : base(new CheckBox { AutoSize = true }) { }
    }

    public class TextBoxItem : BaseItem
    {
        public TextBoxItem() : base(new Controls.TextBoxX()) { }
        private Controls.TextBoxX Box => (Controls.TextBoxX)Control;
        public event EventHandler TextChanged { add => Box.TextChanged += value; remove => Box.TextChanged -= value; }
        public event EventHandler LostFocus { add => Box.LostFocus += value; remove => Box.LostFocus -= value; }
        public event EventHandler ButtonCustomClick { add => Box.ButtonCustomClick += value; remove => Box.ButtonCustomClick -= value; }
        public event EventHandler ButtonCustom2Click { add => Box.ButtonCustom2Click += value; remove => Box.ButtonCustom2Click -= value; }
        public Controls.InputButtonSettings ButtonCustom => Box.ButtonCustom;
        public Controls.InputButtonSettings ButtonCustom2 => Box.ButtonCustom2;
        public int TextBoxWidth { get => Box.Width; set => Box.Width = value; }
        /// <summary>
        /// TextBoxHeight, focus highlight and watermark settings are stored but not applied. The
        /// library's text box draws WatermarkText while it is empty and highlights itself when
        /// focused.
        /// </summary>
        public int TextBoxHeight { get; set; }
        public Color FocusHighlightColor { get; set; }
        public bool FocusHighlightEnabled { get; set; }
        public eMenuVisibility MenuVisibility { get; set; }
        public Color WatermarkColor { get; set; }
        public Font WatermarkFont { get; set; }
        public string WatermarkText { get; set; }
    }

    /// <summary>A row of items, each shown as its own control, on the dark ground of the program's style.</summary>
    public class ItemPanel : FlowLayoutPanel
    {
        public ItemPanel() { Items = new ItemCollection(this); WrapContents = false; BackColor = Color.FromArgb(45, 45, 48); }
        public ItemCollection Items { get; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool ContainerControlProcessDialogKey { get; set; }
        public bool DragDropSupport { get; set; }
        public int ItemSpacing { get; set; }

        /// <summary>A press on an item is a press on the panel, as the panel draws its items itself.</summary>
        internal void ItemMouseDown(object sender, MouseEventArgs e)
        {
            Control item = (Control)sender;
            OnMouseDown(new MouseEventArgs(e.Button, e.Clicks, e.X + item.Left, e.Y + item.Top, e.Delta));
        }
    }

    public class PanelEx : Panel
    {
        public ItemStyle Style { get; } = new ItemStyle();
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
    }

    public class LabelX : Label { }

    /// <summary>A button; with sub-items it opens them as a menu when clicked.</summary>
    public class ButtonX : Button
    {
        public ItemCollection SubItems { get; } = new ItemCollection(null);
        public Color TextColor { get => ForeColor; set => ForeColor = value; }
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (SubItems.Count > 0)
                SubItems.ShowAsMenu(this);
        }
    }

    /// <summary>A tab; its AttachedControl fills the tab page.</summary>
    public class TabItem : TabPage
    {
        public Control AttachedControl
        {
            get => Controls.Count > 0 ? Controls[0] : null;
            set { value.Dock = DockStyle.Fill; Controls.Add(value); }
        }
    }

    public class TabControlPanel : Panel
    {
        public TabItem TabItem { get; set; }
    }

    public class TabControl : System.Windows.Forms.TabControl
    {
        public TabPageCollection Tabs => TabPages;
    }
}

namespace DevComponents.DotNetBar.Metro.ColorTables
{
    public struct MetroColorGeneratorParameters
    {
        /// <summary>
        /// Both colours are dropped, so these parameters carry nothing, whereas the library
        /// generates its Metro colour table from them.
        /// </summary>
        public MetroColorGeneratorParameters(Color canvasColor, Color baseColor) { }
    }
}

namespace DevComponents.DotNetBar.Validator
{
    public class Highlighter : Component
    {
        /// <summary>
        /// This Highlighter does nothing, while the library's marks controls that fail validation.
        /// </summary>
        public Highlighter() { }
        public Highlighter(IContainer container) { container.Add(this); }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class GroupPanel : GroupBox { }

    public class ComboBoxEx : ComboBox { }

    /// <summary>
    /// This is a plain picture box, while the library's control also draws a reflection below the
    /// image.
    /// </summary>
    public class ReflectionImage : PictureBox { }

    /// <summary>A straight line across the control, in its ForeColor.</summary>
    public class Line : Control
    {
        public int Thickness { get; set; } = 1;
        public bool VerticalLine { get; set; }
        protected override void OnPaint(PaintEventArgs e)
        {
            using (Pen pen = new Pen(ForeColor, Thickness))
            {
                if (VerticalLine)
                    e.Graphics.DrawLine(pen, Width / 2, 0, Width / 2, Height);
                else
                    e.Graphics.DrawLine(pen, 0, Height / 2, Width, Height / 2);
            }
        }
    }

    /// <summary>A custom button shown at the right edge of a text box while Visible.</summary>
    public class InputButtonSettings
    {
        internal readonly Button Button = new Button { Dock = DockStyle.Right, Width = 22, Visible = false, Text = "...", Cursor = Cursors.Default };
        private bool visible;
        public bool Visible { get => visible; set { visible = value; Button.Visible = value; } }
        public Image Image { get => Button.Image; set => Button.Image = value; }
    }

    public class TextBoxX : TextBox
    {
        public TextBoxX()
        {
            Controls.Add(ButtonCustom.Button);
            Controls.Add(ButtonCustom2.Button);
            ButtonCustom.Button.Click += (s, e) => ButtonCustomClick?.Invoke(this, e);
            ButtonCustom2.Button.Click += (s, e) => ButtonCustom2Click?.Invoke(this, e);
        }
        public event EventHandler ButtonCustomClick;
        public event EventHandler ButtonCustom2Click;
        public InputButtonSettings ButtonCustom { get; } = new InputButtonSettings();
        public InputButtonSettings ButtonCustom2 { get; } = new InputButtonSettings();
    }
}

namespace DevComponents.Editors
{
    /// <summary>An item of a ComboBoxEx; the combo shows its Text.</summary>
    public class ComboItem : Component
    {
        public string Text { get; set; }
        public object Value { get; set; }
        public override string ToString() => Text;
    }

    public class IpAddressInput : TextBox
    {
        public string Value { get => Text; set => Text = value; }
    }

    /// <summary>A whole number; an empty box has ValueObject null and Text "".</summary>
    public class IntegerInput : NumericUpDown
    {
        public IntegerInput() { Minimum = int.MinValue; Maximum = int.MaxValue; }
        public new int Value { get { ValidateEditText(); return (int)base.Value; } set => base.Value = value; }
        public object ValueObject
        {
            get => Text.Trim() == "" ? null : (object)Value;
            set { if (value == null) Text = ""; else Value = Convert.ToInt32(value); }
        }
        public int MinValue { get => (int)Minimum; set => Minimum = value; }
        public int MaxValue { get => (int)Maximum; set => Maximum = value; }
    }
}
