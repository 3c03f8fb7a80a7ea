// Stand-in for DevComponents DotNetBar, written from this project's callers only, on plain Windows Forms.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Metro.ColorTables;

namespace DevComponents.DotNetBar
{
    public enum eBorderType { Etched, SingleLine }
    public enum eButtonColor { BlueOrb, BlueWithBackground, Flat, MagentaWithBackground, OrangeWithBackground }
    public enum eColorSchemePart { BarBackground, BarBackground2, BarDockedBorder, ItemText, PanelBackground, PanelBackground2, PanelBorder, PanelText }
    public enum eCornerType { Square, Rounded }
    public enum eDotNetBarStyle { Office2003, Office2007, Office2010, StyleManagerControlled, VS2005, VS2010, VisualStudio2010Blue }
    public enum eItemAlignment { Near, Far }
    public enum eMenuVisibility { VisibleAlways }
    public enum ePropertyGridHelpType { Panel }
    public enum eShortcut { None, AltDown, F2 }
    public enum eStyle { Metro }
    public enum eStyleBorderType { None, Solid }
    public enum eStyleTextAlignment { Near, Center }
    public enum eTooltipColor { Gray, Lemon, System }

    /// <summary>Appearance settings; accepted and not drawn.</summary>
    public class ElementStyle
    {
        public string Class { get; set; }
        public eCornerType CornerType { get; set; }
        public int CornerDiameter { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eColorSchemePart BorderTopColorSchemePart { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public int BorderTopWidth { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
    }

    public class ItemStyleColor { public eColorSchemePart ColorSchemePart { get; set; } }

    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; }
        public ItemStyleColor BackColor1 { get; } = new ItemStyleColor();
        public ItemStyleColor BorderColor { get; } = new ItemStyleColor();
        public ItemStyleColor ForeColor { get; } = new ItemStyleColor();
        public int GradientAngle { get; set; }
        public eBorderType Border { get; set; }
    }

    public class ButtonX : Button
    {
        /// <summary>
        /// Only stored; the control paints as a plain Windows Forms Button, unlike DotNetBar's
        /// ButtonX, which draws itself by its color table and style.
        /// </summary>
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public Color TextColor { get { return ForeColor; } set { ForeColor = value; } }
        /// <summary>
        /// Only stored and never shown, unlike DotNetBar's ButtonX, which displays this text as a
        /// tooltip on hover.
        /// </summary>
        public string Tooltip { get; set; }
    }

