// Stand-in for DevExpress written for this project (DevExpress is not on any registry here).
// Grid: a GridControl shows its DataSource through a DataGridView; its GridView reads the rows live from the
// DataSource (row handle = list index: the code neither sorts nor filters), keeps the focused row, and raises
// PopupMenuShowing on right click and HiddenEditor when a cell edit ends. Options and summaries are stored.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        { SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat; }
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
    }

    public class GridColumnSummaryItemCollection : List<GridSummaryItem>
    {
        public void AddRange(params GridSummaryItem[] items) => base.AddRange(items);
    }

    public class EmbeddedNavigator
    {
        public Padding Margin { get; set; }
    }

    public class ViewCollection : List<BaseView>
    {
        public void AddRange(params BaseView[] views) => base.AddRange(views);
    }

    public class RepositoryItemCollection : List<RepositoryItem>
    {
        public void AddRange(params RepositoryItem[] items) => base.AddRange(items);
    }

    /// <summary>Grid control: holds the DataSource and shows it with its main view's columns.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        /// <summary>The handle that means "no row".</summary>
        public const int InvalidRowHandle = int.MinValue;

        private object dataSource;
        private string dataMember = "";
        private BaseView mainView;
        internal readonly DataGridView Table;

        public GridControl()
        {
            Table = new DataGridView
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToOrderColumns = false,
                RowHeadersWidth = 24,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                AutoGenerateColumns = false,
                BackgroundColor = SystemColors.Window,
            };
            Controls.Add(Table);
        }

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; (mainView as GridView)?.OnDataSourceChanged(); }
        }

        public string DataMember
        {
            get => dataMember;
            set { dataMember = value ?? ""; (mainView as GridView)?.OnDataSourceChanged(); }
        }

        public BaseView MainView
        {
            get => mainView;
            set { mainView = value; if (value != null && value.GridControl != this) value.GridControl = this; }
        }

        public ViewCollection ViewCollection { get; } = new ViewCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public EmbeddedNavigator EmbeddedNavigator { get; } = new EmbeddedNavigator();

        /// <summary>The rows as a list (a DataTable gives its DataView), or null.</summary>
        internal IList GetRowList()
        {
            if (dataSource == null) return null;
            try { return ListBindingHelper.GetList(dataSource, dataMember) as IList; }
            catch (ArgumentException) { return null; }
        }

        public override void Refresh()
        {
            (mainView as GridView)?.RefreshData();
            base.Refresh();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl grid;
        public string Name { get; set; }

        public GridControl GridControl
        {
            get => grid;
            set { grid = value; if (value != null && value.MainView != this) value.MainView = this; OnGridChanged(); }
        }

        protected virtual void OnGridChanged() { }
        public void BeginInit() { }
        public virtual void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public string FieldName { get; set; } = "";
        public string Caption { get; set; } = "";
        public string Name { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public object Tag { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public RepositoryItem ColumnEdit { get; set; }
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();
    }

    public class GridColumnCollection : List<GridColumn>
    {
        public void AddRange(params GridColumn[] columns) => base.AddRange(columns);

        public GridColumn this[string fieldName] => Find(c => c.FieldName == fieldName);

        public GridColumn AddField(string fieldName)
        {
            var c = new GridColumn { FieldName = fieldName, Caption = fieldName, Name = "col" + fieldName, Visible = true, VisibleIndex = Count };
            Add(c);
            return c;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public int RowHandle { get; set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; set; }
        public bool InRow => RowHandle >= 0;
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(DXPopupMenu menu, GridHitInfo hitInfo, Point point) { Menu = menu; HitInfo = hitInfo; Point = point; }
        public DXPopupMenu Menu { get; }
        public GridHitInfo HitInfo { get; }
        public Point Point { get; }
        public bool Allow { get; set; } = true;
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class GridOptionsBehavior
    {
        internal Action Changed;
        private bool editable = true;
        public bool Editable { get => editable; set { editable = value; Changed?.Invoke(); } }
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
    }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowDetailButtons { get; set; } = true;
        public DefaultBoolean ShowVerticalLines { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public class GridOptionsFilter
    {
        public DefaultBoolean AllowAutoFilterConditionChange { get; set; }
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
    }

    public class GridOptionsFind
    {
        public bool AllowFindPanel { get; set; } = true;
        public bool AllowMruItems { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        public DefaultBoolean ShowAddNewSummaryItem { get; set; }
    }

    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
    }

    /// <summary>The grid's view: columns, focused row and live access to the rows of the DataSource.</summary>
    public class GridView : BaseView
    {
        private int focusedRowHandle = GridControl.InvalidRowHandle;
        private IBindingList watchedList;
        private bool syncing;

        public GridView() { OptionsBehavior.Changed = ApplyEditable; }
        public GridView(GridControl grid) : this() { GridControl = grid; }

        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public int RowHeight { get; set; } = -1;
        public int DetailHeight { get; set; } = 350;

        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event EventHandler HiddenEditor;

        private IList Rows => GridControl?.GetRowList();

        public int RowCount => Rows?.Count ?? 0;

        /// <summary>The focused row; a negative value means no row.</summary>
        public int FocusedRowHandle
        {
            get => focusedRowHandle;
            set
            {
                if (focusedRowHandle == value) return;
                focusedRowHandle = value;
                ShowFocus();
            }
        }

        private object RowAt(int rowHandle)
        {
            IList rows = Rows;
            return rows != null && rowHandle >= 0 && rowHandle < rows.Count ? rows[rowHandle] : null;
        }

        /// <summary>The value of a field in a row: null for no such row or field, DBNull for an empty cell.</summary>
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = RowAt(rowHandle);
            if (row == null || fieldName == null) return null;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(fieldName, false);
            return pd?.GetValue(row);
        }

        /// <summary>Writes a field of a row; no such row or field changes nothing.</summary>
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            object row = RowAt(rowHandle);
            if (row == null || fieldName == null) return;
            TypeDescriptor.GetProperties(row).Find(fieldName, false)?.SetValue(row, value);
        }

        public DataRow GetDataRow(int rowHandle) => (RowAt(rowHandle) as DataRowView)?.Row;
        public int GetDataSourceRowIndex(int rowHandle) => rowHandle;

        public void BestFitColumns() => GridControl?.Table.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
        internal void RefreshData() => OnDataSourceChanged();

        /// <summary>Raises PopupMenuShowing for a row and shows what is left in the menu.</summary>
        public void RaisePopupMenuShowing(int rowHandle, Point point)
        {
            var e = new PopupMenuShowingEventArgs(new DXPopupMenu(), new GridHitInfo { RowHandle = rowHandle }, point);
            PopupMenuShowing?.Invoke(this, e);
            if (!e.Allow || e.Menu.Items.Count == 0 || GridControl == null) return;
            var strip = new ContextMenuStrip();
            foreach (DXMenuItem item in e.Menu.Items)
            {
                DXMenuItem it = item;
                strip.Items.Add(it.Caption, null, (s, a) => it.PerformClick()).Enabled = it.Enabled;
            }
            strip.Show(GridControl, point);
        }

        /// <summary>Raises HiddenEditor (as when a cell editor closes).</summary>
        public void RaiseHiddenEditor() => HiddenEditor?.Invoke(this, EventArgs.Empty);

        protected override void OnGridChanged()
        {
            DataGridView t = GridControl?.Table;
            if (t == null) return;
            t.CurrentCellChanged -= Table_CurrentCellChanged;
            t.CurrentCellChanged += Table_CurrentCellChanged;
            t.CellEndEdit -= Table_CellEndEdit;
            t.CellEndEdit += Table_CellEndEdit;
            t.CellMouseDown -= Table_CellMouseDown;
            t.CellMouseDown += Table_CellMouseDown;
            t.EditingControlShowing -= Table_EditingControlShowing;
            t.EditingControlShowing += Table_EditingControlShowing;
            t.DataError -= Table_DataError;
            t.DataError += Table_DataError;
            ApplyEditable();
        }

        public override void EndInit() => OnDataSourceChanged();

        private void ApplyEditable()
        {
            if (GridControl != null) GridControl.Table.ReadOnly = !OptionsBehavior.Editable;
        }

        /// <summary>Rebinds the table and resets the focused row (0 when there are rows).</summary>
        internal void OnDataSourceChanged()
        {
            if (watchedList != null) watchedList.ListChanged -= List_ListChanged;
            IList rows = Rows;
            watchedList = rows as IBindingList;
            if (watchedList != null) watchedList.ListChanged += List_ListChanged;
            BuildColumns();
            focusedRowHandle = rows != null && rows.Count > 0 ? 0 : GridControl.InvalidRowHandle;
            DataGridView t = GridControl?.Table;
            if (t != null)
            {
                syncing = true;
                try { t.DataSource = null; t.DataSource = rows; }
                catch (Exception) { /* the table is only the look */ }
                finally { syncing = false; }
                ShowFocus();
            }
        }

        /// <summary>Keeps the focused row on a row when rows come or go.</summary>
        private void List_ListChanged(object sender, ListChangedEventArgs e)
        {
            int count = RowCount;
            if (count == 0) focusedRowHandle = GridControl.InvalidRowHandle;
            else if (focusedRowHandle < 0) focusedRowHandle = 0;
            else if (focusedRowHandle >= count) focusedRowHandle = count - 1;
        }

        /// <summary>Makes the table's columns from the view's columns (made from the data's fields when there are none).</summary>
        private void BuildColumns()
        {
            IList rows = Rows;
            if (Columns.Count == 0 && rows != null)
            {
                PropertyDescriptorCollection props = ListBindingHelper.GetListItemProperties(rows);
                foreach (PropertyDescriptor pd in props) Columns.AddField(pd.Name);
            }
            DataGridView t = GridControl?.Table;
            if (t == null) return;
            t.Columns.Clear();
            t.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            var visible = Columns.FindAll(c => c.Visible || c.VisibleIndex >= 0);
            visible.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
            foreach (GridColumn c in visible)
            {
                DataGridViewColumn dc;
                if (c.ColumnEdit is RepositoryItemLookUpEdit lu && lu.DataSource != null)
                    dc = new DataGridViewComboBoxColumn { DataSource = ListBindingHelper.GetList(lu.DataSource), ValueMember = lu.ValueMember, DisplayMember = lu.DisplayMember };
                else
                    dc = new DataGridViewTextBoxColumn();
                dc.DataPropertyName = c.FieldName;
                dc.HeaderText = string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption;
                dc.Name = c.Name ?? c.FieldName;
                dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                if (c.Width > 0) dc.Width = c.Width;
                dc.DefaultCellStyle.Format = c.DisplayFormat.FormatString;
                t.Columns.Add(dc);
            }
        }

        private void ShowFocus()
        {
            DataGridView t = GridControl?.Table;
            if (t == null || syncing) return;
            syncing = true;
            try
            {
                if (focusedRowHandle >= 0 && focusedRowHandle < t.Rows.Count && t.Columns.Count > 0)
                {
                    int col = t.CurrentCell?.ColumnIndex ?? 0;
                    t.CurrentCell = t.Rows[focusedRowHandle].Cells[Math.Max(col, 0)];
                }
            }
            catch (Exception) { /* the table is only the look */ }
            finally { syncing = false; }
        }

        private void Table_CurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing) return;
            var cell = GridControl.Table.CurrentCell;
            if (cell != null && cell.RowIndex != focusedRowHandle)
            {
                focusedRowHandle = cell.RowIndex;
            }
        }

        private void Table_CellEndEdit(object sender, DataGridViewCellEventArgs e) => RaiseHiddenEditor();

        private void Table_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            var table = GridControl.Table;
            Rectangle r = e.RowIndex >= 0 && e.ColumnIndex >= 0 ? table.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false) : Rectangle.Empty;
            Point p = table.Location + (Size)r.Location + new Size(e.X, e.Y);
            RaisePopupMenuShowing(e.RowIndex >= 0 ? e.RowIndex : GridControl.InvalidRowHandle, p);
        }

        /// <summary>A column editor's KeyPress handler sees the keys typed into the cell.</summary>
        private void Table_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            var table = GridControl.Table;
            string field = table.CurrentCell?.OwningColumn?.DataPropertyName;
            var col = Columns[field];
            e.Control.KeyPress -= Cell_KeyPress;
            if (col?.ColumnEdit is RepositoryItemTextEdit) e.Control.KeyPress += Cell_KeyPress;
        }

        private void Cell_KeyPress(object sender, KeyPressEventArgs e)
        {
            var col = Columns[GridControl.Table.CurrentCell?.OwningColumn?.DataPropertyName];
            (col?.ColumnEdit as RepositoryItemTextEdit)?.RaiseKeyPress(sender, e);
        }

        private void Table_DataError(object sender, DataGridViewDataErrorEventArgs e) => e.ThrowException = false;
    }
}
