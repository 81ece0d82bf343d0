/*
 * Sets which buttons, tab pages, editors and grid columns of the record edit form are available,
 * based on the form's edit mode and on the values in two radio groups. UpdateButtonStates switches
 * the delete and cancel buttons by formMode. UpdateColumnVisibility and SetColumnsVisible act on
 * the same seven grid columns. ApplyModeLayout shows or hides pages and panels and enables editors
 * by the modeRadioGroup value, also reading Settings2. No state is kept outside the controls
 * themselves; ApplyModeLayout can rewrite modeRadio, which UpdateColumnVisibility reads, so
 * running the layout first makes the columns follow the adjusted value.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

public sealed partial class RecordEditForm3 : DevExpress.XtraEditors.XtraForm
{
    #region Load

    /// <summary>
    /// New and Edit enable both the delete and cancel buttons; View and Posted disable both. There
    /// is no default case, so any other formMode value leaves the buttons as they were.
    /// </summary>
    private void UpdateButtonStates()
    {
        switch (formMode)
        {
            case BeepPlayer.EditMode.New:
            #region NEW
            this.deleteButton.Enabled = true;
            this.cancelButton.Enabled = true;
            #endregion
            break;
            case BeepPlayer.EditMode.Edit:
            #region EDIT
            this.deleteButton.Enabled = true;
            this.cancelButton.Enabled = true;
            #endregion
            break;
            case BeepPlayer.EditMode.View:
            #region VIEW
            this.deleteButton.Enabled = false;
            this.cancelButton.Enabled = false;
            #endregion
            break;
            case BeepPlayer.EditMode.Posted:
            #region POSTED
            this.deleteButton.Enabled = false;
            this.cancelButton.Enabled = false;
            #endregion
            break;
        }
    }
    #endregion

    #region Fungsi - Fungsi

    /// <summary>
    /// Sets all seven optional item-grid columns to the same visibility. Calling it with false
    /// before UpdateColumnVisibility clears any column that an earlier call turned on.
    /// </summary>
    private void SetColumnsVisible(Boolean visible)
    {
        countColumn.Visible = visible;
        codeColumn3.Visible = visible;
        dateColumn.Visible = visible;
        altDetailColumn.Visible = visible;
        altSummaryColumn.Visible = visible;
        extraColumnA.Visible = visible;
        extraColumnC.Visible = visible;
    }

    /// <summary>
    /// Both radio values are read through ToString, so each EditValue must be non-null or this
    /// throws before any column changes.
    /// </summary>
    private void UpdateColumnVisibility()
    {
        string documentType = modeRadioGroup.EditValue.ToString();
        string itemMode = modeRadio.EditValue.ToString();

        // In this branch columns are only switched on, never off, so a column already visible
        // stays visible. For example, with "a003005" and "a004003" all seven columns end up
        // visible. With "a004001" only countColumn is set here and the other six keep their
        // current state.
        if (documentType.Equals("a003001") || documentType.Equals("a003005"))
        {
            this.countColumn.Visible = true;

            // Returning here skips the four detail columns and the two extra columns.
            if (itemMode.Equals("a004001"))
                return;

            this.codeColumn3.Visible = true;
            this.dateColumn.Visible = true;
            this.altDetailColumn.Visible = true;
            this.altSummaryColumn.Visible = true;


            // The two extra columns are added only for "a004003", on top of the four set just
            // above.
            if (itemMode.Equals("a004003"))
            {
                this.extraColumnA.Visible = true;
                this.extraColumnC.Visible = true;
            }
        }
        else
        {
            // Any other document type hides all seven columns, the same result as
            // SetColumnsVisible(false).
            this.countColumn.Visible = false;
            this.codeColumn3.Visible = false;
            this.dateColumn.Visible = false;
            this.altDetailColumn.Visible = false;
            this.altSummaryColumn.Visible = false;
            this.extraColumnA.Visible = false;
            this.extraColumnC.Visible = false;
        }
    }
    /// <summary>
    /// Picks one of five layouts from the modeRadioGroup value. "a003001" is checked on its own and
    /// returns early; the other four form an else-if chain. A value matching none of the five
    /// changes nothing. In all five layouts enabledCheck2 stays enabled, and bottomPanel with the
    /// barcode controls is shown only for "a003002".
    /// </summary>
    private void ApplyModeLayout()
    {
        // The only layout that calls RefreshByMode, makes the item grid add rows at the bottom,
        // and enables the second modeRadio item. It enables the check boxes without changing their
        // checked state.
        if (this.modeRadioGroup.EditValue.ToString().Equals("a003001"))
        {
            this.gridTab.PageVisible = true;
            this.optionsPage.PageVisible = false;
            this.detailsPage.PageVisible = true;

            this.factorEdit.Enabled = true;
            this.altCodeEdit.Enabled = true;

            this.auditPage.PageVisible = true;

            this.amountEdit.Enabled = true;
            this.contactLookUp.Enabled = true;

            this.bottomPanel.Visible = false;
            this.barcodeLabel.Visible = false;
            this.barcodeEdit.Visible = false;

            this.modeRadio.Properties.Items[1].Enabled = true;
            this.discountableCheck.Enabled = true;
            this.approvedCheck.Enabled = true;
            this.autoRefreshCheck.Enabled = true;
            this.activeCheck.Enabled = true;
            this.enabledCheck2.Enabled = true;

            this.linkCombo.Enabled = true;
            this.amountEdit2.Enabled = true;

            this.colorLookup.Enabled = true;

            // Only here does the user access level matter: at Limited, typeLookup and
            // categoryLookup3 stay disabled.
            if (Settings2.UserAccessLevel == Settings2.AccessLevel.Limited)
            {
                this.typeLookup.Enabled = false;
                this.categoryLookup3.Enabled = false;
            }
            else
            {
                this.typeLookup.Enabled = true;
                this.categoryLookup3.Enabled = true;
            }


            this.brandLookup2.Enabled = false;
            this.categoryLookUp.Enabled = false;

            this.categoryLookup2.Enabled = false;
            this.brandLookup.Enabled = false;

            this.categoryLookup.Enabled = false;

            // auditCombo can be edited only when Settings2.StockReductionMode is 0; any other
            // value disables it.
            if (Settings2.StockReductionMode == 0)
                this.auditCombo.Enabled = true;
            else
                this.auditCombo.Enabled = false;



            this.countColumn.OptionsColumn.AllowEdit = true;
            this.itemsGridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            // The return keeps the other layout checks from running after this refresh.
            this.RefreshByMode();
            return;
        }


        // Shows all three content pages, including optionsPage, but makes the count column
        // read-only and removes the grid's new-item row.
        if (this.modeRadioGroup.EditValue.ToString().Equals("a003005"))
        {
            this.gridTab.PageVisible = true;
            this.optionsPage.PageVisible = true;
            this.detailsPage.PageVisible = true;

            this.factorEdit.Enabled = false;
            this.altCodeEdit.Enabled = false;

            this.auditPage.PageVisible = true;

            this.amountEdit.Enabled = false;
            this.contactLookUp.Enabled = false;

            this.bottomPanel.Visible = false;
            this.barcodeLabel.Visible = false;
            this.barcodeEdit.Visible = false;

            this.modeRadio.Properties.Items[1].Enabled = false;
            this.discountableCheck.Enabled = false;
            // Disabled controls are also cleared: both check boxes set unchecked, linkCombo text
            // emptied and amountEdit2 set to zero, so no value from an earlier layout is left
            // behind.
            this.discountableCheck.Checked = false;
            this.approvedCheck.Enabled = false;
            this.autoRefreshCheck.Enabled = false;
            this.activeCheck.Enabled = false;
            this.enabledCheck2.Enabled = true;

            this.approvedCheck.Checked = false;
            this.discountableCheck.Checked = false;

            this.linkCombo.Enabled = false;
            this.linkCombo.Text = string.Empty;
            this.amountEdit2.Enabled = false;
            this.amountEdit2.EditValue = 0m;

            this.categoryLookup3.Enabled = false;
            this.colorLookup.Enabled = true;
            this.typeLookup.Enabled = true;
            this.brandLookup2.Enabled = false;
            this.categoryLookUp.Enabled = false;

            this.categoryLookup2.Enabled = true;
            this.brandLookup.Enabled = false;

            this.categoryLookup.Enabled = false;

            // auditCombo follows the same Settings2.StockReductionMode rule as in the "a003001"
            // layout.
            if (Settings2.StockReductionMode == 0)
                this.auditCombo.Enabled = true;
            else
                this.auditCombo.Enabled = false;

            this.itemsGridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
            this.countColumn.OptionsColumn.AllowEdit = false;

            // The second modeRadio item is disabled above, and a selection of "a004002" is moved
            // to "a004001". The same step closes the next three layouts.
            if (this.modeRadio.EditValue.ToString().Equals("a004002"))
                this.modeRadio.EditValue = "a004001";
        }

        else if (this.modeRadioGroup.EditValue.ToString().Equals("a003003"))
        {
            // Shows only the grid and audit pages. Among the lookups only brandLookup2 is enabled,
            // and the count column stays editable even though no new rows can be added.
            this.gridTab.PageVisible = true;
            this.optionsPage.PageVisible = false;
            this.detailsPage.PageVisible = false;

            this.factorEdit.Enabled = false;
            this.altCodeEdit.Enabled = false;

            this.auditPage.PageVisible = true;

            this.amountEdit.Enabled = false;
            this.contactLookUp.Enabled = false;

            this.bottomPanel.Visible = false;
            this.barcodeLabel.Visible = false;
            this.barcodeEdit.Visible = false;

            this.modeRadio.Properties.Items[1].Enabled = false;
            this.discountableCheck.Enabled = false;
            this.discountableCheck.Checked = false;
            this.approvedCheck.Enabled = false;
            this.autoRefreshCheck.Enabled = false;
            this.activeCheck.Enabled = false;
            this.enabledCheck2.Enabled = true;

            this.approvedCheck.Checked = false;
            this.discountableCheck.Checked = false;

            this.linkCombo.Enabled = false;
            // Clears linkCombo and resets amountEdit2 to zero, as the "a003005" layout does.
            this.linkCombo.Text = string.Empty;
            this.amountEdit2.Enabled = false;
            this.amountEdit2.EditValue = 0m;

            this.categoryLookup3.Enabled = false;
            this.colorLookup.Enabled = false;
            this.typeLookup.Enabled = false;
            this.brandLookup2.Enabled = true;
            this.categoryLookUp.Enabled = false;

            this.categoryLookup2.Enabled = false;
            this.brandLookup.Enabled = false;

            this.categoryLookup.Enabled = false;

            // auditCombo is disabled here whatever StockReductionMode holds.
            this.auditCombo.Enabled = false;

            this.itemsGridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
            this.countColumn.OptionsColumn.AllowEdit = true;

            if (this.modeRadio.EditValue.ToString().Equals("a004002"))
                this.modeRadio.EditValue = "a004001";
        }

        else if (this.modeRadioGroup.EditValue.ToString().Equals("a003004"))
        {
            // Like the "a003003" layout, but it also shows detailsPage and enables contactLookUp,
            // linkCombo, amountEdit2, colorLookup and categoryLookUp.
            this.gridTab.PageVisible = true;
            this.optionsPage.PageVisible = false;
            this.detailsPage.PageVisible = true;

            this.factorEdit.Enabled = false;
            this.altCodeEdit.Enabled = false;

            this.auditPage.PageVisible = true;

            this.amountEdit.Enabled = false;
            this.contactLookUp.Enabled = true;

            this.bottomPanel.Visible = false;
            this.barcodeLabel.Visible = false;
            this.barcodeEdit.Visible = false;

            this.modeRadio.Properties.Items[1].Enabled = false;
            this.discountableCheck.Enabled = false;
            this.discountableCheck.Checked = false;
            this.approvedCheck.Enabled = false;
            this.autoRefreshCheck.Enabled = false;
            this.activeCheck.Enabled = false;
            this.enabledCheck2.Enabled = true;

            // linkCombo and amountEdit2 stay enabled and their values are kept, not cleared as in
            // the "a003005" and "a003003" layouts.
            this.linkCombo.Enabled = true;
            this.amountEdit2.Enabled = true;

            this.approvedCheck.Checked = false;
            this.discountableCheck.Checked = false;

            this.categoryLookup3.Enabled = false;
            this.colorLookup.Enabled = true;
            this.typeLookup.Enabled = false;
            this.brandLookup2.Enabled = false;
            this.categoryLookUp.Enabled = true;

            this.categoryLookup2.Enabled = false;
            this.brandLookup.Enabled = false;

            this.categoryLookup.Enabled = false;

            this.auditCombo.Enabled = false;

            this.itemsGridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
            this.countColumn.OptionsColumn.AllowEdit = true;

            if (this.modeRadio.EditValue.ToString().Equals("a004002"))
                this.modeRadio.EditValue = "a004001";
        }

        else if (this.modeRadioGroup.EditValue.ToString().Equals("a003002"))
        {
            // Hides all four tab pages and shows the bottom panel with the barcode label and
            // editor. brandLookup and categoryLookup are the only lookups enabled.
            this.gridTab.PageVisible = false;
            this.optionsPage.PageVisible = false;
            this.detailsPage.PageVisible = false;

            this.factorEdit.Enabled = false;
            this.altCodeEdit.Enabled = false;

            this.auditPage.PageVisible = false;

            this.amountEdit.Enabled = false;
            this.contactLookUp.Enabled = false;
            this.bottomPanel.Visible = true;
            this.barcodeLabel.Visible = true;
            this.barcodeEdit.Visible = true;

            this.modeRadio.Properties.Items[1].Enabled = false;
            this.discountableCheck.Enabled = false;
            this.discountableCheck.Checked = false;
            this.approvedCheck.Enabled = false;
            this.autoRefreshCheck.Enabled = false;
            this.activeCheck.Enabled = false;

            this.linkCombo.Enabled = false;
            this.linkCombo.Text = string.Empty;
            this.amountEdit2.Enabled = false;
            this.amountEdit2.EditValue = 0m;

            this.enabledCheck2.Enabled = true;

            this.approvedCheck.Checked = false;
            this.discountableCheck.Checked = false;

            this.categoryLookup3.Enabled = false;
            this.colorLookup.Enabled = false;
            this.typeLookup.Enabled = false;
            this.brandLookup2.Enabled = false;
            this.categoryLookUp.Enabled = false;

            this.categoryLookup2.Enabled = false;
            this.brandLookup.Enabled = true;

            this.categoryLookup.Enabled = true;

            this.auditCombo.Enabled = false;

            // countColumn.OptionsColumn.AllowEdit is not set in this layout, so the column keeps
            // whatever edit setting it had before.
            this.itemsGridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;

            if (this.modeRadio.EditValue.ToString().Equals("a004002"))
                this.modeRadio.EditValue = "a004001";
        }
    }
    #endregion
}
