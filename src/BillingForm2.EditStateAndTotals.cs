/*
 * Sets which editors and buttons of the billing form can be edited, and recomputes the form's
 * totals from the rows bound to the grid. ApplyEditState and ApplyColumnFocus only change control
 * properties, while CalculateSummary sums the grid rows, writes the results into the amount
 * editors and then calls RecalculateAmounts and ResetFormState. RecalculateAmounts works from the
 * type, subtype, base and label fields that LoadCalculationInputs fills through the audit logger,
 * and from the values already in grossEdit, balanceEdit and deductionEdit. So those editors must
 * hold current values before it runs, which CalculateSummary ensures by writing them first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

public sealed partial class BillingForm2 : XtraForm
{
	/// <summary>
	/// When HasAccess returns true for the first key, the number and date editors stay read-only
	/// even when readOnly is false. discountEdit, paidEdit and balanceEdit2 are read-only whatever
	/// the argument.
	/// </summary>
	private void ApplyEditState(bool readOnly)
	{
		if (this.accessChecker.HasAccess(StringTable.GetString2(-1717542495), Bootstrapper.AccessLevel.NoEditNumber, true))
		{
            searchEdit.Properties.ReadOnly = true;
		}
		else
		{
            searchEdit.Properties.ReadOnly = readOnly;
		}
		if (this.accessChecker.HasAccess(StringTable.GetString2(-1717542495), Bootstrapper.AccessLevel.NoEditDate, true))
		{
            dateEdit.Properties.ReadOnly = true;
		}
		else
		{
            dateEdit.Properties.ReadOnly = readOnly;
		}
        customerLookUp.Properties.ReadOnly = readOnly;
		// customerLookUp is only re-enabled here when it is currently disabled and the grid has no
		// data source or no rows, matching CalculateSummary, which enables it only while the grid
		// is empty.
		if (!readOnly && !this.customerLookUp.Enabled && (this.gridControl.DataSource == null || ((DataTable)this.gridControl.DataSource).Rows.Count == 0))
		{
			this.customerLookUp.Enabled = !readOnly;
		}
        contactLookUp.Properties.ReadOnly = readOnly;
        statusComboBox.Properties.ReadOnly = readOnly;
        amountEdit.Properties.ReadOnly = readOnly;
        paymentComboBox.Properties.ReadOnly = readOnly;
        balanceEdit.Properties.ReadOnly = readOnly;
        baseEdit.Properties.ReadOnly = readOnly;
        deductionEdit.Properties.ReadOnly = readOnly;
        discountEdit.Properties.ReadOnly = true;
        extraEdit.Properties.ReadOnly = readOnly;
        grossEdit.Properties.ReadOnly = readOnly;
        adjustmentEdit.Properties.ReadOnly = readOnly;
        quantityEdit.Properties.ReadOnly = readOnly;
        modeCombo.Properties.ReadOnly = readOnly;
        changeEdit.Properties.ReadOnly = readOnly;
        barcodeEdit.Properties.ReadOnly = readOnly;
        paidEdit.Properties.ReadOnly = true;
		this.previewButton.Enabled = !readOnly;
		this.moveLineButton.Enabled = !readOnly;
		this.addLineButton.Enabled = !readOnly;
		this.contactButton.Enabled = !readOnly;
		this.closeButton2.Enabled = !readOnly;
		this.exportButton2.Enabled = !readOnly;
        balanceEdit2.Properties.ReadOnly = true;
		this.confirmButton.Enabled = !readOnly;
		// When this access check returns true, these six buttons are disabled whatever readOnly
		// is.
		if (this.accessChecker.HasAccess(StringTable.GetString2(-1717063646), Bootstrapper.AccessLevel.NoAccess, false))
		{
			this.deleteButton2.Enabled = false;
			this.importButton.Enabled = false;
			this.copyButton.Enabled = false;
			this.closeButton.Enabled = false;
			this.exportButton.Enabled = false;
			this.clearButton.Enabled = false;
		}
		else
		{
			this.deleteButton2.Enabled = !readOnly;
			this.importButton.Enabled = !readOnly;
			this.copyButton.Enabled = !readOnly;
			this.closeButton.Enabled = !readOnly;
			this.exportButton.Enabled = !readOnly;
			this.clearButton.Enabled = !readOnly;
		}
		this.firstButton.Enabled = !readOnly;
		this.gridControl.Enabled = !readOnly;
		// This block runs after the access block so that it takes precedence in Client, Branch and
		// Cashier modes. It hides five buttons, keeps closeButton enabled and visible even on a
		// read-only form, and disables barcodeEdit.
		if (Settings2.aiom == Settings2.AppMode.Client || Settings2.aiom == Settings2.AppMode.Branch || Settings2.aiom == Settings2.AppMode.Cashier)
		{
			this.deleteButton2.Enabled = false;
			this.importButton.Enabled = false;
			this.copyButton.Enabled = false;
			this.closeButton.Enabled = true;
			this.clearButton.Enabled = false;
			this.exportButton.Enabled = false;
			this.deleteButton2.Visible = false;
			this.importButton.Visible = false;
			this.copyButton.Visible = false;
			this.closeButton.Visible = true;
			this.clearButton.Visible = false;
			this.exportButton.Visible = false;
			this.barcodeEdit.Enabled = false;
		}
	}

	/// <summary>
	/// Each column accepts focus if its own Settings2 flag is set or allowFocus is true, so passing
	/// false cannot block a column whose flag is on.
	/// </summary>
	private void ApplyColumnFocus(bool allowFocus)
	{
		this.firstGridColumn.OptionsColumn.AllowFocus = Settings2.ailo || allowFocus;
		this.amountColumn.OptionsColumn.AllowFocus = Settings2.ailp || allowFocus;
		this.taxColumn.OptionsColumn.AllowFocus = Settings2.ShowGrid || allowFocus;
		this.discountColumn.OptionsColumn.AllowFocus = Settings2.ailr || allowFocus;
		this.extraColumn.OptionsColumn.AllowFocus = Settings2.ails || allowFocus;
	}

	private void ResetFormState()
	{
		// Only the Modified state is switched back to Edit, and ApplyFormMode is called only in
		// that case.
		if (this.editMode == BeepPlayer.EditMode.Modified)
		{
			this.editMode = BeepPlayer.EditMode.Edit;
			this.ApplyFormMode();
		}
	}

	private void RefreshOpenForms()
	{
		// A read-only form does not refresh other windows.
		if (this.isReadOnly)
		{
			return;
		}
		for (int i = 0; i < Application.OpenForms.Count; i++)
		{
			Form form = Application.OpenForms[i];
			// Forms are matched by Name, and the cast relies on a form with that name being a
			// RecordBrowserForm2.
			if (form.Name.Equals(StringTable.GetString2(-1717542319)))
			{
				((RecordBrowserForm2)form).ReloadData();
			}
		}
	}

	private void LoadTitleFromState()
	{
		this.searchEdit.Text = this.codeRegistry.ReadStoredValue();
		// currentGroup is taken from the editor after assignment, so it always equals what
		// searchEdit shows.
		this.currentGroup = this.searchEdit.Text;
	}

	private void SetDefaultTitle()
	{
		this.searchEdit.Text = StringTable.GetString2(-1716758839);
		this.currentGroup = this.searchEdit.Text;
	}

	private void LoadCalculationInputs()
	{
		// ReadTotals fills the labels and the ref fields that RecalculateAmounts reads, so it must
		// run before the recalculation.
		this.auditLogger.ReadTotals(this.firstLabel, this.secondLabel, this.thirdLabel, this.fourthLabel, ref this.firstBase, ref this.secondBase, ref this.paidAmount, ref this.balanceAmount, ref this.detailRowCount, ref this.detailRowIndex, ref this.itemRowCount, ref this.fourthType, ref this.firstSubType, ref this.paymentRowIndex, ref this.adjustmentRowCount, ref this.adjustmentRowIndex);
		this.RecalculateAmounts();
	}

	private void RecalculateAmounts()
	{
		// An amount is cleared only when its type is neither 0 nor 5, so types 0 and 5 keep
		// whatever value the field already held.
		if (this.detailRowCount != 0 && this.detailRowCount != 5)
		{
			this.firstAmount = 0m;
		}
		if (this.detailRowIndex != 0 && this.detailRowIndex != 5)
		{
			this.secondAmount = 0m;
		}
		if (this.itemRowCount != 0 && this.itemRowCount != 5)
		{
			this.discountAmount = 0m;
		}
		if (this.fourthType != 0 && this.fourthType != 5)
		{
			this.fourthAmount = 0m;
		}
		DataTable table = (DataTable)this.gridControl.DataSource;

		// Type 2 uses grossEdit as the base when the subtype is 1, otherwise a flat amount. For
		// example, firstBase 10 and gross 250 give 10 / 100 * 250 = 25.
		if (this.detailRowCount == 2)
		{
			this.firstAmount = this.firstSubType == 1
				? this.firstBase / 100m * Convert.ToDecimal(this.grossEdit.EditValue)
				: this.firstBase;
		}
		if (this.detailRowIndex == 2)
		{
			this.secondAmount = this.paymentRowIndex == 1
				? this.secondBase / 100m * Convert.ToDecimal(this.grossEdit.EditValue)
				: this.secondBase;
		}
		if (this.itemRowCount == 2)
		{
			this.discountAmount = this.adjustmentRowCount == 1
				? this.paidAmount / 100m * Convert.ToDecimal(this.grossEdit.EditValue)
				: this.paidAmount;
		}
		if (this.fourthType == 2)
		{
			this.fourthAmount = this.adjustmentRowIndex == 1
				? this.balanceAmount / 100m * Convert.ToDecimal(this.grossEdit.EditValue)
				: this.balanceAmount;
		}

		// Type 4 works like type 2 but on balanceEdit minus deductionEdit. With a base of 10, a
		// balance of 300 and a deduction of 50, the amount is 10 / 100 * 250 = 25.
		if (this.detailRowCount == 4)
		{
			this.firstAmount = this.firstSubType == 1
				? this.firstBase / 100m * (Convert.ToDecimal(this.balanceEdit.EditValue) - Convert.ToDecimal(this.deductionEdit.EditValue))
				: this.firstBase;
		}
		if (this.detailRowIndex == 4)
		{
			this.secondAmount = this.paymentRowIndex == 1
				? this.secondBase / 100m * (Convert.ToDecimal(this.balanceEdit.EditValue) - Convert.ToDecimal(this.deductionEdit.EditValue))
				: this.secondBase;
		}
		if (this.itemRowCount == 4)
		{
			this.discountAmount = this.adjustmentRowCount == 1
				? this.paidAmount / 100m * (Convert.ToDecimal(this.balanceEdit.EditValue) - Convert.ToDecimal(this.deductionEdit.EditValue))
				: this.paidAmount;
		}
		if (this.fourthType == 4)
		{
			this.fourthAmount = this.adjustmentRowIndex == 1
				? this.balanceAmount / 100m * (Convert.ToDecimal(this.balanceEdit.EditValue) - Convert.ToDecimal(this.deductionEdit.EditValue))
				: this.balanceAmount;
		}

		// Without a data source the method returns here, so types 1 and 3 stay at zero and the
		// empty-label clearing below does not run.
		if (table == null)
		{
			return;
		}

		foreach (DataRow row in table.Rows)
		{
			// Type 1 accumulates per row: subtype 1 adds the base percentage of the row's value,
			// and subtype 2 adds the flat base once per row. Any other subtype adds nothing. With
			// three rows and subtype 2, the total is three times the base.
			if (this.detailRowCount == 1)
			{
				if (this.firstSubType == 1)
				{
					this.firstAmount += this.firstBase / 100m * BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]);
				}
				else if (this.firstSubType == 2)
				{
					this.firstAmount += this.firstBase;
				}
			}
			if (this.detailRowIndex == 1)
			{
				if (this.paymentRowIndex == 1)
				{
					this.secondAmount += this.secondBase / 100m * BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]);
				}
				else if (this.paymentRowIndex == 2)
				{
					this.secondAmount += this.secondBase;
				}
			}
			if (this.itemRowCount == 1)
			{
				if (this.adjustmentRowCount == 1)
				{
					this.discountAmount += this.paidAmount / 100m * BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]);
				}
				else if (this.adjustmentRowCount == 2)
				{
					this.discountAmount += this.paidAmount;
				}
			}
			if (this.fourthType == 1)
			{
				if (this.adjustmentRowIndex == 1)
				{
					this.fourthAmount += this.balanceAmount / 100m * BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]);
				}
				else if (this.adjustmentRowIndex == 2)
				{
					this.fourthAmount += this.balanceAmount;
				}
			}
			// Type 3 adds ComputeAmount for each row, called with two text columns and one decimal
			// column of that row.
			if (this.detailRowCount == 3)
			{
				this.firstAmount += this.ComputeAmount(BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]));
			}
			if (this.detailRowIndex == 3)
			{
				this.secondAmount += this.ComputeAmount(BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]));
			}
			if (this.itemRowCount == 3)
			{
				this.discountAmount += this.ComputeAmount(BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]));
			}
			if (this.fourthType == 3)
			{
				this.fourthAmount += this.ComputeAmount(BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]));
			}
		}

		// An empty label zeroes its amount after all the accumulation, whatever the type produced.
		if (this.firstLabel == string.Empty)
		{
			this.firstAmount = 0m;
		}
		if (this.secondLabel == string.Empty)
		{
			this.secondAmount = 0m;
		}
		if (this.thirdLabel == string.Empty)
		{
			this.discountAmount = 0m;
		}
		if (this.fourthLabel == string.Empty)
		{
			this.fourthAmount = 0m;
		}
	}

	private void CalculateSummary()
	{
		DataTable table = (DataTable)this.gridControl.DataSource;
		decimal totalAmount = 0m;
		decimal netAmount;
		decimal adjustment;
		decimal totalPaid = 0m;
		decimal grandTotal;
		decimal discountValue;
		int rowCount = 0;
		decimal priceTotal = 0m;
		// Both credit totals are zeroed before the null check, so a grid without data leaves them
		// at zero while every editor keeps its old value.
		this.creditLimit = 0m;
		this.availableCredit = 0m;
		if (table == null)
		{
			return;
		}

		this.BuildPaymentTable();
		// DistributeAmountsWithFlag receives paymentTable by ref, right after BuildPaymentTable
		// has rebuilt it.
		LookupService.DistributeAmountsWithFlag((DataTable)this.gridControl.DataSource, ref this.paymentTable, this.adjustmentTable, Convert.ToDecimal(this.baseEdit.EditValue), Convert.ToDecimal(this.discountEdit.EditValue), this.database, this.modeCombo.EditValue.ToString(), this.fixedPrice, false);

		foreach (DataRow row in table.Rows)
		{
			totalAmount += BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]);
			this.creditLimit += BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]);
			this.availableCredit += BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717063421)]);
			totalPaid += BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717126622)]);
			decimal rate = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716697616)]);
			decimal lineAmount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]);
			decimal baseRate = Convert.ToDecimal(this.baseEdit.EditValue);
			// A positive baseEdit percentage reduces each line before ApplyRate runs. A rate of 10
			// on a line of 200 subtracts the rounded 20, so 180 is passed on.
			if (baseRate > 0m)
			{
				decimal reduction = baseRate / 100m * lineAmount;
				lineAmount -= Math.Round(reduction, Settings2.DecimalPlaces);
			}
			priceTotal += this.calculator.ApplyRate(lineAmount, rate, BeepPlayer.ToText(row[StringTable.GetString2(-1716554711)]));
			rowCount++;
		}

		// The grid total is rounded to Settings2.RetryLimit1 places, whereas the other amounts use
		// Settings2.DecimalPlaces.
		totalAmount = Math.Round(totalAmount, Settings2.RetryLimit1);
		this.balanceEdit.EditValue = totalAmount;
		this.reasonEdit.EditValue = this.creditLimit;
		netAmount = totalAmount - Math.Round(Convert.ToDecimal(this.deductionEdit.EditValue), Settings2.DecimalPlaces);
		adjustment = Convert.ToDecimal(this.adjustmentEdit.EditValue);

		// In this branch the percentage applies to 11/12 of the net amount. A net of 1200 gives a
		// base of 1100, and a 5 percent discount gives 55. The other branch would give 60.
		if (this.fixedPrice == StringTable.GetString2(-1716978267))
		{
			decimal taxableBase = Math.Round(11m / 12m * netAmount, Settings2.DecimalPlaces);
			discountValue = Math.Round(Convert.ToDecimal(this.discountEdit.EditValue) / 100m * taxableBase, Settings2.DecimalPlaces);
		}
		else
		{
			discountValue = Math.Round(Convert.ToDecimal(this.discountEdit.EditValue) / 100m * netAmount, Settings2.DecimalPlaces);
		}

		// discountValue was computed before these branches. The first mode zeroes discountEdit and
		// puts the priced line total into extraEdit without adding it to netAmount. The second
		// mode writes discountValue into extraEdit and adds it to netAmount. Any other mode zeroes
		// both, so nothing is added.
		if (this.modeCombo.Text.Equals(StringTable.GetString2(-1716946377)))
		{
			this.discountEdit.EditValue = 0m;
			this.extraEdit.EditValue = Math.Round(priceTotal, Settings2.DecimalPlaces);
		}
		else if (this.modeCombo.Text.Equals(StringTable.GetString2(-1716536163)))
		{
			this.extraEdit.EditValue = discountValue;
			netAmount += Convert.ToDecimal(this.extraEdit.EditValue);
		}
		else
		{
			this.discountEdit.EditValue = 0m;
			this.extraEdit.EditValue = 0m;
			netAmount += Convert.ToDecimal(this.extraEdit.EditValue);
		}

		// adjustmentEdit is added to the total only when lastMessage matches this string.
		if (this.lastMessage.Equals(StringTable.GetString2(-1716778038)))
		{
			grandTotal = netAmount + adjustment;
		}
		else
		{
			grandTotal = netAmount;
		}
		// AwayFromZero rounds a midpoint upward in magnitude. With 2 places, 10.125 becomes 10.13.
		grandTotal = Math.Round(grandTotal, Settings2.DecimalPlaces, MidpointRounding.AwayFromZero);
		this.grossEdit.EditValue = grandTotal;

		totalPaid = Math.Round(totalPaid, Settings2.DecimalPlaces, MidpointRounding.AwayFromZero);
		this.paidEdit.EditValue = totalPaid;

		// When the paid amount does not exceed the gross amount, the change is gross minus paid
		// minus barcodeEdit, floored at zero. A gross of 100, paid of 30 and barcode of 20 give
		// 50. Overpayment clears both barcodeEdit and changeEdit.
		if (totalPaid <= Convert.ToDecimal(this.grossEdit.EditValue))
		{
			decimal change = Convert.ToDecimal(this.grossEdit.EditValue) - Convert.ToDecimal(this.paidEdit.EditValue) - Convert.ToDecimal(this.barcodeEdit.EditValue);
			this.changeEdit.EditValue = change < 0m ? 0m : change;
		}
		else
		{
			this.barcodeEdit.EditValue = 0m;
			this.changeEdit.EditValue = 0m;
		}

		// RecalculateAmounts runs after grossEdit and balanceEdit are written, so types 2 and 4
		// use the totals just calculated.
		this.RecalculateAmounts();
		this.ResetFormState();

		// The customer, add-line and mode controls are enabled only while the grid has no rows, so
		// those choices are locked once lines exist.
		bool noRows = rowCount <= 0;
		this.customerLookUp.Enabled = noRows;
		this.addLineButton.Enabled = noRows;
		this.modeCombo.Enabled = noRows;

		LookupService.SetEnabledByCount(this.paymentComboBox, this.hasStatusChanged, rowCount);
	}
}
