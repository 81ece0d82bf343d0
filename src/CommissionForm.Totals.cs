/*
 * Works out the commission form's summary amounts from the item grid and the editor values, then
 * recomputes four accumulated totals. Each total has a mode index and a value type, and
 * LoadRatesAndRecalculate fills these through accountManager.ReadTotals. CalculateSummary writes
 * grossEdit and discountEdit2 before it calls RecalculateTotals, which reads them, so that order
 * must be kept. Afterwards ResetState moves the form from Edit back to View.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iResLib;

#endregion

public sealed partial class CommissionForm : DevExpress.XtraEditors.XtraForm
{
	/// <summary>
	/// Only Edit mode is changed, to View, followed by ApplyFormMode; any other mode is left
	/// unchanged.
	/// </summary>
	private void ResetState()
	{
		if (currentMode == BeepPlayer.EditMode.Edit)
		{
			currentMode = BeepPlayer.EditMode.View;
			ApplyFormMode();
		}
	}

	private void RefreshOpenForms()
	{
		// Every open form whose Name equals one of three table strings is cast to SearchForm3, so
		// a form with one of those names but another type would throw InvalidCastException.
		for (int i = 0; i < Application.OpenForms.Count; i++)
		{
			Form form = Application.OpenForms[i];
			if (form.Name.Equals(StringTable.GetString2(-1717562642)) || form.Name.Equals(StringTable.GetString2(-1717548351)) || form.Name.Equals(StringTable.GetString2(-1717548379)))
			{
				((SearchForm3)form).ReloadList();
			}
		}
	}

	private void LoadItemName()
	{
        // customerName is written right after the edit, so the field and the edit text stay equal
        // after this method and ClearItemName.
        documentNoEdit.Text = accessPolicy.ReadStoredValue();
		customerName = documentNoEdit.Text;
	}

	private void ClearItemName()
	{
        documentNoEdit.Text = StringTable.GetString2(-1716758839);
		customerName = documentNoEdit.Text;
	}

	private void LoadRatesAndRecalculate()
	{
		// ReadTotals takes the four key strings and fills, by ref, the four rates, their mode
		// indices and the value type paired with each total (firstValueType, discountColumnIndex,
		// lineCount, fourthValueType).
		accountManager.ReadTotals(customerId, docNote, docTerms, docContact, ref firstRate, ref netTotal, ref paidTotal, ref balanceTotal, ref firstColumnIndex, ref quantityColumnIndex, ref priceColumnIndex, ref amountColumnIndex, ref firstValueType, ref discountColumnIndex, ref lineCount, ref fourthValueType);
		RecalculateTotals();
	}

	/// <summary>
	/// Each total is driven by its mode index. Mode 0 and 5 keep the previous value. Mode 2 works
	/// from grossEdit and mode 4 from discountEdit2 minus discountEdit. Mode 1 adds a per-row
	/// amount, and mode 3 adds CalculateUnitTotal for each row. Any other index leaves the total at
	/// zero.
	/// </summary>
	private void RecalculateTotals()
	{
		// Only modes 0 and 5 keep the earlier value; modes 1 and 3 need the zero set here because
		// their row loop adds to it.
		if (firstColumnIndex != 0 && firstColumnIndex != 5)
		{
			firstTotal = default(decimal);
		}
		if (quantityColumnIndex != 0 && quantityColumnIndex != 5)
		{
			discountAmount = default(decimal);
		}
		if (priceColumnIndex != 0 && priceColumnIndex != 5)
		{
			minimumQuantity = default(decimal);
		}
		if (amountColumnIndex != 0 && amountColumnIndex != 5)
		{
			fourthTotal = default(decimal);
		}
		DataTable dataTable = (DataTable)itemsGrid.DataSource;
		if (firstColumnIndex == 2)
		{
			if (firstValueType == 1)
			{
				// Value type 1 means a percentage. For example, a rate of 10 with a gross of 250
				// gives 10 / 100 * 250 = 25. Any other type uses the rate as a flat amount.
				firstTotal = firstRate / new decimal(100) * Convert.ToDecimal(grossEdit.EditValue);
			}
			else
			{
				firstTotal = firstRate;
			}
		}
		if (quantityColumnIndex == 2)
		{
			if (discountColumnIndex == 1)
			{
				discountAmount = netTotal / new decimal(100) * Convert.ToDecimal(grossEdit.EditValue);
			}
			else
			{
				discountAmount = netTotal;
			}
		}
		if (priceColumnIndex == 2)
		{
			if (lineCount == 1)
			{
				minimumQuantity = paidTotal / new decimal(100) * Convert.ToDecimal(grossEdit.EditValue);
			}
			else
			{
				minimumQuantity = paidTotal;
			}
		}
		if (amountColumnIndex == 2)
		{
			if (fourthValueType == 1)
			{
				fourthTotal = balanceTotal / new decimal(100) * Convert.ToDecimal(grossEdit.EditValue);
			}
			else
			{
				fourthTotal = balanceTotal;
			}
		}
		if (firstColumnIndex == 4)
		{
			if (firstValueType == 1)
			{
				// For example, a rate of 10 with discountEdit2 at 300 and discountEdit at 50 gives
				// 10 / 100 * 250 = 25.
				firstTotal = firstRate / new decimal(100) * (Convert.ToDecimal(discountEdit2.EditValue) - Convert.ToDecimal(discountEdit.EditValue));
			}
			else
			{
				firstTotal = firstRate;
			}
		}
		if (quantityColumnIndex == 4)
		{
			if (discountColumnIndex == 1)
			{
				discountAmount = netTotal / new decimal(100) * (Convert.ToDecimal(discountEdit2.EditValue) - Convert.ToDecimal(discountEdit.EditValue));
			}
			else
			{
				discountAmount = netTotal;
			}
		}
		if (priceColumnIndex == 4)
		{
			if (lineCount == 1)
			{
				minimumQuantity = paidTotal / new decimal(100) * (Convert.ToDecimal(discountEdit2.EditValue) - Convert.ToDecimal(discountEdit.EditValue));
			}
			else
			{
				minimumQuantity = paidTotal;
			}
		}
		if (amountColumnIndex == 4)
		{
			if (fourthValueType == 1)
			{
				fourthTotal = balanceTotal / new decimal(100) * (Convert.ToDecimal(discountEdit2.EditValue) - Convert.ToDecimal(discountEdit.EditValue));
			}
			else
			{
				fourthTotal = balanceTotal;
			}
		}
		// If no table is bound, the method ends here, so the per-row modes and the empty-key
		// zeroing below do not run.
		if (dataTable == null)
		{
			return;
		}
		foreach (DataRow dataRow in dataTable.Rows)
		{
			if (firstColumnIndex == 1)
			{
				if (firstValueType == 1)
				{
					// In row mode, type 1 adds a percentage of the row's amount column and type 2
					// adds the flat rate once per row. For example, a rate of 5 over rows of 100
					// and 40 gives 5 + 2 = 7. Other types add nothing.
					firstTotal += firstRate / new decimal(100) * BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716738430)]);
				}
				else if (firstValueType == 2)
				{
					firstTotal += firstRate;
				}
			}
			if (quantityColumnIndex == 1)
			{
				if (discountColumnIndex == 1)
				{
					discountAmount += netTotal / new decimal(100) * BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716738430)]);
				}
				else if (discountColumnIndex == 2)
				{
					discountAmount += netTotal;
				}
			}
			if (priceColumnIndex == 1)
			{
				if (lineCount == 1)
				{
					minimumQuantity += paidTotal / new decimal(100) * BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716738430)]);
				}
				else if (lineCount == 2)
				{
					minimumQuantity += paidTotal;
				}
			}
			if (amountColumnIndex == 1)
			{
				if (fourthValueType == 1)
				{
					fourthTotal += balanceTotal / new decimal(100) * BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716738430)]);
				}
				else if (fourthValueType == 2)
				{
					fourthTotal += balanceTotal;
				}
			}
			if (firstColumnIndex == 3)
			{
				firstTotal += CalculateUnitTotal(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729135)]), BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729196)]), BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716778572)]));
			}
			if (quantityColumnIndex == 3)
			{
				discountAmount += CalculateUnitTotal(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729135)]), BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729196)]), BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716778572)]));
			}
			if (priceColumnIndex == 3)
			{
				minimumQuantity += CalculateUnitTotal(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729135)]), BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729196)]), BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716778572)]));
			}
			if (amountColumnIndex == 3)
			{
				fourthTotal += CalculateUnitTotal(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729135)]), BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729196)]), BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716778572)]));
			}
		}
		// A total whose key string is empty is forced to zero, whatever mode produced it.
		if (customerId == string.Empty)
		{
			firstTotal = default(decimal);
		}
		if (docNote == string.Empty)
		{
			discountAmount = default(decimal);
		}
		if (docTerms == string.Empty)
		{
			minimumQuantity = default(decimal);
		}
		if (docContact == string.Empty)
		{
			fourthTotal = default(decimal);
		}
	}

	private void CalculateSummary()
	{
		DataTable dataTable = (DataTable)itemsGrid.DataSource;
		decimal itemTotal = default(decimal);
		decimal netAmount = default(decimal);
		decimal discountPercent = default(decimal);
		decimal lineAmount = default(decimal);
		decimal commissionTotal = default(decimal);
		decimal lineRate = default(decimal);
		decimal grandTotal = default(decimal);
		decimal extraAmount = default(decimal);
		decimal lineCommission = default(decimal);
		if (dataTable == null)
		{
			return;
		}
		// headerTotal and footerTotal are fields, so they are reset before the loop; otherwise
		// each call would add onto the last sum.
		headerTotal = 0m;
		footerTotal = 0m;
		foreach (DataRow dataRow in dataTable.Rows)
		{
			itemTotal += BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716738430)]);
			headerTotal += BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716760397)]);
			footerTotal += BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1717043663)]);
			lineRate = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716697616)]);
			lineAmount = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716738430)]);
			// The discountEditor percentage lowers each line's amount before the rate is applied.
			// For example, 10 on a line of 200 leaves 180. The result is rounded to
			// Settings2.DecimalPlaces.
			discountPercent = Convert.ToDecimal(discountEditor.EditValue);
			if (discountPercent > 0m)
			{
				decimal discountValue = discountPercent / 100m * lineAmount;
				lineAmount -= Math.Round(discountValue, Settings2.DecimalPlaces);
			}
			// The per-line commission from priceCalculator is summed, but it is only shown when
			// the first method option is selected.
			lineCommission = priceCalculator.ApplyRate(lineAmount, lineRate, BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716554711)]));
			commissionTotal += lineCommission;
		}
		// The item total is rounded to Settings2.RetryLimit1 places, while the other amounts use
		// Settings2.DecimalPlaces.
		itemTotal = Math.Round(itemTotal, Settings2.RetryLimit1);
		Convert.ToDecimal(discountEditor.EditValue);
        discountEdit2.EditValue = itemTotal;
        roundingEdit.EditValue = headerTotal;
        rateEdit.EditValue = footerTotal;
		// The net amount is the item total minus the value in discountEdit.
		netAmount = itemTotal - Convert.ToDecimal(discountEdit.EditValue);
		extraAmount = Convert.ToDecimal(commissionEditor.EditValue);
		decimal commission = Math.Round(Convert.ToDecimal(amountBox.EditValue) / 100m * netAmount, Settings2.DecimalPlaces);
		if (methodCombo.Text.Equals(StringTable.GetString2(-1716946377)))
		{
            // With this method, commissionEdit shows the summed per-line commission, and it is not
            // added to netAmount.
            amountBox.EditValue = 0m;
            commissionEdit.EditValue = Math.Round(commissionTotal, Settings2.DecimalPlaces);
		}
		else if (methodCombo.Text.Equals(StringTable.GetString2(-1716536163)))
		{
			if (defaultUnit == StringTable.GetString2(-1716978267))
			{
				// For example, an amountBox of 5 on a net of 1200 scales the net to 1100 and gives
				// 55. Without the scaling it gives 60, which the next lines add to make a net of
				// 1260.
				decimal baseAmount = Math.Round(0.9166666666666666666666666667m * netAmount, Settings2.DecimalPlaces);
				commission = Math.Round(Convert.ToDecimal(amountBox.EditValue) / 100m * baseAmount, Settings2.DecimalPlaces);
			}
			else
			{
				commission = Math.Round(Convert.ToDecimal(amountBox.EditValue) / 100m * netAmount, Settings2.DecimalPlaces);
			}
            commissionEdit.EditValue = commission;
			netAmount += Convert.ToDecimal(commissionEdit.EditValue);
		}
		else
		{
            // With any other method, both editors are zeroed, so netAmount stays as it is.
            amountBox.EditValue = 0m;
            commissionEdit.EditValue = 0m;
			netAmount += Convert.ToDecimal(commissionEdit.EditValue);
		}
		// The commissionEditor amount is added to the grand total only when displayMode matches
		// this string.
		if (displayMode.Equals(StringTable.GetString2(-1716778038)))
		{
			grandTotal = netAmount + extraAmount;
		}
		else
		{
			grandTotal = netAmount;
		}
        grossEdit.EditValue = Math.Round(grandTotal, Settings2.DecimalPlaces, MidpointRounding.AwayFromZero);
		decimal paidAmount = Convert.ToDecimal(otherEdit.EditValue);
		decimal remaining;
		// The remaining amount never goes below zero. For example, a grand total of 1260 with 1500
		// paid gives 0.
		if (grandTotal - paidAmount > 0m)
		{
			remaining = grandTotal - paidAmount;
		}
		else
		{
			remaining = 0m;
		}
        profitEdit.EditValue = remaining;
		// This call must come after grossEdit and discountEdit2 are updated, because
		// RecalculateTotals reads both.
		RecalculateTotals();
		ResetState();
	}
}
