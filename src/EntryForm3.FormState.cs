/*
 * Resets and configures an entry form built on DevExpress editors and a grid. ClearForm returns
 * every editor, cached label and running total to its starting value, then rebuilds the lookups
 * and tables. SetReadOnly, SetColumnFocus and UpdateTabColumns decide what the user can edit,
 * focus and see, based on the read-only flag, permission checks and Settings2 switches.
 * LoadDiscounts pulls four sets of rates, modes and flags through accountService, and
 * CalculateDiscounts turns them into baseAmountOne, baseAmountTwo, baseAmountThree and balanceDue
 * using the header amounts and the grid rows. The rest push figures to SerialSettings or
 * OverlayManager, refresh other open forms, or set the reference number, and because state is
 * shared through instance fields, call order matters.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Windows.Forms;

public sealed partial class EntryForm3 : XtraForm
{
    /// <summary>
    /// Records an audit entry unless skipValidation is set, then resets fields, editors and lookups
    /// and reloads combos, tables and display formats. The audit call sees currentFile as it was on
    /// entry, which is why PrepareTemporaryEntry calls this before setting its own reference.
    /// </summary>
    private void ClearForm()
    {
        // skipValidation suppresses only the audit entry; the reset below runs either way.
        if (!this.skipValidation)
        {
            this.accountService.SaveAuditEntry(this.currentFile, this.confirmText, false, string.Empty, string.Empty);
        }
        this.ResetLayout();
        // A fresh LookupBinder is created on each clear, and every label below is fetched through
        // it by table key, so the cached texts are reloaded for each new entry.
        this.documentLoader = new LookupBinder();
        this.groupFilter = this.documentLoader.LookupNameAlias(StringTable.GetString2(-1716750448));
        this.pendingReference = this.documentLoader.LookupNameAlias(StringTable.GetString2(-1716750428));
        this.pendingTaxNumber = this.documentLoader.LookupNameAlias(StringTable.GetString2(-1716750350));
        this.currencyRate = this.documentLoader.LookupNameAlias(StringTable.GetString2(-1716750450));
        this.pendingStatus = this.documentLoader.LookupNameAlias(StringTable.GetString2(-1716750516));
        // defaultStatusText starts equal to pendingStatus; they are separate fields, so a later
        // assignment to one leaves the other as loaded here.
        this.defaultStatusText = this.pendingStatus;
        this.detailKind = this.documentLoader.LookupNameAlias(StringTable.GetString2(-1716750470));
        this.pendingOwner = this.documentLoader.LookupNameAlias(StringTable.GetString2(-1716750354));
        this.ledgerCode = this.documentLoader.LookupNameAlias(StringTable.GetString2(-1716750374));
        this.accountCode = this.documentLoader.LookupNameAlias(StringTable.GetString2(-1716750391));
        this.paymentTerms = this.documentLoader.LookupNameAlias(StringTable.GetString2(-1716750783));
        this.invoiceGroup = this.documentLoader.LookupNameAlias(StringTable.GetString2(-1716750553));
        this.pendingLocation = this.documentLoader.LookupNameAlias(StringTable.GetString2(-1716750507));
        this.exportFolder = this.documentLoader.LookupNameAlias(StringTable.GetString2(-1716750582));
        this.pendingTarget = this.documentLoader.LookupNameAlias(StringTable.GetString2(-1716754124));
        this.pendingKind = this.documentLoader.LookupNameAlias(StringTable.GetString2(-1716754068));
        this.pendingLevel = this.documentLoader.LookupNameAlias(StringTable.GetString2(-1716754049));
        this.remarkText = this.documentLoader.LookupNameAlias(StringTable.GetString2(-1716751880));
        this.selectedStatus = this.documentLoader.LookupNameAlias(StringTable.GetString2(-1716751950));
        // The second pair of labels comes from a new LookupProvider, keyed the same way but read
        // through GetAltLabelByKey.
        this.printer = new LookupProvider();
        this.pendingFlag = this.printer.GetAltLabelByKey(StringTable.GetString2(-1716742912));
        this.pendingTag = this.printer.GetAltLabelByKey(StringTable.GetString2(-1716778717));
        this.referenceEdit.Text = string.Empty;
        this.codeEdit2.EditValue = Settings2.ActiveScope;
        // The branch follows the read-only state SetReadOnly last gave dateEdit: an editable date
        // starts at the local clock, a locked one at the date priceCalculator reports from the
        // server.
        if (!this.dateEdit.Properties.ReadOnly)
        {
            this.dateEdit.EditValue = DateTime.Now;
        }
        else
        {
            this.dateEdit.EditValue = this.priceCalculator.GetServerDate();
        }
        this.lastCustomer = string.Empty;
        this.customerLookUp.EditValue = string.Empty;
        this.codeEdit4.EditValue = string.Empty;
        this.categoryCombo.Text = string.Empty;
        // Header amounts return to zero; baseEdit, amountEdit3 and amountEdit2 (zeroed further
        // down) are the values CalculateDiscounts later applies rates to.
        this.rateEdit.EditValue = 0M;
        this.percentEdit.EditValue = 0M;
        this.amountEdit3.EditValue = 0M;
        this.amountEdit.EditValue = 0M;
        this.notesField.EditValue = 0M;
        this.extraEdit.EditValue = 0M;
        this.codeEdit3.EditValue = Settings2.DefaultRate;
        this.barcodeEdit.EditValue = string.Empty;
        this.balanceEdit.EditValue = 0M;
        this.memoField.EditValue = 0M;
        this.descriptionEdit2.Text = string.Empty;
        // The grid is unbound while its tables are rebuilt and is bound again to gridTable only
        // after CreateGridTable has run.
        this.gridControl.DataSource = null;
        this.addressField.EditValue = Bootstrapper.CurrentUser;
        this.baseEdit.EditValue = 0M;
        this.picturePreview.Image = null;
        this.userRole = string.Empty;
        // Running totals, detail keys and part details are cleared; while the four detail keys
        // stay empty, CalculateDiscounts zeroes the matching amounts whenever a table is bound.
        this.costAmount = new decimal();
        this.detailCode = string.Empty;
        this.detailGroup = string.Empty;
        this.detailRegion = string.Empty;
        this.detailZone = string.Empty;
        this.baseAmountOne = new decimal();
        this.baseAmountTwo = new decimal();
        this.baseAmountThree = new decimal();
        this.balanceDue = new decimal();
        this.isSaved = false;
        this.pendingSearch = string.Empty;
        this.pendingFilter = StringTable.GetString2(-1716777903);
        this.pendingFrom = string.Empty;
        this.pendingTo = string.Empty;
        this.pendingPeriod = string.Empty;
        this.pendingGroup = string.Empty;
        this.pendingSort = string.Empty;
        this.pendingRank = string.Empty;
        this.pendingScore = string.Empty;
        // The remembered row index starts at -1, below the first valid row 0.
        this.lastRowIndex = -1;
        this.pendingSeal = string.Empty;
        this.pendingMessage = string.Empty;
        this.savedBaseAmount = new decimal();
        this.creditLimit = new decimal();
        this.minimumCharge = new decimal();
        this.pendingLabel = string.Empty;
        this.isReadOnly = false;
        this.codeEdit5.EditValue = string.Empty;
        this.pendingSummary = string.Empty;
        this.pendingCaption = string.Empty;
        this.pendingFootnote = string.Empty;
        this.pendingSignature = string.Empty;
        this.pendingStamp = string.Empty;
        this.pendingToken = string.Empty;
        this.pendingTitle = string.Empty;
        this.pendingDetail = string.Empty;
        this.memo = StringTable.GetString2(-1716772351);
        this.standardCost = new decimal();
        this.handlingFee = new decimal();
        // isBatchMode is taken again from Settings2.UseLegacyLayout on every clear.
        this.isBatchMode = Settings2.UseLegacyLayout;
        this.pendingReference2 = string.Empty;
        // pendingReference2 was emptied on the line before, so the caption shows only the table
        // text at this point.
        this.ModeCaptionEdit.Text = StringTable.GetString2(-1717567023) + this.pendingReference2;
        this.UpdateCommissionControls();
        this.roundingAmount = (decimal)new decimal();
        this.componentAmount1 = (decimal)new decimal();
        this.componentAmount2 = (decimal)new decimal();
        this.componentAmount3 = (decimal)new decimal();
        this.componentAmount4 = (decimal)new decimal();
        this.componentAmount5 = (decimal)new decimal();
        this.componentAmount6 = (decimal)new decimal();
        this.partCode = string.Empty;
        this.partName = string.Empty;
        this.partGroup = string.Empty;
        this.partDescription = string.Empty;
        this.partUnit = string.Empty;
        this.partSource = string.Empty;
        this.selectedIndex = 0;
        this.basePrice = new decimal();
        this.calculationBasis = StringTable.GetString2(-1716772351);
        this.fallbackText = string.Empty;
        this.netPrice = new decimal();
        BeepPlayer.FormatQuantity(DataValidationHelpers.EmptyString);
        // Combos and lookups are refilled before anything reads them: statusCombo must be filled
        // here because its text becomes lineReference further down, and FillComboByMode also sets
        // isFlagged through its out parameter for the current formMode.
        this.accountService.FillByteMapCombo(this.categoryCombo);
        this.accountService.LoadLookupByCode(this.customerLookUp, StringTable.GetString2(-1716759487));
        this.accountService.LoadLookupByCode(this.locationLookup, StringTable.GetString2(-1716535514));
        this.accountService.FillComboByMode(this.statusCombo, this.formMode, out this.isFlagged);
        this.accountService.FillPeriodCombo(this.modeCombo);
        this.accountService.FillShortOptionCombo(this.noteCombo);
        this.noteText = string.Empty;
        // The three tables and the tax rows are rebuilt before the grid is rebound to gridTable
        // further down.
        this.CreateGridTable();
        this.CreateComponentTable();
        this.CreateAlternateTable();
        this.LoadTaxRows(null);
        this.lineReference = this.statusCombo.Text;
        // createdAt and documentDate are read after the date branch above; documentDate adds
        // Settings2.DefaultDueDays, so a date of the 1st with 30 due days gives the 31st.
        this.createdAt = this.dateEdit.DateTime;
        this.sidePanel.Visible = Settings2.ShowSidePanel;
        this.documentDate = this.dateEdit.DateTime.AddDays(Settings2.DefaultDueDays);
        // customerLookUp, emptied earlier, is now set to Settings2.NoteFirst; lastCustomer and
        // ResolveStatus both work from that value, so the default customer's status is resolved as
        // part of the clear.
        this.customerLookUp.EditValue = Settings2.NoteFirst;
        this.lastCustomer = (this.customerLookUp.EditValue).ToString();
        this.ResolveStatus((this.customerLookUp.EditValue).ToString());
        this.amountEdit2.EditValue = 0M;
        // Display formats are applied to editors and grid columns; amountEdit2 is zeroed just
        // before its format so the formatted editor starts at zero.
        BeepPlayer.FormatAmount(this.amountEdit2, false);
        BeepPlayer.FormatRateEdit(this.rateEdit);
        BeepPlayer.FormatPrice(this.percentEdit);
        BeepPlayer.FormatPrice(this.amountEdit3);
        BeepPlayer.FormatQuantity(this.amountEdit);
        BeepPlayer.FormatAmount(this.notesField, true);
        BeepPlayer.FormatAmount(this.baseEdit, true);
        BeepPlayer.FormatAmount(this.extraEdit, true);
        BeepPlayer.SetPriceFormat(this.codeEdit3, true);
        BeepPlayer.SetPriceFormat(this.balanceEdit, true);
        BeepPlayer.FormatAmount(this.memoField, true);
        BeepPlayer.FormatPrice(this.descriptionEdit);
        BeepPlayer.FormatQuantity(this.nameEdit);
        BeepPlayer.FormatPrice(this.codeEdit);
        BeepPlayer.FormatPercent(this.amountEdit4);
        BeepPlayer.FormatPercent(this.historyEdit);
        BeepPlayer.FormatPercent(this.historyNotesEdit);
        BeepPlayer.FormatPercent(this.historyRefEdit);
        BeepPlayer.FormatRateEdit(this.unitEdit);
        BeepPlayer.FormatPrice(this.priceColumn);
        BeepPlayer.FormatPrice(this.dateColumn);
        BeepPlayer.FormatPrice(this.checkedColumn);
        BeepPlayer.FormatPercent(this.statusColumn);
        BeepPlayer.FormatQuantity(this.notesColumn);
        BeepPlayer.FormatQuantity(this.historyDateColumn);
        BeepPlayer.FormatQuantity(this.historyUserColumn);
        BeepPlayer.FormatQuantity(this.historyActionColumn);
        BeepPlayer.FormatPercent(this.indexColumn);
        BeepPlayer.FormatRateEdit(this.extraColumn);
        // dateEdit gets a different format in New mode than in every other mode, so formMode must
        // already hold the mode the entry is opened in.
        if (this.formMode == BeepPlayer.EditMode.New)
        {
            BeepPlayer.FormatPrice(this.dateEdit);
        }
        else
        {
            BeepPlayer.FormatAmount(this.dateEdit);
        }
        this.gridControl.DataSource = this.gridTable;
        // cancelPrompt starts as the text of Settings2.ShowHeader and is replaced only when
        // DefaultPriceMode equals one of three table entries; any other value keeps that default.
        // The three entries compared are the same ones SetReadOnly places into defaultSource.
        this.cancelPrompt = Settings2.ShowHeader.ToString();
        if (Settings2.DefaultPriceMode.Equals(StringTable.GetString2(-1716772351)))
        {
            this.cancelPrompt = StringTable.GetString2(-1716766411);
        }
        else if (Settings2.DefaultPriceMode.Equals(StringTable.GetString2(-1716777903)))
        {
            this.cancelPrompt = StringTable.GetString2(-1716778038);
        }
        else if (Settings2.DefaultPriceMode.Equals(StringTable.GetString2(-1716766739)))
        {
            this.cancelPrompt = StringTable.GetString2(-1716778042);
        }
        // Sends the template and two setting values through SerialSettings; the overlay status is
        // refreshed only when isBusy is false.
        SerialSettings.SendTemplate();
        SerialSettings.SendCentered(Settings2.ValueSlot6, Settings2.ValueSlot7);
        if (!this.isBusy)
        {
            OverlayManager.UpdateOverlayStatus();
        }
        this.refreshPending = false;
        // Column visibility repeats the switches the details tab applies in UpdateTabColumns, then
        // UpdateColumnVisibility is called directly with null sender and arguments.
        this.lineTotalColumn.Visible = Settings2.ShowLineTotal;
        this.lineNoColumn.Visible = Settings2.ShowLineNo;
        this.modifiedByColumn.Visible = Settings2.ShowModifiedBy;
        this.checkedColumn.Visible = Settings2.Flag11;
        this.targetColumn.Visible = Settings2.ShowTargetColumns;
        this.dueDateColumn.Visible = Settings2.ShowTargetColumns;
        this.UpdateColumnVisibility(null, null);
        // codeEdit4 ends hidden on every clear; its value was emptied above.
        this.codeEdit4.Visible = false;
    }

    /// <summary>
    /// Applies the read-only state together with permissions. A true result from HasAccess
    /// locks or hides the control. Later checks override earlier ones, so their order matters.
    /// </summary>
    private void SetReadOnly(bool readOnly)
    {
        // referenceEdit and dateEdit follow the parameter only when the EditNumber and EditDate
        // checks return false; a true result keeps them locked even when readOnly is false.
        if (this.accessChecker.HasAccess(StringTable.GetString2(-1717558524), Bootstrapper.AccessLevel.EditNumber, true))
        {
            this.referenceEdit.Properties.ReadOnly = true;
        }
        else
        {
            this.referenceEdit.Properties.ReadOnly = readOnly;
        }
        if (this.accessChecker.HasAccess(StringTable.GetString2(-1717558524), Bootstrapper.AccessLevel.EditDate, true))
        {
            this.dateEdit.Properties.ReadOnly = true;
        }
        else
        {
            this.dateEdit.Properties.ReadOnly = readOnly;
        }
        this.customerLookUp.Properties.ReadOnly = readOnly;
        this.locationLookup.Properties.ReadOnly = readOnly;
        this.codeEdit4.Properties.ReadOnly = readOnly;
        this.categoryCombo.Properties.ReadOnly = readOnly;
        this.rateEdit.Properties.ReadOnly = readOnly;
        this.statusCombo.Properties.ReadOnly = readOnly;
        this.baseEdit.Properties.ReadOnly = readOnly;
        this.percentEdit.Properties.ReadOnly = readOnly;
        this.amountEdit3.Properties.ReadOnly = readOnly;
        // amountEdit and codeEdit5 are locked whatever readOnly is.
        this.amountEdit.Properties.ReadOnly = true;
        this.notesField.Properties.ReadOnly = readOnly;
        this.amountEdit2.Properties.ReadOnly = readOnly;
        this.extraEdit.Properties.ReadOnly = readOnly;
        this.descriptionEdit2.Properties.ReadOnly = readOnly;
        this.barcodeEdit.Properties.ReadOnly = readOnly;
        this.codeEdit3.Properties.ReadOnly = readOnly;
        this.codeEdit5.Properties.ReadOnly = true;
        this.modeCombo.Properties.ReadOnly = readOnly;
        this.addButton2.Enabled = !readOnly;
        this.addButton.Enabled = !readOnly;
        this.browseButton.Enabled = !readOnly;
        this.previousButton.Enabled = !readOnly;
        this.resetButton.Enabled = !readOnly;
        this.detailsButton.Enabled = !readOnly;
        this.editButton3.Enabled = !readOnly;
        this.archiveButton.Enabled = !readOnly;
        this.locationLookup.Enabled = !readOnly;
        // A true result disables the move, copy, export and clear buttons regardless of readOnly;
        // otherwise they follow it.
        if (this.accessChecker.HasAccess(StringTable.GetString2(-1717063646), Bootstrapper.AccessLevel.Allow, false))
        {
            this.moveButton.Enabled = false;
            this.copyButton.Enabled = false;
            this.exportButton.Enabled = false;
            this.clearButton.Enabled = false;
        }
        else
        {
            this.moveButton.Enabled = !readOnly;
            this.copyButton.Enabled = !readOnly;
            this.exportButton.Enabled = !readOnly;
            this.clearButton.Enabled = !readOnly;
        }
        // These columns and percentEdit and amountEdit3 are locked and disabled unconditionally,
        // overriding the readOnly value set above; the check below can reopen them, so with
        // readOnly true and that check true, percentEdit and amountEdit3 end up editable.
        this.statusColumn.OptionsColumn.ReadOnly = true;
        this.notesColumn.OptionsColumn.ReadOnly = true;
        this.historyDateColumn.OptionsColumn.ReadOnly = true;
        this.historyUserColumn.OptionsColumn.ReadOnly = true;
        this.historyActionColumn.OptionsColumn.ReadOnly = true;
        this.percentEdit.Properties.ReadOnly = true;
        this.amountEdit3.Properties.ReadOnly = true;
        this.percentEdit.Enabled = false;
        this.amountEdit3.Enabled = false;
        // defaultSource starts as one table entry and gains a further entry for each of the two
        // checks below that passes, so with both true it holds all three entries in order.
        this.defaultSource = StringTable.GetString2(-1716772351);
        if (this.accessChecker.HasAccess(StringTable.GetString2(-1717567040), Bootstrapper.AccessLevel.Allow, false))
        {
            this.notesColumn.OptionsColumn.ReadOnly = false;
            this.historyDateColumn.OptionsColumn.ReadOnly = false;
            this.historyUserColumn.OptionsColumn.ReadOnly = false;
            this.historyActionColumn.OptionsColumn.ReadOnly = false;
            this.percentEdit.Properties.ReadOnly = false;
            this.amountEdit3.Properties.ReadOnly = false;
            this.percentEdit.Enabled = true;
            this.amountEdit3.Enabled = true;
            this.defaultSource += StringTable.GetString2(-1716777903);
        }
        // statusColumn unlocks only under this second check, independently of the first.
        if (this.accessChecker.HasAccess(StringTable.GetString2(-1717567044), Bootstrapper.AccessLevel.Allow, false))
        {
            this.statusColumn.OptionsColumn.ReadOnly = false;
            this.defaultSource += StringTable.GetString2(-1716766739);
        }
        // This check is negated: first and last buttons are hidden when HasAccess returns false,
        // and nothing here shows them again when it returns true.
        if (!this.accessChecker.HasAccess(StringTable.GetString2(-1717535303), Bootstrapper.AccessLevel.Allow, false))
        {
            this.firstButton.Visible = false;
            this.lastButton.Visible = false;
        }
        // Runs after the buttons were enabled from readOnly, so a true result disables addButton
        // and customerLookUp even on an editable form.
        if (this.accessChecker.HasAccess(StringTable.GetString2(-1717535339), Bootstrapper.AccessLevel.Allow, false))
        {
            this.addButton.Enabled = false;
            this.customerLookUp.Enabled = false;
            this.exportAllButton.Enabled = false;
        }
        // A true result enables previousButton even when readOnly is true, and disables
        // locationLookup and browseButton.
        if (this.accessChecker.HasAccess(StringTable.GetString2(-1717567064), Bootstrapper.AccessLevel.Allow, false))
        {
            this.previousButton.Enabled = true;
            this.locationLookup.Enabled = false;
            this.browseButton.Enabled = false;
        }
        this.applyButton2.Enabled = !readOnly;
        this.gridControl.Enabled = !readOnly;
        // Terminal and Kiosk modes disable and hide the four action buttons after all permission
        // checks, so these modes take precedence over them.
        if (Settings2.Mode == Settings2.AppMode.Terminal || Settings2.Mode == Settings2.AppMode.Kiosk)
        {
            this.moveButton.Enabled = false;
            this.copyButton.Enabled = false;
            this.exportButton.Enabled = false;
            this.clearButton.Enabled = false;
            this.moveButton.Visible = false;
            this.copyButton.Visible = false;
            this.exportButton.Visible = false;
            this.clearButton.Visible = false;
        }
        // Runs last and sets clearButton.Visible from Settings2.ShowMemo, so with ShowMemo on the
        // clear button is shown again after the Terminal or Kiosk branch hid it, though it stays
        // disabled.
        this.UpdateMemoVisibility();
    }

    /// <summary>
    /// Shows or hides the hint label, memo field and clear button together from Settings2.ShowMemo;
    /// only visibility changes, never Enabled.
    /// </summary>
    private void UpdateMemoVisibility()
    {
        if (Settings2.ShowMemo)
        {
            this.hintLabel.Visible = true;
            this.memoField.Visible = true;
            this.clearButton.Visible = true;
            return;
        }
        this.hintLabel.Visible = false;
        this.memoField.Visible = false;
        this.clearButton.Visible = false;
    }

    /// <summary>
    /// For each of five grid columns a Settings2 switch forces focus on; when the switch is off the
    /// column takes allowFocus. statusColumn is governed by Settings2.ShowGrid.
    /// </summary>
    private void SetColumnFocus(bool allowFocus)
    {
        if (Settings2.FocusDateColumn)
        {
            this.dateColumn.OptionsColumn.AllowFocus = true;
        }
        else
        {
            this.dateColumn.OptionsColumn.AllowFocus = allowFocus;
        }
        if (Settings2.FocusAmountColumn)
        {
            this.amountColumn.OptionsColumn.AllowFocus = true;
        }
        else
        {
            this.amountColumn.OptionsColumn.AllowFocus = allowFocus;
        }
        if (Settings2.ShowGrid)
        {
            this.statusColumn.OptionsColumn.AllowFocus = true;
        }
        else
        {
            this.statusColumn.OptionsColumn.AllowFocus = allowFocus;
        }
        if (Settings2.FocusNotesColumn)
        {
            this.notesColumn.OptionsColumn.AllowFocus = true;
        }
        else
        {
            this.notesColumn.OptionsColumn.AllowFocus = allowFocus;
        }
        if (Settings2.FocusExtraColumn)
        {
            this.extraColumn.OptionsColumn.AllowFocus = true;
            return;
        }
        this.extraColumn.OptionsColumn.AllowFocus = allowFocus;
    }

    /// <summary>
    /// Rearranges the shared grid columns for the selected tab; any tab other than detailsTab and
    /// historyTab leaves the columns as they are.
    /// </summary>
    private void UpdateTabColumns()
    {
        if (this.tabControl.SelectedTabPage == this.detailsTab)
        {
            // index advances after every optional column whether shown or not, so hidden optional
            // columns leave gaps: with all switches on the order runs id 0 to index column 12,
            // then target 13 and due date 14, and with ShowLineTotal off lineTotalColumn gets -1
            // while lineNoColumn still gets 4.
            int index = 0;
            this.priceColumn.Visible = true;
            this.dateColumn.Visible = true;
            this.statusColumn.Visible = true;
            this.amountColumn.Visible = true;
            this.indexColumn.Visible = true;
            this.extraColumn.Visible = true;
            this.historyDateColumn.Visible = false;
            this.historyUserColumn.Visible = false;
            this.historyActionColumn.Visible = false;
            this.lineTotalColumn.Visible = Settings2.ShowLineTotal;
            this.lineNoColumn.Visible = Settings2.ShowLineNo;
            this.modifiedByColumn.Visible = Settings2.ShowModifiedBy;
            this.checkedColumn.Visible = Settings2.Flag11;
            this.targetColumn.Visible = Settings2.ShowTargetColumns;
            this.dueDateColumn.Visible = Settings2.ShowTargetColumns;
            this.idColumn.VisibleIndex = index;
            index++;
            this.nameColumn.VisibleIndex = index;
            index++;
            this.codeColumn.VisibleIndex = index;
            index++;
            if (!Settings2.ShowLineTotal)
            {
                this.lineTotalColumn.VisibleIndex = -1;
            }
            else
            {
                this.lineTotalColumn.VisibleIndex = index;
            }
            index++;
            if (!Settings2.ShowLineNo)
            {
                this.lineNoColumn.VisibleIndex = -1;
            }
            else
            {
                this.lineNoColumn.VisibleIndex = index;
            }
            index++;
            if (!Settings2.ShowModifiedBy)
            {
                this.modifiedByColumn.VisibleIndex = -1;
            }
            else
            {
                this.modifiedByColumn.VisibleIndex = index;
            }
            index++;
            if (!Settings2.Flag11)
            {
                this.checkedColumn.VisibleIndex = -1;
            }
            else
            {
                this.checkedColumn.VisibleIndex = index;
            }
            index++;
            this.priceColumn.VisibleIndex = index;
            index++;
            this.dateColumn.VisibleIndex = index;
            index++;
            this.amountColumn.VisibleIndex = index;
            index++;
            this.statusColumn.VisibleIndex = index;
            index++;
            this.notesColumn.VisibleIndex = index;
            index++;
            this.indexColumn.VisibleIndex = index;
            index++;
            this.historyDateColumn.VisibleIndex = -1;
            this.historyUserColumn.VisibleIndex = -1;
            this.historyActionColumn.VisibleIndex = -1;
            // Unlike the optional columns above, the target pair consumes positions only when
            // shown.
            if (!Settings2.ShowTargetColumns)
            {
                this.targetColumn.VisibleIndex = -1;
                this.dueDateColumn.VisibleIndex = -1;
            }
            else
            {
                this.targetColumn.VisibleIndex = index;
                index++;
                this.dueDateColumn.VisibleIndex = index;
                index++;
            }
            // isPrinting is set before UpdateColumnVisibility runs.
            this.isPrinting = true;
            this.UpdateColumnVisibility(null, null);
            return;
        }
        // The history layout uses fixed positions 0 to 6 and removes the amount and detail
        // columns; nameColumn is also made non-editable here.
        if (this.tabControl.SelectedTabPage == this.historyTab)
        {
            this.priceColumn.Visible = false;
            this.dateColumn.Visible = false;
            this.statusColumn.Visible = false;
            this.amountColumn.Visible = false;
            this.indexColumn.Visible = false;
            this.extraColumn.Visible = false;
            this.historyDateColumn.Visible = true;
            this.historyUserColumn.Visible = true;
            this.historyActionColumn.Visible = true;
            this.lineTotalColumn.Visible = false;
            this.lineNoColumn.Visible = false;
            this.modifiedByColumn.Visible = false;
            this.checkedColumn.Visible = false;
            this.nameColumn.OptionsColumn.AllowEdit = false;
            this.idColumn.VisibleIndex = 0;
            this.nameColumn.VisibleIndex = 1;
            this.codeColumn.VisibleIndex = 2;
            this.notesColumn.VisibleIndex = 3;
            this.historyDateColumn.VisibleIndex = 4;
            this.historyUserColumn.VisibleIndex = 5;
            this.historyActionColumn.VisibleIndex = 6;
            this.targetColumn.Visible = false;
            this.dueDateColumn.Visible = false;
            this.priceColumn.VisibleIndex = -1;
            this.dateColumn.VisibleIndex = -1;
            this.amountColumn.VisibleIndex = -1;
            this.statusColumn.VisibleIndex = -1;
            this.indexColumn.VisibleIndex = -1;
        }
    }

    /// <summary>
    /// Moves the form from Browse to Edit and reapplies the mode; in any other mode nothing
    /// happens, so a New entry stays New.
    /// </summary>
    private void SwitchToEdit()
    {
        if (this.formMode == BeepPlayer.EditMode.Browse)
        {
            this.formMode = BeepPlayer.EditMode.Edit;
            this.ApplyFormMode();
        }
    }

    /// <summary>
    /// Sends amountEdit2's value through SerialSettings, formatted with a string built from a table
    /// prefix plus Settings2.DecimalPlaces; DecimalPlaces 2 appends the digit 2.
    /// </summary>
    private void SendOpeningAmount()
    {
        decimal amount = Convert.ToDecimal(this.amountEdit2.EditValue);
        SerialSettings.SendAsync(StringTable.GetString2(-1717535360), amount.ToString(StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString()));
    }

    /// <summary>
    /// Compares the counted amount in amountEdit2 with roundingAmount, picks one of two texts by
    /// which is larger, and shows component amounts, roundingAmount and the absolute difference.
    /// Counted 100 against 120 gives difference -20, the first text and 20 on the overlay; counted
    /// 120 against 100 takes the other text and also shows 20; equal values take the second text
    /// and show 0.
    /// </summary>
    private void ShowCashSummary()
    {
        decimal counted = Convert.ToDecimal(this.amountEdit2.EditValue);
        decimal difference = counted - this.roundingAmount;
        string result = string.Empty;
        if (this.roundingAmount > counted)
        {
            result = StringTable.GetString2(-1716697188);
        }
        else
        {
            result = StringTable.GetString2(-1717058408);
        }
        OverlayManager.SetOverlayFigure6(this.componentAmount1);
        OverlayManager.SetOverlayFigure7(this.componentAmount3);
        OverlayManager.SetOverlayFigure8(this.componentAmount4);
        OverlayManager.SetOverlayFigure9(this.componentAmount5);
        OverlayManager.SetOverlayFigure10(this.componentAmount6);
        OverlayManager.SetOverlayFigure11(this.roundingAmount);
        OverlayManager.SetOverlayFigure12(Math.Abs(difference));
        OverlayManager.SetOverlayText(result);
    }

    /// <summary>
    /// Does nothing for a copy; otherwise calls RefreshData on each open form whose Name equals a
    /// table entry, which the cast requires to be a MainForm4.
    /// </summary>
    private void RefreshOpenPriceForms()
    {
        if (this.isCopy)
        {
            return;
        }
        for (int index = 0; index < Application.OpenForms.Count; index++)
        {
            Form form = Application.OpenForms[index];
            if (form.Name.Equals(StringTable.GetString2(-1717535375)))
            {
                ((MainForm4)form).RefreshData();
            }
        }
    }

    /// <summary>
    /// Fills referenceEdit from recordLocker's stored value and keeps currentFile equal to it.
    /// </summary>
    private void AssignNewNumber()
    {
        this.referenceEdit.Text = this.recordLocker.ReadStoredValue();
        this.currentFile = this.referenceEdit.Text;
    }

    /// <summary>
    /// ClearForm must run first: it empties referenceEdit and uses the old currentFile for its
    /// audit entry, so the temporary reference is set only afterwards.
    /// </summary>
    private void PrepareTemporaryEntry()
    {
        this.ClearForm();
        this.referenceEdit.Text = StringTable.GetString2(-1716758839);
        this.currentFile = this.referenceEdit.Text;
    }

    /// <summary>
    /// ReadTotals fills twelve fields by reference from the four detail keys; CalculateDiscounts
    /// reads those fields, so it must follow.
    /// </summary>
    private void LoadDiscounts()
    {
        this.accountService.ReadTotals(this.detailCode, this.detailGroup, this.detailRegion, this.detailZone, ref this.subtotalAmount, ref this.depositAmount, ref this.refundAmount, ref this.adjustmentAmount, ref this.pageNumber, ref this.pageSize, ref this.pageCount, ref this.rowsPerPage, ref this.visibleRows, ref this.hiddenRows, ref this.lineCount, ref this.errorCount);
        this.CalculateDiscounts();
    }

    /// <summary>
    /// Works four parallel channels of rate, mode, flag and key: subtotalAmount, pageNumber,
    /// visibleRows and detailCode feed baseAmountOne; depositAmount, pageSize, hiddenRows and
    /// detailGroup feed baseAmountTwo; refundAmount, pageCount, lineCount and detailRegion feed
    /// baseAmountThree; adjustmentAmount, rowsPerPage, errorCount and detailZone feed balanceDue.
    /// Modes 2 and 4 set the amount once, 1 and 3 sum over grid rows, and an empty key zeroes the
    /// result.
    /// </summary>
    private void CalculateDiscounts()
    {
        // Any mode other than 0 and 5 zeroes its amount first, so the row sums in modes 1 and 3
        // start from zero and unhandled modes end at zero; modes 0 and 5 keep whatever the field
        // already holds.
        if (this.pageNumber != 0 && this.pageNumber != 5)
        {
            this.baseAmountOne = new decimal();
        }
        if (this.pageSize != 0 && this.pageSize != 5)
        {
            this.baseAmountTwo = new decimal();
        }
        if (this.pageCount != 0 && this.pageCount != 5)
        {
            this.baseAmountThree = new decimal();
        }
        if (this.rowsPerPage != 0 && this.rowsPerPage != 5)
        {
            this.balanceDue = new decimal();
        }
        DataTable table = (DataTable)this.gridControl.DataSource;
        // Mode 2 with flag 1 takes the rate as a percentage of amountEdit2: rate 10 and amount 250
        // give 10 / 100 * 250 = 25; any other flag uses the rate itself as a flat amount.
        if (this.pageNumber == 2)
        {
            if (this.visibleRows == 1)
            {
                this.baseAmountOne = this.subtotalAmount / new decimal(100) * Convert.ToDecimal(this.amountEdit2.EditValue);
            }
            else
            {
                this.baseAmountOne = this.subtotalAmount;
            }
        }
        if (this.pageSize == 2)
        {
            if (this.hiddenRows == 1)
            {
                this.baseAmountTwo = this.depositAmount / new decimal(100) * Convert.ToDecimal(this.amountEdit2.EditValue);
            }
            else
            {
                this.baseAmountTwo = this.depositAmount;
            }
        }
        if (this.pageCount == 2)
        {
            if (this.lineCount == 1)
            {
                this.baseAmountThree = this.refundAmount / new decimal(100) * Convert.ToDecimal(this.amountEdit2.EditValue);
            }
            else
            {
                this.baseAmountThree = this.refundAmount;
            }
        }
        if (this.rowsPerPage == 2)
        {
            if (this.errorCount == 1)
            {
                this.balanceDue = this.adjustmentAmount / new decimal(100) * Convert.ToDecimal(this.amountEdit2.EditValue);
            }
            else
            {
                this.balanceDue = this.adjustmentAmount;
            }
        }
        // Mode 4 works like mode 2 but on baseEdit minus amountEdit3: rate 5, base 1000 and 200
        // give 5 / 100 * 800 = 40.
        if (this.pageNumber == 4)
        {
            if (this.visibleRows == 1)
            {
                this.baseAmountOne = this.subtotalAmount / new decimal(100) * (Convert.ToDecimal(this.baseEdit.EditValue) - Convert.ToDecimal(this.amountEdit3.EditValue));
            }
            else
            {
                this.baseAmountOne = this.subtotalAmount;
            }
        }
        if (this.pageSize == 4)
        {
            if (this.hiddenRows == 1)
            {
                this.baseAmountTwo = this.depositAmount / new decimal(100) * (Convert.ToDecimal(this.baseEdit.EditValue) - Convert.ToDecimal(this.amountEdit3.EditValue));
            }
            else
            {
                this.baseAmountTwo = this.depositAmount;
            }
        }
        if (this.pageCount == 4)
        {
            if (this.lineCount == 1)
            {
                this.baseAmountThree = this.refundAmount / new decimal(100) * (Convert.ToDecimal(this.baseEdit.EditValue) - Convert.ToDecimal(this.amountEdit3.EditValue));
            }
            else
            {
                this.baseAmountThree = this.refundAmount;
            }
        }
        if (this.rowsPerPage == 4)
        {
            if (this.errorCount == 1)
            {
                this.balanceDue = this.adjustmentAmount / new decimal(100) * (Convert.ToDecimal(this.baseEdit.EditValue) - Convert.ToDecimal(this.amountEdit3.EditValue));
            }
            else
            {
                this.balanceDue = this.adjustmentAmount;
            }
        }
        // Without a bound table the method returns here, so the row sums and the empty-key checks
        // below do not run and the amounts set above stand.
        if (table == null)
        {
            return;
        }
        foreach (DataRow row in table.Rows)
        {
            // Mode 1 adds per row: flag 1 adds the rate as a percentage of the row's column, flag
            // 2 adds the flat rate once per row, any other flag adds nothing. Rate 10 over rows of
            // 100, 200 and 50 gives 10 + 20 + 5 = 35; flag 2 with rate 10 over three rows gives
            // 30.
            if (this.pageNumber == 1)
            {
                if (this.visibleRows == 1)
                {
                    this.baseAmountOne += this.subtotalAmount / new decimal(100) * BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]);
                }
                else if (this.visibleRows == 2)
                {
                    this.baseAmountOne += this.subtotalAmount;
                }
            }
            if (this.pageSize == 1)
            {
                if (this.hiddenRows == 1)
                {
                    this.baseAmountTwo += this.depositAmount / new decimal(100) * BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]);
                }
                else if (this.hiddenRows == 2)
                {
                    this.baseAmountTwo += this.depositAmount;
                }
            }
            if (this.pageCount == 1)
            {
                if (this.lineCount == 1)
                {
                    this.baseAmountThree += this.refundAmount / new decimal(100) * BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]);
                }
                else if (this.lineCount == 2)
                {
                    this.baseAmountThree += this.refundAmount;
                }
            }
            if (this.rowsPerPage == 1)
            {
                if (this.errorCount == 1)
                {
                    this.balanceDue += this.adjustmentAmount / new decimal(100) * BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]);
                }
                else if (this.errorCount == 2)
                {
                    this.balanceDue += this.adjustmentAmount;
                }
            }
            // Mode 3 adds GetUnitValue for each row from two text columns and one decimal column
            // of that row, whatever the flag.
            if (this.pageNumber == 3)
            {
                this.baseAmountOne += this.GetUnitValue(BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]));
            }
            if (this.pageSize == 3)
            {
                this.baseAmountTwo += this.GetUnitValue(BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]));
            }
            if (this.pageCount == 3)
            {
                this.baseAmountThree += this.GetUnitValue(BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]));
            }
            if (this.rowsPerPage == 3)
            {
                this.balanceDue += this.GetUnitValue(BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]));
            }
        }
        // An empty detail key zeroes its amount after all modes have run, including modes 0 and 5
        // that kept a previous value.
        if (this.detailCode == string.Empty)
        {
            this.baseAmountOne = new decimal();
        }
        if (this.detailGroup == string.Empty)
        {
            this.baseAmountTwo = new decimal();
        }
        if (this.detailRegion == string.Empty)
        {
            this.baseAmountThree = new decimal();
        }
        if (this.detailZone == string.Empty)
        {
            this.balanceDue = new decimal();
        }
    }
}
