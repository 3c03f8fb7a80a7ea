// Stand-in for DevComponents DotNetBar (SuperGrid), written from this project's callers only, on a plain DataGridView.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid.Style;

namespace DevComponents.DotNetBar.SuperGrid.Style
{
    public enum Alignment { NotSet, MiddleCenter }

    public class Background
    {
        Color color1;
        internal Action Changed;
        public Color Color1 { get { return color1; } set { color1 = value; Changed?.Invoke(); } }
    }

    public class CellVisualStyle
    {
        public Alignment Alignment { get; set; }
        public Background Background { get; } = new Background();
    }

    public class CellVisualStyles { public CellVisualStyle Default { get; } = new CellVisualStyle(); }

    public class GridPanelVisualStyles { public CellVisualStyles CellStyles { get; } = new CellVisualStyles(); }
}

namespace DevComponents.DotNetBar.SuperGrid
{
    public enum ColumnAutoSizeMode { None, AllCells }
    public enum SelectionGranularity { Row, Cell }
    public enum RelativeSelection { None }

    /// <summary>The button shown in each cell of a column whose EditorType names it; Click tells the cell.</summary>
    public class GridButtonXEditControl : ButtonX
    {
        public GridCell EditorCell { get; internal set; }
        internal void ClickCell(GridCell cell) { EditorCell = cell; OnClick(EventArgs.Empty); }
    }

    public class GridColumn
    {
        object editControl;
        public string Name { get; set; }
        public string HeaderText { get; set; }
        public Type EditorType { get; set; }
        public object DefaultNewRowCellValue { get; set; }
        public ColumnAutoSizeMode AutoSizeMode { get; set; }
        public int FillWeight { get; set; }
        public int Width { get; set; }
        public bool MarkRowDirtyOnCellValueChange { get; set; }
        public object EditControl
        {
            get { return editControl ?? (editControl = EditorType == null ? null : Activator.CreateInstance(EditorType)); }
        }
    }

    public class GridCell
    {
        object value;
        internal readonly GridRow Row;
        internal readonly string ColumnName;
        internal GridCell(GridRow row, string column)
        {
            Row = row; ColumnName = column;
            CellStyles.Default.Background.Changed = Show;
        }
        public object Value { get { return value; } set { this.value = value; Show(); } }
        public object Tag { get; set; }
        public CellVisualStyles CellStyles { get; } = new CellVisualStyles();
        void Show() { Row.Panel?.Grid?.ShowCell(this); }
    }

    /// <summary>A row keeps one cell per column name, made when first asked for.</summary>
    public class GridRow
    {
        readonly Dictionary<string, GridCell> cells = new Dictionary<string, GridCell>();
        internal GridPanel Panel;
        public GridCell this[string name]
        {
            get
            {
                GridCell c;
                if (!cells.TryGetValue(name, out c)) cells[name] = c = new GridCell(this, name);
                return c;
            }
        }
        internal GridCell Find(string name) { GridCell c; cells.TryGetValue(name ?? "", out c); return c; }
    }

    public class GridElementCollection<T> : Collection<T>
    {
        internal Action<T> Added;
        internal Action Changed;
        bool bulk;
        public void AddRange(IEnumerable<T> items)
        {
            bulk = true;
            try { foreach (T it in items) Add(it); }
            finally { bulk = false; }
            Changed?.Invoke();
        }
        protected override void InsertItem(int index, T item) { Added?.Invoke(item); base.InsertItem(index, item); Done(); }
        protected override void SetItem(int index, T item) { Added?.Invoke(item); base.SetItem(index, item); Done(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Done(); }
        protected override void ClearItems() { base.ClearItems(); Done(); }
        void Done() { if (!bulk) Changed?.Invoke(); }
    }

    public class GridColumnCollection : GridElementCollection<GridColumn>
    {
        public GridColumn this[string name]
        {
            get { foreach (GridColumn c in this) if (c.Name == name) return c; return null; }
        }
    }

    public class GridColumnHeader { public bool AllowSelection { get; set; } }
    public class GridGroupByRow { public bool Visible { get; set; } }
    public class GridFilterColors { public Color SysFunction { get; set; } }

