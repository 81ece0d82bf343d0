// Stand-in for DevExpress XtraEditors (written from this program's callers): LookUpEdit and SearchLookUpEdit,
// editors that pick a row of Properties.DataSource: EditValue is the row's ValueMember, the text its DisplayMember.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object dataSource;
        private IBindingList boundList;
        private string valueMember = string.Empty, displayMember = string.Empty;

        public RepositoryItemLookUpEditBase() { NullText = "[EditValue is null]"; }

        public override string EditorTypeName { get { return "LookUpEditBase"; } }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (boundList != null) boundList.ListChanged -= OnListChanged;
                dataSource = value;
                boundList = GetList() as IBindingList;
                if (boundList != null) boundList.ListChanged += OnListChanged;
                OnDataSourceChanged();
            }
        }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? string.Empty; OnPropertiesChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? string.Empty; OnPropertiesChanged(); } }

        private void OnListChanged(object sender, ListChangedEventArgs e) { OnPropertiesChanged(); }
        protected virtual void OnDataSourceChanged() { OnPropertiesChanged(); }

        /// <summary>The rows of DataSource as a list (a DataTable gives its default view).</summary>
        protected internal IList GetList()
        {
            if (dataSource == null) return null;
            try { return ListBindingHelper.GetList(dataSource) as IList; }
            catch (Exception) { return null; }
        }

        protected internal PropertyDescriptorCollection GetItemProperties()
        {
            if (dataSource == null) return PropertyDescriptorCollection.Empty;
            return ListBindingHelper.GetListItemProperties(dataSource);
        }

        /// <summary>The value of a field of a row (the row itself when the field name is empty).</summary>
        protected internal object GetRowValue(object row, string fieldName)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(fieldName)) return row;
            PropertyDescriptor pd = GetItemProperties().Find(fieldName, true);
            return GetRowValue(row, fieldName, pd);
        }

        private static object GetRowValue(object row, string fieldName, PropertyDescriptor pd)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(fieldName)) return row;
            if (pd == null) pd = TypeDescriptor.GetProperties(row).Find(fieldName, true);
            return pd == null ? null : pd.GetValue(row);
        }

        /// <summary>Index of the row whose ValueMember equals the key, or -1.</summary>
        public int GetDataSourceRowIndexByKeyValue(object keyValue)
        {
            if (keyValue == null || keyValue is DBNull) return -1;
            IList list = GetList();
            if (list == null) return -1;
            PropertyDescriptor pd = string.IsNullOrEmpty(ValueMember) ? null : GetItemProperties().Find(ValueMember, true);
            for (int i = 0; i < list.Count; i++)
                if (Equals(GetRowValue(list[i], ValueMember, pd), keyValue)) return i;
            for (int i = 0; i < list.Count; i++)
                if (EditorHelper.ValuesEqual(GetRowValue(list[i], ValueMember, pd), keyValue)) return i;
            return -1;
        }

        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            int i = GetDataSourceRowIndexByKeyValue(keyValue);
            return i < 0 ? null : GetList()[i];
        }

        /// <summary>Index of the first row whose display text equals (or starts with) the text, or -1.</summary>
        protected internal int FindRowIndexByDisplayText(string text, bool prefix)
        {
            IList list = GetList();
            if (list == null || string.IsNullOrEmpty(text)) return -1;
            PropertyDescriptor pd = string.IsNullOrEmpty(DisplayMember) ? null : GetItemProperties().Find(DisplayMember, true);
            for (int i = 0; i < list.Count; i++)
            {
                string s = Convert.ToString(GetRowValue(list[i], DisplayMember, pd), CultureInfo.CurrentCulture) ?? string.Empty;
                if (prefix ? s.StartsWith(text, StringComparison.CurrentCultureIgnoreCase) : string.Equals(s, text, StringComparison.CurrentCultureIgnoreCase)) return i;
            }
            return -1;
        }

        public override string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return string.Empty;
            object row = GetDataSourceRowByKeyValue(editValue);
            if (row == null) return string.Empty;
            return FormatValue(GetRowValue(row, DisplayMember), DisplayFormat);
        }

        public override string GetEditText(object editValue) { return GetDisplayText(editValue); }

        public override object ParseEditText(string text, object oldValue)
        {
            if (string.IsNullOrEmpty(text)) return null;
            int i = FindRowIndexByDisplayText(text, true);
            return i < 0 ? oldValue : GetRowValue(GetList()[i], ValueMember);
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        private int dropDownRows = 7;

        public RepositoryItemLookUpEdit()
        {
            Columns = new LookUpColumnInfoCollection();
            Columns.CollectionChanged += (s, e) => OnPropertiesChanged();
        }

        public override string EditorTypeName { get { return "LookUpEdit"; } }
        protected override BaseEdit CreateEditorInstance() { return new LookUpEdit(); }

        public LookUpColumnInfoCollection Columns { get; private set; }
        public int DropDownRows { get { return dropDownRows; } set { dropDownRows = value; } }

        /// <summary>Makes one column per field of DataSource.</summary>
        public void PopulateColumns()
        {
            Columns.BeginUpdate();
            try
            {
                Columns.Clear();
                foreach (PropertyDescriptor pd in GetItemProperties())
                    if (!typeof(IList).IsAssignableFrom(pd.PropertyType)) Columns.Add(new LookUpColumnInfo(pd.Name, pd.DisplayName));
            }
            finally { Columns.EndUpdate(); }
        }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>An editor that picks a row of Properties.DataSource (shown in a drop-down list).</summary>
    public class LookUpEditBase : PopupBaseEdit
    {
        private DataGridView grid;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEditBase(); }
        public new RepositoryItemLookUpEditBase Properties { get { return (RepositoryItemLookUpEditBase)base.Properties; } }

        /// <summary>The data row of the current EditValue (null when none).</summary>
        protected object GetSelectedDataRow() { return Properties.GetDataSourceRowByKeyValue(EditValue); }

        /// <summary>The columns shown in the drop-down: (field name, caption, width).</summary>
        protected virtual LookUpColumnInfo[] GetPopupColumns()
        {
            PropertyDescriptorCollection props = Properties.GetItemProperties();
            var cols = new System.Collections.Generic.List<LookUpColumnInfo>();
            if (!string.IsNullOrEmpty(Properties.DisplayMember)) cols.Add(new LookUpColumnInfo(Properties.DisplayMember, Properties.DisplayMember));
            else foreach (PropertyDescriptor pd in props) cols.Add(new LookUpColumnInfo(pd.Name, pd.DisplayName));
            return cols.ToArray();
        }

        protected virtual bool ShowPopupHeader { get { return true; } }
        protected virtual int PopupRows { get { return 7; } }

        protected override Control CreatePopupControl()
        {
            IList list = Properties.GetList();
            if (list == null) return null;
            grid = new DataGridView
            {
                AutoGenerateColumns = false, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false, RowHeadersVisible = false, MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, ColumnHeadersVisible = ShowPopupHeader,
                BackgroundColor = SystemColors.Window, Font = Font
            };
            int width = 0;
            foreach (LookUpColumnInfo c in GetPopupColumns())
            {
                if (!c.Visible) continue;
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn
                {
                    DataPropertyName = c.FieldName, HeaderText = string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption,
                    Width = c.Width > 0 ? c.Width : 100, SortMode = DataGridViewColumnSortMode.Automatic
                };
                if (RepositoryItem.IsUsableFormat(c.FormatString)) col.DefaultCellStyle.Format = c.FormatString;
                grid.Columns.Add(col);
                width += col.Width;
            }
            if (grid.Columns.Count == 0) return null;
            grid.DataSource = list;
            int rowHeight = grid.RowTemplate.Height;
            int rows = Math.Max(1, Math.Min(PopupRows, Math.Max(1, list.Count)));
            grid.Size = new Size(Math.Max(Width, width + 20), rows * rowHeight + (ShowPopupHeader ? grid.ColumnHeadersHeight : 0) + 4);
            if (grid.Columns.Count == 1) grid.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            grid.DataBindingComplete += (s, e) => SelectCurrentRow();
            grid.CellMouseClick += (s, e) => { if (e.RowIndex >= 0) ClosePopup(); };
            HookPopupKeys(grid);
            return grid;
        }

        private void SelectCurrentRow()
        {
            int i = Properties.GetDataSourceRowIndexByKeyValue(EditValue);
            grid.ClearSelection();
            if (i >= 0 && i < grid.Rows.Count)
            {
                grid.Rows[i].Selected = true;
                foreach (DataGridViewColumn c in grid.Columns) if (c.Visible) { grid.CurrentCell = grid.Rows[i].Cells[c.Index]; break; }
            }
        }

        protected override object GetPopupValue()
        {
            if (grid == null || grid.CurrentRow == null || grid.CurrentRow.Index < 0) return EditValue;
            return Properties.GetRowValue(grid.CurrentRow.DataBoundItem, Properties.ValueMember);
        }
    }

    /// <summary>Picks a row of Properties.DataSource from a drop-down table of Properties.Columns.</summary>
    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }

        /// <summary>The value of a field of the row of the current EditValue.</summary>
        public object GetColumnValue(string fieldName)
        {
            object row = GetSelectedDataRow();
            return row == null ? null : Properties.GetRowValue(row, fieldName);
        }

        protected override LookUpColumnInfo[] GetPopupColumns()
        {
            if (Properties.Columns.Count == 0) Properties.PopulateColumns();
            LookUpColumnInfo[] cols = new LookUpColumnInfo[Properties.Columns.Count];
            Properties.Columns.CopyTo(cols, 0);
            return cols;
        }

        protected override int PopupRows { get { return Properties.DropDownRows; } }
    }
}
