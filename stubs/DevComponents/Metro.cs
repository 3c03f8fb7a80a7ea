// Stand-in for DevComponents DotNetBar (Metro), written from this project's callers only, on plain Windows Forms.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Metro.ColorTables
{
    public class MetroColorGeneratorParameters
    {
        public MetroColorGeneratorParameters(Color canvasColor, Color baseColor) { CanvasColor = canvasColor; BaseColor = baseColor; }
        public Color CanvasColor { get; }
        public Color BaseColor { get; }
    }
}

namespace DevComponents.DotNetBar.Metro
{
    /// <summary>
    /// A plain Form with nothing added, so the window keeps the standard Windows border and title
    /// bar; the library's MetroForm draws its own Metro-style border and caption.
    /// </summary>
    public class MetroForm : Form { }

    public class MetroAppForm : Form { }

    public class MetroTabPanel : Panel
    {
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
    }

    public class MetroTabItem : BaseItem
    {
        MetroTabPanel panel;
        internal bool check;
        public MetroTabPanel Panel { get { return panel; } set { panel = value; Changed(); } }
        public bool Checked
        {
            get { return check; }
            set
            {
                check = value;
                MetroShell shell = Owner as MetroShell;
                if (value && shell != null) shell.Select(this, shell.IsHandleCreated);
            }
        }
    }

    public class MetroShellSystemText
    {
        public string MaximizeRibbonText { get; set; }
        public string MinimizeRibbonText { get; set; }
        public string QatAddItemText { get; set; }
        public string QatCustomizeMenuLabel { get; set; }
        public string QatCustomizeText { get; set; }
        public string QatDialogAddButton { get; set; }
        public string QatDialogCancelButton { get; set; }
        public string QatDialogCaption { get; set; }
        public string QatDialogCategoriesLabel { get; set; }
        public string QatDialogOkButton { get; set; }
        public string QatDialogPlacementCheckbox { get; set; }
        public string QatDialogRemoveButton { get; set; }
        public string QatPlaceAboveRibbonText { get; set; }
        public string QatPlaceBelowRibbonText { get; set; }
        public string QatRemoveItemText { get; set; }
    }

    /// <summary>
    /// A painted strip of tabs (the MetroTabItems), the quick-toolbar buttons and a help button, over
    /// the tab panels, which dock in the space below the strip. Only the selected tab's panel is visible.
    /// </summary>
    public class MetroShell : Control
    {
        internal static readonly Color Accent = Color.FromArgb(1, 115, 199);
        const int StripHeight = 32;
        MetroTabItem sel;
        Rectangle helpRect;

        public MetroShell()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            Items = new BaseItemCollection(this, ItemChanged);
            QuickToolbarItems = new BaseItemCollection(this, ItemChanged);
        }

