/*
 * Saves the document in the form according to editMode. Edit and Loaded modes require edit access,
 * and several guard checks can stop the save silently or with a message. New mode only records the
 * number and switches to View. Edit and Loaded modes collect removals, reposts from
 * PostDocumentLines and two update statements in one QueryBuilder2. That batch runs with a single
 * ExecuteBatch call, and its result decides between the audit-and-refresh path and an error
 * dialog. Progress is reported through BeepPlayer.SetProgress as the steps advance.
 */
using System;
using System.Data;
using System.Windows.Forms;

public sealed partial class EntryForm5
{
    /// <summary>
    /// confirm only controls dialogs: with false, a blocked save stays silent and no question is
    /// asked, but the access check and every guard still run.
    /// </summary>
    private void SaveDocument(bool confirm)
    {
        if (this.editMode == BeepPlayer.EditMode.Edit || this.editMode == BeepPlayer.EditMode.Loaded)
        {
            // Only Edit and Loaded modes are checked. ExtraNote is filled here and passed later to
            // the update audit record.
            if (!this.accessChecker.HasAccess(StringTable.GetString2(-1717544183), Bootstrapper.AccessLevel.Edit, true, out this.ExtraNote))
            {
                return;
            }
        }

        string message = string.Empty;
        string number = this.documentNumber.Trim();
        string displayNumber = this.documentNumberEdit.Text.Trim();
        BeepPlayer.SetProgress(0);

        // In Basic configuration, a nonzero CheckUsage result ends the save without any message,
        // whatever confirm is.
        if (Settings2.aiok == Settings2.ConfigMode.Basic &&
            this.calculator.CheckUsage(string.Empty, number, this.currencyCode, string.Empty) != 0)
        {
            return;
        }

        // A document whose status is 2 cannot be saved unless its trimmed, upper-cased number
        // equals one fixed marker string; the message appears only when confirm is set.
        if (this.documentNumber.Trim().ToUpper() != StringTable.GetString2(-1716760269) &&
            this.calculator.GetDocumentStatus(number, this.currencyCode) == 2)
        {
            if (confirm)
            {
                message = string.Format(StringTable.GetString2(-1717074050), displayNumber);
                MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK,
                             MessageBoxIcon.Information);
            }

            return;
        }

        // In a mode other than New, Edit or Loaded, the prompt text stays empty and neither save
        // branch below runs.
        if (confirm)
        {
            if (this.editMode == BeepPlayer.EditMode.New)
            {
                message = string.Format(StringTable.GetString2(-1717074146), displayNumber);
            }
            else if (this.editMode == BeepPlayer.EditMode.Edit || this.editMode == BeepPlayer.EditMode.Loaded)
            {
                message = string.Format(StringTable.GetString2(-1716630842), displayNumber);
            }

            if (MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                DialogResult.No)
            {
                return;
            }
        }

