/*
 * Handles events from several DevExpress grid views and editors on ItemEntryForm. Cell-change
 * handlers keep a per-row status cell consistent: an empty status becomes a first marker string,
 * that marker is kept, and any other value becomes a second marker. Row and editor validators
 * reject blank required cells. Removals, filter changes and checkbox changes in Edit or View mode
 * must pass an access check and a dataLoader confirmation. Enter and Leave handlers switch
 * KeyPreview and refill repository combos, while isPrinting, isClosing, hasChanges, isDirty,
 * isLoaded2 and editMode are shared across handlers, and most handlers end with RestoreEditState.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

public sealed partial class ItemEntryForm : XtraForm
{
    /// <summary>
    /// Applies the status rule to debitGridView when one of three columns changes. The row's status
    /// is read first. An empty status becomes the first marker and also clears a second column, the
    /// first marker is kept, and anything else becomes the second marker. In the first two column
    /// blocks, isPrinting and isClosing guard each other, so the empty-status defaults are skipped
    /// while the other block is in progress.
    /// </summary>
    private void SyncStatusOnCellChanged(object sender, CellValueChangedEventArgs e)
    {
        {
            object v = e.Value;
            var yy = string.Empty;
            var itemCode = string.Empty;

            // A null status cell makes ToString throw; the exception is swallowed and itemCode
            // keeps its empty default, so null and empty statuses take the same path below.
            try
            {
                itemCode = debitGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392)).ToString();
            }
            catch (Exception)
            {
            }

            if (e.Column.FieldName.Equals(StringTable.GetString2(-1716606611)))
            {
                // The flag is set only for the span of this block. RecalculateRatioOnCellChanged
                // also tests isPrinting and skips its own writes while it is true.
                isPrinting = true;
                if (itemCode.Equals(string.Empty))
                {
                    // Defaults are written only while isClosing is clear. If this handler is
                    // entered again from inside the isClosing block, that block keeps the defaults
                    // to itself.
                    if (!isClosing)
                    {
                        debitGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392),
                            StringTable.GetString2(-1716734726));
                        // yy is never changed from empty, so this write clears that column.
                        debitGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419), yy);
                    }
                }
                else if (!itemCode.Equals(StringTable.GetString2(-1716734726)))
                {
                    // A status already equal to the first marker is left alone; any other
                    // non-empty value is replaced by the second marker.
                    debitGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392),
                        StringTable.GetString2(-1716734730));
                }

                // Clearing the flag here matters because RecalculateRatioOnCellChanged reads it; a
                // flag left set would keep suppressing that handler's percentage and default
                // writes.
                isPrinting = false;
            }

            if (e.Column.FieldName.Equals(StringTable.GetString2(-1716606628)))
            {
                // Mirrors the isPrinting block with the roles of the two flags swapped.
                isClosing = true;
                if (itemCode.Equals(string.Empty))
                {
                    if (!isPrinting)
                    {
                        debitGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392),
                            StringTable.GetString2(-1716734726));
                        debitGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419), yy);
                    }
                }
                else if (!itemCode.Equals(StringTable.GetString2(-1716734726)))
                {
                    debitGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392),
                        StringTable.GetString2(-1716734730));
                }

                isClosing = false;
            }

            // For this column the status rule runs with no guard flag, and an empty status only
            // sets the first marker without clearing the second column.
            if (e.Column.FieldName.Equals(StringTable.GetString2(-1716729448)))
            {
                if (itemCode.Equals(string.Empty))
                    debitGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734726));
                else if (!itemCode.Equals(StringTable.GetString2(-1716734726)))
                    debitGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392),
                        StringTable.GetString2(-1716734730));
            }

            // Runs after every cell change, whichever column changed.
            RestoreEditState();

        }
    }

    /// <summary>
    /// With KeyPreview false, keystrokes reach the focused editor without first passing through the
    /// form's key handlers. The combo's item list is rebuilt on each entry rather than once.
    /// </summary>
    private void OnEditorEnterSuspendKeys(object sender, EventArgs e)
    {
        KeyPreview = false;
        comboFiller.FillRepositoryComboMonths(summaryRegionRepositoryCombo);
    }

    /// <summary>
    /// Restores form-level key handling once the editor loses focus; each Enter handler in this
    /// class has a Leave handler that turns KeyPreview back on.
    /// </summary>
    private void OnEditorLeaveResumeKeys(object sender, EventArgs e)
    {
        KeyPreview = true;
    }

    /// <summary>
    /// Same pattern as the first Enter handler, rebuilding summaryDepartmentRepositoryCombo's
    /// items.
    /// </summary>
    private void OnSecondEditorEnterSuspendKeys(object sender, EventArgs e)
    {
        KeyPreview = false;
        comboFiller.FillRepositoryComboMonths(summaryDepartmentRepositoryCombo);
    }

    private void OnSecondEditorLeaveResumeKeys(object sender, EventArgs e)
    {
        KeyPreview = true;
    }

    /// <summary>
    /// Same pattern, rebuilding detailStatusRepositoryCombo's items.
    /// </summary>
    private void OnThirdEditorEnterSuspendKeys(object sender, EventArgs e)
    {
        KeyPreview = false;
        comboFiller.FillRepositoryComboMonths(detailStatusRepositoryCombo);
    }

    private void OnThirdEditorLeaveResumeKeys(object sender, EventArgs e)
    {
        KeyPreview = true;
    }

    /// <summary>
    /// Same pattern, rebuilding historyActionRepositoryCombo's items.
    /// </summary>
    private void OnFourthEditorEnterSuspendKeys(object sender, EventArgs e)
    {
        KeyPreview = false;
        comboFiller.FillRepositoryComboMonths(historyActionRepositoryCombo);
    }

    private void OnFourthEditorLeaveResumeKeys(object sender, EventArgs e)
    {
        KeyPreview = true;
    }

    /// <summary>
    /// Recomputes a percentage on detailGridView when one column changes, then applies the status
    /// rule. With the reference d read from ReferenceText and the new cell value a, the result is
    /// (a / d) × 100 − 100. For example, a = 150 and d = 120 give 1.25 × 100 − 100 = 25. A d of
    /// zero or below yields 0 instead of dividing.
    /// </summary>
    private void RecalculateRatioOnCellChanged(object sender, CellValueChangedEventArgs e)
    {
        var objectNean = e.Value;
        decimal d = 0;
        decimal num2 = 0;
        var itemCode = string.Empty;
        // Read outside any try, so ReferenceText must hold a value that Convert.ToDecimal accepts.
        d = Convert.ToDecimal(ReferenceText.EditValue);
        num2 = 0M;
        var str5 = string.Empty;
        try
        {
            itemCode = detailGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392)).ToString();
        }
        catch (Exception)
        {
        }

        e.Column.FieldName.Equals(StringTable.GetString2(-1716606611));
        if (e.Column.FieldName.Equals(StringTable.GetString2(-1716606628)))
        {
            // isSaving is set for the span of this block and cleared at its end.
            isSaving = true;
            var a = BeepPlayer.ToDecimal(objectNean);

            if (d > 0M)
            {
                num2 = (a/d)*100M - 100M;
            }
            else
            {
                num2 = 0M;
            }

            // The percentage goes into the other column only while isPrinting is clear.
            if (!isPrinting)
            {
                detailGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606611), num2);
            }

            // This is the same status rule as in SyncStatusOnCellChanged; on an empty status,
            // str5, which stays empty, clears the second column.
            if (itemCode.Equals(string.Empty))
            {
                if (!isPrinting)
                {
                    detailGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734726));
                    detailGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419), str5);
                }
            }
            else if (!itemCode.Equals(StringTable.GetString2(-1716734726)))
            {
                detailGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
            }
            isSaving = false;
        }

        // For this column only the status rule runs, with no percentage update.
        if (e.Column.FieldName.Equals(StringTable.GetString2(-1716729448)))
        {
            if (itemCode.Equals(string.Empty))
                detailGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734726));
            else if (!itemCode.Equals(StringTable.GetString2(-1716734726)))
                detailGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392),
                    StringTable.GetString2(-1716734730));
        }

        RestoreEditState();

    }

    /// <summary>
    /// NoAction suppresses the grid's own error dialog for an invalid row. The column errors set by
    /// the row validators remain the user's feedback.
    /// </summary>
    private void SetExceptionModeOnInvalidRow(object sender, InvalidRowExceptionEventArgs e)
    {
        e.ExceptionMode = ExceptionMode.NoAction;
    }

    /// <summary>
    /// Rejects a detailGridView row whose two required cells are blank, marking each blank column
    /// with its own message.
    /// </summary>
    private void ValidateRequiredColumnsOnRow(object sender, ValidateRowEventArgs e)
    {
        string qv = string.Empty;
        string qi = string.Empty;
        var column = detailGridView.Columns[StringTable.GetString2(-1716729448)];
        var column2 = detailGridView.Columns[StringTable.GetString2(-1716606599)];
        // Both reads share one try. If the first cell read throws, qi is never read and stays
        // empty, so both errors are set even when the second cell holds a value.
        try
        {
            qv = detailGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448)).ToString();
            qi = detailGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606599)).ToString();
        }
        catch (Exception)
        {
        }

        // The two checks are independent, so a row with both cells blank shows both column errors
        // at once.
        if (qv.Equals(string.Empty))
        {
            e.Valid = false;
            detailGridView.SetColumnError(column, DataValidationHelpers.StringText04);
        }

        if (qi.Equals(string.Empty))
        {
            e.Valid = false;
            detailGridView.SetColumnError(column2, DataValidationHelpers.StringText05);
        }
    }

    /// <summary>
    /// Applies the same two-cell check to entryGridView. A throw while reading text3 also leaves
    /// step1 empty, so both columns are flagged.
    /// </summary>
    private void ValidateRequiredPairOnRow(object sender, ValidateRowEventArgs e)
    {
        string step1 = string.Empty;
        string text3 = string.Empty;
        var column = entryGridView.Columns[StringTable.GetString2(-1716606682)];
        var column2 = entryGridView.Columns[StringTable.GetString2(-1716729448)];
        try
        {
            text3 = entryGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606682)).ToString();
            step1 = entryGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448)).ToString();
        }
        catch (Exception)
        {
        }

        if (text3.Equals(string.Empty))
        {
            e.Valid = false;
            entryGridView.SetColumnError(column, DataValidationHelpers.StringText09);
        }

        if (step1.Equals(string.Empty))
        {
            e.Valid = false;
            entryGridView.SetColumnError(column2, DataValidationHelpers.StringText04);
        }
    }

    private void SetExceptionModeOnInvalidNewRow(object sender, InvalidRowExceptionEventArgs e)
    {
        e.ExceptionMode = ExceptionMode.NoAction;
    }

    /// <summary>
    /// Negative handles belong to rows that are not data rows, such as the new-item row. Only there
    /// can lineRemarkColumn be edited; focusing any data row makes it read-only.
    /// </summary>
    private void ToggleAllowEditOnFocusedRow(object sender, FocusedRowChangedEventArgs e)
    {
        if (e.FocusedRowHandle < 0)
        {
            lineRemarkColumn.OptionsColumn.AllowEdit = true;
        }
        else
        {
            lineRemarkColumn.OptionsColumn.AllowEdit = false;
        }
    }

    /// <summary>
    /// Resolves a code typed into the payments grid's lookup column through itemLookup.LoadItemByFlags; results
    /// 0 and 1 accept it and push the looked-up parts into filterState, anything else rejects the
    /// entry.
    /// </summary>
    private void ParseAndValidateValueOnEditor(object sender, BaseContainerValidateEditorEventArgs e)
    {
        var objA = string.Empty;
        string str5 = string.Empty;
        string str6 = string.Empty;
        string str7 = string.Empty;
        string str8 = string.Empty;
        string str10 = string.Empty;
        string str11 = string.Empty;
        string str12 = string.Empty;
        int num3 = -1;
        string str9 = string.Empty;
        try
        {
            // If no row is selected, GetSelectedRows()[0] throws after objA is assigned. num3 then
            // stays -1, while validation still proceeds on the focused field name.
            objA = paymentsGridView.FocusedColumn.FieldName;
            num3 = paymentsGridView.GetSelectedRows()[0];
            paymentsGridView.GetRowCellValue(num3, StringTable.GetString2(-1716737392)).ToString();
            paymentsGridView.GetRowCellValue(num3, StringTable.GetString2(-1716603617)).ToString();
            paymentsGridView.GetRowCellValue(num3, StringTable.GetString2(-1716777419)).ToString();
        }
        catch (Exception)
        {
        }

        if (objA.Equals(StringTable.GetString2(-1716603617)))
        {
            try
            {
                // A null editor value makes ToString throw and leaves str9 empty, which the next
                // check treats as blank input.
                str9 = e.Value.ToString().Trim();
            }
            catch (Exception)
            {
            }

            // Blank input is accepted as it is, without a lookup or a duplicate check.
            if (str9.ToString().Equals(string.Empty))
            {
                return;
            }
            decimal qj = 0;

            // LoadItemByFlags fills the ref strings and qj, and only results 0 and 1 count as a
            // match.
            int num2 = itemLookup.LoadItemByFlags(str9, true, false, ref str5, ref str6, ref str7, ref str8, ref qj, ref str10, ref str11);
            if ((num2 == 0) || (num2 == 1))
            {
                // Each looked-up part goes to filterState before the editor value is replaced.
                filterState.SetName(str5);
                filterState.SetCode(str6);
                filterState.SetReference(str7);
                filterState.SetCategory(str8);
                filterState.SetStatus(str10);
                filterState.SetTax(qj);
                filterState.SetDescription(str11);
                filterState.SetComment(str12);
                // Either match result puts the looked-up name str5 into the cell in place of the
                // typed code.
                if (num2 == 0)
                {
                    e.Value = str5;
                }
                else
                {
                    e.Value = str5;
                }
            }
            else
            {
                // On rejection the key string is sent twice and e.Value is set to null, so the
                // typed text does not reach the cell.
                SendKeys.Send(StringTable.GetString2(-1716734152));
                SendKeys.Send(StringTable.GetString2(-1716734152));
                e.ErrorText = DataValidationHelpers.StringText02;
                e.Value = null;
                e.Valid = false;
            }
            // After a rejection e.Value is null, so ToString throws and str9 keeps the earlier
            // trimmed input. For example, a rejected " X1 " leaves str9 as "X1", so the blank
            // branch below is not taken on that path.
            try
            {
                str9 = e.Value.ToString().Trim();
            }
            catch (Exception)
            {
            }

            // After a match whose looked-up name is blank, one key string is sent and the value
            // stays accepted.
            if (str9.Equals(string.Empty))
            {
                SendKeys.Send(StringTable.GetString2(-1716734152));
            }
            else
            {
                // The duplicate check runs only while hasChanges is set. TrackNewRowState sets it
                // for a new row, and SyncSelectionOnGridChanged clears it once a row is selected.
                if (hasChanges)
                {
                    // FindRowIndex searches lookupTable's column for the resolved value; only a
                    // result above zero marks the entry as a duplicate.
                    if (BeepPlayer.FindRowIndex(lookupTable, StringTable.GetString2(-1716603617), str9) > 0)
                    {
                        e.ErrorText = DataValidationHelpers.StringText06;
                        e.Valid = false;
                    }
                }
            }
        }
    }

    private void OnMainFormEnterSuspendKeys(object sender, EventArgs e)
    {
        KeyPreview = false;
    }

    /// <summary>
    /// Besides restoring key handling, totals left pending by ApplyCellDependentDefaults are
    /// recomputed here. The flag is then cleared, so later leaves do not recompute until another
    /// cell changes.
    /// </summary>
    private void OnMainFormLeaveResumeKeys(object sender, EventArgs e)
    {
        KeyPreview = true;
        if (isDirty)
        {
            RecalculateTotals();
            isDirty = false;
        }
    }

    /// <summary>
    /// Works from the first selected row of paymentsGridView. With none selected, the index throws,
    /// rowHandle stays -1 and itemCode stays empty, so hasChanges is left as it is and the note
    /// combo is filled for an empty code.
    /// </summary>
    private void SyncSelectionOnGridChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
    {
        string itemCode = string.Empty;
        int rowHandle = -1;
        try
        {
            rowHandle = paymentsGridView.GetSelectedRows()[0];
            itemCode = paymentsGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716603617)).ToString();
        }

        catch (Exception)
        {
        }

        if (rowHandle >= 0)
        {
            hasChanges = false;
        }

        // The note combo's items depend on the selected row's code, so they are rebuilt on every
        // selection change.
        comboFiller.FillRepositoryComboFromQuery(noteRepositoryCombo, itemCode);
        if (isDirty)
        {
            RecalculateTotals();
            isDirty = false;
        }
    }

    /// <summary>
    /// A negative handle in InitNewRow marks a row being added, which turns on the duplicate check
    /// in ParseAndValidateValueOnEditor. Any other handle turns the check off.
    /// </summary>
    private void TrackNewRowState(object sender, InitNewRowEventArgs e)
    {
        if (e.RowHandle < 0)
        {
            if (!hasChanges)
            {
                hasChanges = true;
            }
        }
        else
        {
            hasChanges = false;
        }
    }

    /// <summary>
    /// Applies the edit state once at load, before any change handler has run.
    /// </summary>
    private void OnLoadRefreshState(object sender, EventArgs e)
    {
        RestoreEditState();
    }

    private void SetExceptionModeOnInvalidEditRow(object sender, InvalidRowExceptionEventArgs e)
    {
        e.ExceptionMode = ExceptionMode.NoAction;
    }

    /// <summary>
    /// Applies the status rule on editGridView in two variants. For the column tested first, an
    /// empty status becomes the first marker. For the five other listed columns, any status except
    /// the first marker, an empty one included, becomes the second marker. Every call, whether or
    /// not a column matched, ends with isDirty set, which defers RecalculateTotals to the next
    /// leave or selection change.
    /// </summary>
    private void ApplyCellDependentDefaults(object sender, CellValueChangedEventArgs e)
    {
        object objA = e.Value;
        var xS = string.Empty;
        try
        {
            xS = editGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392)).ToString();
        }
        catch (Exception)
        {
        }

        if (e.Column.FieldName.Equals(StringTable.GetString2(-1716729448)))
        {
            if (xS.Equals(string.Empty))
                editGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734726));
            else if (!xS.Equals(StringTable.GetString2(-1716734726)))
                editGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392),
                    StringTable.GetString2(-1716734730));
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716606794)))
        {
            // Here an empty status gets no special case and becomes the second marker.
            if (!xS.Equals(StringTable.GetString2(-1716734726)))
                editGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392),
                    StringTable.GetString2(-1716734730));
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716606789)))
        {
            if (!xS.Equals(StringTable.GetString2(-1716734726)))
                editGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392),
                    StringTable.GetString2(-1716734730));
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716729418)))
        {
            if (!xS.Equals(StringTable.GetString2(-1716734726)))
                editGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392),
                    StringTable.GetString2(-1716734730));
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716606806)))
        {
            if (!xS.Equals(StringTable.GetString2(-1716734726)))
                editGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392),
                    StringTable.GetString2(-1716734730));
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716606823)))
        {
            if (!xS.Equals(StringTable.GetString2(-1716734726)))
                editGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392),
                    StringTable.GetString2(-1716734730));
        }

        RestoreEditState();

        // Set after RestoreEditState so that the pending recalculation is recorded whichever
        // branch ran.
        isDirty = true;
    }

    /// <summary>
    /// For the column tested here, an edit in Edit or View mode is accepted only when isLoaded2 is
    /// set. That one acceptance consumes the flag, so the next edit is rejected and the key string
    /// sent unless isLoaded2 is set again. In other modes, and for other columns, the value passes.
    /// </summary>
    private void CheckFocusedFieldMatchesEditor(object sender, BaseContainerValidateEditorEventArgs e)
    {
        string str2 = string.Empty;
        string str3 = string.Empty;
        string text1 = string.Empty;
        int num2 = -1;
        // If FocusedColumn is null the first read throws, str2 stays empty, and no check runs
        // below.
        try
        {
            str2 = editGridView.FocusedColumn.FieldName;
            str3 = e.Value.ToString().Trim();
            num2 = editGridView.GetSelectedRows()[0];
            editGridView.GetRowCellValue(num2, StringTable.GetString2(-1716729448)).ToString();
            text1 = statusCombo.EditValue.ToString();
        }
        catch (Exception) { }

        if (str2.Equals(StringTable.GetString2(-1716729448)))
        {
            if ((editMode == BeepPlayer.EditMode.Edit) || (editMode == BeepPlayer.EditMode.View))
            {
                if (isLoaded2)
                {
                    isLoaded2 = false;
                    return;
                }
                e.Valid = false;
                SendKeys.Send(StringTable.GetString2(-1716734152));
                isLoaded2 = false;
            }
        }
    }

    /// <summary>
    /// Rejects a row whose value in this column is blank or equals statusCombo's current text.
    /// </summary>
    private void ValidateRowTextMatchesEditor(object sender, ValidateRowEventArgs e)
    {
        string val = string.Empty;
        string text3 = string.Empty;
        var column = editGridView.Columns[StringTable.GetString2(-1716729448)];
        // If the cell read throws, val and text3 both stay empty; both checks below then fire and
        // the key string is sent twice.
        try
        {
            val = editGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448)).ToString();
            string focusedColumn = editGridView.FocusedColumn.FieldName;
            text3 = statusCombo.Text;
        }
        catch (Exception)
        {
        }

        if (val.Equals(string.Empty))
        {
            SendKeys.Send(StringTable.GetString2(-1716734152));
            e.Valid = false;
        }

        if (val.Equals(text3))
        {
            SendKeys.Send(StringTable.GetString2(-1716734152));
            e.Valid = false;
        }
    }

    /// <summary>
    /// Empty names return early. In Edit or View mode deletion needs the access check and a nonzero
    /// result from dataLoader.ConfirmRemoval; in other modes the row is only removed from the grid.
    /// </summary>
    private void DeleteSelectedRowWithConfirm(object sender, EventArgs e)
    {
        // With no selected row, GetSelectedRows()[0] throws, str3 stays empty, and the method
        // returns before anything is deleted.
        int rowHandle = -1;
        string str3 = string.Empty;
        try
        {
            rowHandle = editGridView.GetSelectedRows()[0];
            str3 = editGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729448)).ToString();
            editGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
        }
        catch (Exception)
        {
        }

        if (str3.Equals(string.Empty))
        {
            return;
        }
        if ((editMode == BeepPlayer.EditMode.Edit) || (editMode == BeepPlayer.EditMode.View))
        {
            // A failed access check returns before RestoreEditState runs. lastSearchText receives
            // the out value whether or not access is granted.
            if (!accessControl.HasAccess(StringTable.GetString2(-1716602592), Bootstrapper.AccessLevel.Default, true,
                out lastSearchText))
            {
                return;
            }
            // codeTextEdit.Text and the row's value go to ConfirmRemoval; a result of 0 keeps the
            // row.
            if (dataLoader.ConfirmRemoval(codeTextEdit.Text, str3, true) != 0)
            {
                editGridView.DeleteRow(rowHandle);
            }
        }
        else
        {
            // Outside Edit and View mode the row is dropped from the grid without any
            // confirmation.
            editGridView.DeleteRow(rowHandle);
        }
        RestoreEditState();
    }

    /// <summary>
    /// In Edit or New mode the user is asked to save. Yes runs SaveRecord and still cancels this close;
    /// Cancel keeps the form open; No closes without saving.
    /// </summary>
    private void ConfirmSaveOnFormClosing(object sender, FormClosingEventArgs e)
    {
        // View mode is not part of this test, so a form in View mode closes without a prompt, as
        // it does in any mode other than Edit and New.
        if ((editMode == BeepPlayer.EditMode.Edit) || (editMode == BeepPlayer.EditMode.New))
        {
            // The prompt is a StringTable template with codeTextEdit.Text formatted into it.
            var result = MessageBox.Show(string.Format(StringTable.GetString2(-1716722519), codeTextEdit.Text), AppInfo.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                SaveRecord();
                e.Cancel = true;
            }
            else if (result == DialogResult.Cancel)
            {
                e.Cancel = true;
            }
            else
            {
                // The status text is cleared only on the paths where the form really closes.
                BeepPlayer.SetStatusText(string.Empty);
            }
        }
        else
        {
            BeepPlayer.SetStatusText(string.Empty);
        }
    }

    private void OnFirstFieldChangedRefresh(object sender, EventArgs e)
    {
        RestoreEditState();
    }

    private void OnSecondFieldChangedRefresh(object sender, EventArgs e)
    {
        RestoreEditState();
    }

    private void OnThirdFieldChangedRefresh(object sender, EventArgs e)
    {
        RestoreEditState();
    }

    private void OnFourthFieldChangedRefresh(object sender, EventArgs e)
    {
        RestoreEditState();
    }

    private void OnFifthFieldChangedRefresh(object sender, EventArgs e)
    {
        RestoreEditState();
    }

    private void OnSixthFieldChangedRefresh(object sender, EventArgs e)
    {
        RestoreEditState();
    }

    private void OnSeventhFieldChangedRefresh(object sender, EventArgs e)
    {
        RestoreEditState();
    }

    /// <summary>
    /// If the access check fails, or ConfirmRemoval returns 0, the combo reverts to currentFilter.
    /// </summary>
    private void RevertEditValueIfUnchanged(object sender, EventArgs e)
    {
        // RestoreEditState runs before any revert, so a revert made below is not followed by
        // another call here.
        RestoreEditState();
        if ((editMode == BeepPlayer.EditMode.Edit) || (editMode == BeepPlayer.EditMode.View))
        {
            // Only a change away from currentFilter triggers the gate. This handler never updates
            // currentFilter, so an accepted change stays different from it.
            if (statusCombo.EditValue.ToString() != currentFilter)
            {
                if (!accessControl.HasAccess(StringTable.GetString2(-1716602592), Bootstrapper.AccessLevel.Default, true,
                    out lastSearchText))
                {
                    statusCombo.EditValue = currentFilter;
                    return;
                }
                // Unlike DeleteSelectedRowWithConfirm, this passes the previous currentFilter to
                // ConfirmRemoval rather than the newly chosen value.
                if (dataLoader.ConfirmRemoval(codeTextEdit.Text.ToString(), currentFilter, true) == 0)
                {
                    statusCombo.EditValue = currentFilter;
                }
            }
        }
    }

    /// <summary>
    /// A change to the checkbox that fails the access check, or that ConfirmFlagChange rejects with 0, reverts to
    /// isBusy; the lock state below is then applied from the final value.
    /// </summary>
    private void ToggleCheckedLocksFields(object sender, EventArgs e)
    {
        // The access and confirmation gate applies only in Edit or View mode; in other modes any
        // change stands.
        if ((editMode == BeepPlayer.EditMode.Edit) || (editMode == BeepPlayer.EditMode.View))
        {
            if (SecondCheck.Checked != isBusy)
            {
                if (!accessControl.HasAccess(StringTable.GetString2(-1716602607), Bootstrapper.AccessLevel.Default, true,
                    out pendingTitle))
                {
                    SecondCheck.Checked = isBusy;
                }
                else if (dataLoader.ConfirmFlagChange(codeTextEdit.Text.Trim(), true) == 0)
                {
                    SecondCheck.Checked = isBusy;
                }
            }
        }
        // The lock state follows the final Checked value in every mode. Checked disables
        // SubModeGroup's item at index 3, DataGrid and both buttons, and unchecked enables them
        // again.
        if (SecondCheck.Checked)
        {
            SubModeGroup.Properties.Items[3].Enabled = false;
            DataGrid.Enabled = false;
            FirstButton.Enabled = false;
            SecondButton.Enabled = false;
        }
        else
        {
            SubModeGroup.Properties.Items[3].Enabled = true;
            DataGrid.Enabled = true;
            FirstButton.Enabled = true;
            SecondButton.Enabled = true;
        }
        RestoreEditState();
    }

    private void OnEighthFieldChangedRefresh(object sender, EventArgs e)
    {
        RestoreEditState();
    }

    private void OnNinthFieldChangedRefresh(object sender, EventArgs e)
    {
        RestoreEditState();
    }

    private void OnTenthFieldChangedRefresh(object sender, EventArgs e)
    {
        RestoreEditState();
    }

    /// <summary>
    /// The access check uses a new Bootstrapper instance rather than accessControl, and its out
    /// string becomes the dialog's operatorNote.
    /// </summary>
    private void OpenSubFormOnRequest(object sender, EventArgs e)
    {
        Bootstrapper filter = new Bootstrapper();
        string str;
        if (!filter.HasAccess(StringTable.GetString2(-1716602622), Bootstrapper.AccessLevel.Default, true, out str))
        {
            return;
        }
        var objForm = new RecordEditorForm6
        {
            operatorNote = str
        };

        // ShowDialog blocks until the dialog closes, so LoadListItems reloads the list only after
        // that.
        objForm.ShowDialog();
        LoadListItems();
        RestoreEditState();
    }


    /// <summary>
    /// Replaces PrimaryText's value with its absolute value: -12.50 becomes 12.50 and positive
    /// values pass through unchanged.
    /// </summary>
    private void AbsoluteValueOnEdit(object sender, EventArgs e)
    {
        decimal vat = Convert.ToDecimal(PrimaryText.EditValue);
        vat = Math.Abs(vat);
        PrimaryText.EditValue = vat;
        RestoreEditState();
    }

    private void OnEleventhFieldChangedRefresh(object sender, EventArgs e)
    {
        RestoreEditState();
    }

    private void OnTwelfthFieldChangedRefresh(object sender, EventArgs e)
    {
        RestoreEditState();
    }

    private void OnThirteenthFieldChangedRefresh(object sender, EventArgs e)
    {
        RestoreEditState();
    }

    private void OnFourteenthFieldChangedRefresh(object sender, EventArgs e)
    {
        RestoreEditState();
    }

    private void OnFifteenthFieldChangedRefresh(object sender, EventArgs e)
    {
        RestoreEditState();
    }

    private void OnSixteenthFieldChangedRefresh(object sender, EventArgs e)
    {
        RestoreEditState();
    }

    private void OnSeventeenthFieldChangedRefresh(object sender, EventArgs e)
    {
        RestoreEditState();
    }

    private void OnEighteenthFieldChangedRefresh(object sender, EventArgs e)
    {
        RestoreEditState();
    }

    private void OnNineteenthFieldChangedRefresh(object sender, EventArgs e)
    {
        RestoreEditState();
    }

    private void OnTwentiethFieldChangedRefresh(object sender, EventArgs e)
    {
        RestoreEditState();
    }

    /// <summary>
    /// Rebuilds footerStatusComboBox's item list through comboFiller.FillCategoryCombo.
    /// </summary>
    private void FocusDetailOnRequest(object sender, EventArgs e)
    {
        comboFiller.FillCategoryCombo(footerStatusComboBox);
    }

    /// <summary>
    /// Rebuilds categoryComboBox's item list through comboFiller.FillDescriptionCombo.
    /// </summary>
    private void FocusEditorOnRequest(object sender, EventArgs e)
    {
        comboFiller.FillDescriptionCombo(categoryComboBox);
    }

    private void OnSecondaryFormEnterSuspendKeys(object sender, EventArgs e)
    {
        KeyPreview = false;
    }

    private void OnSecondaryFormLeaveResumeKeys(object sender, EventArgs e)
    {
        KeyPreview = true;
    }

    /// <summary>
    /// Shows a fixed DataValidationHelpers message as status text.
    /// </summary>
    private void ShowInfoMessageOnRequest(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText60);
    }

    /// <summary>
    /// Copies summaryComboBox's value into titleTextEdit; a null value is copied as null.
    /// </summary>
    private void CopyEditValueToTarget(object sender, EventArgs e)
    {
        titleTextEdit.EditValue = summaryComboBox.EditValue;
    }

    /// <summary>
    /// Scales one column of every row by a common ratio taken from the row with the largest base
    /// value. Each row's base must be above zero, or a message names the row and nothing changes.
    /// The ratio is the largest row's target over its base: base 40 with target 100 gives 2.5, and
    /// a row with base 8 then gets 8 × 2.5 = 20.
    /// </summary>
    private void DistributeProportionalAmounts(object sender, EventArgs e)
    {
        decimal num = 0;
        decimal num2 = -1;
        decimal num5 = 0;
        string nameItem = string.Empty;
        string xA = string.Empty;
        // DataGrid's DataSource must be a DataTable, or the cast throws.
        DataTable dtSource = (DataTable)DataGrid.DataSource;
        // Rows whose name equals statusCombo's text are skipped in the write pass below.
        xA = statusCombo.Text;
        foreach (DataRow row in dtSource.Rows)
        {
            num = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716606789)]);
            nameItem = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);
            if (num <= 0M)
            {
                MessageBox.Show(string.Format(StringTable.GetString2(-1716604494), nameItem), AppInfo.ApplicationName, MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                return;
            }
            // The strict comparison keeps the first of several rows with an equal largest base.
            // num2 starts at -1, so the first valid row always passes this test.
            if (num2 < num)
            {
                num2 = num;
                num5 = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716606806)]);
            }
        }
        decimal num6 = 0;
        // With no rows, num2 stays -1 and num5 stays 0, so the ratio is 0.
        num6 = num5/num2;
        // nameItem here holds the last row scanned, and that is the name the prompt shows. The
        // ratio is formatted with Settings2.DecimalPlaces appended to a format prefix.
        if (MessageBox.Show(StringTable.GetString2(-1716602638) + nameItem + StringTable.GetString2(-1716602663) + num6.ToString(StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces) + StringTable.GetString2(-1716602773),
                AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
        {
            return;
        }
        ReferenceText.EditValue = num6;
        // Writes go straight to each DataRow rather than through SetRowCellValue, so the status
        // marker is updated here by hand: any status except the first marker, an empty one
        // included, becomes the second marker.
        foreach (DataRow row2 in dtSource.Rows)
        {
            nameItem = BeepPlayer.ToText(row2[StringTable.GetString2(-1716729448)]);
            if (!xA.Equals(nameItem))
            {
                num = BeepPlayer.ToDecimal(row2[StringTable.GetString2(-1716606789)]);
                num5 = num*num6;
                string str4 = BeepPlayer.ToText(row2[StringTable.GetString2(-1716737392)]);
                row2[StringTable.GetString2(-1716606806)] = num5;
                if (!str4.Equals(StringTable.GetString2(-1716734726)))
                {
                    row2[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734730);
                }
            }
        }
        RestoreEditState();
    }

    /// <summary>
    /// Each lookup's value is saved before BindLookUpByPrefix reformats it and is then restored, so values
    /// survive the reformatting.
    /// </summary>
    private void SwapEditorFieldValues(object sender, EventArgs e)
    {
        // Values are captured through ToString, so each lookup gets back a string whatever type it
        // held before.
        string numArray = LookUpSeven.EditValue.ToString();
        string text3 = LookUpThree.EditValue.ToString();
        string text2 = LookUpTwo.EditValue.ToString();
        string text1 = LookUpOne.EditValue.ToString();
        string str4 = LookUpEight.EditValue.ToString();
        string str5 = LookUpFive.EditValue.ToString();
        string str6 = LookUpSix.EditValue.ToString();
        string str7 = LookUpFour.EditValue.ToString();
        formatter.BindLookUpByPrefix(LookUpSeven, StringTable.GetString2(-1716767739), true);
        formatter.BindLookUpByPrefix(LookUpThree, StringTable.GetString2(-1716766755), true);
        formatter.BindLookUpByPrefix(LookUpTwo, StringTable.GetString2(-1716777903), true);
        formatter.BindLookUpByPrefix(LookUpOne, StringTable.GetString2(-1716766755), true);
        formatter.BindLookUpByPrefix(LookUpEight, string.Empty, true);
        formatter.BindLookUpByPrefix(LookUpFive, StringTable.GetString2(-1716777903), true);
        formatter.BindLookUpByPrefix(LookUpSix, StringTable.GetString2(-1716767731), true);
        formatter.BindLookUpByPrefix(LookUpFour, StringTable.GetString2(-1716767731), true);
        LookUpSeven.EditValue = numArray;
        LookUpThree.EditValue = text3;
        LookUpTwo.EditValue = text2;
        LookUpOne.EditValue = text1;
        LookUpEight.EditValue = str4;
        LookUpFive.EditValue = str5;
        LookUpSix.EditValue = str6;
        LookUpFour.EditValue = str7;
    }

    /// <summary>
    /// Rebuilds summaryComboBox's item list through comboFiller.FillLabelCombo.
    /// </summary>
    private void ClearPrimaryEditor(object sender, EventArgs e)
    {
        comboFiller.FillLabelCombo(summaryComboBox);
    }

    /// <summary>
    /// Rebuilds statusCombo's item list through comboFiller.FillLabelCombo.
    /// </summary>
    private void ClearSecondaryEditor(object sender, EventArgs e)
    {
        comboFiller.FillLabelCombo(statusCombo);
    }

    /// <summary>
    /// Rebuilds historyActionRepositoryCombo's items whenever focus moves onto this column, in
    /// addition to the rebuild on editor Enter; the next three handlers do the same for their own
    /// combos.
    /// </summary>
    private void OnFocusedColumnChangedActivateCb(object sender, FocusedColumnChangedEventArgs e)
    {
        if (e.FocusedColumn.FieldName.Equals(StringTable.GetString2(-1716729448)))
        {
            comboFiller.FillRepositoryComboMonths(historyActionRepositoryCombo);
        }
    }

    private void OnFocusedColumnChangedActivateCz(object sender, FocusedColumnChangedEventArgs e)
    {
        if (e.FocusedColumn.FieldName.Equals(StringTable.GetString2(-1716729448)))
        {
            comboFiller.FillRepositoryComboMonths(summaryDepartmentRepositoryCombo);
        }
    }

    private void OnFocusedColumnChangedActivateDb(object sender, FocusedColumnChangedEventArgs e)
    {
        if (e.FocusedColumn.FieldName.Equals(StringTable.GetString2(-1716729448)))
        {
            comboFiller.FillRepositoryComboMonths(summaryRegionRepositoryCombo);
        }
    }

    private void OnFocusedColumnChangedActivateBt(object sender, FocusedColumnChangedEventArgs e)
    {
        if (e.FocusedColumn.FieldName.Equals(StringTable.GetString2(-1716729448)))
        {
            comboFiller.FillRepositoryComboMonths(detailStatusRepositoryCombo);
        }
    }

    /// <summary>
    /// Setting Allow to false stops the grid's built-in popup menu from showing; each of the five
    /// identical handlers does this for the view it is attached to.
    /// </summary>
    private void DisableGridPopupMenuOne(object sender, PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }

    private void DisableGridPopupMenuTwo(object sender, PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }

    private void DisableGridPopupMenuThree(object sender, PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }

    private void DisableGridPopupMenuFour(object sender, PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }

    private void DisableGridPopupMenuFive(object sender, PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }
}
