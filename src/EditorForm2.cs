/*
 * Resets, locks and recalculates an editing form built on DevExpress editors and a bound items
 * grid. ResetForm puts every editor and field back to its starting value, refills the lookup
 * combos, builds the item, detail and target tables, applies number formats and binds the grid
 * again to itemsTable. SetEditableState and SetOptionalPanelVisibility decide which controls can
 * be edited or seen from a read-only flag, from access checks and from the application mode, while
 * ApplyTabColumnLayout reorders grid columns for the selected tab. LoadAmountsAndRecalculate
 * refreshes the rate, type and percent flag of four charge slots, and RecalculateCharges then
 * computes their amounts from the header totals or from each grid row. RecalculateCharges reads
 * itemsGrid.DataSource, so it needs ResetForm to have bound the grid first; until then it works
 * out only the header-based charges.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors.Repository;

public sealed partial class EditorForm2
{
    /// <summary>
    /// Make Initial - แต่งเนื้อแต่งตัว
    /// </summary>
    private void ResetForm()
    {
        // Only outside viewing is lookupService set up again with the default name and caption.
        if (!isViewing)
        {
            lookupService.SaveAuditEntry(defaultName, defaultCaption, false, string.Empty, string.Empty);
        }

        // The layout is reset before any field is touched, so every value below is written onto
        // the restored layout.
        ResetLayout();
        // A new LookupBinder replaces the previous journal, so every alias below is read from a
        // fresh instance and nothing carries over from an earlier reset.
        journal = new LookupBinder();
        customField1 = journal.LookupNameAlias(StringTable.GetString2(-1716750978));
        customField2 = journal.LookupNameAlias(StringTable.GetString2(-1716750973));
        customField3 = journal.LookupNameAlias(StringTable.GetString2(-1716750914));
        customField4 = journal.LookupNameAlias(StringTable.GetString2(-1716750997));
        filterText = journal.LookupNameAlias(StringTable.GetString2(-1716751161));
        currencyCode = journal.LookupNameAlias(StringTable.GetString2(-1716750935));
        // fallbackValue is given the same alias as currencyCode, so the two start out equal after
        // every reset.
        fallbackValue = currencyCode;
        noteText = journal.LookupNameAlias(StringTable.GetString2(-1716751034));
        filterLabel = journal.LookupNameAlias(StringTable.GetString2(-1716750783));
        costCenter = journal.LookupNameAlias(StringTable.GetString2(-1716751082));
        projectCode = journal.LookupNameAlias(StringTable.GetString2(-1716751103));
        departmentCode = journal.LookupNameAlias(StringTable.GetString2(-1716751105));
        contactText = journal.LookupNameAlias(StringTable.GetString2(-1716751127));
        termsText = journal.LookupNameAlias(StringTable.GetString2(-1716751056));
        nameText = journal.LookupNameAlias(StringTable.GetString2(-1716751184));
        lookupText = journal.LookupNameAlias(StringTable.GetString2(-1716754068));
        codeText = journal.LookupNameAlias(StringTable.GetString2(-1716754172));

        fileName = journal.LookupNameAlias(StringTable.GetString2(-1716751880));
        footerText = journal.LookupNameAlias(StringTable.GetString2(-1716751913));
        // approvalText and reviewText come from a fresh LookupProvider's alternate labels, not
        // from journal.
        exportService = new LookupProvider();
        approvalText = exportService.GetAltLabelByKey(StringTable.GetString2(-1716742889));
        reviewText = exportService.GetAltLabelByKey(StringTable.GetString2(-1716778669));
        codeEdit.Text = string.Empty;
        referenceEdit.EditValue = Settings2.ActiveScope;
        // Which date is used depends on the current ReadOnly state, which SetEditableState sets.
        // An editable date gets the clock time; a locked one gets rateCalculator's work date.
        if (!documentDate.Properties.ReadOnly)
        {
            documentDate.EditValue = DateTime.Now;
        }
        else
        {
            documentDate.EditValue = rateCalculator.GetWorkDate();
        }

        helpText = string.Empty;
        batchEdit.EditValue = string.Empty;
        codeEdit2.EditValue = string.Empty;
        accountLookUp.EditValue = string.Empty;
        commandBox.EditValue = string.Empty;
        paymentTypeEdit.Text = string.Empty;
        // Numeric editors are reset to decimal 0 rather than empty text, so the Convert.ToDecimal
        // reads in UpdateBalanceWarning and RecalculateCharges get a number.
        quantityEdit.EditValue = 0m;
        discountPercent.EditValue = 0m;
        amountBox.EditValue = 0m;
        paidAmountEdit.EditValue = 0m;
        balanceEdit.EditValue = 0m;
        extraFee.EditValue = 0m;
        overpaidEdit.EditValue = 0m;
        creditEdit.EditValue = 0m;
        computedPriceEdit.EditValue = 0m;
        commentMemo2.Text = string.Empty;
        // The grid is unbound while fields and tables are rebuilt. It is bound again to itemsTable
        // further down, once CreateItemsTable has run.
        itemsGrid.DataSource = null;
        // The address editor is filled with the current user, not cleared like the other text
        // editors.
        addressEdit.EditValue = Bootstrapper.CurrentUser;
        baseEdit.EditValue = 0m;
        logoPicture.Image = null;
        commentMemo.Text = string.Empty;
        baseRate = 0;
        costMethod = StringTable.GetString2(-1716772351);
        calcBasis = string.Empty;
        totalPackages = 0;
        addressText = string.Empty;
        phoneText = string.Empty;
        emailText = string.Empty;
        shipCountry = string.Empty;
        chargeOneAmount = 0;
        chargeTwoAmount = 0;
        chargeThreeAmount = 0;
        balanceAmount = 0;
        isLoaded = false;
        headerNumber = string.Empty;
        savedSubcategory = StringTable.GetString2(-1716777903);
        descriptionText = string.Empty;
        ownerCode = string.Empty;
        ownerAddress = string.Empty;
        ownerPhone = string.Empty;
        ownerEmail = string.Empty;
        balanceText = string.Empty;
        creditText = string.Empty;
        savedPriority = -1;
        customerCurrency = string.Empty;
        lastError = string.Empty;
        baseAmount = 0;
        maximumAmount = 0;
        savedNetPrice = 0;
        currencyCode2 = string.Empty;
        isClosed = false;
        customerEmail = string.Empty;
        customerAddress = string.Empty;
        customerNote = string.Empty;
        customerTaxId = string.Empty;
        customerTerms = string.Empty;
        customerStatus = string.Empty;
        customerName = string.Empty;
        customerPhone = string.Empty;
        description = StringTable.GetString2(-1716772351);
        lastAmount = 0;
        closeBalance = 0;
        // isBulkMode is taken again from Settings2.UseLegacyLayout on each reset rather than
        // keeping its earlier value.
        isBulkMode = Settings2.UseLegacyLayout;
        codeValue = string.Empty;
        noteEdit.EditValue = string.Empty;
        batchId = string.Empty;
        // batchId was emptied on the line before, so the label shows only its fixed prefix.
        lookupHintLabel.Text = StringTable.GetString2(-1717567023) + batchId;
        // UpdateLookupControls runs after batchId and the label are reset, so it sees the cleared
        // state.
        UpdateLookupControls();
        availableBalance = 0;
        creditThreshold = 0;
        carryOverAmount = 0;
        itemRowCount = 0;
        BeepPlayer.FormatRateEdit(DataValidationHelpers.EmptyString);
        lookupService.FillByteMapCombo(paymentTypeEdit);
        lookupService.LoadLookupByCode(accountLookUp, StringTable.GetString2(-1716759487));
        lookupService.LoadLookupByCode(customerLookup, StringTable.GetString2(-1716535514));
        // FillComboByMode depends on the current editMode and writes isEditable through out, so
        // isEditable is refreshed on every reset.
        lookupService.FillComboByMode(currencyCombo, editMode, out isEditable);
        lookupService.FillPeriodCombo(actionCombo);
        lookupService.FillShortOptionCombo(noteTypeCombo);
        reportName = string.Empty;
        filterCode = string.Empty;
        exportFormat = string.Empty;
        filterGroup = string.Empty;
        copiesText = string.Empty;
        filterStatus = string.Empty;
        // The three tables are rebuilt while the grid is unbound. The grid is bound to itemsTable
        // again only further down, after the editors are formatted.
        CreateItemsTable();
        CreateDetailTable();
        CreateTargetTable();
        // BuildNoteRows is given null here, during a reset.
        BuildNoteRows(null);
        // lastKey and openedAt record the currency text and date as they stand once the combos are
        // filled and the date is set.
        lastKey = currencyCombo.Text;
        openedAt = documentDate.DateTime;
        totalsPanel.Visible = Settings2.ShowTotals;
        countSpin.Value = Settings2.DefaultDueDays;

        // Settings2.NoteSecond must not be null, because EditValue.ToString() is called on it
        // twice just below.
        accountLookUp.EditValue = Settings2.NoteSecond;
        helpText = accountLookUp.EditValue.ToString();
        ResolveCustomField5(accountLookUp.EditValue.ToString());
        grandTotal.EditValue = 0m;
        balanceEdit2.EditValue = 0m;
        cashReceived.EditValue = 0m;
        cardReceived.EditValue = 0m;
        deliveryEdit.EditValue = 0m;
        
        netAmount = 0;
        extraAmountOne = 0;
        discountAmount = 0;
        adjustmentAmount = 0;
        dueText = string.Empty;
        categoryCode = string.Empty;
        historyText = string.Empty;
        categoryName = string.Empty;
        attachmentText = string.Empty;
        categoryGroup = string.Empty;
        
        originalAmount = 0;
        advanceAmount = 0;
        // Every amount editor and grid column gets its format again on each reset.
        // computedPriceEdit is the only editor given false as the second argument.
        BeepPlayer.FormatAmount(grandTotal, true);
        BeepPlayer.FormatAmount(cashReceived, true);
        BeepPlayer.FormatAmount(cardReceived, true);
        BeepPlayer.FormatAmount(balanceEdit2, true);
        BeepPlayer.FormatQuantity(quantityEdit);
        BeepPlayer.SetPlainFormat(discountPercent);
        BeepPlayer.FormatAmount(amountBox, true);
        BeepPlayer.FormatRateEdit(paidAmountEdit);
        BeepPlayer.FormatAmount(balanceEdit, true);
        BeepPlayer.FormatAmount(baseEdit, true);
        BeepPlayer.FormatAmount(extraFee, true);
        BeepPlayer.FormatAmount(deliveryEdit, true);
        BeepPlayer.FormatAmount(creditEdit, true);
        BeepPlayer.FormatAmount(computedPriceEdit, false);
        BeepPlayer.SetPlainFormat(lineRepositoryEdit);
        BeepPlayer.SetPlainFormat(statusRepositoryEdit);
        BeepPlayer.FormatRateEdit(nameRepositoryEdit);
        BeepPlayer.SetPlainFormat(codeRepositoryEdit);
        BeepPlayer.FormatAmount(amountRepositoryEdit);
        BeepPlayer.FormatAmount(paymentDateRepositoryEdit);
        BeepPlayer.FormatAmount(paymentAmountRepositoryEdit);
        BeepPlayer.FormatAmount(paymentNoteRepositoryEdit);
        BeepPlayer.FormatQuantity(notesRepositoryEdit);
        BeepPlayer.FormatInteger(lineNumberColumn);
        BeepPlayer.FormatInteger(statusColumn);
        BeepPlayer.FormatInteger(quantityColumn);
        BeepPlayer.FormatInteger(orderColumn);
        BeepPlayer.FormatAmount(amountColumn);
        BeepPlayer.FormatRateEdit(taxColumn);
        BeepPlayer.FormatRateEdit(paymentIdColumn);
        BeepPlayer.FormatRateEdit(paymentDateColumn);
        BeepPlayer.FormatRateEdit(paymentAmountColumn);
        BeepPlayer.FormatAmount(discountColumn);
        BeepPlayer.FormatQuantity(adjustmentColumn);
        // In VIEW mode the date editor gets the plain format; in every other mode it gets the
        // amount formatter.
        if (editMode == BeepPlayer.EditMode.VIEW)
        {
            BeepPlayer.SetPlainFormat(documentDate);
        }
        else
        {
            BeepPlayer.FormatAmount(documentDate);
        }

        BeepPlayer.SetPlainFormat(dueDateEdit);
        // editableColumn is made editable again because ApplyTabColumnLayout switches AllowEdit
        // off when detailsTab is selected.
        editableColumn.OptionsColumn.AllowEdit = true;
        // Binding itemsTable here is what lets RecalculateCharges cast DataSource to a DataTable
        // and walk its rows.
        itemsGrid.DataSource = itemsTable;

        filterExpression = Settings2.ShowHeader.ToString();
        // PriceMode picks one of three filter strings: one for each of the two modes compared
        // here, and the third for any other value.
        if (Settings2.PriceMode.Equals(StringTable.GetString2(-1716772351)))
        {
            filterExpression = StringTable.GetString2(-1716766411);
        }
        else if (Settings2.PriceMode.Equals(StringTable.GetString2(-1716777903)))
        {
            filterExpression = StringTable.GetString2(-1716778038);
        }
        else
        {
            filterExpression = StringTable.GetString2(-1716778042);
        }

        // dataChanged is cleared only after the editors have been refilled, so the form starts out
        // unchanged when the reset ends.
        dataChanged = false;
        adjustmentColumn.Visible = Settings2.ShowAdjustment;
        // The optional detail columns follow Settings2 here only when detailTab is selected.
        // ApplyTabColumnLayout applies the same settings when the tab changes.
        if (tabControl.SelectedTabPage == detailTab)
        {
            attachmentNameColumn.Visible = Settings2.ShowAttachmentName;
            attachmentColumn.Visible = Settings2.ShowAttachment;
            rowColumn.Visible = Settings2.ShowRowNumber;
            orderColumn.Visible = Settings2.Flag11;
            dueColumn.Visible = Settings2.ShowDueColumns;
            dueAmountColumn.Visible = Settings2.ShowDueColumns;
        }

        // The handler is called directly with null sender and args, so it must not rely on either.
        TransactionType_Changed(null, null);
        // The note controls and commandBox are hidden at the end of every reset, whatever the
        // settings above did to them.
        noteEdit.Visible = false;
        noteLabel.Visible = false;
        noteButton.Visible = false;
        noteTypeCombo.Visible = false;
        noteAddButton.Visible = false;
        commandBox.Visible = false;
    }

    /// <summary>
    /// แก้ไขเมื่อเปลี่ยน Mode
    /// </summary>
    private void SetEditableState(bool readOnly)
    {
        // A true result from the EditCode check locks the code editor whatever readOnly is. Only a
        // false result lets readOnly decide.
        if (accessControl2.HasAccess(StringTable.GetString2(-1717558512), Bootstrapper.AccessLevel.EditCode, true))
        {
            codeEdit.Properties.ReadOnly = true;
        }
        else
        {
            codeEdit.Properties.ReadOnly = readOnly;
        }

        // The date editor follows the same pattern with the EditDate check. Its ReadOnly state
        // then decides, in ResetForm, whether the date is the clock time or the work date.
        if (accessControl2.HasAccess(StringTable.GetString2(-1717558512), Bootstrapper.AccessLevel.EditDate, true))
        {
            documentDate.Properties.ReadOnly = true;
        }
        else
        {
            documentDate.Properties.ReadOnly = readOnly;
        }

        // batchEdit, codeEdit2, paidAmountEdit and balanceEdit2 are locked in every mode, even
        // when readOnly is false.
        batchEdit.Properties.ReadOnly = true;
        codeEdit2.Properties.ReadOnly = true;
        accountLookUp.Properties.ReadOnly = readOnly;
        commandBox.Properties.ReadOnly = readOnly;
        customerLookup.Properties.ReadOnly = readOnly;
        paymentTypeEdit.Properties.ReadOnly = readOnly;
        quantityEdit.Properties.ReadOnly = readOnly;
        currencyCombo.Properties.ReadOnly = readOnly;
        baseEdit.Properties.ReadOnly = readOnly;
        discountPercent.Properties.ReadOnly = readOnly;
        amountBox.Properties.ReadOnly = readOnly;
        paidAmountEdit.Properties.ReadOnly = true;
        balanceEdit.Properties.ReadOnly = readOnly;
        grandTotal.Properties.ReadOnly = readOnly;
        extraFee.Properties.ReadOnly = readOnly;
        commentMemo2.Properties.ReadOnly = readOnly;
        actionCombo.Properties.ReadOnly = readOnly;
        cashReceived.Properties.ReadOnly = readOnly;
        cardReceived.Properties.ReadOnly = readOnly;
        balanceEdit2.Properties.ReadOnly = true;
        dueDateEdit.Properties.ReadOnly = readOnly;
        countSpin.Properties.ReadOnly = readOnly;
        contactEdit.Properties.ReadOnly = readOnly;
        exportButton.Enabled = !readOnly;
        cancelButton.Enabled = !readOnly;
        addItemButton.Enabled = !readOnly;
        applyButton.Enabled = !readOnly;
        reviseButton.Enabled = !readOnly;
        holdButton.Enabled = !readOnly;
        rejectButton.Enabled = !readOnly;
        confirmButton.Enabled = !readOnly;
        clearButton.Enabled = !readOnly;
        customerLookup.Enabled = !readOnly;
        // The eight navigation and action buttons follow readOnly only when this check returns
        // false. A true result disables all eight even in an editable state.
        if (!accessControl2.HasAccess(StringTable.GetString2(-1717063646), Bootstrapper.AccessLevel.Access, false))
        {
            nextButton.Enabled = !readOnly;
            moveUpButton.Enabled = !readOnly;
            previousButton.Enabled = !readOnly;
            moveDownButton.Enabled = !readOnly;
            flagButton.Enabled = !readOnly;
            copyButton.Enabled = !readOnly;
            resendButton.Enabled = !readOnly;
            orderButton.Enabled = !readOnly;
        }
        else
        {
            nextButton.Enabled = false;
            moveUpButton.Enabled = false;
            previousButton.Enabled = false;
            moveDownButton.Enabled = false;
            flagButton.Enabled = false;
            copyButton.Enabled = false;
            resendButton.Enabled = false;
            orderButton.Enabled = false;
        }

        // The price columns and the discount and amount editors are locked here first, which
        // overrides the readOnly values set above. Without the permissions checked below they stay
        // locked even when readOnly is false.
        amountColumn.OptionsColumn.ReadOnly = true;
        taxColumn.OptionsColumn.ReadOnly = true;
        paymentIdColumn.OptionsColumn.ReadOnly = true;
        paymentDateColumn.OptionsColumn.ReadOnly = true;
        paymentAmountColumn.OptionsColumn.ReadOnly = true;
        discountPercent.Properties.ReadOnly = true;
        amountBox.Properties.ReadOnly = true;
        discountPercent.Enabled = false;
        amountBox.Enabled = false;
        // branchCode starts from a base string and gains one suffix for each permission granted
        // below. With both granted it becomes base, then the first suffix, then the second.
        branchCode = StringTable.GetString2(-1716772351);
        // This permission unlocks the tax and payment columns and the discount and amount editors.
        if (accessControl2.HasAccess(StringTable.GetString2(-1717567040), Bootstrapper.AccessLevel.Access, false))
        {
            taxColumn.OptionsColumn.ReadOnly = false;
            paymentIdColumn.OptionsColumn.ReadOnly = false;
            paymentDateColumn.OptionsColumn.ReadOnly = false;
            paymentAmountColumn.OptionsColumn.ReadOnly = false;
            discountPercent.Properties.ReadOnly = false;
            amountBox.Properties.ReadOnly = false;
            discountPercent.Enabled = true;
            amountBox.Enabled = true;
            branchCode = branchCode + StringTable.GetString2(-1716777903);
        }

        // A separate permission unlocks only the amount column.
        if (accessControl2.HasAccess(StringTable.GetString2(-1717567044), Bootstrapper.AccessLevel.Access, false))
        {
            amountColumn.OptionsColumn.ReadOnly = false;
            branchCode = branchCode + StringTable.GetString2(-1716766739);
        }

        // The application mode is applied after readOnly and the access checks, so it overrides
        // them. In Kiosk mode the card editor and flag button are switched off and the flag button
        // is hidden.
        if (Settings2.CurrentMode == Settings2.AppMode.Kiosk)
        {
            cardReceived.Enabled = false;
            flagButton.Enabled = false;
            flagButton.Visible = false;
        }
        else if (Settings2.CurrentMode == Settings2.AppMode.Remote || Settings2.CurrentMode == Settings2.AppMode.Terminal)
        {
            cardReceived.Enabled = false;
            nextButton.Enabled = false;
            moveUpButton.Enabled = false;
            previousButton.Enabled = false;
            moveDownButton.Enabled = true;
            flagButton.Enabled = false;
            copyButton.Enabled = false;
            resendButton.Enabled = false;
            orderButton.Enabled = false;
            nextButton.Visible = false;
            moveUpButton.Visible = false;
            previousButton.Visible = false;
            moveDownButton.Visible = true;
            flagButton.Visible = false;
            copyButton.Visible = false;
            resendButton.Visible = false;
            orderButton.Visible = false;
        }

        // This check runs after the mode branches, so when it passes, reviseButton is enabled and
        // customerLookup and applyButton are disabled regardless of readOnly.
        if (accessControl2.HasAccess(StringTable.GetString2(-1717567064), Bootstrapper.AccessLevel.Access, false))
        {
            reviseButton.Enabled = true;
            customerLookup.Enabled = false;
            applyButton.Enabled = false;
        }

        // The approve button and the whole grid follow readOnly directly, with no access check.
        approveButton.Enabled = !readOnly;
        itemsGrid.Enabled = !readOnly;

        // This runs last, so when AllowSpecialDiscount is on, orderButton becomes visible again
        // even in Remote or Terminal mode, but it keeps the Enabled state set above.
        SetOptionalPanelVisibility();
    }

    /// <summary>
    /// ปิด/เปิด การขอลดพิเศษ
    /// </summary>
    private void SetOptionalPanelVisibility()
    {
        // The label, the computed price editor and the order button are always shown or hidden
        // together.
        if (Settings2.AllowSpecialDiscount)
        {
            orderLabel.Visible = true;
            computedPriceEdit.Visible = true;
            orderButton.Visible = true;
        }
        else
        {
            orderLabel.Visible = false;
            computedPriceEdit.Visible = false;
            orderButton.Visible = false;
        }
    }

    /// <summary>
    /// The due-date controls are shown only while something is still owed. For example, a total of
    /// 100.004 rounded to 2 places gives 100.00; with credit 20, cash 50 and card 20 the result is
    /// 100 - 20 - 70 = 10 &gt; 0, so they show. With card 30 the result is 0 and they hide. Only
    /// the total is rounded, and Convert.ToDecimal of a null EditValue gives 0.
    /// </summary>
    private void UpdateBalanceWarning()
    {
        decimal received = 0;
        decimal total = Math.Round(Convert.ToDecimal(grandTotal.EditValue), Settings2.DecimalPlaces);
        received = Convert.ToDecimal(cashReceived.EditValue) + Convert.ToDecimal(cardReceived.EditValue);
        decimal credit = Convert.ToDecimal(creditEdit.EditValue);
        if ((total - credit) - received > 0)
        {
            dueDateLabel.Visible = true;
            dueDateEdit.Visible = true;
            countSpin.Visible = true;
        }
        else
        {
            dueDateLabel.Visible = false;
            dueDateEdit.Visible = false;
            countSpin.Visible = false;
        }
    }

    /// <summary>
    /// For each of five columns, its own setting forces focus on; otherwise focus follows
    /// allowFocus. amountColumn is governed by Settings2.ShowGrid.
    /// </summary>
    private void SetColumnFocusAccess(bool allowFocus)
    {
        if (Settings2.FocusQuantity)
        {
            quantityColumn.OptionsColumn.AllowFocus = true;
        }
        else
        {
            quantityColumn.OptionsColumn.AllowFocus = allowFocus;
        }

        if (Settings2.FocusPrice)
        {
            priceColumn.OptionsColumn.AllowFocus = true;
        }
        else
        {
            priceColumn.OptionsColumn.AllowFocus = allowFocus;
        }

        if (Settings2.ShowGrid)
        {
            amountColumn.OptionsColumn.AllowFocus = true;
        }
        else
        {
            amountColumn.OptionsColumn.AllowFocus = allowFocus;
        }

        if (Settings2.FocusTax)
        {
            taxColumn.OptionsColumn.AllowFocus = true;
        }
        else
        {
            taxColumn.OptionsColumn.AllowFocus = allowFocus;
        }

        if (Settings2.FocusAdjustment)
        {
            adjustmentColumn.OptionsColumn.AllowFocus = true;
        }
        else
        {
            adjustmentColumn.OptionsColumn.AllowFocus = allowFocus;
        }
    }

    /// <summary>
    /// The layout changes only for detailTab and detailsTab. Any other selected tab leaves the
    /// columns as they are.
    /// </summary>
    private void ApplyTabColumnLayout()
    {
        if (tabControl.SelectedTabPage == detailTab)
        {
            // The index counter goes up after every optional slot whether or not the column is
            // shown. With all optional columns off, lineNumberColumn gets index 7, quantity 8,
            // price 9, amount 10, tax 11 and discount 12, with gaps at 3 to 6.
            int index = 0;
            lineNumberColumn.Visible = true;
            quantityColumn.Visible = true;
            amountColumn.Visible = true;
            priceColumn.Visible = true;
            discountColumn.Visible = true;
            adjustmentColumn.Visible = true;
            paymentIdColumn.Visible = false;
            paymentDateColumn.Visible = false;
            paymentAmountColumn.Visible = false;
            attachmentNameColumn.Visible = Settings2.ShowAttachmentName;
            attachmentColumn.Visible = Settings2.ShowAttachment;
            rowColumn.Visible = Settings2.ShowRowNumber;
            orderColumn.Visible = Settings2.Flag11;
            dueColumn.Visible = Settings2.ShowDueColumns;
            dueAmountColumn.Visible = Settings2.ShowDueColumns;
            editableColumn.OptionsColumn.AllowEdit = true;
            codeColumn.VisibleIndex = index;
            index++;
            editableColumn.VisibleIndex = index;
            index++;
            addressColumn.VisibleIndex = index;
            index++;
            if (!Settings2.ShowAttachmentName)
            {
                attachmentNameColumn.VisibleIndex = -1;
            }
            else
            {
                attachmentNameColumn.VisibleIndex = index;
            }

            index++;
            if (!Settings2.ShowAttachment)
            {
                attachmentColumn.VisibleIndex = -1;
            }
            else
            {
                attachmentColumn.VisibleIndex = index;
            }

            index++;
            if (!Settings2.ShowRowNumber)
            {
                rowColumn.VisibleIndex = -1;
            }
            else
            {
                rowColumn.VisibleIndex = index;
            }

            index++;
            if (!Settings2.Flag11)
            {
                orderColumn.VisibleIndex = -1;
            }
            else
            {
                orderColumn.VisibleIndex = index;
            }

            index++;
            lineNumberColumn.VisibleIndex = index;
            index++;
            quantityColumn.VisibleIndex = index;
            index++;
            priceColumn.VisibleIndex = index;
            index++;
            amountColumn.VisibleIndex = index;
            index++;
            taxColumn.VisibleIndex = index;
            index++;
            discountColumn.VisibleIndex = index;
            index++;
            paymentIdColumn.VisibleIndex = -1;
            paymentDateColumn.VisibleIndex = -1;
            paymentAmountColumn.VisibleIndex = -1;
            // The two due columns take the next two indexes, 13 and 14 in the example above, only
            // when ShowDueColumns is on.
            if (!Settings2.ShowDueColumns)
            {
                dueColumn.VisibleIndex = -1;
                dueAmountColumn.VisibleIndex = -1;
            }
            else
            {
                dueColumn.VisibleIndex = index;
                index++;
                dueAmountColumn.VisibleIndex = index;
                index++;
            }

            // isSearching is set before the handler is called so that the handler runs with the
            // flag already true.
            isSearching = true;
            TransactionType_Changed(null, null);
        }
        else if (tabControl.SelectedTabPage == detailsTab)
        {
            // The payment view hides the item columns, locks editableColumn and uses fixed indexes
            // 0 to 6. The item columns get -1 so they drop out of the order.
            lineNumberColumn.Visible = false;
            quantityColumn.Visible = false;
            amountColumn.Visible = false;
            priceColumn.Visible = false;
            discountColumn.Visible = false;
            adjustmentColumn.Visible = false;
            paymentIdColumn.Visible = true;
            paymentDateColumn.Visible = true;
            paymentAmountColumn.Visible = true;
            attachmentNameColumn.Visible = false;
            attachmentColumn.Visible = false;
            rowColumn.Visible = false;
            orderColumn.Visible = false;
            editableColumn.OptionsColumn.AllowEdit = false;
            codeColumn.VisibleIndex = 0;
            editableColumn.VisibleIndex = 1;
            addressColumn.VisibleIndex = 2;
            taxColumn.VisibleIndex = 3;
            paymentIdColumn.VisibleIndex = 4;
            paymentDateColumn.VisibleIndex = 5;
            paymentAmountColumn.VisibleIndex = 6;
            dueColumn.Visible = false;
            dueAmountColumn.Visible = false;
            lineNumberColumn.VisibleIndex = -1;
            quantityColumn.VisibleIndex = -1;
            priceColumn.VisibleIndex = -1;
            amountColumn.VisibleIndex = -1;
            discountColumn.VisibleIndex = -1;
        }
    }

    /// <summary>
    /// เปลี่ยนไป Update ไม่มีการเปลี่ยนรหัสบิล.
    /// </summary>
    private void RevertPendingState()
    {
        // Only NEW changes, to UPDATE, and then ApplyEditMode reapplies the state. Every other
        // mode is left as it is and ApplyEditMode is not called.
        if (editMode == BeepPlayer.EditMode.NEW)
        {
            editMode = BeepPlayer.EditMode.UPDATE;
            ApplyEditMode();
        }
    }

    private void RefreshOpenForms()
    {
        // While isEditing is set, no other form is refreshed.
        if (isEditing)
        {
            return;
        }
        // Open forms are matched by Name. Any open form with that name must be a MainForm4,
        // because the cast has no type check.
        for (int i = 0; i < Application.OpenForms.Count; i++)
        {
            Form form = Application.OpenForms[i];
            if (form.Name.Equals(StringTable.GetString2(-1717567103)))
            {
                ((MainForm4)form).RefreshData();
            }
        }
    }

    /// <summary>
    /// Takes the next code from the store and remembers it as the default name used when the
    /// lookupService is set up.
    /// </summary>
    private void LoadDefaultCode()
    {
        // After this call the code editor and defaultName hold the same value.
        codeEdit.Text = codeStore.ReadStoredValue();
        defaultName = codeEdit.Text;
    }

    private void ResetCodeText()
    {
        // ResetForm uses defaultName for its audit entry before the fixed code is written, so that
        // entry gets the previous defaultName. ResetForm also empties codeEdit.Text before the
        // fixed text is set.
        ResetForm();
        codeEdit.Text = StringTable.GetString2(-1716758839);
        defaultName = codeEdit.Text;
    }

    private void LoadAmountsAndRecalculate()
    {
        // lookupService fills the rate, type and percent flag of all four slots through ref
        // before the charges are recomputed. The recompute relies on those values being current.
        lookupService.ReadTotals(addressText, phoneText, emailText, shipCountry, ref chargeOneRate, ref chargeTwoRate, ref chargeThreeRate, ref chargeFourRate, ref chargeOneType, ref chargeTwoType, ref chargeThreeType, ref chargeFourType, ref chargeOnePercent, ref chargeTwoPercent, ref chargeThreePercent, ref chargeFourPercent);
        RecalculateCharges();
    }

    /// <summary>
    /// Works out four charge slots; the fourth slot's amount is kept in balanceAmount. Type 2 takes
    /// a percent of grandTotal or a flat rate, type 4 a percent of baseEdit minus amountBox or a
    /// flat rate, type 1 adds a value per grid row and type 3 adds ComputeRate per row. Slots of
    /// type 0 or 5 keep their previous amount, and a slot is zeroed at the end when its matching
    /// text field is empty.
    /// </summary>
    private void RecalculateCharges()
    {
        // Reset
        if (chargeOneType != 0 && chargeOneType != 5)
        {
            // Types 0 and 5 skip this reset and none of the branches below assign them, so such a
            // slot keeps its last amount. ResetForm sets it to 0.
            chargeOneAmount = 0;
        }

        if (chargeTwoType != 0 && chargeTwoType != 5)
        {
            chargeTwoAmount = 0;
        }

        if (chargeThreeType != 0 && chargeThreeType != 5)
        {
            chargeThreeAmount = 0;
        }

        if (chargeFourType != 0 && chargeFourType != 5)
        {
            // The fourth slot's amount is stored in balanceAmount, not in a field of its own.
            balanceAmount = 0;
        }

        // DataSource must be a DataTable or null. ResetForm leaves it bound to itemsTable.
        System.Data.DataTable table = (System.Data.DataTable)itemsGrid.DataSource;
        // Type 2 with percent flag 1 takes a share of the grand total: a rate of 5 on a total of
        // 200 gives 5 / 100 * 200 = 10. Any other flag uses the rate itself, here 5.
        if (chargeOneType == 2)
        {
            if (chargeOnePercent == 1)
            {
                // Percent Sale
                chargeOneAmount = chargeOneRate / 100 * Convert.ToDecimal(grandTotal.EditValue);
            }
            else
            {
                // Amount
                chargeOneAmount = chargeOneRate;
            }
        }

        if (chargeTwoType == 2)
        {
            if (chargeTwoPercent == 1)
            {
                // Percent Sale
                chargeTwoAmount = chargeTwoRate / 100 * Convert.ToDecimal(grandTotal.EditValue);
            }
            else
            {
                // Amount
                chargeTwoAmount = chargeTwoRate;
            }
        }

        if (chargeThreeType == 2)
        {
            if (chargeThreePercent == 1)
            {
                // Percent Sale
                chargeThreeAmount = chargeThreeRate / 100 * Convert.ToDecimal(grandTotal.EditValue);
            }
            else
            {
                // Amount
                chargeThreeAmount = chargeThreeRate;
            }
        }

        if (chargeFourType == 2)
        {
            if (chargeFourPercent == 1)
            {
                // Percent Sale
                balanceAmount = chargeFourRate / 100 * Convert.ToDecimal(grandTotal.EditValue);
            }
            else
            {
                // Amount
                balanceAmount = chargeFourRate;
            }
        }

        // Type 4 with percent flag 1 takes the percentage of baseEdit minus amountBox: a rate of
        // 10 with base 500 and amount 50 gives 10 / 100 * 450 = 45. Any other flag uses the flat
        // rate.
        if (chargeOneType == 4)
        {
            if (chargeOnePercent == 1)
            {
                // Percent Sale - After Discount
                chargeOneAmount = chargeOneRate / 100 * (Convert.ToDecimal(baseEdit.EditValue) - Convert.ToDecimal(amountBox.EditValue));
            }
            else
            {
                // Amount
                chargeOneAmount = chargeOneRate;
            }
        }

        if (chargeTwoType == 4)
        {
            if (chargeTwoPercent == 1)
            {
                // Percent Sale - After Discount
                chargeTwoAmount = chargeTwoRate / 100 * (Convert.ToDecimal(baseEdit.EditValue) - Convert.ToDecimal(amountBox.EditValue));
            }
            else
            {
                // Amount
                chargeTwoAmount = chargeTwoRate;
            }
        }

        if (chargeThreeType == 4)
        {
            if (chargeThreePercent == 1)
            {
                // Percent Sale - After Discount
                chargeThreeAmount = chargeThreeRate / 100 * (Convert.ToDecimal(baseEdit.EditValue) - Convert.ToDecimal(amountBox.EditValue));
            }
            else
            {
                // Amount
                chargeThreeAmount = chargeThreeRate;
            }
        }

        if (chargeFourType == 4)
        {
            if (chargeFourPercent == 1)
            {
                // Percent Sale - After Discount
                balanceAmount = chargeFourRate / 100 * (Convert.ToDecimal(baseEdit.EditValue) - Convert.ToDecimal(amountBox.EditValue));
            }
            else
            {
                // Amount
                balanceAmount = chargeFourRate;
            }
        }

        // With no bound table, the row-based types 1 and 3 stay at the 0 from the reset. The early
        // return also skips the empty-text zeroing at the end.
        if (table == null)
        {
            return;
        }

        // Type 1 adds to its slot row by row. Flag 1 adds rate / 100 of one column and flag 2 adds
        // rate times another column: a rate of 2 with values 3 and 4 in two rows gives 2 * 3 + 2 *
        // 4 = 14. Any other flag adds nothing, so the slot stays 0.
        foreach (System.Data.DataRow row in table.Rows)
        {
            if (chargeOneType == 1)
            {
                if (chargeOnePercent == 1)
                {
                    // Percent Item - Befor Discount
                    chargeOneAmount = chargeOneAmount + (chargeOneRate / 100 * (BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)])));
                }
                else if (chargeOnePercent == 2)
                {
                    // Percent Item - Befor Discount + Each line
                    chargeOneAmount = chargeOneAmount + (chargeOneRate * (BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)])));
                }
            }

            if (chargeTwoType == 1)
            {
                if (chargeTwoPercent == 1)
                {
                    // Percent Item - Befor Discount
                    chargeTwoAmount = chargeTwoAmount + (chargeTwoRate / 100 * (BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)])));
                }
                else if (chargeTwoPercent == 2)
                {
                    // Percent Item - Befor Discount + Each line
                    chargeTwoAmount = chargeTwoAmount + (chargeTwoRate * (BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)])));
                }
            }

            if (chargeThreeType == 1)
            {
                if (chargeThreePercent == 1)
                {
                    // Percent Item - Befor Discount
                    chargeThreeAmount = chargeThreeAmount + (chargeThreeRate / 100 * (BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)])));
                }
                else if (chargeThreePercent == 2)
                {
                    // Percent Item - Befor Discount + Each line
                    chargeThreeAmount = chargeThreeAmount + (chargeThreeRate * (BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)])));
                }
            }

            if (chargeFourType == 1)
            {
                if (chargeFourPercent == 1)
                {
                    // Percent Item - Befor Discount
                    balanceAmount = balanceAmount + (chargeFourRate / 100 * (BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)])));
                }
                else if (chargeFourPercent == 2)
                {
                    // Percent Item - Befor Discount + Each line
                    balanceAmount = balanceAmount + (chargeFourRate * (BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)])));
                }
            }

            // Type 3 adds ComputeRate for each row, passing two text columns and one decimal
            // column. Its total is the sum over all rows, starting from the 0 set by the reset.
            if (chargeOneType == 3)
            {
                chargeOneAmount = chargeOneAmount + (ComputeRate(BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)])));
            }

            if (chargeTwoType == 3)
            {
                chargeTwoAmount = chargeTwoAmount + (ComputeRate(BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)])));
            }

            if (chargeThreeType == 3)
            {
                chargeThreeAmount = chargeThreeAmount + (ComputeRate(BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)])));
            }

            if (chargeFourType == 3)
            {
                balanceAmount = balanceAmount + (ComputeRate(BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)])));
            }
        }

        // Each slot is paired with one of the four strings passed to ReadTotals: slot one with
        // addressText, two with phoneText, three with emailText and four with shipCountry. An
        // empty string zeroes that slot whatever its type computed.
        if (addressText == string.Empty)
        {
            chargeOneAmount = 0;
        }

        if (phoneText == string.Empty)
        {
            chargeTwoAmount = 0;
        }

        if (emailText == string.Empty)
        {
            chargeThreeAmount = 0;
        }

        if (shipCountry == string.Empty)
        {
            balanceAmount = 0;
        }
    }
}
