// Stand-in for DevExpress (commercial control suite, not served by any registry here): the data
// grid of DevExpress.XtraGrid - GridControl with its views (BaseView, ColumnView, GridView),
// columns, options, focused-row and custom-draw events and GridLocalizer - showing its data
// source through a System.Windows.Forms.DataGridView inside.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// The grid control: holds the data source and the main view, and hosts the DataGridView
    /// that draws the rows plus a footer strip the view can custom-draw.
    /// </summary>
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;

        internal readonly DataGridView Grid;
        internal readonly Control Footer;
        private object _dataSource;
        private BaseView _mainView;
        private int _initCount;

        /// <summary>
        /// The real GridControl has no SelectionChanged event; in DevExpress selection changes are
        /// raised by the view (ColumnView.SelectionChanged), while this stub raises it from the
        /// control, forwarding the inner DataGridView's event.
        /// </summary>
        public event EventHandler SelectionChanged;

        /// <summary>
        /// Set while the view rebuilds the columns: clearing them clears the rows, which selects
        /// nothing row by row; the suite's grid raises no selection change for that.
        /// </summary>
        internal bool IsSyncingColumns;

        public GridControl()
        {
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                RowHeadersVisible = false,
                BackgroundColor = SystemColors.Window,
                BorderStyle = System.Windows.Forms.BorderStyle.None
            };
            Grid.SelectionChanged += delegate(object s, EventArgs e)
            {
                if (SelectionChanged != null && !IsSyncingColumns)
                {
                    SelectionChanged(this, e);
                }
            };
            // A check box posts its value as it is clicked, as the check editor of a grid does.
            Grid.CellContentClick += delegate
            {
                if (Grid.CurrentCell is DataGridViewCheckBoxCell)
                {
                    Grid.EndEdit();
                }
            };
            Footer = new FooterStrip(this) { Dock = DockStyle.Bottom, Height = 22, Visible = false };
            Controls.Add(Footer);
            Controls.Add(Grid);
            Grid.BringToFront();
            ViewCollection = new ViewRepositoryCollection();
        }

        protected override Size DefaultSize
        {
            get { return new Size(400, 200); }
        }

        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                BindData();
            }
        }

        /// <summary>
        /// The view shown; a GridView is created on first use when none was assigned.
        /// </summary>
        public BaseView MainView
        {
            get
            {
                if (_mainView == null && _initCount == 0)
                {
                    MainView = new GridView();
                }
                return _mainView;
            }
            set
            {
                if (_mainView == value)
                {
                    return;
                }
                if (_mainView != null)
                {
                    _mainView.Detach(this);
                }
                _mainView = value;
                if (value != null)
                {
                    value.GridControl = this;
                    if (!ViewCollection.Contains(value))
                    {
                        ViewCollection.Add(value);
                    }
                }
                BindData();
            }
        }

        internal BaseView MainViewField { get { return _mainView; } }
        public ViewRepositoryCollection ViewCollection { get; private set; }

        /// <summary>
        /// Rows of the data source as a list (a DataTable gives its DataView).
        /// </summary>
        internal IList List
        {
            get { return _dataSource == null ? null : DxHelper.GetList(_dataSource, null); }
        }

        #region DataGridView-style members kept for callers written against a DataGridView

        public System.Windows.Forms.BorderStyle BorderStyle
        {
            get { return Grid.BorderStyle; }
            set { Grid.BorderStyle = value; }
        }

        /// <summary>
        /// ColumnHeadersHeightSizeMode, RowHeadersVisible and RowTemplate pass straight through to
        /// the inner DataGridView; the real GridControl has none of these members.
        /// </summary>
        public DataGridViewColumnHeadersHeightSizeMode ColumnHeadersHeightSizeMode
        {
            get { return Grid.ColumnHeadersHeightSizeMode; }
            set { Grid.ColumnHeadersHeightSizeMode = value; }
        }

        public bool RowHeadersVisible
        {
            get { return Grid.RowHeadersVisible; }
            set { Grid.RowHeadersVisible = value; }
        }

        public DataGridViewRow RowTemplate
        {
            get { return Grid.RowTemplate; }
        }

        #endregion

        public virtual void BeginInit()
        {
            _initCount++;
        }

        public virtual void EndInit()
        {
            if (_initCount > 0)
            {
                _initCount--;
            }
            if (_initCount == 0)
            {
                if (_mainView == null)
                {
                    MainView = new GridView();
                }
                BindData();
            }
        }

        public override void Refresh()
        {
            Grid.Refresh();
            Footer.Invalidate();
            base.Refresh();
        }

        internal void BindData()
        {
            if (_initCount > 0)
            {
                return;
            }
            ColumnView view = _mainView as ColumnView;
            if (view != null)
            {
                view.SyncColumns();
            }
            if (!object.ReferenceEquals(Grid.DataSource, _dataSource))
            {
                Grid.DataSource = _dataSource;
            }
            if (_mainView != null)
            {
                _mainView.OnDataChanged();
            }
        }

        /// <summary>
        /// Footer strip under the rows; the main view paints it.
        /// </summary>
        private class FooterStrip : Control
        {
            private readonly GridControl _owner;

            public FooterStrip(GridControl owner)
            {
                _owner = owner;
                SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                GridView view = _owner._mainView as GridView;
                if (view != null)
                {
                    view.PaintFooter(e.Graphics, ClientRectangle);
                }
            }
        }
    }

    public class ViewRepositoryCollection : CollectionBase
    {
        public BaseView this[int index] { get { return (BaseView)List[index]; } }

        public int Add(BaseView view)
        {
            return List.Add(view);
        }

        public void AddRange(BaseView[] views)
        {
            foreach (BaseView view in views)
            {
                if (!List.Contains(view))
                {
                    List.Add(view);
                }
            }
        }

        public bool Contains(BaseView view)
        {
            return List.Contains(view);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// A view of the grid's data; it is attached to one GridControl.
    /// </summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl _gridControl;
        private int _initCount;

        public event EventHandler DoubleClick;

        public GridControl GridControl
        {
            get { return _gridControl; }
            set
            {
                if (_gridControl == value)
                {
                    return;
                }
                if (_gridControl != null)
                {
                    Detach(_gridControl);
                }
                _gridControl = value;
                if (value != null)
                {
                    Attach(value);
                    if (value.MainViewField != this && !value.ViewCollection.Contains(this))
                    {
                        value.ViewCollection.Add(this);
                    }
                }
            }
        }

        public string Name { get; set; }
        internal bool IsLoading { get { return _initCount > 0; } }

        public abstract int RowCount { get; }

        public virtual void BeginInit()
        {
            _initCount++;
        }

        public virtual void EndInit()
        {
            if (_initCount > 0)
            {
                _initCount--;
            }
            if (_initCount == 0 && _gridControl != null)
            {
                _gridControl.BindData();
            }
        }

        internal virtual void RefreshData()
        {
            if (_gridControl != null)
            {
                _gridControl.Grid.Refresh();
            }
        }

        internal virtual void Attach(GridControl grid)
        {
            grid.Grid.DoubleClick += OnGridDoubleClick;
        }

        internal virtual void Detach(GridControl grid)
        {
            grid.Grid.DoubleClick -= OnGridDoubleClick;
            if (_gridControl == grid)
            {
                _gridControl = null;
            }
        }

        internal virtual void OnDataChanged()
        {
        }

        private void OnGridDoubleClick(object sender, EventArgs e)
        {
            if (DoubleClick != null)
            {
                DoubleClick(this, e);
            }
        }
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    /// <summary>
    /// Arguments of the custom-draw events: where to draw, with what, and Handled to skip the
    /// default drawing.
    /// </summary>
    public class RowObjectCustomDrawEventArgs : EventArgs
    {
        public RowObjectCustomDrawEventArgs(GraphicsCache cache, AppearanceObject appearance, Rectangle bounds)
        {
            Cache = cache;
            Appearance = appearance;
            Bounds = bounds;
        }

        public GraphicsCache Cache { get; private set; }
        public Graphics Graphics { get { return Cache.Graphics; } }
        public AppearanceObject Appearance { get; private set; }
        public Rectangle Bounds { get; private set; }
        public bool Handled { get; set; }
    }

    public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);

    public class ColumnViewOptionsSelection
    {
        private readonly ColumnView _view;
        private bool _multiSelect;

        internal ColumnViewOptionsSelection(ColumnView view)
        {
            _view = view;
        }

        public bool MultiSelect
        {
            get { return _multiSelect; }
            set { _multiSelect = value; _view.ApplyOptions(); }
        }
    }

    /// <summary>
    /// A view with columns: maps its GridColumns onto DataGridView columns and reports rows and the
    /// focused row. Row handles are row indexes in the data source list.
    /// </summary>
    public class ColumnView : BaseView
    {
        private int _lastFocused = GridControl.InvalidRowHandle;

        public event FocusedRowChangedEventHandler FocusedRowChanged;

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            OptionsSelection = new ColumnViewOptionsSelection(this);
        }

        public GridColumnCollection Columns { get; private set; }
        public ColumnViewOptionsSelection OptionsSelection { get; private set; }

        private DataGridView Grid
        {
            get { return GridControl == null ? null : GridControl.Grid; }
        }

        private IList List
        {
            get { return GridControl == null ? null : GridControl.List; }
        }

        public override int RowCount
        {
            get
            {
                IList list = List;
                return list == null ? 0 : list.Count;
            }
        }

        public int FocusedRowHandle
        {
            get
            {
                DataGridView grid = Grid;
                if (grid != null && grid.CurrentCell != null)
                {
                    return grid.CurrentCell.RowIndex;
                }
                CurrencyManager manager = Manager;
                if (manager != null && manager.Count > 0 && manager.Position >= 0)
                {
                    return manager.Position;
                }
                return RowCount > 0 ? 0 : GridControl.InvalidRowHandle;
            }
            set
            {
                DataGridView grid = Grid;
                if (grid != null && value >= 0 && value < grid.Rows.Count)
                {
                    int column = FirstVisibleGridColumn(grid);
                    if (column >= 0)
                    {
                        try
                        {
                            grid.CurrentCell = grid.Rows[value].Cells[column];
                        }
                        catch (InvalidOperationException)
                        {
                            // The grid refuses to move while a cell edit cannot be committed.
                        }
                    }
                }
                CurrencyManager manager = Manager;
                if (manager != null && value >= 0 && value < manager.Count)
                {
                    manager.Position = value;
                }
                CheckFocusedRow();
            }
        }

        public GridColumn FocusedColumn
        {
            get
            {
                DataGridView grid = Grid;
                if (grid != null && grid.CurrentCell != null)
                {
                    GridColumn column = grid.Columns[grid.CurrentCell.ColumnIndex].Tag as GridColumn;
                    if (column != null)
                    {
                        return column;
                    }
                }
                foreach (GridColumn column in Columns.VisibleColumns)
                {
                    return column;
                }
                return Columns.Count > 0 ? Columns[0] : null;
            }
        }

        private CurrencyManager Manager
        {
            get
            {
                if (GridControl == null || GridControl.DataSource == null)
                {
                    return null;
                }
                BindingSource source = GridControl.DataSource as BindingSource;
                if (source != null)
                {
                    return source.CurrencyManager;
                }
                BindingContext context = GridControl.BindingContext;
                return context == null ? null : context[GridControl.DataSource] as CurrencyManager;
            }
        }

        internal bool IsValidRowHandle(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < RowCount;
        }

        public object GetRow(int rowHandle)
        {
            IList list = List;
            return list != null && rowHandle >= 0 && rowHandle < list.Count ? list[rowHandle] : null;
        }

        public object GetFocusedRow()
        {
            return GetRow(FocusedRowHandle);
        }

        /// <summary>
        /// Any valid handle comes back unchanged here. In DevExpress a row handle is mapped to its
        /// data source index, and the two differ once rows are sorted or grouped. Invalid handles
        /// give -1.
        /// </summary>
        public int GetDataSourceRowIndex(int rowHandle)
        {
            return IsValidRowHandle(rowHandle) ? rowHandle : -1;
        }

        /// <summary>
        /// Selected row handles in ascending order; with no selection, the focused row.
        /// </summary>
        public int[] GetSelectedRows()
        {
            List<int> rows = new List<int>();
            DataGridView grid = Grid;
            if (grid != null)
            {
                foreach (DataGridViewRow row in grid.SelectedRows)
                {
                    rows.Add(row.Index);
                }
                if (rows.Count == 0)
                {
                    foreach (DataGridViewCell cell in grid.SelectedCells)
                    {
                        if (!rows.Contains(cell.RowIndex))
                        {
                            rows.Add(cell.RowIndex);
                        }
                    }
                }
            }
            if (rows.Count == 0 && IsValidRowHandle(FocusedRowHandle))
            {
                rows.Add(FocusedRowHandle);
            }
            rows.Sort();
            return rows.ToArray();
        }

        /// <summary>
        /// This is internal in the stub, while DevExpress exposes GetRowCellValue publicly on
        /// ColumnView.
        /// </summary>
        internal object GetRowCellValue(int rowHandle, string fieldName)
        {
            return DxHelper.GetValue(GetRow(rowHandle), fieldName);
        }

        /// <summary>
        /// Creates one column per property of the data source rows.
        /// </summary>
        internal void PopulateColumns()
        {
            Columns.Clear();
            if (GridControl == null || GridControl.DataSource == null)
            {
                return;
            }
            foreach (PropertyDescriptor property in DxHelper.GetItemProperties(GridControl.List))
            {
                Columns.AddField(property.Name).Visible = true;
            }
        }

        internal override void RefreshData()
        {
            base.RefreshData();
            CheckFocusedRow();
        }

        internal override void Attach(GridControl grid)
        {
            base.Attach(grid);
            grid.Grid.CurrentCellChanged += OnCurrentCellChanged;
            grid.Grid.CellFormatting += OnCellFormatting;
            grid.Grid.CellParsing += OnCellParsing;
            grid.Grid.DataError += OnDataError;
            SyncColumns();
            ApplyOptions();
        }

        internal override void Detach(GridControl grid)
        {
            grid.Grid.CurrentCellChanged -= OnCurrentCellChanged;
            grid.Grid.CellFormatting -= OnCellFormatting;
            grid.Grid.CellParsing -= OnCellParsing;
            grid.Grid.DataError -= OnDataError;
            base.Detach(grid);
        }

        /// <summary>
        /// A view without columns gets one per data source property, as the grid does when it
        /// first meets a data source.
        /// </summary>
        internal override void OnDataChanged()
        {
            if (Columns.Count == 0 && GridControl != null && GridControl.DataSource != null && !IsLoading)
            {
                PopulateColumns();
            }
            CheckFocusedRow();
        }

        internal virtual void ApplyOptions()
        {
            DataGridView grid = Grid;
            if (grid == null)
            {
                return;
            }
            grid.MultiSelect = OptionsSelection.MultiSelect;
        }

        /// <summary>
        /// Rebuilds the DataGridView columns from the visible GridColumns in VisibleIndex order.
        /// </summary>
        internal void SyncColumns()
        {
            DataGridView grid = Grid;
            if (grid == null || IsLoading)
            {
                return;
            }
            GridControl.IsSyncingColumns = true;
            grid.Columns.Clear();
            GridControl.IsSyncingColumns = false;
            PropertyDescriptorCollection properties = GridControl.DataSource == null ? null
                : DxHelper.GetItemProperties(GridControl.List);
            foreach (GridColumn column in Columns.VisibleColumns)
            {
                PropertyDescriptor property = properties == null ? null : properties.Find(column.FieldName, true);
                bool isBoolean = property != null && (property.PropertyType == typeof(bool) || property.PropertyType == typeof(bool?));
                DataGridViewColumn gridColumn = isBoolean ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                gridColumn.Tag = column;
                gridColumn.Name = column.FieldName;
                gridColumn.HeaderText = column.GetCaption();
                gridColumn.Width = column.Width;
                gridColumn.Visible = true;
                gridColumn.SortMode = DataGridViewColumnSortMode.Automatic;
                gridColumn.ReadOnly = !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly;
                if (!string.IsNullOrEmpty(column.FieldName) && column.FieldName.IndexOf('.') < 0)
                {
                    gridColumn.DataPropertyName = column.FieldName;
                }
                grid.Columns.Add(gridColumn);
            }
        }

        private static int FirstVisibleGridColumn(DataGridView grid)
        {
            foreach (DataGridViewColumn column in grid.Columns)
            {
                if (column.Visible)
                {
                    return column.Index;
                }
            }
            return -1;
        }

        internal void CheckFocusedRow()
        {
            int current = FocusedRowHandle;
            if (current == _lastFocused)
            {
                return;
            }
            int previous = _lastFocused;
            _lastFocused = current;
            if (FocusedRowChanged != null)
            {
                FocusedRowChanged(this, new FocusedRowChangedEventArgs(previous, current));
            }
        }

        private void OnCurrentCellChanged(object sender, EventArgs e)
        {
            CheckFocusedRow();
        }

        /// <summary>
        /// Dotted field names ("Author.Name") have no DataGridView binding, so their cells are
        /// filled here.
        /// </summary>
        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            GridColumn column = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (column == null)
            {
                return;
            }
            if (!string.IsNullOrEmpty(column.FieldName) && column.FieldName.IndexOf('.') >= 0)
            {
                e.Value = GetRowCellValue(e.RowIndex, column.FieldName);
            }
        }

        private void OnCellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.Value is string && string.IsNullOrEmpty((string)e.Value) && e.DesiredType != typeof(string))
            {
                e.Value = null;
                e.ParsingApplied = true;
            }
        }

        private void OnDataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // A value the row cannot take is rejected and the old value stays, without a dialog.
            e.ThrowException = false;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsView
    {
        private readonly GridView _view;
        private bool _showFooter;

        internal GridOptionsView(GridView view)
        {
            _view = view;
        }

        public bool ShowFooter { get { return _showFooter; } set { _showFooter = value; _view.ApplyOptions(); } }
    }

    /// <summary>
    /// The table view: rows and columns, an optional footer drawn through CustomDrawFooter.
    /// </summary>
    public class GridView : ColumnView
    {
        public event RowObjectCustomDrawEventHandler CustomDrawFooter;

        public GridView()
        {
            OptionsView = new GridOptionsView(this);
            AppearanceFooter = new AppearanceObject();
            AppearanceFooter.BackColor = SystemColors.Control;
            AppearanceFooter.BackColor2 = SystemColors.ControlLight;
            AppearanceFooter.BorderColor = SystemColors.ControlDark;
            AppearanceFooter.ForeColor = SystemColors.ControlText;
        }

        public GridOptionsView OptionsView { get; private set; }
        internal AppearanceObject AppearanceFooter { get; private set; }

        internal override void ApplyOptions()
        {
            base.ApplyOptions();
            if (GridControl == null || OptionsView == null)
            {
                return;
            }
            GridControl.Footer.Visible = OptionsView.ShowFooter;
            GridControl.Footer.Invalidate();
        }

        internal override void OnDataChanged()
        {
            base.OnDataChanged();
            if (GridControl != null)
            {
                GridControl.Footer.Invalidate();
            }
        }

        /// <summary>
        /// Lets CustomDrawFooter paint the footer; unhandled, the footer is drawn plain.
        /// </summary>
        internal void PaintFooter(Graphics graphics, Rectangle bounds)
        {
            using (GraphicsCache cache = new GraphicsCache(graphics))
            {
                RowObjectCustomDrawEventArgs args = new RowObjectCustomDrawEventArgs(cache, AppearanceFooter, bounds);
                if (CustomDrawFooter != null)
                {
                    CustomDrawFooter(this, args);
                }
                if (!args.Handled)
                {
                    // Unhandled, the stub paints only a plain filled panel with a border. The real
                    // GridView draws a footer cell under each column, including any column
                    // summaries.
                    AppearanceFooter.FillRectangle(graphics, bounds);
                    ControlPaint.DrawBorder(graphics, bounds, AppearanceFooter.BorderColor, ButtonBorderStyle.Solid);
                }
            }
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        private readonly GridColumn _column;
        private bool _allowEdit = true, _readOnly;

        internal OptionsColumn(GridColumn column)
        {
            _column = column;
        }

        public bool AllowEdit { get { return _allowEdit; } set { _allowEdit = value; _column.Changed(); } }
        public bool ReadOnly { get { return _readOnly; } set { _readOnly = value; _column.Changed(); } }
    }

    /// <summary>
    /// One column of a view: the field it shows, its caption and its place among the visible
    /// columns (VisibleIndex -1 hides it).
    /// </summary>
    public class GridColumn
    {
        private string _fieldName = string.Empty, _caption = string.Empty;
        private int _visibleIndex = -1, _width = 75;
        internal GridColumnCollection Collection;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn(this);
        }

        public OptionsColumn OptionsColumn { get; private set; }

        internal ColumnView View
        {
            get { return Collection == null ? null : Collection.View; }
        }

        public string FieldName { get { return _fieldName; } set { _fieldName = value ?? string.Empty; Changed(); } }
        public string Caption { get { return _caption; } set { _caption = value ?? string.Empty; Changed(); } }
        /// <summary>
        /// Width is internal and read-only here, changed only by BestFit. In DevExpress
        /// GridColumn.Width is a public property that callers can set.
        /// </summary>
        internal int Width { get { return _width; } }

        public int VisibleIndex
        {
            get { return _visibleIndex; }
            set { _visibleIndex = value < 0 ? -1 : value; Changed(); }
        }

        public bool Visible
        {
            get { return _visibleIndex >= 0; }
            set
            {
                if (value == Visible)
                {
                    return;
                }
                VisibleIndex = value ? (Collection == null ? 0 : Collection.NextVisibleIndex) : -1;
            }
        }

        public int AbsoluteIndex
        {
            get { return Collection == null ? -1 : Collection.IndexOf(this); }
        }

        internal string GetCaption()
        {
            return string.IsNullOrEmpty(_caption) ? DxHelper.SplitCaption(_fieldName) : _caption;
        }

        /// <summary>
        /// Widens the column to fit its header and cells.
        /// </summary>
        public void BestFit()
        {
            ColumnView view = View;
            DataGridView grid = view == null || view.GridControl == null ? null : view.GridControl.Grid;
            if (grid == null)
            {
                return;
            }
            foreach (DataGridViewColumn column in grid.Columns)
            {
                if (column.Tag == this)
                {
                    try
                    {
                        // Math.Max stops the column from ever narrowing, so this only widens it.
                        // The real BestFit sets the column to its fitted width even when that is
                        // narrower than the current one.
                        _width = Math.Max(column.Width, column.GetPreferredWidth(DataGridViewAutoSizeColumnMode.AllCells, true));
                        column.Width = _width;
                    }
                    catch (Exception)
                    {
                        // Without a handle the grid cannot measure; the width stays.
                    }
                }
            }
        }

        internal void Changed()
        {
            if (Collection != null)
            {
                Collection.OnChanged();
            }
        }
    }

    public class GridColumnCollection : IEnumerable<GridColumn>, IEnumerable
    {
        private readonly List<GridColumn> _columns = new List<GridColumn>();

        internal GridColumnCollection(ColumnView view)
        {
            View = view;
        }

        internal ColumnView View { get; private set; }
        public int Count { get { return _columns.Count; } }
        public GridColumn this[int index] { get { return _columns[index]; } }

        internal IEnumerable<GridColumn> VisibleColumns
        {
            get
            {
                List<GridColumn> visible = _columns.FindAll(c => c.Visible);
                visible.Sort((a, b) => a.VisibleIndex != b.VisibleIndex ? a.VisibleIndex.CompareTo(b.VisibleIndex) : a.AbsoluteIndex.CompareTo(b.AbsoluteIndex));
                return visible;
            }
        }

        internal int NextVisibleIndex
        {
            get
            {
                int next = 0;
                foreach (GridColumn column in _columns)
                {
                    next = Math.Max(next, column.VisibleIndex + 1);
                }
                return next;
            }
        }

        /// <summary>
        /// Adds a hidden column for the field; setting its VisibleIndex shows it.
        /// </summary>
        public GridColumn AddField(string fieldName)
        {
            GridColumn column = new GridColumn();
            column.FieldName = fieldName;
            column.Collection = this;
            _columns.Add(column);
            OnChanged();
            return column;
        }

        public void Clear()
        {
            foreach (GridColumn column in _columns)
            {
                column.Collection = null;
            }
            _columns.Clear();
            OnChanged();
        }

        internal int IndexOf(GridColumn column)
        {
            return _columns.IndexOf(column);
        }

        public IEnumerator<GridColumn> GetEnumerator()
        {
            return _columns.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _columns.GetEnumerator();
        }

        internal void OnChanged()
        {
            View.SyncColumns();
        }
    }
}