        public BaseItemCollection Items { get; }
        public BaseItemCollection QuickToolbarItems { get; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public MetroShellSystemText SystemText { get; } = new MetroShellSystemText();
        public bool CaptionVisible { get; set; }
        /// <summary>
        /// Only stored: OnPaint draws no settings button whatever this holds, whereas the library's
        /// MetroShell shows a settings button at the right of its tab strip when this is true.
        /// </summary>
        public bool SettingsButtonVisible { get; set; }
        public bool HelpButtonVisible { get; set; } = true;
        public string HelpButtonText { get; set; }
        public Font KeyTipsFont { get; set; }
        public Font TabStripFont { get; set; }
        public event EventHandler SelectedTabChanged;
        public event EventHandler HelpButtonClick;

        public override Rectangle DisplayRectangle
        {
            get { return new Rectangle(0, StripHeight, ClientSize.Width, Math.Max(0, ClientSize.Height - StripHeight)); }
        }

        public MetroTabItem SelectedTab { get { return sel ?? FirstVisible(); } }

        MetroTabItem FirstVisible()
        {
            foreach (BaseItem it in Items)
                if (it is MetroTabItem t && t.Visible) return t;
            return null;
        }

        internal void Select(MetroTabItem item, bool raise)
        {
            bool changed = sel != item;
            sel = item;
            foreach (BaseItem it in Items)
            {
                if (!(it is MetroTabItem t)) continue;
                t.check = t == item;
                if (t.Panel != null) t.Panel.Visible = t == item;
            }
            Invalidate();
            if (changed && raise) SelectedTabChanged?.Invoke(this, EventArgs.Empty);
        }

        void ItemChanged(BaseItem item)
        {
            if (item == sel && !item.Visible) Select(FirstVisible(), IsHandleCreated);
            else if (sel != null && item is MetroTabItem) Select(sel, false);
            Invalidate();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (SelectedTab != null) Select(SelectedTab, false);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Font tf = TabStripFont ?? Font;
            g.Clear(BackColor);
            using (Pen p = new Pen(Accent, 2)) g.DrawLine(p, 0, StripHeight - 1, Width, StripHeight - 1);
            int right = Width - 4;
            helpRect = Rectangle.Empty;
            if (HelpButtonVisible)
            {
                helpRect = new Rectangle(right - 26, 4, 26, StripHeight - 8);
                right = helpRect.Left - 4;
                TextRenderer.DrawText(g, "?", tf, helpRect, Accent, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            for (int i = QuickToolbarItems.Count - 1; i >= 0; i--)
            {
                BaseItem it = QuickToolbarItems[i];
                it.Bounds = Rectangle.Empty;
                if (!it.Visible) continue;
                int w = TextRenderer.MeasureText(it.Text ?? "", Font).Width + 12;
                right -= w + 2;
                it.Bounds = new Rectangle(right, 2, w, StripHeight - 4);
                ItemPainter.Draw(g, it, Font, ForeColor, true);
            }
            int x = 4, total = 0;
            foreach (BaseItem it in Items)
                if (it.Visible && it is MetroTabItem) total += TextRenderer.MeasureText(it.Text ?? "", tf).Width + 18;
            if (x + total > right) tf = Font;
            foreach (BaseItem it in Items)
            {
                it.Bounds = Rectangle.Empty;
                if (!it.Visible || !(it is MetroTabItem)) continue;
                int w = TextRenderer.MeasureText(it.Text ?? "", tf).Width + 16;
                if (x + w > right) continue;
                Rectangle r = new Rectangle(x, 2, w, StripHeight - 4);
                it.Bounds = r;
                bool on = it == SelectedTab;
                if (on) using (SolidBrush b = new SolidBrush(Accent)) g.FillRectangle(b, r);
                TextRenderer.DrawText(g, it.Text ?? "", tf, r, on ? Color.White : ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
                x += w + 2;
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (helpRect.Contains(e.Location)) { HelpButtonClick?.Invoke(this, EventArgs.Empty); return; }
            foreach (BaseItem it in QuickToolbarItems)
                if (it.Bounds.Contains(e.Location)) { it.PerformClick(); return; }
            foreach (BaseItem it in Items)
                if (it is MetroTabItem t && t.Bounds.Contains(e.Location)) { Select(t, true); return; }
        }
    }

    /// <summary>A status strip that paints its LabelItems and ProgressBarItems and clicks its ButtonItems.</summary>
    public class MetroStatusBar : Control
    {
        public MetroStatusBar()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            Items = new BaseItemCollection(this, it => Invalidate());
        }

        public BaseItemCollection Items { get; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool ContainerControlProcessDialogKey { get; set; }
        public bool DragDropSupport { get; set; }
        public string LicenseKey { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, 0, Width, 0);
            ItemPainter.Arrange(Items, new Rectangle(2, 1, Width - 4, Height - 1), Font);
            foreach (BaseItem it in Items) ItemPainter.Draw(e.Graphics, it, Font, ForeColor, false);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (BaseItem it in Items)
                if (it.Bounds.Contains(e.Location)) { it.PerformClick(); return; }
        }
    }
}
