/*
 * Switches the record editor between display modes chosen in modeRadio and handles the form's
 * editor, grid and closing events. RefreshByMode reads the selected mode, reseeds the grid table
 * with one default row when formMode is New, and hides the optional data columns. It then either
 * shows the options panel or shows mainGrid with one of three column layouts built by
 * ShowCoreColumns, ShowFullColumns or ShowReportColumns. Most editor-change handlers route into
 * ApplyPendingMode, and several also call ResetDetailMode. In Edit or View mode, changes to the
 * primary combo and to the discountable check are gated by an access check and a confirmation, and
 * are reverted when either fails. The handlers share isModified, refreshPending and formMode,
 * which track new grid rows, deferred total recalculation and the editing state.
 */
using System;
using System.Data;

using System.Windows;
using System.Windows.Forms;
using System.Resources;

using System.Data.SQLite;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;


public sealed partial class RecordEditForm3 : XtraForm
{
    /// <summary>
    /// Rebuilds the visible layout from the current modeRadio value. The grid table is reseeded
    /// before the mode branches so that a new record always starts with one clean row, whatever
    /// layout is then applied.
    /// </summary>
    private void RefreshByMode()
    {
        string mode = modeRadio.EditValue.ToString();

        // Returns before any control visibility changes, so with no table the form keeps whatever
        // layout it already had.
        if (this.gridTable == null)
        {
            return;
        }

        // For a new record, every existing row is discarded and replaced by a single seed row. The
        // seed row gets four fixed values: two empty strings, one constant string and a
        // quantity-like 1M.
        if (this.formMode == BeepPlayer.EditMode.New)
        {
            this.gridTable.Rows.Clear();
            DataRow newRow = this.gridTable.NewRow();
            newRow[StringTable.GetString2(-1716732746)] = string.Empty;
            newRow[StringTable.GetString2(-1716729196)] = string.Empty;
            newRow[StringTable.GetString2(-1716612568)] = StringTable.GetString2(-1716591450);
            newRow[StringTable.GetString2(-1716604477)] = 1M;
            this.gridTable.Rows.Add(newRow);
            // At this point the table holds only the seed row, so this loop touches just that row.
            // It sets six text columns to empty and nineteen numeric columns to 0M, so computed
            // cells start from zero rather than DBNull.
            foreach (DataRow row in this.gridTable.Rows)
            {
                row[StringTable.GetString2(-1716609541)] = string.Empty;
                row[StringTable.GetString2(-1716609567)] = string.Empty;
                row[StringTable.GetString2(-1716609577)] = string.Empty;
                row[StringTable.GetString2(-1716609571)] = string.Empty;
                row[StringTable.GetString2(-1716609597)] = string.Empty;
                row[StringTable.GetString2(-1716609591)] = string.Empty;
                row[StringTable.GetString2(-1716726311)] = 0M;
                row[StringTable.GetString2(-1716609601)] = 0M;
                row[StringTable.GetString2(-1716609627)] = 0M;
                row[StringTable.GetString2(-1716609621)] = 0M;
                row[StringTable.GetString2(-1716609647)] = 0M;
                row[StringTable.GetString2(-1716609657)] = 0M;
                row[StringTable.GetString2(-1716609651)] = 0M;
                row[StringTable.GetString2(-1716609677)] = 0M;
                row[StringTable.GetString2(-1716609690)] = 0M;
                row[StringTable.GetString2(-1716609687)] = 0M;
                row[StringTable.GetString2(-1716609700)] = 0M;
                row[StringTable.GetString2(-1716609713)] = 0M;
                row[StringTable.GetString2(-1716609739)] = 0M;
                row[StringTable.GetString2(-1716609733)] = 0M;
                row[StringTable.GetString2(-1716609759)] = 0M;
                row[StringTable.GetString2(-1716609769)] = 0M;
                row[StringTable.GetString2(-1716609763)] = 0M;
                row[StringTable.GetString2(-1716612595)] = 0M;
                row[StringTable.GetString2(-1716612584)] = 0M;
            }
        }

        // Runs before the mode branches so every layout starts from the same sixteen hidden
        // columns. Each Show*Columns method then turns on only its own subset.
        this.HideDataColumns();

        // The mode string is compared against four values in turn. The first shows the options
        // panel, the second the core columns, the third the full columns and the fourth the report
        // columns. Any other value leaves the controls as they were, with only the data columns
        // hidden.
        if (!(mode == StringTable.GetString2(-1716726319)))
        {
            if (!(mode == StringTable.GetString2(-1716767611)))
            {
                if (!(mode == StringTable.GetString2(-1716767699)))
                {
                    if (mode == StringTable.GetString2(-1716767715))
                    {
                        // The three grid modes set the same controls: mainCombo locked, grid and
                        // its buttons shown, options panel hidden. They differ only in which
                        // column layout method they call.
                        this.mainCombo.Enabled = false;
                        this.mainGrid.Visible = true;
                        this.optionsPanel.Visible = false;
                        this.openButton.Visible = true;
                        this.chooseButton.Visible = true;
                        this.confirmCheck.Visible = true;
                        this.featuredLabel.Visible = true;
                        this.ShowReportColumns();
                    }
                }
                else
                {
                    this.mainCombo.Enabled = false;
                    this.mainGrid.Visible = true;
                    this.optionsPanel.Visible = false;
                    this.openButton.Visible = true;
                    this.chooseButton.Visible = true;
                    this.confirmCheck.Visible = true;
                    this.featuredLabel.Visible = true;
                    this.ShowFullColumns();
                }
            }
            else
            {
                this.mainCombo.Enabled = false;
                this.mainGrid.Visible = true;
                this.optionsPanel.Visible = false;
                this.openButton.Visible = true;
                this.chooseButton.Visible = true;
                this.confirmCheck.Visible = true;
                this.featuredLabel.Visible = true;
                this.ShowCoreColumns();
            }
        }
        else
        {
            // This is the only branch that enables mainCombo. It swaps the grid and its action
            // controls for the options panel, and leaves all data columns hidden.
            this.mainCombo.Enabled = true;
            this.optionsPanel.Visible = true;
            this.mainGrid.Visible = false;
            this.openButton.Visible = false;
            this.chooseButton.Visible = false;
            this.confirmCheck.Visible = false;
            this.featuredLabel.Visible = false;
        }
    }

