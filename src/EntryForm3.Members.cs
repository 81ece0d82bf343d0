using System;

public sealed partial class EntryForm3
{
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

    // State that depends on the selected grid row.
    private void RefreshSelection() { this.OnSelectionChanged(null, null); }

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
}
