using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

/// <summary>
/// Sets up pick lists of ConfigurationForm.
/// </summary>
internal static class FormControlHelper
{
    /// <summary>
    /// The editor of an item code (Settings2.NoteBeta, the item the entry forms add by code). Nothing
    /// in the code shows a list bound to it, so the code is typed and shown as text; the editor's
    /// value is kept.
    /// </summary>
    public static void SetupCombo(LookUpEdit edit)
    {
        edit.Properties.TextEditStyle = TextEditStyles.Standard;
    }

    /// <summary>
    /// Lists the unit codes (the ones LookupService.FillPeriodCombo offers beside
    /// Settings2.DefaultUnit) for the scale-barcode unit settings, which RecordParser compares with
    /// an item's unit. The combo's value is kept.
    /// </summary>
    public static void FillItems(ComboBoxEdit combo)
    {
        combo.Properties.Items.Add(StringTable.GetString2(-1716536207));
        combo.Properties.Items.Add(StringTable.GetString2(-1716946377));
        combo.Properties.Items.Add(StringTable.GetString2(-1716536163));
    }
}