    /// <summary>
    /// Hides exactly sixteen columns. The key, sequence, code, row, name, count and sort columns
    /// are not touched here, so they keep their earlier visibility and positions.
    /// </summary>
    private void HideDataColumns()
    {
        this.summaryColumn.Visible = false;
        this.remarkColumn.Visible = false;
        this.altRemarkColumn.Visible = false;
        this.altCodeColumn.Visible = false;
        this.extraColumnB.Visible = false;
        this.extraColumnD.Visible = false;
        this.subtitleColumn.Visible = false;
        this.noteColumn.Visible = false;
        this.altNoteColumn.Visible = false;
        this.altTitleColumn.Visible = false;
        this.codeColumn3.Visible = false;
        this.dateColumn.Visible = false;
        this.altDetailColumn.Visible = false;
        this.altSummaryColumn.Visible = false;
        this.extraColumnA.Visible = false;
        this.extraColumnC.Visible = false;
    }

    /// <summary>
    /// Core layout: six columns made visible and nine positions assigned, 0 to 8. sequenceColumn,
    /// countColumn and sortColumn get positions here without being set Visible in this method.
    /// </summary>
    private void ShowCoreColumns()
    {
        this.rowColumn.Visible = true;
        this.keyColumn.Visible = true;
        this.codeColumn2.Visible = true;
        this.nameColumn2.Visible = true;
        this.codeColumn3.Visible = true;
        this.summaryColumn.Visible = true;
        // The core layout uses its own captions for codeColumn3 and summaryColumn. The full and
        // report layouts share a different pair.
        this.codeColumn3.Caption = StringTable.GetString2(-1716590791);
        this.summaryColumn.Caption = StringTable.GetString2(-1716706064);
        this.keyColumn.VisibleIndex = 0;
        this.sequenceColumn.VisibleIndex = 1;
        this.codeColumn2.VisibleIndex = 2;
        this.rowColumn.VisibleIndex = 3;
        this.nameColumn2.VisibleIndex = 4;
        this.countColumn.VisibleIndex = 5;
        this.codeColumn3.VisibleIndex = 6;
        this.summaryColumn.VisibleIndex = 7;
        this.sortColumn.VisibleIndex = 8;
        // Called after all positions are set so that UpdateColumnVisibility sees the final layout.
        this.UpdateColumnVisibility();
    }

