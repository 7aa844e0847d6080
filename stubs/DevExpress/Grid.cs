// Stands in for DevExpress XtraGrid: GridControl hosting a DataGridView driven by its GridView (or tiles for a TileView), columns, filters and events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.TableLayout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Tile;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Assigning GridControl.DataSource, or ending its initialization, rebinds the main view. The
    /// view copies the rows that pass its filters into a list whose indices serve as row handles,
    /// then rebuilds its host control from that list. A bound IBindingList that gains, loses or
    /// clears rows triggers the same refresh, run on the host's thread. GridView edits write
    /// straight into the row objects and raise CellValueChanged, while TileView recreates one tile
    /// control per row. Column order is kept in each column's visibleIndex, renumbered from zero
    /// when a column moves or initialization ends.
    /// </summary>
    public class GridSummaryItem
    {
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        /// <summary>
        /// The arguments are dropped, unlike DevExpress, whose item keeps the summary type, field
        /// name and display format. This stub never computes or shows summaries.
        /// </summary>
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
        }
    }

    /// <summary>Hosts its MainView; DataSource hands back the very object assigned.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        object dataSource;
        BaseView mainView;

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public object MenuManager { get; set; }
        /// <summary>
        /// Nothing reads this in the stub, so no record navigator appears. DevExpress shows one
        /// below the grid when it is true.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }

        public BaseView MainView
        {
            get => mainView;
            set
            {
                mainView = value;
                if (value != null) value.GridControl = this;
            }
        }

        /// <summary>As in DevExpress, the view is rebuilt on the calling thread, which must be the UI thread.</summary>
        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                RefreshDataSource();
            }
        }

        public void RefreshDataSource() => (mainView as ColumnView)?.Rebind();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() => RefreshDataSource();
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
    }

    public class GridColumn : Component
    {
        internal ColumnView View;
        internal DataGridViewColumn Cell;
        internal int visibleIndex = -1;

        public string Caption { get; set; }
        public string CustomizationCaption { get; set; }
        public string FieldName { get; set; } = "";
        public string Name { get; set; }
        public int Width { get; set; } = 75;
        public RepositoryItem ColumnEdit { get; set; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public List<GridSummaryItem> Summary { get; } = new List<GridSummaryItem>();

        public bool Visible
        {
            get => visibleIndex >= 0;
            set
            {
                if (value != Visible) VisibleIndex = value ? int.MaxValue : -1;
            }
        }

        /// <summary>Position among the visible columns; -1 hides the column. Setting it moves the column there.</summary>
        public int VisibleIndex
        {
            get => visibleIndex;
            set
            {
                if (View == null || View.initializing) visibleIndex = value;
                else View.MoveColumn(this, value);
            }
        }

        internal string HeaderText => string.IsNullOrEmpty(Caption) ? FieldName : Caption;
    }

    public class TileViewColumn : GridColumn
    {
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView view;

        internal GridColumnCollection(ColumnView view)
        {
            this.view = view;
        }

        /// <summary>The column bound to the field (by FieldName), or null.</summary>
        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);

        public void AddRange(GridColumn[] columns)
        {
            foreach (var column in columns) Add(column);
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            item.View = view;
            base.InsertItem(index, item);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        internal bool initializing;
        public GridControl GridControl { get; set; }
        public string Name { get; set; }

        void ISupportInitialize.BeginInit() => initializing = true;

        void ISupportInitialize.EndInit()
        {
            initializing = false;
            OnEndInit();
        }

        internal virtual void OnEndInit() { }
    }

    /// <summary>Rows of the bound list that pass the view's filters; a row handle is an index into them.</summary>
    public abstract class ColumnView : BaseView
    {
        internal readonly List<object> rows = new List<object>();
        internal PropertyDescriptorCollection props = PropertyDescriptorCollection.Empty;
        internal Control host;
        internal bool ownChange;
        List<object> snapshot;
        IBindingList bound;

        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
        }

        public GridColumnCollection Columns { get; }
        public object DataSource => GridControl?.DataSource;
        public int RowCount => rows.Count;
        public BaseEdit ActiveEditor { get; internal set; }
        public virtual GridColumn FocusedColumn => null;

        public object GetRow(int rowHandle) => rowHandle >= 0 && rowHandle < rows.Count ? rows[rowHandle] : null;
        public object GetRowCellValue(int rowHandle, string fieldName) => ListHelper.Get(GetRow(rowHandle), fieldName);
        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetRowCellValue(rowHandle, column.FieldName);

        internal IEnumerable<object> SourceRows => DataSource is IList list ? list.Cast<object>() : (IEnumerable<object>)snapshot ?? new object[0];
        internal IEnumerable<GridColumn> VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.visibleIndex);

        /// <summary>Takes the grid's data source anew (a list is read live, any other sequence is copied once).</summary>
        internal void Rebind()
        {
            var source = DataSource;
            if (bound != null) bound.ListChanged -= BoundListChanged;
            bound = source as IBindingList;
            if (bound != null) bound.ListChanged += BoundListChanged;
            snapshot = source == null || source is IList ? null : ListHelper.Rows(source);
            props = ListHelper.Props(source);
            if (Columns.Count == 0)
            {
                foreach (PropertyDescriptor p in props) Columns.Add(new GridColumn { FieldName = p.Name, Caption = p.DisplayName, visibleIndex = Columns.Count });
            }
            if (host == null && GridControl != null)
            {
                host = CreateHost();
                host.Dock = DockStyle.Fill;
                GridControl.Controls.Add(host);
            }
            RefreshData();
        }

        /// <summary>Rows added to, removed from or cleared out of a bound binding list show at once, as in DevExpress.</summary>
        void BoundListChanged(object sender, ListChangedEventArgs e)
        {
            if (ownChange || e.ListChangedType >= ListChangedType.ItemChanged) return;
            if (host != null && host.InvokeRequired) host.BeginInvoke(new Action(RefreshData));
            else RefreshData();
        }

        /// <summary>Reads the bound rows again and re-applies the filters.</summary>
        public void RefreshData()
        {
            rows.Clear();
            rows.AddRange(SourceRows.Where(Passes));
            if (host != null) ShowRows();
        }

        internal virtual bool Passes(object row) => true;
        internal abstract Control CreateHost();
        internal abstract void ShowRows();
        internal virtual void ArrangeColumns() { }

        internal void MoveColumn(GridColumn column, int index)
        {
            var order = Columns.Where(c => c != column && c.Visible).OrderBy(c => c.visibleIndex).ToList();
            column.visibleIndex = -1;
            if (index >= 0) order.Insert(Math.Min(index, order.Count), column);
            for (int i = 0; i < order.Count; i++) order[i].visibleIndex = i;
            if (!initializing) ArrangeColumns();
        }

        internal override void OnEndInit()
        {
            var order = VisibleColumns.ToList();
            for (int i = 0; i < order.Count; i++) order[i].visibleIndex = i;
            if (host != null) ShowRows();
        }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column)
        {
            RowHandle = rowHandle;
            Column = column;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CustomDrawEventArgs : EventArgs
    {
        public CustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance)
        {
            Graphics = graphics;
            Bounds = bounds;
            Appearance = appearance;
        }

        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
    }

    public delegate void CustomDrawEventHandler(object sender, CustomDrawEventArgs e);

    /// <summary>
    /// Carries no previous or new row handle, unlike DevExpress's arguments. Handlers read
    /// FocusedRowHandle instead, which SetFocused updates before raising the event.
    /// </summary>
    public class FocusedRowChangedEventArgs : EventArgs
    {
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { Default, RowFocus }
    public enum GridBestFitMode { Default, Fast, Full }
    public enum GridFindPanelLocation { Default, GroupPanel }
    public enum GridMultiSelectMode { RowSelect, CheckBoxRowSelect }
    public enum NewItemRowPosition { None, Bottom }

    public class GridOptionsBehavior
    {
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public bool Editable { get; set; } = true;
    }

    public class GridOptionsCustomization
    {
        public bool CustomizationFormSearchBoxVisible { get; set; }
    }

    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
    }

    public class GridOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public FindMode FindMode { get; set; }
        public string FindNullPrompt { get; set; }
        public GridFindPanelLocation FindPanelLocation { get; set; }
    }

    public class GridOptionsScrollAnnotations
    {
        public DefaultBoolean ShowFocusedRow { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public DefaultBoolean ShowCheckBoxSelectorInGroupRow { get; set; }
    }

    public class GridOptionsView
    {
        public GridBestFitMode BestFitMode { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        public bool EnableAppearanceOddRow { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
        /// <summary>
        /// Nothing reads this in the stub, so no footer or column summaries are drawn. DevExpress
        /// shows a footer row under the columns when it is set.
        /// </summary>
        public bool ShowFooter { get; set; }
        public bool ShowGroupExpandCollapseButtons { get; set; } = true;
        /// <summary>
        /// Not read here, and rows are never grouped. DevExpress shows a group panel above the
        /// column headers when this is true, which is also its default.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class ViewFilter
    {
        readonly GridView view;

        internal ViewFilter(GridView view)
        {
            this.view = view;
        }

        public void Clear() => view.ActiveFilterString = null;
    }

    public class PopupMenuShowingEventArgs : EventArgs
    {
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseButtons button, int clicks, int x, int y) : base(button, clicks, x, y, 0)
        {
        }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseButtons button, int clicks, int x, int y) : base(button, clicks, x, y, 0)
        {
        }
    }

    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    /// <summary>Table view: a DataGridView showing the visible columns in VisibleIndex order, with filter, find panel and check-box selection.</summary>
    public class GridView : ColumnView
    {
        internal const int InvalidRowHandle = int.MinValue, NewItemRowHandle = int.MinValue + 1;
        static readonly Regex FilterPattern = new Regex(@"^\s*\[(?<field>[^\]]+)\]\s*(?:=\s*'(?<value>(?:[^']|'')*)'|(?<null>is\s+null))\s*$", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);

        DataGridView grid;
        TextBox findBox;
        Form chooser;
        Type shownType;
        bool syncing, built;
        string filterString, filterField, filterValue, findText = "";
        int focused = InvalidRowHandle;
        object focusedRow;
        readonly HashSet<object> selected = new HashSet<object>();

        public GridView()
        {
            ActiveFilter = new ViewFilter(this);
        }

        public string NewItemRowText { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsScrollAnnotations OptionsScrollAnnotations { get; } = new GridOptionsScrollAnnotations();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public ViewFilter ActiveFilter { get; }

        public event CellValueChangedEventHandler CellValueChanged;
        public event EventHandler Click;
        public event CustomDrawEventHandler CustomDrawEmptyForeground;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event RowCellClickEventHandler RowCellClick;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowClickEventHandler RowClick;
        public event EventHandler ShownEditor;

        /// <summary>
        /// Read-only in this stub, unlike DevExpress, where setting it moves the focus to that row.
        /// </summary>
        public int FocusedRowHandle => focused;
        public override GridColumn FocusedColumn => grid?.CurrentCell?.OwningColumn?.Tag as GridColumn;
        bool CheckSelect => OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect;

        /// <summary>Only "[Field] = 'text'" and "[Field] Is null" are understood; null or empty clears the filter.</summary>
        public string ActiveFilterString
        {
            get => filterString ?? "";
            set
            {
                filterField = filterValue = null;
                filterString = string.IsNullOrWhiteSpace(value) ? null : value;
                if (filterString != null)
                {
                    var m = FilterPattern.Match(filterString);
                    if (!m.Success) throw new ArgumentException("Unsupported filter: " + value);
                    filterField = m.Groups["field"].Value;
                    filterValue = m.Groups["null"].Success ? null : m.Groups["value"].Value.Replace("''", "'");
                }
                RefreshData();
            }
        }

        public void ClearColumnsFilter() => ActiveFilterString = null;

        public void ClearFindFilter()
        {
            findText = "";
            if (findBox != null) findBox.Text = "";
            RefreshData();
        }

        internal override bool Passes(object row)
        {
            if (filterField != null)
            {
                var value = ListHelper.Get(row, filterField);
                if (filterValue == null ? value != null : Convert.ToString(value) != filterValue) return false;
            }
            return findText.Length == 0 || VisibleColumns.Any(c => Convert.ToString(CellValue(row, c)).IndexOf(findText, StringComparison.CurrentCultureIgnoreCase) >= 0);
        }

        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(focused, fieldName);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(focused, column);

        /// <summary>Writes into the bound row (converted to the property's type) and raises CellValueChanged.</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            var row = GetRow(rowHandle);
            if (row == null || column == null) return;
            ListHelper.Set(row, column.FieldName, value);
            ShowRow(rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column));
        }

        public bool IsRowSelected(int rowHandle)
        {
            var row = GetRow(rowHandle);
            // Outside check-box mode only the focused row counts as selected, and SelectAll fills
            // a set that is read only in check-box mode. In DevExpress, a multi-select view in
            // RowSelect mode can have many selected rows, and SelectAll selects them all.
            return row != null && (CheckSelect ? selected.Contains(row) : rowHandle == focused);
        }

        public void SelectAll()
        {
            selected.UnionWith(rows);
            ShowRows();
        }

        public void ClearSelection()
        {
            selected.Clear();
            ShowRows();
        }

        public void BestFitColumns()
        {
            if (grid != null && grid.AutoSizeColumnsMode != DataGridViewAutoSizeColumnsMode.Fill) grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        public GridHitInfo CalcHitInfo(Point point)
        {
            var info = new GridHitInfo();
            if (grid == null) return info;
            var hit = grid.HitTest(point.X, point.Y);
            info.Column = hit.ColumnIndex >= 0 ? grid.Columns[hit.ColumnIndex].Tag as GridColumn : null;
            switch (hit.Type)
            {
                case DataGridViewHitTestType.ColumnHeader: info.HitTest = GridHitTest.Column; break;
                case DataGridViewHitTestType.TopLeftHeader: info.HitTest = GridHitTest.ColumnButton; break;
                case DataGridViewHitTestType.Cell: info.HitTest = GridHitTest.RowCell; break;
                default: info.HitTest = grid.ColumnHeadersVisible && point.Y < grid.ColumnHeadersHeight ? GridHitTest.ColumnPanel : GridHitTest.None; break;
            }
            return info;
        }

        /// <summary>Column chooser: every column with a check box that shows or hides it.</summary>
        public void ShowCustomization()
        {
            if (chooser != null && !chooser.IsDisposed)
            {
                chooser.Activate();
                return;
            }
            var list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            var columns = Columns.ToList();
            foreach (var c in columns) list.Items.Add(c.CustomizationCaption ?? c.HeaderText, c.Visible);
            list.ItemCheck += (s, e) => columns[e.Index].Visible = e.NewValue == CheckState.Checked;
            chooser = new Form { Text = "Kolonlar", Size = new Size(240, 360), FormBorderStyle = FormBorderStyle.SizableToolWindow, StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false };
            chooser.Controls.Add(list);
            chooser.Show(GridControl?.FindForm());
        }

        internal override Control CreateHost()
        {
            grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToResizeRows = false,
                RowHeadersWidth = 24,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                BackgroundColor = SystemColors.Window
            };
            findBox = new TextBox { Dock = DockStyle.Top };
            findBox.TextChanged += (s, e) =>
            {
                findText = findBox.Text;
                RefreshData();
            };
            grid.CellValueChanged += GridCellValueChanged;
            grid.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (grid.IsCurrentCellDirty && grid.CurrentCell is DataGridViewCheckBoxCell) grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            grid.CurrentCellChanged += (s, e) =>
            {
                var cell = grid.CurrentCell;
                if (syncing || cell == null) return; // a hidden column or a rebuild keeps the focused row
                CloseEditor();
                SetFocused(cell.RowIndex < rows.Count ? cell.RowIndex : NewItemRowHandle, false);
            };
            grid.UserDeletingRow += (s, e) =>
            {
                int i = e.Row.Index;
                if (i < 0 || i >= rows.Count) return;
                ownChange = true;
                (DataSource as IList)?.Remove(rows[i]);
                ownChange = false;
                rows.RemoveAt(i);
            };
            grid.DataError += (s, e) => e.ThrowException = false;
            grid.CellFormatting += GridCellFormatting;
            grid.CellClick += (s, e) => ShowLookUpEditor(e.RowIndex, e.ColumnIndex);
            grid.Scroll += (s, e) => CloseEditor();
            grid.CellMouseClick += (s, e) => RaiseRowClick(e, 1);
            grid.CellMouseDoubleClick += (s, e) => RaiseRowClick(e, 2);
            grid.MouseClick += (s, e) =>
            {
                Click?.Invoke(this, e);
                if (e.Button == MouseButtons.Right) PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs());
            };
            grid.Paint += (s, e) =>
            {
                if (rows.Count > 0 || CustomDrawEmptyForeground == null) return;
                int top = grid.ColumnHeadersVisible ? grid.ColumnHeadersHeight : 0;
                var bounds = new Rectangle(0, top, grid.ClientSize.Width, grid.ClientSize.Height - top);
                CustomDrawEmptyForeground(this, new CustomDrawEventArgs(e.Graphics, bounds, new AppearanceObject { Font = grid.Font }));
            };
            var panel = new Panel();
            panel.Controls.Add(grid);
            panel.Controls.Add(findBox);
            return panel;
        }

        internal override void OnEndInit()
        {
            built = false;
            base.OnEndInit();
        }

        /// <summary>One DataGridView column per GridColumn (check box for bool fields).</summary>
        void BuildColumns()
        {
            syncing = true;
            grid.Rows.Clear();
            grid.Columns.Clear();
            shownType = ListHelper.ItemType(DataSource);
            if (CheckSelect) grid.Columns.Add(new DataGridViewCheckBoxColumn { Width = 24, HeaderText = "", SortMode = DataGridViewColumnSortMode.NotSortable });
            // Added in VisibleIndex order: Mono's DataGridView does not reorder reliably through DisplayIndex.
            foreach (var c in Columns.OrderBy(c => c.Visible ? c.visibleIndex : int.MaxValue))
            {
                var p = props[c.FieldName];
                var type = p == null ? null : Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                bool lookUp = c.ColumnEdit is RepositoryItemLookUpEditBase;
                DataGridViewColumn cell = type == typeof(bool) && !lookUp ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                cell.Tag = c;
                cell.HeaderText = c.HeaderText;
                cell.Width = c.Width > 0 ? c.Width : 75;
                // Every column is made unsortable, so clicking a header never sorts. In
                // DevExpress, clicking a column header sorts by that column by default.
                cell.SortMode = DataGridViewColumnSortMode.NotSortable;
                cell.ReadOnly = lookUp || p == null || p.IsReadOnly || !OptionsBehavior.Editable || !c.OptionsColumn.AllowEdit;
                cell.DefaultCellStyle.Format = c.DisplayFormat.FormatString;
                c.Cell = cell;
                grid.Columns.Add(cell);
            }
            built = true;
            ArrangeColumns();
            grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            grid.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            findBox.Visible = OptionsFind.AlwaysVisible;
            syncing = false;
        }

        /// <summary>Shows the visible columns in VisibleIndex order.</summary>
        internal override void ArrangeColumns()
        {
            if (grid == null || !built) return;
            foreach (var c in Columns) c.Cell.Visible = c.Visible;
            int display = CheckSelect ? 1 : 0;
            foreach (var c in VisibleColumns) c.Cell.DisplayIndex = display++;
        }

        internal override void ShowRows()
        {
            if (grid == null) return;
            CloseEditor();
            if (!built || shownType != ListHelper.ItemType(DataSource)) BuildColumns();
            var list = DataSource as IList;
            bool canAdd = list != null && !list.IsReadOnly && !list.IsFixedSize && OptionsBehavior.Editable
                && OptionsView.NewItemRowPosition != NewItemRowPosition.None && OptionsBehavior.AllowAddRows != DefaultBoolean.False;
            syncing = true;
            grid.Rows.Clear();
            grid.AllowUserToAddRows = canAdd;
            grid.AllowUserToDeleteRows = list != null && !list.IsFixedSize && OptionsBehavior.AllowDeleteRows == DefaultBoolean.True;
            foreach (var row in rows) grid.Rows.Add(CellValues(row));
            syncing = false;
            int handle = rows.Count == 0 ? InvalidRowHandle : Math.Min(Math.Max(focused, 0), rows.Count - 1);
            SetFocused(handle, true);
            grid.Invalidate();
        }

        object CellValue(object row, GridColumn c)
        {
            var value = ListHelper.Get(row, c.FieldName);
            return c.ColumnEdit is RepositoryItemLookUpEditBase lookUp ? lookUp.DisplayText(value) : value;
        }

        object[] CellValues(object row)
        {
            return grid.Columns.Cast<DataGridViewColumn>().Select(dc => dc.Tag is GridColumn c ? CellValue(row, c) : selected.Contains(row)).ToArray();
        }

        void ShowRow(int rowHandle)
        {
            if (grid == null || rowHandle < 0 || rowHandle >= rows.Count || rowHandle >= grid.Rows.Count) return;
            syncing = true;
            var values = CellValues(rows[rowHandle]);
            for (int i = 0; i < values.Length; i++) grid.Rows[rowHandle].Cells[i].Value = values[i];
            syncing = false;
        }

        void SetFocused(int handle, bool moveCell)
        {
            var row = GetRow(handle);
            if (moveCell && handle >= 0 && grid.IsHandleCreated)
            {
                var first = grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible); // Mono's GetFirstColumn(Visible) answers null
                if (first != null)
                {
                    syncing = true;
                    grid.CurrentCell = grid.Rows[handle].Cells[first.Index];
                    syncing = false;
                }
            }
            if (handle == focused && ReferenceEquals(row, focusedRow)) return;
            focused = handle;
            focusedRow = row;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs());
        }

        void GridCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (syncing || e.RowIndex < 0) return;
            if (grid.Rows[e.RowIndex].IsNewRow)
            {
                // Mono puts the value typed into the new row in its cell only once the row is committed, after this event.
                grid.BeginInvoke(new Action(() => { if (e.RowIndex < grid.Rows.Count && !grid.Rows[e.RowIndex].IsNewRow) GridCellValueChanged(sender, e); }));
                return;
            }
            var value = grid[e.ColumnIndex, e.RowIndex].Value;
            if (!(grid.Columns[e.ColumnIndex].Tag is GridColumn column))
            {
                if (e.RowIndex >= rows.Count) return;
                if (value is bool on && on) selected.Add(rows[e.RowIndex]);
                else selected.Remove(rows[e.RowIndex]);
                return;
            }
            while (e.RowIndex >= rows.Count) rows.Add(NewRow());
            try
            {
                ListHelper.Set(rows[e.RowIndex], column.FieldName, value);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException)
            {
                ShowRow(e.RowIndex);
                return;
            }
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, column));
        }

        /// <summary>A row typed into the new-item row is added to the bound list (AddNew for a binding list).</summary>
        object NewRow()
        {
            var list = (IList)DataSource;
            ownChange = true;
            try
            {
                if (list is IBindingList binding && binding.AllowNew) return binding.AddNew();
                var row = Activator.CreateInstance(ListHelper.ItemType(list));
                list.Add(row);
                return row;
            }
            finally
            {
                ownChange = false;
            }
        }

        void GridCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= rows.Count || !(grid.Columns[e.ColumnIndex].Tag is GridColumn column)) return;
            // Shows the row's current value, as DevExpress reads the bound object at paint time.
            var cell = grid[e.ColumnIndex, e.RowIndex];
            e.Value = CellValue(rows[e.RowIndex], column);
            if (!syncing && !cell.IsInEditMode && !Equals(cell.Value, e.Value)) ShowRow(e.RowIndex);
            if (RowCellStyle == null) return;
            var args = new RowCellStyleEventArgs(e.RowIndex);
            RowCellStyle(this, args);
            if (!args.Appearance.BackColor.IsEmpty) e.CellStyle.BackColor = args.Appearance.BackColor;
            if (!args.Appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = args.Appearance.ForeColor;
        }

        void RaiseRowClick(DataGridViewCellMouseEventArgs e, int clicks)
        {
            if (e.RowIndex < 0 || e.RowIndex >= rows.Count) return;
            if (grid.CurrentCell == null || grid.CurrentCell.RowIndex != e.RowIndex) SetFocused(e.RowIndex, true);
            RowCellClick?.Invoke(this, new RowCellClickEventArgs(e.Button, clicks, e.X, e.Y));
            RowClick?.Invoke(this, new RowClickEventArgs(e.Button, clicks, e.X, e.Y));
        }

        /// <summary>In-place lookup editor over a cell whose column edits through a lookup repository item.</summary>
        void ShowLookUpEditor(int rowHandle, int columnIndex)
        {
            if (rowHandle < 0 || rowHandle >= rows.Count || columnIndex < 0 || !OptionsBehavior.Editable) return;
            if (!(grid.Columns[columnIndex].Tag is GridColumn column) || !column.OptionsColumn.AllowEdit || !(column.ColumnEdit is RepositoryItemLookUpEditBase item)) return;
            CloseEditor();
            var editor = new LookUpEdit { Bounds = grid.GetCellDisplayRectangle(columnIndex, rowHandle, false) };
            editor.Properties.ValueMember = item.ValueMember;
            editor.Properties.DisplayMember = item.DisplayMember;
            editor.Properties.NullText = item.NullText;
            editor.Properties.DataSource = item.DataSource;
            editor.EditValue = GetRowCellValue(rowHandle, column);
            editor.EditValueChanged += (s, e) => SetRowCellValue(rowHandle, column, editor.EditValue);
            editor.Leave += (s, e) => CloseEditor();
            grid.Controls.Add(editor);
            ActiveEditor = editor;
            ShownEditor?.Invoke(this, EventArgs.Empty);
            editor.Focus();
        }

        void CloseEditor()
        {
            var editor = ActiveEditor;
            if (editor == null) return;
            ActiveEditor = null;
            grid.Controls.Remove(editor);
            grid.BeginInvoke(new Action(editor.Dispose));
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Column, ColumnButton, ColumnPanel, RowCell }

    public class GridHitInfo
    {
        public GridColumn Column { get; internal set; }
        public GridHitTest HitTest { get; internal set; }
    }
}