    public class GridPanel
    {
        internal SuperGridControl Grid;
        internal GridPanel(SuperGridControl grid)
        {
            Grid = grid;
            Columns.Changed = Rows.Changed = () => Grid.Rebuild();
            Rows.Added = r => r.Panel = this;
        }
        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public GridElementCollection<GridRow> Rows { get; } = new GridElementCollection<GridRow>();
        public GridRow NewRow()
        {
            GridRow r = new GridRow { Panel = this };
            foreach (GridColumn c in Columns)
                if (c.DefaultNewRowCellValue != null && c.Name != null) r[c.Name].Value = c.DefaultNewRowCellValue;
            return r;
        }
        public bool MultiSelect { get; set; }
        public bool ShowRowHeaders { get; set; } = true;
        public bool ShowRowGridIndex { get; set; }
        public bool AllowRowHeaderResize { get; set; }
        /// <summary>
        /// Only stored: Rebuild never reads it, so no filter row or filter menu ever appears, while
        /// in the library this switch turns on column filtering in the panel.
        /// </summary>
        public bool EnableFiltering { get; set; }
        public bool UseAlternateColumnStyle { get; set; }
        public bool UseAlternateRowStyle { get; set; }
        public SelectionGranularity SelectionGranularity { get; set; }
        public RelativeSelection InitialSelection { get; set; }
        public int RowHeaderIndexOffset { get; set; }
        public int DefaultRowHeight { get; set; }
        public int DefaultPostDetailRowHeight { get; set; }
        public GridColumnHeader ColumnHeader { get; } = new GridColumnHeader();
        public GridGroupByRow GroupByRow { get; } = new GridGroupByRow();
        public GridPanelVisualStyles DefaultVisualStyles { get; } = new GridPanelVisualStyles();
    }

    /// <summary>A read-only DataGridView that shows PrimaryGrid; button columns raise their edit control's Click.</summary>
    public class SuperGridControl : DataGridView
    {
        public SuperGridControl()
        {
            PrimaryGrid = new GridPanel(this);
            // Set here, and Rebuild does not reset it, so no cell can be edited from the grid; in
            // the library the panel's cells are editable unless a read-only setting is made.
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            BackgroundColor = Color.White;
        }

        public GridPanel PrimaryGrid { get; }
        public GridFilterColors FilterExprColors { get; } = new GridFilterColors();
        public string LicenseKey { get; set; }

        internal void Rebuild()
        {
            GridPanel p = PrimaryGrid;
            Rows.Clear();
            Columns.Clear();
            foreach (GridColumn c in p.Columns)
            {
                DataGridViewColumn dc = c.EditorType == typeof(GridButtonXEditControl) ? (DataGridViewColumn)new DataGridViewButtonColumn() : new DataGridViewTextBoxColumn();
                dc.Name = c.Name;
                dc.HeaderText = c.HeaderText ?? c.Name;
                dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                if (c.AutoSizeMode == ColumnAutoSizeMode.AllCells) dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                else if (c.Width > 0) dc.Width = c.Width;
                else { dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill; dc.FillWeight = Math.Max(1, c.FillWeight); }
                Columns.Add(dc);
            }
            RowHeadersVisible = p.ShowRowHeaders;
            MultiSelect = p.MultiSelect;
            SelectionMode = p.SelectionGranularity == SelectionGranularity.Row ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect;
            if (p.DefaultRowHeight > 0) RowTemplate.Height = p.DefaultRowHeight;
            if (p.DefaultVisualStyles.CellStyles.Default.Alignment == Alignment.MiddleCenter)
                DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            if (Columns.Count == 0) return;
            for (int i = 0; i < p.Rows.Count; i++)
            {
                Rows.Add();
                for (int j = 0; j < p.Columns.Count; j++) ShowCell(i, j);
            }
        }

        void ShowCell(int ri, int ci)
        {
            GridColumn c = PrimaryGrid.Columns[ci];
            GridCell cell = PrimaryGrid.Rows[ri].Find(c.Name);
            DataGridViewCell dc = Rows[ri].Cells[ci];
            dc.Value = cell?.Value ?? (c.EditorType != null ? c.DefaultNewRowCellValue ?? c.HeaderText : null);
            Color bg = cell?.CellStyles.Default.Background.Color1 ?? Color.Empty;
            dc.Style.BackColor = bg.A == 0 ? Color.Empty : bg;
        }

        internal void ShowCell(GridCell cell)
        {
            int ri = PrimaryGrid.Rows.IndexOf(cell.Row);
            if (ri < 0 || ri >= Rows.Count) return;
            for (int ci = 0; ci < PrimaryGrid.Columns.Count && ci < Columns.Count; ci++)
                if (PrimaryGrid.Columns[ci].Name == cell.ColumnName) ShowCell(ri, ci);
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Rebuild(); }

        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            base.OnCellClick(e);
            if (e.RowIndex < 0 || e.RowIndex >= PrimaryGrid.Rows.Count || e.ColumnIndex < 0 || e.ColumnIndex >= PrimaryGrid.Columns.Count) return;
            GridColumn c = PrimaryGrid.Columns[e.ColumnIndex];
            (c.EditControl as GridButtonXEditControl)?.ClickCell(PrimaryGrid.Rows[e.RowIndex][c.Name]);
        }
    }
}
