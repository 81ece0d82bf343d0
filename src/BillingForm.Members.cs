public sealed partial class BillingForm
{
	/// <summary>
	/// Who approved the change: filled by the permission checks before an edit, delete or save,
	/// and written onto the header when it is not empty.
	/// </summary>
	private string authorizedBy = string.Empty;
}