namespace DevExpress.XtraGrid.Views.Tile
{
    public class TileViewOptionsTiles
    {
        public HorzAlignment HorizontalContentAlignment { get; set; }
        public Size ItemSize { get; set; } = new Size(200, 100);
    }

    public class TileItemElementImageOptions
    {
        public TileItemContentAlignment ImageAlignment { get; set; }
        public TileItemImageScaleMode ImageScaleMode { get; set; }
        public Size ImageSize { get; set; }
    }

    public class TileViewItemElement
    {
        public StateAppearances Appearance { get; } = new StateAppearances();
        public GridColumn Column { get; set; }
        public TileItemElementImageOptions ImageOptions { get; } = new TileItemElementImageOptions();
        public Image Image { get; set; }
        public string Name { get; set; }
        public int RowIndex { get; set; }
        public string Text { get; set; }
        public TileItemContentAlignment TextAlignment { get; set; }
        public bool TextVisible { get; set; } = true;
        internal TileViewItemElement Template;
    }

    /// <summary>One tile: the template's elements for one row, drawn one element per template row.</summary>
    public class TileViewItem : Control
    {
        readonly TileView view;
        readonly List<TileViewItemElement> elements;

        internal TileViewItem(TileView view, int rowHandle)
        {
            this.view = view;
            RowHandle = rowHandle;
            DoubleBuffered = true;
            Size = view.OptionsTiles.ItemSize;
            Margin = new Padding(4);
            elements = view.TileTemplate.Select(t => new TileViewItemElement
            {
                Column = t.Column, Name = t.Name, RowIndex = t.RowIndex, Text = t.Text, TextVisible = t.TextVisible, Image = t.Image, Template = t
            }).ToList();
        }

