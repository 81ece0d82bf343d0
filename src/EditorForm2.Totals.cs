/*
 * Recomputes the form's money totals from the rows bound to the items grid and writes them back
 * into the editor controls. Each pass sums row amounts, applies the form-level discount per line,
 * works out tax, the grand total, the credit to apply, the balance still due and any cash
 * overpayment, then calls follow-up updates. UpdateAmountInWords reads the overpayment that
 * RecalculateTotals has just written, so it has to run after that value is set.
 */
using System;
using System.Data;

public sealed partial class EditorForm2 : DevExpress.XtraEditors.XtraForm
{
    private void RecalculateTotals()
    {
        // If the grid has no DataTable bound, the method stops here, leaving every control
        // unchanged except the two fields reset just below.
        DataTable table = (DataTable)itemsGrid.DataSource;
        decimal subtotal = 0m;
        decimal netAmount = 0m;
        decimal extra = 0m;
        decimal total = 0m;
        decimal paidTotal = 0m;
        decimal taxAmount = 0m;
        decimal credit = 0m;
        decimal creditableSum = 0m;
        decimal creditable = 0m;
        decimal excludedAmount = 0m;
        decimal flaggedAmount = 0m;
        decimal taxBase = 0m;
        int lineCount = 0;
        decimal chargeTotal = 0m;
        // These two fields are reset before the null check, so a missing table leaves them at
        // zero.
        averageAmount = 0m;
        previousAmount = 0m;
        if (table == null)
        {
            return;
        }

        // Subtotal, flagged and excluded sums take each row's raw amount. Only the charge
        // calculation sees the discounted amount.
        foreach (DataRow row in table.Rows)
        {
            subtotal += BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]);
            averageAmount += BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]);
            previousAmount += BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717063421)]);
            decimal rate = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716697616)]);
            decimal lineAmount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]);
            decimal discount = Convert.ToDecimal(discountPercent.EditValue);
            // With a 10% discount and a line amount of 200, discountValue is 20 and 180 goes to
            // CalculateCharge. A discount of zero or less leaves the amount as it is.
            if (discount > decimal.Zero)
            {
                decimal discountValue = discount / 100m * lineAmount;
                lineAmount -= Math.Round(discountValue, Settings2.DecimalPlaces);
            }

            decimal lineTax;
            decimal lineCharge = rateCalculator.CalculateCharge(lineAmount, rate, out lineTax, BeepPlayer.ToText(row[StringTable.GetString2(-1716554711)]));
            taxBase += lineTax;
            chargeTotal += lineCharge;
            if (BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]).Equals(StringTable.GetString2(-1716766739)))
            {
                flaggedAmount += BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]);
            }
            if (BeepPlayer.ToText(row[StringTable.GetString2(-1716604656)]).Equals(StringTable.GetString2(-1717558776)))
            {
                excludedAmount += BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]);
            }
            decimal linePrevious = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717063421)]);
            // A row counts toward the creditable sum only when its text column is not blank after
            // trimming and its previous amount is above zero.
            if (!BeepPlayer.ToText(row[StringTable.GetString2(-1717063451)]).Trim().Equals(string.Empty) && linePrevious > decimal.Zero)
            {
                creditableSum += BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]);
            }
            lineCount++;
        }

        creditable = creditableSum;
        // The subtotal is rounded with Settings2.RetryLimit1 places, while every other figure uses
        // Settings2.DecimalPlaces.
        subtotal = Math.Round(subtotal, Settings2.RetryLimit1);
        Convert.ToDecimal(discountPercent.EditValue);
        baseEdit.EditValue = subtotal;
        deliveryEdit.EditValue = averageAmount;
        // The net amount is the subtotal minus the rounded amount in amountBox. The same deduction
        // is taken again below when the credit base is built.
        netAmount = subtotal - Math.Round(Convert.ToDecimal(amountBox.EditValue), Settings2.DecimalPlaces);
        extra = Convert.ToDecimal(extraFee.EditValue);
        taxAmount = Math.Round(Convert.ToDecimal(paidAmountEdit.EditValue) / 100m * netAmount, Settings2.DecimalPlaces);

        // Three action cases. The first zeroes tax and shows the summed line charges as the
        // balance, without adding them to the net. The second computes tax as a percentage and
        // adds it to the net. Any other action zeroes tax, balance and tax base.
        if (actionCombo.Text.Equals(StringTable.GetString2(-1716946377)))
        {
            paidAmountEdit.EditValue = 0m;
            taxAmount = 0m;
            balanceEdit.EditValue = Math.Round(chargeTotal, Settings2.DecimalPlaces);
        }
        else if (actionCombo.Text.Equals(StringTable.GetString2(-1716536163)))
        {
            if (calcBasis == StringTable.GetString2(-1716978267))
            {
                decimal taxable = netAmount - excludedAmount;
                // With this basis, tax is charged on a fixed fraction of the taxable amount, and
                // that scaled base replaces the tax base summed from the lines.
                decimal baseAmount = Math.Round(0.9166666666666666666666666667m * taxable, Settings2.DecimalPlaces);
                taxBase = baseAmount;
                taxAmount = Math.Round(Convert.ToDecimal(paidAmountEdit.EditValue) / 100m * baseAmount, Settings2.DecimalPlaces);
            }
            else
            {
                decimal taxable = netAmount - excludedAmount;
                taxAmount = Math.Round(Convert.ToDecimal(paidAmountEdit.EditValue) / 100m * taxable, Settings2.DecimalPlaces);
                taxBase = 0m;
            }
            balanceEdit.EditValue = taxAmount;
            netAmount += Convert.ToDecimal(balanceEdit.EditValue);
        }
        else
        {
            paidAmountEdit.EditValue = 0m;
            taxAmount = 0m;
            balanceEdit.EditValue = 0m;
            netAmount += Convert.ToDecimal(balanceEdit.EditValue);
            taxBase = 0m;
        }

        // The note type is chosen only when no report name is set and a positive balance exists.
        // taxBase still holds whatever the chosen action branch left in it.
        if (string.IsNullOrEmpty(reportName) && Convert.ToDecimal(balanceEdit.EditValue) > decimal.Zero)
        {
            if (taxBase > decimal.Zero)
            {
                noteTypeCombo.EditValue = StringTable.GetString2(-1717152607);
            }
            else
            {
                noteTypeCombo.EditValue = StringTable.GetString2(-1716816792);
            }
        }

        // The extra fee is added to the total only for the two matching filter values. It also
        // becomes creditable when the available balance plus the fee covers the new total.
        if (filterExpression.Equals(StringTable.GetString2(-1716778038)) || filterExpression.Equals(StringTable.GetString2(-1716778042)))
        {
            total = netAmount + extra;
            if (availableBalance + extra >= total)
            {
                creditable += extra;
            }
        }
        else
        {
            total = netAmount;
        }

        total += ReadPrice(total, false);
        // AwayFromZero sends midpoints upward, so 10.005 at two places becomes 10.01 rather than
        // the default 10.00.
        total = Math.Round(total, Settings2.DecimalPlaces, MidpointRounding.AwayFromZero);
        grandTotal.EditValue = total;
        paidTotal = Convert.ToDecimal(cashReceived.EditValue) + Convert.ToDecimal(cardReceived.EditValue) + extraAmountOne + discountAmount + adjustmentAmount;
        credit = Convert.ToDecimal(creditEdit.EditValue);
        decimal deducted = Math.Round(Convert.ToDecimal(amountBox.EditValue), Settings2.DecimalPlaces);
        // The credit base is the creditable amount, less the amountBox deduction, plus the tax.
        decimal creditBase = creditable - deducted + taxAmount;

        // At or below the threshold, the full creditable amount is used when there is no batch
        // text or nothing creditable. Otherwise, when there is no carry-over, the credit is capped
        // by the available balance.
        if (creditBase - creditThreshold <= decimal.Zero)
        {
            if (batchEdit.Text.Equals(string.Empty) || creditable == decimal.Zero)
            {
                creditEdit.EditValue = creditable;
                credit = creditable;
            }
            else if (carryOverAmount.Equals(decimal.Zero))
            {
                if (availableBalance - creditBase > decimal.Zero)
                {
                    creditEdit.EditValue = creditBase;
                    credit = creditBase;
                }
                else
                {
                    creditEdit.EditValue = availableBalance;
                    credit = availableBalance;
                }
                // A negative credit base with a zero available balance would otherwise pass the
                // check above and produce a negative credit, so the credit is forced to the
                // balance, which is zero.
                if (creditBase < decimal.Zero && availableBalance == decimal.Zero)
                {
                    creditEdit.EditValue = availableBalance;
                    credit = availableBalance;
                }
            }
            else
            {
                creditEdit.EditValue = creditBase;
                credit = creditBase;
            }
        }
        else if (availableBalance - creditBase > decimal.Zero)
        {
            creditEdit.EditValue = creditBase;
            credit = creditBase;
        }
        else
        {
            creditEdit.EditValue = availableBalance;
            credit = availableBalance;
        }

        // With a total of 500, a credit of 100 and 300 paid, 100 is still due. Whether it is shown
        // depends on the mode, the editing flags and any advance amount.
        if (total - credit - paidTotal > decimal.Zero)
        {
            if (calcMode == StringTable.GetString2(-1716767659))
            {
                balanceEdit2.EditValue = total - credit - paidTotal;
            }
            else if (!isEditing || !isCancelled)
            {
                if (editMode == BeepPlayer.EditMode.Add || editMode == BeepPlayer.EditMode.Edit)
                {
                    if (advanceAmount > decimal.Zero)
                    {
                        balanceEdit2.EditValue = total - credit - paidTotal;
                    }
                    else
                    {
                        balanceEdit2.EditValue = 0m;
                    }
                }
                else
                {
                    balanceEdit2.EditValue = 0m;
                }
            }
        }
        else
        {
            balanceEdit2.EditValue = 0m;
        }

        decimal cash = Convert.ToDecimal(cashReceived.EditValue);
        decimal card = Convert.ToDecimal(cardReceived.EditValue);
        // The cash needed is the total less credit and card. With a total of 500, credit of 100
        // and card of 150, 250 is needed, so 300 in cash shows an overpayment of 50.
        if (cash > total - credit - card)
        {
            overpaidLabel.Visible = true;
            overpaidEdit.Visible = true;
            overpaidEdit.EditValue = cash - (total - credit - card);
        }
        else
        {
            overpaidLabel.Visible = false;
            overpaidEdit.Visible = false;
            overpaidEdit.EditValue = 0m;
        }

        LookupService.SetEnabledByCount(currencyCombo, isEditable, lineCount);
        UpdateBalanceWarning();
        RecalculateCharges();
        UpdateAmountInWords();
        RevertPendingState();
    }

    /// <summary>
    /// Builds the label text from the overpayment that RecalculateTotals has just stored.
    /// </summary>
    private void UpdateAmountInWords()
    {
        // With no overpayment, the label, the stored amount and the description are all reset, so
        // the next positive overpayment starts from the default description.
        if (Convert.ToDecimal(overpaidEdit.EditValue) <= decimal.Zero)
        {
            amountInWordsLabel.Text = string.Empty;
            lastAmount = 0m;
            description = StringTable.GetString2(-1716772351);
            return;
        }

        string prefix = string.Empty;
        // The two checks run in order, and a match on the second overrides the first. An unmatched
        // description keeps an empty prefix.
        if (description == StringTable.GetString2(-1716777903))
        {
            prefix = StringTable.GetString2(-1717567105);
        }
        if (description == StringTable.GetString2(-1716766739))
        {
            prefix = StringTable.GetString2(-1717567125);
        }
        // The label is rewritten only when a positive amount is stored. Otherwise it keeps its
        // earlier text.
        if (lastAmount > decimal.Zero)
        {
            amountInWordsLabel.Text = string.Format(prefix + StringTable.GetString2(-1717567144), lastAmount.ToString(StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString()));
        }
    }

    private void ResetLayout()
    {
    }
}
