// Stand-in for DevExpress XtraEditors (written from this program's callers): CheckEdit (a CheckBox-backed editor),
// RadioGroup (radio buttons for Properties.Items), PictureEdit (a PictureBox-backed editor), and their repository items.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = "Check";
        private HorzAlignment glyphAlignment = HorzAlignment.Default;

        public override string EditorTypeName { get { return "CheckEdit"; } }
        protected override BaseEdit CreateEditorInstance() { return new CheckEdit(); }

        public string Caption { get { return caption; } set { caption = value ?? string.Empty; OnPropertiesChanged(); } }
        public HorzAlignment GlyphAlignment { get { return glyphAlignment; } set { glyphAlignment = value; OnPropertiesChanged(); } }

        /// <summary>The check state an edit value stands for (true, or a value equal to true / 1 / "True").</summary>
        internal CheckState GetStateByValue(object value)
        {
            if (value is bool b) return b ? CheckState.Checked : CheckState.Unchecked;
            if (EditorHelper.ValuesEqual(value, true) || EditorHelper.ValuesEqual(value, 1)) return CheckState.Checked;
            return CheckState.Unchecked;
        }

        internal object GetValueByState(CheckState state) { return state == CheckState.Checked; }

        public override string GetDisplayText(object editValue) { return GetStateByValue(editValue) == CheckState.Checked ? "Checked" : "Unchecked"; }

        public event EventHandler CheckedChanged;
        protected internal virtual void RaiseCheckedChanged(object sender, EventArgs e) { CheckedChanged?.Invoke(sender, e); }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private int columns;

        public RepositoryItemRadioGroup()
        {
            Items = new RadioGroupItemCollection();
            Items.CollectionChanged += (s, e) => OnPropertiesChanged();
        }

        public override string EditorTypeName { get { return "RadioGroup"; } }
        protected override BaseEdit CreateEditorInstance() { return new RadioGroup(); }

        public RadioGroupItemCollection Items { get; private set; }
        public int Columns { get { return columns; } set { columns = value; OnPropertiesChanged(); } }

        public override string GetDisplayText(object editValue)
        {
            RadioGroupItem item = Items.GetItemByValue(editValue);
            return item == null ? string.Empty : item.Description;
        }

        public event EventHandler SelectedIndexChanged;
        protected internal virtual void RaiseSelectedIndexChanged(object sender, EventArgs e) { SelectedIndexChanged?.Invoke(sender, e); }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode sizeMode = PictureSizeMode.Clip;
        private ContentAlignment pictureAlignment = ContentAlignment.MiddleCenter;

        public override string EditorTypeName { get { return "PictureEdit"; } }
        protected override BaseEdit CreateEditorInstance() { return new PictureEdit(); }

        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OnPropertiesChanged(); } }
        public ContentAlignment PictureAlignment { get { return pictureAlignment; } set { pictureAlignment = value; OnPropertiesChanged(); } }
        public bool ShowMenu { get; set; } = true;

        public override string GetDisplayText(object editValue) { return string.Empty; }

        /// <summary>The image an edit value stands for (an Image, or the bytes of one).</summary>
        internal static Image ToImage(object value)
        {
            if (value is Image img) return img;
            if (value is byte[] bytes && bytes.Length > 0)
            {
                try { using (MemoryStream ms = new MemoryStream(bytes)) return new Bitmap(Image.FromStream(ms)); }
                catch (ArgumentException) { return null; }
            }
            return null;
        }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>A check box editor: EditValue is Properties.ValueChecked / ValueUnchecked (true / false by default).</summary>
    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox box;
        private bool syncing;
        private CheckState lastState;

        public CheckEdit()
        {
            box = new CheckBox { Dock = DockStyle.Fill, AutoCheck = true, UseVisualStyleBackColor = true };
            Controls.Add(box);
            ForwardEvents(box);
            SetFocusTarget(box);
            box.CheckStateChanged += (s, e) => { if (!syncing) EditValue = Properties.GetValueByState(box.CheckState); };
            Size = new Size(75, 19);
            EditValue = false;
            ApplySettings();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }

        public event EventHandler CheckedChanged;

        public bool Checked { get { return CheckState == CheckState.Checked; } set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; } }

        public CheckState CheckState
        {
            get { return Properties.GetStateByValue(EditValue); }
            set { EditValue = Properties.GetValueByState(value); }
        }

        public override string Text { get { return Properties.Caption; } set { Properties.Caption = value; } }

        protected override string GetDisplayText() { return Properties.Caption; }

        protected override void OnPropertiesChanged()
        {
            ApplySettings();
            base.OnPropertiesChanged();
        }

        private void ApplySettings()
        {
            if (box == null) return;
            RepositoryItemCheckEdit p = Properties;
            box.Text = p.Caption;
            box.AutoCheck = !p.ReadOnly;
            box.CheckAlign = p.GlyphAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight : p.GlyphAlignment == HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            box.TextAlign = p.GlyphAlignment == HorzAlignment.Far ? ContentAlignment.MiddleLeft : ContentAlignment.MiddleLeft;
            AppearanceObject a = p.Appearance;
            if (a.Options.UseFont) box.Font = a.Font;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) box.ForeColor = a.ForeColor;
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) box.BackColor = a.BackColor;
            SyncBox();
        }

        private void SyncBox()
        {
            if (box == null) return;
            syncing = true;
            try { box.CheckState = CheckState; }
            finally { syncing = false; }
        }

        protected override void OnEditValueChanged()
        {
            SyncBox();
            base.OnEditValueChanged();
            CheckState state = CheckState;
            if (state != lastState)
            {
                lastState = state;
                Properties.RaiseCheckedChanged(this, EventArgs.Empty);
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (box != null && !box.Focused && box.CanFocus) box.Focus();
        }
    }

    /// <summary>Radio buttons for Properties.Items; EditValue is the chosen item's Value.</summary>
    public class RadioGroup : BaseEdit
    {
        private readonly List<RadioButton> buttons = new List<RadioButton>();
        private bool syncing;
        private int lastIndex = -1;

        public RadioGroup()
        {
            Size = new Size(100, 96);
            BuildButtons();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup(); }
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return Properties.Items.GetItemIndexByValue(EditValue); }
            set
            {
                if (value < -1 || value >= Properties.Items.Count) value = -1;
                EditValue = value < 0 ? null : Properties.Items[value].Value;
            }
        }

        protected override void OnPropertiesChanged()
        {
            BuildButtons();
            base.OnPropertiesChanged();
        }

        private void BuildButtons()
        {
            if (buttons == null) return;
            SuspendLayout();
            foreach (RadioButton b in buttons) b.Dispose();
            buttons.Clear();
            RadioGroupItemCollection items = Properties.Items;
            for (int i = 0; i < items.Count; i++)
            {
                RadioButton b = new RadioButton { Text = items[i].Description, Enabled = items[i].Enabled && !Properties.ReadOnly, AutoCheck = false, Tag = i, UseVisualStyleBackColor = true };
                AppearanceObject a = Properties.Appearance;
                if (a.Options.UseFont) b.Font = a.Font;
                if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) b.ForeColor = a.ForeColor;
                b.Click += (s, e) => { if (!Properties.ReadOnly) { SelectedIndex = (int)((RadioButton)s).Tag; IsModified = true; } };
                ForwardEvents(b);
                Controls.Add(b);
                buttons.Add(b);
            }
            LayoutButtons();
            SyncButtons();
            lastIndex = SelectedIndex;
            ResumeLayout();
        }

        private void LayoutButtons()
        {
            int n = buttons.Count;
            if (n == 0) return;
            int cols = Properties.Columns > 0 ? Math.Min(Properties.Columns, n) : n;
            int rows = (n + cols - 1) / cols;
            Size client = ClientSize;
            int w = Math.Max(1, client.Width / cols), h = Math.Max(1, client.Height / rows);
            for (int i = 0; i < n; i++)
                buttons[i].Bounds = new Rectangle((i % cols) * w + 2, (i / cols) * h, w - 2, h);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (buttons != null) LayoutButtons();
        }

        private void SyncButtons()
        {
            syncing = true;
            try
            {
                int index = SelectedIndex;
                for (int i = 0; i < buttons.Count; i++) buttons[i].Checked = i == index;
            }
            finally { syncing = false; }
        }

        protected override void OnEditValueChanged()
        {
            SyncButtons();
            base.OnEditValueChanged();
            int index = SelectedIndex;
            if (index != lastIndex && !syncing)
            {
                lastIndex = index;
                Properties.RaiseSelectedIndexChanged(this, EventArgs.Empty);
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            int index = SelectedIndex;
            RadioButton b = index >= 0 ? buttons[index] : (buttons.Count > 0 ? buttons[0] : null);
            if (b != null && !b.Focused && b.CanFocus) b.Focus();
        }
    }

    /// <summary>Shows an image: EditValue is an Image (or its bytes); Image gets/sets it.</summary>
    public class PictureEdit : BaseEdit
    {
        private readonly PictureBox box;

        public PictureEdit()
        {
            box = new PictureBox { Dock = DockStyle.Fill, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            Controls.Add(box);
            ForwardEvents(box);
            Size = new Size(100, 96);
            ApplySettings();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPictureEdit(); }
        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }

        public Image Image
        {
            get { return RepositoryItemPictureEdit.ToImage(EditValue); }
            set { EditValue = value; }
        }

        protected override string GetDisplayText() { return string.Empty; }

        protected override void OnPropertiesChanged()
        {
            ApplySettings();
            base.OnPropertiesChanged();
        }

        protected override void OnEditValueChanged()
        {
            if (box != null) box.Image = Image;
            base.OnEditValueChanged();
        }

        private void ApplySettings()
        {
            if (box == null) return;
            RepositoryItemPictureEdit p = Properties;
            switch (p.SizeMode)
            {
                case PictureSizeMode.Stretch: case PictureSizeMode.StretchHorizontal: case PictureSizeMode.StretchVertical: box.SizeMode = PictureBoxSizeMode.StretchImage; break;
                case PictureSizeMode.Zoom: case PictureSizeMode.Squeeze: box.SizeMode = PictureBoxSizeMode.Zoom; break;
                default: box.SizeMode = p.PictureAlignment == ContentAlignment.MiddleCenter ? PictureBoxSizeMode.CenterImage : PictureBoxSizeMode.Normal; break;
            }
            box.BorderStyle = p.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            AppearanceObject a = p.Appearance;
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) box.BackColor = a.BackColor;
        }
    }
}
