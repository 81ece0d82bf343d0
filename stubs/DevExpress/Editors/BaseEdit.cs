// Stand-in for DevExpress XtraEditors (written from this program's callers): BaseEdit, the base of every editor:
// holds EditValue, shows it as text and raises the editor events; built on Windows Forms (via BaseControl : Control).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseEdit : BaseControl, ISupportInitialize
    {
        private RepositoryItem properties;
        private object editValue;
        private string errorText = string.Empty;
        private ErrorProvider errorProvider;
        private bool refreshingText;

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.PropertiesChanged += OnRepositoryPropertiesChanged;
            SetStyle(ControlStyles.Selectable, true);
            base.TabStop = false;
        }

        private bool tabStop = true;
        private Control focusTarget;

        /// <summary>Whether Tab stops at the editor. The editor itself never takes a tab stop: its inner control does
        /// (so that Shift+Tab does not bounce between the two).</summary>
        public new bool TabStop
        {
            get { return tabStop; }
            set { tabStop = value; if (focusTarget != null) focusTarget.TabStop = value; }
        }

        /// <summary>The inner control that takes the focus and the tab stop for the editor.</summary>
        protected void SetFocusTarget(Control inner)
        {
            focusTarget = inner;
            inner.TabStop = tabStop;
        }

        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }

        /// <summary>Designer code brackets its settings of the editor with BeginInit/EndInit.</summary>
        public void BeginInit() { properties.BeginInit(); }
        public void EndInit() { properties.EndInit(); }
        void ISupportInitialize.BeginInit() { BeginInit(); }
        void ISupportInitialize.EndInit() { EndInit(); }

        /// <summary>Makes this editor use a shared repository item (a grid column's) instead of its own.</summary>
        internal void UseRepositoryItem(RepositoryItem item)
        {
            if (item == null || item == properties) return;
            properties.PropertiesChanged -= OnRepositoryPropertiesChanged;
            properties = item;
            properties.PropertiesChanged += OnRepositoryPropertiesChanged;
            OnPropertiesChanged();
        }

        private void OnRepositoryPropertiesChanged(object sender, EventArgs e) { if (!IsDisposed) OnPropertiesChanged(); }

        /// <summary>Called when a setting of Properties changed: editors re-read their settings here.</summary>
        protected virtual void OnPropertiesChanged()
        {
            if (!properties.Enabled) Enabled = false;
            RefreshDisplayText();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties { get { return properties; } }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        [Bindable(true)]
        public virtual object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value); }
        }

        /// <summary>Sets the value (raising EditValueChanging, which may cancel it, then EditValueChanged).</summary>
        protected bool SetEditValue(object value)
        {
            if (Equals(editValue, value)) return true;
            ChangingEventArgs e = new ChangingEventArgs(editValue, value);
            OnEditValueChanging(e);
            if (e.Cancel) { RefreshDisplayText(); return false; }
            editValue = e.NewValue;
            OnEditValueChanged();
            return true;
        }

        public bool IsModified { get; set; }

        protected virtual void OnEditValueChanging(ChangingEventArgs e)
        {
            properties.RaiseEditValueChanging(this, e);
            EditValueChanging?.Invoke(this, e);
        }

        protected virtual void OnEditValueChanged()
        {
            RefreshDisplayText();
            properties.RaiseEditValueChanged(this, EventArgs.Empty);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The text the editor shows for its value.</summary>
        protected virtual string GetDisplayText() { return properties.GetDisplayText(editValue); }

        /// <summary>Recomputes the shown text from EditValue (raises TextChanged when it changed).</summary>
        protected virtual void RefreshDisplayText()
        {
            if (refreshingText) return;
            refreshingText = true;
            try { base.Text = GetDisplayText(); ShowText(base.Text); }
            finally { refreshingText = false; }
        }

        /// <summary>Puts the text on screen (in the inner control of the editor).</summary>
        protected virtual void ShowText(string text) { Invalidate(); }

        /// <summary>Turns text typed by the user into an edit value.</summary>
        protected virtual object ParseText(string text) { return text; }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                if (value == null) value = string.Empty;
                if (value == base.Text) return;
                EditValue = ParseText(value);
            }
        }

        /// <summary>Text typed into the inner control: becomes the edit value.</summary>
        protected void OnUserTextChanged(string text)
        {
            if (refreshingText) return;
            refreshingText = true;
            try
            {
                string oldText = base.Text;
                base.Text = text;
                if (!SetEditValue(ParseText(text))) { base.Text = oldText; ShowText(oldText); return; }
                IsModified = true;
            }
            finally { refreshingText = false; }
        }

        public bool ReadOnly { get { return properties.ReadOnly; } set { properties.ReadOnly = value; } }
        public BorderStyles BorderStyle { get { return properties.BorderStyle; } set { properties.BorderStyle = value; } }

        public string ErrorText
        {
            get { return errorText; }
            set
            {
                errorText = value ?? string.Empty;
                if (errorProvider == null && errorText.Length == 0) return;
                if (errorProvider == null) errorProvider = new ErrorProvider();
                errorProvider.SetError(this, errorText);
            }
        }

        public virtual bool DoValidate()
        {
            CancelEventArgs e = new CancelEventArgs();
            OnValidating(e);
            if (e.Cancel) return false;
            OnValidated(EventArgs.Empty);
            return true;
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            properties.RaiseValidating(this, e);
            base.OnValidating(e);
        }

        public virtual void SelectAll() { }

        protected override void OnEnter(EventArgs e) { base.OnEnter(e); properties.RaiseEnter(this, e); }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); properties.RaiseLeave(this, e); }
        protected override void OnClick(EventArgs e) { base.OnClick(e); properties.RaiseClick(this, e); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); properties.RaiseDoubleClick(this, e); }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            properties.RaiseKeyDown(this, e);
            if (!e.Handled) base.OnKeyDown(e);
        }
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            properties.RaiseKeyPress(this, e);
            if (!e.Handled) base.OnKeyPress(e);
        }

        /// <summary>Passes the key, mouse and focus events of an inner control on as this editor's own.</summary>
        protected void ForwardEvents(Control inner)
        {
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.MouseDown += (s, e) => OnMouseDown(TranslateMouse(inner, e));
            inner.MouseUp += (s, e) => OnMouseUp(TranslateMouse(inner, e));
            inner.MouseMove += (s, e) => OnMouseMove(TranslateMouse(inner, e));
            inner.MouseEnter += (s, e) => OnMouseEnter(e);
            inner.MouseLeave += (s, e) => OnMouseLeave(e);
            inner.GotFocus += (s, e) => OnGotFocus(e);
            inner.LostFocus += (s, e) => OnLostFocus(e);
        }

        private MouseEventArgs TranslateMouse(Control inner, MouseEventArgs e)
        {
            Point p = PointToClient(inner.PointToScreen(e.Location));
            return new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                properties.PropertiesChanged -= OnRepositoryPropertiesChanged;
                errorProvider?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
