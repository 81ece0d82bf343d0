using System;

public sealed partial class CommissionForm
{
	/// <summary>
	/// Runs after the lines are repriced and the summary recalculated, like the other change
	/// handlers of the form.
	/// </summary>
	private void OnTotalsChanged(object sender, EventArgs e)
	{
		ResetState();
	}

	/// <summary>
	/// The items total in discountEdit2 changed, so the discount percentage is applied again to
	/// the new total and the summary follows.
	/// </summary>
	private void RefreshLines(object sender, EventArgs e)
	{
		OnDetailDiscountPercentChanged(sender, e);
	}

	/// <summary>
	/// Ctrl+P runs the same action while this button is enabled (OnFormKeyDown).
	/// </summary>
	private void OnDeleteClick(object sender, EventArgs e)
	{
		FindTemporary(sender, e);
	}
}
