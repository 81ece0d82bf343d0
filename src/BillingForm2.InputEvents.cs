/*
 * Event handlers for a billing form with amount editors, a line grid and several lookup dialogs.
 * Amount editors are forced to absolute values, and a percentage and a deduction are derived from
 * each other against balanceEdit. Most paths end in CalculateSummary, ResetFormState or both.
 * Focus handlers write guide text to the status bar, and key handlers map function keys to
 * commands gated by button Enabled states. Dialog handlers round-trip form fields such as
 * paymentTable, the account fields and the labels, writing back only when the dialog returns 1.
 * AppendLedgerEntry and CopyRowsToBatch fill lineTable and detailTable2 from prepared database
 * queries.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Windows.Forms;

public sealed partial class BillingForm2 : XtraForm
{
    /// <summary>
    /// Overwrites adjustmentEdit with its absolute value before the summary is recalculated, so a
    /// typed -25 becomes 25. A null EditValue converts to 0.
    /// </summary>
    private void NormalizeFirstAmount(object sender, EventArgs e)
    {
        this.adjustmentEdit.EditValue = Math.Abs(Convert.ToDecimal(this.adjustmentEdit.EditValue));
        CalculateSummary();
    }

    /// <summary>
    /// Treats baseEdit as a percentage of balanceEdit and writes the resulting amount into
    /// deductionEdit. RecalculatePercentRatio does the reverse conversion.
    /// </summary>
    private void ComputePercentageResult(object sender, EventArgs e)
    {
        this.baseEdit.EditValue = Math.Abs(Convert.ToDecimal(this.baseEdit.EditValue));
        // For example, base 12.5 and balance 800 give (12.5 / 100) * 800 = 100. A negative base
        // was already flipped to positive by the line above.
        decimal deduction = (Convert.ToDecimal(this.baseEdit.EditValue) / 100M) * Convert.ToDecimal(this.balanceEdit.EditValue);
        // Only the deduction is rounded, to Settings2.DecimalPlaces, so 33.3333 becomes 33.33 with
        // two places. The percentage keeps full precision.
        this.deductionEdit.EditValue = Math.Round(deduction, Settings2.DecimalPlaces);
        // While isReloading is set, the payment allocation is not redistributed, but the summary
        // is still recomputed below.
        if (!isReloading)
            RecalculateAllocation();
        CalculateSummary();
    }

    /// <summary>
    /// Rebuilds paymentTable and then hands it by ref to the distribution routine together with the
    /// grid's lines, adjustmentTable, the base percentage and the discount. The routine may
    /// therefore replace the table the field points to.
    /// </summary>
    private void RecalculateAllocation()
    {
        BuildPaymentTable();
        // modeCombo must hold a value here, because its EditValue is converted with ToString
        // without a null check.
        LookupService.DistributeAmountsWithFlag((DataTable)this.gridControl.DataSource, ref paymentTable, adjustmentTable, Convert.ToDecimal(this.baseEdit.EditValue), Convert.ToDecimal(this.discountEdit.EditValue), database, this.modeCombo.EditValue.ToString(), fixedPrice, true);
    }

    private void NormalizeSecondAmount(object sender, EventArgs e)
    {
        // Same absolute-value rule as NormalizeFirstAmount, applied to the discount editor.
        this.discountEdit.EditValue = Math.Abs(Convert.ToDecimal(this.discountEdit.EditValue));
        CalculateSummary();
    }

    /// <summary>
    /// Derives the percentage from a typed deduction amount. It is the inverse of
    /// ComputePercentageResult, and the percentage is written unrounded.
    /// </summary>
    private void RecalculatePercentRatio(object sender, EventArgs e)
    {
        this.deductionEdit.EditValue = Math.Abs(Convert.ToDecimal(this.deductionEdit.EditValue));
        decimal deduction = Convert.ToDecimal(this.deductionEdit.EditValue);
        decimal balance = Convert.ToDecimal(this.balanceEdit.EditValue);
        // For example, deduction 100 and balance 800 give (100 / 800) * 100 = 12.5 in baseEdit.
        // The deduction cannot be negative after the Abs above, so this check only rejects zero or
        // a non-positive balance.
        if (deduction > 0M && balance > 0M) {
            decimal percent = (deduction / balance) * 100M;
            this.baseEdit.EditValue = percent;
        }
        else {
            // When no ratio can be formed, both editors are reset to 0 together, so a deduction is
            // never left standing against a zero balance.
            this.baseEdit.EditValue = 0M;
            this.deductionEdit.EditValue = 0M;
        }
        if (!isReloading)
            RecalculateAllocation();
        CalculateSummary();
    }

    private void ShowCurrentTime(object sender, EventArgs e)
    {
        // Writes the current local time into codeEdit, using a format string from the string
        // table.
        this.codeEdit.Text = DateTime.Now.ToString(StringTable.GetString2(-1716757354));
    }

    /// <summary>
    /// Closing handler. It first lets the balance check veto the close, then offers to save a
    /// record that is being edited or created.
    /// </summary>
    private void ConfirmSaveOnClose(object sender, FormClosingEventArgs e)
    {
        // When BalanceCheckMode is 0 and CheckBalances(true) reports 1, the close is cancelled
        // before any prompt, audit entry or status change.
        if (Settings2.BalanceCheckMode == 0 && CheckBalances(true) == 1) {
            e.Cancel = true;
            return;
        }
        if (editMode == BeepPlayer.EditMode.Edit || editMode == BeepPlayer.EditMode.New) {
            DialogResult answer = MessageBox.Show(string.Format(StringTable.GetString2(-1716757369), this.searchEdit.EditValue), AppInfo.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            // Yes saves the record but still cancels the close, so the form stays open after a
            // successful save.
            if (answer == DialogResult.Yes) {
                string message = string.Empty;
                SaveRecord(true, out message);
                e.Cancel = true;
                return;
            }
            if (answer == DialogResult.Cancel) {
                e.Cancel = true;
                return;
            }
            // No discards the prompt, but for a New record it still calls SaveDocument(false)
            // before the close goes ahead. An Edit record closes without that call.
            if (answer == DialogResult.No && editMode == BeepPlayer.EditMode.New)
                SaveDocument(false);
        }
        // The audit entry and the status-text reset only run when the close is not cancelled.
        auditLogger.SaveAuditEntry(currentGroup, commitSql, false, string.Empty, string.Empty);
        BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);
    }

    /// <summary>
    /// Lets the user pick a new customer code, but only while the grid has no lines. A null data
    /// source returns silently, and existing rows produce a warning.
    /// </summary>
    private void PickNewCode(object sender, EventArgs e)
    {
        DataTable lines = (DataTable)this.gridControl.DataSource;
        if (lines == null)
            return;
        if (lines.Rows.Count > 0) {
            MessageBox.Show(StringTable.GetString2(-1717537428), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }
        ItemPickerForm4 picker = new ItemPickerForm4();
        // On picker result 1, the customer lookup list is loaded first so that the picked value
        // can be assigned. The status combo then gets the default name for that code. Any other
        // result clears the customer.
        if (picker.ShowPicker() == 1) {
            auditLogger.LoadLookupByCode(this.customerLookUp, StringTable.GetString2(-1716759487));
            this.customerLookUp.EditValue = picker.GetResult();
            this.statusComboBox.EditValue = auditLogger.GetDefaultName(picker.GetResult());
            ResetFormState();
        }
        else {
            this.customerLookUp.EditValue = string.Empty;
        }
    }

    private void OnPlaceholderEvent(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Computes the amount still to pay as gross minus change minus the barcodeEdit amount, with a
    /// floor of zero.
    /// </summary>
    private void ComputeRemainingBalance(object sender, EventArgs e)
    {
        decimal gross = 0M;
        decimal change = 0M;
        decimal extra = 0M;
        gross = Convert.ToDecimal(this.grossEdit.EditValue);
        // Only gross is rounded. With two decimal places, 100.456 becomes 100.46, and change 20
        // and extra 5 then leave 75.46 in paidEdit.
        gross = Math.Round(gross, Settings2.DecimalPlaces);
        change = Convert.ToDecimal(this.changeEdit.EditValue);
        extra = Convert.ToDecimal(this.barcodeEdit.EditValue);
        // If change plus extra reach or exceed gross, for example gross 50 with change 40 and
        // extra 15, paidEdit is set to 0 rather than to -5.
        if ((gross - change) - extra > 0M)
            this.paidEdit.EditValue = gross - change - extra;
        else
            this.paidEdit.EditValue = 0M;
        ResetFormState();
        CalculateSummary();
    }

    private void OnRatioInputChanged(object sender, EventArgs e)
    {
        ResetFormState();
    }

    private void OnEditorRequested(object sender, EventArgs e)
    {
        OpenEditorDialog();
    }

    /// <summary>
    /// Chooses between direct printing and a preview dialog for the current group. currentGroup
    /// must be non-null because it is trimmed here.
    /// </summary>
    private void OpenEditorDialog()
    {
        string groupCode = currentGroup.Trim();
        if (Settings2.ShowPageNumbers.Equals(true)) {
            // With ShowPageNumbers on, CodeSlot4 is compared with two string-table values. A match
            // with either one prints directly, writes a Print audit entry and runs the stored
            // procedure for the group. Any other value falls back to the preview.
            if (Settings2.CodeSlot4 == StringTable.GetString2(-1716522984)) {
                // The receipt printer gets Print and then StartPrint, in that order, before the
                // audit entry is written.
                ReceiptPrinter2 receipt = new ReceiptPrinter2(groupCode);
                receipt.Print();
                receipt.StartPrint();
                EmptyMarker.WriteAudit(EmptyMarker.ReportKind.Print, this.searchEdit.Text, StringTable.GetString2(-1717537536), EmptyMarker.AuditSeverity.Info, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, Notes);
                auditLogger.ExecuteSimpleProcedure(groupCode);
            }
            else if (Settings2.CodeSlot4 == StringTable.GetString2(-1716521994)) {
                ReportPrinter2 printer = new ReportPrinter2();
                printer.PrintReport(groupCode);
                EmptyMarker.WriteAudit(EmptyMarker.ReportKind.Print, this.searchEdit.Text, StringTable.GetString2(-1717537557), EmptyMarker.AuditSeverity.Info, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, Notes);
                auditLogger.ExecuteSimpleProcedure(groupCode);
            }
            else {
                // This fallback builds the same preview as the branch taken when ShowPageNumbers
                // is off. Neither preview path writes an audit entry or runs the procedure.
                QueryResultForm preview = new QueryResultForm(groupCode, StringTable.GetString2(-1716777999));
                preview.SetOutputName(StringTable.GetString2(-1717054189));
                preview.ShowDialog();
            }
        }
        else {
            QueryResultForm resultForm = new QueryResultForm(groupCode, StringTable.GetString2(-1716777999));
            resultForm.SetOutputName(StringTable.GetString2(-1717054189));
            resultForm.ShowDialog();
        }
    }

    private void OnPercentValueChanged(object sender, EventArgs e)
    {
        ResetFormState();
    }

    /// <summary>
    /// Fills the amount from rate information read for the status text, but only when AutoLoadRates
    /// is enabled.
    /// </summary>
    private void LookupRates(object sender, EventArgs e)
    {
        if (!Settings2.AutoLoadRates)
            return;
        decimal quantity = 0M;
        string unused = string.Empty;
        // Along with quantity, the call also writes the resolvedName and changeAccount fields
        // through ref. The two outputs that are not needed both land in the same local and are
        // dropped. quantity stays 0 unless the callee sets it.
        auditLogger.ReadRateInfo(this.statusComboBox.Text, ref quantity, ref unused, ref resolvedName, ref changeAccount, ref unused);
        this.amountEdit.EditValue = quantity;
        RecalculateRows();
    }

    private void OnTotalFieldChanged(object sender, EventArgs e)
    {
        ResetFormState();
    }

    private void OnDiscountFieldChanged(object sender, EventArgs e)
    {
        ResetFormState();
    }

    /// <summary>
    /// Loads document details for the selected customer and spreads them over the status, memo,
    /// mode and contact editors. It also sets the fields defaultStatus, fixedQuantity, statusText
    /// and fixedPrice through out parameters.
    /// </summary>
    private void ApplyLookupResult(object sender, EventArgs e)
    {
        string mode;
        string memo = string.Empty;
        string status = string.Empty;
        string code = string.Empty;
        string contact = string.Empty;
        code = string.Empty;
        mode = string.Empty;
        contact = string.Empty;
        int count = 0;
        decimal amount = default(decimal);

        auditLogger.ReadDocumentInfoWithType(this.customerLookUp.EditValue.ToString(), out status, out memo, out code, out mode, out contact, out count, out amount, out defaultStatus, out fixedQuantity, out statusText, out fixedPrice);
        this.statusComboBox.EditValue = code;
        this.memoEdit.Text = memo;
        this.modeCombo.EditValue = mode;
        // For one specific mode value from the string table, the fixedPrice just read is
        // discarded.
        if (mode.Equals(StringTable.GetString2(-1716536163)))
            fixedPrice = string.Empty;

        // The contact from the document is applied only when UseDocumentContact is on. Otherwise
        // contactLookUp keeps its current value.
        if (Settings2.UseDocumentContact.Equals(true))
            this.contactLookUp.EditValue = contact;

        // OnModeChanged is called directly, with null sender and args, only when the combo ended
        // up holding the mode just read. A null EditValue skips the call.
        if (this.modeCombo.EditValue != null && this.modeCombo.EditValue.ToString().Equals(mode))
            OnModeChanged(null, null);

        // The customer code is trimmed before ResolveName, so surrounding spaces do not affect the
        // lookup.
        ResolveName(this.customerLookUp.EditValue.ToString().Trim());
        ResetFormState();
    }

    private void EnsureMinimumQuantity(object sender, EventArgs e)
    {
        // Quantities of zero or below are raised to 1, so 0 and -3 both become 1. A fraction such
        // as 0.5 is kept.
        if (Convert.ToDecimal(this.amountEdit.EditValue) <= 0M)
            this.amountEdit.EditValue = 1M;
        RecalculateRows();
        ResetFormState();
    }

    private void OnQuantityFieldChanged(object sender, EventArgs e)
    {
        ResetFormState();
    }

    private void OnUnitPriceFieldChanged(object sender, EventArgs e)
    {
        ResetFormState();
    }

    private void OnTaxFieldChanged(object sender, EventArgs e)
    {
        ResetFormState();
    }

    private void OnNetFieldChanged(object sender, EventArgs e)
    {
        ResetFormState();
    }

    /// <summary>
    /// Form-level shortcut handler. Most commands run only when a related button is Enabled, so
    /// shortcuts follow the same availability as the toolbar.
    /// </summary>
    private void HandleFormKeyDown(object sender, KeyEventArgs e)
    {
        // Enter is translated into a key sequence taken from the string table. Enter has no case
        // in the switch below, so nothing else happens for it.
        if (e.KeyCode == Keys.Return)
            SendKeys.Send(StringTable.GetString2(-1716776417));

        switch (e.KeyCode) {
            case Keys.F9:
                if (this.removeLineButton.Enabled)
                    NewDocument(null, null);
                break;
            // F11 moves focus to quantityEdit even when deleteButton is disabled. Only the
            // RunBuildEntries call is gated. F11 and F12 are the only keys marked as Handled.
            case Keys.F11:
                e.Handled = true;
                this.quantityEdit.Focus();
                if (this.deleteButton.Enabled)
                    RunBuildEntries(null, null);
                break;
            case Keys.F12:
                e.Handled = true;
                if (this.refreshButton.Enabled)
                    OnSaveClick(null, null);
                break;
            case Keys.P:
                if (e.Control) {
                    if (this.editLineButton.Enabled)
                        OnEditorRequested(null, null);
                }
                break;
            // Ctrl+End closes the form. A plain End focuses baseEdit when that editor is enabled.
            case Keys.End:
                if (e.Control) {
                    OnCloseClick(null, null);
                }
                else if (this.baseEdit.Enabled) {
                    this.baseEdit.Focus();
                }
                break;
            // PageDown toggles focus between the grid and quantityEdit. PageUp jumps back to
            // searchEdit.
            case Keys.PageDown:
                if (!this.gridControl.Focused)
                    this.gridControl.Focus();
                else
                    this.quantityEdit.Focus();
                break;
            case Keys.PageUp:
                this.searchEdit.Focus();
                break;
        }
    }

    /// <summary>
    /// Delete in the grid removes the current line and skips the form shortcuts. Every other key is
    /// forwarded to HandleFormKeyDown, so the grid shares the form's key map.
    /// </summary>
    private void HandleGridDeleteKey(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Delete) {
            OnDeleteRowClick(null, null);
            return;
        }
        HandleFormKeyDown(sender, e);
    }

    /// <summary>
    /// Each OpenGuide handler puts one helper text in the status bar, and several handlers share
    /// the same text. The ClearGuide handlers below empty the status bar again.
    /// </summary>
    private void OpenGuideFirst(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText21);
    }

    private void OpenGuideSecond(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText22);
    }

    private void OpenGuideThird(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText23);
    }

    private void OpenGuideFourth(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText50);
    }

    private void OpenGuideFifth(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText25);
    }

    private void OpenGuideSixth(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText26);
    }

    private void OpenGuideSeventh(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText27);
        // This guide handler also turns KeyPreview off, so the form's key handler no longer sees
        // keys before the focused control does. EnableKeyPreview and OnFormActivated turn it back
        // on.
        base.KeyPreview = false;
    }

    private void EnableKeyPreview(object sender, EventArgs e)
    {
        base.KeyPreview = true;
    }

    private void OpenGuideEighth(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText28);
    }

    private void OpenGuideNinth(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText29);
    }

    private void OpenGuideTenth(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText30);
    }

    private void OpenGuideEleventh(object sender, EventArgs e)
    {
        // Like OpenGuideSeventh, this handler disables KeyPreview, here before setting the text.
        base.KeyPreview = false;
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText33);
    }

    private void OpenGuideTwelfth(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText41);
    }

    private void OpenGuideThirteenth(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText42);
    }

    private void OpenGuideFourteenth(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText43);
    }

    private void OpenGuideFifteenth(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText44);
        // Besides showing its text, this handler forwards the same sender and args to
        // OnValueEditChanged.
        OnValueEditChanged(sender, e);
    }

    private void OpenGuideSixteenth(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText46);
    }

    private void OpenGuideSeventeenth(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText49);
    }

    private void OpenGuideEighteenth(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText45);
    }

    private void OpenGuideNineteenth(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
    }

    private void OpenGuideTwentieth(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
    }

    private void OpenGuideTwentyFirst(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
    }

    private void OpenGuideTwentySecond(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
    }

    private void OpenGuideTwentyThird(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
    }

    private void ClearGuideFirst(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void ClearGuideSecond(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void ClearGuideThird(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void ClearGuideFourth(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void ClearGuideFifth(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void OpenGuideTwentyFourth(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText41);
    }

    private void OpenGuideTwentyFifth(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText46);
    }

    private void OpenGuideTwentySixth(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText47);
    }

    private void OpenGuideTwentySeventh(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText48);
    }

    private void OpenGuideTwentyEighth(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText49);
    }

    private void OpenGuideTwentyNinth(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText49);
    }

    /// <summary>
    /// Each EditList handler opens a LookUpDialog seeded with the current value of one account
    /// field. On result 1 the dialog's selection replaces the field and the form state is reset.
    /// Any other result leaves the field unchanged.
    /// </summary>
    private void EditListOne(object sender, EventArgs e)
    {
        LookUpDialog dialog = new LookUpDialog(StringTable.GetString2(-1717561703), deductionAccount);
        if (dialog.ShowAndGetResult() == 1) {
            deductionAccount = dialog.GetSelectedValue();
            ResetFormState();
        }
    }

    private void EditListTwo(object sender, EventArgs e)
    {
        LookUpDialog dialog = new LookUpDialog(StringTable.GetString2(-1717561749), extraAccount);
        if (dialog.ShowAndGetResult() == 1) {
            extraAccount = dialog.GetSelectedValue();
            ResetFormState();
        }
    }

    private void EditListThree(object sender, EventArgs e)
    {
        LookUpDialog dialog = new LookUpDialog(StringTable.GetString2(-1717561808), adjustmentAccount);
        if (dialog.ShowAndGetResult() == 1) {
            adjustmentAccount = dialog.GetSelectedValue();
            ResetFormState();
        }
    }

    private void EditListFour(object sender, EventArgs e)
    {
        LookUpDialog dialog = new LookUpDialog(StringTable.GetString2(-1717561856), changeAccount);
        // Only this lookup is narrowed, by a filter built from the currently selected mode label.
        dialog.SetFilterText(DataValidationHelpers.GetSelectedModeLabel());
        if (dialog.ShowAndGetResult() == 1) {
            changeAccount = dialog.GetSelectedValue();
            ResetFormState();
        }
    }

    private void EditListFive(object sender, EventArgs e)
    {
        LookUpDialog dialog = new LookUpDialog(StringTable.GetString2(-1717562923), resolvedName);
        if (dialog.ShowAndGetResult() == 1) {
            resolvedName = dialog.GetSelectedValue();
            ResetFormState();
        }
    }

    private void OnGridRowChanged(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
    {
        CalculateSummary();
    }

    private void SuppressInvalidRowError(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
    {
        // Tells the grid to take no action on an invalid row, instead of its default error
        // handling.
        e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
    }

    /// <summary>
    /// KeyPreview is restored on every activation, which undoes the guide handlers that switch it
    /// off. The summary is recomputed only when isDirty was set, and the flag is cleared
    /// afterwards.
    /// </summary>
    private void OnFormActivated(object sender, EventArgs e)
    {
        base.KeyPreview = true;
        if (isDirty) {
            CalculateSummary();
            isDirty = false;
        }
    }

    /// <summary>
    /// Contact counterpart of PickNewCode, without the empty-grid requirement. Result 1 loads the
    /// contact lookup list and assigns the picked value, and any other result clears the contact.
    /// </summary>
    private void PickEntryFromDialog(object sender, EventArgs e)
    {
        RecordBrowserForm5 browser = new RecordBrowserForm5();
        if (browser.ShowAsDialog() == 1) {
            auditLogger.LoadLookupByCode(this.contactLookUp, StringTable.GetString2(-1716535514));
            this.contactLookUp.EditValue = browser.GetResultValue();
            ResetFormState();
        }
        else {
            this.contactLookUp.EditValue = string.Empty;
        }
    }

    private void OnEntryChanged(object sender, EventArgs e)
    {
        // The contact value is copied into firstLabel before the calculation inputs are reloaded.
        // contactLookUp.EditValue must not be null here because it is converted with ToString.
        firstLabel = this.contactLookUp.EditValue.ToString();
        LoadCalculationInputs();
        ResetFormState();
    }

    private void OnTabPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
    {
    }

    private void OnTabPageChangedPlaceholder(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Validates the customer and the amount to pay, then opens the allocation dialog for that
    /// amount and adopts the rows it returns.
    /// </summary>
    private void SaveRecord(object sender, EventArgs e)
    {
        decimal paid = Convert.ToDecimal(this.paidEdit.EditValue);
        if (this.customerLookUp.Text.Trim().Equals(string.Empty)) {
            MessageBox.Show(StringTable.GetString2(-1717537606), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            this.customerLookUp.Focus();
            return;
        }

        // A paid amount of zero or less stops here with a warning, so the allocation dialog never
        // opens for 0.
        if (paid <= 0M) {
            MessageBox.Show(StringTable.GetString2(-1717537640), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }

        AllocationForm allocation = null;
        // With no paymentTable yet, the dialog starts empty. Otherwise it is seeded with the
        // existing allocation so that earlier choices can be edited.
        if (paymentTable == null)
            allocation = new AllocationForm(editMode, currentCode, newRecordTitle);
        else
            allocation = new AllocationForm(paymentTable, StringTable.GetString2(-1717049868), editMode, currentCode, newRecordTitle);

        allocation.SetCodeFilter(this.balanceEdit2.EditValue.ToString().Trim());
        allocation.SetAccountCode(this.customerLookUp.EditValue.ToString());
        allocation.SetAccountName(this.statusComboBox.Text);
        allocation.SetAmountDue(Convert.ToDecimal(this.paidEdit.EditValue));
        allocation.SetReference(this.searchEdit.Text.Trim());
        int result = allocation.ShowAndGetResult();
        // Result 1 adopts the allocated rows. Result 3 also adopts them, then unlocks the add
        // button and the customer, amount and status editors and resets totalAmount to 0. Any
        // other result keeps the previous paymentTable.
        if (result == 1) {
            paymentTable = allocation.GetAllocatedRows();
            ResetFormState();
        }
        else if (result == 3) {
            paymentTable = allocation.GetAllocatedRows();
            ResetFormState();
            this.addLineButton.Enabled = true;
            this.customerLookUp.Properties.ReadOnly = false;
            this.amountEdit.Properties.ReadOnly = false;
            this.statusComboBox.Properties.ReadOnly = false;
            totalAmount = 0M;
        }
    }

    /// <summary>
    /// Round-trips debitAccount, four labels and four amounts through EntryDialog. The third amount
    /// slot maps to discountAmount.
    /// </summary>
    private void SyncDraftState(object sender, EventArgs e)
    {
        EntryDialog dialog = new EntryDialog();
        dialog.SetNoteText(debitAccount);
        dialog.SetFirstKey(firstLabel);
        dialog.SetSecondKey(secondLabel);
        dialog.SetThirdKey(thirdLabel);
        dialog.SetFourthKey(fourthLabel);
        dialog.SetFirstAmount(firstAmount);
        dialog.SetSecondAmount(secondAmount);
        dialog.SetThirdAmount(discountAmount);
        dialog.SetFourthAmount(fourthAmount);
        if (dialog.ShowAndGetResult() == 1) {
            debitAccount = dialog.GetNoteText();
            firstLabel = dialog.GetFirstKey();
            secondLabel = dialog.GetSecondKey();
            thirdLabel = dialog.GetThirdKey();
            fourthLabel = dialog.GetFourthKey();
            firstAmount = dialog.GetFirstAmount();
            secondAmount = dialog.GetSecondAmount();
            discountAmount = dialog.GetThirdAmount();
            fourthAmount = dialog.GetFourthAmount();
            // After a confirmed edit, firstLabel is mirrored into contactLookUp and the
            // calculation inputs are reloaded from the new values.
            this.contactLookUp.EditValue = firstLabel;
            LoadCalculationInputs();
            ResetFormState();
        }
    }

    private void RecalculatePercentageAndTotal(object sender, EventArgs e)
    {
        ComputePercentageResult(null, null);
    }

    private void EditTaxSetting(object sender, EventArgs e)
    {
        // The dialog is created with its options disabled and round-trips lastMessage and
        // otherAmount. Here the summary is recalculated before ResetFormState, the reverse of
        // EnsureMinimumQuantity.
        ChoiceDialog2 dialog = new ChoiceDialog2(false);
        dialog.SetSelectedValue(lastMessage);
        dialog.SetEditedText(otherAmount);
        dialog.SetOptionsEnabled(false);
        if (dialog.ShowAndGetResult() == 1) {
            lastMessage = dialog.GetSelectedValue();
            otherAmount = dialog.GetEditedText();
            CalculateSummary();
            ResetFormState();
        }
    }

    private void OpenSelectedItem(object sender, EventArgs e)
    {
        int rowHandle = -1;
        string itemCode = string.Empty;

        // With no selected row, indexing the selection throws, and a null cell value throws on
        // ToString. Both are caught, leaving itemCode empty so the method returns without opening
        // DetailForm.
        try {
            rowHandle = this.gridView.GetSelectedRows()[0];
            itemCode = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
        } catch (Exception) {
        }

        if (itemCode.Equals(string.Empty))
            return;

        DetailForm detail = new DetailForm(itemCode);
        detail.ShowDialog();
    }

    /// <summary>
    /// This handler and the three after it mark every spin event as handled, so the editors ignore
    /// spin input and change only through typing.
    /// </summary>
    private void HandleSpinIncrement(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
        e.Handled = true;
    }

    private void HandleSpinDecrement(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
        e.Handled = true;
    }

    private void HandleSpinOverflow(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
        e.Handled = true;
    }

    private void HandleSpinReset(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
        e.Handled = true;
    }

    private void DisablePopupMenu(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
    {
        // Suppresses the grid's context menu for every area of the view.
        e.Allow = false;
    }

    private void ResizeTitleBox(object sender, EventArgs e)
    {
        try {
            // The memo box fills the space left of the notes panel with a 10-pixel gap. For
            // example, a form width of 900, a memo left of 120 and a panel width of 200 give 570.
            // Any exception is caught and the width is left as it was.
            this.memoEdit.Width = base.Width - this.memoEdit.Left - this.notesPanel.Width - 10;
        } catch (Exception) {
        }
    }

    /// <summary>
    /// Lets the user pick a profile that sets balanceEdit2, customer, contact and mode, but not in
    /// read-only view or once the grid has lines. The grid must be bound, because Rows is read
    /// without a null check.
    /// </summary>
    private void SelectProfile(object sender, EventArgs e)
    {
        DataTable lines = (DataTable)this.gridControl.DataSource;
        if (formState == BeepPlayer.ViewMode.ReadOnly) {
            MessageBox.Show(StringTable.GetString2(-1717049861), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }
        if (lines.Rows.Count > 0) {
            MessageBox.Show(StringTable.GetString2(-1717050033), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        else {
            MainForm4 profileForm = new MainForm4(string.Empty);
            if (profileForm.ShowSelector() == 1) {
                this.balanceEdit2.EditValue = profileForm.GetSelectedValue();
                this.customerLookUp.EditValue = profileForm.GetCustomer();
                this.contactLookUp.EditValue = profileForm.GetCurrency();
                this.modeCombo.EditValue = profileForm.GetMode();
            }
        }
    }

    private void LookupDocumentDetail(object sender, EventArgs e)
    {
        // A profile value in balanceEdit2 is required before detail lines can be picked. It is
        // passed to the picker with currentCode.
        if (this.balanceEdit2.Text.Trim().Equals(string.Empty)) {
            MessageBox.Show(StringTable.GetString2(-1717050133), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }

        RecordPickerForm3 picker = new RecordPickerForm3(this.balanceEdit2.Text, currentCode);
        // The picker's key goes in as code and its name as itemCode. AppendLedgerEntry looks up
        // and stores the line by itemCode.
        if (picker.ShowAndGetResult() == 1)
            AppendLedgerEntry(picker.GetResultKey(), picker.GetResultName());
    }

    /// <summary>
    /// Adds one line to lineTable built from the first row of a prepared query for itemCode. An
    /// itemCode already present in lineTable is rejected with a warning before any query runs.
    /// </summary>
    private void AppendLedgerEntry(string code, string itemCode)
    {
        DataRow row;
        DataTable source;
        string lineKey = string.Empty;
        int lineNumber = 0;
        if (BeepPlayer.FindRowIndex(lineTable, StringTable.GetString2(-1717148736), itemCode) > -1) {
            MessageBox.Show(StringTable.GetString2(-1717050204), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }
        database.Prepare(StringTable.GetString2(-1717168050));
        database.AddParameter(StringTable.GetString2(-1716572510), itemCode);
        source = null;
        // A positive return from Fill ends the method before any row is added and before the
        // summary is recalculated.
        if (database.Fill(StringTable.GetString2(-1716779134), ref source, true) > 0)
            return;
        if (source != null) {
            int index = 0;
            // lineCounter is a field that grows with each appended line. It is not reset here, so
            // it keeps counting across deletions.
            lineCounter++;
            // The line number is the current row count plus one, so with three rows the new line
            // gets 4.
            lineNumber = BeepPlayer.GetRowCount(lineTable);
            // The key joins separators, the currency text, DateTime.Now.Ticks and lineCounter. The
            // counter keeps keys apart even when two appends fall within the same tick.
            lineKey = StringTable.GetString2(-1716780676) + this.currencyDisplayEdit.Text + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks + StringTable.GetString2(-1716780676) + lineCounter;
            lineNumber++;
            string groupValue = BeepPlayer.ToText(source.Rows[index][StringTable.GetString2(-1716776633)]);
            row = lineTable.NewRow();
            row[StringTable.GetString2(-1716777419)] = lineKey;
            row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734726);
            row[StringTable.GetString2(-1716606064)] = BeepPlayer.ToText(source.Rows[index][StringTable.GetString2(-1716606064)]);
            row[StringTable.GetString2(-1716776633)] = groupValue;
            row[StringTable.GetString2(-1716760493)] = lineNumber;
            row[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(source.Rows[index][StringTable.GetString2(-1716729436)]);
            row[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(source.Rows[index][StringTable.GetString2(-1716748054)]);
            // Two numeric columns start at 0 instead of being copied from the query result.
            row[StringTable.GetString2(-1716760397)] = 0;
            row[StringTable.GetString2(-1717063421)] = BeepPlayer.ToDecimal(source.Rows[index][StringTable.GetString2(-1717063421)]);
            row[StringTable.GetString2(-1716729448)] = BeepPlayer.ToText(source.Rows[index][StringTable.GetString2(-1716729448)]);
            row[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(source.Rows[index][StringTable.GetString2(-1716729579)]);
            row[StringTable.GetString2(-1716684197)] = BeepPlayer.ToDecimal(source.Rows[index][StringTable.GetString2(-1716684197)]);
            row[StringTable.GetString2(-1716697675)] = BeepPlayer.ToDecimal(source.Rows[index][StringTable.GetString2(-1716697675)]);
            row[StringTable.GetString2(-1716697740)] = BeepPlayer.ToDecimal(source.Rows[index][StringTable.GetString2(-1716697740)]);
            row[StringTable.GetString2(-1716697805)] = BeepPlayer.ToDecimal(source.Rows[index][StringTable.GetString2(-1716697805)]);
            row[StringTable.GetString2(-1716738430)] = 0;
            row[StringTable.GetString2(-1716697616)] = BeepPlayer.ToDecimal(source.Rows[index][StringTable.GetString2(-1716697616)]);
            row[StringTable.GetString2(-1717063451)] = BeepPlayer.ToText(source.Rows[index][StringTable.GetString2(-1717063451)]);
            // This target column is filled from a differently named column of the source row.
            row[StringTable.GetString2(-1717148736)] = BeepPlayer.ToText(source.Rows[index][StringTable.GetString2(-1716732746)]);
            lineTable.Rows.Add(row);
        }
        // The summary is recalculated even when the query returned no table.
        CalculateSummary();
    }

    /// <summary>
    /// Copies every row returned by the query for code into detailTable2, tagging each one with
    /// batchKey. Unlike AppendLedgerEntry, it neither checks for duplicates nor recalculates the
    /// summary.
    /// </summary>
    private void CopyRowsToBatch(string code, string batchKey)
    {
        int index;
        DataRow row;
        DataTable source;
        string itemCode;
        int lineNumber = 0;
        database.Prepare(StringTable.GetString2(-1717537704));
        database.AddParameter(StringTable.GetString2(-1716572510), code);
        source = null;
        // As in AppendLedgerEntry, a positive result from Fill ends the method with nothing added.
        if (database.Fill(StringTable.GetString2(-1716779134), ref source, true) > 0)
            return;
        if (source != null) {
            for (index = 0; index < source.Rows.Count; index++) {
                // Line numbers restart at 1 for each call and follow the order of the query rows,
                // so a three-row result gives 1, 2 and 3.
                lineNumber = index + 1;
                itemCode = BeepPlayer.ToText(source.Rows[index][StringTable.GetString2(-1716603617)]);
                // Each key adds the item code and the line number to the currency text and ticks,
                // so rows copied in one call get distinct keys.
                string lineKey = StringTable.GetString2(-1716780676) + this.currencyDisplayEdit.Text + StringTable.GetString2(-1716780676) + itemCode + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks + StringTable.GetString2(-1716780676) + lineNumber;
                row = detailTable2.NewRow();
                row[StringTable.GetString2(-1716777419)] = lineKey;
                row[StringTable.GetString2(-1717117305)] = batchKey;
                row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734726);
                row[StringTable.GetString2(-1716606064)] = BeepPlayer.ToText(source.Rows[index][StringTable.GetString2(-1716606064)]);
                // The group column takes its value from a differently named source column.
                row[StringTable.GetString2(-1716776633)] = BeepPlayer.ToText(source.Rows[index][StringTable.GetString2(-1717561954)]);
                row[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(source.Rows[index][StringTable.GetString2(-1716729436)]);
                row[StringTable.GetString2(-1716603617)] = itemCode;
                row[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(source.Rows[index][StringTable.GetString2(-1716748054)]);
                row[StringTable.GetString2(-1716760397)] = BeepPlayer.ToDecimal(source.Rows[index][StringTable.GetString2(-1716760397)]);
                row[StringTable.GetString2(-1716729448)] = BeepPlayer.ToText(source.Rows[index][StringTable.GetString2(-1716729448)]);
                row[StringTable.GetString2(-1717565932)] = BeepPlayer.ToDecimal(source.Rows[index][StringTable.GetString2(-1717565932)]);
                row[StringTable.GetString2(-1717565948)] = BeepPlayer.ToText(source.Rows[index][StringTable.GetString2(-1717565948)]);
                row[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(source.Rows[index][StringTable.GetString2(-1716729579)]);
                row[StringTable.GetString2(-1716738430)] = BeepPlayer.ToDecimal(source.Rows[index][StringTable.GetString2(-1716738430)]);
                detailTable2.Rows.Add(row);
            }
        }
    }

    private void OnPlaceholderEventTwo(object sender, EventArgs e)
    {
    }
}
