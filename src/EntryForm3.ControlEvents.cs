/*
 * Event handlers for the entry form's editors, grid, buttons and keyboard, kept in one partial
 * part of the form class. Most handlers change a field or editor value and then call SwitchToEdit,
 * so every accepted change puts the form into its edit state. Keyboard input from several editors
 * is routed through HandleShortcutKey, which maps function and navigation keys onto the toolbar
 * actions, each gated by its button's Enabled flag. The payment step runs through OnSaveClicked or
 * LoadRecord, which push the form's amount, reference and type fields into a SalePaymentForm and
 * copy the edited values back. Many small handlers only put a hint in the status bar through
 * BeepPlayer.SetStatusText.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTab;


public sealed partial class EntryForm3 : XtraForm
	{
		/// <summary>
		/// Loads the chosen customer's document defaults through accountService and applies them to
		/// the editors and fields. customerLookUp.EditValue must be non-null here, since ToString
		/// is called on it before anything else.
		/// </summary>
		private void OnCustomerChanged(object sender, EventArgs e)
		{
			string text2;
			string text3;
			string text4;
			string text5;
			int num;
			// Seeds every out local with an empty string before the service call.
			string text = (text2 = (text3 = (text4 = (text5 = string.Empty))));
			num = 0;
			decimal num2 = default(decimal);
			// The last six out arguments write straight into form fields, so those fields change
			// even though this method never assigns them directly.
			this.accountService.ReadDocumentInfoExtended(this.customerLookUp.EditValue.ToString(), out text2, out text, out text3, out text4, out text5, out num, out num2, out this.calculationBasis, out this.basePrice, out this.customerName, out this.baseCode, out this.pendingPhone, out this.fallbackText);
			this.categoryCombo.EditValue = text3;
			this.modeCombo.EditValue = text4;
			// Refreshes column visibility only when the mode combo has taken the value read for
			// the customer. If the combo ends up null or with another value, the columns are left
			// as they were.
			if (this.modeCombo.EditValue != null && this.modeCombo.EditValue.ToString().Equals(text4))
			{
				this.UpdateColumnVisibility(null, null);
			}
			if (Settings2.UseCustomerLocation.Equals(true))
			{
				this.locationLookup.EditValue = text5;
			}
			// A customer value of 0 days means the customer has no own term, so the global default
			// is used. Example: date 10 March with 30 days gives a due date of 9 April.
			if (num.Equals(0))
			{
				this.documentDate = this.dateEdit.DateTime.AddDays(Settings2.DefaultDueDays);
			}
			else
			{
				this.documentDate = this.dateEdit.DateTime.AddDays(num);
			}
			// Prices are recalculated only in the matching refresh mode and only when the trimmed
			// customer differs from lastCustomer. Choosing the same customer again therefore does
			// not reprice the lines.
			if (Settings2.PriceRefreshMode.Equals(StringTable.GetString2(-1716766739)) && !this.customerLookUp.EditValue.ToString().Trim().Equals(this.lastCustomer.Trim()))
			{
				this.RecalculatePrices();
				// Stored after repricing so that the next comparison is made against this
				// customer.
				this.lastCustomer = this.customerLookUp.EditValue.ToString().Trim();
			}
			this.ResolveStatus(this.customerLookUp.EditValue.ToString().Trim());
			this.SwitchToEdit();
		}
		
		/// <summary>
		/// Keeps the rate above zero before the lines are recalculated. Convert.ToDecimal turns a
		/// null EditValue into 0, so an empty rate also becomes 1.
		/// </summary>
		private void ValidateQuantity(object sender, EventArgs e)
		{
			if (Convert.ToDecimal(this.rateEdit.EditValue) <= 0m)
			{
				this.rateEdit.EditValue = 1m;
			}
			this.RecalculateLines();
			this.SwitchToEdit();
		}

		private void OnFilterChanged(object sender, EventArgs e)
		{
			this.SwitchToEdit();
		}

		private void OnPriceChanged(object sender, EventArgs e)
		{
			this.SwitchToEdit();
		}

		private void OnDiscountChanged(object sender, EventArgs e)
		{
			this.SwitchToEdit();
		}

		/// <summary>
		/// Passing null to LoadTaxRows clears the tax rows, and the form is then marked as edited.
		/// </summary>
		private void OnClearClicked(object sender, EventArgs e)
		{
			this.LoadTaxRows(null);
			this.SwitchToEdit();
		}

		/// <summary>
		/// Enter is turned into a synthetic key sequence through SendKeys before the shortcut check
		/// runs.
		/// </summary>
		private void OnEntryKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				SendKeys.Send(StringTable.GetString2(-1716776417));
			}
			bool x = true;
			// HandleShortcutKey clears x only for F11. In that case Handled is set to that false
			// value, and for every other key e is left as it was.
			this.HandleShortcutKey(e.KeyCode, e.Control, ref x);
			if (!x)
			{
				e.Handled = x;
			}
		}

		/// <summary>
		/// F3 in the search editor runs the add action, but only while addButton is enabled.
		/// </summary>
		private void OnSearchKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F3 && this.addButton.Enabled)
			{
				this.SelectItem(null, null);
			}
		}

		private void OnLookupKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F3 && this.browseButton.Enabled)
			{
				this.OnLookupProductClicked(null, null);
			}
		}

		/// <summary>
		/// Maps keys to toolbar actions. Each action runs only when its button is enabled, so a key
		/// does nothing while its button is off. x is true on return for every key except F11.
		/// </summary>
		private void HandleShortcutKey(Keys k, bool ctrl, ref bool x)
		{
			x = true;
			switch (k)
			{
			// F3, F4 and F10 have no action here.
			case Keys.F3:
				break;
			case Keys.F4:
				return;
			case Keys.F9:
				if (this.saveButton.Enabled)
				{
					this.OnCancelClick(null, null);
				}
				return;
			case Keys.F10:
				break;
			// Focus is moved to descriptionEdit2 before the report action runs, so an editor being
			// left commits its value first.
			case Keys.F11:
				x = false;
				this.descriptionEdit2.Focus();
				if (this.deleteButton.Enabled)
				{
					this.OnReportClick(null, null);
				}
				return;
			case Keys.F12:
				if (this.confirmButton.Enabled)
				{
					this.OnSaveClick(null, null);
				}
				return;
			// P acts only together with Ctrl.
			case Keys.P:
				if (ctrl && this.editButton.Enabled)
				{
					this.HandleAction(null, null);
				}
				return;
			// Ctrl+End closes the form. Plain End moves focus off the current editor and then runs
			// the save action when applyButton is enabled.
			case Keys.End:
				if (ctrl)
				{
					this.OnCloseClick(null, null);
				}
				else
				{
					this.descriptionEdit2.Focus();
					if (this.applyButton.Enabled)
					{
						this.OnSaveClicked(null, null);
					}
				}
				return;
			// Page Down switches focus back and forth between the grid and the location lookup.
			case Keys.Next:
				if (!this.gridControl.Focused)
				{
					this.gridControl.Focus();
				}
				else
				{
					this.locationLookup.Focus();
				}
				return;
			// Page Up always jumps to the reference editor.
			case Keys.Prior:
				this.referenceEdit.Focus();
				return;
			case Keys.F8:
				if (this.barcodeEdit.Enabled)
				{
					this.barcodeEdit.Focus();
				}
				return;
			case Keys.F5:
				if (this.firstButton.Enabled)
				{
					this.SaveEntry(null, null);
				}
				return;
			case Keys.F6:
				if (this.lastButton.Enabled)
				{
					this.LoadDocument(null, null);
				}
				return;
			case Keys.F2:
				if (this.editButton3.Enabled)
				{
					this.CloseApplication(null, null);
				}
				return;
			case Keys.F7:
				if (this.detailsButton.Enabled)
				{
					this.EditSelectedRow2(null, null);
				}
				return;
			default:
				x = true;
				break;
			}
		}

		/// <summary>
		/// In the grid, Delete removes the selected row and returns without going through the
		/// shortcut mapping, so it can never also trigger a toolbar action.
		/// </summary>
		private void OnDeleteKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				this.DeleteSelectedRow(null, null);
				return;
			}
			bool x = true;
			this.HandleShortcutKey(e.KeyCode, e.Control, ref x);
			if (!x)
			{
				e.Handled = x;
			}
		}

		/// <summary>
		/// The handlers from here on mostly show a hint in the status bar as an editor or button
		/// gains attention.
		/// </summary>
		private void OnNewRecordClicked(object sender, EventArgs e)
		{
			BeepPlayer.SetStatusText(DataValidationHelpers.StringText21);
		}

		private void OnSaveRecordClicked(object sender, EventArgs e)
		{
			BeepPlayer.SetStatusText(DataValidationHelpers.StringText22);
		}

		private void OnNotesRequested(object sender, EventArgs e)
		{
			BeepPlayer.SetStatusText(DataValidationHelpers.StringText23);

			// codeEdit4 is shown, focused and fully selected only when HintSlot1 matches the
			// stored value. Otherwise only the status text changes.
			if (Settings2.HintSlot1.Equals(StringTable.GetString2(-1716959876)))
			{
				this.codeEdit4.Visible = true;
				this.codeEdit4.Focus();
				this.codeEdit4.SelectAll();
			}
		}

		private void OnPrintClicked(object sender, EventArgs e)
		{
			BeepPlayer.SetStatusText(DataValidationHelpers.StringText50);
		}

		private void OnExportClicked(object sender, EventArgs e)
		{
			BeepPlayer.SetStatusText(DataValidationHelpers.StringText25);
		}

		private void OnEditClicked(object sender, EventArgs e)
		{
			BeepPlayer.SetStatusText(DataValidationHelpers.StringText26);
		}

		/// <summary>
		/// Turning KeyPreview off while this area is left stops the form's key handling from
		/// catching keys meant for other controls. OnFormEnter turns it back on.
		/// </summary>
		private void OnFormLeave(object sender, EventArgs e)
		{
			BeepPlayer.SetStatusText(DataValidationHelpers.StringText27);
			base.KeyPreview = false;
		}

		private void OnFormEnter(object sender, EventArgs e)
		{
			base.KeyPreview = true;
		}

		private void OnRefreshClicked(object sender, EventArgs e)
		{
			BeepPlayer.SetStatusText(DataValidationHelpers.StringText28);
		}

		private void OnReportClicked(object sender, EventArgs e)
		{
			BeepPlayer.SetStatusText(DataValidationHelpers.StringText29);
		}

		private void OnSettingsClicked(object sender, EventArgs e)
		{
			BeepPlayer.SetStatusText(DataValidationHelpers.StringText30);
		}

		private void OnArchiveClicked(object sender, EventArgs e)
		{
			base.KeyPreview = false;
			BeepPlayer.SetStatusText(DataValidationHelpers.StringText34);
		}

		private void OnCopyClicked(object sender, EventArgs e)
		{
			BeepPlayer.SetStatusText(DataValidationHelpers.StringText41);
		}

		private void OnPasteClicked(object sender, EventArgs e)
		{
			BeepPlayer.SetStatusText(DataValidationHelpers.StringText42);
		}

		private void OnUndoClicked(object sender, EventArgs e)
		{
			BeepPlayer.SetStatusText(DataValidationHelpers.StringText43);
		}

		/// <summary>
		/// Shows the hint and then runs EditAmount with the same sender and arguments.
		/// </summary>
		private void OnApproveClicked(object sender, EventArgs e)
		{
			BeepPlayer.SetStatusText(DataValidationHelpers.StringText44);
			this.EditAmount(sender, e);
		}

		private void OnCancelClicked(object sender, EventArgs e)
		{
			BeepPlayer.SetStatusText(DataValidationHelpers.StringText46);
		}

		private void OnPreviewClicked(object sender, EventArgs e)
		{
			BeepPlayer.SetStatusText(DataValidationHelpers.StringText49);
		}

		private void OnSendClicked(object sender, EventArgs e)
		{
			BeepPlayer.SetStatusText(DataValidationHelpers.StringText45);
		}

		private void OnFieldOneChanged(object sender, EventArgs e)
		{
			BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
		}

		private void OnFieldTwoChanged(object sender, EventArgs e)
		{
			BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
		}

		private void OnFieldThreeChanged(object sender, EventArgs e)
		{
			BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
		}

		private void OnFieldFourChanged(object sender, EventArgs e)
		{
			BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
		}

		private void OnFieldFiveChanged(object sender, EventArgs e)
		{
			BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
		}

		/// <summary>
		/// The five handlers from here each clear the status bar by passing an empty string.
		/// </summary>
		private void OnStatusClearedA(object sender, EventArgs e)
		{
			BeepPlayer.SetStatusText("");
		}

		private void OnStatusClearedB(object sender, EventArgs e)
		{
			BeepPlayer.SetStatusText("");
		}

		private void OnStatusClearedC(object sender, EventArgs e)
		{
			BeepPlayer.SetStatusText("");
		}

		private void OnStatusClearedD(object sender, EventArgs e)
		{
			BeepPlayer.SetStatusText("");
		}

		private void OnStatusClearedE(object sender, EventArgs e)
		{
			BeepPlayer.SetStatusText("");
		}

		private void OnAuditRequested(object sender, EventArgs e)
		{
			BeepPlayer.SetStatusText(DataValidationHelpers.StringText41);
		}

		private void OnFilterRequested(object sender, EventArgs e)
		{
			BeepPlayer.SetStatusText(DataValidationHelpers.StringText28);
		}

		private void OnLeaveHelpRequested(object sender, EventArgs e)
		{
			base.KeyPreview = false;
			BeepPlayer.SetStatusText(DataValidationHelpers.StringText27);
		}

		private void OnKeyPreviewOn(object sender, EventArgs e)
		{
			base.KeyPreview = true;
		}

		private void OnShowDetails(object sender, EventArgs e)
		{
			BeepPlayer.SetStatusText(DataValidationHelpers.StringText24);
		}

		private void OnMoreInfoRequested(object sender, EventArgs e)
		{
			BeepPlayer.SetStatusText(DataValidationHelpers.StringText56);
		}

		/// <summary>
		/// The four filter handlers below and OnEditRateCode share one pattern. A LookUpDialog
		/// opens with a stored title and the current field value. Only a result of 1 writes the
		/// chosen value back and marks the form edited, so any other result leaves the field
		/// unchanged.
		/// </summary>
		private void OnEditFilterOne(object sender, EventArgs e)
		{
			LookUpDialog dialog = new LookUpDialog(StringTable.GetString2(-1717561703), this.groupFilter);
			if (dialog.ShowAndGetResult() == 1)
			{
				this.groupFilter = dialog.GetSelectedValue();
				this.SwitchToEdit();
			}
		}

		private void OnEditFilterTwo(object sender, EventArgs e)
		{
			LookUpDialog dialog = new LookUpDialog(StringTable.GetString2(-1717561749), this.pendingReference);
			if (dialog.ShowAndGetResult() == 1)
			{
				this.pendingReference = dialog.GetSelectedValue();
				this.SwitchToEdit();
			}
		}

		private void OnEditFilterThree(object sender, EventArgs e)
		{
			LookUpDialog dialog = new LookUpDialog(StringTable.GetString2(-1717561808), this.pendingTaxNumber);
			if (dialog.ShowAndGetResult() == 1)
			{
				this.pendingTaxNumber = dialog.GetSelectedValue();
				this.SwitchToEdit();
			}
		}

		private void OnEditFilterFour(object sender, EventArgs e)
		{
			LookUpDialog dialog = new LookUpDialog(StringTable.GetString2(-1717561856), this.currencyRate);
			if (dialog.ShowAndGetResult() == 1)
			{
				this.currencyRate = dialog.GetSelectedValue();
				this.SwitchToEdit();
			}
		}

		private void OnEditRateCode(object sender, EventArgs e)
		{
			LookUpDialog dialog = new LookUpDialog(StringTable.GetString2(-1717562923), this.pendingStatus);
			if (dialog.ShowAndGetResult() == 1)
			{
				this.pendingStatus = dialog.GetSelectedValue();
				this.SwitchToEdit();
			}
		}

		/// <summary>
		/// After totals are recomputed, the total is sent to the serial output. Its format string
		/// is a stored prefix with DecimalPlaces appended, so 2 decimal places adds "2" to the
		/// prefix.
		/// </summary>
		private void OnRowChanged(object sender, RowObjectEventArgs e)
		{
			this.RecalculateTotals();
			decimal d = Convert.ToDecimal(this.amountEdit2.EditValue);
			SerialSettings.SendLeftAligned(StringTable.GetString2(-1717535360), d.ToString(StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces));
		}

		/// <summary>
		/// NoAction suppresses the grid's own handling of an invalid row, so no default error
		/// message is shown.
		/// </summary>
		private void OnInvalidRow(object sender, InvalidRowExceptionEventArgs e)
		{
			e.ExceptionMode = ExceptionMode.NoAction;
		}

		private void OnEmptyKeyDown(object sender, KeyEventArgs e)
		{
		}

		/// <summary>
		/// refreshPending defers a totals recalculation until the form is activated again. The flag
		/// is cleared so the recalculation runs once per request.
		/// </summary>
		private void OnFormActivated(object sender, EventArgs e)
		{
			base.KeyPreview = true;
			if (this.refreshPending)
			{
				this.RecalculateTotals();
				this.refreshPending = false;
			}
		}

		/// <summary>
		/// The location lookup's list is reloaded before the browser's result is assigned, so the
		/// chosen value is already present in the list when it is set.
		/// </summary>
		private void OnLookupProductClicked(object sender, EventArgs e)
		{
			RecordBrowserForm5 browser = new RecordBrowserForm5();
			if (browser.ShowAsDialog() == 1)
			{
				this.accountService.LoadLookupByCode(this.locationLookup, StringTable.GetString2(-1716535514));
				this.locationLookup.EditValue = browser.GetResultValue();
				this.SwitchToEdit();
			}
		}

		/// <summary>
		/// Records the selected location code as detailCode and reloads discounts for it.
		/// </summary>
		private void OnProductChanged(object sender, EventArgs e)
		{
			this.detailCode = this.locationLookup.EditValue.ToString();
			this.LoadDiscounts();
			this.SwitchToEdit();
		}

		private void OnTabChanged(object sender, TabPageChangedEventArgs e)
		{
			this.UpdateTabColumns();
		}

		/// <summary>
		/// Opens the detail dialog only after an edit-level access check passes. All nine detail
		/// fields are passed in, and only a result of 1 copies them all back.
		/// </summary>
		private void OnEditDetailsClicked(object sender, EventArgs e)
		{
			if (this.accessChecker.HasAccess(StringTable.GetString2(-1717567064), Bootstrapper.AccessLevel.Edit, true))
			{
				EntryDialog dialog = new EntryDialog();
				dialog.SetNoteText(this.detailKind);
				dialog.SetFirstKey(this.detailCode);
				dialog.SetSecondKey(this.detailGroup);
				dialog.SetThirdKey(this.detailRegion);
				dialog.SetFourthKey(this.detailZone);
				dialog.SetFirstAmount(this.baseAmountOne);
				dialog.SetSecondAmount(this.baseAmountTwo);
				dialog.SetThirdAmount(this.baseAmountThree);
				dialog.SetFourthAmount(this.balanceDue);
				if (dialog.ShowAndGetResult() == 1)
				{
					this.detailKind = dialog.GetNoteText();
					this.detailCode = dialog.GetFirstKey();
					this.detailGroup = dialog.GetSecondKey();
					this.detailRegion = dialog.GetThirdKey();
					this.detailZone = dialog.GetFourthKey();
					this.baseAmountOne = dialog.GetFirstAmount();
					this.baseAmountTwo = dialog.GetSecondAmount();
					this.baseAmountThree = dialog.GetThirdAmount();
					this.balanceDue = dialog.GetFourthAmount();
					// The lookup is set to the possibly changed detailCode, and discounts are then
					// reloaded for it.
					this.locationLookup.EditValue = this.detailCode;
					this.LoadDiscounts();
					this.SwitchToEdit();
				}
			}
		}

		/// <summary>
		/// Stretches the total editor to the bottom panel's right edge with a 5-pixel margin.
		/// Example: panel width 600 and Left 400 give a width of 195. The label is given the same
		/// width. Exceptions are swallowed, so a resize while controls are incomplete has no
		/// effect.
		/// </summary>
		private void OnResizeLayout(object sender, EventArgs e)
		{
			try
			{
				this.amountEdit2.Width = this.bottomPanel.Width - this.amountEdit2.Left - 5;
				this.amountLabel.Width = this.amountEdit2.Width;
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Opens the payment dialog for the current document total.
		/// </summary>
		private void OnSaveClicked(object sender, EventArgs e)
		{
			decimal num = default(decimal);
			num = Convert.ToDecimal(this.amountEdit2.EditValue);
			// Math.Round uses banker's rounding by default, so 12.345 with 2 decimal places
			// becomes 12.34.
			num = Math.Round(num, Settings2.DecimalPlaces);
			string text = string.Empty;
			// Returns silently when the date check fails. The message produced by the check is not
			// shown here.
			if (!DataValidationHelpers.ValidateDateNotBeforeMonth(this.dateEdit.DateTime, true, out text))
			{
				return;
			}
			if (num <= 0m)
			{
				MessageBox.Show(StringTable.GetString2(-1717563073), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			SalePaymentForm paymentForm = new SalePaymentForm();
			paymentForm.SetDocumentType(this.defaultOwner);
			paymentForm.SetCashAmount(this.componentAmount1);
			paymentForm.SetCardAmount(this.componentAmount2);
			paymentForm.SetDiscountAmount(this.componentAmount3);
			paymentForm.SetVoucherAmount(this.componentAmount4);
			paymentForm.SetCreditAmount(this.componentAmount5);
			paymentForm.SetOtherAmount(this.componentAmount6);
			paymentForm.SetTotalAmount(num);
			paymentForm.SetVoucherReference(this.partName);
			paymentForm.SetCreditReference(this.partDescription);
			paymentForm.SetOtherReference(this.partSource);
			paymentForm.SetVoucherTypeCode(this.partCode);
			paymentForm.SetCreditTypeCode(this.partGroup);
			paymentForm.SetOtherTypeCode(this.partUnit);
			paymentForm.SetVoucherType(this.pendingOwner);
			paymentForm.SetDiscountNote(this.pendingStatus);
			paymentForm.SetCreditType(this.ledgerCode);
			paymentForm.SetOtherType(this.accountCode);
			paymentForm.SetCardNote(this.currencyRate);
			paymentForm.SetCustomerName(this.invoiceGroup);
			paymentForm.SetAccountName(this.codeEdit2.EditValue.ToString());
			paymentForm.SetLockedFlag(this.pendingPhone);
			paymentForm.SetReceiptNumber(this.referenceEdit.Text.Trim());
			// A failure while reading the customer id is ignored, so the dialog still opens with
			// that value unset.
			try
			{
				paymentForm.SetAccountId(this.customerLookUp.EditValue.ToString());
			}
			catch (Exception)
			{
			}
			paymentForm.SetSaleProcessor(this);
			paymentForm.SetReferenceDate(this.dateEdit.DateTime);
			paymentForm.SetDueDate(this.documentDate);
			paymentForm.SetSplitKind(this.memo);
			paymentForm.SetPaidAmount(this.standardCost);
			paymentForm.SetRemainingAmount(this.handlingFee);
			paymentForm.SetPaymentNote(this.remarkText);
			paymentForm.EditorMode = this.formMode;
			paymentForm.DiscountLimit = this.costAmount;
			// Result 2 copies the edited payment values back, result 3 runs the cancel action, and
			// any other result leaves the form unchanged.
			switch (paymentForm.ShowAndGetResult())
			{
			default:
				return;
			case 2:
				this.componentAmount1 = paymentForm.ReadCashAmount();
				this.componentAmount2 = paymentForm.ReadCardAmount();
				this.componentAmount3 = paymentForm.ReadDiscountAmount();
				this.componentAmount4 = paymentForm.ReadVoucherAmount();
				this.componentAmount5 = paymentForm.ReadCreditAmount();
				this.componentAmount6 = paymentForm.ReadOtherAmount();
				// roundingAmount is the sum of the six payment components. Example: 50 + 30 + 0 +
				// 0 + 20 + 0 gives 100.
				this.roundingAmount = this.componentAmount1 + this.componentAmount2 + this.componentAmount3 + this.componentAmount4 + this.componentAmount5 + this.componentAmount6;
				this.partName = paymentForm.GetVoucherReference();
				this.partDescription = paymentForm.GetCreditReference();
				this.partCode = paymentForm.GetVoucherTypeCode();
				this.partGroup = paymentForm.GetCreditTypeCode();
				this.partUnit = paymentForm.GetOtherTypeCode();
				this.pendingStatus = paymentForm.GetDiscountNote();
				this.pendingOwner = paymentForm.GetVoucherType();
				this.ledgerCode = paymentForm.GetCreditType();
				this.accountCode = paymentForm.GetOtherType();
				this.currencyRate = paymentForm.GetCardNote();
				this.invoiceGroup = paymentForm.GetCustomerName();
				this.customerLookUp.EditValue = paymentForm.GetAccountId();
				this.documentDate = paymentForm.ReadDueDate();
				this.remarkText = paymentForm.GetPaymentNote();
				this.memo = paymentForm.GetSplitKind();
				this.standardCost = paymentForm.GetPaidAmount();
				this.handlingFee = paymentForm.GetRemainingAmount();
				this.SwitchToEdit();
				this.dataLoaded = true;
				return;
			case 3:
				this.OnCancelClick(null, null);
				return;
			}
		}

		/// <summary>
		/// Public path that takes a filled SalePaymentForm, copies its values into the form, and
		/// saves immediately. The result of SaveEntry is returned to the caller.
		/// </summary>
		public int LoadRecord(SalePaymentForm paymentForm, bool openAfterSave)
		{
			this.componentAmount1 = paymentForm.ReadCashAmount();
			this.componentAmount2 = paymentForm.ReadCardAmount();
			this.componentAmount3 = paymentForm.ReadDiscountAmount();
			this.componentAmount4 = paymentForm.ReadVoucherAmount();
			this.componentAmount5 = paymentForm.ReadCreditAmount();
			this.componentAmount6 = paymentForm.ReadOtherAmount();
			this.roundingAmount = this.componentAmount1 + this.componentAmount2 + this.componentAmount3 + this.componentAmount4 + this.componentAmount5 + this.componentAmount6;
			this.partName = paymentForm.GetVoucherReference();
			this.partDescription = paymentForm.GetCreditReference();
			this.partSource = paymentForm.GetOtherReference();
			this.partCode = paymentForm.GetVoucherTypeCode();
			this.partGroup = paymentForm.GetCreditTypeCode();
			this.partUnit = paymentForm.GetOtherTypeCode();
			this.pendingOwner = paymentForm.GetVoucherType();
			this.pendingStatus = paymentForm.GetDiscountNote();
			this.ledgerCode = paymentForm.GetCreditType();
			this.accountCode = paymentForm.GetOtherType();
			this.currencyRate = paymentForm.GetCardNote();
			this.invoiceGroup = paymentForm.GetCustomerName();
			this.documentDate = paymentForm.ReadDueDate();
			this.customerLookUp.EditValue = paymentForm.GetAccountId();
			this.memo = paymentForm.GetSplitKind();
			// An empty split kind is replaced by a stored default before saving.
			if (string.IsNullOrEmpty(this.memo))
			{
				this.memo = StringTable.GetString2(-1716772351);
			}
			this.standardCost = paymentForm.GetPaidAmount();
			this.handlingFee = paymentForm.GetRemainingAmount();
			this.remarkText = paymentForm.GetPaymentNote();
			this.SwitchToEdit();
			this.dataLoaded = true;
			BeepPlayer.BeginWait();
			string text = string.Empty;
			// The status is cleared after the save whatever the outcome. Only a result of 0 runs
			// the follow-up steps below.
			int num = this.SaveEntry(true, false, out text);
			BeepPlayer.ClearStatus();
			if (num == 0)
			{
				// When IsSelectable is set, the configuration is applied only if the first
				// component amount is non-zero. Otherwise it is applied after every save that
				// returns 0.
				if (Settings2.IsSelectable)
				{
					if (!this.componentAmount1.Equals(0m))
					{
						ConfigLoader.ApplyConfiguration(false);
					}
				}
				else
				{
					ConfigLoader.ApplyConfiguration(false);
				}
				if (openAfterSave)
				{
					this.OpenSelectedView();
				}
			}
			return num;
		}

		/// <summary>
		/// Enter with an empty barcode moves focus to codeEdit3. Enter with a barcode runs
		/// SaveEntry.
		/// </summary>
		private void OnDescriptionKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				if (this.barcodeEdit.Text.Trim().Equals(string.Empty))
				{
					this.codeEdit3.Focus();
					this.codeEdit3.SelectAll();
				}
				else
				{
					this.SaveEntry();
				}
				return;
			}
			bool x = true;
			this.HandleShortcutKey(e.KeyCode, e.Control, ref x);
			// Unlike the other key handlers, Handled is set from x directly, so any key other than
			// F11 is marked handled here.
			e.Handled = x;
		}

		/// <summary>
		/// If the amount cannot be converted, it stays 0. A percent is calculated only when
		/// pendingReference2 is set and the amount is positive. Otherwise the percent-changed path
		/// runs.
		/// </summary>
		private void CheckPendingReference(object sender, EventArgs e)
		{
			decimal num = default(decimal);
			try
			{
				num = Convert.ToDecimal(this.amountEdit3.EditValue);
			}
			catch
			{
			}
			if (!string.IsNullOrEmpty(this.pendingReference2) && num > 0m)
			{
				this.CalculatePercent(null, null);
				return;
			}
			this.OnPercentChanged(null, null);
		}

		/// <summary>
		/// Edits cancelPrompt and paymentTerms together through one dialog. Totals are recalculated
		/// only when the dialog returns 1.
		/// </summary>
		private void OnPaymentTypeClicked(object sender, EventArgs e)
		{
			ChoiceDialog2 dialog = new ChoiceDialog2(true);
			dialog.SetSelectedValue(this.cancelPrompt);
			dialog.SetEditedText(this.paymentTerms);
			if (dialog.ShowAndGetResult() == 1)
			{
				this.cancelPrompt = dialog.GetSelectedValue();
				this.paymentTerms = dialog.GetEditedText();
				this.RecalculateTotals();
				this.SwitchToEdit();
			}
		}

		/// <summary>
		/// Any failure while reading the selection leaves text empty and the method returns. This
		/// covers no selected row, where index 0 is out of range, and a null cell value.
		/// </summary>
		private void OnOpenDetailsClicked(object sender, EventArgs e)
		{
			int selectedRow = -1;
			string text = string.Empty;
			try
			{
				selectedRow = this.gridView.GetSelectedRows()[0];
				text = this.gridView.GetRowCellValue(selectedRow, StringTable.GetString2(-1716729436)).ToString();
			}
			catch (Exception)
			{
			}
			if (text.Equals(string.Empty))
			{
				return;
			}
			DetailForm detailForm = new DetailForm(text);
			detailForm.ShowDialog();
		}

		/// <summary>
		/// On the first entry only, focus is redirected to the barcode editor. Setting hasChanges
		/// keeps later entries where the user put them.
		/// </summary>
		private void OnCodeEditEnter(object sender, EventArgs e)
		{
			if (!this.hasChanges)
			{
				this.barcodeEdit.Focus();
				this.hasChanges = true;
			}
		}

		/// <summary>
		/// The four spin handlers each mark the spin as handled, so spin buttons, arrow keys and
		/// the mouse wheel do not change the editor's value.
		/// </summary>
		private void OnSpinUp(object sender, SpinEventArgs e)
		{
			e.Handled = true;
		}

		private void OnSpinDown(object sender, SpinEventArgs e)
		{
			e.Handled = true;
		}

		private void OnSpinPageUp(object sender, SpinEventArgs e)
		{
			e.Handled = true;
		}

		private void OnSpinPageDown(object sender, SpinEventArgs e)
		{
			e.Handled = true;
		}
	}
