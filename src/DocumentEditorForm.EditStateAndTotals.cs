/*
 * Sets which editors, buttons and grid columns on the document form can be changed, and works out
 * the form's totals and four charge amounts from the rows bound to the grid. SetReadOnlyState and
 * SetColumnFocus apply a requested editable state, but access checks, settings flags and the
 * application mode can override it per control. CalculateTotals sums row columns into the gross,
 * net, bonus, grand total and balance editors, then calls CalculateAmounts. CalculateAmounts uses
 * the charge parameters that RecalculateFromService last loaded into the form's fields through ref
 * arguments. The charge results, their parameters and the running balances are fields shared by
 * these methods, so the order of calls decides which values each computation sees.
 */
using System;
using System.Data;
using System.Windows.Forms;

public sealed partial class DocumentEditorForm : DevExpress.XtraEditors.XtraForm
{
    private void SetReadOnlyState(bool readOnly)
    {
        // The Block-level check overrides the argument: when it passes, the document number stays
        // read-only even if readOnly is false.
        if (accessChecker.HasAccess(StringTable.GetString2(-1717542495), Bootstrapper.AccessLevel.Block, true))
        {
            documentNumber.Properties.ReadOnly = true;
        }
        else
        {
            documentNumber.Properties.ReadOnly = readOnly;
        }
        // Same pattern with the Modify level, applied to the second date editor.
        if (accessChecker.HasAccess(StringTable.GetString2(-1717542495), Bootstrapper.AccessLevel.Modify, true))
        {
            documentDate2.Properties.ReadOnly = true;
        }
        else
        {
            documentDate2.Properties.ReadOnly = readOnly;
        }
        customerLookup.Properties.ReadOnly = readOnly;
        // Enabled is only ever raised here, when unlocking; locking sets ReadOnly alone and leaves
        // Enabled as it was.
        if (readOnly == false && !customerLookup.Enabled)
        {
            customerLookup.Enabled = !readOnly;
        }
        currencyLookup.Properties.ReadOnly = readOnly;
        currencyBox.Properties.ReadOnly = readOnly;
        openingEdit.Properties.ReadOnly = readOnly;
        typeComboBox.Properties.ReadOnly = readOnly;
        grossAmountEdit.Properties.ReadOnly = readOnly;
        baseEdit.Properties.ReadOnly = readOnly;
        deductionEdit.Properties.ReadOnly = readOnly;
        // The amount editor, and the code editor below, stay read-only whatever readOnly says.
        amountEdit.Properties.ReadOnly = true;
        bonusEdit.Properties.ReadOnly = readOnly;
        grossEdit.Properties.ReadOnly = readOnly;
        adjustmentEdit.Properties.ReadOnly = readOnly;
        noteEdit.Properties.ReadOnly = readOnly;
        modeCombo.Properties.ReadOnly = readOnly;
        paidEdit.Properties.ReadOnly = readOnly;
        creditEdit.Properties.ReadOnly = readOnly;
        balanceEdit.Properties.ReadOnly = readOnly;
        importButton.Enabled = !readOnly;
        removeButton.Enabled = !readOnly;
        addButton.Enabled = !readOnly;
        browseButton.Enabled = !readOnly;
        copyButton2.Enabled = !readOnly;
        exportButton.Enabled = !readOnly;
        codeEdit.Properties.ReadOnly = true;
        historyButton.Enabled = !readOnly;
        // When this check passes, these six action buttons are disabled even when the form is
        // otherwise editable.
        if (accessChecker.HasAccess(StringTable.GetString2(-1717063646), Bootstrapper.AccessLevel.None, false))
        {
            confirmButton.Enabled = false;
            copyButton.Enabled = false;
            saveButton.Enabled = false;
            helpButton.Enabled = false;
            cancelLineButton.Enabled = false;
            reportButton.Enabled = false;
        }
        else
        {
            confirmButton.Enabled = !readOnly;
            copyButton.Enabled = !readOnly;
            saveButton.Enabled = !readOnly;
            helpButton.Enabled = !readOnly;
            cancelLineButton.Enabled = !readOnly;
            reportButton.Enabled = !readOnly;
        }
        clearButton.Enabled = !readOnly;
        dataGrid.Enabled = !readOnly;
        // This block runs last, so in Viewer, Report and Audit modes it overrides everything
        // above. Help stays enabled and visible while the other action buttons are disabled and
        // hidden. Buttons hidden here are not made visible again anywhere in this method.
        if (Settings2.CurrentMode == Settings2.AppMode.Viewer || Settings2.CurrentMode == Settings2.AppMode.Report || Settings2.CurrentMode == Settings2.AppMode.Audit)
        {
            confirmButton.Enabled = false;
            copyButton.Enabled = false;
            saveButton.Enabled = false;
            helpButton.Enabled = true;
            reportButton.Enabled = false;
            cancelLineButton.Enabled = false;
            confirmButton.Visible = false;
            copyButton.Visible = false;
            saveButton.Visible = false;
            helpButton.Visible = true;
            reportButton.Visible = false;
            cancelLineButton.Visible = false;
            creditEdit.Enabled = false;
        }
    }
    /// <summary>
    /// Each column stays focusable while its own settings flag is on and otherwise follows
    /// allowFocus. For example, allowFocus false with only IsTimeUse set leaves just the fifth
    /// column focusable.
    /// </summary>
    private void SetColumnFocus(bool allowFocus)
    {
        if (Settings2.IsCustCodeUsed)
        {
            firstColumn.OptionsColumn.AllowFocus = true;
        }
        else
        {
            firstColumn.OptionsColumn.AllowFocus = allowFocus;
        }
        if (Settings2.IsCustNameUsed)
        {
            priceColumn.OptionsColumn.AllowFocus = true;
        }
        else
        {
            priceColumn.OptionsColumn.AllowFocus = allowFocus;
        }
        if (Settings2.ShowGrid)
        {
            discountColumn.OptionsColumn.AllowFocus = true;
        }
        else
        {
            discountColumn.OptionsColumn.AllowFocus = allowFocus;
        }
        if (Settings2.IsCustTelNoUsed)
        {
            fourthColumn.OptionsColumn.AllowFocus = true;
        }
        else
        {
            fourthColumn.OptionsColumn.AllowFocus = allowFocus;
        }
        if (Settings2.IsTimeUse)
        {
            fifthColumn.OptionsColumn.AllowFocus = true;
        }
        else
        {
            fifthColumn.OptionsColumn.AllowFocus = allowFocus;
        }
    }
    private void ResetFormState()
    {
        // Only Transfer mode changes: it drops to Copy and ApplyModeState re-applies that mode.
        // Every other mode is left alone. CalculateTotals calls this, so recomputing totals ends a
        // transfer.
        if (formMode == BeepPlayer.EditMode.Transfer)
        {
            formMode = BeepPlayer.EditMode.Copy;
            ApplyModeState();
        }
    }
    private void CloseDependentForms()
    {
        // Nothing is reloaded while the form is closing.
        if (isClosing)
        {
            return;
        }
        // Walks the open forms by index and reloads each one whose Name matches the string table
        // entry, treating it as RecordBrowserForm2.
        for (int i = 0; i < Application.OpenForms.Count; i++)
        {
            Form frm = Application.OpenForms[i];
            if (frm.Name.Equals(StringTable.GetString2(-1717542319)))
            {
                ((RecordBrowserForm2)(object)frm).ReloadData();
            }
        }
    }
    private void LoadTextFromSource()
    {
        // searchText is kept equal to the loaded number so later lookups start from the same text.
        documentNumber.Text = connectionHelper.ReadStoredValue();
        searchText = documentNumber.Text;
    }
    /// <summary>
    /// Hides the inherited ResetText with new. It puts the document number back to a string table
    /// value and resyncs searchText.
    /// </summary>
    private new void ResetText()
    {
        documentNumber.Text = StringTable.GetString2(-1716758839);
        searchText = documentNumber.Text;
    }
    private void RecalculateFromService()
    {
        // Passes the four formula or unit inputs and receives twelve charge parameters through
        // ref: four bases, three types plus approvedCount, and four percent flags.
        // CalculateAmounts then recomputes the charges from those fields.
        auditLog.ReadTotals(
            firstFormula,
            secondFormula,
            selectedUnit,
            fourthFormula,
            ref chargeOneBase,
            ref chargeTwoBase,
            ref averageAmount,
            ref extraCharge,
            ref chargeOneType,
            ref chargeTwoType,
            ref chargeThreeType,
            ref approvedCount,
            ref chargeOneIsPercent,
            ref chargeTwoIsPercent,
            ref archivedCount,
            ref chargeFourIsPercent);
        CalculateAmounts();
    }
    /// <summary>
    /// Four parallel charges: chargeOne, chargeTwo, chargeThree (type chargeThreeType, flag
    /// archivedCount, base averageAmount) and balanceAmount (type approvedCount, flag
    /// chargeFourIsPercent, base extraCharge). The type picks the basis and a flag of 1 means the
    /// base is a percentage.
    /// </summary>
    private void CalculateAmounts()
    {
        // Types other than 0 and 5 start from zero. No later branch handles 0 or 5, so those
        // charges keep their previous value.
        if (chargeOneType != 0 && chargeOneType != 5)
        {
            chargeOne = decimal.Zero;
        }
        if (chargeTwoType != 0 && chargeTwoType != 5)
        {
            chargeTwo = decimal.Zero;
        }
        if (chargeThreeType != 0 && chargeThreeType != 5)
        {
            chargeThree = decimal.Zero;
        }
        if (approvedCount != 0 && approvedCount != 5)
        {
            balanceAmount = decimal.Zero;
        }
        DataTable dt = (DataTable)dataGrid.DataSource;
        // Type 2 is a percentage of the grand total in grossEdit, or the fixed base. For example,
        // base 5 with flag 1 and a grand total of 200 gives 5 / 100 * 200 = 10.
        if (chargeOneType == 2)
        {
            if (chargeOneIsPercent == 1)
            {
                chargeOne = chargeOneBase / 100 * Convert.ToDecimal(grossEdit.EditValue);
            }
            else
            {
                chargeOne = chargeOneBase;
            }
        }
        if (chargeTwoType == 2)
        {
            if (chargeTwoIsPercent == 1)
            {
                chargeTwo = chargeTwoBase / 100 * Convert.ToDecimal(grossEdit.EditValue);
            }
            else
            {
                chargeTwo = chargeTwoBase;
            }
        }
        if (chargeThreeType == 2)
        {
            if (archivedCount == 1)
            {
                chargeThree = averageAmount / 100 * Convert.ToDecimal(grossEdit.EditValue);
            }
            else
            {
                chargeThree = averageAmount;
            }
        }
        if (approvedCount == 2)
        {
            if (chargeFourIsPercent == 1)
            {
                balanceAmount = extraCharge / 100 * Convert.ToDecimal(grossEdit.EditValue);
            }
            else
            {
                balanceAmount = extraCharge;
            }
        }
        // Type 4 uses gross minus deduction instead. For example, base 10 with flag 1, gross 500
        // and deduction 100 gives 40.
        if (chargeOneType == 4)
        {
            if (chargeOneIsPercent == 1)
            {
                chargeOne = chargeOneBase / 100 * (Convert.ToDecimal(grossAmountEdit.EditValue) - Convert.ToDecimal(deductionEdit.EditValue));
            }
            else
            {
                chargeOne = chargeOneBase;
            }
        }
        if (chargeTwoType == 4)
        {
            if (chargeTwoIsPercent == 1)
            {
                chargeTwo = chargeTwoBase / 100 * (Convert.ToDecimal(grossAmountEdit.EditValue) - Convert.ToDecimal(deductionEdit.EditValue));
            }
            else
            {
                chargeTwo = chargeTwoBase;
            }
        }
        if (chargeThreeType == 4)
        {
            if (archivedCount == 1)
            {
                chargeThree = averageAmount / 100 * (Convert.ToDecimal(grossAmountEdit.EditValue) - Convert.ToDecimal(deductionEdit.EditValue));
            }
            else
            {
                chargeThree = averageAmount;
            }
        }
        if (approvedCount == 4)
        {
            if (chargeFourIsPercent == 1)
            {
                balanceAmount = extraCharge / 100 * (Convert.ToDecimal(grossAmountEdit.EditValue) - Convert.ToDecimal(deductionEdit.EditValue));
            }
            else
            {
                balanceAmount = extraCharge;
            }
        }
        // Without a bound table the per-row types stay at zero, and the empty-formula zeroing at
        // the end is skipped too.
        if (dt == null)
        {
            return;
        }
        // Type 1 accumulates per row. Flag 1 adds a percentage of a row column and flag 2 adds the
        // base once per row, so base 2 over three rows adds 6. Any other flag adds nothing.
        foreach (DataRow row in dt.Rows)
        {
            if (chargeOneType == 1)
            {
                if (chargeOneIsPercent == 1)
                {
                    chargeOne += chargeOneBase / 100 * BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]);
                }
                else if (chargeOneIsPercent == 2)
                {
                    chargeOne += chargeOneBase;
                }
            }
            if (chargeTwoType == 1)
            {
                if (chargeTwoIsPercent == 1)
                {
                    chargeTwo += chargeTwoBase / 100 * BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]);
                }
                else if (chargeTwoIsPercent == 2)
                {
                    chargeTwo += chargeTwoBase;
                }
            }
            if (chargeThreeType == 1)
            {
                if (archivedCount == 1)
                {
                    chargeThree += averageAmount / 100 * BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]);
                }
                else if (archivedCount == 2)
                {
                    chargeThree += averageAmount;
                }
            }
            if (approvedCount == 1)
            {
                if (chargeFourIsPercent == 1)
                {
                    balanceAmount += extraCharge / 100 * BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]);
                }
                else if (chargeFourIsPercent == 2)
                {
                    balanceAmount += extraCharge;
                }
            }

            // Type 3 adds ComputeAmount of two text columns and a decimal column for each row.
            if (chargeOneType == 3)
            {
                chargeOne += ComputeAmount(
                    BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]),
                    BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]),
                    BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]));
            }
            if (chargeTwoType == 3)
            {
                chargeTwo += ComputeAmount(
                    BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]),
                    BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]),
                    BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]));
            }
            if (chargeThreeType == 3)
            {
                chargeThree += ComputeAmount(
                    BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]),
                    BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]),
                    BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]));
            }
            if (approvedCount == 3)
            {
                balanceAmount += ComputeAmount(
                    BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]),
                    BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]),
                    BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]));
            }
        }
        // An empty formula or unit forces its charge to zero whatever its type produced.
        if (firstFormula == string.Empty)
        {
            chargeOne = decimal.Zero;
        }
        if (secondFormula == string.Empty)
        {
            chargeTwo = decimal.Zero;
        }
        if (selectedUnit == string.Empty)
        {
            chargeThree = decimal.Zero;
        }
        if (fourthFormula == string.Empty)
        {
            balanceAmount = decimal.Zero;
        }
    }
    private void CalculateTotals()
    {
        decimal total_qty2;
        decimal total_amount2;
        int total_count;
        DataTable dt = (DataTable)dataGrid.DataSource;
        total_qty2 = decimal.Zero;
        total_amount2 = decimal.Zero;
        decimal total_amount_wo_tax = decimal.Zero;
        decimal charge_amount2 = decimal.Zero;
        decimal change_amount2 = decimal.Zero;
        decimal adjustment_amount2 = decimal.Zero;
        decimal total_paid2 = decimal.Zero;
        total_count = 0;
        // These fields are cleared before the null check, so with no data source they stay zero
        // and no editor is updated.
        openingBalance = decimal.Zero;
        closingBalance = decimal.Zero;

        if (dt == null)
        {
            return;
        }

        // One pass sums four row columns and counts the rows.
        foreach (DataRow dr in dt.Rows)
        {
            total_qty2 += BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716738430)]);
            openingBalance += BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716760397)]);
            closingBalance += BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1717063421)]);
            change_amount2 += BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716543027)]);
            total_count++;
        }

        // The quantity sum is rounded to Settings2.RetryLimit1 places rather than DecimalPlaces.
        // Math.Round without a mode rounds midpoints to even.
        total_qty2 = Math.Round(total_qty2, Settings2.RetryLimit1);

        grossAmountEdit.EditValue = total_qty2;
        netTotalEdit.EditValue = openingBalance;

        // The pre-tax amount is the rounded row sum minus the rounded deduction. For example,
        // 250.00 - 20.00 = 230.00.
        total_amount_wo_tax = total_qty2 - Math.Round(Convert.ToDecimal(deductionEdit.EditValue), Settings2.DecimalPlaces);
        adjustment_amount2 = Convert.ToDecimal(adjustmentEdit.EditValue);

        // When fixedPriceText matches, the percentage in amountEdit applies to the pre-tax amount
        // scaled by the decimal constant. Otherwise it applies directly, so 10 on 230.00 gives
        // 23.00.
        if (fixedPriceText == StringTable.GetString2(-1716978267))
        {
            decimal net_amount = Math.Round(new decimal(1319807659, -1191755218, 496925995, false, 28) * total_amount_wo_tax, Settings2.DecimalPlaces);
            charge_amount2 = Math.Round(Convert.ToDecimal(amountEdit.EditValue) / 100 * net_amount, Settings2.DecimalPlaces);
        }
        else
        {
            charge_amount2 = Math.Round(Convert.ToDecimal(amountEdit.EditValue) / 100 * total_amount_wo_tax, Settings2.DecimalPlaces);
        }

        // In the first mode the percentage is cleared and the bonus shows the rounded
        // fourth-column sum without adding it to the total. In the second mode the computed charge
        // becomes the bonus and is added. Any other mode zeroes both, so the addition adds
        // nothing.
        if (modeCombo.Text.Equals(StringTable.GetString2(-1716946377)))
        {
            amountEdit.EditValue = decimal.Zero;
            bonusEdit.EditValue = Math.Round(change_amount2, Settings2.DecimalPlaces);
        }
        else if (modeCombo.Text.Equals(StringTable.GetString2(-1716536163)))
        {
            bonusEdit.EditValue = charge_amount2;
            total_amount_wo_tax += Convert.ToDecimal(bonusEdit.EditValue);
        }
        else
        {
            amountEdit.EditValue = decimal.Zero;
            bonusEdit.EditValue = decimal.Zero;
            total_amount_wo_tax += Convert.ToDecimal(bonusEdit.EditValue);
        }

        // The adjustment joins the total only when calculationMethod matches this entry.
        if (calculationMethod.Equals(StringTable.GetString2(-1716778038)))
        {
            total_amount2 = total_amount_wo_tax + adjustment_amount2;
        }
        else
        {
            total_amount2 = total_amount_wo_tax;
        }

        // Midpoints round away from zero here, so 12.345 at two places becomes 12.35, whereas the
        // default rounding would give 12.34.
        total_amount2 = Math.Round(total_amount2, Settings2.DecimalPlaces, MidpointRounding.AwayFromZero);
        grossEdit.EditValue = total_amount2;

        // The balance is the total minus paid plus credit, floored at zero. For example, a total
        // of 253 with 200 paid and 60 credit gives -7, which shows as 0.
        total_paid2 = Convert.ToDecimal(paidEdit.EditValue) + Convert.ToDecimal(creditEdit.EditValue);
        if (total_amount2 - total_paid2 > decimal.Zero)
        {
            balanceEdit.EditValue = total_amount2 - total_paid2;
        }
        else
        {
            balanceEdit.EditValue = decimal.Zero;
        }

        // Runs after grossEdit is written, so type 2 charges use the new grand total.
        CalculateAmounts();
        ResetFormState();

        // Both branches enable the customer lookup and add button, even after
        // SetReadOnlyState(true). Only the mode combo differs: it is locked once any row exists.
        if (total_count > 0)
        {
            customerLookup.Enabled = true;
            addButton.Enabled = true;
            modeCombo.Enabled = false;
        }
        else
        {
            customerLookup.Enabled = true;
            addButton.Enabled = true;
            modeCombo.Enabled = true;
        }

        // The type combo's enabled state is left to LookupService, given isLoaded2 and the row
        // count.
        LookupService.SetEnabledByCount(typeComboBox, isLoaded2, total_count);
    }
}