        internal int RowHandle { get; }

        public TileViewItemElement GetElementByName(string name) => elements.FirstOrDefault(e => e.Name == name);

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            var g = pe.Graphics;
            // Elements are stacked in equal full-width bands by RowIndex. TileColumns,
            // TextAlignment, HorizontalContentAlignment and the image alignment and scale mode are
            // never read. DevExpress instead places elements in the table defined by TileColumns
            // and TileRows.
            int slots = Math.Max(1, Math.Max(view.TileRows.Count, elements.Count == 0 ? 1 : elements.Max(e => e.RowIndex) + 1));
            int slot = Height / slots;
            foreach (var e in elements)
            {
                var area = new Rectangle(0, e.RowIndex * slot, Width, slot);
                if (e.Image != null)
                {
                    var size = e.Template.ImageOptions.ImageSize.IsEmpty ? e.Image.Size : e.Template.ImageOptions.ImageSize;
                    if (size.Width > area.Width || size.Height > area.Height)
                    {
                        float k = Math.Min((float)area.Width / size.Width, (float)area.Height / size.Height);
                        size = new Size((int)(size.Width * k), (int)(size.Height * k));
                    }
                    g.DrawImage(e.Image, area.X + (area.Width - size.Width) / 2, area.Y + (area.Height - size.Height) / 2, size.Width, size.Height);
                }
                if (e.TextVisible)
                {
                    string text = e.Column != null ? Convert.ToString(view.GetRowCellValue(RowHandle, e.Column)) : e.Text;
                    TextRenderer.DrawText(g, text, e.Template.Appearance.Normal.Font ?? Font, area, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
                }
            }
            ControlPaint.DrawBorder(g, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }

    /// <summary>
    /// Carries no Item, unlike DevExpress, whose arguments give the clicked tile.
    /// </summary>
    public class TileViewItemClickEventArgs : EventArgs
    {
    }

    public delegate void TileViewItemClickEventHandler(object sender, TileViewItemClickEventArgs e);

    public class TileViewItemCustomizeEventArgs : EventArgs
    {
        internal TileViewItemCustomizeEventArgs(TileViewItem item)
        {
            Item = item;
        }

        public TileViewItem Item { get; }
        public int RowHandle => Item.RowHandle;
    }

    public delegate void TileViewItemCustomizeEventHandler(object sender, TileViewItemCustomizeEventArgs e);

    /// <summary>One tile per row, laid out left to right.</summary>
    public class TileView : ColumnView
    {
        FlowLayoutPanel panel;

        public TileViewOptionsTiles OptionsTiles { get; } = new TileViewOptionsTiles();
        public List<TableColumnDefinition> TileColumns { get; } = new List<TableColumnDefinition>();
        public List<TableRowDefinition> TileRows { get; } = new List<TableRowDefinition>();
        public List<TileViewItemElement> TileTemplate { get; } = new List<TileViewItemElement>();
        public event TileViewItemClickEventHandler ItemClick;
        public event TileViewItemCustomizeEventHandler ItemCustomize;

        /// <summary>Mono lays the tiles out in one row when a hidden panel is shown again: they are laid out anew and scrolled back to where they were.</summary>
        internal override Control CreateHost()
        {
            panel = new FlowLayoutPanel { AutoScroll = true };
            var scroll = Point.Empty;
            void KeepScroll() => scroll = new Point(-panel.AutoScrollPosition.X, -panel.AutoScrollPosition.Y);
            panel.Scroll += (s, e) => KeepScroll();
            panel.MouseWheel += (s, e) => KeepScroll();
            panel.VisibleChanged += (s, e) =>
            {
                if (panel.Visible) panel.BeginInvoke(new Action(() =>
                {
                    panel.PerformLayout();
                    panel.AutoScrollPosition = scroll;
                }));
            };
            return panel;
        }

        internal override void ShowRows()
        {
            var old = panel.Controls.Cast<Control>().ToList();
            panel.Controls.Clear();
            old.ForEach(c => c.Dispose());
            for (int i = 0; i < rows.Count; i++)
            {
                var item = new TileViewItem(this, i);
                ItemCustomize?.Invoke(this, new TileViewItemCustomizeEventArgs(item));
                item.Click += (s, e) => ItemClick?.Invoke(this, new TileViewItemClickEventArgs());
                panel.Controls.Add(item);
            }
        }
    }
}
