// Stand-in for DevExpress XtraEditors (written from this program's callers): DateEdit (a date with a drop-down
// calendar), SpinEdit (a decimal with up/down buttons), TimeEdit (a time of day), and their repository items.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit()
        {
            VistaTimeProperties = new RepositoryItemTimeEdit();
        }

        public override string EditorTypeName { get { return "DateEdit"; } }
        protected override BaseEdit CreateEditorInstance() { return new DateEdit(); }

        public RepositoryItemTimeEdit VistaTimeProperties { get; private set; }

        /// <summary>The format a date is shown in: DisplayFormat, else a DateTime mask, else the short date.</summary>
        internal string GetDateFormat(bool editing)
        {
            FormatInfo f = editing ? EditFormat : DisplayFormat;
            if (IsUsableFormat(f.FormatString)) return f.FormatString;
            if ((Mask.MaskType == MaskType.DateTime || Mask.MaskType == MaskType.DateTimeAdvancingCaret) && IsUsableFormat(Mask.EditMask)) return Mask.EditMask;
            return "d";
        }

        public override string GetDisplayText(object editValue) { return FormatDate(editValue, false); }
        public override string GetEditText(object editValue) { return FormatDate(editValue, true); }

        private string FormatDate(object editValue, bool editing)
        {
            if (editValue == null || editValue is DBNull) return string.Empty;
            if (editValue is DateTime d) return ApplyFormat(d, GetDateFormat(editing));
            return Convert.ToString(editValue, CultureInfo.CurrentCulture);
        }

        public override object ParseEditText(string text, object oldValue)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            DateTime d;
            if (DateTime.TryParseExact(text.Trim(), GetDateFormat(true), CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out d)) return d;
            if (DateTime.TryParse(text.Trim(), CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out d)) return d;
            return oldValue;
        }
    }

    public class RepositoryItemBaseSpinEdit : RepositoryItemButtonEdit
    {
        public override string EditorTypeName { get { return "BaseSpinEdit"; } }
    }

    public class RepositoryItemSpinEdit : RepositoryItemBaseSpinEdit
    {
        public override string EditorTypeName { get { return "SpinEdit"; } }
        protected override BaseEdit CreateEditorInstance() { return new SpinEdit(); }

        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public bool IsFloatValue { get; set; } = true;

        /// <summary>The value kept within MinValue..MaxValue (no limit when both are 0), whole unless IsFloatValue.</summary>
        internal decimal CheckRange(decimal v)
        {
            if (!IsFloatValue) v = Math.Round(v, 0, MidpointRounding.AwayFromZero);
            if (MinValue != 0m || MaxValue != 0m)
            {
                if (v < MinValue) v = MinValue;
                if (v > MaxValue) v = MaxValue;
            }
            return v;
        }

        public override string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return string.Empty;
            if (IsUsableFormat(DisplayFormat.FormatString)) return DisplayFormat.GetDisplayText(editValue);
            if (IsUsableFormat(Mask.EditMask) && Mask.MaskType == MaskType.Numeric) return ApplyFormat(ToNumber(Convert.ToString(editValue, CultureInfo.CurrentCulture), null), Mask.EditMask);
            return Convert.ToString(editValue, CultureInfo.CurrentCulture);
        }

        public override string GetEditText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return string.Empty;
            if (IsUsableFormat(EditFormat.FormatString)) return EditFormat.GetDisplayText(editValue);
            return Convert.ToString(editValue, CultureInfo.CurrentCulture);
        }

        public override object ParseEditText(string text, object oldValue)
        {
            if (string.IsNullOrWhiteSpace(text)) return 0m;
            decimal d;
            if (decimal.TryParse(text.Trim(), NumberStyles.Any, CultureInfo.CurrentCulture, out d)) return d;
            return oldValue;
        }
    }

    public class RepositoryItemTimeEdit : RepositoryItemBaseSpinEdit
    {
        public override string EditorTypeName { get { return "TimeEdit"; } }
        protected override BaseEdit CreateEditorInstance() { return new TimeEdit(); }

        internal string GetTimeFormat(bool editing)
        {
            FormatInfo f = editing ? EditFormat : DisplayFormat;
            if (IsUsableFormat(f.FormatString)) return f.FormatString;
            if (IsUsableFormat(Mask.EditMask)) return Mask.EditMask;
            return "T";
        }

        public override string GetDisplayText(object editValue) { return FormatTime(editValue, false); }
        public override string GetEditText(object editValue) { return FormatTime(editValue, true); }

        private string FormatTime(object editValue, bool editing)
        {
            if (editValue == null || editValue is DBNull) return string.Empty;
            if (editValue is DateTime || editValue is TimeSpan)
            {
                DateTime d = editValue is TimeSpan ts ? DateTime.Today.Add(ts) : (DateTime)editValue;
                return ApplyFormat(d, GetTimeFormat(editing));
            }
            return Convert.ToString(editValue, CultureInfo.CurrentCulture);
        }

        public override object ParseEditText(string text, object oldValue)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            DateTime d;
            DateTime day = oldValue is DateTime old ? old.Date : DateTime.Today;
            if (DateTime.TryParseExact(text.Trim(), GetTimeFormat(true), CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out d)) return day.Add(d.TimeOfDay);
            if (DateTime.TryParse(text.Trim(), CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out d)) return day.Add(d.TimeOfDay);
            return oldValue;
        }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>A date editor: EditValue is a DateTime (or null), with a drop-down month calendar.</summary>
    public class DateEdit : PopupBaseEdit
    {
        private MonthCalendar calendar;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        /// <summary>The date held (DateTime.MinValue when there is none).</summary>
        public DateTime DateTime
        {
            get
            {
                object v = EditValue;
                if (v is DateTime d) return d;
                if (v == null || v is DBNull) return DateTime.MinValue;
                DateTime parsed;
                return DateTime.TryParse(Convert.ToString(v, CultureInfo.CurrentCulture), out parsed) ? parsed : DateTime.MinValue;
            }
            set { EditValue = value; }
        }

        public event EventHandler DateTimeChanged;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            DateTimeChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override Control CreatePopupControl()
        {
            calendar = new MonthCalendar { MaxSelectionCount = 1 };
            DateTime d = DateTime;
            if (d != DateTime.MinValue && d >= calendar.MinDate && d <= calendar.MaxDate) calendar.SetDate(d);
            calendar.DateSelected += (s, e) => ClosePopup();
            HookPopupKeys(calendar);
            return calendar;
        }

        protected override object GetPopupValue()
        {
            if (calendar == null) return EditValue;
            DateTime old = DateTime;
            DateTime picked = calendar.SelectionStart.Date;
            return old == DateTime.MinValue ? picked : picked.Add(old.TimeOfDay);
        }
    }

    /// <summary>A ButtonEdit whose buttons (and Up/Down keys, mouse wheel) spin the value; raises Spin first.</summary>
    public class BaseSpinEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemBaseSpinEdit(); }
        public new RepositoryItemBaseSpinEdit Properties { get { return (RepositoryItemBaseSpinEdit)base.Properties; } }

        protected override void OnEditorButtonPressed(EditorButton button)
        {
            base.OnEditorButtonPressed(button);
            if (Properties.ReadOnly || !button.Enabled) return;
            if (button.Kind == ButtonPredefines.SpinUp || button.Kind == ButtonPredefines.Up || button.Kind == ButtonPredefines.Plus) DoSpin(true);
            else if (button.Kind == ButtonPredefines.SpinDown || button.Kind == ButtonPredefines.Down || button.Kind == ButtonPredefines.Minus
                     || button.Kind == ButtonPredefines.Combo) DoSpin(false);
        }

        private EditorButton[] spinButtons;

        protected override System.Collections.Generic.IList<EditorButton> GetShownButtons()
        {
            if (spinButtons == null) spinButtons = new[] { new EditorButton(ButtonPredefines.SpinDown), new EditorButton(ButtonPredefines.SpinUp) };
            return spinButtons;
        }

        protected override bool CanSpin { get { return true; } }
    }

    /// <summary>A number editor: Value/EditValue is a decimal, stepped by Properties.Increment.</summary>
    public class SpinEdit : BaseSpinEdit
    {
        public SpinEdit() { EditValue = 0m; }

        public event EventHandler ValueChanged;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }

        public decimal Value
        {
            get
            {
                object v = EditValue;
                if (v == null || v is DBNull) return 0m;
                try { return Convert.ToDecimal(v, CultureInfo.CurrentCulture); } catch (Exception) { return 0m; }
            }
            set { EditValue = Properties.CheckRange(value); }
        }

        protected override void SpinValue(bool isUp)
        {
            Value = Value + (isUp ? 1m : -1m);
        }

        protected override void OnLeave(EventArgs e)
        {
            decimal v = Value;
            decimal checkedValue = Properties.CheckRange(v);
            if (checkedValue != v) Value = checkedValue;
            base.OnLeave(e);
        }
    }

    /// <summary>A time editor: EditValue is a DateTime whose time of day is edited; spinning steps a minute.</summary>
    public class TimeEdit : BaseSpinEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTimeEdit(); }
        public new RepositoryItemTimeEdit Properties { get { return (RepositoryItemTimeEdit)base.Properties; } }

        public DateTime Time
        {
            get
            {
                object v = EditValue;
                if (v is DateTime d) return d;
                if (v is TimeSpan ts) return DateTime.Today.Add(ts);
                return DateTime.MinValue;
            }
            set { EditValue = value; }
        }

        protected override void SpinValue(bool isUp)
        {
            DateTime t = EditValue is DateTime || EditValue is TimeSpan ? Time : DateTime.Today;
            Time = t.AddMinutes(isUp ? 1 : -1);
        }
    }
}