        // The New path writes no document rows here. It stores the number through recordLoader
        // unless it is the marker value, then switches to View.
        if (this.editMode == BeepPlayer.EditMode.New)
        {
            BeepPlayer.SetProgress(50);

            if (this.documentNumberEdit.Text.Trim().ToUpper() != StringTable.GetString2(-1716760269))
            {
                this.recordLoader.SaveValue(displayNumber);
            }

            this.editMode = BeepPlayer.EditMode.View;
            this.ApplyModeButtons();
            BeepPlayer.SetProgress(100);
        }
        else if (this.editMode == BeepPlayer.EditMode.Edit || this.editMode == BeepPlayer.EditMode.Loaded)
        {
            // query collects the statements handed to each helper by ref. The single ExecuteBatch
            // call below runs them, and its result decides success.
            QueryBuilder2 query = new QueryBuilder2();
            string error = string.Empty;
            BeepPlayer.SetProgress(30);
            this.ledgerWriter.WriteSimpleAuditRecord(number, ref query);

            if (Settings2.aiok == Settings2.ConfigMode.Basic)
            {
                this.PostAccountEntries(number, ref query);
            }

            // Stored entries are removed before PostDocumentLines queues fresh ones, so the batch
            // replaces rather than duplicates postings.
            this.calculator.RemoveEntries(number, this.currencyCode, ref query);

            // Outgoing stock is deleted per grid line of the second type, using the line key from
            // the bound table.
            foreach (DataRow row in ((DataTable) this.entryGrid.DataSource).Rows)
            {
                if (BeepPlayer.ToText(row[StringTable.GetString2(-1716757834)]).Equals(StringTable.GetString2(-1716736228)))
                {
                    this.calculator.DeleteOutgoingStock(number, BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]), this.currencyCode,
                                   StringTable.GetString2(-1716767659), ref query);
                }
            }

            this.calculator.RemoveDocumentEntries(number, this.currencyCode, ref query);
            BeepPlayer.SetProgress(50);
            // A failed line fetch ends the save without a message. The batch is never executed and
            // editMode is left unchanged.
            if (!this.PostDocumentLines(number, ref query))
            {
                return;
            }
            // The link reference is the document number followed by a fixed suffix.
            string reference = number + StringTable.GetString2(-1717566812);
            this.calculator.RemoveLink(reference, this.currencyCode, StringTable.GetString2(-1717525184), ref query);
            BeepPlayer.SetProgress(60);

            if (Settings2.aiok == Settings2.ConfigMode.Basic)
            {
                this.calculator.RemovePosting(string.Empty, number, this.currencyCode,
                               PriceCalculator2.PostingKind.Posted, ref query);
            }

            // Two updates keyed on the document number, one against statusSuffix and one against
            // documentCode, are the last statements in the batch.
            query.BeginStatement(QueryBuilder2.QueryMode.Update, this.statusSuffix);
            query.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), number, string.Empty);
            query.AddToBatch();
            BeepPlayer.SetProgress(80);
            query.BeginStatement(QueryBuilder2.QueryMode.Update, this.documentCode);
            query.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), number, string.Empty);
            query.AddToBatch();
            int result = query.ExecuteBatch(out error);
            query = null;

            // A result of 0 counts as success. Any other value shows the error text that
            // ExecuteBatch returned, and editMode stays as it was.
            if (result == 0)
            {
                // The update audit record is written only when isNewRecord is false.
                if (this.isNewRecord == false)
                {
                    EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Update, this.currencyCode,
                                     StringTable.GetString2(-1717523022), string.Empty, number,
                                     EmptyMarker.AuditSeverity.Update, Bootstrapper.CurrentUser,
                                     Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope,
                                     DateTime.Now, AppInfo.ProgramName,
                                     System.Windows.Forms.Application.ProductVersion,
                                     this.ExtraNote);
                }

                this.RefreshOpenForms();

                if (this.documentNumberEdit.Text.Trim().ToUpper() != StringTable.GetString2(-1716760269))
                {
                    this.recordLoader.SaveValue(displayNumber);
                }

                this.editMode = BeepPlayer.EditMode.View;
                this.ApplyModeButtons();
                BeepPlayer.SetProgress(100);
            }
            else
            {
                message = string.Format(StringTable.GetString2(-1717201973), displayNumber);
                ErrorReporter2.ShowError(message, error);
            }
        }
    }

    /// <summary>
    /// Adds stock and ledger postings for each stored line to the caller's query without executing
    /// it. A failed fetch returns false, so the caller runs nothing; an empty fetch adds nothing.
    /// </summary>
    private bool PostDocumentLines(string documentId, ref QueryBuilder2 query)
    {
        this.recordRepository.Prepare(StringTable.GetString2(-1717523052));
        this.recordRepository.AddParameter(StringTable.GetString2(-1716759929), documentId);
        DataTable lines = null;

        if (this.recordRepository.Fill(StringTable.GetString2(-1716779134), ref lines, true) > 0)
        {
            return false;
        }

        if (lines == null)
        {
            return true;
        }

        foreach (DataRow row in lines.Rows)
        {
            // Lines are split by a type column of the fetched rows. A line of any other type, or a
            // configuration mode other than Basic or Full, queues nothing.
            if (BeepPlayer.ToText(row[StringTable.GetString2(-1716764765)]).Equals(StringTable.GetString2(-1716736956)))
            {
                if (Settings2.aiok == Settings2.ConfigMode.Basic)
                {
                    // In Basic mode this type queues a stock movement with the quantity negated,
                    // so 4 is passed as -4; the second type below passes it unchanged.
                    this.calculator.QueueStockMovement(BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), this.previousKey,
                                   BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]),
                                   -1*BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]),
                                   BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717022916)]),
                                   BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]), false, ref query);
                }
                else if (Settings2.aiok == Settings2.ConfigMode.Full)
                {
                    // The net amount is the stored amount minus ApplyRate over it. For example, if
                    // ApplyRate returns 10 on 100, the net amount is 90.
                    decimal netAmount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729315)]) -
                                      this.calculator.ApplyRate(
                                          BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729315)]),
                                          BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716553826)]),
                                          BeepPlayer.ToText(row[StringTable.GetString2(-1716606390)]));
                    decimal taxAmount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716553792)]);
                    string accountCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]);
                    string storeCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716907271)]);
                    string unitCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]);
                    string itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]);
                    decimal quantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]);
                    this.calculator.QueueAccountAmount(accountCode, documentId, storeCode, itemCode, quantity, unitCode, netAmount, taxAmount, ref query);
                }
            }
            else if (BeepPlayer.ToText(row[StringTable.GetString2(-1716764765)]).Equals(StringTable.GetString2(-1716736228)))
            {
                if (Settings2.aiok == Settings2.ConfigMode.Basic)
                {
                    // Before the stock movement for this type is queued, any existing posting for
                    // the line's account, document and item is removed in the same batch.
                    this.calculator.RemovePosting(BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]), documentId,
                                   BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), ref query);
                    this.calculator.QueueStockMovement(BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), this.previousKey,
                                   BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]),
                                   BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]),
                                   BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717022916)]),
                                   BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]), false, ref query);
                }
                else if (Settings2.aiok == Settings2.ConfigMode.Full)
                {
                    this.calculator.QueueLineCost(BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]),
                                   BeepPlayer.ToText(row[StringTable.GetString2(-1716773040)]),
                                   BeepPlayer.ToText(row[StringTable.GetString2(-1716907271)]),
                                   BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]),
                                   BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]),
                                   BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]),
                                   BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717219901)]), ref query);
                }
            }
        }

        lines = null;
        return true;
    }

    /// <summary>
    /// Calls GetStatusMessage between BeepPlayer.BeginWait and EndWait.
    /// </summary>
    private void OnToolbarClick(object sender, EventArgs e)
    {
        BeepPlayer.BeginWait();
        string status = string.Empty;
        this.GetStatusMessage(out status);
        BeepPlayer.EndWait();
    }
}
