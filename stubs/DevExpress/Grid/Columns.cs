// Stand-in for DevExpress XtraGrid's columns (namespace DevExpress.XtraGrid.Columns), written from this program's
// callers on top of the BCL: a column names a field of the data source and how its view shows and edits it.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>What the user may do with a column.</summary>
    public class OptionsColumn
    {
        private bool allowEdit = true;
        private bool readOnly;
        internal event EventHandler Changed;

        public bool AllowEdit { get { return allowEdit; } set { allowEdit = value; OnChanged(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnChanged(); } }
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public bool FixedWidth { get; set; }
        public bool AllowIncrementalSearch { get; set; } = true;
        public bool TabStop { get; set; } = true;

        private void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>Filtering options of a column (stored).</summary>
    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public bool ImmediateUpdateAutoFilter { get; set; } = true;
    }

    /// <summary>A column of a view: a field of the data source with its caption, place, format and editor.</summary>
    public class GridColumn : Component
    {
        private string fieldName = string.Empty;
        private string caption;
        private bool visible = true;
        private int visibleIndex = -1;
        private int width = 75;
        private RepositoryItem columnEdit;
        private ColumnSortOrder sortOrder = ColumnSortOrder.None;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn();
            OptionsColumn.Changed += (s, e) => OnChanged();
            OptionsFilter = new OptionsColumnFilter();
            AppearanceCell = new AppearanceObject();
            AppearanceCell.Changed += (s, e) => OnChanged();
            AppearanceHeader = new AppearanceObject();
            AppearanceHeader.Changed += (s, e) => OnChanged();
            DisplayFormat = new FormatInfo();
            Summary = new GridColumnSummaryItemCollection(this);
        }

        /// <summary>The view the column belongs to.</summary>
        public ColumnView View { get; internal set; }

        public string Name { get; set; } = string.Empty;

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value ?? string.Empty; OnChanged(); }
        }

        public string Caption
        {
            get { return string.IsNullOrEmpty(caption) ? fieldName : caption; }
            set { caption = value; OnChanged(); }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value)
                    return;
                visible = value;
                if (!value)
                    visibleIndex = -1;
                else if (visibleIndex < 0 && View != null)
                    visibleIndex = View.NextVisibleIndex(this);
                OnChanged();
            }
        }

        public int VisibleIndex
        {
            get { return visible ? visibleIndex : -1; }
            set
            {
                visibleIndex = value < 0 ? -1 : value;
                visible = value >= 0;
                OnChanged();
            }
        }

        public int Width
        {
            get { return width; }
            set { width = value; OnChanged(); }
        }

        public RepositoryItem ColumnEdit
        {
            get { return columnEdit; }
            set { columnEdit = value; OnChanged(); }
        }

        internal ColumnSortOrder SortOrder
        {
            get { return sortOrder; }
            set { sortOrder = value; if (View != null) View.OnColumnSortChanged(this); }
        }

        public OptionsColumn OptionsColumn { get; }

        public OptionsColumnFilter OptionsFilter { get; }

        public ColumnSortMode SortMode { get; set; }

        public string FieldNameSortGroup { get; set; } = string.Empty;

        /// <summary>The column's (first) summary, made on first use.</summary>
        public GridColumnSummaryItem SummaryItem
        {
            get
            {
                foreach (GridSummaryItem item in Summary)
                    if (item is GridColumnSummaryItem columnItem)
                        return columnItem;
                GridColumnSummaryItem created = new GridColumnSummaryItem(SummaryItemType.None, fieldName, string.Empty);
                Summary.Add(created);
                return created;
            }
        }

        public AppearanceObject AppearanceCell { get; }

        public AppearanceObject AppearanceHeader { get; }

        public FormatInfo DisplayFormat { get; }

        public GridColumnSummaryItemCollection Summary { get; }

        /// <summary>Whether cells of the column may be edited (column options and the view's).</summary>
        internal bool CanEdit
        {
            get { return OptionsColumn.AllowEdit && !OptionsColumn.ReadOnly && (columnEdit == null || !columnEdit.ReadOnly); }
        }

        private void OnChanged()
        {
            if (View != null)
                View.OnColumnChanged(this);
        }

        public override string ToString()
        {
            return Caption;
        }
    }

    /// <summary>The columns of a view; also found by field name or column name.</summary>
    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly ColumnView view;

        public GridColumnCollection(ColumnView view)
        {
            this.view = view;
        }

        public GridColumn this[string fieldName]
        {
            get { return ColumnByFieldName(fieldName) ?? ColumnByName(fieldName); }
        }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (GridColumn column in this)
                if (string.Equals(column.FieldName, fieldName, StringComparison.Ordinal))
                    return column;
            foreach (GridColumn column in this)
                if (string.Equals(column.FieldName, fieldName, StringComparison.OrdinalIgnoreCase))
                    return column;
            return null;
        }

        private GridColumn ColumnByName(string columnName)
        {
            foreach (GridColumn column in this)
                if (string.Equals(column.Name, columnName, StringComparison.Ordinal))
                    return column;
            return null;
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns)
                Add(column);
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.View = view;
            if (item.Visible && item.VisibleIndex < 0)
                item.VisibleIndex = view.NextVisibleIndex(item);
            view.OnColumnsChanged();
        }

        protected override void SetItem(int index, GridColumn item)
        {
            this[index].View = null;
            base.SetItem(index, item);
            item.View = view;
            view.OnColumnsChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            view.OnColumnsChanged();
        }

        protected override void ClearItems()
        {
            foreach (GridColumn column in this)
                column.View = null;
            base.ClearItems();
            view.OnColumnsChanged();
        }
    }

    /// <summary>A column and the order the view is sorted by it.</summary>
    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        internal GridColumn Column { get; }

        internal ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
    {
        private readonly ColumnView view;

        internal GridColumnSortInfoCollection(ColumnView view)
        {
            this.view = view;
        }

        public void AddRange(GridColumnSortInfo[] infos)
        {
            foreach (GridColumnSortInfo info in infos)
                Add(info);
        }

        protected override void InsertItem(int index, GridColumnSortInfo item)
        {
            base.InsertItem(index, item);
            if (item.Column != null)
                item.Column.SortOrder = item.SortOrder;
        }
    }

    /// <summary>The summaries shown under a column.</summary>
    public class GridColumnSummaryItemCollection : GridSummaryItemCollection
    {
        private readonly GridColumn column;

        internal GridColumnSummaryItemCollection(GridColumn column)
        {
            this.column = column;
        }

        protected override void InsertItem(int index, GridSummaryItem item)
        {
            base.InsertItem(index, item);
            if (string.IsNullOrEmpty(item.FieldName))
                item.FieldName = column.FieldName;
            if (item is GridColumnSummaryItem columnItem)
                columnItem.Column = column;
        }
    }
}
