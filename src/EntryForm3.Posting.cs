/*
 * Checks component counts against grid lines, queues the posting, ledger, discount and contact
 * statements for a document, and loads a stored document back into the form. Every write method
 * adds statements to a QueryBuilder2 that the caller passes by ref and calls AddToBatch, so one
 * caller-owned batch gathers the work of several methods. The methods share form state:
 * componentTable and gridTable hold the lines, the pending* fields carry contact data from
 * LoadContactInfo to SaveContactInfo, and averageCost and selectedIndex carry values between
 * ledger calls. AddLedgerEntry for the first cost type has to run before SaveDiscounts, because
 * SaveDiscounts subtracts the averageCost that AddLedgerEntry adds up. LoadDocument clears the
 * form and then calls the other loaders in a fixed order.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MRG.Controls.UI;

public sealed partial class EntryForm3 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Returns 0 to go on saving and 1 to stop. For each grid line with the marker flag, it
    /// compares the needed component count with the number of componentTable rows that have the
    /// same item code, and it collects every mismatch into one message.
    /// </summary>
    private int ValidateComponents(bool askToContinue)
    {
        string message;
        int required, result, mismatches;
        string itemName = string.Empty;
        message = string.Empty;
        string itemCode = string.Empty;
        int available;
        decimal quantity;
        quantity = default(decimal);
        result = 0;
        available = 0;
        required = 0;
        mismatches = 0;
        // With no grid table there is nothing to check, so the result is 0 and no message is
        // shown.
        if (gridTable == null)
        {
            return 0;
        }
        message = StringTable.GetString2(-1717061197);
        foreach (DataRow row in gridTable.Rows)
        {
            required = 0;
            itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
            required = BeepPlayer.ToInt(row[StringTable.GetString2(-1716760397)]);
            itemName = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
            quantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717063462)]);
            // The per-unit count is scaled by the line quantity. For example, 2 per unit ×
            // quantity 3 needs 6 component rows. Convert.ToInt32 rounds a decimal to the nearest
            // integer with ties to even, so a quantity of 2.5 becomes 2 and a quantity of 3.5
            // becomes 4.
            required *= Convert.ToInt32(quantity);
            // Only lines whose flag column equals this marker are counted. Every other line is
            // skipped and cannot cause a mismatch.
            if (BeepPlayer.ToText(row[StringTable.GetString2(-1716606064)]).Equals(StringTable.GetString2(-1716767659)))
            {
                available = CountComponentsByCode(itemCode);
                if (required != available)
                {
                    // Each mismatched line adds its name and the value of one more column to the
                    // message. mismatches counts how many lines failed.
                    message = message + StringTable.GetString2(-1716988913) + itemName + StringTable.GetString2(-1716771662) + BeepPlayer.ToText(row[StringTable.GetString2(-1716748054)]) + StringTable.GetString2(-1717061262);
                    mismatches++;
                }
            }
        }
        // The closing text is always appended. The question text is appended only when the user
        // will be asked to choose.
        message += StringTable.GetString2(-1717061255);
        if (askToContinue)
        {
            message += StringTable.GetString2(-1717061353);
        }
        // When there are no mismatches, result stays 0 and no dialog is shown, even though the
        // message was built.
        if (mismatches > 0)
        {
            if (!askToContinue)
            {
                // A copy still gets result 1 but never shows the warning.
                if (!isCopy)
                {
                    MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                result = 1;
            }
            else if (MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                // Answering Yes accepts the mismatches and lets the save go on. Any other answer
                // stops it.
                result = 0;
            }
            else
            {
                result = 1;
            }
        }
        return result;
    }
    /// <summary>
    /// Counts the componentTable rows whose code column equals itemCode. It scans every row with
    /// case-sensitive ordinal string equality, so duplicate rows each add one, and it returns 0
    /// when nothing matches.
    /// </summary>
    private int CountComponentsByCode(string itemCode)
    {
        int count = 0;
        foreach (object item in componentTable.Rows)
        {
            if (BeepPlayer.ToText(((DataRow)item)[StringTable.GetString2(-1716777419)]).Equals(itemCode))
            {
                count++;
            }
        }
        return count;
    }
    /// <summary>
    /// Counts the componentTable rows in the same way, but matches on a different column, the item
    /// key.
    /// </summary>
    private int CountComponentsByItem(string itemKey)
    {
        int count = 0;
        foreach (object item in componentTable.Rows)
        {
            if (BeepPlayer.ToText(((DataRow)item)[StringTable.GetString2(-1717118314)]).Equals(itemKey))
            {
                count++;
            }
        }
        return count;
    }
    /// <summary>
    /// Reads the stored rows for documentNumber through the shared builder. For each row it asks
    /// priceCalculator.RemoveLink to queue removal of that row's link on the same builder.
    /// </summary>
    private void RemoveLinkedEntries(string documentNumber, ref QueryBuilder2 query)
    {
        string sql = string.Empty;
        string lineId = string.Empty;
        sql = StringTable.GetString2(-1717564333);
        DataTable table = null;
        query.BeginStatement(QueryBuilder2.QueryMode.Select);
        query.SetSql(sql);
        query.AddValue(StringTable.GetString2(-1717564320), documentNumber);
        // A positive return from Fill ends the method before any link is removed. Only zero goes
        // on to the rows.
        if (query.Fill(ref table) > 0)
        {
            return;
        }
        foreach (DataRow row in table.Rows)
        {
            lineId = BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]);
            string itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
            // The link key joins the line id, a separator and the item code. For example, line id
            // L1 and code C7 give L1, the separator, then C7.
            priceCalculator.RemoveLink(lineId + StringTable.GetString2(-1716780676) + itemCode, BeepPlayer.ToText(row[StringTable.GetString2(-1716777434)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), ref query);
        }
    }
    /// <summary>
    /// Queues the posting statements for every component row. It returns 0 when done or skipped and
    /// -1 when a new document contains a row without the marker.
    /// </summary>
    private int PostLines(ref QueryBuilder2 query)
    {
        // A copy that is not in copy mode posts nothing and reports success.
        if (isCopy && isCopyMode == false)
        {
            return 0;
        }
        string documentNumber = string.Empty;
        string lineId = string.Empty;
        string entryCode = string.Empty;
        // In copy mode, a delete keyed by line id is queued for each component row before any new
        // posting, so the rows posted below replace those ids.
        if (isCopyMode)
        {
            foreach (object item in componentTable.Rows)
            {
                lineId = BeepPlayer.ToText(((DataRow)item)[StringTable.GetString2(-1717147871)]);
                query.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1717022796));
                query.AddCondition(StringTable.GetString2(-1717024382), StringTable.GetString2(-1716768230), lineId, StringTable.GetString2(-1716768566));
                query.AddToBatch();
            }
        }
        // When editing, the document's earlier entries are removed before posting again. The
        // linked entries are removed only under automatic posting.
        if (formMode == BeepPlayer.EditMode.Edit)
        {
            // The removal is keyed by currentFile, the number the document was loaded under, while
            // the posting below uses the trimmed text of referenceEdit.
            documentNumber = currentFile;
            if (Settings2.PostingMode == Settings2.PostingKind.Automatic)
            {
                RemoveLinkedEntries(documentNumber, ref query);
            }
            priceCalculator.RemoveEntries(documentNumber, defaultOwner, StringTable.GetString2(-1716767659), ref query);
        }
        foreach (DataRow row in componentTable.Rows)
        {
            documentNumber = referenceEdit.Text.Trim();
            lineId = BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]);
            // Rows with this marker get an entry code made of the document number followed by the
            // item code. Other rows use the bare item code.
            if (BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
            {
                entryCode = documentNumber + BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
                if (Settings2.PostingMode == Settings2.PostingKind.Automatic)
                {
                    // Under automatic posting, each row gets an extra Post call that carries the
                    // date, the status value and the row amount. The second Post call below runs
                    // in both posting modes.
                    priceCalculator.Post(lineId, entryCode, documentNumber, dateEdit.DateTime, defaultOwner, statusCombo.EditValue.ToString(), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]), ref query);
                }
                priceCalculator.Post(lineId, BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), entryCode, BeepPlayer.ToText(row[StringTable.GetString2(-1717118314)]), null, documentNumber, defaultOwner, StringTable.GetString2(-1716767603), ref query);
            }
            else
            {
                // A new document cannot hold rows without the marker. The method warns and returns
                // -1, and the statements already queued for earlier rows are not taken off the
                // builder.
                if (formMode == BeepPlayer.EditMode.New)
                {
                    MessageBox.Show(StringTable.GetString2(-1717534812), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return -1;
                }
                entryCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
                if (Settings2.PostingMode == Settings2.PostingKind.Automatic)
                {
                    priceCalculator.Post(lineId, entryCode, documentNumber, dateEdit.DateTime, defaultOwner, statusCombo.EditValue.ToString(), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]), ref query);
                }
                priceCalculator.Post(lineId, BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), entryCode, BeepPlayer.ToText(row[StringTable.GetString2(-1717118314)]), null, documentNumber, defaultOwner, StringTable.GetString2(-1716767603), ref query);
            }
        }
        return 0;
    }
    /// <summary>
    /// Reads the amount and account per row for one entry type and document, and distributes each
    /// positive result into the journal through documentLoader. Five entry types each pick an
    /// amount column and an account column. Any other entryType leaves both names empty.
    /// </summary>
    private void AddLedgerEntry(ref QueryBuilder2 query, string reference, string entryType, string journalNumber, DateTime entryDate)
    {
        decimal amount;
        string amountColumn, accountColumn;
        string documentNumber = string.Empty;
        string account;
        string sql = string.Empty;
        amount = default(decimal);
        account = string.Empty;
        decimal cost, taxRate;
        taxRate = default(decimal);
        string taxType;
        decimal discountPercent, tax;
        tax = default(decimal);
        taxType = string.Empty;
        amountColumn = string.Empty;
        accountColumn = string.Empty;
        if (entryType.Equals(StringTable.GetString2(-1716753187)))
        {
            amountColumn = StringTable.GetString2(-1716988257);
            accountColumn = StringTable.GetString2(-1716988280);
        }
        else if (entryType.Equals(StringTable.GetString2(-1716777189)))
        {
            amountColumn = StringTable.GetString2(-1716988294);
            accountColumn = StringTable.GetString2(-1716988280);
        }
        else if (entryType.Equals(StringTable.GetString2(-1716988324)))
        {
            amountColumn = StringTable.GetString2(-1716988351);
            accountColumn = StringTable.GetString2(-1716988381);
        }
        else if (entryType.Equals(StringTable.GetString2(-1716988399)))
        {
            amountColumn = StringTable.GetString2(-1716988410);
            accountColumn = StringTable.GetString2(-1716989442);
        }
        else if (entryType.Equals(StringTable.GetString2(-1716989468)))
        {
            amountColumn = StringTable.GetString2(-1716989481);
            accountColumn = StringTable.GetString2(-1716989513);
        }
        documentNumber = referenceEdit.Text.Trim();
        // The third and fourth types use a different SQL prefix and a different middle part. The
        // column names are joined into the SQL text, and only the document number is passed as a
        // value.
        if (entryType.Equals(StringTable.GetString2(-1716988324)) || entryType.Equals(StringTable.GetString2(-1716988399)))
        {
            sql = StringTable.GetString2(-1717564400) + amountColumn + StringTable.GetString2(-1717091768) + accountColumn + StringTable.GetString2(-1717563515) + amountColumn;
        }
        else
        {
            sql = StringTable.GetString2(-1717091655) + amountColumn + StringTable.GetString2(-1717091768) + accountColumn + StringTable.GetString2(-1717088895) + amountColumn;
        }
        cost = default(decimal);
        DataTable table = null;
        query.BeginStatement(QueryBuilder2.QueryMode.Select);
        query.SetSql(sql);
        query.AddValue(StringTable.GetString2(-1716777434), documentNumber);
        // A positive return from Fill ends the method without distributing anything.
        if (query.Fill(ref table) > 0)
        {
            return;
        }
        foreach (DataRow row in table.Rows)
        {
            amount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716989882)]);
            account = BeepPlayer.ToText(row[StringTable.GetString2(-1716989897)]);
            // For the first two types, the cost comes from priceCalculator.Post rather than from
            // the row amount. Only a cost above zero is distributed.
            if (entryType.Equals(StringTable.GetString2(-1716753187)) || entryType.Equals(StringTable.GetString2(-1716777189)))
            {
                cost = priceCalculator.Post(documentNumber, categoryCombo.Text, Convert.ToDecimal(rateEdit.EditValue), account, entryType, ref query);
                if (cost > 0M)
                {
                    // Because && binds tighter than ||, this holds only for the second type, and
                    // then only when either UseStatusAccount is set or defaultOwner equals the
                    // alias. In that case the account is replaced by the description of the
                    // selected status code.
                    if (Settings2.UseStatusAccount && entryType.Equals(StringTable.GetString2(-1716777189)) || (defaultOwner.Equals(LocaleAliasTable.AliasGroup13Secondary) && entryType.Equals(StringTable.GetString2(-1716777189))))
                    {
                        account = documentLoader.QueryDescriptionByCode(statusCombo.EditValue.ToString());
                    }
                    // selectedIndex goes up before every distribution, so it numbers the journal
                    // lines one after another across calls. If it enters at 4, the first line
                    // written here gets 5.
                    selectedIndex++;
                    documentLoader.DistributeAmount(account, cost, journalNumber, selectedIndex, documentNumber, StringTable.GetString2(-1716767587), entryDate, StringTable.GetString2(-1716778092), reference, Convert.ToString(codeEdit2.EditValue), Convert.ToString(categoryCombo.EditValue), Convert.ToDecimal(rateEdit.EditValue), LookupBinder.DefaultReportOptions, string.Empty, ref query);
                }
                // Only the first cost type adds into averageCost, which SaveDiscounts later
                // subtracts from the base value. That makes AddLedgerEntry for this type a
                // prerequisite of SaveDiscounts. A zero cost still adds, but adds nothing.
                if (entryType.Equals(StringTable.GetString2(-1716753187)))
                {
                    averageCost += cost;
                }
            }
            else if (amount > 0M)
            {
                // The discount and tax step runs only when the mode combo text equals this marker.
                // Otherwise the row amount goes on unchanged, apart from the final rounding.
                if (modeCombo.Text.Equals(StringTable.GetString2(-1716946377)))
                {
                    discountPercent = Convert.ToDecimal(percentEdit.EditValue);
                    if (discountPercent > 0M)
                    {
                        // The discount is a percentage of the amount. For example, 10 percent of
                        // 250 is 25, which leaves 225. Math.Round with a number of places rounds
                        // ties to even, so a discount of 12.345 at 2 places becomes 12.34.
                        decimal discount = discountPercent / 100M * amount;
                        amount -= Math.Round(discount, Settings2.DecimalPlaces);
                    }
                    // The third and fourth types also take tax out of the discounted amount. The
                    // tax rate and tax type come from the row, and the tax is subtracted only when
                    // the rate is above zero.
                    if (entryType.Equals(StringTable.GetString2(-1716988324)) || entryType.Equals(StringTable.GetString2(-1716988399)))
                    {
                        taxRate = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716553826)]);
                        taxType = BeepPlayer.ToText(row[StringTable.GetString2(-1716606390)]);
                        tax = priceCalculator.ComputeTax(amount, taxRate, taxType);
                        amount = Math.Round(amount, Settings2.DecimalPlaces);
                        if (taxRate > 0M)
                        {
                            amount -= tax;
                        }
                    }
                }
                // The final rounding moves ties away from zero, so 2.125 becomes 2.13. The earlier
                // rounding steps used ties to even.
                amount = Math.Round(amount, Settings2.DecimalPlaces, MidpointRounding.AwayFromZero);
                selectedIndex++;
                documentLoader.DistributeAmount(account, amount, journalNumber, selectedIndex, documentNumber, StringTable.GetString2(-1716767587), entryDate, StringTable.GetString2(-1716778092), reference, Convert.ToString(codeEdit2.EditValue), Convert.ToString(categoryCombo.EditValue), Convert.ToDecimal(rateEdit.EditValue), LookupBinder.DefaultReportOptions, string.Empty, ref query);
            }
        }
    }
    /// <summary>
    /// Works out four stored amounts and queues one update that writes all four for the document.
    /// Each amount is recalculated only when its controlling field equals 5. Otherwise the value
    /// already held, for example one read by LoadDocument, is written back unchanged.
    /// </summary>
    private void SaveDiscounts(ref QueryBuilder2 query)
    {
        if (pageNumber == 5)
        {
            if (visibleRows == 1)
            {
                // For example, a rate of 10 with a base of 1000 and an averageCost of 400 gives
                // 10/100 × 600 = 60. If averageCost exceeds the base, the charge is clamped to 0
                // and never goes negative. averageCost has to be filled by AddLedgerEntry before this
                // runs.
                baseAmountOne = subtotalAmount / 100M * (Convert.ToDecimal(baseEdit.EditValue) - averageCost);
                if (baseAmountOne < 0M)
                {
                    baseAmountOne = 0M;
                }
            }
            else
            {
                // A flag other than 1 takes the amount as it stands, with no percentage and no
                // averageCost subtracted.
                baseAmountOne = subtotalAmount;
            }
        }
        if (pageSize == 5)
        {
            if (hiddenRows == 1)
            {
                // This uses the same rule as the first amount, applied to depositAmount: a
                // percentage of base minus averageCost, clamped at 0.
                baseAmountTwo = depositAmount / 100M * (Convert.ToDecimal(baseEdit.EditValue) - averageCost);
                if (baseAmountTwo < 0M)
                {
                    baseAmountTwo = 0M;
                }
            }
            else
            {
                baseAmountTwo = depositAmount;
            }
        }
        if (pageCount == 5)
        {
            if (lineCount == 1)
            {
                // The same percentage-and-clamp rule applied to refundAmount.
                baseAmountThree = refundAmount / 100M * (Convert.ToDecimal(baseEdit.EditValue) - averageCost);
                if (baseAmountThree < 0M)
                {
                    baseAmountThree = 0M;
                }
            }
            else
            {
                baseAmountThree = refundAmount;
            }
        }
        if (rowsPerPage == 5)
        {
            if (errorCount == 1)
            {
                // The same percentage-and-clamp rule applied to adjustmentAmount, with the result
                // stored in balanceDue.
                balanceDue = adjustmentAmount / 100M * (Convert.ToDecimal(baseEdit.EditValue) - averageCost);
                if (balanceDue < 0M)
                {
                    balanceDue = 0M;
                }
            }
            else
            {
                balanceDue = adjustmentAmount;
            }
        }
        // The update is keyed by the trimmed text of referenceEdit, not by currentFile.
        string documentNumber = referenceEdit.Text.Trim();
        query.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1716715332));
        query.AddValue(StringTable.GetString2(-1717090918), baseAmountOne);
        query.AddValue(StringTable.GetString2(-1717090932), baseAmountTwo);
        query.AddValue(StringTable.GetString2(-1717090946), baseAmountThree);
        query.AddValue(StringTable.GetString2(-1717090976), balanceDue);
        query.AddCondition(StringTable.GetString2(-1716773040), StringTable.GetString2(-1716768230), documentNumber, string.Empty);
        query.AddToBatch();
    }
    /// <summary>
    /// Writes the contact data to two tables. The first table is keyed by pendingSearch. The second
    /// links the document number to that key and holds the remaining fields.
    /// </summary>
    private void SaveContactInfo(string documentId, string documentNumber, ref QueryBuilder2 query)
    {
        // A blank or whitespace-only key means no contact row exists yet. A new number is taken
        // and kept in pendingSearch, and that number becomes the link written to the second table
        // below.
        if (pendingSearch.Trim().Equals(string.Empty))
        {
            pendingSearch = accountService.NextNumberText(StringTable.GetString2(-1716714664), StringTable.GetString2(-1716721456));
            query.BeginStatement(QueryBuilder2.QueryMode.Insert, StringTable.GetString2(-1716714664));
            query.AddValue(StringTable.GetString2(-1716721456), pendingSearch);
            query.AddValue(StringTable.GetString2(-1717563594), customerLookUp.EditValue);
            query.AddValue(StringTable.GetString2(-1716607868), pendingFrom);
            query.AddValue(StringTable.GetString2(-1716607881), pendingTo);
            query.AddValue(StringTable.GetString2(-1716607878), pendingPeriod);
            query.AddValue(StringTable.GetString2(-1716608558), pendingGroup);
            query.AddValue(StringTable.GetString2(-1716608689), pendingSort);
            query.AddValue(StringTable.GetString2(-1716608706), pendingRank);
            query.AddValue(StringTable.GetString2(-1716607824), pendingScore);
            // Only the insert records the active scope. The update below leaves that column as it
            // is.
            query.AddValue(StringTable.GetString2(-1716708561), Settings2.ActiveScope);
            // Each optional text field is added only when it is non-empty. In the insert, an empty
            // field leaves the column out of the statement.
            if (string.IsNullOrEmpty(pendingTitle) == false)
            {
                query.AddValue(StringTable.GetString2(-1716608575), pendingTitle);
            }
            if (string.IsNullOrEmpty(pendingDetail) == false)
            {
                query.AddValue(StringTable.GetString2(-1716608579), pendingDetail);
            }
            if (string.IsNullOrEmpty(pendingSummary) == false)
            {
                query.AddValue(StringTable.GetString2(-1716608641), pendingSummary);
            }
            if (string.IsNullOrEmpty(pendingCaption) == false)
            {
                query.AddValue(StringTable.GetString2(-1716608664), pendingCaption);
            }
            if (string.IsNullOrEmpty(pendingFootnote) == false)
            {
                query.AddValue(StringTable.GetString2(-1716608617), pendingFootnote);
            }
            if (string.IsNullOrEmpty(pendingSignature) == false)
            {
                query.AddValue(StringTable.GetString2(-1716608636), pendingSignature);
            }
            if (string.IsNullOrEmpty(pendingStamp) == false)
            {
                query.AddValue(StringTable.GetString2(-1716608725), pendingStamp);
            }
            if (string.IsNullOrEmpty(pendingToken) == false)
            {
                query.AddValue(StringTable.GetString2(-1716608765), pendingToken);
            }
            query.AddToBatch();
        }
        else
        {
            query.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1716714664));
            query.AddValue(StringTable.GetString2(-1717563594), customerLookUp.EditValue);
            query.AddValue(StringTable.GetString2(-1716607868), pendingFrom);
            query.AddValue(StringTable.GetString2(-1716607881), pendingTo);
            query.AddValue(StringTable.GetString2(-1716607878), pendingPeriod);
            query.AddValue(StringTable.GetString2(-1716608558), pendingGroup);
            query.AddValue(StringTable.GetString2(-1716608689), pendingSort);
            query.AddValue(StringTable.GetString2(-1716608706), pendingRank);
            query.AddValue(StringTable.GetString2(-1716607824), pendingScore);
            // In the update, an empty optional field is left out, so the stored value for that
            // column stays as it was rather than being cleared.
            if (string.IsNullOrEmpty(pendingTitle) == false)
            {
                query.AddValue(StringTable.GetString2(-1716608575), pendingTitle);
            }
            if (string.IsNullOrEmpty(pendingDetail) == false)
            {
                query.AddValue(StringTable.GetString2(-1716608579), pendingDetail);
            }
            if (string.IsNullOrEmpty(pendingSummary) == false)
            {
                query.AddValue(StringTable.GetString2(-1716608641), pendingSummary);
            }
            if (string.IsNullOrEmpty(pendingCaption) == false)
            {
                query.AddValue(StringTable.GetString2(-1716608664), pendingCaption);
            }
            if (string.IsNullOrEmpty(pendingFootnote) == false)
            {
                query.AddValue(StringTable.GetString2(-1716608617), pendingFootnote);
            }
            if (string.IsNullOrEmpty(pendingSignature) == false)
            {
                query.AddValue(StringTable.GetString2(-1716608636), pendingSignature);
            }
            if (string.IsNullOrEmpty(pendingStamp) == false)
            {
                query.AddValue(StringTable.GetString2(-1716608725), pendingStamp);
            }
            if (string.IsNullOrEmpty(pendingToken) == false)
            {
                query.AddValue(StringTable.GetString2(-1716608765), pendingToken);
            }
            query.AddCondition(StringTable.GetString2(-1716721456), StringTable.GetString2(-1716768230), pendingSearch, StringTable.GetString2(-1716768566));
            query.AddToBatch();
        }
        // The second table gets an insert for a new document or when accountService finds no rows
        // for this number. Otherwise it gets an update keyed by currentFile.
        if (accountService.HasRowsFor(documentNumber) == false || formMode == BeepPlayer.EditMode.New)
        {
            query.BeginStatement(QueryBuilder2.QueryMode.Insert, StringTable.GetString2(-1716715159));
            query.AddValue(StringTable.GetString2(-1716715163), documentNumber);
            query.AddValue(StringTable.GetString2(-1716714811), pendingSearch);
            query.AddValue(StringTable.GetString2(-1716903418), pendingLabel);
            query.AddValue(StringTable.GetString2(-1716903347), lastRowIndex);
            query.AddValue(StringTable.GetString2(-1716903386), pendingMessage);
            query.AddValue(StringTable.GetString2(-1716903374), savedBaseAmount);
            query.AddValue(StringTable.GetString2(-1717563611), creditLimit);
            query.AddValue(StringTable.GetString2(-1716713094), minimumCharge);
            query.AddValue(StringTable.GetString2(-1716903384), isReadOnly);
            // Only the insert writes this fixed value and the two empty strings. The update leaves
            // those three columns alone.
            query.AddValue(StringTable.GetString2(-1717558123), StringTable.GetString2(-1716833948));
            query.AddValue(StringTable.GetString2(-1717558141), string.Empty);
            query.AddValue(StringTable.GetString2(-1717558154), string.Empty);
            query.AddValue(StringTable.GetString2(-1717557611), pendingSeal);
            query.AddToBatch();
        }
        else
        {
            query.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1716715159));
            query.AddValue(StringTable.GetString2(-1716715163), documentNumber);
            query.AddValue(StringTable.GetString2(-1716714811), pendingSearch);
            query.AddValue(StringTable.GetString2(-1716903418), pendingLabel);
            // lastColumnIndex keeps the value read by LoadContactInfo. When editing with a
            // negative lastRowIndex, that loaded value is written instead.
            if (formMode == BeepPlayer.EditMode.Edit && lastRowIndex < 0)
            {
                query.AddValue(StringTable.GetString2(-1716903347), lastColumnIndex);
            }
            else
            {
                query.AddValue(StringTable.GetString2(-1716903347), lastRowIndex);
            }
            query.AddValue(StringTable.GetString2(-1716903386), pendingMessage);
            query.AddValue(StringTable.GetString2(-1716903374), savedBaseAmount);
            query.AddValue(StringTable.GetString2(-1717563611), creditLimit);
            query.AddValue(StringTable.GetString2(-1716713094), minimumCharge);
            query.AddValue(StringTable.GetString2(-1716903384), isReadOnly);
            query.AddValue(StringTable.GetString2(-1717557611), pendingSeal);
            // The row is matched on currentFile while the key column is set to documentNumber. If
            // the reference text was changed, the stored key follows the new number.
            query.AddCondition(StringTable.GetString2(-1716715163), StringTable.GetString2(-1716768230), currentFile, string.Empty);
            query.AddToBatch();
        }
    }
    /// <summary>
    /// Reads the document's contact row into the pending* and amount fields, so that a later
    /// SaveContactInfo writes the same data back. Only the first row is used.
    /// </summary>
    private void LoadContactInfo(string documentId)
    {
        dataAccess.Prepare(StringTable.GetString2(-1717534891));
        dataAccess.AddParameter(StringTable.GetString2(-1716759929), documentId);
        DataTable table = null;
        // A positive return from Fill, or an empty result, leaves every field holding its previous
        // value.
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
        {
            return;
        }
        if (table != null && table.Rows.Count > 0)
        {
            pendingSearch = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717565031)]);
            pendingFrom = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716607868)]);
            pendingTo = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716607881)]);
            pendingPeriod = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716607878)]);
            pendingGroup = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716608558)]);
            pendingSort = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716608689)]);
            pendingRank = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716608706)]);
            pendingScore = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716607824)]);
            savedBaseAmount = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716903374)]);
            creditLimit = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717563611)]);
            pendingLabel = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716903418)]);
            lastRowIndex = BeepPlayer.ToInt(table.Rows[0][StringTable.GetString2(-1716903347)]);
            pendingSeal = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717557611)]);
            lastColumnIndex = BeepPlayer.ToInt(table.Rows[0][StringTable.GetString2(-1716903347)]);
            pendingMessage = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716903386)]);
            minimumCharge = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716713094)]);
            isReadOnly = BeepPlayer.ToBool(table.Rows[0][StringTable.GetString2(-1716903384)]);
            pendingSummary = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716608641)]);
            pendingCaption = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716608664)]);
            pendingFootnote = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716608617)]);
            pendingSignature = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716608636)]);
            pendingStamp = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716608725)]);
            pendingToken = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716608765)]);
            pendingTitle = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716608575)]);
            pendingDetail = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716608579)]);
        }
    }
    /// <summary>
    /// Loads one document into the form. It reads the header row, fills the controls and fields,
    /// calls the other loaders, recalculates the totals and locks editing when payments exist.
    /// isLoaded stays false from the clear until the end, so code that checks it can tell that
    /// loading is in progress.
    /// </summary>
    private void LoadDocument(string documentId)
    {
        dataAccess.Prepare(StringTable.GetString2(-1717565045));
        dataAccess.AddParameter(StringTable.GetString2(-1716759929), documentId);
        DataTable table = null;
        // A positive return from Fill leaves the form untouched, without clearing it and without
        // setting isLoaded.
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
        {
            return;
        }
        isLoaded = false;
        ClearForm();
        if (skipValidation == false)
        {
            // An audit entry for opening the document is written unless skipValidation is set.
            // This happens before the row count is checked, so it is recorded even when no row
            // came back.
            accountService.SaveAuditEntry(documentId, confirmText, true, BeepPlayer.GetMachineName(), Bootstrapper.CurrentUser);
        }
        if (table != null && table.Rows.Count > 0)
        {
            referenceEdit.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716777434)]);
            codeEdit2.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716760337)]);
            userRole = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716776633)]);
            lineReference = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717064565)]);
            createdAt = Convert.ToDateTime(BeepPlayer.ToDateValue(table.Rows[0][StringTable.GetString2(-1716756087)]));
            statusCombo.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717064565)]);
            // When the role equals emptyMarker, the date control shows the current time instead of
            // the stored date. createdAt still takes the stored value.
            if (userRole.Equals(emptyMarker))
            {
                dateEdit.EditValue = DateTime.Now;
            }
            else
            {
                dateEdit.EditValue = BeepPlayer.ToDateValue(table.Rows[0][StringTable.GetString2(-1716756087)]);
            }
            customerLookUp.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716760423)]);
            detailKeyOne = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717054115)]);
            detailKeyTwo = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717567434)]);
            detailKeyThree = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717567451)]);
            detailKeyFour = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717567468)]);
            locationLookup.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717054115)]);
            detailCode = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717054115)]);
            detailGroup = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717567434)]);
            detailRegion = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717567451)]);
            detailZone = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717567468)]);
            categoryCombo.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716777607)]);
            rateEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716760370)]);
            descriptionEdit2.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716756119)]);
            baseEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716746545)]);
            percentEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717077305)]);
            modeCombo.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716553848)]);
            notesField.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716697616)]);
            amountEdit2.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717060469)]);
            amountEdit2.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717060469)]);
            extraEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717060453)]);
            baseAmountOne = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717566712)]);
            baseAmountTwo = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717566726)]);
            baseAmountThree = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717566740)]);
            balanceDue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717566754)]);
            groupFilter = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717060486)]);
            pendingReference = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717060521)]);
            pendingTaxNumber = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717060537)]);
            currencyRate = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717060557)]);
            invoiceGroup = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717060573)]);
            pendingStatus = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716985832)]);
            detailKind = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717567485)]);
            pendingLocation = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717566477)]);
            pendingOwner = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717566481)]);
            ledgerCode = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717566497)]);
            accountCode = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717566526)]);
            paymentTerms = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717060591)]);
            exportFolder = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717566543)]);
            componentAmount1 = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717090903)]);
            componentAmount2 = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717060595)]);
            componentAmount3 = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716985780)]);
            componentAmount4 = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717566569)]);
            componentAmount5 = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717566568)]);
            componentAmount6 = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717566580)]);
            costAmount = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716985780)]);
            // roundingAmount is the sum of the six component amounts just read. For example, 1, 2,
            // 0, 0, 0.5 and 0 give 3.5.
            roundingAmount = componentAmount1 + componentAmount2 + componentAmount3 + componentAmount4 + componentAmount5 + componentAmount6;
            partCode = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717566596)]);
            partGroup = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717566633)]);
            partUnit = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717566651)]);
            partName = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717566657)]);
            partDescription = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717565126)]);
            partSource = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717566692)]);
            decimal returnedAmount;
            // If the first column holds a boolean, cancelPrompt becomes "true" or "false" in
            // lowercase, because bool.ToString returns "True" or "False". If it holds no boolean,
            // the text of a second column is used instead.
            if (BeepPlayer.ToNullableBool(table.Rows[0][StringTable.GetString2(-1717090874)]).HasValue)
            {
                string flagText = BeepPlayer.ToBool(table.Rows[0][StringTable.GetString2(-1717090874)]).ToString();
                cancelPrompt = flagText.ToLower();
            }
            else
            {
                cancelPrompt = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717090896)]);
            }
            fallbackText = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716606390)]);
            amountEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716816828)]);
            netPrice = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716816828)]);
            pendingReference2 = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717566784)]);
            // The caption shows a fixed prefix followed by the reference just read.
            ModeCaptionEdit.Text = StringTable.GetString2(-1717567023) + pendingReference2;
            memoField.EditValue = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717565142)]);
            lastCustomer = customerLookUp.EditValue.ToString();
            codeEdit5.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716524861)]);
            memo = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716903977)]);
            standardCost = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716903942)]);
            remarkText = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717077493)]);
            noteCombo.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717554691)]);
            noteText = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717554691)]);
            // If the stored date cannot be converted, the exception is swallowed and documentDate
            // keeps its previous value.
            try
            {
                documentDate = (DateTime)BeepPlayer.ToDateValue(table.Rows[0][StringTable.GetString2(-1717059605)]);
            }
            catch (Exception)
            {
            }
            UpdateCommissionControls();
            pendingFilter = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716902398)]);
            // The discount values are loaded before the row tables and contact data.
            LoadDiscounts();
            LoadContactInfo(documentId);
            LoadSecondaryRows(documentId);
            LoadTaxRows(documentId);
            LoadMainRows(documentId);
            // The mode is set to View only after every row table is loaded, and before the totals
            // are recalculated.
            formMode = BeepPlayer.EditMode.View;
            RecalculateTotals();
            decimal paidAmount = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716985796)]);
            returnedAmount = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716985814)]);
            // Once the paid and returned amounts together exceed zero, the customer, code,
            // category and rate can no longer be edited, and the add and export buttons are
            // disabled.
            if (paidAmount + returnedAmount > 0M)
            {
                customerLookUp.Properties.ReadOnly = true;
                codeEdit4.Properties.ReadOnly = true;
                addButton.Enabled = false;
                categoryCombo.Properties.ReadOnly = true;
                rateEdit.Properties.ReadOnly = true;
                exportAllButton.Enabled = false;
            }
            // The selection handler is called with null sender and null arguments to refresh any
            // controls that depend on the current row.
            OnSelectionChanged(null, null);
            if (isCopy == false)
            {
                UpdateRateEnabled();
            }
            // The overlay and cash summary are refreshed only when the form is not busy.
            if (isBusy == false)
            {
                OverlayManager.UpdateOverlayDetail();
                OverlayManager.SetOverlayTable(gridTable);
                ShowCashSummary();
            }
        }
        // This is reached whenever Fill did not stop early, including when no row came back, so an
        // empty load still ends with isLoaded set to true.
        isLoaded = true;
    }
}
