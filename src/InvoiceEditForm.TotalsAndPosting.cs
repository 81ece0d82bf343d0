/*
 * Keeps an invoice form's totals and its stock postings in step with the detail grid.
 * RecalculateTotals reads the grid's bound DataTable and has LookupService distribute amounts into
 * adjustedRows. It then sums the row columns and writes gross, net, discount, grand total, change
 * and remaining amounts into the editors, locking header controls once any detail row exists.
 * PostLedgerEntries and PostReversalEntries only queue statements in a QueryBuilder2 batch the
 * caller passes by ref, building each query on dataAccess with AppendSql before Fill. Smaller
 * helpers set or clear the code field together with recordCode, switch View mode to Edit, and
 * reload open search windows.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Windows.Forms;

public sealed partial class InvoiceEditForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Only View changes to Edit; ApplyModeState runs only when the mode actually changes.
    /// </summary>
    private void RevertEditState()
    {
        if (formMode == BeepPlayer.EditMode.View)
        {
            formMode = BeepPlayer.EditMode.Edit;
            ApplyModeState();
        }
    }

    private void CloseMatchingForms()
    {
        // No other window is refreshed while this form is loading.
        if (isLoading)
        {
            return;
        }
        // Walks Application.OpenForms by index and reloads every window named "SALES_INVOICE",
        // casting each one to RecordSearchForm2.
        for (int index = 0; index < System.Windows.Forms.Application.OpenForms.Count; index++)
        {
            System.Windows.Forms.Form form = System.Windows.Forms.Application.OpenForms[index];
            if (form.Name.Equals("SALES_INVOICE"))
            {
                ((RecordSearchForm2)form).ReloadRecords();
            }
        }
    }

    private void LoadGeneratedCode()
    {
        // recordCode always mirrors codeEdit.Text after this helper and ResetCodeText, which sets
        // both to an empty string.
        codeEdit.Text = codeGenerator.ReadStoredValue();
        recordCode = codeEdit.Text;
    }

    private void ResetCodeText()
    {
        codeEdit.Text = "";
        recordCode = codeEdit.Text;
    }

    private void RecalculateTotals()
    {
        decimal netAmount, grandTotal, grossTotal, freightTotal;
        int rowCount;
        System.Data.DataTable table = (System.Data.DataTable)detailGrid.DataSource;
        grossTotal = new decimal(0);
        netAmount = new decimal(0);
        decimal paidTotal, taxValue, taxTotal, remaining, extraCharge;
        extraCharge = new decimal(0);
        freightTotal = new decimal(0);
        grandTotal = new decimal(0);
        paidTotal = new decimal(0);
        taxValue = new decimal(0);
        rowCount = 0;
        taxTotal = new decimal(0);

        // These are form fields, so they are zeroed on every call, even when no table is bound.
        taxAmount = new decimal(0);
        discountAmount = new decimal(0);


        // With no bound table, the fields above stay zero and no editor changes.
        if (table == null)
        {
            return;
        }
        insertDerivedutbl_tax_penjualan_details();
        // Runs on the bound table before the totals loop reads it; adjustedRows is passed by ref.
        LookupService.DistributeAmounts((System.Data.DataTable)detailGrid.DataSource, ref adjustedRows, adjustmentTable, System.Convert.ToDecimal(baseAmountEdit.EditValue), System.Convert.ToDecimal(amountEdit.EditValue), dataAccess, defaultUnit);
        // Each row adds price to grossTotal, quantity to taxAmount, freight to freightTotal and
        // its tax, rounded per row to DecimalPlaces, to taxTotal; rowCount later decides the
        // control locking.
        foreach (System.Data.DataRow row in table.Rows)
        {
            grossTotal += BeepPlayer.ToDecimal(row["ORDER_DETAILS_PRICE_X"]);
            taxAmount += BeepPlayer.ToDecimal(row["ORDER_DETAILS_QUANTITY"]);
            taxTotal += System.Math.Round(BeepPlayer.ToDecimal(row["ORDER_DETAILS_TAX_AMOUNT"]), Settings2.DecimalPlaces);
            freightTotal += BeepPlayer.ToDecimal(row["ORDER_DETAILS_FREIGHT_VALUE"]);
            rowCount++;
        }
        // Gross is rounded to Settings2.RetryLimit1 digits, while the other amounts use
        // DecimalPlaces.
        grossTotal = System.Math.Round(grossTotal, Settings2.RetryLimit1);
        System.Convert.ToDecimal(baseAmountEdit.EditValue);
        grossTotalEdit.EditValue = grossTotal;
        itemTotalEdit.EditValue = taxAmount;
        // Net is gross less the rounded balance, e.g. gross 1000 and balance 50 give 950.
        netAmount = grossTotal - System.Math.Round(System.Convert.ToDecimal(balanceEdit.EditValue), Settings2.DecimalPlaces);
        extraCharge = System.Convert.ToDecimal(extraChargeEdit.EditValue);
        // "I2I" forces the rate to 0 and shows the summed row taxes as discount, leaving net
        // unchanged.
        if (discountTypeComboBox.Text.Equals("I2I"))
        {
            amountEdit.EditValue = new decimal(0);
            discountAmountEdit.EditValue = System.Math.Round(taxTotal, Settings2.DecimalPlaces);
        }
        else if (discountTypeComboBox.Text.Equals("Exclusive"))
        {
            // "Exclusive" takes a percentage of net, e.g. rate 10 on 950 gives 95 and net becomes
            // 1045; with unit "cNet" net is first scaled by a fixed factor.
            if (defaultUnit == "cNet")
            {
                decimal adjustedBase = System.Math.Round(new decimal(1319807659, -1191755218, 496925995, false, 28) * netAmount, Settings2.DecimalPlaces);
                taxValue = System.Math.Round(System.Convert.ToDecimal(amountEdit.EditValue) / new decimal(100) * adjustedBase, Settings2.DecimalPlaces);
            }
            else
            {
                taxValue = System.Math.Round(System.Convert.ToDecimal(amountEdit.EditValue) / new decimal(100) * netAmount, Settings2.DecimalPlaces);
            }
            discountAmountEdit.EditValue = taxValue;
            netAmount += System.Convert.ToDecimal(discountAmountEdit.EditValue);
        }
        else
        {
            // Any other discount type zeroes rate and discount, so net is unchanged.
            amountEdit.EditValue = new decimal(0);
            discountAmountEdit.EditValue = new decimal(0);
            netAmount += System.Convert.ToDecimal(discountAmountEdit.EditValue);
        }

        // Only calculation mode "Freight" adds the extra charge to the grand total.
        if (calcMode.Equals("Freight"))
        {
            grandTotal = netAmount + extraCharge;
        }
        else
        {
            grandTotal = netAmount;
        }
        // Midpoints round away from zero, e.g. 10.125 at two places gives 10.13, not 10.12.
        grandTotal = System.Math.Round(grandTotal, Settings2.DecimalPlaces, System.MidpointRounding.AwayFromZero);
        discountEdit.EditValue = grandTotal;
        // Read before the branches below may overwrite grossEdit and creditEdit, so paidTotal
        // holds their earlier values.
        paidTotal = System.Convert.ToDecimal(grossEdit.EditValue) + System.Convert.ToDecimal(creditEdit.EditValue);
        {
            // Unchecked: change shows the rounded freight, and gross gets grand total minus
            // freight minus credit, floored at 0, e.g. 1045 − 200 − 100 = 745; freight above the
            // grand total zeroes credit and gross.
            if (!exactAmountCheck.Checked)
            {
                freightTotal = System.Math.Round(freightTotal, Settings2.DecimalPlaces, System.MidpointRounding.AwayFromZero);
                changeEdit.EditValue = freightTotal;
                if (freightTotal <= System.Convert.ToDecimal(discountEdit.EditValue))
                {
                    remaining = System.Math.Round(System.Convert.ToDecimal(discountEdit.EditValue) - System.Convert.ToDecimal(changeEdit.EditValue) - System.Convert.ToDecimal(creditEdit.EditValue), Settings2.DecimalPlaces);
                    if (remaining < new decimal(0))
                    {
                        grossEdit.EditValue = new decimal(0);
                    }
                    else
                    {
                        grossEdit.EditValue = remaining;
                    }
                }
                else
                {
                    creditEdit.EditValue = new decimal(0);
                    grossEdit.EditValue = new decimal(0);
                }
            }
            else if (grandTotal - paidTotal > new decimal(0))
            {
                changeEdit.EditValue = grandTotal - paidTotal;
            }
            else
            {
                changeEdit.EditValue = new decimal(0);
            }
            LookupService.SetEnabledByCount(categoryComboBox, allowMultiple, rowCount);
            // Any detail row disables customer, action button, exact-amount check and discount
            // type; an empty grid enables them again.
            if (rowCount > 0)
            {
                customerLookUp.Enabled = false;
                actionButton.Enabled = false;
                exactAmountCheck.Enabled = false;
                discountTypeComboBox.Enabled = false;
            }
            else
            {
                customerLookUp.Enabled = true;
                actionButton.Enabled = true;
                exactAmountCheck.Enabled = true;
                discountTypeComboBox.Enabled = true;
            }
            // Every recalculation puts a saved (View) voucher back into Edit mode.
            RevertEditState();
        }
    }

    /// <summary>
    /// Adds newAmount − oldAmount to ITEMS_STOCK in every adjustedRows row with this ITEMS_ID, e.g.
    /// 5 to 8 adds 3; quotes are doubled so the id stays literal in the Select filter, and a null
    /// id matches ''.
    /// </summary>
    private void AdjustRowAmounts(string itemId, decimal newAmount, decimal oldAmount)
    {
        foreach (DataRow row in adjustedRows.Select("ITEMS_ID = '" + (itemId ?? string.Empty).Replace("'", "''") + "'"))
        {
            row["ITEMS_STOCK"] = BeepPlayer.ToDecimal(row["ITEMS_STOCK"]) + (newAmount - oldAmount);
        }
    }

    /// <summary>
    /// Looks up the BOM rows of finishedGoodsId and queues a ledger insert per row with the
    /// quantity negated, e.g. 4 posts −4, plus an invoice_details insert.
    /// </summary>
    private void PostLedgerEntries(string finishedGoodsId, ref QueryBuilder2 builder)
    {
        string rawItemId = string.Empty;
        string action = string.Empty;
        decimal quantity;
        quantity = new decimal(0);
        dataAccess.AppendSql("SELECT * FROM kbk.m_itemsbom");
        dataAccess.AppendSql("WHERE itemsbom_finish_goods_id = @itemsbom_finish_goods_id", finishedGoodsId);
        System.Data.DataTable bomTable = null;
        if (dataAccess.Fill("lorreza", ref bomTable, true) > 0)
        {
            return;
        }
        foreach (System.Data.DataRow row in bomTable.Rows)
        {
            rawItemId = BeepPlayer.ToText(row["itemsbom_raw_items_id"]);
            quantity = BeepPlayer.ToDecimal(row["itemsbom_quantity"]);
            ledgerPoster.BuildInsertCommand(rawItemId, ledgerCode, quantity * decimal.MinusOne, new decimal(0), ref builder);
            // Each BOM row gets its own detail line with its raw item id and quantity.
            action = "ADD";
            // Each detail insert follows BeginStatement, SetSql, AddValue and AddToBatch in that
            // order.
            builder.BeginStatement(QueryBuilder2.QueryMode.Insert, "invoice_details");
            builder.SetSql(action);
            // codeEdit.EditValue must be non-null here, or ToString throws.
            builder.AddValue("people_type_id", codeEdit.EditValue.ToString());
            builder.AddValue("invoice_details_item_id", rawItemId);
            builder.AddValue("invoice_details_qty", quantity);
            builder.AddToBatch();
        }
    }

    /// <summary>
    /// Queues a ledger insert for each saved line of invoiceNumber, then a single delete of those
    /// lines, so the reversals come before the delete in the same batch.
    /// </summary>
    private void PostReversalEntries(string invoiceNumber, ref QueryBuilder2 builder)
    {
        string itemId = string.Empty;
        decimal quantity;
        quantity = new decimal(0);
        dataAccess.AppendSql("SELECT * FROM  kbk.invoice_details");
        dataAccess.AppendSql("WHERE invoice_details_number = @invoice_details_number", invoiceNumber);
        System.Data.DataTable detailTable = null;
        if (dataAccess.Fill("lorreza", ref detailTable, true) > 0)
        {
            return;
        }
        foreach (System.Data.DataRow row in detailTable.Rows)
        {
            itemId = BeepPlayer.ToText(row["invoice_details_item_id"]);
            quantity = BeepPlayer.ToDecimal(row["invoice_details_qty"]);
            // Saved quantities are the positive BOM amounts that were posted negated, so posting
            // them as saved undoes the stock effect of each line, e.g. 4 posts 4.
            ledgerPoster.BuildInsertCommand(itemId, ledgerCode, quantity, new decimal(0), ref builder);
        }
        builder.BeginStatement(QueryBuilder2.QueryMode.Delete, "invoice_details");
        builder.AddCondition("people_type_id", "invoice_details_number", invoiceNumber, string.Empty);
        builder.AddToBatch();
    }
}
