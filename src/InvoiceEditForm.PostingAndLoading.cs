/*
 * Checks item quantities against their detail rows, queues the statements that post an invoice's
 * stock, cost, ledger and per-item adjustment entries, and reloads a saved invoice into the form.
 * Insert, update and delete statements are only added to the batch of a QueryBuilder2 that the
 * caller passes by ref and runs. Reads go through that same builder or straight through
 * dataAccess. Loading runs the other way: LoadRecord fills the header controls, then
 * RebuildSourceRows, RebuildAuxRows and RebuildDisplayRows fill detailTable, linkTable and
 * itemTable. Shared fields such as lineIndex, entrySequence, isSaving, adjustedRows and formMode
 * carry state between these calls, so their order matters.
 */
using System;
using System.Web;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using MRG.Controls.UI;
using Newtonsoft.Json;
using iResLib;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors;

public sealed partial class InvoiceEditForm : DevExpress.XtraEditors.XtraForm
{
    #region Functions
    /// <summary>
    /// Checks each itemTable row that carries one particular type marker: its quantity times its
    /// unit factor must equal the number of detailTable rows with the same key, as counted by
    /// CountMatchingRows. It returns 0 to let the caller go on and 1 to stop. With no mismatch it
    /// returns 0 without showing anything, and a null itemTable also returns 0. On a mismatch with
    /// message false it warns and returns 1. On a mismatch with message true it asks the user, and
    /// Yes gives 0 while any other answer gives 1.
    /// </summary>
    private int ValidateQuantities(bool message)
    {
        string data;
        int rValue;
        string itemCode = string.Empty;
        data = string.Empty;
        int tmp;

        string unitCode = string.Empty;
        int addedCount;
        decimal unitFactor;

        unitFactor = 0;
        rValue = 0;
        addedCount = 0;
        tmp = 0;

        if (itemTable == null)
            return 0;

        // The text is built as a header, then one line per mismatched row naming its item code and
        // another column, then a footer, then a closing question when asking. It is shown only
        // when tmp counted at least one mismatch.
        data = StringTable.GetString2(-1717061197);
        foreach (DataRow r in itemTable.Rows)
        {
            if (BeepPlayer.ToText(r[StringTable.GetString2(-1716606064)]).Equals(StringTable.GetString2(-1716767659)))
            {
                int iqty = BeepPlayer.ToInt(r[StringTable.GetString2(-1716760397)]);

                itemCode = BeepPlayer.ToText(r[StringTable.GetString2(-1716729436)]);
                unitCode = BeepPlayer.ToText(r[StringTable.GetString2(-1716729448)]);
                addedCount = CountMatchingRows(BeepPlayer.ToText(r[StringTable.GetString2(-1716777419)]));

                unitFactor = calculator.GetUnitFactor(itemCode, unitCode, decimal.One);

                // Convert.ToInt32 rounds the factor to the nearest whole number, with halves going
                // to even, so a factor of 2.5 counts as 2. Example: quantity 3 in a unit with
                // factor 12 needs 36 detail rows with this key, and 35 rows add the line to the
                // message.
                if (iqty * Convert.ToInt32(unitFactor) != addedCount)
                {
                    data += StringTable.GetString2(-1716988913) + itemCode + StringTable.GetString2(-1716771662) + BeepPlayer.ToText(r[StringTable.GetString2(-1716748054)]) + StringTable.GetString2(-1717061262);
                    tmp++;
                }
            }
        }

        data += StringTable.GetString2(-1717061255);


        if (message)
        {
            data += StringTable.GetString2(-1717061353);
        }

        if (tmp > 0)
        {
            if (!message)
            {
                // While isLoading the warning is not shown, but 1 is still returned, so the caller
                // still stops.
                if (!isLoading)
                {
                    MessageBox.Show(data, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                rValue = 1;
            }
            else
            {
                DialogResult result;

                result = MessageBox.Show(data, AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                    rValue = 0;
                else
                    rValue = 1;
            }
        }


        return rValue;

    }

    /// <summary>
    /// Counts the detailTable rows whose key column equals pLot under an exact, case-sensitive
    /// string comparison. An empty table or an unmatched key gives 0.
    /// </summary>
    private int CountMatchingRows(string pLot)
    {
        int rValue = 0;

        foreach (DataRow r in detailTable.Rows)
        {
            if (BeepPlayer.ToText(r[StringTable.GetString2(-1716777419)]).Equals(pLot))
            {
                rValue++;
            }
        }

        return rValue;
    }

    /// <summary>
    /// Reads the stored lines for p_request_Id through ep and queues one export per line through
    /// calculator.QueueExport on the same builder. The first argument joins the product code and
    /// the line key with the same separator that RebuildDisplayRows splits on to find a line's
    /// sequence.
    /// </summary>
    private void ExportRowsToBatch(string p_request_Id, ref QueryBuilder2 ep)
    {
        string strSQL = string.Empty;
        string prdCode = string.Empty;

        strSQL = StringTable.GetString2(-1717068353);

        DataTable dtLine = null;
        ep.BeginStatement(QueryBuilder2.QueryMode.Select);
        ep.SetSql(strSQL);
        ep.AddValue(StringTable.GetString2(-1717068420), p_request_Id);
        // A nonzero Fill result is treated as failure and ends the method with nothing queued.
        // Only a zero result lets the returned rows be read, and the other readers below follow
        // the same rule.
        if (ep.Fill(ref dtLine) > 0)
        {
            return;
        }
        foreach (DataRow dr in dtLine.Rows)
        {
            prdCode = BeepPlayer.ToText(dr[StringTable.GetString2(-1717147871)]);
            string sLot = BeepPlayer.ToText(dr[StringTable.GetString2(-1716777419)]);

            calculator.QueueExport(prdCode + StringTable.GetString2(-1716780676) + sLot,
                            BeepPlayer.ToText(dr[StringTable.GetString2(-1716777434)]),
                            BeepPlayer.ToText(dr[StringTable.GetString2(-1717148736)]),
                            BeepPlayer.ToText(dr[StringTable.GetString2(-1716729436)]), ref ep);


        }
    }
    /// <summary>
    /// Queues into dbParam the statements that replace this invoice's stock postings. When isForced
    /// it first queues deletes by product code. When editing it queues removal of the previously
    /// saved document. It then queues one calculator.Post per detailTable row and, in Local mode, a
    /// matching PostCost built from the row's price column and the selected category. The caller
    /// owns dbParam and decides when the batch runs.
    /// </summary>
    private void WriteGridChanges(ref QueryBuilder2 dbParam)
    {

        string vlot = string.Empty;
        string prdCode = string.Empty;
        string lineKey = string.Empty;
        // When isForced, each detailTable row queues a delete in a separate table matched on its
        // product code. A product that appears on several rows queues the same delete more than
        // once.
        if (isForced)
        {
            foreach (DataRow dr in detailTable.Rows)
            {
                prdCode = BeepPlayer.ToText(dr[StringTable.GetString2(-1717147871)]);

                dbParam.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1717022796));
                dbParam.AddCondition(StringTable.GetString2(-1717024382), StringTable.GetString2(-1716768230), prdCode, StringTable.GetString2(-1716768566));
                dbParam.AddToBatch();
            }
        }
        // An edited record first has the postings under its last saved code (recordCode) removed,
        // so a changed code leaves no old postings behind. The rows below use the code in codeEdit.
        if (formMode == BeepPlayer.EditMode.Edit)
        {
            vlot = recordCode;
            // In Local mode ExportRowsToBatch reads the old code's lines immediately and queues
            // their export before the document removal below is queued on the same builder.
            if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Local)
            {
                ExportRowsToBatch(vlot, ref dbParam);
            }
            calculator.RemoveDocument(vlot, companyCode, StringTable.GetString2(-1716767659), ref dbParam);
        }
        foreach (DataRow dr in detailTable.Rows)
        {
            // vlot is reset from codeEdit for every row, replacing the recordCode value set
            // above for the header.
            vlot = codeEdit.Text.Trim();
            prdCode = BeepPlayer.ToText(dr[StringTable.GetString2(-1717147871)]);
            // Rows that carry one particular status marker get a line key made of the invoice code
            // followed directly by the row's key, so code INV1 and key 0003 give INV10003. All
            // other rows keep their stored key as it is.
            if (BeepPlayer.ToText(dr[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
            {
                lineKey = vlot + BeepPlayer.ToText(dr[StringTable.GetString2(-1716777419)]);

                calculator.Post(prdCode,
                    BeepPlayer.ToText(dr[StringTable.GetString2(-1716729436)]),
                    lineKey,
                    null,
                    BeepPlayer.ToText(dr[StringTable.GetString2(-1717148736)]),
                    vlot,
                    companyCode,
                    StringTable.GetString2(-1716767603),
                    ref dbParam);

                if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Local)
                {
                    // A category must be selected before posting: a null
                    // categoryComboBox.EditValue makes ToString throw before this row's cost is
                    // queued.
                    calculator.PostCost(lineKey,
                        vlot,
                        BeepPlayer.ToText(dr[StringTable.GetString2(-1717148736)]),
                        companyCode,
                        categoryComboBox.EditValue.ToString(),
                        BeepPlayer.ToText(dr[StringTable.GetString2(-1716729436)]),
                        prdCode,
                        BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716729579)]),
                        ref dbParam);
                }

            }
            else
            {
                // This branch differs from the one above only in the line key it passes to Post
                // and PostCost.
                lineKey = BeepPlayer.ToText(dr[StringTable.GetString2(-1716777419)]);

                calculator.Post(prdCode,
                    BeepPlayer.ToText(dr[StringTable.GetString2(-1716729436)]),
                    lineKey,
                    null,
                    BeepPlayer.ToText(dr[StringTable.GetString2(-1717148736)]),
                    vlot,
                    companyCode,
                    StringTable.GetString2(-1716767603),
                    ref dbParam);

                if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Local)
                {
                    calculator.PostCost(lineKey,
                        vlot,
                        BeepPlayer.ToText(dr[StringTable.GetString2(-1717148736)]),
                        companyCode,
                        categoryComboBox.EditValue.ToString(),
                        BeepPlayer.ToText(dr[StringTable.GetString2(-1716729436)]),
                        prdCode,
                        BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716729579)]),
                        ref dbParam);
                }
            }
        }
    }
    /// <summary>
    /// Reads amount rows for the invoice code through ep and queues one ledger distribution per
    /// positive amount through recordStore.DistributeAmount. p_txtType chooses the column and
    /// account type that the query uses, while p_val, p_GRPno and p_dte pass through unchanged to
    /// every distribution. lineIndex is a field that is incremented before each posting, so
    /// numbering continues across successive calls.
    /// </summary>
    private void PostLineItem(ref QueryBuilder2 ep, string p_val, string p_txtType, string p_GRPno, DateTime p_dte)
    {
        string accountColumn, accountType;
        decimal lineAmount;
        string account;

        string code = string.Empty;
        string strSQL = string.Empty;

        lineAmount = 0;
        account = string.Empty;
        accountColumn = string.Empty;
        accountType = string.Empty;

        // Six type values are recognised, and the first and last select the same column and
        // account type. An unrecognised type leaves both empty, so the query is built with empty
        // pieces.
        if (p_txtType.Equals(StringTable.GetString2(-1716753187)))
        {
            accountColumn = StringTable.GetString2(-1716988257);
            accountType = StringTable.GetString2(-1716988280);
        }
        else if (p_txtType.Equals(StringTable.GetString2(-1716777189)))
        {
            accountColumn = StringTable.GetString2(-1716988294);
            accountType = StringTable.GetString2(-1716988280);
        }
        else if (p_txtType.Equals(StringTable.GetString2(-1716988324)))
        {
            accountColumn = StringTable.GetString2(-1716988351);
            accountType = StringTable.GetString2(-1716988381);
        }
        else if (p_txtType.Equals(StringTable.GetString2(-1716988399)))
        {
            accountColumn = StringTable.GetString2(-1716988410);
            accountType = StringTable.GetString2(-1716989442);
        }
        else if (p_txtType.Equals(StringTable.GetString2(-1716989468)))
        {
            accountColumn = StringTable.GetString2(-1716989481);
            accountType = StringTable.GetString2(-1716989513);
        }
        else if (p_txtType.Equals(StringTable.GetString2(-1717059633)))
        {
            accountColumn = StringTable.GetString2(-1716988257);
            accountType = StringTable.GetString2(-1716988280);
        }

        code = codeEdit.Text.Trim();

        // Local and Server queries differ only in their opening piece and in the piece before the
        // decimal-place count. In any other mode strSQL stays empty.
        if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Local)
        {
            strSQL = StringTable.GetString2(-1717061385) + accountColumn + StringTable.GetString2(-1717061506) + Settings2.DecimalPlaces.ToString()
                + StringTable.GetString2(-1717060701) + accountType + StringTable.GetString2(-1717060892) + accountColumn;
        }
        else if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Server)
        {
            strSQL = StringTable.GetString2(-1717068433) + accountColumn + StringTable.GetString2(-1717068589) + Settings2.DecimalPlaces.ToString()
                + StringTable.GetString2(-1717060701) + accountType + StringTable.GetString2(-1717060892) + accountColumn;
        }

        DataTable tmpDT = null;
        ep.BeginStatement(QueryBuilder2.QueryMode.Select);
        ep.SetSql(strSQL);
        ep.AddValue(StringTable.GetString2(-1716777434), code);
        if (ep.Fill(ref tmpDT) > 0)
        {
            return;
        }

        foreach (DataRow dr in tmpDT.Rows)
        {
            lineAmount = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716989882)]);
            // Rounds halves away from zero: with 2 decimal places, 2.345 becomes 2.35 and -2.345
            // becomes -2.35.
            lineAmount = Math.Round(lineAmount, Settings2.DecimalPlaces, MidpointRounding.AwayFromZero);

            account = BeepPlayer.ToText(dr[StringTable.GetString2(-1716989897)]);
            // For the last recognised type, the account read from the row is replaced by a name
            // looked up for the company code's resolved alias.
            if (p_txtType.Equals(StringTable.GetString2(-1717059633)))
            {
                account = LookupBinder.LookupName(LocaleAliasTable.ResolveAlias(companyCode));
            }

            // Zero and negative amounts post nothing and do not advance lineIndex.
            if (lineAmount > 0)
            {
                decimal discount = Math.Round(BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716543027)]), Settings2.DecimalPlaces, MidpointRounding.AwayFromZero);
                // The rounded row discount is subtracted only when both the TitleKey setting and
                // the discount type text match particular values. Example: an amount of 100.00
                // with a discount of 12.50 posts 87.50.
                if (Settings2.TitleKey.Equals(StringTable.GetString2(-1716777903)) && discountTypeComboBox.Text.Equals(StringTable.GetString2(-1716946377)))
                {
                    lineAmount -= discount;
                }

                // With UseCategoryAccounts on, the second recognised type posts to the selected
                // category's description instead of the account read from the row.
                if (Settings2.UseCategoryAccounts && p_txtType.Equals(StringTable.GetString2(-1716777189)))
                {
                    account = recordStore.QueryDescriptionByCode(categoryComboBox.EditValue.ToString());
                }

                lineIndex++;
                recordStore.DistributeAmount(account,
                    lineAmount,
                    p_GRPno,
                    lineIndex,
                    code,
                    StringTable.GetString2(-1716767587),
                    p_dte,
                    StringTable.GetString2(-1716778092),
                    p_val,
                    Convert.ToString(nameEdit.EditValue),
                    Convert.ToString(statusCombo.EditValue),
                    Convert.ToDecimal(amountEdit2.EditValue),
                    LookupBinder.DefaultReportOptions,
                    string.Empty,
                    ref ep);
            }
        }
    }

    /// <summary>
    /// Rebuilds adjustedRows from the grid's data and from the base and total amounts through
    /// LookupService.DistributeAmounts. For each resulting item it queues a ledger entry through
    /// ledgerPoster, then either inserts a stored row or adds the amount onto the stored one. A
    /// nonzero Fill result returns before adjustedRows is rebuilt or anything is queued.
    /// </summary>
    private void ApplyItemAdjustments(ref QueryBuilder2 ep, string p_key)
    {
        string itemKey;
        decimal amount;
        string recordId;
        string key = string.Empty;
        itemKey = string.Empty;
        recordId = string.Empty;
        string strSQL = string.Empty;
        amount = 0;
        decimal existingAmount = 0;

        key = p_key;
        strSQL = StringTable.GetString2(-1717071637);

        DataTable dtStored = null;
        ep.BeginStatement(QueryBuilder2.QueryMode.Select);
        ep.SetSql(strSQL);
        ep.AddValue(StringTable.GetString2(-1717071626), key);
        if (ep.Fill(ref dtStored) > 0)
        {
            return;
        }

        insertDerivedutbl_tax_penjualan_details();
        LookupService.DistributeAmounts((DataTable)detailGrid.DataSource, ref adjustedRows, adjustedRows,
            Convert.ToDecimal(baseAmountEdit.EditValue), Convert.ToDecimal(amountEdit.EditValue), dataAccess, defaultUnit);

        foreach (DataRow dr in adjustedRows.Rows)
        {
            itemKey = BeepPlayer.ToText(dr[StringTable.GetString2(-1717164534)]);
            amount = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1717165573)]);
            recordId = key;

            // existingAmount is written only when a stored row is found, so it can still hold the
            // previous item's value. It is read only on the found branch.
            bool exists = FindExistingAmount(recordId, itemKey, ref existingAmount);
            amount = Math.Round(amount, Settings2.DecimalPlaces, MidpointRounding.AwayFromZero);

            // Both branches queue the same ledger entry for the new amount and differ only in
            // inserting or increasing the stored row. Example: a stored 40 plus a new 15 stores 55
            // and posts 15.
            if (!exists)
            {
                ledgerPoster.BuildInsertCommand(itemKey, ledgerCode, amount, decimal.Zero, ref ep);
                ep.BeginStatement(QueryBuilder2.QueryMode.Insert, StringTable.GetString2(-1717071728));
                ep.AddValue(StringTable.GetString2(-1717071626), recordId);
                ep.AddValue(StringTable.GetString2(-1717164534), itemKey);
                ep.AddValue(StringTable.GetString2(-1717071624), amount);
                ep.AddToBatch();
            }
            else
            {
                ledgerPoster.BuildInsertCommand(itemKey, ledgerCode, amount, decimal.Zero, ref ep);
                ep.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1717071728));
                ep.AddValue(StringTable.GetString2(-1717071624), existingAmount + amount);
                ep.AddCondition(StringTable.GetString2(-1717071626), StringTable.GetString2(-1716768230), recordId, StringTable.GetString2(-1716711917));
                ep.AddCondition(StringTable.GetString2(-1717164534), StringTable.GetString2(-1716768230), itemKey, string.Empty);
                ep.AddToBatch();
            }
        }

        // Queued after the inserts and updates. Its only condition is the amount column equal to
        // zero, so it matches zero-amount rows for any record, not only this one.
        ep.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1717071728));
        ep.AddCondition(StringTable.GetString2(-1717071624), StringTable.GetString2(-1716768230), 0, string.Empty);
        ep.AddToBatch();
    }

    /// <summary>
    /// Brings the stored per-item amounts for p_key into line with adjustedRows and queues a ledger
    /// entry for every change. Unlike ApplyItemAdjustments it does not rebuild adjustedRows, so the
    /// caller must have it current, and it replaces stored amounts instead of adding to them.
    /// </summary>
    private void ReconcileItemStock(ref QueryBuilder2 ep, string p_key)
    {
        string itemKey, recordId;
        decimal amount;
        string key = string.Empty;
        itemKey = string.Empty;
        recordId = string.Empty;
        string strSQL = string.Empty;
        amount = 0;
        DataTable dtStored;
        decimal difference, existingAmount;
        existingAmount = 0;

        key = p_key;
        strSQL = StringTable.GetString2(-1717071637);
        dtStored = null;
        ep.BeginStatement(QueryBuilder2.QueryMode.Select);
        ep.SetSql(strSQL);
        ep.AddValue(StringTable.GetString2(-1717071626), key);
        if (ep.Fill(ref dtStored) > 0)
        {
            return;
        }

        foreach (DataRow dr in dtStored.Rows)
        {
            itemKey = BeepPlayer.ToText(dr[StringTable.GetString2(-1717164534)]);
            amount = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1717071624)]);
            recordId = key;

            // A stored item that is no longer in adjustedRows has its whole amount reversed and
            // its stored row deleted. Example: a stored 25 posts -25.
            if (BeepPlayer.FindRowIndex(adjustedRows, StringTable.GetString2(-1717164534), itemKey) == -1)
            {
                ledgerPoster.BuildInsertCommand(itemKey, ledgerCode, amount * decimal.MinusOne, decimal.Zero, ref ep);
                ep.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1717071728));
                ep.AddCondition(StringTable.GetString2(-1717071626), StringTable.GetString2(-1716768230), recordId, StringTable.GetString2(-1716711917));
                ep.AddCondition(StringTable.GetString2(-1717164534), StringTable.GetString2(-1716768230), itemKey, string.Empty);
                ep.AddToBatch();
            }
        }

        foreach (DataRow dr in adjustedRows.Rows)
        {
            itemKey = BeepPlayer.ToText(dr[StringTable.GetString2(-1717164534)]);
            amount = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1717165573)]);
            recordId = key;

            // New items are inserted and their full amount is posted. Existing items post only the
            // difference and store the new amount, so a stored 10 that is now 7 posts -3 and
            // stores 7. Amounts are used as read here, without the rounding that
            // ApplyItemAdjustments applies.
            if (!FindExistingAmount(recordId, itemKey, ref existingAmount))
            {
                ledgerPoster.BuildInsertCommand(itemKey, ledgerCode, amount, decimal.Zero, ref ep);
                ep.BeginStatement(QueryBuilder2.QueryMode.Insert, StringTable.GetString2(-1717071728));
                ep.AddValue(StringTable.GetString2(-1717071626), recordId);
                ep.AddValue(StringTable.GetString2(-1717164534), itemKey);
                ep.AddValue(StringTable.GetString2(-1717071624), amount);
                ep.AddToBatch();
            }
            else
            {
                difference = amount - existingAmount;
                ledgerPoster.BuildInsertCommand(itemKey, ledgerCode, difference, decimal.Zero, ref ep);
                ep.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1717071728));
                ep.AddValue(StringTable.GetString2(-1717071624), amount);
                ep.AddCondition(StringTable.GetString2(-1717071626), StringTable.GetString2(-1716768230), recordId, StringTable.GetString2(-1716711917));
                ep.AddCondition(StringTable.GetString2(-1717164534), StringTable.GetString2(-1716768230), itemKey, string.Empty);
                ep.AddToBatch();
            }
        }
    }

    /// <summary>
    /// Looks up the stored amount for recordId and itemKey through dataAccess, not through the
    /// caller's builder. It returns true and sets amount from the first row when a row exists. A
    /// failed Fill, a null table or an empty result returns false and leaves amount untouched.
    /// </summary>
    private bool FindExistingAmount(string recordId, string itemKey, ref decimal amount)
    {
        bool found = false;
        dataAccess.Prepare(StringTable.GetString2(-1717068791));
        dataAccess.AddParameter(StringTable.GetString2(-1717071697), recordId);
        dataAccess.AddParameter(StringTable.GetString2(-1717067868), itemKey);

        DataTable dt = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0)
        {
            return found;
        }
        if (dt == null)
        {
            return found;
        }
        if (dt.Rows.Count > 0)
        {
            found = true;
            amount = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1717071624)]);
        }
        return found;
    }

    /// <summary>
    /// Has the same contract as FindExistingAmount but runs a different stored query with the same
    /// two parameters, reading the same amount column from the first row.
    /// </summary>
    private bool FindPreviousAmount(string recordId, string itemKey, ref decimal amount)
    {
        bool found = false;
        dataAccess.Prepare(StringTable.GetString2(-1717067884));
        dataAccess.AddParameter(StringTable.GetString2(-1717071697), recordId);
        dataAccess.AddParameter(StringTable.GetString2(-1717067868), itemKey);

        DataTable dt = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0)
        {
            return found;
        }
        if (dt == null)
        {
            return found;
        }
        if (dt.Rows.Count > 0)
        {
            found = true;
            amount = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1717071624)]);
        }
        return found;
    }

    /// <summary>
    /// Sums the amount column of adjustedRows as read, without rounding. An empty table gives 0.
    /// </summary>
    private decimal SumLineAmounts()
    {
        decimal total = 0;
        foreach (DataRow dr in adjustedRows.Rows)
        {
            total += BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1717165573)]);
        }
        return total;
    }

    /// <summary>
    /// Reads the header for recordId and, when a row exists, fills the form's controls and fields
    /// from it, rebuilds the three row tables and switches the form to Edit mode. A failed Fill
    /// returns before anything else happens. Otherwise the audit entry is saved unless skipSave is
    /// set, even when no header row comes back.
    /// </summary>
    private void LoadRecord(string recordId)
    {
        dataAccess.Prepare(StringTable.GetString2(-1717060980));
        dataAccess.AddParameter(StringTable.GetString2(-1716759929), recordId);

        DataTable dt = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0)
        {
            return;
        }

        if (!skipSave)
        {
            lookupLoader.SaveAuditEntry(recordId, lookupKey, true, BeepPlayer.GetMachineName(), Bootstrapper.LookupKeyA);
        }

        if (dt != null && dt.Rows.Count > 0)
        {
            DataRow row = dt.Rows[0];

            codeEdit.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716777434)]);
            nameEdit.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716760337)]);
            dateEdit.EditValue = BeepPlayer.ToDateValue(row[StringTable.GetString2(-1716756087)]);
            customerLookUp.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716760423)]);
            // typeText and the category combo take their values from the same column.
            typeText = BeepPlayer.ToText(row[StringTable.GetString2(-1717064595)]);
            categoryComboBox.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1717064595)]);
            statusCombo.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716777607)]);
            amountEdit2.EditValue = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760370)]);
            exactAmountCheck.EditValue = BeepPlayer.ToBool(row[StringTable.GetString2(-1717071060)]);
            barcodeEdit.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716756119)]);
            grossTotalEdit.EditValue = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716746545)]);
            baseAmountEdit.EditValue = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717077305)]);
            discountAmountEdit.EditValue = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716697616)]);
            discountEdit.EditValue = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717060469)]);
            extraChargeEdit.EditValue = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717060453)]);
            discountTypeComboBox.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716553848)]);

            // When the flag column holds a boolean, calcMode becomes "true" or "false", because
            // bool.ToString is lowercased. Otherwise calcMode takes the text of a second column.
            if (BeepPlayer.ToNullableBool(row[StringTable.GetString2(-1717090874)]).HasValue)
            {
                string modeText = BeepPlayer.ToBool(row[StringTable.GetString2(-1717090874)]).ToString();
                calcMode = modeText.ToLower();
            }
            else
            {
                calcMode = BeepPlayer.ToText(row[StringTable.GetString2(-1717090896)]);
            }

            codeCaption = BeepPlayer.ToText(row[StringTable.GetString2(-1717060486)]);
            dateCaption = BeepPlayer.ToText(row[StringTable.GetString2(-1717060521)]);
            thirdFilter = BeepPlayer.ToText(row[StringTable.GetString2(-1717060537)]);
            fourthFilter = BeepPlayer.ToText(row[StringTable.GetString2(-1717060557)]);
            reportTitle = BeepPlayer.ToText(row[StringTable.GetString2(-1717060573)]);
            discountCaption = BeepPlayer.ToText(row[StringTable.GetString2(-1716985832)]);
            grossEdit.EditValue = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717090903)]);
            creditEdit.EditValue = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717060595)]);
            changeEdit.EditValue = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716985780)]);
            defaultUnit = BeepPlayer.ToText(row[StringTable.GetString2(-1716606390)]);
            // amountEdit and the balance field are both loaded from the same column.
            amountEdit.EditValue = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716816828)]);
            balance = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716816828)]);
            codeEdit2.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1717071077)]);

            // entryDate and lastCode keep the loaded date and customer. customerLookUp.EditValue
            // must not be null here, or ToString throws.
            entryDate = dateEdit.DateTime;
            lastCode = customerLookUp.EditValue.ToString();

            // Order matters here. RebuildAuxRows filters on categoryComboBox.Text, which is set
            // above. RebuildDisplayRows resets and may set isSaving, which the check at the end of
            // this method reads.
            RebuildSourceRows(recordId);
            RebuildAuxRows(recordId);
            RebuildDisplayRows(recordId);
            LoadRecordRows(recordId);

            formMode = BeepPlayer.EditMode.Edit;
            ApplyModeState();
            GridSelectionChanged(null, null);

            // A positive pendingAmount locks the action button, category, customer, amount and
            // status against change.
            if (pendingAmount > 0)
            {
                actionButton.Enabled = false;
                categoryComboBox.Enabled = false;
                customerLookUp.Properties.ReadOnly = true;
                amountEdit2.Properties.ReadOnly = true;
                statusCombo.Properties.ReadOnly = true;
            }

            UpdateAmountEnabled();
        }

        // RebuildDisplayRows sets isSaving when any line's stored price differs from the current
        // one. In that case, unless a load is in progress, the user is told and the edit state is
        // reverted. When no header row was found, this check reads whatever value isSaving already
        // held.
        if (isSaving && !isLoading)
        {
            MessageBox.Show(StringTable.GetString2(-1717067954), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            RevertEditState();
        }
    }

    /// <summary>
    /// Fills price, unit and factor from the first row of one lookup for itemCode. On a failed
    /// Fill, a null table or no rows it returns without touching them, so the caller keeps the
    /// values it passed in.
    /// </summary>
    private void LoadFirstRowValues(string itemCode, ref decimal price, ref string unit, ref decimal factor)
    {
        dataAccess.Prepare(StringTable.GetString2(-1717068108));
        dataAccess.AddParameter(StringTable.GetString2(-1717148343), itemCode);

        DataTable dt = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0)
        {
            return;
        }
        if (dt == null || dt.Rows.Count == 0)
        {
            return;
        }

        DataRow row = dt.Rows[0];
        price = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]);
        unit = BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]);
        factor = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729315)]);
    }

    /// <summary>
    /// Works like LoadFirstRowValues but runs a second query. RebuildDisplayRows chooses between
    /// the two by the state of exactAmountCheck.
    /// </summary>
    private void LoadSecondaryRowValues(string itemCode, ref decimal price, ref string unit, ref decimal factor)
    {
        dataAccess.Prepare(StringTable.GetString2(-1717068218));
        dataAccess.AddParameter(StringTable.GetString2(-1717148343), itemCode);

        DataTable dt = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0)
        {
            return;
        }
        if (dt == null || dt.Rows.Count == 0)
        {
            return;
        }

        DataRow row = dt.Rows[0];
        price = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]);
        unit = BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]);
        factor = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729315)]);
    }

    /// <summary>
    /// Copies each stored line for recordId into a new itemTable row, adding tax from
    /// calculator.CalculateTax, the current price, unit and factor for its product, and the line's
    /// sequence. A line whose stored price no longer matches the current unit price is repriced and
    /// flagged, and isSaving is set. The method then binds itemTable to detailGrid, sets isLoaded
    /// and recalculates totals. entrySequence ends as the largest sequence seen, unless it was
    /// already larger.
    /// </summary>
    private void RebuildDisplayRows(string recordId)
    {
        DataTable dt;
        DataRow newRow;
        decimal unitPrice;
        int sequence = 0;
        decimal lineTotal, originalPrice;
        string unit;
        decimal factor, quantity, discountPercent, price;

        price = 0;
        factor = 0;
        unit = string.Empty;
        // isSaving is reset before the query so that only a price change found in this load can
        // set it. A failed Fill returns with isSaving false and the grid left unbound.
        isSaving = false;

        dataAccess.Prepare(StringTable.GetString2(-1717069370));
        dataAccess.AddParameter(StringTable.GetString2(-1716759929), recordId);

        dt = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0)
        {
            return;
        }

        insertPayment();

        if (dt != null)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow source = dt.Rows[i];
                newRow = itemTable.NewRow();

                // Keeps only the digits after the last separator of the key, the line's running
                // sequence. A tail with no digits gives 0.
                sequence = BeepPlayer.DigitsAfterLast(BeepPlayer.ToText(source[StringTable.GetString2(-1716777419)]), StringTable.GetString2(-1716780676));
                newRow[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716777419)]);
                // The status column gets one marker normally and another when isForced. A price
                // change found below overwrites either one with a third marker.
                if (!isForced)
                {
                    newRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                }
                else
                {
                    newRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1717126356);
                }
                newRow[StringTable.GetString2(-1716606064)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716606064)]);
                newRow[StringTable.GetString2(-1716776633)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716776633)]);
                newRow[StringTable.GetString2(-1716760493)] = BeepPlayer.ToInt(source[StringTable.GetString2(-1716760493)]);
                newRow[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716729436)]);
                newRow[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716748054)]);
                newRow[StringTable.GetString2(-1716760397)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716760397)]);
                newRow[StringTable.GetString2(-1717063421)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1717063421)]);
                newRow[StringTable.GetString2(-1716729448)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716729448)]);
                newRow[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716729579)]);
                newRow[StringTable.GetString2(-1716684197)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716684197)]);
                newRow[StringTable.GetString2(-1716738430)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716738430)]);
                newRow[StringTable.GetString2(-1716697616)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716697616)]);
                newRow[StringTable.GetString2(-1717063451)] = BeepPlayer.ToText(source[StringTable.GetString2(-1717063451)]);
                newRow[StringTable.GetString2(-1717148736)] = BeepPlayer.ToText(source[StringTable.GetString2(-1717148736)]);
                newRow[StringTable.GetString2(-1717079434)] = BeepPlayer.ToText(source[StringTable.GetString2(-1717079434)]);
                newRow[StringTable.GetString2(-1716729209)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716729209)]);
                newRow[StringTable.GetString2(-1716764765)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716764765)]);
                // Tax is computed from the stored source values, before any repricing below
                // rewrites the line total column of the new row.
                newRow[StringTable.GetString2(-1716543027)] = calculator.CalculateTax(
                    BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716738430)]),
                    BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716697616)]),
                    BeepPlayer.ToText(source[StringTable.GetString2(-1716606390)]));
                newRow[StringTable.GetString2(-1717063462)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1717063462)]);
                newRow[StringTable.GetString2(-1716553971)] = BeepPlayer.ToDateValue(source[StringTable.GetString2(-1716553971)]);
                newRow[StringTable.GetString2(-1716605652)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716605652)]);
                newRow[StringTable.GetString2(-1716554711)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716606390)]);
                newRow[StringTable.GetString2(-1717063480)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716697616)]);

                // Price, unit and factor are declared outside the loop. A product with no lookup
                // row therefore keeps the previous line's values, or 0, empty and 0 on the first
                // line.
                if (exactAmountCheck.EditValue.Equals(false))
                {
                    LoadFirstRowValues(BeepPlayer.ToText(source[StringTable.GetString2(-1717148736)]), ref price, ref unit, ref factor);
                }
                else
                {
                    LoadSecondaryRowValues(BeepPlayer.ToText(source[StringTable.GetString2(-1717148736)]), ref price, ref unit, ref factor);
                }

                newRow[StringTable.GetString2(-1717126374)] = BeepPlayer.ToText(source[StringTable.GetString2(-1717126374)]);
                newRow[StringTable.GetString2(-1717070141)] = price;
                newRow[StringTable.GetString2(-1717070158)] = unit;
                newRow[StringTable.GetString2(-1717070175)] = factor;
                newRow[StringTable.GetString2(-1717126443)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1717126443)]);
                // The same source column fills two columns of the new row.
                newRow[StringTable.GetString2(-1717126459)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1717126443)]);

                decimal storedPrice = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716729579)]);
                quantity = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716760397)]);
                unitPrice = calculator.GetUnitPrice(BeepPlayer.ToText(source[StringTable.GetString2(-1716729436)]), unit,
                    BeepPlayer.ToText(source[StringTable.GetString2(-1716729448)]), factor);
                discountPercent = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716684197)]);

                lineTotal = 0;
                originalPrice = unitPrice;
                // Math.Round without a mode rounds halves to even, unlike the away-from-zero
                // rounding the posting methods use. Only these rounded values are compared.
                decimal roundedStored = Math.Round(storedPrice, Settings2.DecimalPlaces);
                unitPrice = Math.Round(unitPrice, Settings2.DecimalPlaces);

                // Repricing uses the unrounded current price. Example: quantity 4, price 25 and a
                // 10 percent discount give 4 × (25 − 2.5) = 90, which is rounded and stored as the
                // line total, while the price column gets 25.
                if (roundedStored != unitPrice)
                {
                    lineTotal = quantity * (originalPrice - discountPercent / 100m * originalPrice);
                    lineTotal = Math.Round(lineTotal, Settings2.DecimalPlaces);
                    newRow[StringTable.GetString2(-1716729579)] = originalPrice;
                    newRow[StringTable.GetString2(-1716738430)] = lineTotal;
                    newRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734730);
                    isSaving = true;
                }

                itemTable.Rows.Add(newRow);

                // Keeps entrySequence at the highest sequence loaded so far, whether it came from
                // this load or from an earlier value.
                if (sequence > entrySequence)
                {
                    entrySequence = sequence;
                }
            }
        }

        // The grid is bound even when no rows were read, and RecalculateTotals runs only after
        // isLoaded has been set.
        detailGrid.DataSource = itemTable;
        isLoaded = true;
        RecalculateTotals();
    }

    /// <summary>
    /// Appends one detailTable row per stored source line for recordId and copies six columns from
    /// it. Each row gets the same status marker that RebuildDisplayRows uses for a non-forced load.
    /// The price column is copied here as text, while RebuildDisplayRows copies it as a decimal.
    /// </summary>
    private void RebuildSourceRows(string recordId)
    {
        dataAccess.Prepare(StringTable.GetString2(-1717069598));
        dataAccess.AddParameter(StringTable.GetString2(-1716759929), recordId);

        DataTable dt = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0)
        {
            return;
        }

        insertPaymentDetail();

        if (dt != null)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow source = dt.Rows[i];
                DataRow newRow = detailTable.NewRow();
                newRow[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716777419)]);
                newRow[StringTable.GetString2(-1717148736)] = BeepPlayer.ToText(source[StringTable.GetString2(-1717148736)]);
                newRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                newRow[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716729436)]);
                newRow[StringTable.GetString2(-1717147871)] = BeepPlayer.ToText(source[StringTable.GetString2(-1717147871)]);
                newRow[StringTable.GetString2(-1717070241)] = BeepPlayer.ToText(source[StringTable.GetString2(-1717070241)]);
                newRow[StringTable.GetString2(-1716729579)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716729579)]);
                detailTable.Rows.Add(newRow);
            }
        }
    }

    /// <summary>
    /// Fills linkTable from rows found for the category currently shown in categoryComboBox.
    /// Several source columns are copied under different column names, and each row gets the same
    /// status marker that RebuildSourceRows uses.
    /// </summary>
    private void RebuildAuxRows(string recordId)
    {
        dataAccess.Prepare(StringTable.GetString2(-1717069670));
        dataAccess.AddParameter(StringTable.GetString2(-1717024364), categoryComboBox.Text);

        DataTable dt = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0)
        {
            return;
        }

        insertDerivedutbl_dispatch_penjualan_details();

        if (dt != null)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow source = dt.Rows[i];
                DataRow newRow = linkTable.NewRow();
                newRow[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716777419)]);
                newRow[StringTable.GetString2(-1717070208)] = BeepPlayer.ToText(source[StringTable.GetString2(-1717024415)]);
                newRow[StringTable.GetString2(-1717070210)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716755260)]);
                newRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                newRow[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716729436)]);
                newRow[StringTable.GetString2(-1717147871)] = BeepPlayer.ToText(source[StringTable.GetString2(-1717147871)]);
                newRow[StringTable.GetString2(-1716729579)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716729579)]);
                newRow[StringTable.GetString2(-1717070225)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716773040)]);
                linkTable.Rows.Add(newRow);
            }
        }
    }

    #endregion
}
