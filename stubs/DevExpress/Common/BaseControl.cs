// Stand-in for DevExpress WinForms: the common base control, appearance objects, format info and
// look-and-feel (DevExpress.XtraEditors.BaseControl, DevExpress.Utils.AppearanceObject ...),
// written from this program's callers on top of Windows Forms. Appearance values are stored and applied
// to the control's Font/ForeColor/BackColor and text layout; skins are stored only.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }

    public enum VertAlignment { Default, Top, Center, Bottom }

    public enum WordWrap { Default, Wrap, NoWrap }

    public enum DefaultBoolean { True, False, Default }

    public enum FormatType { None, Numeric, DateTime, Custom }

    /// <summary>Which values of an appearance are in use.</summary>
    public class AppearanceOptions
    {
        private bool useFont, useForeColor, useBackColor, useTextOptions;
        internal event EventHandler Changed;

        public bool UseFont { get { return useFont; } set { useFont = value; OnChanged(); } }
        public bool UseForeColor { get { return useForeColor; } set { useForeColor = value; OnChanged(); } }
        public bool UseBackColor { get { return useBackColor; } set { useBackColor = value; OnChanged(); } }
        public bool UseTextOptions { get { return useTextOptions; } set { useTextOptions = value; OnChanged(); } }

        private void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>Text alignment and wrapping of an appearance.</summary>
    public class TextOptions
    {
        private HorzAlignment hAlignment;
        private VertAlignment vAlignment;
        private WordWrap wordWrap;
        internal event EventHandler Changed;

        public HorzAlignment HAlignment { get { return hAlignment; } set { hAlignment = value; OnChanged(); } }
        public VertAlignment VAlignment { get { return vAlignment; } set { vAlignment = value; OnChanged(); } }
        public WordWrap WordWrap { get { return wordWrap; } set { wordWrap = value; OnChanged(); } }

        private void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>Font, colours and text options of a control or of a part of one.</summary>
    public class AppearanceObject
    {
        private Font font;
        private Color foreColor = Color.Empty;
        private Color backColor = Color.Empty;

        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions();
            Options.Changed += (s, e) => OnChanged();
            TextOptions.Changed += (s, e) => OnChanged();
        }

        public event EventHandler Changed;

        public AppearanceOptions Options { get; }

        public TextOptions TextOptions { get; }

        public Font Font
        {
            get { return font ?? Control.DefaultFont; }
            set { font = value; Options.UseFont = value != null; }
        }

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; Options.UseForeColor = !value.IsEmpty; }
        }

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; Options.UseBackColor = !value.IsEmpty; }
        }

        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        /// <summary>Horizontal alignment in use, or the given default.</summary>
        internal HorzAlignment GetHAlignment(HorzAlignment defaultValue)
        {
            return Options.UseTextOptions && TextOptions.HAlignment != HorzAlignment.Default ? TextOptions.HAlignment : defaultValue;
        }

        internal VertAlignment GetVAlignment(VertAlignment defaultValue)
        {
            return Options.UseTextOptions && TextOptions.VAlignment != VertAlignment.Default ? TextOptions.VAlignment : defaultValue;
        }

        internal bool GetWordWrap(bool defaultValue)
        {
            if (!Options.UseTextOptions || TextOptions.WordWrap == WordWrap.Default)
                return defaultValue;
            return TextOptions.WordWrap == WordWrap.Wrap;
        }

        /// <summary>TextRenderer flags for this appearance's text options.</summary>
        internal TextFormatFlags GetTextFormatFlags(HorzAlignment defaultH, VertAlignment defaultV, bool defaultWrap)
        {
            TextFormatFlags flags = TextFormatFlags.NoPrefix;
            switch (GetHAlignment(defaultH))
            {
                case HorzAlignment.Center: flags |= TextFormatFlags.HorizontalCenter; break;
                case HorzAlignment.Far: flags |= TextFormatFlags.Right; break;
                default: flags |= TextFormatFlags.Left; break;
            }
            switch (GetVAlignment(defaultV))
            {
                case VertAlignment.Center: flags |= TextFormatFlags.VerticalCenter; break;
                case VertAlignment.Bottom: flags |= TextFormatFlags.Bottom; break;
                default: flags |= TextFormatFlags.Top; break;
            }
            flags |= GetWordWrap(defaultWrap) ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine;
            return flags;
        }

        /// <summary>Windows Forms alignment for this appearance's horizontal alignment.</summary>
        internal HorizontalAlignment GetHorizontalAlignment(HorizontalAlignment defaultValue)
        {
            switch (GetHAlignment(HorzAlignment.Default))
            {
                case HorzAlignment.Near: return HorizontalAlignment.Left;
                case HorzAlignment.Center: return HorizontalAlignment.Center;
                case HorzAlignment.Far: return HorizontalAlignment.Right;
                default: return defaultValue;
            }
        }
    }

    /// <summary>How a value is formatted for display or editing.</summary>
    public class FormatInfo
    {
        private FormatType formatType;
        private string formatString = "";

        /// <summary>Raised when FormatType or FormatString is set.</summary>
        public event EventHandler Changed;

        public FormatType FormatType
        {
            get { return formatType; }
            set { formatType = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public string FormatString
        {
            get { return formatString; }
            set { formatString = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); }
        }

        /// <summary>The value as text under this format.</summary>
        internal string GetDisplayText(object value)
        {
            if (value == null || value is DBNull)
                return "";
            string format = FormatString;
            if (FormatType != FormatType.None && IsUsableFormat(format))
            {
                try
                {
                    if (value is IFormattable formattable)
                        return format.Contains("{") ? string.Format(format, value) : formattable.ToString(format, null);
                    if (format.Contains("{"))
                        return string.Format(format, value);
                }
                catch (FormatException)
                {
                }
            }
            return Convert.ToString(value);
        }

        /// <summary>Whether a format string is set.</summary>
        private static bool IsUsableFormat(string format)
        {
            return !string.IsNullOrWhiteSpace(format);
        }
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>Skin settings of a control (stored only).</summary>
    public class UserLookAndFeel
    {
        /// <summary>A look-and-feel for the given control or repository item (the owner is not needed here).</summary>
        public UserLookAndFeel(object owner)
        {
        }

        public string SkinName { get; set; } = "";
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>Base of the controls: a Windows Forms control with an appearance and a look-and-feel.</summary>
    public class BaseControl : Control
    {
        private readonly AppearanceObject appearance;
        private readonly UserLookAndFeel lookAndFeel;

        public BaseControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            lookAndFeel = new UserLookAndFeel(this);
            appearance = CreateAppearance();
            appearance.Changed += (s, e) => OnAppearanceChanged();
        }

        /// <summary>Creates this control's appearance object (a derived control may use a derived type).</summary>
        protected virtual AppearanceObject CreateAppearance() { return new AppearanceObject(); }

        public virtual AppearanceObject Appearance { get { return appearance; } }

        public virtual UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }

        private static System.Windows.Forms.ToolTip sharedToolTip;
        private string toolTip = "";

        /// <summary>Text shown when the mouse rests on the control.</summary>
        public virtual string ToolTip
        {
            get { return toolTip; }
            set
            {
                toolTip = value ?? "";
                if (sharedToolTip == null)
                    sharedToolTip = new System.Windows.Forms.ToolTip();
                sharedToolTip.SetToolTip(this, toolTip);
            }
        }

        public ToolTipIconType ToolTipIconType { get; set; }

        /// <summary>Applies the appearance's font and colours to the control.</summary>
        protected virtual void OnAppearanceChanged()
        {
            AppearanceObject a = Appearance;
            if (a.Options.UseFont)
                Font = a.Font;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty)
                ForeColor = a.ForeColor;
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty)
                BackColor = a.BackColor;
            Invalidate();
        }
    }

    /// <summary>A control with its own appearance (buttons, labels, list boxes).</summary>
    public class BaseStyleControl : BaseControl
    {
    }
}
