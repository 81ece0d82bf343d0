// Stand-in for DevExpress XtraEditors (written from this program's callers): RepositoryItem, the settings object
// behind every editor (an editor's Properties) and behind grid cell editors; namespace DevExpress.XtraEditors.Repository.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings and events of an editor. Editors built on it (its owner, or the ones CreateEditor makes for a
    /// grid cell) read its settings and raise its events with themselves as sender.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool readOnly;
        private bool enabled = true;
        private string nullText = string.Empty;
        private int initCount;
        private BorderStyles borderStyle = BorderStyles.Default;

        public RepositoryItem()
        {
            Appearance = new AppearanceObject();
            AppearanceDisabled = new AppearanceObject();
            LookAndFeel = new DevExpress.LookAndFeel.UserLookAndFeel(this);
            DisplayFormat = new FormatInfo();
            EditFormat = new FormatInfo();
            Appearance.Changed += (s, e) => OnPropertiesChanged();
            DisplayFormat.Changed += (s, e) => OnPropertiesChanged();
            EditFormat.Changed += (s, e) => OnPropertiesChanged();
        }

        /// <summary>Raised when a setting that changes what editors show has changed.</summary>
        internal event EventHandler PropertiesChanged;

        public virtual string EditorTypeName { get { return "BaseEdit"; } }
        public string Name { get; set; }
        public object Tag { get; set; }

        public bool ReadOnly { get { return readOnly; } set { if (readOnly != value) { readOnly = value; OnPropertiesChanged(); } } }
        public bool AutoHeight { get; set; } = true;
        public bool Enabled { get { return enabled; } set { if (enabled != value) { enabled = value; OnPropertiesChanged(); } } }
        public string NullText { get { return nullText; } set { nullText = value ?? string.Empty; OnPropertiesChanged(); } }
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; OnPropertiesChanged(); } }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceDisabled { get; private set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public FormatInfo EditFormat { get; private set; }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler Enter;
        public event EventHandler Leave;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event CancelEventHandler Validating;

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0 && --initCount == 0) OnPropertiesChanged(); }
        void ISupportInitialize.BeginInit() { BeginInit(); }
        void ISupportInitialize.EndInit() { EndInit(); }

        protected internal void OnPropertiesChanged()
        {
            if (initCount == 0) PropertiesChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>A new editor of this item's kind, using this item's settings and events (used for grid cells).</summary>
        public virtual BaseEdit CreateEditor()
        {
            BaseEdit edit = CreateEditorInstance();
            edit.UseRepositoryItem(this);
            return edit;
        }
        protected virtual BaseEdit CreateEditorInstance() { return new BaseEdit(); }

        /// <summary>The text an editor of this item shows for the value when not editing.</summary>
        public virtual string GetDisplayText(object editValue) { return FormatValue(editValue, DisplayFormat); }

        internal static string FormatValue(object value, FormatInfo format)
        {
            if (value == null || value is DBNull) return string.Empty;
            if (format != null && IsUsableFormat(format.FormatString)) return format.GetDisplayText(value);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>Whether a format string or mask is set.</summary>
        internal static bool IsUsableFormat(string fmt)
        {
            return !string.IsNullOrWhiteSpace(fmt);
        }

        internal static string ApplyFormat(object value, string fmt)
        {
            if (!IsUsableFormat(fmt)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            try
            {
                if (fmt.IndexOf("{0", StringComparison.Ordinal) >= 0) return string.Format(CultureInfo.CurrentCulture, fmt, value);
                IFormattable f = value as IFormattable;
                if (f != null) return f.ToString(fmt, CultureInfo.CurrentCulture);
            }
            catch (FormatException) { }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        protected internal virtual void RaiseEditValueChanged(object sender, EventArgs e) { EditValueChanged?.Invoke(sender, e); }
        protected internal virtual void RaiseEditValueChanging(object sender, ChangingEventArgs e) { EditValueChanging?.Invoke(sender, e); }
        protected internal virtual void RaiseKeyDown(object sender, KeyEventArgs e) { KeyDown?.Invoke(sender, e); }
        protected internal virtual void RaiseKeyPress(object sender, KeyPressEventArgs e) { KeyPress?.Invoke(sender, e); }
        protected internal virtual void RaiseEnter(object sender, EventArgs e) { Enter?.Invoke(sender, e); }
        protected internal virtual void RaiseLeave(object sender, EventArgs e) { Leave?.Invoke(sender, e); }
        protected internal virtual void RaiseClick(object sender, EventArgs e) { Click?.Invoke(sender, e); }
        protected internal virtual void RaiseDoubleClick(object sender, EventArgs e) { DoubleClick?.Invoke(sender, e); }
        protected internal virtual void RaiseValidating(object sender, CancelEventArgs e) { Validating?.Invoke(sender, e); }
    }

    /// <summary>The repository items of a grid or other container.</summary>
    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (RepositoryItem item in items) Add(item); }
        /// <summary>Adds a new item for the named editor (e.g. "PictureEdit") and returns it.</summary>
        public RepositoryItem Add(string editorName) { RepositoryItem item = RepositoryItemFactory.Create(editorName); Add(item); return item; }
    }
}