    /// <summary>
    /// Full layout: sixteen columns made visible and eighteen positions assigned, 0 to 17. It keeps
    /// the same first six positions as the other layouts, then inserts the subtitle, note, altNote
    /// and altTitle columns before codeColumn3.
    /// </summary>
    private void ShowFullColumns()
    {
        this.rowColumn.Visible = true;
        this.keyColumn.Visible = true;
        this.codeColumn2.Visible = true;
        this.nameColumn2.Visible = true;
        this.codeColumn3.Visible = true;
        this.summaryColumn.Visible = true;
        this.dateColumn.Visible = true;
        this.remarkColumn.Visible = true;
        this.altDetailColumn.Visible = true;
        this.altRemarkColumn.Visible = true;
        this.altSummaryColumn.Visible = true;
        this.altCodeColumn.Visible = true;
        this.subtitleColumn.Visible = true;
        this.noteColumn.Visible = true;
        this.altNoteColumn.Visible = true;
        this.altTitleColumn.Visible = true;
        this.keyColumn.VisibleIndex = 0;
        this.sequenceColumn.VisibleIndex = 1;
        this.codeColumn2.VisibleIndex = 2;
        this.rowColumn.VisibleIndex = 3;
        this.nameColumn2.VisibleIndex = 4;
        this.countColumn.VisibleIndex = 5;
        this.subtitleColumn.VisibleIndex = 6;
        this.noteColumn.VisibleIndex = 7;
        this.altNoteColumn.VisibleIndex = 8;
        this.altTitleColumn.VisibleIndex = 9;
        this.codeColumn3.VisibleIndex = 10;
        this.dateColumn.VisibleIndex = 11;
        this.altDetailColumn.VisibleIndex = 12;
        this.altSummaryColumn.VisibleIndex = 13;
        this.summaryColumn.VisibleIndex = 14;
        this.remarkColumn.VisibleIndex = 15;
        this.altRemarkColumn.VisibleIndex = 16;
        this.altCodeColumn.VisibleIndex = 17;
        this.UpdateColumnVisibility();
        // Here the captions are set after UpdateColumnVisibility, unlike in ShowCoreColumns.
        this.codeColumn3.Caption = StringTable.GetString2(-1716590806);
        this.summaryColumn.Caption = StringTable.GetString2(-1716590823);
    }

    /// <summary>
    /// Report layout: the same first six positions as the full layout, with the four subtitle and
    /// note columns replaced by extraColumnA to D. A and C sit at positions 10 and 11, while B and
    /// D go at the end, positions 16 and 17.
    /// </summary>
    private void ShowReportColumns()
    {
        this.rowColumn.Visible = true;
        this.keyColumn.Visible = true;
        this.codeColumn2.Visible = true;
        this.nameColumn2.Visible = true;
        this.codeColumn3.Visible = true;
        this.summaryColumn.Visible = true;
        this.dateColumn.Visible = true;
        this.remarkColumn.Visible = true;
        this.altDetailColumn.Visible = true;
        this.altRemarkColumn.Visible = true;
        this.altSummaryColumn.Visible = true;
        this.altCodeColumn.Visible = true;
        this.extraColumnA.Visible = true;
        this.extraColumnB.Visible = true;
        this.extraColumnC.Visible = true;
        this.extraColumnD.Visible = true;
        this.keyColumn.VisibleIndex = 0;
        this.sequenceColumn.VisibleIndex = 1;
        this.codeColumn2.VisibleIndex = 2;
        this.rowColumn.VisibleIndex = 3;
        this.nameColumn2.VisibleIndex = 4;
        this.countColumn.VisibleIndex = 5;
        this.codeColumn3.VisibleIndex = 6;
        this.dateColumn.VisibleIndex = 7;
        this.altDetailColumn.VisibleIndex = 8;
        this.altSummaryColumn.VisibleIndex = 9;
        this.extraColumnA.VisibleIndex = 10;
        this.extraColumnC.VisibleIndex = 11;
        this.summaryColumn.VisibleIndex = 12;
        this.remarkColumn.VisibleIndex = 13;
        this.altRemarkColumn.VisibleIndex = 14;
        this.altCodeColumn.VisibleIndex = 15;
        this.extraColumnB.VisibleIndex = 16;
        this.extraColumnD.VisibleIndex = 17;
        this.UpdateColumnVisibility();
        this.codeColumn3.Caption = StringTable.GetString2(-1716590806);
        this.summaryColumn.Caption = StringTable.GetString2(-1716590823);
    }

    private void OnTabActivated(object sender, EventArgs e)
    {
    }

    private void OnTabDeactivated(object sender, EventArgs e)
    {
    }