namespace DevExpress.XtraGrid.Localization
{
    public enum GridStringId
    {
        GridGroupPanelText,
        GridNewRowText,
        GridOutlookIntervals,
        FindControlFindButton,
        FindControlClearButton,
        MenuColumnSortAscending,
        MenuColumnSortDescending,
        MenuColumnClearSorting,
        MenuColumnBestFit,
        MenuColumnBestFitAllColumns,
        MenuFooterSum,
        MenuFooterCount,
        MenuFooterNone,
        FilterPanelCustomizeButton,
        CustomizationCaption
    }

    /// <summary>
    /// Texts of the grid; assign a derived localizer to Active to translate them.
    /// </summary>
    public class GridLocalizer
    {
        private static GridLocalizer _active = new GridLocalizer();

        public static GridLocalizer Active
        {
            get { return _active; }
            set { _active = value ?? new GridLocalizer(); }
        }

        public virtual string GetLocalizedString(GridStringId id)
        {
            switch (id)
            {
                case GridStringId.GridGroupPanelText: return "Drag a column header here to group by that column";
                case GridStringId.GridNewRowText: return "Click here to add a new row";
                case GridStringId.FindControlFindButton: return "Find";
                case GridStringId.FindControlClearButton: return "Clear";
                case GridStringId.MenuColumnSortAscending: return "Sort Ascending";
                case GridStringId.MenuColumnSortDescending: return "Sort Descending";
                case GridStringId.MenuColumnClearSorting: return "Clear Sorting";
                case GridStringId.MenuColumnBestFit: return "Best Fit";
                case GridStringId.MenuColumnBestFitAllColumns: return "Best Fit (all columns)";
                // Ids without a case get their enum name passed through SplitCaption. DevExpress
                // supplies its own default text for each id instead.
                default: return DxHelper.SplitCaption(id.ToString());
            }
        }
    }
}
