// Stand-in for DevExpress XtraEditors (written from this program's callers): TextEdit (a TextBox-backed editor),
// ButtonEdit (a TextEdit with buttons), MemoEdit, and their repository items; built on Windows Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>The text box inside a TextEdit.</summary>
    public class TextBoxMaskBox : TextBox
    {
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;
        private char passwordChar;

        public RepositoryItemTextEdit()
        {
            Mask = new MaskProperties();
            Mask.Changed += (s, e) => OnPropertiesChanged();
        }

        public override string EditorTypeName { get { return "TextEdit"; } }
        protected override BaseEdit CreateEditorInstance() { return new TextEdit(); }

        public MaskProperties Mask { get; private set; }
        public int MaxLength { get { return maxLength; } set { maxLength = value; OnPropertiesChanged(); } }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnPropertiesChanged(); } }
        public bool ValidateOnEnterKey { get; set; }

        public event SpinEventHandler Spin;
        protected internal virtual void RaiseSpin(object sender, SpinEventArgs e) { Spin?.Invoke(sender, e); }

        internal bool IsNumericMask { get { return Mask.MaskType == MaskType.Numeric; } }

        public override string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return string.Empty;
            if (IsUsableFormat(DisplayFormat.FormatString) && DisplayFormat.FormatType != FormatType.None)
                return DisplayFormat.GetDisplayText(editValue);
            return GetMaskText(editValue);
        }

        /// <summary>The text shown while the user edits the value.</summary>
        public virtual string GetEditText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return string.Empty;
            if (IsUsableFormat(EditFormat.FormatString) && EditFormat.FormatType != FormatType.None)
                return EditFormat.GetDisplayText(editValue);
            return GetMaskText(editValue);
        }

        private string GetMaskText(object editValue)
        {
            if ((IsNumericMask || Mask.MaskType == MaskType.DateTime) && IsUsableFormat(Mask.EditMask) && editValue is IFormattable)
            {
                object v = editValue;
                if (IsNumericMask && v is string) v = ToNumber((string)v, v);
                return ApplyFormat(v, Mask.EditMask);
            }
            return Convert.ToString(editValue, CultureInfo.CurrentCulture);
        }

        /// <summary>The edit value for text typed by the user (a number under a numeric mask).</summary>
        public virtual object ParseEditText(string text, object oldValue)
        {
            if (IsNumericMask) return ToNumber(text, oldValue);
            return text;
        }

        internal static object ToNumber(string text, object oldValue)
        {
            decimal d;
            if (string.IsNullOrWhiteSpace(text)) d = 0m;
            else if (!decimal.TryParse(text.Trim(), NumberStyles.Any, CultureInfo.CurrentCulture, out d)
                     && !decimal.TryParse(text.Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out d)) d = 0m;
            if (oldValue != null && !(oldValue is decimal) && !(oldValue is string) && !(oldValue is DBNull))
            {
                try { return Convert.ChangeType(d, oldValue.GetType(), CultureInfo.CurrentCulture); }
                catch (Exception) { }
            }
            return d;
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle = TextEditStyles.Standard;

        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
            Buttons.CollectionChanged += (s, e) => OnPropertiesChanged();
        }

        public override string EditorTypeName { get { return "ButtonEdit"; } }
        protected override BaseEdit CreateEditorInstance() { return new ButtonEdit(); }

        public EditorButtonCollection Buttons { get; private set; }
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnPropertiesChanged(); } }
        public bool ShowClearButton { get; set; }

        /// <summary>The kind of button an editor shows when Buttons is empty.</summary>
        protected internal virtual ButtonPredefines DefaultButtonKind { get { return ButtonPredefines.Ellipsis; } }

        public event ButtonPressedEventHandler ButtonClick;
        protected internal virtual void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { ButtonClick?.Invoke(sender, e); }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        private ScrollBars scrollBars = ScrollBars.Vertical;
        public override string EditorTypeName { get { return "MemoEdit"; } }
        protected override BaseEdit CreateEditorInstance() { return new MemoEdit(); }
        public ScrollBars ScrollBars { get { return scrollBars; } set { scrollBars = value; OnPropertiesChanged(); } }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>A one-line text editor: a TextBox inside, EditValue is the typed text (a number under a numeric mask).</summary>
    public class TextEdit : BaseEdit
    {
        private readonly TextBoxMaskBox maskBox;
        private bool showingText;

        public TextEdit()
        {
            maskBox = new TextBoxMaskBox();
            maskBox.Dock = DockStyle.Fill;
            maskBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Controls.Add(maskBox);
            ForwardEvents(maskBox);
            SetFocusTarget(maskBox);
            maskBox.TextChanged += (s, e) => { if (!showingText) OnUserTextChanged(maskBox.Text); };
            maskBox.GotFocus += (s, e) => { if (!IsValueRefreshBlocked) RefreshDisplayText(); };
            maskBox.LostFocus += (s, e) => RefreshDisplayText();
            Size = new Size(100, 20);
            ApplyTextBoxSettings();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }
        public TextBoxMaskBox MaskBox { get { return maskBox; } }

        /// <summary>Set while a derived editor shows a popup and wants the text left as it is.</summary>
        protected virtual bool IsValueRefreshBlocked { get { return false; } }

        protected override void OnPropertiesChanged()
        {
            ApplyTextBoxSettings();
            base.OnPropertiesChanged();
        }

        protected virtual void ApplyTextBoxSettings()
        {
            RepositoryItemTextEdit p = Properties;
            maskBox.ReadOnly = p.ReadOnly;
            maskBox.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            maskBox.PasswordChar = p.PasswordChar;
            maskBox.BorderStyle = p.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            AppearanceObject a = p.Appearance;
            maskBox.TextAlign = a.GetHorizontalAlignment(HorizontalAlignment.Left);
            if (a.Options.UseFont) maskBox.Font = a.Font;
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) maskBox.BackColor = a.BackColor;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) maskBox.ForeColor = a.ForeColor;
        }

        protected override string GetDisplayText()
        {
            return maskBox.Focused ? Properties.GetEditText(EditValue) : Properties.GetDisplayText(EditValue);
        }

        protected override void ShowText(string text)
        {
            if (!maskBox.Focused && (EditValue == null || EditValue is DBNull) && text.Length == 0) text = Properties.NullText;
            if (maskBox.Text == text) return;
            showingText = true;
            try { maskBox.Text = text; }
            finally { showingText = false; }
        }

        protected override object ParseText(string text) { return Properties.ParseEditText(text, EditValue); }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!e.Handled && Properties.IsNumericMask && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                NumberFormatInfo nf = CultureInfo.CurrentCulture.NumberFormat;
                string c = e.KeyChar.ToString();
                if (c != nf.NumberDecimalSeparator && c != nf.NegativeSign && c != nf.NumberGroupSeparator && c != ".") e.Handled = true;
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && e.KeyCode == Keys.Enter && Properties.ValidateOnEnterKey) DoValidate();
            if (!e.Handled && !e.Alt && CanSpin && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)) { DoSpin(e.KeyCode == Keys.Up); e.Handled = true; }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (CanSpin && maskBox.Focused && e.Delta != 0) DoSpin(e.Delta > 0);
        }

        public event SpinEventHandler Spin;

        /// <summary>Whether Up/Down keys and the mouse wheel spin the value (a numeric mask, or a spin editor).</summary>
        protected virtual bool CanSpin { get { return Properties.IsNumericMask; } }

        /// <summary>Raises Spin; unless a handler set Handled, steps the value.</summary>
        public void DoSpin(bool isUp)
        {
            if (Properties.ReadOnly) return;
            SpinEventArgs e = new SpinEventArgs(isUp);
            Properties.RaiseSpin(this, e);
            Spin?.Invoke(this, e);
            if (!e.Handled) { SpinValue(isUp); IsModified = true; }
        }

        /// <summary>Steps the value one unit up or down.</summary>
        protected virtual void SpinValue(bool isUp)
        {
            if (!Properties.IsNumericMask) return;
            object v = RepositoryItemTextEdit.ToNumber(Convert.ToString(EditValue, CultureInfo.CurrentCulture), EditValue);
            decimal d = Convert.ToDecimal(v, CultureInfo.CurrentCulture) + (isUp ? 1m : -1m);
            EditValue = RepositoryItemTextEdit.ToNumber(d.ToString(CultureInfo.CurrentCulture), EditValue);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (!maskBox.Focused && maskBox.CanFocus) maskBox.Focus();
        }

        public override void SelectAll() { maskBox.SelectAll(); }
    }

    /// <summary>A TextEdit with buttons on its right (Properties.Buttons); a click raises ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        private readonly Panel buttonPanel;
        private readonly List<Button> buttonControls = new List<Button>();
        private EditorButton defaultButton;
        private string builtButtons;

        public ButtonEdit()
        {
            buttonPanel = new Panel { Dock = DockStyle.Right, Width = 18 };
            Controls.Add(buttonPanel);
            BuildButtons();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        public event ButtonPressedEventHandler ButtonClick;

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            BuildButtons();
        }

        protected override void ApplyTextBoxSettings()
        {
            base.ApplyTextBoxSettings();
            RepositoryItemButtonEdit p = Properties;
            MaskBox.ReadOnly = p.ReadOnly || p.TextEditStyle != TextEditStyles.Standard;
            MaskBox.Visible = p.TextEditStyle != TextEditStyles.HideTextEditor;
        }

        /// <summary>The buttons shown: Properties.Buttons, or one default button when it is empty.</summary>
        protected IList<EditorButton> ShownButtons
        {
            get { return buttonPanel == null ? new EditorButton[0] : GetShownButtons(); }
        }

        protected virtual IList<EditorButton> GetShownButtons()
        {
            if (Properties.Buttons.Count > 0) return Properties.Buttons;
            if (defaultButton == null || defaultButton.Kind != Properties.DefaultButtonKind) defaultButton = new EditorButton(Properties.DefaultButtonKind);
            return new[] { defaultButton };
        }

        private void BuildButtons()
        {
            if (buttonPanel == null) return;
            IList<EditorButton> shown = ShownButtons;
            System.Text.StringBuilder sig = new System.Text.StringBuilder();
            foreach (EditorButton eb in shown) sig.Append(eb.GetHashCode()).Append(eb.Kind).Append(eb.Caption).Append(eb.Visible).Append(eb.Enabled).Append('|');
            if (builtButtons == sig.ToString()) return;
            builtButtons = sig.ToString();
            foreach (Button b in buttonControls) b.Dispose();
            buttonControls.Clear();
            buttonPanel.Controls.Clear();
            int width = 0;
            foreach (EditorButton eb in shown)
            {
                if (!eb.Visible) continue;
                Button b = new Button { Dock = DockStyle.Right, Width = 18, Tag = eb, TabStop = false, FlatStyle = FlatStyle.Standard };
                b.Text = ButtonGlyph(eb);
                b.Enabled = eb.Enabled;
                b.Font = new Font(FontFamily.GenericSansSerif, 6.5f);
                b.MouseDown += (s, e) => { if (e.Button == MouseButtons.Left) OnEditorButtonPressed((EditorButton)((Button)s).Tag); };
                b.Click += (s, e) => OnEditorButtonClick((EditorButton)((Button)s).Tag);
                buttonPanel.Controls.Add(b);
                b.SendToBack();
                buttonControls.Add(b);
                width += b.Width;
            }
            buttonPanel.Width = width;
            buttonPanel.Visible = width > 0;
        }

        private static string ButtonGlyph(EditorButton eb)
        {
            if (eb.Caption.Length > 0) return eb.Caption;
            switch (eb.Kind)
            {
                case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: case ButtonPredefines.SpinDown: return "▼";
                case ButtonPredefines.Up: case ButtonPredefines.SpinUp: return "▲";
                case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "×";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "-";
                case ButtonPredefines.Glyph: return string.Empty;
                default: return "…";
            }
        }

        /// <summary>A button of the editor was pressed (mouse down).</summary>
        protected virtual void OnEditorButtonPressed(EditorButton button) { }

        /// <summary>A button of the editor was clicked.</summary>
        protected virtual void OnEditorButtonClick(EditorButton button)
        {
            if (Properties.ReadOnly || !button.Enabled) return;
            ButtonPressedEventArgs e = new ButtonPressedEventArgs(button);
            Properties.RaiseButtonClick(this, e);
            ButtonClick?.Invoke(this, e);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Properties.TextEditStyle == TextEditStyles.DisableTextEditor) OnTextAreaClick();
        }

        /// <summary>The text area of an editor that takes no typing was clicked.</summary>
        protected virtual void OnTextAreaClick() { }
    }

    /// <summary>A multi-line TextEdit.</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            MaskBox.Multiline = true;
            Size = new Size(100, 96);
            ApplyTextBoxSettings();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }

        protected override void ApplyTextBoxSettings()
        {
            base.ApplyTextBoxSettings();
            RepositoryItemMemoEdit p = Properties;
            MaskBox.Multiline = true;
            MaskBox.ScrollBars = p.ScrollBars;
            MaskBox.AcceptsReturn = true;
        }

        public string[] Lines { get { return MaskBox.Lines; } set { MaskBox.Lines = value; } }
    }
}