    private void OnPreviewClosed(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Rewrites one code field across a table. A null table is ignored. Each row whose field text
    /// differs from one expected string is overwritten with a fixed replacement string, while
    /// matching rows are left as they are.
    /// </summary>
    private void ClearInvalidCodes(DataTable table)
    {
        int rowCount = 0;

        if (table == null)
        {
            return;
        }

        foreach (DataRow row in table.Rows)
        {
            ++rowCount;
            if (!BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
            {
                row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734730);
            }
        }
    }

    private void OnCellEdited(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
    {
    }

    /// <summary>
    /// Runs when the primary combo changes. In Edit or View mode, a value that differs from
    /// originalPrimary first needs edit access, and then a nonzero answer from
    /// ConfirmPrimaryChange. If either fails, the combo is put back to originalPrimary. If the
    /// handler fires again for that restored value, the comparison no longer differs, so no second
    /// prompt appears.
    /// </summary>
    private void OnModeComboChanged(object sender, EventArgs e)
    {
        if (this.formMode == BeepPlayer.EditMode.Edit || this.formMode == BeepPlayer.EditMode.View)
        {
            if (this.mainCombo.EditValue.ToString() != this.originalPrimary)
            {
                // The access check writes its message into the errorMessage field through the out
                // parameter.
                if (!this.accessControl.HasAccess(StringTable.GetString2(-1716602592), Bootstrapper.AccessLevel.Edit, true, out this.errorMessage))
                {
                    this.mainCombo.EditValue = this.originalPrimary;
                }
                else if (this.priceCalculator.ConfirmPrimaryChange((this.codeEdit2.Text).ToString(), this.originalPrimary, true) == 0)
                {
                    this.mainCombo.EditValue = this.originalPrimary;
                }
            }
        }

        // Runs in every mode, after any revert, so descriptionEdit mirrors the value that actually
        // stays in the combo.
        this.descriptionEdit.EditValue = this.mainCombo.EditValue;
        this.ApplyPendingMode();
        this.ResetDetailMode();
    }

    /// <summary>
    /// NoAction tells the grid to raise neither its error dialog nor an exception for an invalid
    /// row.
    /// </summary>
    private void SuppressInvalidRowError(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
    {
        e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
    }

    private void OnRowValidating(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
    {
    }

    private void OnCellValueUpdated(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
    {
    }

    /// <summary>
    /// These handlers come in pairs. While KeyPreview is false, the form's own key handlers do not
    /// see keystrokes before the focused control does. Each Enable handler restores KeyPreview once
    /// the control loses focus, is deactivated, is hidden or is left.
    /// </summary>
    private void DisableKeyPreview(object sender, EventArgs e)
    {
        this.KeyPreview = false;
    }

    private void EnableKeyPreview(object sender, EventArgs e)
    {
        this.KeyPreview = true;
    }

    private void DisableKeyPreviewOnEnter(object sender, EventArgs e)
    {
        this.KeyPreview = false;
    }

    private void EnableKeyPreviewOnLeave(object sender, EventArgs e)
    {
        this.KeyPreview = true;
    }

    private void DisableKeyPreviewOnActivate(object sender, EventArgs e)
    {
        this.KeyPreview = false;
    }

    private void EnableKeyPreviewOnDeactivate(object sender, EventArgs e)
    {
        this.KeyPreview = true;
    }

    private void DisableKeyPreviewOnShow(object sender, EventArgs e)
    {
        this.KeyPreview = false;
    }

    private void EnableKeyPreviewOnHide(object sender, EventArgs e)
    {
        this.KeyPreview = true;
    }

    /// <summary>
    /// Negative row handles are the grid's special rows, such as the new-item row. editableColumn
    /// can therefore be typed into only while such a row is focused, and is read-only on existing
    /// data rows.
    /// </summary>
    private void ToggleEditOnFocus(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
        if (e.FocusedRowHandle < 0)
        {
            this.editableColumn.OptionsColumn.AllowEdit = true;
        }
        else
        {
            this.editableColumn.OptionsColumn.AllowEdit = false;
        }
    }

    /// <summary>
    /// Validates a cell editor in firstDetailGridView. Only the column whose field name matches one
    /// string id is checked. An entered code is looked up through codeParser: a match replaces the
    /// cell value with the looked-up name and fills detailBuffer, while a miss is rejected. The
    /// duplicate check against groupTable runs only while isModified is set, which TrackNewRow sets
    /// for a row being added.
    /// </summary>
    private void ValidateGridCell(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
    {
        int rowHandle = -1;
        string enteredValue, nameValue, codeValue, referenceValue, categoryValue, statusValue, descriptionValue, commentValue;
        decimal taxValue = 0M;

        string fieldName = string.Empty;
        int result;
        enteredValue = string.Empty;
        nameValue = string.Empty;
        codeValue = string.Empty;
        referenceValue = string.Empty;
        categoryValue = string.Empty;
        statusValue = string.Empty;
        descriptionValue = string.Empty;
        commentValue = string.Empty;

        // Any failure here, such as no selected row making GetSelectedRows()[0] throw, is
        // swallowed. fieldName then stays empty and no check below runs.
        try
        {
            fieldName = this.firstDetailGridView.FocusedColumn.FieldName;
            rowHandle = this.firstDetailGridView.GetSelectedRows()[0];
            this.firstDetailGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716737392)).ToString();
            this.firstDetailGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716603617)).ToString();
            this.firstDetailGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
        }
        catch (Exception)
        {
        }
        if (fieldName.Equals(StringTable.GetString2(-1716603617)))
        {
            try
            {
                enteredValue = e.Value.ToString().Trim();
            }
            catch (Exception)
            {
            }
            // An empty or whitespace-only entry is accepted without lookup.
            if (enteredValue.ToString().Equals(string.Empty))
            {
                return;
            }
            // Results 0 and 1 both count as found. Every out value is pushed into detailBuffer.
            // commentValue is still empty at this point, so SetComment always receives an empty
            // string.
            result = this.codeParser.LoadItemByFlags(enteredValue, true, false, ref nameValue, ref codeValue, ref referenceValue, ref categoryValue, ref taxValue, ref statusValue, ref descriptionValue);
            if (result == 0 || result == 1)
            {
                detailBuffer.SetName(nameValue);
                detailBuffer.SetCode(codeValue);
                detailBuffer.SetReference(referenceValue);
                detailBuffer.SetCategory(categoryValue);
                detailBuffer.SetStatus(statusValue);
                detailBuffer.SetTax(taxValue);
                detailBuffer.SetDescription(descriptionValue);
                detailBuffer.SetComment(commentValue);
                if (result == 0)
                {
                    e.Value = nameValue;
                }
                else
                {
                    e.Value = nameValue;
                }
            }
            else
            {
                // On a failed lookup, the same key string is sent twice, the error text is set,
                // and the value is cleared and marked invalid.
                SendKeys.Send(StringTable.GetString2(-1716734152));
                SendKeys.Send(StringTable.GetString2(-1716734152));
                e.ErrorText = DataValidationHelpers.StringText02;
                e.Value = null;
                e.Valid = false;
            }
            // This re-reads the value after the lookup. After a failure e.Value is null, so the
            // ToString throws and is caught, and enteredValue keeps the original trimmed input.
            // After a success it becomes the looked-up name.
            try
            {
                enteredValue = e.Value.ToString().Trim();
            }
            catch (Exception)
            {
            }
            // A lookup that returned an empty name ends here after sending the key string once
            // more.
            if (enteredValue.Equals(string.Empty))
            {
                SendKeys.Send(StringTable.GetString2(-1716734152));
                return;
            }
            if (!this.isModified)
            {
                return;
            }
            // CountMatches over groupTable for the same field. Any existing match, for example one
            // row already holding the same code, marks the new entry invalid with StringText06.
            if (BeepPlayer.CountMatches(this.groupTable, StringTable.GetString2(-1716603617), enteredValue) > 0)
            {
                e.ErrorText = DataValidationHelpers.StringText06;
                e.Valid = false;
            }
        }
    }

    private void DisableKeyPreviewOnClose(object sender, EventArgs e)
    {
        this.KeyPreview = false;
    }

    /// <summary>
    /// Restores KeyPreview. If a recalculation was deferred through refreshPending, it runs
    /// RecalculateTotals once and clears the flag, so repeated events do not recalculate twice.
    /// </summary>
    private void EnableKeyPreviewAndSave(object sender, EventArgs e)
    {
        this.KeyPreview = true;
        if (this.refreshPending)
        {
            this.RecalculateTotals();
            this.refreshPending = false;
        }
    }

    /// <summary>
    /// On selection change, any real selected row (handle 0 or more) clears isModified, so
    /// duplicate checks stop applying to existing rows. lineStatusRepo is refilled from a query
    /// keyed by the selected row's code, which is empty when nothing is selected.
    /// </summary>
    private void OnGridSelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
    {
        string code = string.Empty;
        int rowHandle = -1;

        try
        {
            rowHandle = this.firstDetailGridView.GetSelectedRows()[0];
            code = this.firstDetailGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716603617)).ToString();
        }
        catch (Exception)
        {
        }

        if (rowHandle >= 0)
        {
            this.isModified = false;
        }

        this.lookupFiller.FillRepositoryComboFromQuery(this.lineStatusRepo, code);
        if (this.refreshPending)
        {
            this.RecalculateTotals();
            this.refreshPending = false;
        }
    }

