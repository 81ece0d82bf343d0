/*
 * Recomputes the form's totals from the table bound to the item grid by summing three row columns
 * and a per-row ApplyRate result. It writes these sums into editors and derives a net amount, an
 * adjustment chosen by the action combo box text, and an extra charge added only in one price
 * mode. It then shows the rounded amount due and the remaining balance, and finishes with
 * ReturnToEditing.
 */
using DevExpress.XtraEditors; 
using System; 
using System.Data; 

public sealed partial class EntryEditForm : XtraForm
{
	private void RecalculateTotals()
	{
		decimal sumAmount;
		decimal netAmount;
		decimal grandTotal;
		decimal percentAmount;
		decimal paidAmount;
		decimal remaining;
		decimal extraCharge;
		decimal itemDiscount;
		decimal discountTotal;
		decimal amount;
		decimal price;
		DataTable dataTable = (DataTable)this.itemGrid.DataSource;
		sumAmount = 0m;
		netAmount = 0m;
		grandTotal = 0m;
		percentAmount = 0m;
		paidAmount = 0m;
		remaining = 0m;
		extraCharge = 0m;
		itemDiscount = 0m;
		discountTotal = 0m;
		amount = 0m;
		price = 0m;
		// With no bound table the method returns before subtotal, total or any editor is reset, so
		// earlier values stay shown.
		if (dataTable == null)
		{
			return;
		}
		this.subtotal = 0m;
		this.total = 0m;
		foreach (DataRow dataRow in dataTable.Rows)
		{
			// The same column feeds sumAmount and amount, so each row's amount is summed and also
			// passed to ApplyRate with that row's price; the ApplyRate results add up in
			// discountTotal.
			sumAmount += BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716738430)]);
			this.subtotal += BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716760397)]);
			this.total += BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1717043663)]);
			price = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716697616)]);
			amount = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716738430)]);
			itemDiscount = this.calculator.ApplyRate(amount, price, BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716554711)]));
			discountTotal += itemDiscount;
		}
		sumAmount = Math.Round(sumAmount, Settings2.RetryLimit1);
		Convert.ToDecimal(this.baseAmountInput.EditValue);
		this.baseEdit.EditValue = sumAmount;
		this.taxAmountEdit.EditValue = this.subtotal;
		this.shippingEdit.EditValue = this.total;

		netAmount = sumAmount - Math.Round(Convert.ToDecimal(this.amountEdit.EditValue), Settings2.DecimalPlaces);
		extraCharge = Convert.ToDecimal(this.amountBox.EditValue);
		if (this.actionComboBox.Text.Equals(StringTable.GetString2(-1716946377)))
		{
			this.balanceEdit.EditValue = 0m;
			this.discountAmount.EditValue = Math.Round(discountTotal, Settings2.DecimalPlaces);
		}
		else if (this.actionComboBox.Text.Equals(StringTable.GetString2(-1716536163)))
		{
			// Here balanceEdit holds a percentage of the net amount, so 10 on a net of 200 gives
			// 20. That value is shown in discountAmount and added to netAmount.
			if (this.defaultCurrency == StringTable.GetString2(-1716978267))
			{
				decimal convertedAmount = Math.Round(new decimal(1319807659, -1191755218, 496925995, false, 28) * netAmount, Settings2.DecimalPlaces);
				percentAmount = Math.Round(Convert.ToDecimal(this.balanceEdit.EditValue) / 100m * convertedAmount, Settings2.DecimalPlaces);
			}
			else
			{
				percentAmount = Math.Round(Convert.ToDecimal(this.balanceEdit.EditValue) / 100m * netAmount, Settings2.DecimalPlaces);
			}
			this.discountAmount.EditValue = percentAmount;
			netAmount += Convert.ToDecimal(this.discountAmount.EditValue);
		}
		else
		{
			this.balanceEdit.EditValue = 0m;
			this.discountAmount.EditValue = 0m;
			netAmount += Convert.ToDecimal(this.discountAmount.EditValue);
		}
		if (this.priceMode.Equals(StringTable.GetString2(-1716778038)))
		{
			grandTotal = netAmount + extraCharge;
		}
		else
		{
			grandTotal = netAmount;
		}
		this.amountDue.EditValue = Math.Round(grandTotal, Settings2.DecimalPlaces, MidpointRounding.AwayFromZero);
		paidAmount = Convert.ToDecimal(this.insuranceEdit.EditValue);
		// The balance never goes below zero: a grand total of 50 leaves 20 after 30 is paid and 0
		// after 70 is paid.
		if (grandTotal - paidAmount > 0m)
		{
			remaining = grandTotal - paidAmount;
		}
		else
		{
			remaining = 0m;
		}
		this.balanceEdit2.EditValue = remaining;
		this.ReturnToEditing();
	}

}
