using System;

public sealed partial class EntryForm3
{
    // Further names the parts use for jobs the form already does. The sibling forms do the same
    // jobs at the same points (BillingForm, EditorForm2), which is how each one is matched.

    // Any change to the entry: a viewed document moves to Edit (SwitchToEdit).
    private void RefreshSummary() { this.SwitchToEdit(); }
    private void RefreshDisplay() { this.SwitchToEdit(); }
    private void RefreshGrid() { this.SwitchToEdit(); }
    private void UpdateClockDisplay() { this.SwitchToEdit(); }

    // Button states and caption for the current mode.
    private void ReloadEntry() { this.ApplyFormMode(); }

    // The read-only state of the editors.
    private void ApplyEditState(bool readOnly) { this.SetReadOnly(readOnly); }

    // Reading a stored document into the form.
    private void LoadEntry(string documentId) { this.LoadDocument(documentId); }
    private void OpenDocument(string documentId) { this.LoadDocument(documentId); }

    // Returning the form to a blank entry.
    private void ResetForm() { this.ClearForm(); }
    private void ResetInputs() { this.ClearForm(); }
    private void LockDetails() { this.ClearForm(); }

    /// <summary>
    /// Clears the form. With releaseLock false the lock on the current number is kept, as when
    /// the form was already cleared before another document is opened.
    /// </summary>
    private void ResetForm(bool releaseLock)
    {
        bool keepLock = this.skipValidation;
        if (!releaseLock)
        {
            this.skipValidation = true;
        }
        this.ClearForm();
        this.skipValidation = keepLock;
    }

    // The commission controls follow pendingReference2.
    private void UpdateReferenceState() { this.UpdateCommissionControls(); }
    private void RefreshStatus() { this.UpdateCommissionControls(); }
    private void ApplyDefaultMode() { this.UpdateCommissionControls(); }

    /// <summary>
    /// After a save has used the pending commission reference, it is cleared and the caption and
    /// commission controls are shown without it.
    /// </summary>
    private void ClearPendingState()
    {
        this.pendingReference2 = string.Empty;
        this.ModeCaptionEdit.Text = StringTable.GetString2(-1717567023) + this.pendingReference2;
        this.UpdateCommissionControls();
    }

    // The bill-level discount slots are read for the detail keys and worked out again.
    private void ApplyDetailSettings() { this.LoadDiscounts(); }
    private void ApplyDefaults() { this.LoadDiscounts(); }

    // The grid column layout for the selected tab.
    private void RefreshPercent() { this.UpdateTabColumns(); }

    private void RefreshTotals() { this.RecalculateTotals(); }

    // State that depends on the selected grid row.
    private void RefreshSelection() { this.OnSelectionChanged(null, null); }

    // Which grid columns can take focus.
    private void RefreshLines(bool allowFocus) { this.SetColumnFocus(allowFocus); }

    // The customer display and the cash overlay.
    private void UpdateCustomerDisplay() { this.SendOpeningAmount(); }
    private void ShowOverlay() { this.ShowCashSummary(); }

    // The tables the reset rebuilds: the grid lines, the component lines and the alternates.
    private void InitializeMainLookups() { this.CreateGridTable(); }
    private void InitializeTaxLookups() { this.CreateComponentTable(); }
    private void InitializeSecondaryLookups() { this.CreateAlternateTable(); }

    // Checks of the assembled-item lines before a save or close; 1 stops.
    private int ValidateLines(bool askToContinue) { return this.ValidateComponents(askToContinue); }

    // Steps queued on the save batch.
    private int AppendRelatedRecords(ref QueryBuilder2 query) { return this.PostLines(ref query); }
    private int AppendStockChecks(ref QueryBuilder2 query) { return this.PostLines(ref query); }
    private void AddStockEntries(string documentNumber, ref QueryBuilder2 query) { this.RemoveLinkedEntries(documentNumber, ref query); }
    private void AppendCustomerBalance(string customer, string documentNumber, ref QueryBuilder2 query) { this.SaveContactInfo(customer, documentNumber, ref query); }
    private void AppendExtraCommands(ref QueryBuilder2 query) { this.SaveDiscounts(ref query); }

    /// <summary>
    /// After a successful save the stored document is read back, except for copies.
    /// </summary>
    private void OnEntrySaved(string documentNumber)
    {
        if (!this.isCopy)
        {
            this.LoadDocument(documentNumber);
        }
    }

    private void AfterDocumentInserted(string documentNumber) { this.OnEntrySaved(documentNumber); }

    // Open price forms are refreshed (RefreshOpenPriceForms skips copies itself).
    private void RefreshDocumentList() { this.RefreshOpenPriceForms(); }
    private void PrepareNextEntry() { this.RefreshOpenPriceForms(); }
}
