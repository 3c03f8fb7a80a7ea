// Stand-in for DevComponents DotNetBar (Controls), written from this project's callers only, on plain Windows Forms.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>
    /// A plain ComboBox that picks from its list (under Mono an editable one can show a picked text with
    /// SelectedIndex -1). DrawMode and DisplayMember are kept but not passed on, so items always paint.
    /// </summary>
    public class ComboBoxEx : ComboBox
    {
        public ComboBoxEx() { base.DropDownStyle = ComboBoxStyle.DropDownList; }
        public eDotNetBarStyle Style { get; set; }
        public new DrawMode DrawMode { get; set; }
        public new string DisplayMember { get; set; }
    }

    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
        public Color DisabledBackColor { get; set; }
        public bool PreventEnterBeep { get; set; }
        public Color WatermarkColor { get; set; }
    }

    public class CheckBoxX : CheckBox
    {
        public object CheckValue { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
    }

    /// <summary>
    /// A framed panel with a caption band when Text is set. Children are placed below the band: docked
    /// ones by DisplayRectangle, the others moved down once when the panel is created.
    /// </summary>
    public class GroupPanel : Panel
    {
        bool shifted;
        public GroupPanel() { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true); }
        int Caption { get { return string.IsNullOrEmpty(Text) ? 0 : Font.Height + 6; } }
        public override Rectangle DisplayRectangle
        {
            get { int c = Caption; return new Rectangle(1, c + 1, Math.Max(0, ClientSize.Width - 2), Math.Max(0, ClientSize.Height - c - 2)); }
        }
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (shifted) return;
            shifted = true;
            foreach (Control c in Controls) if (c.Dock == DockStyle.None) c.Top += Caption;
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int c = Caption;
            if (c > 0)
            {
                e.Graphics.FillRectangle(SystemBrushes.Control, 0, 0, Width, c);
                TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(0, 0, Width, c), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
        }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
    }
}
