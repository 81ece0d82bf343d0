// Stand-in for DevExpress WinForms: list boxes (DevExpress.XtraEditors.BaseListBoxControl, ListBoxControl,
// BaseImageListBoxControl, ImageListBoxControl, CheckedListBoxControl and their items), written from this
// program's callers on top of Windows Forms: each hosts a Windows Forms ListBox (a CheckedListBox for the checked
// one) that holds the items and the selection, and raises its events as its own.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>An item with a value, a description shown in place of it, and an image index.</summary>
    public class ImageListBoxItem
    {
        public ImageListBoxItem(object value, int imageIndex)
        {
            Value = value;
            ImageIndex = imageIndex;
        }

        public object Value { get; set; }

        public string Description { get; set; }

        public int ImageIndex { get; set; }

        public override string ToString()
        {
            return !string.IsNullOrEmpty(Description) ? Description : Convert.ToString(Value);
        }
    }

    /// <summary>An item with a value, a description shown in place of it, and a check state (the list cannot
    /// disable single items, so the enabled flag is not kept).</summary>
    public class CheckedListBoxItem
    {
        private CheckState checkState;
        internal Action<CheckedListBoxItem> CheckStateSet;

        public CheckedListBoxItem(object value, string description, CheckState checkState, bool enabled)
        {
            Value = value;
            Description = description;
            this.checkState = checkState;
        }

        public object Value { get; set; }

        public string Description { get; set; }

        public CheckState CheckState
        {
            get { return checkState; }
            set { checkState = value; CheckStateSet?.Invoke(this); }
        }

        internal void SetCheckStateQuietly(CheckState value) { checkState = value; }

        public override string ToString()
        {
            return !string.IsNullOrEmpty(Description) ? Description : Convert.ToString(Value);
        }
    }

    /// <summary>The items of a list box, kept by the hosted Windows Forms list.</summary>
    public class ListBoxItemCollection : IList
    {
        internal ListBoxItemCollection(ListBox.ObjectCollection inner)
        {
            Inner = inner;
        }

        internal ListBox.ObjectCollection Inner { get; }

        public int Count { get { return Inner.Count; } }

        public object this[int index] { get { return Inner[index]; } set { Inner[index] = value; } }

        public int Add(object item) { return Inner.Add(item); }

        public void AddRange(object[] items) { Inner.AddRange(items); }

        public void Insert(int index, object item) { Inner.Insert(index, item); }

        public void Remove(object item) { Inner.Remove(item); }

        public void RemoveAt(int index) { Inner.RemoveAt(index); }

        public void Clear() { Inner.Clear(); }

        public bool Contains(object item) { return Inner.Contains(item); }

        public int IndexOf(object item) { return Inner.IndexOf(item); }

        public IEnumerator GetEnumerator() { return Inner.GetEnumerator(); }

        bool IList.IsReadOnly { get { return false; } }

        bool IList.IsFixedSize { get { return false; } }

        void ICollection.CopyTo(Array array, int index) { ((ICollection)Inner).CopyTo(array, index); }

        object ICollection.SyncRoot { get { return this; } }

        bool ICollection.IsSynchronized { get { return false; } }
    }

    /// <summary>The items of an image list box.</summary>
    public class ImageListBoxItemCollection : ListBoxItemCollection
    {
        internal ImageListBoxItemCollection(ListBox.ObjectCollection inner) : base(inner)
        {
        }

        public new ImageListBoxItem this[int index] { get { return (ImageListBoxItem)Inner[index]; } set { Inner[index] = value; } }

        public int Add(object value, int imageIndex) { return Inner.Add(new ImageListBoxItem(value, imageIndex)); }

        public new int Add(object value)
        {
            return Inner.Add(value as ImageListBoxItem ?? new ImageListBoxItem(value, -1));
        }
    }

    /// <summary>The items of a checked list box.</summary>
    public class CheckedListBoxItemCollection : ListBoxItemCollection
    {
        private readonly CheckedListBox list;

        internal CheckedListBoxItemCollection(CheckedListBox list) : base(list.Items)
        {
            this.list = list;
        }

        public new CheckedListBoxItem this[int index] { get { return (CheckedListBoxItem)Inner[index]; } set { Inner[index] = value; } }

        public int Add(object value, string description, CheckState checkState, bool enabled)
        {
            CheckedListBoxItem item = new CheckedListBoxItem(value, description, checkState, enabled);
            item.CheckStateSet = OnItemCheckStateSet;
            int index = Inner.Add(item);
            list.SetItemCheckState(index, checkState);
            return index;
        }

        private void OnItemCheckStateSet(CheckedListBoxItem item)
        {
            int index = Inner.IndexOf(item);
            if (index >= 0)
                list.SetItemCheckState(index, item.CheckState);
        }
    }
}

