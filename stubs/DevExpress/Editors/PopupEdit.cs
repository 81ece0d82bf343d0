// Stand-in for DevExpress XtraEditors (written from this program's callers): editors with a drop-down
// (PopupBaseEdit, ComboBoxEdit) and their repository items; the drop-down is a Windows Forms ToolStripDropDown.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public override string EditorTypeName { get { return "PopupBaseEdit"; } }
        protected override BaseEdit CreateEditorInstance() { return new PopupBaseEdit(); }
        protected internal override ButtonPredefines DefaultButtonKind { get { return ButtonPredefines.Combo; } }

        public bool PopupSizeable { get; set; } = true;
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        private int dropDownRows = 7;

        public RepositoryItemComboBox()
        {
            Items = new ComboBoxItemCollection();
            Items.CollectionChanged += (s, e) => OnPropertiesChanged();
        }

        public override string EditorTypeName { get { return "ComboBoxEdit"; } }
        protected override BaseEdit CreateEditorInstance() { return new ComboBoxEdit(); }

        public ComboBoxItemCollection Items { get; private set; }
        public int DropDownRows { get { return dropDownRows; } set { dropDownRows = value; } }

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        protected internal virtual void RaiseSelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedIndexChanged?.Invoke(sender, e);
            SelectedValueChanged?.Invoke(sender, e);
        }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>A ButtonEdit whose drop-down button (or F4 / Alt+Down) opens a popup; choosing in it sets EditValue.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        private ToolStripDropDown dropDown;
        private Control popupControl;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBase(); }
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }

        protected bool IsPopupOpen { get { return dropDown != null; } }
        protected override bool IsValueRefreshBlocked { get { return IsPopupOpen; } }

        /// <summary>The control shown in the popup, made each time the popup opens (null: no popup).</summary>
        protected virtual Control CreatePopupControl() { return null; }

        /// <summary>The value the popup's current choice stands for.</summary>
        protected virtual object GetPopupValue() { return EditValue; }

        public virtual void ShowPopup()
        {
            if (IsPopupOpen || Properties.ReadOnly || !Enabled) return;
            popupControl = CreatePopupControl();
            if (popupControl == null) return;
            if (popupControl.Width < Width) popupControl.Width = Width;
            ToolStripControlHost host = new ToolStripControlHost(popupControl) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = popupControl.Size };
            dropDown = new ToolStripDropDown { Padding = Padding.Empty, AutoSize = true };
            dropDown.Items.Add(host);
            ToolStripDropDown shown = dropDown;
            shown.Closed += (s, e) => { if (dropDown == shown) ClosePopupCore(false); };
            shown.Show(this, new Point(0, Height));
            popupControl.Focus();
        }

        /// <summary>Closes the popup taking its choice.</summary>
        public void ClosePopup() { ClosePopupCore(true); }

        /// <summary>Closes the popup leaving the value as it was.</summary>
        protected void CancelPopup() { ClosePopupCore(false); }

        private void ClosePopupCore(bool accept)
        {
            if (dropDown == null) return;
            ToolStripDropDown dd = dropDown;
            object value = accept ? GetPopupValue() : EditValue;
            dropDown = null;
            if (dd.Visible) dd.Close();
            if (accept && !Properties.ReadOnly)
            {
                if (SetEditValue(value)) IsModified = true;
            }
            RefreshDisplayText();
            if (MaskBox.CanFocus) MaskBox.Focus();
            BeginInvokeDispose(dd);
        }

        private void BeginInvokeDispose(ToolStripDropDown dd)
        {
            if (IsHandleCreated) BeginInvoke((MethodInvoker)(() => dd.Dispose()));
            else dd.Dispose();
        }

        protected override void OnEditorButtonClick(EditorButton button)
        {
            if ((button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown) && !Properties.ReadOnly && button.Enabled)
            {
                if (IsPopupOpen) CancelPopup(); else ShowPopup();
            }
            base.OnEditorButtonClick(button);
        }

        protected override void OnTextAreaClick() { if (!IsPopupOpen) ShowPopup(); }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down))
            {
                if (IsPopupOpen) CancelPopup(); else ShowPopup();
                e.Handled = true;
            }
        }

        /// <summary>Makes the popup's controls accept with Enter / click and cancel with Escape.</summary>
        protected void HookPopupKeys(Control c)
        {
            c.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { e.Handled = true; ClosePopup(); }
                else if (e.KeyCode == Keys.Escape) { e.Handled = true; CancelPopup(); }
            };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && dropDown != null) { ToolStripDropDown dd = dropDown; dropDown = null; dd.Dispose(); }
            base.Dispose(disposing);
        }
    }

    /// <summary>A text editor with a drop-down list of Properties.Items; EditValue is the chosen item (or typed text).</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        private ListBox list;
        private int lastIndex = -1;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        public int SelectedIndex
        {
            get { return IndexOfValue(EditValue); }
            set
            {
                if (value < -1 || value >= Properties.Items.Count) value = -1;
                EditValue = value < 0 ? null : Properties.Items[value];
            }
        }

        public object SelectedItem
        {
            get { int i = SelectedIndex; return i < 0 ? null : Properties.Items[i]; }
            set { EditValue = value; }
        }

        private int IndexOfValue(object value)
        {
            ComboBoxItemCollection items = Properties.Items;
            for (int i = 0; i < items.Count; i++) if (Equals(items[i], value)) return i;
            for (int i = 0; i < items.Count; i++) if (EditorHelper.ValuesEqual(items[i], value)) return i;
            return -1;
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int index = SelectedIndex;
            if (index != lastIndex)
            {
                lastIndex = index;
                Properties.RaiseSelectedIndexChanged(this, EventArgs.Empty);
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                SelectedValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            lastIndex = SelectedIndex;
        }

        protected override Control CreatePopupControl()
        {
            list = new ListBox { IntegralHeight = false, Font = Font, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            foreach (object item in Properties.Items) list.Items.Add(item ?? string.Empty);
            int rows = Math.Max(1, Math.Min(Properties.DropDownRows, Math.Max(1, list.Items.Count)));
            list.Size = new Size(Width, rows * list.ItemHeight + 4);
            list.SelectedIndex = SelectedIndex;
            list.MouseClick += (s, e) => { if (list.IndexFromPoint(e.Location) >= 0) ClosePopup(); };
            HookPopupKeys(list);
            return list;
        }

        protected override object GetPopupValue()
        {
            if (list == null || list.SelectedIndex < 0 || list.SelectedIndex >= Properties.Items.Count) return EditValue;
            return Properties.Items[list.SelectedIndex];
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || IsPopupOpen || Properties.ReadOnly || e.Alt || Properties.Items.Count == 0) return;
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                int i = SelectedIndex + (e.KeyCode == Keys.Down ? 1 : -1);
                if (i >= 0 && i < Properties.Items.Count) { SelectedIndex = i; IsModified = true; }
                e.Handled = true;
            }
        }
    }
}
