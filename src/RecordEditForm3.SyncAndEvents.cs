/*
 * Queues the database changes that accompany a record save and handles this form's grid, button
 * and key events. The three Queue methods each add statements to a QueryBuilder2 the caller owns:
 * BeginStatement opens an Update, Insert or Delete, AddValue and AddCondition fill it, and
 * AddToBatch closes it. They share the dataService field and the pageCount and lineCount counters
 * with the rest of the class. The grid handlers write row-state values into a state column, and
 * QueueChangedRows reads those values to decide which statement each row gets. Price, quantity and
 * amount edits feed RecalculateTotals, and most handlers end by calling ApplyPendingMode.
 */
using System;
using System.Data;

public sealed partial class RecordEditForm3 : DevExpress.XtraEditors.XtraForm
{
    #region "Declarations Functions"

    /// <summary>
    /// Queues one Update for each row of the three recognised entry types that is fetched for the
    /// old key. Each Update gives the row a new code token built from the text now in codeEdit2.
    /// Returns -1 only when Fill reports a non-zero result. Otherwise it returns 0, including when
    /// the key has not changed and nothing is queued.
    /// </summary>
    private int QueueSyncRecords(ref QueryBuilder2 query, string action)
    {
        string tokenCode;
        string procName = string.Empty;
        int result;
        string entryType;
        string reference;
        string originalCode = string.Empty;
        tokenCode = string.Empty;
        result = -1;
        // The trimmed editor text is compared with currentKey exactly as stored, using ordinal,
        // case-sensitive Equals. When they match, no code changed, so the method skips every
        // lookup and returns 0.
        if (!codeEdit2.Text.Trim().Equals(currentKey))
        {
            // The trimmed action selects the procedure, but the untrimmed action is the value
            // passed as the parameter below.
            if (action.Trim().Equals(StringTable.GetString2(-1716735416)))
            {
                procName = StringTable.GetString2(-1716604005);
            }
            else
            {
                procName = StringTable.GetString2(-1716604117);
            }

            // A new PostgresAccess replaces the dataService field. Any code that later uses
            // dataService, such as QueueChangedRows or OnRemoveEntryClick, works with this
            // instance.
            dataService = new PostgresAccess(SharedState.CurrentSession);
            dataService.Prepare(procName);
            dataService.AddParameter(StringTable.GetString2(-1716724850), currentKey);
            dataService.AddParameter(StringTable.GetString2(-1716604272), action);
            System.Data.DataTable rows = null;
            // A positive result from Fill is treated as failure. The method returns -1 before
            // queuing anything, so the caller can stop the save.
            if (dataService.Fill(StringTable.GetString2(-1716711208), ref rows, true) > 0)
            {
                return result;
            }
            // pageCount is a shared field that is reset here. It counts every fetched row,
            // including rows whose type is skipped below.
            pageCount = 0;
            foreach (System.Data.DataRow dr in rows.Rows)
            {
                pageCount = pageCount + 1;
                originalCode = BeepPlayer.ToText(dr[StringTable.GetString2(-1716732746)]);
                entryType = BeepPlayer.ToText(dr[StringTable.GetString2(-1716604273)]);
                reference = BeepPlayer.ToText(dr[StringTable.GetString2(-1716729196)]);
                // Both numbers are read for every row. dc is used only by the second entry type
                // and di only by the third.
                decimal dc = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716604302)]);
                decimal di = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716604314)]);
                // Only three entry types get a rebuilt token. Rows of any other type are skipped
                // and queue no update.
                if (entryType.Equals(StringTable.GetString2(-1716767611)))
                {
                    // First entry type: the token is scope, separator, new code, a fixed piece and
                    // the reference, with no numeric part.
                    tokenCode = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + codeEdit2.Text.Trim() + StringTable.GetString2(-1716604330) + reference;
                }
                else
                {
                    if (entryType.Equals(StringTable.GetString2(-1716767715)))
                    {
                        // Second entry type: dc is written with plain ToString, so its text
                        // follows the current culture's decimal format.
                        tokenCode = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + codeEdit2.Text.Trim() + StringTable.GetString2(-1716604324) + dc.ToString() + StringTable.GetString2(-1716780676) + reference;
                    }
                    else
                    {
                        if (entryType.Equals(StringTable.GetString2(-1716767699)))
                        {
                            // Third entry type: di is formatted with a fixed format string, and
                            // DateTime.Now.Ticks is added at the end. Two saves of the same row
                            // therefore produce different tokens.
                            tokenCode = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + codeEdit2.Text.Trim() + StringTable.GetString2(-1716604350) + di.ToString(StringTable.GetString2(-1716604344)) + StringTable.GetString2(-1716780676) + reference + StringTable.GetString2(-1716780676) + System.DateTime.Now.Ticks.ToString();
                        }
                        else
                        {
                            continue;
                        }
                    }
                }

                // Each row of those types becomes one update that replaces its code with the rebuilt
                // token, matched on the code it had before. AddToBatch closes the statement before the next
                // row starts.
                query.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1716711208));
                query.AddValue(StringTable.GetString2(-1716732746), tokenCode);
                // The condition uses the code the row had before the change. The row can only be
                // found by that old value, because the update replaces it.
                query.AddCondition(StringTable.GetString2(-1716732746), StringTable.GetString2(-1716768230), originalCode, string.Empty);
                query.AddToBatch();
            }
        }

        result = 0;
        return result;
    }

    /// <summary>
    /// Gives every row fetched for the old key a new code token made from the new key. Like
    /// QueueSyncRecords, it returns -1 on a Fill failure and 0 otherwise, with nothing queued when
    /// the key is unchanged.
    /// </summary>
    private int QueueGridRows(ref QueryBuilder2 query)
    {
        System.Data.DataTable rows = null;
        string procName = string.Empty;
        int result = -1;

        if (!codeEdit2.Text.Trim().Equals(currentKey))
        {
            procName = StringTable.GetString2(-1716591544);
            dataService = new PostgresAccess(SharedState.CurrentSession);
            dataService.Prepare(procName);
            dataService.AddParameter(StringTable.GetString2(-1716603502), currentKey);
            rows = null;
            // As in QueueSyncRecords, a positive Fill result aborts with -1 before any statement
            // is queued.
            if (dataService.Fill(StringTable.GetString2(-1716711200), ref rows, true) > 0)
            {
                return result;
            }
            pageCount = 0;
            foreach (System.Data.DataRow dr in rows.Rows)
            {
                pageCount = pageCount + 1;
                // The token ends with separator, Ticks, separator and the running pageCount. Rows
                // handled within the same clock tick still get distinct tokens; for example, the
                // third row ends in separator plus "3".
                string tokenCode = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + codeEdit2.Text.Trim() + StringTable.GetString2(-1716780676) + System.DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + pageCount.ToString();

                query.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1716711200));
                query.AddValue(StringTable.GetString2(-1716732746), tokenCode);
                // The row is matched on its current code value, which this update then replaces.
                query.AddCondition(StringTable.GetString2(-1716732746), StringTable.GetString2(-1716768230), BeepPlayer.ToText(dr[StringTable.GetString2(-1716732746)]), string.Empty);
                query.AddToBatch();
            }
        }
        result = 0;
        return result;
    }

    /// <summary>
    /// Brings the stored rows of one section into line with the in-memory table for that section.
    /// It first queues Deletes for stored rows that are gone from the table, then queues an Insert
    /// or Update for each table row according to its state. Every path returns 0, so a failed Fill
    /// cannot be told apart from success.
    /// </summary>
    private int QueueChangedRows(ref QueryBuilder2 query, string section)
    {
        System.Data.DataTable table = null;
        // A section name that matches none of the three leaves table null. Only the delete pass
        // runs in that case.
        if (section.Equals(StringTable.GetString2(-1716773106)))
        {
            table = groupTable;
        }
        else if (section.Equals(StringTable.GetString2(-1716606574)))
        {
            table = firstTable;
        }
        else if (section.Equals(StringTable.GetString2(-1716606568)))
        {
            table = secondTable;
        }
        string tokenCode;
        string rowState = string.Empty;
        tokenCode = string.Empty;
        string itemCode = string.Empty;
        // This reuses the existing dataService field instead of creating a new instance, so the
        // field must already hold one. The key parameter is the new code from codeEdit2, whereas
        // the other two Queue methods look up by currentKey.
        dataService.Prepare(StringTable.GetString2(-1716590611));
        dataService.AddParameter(StringTable.GetString2(-1716603502), codeEdit2.Text.Trim());
        dataService.AddParameter(StringTable.GetString2(-1716724885), section);
        System.Data.DataTable registered = null;
        if (dataService.Fill(StringTable.GetString2(-1716711241), ref registered, true) > 0)
        {
            return 0;
        }
        if (registered != null)
        {
            foreach (System.Data.DataRow dr in registered.Rows)
            {
                string existingCode = BeepPlayer.ToText(dr[StringTable.GetString2(-1716777419)]);
                // A stored code that FindRowIndex cannot locate in the table (result -1) means the
                // row was taken out of the table, so a Delete matched on that code is queued.
                if (BeepPlayer.FindRowIndex(table, StringTable.GetString2(-1716777419), existingCode) == -1)
                {
                    query.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1716711241));
                    query.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), existingCode, string.Empty);
                    query.AddToBatch();
                }
            }
        }
        // With no table there are no rows to insert or update. Any deletes queued above stay in
        // the batch.
        if (table == null)
        {
            return 0;
        }
        // lineCount counts every row in table order, including rows whose state matches none of
        // the branches. The suffix therefore reflects the row's position; for example, the fourth
        // row's token ends in separator plus "4".
        lineCount = 0;
        foreach (System.Data.DataRow dr in table.Rows)
        {
            rowState = BeepPlayer.ToText(dr[StringTable.GetString2(-1716737392)]);
            itemCode = BeepPlayer.ToText(dr[StringTable.GetString2(-1716603617)]);
            lineCount = lineCount + 1;
            // The state value that OnStatusCellChanged and OnAmountCellChanged give to new rows
            // leads to an Insert. That Insert gets a fresh token made of scope, key, section, item
            // code, Ticks and lineCount.
            if (rowState.Equals(StringTable.GetString2(-1716734726)))
            {
                tokenCode = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + codeEdit2.Text.Trim() + StringTable.GetString2(-1716780676) + section + StringTable.GetString2(-1716780676) + itemCode + StringTable.GetString2(-1716780676) + System.DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + lineCount.ToString();

                query.BeginStatement(QueryBuilder2.QueryMode.Insert, StringTable.GetString2(-1716711241));
                query.AddValue(StringTable.GetString2(-1716777419), tokenCode);
                // The parent-key column is set to the current editor text, so inserted rows belong
                // to the new key.
                query.AddValue(StringTable.GetString2(-1716729436), codeEdit2.Text.Trim());
                query.AddValue(StringTable.GetString2(-1716603617), BeepPlayer.ToText(dr[StringTable.GetString2(-1716603617)]));
                // Each numeric field goes through ToDecimal before it is stored. The stamp column
                // takes the current time, not a time held on the row.
                query.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716760397)]));
                query.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729448)]));
                query.AddValue(StringTable.GetString2(-1716729579), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716729579)]));
                query.AddValue(StringTable.GetString2(-1716738430), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716738430)]));
                query.AddValue(StringTable.GetString2(-1716776118), System.DateTime.Now);
                query.AddValue(StringTable.GetString2(-1716757834), section);
                query.AddToBatch();
            }
            else
            {
                // The state set on edited rows leads to a full Update. Every field is rewritten
                // and the code is replaced by a new token.
                if (rowState.Equals(StringTable.GetString2(-1716734730)))
                {
                    // The old code is read before the new token is built. The condition needs this
                    // old code to find the stored row.
                    tokenCode = BeepPlayer.ToText(dr[StringTable.GetString2(-1716777419)]);
                    string newTokenCode = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + codeEdit2.Text.Trim() + StringTable.GetString2(-1716780676) + section + StringTable.GetString2(-1716780676) + itemCode + StringTable.GetString2(-1716780676) + System.DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + lineCount.ToString();

                    query.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1716711241));
                    query.AddValue(StringTable.GetString2(-1716729436), codeEdit2.Text.Trim());
                    query.AddValue(StringTable.GetString2(-1716777419), newTokenCode);
                    query.AddValue(StringTable.GetString2(-1716603617), BeepPlayer.ToText(dr[StringTable.GetString2(-1716603617)]));
                    query.AddValue(StringTable.GetString2(-1716760397), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716760397)]));
                    query.AddValue(StringTable.GetString2(-1716729448), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729448)]));
                    query.AddValue(StringTable.GetString2(-1716729579), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716729579)]));
                    query.AddValue(StringTable.GetString2(-1716738430), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716738430)]));
                    query.AddValue(StringTable.GetString2(-1716776118), System.DateTime.Now);
                    query.AddValue(StringTable.GetString2(-1716757834), section);
                    query.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), tokenCode, string.Empty);
                    query.AddToBatch();
                }
                else
                {
                    // The third state rewrites only the code column. Rows in any other state queue
                    // nothing.
                    if (rowState.Equals(StringTable.GetString2(-1716734090)))
                    {
                        tokenCode = BeepPlayer.ToText(dr[StringTable.GetString2(-1716777419)]);
                        string newTokenCode = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + codeEdit2.Text.Trim() + StringTable.GetString2(-1716780676) + section + StringTable.GetString2(-1716780676) + itemCode + StringTable.GetString2(-1716780676) + System.DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + lineCount.ToString();

                        query.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1716711241));
                        query.AddValue(StringTable.GetString2(-1716777419), newTokenCode);
                        query.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), tokenCode, string.Empty);
                        query.AddToBatch();
                    }
                }
            }
        }

        return 0;
    }

    /// <summary>
    /// Runs SaveRecord. The F11 shortcut also comes here, with null arguments.
    /// </summary>
    private void OnRefreshClick(object sender, System.EventArgs e)
    {
        SaveRecord();
    }

    private void OnCloseClick(object sender, System.EventArgs e)
    {
        Close();
    }

    private void OnAddItemClick(object sender, System.EventArgs e)
    {
        // The user needs view access to this module before the item dialog opens. HasAccess's third
        // argument is passed as true here.
        if (!accessControl.HasAccess(StringTable.GetString2(-1716601467), Bootstrapper.AccessLevel.View, true))
        {
            return;
        }

        // ShowDialog is modal, so the combo below is refilled only after the dialog closes, and it
        // picks up entries added there.
        RecordEditorForm4 frm = new RecordEditorForm4();
        frm.ShowDialog();

        lookupFiller.FillDescriptionCombo(categoryCombo);
        ApplyPendingMode();
    }

    private void OnAddPartyClick(object sender, System.EventArgs e)
    {
        // Same pattern as OnAddItemClick, with a different module name. Without view access the
        // dialog is not opened and nothing is refreshed.
        if (!accessControl.HasAccess(StringTable.GetString2(-1716601464), Bootstrapper.AccessLevel.View, true))
        {
            return;
        }

        ItemListForm frm = new ItemListForm();
        frm.ShowDialog();

        // After the list dialog closes, periodCombo is refilled through FillCategoryCombo.
        lookupFiller.FillCategoryCombo(periodCombo);
        ApplyPendingMode();
    }

    private void OnOpenReportClick(object sender, System.EventArgs e)
    {
        // This dialog opens without an access check and triggers no refresh afterwards.
        ItemListForm3 frm = new ItemListForm3();
        frm.ShowDialog();
    }

    private void OnBrowseImageClick(object sender, System.EventArgs e)
    {
        // FileName is cleared first. Cancelling the dialog then leaves it empty, and the image
        // stays as it was. The dialog's result is not checked; the empty name is the only test.
        openFileDialog.FileName = string.Empty;
        openFileDialog.Title = StringTable.GetString2(-1716601477);
        openFileDialog.Multiselect = false;
        openFileDialog.Filter = StringTable.GetString2(-1716601520);
        openFileDialog.ShowDialog();
        if (!openFileDialog.FileName.Trim().Equals(string.Empty))
        {
            ImageScaler scaler = new ImageScaler();
            string resizeInfo = string.Empty;
            // The chosen file is resized with 300 as the size argument, and the resulting image
            // replaces the picture. The information returned in resizeInfo is not used.
            photoPicture.Image = scaler.ResizeFile(openFileDialog.FileName, 300, out resizeInfo);
        }
        // ApplyPendingMode runs even when the dialog was cancelled.
        ApplyPendingMode();
    }

    private void OnClearImageClick(object sender, System.EventArgs e)
    {
        photoPicture.Image = null;
        ApplyPendingMode();
    }

    #endregion


    /// <summary>
    /// Discards the user's edits after a Yes/No confirmation. In New mode the inputs are only
    /// cleared. Otherwise, after clearing, the record for currentKey is loaded again. F12 also
    /// comes here when deleteButton is enabled.
    /// </summary>
    private void OnConfirmDeleteClick(object sender, System.EventArgs e)
    {
        if (System.Windows.Forms.MessageBox.Show(string.Format(StringTable.GetString2(-1716601525)), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
        {
            return;
        }
        if (formMode == BeepPlayer.EditMode.New)
        {
            ClearInputs();
            return;
        }

        ClearInputs();
        LoadDetails(currentKey);
    }

    /// <summary>
    /// Marks a grid row as new or edited when one of its data columns changes. Read failures, such
    /// as a null cell, are swallowed and leave the strings empty.
    /// </summary>
    private void OnStatusCellChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
    {
        string s1 = string.Empty;
        string s2 = string.Empty;
        string s3 = string.Empty;
        try
        {
            s3 = e.Column.FieldName;
            s1 = mainGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419)).ToString();
            s2 = mainGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392)).ToString();
        }
        catch (Exception)
        {
        }

        // Changes to the code, state or parent-key columns are ignored. The SetRowCellValue calls
        // below write to those columns, so when they raise this event again it stops here.
        if (!(s3 == StringTable.GetString2(-1716777419) || s3 == StringTable.GetString2(-1716737392) || s3 == StringTable.GetString2(-1716729436)))
        {
            // A row with no code has not been saved yet. Its parent-key column gets the same
            // string used as the token separator, and its state is set to the value
            // QueueChangedRows inserts.
            if (s1.Equals(string.Empty))
            {
                mainGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436), StringTable.GetString2(-1716780676));
                mainGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734726));
            }
            else
            {
                // A row already in the insert state keeps it, so an unsaved row is never turned
                // into an Update.
                if (!s2.Equals(StringTable.GetString2(-1716734726)))
                {
                    mainGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
            }
        }

        ApplyPendingMode();
    }


    /// <summary>
    /// Rejects a row whose name column holds only whitespace. A name that is fully empty, or one
    /// that cannot be read, is accepted.
    /// </summary>
    private void OnValidateNameRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
    {
        string s1 = string.Empty;
        try
        {
            s1 = mainGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606720)).ToString();
        }
        catch (Exception)
        {
            return;
        }

        if (s1.Equals(string.Empty))
        {
            return;
        }

        if (s1.Trim().Equals(string.Empty))
        {
            e.Valid = false;
            System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716601571), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            return;
        }
    }

    /// <summary>
    /// NoAction stops the grid from showing its own error for a row marked invalid. The validation
    /// handler has already shown its message.
    /// </summary>
    private void OnInvalidRowIgnored(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
    {
        e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
    }

    /// <summary>
    /// Turns negative values in four numeric columns into their absolute values; for example, -12.5
    /// becomes 12.5. Null and DBNull cells are left alone.
    /// </summary>
    private void OnCustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
    {
        string Column = e.Column.FieldName;
        int RowHandle = e.RowHandle;
        object CellValue = e.CellValue;

        if (CellValue == null)
        {
            return;
        }
        if (CellValue == System.DBNull.Value)
        {
            return;
        }
        if (Column.Equals(StringTable.GetString2(-1716606735)) || Column.Equals(StringTable.GetString2(-1716606746)) || Column.Equals(StringTable.GetString2(-1716606741)) || Column.Equals(StringTable.GetString2(-1716606768)))
        {
            decimal d = 0;
            d = System.Convert.ToDecimal(CellValue);
            if (d < 0)
            {
                d = Math.Abs(d);
                // The positive value is written back only when the value was negative. Values of
                // zero or more cause no write and no further change event.
                mainGridView.SetRowCellValue(RowHandle, Column, d);
            }
        }
    }

    private void OnRemoveEntryClick(object sender, System.EventArgs e)
    {
        int i = -1;
        string s = string.Empty;
        try
        {
            // With no selection, GetSelectedRows returns an empty array and [0] throws. The catch
            // then shows the message and returns.
            i = mainGridView.GetSelectedRows()[0];
            s = mainGridView.GetRowCellValue(i, StringTable.GetString2(-1716777419)).ToString();
        }
        catch (Exception)
        {
            System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716630772), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            return;
        }

        if (System.Windows.Forms.MessageBox.Show(string.Format(StringTable.GetString2(-1716601627)), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
        {
            try
            {
                // The delete runs against the database right away and is not queued. The grid row
                // is removed afterwards even if Execute returns non-zero, and only a return of 0
                // writes the audit entry.
                dataService.Prepare(PostgresAccess.ConnectionPhase.Delete, StringTable.GetString2(-1716711177));
                dataService.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), s, string.Empty);
                if (dataService.Execute() == 0)
                {
                    // The audit entry records the editor text and SelectedKey along with the user,
                    // machine, scope and time.
                    EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Delete, codeEdit2.Text, StringTable.GetString2(-1716601710), EmptyMarker.AuditSeverity.Information, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ProgramName, System.Windows.Forms.Application.ProductVersion, SelectedKey);
                }

                mainGridView.DeleteRow(i);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(string.Format(StringTable.GetString2(-1716755915), ex.Message), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }
        ApplyPendingMode();
    }



    #region "Normal Sale"

    /// <summary>
    /// Keeps the detail row's price, quantity and amount consistent. Which branch runs depends on
    /// the column that changed. Totals are recalculated at the end in every case.
    /// </summary>
    private void OnAmountCellChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
    {
        decimal dPrice, dQty;
        string sModifier, sUOM, s1, s2;
        decimal dAmt;
        var value = e.Value;
        dQty = 0;
        dPrice = 0;
        dAmt = 0;
        sModifier = string.Empty;
        sUOM = string.Empty;
        s1 = string.Empty;
        s2 = string.Empty;
        try
        {
            // s1 holds the row's current state. It stays empty if the read fails, and each branch
            // below uses it to decide whether the row is new.
            s1 = firstDetailGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392)).ToString();
        }
        catch (Exception)
        {

        }


        if (e.Column.FieldName.Equals(StringTable.GetString2(-1716603617)))
        {
            s2 = Convert.ToString(e.Value);

            s2 = detailBuffer.GetName();
            sModifier = detailBuffer.GetReference();
            sUOM = detailBuffer.GetCategory();
            dPrice = detailBuffer.GetTax();
            // Quantity starts at 1. If reading the cell throws, for example on DBNull, the row
            // keeps quantity 1.
            dQty = 1;
            try
            {
                dQty = Convert.ToDecimal(firstDetailGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
            }
            catch (Exception)
            {

            }

            // The price stored on the row comes from GetBasePrice for the item and unit in the
            // base currency, replacing the value taken from detailBuffer.
            dPrice = priceCalculator.GetBasePrice(s2, sUOM, Settings2.BaseCurrency, 1);
            string s3 = string.Empty;
            if (s1.Equals(string.Empty))
            {
                firstDetailGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734726));
            }

            firstDetailGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419), s3);
            firstDetailGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716748054), sModifier);
            firstDetailGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448), sUOM);
            firstDetailGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), dQty);
            firstDetailGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), dPrice);
            // The status repository is refilled with the choices that belong to the selected item.
            lookupFiller.FillRepositoryComboFromQuery(lineStatusRepo, s2);
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716760397)))
        {
            try
            {
                s2 = firstDetailGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716603617)).ToString();
                sUOM = firstDetailGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448)).ToString();
                // The amount uses the absolute quantity, but the quantity cell itself is not
                // rewritten here. For example, price 2.50 with quantity -4 gives amount 10.00.
                dQty = Math.Abs(Convert.ToDecimal(value));
                dPrice = priceCalculator.GetBasePrice(s2, sUOM, Settings2.BaseCurrency, 1);
                dAmt = dPrice * dQty;
                firstDetailGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), dPrice);
                firstDetailGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), dAmt);

                if (!s1.Equals(StringTable.GetString2(-1716734726)))
                {
                    firstDetailGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
            }
            catch (Exception)
            {
            }

        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716729579)))
        {
            try
            {
                // For a price edit, both price and quantity are taken as absolute values. For
                // example, price -3 with quantity 5 gives amount 15.
                dPrice = Math.Abs(Convert.ToDecimal(value));
                dQty = Math.Abs(Convert.ToDecimal(firstDetailGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397))));
                dAmt = dPrice * dQty;
                firstDetailGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), dAmt);

                if (!s1.Equals(StringTable.GetString2(-1716734726)))
                {
                    firstDetailGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
            }
            catch (Exception)
            {
            }

        }

        RecalculateTotals();
    }

    /// <summary>
    /// Reprices a detail row when the user changes its unit column. The column name is kept only
    /// when the changed column is the focused one. Values written by other handlers to other
    /// columns therefore leave it empty, and nothing happens.
    /// </summary>
    private void OnRateCellChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
    {
        string s1 = string.Empty;
        string s2 = string.Empty;
        string column = string.Empty;
        decimal dPrice = 0;
        try
        {
            s1 = System.Convert.ToString(firstDetailGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716603617)));
            dPrice = System.Convert.ToDecimal(firstDetailGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
            column = e.Column == firstDetailGridView.FocusedColumn ? e.Column.FieldName : string.Empty;
        }
        catch (Exception)
        {
        }

        // A row with no item has nothing to price.
        if (s1.Equals(string.Empty))
        {
            return;
        }
        if (column.Equals(StringTable.GetString2(-1716729448)))
        {

            s2 = e.Value.ToString();
            dPrice = priceCalculator.GetBasePrice(s1, s2, Settings2.BaseCurrency, 1);
            firstDetailGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), dPrice);
            RecalculateTotals();
        }
    }

    /// <summary>
    /// Sums the amount column over the group table, the first table and the second table. For
    /// example, amounts 10 and 5.5 in the group table and 4 in the first table give 19.5. The sum
    /// is written to filterEdit and searchEdit, and to factorEdit only in one mode while
    /// enabledCheck is unchecked.
    /// </summary>
    private void RecalculateTotals()
    {
        decimal dAmt;
        dAmt = 0;


        foreach (DataRow dr in groupTable.Rows)
        {
            dAmt = dAmt + BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716738430)]);
        }
        foreach (DataRow dr in firstTable.Rows)
        {
            dAmt = dAmt + BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716738430)]);
        }
        foreach (DataRow dr in secondTable.Rows)
        {
            dAmt = dAmt + BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716738430)]);
        }

        filterEdit.EditValue = dAmt;
        searchEdit.EditValue = dAmt;
        if (modeRadioGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716766763)) && enabledCheck.Checked.Equals(false))
        {
            factorEdit.EditValue = dAmt;
        }
        ApplyPendingMode();
    }

    /// <summary>
    /// Marks the row invalid when its item or unit is blank, and sends a key sequence each time.
    /// With both blank, the sequence is sent twice. isModified is set to false whatever the result.
    /// </summary>
    private void OnValidateAmountRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
    {
        string s1 = string.Empty;
        string s2 = string.Empty;
        try
        {
            s1 = firstDetailGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716603617)).ToString();
            s2 = firstDetailGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448)).ToString();
        }
        catch (Exception)
        {
            // If either cell cannot be read, the row is accepted unchanged and isModified is not
            // touched.
            return;
        }

        if (s1.Trim().Equals(string.Empty))
        {
            e.Valid = false;
            System.Windows.Forms.SendKeys.Send(StringTable.GetString2(-1716734152));
        }

        if (s2.Trim().Equals(string.Empty))
        {
            e.Valid = false;
            System.Windows.Forms.SendKeys.Send(StringTable.GetString2(-1716734152));
        }

        isModified = false;
    }

    private void OnRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
    {
        // Recalculates the totals whenever the grid reports a row object change.
        RecalculateTotals();
    }


    private void OnInvalidRowSuppressed(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
    {
        e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
    }

    #endregion


    private void OnResetClick(object sender, System.EventArgs e)
    {
        ApplyModeLayout();
        ApplyPendingMode();
    }

    /// <summary>
    /// Removes the selected detail row from the grid only, with no database call. The code is read
    /// only so that a missing selection or a null code throws and the message is shown. If this
    /// view is bound to a section table, the stored row is later queued for deletion by
    /// QueueChangedRows, because its code is no longer found.
    /// </summary>
    private void OnDeleteRowClick(object sender, System.EventArgs e)
    {
        int i = -1;
        try
        {
            i = firstDetailGridView.GetSelectedRows()[0];
            firstDetailGridView.GetRowCellValue(i, StringTable.GetString2(-1716777419)).ToString();
        }
        catch (Exception)
        {
            System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716630772), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            return;
        }
        if (System.Windows.Forms.MessageBox.Show(string.Format(StringTable.GetString2(-1716601715)), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
        {
            firstDetailGridView.DeleteRow(i);
        }
        // Totals are recalculated even when the user answers No.
        RecalculateTotals();
    }


    #region "   Key Presses "
    /// <summary>
    /// Each of the five field handlers shows the group name looked up for its editor's value in a
    /// label, then refreshes the pending state.
    /// </summary>
    private void OnFieldOneChanged(object sender, System.EventArgs e)
    {
        brandLabel.Text = editBinder.LookupGroupName(categoryLookup3.EditValue.ToString());
        ApplyPendingMode();
    }


    private void OnFieldTwoChanged(object sender, System.EventArgs e)
    {
        weightLabel.Text = editBinder.LookupGroupName(colorLookup.EditValue.ToString());
        ApplyPendingMode();
    }

    private void OnFieldThreeChanged(object sender, System.EventArgs e)
    {
        sizeLabel.Text = editBinder.LookupGroupName(typeLookup.EditValue.ToString());
        ApplyPendingMode();
    }

    private void OnFieldFourChanged(object sender, System.EventArgs e)
    {
        colorLabel.Text = editBinder.LookupGroupName(brandLookup2.EditValue.ToString());
        ApplyPendingMode();
    }

    private void OnFieldFiveChanged(object sender, System.EventArgs e)
    {
        dateLabel.Text = editBinder.LookupGroupName(categoryLookUp.EditValue.ToString());
        ApplyPendingMode();
    }

    private void OnLayoutChanged(object sender, System.EventArgs e)
    {
        ApplyLayout();
    }

    /// <summary>
    /// Sizes the grid to fit the page and places the buttons just below it. For example, a page 800
    /// wide and 600 high with the grid top at 40 gives width 774 and height 510, and the buttons
    /// sit at 555. Any exception, such as one raised while the controls are not yet created, is
    /// swallowed.
    /// </summary>
    private void ApplyLayout()
    {
        try
        {
            mainGrid.Width = auditPage.Width - 26;
            mainGrid.Height = auditPage.Height - (mainGrid.Top + 50);

            openButton.Top = mainGrid.Top + mainGrid.Height + 5;
            chooseButton.Top = mainGrid.Top + mainGrid.Height + 5;

            confirmCheck.Top = mainGrid.Top + mainGrid.Height + 5;
            featuredLabel.Top = mainGrid.Top + mainGrid.Height + 5;
        }
        catch (Exception)
        {

        }
    }

    private void OnKeyDownShortcuts(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        // Return sends a key sequence but is not marked handled, so the key still reaches the
        // control.
        if (e.KeyCode == System.Windows.Forms.Keys.Return)
        {
            System.Windows.Forms.SendKeys.Send(StringTable.GetString2(-1716776417));
        }

        switch (e.KeyCode)
        {
            case System.Windows.Forms.Keys.F11:

                e.Handled = true;
                // F11 saves through OnRefreshClick, but only while cancelButton is enabled.
                if (cancelButton.Enabled)
                {
                    OnRefreshClick(null, null);
                }
                break;
            case System.Windows.Forms.Keys.F12:
                {
                    e.Handled = true;
                    if (deleteButton.Enabled)
                    {
                        OnConfirmDeleteClick(null, null);
                    }
                    break;
                }
            case System.Windows.Forms.Keys.End:

                // Only Ctrl+End closes the form. A plain End key is left to the control.
                if (e.Control)
                {
                    e.Handled = true;
                    OnCloseClick(null, null);
                }
                break;
        }
    }
    #endregion


    # region "Calculations"

    /// <summary>
    /// Selling price is amount plus markup percent of amount; for example, amount 80 with markup 25
    /// gives 100. An amount of zero or less sets the price to 0.
    /// </summary>
    private void ComputeSellingPrice(DevExpress.XtraEditors.TextEdit amountEdit, DevExpress.XtraEditors.TextEdit markupEdit, DevExpress.XtraEditors.TextEdit priceEdit)
    {
        decimal dAmt = Convert.ToDecimal(amountEdit.EditValue);
        decimal dMod = Convert.ToDecimal(markupEdit.EditValue);
        if (dAmt > 0)
        {
            priceEdit.EditValue = dAmt + (dAmt * (dMod / 100));
        }
        else
        {
            priceEdit.EditValue = 0m;
        }

        ApplyPendingMode();
    }

    /// <summary>
    /// Markup is the inverse of ComputeSellingPrice: price divided by amount, times 100, minus 100.
    /// For example, price 100 on amount 80 gives 25. The amount &gt; 0 test prevents division by
    /// zero; in that case the markup becomes 0 and the price is written back unchanged.
    /// </summary>
    private void ComputeMarkupPercent(DevExpress.XtraEditors.TextEdit amountEdit, DevExpress.XtraEditors.TextEdit markupEdit, DevExpress.XtraEditors.TextEdit priceEdit)
    {
        decimal dAmt = Convert.ToDecimal(amountEdit.EditValue);
        decimal dPay = Convert.ToDecimal(priceEdit.EditValue);
        if (dAmt > 0)
        {
            markupEdit.EditValue = (dPay / dAmt * 100) - 100;
        }
        else
        {
            markupEdit.EditValue = 0m;
            priceEdit.EditValue = dPay;
        }

        ApplyPendingMode();
    }


    #endregion


    #region "Others"

    private void ReservedHook2()
    {
    }



    /// <summary>
    /// The order matters. ShowStartupNotice checks currentStage before the last line sets it to
    /// Loaded. Main rows are loaded only in Edit or View mode, before RefreshByMode and layout run.
    /// </summary>
    private void OnFormLoad2(object sender, System.EventArgs e)
    {

        ShowStartupNotice();
        if (formMode == BeepPlayer.EditMode.Edit || formMode == BeepPlayer.EditMode.View)
        {
            LoadMainRows();
        }

        RefreshByMode();
        ApplyLayout();
        ApplyPendingMode();
        currentStage = BeepPlayer.EditMode.Loaded;
    }

    private void ShowStartupNotice()
    {
        // The notice and summary build happen only when both the form mode and the stage are Edit.
        // Once OnFormLoad2 sets the stage to Loaded, a later call does nothing.
        if (formMode == BeepPlayer.EditMode.Edit && currentStage == BeepPlayer.EditMode.Edit)
        {
            System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716590695), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            BuildSummaryTable();
        }
    }

    #endregion
}
