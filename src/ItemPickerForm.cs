public sealed partial class ItemPickerForm : DevExpress.XtraEditors.XtraForm {
    /// <summary>
    /// Read by GetResult; stays empty unless OK is pressed with at least one item listed.
    /// </summary>
    private string result = string.Empty;
}
