// Stand-in for DevExpress XtraEditors (written from this program's callers): editor buttons, radio items,
// lookup columns and combo items (namespace DevExpress.XtraEditors.Controls), on top of the BCL.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>A list that tells its owner when it changes, and can hold changes back between BeginUpdate and EndUpdate.</summary>
    public class NotifyingCollection<T> : Collection<T>
    {
        private int lockCount;
        private bool pending;
        public event EventHandler CollectionChanged;
        public void AddRange(T[] items) { BeginUpdate(); try { foreach (T item in items) Add(item); } finally { EndUpdate(); } }
        public virtual void BeginUpdate() { lockCount++; }
        public virtual void EndUpdate() { if (lockCount > 0 && --lockCount == 0 && pending) { pending = false; OnChanged(); } }
        protected void OnChanged()
        {
            if (lockCount > 0) { pending = true; return; }
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
        internal void ItemChanged() { OnChanged(); }
    }

    public class EditorButton
    {
        private ButtonPredefines kind = ButtonPredefines.Ellipsis;
        private string caption = string.Empty;
        private bool visible = true, enabled = true;
        internal EditorButtonCollection Collection;
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { this.kind = kind; }
        public ButtonPredefines Kind { get { return kind; } set { kind = value; Changed(); } }
        public string Caption { get { return caption; } set { caption = value ?? string.Empty; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Changed(); } }
        private void Changed() { Collection?.ItemChanged(); }
    }

    public class EditorButtonCollection : NotifyingCollection<EditorButton>
    {
        protected override void InsertItem(int index, EditorButton item) { item.Collection = this; base.InsertItem(index, item); }
        protected override void SetItem(int index, EditorButton item) { item.Collection = this; base.SetItem(index, item); }
    }

    public class RadioGroupItem
    {
        private string description;
        private bool enabled = true;
        internal RadioGroupItemCollection Collection;
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; this.description = description; }
        public object Value { get; set; }
        public string Description { get { return description; } set { description = value; Collection?.ItemChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Collection?.ItemChanged(); } }
        public override string ToString() { return description ?? string.Empty; }
    }

    public class RadioGroupItemCollection : NotifyingCollection<RadioGroupItem>
    {
        protected override void InsertItem(int index, RadioGroupItem item) { item.Collection = this; base.InsertItem(index, item); }
        protected override void SetItem(int index, RadioGroupItem item) { item.Collection = this; base.SetItem(index, item); }
        public RadioGroupItem GetItemByValue(object value)
        {
            int i = GetItemIndexByValue(value);
            return i < 0 ? null : this[i];
        }
        public int GetItemIndexByValue(object value)
        {
            for (int i = 0; i < Count; i++)
                if (EditorHelper.ValuesEqual(this[i].Value, value)) return i;
            return -1;
        }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption) : this(fieldName, caption, 0) { }
        public LookUpColumnInfo(string fieldName, string caption, int width) { FieldName = fieldName; Caption = caption; Width = width; Visible = true; }
        public LookUpColumnInfo(string fieldName, string caption, int width, DevExpress.Utils.FormatType formatType, string formatString,
            bool visible, DevExpress.Utils.HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder)
            : this(fieldName, caption, width)
        {
            FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment; SortOrder = sortOrder;
        }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; }
        public string FormatString { get; set; }
        public DevExpress.Utils.FormatType FormatType { get; set; }
        public DevExpress.Utils.HorzAlignment Alignment { get; set; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
    }

    public class LookUpColumnInfoCollection : NotifyingCollection<LookUpColumnInfo>
    {
    }

    /// <summary>The items of a combo box: any objects, shown by ToString().</summary>
    public class ComboBoxItemCollection : CollectionBase
    {
        private int lockCount;
        private bool pending;
        public event EventHandler CollectionChanged;

        public object this[int index] { get { return List[index]; } set { List[index] = value; } }
        public int Add(object item) { return List.Add(item); }
        public void AddRange(object[] items) { BeginUpdate(); try { foreach (object o in items) List.Add(o); } finally { EndUpdate(); } }
        public void BeginUpdate() { lockCount++; }
        public void EndUpdate() { if (lockCount > 0 && --lockCount == 0 && pending) { pending = false; OnChanged(); } }

        private void OnChanged()
        {
            if (lockCount > 0) { pending = true; return; }
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }
        protected override void OnInsertComplete(int index, object value) { OnChanged(); }
        protected override void OnRemoveComplete(int index, object value) { OnChanged(); }
        protected override void OnSetComplete(int index, object oldValue, object newValue) { OnChanged(); }
        protected override void OnClearComplete() { OnChanged(); }
    }

    internal static class EditorHelper
    {
        /// <summary>Equality of two edit values the way a user sees them: same object, equal, or equal as text.</summary>
        public static bool ValuesEqual(object a, object b)
        {
            if (a == DBNull.Value) a = null;
            if (b == DBNull.Value) b = null;
            if (a == null || b == null) return a == null && b == null;
            if (a.Equals(b)) return true;
            if (IsNumber(a) && IsNumber(b))
            {
                try { return Convert.ToDecimal(a) == Convert.ToDecimal(b); } catch (Exception) { return false; }
            }
            return string.Equals(Convert.ToString(a), Convert.ToString(b));
        }

        private static bool IsNumber(object o)
        {
            switch (Type.GetTypeCode(o.GetType()))
            {
                case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16: case TypeCode.Int32:
                case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64: case TypeCode.Single: case TypeCode.Double:
                case TypeCode.Decimal: return true;
                default: return false;
            }
        }
    }
}
