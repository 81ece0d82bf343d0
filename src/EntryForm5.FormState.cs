/*
 * Resets, locks and recalculates an entry form whose lines live in a DataTable bound to entryGrid.
 * ResetForm reloads labels, clears every edit and field, rebuilds the tables and binds entryRows
 * to the grid. It also sets calculationMode, which CalculateSummary reads, so ResetForm has to run
 * before any summary is taken. CalculateSummary sums the grid rows into header totals and writes
 * the grand total to emailTextEdit. It then calls RecalculateTotals, which turns the base values
 * and mode fields loaded by LoadRateValues into up to four extra charge amounts.
 * ApplyReadOnlyState, ApplyFocusState and UpdateTabColumns only switch editability, focus and
 * column layout.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Resources;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed partial class EntryForm5 : XtraForm
{
	/// <summary>
	/// Brings the form back to a blank document in a fixed order: labels, edits and fields, lookup
	/// lists, tables, grid binding, number formats, then column and control visibility. An audit
	/// entry for the current document number and code is saved first unless the form is only
	/// refreshing.
	/// </summary>
	private void ResetForm()
	{
		if (!isRefreshing)
		{
			lookupService.SaveAuditEntry(documentNumber, documentCode, false, "", "");
		}
		UpdateLogoImage();
		ledgerWriter = new LookupBinder();
		// Each caption comes from LookupNameAlias with a key read from StringTable; the two keys
		// at 42 and 43 go through a separate LookupProvider instead.
		customerName = ledgerWriter.LookupNameAlias(StringTable.GetString2(-1716750448));
		customerCode = ledgerWriter.LookupNameAlias(StringTable.GetString2(-1716750575));
		customerPhone = ledgerWriter.LookupNameAlias(StringTable.GetString2(-1716750428));
		customerEmail = ledgerWriter.LookupNameAlias(StringTable.GetString2(-1716750350));
		customerAddress = ledgerWriter.LookupNameAlias(StringTable.GetString2(-1716750450));
		categoryName = ledgerWriter.LookupNameAlias(StringTable.GetString2(-1716750516));
		// defaultCategory keeps the category label as loaded at reset, so it stays the same if
		// categoryName is later replaced.
		defaultCategory = categoryName;
		currencyCode2 = ledgerWriter.LookupNameAlias(StringTable.GetString2(-1716750470));
		paymentTerms = ledgerWriter.LookupNameAlias(StringTable.GetString2(-1716750354));
		costCentre = ledgerWriter.LookupNameAlias(StringTable.GetString2(-1716750374));
		projectCode = ledgerWriter.LookupNameAlias(StringTable.GetString2(-1716750391));
		branchName = ledgerWriter.LookupNameAlias(StringTable.GetString2(-1716750783));
		groupCode = ledgerWriter.LookupNameAlias(StringTable.GetString2(-1716750553));
		departmentName = ledgerWriter.LookupNameAlias(StringTable.GetString2(-1716750507));
		costCentre2 = ledgerWriter.LookupNameAlias(StringTable.GetString2(-1716754124));
		batchNumber = ledgerWriter.LookupNameAlias(StringTable.GetString2(-1716754068));
		serialNumber = ledgerWriter.LookupNameAlias(StringTable.GetString2(-1716754049));
		batchNo = ledgerWriter.LookupNameAlias(StringTable.GetString2(-1716751880));
		headerNote = ledgerWriter.LookupNameAlias(StringTable.GetString2(-1716751950));
		validationRules = new LookupProvider();
		locationCode = validationRules.GetAltLabelByKey(StringTable.GetString2(-1716742912));
		binCode = validationRules.GetAltLabelByKey(StringTable.GetString2(-1716778717));
		documentNumberEdit.Text = "";
		descriptionEdit.EditValue = Settings2.ActiveScope;
		// An editable date starts at the local machine clock, while a read-only date takes
		// calculator.GetCurrentTime(), so users who may not change the date get that time instead.
		if (!documentDate.Properties.ReadOnly)
		{
			documentDate.EditValue = DateTime.Now;
		}
		else
		{
			documentDate.EditValue = calculator.GetCurrentTime();
		}
		customerLookUp.EditValue = "";
		departmentTextEdit.EditValue = "";
		typeComboBox.Text = "";
		rateEdit.EditValue = 0m;
		netAmountEdit.EditValue = 0m;
		amountEdit.EditValue = 0m;
		addressTextEdit.EditValue = 0m;
		discountEdit.EditValue = 0m;
		markupEdit.EditValue = 0m;
		deductionEdit.EditValue = 0m;
		barcodeTextEdit.EditValue = 0m;
		// These two quantity edits start at Settings2.DefaultRate, not at zero like the other
		// numeric edits.
		billingTextEdit.EditValue = Settings2.DefaultRate;
		batchTextEdit.EditValue = Settings2.DefaultRate;
		firstInput.EditValue = "";
		secondSearchEdit.EditValue = "";
		approvalTextEdit.EditValue = 0m;
		projectTextEdit.EditValue = 0m;
		shippingTextEdit.Text = "";
		// The grid is detached before the tables are recreated at 116 and is bound again to
		// entryRows at 171 once formats are set.
		entryGrid.DataSource = null;
		codeTextEdit.EditValue = Bootstrapper.CurrentUser;
		totalEdit.EditValue = 0m;
		barcodePicture.Image = null;
		filterText = "";
		lastError = "";
		exchangeRate2 = 0m;
		defaultRate = 0m;
		// calcMode and noteText start from the same StringTable entry that ApplyReadOnlyState uses
		// as the base of defaultBranch.
		calcMode = StringTable.GetString2(-1716772351);
		discountCode = "";
		groupKey = "";
		commissionAmount = 0m;
		handlingFee = 0m;
		entryCounter = 0;
		reasonText = "";
		approvalNote = "";
		billingAddress = "";
		shipAddress = "";
		amountFirst = 0m;
		amountSecond = 0m;
		amountThird = 0m;
		amountFourth = 0m;
		totalAmount = 0m;
		materialCost = 0m;
		laborCost = 0m;
		overheadCost = 0m;
		discountRate = 0m;
		exchangeRate = 0m;
		profitAmount = 0m;
		createdBy = "";
		lotNumber = "";
		approvedBy = "";
		serialNumber2 = "";
		exportPath = "";
		colourName = "";
		noteText = StringTable.GetString2(-1716772351);
		expenseAmount = 0m;
		adjustmentAmount = 0m;
		BeepPlayer.FormatPrice(DataValidationHelpers.EmptyString);
		lookupService.FillByteMapCombo(typeComboBox);
		lookupService.LoadLookupByCode(customerLookUp, StringTable.GetString2(-1716759487));
		lookupService.LoadLookupByCode(currencyLookUp, StringTable.GetString2(-1716535514));
		// FillComboByMode returns isSaveRequested through out; CalculateSummary later passes it to
		// SetEnabledByCount together with the row count.
		lookupService.FillComboByMode(paymentTypeCombo, editMode, out isSaveRequested);
		lookupService.FillPeriodCombo(modeComboBox);
		CreateLineItemsTable();
		CreateTaxTable();
		CreateDiscountTable();
		CreateSummaryTable();
		LoadSummaryRows(null);
		// previousKey and lastSavedAt are taken only after the payment list is filled and the date
		// is set, so they hold the reset values.
		previousKey = paymentTypeCombo.Text;
		lastSavedAt = documentDate.DateTime;
		tabPanel.Visible = Settings2.ShowTabPanel;
		// entryTime is the document date moved forward by Settings2.DueDays, so a DueDays of 30
		// puts it thirty days after the document date.
		entryTime = documentDate.DateTime.AddDays(Settings2.DueDays);
		// The customer lookup, cleared at 54, now gets Settings2.NoteFirst, and that text is
		// copied to lastError and handed to ApplyCategory.
		customerLookUp.EditValue = Settings2.NoteFirst;
		lastError = customerLookUp.EditValue.ToString();
		ApplyCategory(customerLookUp.EditValue.ToString());
		emailTextEdit.EditValue = 0m;
		BeepPlayer.FormatAmount(grossAmountEdit, true);
		BeepPlayer.FormatAmount(reasonTextEdit, true);
		BeepPlayer.FormatAmount(emailTextEdit, false);
		BeepPlayer.FormatPercent(rateEdit);
		BeepPlayer.FormatQuantity(netAmountEdit);
		BeepPlayer.FormatAmount(amountEdit, true);
		BeepPlayer.FormatPrice(addressTextEdit);
		BeepPlayer.FormatAmount(discountEdit, true);
		BeepPlayer.FormatPrice(markupEdit);
		BeepPlayer.FormatAmount(deductionEdit, true);
		BeepPlayer.FormatAmount(totalEdit, true);
		BeepPlayer.FormatAmount(barcodeTextEdit, true);
		BeepPlayer.FormatQuantity(billingTextEdit, true);
		BeepPlayer.FormatQuantity(batchTextEdit, true);
		BeepPlayer.FormatQuantity(approvalTextEdit, true);
		BeepPlayer.FormatQuantity(projectTextEdit, true);
		BeepPlayer.FormatQuantity(notesRepositoryEdit);
		BeepPlayer.FormatPrice(amountRepositoryEdit);
		BeepPlayer.FormatQuantity(codeRepositoryEdit);
		BeepPlayer.FormatQuantity(quantityRepositoryEdit);
		BeepPlayer.FormatQuantity(vatRepositoryEdit);
		BeepPlayer.FormatQuantity(rateRepositoryEdit);
		BeepPlayer.FormatQuantity(orderRepositoryEdit);
		BeepPlayer.FormatPercent(percentRepositoryEdit);
		BeepPlayer.FormatQuantity(stockColumn);
		BeepPlayer.FormatQuantity(quantityColumn);
		BeepPlayer.FormatQuantity(amountColumn);
		BeepPlayer.FormatPrice(taxColumn);
		BeepPlayer.FormatPrice(orderColumn);
		BeepPlayer.FormatPrice(rateColumn);
		BeepPlayer.FormatPrice(vatColumn);
		BeepPlayer.FormatQuantity(totalColumn);
		BeepPlayer.FormatPercent(percentColumn);
		// A new document formats the date editor with FormatQuantity; every other edit mode uses
		// FormatAmount.
		if (editMode == BeepPlayer.EditMode.New)
		{
			BeepPlayer.FormatQuantity(documentDate);
		}
		else
		{
			BeepPlayer.FormatAmount(documentDate);
		}
		codeColumn.OptionsColumn.AllowEdit = true;
		entryGrid.DataSource = entryRows;
		// calculationMode defaults to the text of Settings2.ShowHeader and is replaced only when
		// NegativeStockPolicy equals one of three StringTable entries. The second and third
		// results make CalculateSummary add barcodeTextEdit to the grand total.
		calculationMode = Settings2.ShowHeader.ToString();
		if (Settings2.NegativeStockPolicy.Equals(StringTable.GetString2(-1716772351)))
		{
			calculationMode = StringTable.GetString2(-1716766411);
		}
		else if (Settings2.NegativeStockPolicy.Equals(StringTable.GetString2(-1716777903)))
		{
			calculationMode = StringTable.GetString2(-1716778038);
		}
		else if (Settings2.NegativeStockPolicy.Equals(StringTable.GetString2(-1716766739)))
		{
			calculationMode = StringTable.GetString2(-1716778042);
		}
		SerialSettings.SendTemplate();
		SerialSettings.SendCentered(Settings2.ValueSlot6, Settings2.ValueSlot7);
		hasNewRows = false;
		modifiedColumn.Visible = Settings2.ShowModifiedColumn;
		remarkColumn.Visible = Settings2.ShowRemarkColumn;
		projectColumn.Visible = Settings2.ShowProjectColumn;
		dueDateColumn.Visible = Settings2.ShowDueDateColumns;
		ownerColumn.Visible = Settings2.ShowDueDateColumns;
		UpdateTypeFields(null, null);
		// After a reset these controls start hidden; nothing in this method shows them again.
		netAmountEdit.Visible = false;
		amountEdit.Visible = false;
		applyButton.Visible = false;
		deleteButton.Visible = false;
		historyTabPage.PageVisible = false;
		printButton2.Visible = false;
		departmentTextEdit.Visible = false;
	}

	/// <summary>
	/// Sets editability from readOnly, but several access checks override it. A true result at 205
	/// or 213 locks the document number or the date even when readOnly is false. Some controls are
	/// locked whatever the flag says.
	/// </summary>
	private void ApplyReadOnlyState(bool readOnly)
	{
		if (accessChecker.HasAccess(StringTable.GetString2(-1717544183), Bootstrapper.AccessLevel.Modify, true))
		{
			documentNumberEdit.Properties.ReadOnly = true;
		}
		else
		{
			documentNumberEdit.Properties.ReadOnly = readOnly;
		}
		if (accessChecker.HasAccess(StringTable.GetString2(-1717544183), Bootstrapper.AccessLevel.ChangeDate, true))
		{
			documentDate.Properties.ReadOnly = true;
		}
		else
		{
			documentDate.Properties.ReadOnly = readOnly;
		}
		customerLookUp.Properties.ReadOnly = readOnly;
		currencyLookUp.Properties.ReadOnly = readOnly;
		departmentTextEdit.Properties.ReadOnly = readOnly;
		typeComboBox.Properties.ReadOnly = readOnly;
		rateEdit.Properties.ReadOnly = readOnly;
		paymentTypeCombo.Properties.ReadOnly = readOnly;
		totalEdit.Properties.ReadOnly = readOnly;
		netAmountEdit.Properties.ReadOnly = readOnly;
		amountEdit.Properties.ReadOnly = readOnly;
		// addressTextEdit and markupEdit hold the percentages that CalculateSummary applies, and
		// they are always read-only here.
		addressTextEdit.Properties.ReadOnly = true;
		discountEdit.Properties.ReadOnly = readOnly;
		markupEdit.Properties.ReadOnly = true;
		deductionEdit.Properties.ReadOnly = readOnly;
		emailTextEdit.Properties.ReadOnly = readOnly;
		barcodeTextEdit.Properties.ReadOnly = readOnly;
		shippingTextEdit.Properties.ReadOnly = readOnly;
		firstInput.Properties.ReadOnly = readOnly;
		secondSearchEdit.Properties.ReadOnly = readOnly;
		billingTextEdit.Properties.ReadOnly = readOnly;
		batchTextEdit.Properties.ReadOnly = readOnly;
		modeComboBox.Properties.ReadOnly = readOnly;
		printButton.Enabled = !readOnly;
		addLineButton.Enabled = !readOnly;
		browseButton.Enabled = !readOnly;
		settingsButton.Enabled = !readOnly;
		recalculateButton.Enabled = !readOnly;
		notifyButton.Enabled = !readOnly;
		historyButton.Enabled = !readOnly;
		// When this check returns true the four action buttons stay disabled even in an editable
		// form.
		if (accessChecker.HasAccess(StringTable.GetString2(-1717063646), Bootstrapper.AccessLevel.Default, false))
		{
			copyButton.Enabled = false;
			applyButton.Enabled = false;
			resetButton.Enabled = false;
			clearButton.Enabled = false;
		}
		else
		{
			copyButton.Enabled = !readOnly;
			applyButton.Enabled = !readOnly;
			resetButton.Enabled = !readOnly;
			clearButton.Enabled = !readOnly;
		}
		// The price columns and the net and amount edits are locked first and can only be unlocked
		// again by the access checks that follow.
		amountColumn.OptionsColumn.ReadOnly = true;
		taxColumn.OptionsColumn.ReadOnly = true;
		orderColumn.OptionsColumn.ReadOnly = true;
		rateColumn.OptionsColumn.ReadOnly = true;
		vatColumn.OptionsColumn.ReadOnly = true;
		netAmountEdit.Properties.ReadOnly = true;
		amountEdit.Properties.ReadOnly = true;
		netAmountEdit.Enabled = false;
		amountEdit.Enabled = false;
		// defaultBranch is rebuilt from its base entry on each call, so the appended markers never
		// pile up across repeated calls.
		defaultBranch = StringTable.GetString2(-1716772351);
		// HasAccess returning true here unlocks the price and tax columns and appends a marker
		// to defaultBranch. The same pattern follows for amountColumn.
		if (accessChecker.HasAccess(StringTable.GetString2(-1717567040), Bootstrapper.AccessLevel.Default, false))
		{
			taxColumn.OptionsColumn.ReadOnly = false;
			orderColumn.OptionsColumn.ReadOnly = false;
			rateColumn.OptionsColumn.ReadOnly = false;
			vatColumn.OptionsColumn.ReadOnly = false;
			netAmountEdit.Properties.ReadOnly = false;
			amountEdit.Properties.ReadOnly = false;
			netAmountEdit.Enabled = true;
			amountEdit.Enabled = true;
			defaultBranch += StringTable.GetString2(-1716777903);
		}
		if (accessChecker.HasAccess(StringTable.GetString2(-1717567044), Bootstrapper.AccessLevel.Default, false))
		{
			amountColumn.OptionsColumn.ReadOnly = false;
			defaultBranch += StringTable.GetString2(-1716766739);
		}
		// In read-only mode the whole grid is disabled, not only its columns.
		pickReferenceButton.Enabled = !readOnly;
		entryGrid.Enabled = !readOnly;
		// Code cells become non-editable here; ResetForm and the details branch of
		// UpdateTabColumns are where AllowEdit is turned back on.
		codeColumn.OptionsColumn.AllowEdit = false;
	}

	/// <summary>
	/// For each of five columns a Settings2 flag, when true, forces focus on; otherwise allowFocus
	/// decides. Note that amountColumn follows Settings2.ShowGrid.
	/// </summary>
	private void ApplyFocusState(bool allowFocus)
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
		if (Settings2.FocusDiscount)
		{
			percentColumn.OptionsColumn.AllowFocus = true;
		}
		else
		{
			percentColumn.OptionsColumn.AllowFocus = allowFocus;
		}
	}

	/// <summary>
	/// Lays out the columns for the selected tab; any tab other than these two leaves the layout
	/// unchanged. A VisibleIndex of -1 removes a column from display. taxColumn stays visible in
	/// both layouts, at index 7 on details and index 3 on history.
	/// </summary>
	private void UpdateTabColumns()
	{
		if (tabControl.SelectedTabPage == detailsTab)
		{
			stockColumn.Visible = true;
			quantityColumn.Visible = true;
			amountColumn.Visible = true;
			priceColumn.Visible = true;
			totalColumn.Visible = true;
			orderColumn.Visible = false;
			rateColumn.Visible = false;
			vatColumn.Visible = false;
			codeColumn.OptionsColumn.AllowEdit = true;
			dateColumn.VisibleIndex = 0;
			codeColumn.VisibleIndex = 1;
			descriptionColumn.VisibleIndex = 2;
			stockColumn.VisibleIndex = 3;
			quantityColumn.VisibleIndex = 4;
			priceColumn.VisibleIndex = 5;
			amountColumn.VisibleIndex = 6;
			taxColumn.VisibleIndex = 7;
			totalColumn.VisibleIndex = 8;
			orderColumn.VisibleIndex = -1;
			rateColumn.VisibleIndex = -1;
			vatColumn.VisibleIndex = -1;
		}
		else if (tabControl.SelectedTabPage == historyTabPage)
		{
			stockColumn.Visible = false;
			quantityColumn.Visible = false;
			amountColumn.Visible = false;
			priceColumn.Visible = false;
			totalColumn.Visible = false;
			orderColumn.Visible = true;
			rateColumn.Visible = true;
			vatColumn.Visible = true;
			codeColumn.OptionsColumn.AllowEdit = false;
			dateColumn.VisibleIndex = 0;
			codeColumn.VisibleIndex = 1;
			descriptionColumn.VisibleIndex = 2;
			taxColumn.VisibleIndex = 3;
			orderColumn.VisibleIndex = 4;
			rateColumn.VisibleIndex = 5;
			vatColumn.VisibleIndex = 6;
			stockColumn.VisibleIndex = -1;
			quantityColumn.VisibleIndex = -1;
			priceColumn.VisibleIndex = -1;
			amountColumn.VisibleIndex = -1;
			totalColumn.VisibleIndex = -1;
		}
	}

	/// <summary>
	/// CalculateSummary ends with this call, so any recalculation while viewing moves the form to
	/// Edit mode and refreshes the mode buttons.
	/// </summary>
	private void ResetPaymentMode()
	{
		if (editMode == BeepPlayer.EditMode.View)
		{
			editMode = BeepPlayer.EditMode.Edit;
			ApplyModeButtons();
		}
	}

	/// <summary>
	/// Sends the grand total from emailTextEdit. The format string is a StringTable prefix followed
	/// by Settings2.DecimalPlaces, so with 2 places the digit 2 is appended.
	/// </summary>
	private void SendFormattedAmount()
	{
		decimal amount = Convert.ToDecimal(emailTextEdit.EditValue);
		SerialSettings.SendAsync(StringTable.GetString2(-1717535360), amount.ToString(StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString()));
	}

	/// <summary>
	/// For a saved record, every open form whose Name matches a StringTable entry is cast to
	/// PageManagerForm2 and asked to reload its list.
	/// </summary>
	private void RefreshOpenForms()
	{
		if (isNewRecord)
		{
			return;
		}
		for (int num = 0; num < Application.OpenForms.Count; num++)
		{
			Form form = Application.OpenForms[num];
			if (form.Name.Equals(StringTable.GetString2(-1717544218)))
			{
				((PageManagerForm2)form).RefreshList();
			}
		}
	}

	/// <summary>
	/// Keeps the documentNumber field equal to the text shown after loading the stored value.
	/// </summary>
	private void LoadDefaultCode()
	{
		documentNumberEdit.Text = recordLoader.ReadStoredValue();
		documentNumber = documentNumberEdit.Text;
	}

	/// <summary>
	/// ResetForm empties documentNumberEdit, so the fixed number must be written after it, and
	/// documentNumber is then synced.
	/// </summary>
	private void ResetToDefault()
	{
		ResetForm();
		documentNumberEdit.Text = StringTable.GetString2(-1716758839);
		documentNumber = documentNumberEdit.Text;
	}

	/// <summary>
	/// ReadTotals fills, by ref, four base values, four mode fields (pageIndex, pageCount,
	/// rowsPerPage, selectedRow) and four flags for the labels reasonText, approvalNote,
	/// billingAddress and shipAddress. The amounts are then rebuilt from them.
	/// </summary>
	private void LoadRateValues()
	{
		lookupService.ReadTotals(reasonText, approvalNote, billingAddress, shipAddress, ref baseFirst, ref baseSecond, ref baseThird, ref baseFourth, ref pageIndex, ref pageCount, ref rowsPerPage, ref selectedRow, ref percentFlagFirst, ref filterIndex, ref groupLevel, ref percentFlagFourth);
		RecalculateTotals();
	}

	/// <summary>
	/// Each amount follows its mode field. With 0 or 5 the old value is kept; with 2 it is fixed,
	/// either a percentage of the grand total in emailTextEdit (flag 1) or the plain base. With 1
	/// it is built per matching row, and with 3 it comes from LookupRate per row. For example,
	/// pageIndex 2, percentFlagFirst 1, baseFirst 5 and a total of 200 give 5/100×200 = 10.
	/// </summary>
	private void RecalculateTotals()
	{
		if (pageIndex != 0 && pageIndex != 5)
		{
			amountFirst = 0m;
		}
		if (pageCount != 0 && pageCount != 5)
		{
			amountSecond = 0m;
		}
		if (rowsPerPage != 0 && rowsPerPage != 5)
		{
			amountThird = 0m;
		}
		if (selectedRow != 0 && selectedRow != 5)
		{
			amountFourth = 0m;
		}
		// Mode 2 amounts are worked out before the null check below, so they are set even when no
		// table is bound.
		DataTable dataTable = (DataTable)entryGrid.DataSource;
		if (pageIndex == 2)
		{
			if (percentFlagFirst == 1)
			{
				amountFirst = baseFirst / 100m * Convert.ToDecimal(emailTextEdit.EditValue);
			}
			else
			{
				amountFirst = baseFirst;
			}
		}
		if (pageCount == 2)
		{
			if (filterIndex == 1)
			{
				amountSecond = baseSecond / 100m * Convert.ToDecimal(emailTextEdit.EditValue);
			}
			else
			{
				amountSecond = baseSecond;
			}
		}
		if (rowsPerPage == 2)
		{
			if (groupLevel == 1)
			{
				amountThird = baseThird / 100m * Convert.ToDecimal(emailTextEdit.EditValue);
			}
			else
			{
				amountThird = baseThird;
			}
		}
		if (selectedRow == 2)
		{
			if (percentFlagFourth == 1)
			{
				amountFourth = baseFourth / 100m * Convert.ToDecimal(emailTextEdit.EditValue);
			}
			else
			{
				amountFourth = baseFourth;
			}
		}
		if (dataTable == null)
		{
			return;
		}
		foreach (DataRow dataRow in dataTable.Rows)
		{
			// Only rows whose column text matches this StringTable entry contribute. In mode 1
			// with flag 2 each one adds the whole base, so baseFirst 3 over three matching rows
			// gives 9. Any flag other than 1 or 2 adds nothing.
			if (BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716764765)]).Equals(StringTable.GetString2(-1716736228)))
			{
				if (pageIndex == 1)
				{
					if (percentFlagFirst == 1)
					{
						amountFirst += baseFirst / 100m * BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716738430)]);
					}
					else if (percentFlagFirst == 2)
					{
						amountFirst += baseFirst;
					}
				}
				if (pageCount == 1)
				{
					if (filterIndex == 1)
					{
						amountSecond += baseSecond / 100m * BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716738430)]);
					}
					else if (filterIndex == 2)
					{
						amountSecond += baseSecond;
					}
				}
				if (rowsPerPage == 1)
				{
					if (groupLevel == 1)
					{
						amountThird += baseThird / 100m * BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716738430)]);
					}
					else if (groupLevel == 2)
					{
						amountThird += baseThird;
					}
				}
				if (selectedRow == 1)
				{
					if (percentFlagFourth == 1)
					{
						amountFourth += baseFourth / 100m * BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716738430)]);
					}
					else if (percentFlagFourth == 2)
					{
						amountFourth += baseFourth;
					}
				}
				if (pageIndex == 3)
				{
					amountFirst += LookupRate(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729135)]), BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729196)]), BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716778572)]));
				}
				if (pageCount == 3)
				{
					amountSecond += LookupRate(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729135)]), BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729196)]), BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716778572)]));
				}
				if (rowsPerPage == 3)
				{
					amountThird += LookupRate(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729135)]), BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729196)]), BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716778572)]));
				}
				if (selectedRow == 3)
				{
					amountFourth += LookupRate(BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729135)]), BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716729196)]), BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716778572)]));
				}
			}
		}
		// An amount whose label is empty is always zeroed last, whatever its mode produced.
		if (reasonText == "")
		{
			amountFirst = 0m;
		}
		if (approvalNote == "")
		{
			amountSecond = 0m;
		}
		if (billingAddress == "")
		{
			amountThird = 0m;
		}
		if (shipAddress == "")
		{
			amountFourth = 0m;
		}
	}

	/// <summary>
	/// Splits the rows into two groups by one column's text and sums each group: num4 and num5, the
	/// profit and margin fields, and num3 and num7. costBasis is reduced by the first group and
	/// raised by the second. rowCount counts every row, including rows in neither group.
	/// </summary>
	private void CalculateSummary()
	{
		DataTable dataTable = (DataTable)entryGrid.DataSource;
		decimal num2 = default(decimal);
		decimal d = default(decimal);
		decimal num12 = default(decimal);
		decimal num10 = default(decimal);
		decimal num11 = default(decimal);
		decimal num3 = default(decimal);
		decimal num7 = default(decimal);
		decimal num4 = default(decimal);
		decimal num5 = default(decimal);
		int rowCount = 0;
		// These three fields are zeroed before the null check. When no table is bound they are the
		// only change, and RecalculateTotals and ResetPaymentMode are not called.
		grossProfit = 0m;
		marginPercent = 0m;
		costBasis = 0m;
		if (dataTable == null)
		{
			return;
		}
		foreach (DataRow dataRow in dataTable.Rows)
		{
			if (BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716757834)]).Equals(StringTable.GetString2(-1716736956)))
			{
				num4 += BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716738430)]);
				grossProfit += BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716760397)]);
				costBasis -= BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1717063421)]);
				num3 += BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716543027)]);
			}
			else if (BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716757834)]).Equals(StringTable.GetString2(-1716736228)))
			{
				num5 += BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716738430)]);
				marginPercent += BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716760397)]);
				costBasis += BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1717063421)]);
				num7 += BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716543027)]);
			}
			rowCount++;
		}
		reasonTextEdit.EditValue = num4;
		grossAmountEdit.EditValue = num5;
		d = Convert.ToDecimal(barcodeTextEdit.EditValue);
		// When discountCode matches this entry, num4 is first multiplied by a fixed decimal
		// constant and rounded before the percentage in addressTextEdit is taken. Otherwise the
		// percentage applies to num4 directly.
		if (discountCode == StringTable.GetString2(-1716978267))
		{
			decimal d2 = Math.Round(new decimal(1319807659, -1191755218, 496925995, false, 28) * num4, Settings2.DecimalPlaces);
			num10 = Math.Round(Convert.ToDecimal(addressTextEdit.EditValue) / 100m * d2, Settings2.DecimalPlaces);
		}
		else
		{
			num10 = Math.Round(Convert.ToDecimal(addressTextEdit.EditValue) / 100m * num4, Settings2.DecimalPlaces);
		}
		// The same for num5 under groupKey, with the percentage in markupEdit.
		if (groupKey == StringTable.GetString2(-1716978267))
		{
			decimal d3 = Math.Round(new decimal(1319807659, -1191755218, 496925995, false, 28) * num5, Settings2.DecimalPlaces);
			num11 = Math.Round(Convert.ToDecimal(markupEdit.EditValue) / 100m * d3, Settings2.DecimalPlaces);
		}
		else
		{
			num11 = Math.Round(Convert.ToDecimal(markupEdit.EditValue) / 100m * num5, Settings2.DecimalPlaces);
		}
		num3 = Math.Round(num3, Settings2.DecimalPlaces);
		num7 = Math.Round(num7, Settings2.DecimalPlaces);
		// The mode text decides how the adjustments are formed. The first mode shows the row sums
		// num3 and num7 and clears both percentages, without adding to the group totals. The
		// second adds the percentage amounts. For example, num4 100, num5 250, 10% and 4% give 10
		// and 10, so num2 is 260−110 = 150. Any other mode zeroes everything.
		if (modeComboBox.Text.Equals(StringTable.GetString2(-1716946377)))
		{
			addressTextEdit.EditValue = 0m;
			discountEdit.EditValue = num3;
			markupEdit.EditValue = 0m;
			deductionEdit.EditValue = num7;
			num2 = num5 - num4;
		}
		else if (modeComboBox.Text.Equals(StringTable.GetString2(-1716536163)))
		{
			discountEdit.EditValue = num10;
			deductionEdit.EditValue = num11;
			num4 += Convert.ToDecimal(discountEdit.EditValue);
			num5 += Convert.ToDecimal(deductionEdit.EditValue);
			num2 = num5 - num4;
		}
		else
		{
			addressTextEdit.EditValue = 0m;
			discountEdit.EditValue = 0m;
			markupEdit.EditValue = 0m;
			deductionEdit.EditValue = 0m;
			num4 += Convert.ToDecimal(discountEdit.EditValue);
			num5 += Convert.ToDecimal(deductionEdit.EditValue);
			num2 = num5 - num4;
		}
		num2 = Math.Round(num2, Settings2.DecimalPlaces);
		totalEdit.EditValue = num2;
		// Only the second and third calculationMode values chosen in ResetForm add barcodeTextEdit
		// to the total.
		if (calculationMode.Equals(StringTable.GetString2(-1716778038)) || calculationMode.Equals(StringTable.GetString2(-1716778042)))
		{
			num12 = num2 + d;
		}
		else
		{
			num12 = num2;
		}
		// Here a midpoint rounds away from zero, while the other Math.Round calls use the default
		// to-even rule. With 2 places, 1.005 gives 1.01 here but 1.00 elsewhere.
		num12 = Math.Round(num12, Settings2.DecimalPlaces, MidpointRounding.AwayFromZero);
		emailTextEdit.EditValue = num12;
		approvalTextEdit.EditValue = grossProfit;
		projectTextEdit.EditValue = marginPercent;
		// The grand total is written to emailTextEdit just before RecalculateTotals runs, because
		// that method reads emailTextEdit for its percentage-based amounts.
		LookupService.SetEnabledByCount(paymentTypeCombo, isSaveRequested, rowCount);
		RecalculateTotals();
		ResetPaymentMode();
	}

	/// <summary>
	/// Chooses the title text by license edition: edition 100 shows the head-office title, edition
	/// 55 in mode 0 shows nothing, and every other case shows the branch title.
	/// </summary>
	private void UpdateLogoImage()
	{
		if (LicenseInfo.Edition == 100)
		{
			approvalLabel.Text = Settings2.HeadOfficeTitle;
		}
		else if (LicenseInfo.Edition == 55 && (int)LicenseInfo.CurrentMode == 0)
		{
			approvalLabel.Text = "";
		}
		else
		{
			approvalLabel.Text = Settings2.BranchTitle;
		}
	}

	/// <summary>
	/// Passes true as the first argument to SaveRecord and returns its result along with the
	/// message.
	/// </summary>
	private int GetStatusMessage(out string message)
	{
		return SaveRecord(true, out message);
	}
}
