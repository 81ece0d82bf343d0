// Stand-in for DevExpress XtraGrid's base views and their event data (namespace DevExpress.XtraGrid.Views.Base),
// written from this program's callers on top of Windows Forms. A view is the main view of a GridControl: it keeps
// the columns and options, drives the GridControl's DataGridView (columns, editing, selection, focus) and raises
// the view events where the DataGridView does the matching action. Row handles are positions in the bound list
// (GridControl.NewItemRowHandle for the row being added).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; }

        public GridColumn Column { get; }

        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class RowEventArgs : EventArgs
    {
        public RowEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
    }

    public class RowObjectEventArgs : RowEventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row) : base(rowHandle)
        {
            Row = row;
        }

        public object Row { get; }
    }

    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);

    /// <summary>A row is about to be posted; Valid=false keeps it from being posted (ErrorText tells why).</summary>
    public class ValidateRowEventArgs : RowObjectEventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) : base(rowHandle, row)
        {
            Valid = true;
            ErrorText = string.Empty;
        }

        public bool Valid { get; set; }

        public string ErrorText { get; set; }
    }

    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    /// <summary>A row failed validation; ExceptionMode says what the view does next.</summary>
    public class InvalidRowExceptionEventArgs : ExceptionEventArgs
    {
        public InvalidRowExceptionEventArgs(int rowHandle, object row, string errorText, Exception exception)
            : base(errorText, exception)
        {
            RowHandle = rowHandle;
            Row = row;
        }

        public int RowHandle { get; }

        public object Row { get; }
    }

    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            FocusedRowHandle = focusedRowHandle;
        }

        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prevFocusedColumn, GridColumn focusedColumn)
        {
            FocusedColumn = focusedColumn;
        }

        public GridColumn FocusedColumn { get; }
    }

    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    /// <summary>Asks whether a row of the data source is shown (Handled=true makes Visible count).</summary>
    public class RowFilterEventArgs : EventArgs
    {
        public RowFilterEventArgs(int listSourceRow)
        {
            ListSourceRow = listSourceRow;
            Visible = true;
        }

        public int ListSourceRow { get; }

        public bool Visible { get; set; }

        public bool Handled { get; set; }
    }

    public delegate void RowFilterEventHandler(object sender, RowFilterEventArgs e);

    /// <summary>A cell is about to be drawn; the handler may change its appearance and text.</summary>
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cellValue, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Column = column;
            CellValue = cellValue;
            Appearance = appearance;
        }

        public int RowHandle { get; }

        public GridColumn Column { get; }

        public object CellValue { get; }

        public AppearanceObject Appearance { get; }

        public bool Handled { get; set; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    /// <summary>A column was dragged to another place (or off the view).</summary>
    public class DragObjectDropEventArgs : EventArgs
    {
        public DragObjectDropEventArgs(object dragObject)
        {
            DragObject = dragObject;
        }

        public object DragObject { get; }

    }

    public delegate void DragObjectDropEventHandler(object sender, DragObjectDropEventArgs e);

    /// <summary>What a point of a view is over.</summary>
    public class BaseHitInfo
    {
    }

    /// <summary>What behaviour a view allows.</summary>
    public class ColumnViewOptionsBehavior
    {
        private bool editable = true;
        private bool readOnly;
        private DefaultBoolean allowAddRows = DefaultBoolean.Default;
        private DefaultBoolean allowDeleteRows = DefaultBoolean.Default;
        internal event EventHandler Changed;

        public bool Editable { get { return editable; } set { editable = value; OnChanged(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnChanged(); } }
        public DefaultBoolean AllowAddRows { get { return allowAddRows; } set { allowAddRows = value; OnChanged(); } }
        public DefaultBoolean AllowDeleteRows { get { return allowDeleteRows; } set { allowDeleteRows = value; OnChanged(); } }

        private void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>A view of a GridControl: name, input events, update batching.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;
        private int initCount;

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value)
                    return;
                gridControl = value;
                if (value != null)
                    value.AttachView(this);
            }
        }

        public string Name { get; set; } = string.Empty;

        protected bool IsUpdateLocked { get { return initCount > 0; } }

        /// <summary>The list the view shows (a DataTable's DataView, a list ...).</summary>
        public object DataSource
        {
            get { return gridControl != null && gridControl.DataSource != null ? gridControl.Binding.List : null; }
        }

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event MouseEventHandler MouseUp;
        /// <summary>Moves the input focus to the view's grid control.</summary>
        public bool Focus()
        {
            if (gridControl == null)
                return false;
            return gridControl.Controls.Count > 0 ? gridControl.Controls[0].Focus() : gridControl.Focus();
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0 && --initCount == 0)
                LayoutChanged();
        }

        /// <summary>Shows the view's current settings.</summary>
        internal virtual void LayoutChanged()
        {
        }

        /// <summary>Reads the data again.</summary>
        public virtual void RefreshData()
        {
        }

        public virtual BaseHitInfo CalcHitInfo(Point pt)
        {
            return new BaseHitInfo();
        }

        /// <summary>Called by the GridControl when the view becomes its main view.</summary>
        internal virtual void Connect(GridControl grid)
        {
            if (gridControl != grid)
                gridControl = grid;
        }

        /// <summary>Called by the GridControl when the view stops being its main view.</summary>
        internal virtual void Disconnect()
        {
        }

        internal virtual void OnDataSourceChanged()
        {
        }

        protected void RaiseClick(EventArgs e) { Click?.Invoke(this, e); }
        protected void RaiseDoubleClick(EventArgs e) { DoubleClick?.Invoke(this, e); }
        protected void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        protected void RaiseMouseUp(MouseEventArgs e) { MouseUp?.Invoke(this, e); }
    }

    /// <summary>A view with columns over the rows of the data source.</summary>
    public class ColumnView : BaseView
    {
        private GridControl connected;
        private DataGridView dgv;
        private PropertyDescriptorCollection properties;
        private GridColumn focusedColumn;
        private int lastFocusedRowHandle = GridControl.InvalidRowHandle;
        private GridColumn lastFocusedColumn;
        private int newItemIndex = -1;
        private bool addingNew;
        private bool syncing;
        private int dirtyIndex = -1;
        private bool initializingNewRow;
        private Control editingControl;
        private BaseContainerValidateEditorEventArgs lastValidation;

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
            FormatConditions = new StyleFormatConditionCollection();
            OptionsBehavior = new ColumnViewOptionsBehavior();
            OptionsBehavior.Changed += (s, e) => LayoutChanged();
        }

        public GridColumnCollection Columns { get; }

        public GridColumnSortInfoCollection SortInfo { get; }

        public StyleFormatConditionCollection FormatConditions { get; }

        public ColumnViewOptionsBehavior OptionsBehavior { get; }

        /// <summary>Whether the view is connected to a data source.</summary>
        internal bool IsBound { get { return connected != null && connected.DataSource != null; } }

        private BindingSource Binding { get { return GridControl != null ? GridControl.Binding : null; } }

        /// <summary>Whether the view allows multiple selection (GridView's OptionsSelection).</summary>
        protected virtual bool MultiSelect { get { return false; } }

        /// <summary>Whether the user may add rows through a new item row.</summary>
        protected virtual bool AllowNewItemRow { get { return false; } }

        /// <summary>Whether the new item row is shown above the rows.</summary>
        protected virtual bool NewItemRowOnTop { get { return false; } }

        /// <summary>Whether selection covers cells rather than whole rows.</summary>
        protected virtual bool CellSelect { get { return false; } }

        // ---- events --------------------------------------------------------------------------------

        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event RowObjectEventHandler RowUpdated;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event SelectionChangedEventHandler SelectionChanged;
        public event RowFilterEventHandler CustomRowFilter;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event DragObjectDropEventHandler DragObjectDrop;
        public event InitNewRowEventHandler InitNewRow;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event RowCellClickEventHandler RowCellClick;
        public event PopupMenuShowingEventHandler PopupMenuShowing;

        // ---- rows ----------------------------------------------------------------------------------

        /// <summary>The index in the bound list of the row being added, or -1.</summary>
        private int PendingNewIndex()
        {
            BindingSource bs = Binding;
            if (bs == null)
                return -1;
            int count = bs.Count;
            if (newItemIndex >= 0 && newItemIndex < count)
            {
                DataRowView pendingView = bs[newItemIndex] as DataRowView;
                if (pendingView == null || pendingView.IsNew)
                    return newItemIndex;
                newItemIndex = -1;
            }
            if (count > 0 && bs[count - 1] is DataRowView last && last.IsNew)
                return count - 1;
            return -1;
        }

        /// <summary>The bound list index of a row handle, or -1.</summary>
        internal int ListIndex(int rowHandle)
        {
            BindingSource bs = Binding;
            if (bs == null)
                return -1;
            if (rowHandle == GridControl.NewItemRowHandle)
                return PendingNewIndex();
            if (rowHandle < 0)
                return -1;
            EnsureFilter();
            if (visibleRows != null)
                return rowHandle < visibleRows.Count ? visibleRows[rowHandle] : -1;
            return rowHandle < bs.Count ? rowHandle : -1;
        }

        /// <summary>The row handle of a bound list index.</summary>
        private int HandleOfIndex(int index)
        {
            if (index < 0)
                return GridControl.InvalidRowHandle;
            if (index == PendingNewIndex())
                return GridControl.NewItemRowHandle;
            EnsureFilter();
            if (visibleRows != null)
            {
                int handle = visibleRows.BinarySearch(index);
                return handle >= 0 ? handle : GridControl.InvalidRowHandle;
            }
            return index;
        }

        /// <summary>The row handle shown by a DataGridView row.</summary>
        private int HandleOfGridRow(int gridRowIndex)
        {
            if (dgv == null || gridRowIndex < 0 || gridRowIndex >= dgv.Rows.Count)
                return GridControl.InvalidRowHandle;
            if (dgv.Rows[gridRowIndex].IsNewRow)
                return GridControl.NewItemRowHandle;
            return HandleOfIndex(gridRowIndex);
        }

        /// <summary>The DataGridView row of a row handle, or -1.</summary>
        private int GridRowOfHandle(int rowHandle)
        {
            if (dgv == null)
                return -1;
            int index = ListIndex(rowHandle);
            return index >= 0 && index < dgv.Rows.Count ? index : -1;
        }

        public int RowCount
        {
            get
            {
                BindingSource bs = Binding;
                if (bs == null)
                    return 0;
                EnsureFilter();
                if (visibleRows != null)
                    return visibleRows.Count;
                return bs.Count - (PendingNewIndex() >= 0 ? 1 : 0);
            }
        }

        public int FocusedRowHandle
        {
            get
            {
                BindingSource bs = Binding;
                if (bs == null)
                    return GridControl.InvalidRowHandle;
                if (dgv != null && dgv.CurrentRow != null && dgv.CurrentRow.IsNewRow)
                    return GridControl.NewItemRowHandle;
                if (bs.Count == 0 || bs.Position < 0)
                    return GridControl.InvalidRowHandle;
                return HandleOfIndex(bs.Position);
            }
            set
            {
                BindingSource bs = Binding;
                if (bs == null)
                    return;
                int index = ListIndex(value);
                if (index < 0 && value == GridControl.NewItemRowHandle && AllowNewItemRow)
                {
                    AddNewItemRow();
                    return;
                }
                if (index < 0 || index == bs.Position)
                    return;
                int current = bs.Position;
                if (current >= 0 && !LeaveRow(current, index))
                    return;
                movingByCode = true;
                try
                {
                    bs.Position = index;
                    if (dgv != null && index < dgv.Rows.Count && dgv.Rows[index].Visible)
                        SetGridCurrentCell(index);
                }
                finally
                {
                    movingByCode = false;
                }
                if (current >= 0)
                    AfterRowLeft(current);
                CheckFocusChanged();
            }
        }

        public GridColumn FocusedColumn
        {
            get
            {
                if (dgv != null && dgv.CurrentCell != null && dgv.CurrentCell.OwningColumn.Tag is GridColumn column)
                    return column;
                return focusedColumn;
            }
            set
            {
                focusedColumn = value;
                if (dgv != null && value != null && dgv.CurrentCell != null)
                {
                    DataGridViewColumn gridColumn = GridColumnOf(value);
                    if (gridColumn != null && gridColumn.Visible)
                    {
                        try { dgv.CurrentCell = dgv.Rows[dgv.CurrentCell.RowIndex].Cells[gridColumn.Index]; }
                        catch (InvalidOperationException) { }
                    }
                }
                CheckFocusChanged();
            }
        }

        private void SetGridCurrentCell(int gridRowIndex)
        {
            if (dgv == null || gridRowIndex < 0 || gridRowIndex >= dgv.Rows.Count)
                return;
            DataGridViewColumn gridColumn = null;
            if (dgv.CurrentCell != null)
                gridColumn = dgv.CurrentCell.OwningColumn;
            else if (focusedColumn != null)
                gridColumn = GridColumnOf(focusedColumn);
            if (gridColumn == null || !gridColumn.Visible)
                gridColumn = dgv.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
            if (gridColumn == null)
                return;
            try { dgv.CurrentCell = dgv.Rows[gridRowIndex].Cells[gridColumn.Index]; }
            catch (InvalidOperationException) { }
        }

        public bool IsNewItemRow(int rowHandle)
        {
            return rowHandle == GridControl.NewItemRowHandle;
        }

        private bool IsValidRowHandle(int rowHandle)
        {
            return ListIndex(rowHandle) >= 0;
        }

        public object GetRow(int rowHandle)
        {
            int index = ListIndex(rowHandle);
            return index >= 0 ? Binding[index] : null;
        }

        public int GetFocusedDataSourceRowIndex()
        {
            return GetDataSourceRowIndex(FocusedRowHandle);
        }

        public int GetDataSourceRowIndex(int rowHandle)
        {
            int index = ListIndex(rowHandle);
            return index >= 0 ? index : GridControl.InvalidRowHandle;
        }

        private PropertyDescriptor FindProperty(string fieldName)
        {
            BindingSource bs = Binding;
            if (bs == null || string.IsNullOrEmpty(fieldName))
                return null;
            if (properties == null)
                properties = bs.GetItemProperties(null);
            return properties.Find(fieldName, true);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            if (row == null)
                return null;
            PropertyDescriptor property = FindProperty(fieldName);
            return property != null ? property.GetValue(row) : null;
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column != null)
                SetCellValue(rowHandle, column.FieldName, column, value);
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            SetCellValue(rowHandle, fieldName, Columns.ColumnByFieldName(fieldName), value);
        }

        private void SetCellValue(int rowHandle, string fieldName, GridColumn column, object value)
        {
            object row = GetRow(rowHandle);
            PropertyDescriptor property = FindProperty(fieldName);
            if (row == null || property == null)
                return;
            property.SetValue(row, ConvertValue(value, property, row));
            if (!(row is INotifyPropertyChanged) && !(row is DataRowView) && dgv != null)
            {
                int gridRow = GridRowOfHandle(rowHandle);
                if (gridRow >= 0)
                    dgv.InvalidateRow(gridRow);
            }
            if (column != null)
                OnCellValueChanged(new CellValueChangedEventArgs(rowHandle, column, value));
        }

        /// <summary>The value in the type of the field (DBNull for a null in a DataRowView).</summary>
        private static object ConvertValue(object value, PropertyDescriptor property, object row)
        {
            if (value == null || value is DBNull)
                return row is DataRowView ? DBNull.Value : null;
            Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            if (type == typeof(object) || type.IsInstanceOfType(value))
                return value;
            try
            {
                if (value is string text && text.Length == 0 && type != typeof(string))
                    return row is DataRowView ? DBNull.Value : null;
                if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(type))
                    return Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
            }
            catch (FormatException) { }
            catch (InvalidCastException) { }
            catch (OverflowException) { }
            return value;
        }

        public void DeleteRow(int rowHandle)
        {
            int index = ListIndex(rowHandle);
            if (index < 0)
                return;
            if (index == PendingNewIndex())
            {
                CancelNewRow();
                return;
            }
            Binding.RemoveAt(index);
            CheckFocusChanged();
        }

        public void DeleteSelectedRows()
        {
            List<int> handles = new List<int>(GetSelectedRows());
            handles.Sort();
            for (int i = handles.Count - 1; i >= 0; i--)
                DeleteRow(handles[i]);
        }

        private void CancelNewRow()
        {
            if (dgv != null && dgv.IsCurrentCellInEditMode)
                dgv.CancelEdit();
            int pending = PendingNewIndex();
            if (pending >= 0 && Binding[pending] is DataRowView view)
                view.CancelEdit();
            else
                Binding.CancelEdit();
            newItemIndex = -1;
            dirtyIndex = -1;
            CheckFocusChanged();
        }

        public override void RefreshData()
        {
            if (Binding == null)
                return;
            properties = null;
            Binding.ResetBindings(false);
            ApplyRowFilter();
            if (dgv != null)
                dgv.Invalidate();
        }

        public void ShowEditor()
        {
            if (dgv != null && dgv.CurrentCell != null && !dgv.IsCurrentCellInEditMode)
                dgv.BeginEdit(true);
        }

        /// <summary>Puts the open editor's value into its cell; false when the value was rejected.</summary>
        public bool PostEditor()
        {
            if (!PostInplaceEditor())
                return false;
            return dgv == null || !dgv.IsCurrentCellInEditMode || dgv.EndEdit();
        }

        /// <summary>The shown columns' captions and the shown rows' values, for export.</summary>
        private void CollectExport(out List<string> headers, out List<object[]> rows)
        {
            List<GridColumn> visible = new List<GridColumn>();
            foreach (GridColumn column in Columns)
                if (column.Visible)
                    visible.Add(column);
            visible.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
            headers = visible.ConvertAll(c => c.Caption);
            rows = new List<object[]>();
            BindingSource bs = Binding;
            int count = bs != null ? bs.Count : 0;
            int pending = PendingNewIndex();
            for (int i = 0; i < count; i++)
            {
                if (i == pending || HandleOfIndex(i) == GridControl.InvalidRowHandle)
                    continue;
                object[] values = new object[visible.Count];
                for (int c = 0; c < visible.Count; c++)
                {
                    object value = GetRowCellValue(i, visible[c]);
                    bool formatted = visible[c].DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(visible[c].DisplayFormat.FormatString);
                    values[c] = value is DateTime || (formatted && !(value is IConvertible && !(value is string) && !(value is DateTime)))
                        ? (object)DisplayTextOf(visible[c], value) : value;
                }
                rows.Add(values);
            }
        }

        public void ExportToXlsx(string filePath)
        {
            CollectExport(out List<string> headers, out List<object[]> rows);
            DevExpress.XtraGrid.Export.GridExporter.WriteXlsx(filePath, headers, rows);
        }

        public void ExportToXls(string filePath)
        {
            CollectExport(out List<string> headers, out List<object[]> rows);
            DevExpress.XtraGrid.Export.GridExporter.WriteXls(filePath, headers, rows);
        }

        // ---- selection -----------------------------------------------------------------------------

        public int[] GetSelectedRows()
        {
            if (!MultiSelect || dgv == null)
            {
                int focused = FocusedRowHandle;
                return IsValidRowHandle(focused) ? new[] { focused } : new int[0];
            }
            SortedSet<int> rows = new SortedSet<int>();
            foreach (DataGridViewCell cell in dgv.SelectedCells)
                if (cell.RowIndex >= 0 && !dgv.Rows[cell.RowIndex].IsNewRow)
                    rows.Add(cell.RowIndex);
            foreach (DataGridViewRow row in dgv.SelectedRows)
                if (!row.IsNewRow)
                    rows.Add(row.Index);
            List<int> handles = new List<int>();
            foreach (int row in rows)
                handles.Add(HandleOfGridRow(row));
            return handles.ToArray();
        }

        public void SelectRow(int rowHandle)
        {
            if (!MultiSelect)
            {
                FocusedRowHandle = rowHandle;
                return;
            }
            int gridRow = GridRowOfHandle(rowHandle);
            if (gridRow < 0)
                return;
            SelectGridRow(dgv.Rows[gridRow], true);
        }

        private void SelectGridRow(DataGridViewRow row, bool selected)
        {
            if (dgv.SelectionMode == DataGridViewSelectionMode.FullRowSelect || dgv.SelectionMode == DataGridViewSelectionMode.RowHeaderSelect)
                row.Selected = selected;
            else
                foreach (DataGridViewCell cell in row.Cells)
                    if (cell.Visible)
                        cell.Selected = selected;
        }

        public void ClearSelection()
        {
            if (dgv != null)
                dgv.ClearSelection();
        }

        public void SelectAll()
        {
            if (dgv != null && MultiSelect)
                dgv.SelectAll();
        }

        // ---- navigation ----------------------------------------------------------------------------

        /// <summary>Focuses the last row that is shown.</summary>
        public void MoveLastVisible()
        {
            int count = RowCount;
            if (count > 0)
                FocusedRowHandle = count - 1;
        }

        // ---- columns -------------------------------------------------------------------------------

        internal int NextVisibleIndex(GridColumn except)
        {
            int next = 0;
            foreach (GridColumn column in Columns)
                if (column != except && column.Visible && column.VisibleIndex >= next)
                    next = column.VisibleIndex + 1;
            return next;
        }

        internal void OnColumnsChanged()
        {
            if (!syncing)
                LayoutChanged();
        }

        internal void OnColumnChanged(GridColumn column)
        {
            if (!syncing)
                LayoutChanged();
        }

        internal void OnColumnSortChanged(GridColumn column)
        {
            ApplySort();
        }

        /// <summary>Makes a visible column for each field of the data source (when the view has none).</summary>
        private void PopulateColumns()
        {
            BindingSource bs = Binding;
            if (bs == null)
                return;
            syncing = true;
            try
            {
                Columns.Clear();
                int index = 0;
                foreach (PropertyDescriptor property in bs.GetItemProperties(null))
                {
                    if (typeof(IList).IsAssignableFrom(property.PropertyType) && property.PropertyType != typeof(byte[]))
                        continue;
                    GridColumn column = new GridColumn();
                    column.FieldName = property.Name;
                    column.Caption = property.DisplayName;
                    column.Name = "col" + property.Name;
                    Columns.Add(column);
                    column.VisibleIndex = index++;
                }
            }
            finally
            {
                syncing = false;
            }
            LayoutChanged();
        }

        private DataGridViewColumn GridColumnOf(GridColumn column)
        {
            if (dgv == null)
                return null;
            foreach (DataGridViewColumn gridColumn in dgv.Columns)
                if (gridColumn.Tag == column)
                    return gridColumn;
            return null;
        }

        public void BestFitColumns()
        {
            if (dgv != null)
                dgv.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
        }

        public void SetColumnError(GridColumn column, string errorText)
        {
            int gridRow = GridRowOfHandle(FocusedRowHandle);
            if (gridRow < 0)
                return;
            DataGridViewRow row = dgv.Rows[gridRow];
            if (column == null)
            {
                row.ErrorText = errorText ?? string.Empty;
                return;
            }
            DataGridViewColumn gridColumn = GridColumnOf(column);
            if (gridColumn != null)
                row.Cells[gridColumn.Index].ErrorText = errorText ?? string.Empty;
        }

        public void SetColumnError(GridColumn column, string errorText, DevExpress.XtraEditors.DXErrorProvider.ErrorType errorType)
        {
            SetColumnError(column, errorText);
        }

        private static string DisplayTextOf(GridColumn column, object value)
        {
            return DisplayTextOf(column, value, column.ColumnEdit);
        }

        private static string DisplayTextOf(GridColumn column, object value, RepositoryItem item)
        {
            if (value == null || value is DBNull)
                return string.Empty;
            if (column.DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(column.DisplayFormat.FormatString))
                return column.DisplayFormat.GetDisplayText(value);
            if (item != null)
                return item.GetDisplayText(value);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>The editor of a cell: the column's, or the one a CustomRowCellEdit handler picks.</summary>
        private RepositoryItem CellEditorOf(int handle, GridColumn column, object value)
        {
            if (CustomRowCellEdit == null)
                return column.ColumnEdit;
            CustomRowCellEditEventArgs args = new CustomRowCellEditEventArgs(handle, column, column.ColumnEdit, value);
            CustomRowCellEdit(this, args);
            return args.RepositoryItem;
        }

        // ---- layout: DataGridView columns from the GridColumn list ------------------------------------

        internal override void Connect(GridControl grid)
        {
            base.Connect(grid);
            if (connected == grid)
                return;
            connected = grid;
            dgv = grid.Grid;
            BindingSource bs = grid.Binding;
            bs.ListChanged += OnListChanged;
            bs.AddingNew += OnAddingNew;
            bs.PositionChanged += OnPositionChanged;
            dgv.CellValueChanged += OnGridCellValueChanged;
            dgv.Scroll += OnGridScroll;
            dgv.CurrentCellDirtyStateChanged += OnGridCurrentCellDirtyStateChanged;
            dgv.EditingControlShowing += OnGridEditingControlShowing;
            dgv.CellBeginEdit += OnGridCellBeginEdit;
            dgv.CellEndEdit += OnGridCellEndEdit;
            dgv.CellValidating += OnGridCellValidating;
            dgv.CellParsing += OnGridCellParsing;
            grid.Grid.RowLeaving = OnGridRowLeaving;
            grid.Grid.RowLeft = OnGridRowLeft;
            grid.Grid.DownFromLastRow = OnGridDownFromLastRow;
            grid.Grid.Moved = CheckFocusChanged;
            dgv.DataError += OnGridDataError;
            dgv.CurrentCellChanged += OnGridCurrentCellChanged;
            dgv.SelectionChanged += OnGridSelectionChanged;
            dgv.CellFormatting += OnGridCellFormatting;
            dgv.CellMouseClick += OnGridCellMouseClick;
            dgv.DataBindingComplete += OnGridDataBindingComplete;
            dgv.ColumnDisplayIndexChanged += OnGridColumnDisplayIndexChanged;
            dgv.ColumnWidthChanged += OnGridColumnWidthChanged;
            dgv.ColumnHeaderMouseClick += OnGridColumnHeaderMouseClick;
            dgv.Click += OnGridClick;
            dgv.DoubleClick += OnGridDoubleClick;
            dgv.KeyDown += OnGridKeyDown;
            dgv.MouseUp += OnGridMouseUp;
            OnDataSourceChanged();
        }

        internal override void Disconnect()
        {
            if (connected == null)
                return;
            CloseInplaceEditor();
            dgv.Scroll -= OnGridScroll;
            BindingSource bs = connected.Binding;
            bs.ListChanged -= OnListChanged;
            bs.AddingNew -= OnAddingNew;
            bs.PositionChanged -= OnPositionChanged;
            dgv.CellValueChanged -= OnGridCellValueChanged;
            dgv.CurrentCellDirtyStateChanged -= OnGridCurrentCellDirtyStateChanged;
            dgv.EditingControlShowing -= OnGridEditingControlShowing;
            dgv.CellBeginEdit -= OnGridCellBeginEdit;
            dgv.CellEndEdit -= OnGridCellEndEdit;
            dgv.CellValidating -= OnGridCellValidating;
            dgv.CellParsing -= OnGridCellParsing;
            connected.Grid.RowLeaving = null;
            connected.Grid.RowLeft = null;
            connected.Grid.DownFromLastRow = null;
            connected.Grid.Moved = null;
            dgv.DataError -= OnGridDataError;
            dgv.CurrentCellChanged -= OnGridCurrentCellChanged;
            dgv.SelectionChanged -= OnGridSelectionChanged;
            dgv.CellFormatting -= OnGridCellFormatting;
            dgv.CellMouseClick -= OnGridCellMouseClick;
            dgv.DataBindingComplete -= OnGridDataBindingComplete;
            dgv.ColumnDisplayIndexChanged -= OnGridColumnDisplayIndexChanged;
            dgv.ColumnWidthChanged -= OnGridColumnWidthChanged;
            dgv.ColumnHeaderMouseClick -= OnGridColumnHeaderMouseClick;
            dgv.Click -= OnGridClick;
            dgv.DoubleClick -= OnGridDoubleClick;
            dgv.KeyDown -= OnGridKeyDown;
            dgv.MouseUp -= OnGridMouseUp;
            dgv.DataSource = null;
            dgv.Columns.Clear();
            dgv = null;
            connected = null;
        }

        /// <summary>Called before the GridControl points its binding elsewhere.</summary>
        internal void BeforeDataSourceChange()
        {
            CloseInplaceEditor();
            if (dgv != null && dgv.IsCurrentCellInEditMode)
                dgv.CancelEdit();
            newItemIndex = -1;
            dirtyIndex = -1;
        }

        internal override void OnDataSourceChanged()
        {
            properties = null;
            newItemIndex = -1;
            if (connected == null)
                return;
            if (Columns.Count == 0 && connected.DataSource != null)
                PopulateColumns();
            gridBindingStale = true;
            LayoutChanged();
            ApplySort();
            lastFocusedRowHandle = FocusedRowHandle;
        }

        internal override void LayoutChanged()
        {
            if (dgv == null || IsUpdateLocked || syncing)
                return;
            syncing = true;
            try
            {
                SyncGridColumns();
                ApplyViewOptions(dgv);
            }
            finally
            {
                syncing = false;
            }
            if (gridBindingStale)
                RebindGrid();
            dgv.Invalidate();
        }

        private bool gridBindingStale;

        /// <summary>Binds the DataGridView again, so that it reads its columns' fields anew (Mono's DataGridView
        /// looks the fields up only when it is bound).</summary>
        private void RebindGrid()
        {
            gridBindingStale = false;
            if (dgv == null || connected == null)
                return;
            CloseInplaceEditor();
            movingByCode = true;
            try
            {
                dgv.DataSource = null;
                dgv.DataSource = connected.Binding;
            }
            finally
            {
                movingByCode = false;
            }
            ApplyRowFilter();
            ApplySort();
            CheckFocusChanged();
        }

        /// <summary>Options of the view that the DataGridView can show (GridView overrides it).</summary>
        protected virtual void ApplyViewOptions(DataGridView dgv)
        {
            bool editable = OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
            dgv.ReadOnly = !editable;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToOrderColumns = true;
            connected.ShowNewRowBar(editable && AllowNewItemRow && connected.DataSource != null, NewItemRowOnTop);
            dgv.MultiSelect = MultiSelect;
            DataGridViewSelectionMode mode = CellSelect && MultiSelect ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            if (dgv.SelectionMode != mode)
            {
                foreach (DataGridViewColumn gridColumn in dgv.Columns)
                    gridColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
                dgv.SelectionMode = mode;
            }
        }

        private void SyncGridColumns()
        {
            List<GridColumn> visible = new List<GridColumn>();
            foreach (GridColumn column in Columns)
                if (column.Visible)
                    visible.Add(column);
            visible.Sort((a, b) => a.VisibleIndex != b.VisibleIndex ? a.VisibleIndex.CompareTo(b.VisibleIndex) : Columns.IndexOf(a).CompareTo(Columns.IndexOf(b)));
            bool editable = OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
            GridColumn current = FocusedColumn;

            dgv.SuspendLayout();
            try
            {
                // Keep the DataGridView columns that still match; the rest are rebuilt.
                for (int i = dgv.Columns.Count - 1; i >= 0; i--)
                {
                    GridColumn owner = dgv.Columns[i].Tag as GridColumn;
                    if (owner == null || !visible.Contains(owner) || !MatchesKind(dgv.Columns[i], owner))
                        dgv.Columns.RemoveAt(i);
                }
                for (int i = 0; i < visible.Count; i++)
                {
                    GridColumn column = visible[i];
                    DataGridViewColumn gridColumn = GridColumnOf(column);
                    if (gridColumn == null)
                    {
                        gridColumn = CreateGridColumn(column);
                        dgv.Columns.Add(gridColumn);
                        gridBindingStale = true;
                    }
                    string dataProperty = FindProperty(column.FieldName) != null ? FindProperty(column.FieldName).Name : string.Empty;
                    if (gridColumn.DataPropertyName != dataProperty)
                    {
                        gridColumn.DataPropertyName = dataProperty;
                        gridBindingStale = true;
                    }
                    gridColumn.HeaderText = column.Caption;
                    gridColumn.Name = string.IsNullOrEmpty(column.Name) ? column.FieldName : column.Name;
                    gridColumn.Width = Math.Max(column.Width, 5);
                    gridColumn.FillWeight = Math.Min(Math.Max(column.Width, 5), 1000);
                    gridColumn.ReadOnly = !editable || !column.CanEdit || FindProperty(column.FieldName) == null || FindProperty(column.FieldName).IsReadOnly;
                    gridColumn.SortMode = column.OptionsColumn.AllowSort != DefaultBoolean.False ? DataGridViewColumnSortMode.Programmatic : DataGridViewColumnSortMode.NotSortable;
                    gridColumn.Resizable = !column.OptionsColumn.FixedWidth ? DataGridViewTriState.True : DataGridViewTriState.False;
                    gridColumn.DisplayIndex = i;
                    ApplyColumnAppearance(column, gridColumn);
                }
            }
            finally
            {
                dgv.ResumeLayout();
            }
            if (current != null)
                focusedColumn = current;
        }

        private bool IsCheckColumn(GridColumn column)
        {
            if (column.ColumnEdit != null)
                return column.ColumnEdit.EditorTypeName == "CheckEdit";
            PropertyDescriptor property = FindProperty(column.FieldName);
            return property != null && (Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType) == typeof(bool);
        }

        private bool MatchesKind(DataGridViewColumn gridColumn, GridColumn column)
        {
            return (gridColumn is DataGridViewCheckBoxColumn) == IsCheckColumn(column);
        }

        private DataGridViewColumn CreateGridColumn(GridColumn column)
        {
            DataGridViewColumn gridColumn;
            if (IsCheckColumn(column))
            {
                DataGridViewCheckBoxColumn checkColumn = new DataGridViewCheckBoxColumn();
                PropertyDescriptor property = FindProperty(column.FieldName);
                checkColumn.ThreeState = property != null && property.PropertyType != typeof(bool);
                gridColumn = checkColumn;
            }
            else
            {
                gridColumn = new DataGridViewTextBoxColumn();
            }
            gridColumn.Tag = column;
            return gridColumn;
        }

        private static void ApplyColumnAppearance(GridColumn column, DataGridViewColumn gridColumn)
        {
            AppearanceObject cell = column.AppearanceCell;
            DataGridViewCellStyle style = gridColumn.DefaultCellStyle;
            style.Font = cell.Options.UseFont ? cell.Font : null;
            style.ForeColor = cell.Options.UseForeColor ? cell.ForeColor : Color.Empty;
            style.BackColor = cell.Options.UseBackColor ? cell.BackColor : Color.Empty;
            style.Alignment = ToGridAlignment(cell.GetHAlignment(HorzAlignment.Default), column);
            AppearanceObject header = column.AppearanceHeader;
            DataGridViewCellStyle headerStyle = gridColumn.HeaderCell.Style;
            headerStyle.Font = header.Options.UseFont ? header.Font : null;
            headerStyle.ForeColor = header.Options.UseForeColor ? header.ForeColor : Color.Empty;
            headerStyle.BackColor = header.Options.UseBackColor ? header.BackColor : Color.Empty;
            headerStyle.Alignment = ToGridAlignment(header.GetHAlignment(HorzAlignment.Default), null);
        }

        private static DataGridViewContentAlignment ToGridAlignment(HorzAlignment alignment, GridColumn column)
        {
            switch (alignment)
            {
                case HorzAlignment.Near: return DataGridViewContentAlignment.MiddleLeft;
                case HorzAlignment.Center: return DataGridViewContentAlignment.MiddleCenter;
                case HorzAlignment.Far: return DataGridViewContentAlignment.MiddleRight;
                default:
                    return column != null && column.DisplayFormat.FormatType == FormatType.Numeric
                        ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.NotSet;
            }
        }

        // ---- sorting and filtering -----------------------------------------------------------------

        private void ApplySort()
        {
            BindingSource bs = Binding;
            if (bs == null || !bs.SupportsSorting || connected == null || connected.DataSource == null)
                return;
            List<string> parts = new List<string>();
            foreach (GridColumn column in Columns)
            {
                if (column.SortOrder == ColumnSortOrder.None)
                    continue;
                PropertyDescriptor property = FindProperty(column.FieldName);
                if (property == null)
                    continue;
                parts.Add("[" + property.Name + "]" + (column.SortOrder == ColumnSortOrder.Descending ? " DESC" : " ASC"));
            }
            string sort = string.Join(", ", parts);
            try
            {
                // A DataView takes the sort itself (Mono's BindingSource does not read bracketed names).
                if (bs.List is DataView view)
                {
                    if (view.Sort != sort)
                        view.Sort = sort;
                }
                else if (sort.Length > 0 || !string.IsNullOrEmpty(bs.Sort))
                {
                    bs.Sort = sort.Length > 0 ? sort.Replace("[", string.Empty).Replace("]", string.Empty) : null;
                }
            }
            catch (ArgumentException) { }
            catch (NotSupportedException) { }
            if (dgv != null)
                foreach (DataGridViewColumn gridColumn in dgv.Columns)
                    if (gridColumn.Tag is GridColumn column && gridColumn.SortMode != DataGridViewColumnSortMode.NotSortable)
                        gridColumn.HeaderCell.SortGlyphDirection = column.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending
                            : column.SortOrder == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
        }

        /// <summary>List indexes of the rows shown when CustomRowFilter handlers hide some (row handles count
        /// the shown rows only), or null when all are shown.</summary>
        private List<int> visibleRows;
        private bool filterStale;
        private bool filtering;

        private void EnsureFilter()
        {
            if (filterStale && !filtering)
                ApplyRowFilter();
        }

        /// <summary>Asks the CustomRowFilter handlers which rows are shown and hides the others.</summary>
        private void ApplyRowFilter()
        {
            filterStale = false;
            BindingSource bs = Binding;
            if (bs == null || filtering)
                return;
            if (CustomRowFilter == null && visibleRows == null)
                return;
            filtering = true;
            bool[] shown = new bool[bs.Count];
            try
            {
                int pending = PendingNewIndex();
                List<int> rows = new List<int>();
                for (int i = 0; i < shown.Length; i++)
                {
                    shown[i] = true;
                    if (i == pending)
                        continue;
                    if (CustomRowFilter != null)
                    {
                        RowFilterEventArgs e = new RowFilterEventArgs(i);
                        CustomRowFilter(this, e);
                        shown[i] = !e.Handled || e.Visible;
                    }
                    if (shown[i])
                        rows.Add(i);
                }
                visibleRows = rows.Count == shown.Length - (pending >= 0 ? 1 : 0) ? null : rows;
            }
            finally
            {
                filtering = false;
            }
            if (dgv == null || dgv.Rows.Count != shown.Length)
                return;
            CurrencyManager manager = connected.Binding.CurrencyManager;
            for (int i = 0; i < shown.Length; i++)
            {
                DataGridViewRow row = dgv.Rows[i];
                if (row.Visible == shown[i])
                    continue;
                if (!shown[i] && dgv.CurrentCell != null && dgv.CurrentCell.RowIndex == i)
                {
                    try { dgv.CurrentCell = null; }
                    catch (InvalidOperationException) { }
                }
                try
                {
                    manager.SuspendBinding();
                    row.Visible = shown[i];
                }
                catch (InvalidOperationException) { }
                finally
                {
                    manager.ResumeBinding();
                }
            }
        }

        private void OnGridColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || e.ColumnIndex < 0)
                return;
            GridColumn column = dgv.Columns[e.ColumnIndex].Tag as GridColumn;
            if (column == null || column.OptionsColumn.AllowSort == DefaultBoolean.False || dgv.Columns[e.ColumnIndex].SortMode == DataGridViewColumnSortMode.NotSortable)
                return;
            ColumnSortOrder order = column.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            syncing = true;
            try
            {
                foreach (GridColumn other in Columns)
                    if (other != column && other.SortOrder != ColumnSortOrder.None)
                        other.SortOrder = ColumnSortOrder.None;
            }
            finally
            {
                syncing = false;
            }
            column.SortOrder = order;
        }

        // ---- DataGridView and binding events -> view events ---------------------------------------

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted
                || e.ListChangedType == ListChangedType.PropertyDescriptorChanged || e.ListChangedType == ListChangedType.Reset)
                properties = null;
            if ((e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.ItemDeleted
                || e.ListChangedType == ListChangedType.Reset) && (CustomRowFilter != null || visibleRows != null))
            {
                filterStale = true;
                if (dgv != null && dgv.IsHandleCreated)
                    dgv.BeginInvoke(new MethodInvoker(EnsureFilter));
            }
            if (e.ListChangedType == ListChangedType.ItemAdded && addingNew)
            {
                addingNew = false;
                newItemIndex = e.NewIndex;
            }
            else if (e.ListChangedType == ListChangedType.ItemDeleted && e.NewIndex == newItemIndex)
            {
                newItemIndex = -1;
            }
            else if (e.ListChangedType == ListChangedType.Reset)
            {
                newItemIndex = -1;
            }
        }

        private void OnAddingNew(object sender, AddingNewEventArgs e)
        {
            addingNew = true;
        }

        private void OnPositionChanged(object sender, EventArgs e)
        {
            CheckFocusChanged();
        }

        private void OnGridCurrentCellChanged(object sender, EventArgs e)
        {
            CheckFocusChanged();
        }

        /// <summary>Raises FocusedRowChanged/FocusedColumnChanged when the focus moved.</summary>
        private void CheckFocusChanged()
        {
            if (connected == null || connected.Grid.Moving || leavingRow || movingByCode)
                return;
            int handle = FocusedRowHandle;
            if (handle != lastFocusedRowHandle)
            {
                int previous = lastFocusedRowHandle;
                lastFocusedRowHandle = handle;
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, handle));
            }
            GridColumn column = FocusedColumn;
            if (column != lastFocusedColumn)
            {
                GridColumn previous = lastFocusedColumn;
                lastFocusedColumn = column;
                FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(previous, column));
            }
        }

        private GridColumn ColumnAt(int gridColumnIndex)
        {
            if (dgv == null || gridColumnIndex < 0 || gridColumnIndex >= dgv.Columns.Count)
                return null;
            return dgv.Columns[gridColumnIndex].Tag as GridColumn;
        }

        protected virtual void OnCellValueChanged(CellValueChangedEventArgs e)
        {
            if (!initializingNewRow && e.RowHandle == FocusedRowHandle)
                dirtyIndex = ListIndex(e.RowHandle);
            CellValueChanged?.Invoke(this, e);
        }

        private void OnGridCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (column == null || e.RowIndex < 0 || syncing)
                return;
            int handle = HandleOfGridRow(e.RowIndex);
            if (lastValidation != null)
            {
                // The ValidatingEditor handler changed the value; Mono parses before validating, so it is put here.
                object value = lastValidation.Value;
                lastValidation = null;
                PropertyDescriptor property = FindProperty(column.FieldName);
                object row = GetRow(handle);
                if (property != null && row != null)
                    property.SetValue(row, ConvertValue(value, property, row));
            }
            OnCellValueChanged(new CellValueChangedEventArgs(handle, column, GetRowCellValue(handle, column)));
        }

        private void RaiseCellValueChanging(object value)
        {
            if (dgv == null || dgv.CurrentCell == null || CellValueChanging == null)
                return;
            GridColumn column = ColumnAt(dgv.CurrentCell.ColumnIndex);
            if (column != null)
                CellValueChanging(this, new CellValueChangedEventArgs(HandleOfGridRow(dgv.CurrentCell.RowIndex), column, value));
        }

        private void OnGridCurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (!dgv.IsCurrentCellDirty || !(dgv.CurrentCell is DataGridViewCheckBoxCell))
                return;
            RaiseCellValueChanging(dgv.CurrentCell.EditedFormattedValue);
            dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void OnGridEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (editingControl != null)
                editingControl.TextChanged -= OnEditingControlTextChanged;
            editingControl = e.Control;
            if (editingControl != null)
                editingControl.TextChanged += OnEditingControlTextChanged;
            ShownEditor?.Invoke(this, EventArgs.Empty);
        }

        private void OnEditingControlTextChanged(object sender, EventArgs e)
        {
            if (dgv != null && dgv.IsCurrentCellInEditMode)
                RaiseCellValueChanging(((Control)sender).Text);
        }

        private void OnGridCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (column == null)
                return;
            int handle = HandleOfGridRow(e.RowIndex);
            RepositoryItem item = CellEditorOf(handle, column, GetRowCellValue(handle, column));
            if (item != null && item.ReadOnly)
            {
                e.Cancel = true;
                return;
            }
            CancelEventArgs showing = new CancelEventArgs();
            ShowingEditor?.Invoke(this, showing);
            if (showing.Cancel)
            {
                e.Cancel = true;
                return;
            }
            if (UsesInplaceEditor(item))
            {
                e.Cancel = true;
                ShowInplaceEditor(e.RowIndex, e.ColumnIndex, column, item);
            }
        }

        // ---- in-place editors of repository items ------------------------------------------------------

        private BaseEdit activeEditor;
        private GridColumn activeEditorColumn;
        private int activeEditorRow = -1;
        private bool activeEditorModified;
        private bool closingEditor;

        /// <summary>The editor shown over the focused cell, or null.</summary>
        internal BaseEdit ActiveEditor { get { return activeEditor; } }

        /// <summary>Whether cells with this editor are edited by the editor itself, shown over the cell (a look-up,
        /// combo box, date, spin ... editor); plain text and check boxes are edited by the DataGridView.</summary>
        private static bool UsesInplaceEditor(RepositoryItem item)
        {
            return item != null && item.EditorTypeName != "CheckEdit" && item.EditorTypeName != "TextEdit";
        }

        private void ShowInplaceEditor(int gridRow, int gridColumnIndex, GridColumn column, RepositoryItem item)
        {
            if (!PostInplaceEditor())
                return;
            BaseEdit editor = item.CreateEditor();
            int handle = HandleOfGridRow(gridRow);
            editor.EditValue = GetRowCellValue(handle, column);
            editor.Bounds = dgv.GetCellDisplayRectangle(gridColumnIndex, gridRow, false);
            activeEditor = editor;
            activeEditorColumn = column;
            activeEditorRow = gridRow;
            activeEditorModified = false;
            editor.EditValueChanged += OnInplaceEditValueChanged;
            editor.KeyDown += OnInplaceKeyDown;
            editor.Leave += OnInplaceLeave;
            dgv.Controls.Add(editor);
            editor.BringToFront();
            editor.Focus();
            ShownEditor?.Invoke(this, EventArgs.Empty);
        }

        private void OnInplaceEditValueChanged(object sender, EventArgs e)
        {
            if (sender != activeEditor || closingEditor)
                return;
            activeEditorModified = true;
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(HandleOfGridRow(activeEditorRow), activeEditorColumn, activeEditor.EditValue));
        }

        private void OnInplaceKeyDown(object sender, KeyEventArgs e)
        {
            if (sender != activeEditor)
                return;
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                e.Handled = true;
                if (PostInplaceEditor())
                    dgv.Focus();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                CloseInplaceEditor();
                dgv.Focus();
            }
        }

        private void OnInplaceLeave(object sender, EventArgs e)
        {
            if (sender == activeEditor && !closingEditor)
                PostInplaceEditor();
        }

        /// <summary>Checks the editor's value (ValidatingEditor), puts it into the cell and closes the editor;
        /// false when the value was rejected (the editor stays open).</summary>
        private bool PostInplaceEditor()
        {
            if (activeEditor == null || closingEditor)
                return true;
            if (!activeEditorModified)
            {
                CloseInplaceEditor();
                return true;
            }
            BaseContainerValidateEditorEventArgs args = new BaseContainerValidateEditorEventArgs(activeEditor.EditValue);
            ValidatingEditor?.Invoke(this, args);
            if (!args.Valid)
            {
                activeEditor.ErrorText = string.IsNullOrEmpty(args.ErrorText) ? "Invalid value" : args.ErrorText;
                return false;
            }
            int handle = HandleOfGridRow(activeEditorRow);
            GridColumn column = activeEditorColumn;
            CloseInplaceEditor();
            if (column != null)
                SetCellValue(handle, column.FieldName, column, args.Value);
            return true;
        }

        private void CloseInplaceEditor()
        {
            if (activeEditor == null || closingEditor)
                return;
            closingEditor = true;
            try
            {
                BaseEdit editor = activeEditor;
                bool hadFocus = editor.ContainsFocus;
                activeEditor = null;
                activeEditorColumn = null;
                activeEditorRow = -1;
                editor.EditValueChanged -= OnInplaceEditValueChanged;
                editor.KeyDown -= OnInplaceKeyDown;
                editor.Leave -= OnInplaceLeave;
                if (dgv != null)
                {
                    dgv.Controls.Remove(editor);
                    if (hadFocus)
                        dgv.Focus();
                }
                editor.Dispose();
            }
            finally
            {
                closingEditor = false;
            }
        }

        private void OnGridCellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            lastValidation = null;
        }

        private void OnGridCellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            lastValidation = null;
            if (ValidatingEditor == null || !dgv.IsCurrentCellInEditMode)
                return;
            GridColumn column = ColumnAt(e.ColumnIndex);
            PropertyDescriptor property = column != null ? FindProperty(column.FieldName) : null;
            object value = e.FormattedValue;
            if (property != null)
                value = ConvertValue(value, property, null);
            // Only a changed value is checked (the editor was modified).
            object current = column != null ? GetRowCellValue(HandleOfGridRow(e.RowIndex), column) : null;
            if (SameValue(value, current))
                return;
            BaseContainerValidateEditorEventArgs args = new BaseContainerValidateEditorEventArgs(value);
            ValidatingEditor(this, args);
            if (!args.Valid)
            {
                e.Cancel = true;
                dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = string.IsNullOrEmpty(args.ErrorText) ? "Invalid value" : args.ErrorText;
                return;
            }
            dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = string.Empty;
            if (!Equals(args.Value, value))
                lastValidation = args;
        }

        private static bool SameValue(object a, object b)
        {
            if (a is DBNull) a = null;
            if (b is DBNull) b = null;
            if (a is string textA && textA.Length == 0) a = null;
            if (b is string textB && textB.Length == 0) b = null;
            return Equals(a, b);
        }

        private void OnGridCellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (lastValidation == null)
                return;
            object value = lastValidation.Value;
            lastValidation = null;
            GridColumn column = ColumnAt(e.ColumnIndex);
            PropertyDescriptor property = column != null ? FindProperty(column.FieldName) : null;
            e.Value = property != null ? ConvertValue(value, property, GetRow(HandleOfGridRow(e.RowIndex))) : value;
            e.ParsingApplied = true;
        }

        private void OnGridDataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
            if (e.RowIndex >= 0 && e.RowIndex < dgv.Rows.Count && e.ColumnIndex >= 0)
                dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = e.Exception != null ? e.Exception.Message : string.Empty;
            e.Cancel = (e.Context & DataGridViewDataErrorContexts.Commit) != 0 || (e.Context & DataGridViewDataErrorContexts.Parsing) != 0;
        }

        /// <summary>Raises ValidateRow (and InvalidRowException when the row is rejected); true when the row may be posted.</summary>
        private bool ValidateRowAt(int handle)
        {
            if (!IsValidRowHandle(handle))
                return true;
            ValidateRowEventArgs args = new ValidateRowEventArgs(handle, GetRow(handle));
            ValidateRow?.Invoke(this, args);
            if (args.Valid)
            {
                int gridRow = GridRowOfHandle(handle);
                if (gridRow >= 0)
                    dgv.Rows[gridRow].ErrorText = string.Empty;
                return true;
            }
            InvalidRowExceptionEventArgs invalid = new InvalidRowExceptionEventArgs(handle, args.Row, args.ErrorText, null);
            InvalidRowException?.Invoke(this, invalid);
            switch (invalid.ExceptionMode)
            {
                case ExceptionMode.Ignore:
                    if (dgv != null && dgv.IsCurrentCellInEditMode)
                        dgv.CancelEdit();
                    Binding.CancelEdit();
                    return true;
                case ExceptionMode.ThrowException:
                    throw invalid.Exception ?? new WarningException(invalid.ErrorText);
                case ExceptionMode.NoAction:
                    return false;
                default:
                    int gridRow = GridRowOfHandle(handle);
                    if (gridRow >= 0)
                        dgv.Rows[gridRow].ErrorText = invalid.ErrorText ?? string.Empty;
                    MessageBox.Show(connected != null ? connected.FindForm() : null, invalid.ErrorText, invalid.WindowCaption,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
            }
        }

        private bool movingByCode;
        private bool leavingRow;
        private int committedRow = -1;

        /// <summary>Before the focus leaves a row: posts the open editor, drops an untouched new row, and raises
        /// ValidateRow for a modified row (false keeps the focus on it).</summary>
        private bool LeaveRow(int index, int targetIndex)
        {
            if (leavingRow)
                return true;
            leavingRow = true;
            try
            {
                if (!PostInplaceEditor())
                    return false;
                if (dgv != null && dgv.IsCurrentCellInEditMode && !dgv.EndEdit())
                    return false;
                int pending = PendingNewIndex();
                bool dirty = dirtyIndex >= 0 && dirtyIndex == index;
                if (index == pending && !dirty)
                {
                    CancelNewRow();
                    return true;
                }
                if (!dirty)
                    return true;
                int handle = index == pending ? GridControl.NewItemRowHandle : index;
                if (!ValidateRowAt(handle))
                    return false;
                committedRow = index;
                dirtyIndex = -1;
                return true;
            }
            finally
            {
                leavingRow = false;
            }
        }

        /// <summary>After the focus left a row: the row is posted; RowUpdated when it was modified.</summary>
        private void AfterRowLeft(int index)
        {
            if (committedRow < 0 || committedRow != index)
                return;
            committedRow = -1;
            dirtyIndex = -1;
            newItemIndex = -1;
            BindingSource bs = Binding;
            object row = index < bs.Count ? bs[index] : null;
            if (row is DataRowView view && (view.IsEdit || view.IsNew))
                view.EndEdit();
            RowUpdated?.Invoke(this, new RowObjectEventArgs(HandleOfIndex(index), row));
        }

        private bool OnGridRowLeaving(int oldRow, int newRow)
        {
            if (movingByCode)
                return true;
            return LeaveRow(oldRow, newRow);
        }

        private void OnGridRowLeft(int oldRow)
        {
            if (!movingByCode)
                AfterRowLeft(oldRow);
        }

        private bool OnGridDownFromLastRow()
        {
            if (!AllowNewItemRow || !dgv.Enabled || PendingNewIndex() >= 0)
                return false;
            return AddNewItemRow();
        }

        /// <summary>Adds a row to the list at the end and focuses it as the new item row (InitNewRow is raised).</summary>
        internal bool AddNewItemRow()
        {
            BindingSource bs = Binding;
            if (bs == null || connected == null || connected.DataSource == null || !bs.AllowNew)
                return false;
            int pending = PendingNewIndex();
            if (pending >= 0)
            {
                FocusedRowHandle = GridControl.NewItemRowHandle;
                return true;
            }
            int current = bs.Position;
            if (current >= 0 && !LeaveRow(current, -1))
                return false;
            movingByCode = true;
            try
            {
                addingNew = true;
                bs.AddNew();
            }
            finally
            {
                addingNew = false;
                movingByCode = false;
            }
            if (current >= 0)
                AfterRowLeft(current);
            int index = PendingNewIndex();
            if (index < 0)
                return false;
            if (dgv != null && index < dgv.Rows.Count)
            {
                movingByCode = true;
                try { SetGridCurrentCell(index); }
                finally { movingByCode = false; }
            }
            initializingNewRow = true;
            try { InitNewRow?.Invoke(this, new InitNewRowEventArgs(GridControl.NewItemRowHandle)); }
            finally { initializingNewRow = false; }
            CheckFocusChanged();
            if (dgv != null)
                dgv.Focus();
            return true;
        }

        private void OnGridSelectionChanged(object sender, EventArgs e)
        {
            if (!syncing)
                SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
        }

        private void OnGridCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (column == null || e.RowIndex < 0 || dgv.Rows[e.RowIndex].IsNewRow)
                return;
            int handle = HandleOfGridRow(e.RowIndex);
            object value = e.Value;
            if (!(dgv.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn))
            {
                string text = DisplayTextOf(column, value, CellEditorOf(handle, column, value));
                e.Value = text;
                e.FormattingApplied = true;
            }
            if (CustomDrawCell != null)
            {
                AppearanceObject appearance = new AppearanceObject();
                RowCellCustomDrawEventArgs args = new RowCellCustomDrawEventArgs(handle, column, value, appearance);
                CustomDrawCell(this, args);
                ApplyAppearance(appearance, e.CellStyle);
            }
        }

        private static void ApplyAppearance(AppearanceObject appearance, DataGridViewCellStyle style)
        {
            if (appearance.Options.UseBackColor)
            {
                style.BackColor = appearance.BackColor;
                style.SelectionBackColor = ControlPaint.Dark(appearance.BackColor, 0.1f);
            }
            if (appearance.Options.UseForeColor)
                style.ForeColor = appearance.ForeColor;
            if (appearance.Options.UseFont)
                style.Font = appearance.Font;
        }

        private void OnGridCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || RowCellClick == null)
                return;
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (column == null)
                return;
            Rectangle bounds = dgv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            int handle = HandleOfGridRow(e.RowIndex);
            RowCellClick(this, new RowCellClickEventArgs(e.Button, e.Clicks, bounds.X + e.X, bounds.Y + e.Y, e.Delta,
                handle, column, GetRowCellValue(handle, column)));
        }

        private void OnGridDataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            ApplyRowFilter();
            CheckFocusChanged();
        }

        private void OnGridColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (syncing)
                return;
            syncing = true;
            try
            {
                foreach (DataGridViewColumn gridColumn in dgv.Columns)
                    if (gridColumn.Tag is GridColumn column && column.Visible)
                        column.VisibleIndex = gridColumn.DisplayIndex;
            }
            finally
            {
                syncing = false;
            }
            if (e.Column.Tag is GridColumn moved)
                DragObjectDrop?.Invoke(this, new DragObjectDropEventArgs(moved));
        }

        private void OnGridScroll(object sender, ScrollEventArgs e)
        {
            PlaceInplaceEditor();
        }

        /// <summary>Keeps the in-place editor over its cell (after scrolling or a column width change).</summary>
        private void PlaceInplaceEditor()
        {
            if (activeEditor == null || closingEditor || activeEditorColumn == null)
                return;
            DataGridViewColumn gridColumn = GridColumnOf(activeEditorColumn);
            if (gridColumn == null || activeEditorRow < 0 || activeEditorRow >= dgv.Rows.Count)
            {
                PostInplaceEditor();
                return;
            }
            Rectangle bounds = dgv.GetCellDisplayRectangle(gridColumn.Index, activeEditorRow, false);
            if (bounds.Width <= 0 || bounds.Height <= 0)
                PostInplaceEditor();
            else
                activeEditor.Bounds = bounds;
        }

        private void OnGridColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            PlaceInplaceEditor();
            if (syncing || !(e.Column.Tag is GridColumn column) || dgv.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill)
                return;
            syncing = true;
            try { column.Width = e.Column.Width; }
            finally { syncing = false; }
        }

        private DXMouseEventArgs ToDX(MouseEventArgs e)
        {
            return new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
        }

        private DXMouseEventArgs MouseNow()
        {
            Point point = dgv.PointToClient(Control.MousePosition);
            return new DXMouseEventArgs(Control.MouseButtons, 1, point.X, point.Y, 0);
        }

        private void OnGridClick(object sender, EventArgs e)
        {
            RaiseClick(e as DXMouseEventArgs ?? (e is MouseEventArgs m ? ToDX(m) : MouseNow()));
        }

        private void OnGridDoubleClick(object sender, EventArgs e)
        {
            RaiseDoubleClick(e is MouseEventArgs m ? ToDX(m) : MouseNow());
        }

        private void OnGridKeyDown(object sender, KeyEventArgs e) { RaiseKeyDown(e); }

        private void OnGridMouseUp(object sender, MouseEventArgs e)
        {
            DXMouseEventArgs args = ToDX(e);
            RaiseMouseUp(args);
            if (e.Button == MouseButtons.Right && PopupMenuShowing != null)
            {
                GridHitInfo hit = (GridHitInfo)CalcHitInfo(e.Location);
                PopupMenuShowing(this, new PopupMenuShowingEventArgs(hit, e.Location));
            }
        }

        public override BaseHitInfo CalcHitInfo(Point pt)
        {
            GridHitInfo info = new GridHitInfo();
            if (dgv == null)
                return info;
            DataGridView.HitTestInfo hit = dgv.HitTest(pt.X, pt.Y);
            switch (hit.Type)
            {
                case DataGridViewHitTestType.Cell:
                    info.HitTest = GridHitTest.RowCell;
                    break;
                case DataGridViewHitTestType.RowHeader:
                    info.HitTest = GridHitTest.RowIndicator;
                    break;
                case DataGridViewHitTestType.ColumnHeader:
                    info.HitTest = GridHitTest.Column;
                    break;
                case DataGridViewHitTestType.TopLeftHeader:
                    info.HitTest = GridHitTest.ColumnPanel;
                    break;
                case DataGridViewHitTestType.None:
                    info.HitTest = dgv.ClientRectangle.Contains(pt) ? GridHitTest.EmptyRow : GridHitTest.None;
                    break;
                default:
                    info.HitTest = GridHitTest.None;
                    break;
            }
            return info;
        }
    }
}