    public class LabelX : Label
    {
        public LabelX() { TextAlign = ContentAlignment.MiddleLeft; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    public class PanelEx : Panel
    {
        public ItemStyle Style { get; } = new ItemStyle();
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
    }

    public class AdvPropertyGrid : PropertyGrid, ISupportInitialize
    {
        public ePropertyGridHelpType HelpType { get; set; }
        public Color GridLinesColor { get { return LineColor; } set { LineColor = value; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Base of the items shown by MetroShell and MetroStatusBar.</summary>
    public abstract class BaseItem : Component
    {
        string text;
        bool visible = true;
        internal Control Owner;
        internal Action<BaseItem> Notify;
        internal Rectangle Bounds { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string Text { get { return text; } set { text = value; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        protected void Changed() { Notify?.Invoke(this); }
        internal virtual void PerformClick() { }
    }

    public class BaseItemCollection : Collection<BaseItem>
    {
        readonly Control owner;
        readonly Action<BaseItem> notify;
        internal BaseItemCollection(Control owner, Action<BaseItem> notify) { this.owner = owner; this.notify = notify; }
        public void AddRange(BaseItem[] items) { foreach (BaseItem it in items) Add(it); }
        protected override void InsertItem(int index, BaseItem item)
        {
            item.Owner = owner;
            item.Notify = notify;
            base.InsertItem(index, item);
            notify(item);
        }
    }

    public class ButtonItem : BaseItem
    {
        public event EventHandler Click;
        public Color ForeColor { get; set; }
        internal override void PerformClick() { Click?.Invoke(this, EventArgs.Empty); }
    }

    public class LabelItem : BaseItem
    {
        int width;
        public int Width { get { return width; } set { width = value; Changed(); } }
        public StringAlignment TextAlignment { get; set; }
        public StringAlignment TextLineAlignment { get; set; }
        public eItemAlignment ItemAlignment { get; set; }
    }

    public class ProgressBarItem : BaseItem
    {
        int value;
        public int Value { get { return value; } set { this.value = value; Changed(); } }
        public int Width { get; set; }
        public ElementStyle BackStyle { get; } = new ElementStyle();
        public float ChunkGradientAngle { get; set; }
        public eMenuVisibility MenuVisibility { get; set; }
        public bool RecentlyUsed { get; set; }
    }

    /// <summary>Places and paints items in a row: Far-aligned labels from the right, the rest from the left.</summary>
    internal static class ItemPainter
    {
        internal static void Arrange(IEnumerable<BaseItem> items, Rectangle r, Font f)
        {
            int left = r.Left, right = r.Right;
            foreach (BaseItem it in items)
            {
                it.Bounds = Rectangle.Empty;
                if (!it.Visible) continue;
                LabelItem li = it as LabelItem;
                ProgressBarItem pb = it as ProgressBarItem;
                int w = li != null && li.Width > 0 ? li.Width : pb != null ? (pb.Width > 0 ? pb.Width : 100)
                    : TextRenderer.MeasureText(it.Text ?? "", f).Width + 12;
                if (li != null && li.ItemAlignment == eItemAlignment.Far) { right -= w; it.Bounds = new Rectangle(right, r.Top, w, r.Height); }
                else { it.Bounds = new Rectangle(left, r.Top, w, r.Height); left += w; }
            }
        }

        internal static void Draw(Graphics g, BaseItem it, Font f, Color fore, bool framed)
        {
            Rectangle r = it.Bounds;
            if (r.IsEmpty) return;
            TextFormatFlags tf = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;
            if (it is ProgressBarItem pb)
            {
                Rectangle b = Rectangle.Inflate(r, -2, -3);
                int v = Math.Max(0, Math.Min(100, pb.Value));
                g.FillRectangle(Brushes.White, b);
                using (SolidBrush br = new SolidBrush(Color.FromArgb(1, 115, 199)))
                    g.FillRectangle(br, b.X, b.Y, b.Width * v / 100, b.Height);
                g.DrawRectangle(SystemPens.ControlDark, b);
                TextRenderer.DrawText(g, pb.Text ?? "", f, b, fore, tf | TextFormatFlags.HorizontalCenter);
                return;
            }
            if (it is LabelItem li)
            {
                tf |= li.TextAlignment == StringAlignment.Far ? TextFormatFlags.Right
                    : li.TextAlignment == StringAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left;
                TextRenderer.DrawText(g, li.Text ?? "", f, Rectangle.Inflate(r, -3, 0), fore, tf);
                return;
            }
            Color c = (it as ButtonItem)?.ForeColor ?? Color.Empty;
            if (framed) g.DrawRectangle(SystemPens.ControlDark, r.X + 1, r.Y + 3, r.Width - 3, r.Height - 7);
            if (c.IsEmpty) c = fore;
            if (c.A > 0) TextRenderer.DrawText(g, it.Text ?? "", f, r, c, tf | TextFormatFlags.HorizontalCenter);
        }
    }

    public class StyleManager : Component
    {
        /// <summary>
        /// Both properties are only stored and no form is restyled, unlike DotNetBar's
        /// StyleManager, which applies the chosen style and Metro colors to the application's
        /// forms.
        /// </summary>
        public StyleManager() { }
        public StyleManager(IContainer container) { container?.Add(this); }
        public eStyle ManagerStyle { get; set; }
        public MetroColorGeneratorParameters MetroColorParameters { get; set; }
    }

    public class SuperTooltipInfo
    {
        public SuperTooltipInfo(string headerText, string footerText, string bodyText, Image bodyImage, Image footerImage, eTooltipColor color)
        {
            // bodyImage and footerImage are dropped here, while DotNetBar's SuperTooltipInfo keeps
            // them for display.
            HeaderText = headerText; FooterText = footerText; BodyText = bodyText; TooltipColor = color;
        }
        public string HeaderText { get; set; }
        public string FooterText { get; set; }
        public string BodyText { get; set; }
        public eTooltipColor TooltipColor { get; set; }
    }

    /// <summary>Shows the body text as a plain tooltip on controls; items are accepted only.</summary>
    public class SuperTooltip : Component
    {
        ToolTip tip;
        public SuperTooltipInfo DefaultTooltipSettings { get; set; }
        public string LicenseKey { get; set; }
        /// <summary>
        /// Header, footer and TooltipColor are not shown, whereas DotNetBar's SuperTooltip draws
        /// them.
        /// </summary>
        public void SetSuperTooltip(object item, SuperTooltipInfo info)
        {
            if (item is Control c && info != null)
                (tip ?? (tip = new ToolTip())).SetToolTip(c, info.BodyText);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing) tip?.Dispose();
            base.Dispose(disposing);
        }
    }
}