namespace DevExpress.XtraEditors
{
    using DevExpress.XtraEditors.Controls;

    /// <summary>A list box: hosts a Windows Forms ListBox and raises its events as its own.</summary>
    public abstract class BaseListBoxControl : BaseStyleControl, ISupportInitialize
    {
        private readonly ListBoxItemCollection items;

        protected BaseListBoxControl()
        {
            SetStyle(ControlStyles.Selectable, false);
            InnerList = CreateInnerList();
            InnerList.Dock = DockStyle.Fill;
            InnerList.IntegralHeight = false;
            InnerList.FormattingEnabled = true;
            InnerList.Format += (s, e) =>
            {
                if (e.ListItem is ImageListBoxItem || e.ListItem is CheckedListBoxItem)
                    e.Value = e.ListItem.ToString();
            };
            Controls.Add(InnerList);
            items = CreateItems();
            InnerList.SelectedValueChanged += (s, e) => OnSelectedValueChanged(e);
            InnerList.Click += (s, e) => OnClick(e);
            InnerList.DoubleClick += (s, e) => OnDoubleClick(e);
            InnerList.MouseClick += (s, e) => OnMouseClick(Translate(e));
            InnerList.MouseDoubleClick += (s, e) => OnMouseDoubleClick(Translate(e));
            InnerList.MouseDown += (s, e) => OnMouseDown(Translate(e));
            InnerList.MouseUp += (s, e) => OnMouseUp(Translate(e));
            InnerList.MouseMove += (s, e) => OnMouseMove(Translate(e));
            InnerList.KeyDown += (s, e) => OnKeyDown(e);
            InnerList.KeyUp += (s, e) => OnKeyUp(e);
            InnerList.KeyPress += (s, e) => OnKeyPress(e);
        }

        protected override Size DefaultSize { get { return new Size(120, 95); } }

        internal ListBox InnerList { get; }

        protected virtual ListBox CreateInnerList() { return new ListBox(); }

        internal virtual ListBoxItemCollection CreateItems() { return new ListBoxItemCollection(InnerList.Items); }

        public event EventHandler SelectedValueChanged;

        public ListBoxItemCollection Items { get { return items; } }

        public bool MultiColumn { get { return InnerList.MultiColumn; } set { InnerList.MultiColumn = value; } }

        public int SelectedIndex { get { return InnerList.SelectedIndex; } set { InnerList.SelectedIndex = value; } }

        public object SelectedItem { get { return InnerList.SelectedItem; } }

        /// <summary>The selected item's value (an ImageListBoxItem's or CheckedListBoxItem's Value, else the item).</summary>
        public object SelectedValue
        {
            get
            {
                object item = InnerList.SelectedItem;
                return item == null ? null : ItemValue(item);
            }
            set
            {
                for (int i = 0; i < InnerList.Items.Count; i++)
                    if (Equals(ItemValue(InnerList.Items[i]), value))
                    {
                        InnerList.SelectedIndex = i;
                        return;
                    }
                InnerList.SelectedIndex = -1;
            }
        }

        private static object ItemValue(object item)
        {
            if (item is ImageListBoxItem imageItem) return imageItem.Value;
            if (item is CheckedListBoxItem checkedItem) return checkedItem.Value;
            return item;
        }

        /// <summary>The selected item's text; setting it selects the item with that text.</summary>
        public override string Text
        {
            get { return InnerList == null ? base.Text : InnerList.Text; }
            set
            {
                if (InnerList == null)
                    base.Text = value;
                else
                    InnerList.Text = value;
            }
        }

        public void SetSelected(int index, bool value) { InnerList.SetSelected(index, value); }

        /// <summary>Scrolls the list so the item at the index is visible.</summary>
        public void MakeItemVisible(int index)
        {
            if (index < 0 || index >= InnerList.Items.Count)
                return;
            int visible = Math.Max(1, InnerList.ClientSize.Height / Math.Max(1, InnerList.ItemHeight));
            if (index < InnerList.TopIndex)
                InnerList.TopIndex = index;
            else if (index >= InnerList.TopIndex + visible)
                InnerList.TopIndex = Math.Max(0, index - visible + 1);
        }

