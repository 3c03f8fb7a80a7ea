// Stand-in for DevComponents DotNetBar (Layout), written from this project's callers only, on plain Windows Forms.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Layout
{
    public enum eGroupAppearance { None, Panel }
    public enum eLayoutPosition { Left, Top, Right }
    public enum eLayoutSizeType { Absolute, Percent }
    public enum eTextLineAlignment { Near }

    public abstract class LayoutItemBase
    {
        bool visible = true;
        internal LayoutGroup ParentGroup;
        public string Name { get; set; }
        public string Text { get; set; }
        public string Tooltip { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public eLayoutSizeType WidthType { get; set; }
        /// <summary>
        /// This stub's layout never reads MinSize; DotNetBar's LayoutControl keeps an item at least
        /// this large.
        /// </summary>
        public Size MinSize { get; set; }
        public Padding Padding { get; set; } = new Padding(4);
        public eLayoutPosition TextPosition { get; set; }
        public eTextLineAlignment TextLineAlignment { get; set; }
        public bool Visible { get { return visible; } set { visible = value; Host?.PerformLayout(); } }
        internal virtual LayoutControl Host { get { return ParentGroup?.Host; } }
    }

    public class LayoutItemCollection : Collection<LayoutItemBase>
    {
        readonly LayoutGroup group;
        internal LayoutItemCollection(LayoutGroup group) { this.group = group; }
        public void AddRange(LayoutItemBase[] items) { foreach (LayoutItemBase it in items) Add(it); }
        protected override void InsertItem(int index, LayoutItemBase item)
        {
            item.ParentGroup = group;
            base.InsertItem(index, item);
            group.Host?.PerformLayout();
        }
    }

    public class LayoutGroup : LayoutItemBase
    {
        internal LayoutControl Owner;
        public LayoutGroup() { Items = new LayoutItemCollection(this); }
        public LayoutItemCollection Items { get; }
        public eGroupAppearance Appearance { get; set; }
        public int CaptionHeight { get; set; }
        internal override LayoutControl Host { get { return Owner ?? base.Host; } }
    }

    /// <summary>Links a control to its place in a group. The control stays where its parent put it.</summary>
    public class LayoutControlItem : LayoutItemBase
    {
        public Control Control { get; set; }
        /// <summary>
        /// This stub stores TextPadding and ImageTextSpacing without using them in placement;
        /// DotNetBar's LayoutControlItem spaces its caption with them.
        /// </summary>
        public Padding TextPadding { get; set; }
        public int ImageTextSpacing { get; set; }
    }

    /// <summary>
    /// Flows the items of RootGroup left to right and wraps them (Width in pixels or percent), stacks
    /// each group's items the same way inside it, paints the item captions and group frames, and hides
    /// the controls of hidden items. Only controls that are its own children are moved or hidden.
    /// </summary>
    public class LayoutControl : Control
    {
        readonly List<KeyValuePair<Rectangle, string>> texts = new List<KeyValuePair<Rectangle, string>>();
        readonly List<Tuple<Rectangle, string, int>> frames = new List<Tuple<Rectangle, string, int>>();
        readonly HashSet<Control> hidden = new HashSet<Control>();
        bool busy;

        public LayoutControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            RootGroup = new LayoutGroup { Owner = this, Padding = new Padding(0) };
        }

        public LayoutGroup RootGroup { get; }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); PerformLayout(); }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (busy) return;
            busy = true;
            try
            {
                texts.Clear();
                frames.Clear();
                Place(RootGroup, new Rectangle(0, 0, ClientSize.Width, 0), true);
            }
            finally { busy = false; }
            Invalidate();
        }

        int Place(LayoutGroup g, Rectangle area, bool show)
        {
            int x = area.X, y = area.Y, rowH = 0, lw = 0;
            foreach (LayoutItemBase it in g.Items)
                if (it is LayoutControlItem && it.TextPosition == eLayoutPosition.Left && !string.IsNullOrEmpty(it.Text))
                    lw = Math.Max(lw, TextRenderer.MeasureText(it.Text, Font).Width);
            foreach (LayoutItemBase it in g.Items)
            {
                if (!show || !it.Visible) { Hide(it); continue; }
                int w = it.WidthType == eLayoutSizeType.Percent ? area.Width * it.Width / 100 : it.Width;
                if (w <= 0 || w > area.Width) w = area.Width;
                if (x > area.X && x + w > area.Right) { x = area.X; y += rowH; rowH = 0; }
                int h = it is LayoutGroup sub ? PlaceGroup(sub, new Rectangle(x, y, w, 0)) : PlaceItem((LayoutControlItem)it, new Rectangle(x, y, w, 0), lw);
                x += w;
                rowH = Math.Max(rowH, h);
            }
            return y + rowH - area.Y;
        }

        int PlaceGroup(LayoutGroup g, Rectangle r)
        {
            int cap = string.IsNullOrEmpty(g.Text) ? 0 : g.CaptionHeight > 0 ? g.CaptionHeight : Font.Height + 6;
            Padding pd = g.Padding;
            int ch = Place(g, new Rectangle(r.X + pd.Left, r.Y + cap + pd.Top, r.Width - pd.Horizontal, 0), true);
            int h = Math.Max(g.Height, cap + pd.Vertical + ch);
            if (cap > 0 || g.Appearance == eGroupAppearance.Panel) frames.Add(Tuple.Create(new Rectangle(r.X, r.Y, r.Width, h), g.Text, cap));
            return h;
        }

        int PlaceItem(LayoutControlItem ci, Rectangle r, int lw)
        {
            Padding pd = ci.Padding;
            Rectangle inner = new Rectangle(r.X + pd.Left, r.Y + pd.Top, Math.Max(0, r.Width - pd.Horizontal), 0);
            Control c = ci.Control;
            int ch = c != null ? c.Height : Font.Height + 4;
            string t = ci.Text;
            int tw = string.IsNullOrEmpty(t) ? 0 : TextRenderer.MeasureText(t, Font).Width + 4;
            Rectangle tr, cr;
            if (ci.TextPosition == eLayoutPosition.Top)
            {
                tr = new Rectangle(inner.X, inner.Y, inner.Width, tw > 0 ? Font.Height + 2 : 0);
                cr = new Rectangle(inner.X, tr.Bottom, inner.Width, ch);
            }
            else if (ci.TextPosition == eLayoutPosition.Right)
            {
                cr = new Rectangle(inner.X, inner.Y, c != null ? inner.Width - tw : 0, ch);
                tr = new Rectangle(cr.Right, inner.Y, inner.Width - cr.Width, ch);
            }
            else
            {
                int l = c == null ? inner.Width : tw > 0 ? Math.Max(lw + 6, tw) : 0;
                tr = new Rectangle(inner.X, inner.Y, l, ch);
                cr = new Rectangle(inner.X + l, inner.Y, inner.Width - l, ch);
            }
            if (tw > 0) texts.Add(new KeyValuePair<Rectangle, string>(tr, t));
            if (c != null && c.Parent == this)
            {
                c.Bounds = cr;
                if (hidden.Remove(c)) c.Visible = true;
            }
            return Math.Max(ci.Height, cr.Bottom + pd.Bottom - r.Y);
        }

        void Hide(LayoutItemBase it)
        {
            if (it is LayoutGroup g) { foreach (LayoutItemBase sub in g.Items) Hide(sub); return; }
            Control c = ((LayoutControlItem)it).Control;
            if (c != null && c.Parent == this && hidden.Add(c)) c.Visible = false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Color fore = Enabled ? ForeColor : SystemColors.GrayText;
            foreach (Tuple<Rectangle, string, int> f in frames)
            {
                Rectangle r = f.Item1;
                if (f.Item3 > 0)
                {
                    Rectangle cap = new Rectangle(r.X, r.Y, r.Width, f.Item3);
                    using (SolidBrush b = new SolidBrush(Color.FromArgb(232, 240, 250))) g.FillRectangle(b, cap);
                    TextRenderer.DrawText(g, f.Item2, Font, Rectangle.Inflate(cap, -4, 0), fore, TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
                }
                g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
            }
            foreach (KeyValuePair<Rectangle, string> t in texts)
                TextRenderer.DrawText(g, t.Value, Font, t.Key, fore, TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
        }

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); Invalidate(); }
    }
}
