public sealed partial class BillingForm
{
	/// <summary>
	/// Who approved the change: filled by the permission checks before an edit, delete or save (or
	/// by the list that opens the form), and written onto the header when it is not empty.
	/// </summary>
	internal string authorizedBy = string.Empty;

	/// <summary>
	/// Which price fields the user may change, rebuilt by ApplyReadOnlyState from the rights and
	/// handed to the amount dialog.
	/// </summary>
	private string permissionNote = string.Empty;

	/// <summary>The inventory right, read by ApplyReadOnlyState.</summary>
	private bool hasInventoryAccess;

	/// <summary>
	/// The customer's rate unit (tax code): loaded from the header, taken from the customer's
	/// defaults or from the calculator, and saved back with the header (empty is saved as null).
	/// </summary>
	private string taxCode = string.Empty;

	/// <summary>The customer's price option, read with the customer's defaults.</summary>
	private string defaultOption = string.Empty;

	/// <summary>The code shown in codeEdit3: loaded from the header or from the stored profile.</summary>
	private string generatedCode = string.Empty;

	/// <summary>
	/// The applied amount as last loaded or saved: a later save reverses exactly this amount on the
	/// customer balance before posting the new one, and RecalculateTotals compares with it.
	/// </summary>
	private decimal savedAdjustment;

	/// <summary>The flagged lines' charges in the first status, posted as the total on save.</summary>
	private decimal dueAmount;

	/// <summary>Set when the balance or its account was changed; the save posts a balance entry once.</summary>
	private bool balanceChanged;

	/// <summary>Makes the next UpdateEditState skip ApplyRateToRows once (set on a tab switch).</summary>
	private bool skipDiscountDefaults;

	/// <summary>
	/// False only while LoadRecord fills the form, so the rate and terms it loads do not reprice the
	/// loaded lines (RecalculatePrices does nothing while it is false).
	/// </summary>
	private bool isLoaded = true;
}