        protected virtual void OnSelectedValueChanged(EventArgs e) { SelectedValueChanged?.Invoke(this, e); }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            InnerList.Focus();
        }

        protected override void OnAppearanceChanged()
        {
            base.OnAppearanceChanged();
            InnerList.Font = Font;
            if (Appearance.Options.UseForeColor && !Appearance.ForeColor.IsEmpty)
                InnerList.ForeColor = Appearance.ForeColor;
            if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty && Appearance.BackColor.A == 255)
                InnerList.BackColor = Appearance.BackColor;
        }

        private MouseEventArgs Translate(MouseEventArgs e)
        {
            return new MouseEventArgs(e.Button, e.Clicks, e.X + InnerList.Left, e.Y + InnerList.Top, e.Delta);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A list box of plain items.</summary>
    public class ListBoxControl : BaseListBoxControl
    {
    }

    /// <summary>A list box whose items carry an image from ImageList.</summary>
    public class BaseImageListBoxControl : BaseListBoxControl
    {
        private object imageList;

        protected BaseImageListBoxControl()
        {
            InnerList.DrawMode = DrawMode.OwnerDrawFixed;
            InnerList.DrawItem += DrawImageItem;
        }

        internal override ListBoxItemCollection CreateItems() { return new ImageListBoxItemCollection(InnerList.Items); }

        public new ImageListBoxItemCollection Items { get { return (ImageListBoxItemCollection)base.Items; } }

        public object ImageList
        {
            get { return imageList; }
            set
            {
                imageList = value;
                Size size = ImageSize;
                InnerList.ItemHeight = Math.Max(InnerList.Font.Height, size.Height) + 2;
                InnerList.Invalidate();
            }
        }

        private Size ImageSize
        {
            get
            {
                if (imageList is ImageCollection collection) return collection.ImageSize;
                if (imageList is System.Windows.Forms.ImageList list) return list.ImageSize;
                return Size.Empty;
            }
        }

        private Image GetImage(int index)
        {
            if (index < 0) return null;
            if (imageList is ImageCollection collection && index < collection.Images.Count) return collection.Images[index];
            if (imageList is System.Windows.Forms.ImageList list && index < list.Images.Count) return list.Images[index];
            return null;
        }

        private void DrawImageItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0 || e.Index >= InnerList.Items.Count)
                return;
            object item = InnerList.Items[e.Index];
            Rectangle bounds = e.Bounds;
            if (item is ImageListBoxItem imageItem)
            {
                Image image = GetImage(imageItem.ImageIndex);
                Size size = ImageSize;
                if (image != null)
                    e.Graphics.DrawImage(image, new Rectangle(bounds.X + 1, bounds.Y + (bounds.Height - size.Height) / 2, size.Width, size.Height));
                if (size.Width > 0)
                {
                    bounds.X += size.Width + 4;
                    bounds.Width -= size.Width + 4;
                }
            }
            TextRenderer.DrawText(e.Graphics, InnerList.GetItemText(item), e.Font, bounds, e.ForeColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix);
            e.DrawFocusRectangle();
        }
    }

    /// <summary>A list box of ImageListBoxItem items.</summary>
    public class ImageListBoxControl : BaseImageListBoxControl
    {
    }

    /// <summary>A list box whose items carry check boxes.</summary>
    public class CheckedListBoxControl : BaseListBoxControl
    {
        public CheckedListBoxControl()
        {
            CheckedList.CheckOnClick = true;
            CheckedList.ItemCheck += (s, e) =>
            {
                if (e.Index >= 0 && e.Index < CheckedList.Items.Count && CheckedList.Items[e.Index] is CheckedListBoxItem item)
                    item.SetCheckStateQuietly(e.NewValue);
            };
        }

        private CheckedListBox CheckedList { get { return (CheckedListBox)InnerList; } }

        protected override ListBox CreateInnerList() { return new CheckedListBox(); }

        internal override ListBoxItemCollection CreateItems() { return new CheckedListBoxItemCollection((CheckedListBox)InnerList); }

        public new CheckedListBoxItemCollection Items { get { return (CheckedListBoxItemCollection)base.Items; } }

        public void CheckAll() { SetAll(CheckState.Checked); }

        public void UnCheckAll() { SetAll(CheckState.Unchecked); }

        private void SetAll(CheckState state)
        {
            for (int i = 0; i < CheckedList.Items.Count; i++)
                CheckedList.SetItemCheckState(i, state);
        }
    }
}