    /// <summary>
    /// Runs as the grid creates a row. A negative handle, the new-item row, sets isModified the
    /// first time. A row with a real handle clears it. ValidateGridCell reads this flag to decide
    /// whether to check for duplicates.
    /// </summary>
    private void TrackNewRow(object sender, InitNewRowEventArgs e)
    {
        if (e.RowHandle < 0)
        {
            if (!this.isModified)
            {
                this.isModified = true;
                return;
            }
        }
        else
        {
            this.isModified = false;
        }
    }

    private void RefreshGrid(object sender, EventArgs e)
    {
        this.ApplyPendingMode();
    }

    private void SetRowExceptionModeNoThrow(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
    {
        e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
    }

    /// <summary>
    /// In Edit or New mode the user is asked Yes, No or Cancel, with the record code in the
    /// message. Yes saves but still cancels the close, so the form stays open after saving. Cancel
    /// keeps it open, and No falls through and closes. View mode closes with no prompt.
    /// </summary>
    private void ConfirmClose(object sender, FormClosingEventArgs e)
    {
        if (this.formMode == BeepPlayer.EditMode.Edit || this.formMode == BeepPlayer.EditMode.New)
        {
            DialogResult answer = System.Windows.Forms.MessageBox.Show(string.Format(StringTable.GetString2(-1716722519), this.codeEdit2.Text), AppInfo.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (answer == DialogResult.Yes)
            {
                this.SaveRecord();
                e.Cancel = true;
                return;
            }
            if (answer == DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }
        }
        // The status text is cleared only when the close goes ahead.
        BeepPlayer.SetStatusText(string.Empty);
    }

    /// <summary>
    /// OnEditorChangedA to S are identical: any edit in their controls just reapplies the pending
    /// mode through ApplyPendingMode.
    /// </summary>
    private void OnEditorChangedA(object sender, EventArgs e)
    {
        this.ApplyPendingMode();
    }

    private void OnEditorChangedB(object sender, EventArgs e)
    {
        this.ApplyPendingMode();
    }

    private void OnEditorChangedC(object sender, EventArgs e)
    {
        this.ApplyPendingMode();
    }

    private void OnEditorChangedD(object sender, EventArgs e)
    {
        this.ApplyPendingMode();
    }

    private void OnEditorChangedE(object sender, EventArgs e)
    {
        this.ApplyPendingMode();
    }

    private void OnEditorChangedF(object sender, EventArgs e)
    {
        this.ApplyPendingMode();
    }

    private void OnEditorChangedG(object sender, EventArgs e)
    {
        this.ApplyPendingMode();
    }

    private void OnEditorChangedH(object sender, EventArgs e)
    {
        this.ApplyPendingMode();
    }

    /// <summary>
    /// Mirrors OnModeComboChanged for the discountable check, using isBusy as the stored value to
    /// compare against and revert to. The access message goes into lastFilter.
    /// </summary>
    private void OnCheckFlagChanged(object sender, EventArgs e)
    {
        if (this.formMode == BeepPlayer.EditMode.Edit || this.formMode == BeepPlayer.EditMode.View)
        {
            if (this.discountableCheck.Checked != this.isBusy)
            {
                if (!this.accessControl.HasAccess(StringTable.GetString2(-1716602607), Bootstrapper.AccessLevel.Edit, true, out this.lastFilter))
                {
                    this.discountableCheck.Checked = this.isBusy;
                }
                else if (this.priceCalculator.ConfirmFlagChange(this.codeEdit2.Text.Trim(), true) == 0)
                {
                    this.discountableCheck.Checked = this.isBusy;
                }
            }
        }
        // Runs in every mode after any revert. While checked, the second radio item (index 1) is
        // disabled and the items grid has no new-item row. Unchecking re-enables the item and puts
        // the new-item row back at the bottom.
        if (this.discountableCheck.Checked)
        {
            this.modeRadio.Properties.Items[1].Enabled = false;
            this.itemsGridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
        }
        else
        {
            this.modeRadio.Properties.Items[1].Enabled = true;
            this.itemsGridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
        }
        this.ApplyPendingMode();
    }

    private void OnEditorChangedI(object sender, EventArgs e)
    {
        this.ApplyPendingMode();
    }

    private void OnEditorChangedJ(object sender, EventArgs e)
    {
        this.ApplyPendingMode();
    }

    private void OnEditorChangedK(object sender, EventArgs e)
    {
        this.ApplyPendingMode();
    }

    /// <summary>
    /// Uses a new Bootstrapper rather than the accessControl field. A denied check returns without
    /// opening anything. The note from the access check is passed to the dialog.
    /// </summary>
    private void OpenLinkedDialog(object sender, EventArgs e)
    {
        Bootstrapper accessChecker = new Bootstrapper();
        string note;

        if (!accessChecker.HasAccess(StringTable.GetString2(-1716602622), Bootstrapper.AccessLevel.Edit, true, out note))
        {
            return;
        }

        RecordEditorForm6 dialog = new RecordEditorForm6();
        dialog.operatorNote = note;
        dialog.ShowDialog();

        // Runs only after the modal dialog closes. The combo items are reloaded and the mode
        // reapplied, so anything changed in the dialog shows on this form.
        this.LoadComboItems();
        this.ApplyPendingMode();
    }

    /// <summary>
    /// Forces a non-negative amount: -12.5 becomes 12.5. A null EditValue converts to 0. If writing
    /// EditValue raises this handler again, the second pass finds the value already positive and
    /// leaves it unchanged.
    /// </summary>
    private void OnAmountEditChanged(object sender, EventArgs e)
    {
        decimal amount = Convert.ToDecimal(this.amountEdit.EditValue);
        amount = Math.Abs(amount);
        this.amountEdit.EditValue = amount;
        this.ApplyPendingMode();
    }

    private void OnEditorChangedL(object sender, EventArgs e)
    {
        this.ApplyPendingMode();
    }

    private void OnEditorChangedM(object sender, EventArgs e)
    {
        this.ApplyPendingMode();
    }

    private void OnEditorChangedN(object sender, EventArgs e)
    {
        this.ApplyPendingMode();
    }

    private void OnEditorChangedO(object sender, EventArgs e)
    {
        this.ApplyPendingMode();
    }

    private void OnEditorChangedP(object sender, EventArgs e)
    {
        this.ApplyPendingMode();
    }

    private void OnEditorChangedQ(object sender, EventArgs e)
    {
        this.ApplyPendingMode();
    }

    private void OnEditorChangedRefresh(object sender, EventArgs e)
    {
        this.ApplyPendingMode();
        ResetDetailMode();
    }

    /// <summary>
    /// barcodeTypeCombo and mainCombo are both filled by FillLabelCombo, so a value taken from one
    /// is also a valid item in the other.
    /// </summary>
    private void CopyTargetToMain(object sender, EventArgs e)
    {
        this.mainCombo.EditValue = this.barcodeTypeCombo.EditValue;
        this.ApplyPendingMode();
    }

    private void OnEditorChangedR(object sender, EventArgs e)
    {
        this.ApplyPendingMode();
    }

    private void OnEditorChangedS(object sender, EventArgs e)
    {
        this.ApplyPendingMode();
    }

    private void LoadSourceCombo(object sender, EventArgs e)
    {
        this.lookupFiller.FillCategoryCombo(this.periodCombo);
    }

    private void LoadPickCombo(object sender, EventArgs e)
    {
        this.lookupFiller.FillDescriptionCombo(this.categoryCombo);
    }

    private void DisableKeyPreviewOnGotFocus(object sender, EventArgs e)
    {
        this.KeyPreview = false;
    }

    private void EnableKeyPreviewOnLostFocus(object sender, EventArgs e)
    {
        this.KeyPreview = true;
    }

    private void ShowStatusMessage(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText60);
    }

    private void CopyTargetToMirror(object sender, EventArgs e)
    {
        this.descriptionEdit.EditValue = this.barcodeTypeCombo.EditValue;
    }

    /// <summary>
    /// Rebinds eight lookup editors while keeping their selections. Each value is saved as a string
    /// first, the editor is rebound, and then the saved string is written back. Four editors are
    /// bound with a prefix, and colorLookup and brandLookup2 share the same prefix id. The other
    /// four are bound with an empty prefix.
    /// </summary>
    private void ResetLookupEdits(object sender, EventArgs e)
    {
        string categoryValue3 = this.categoryLookup3.EditValue.ToString();
        string colorValue = this.colorLookup.EditValue.ToString();
        string typeValue = this.typeLookup.EditValue.ToString();
        string brandValue2 = this.brandLookup2.EditValue.ToString();
        string categoryUpValue = this.categoryLookUp.EditValue.ToString();
        string categoryValue2 = this.categoryLookup2.EditValue.ToString();
        string brandValue = this.brandLookup.EditValue.ToString();
        string categoryValue = this.categoryLookup.EditValue.ToString();

        this.editBinder.BindLookUpByPrefix(this.categoryLookup3, StringTable.GetString2(-1716767739), true);
        this.editBinder.BindLookUpByPrefix(this.colorLookup, StringTable.GetString2(-1716766755), true);
        this.editBinder.BindLookUpByPrefix(this.typeLookup, StringTable.GetString2(-1716777903), true);
        this.editBinder.BindLookUpByPrefix(this.brandLookup2, StringTable.GetString2(-1716766755), true);
        this.editBinder.BindLookUpByPrefix(this.categoryLookUp, string.Empty, true);
        this.editBinder.BindLookUpByPrefix(this.categoryLookup2, string.Empty, true);
        this.editBinder.BindLookUpByPrefix(this.brandLookup, string.Empty, true);
        this.editBinder.BindLookUpByPrefix(this.categoryLookup, string.Empty, true);

        this.categoryLookup3.EditValue = categoryValue3;
        this.colorLookup.EditValue = colorValue;
        this.typeLookup.EditValue = typeValue;
        this.brandLookup2.EditValue = brandValue2;
        this.categoryLookUp.EditValue = categoryUpValue;
        this.categoryLookup2.EditValue = categoryValue2;
        this.brandLookup.EditValue = brandValue;
        this.categoryLookup.EditValue = categoryValue;
    }

    private void LoadTargetLookup(object sender, EventArgs e)
    {
        this.lookupFiller.FillLabelCombo(this.barcodeTypeCombo);
    }

    private void LoadMainLookup(object sender, EventArgs e)
    {
        this.lookupFiller.FillLabelCombo(this.mainCombo);
    }

    private void CheckFocusedFieldA(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
    {
        e.FocusedColumn.FieldName.Equals(StringTable.GetString2(-1716729448));
    }

    private void CheckFocusedFieldB(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
    {
        e.FocusedColumn.FieldName.Equals(StringTable.GetString2(-1716729448));
    }

    private void CheckFocusedFieldC(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
    {
        e.FocusedColumn.FieldName.Equals(StringTable.GetString2(-1716729448));
    }

    private void CheckFocusedFieldD(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
    {
        e.FocusedColumn.FieldName.Equals(StringTable.GetString2(-1716729448));
    }

    /// <summary>
    /// Setting Allow to false suppresses the grid's context menu in each view wired to these
    /// handlers.
    /// </summary>
    private void BlockPopupMenu(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }

    private void BlockPopupMenuB(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }

    private void BlockPopupMenuC(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }

    /// <summary>
    /// Recomputes the selling price from factorEdit, altCodeEdit and extraCodeEdit. It then
    /// reapplies the mode and resets the detail mode, the same follow-up as the two handlers below.
    /// </summary>
    private void RefreshAllRanges(object sender, EventArgs e)
    {
        this.ComputeSellingPrice(this.factorEdit, this.altCodeEdit, this.extraCodeEdit);
        this.ApplyPendingMode();
        this.ResetDetailMode();
    }

    /// <summary>
    /// Marking the spin event handled stops the spin buttons or mouse wheel from changing the
    /// editor's value.
    /// </summary>
    private void MarkSpinHandled(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
        e.Handled = true;
    }

    private void MarkSpinHandledB(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
        e.Handled = true;
    }

    private void MarkSpinHandledC(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
        e.Handled = true;
    }

    /// <summary>
    /// Normalizes extraCodeEdit to its absolute value, where -3 becomes 3 and null becomes 0. It
    /// then derives the value in the other direction with ComputeMarkupPercent, unlike
    /// AbsRangeFromValue, which calls ComputeSellingPrice.
    /// </summary>
    private void AbsRangeToValue(object sender, EventArgs e)
    {
        decimal value = Convert.ToDecimal(this.extraCodeEdit.EditValue);
        value = Math.Abs(value);
        this.extraCodeEdit.EditValue = value;
        this.ComputeMarkupPercent(this.factorEdit, this.altCodeEdit, this.extraCodeEdit);
        this.ApplyPendingMode();
        this.ResetDetailMode();
    }

    /// <summary>
    /// Same normalization for factorEdit. Then ComputeSellingPrice runs with the same three
    /// editors, so changing the factor updates the price.
    /// </summary>
    private void AbsRangeFromValue(object sender, EventArgs e)
    {
        decimal value = Convert.ToDecimal(this.factorEdit.EditValue);
        value = Math.Abs(value);
        this.factorEdit.EditValue = value;
        this.ComputeSellingPrice(this.factorEdit, this.altCodeEdit, this.extraCodeEdit);
        this.ApplyPendingMode();
        this.ResetDetailMode();
    }
}
