/*
 * Handles the editor form's input events: button clicks, key presses, focus changes, grid events
 * and small pick-list dialogs. Most handlers change a field or control and then call
 * RevertPendingState, so that call follows nearly every user edit. Form-level keys pass from
 * OnKeyDown to HandleShortcut, which maps function keys and a few Ctrl combinations to button
 * handlers, each gated on a button's Enabled flag. SaveRows re-prices every row of the grid's
 * DataTable and writes price, four amounts and a net amount back into each row. The fields
 * helpText and currencyCode are shared state: helpText records the account last re-priced, and
 * currencyCode is written by several handlers, so the last writer wins.
 */
using System;
using System.Data;
using System.Windows.Forms;

public sealed partial class EditorForm2 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// A blank or whitespace-only account text stops here with a message, and focus goes back to
    /// the account lookup. Otherwise SearchForm3 is opened with the account value and branchCode2.
    /// A non-blank result becomes the batch value and loads the header before the settings. The
    /// sender and event arguments are never read, so OnLookupKeyDown can call this with nulls.
    /// </summary>
    private void OnLookupClick(object A_1, EventArgs A_2)
    {
        if (this.accountLookUp.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1717561672), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.accountLookUp.Focus();
        }
        else
        {
            SearchForm3 searchForm = new SearchForm3(this.accountLookUp.EditValue.ToString(), this.branchCode2);
            string text1 = searchForm.SearchForValue();
            // An empty or whitespace-only search result leaves the batch, header and settings
            // unchanged.
            if (!text1.Trim().Equals(string.Empty))
            {
                this.batchEdit.EditValue = text1;
                this.LoadHeaderValues(text1);
                this.LoadSettings(text1, true);
            }
        }
    }

    /// <summary>
    /// Opens QueryResultForm modally for the trimmed defaultName and branchCode2. The output name
    /// is set before ShowDialog so the dialog has it from the start. HandleShortcut reaches this on
    /// Ctrl+P.
    /// </summary>
    private void OpenDetails(object A_1, EventArgs A_2)
    {
        QueryResultForm form1 = new QueryResultForm(this.defaultName.Trim(), this.branchCode2);
        form1.SetOutputName(StringTable.GetString2(-1717054189));
        form1.ShowDialog();
    }

    /// <summary>
    /// Like the save, filter, date, unit and customer handlers below, this does nothing but call
    /// RevertPendingState.
    /// </summary>
    private void OnRefreshRequested2(object A_1, EventArgs A_2)
    {
        this.RevertPendingState();
    }

    /// <summary>
    /// Runs only while Settings2.ailt is true. ReadRateInfo fills a rate into num1, and the
    /// resulting rate becomes the quantity before amounts are recalculated.
    /// </summary>
    private void OnCalculateRequested(object A_1, EventArgs A_2)
    {
        decimal num1;
        string text1;
        if (Settings2.ailt)
        {
            num1 = 0M;
            text1 = string.Empty;
            // text1 is passed twice, and currencyCode and customField4 are passed by ref.
            // ReadRateInfo therefore writes straight into those fields, and any earlier value from
            // EditCustomField5 or ResolveCustomField5 is replaced.
            this.lookupService.ReadRateInfo(this.paymentTypeEdit.Text, ref num1, ref text1, ref this.currencyCode, ref this.customField4, ref text1);
            this.quantityEdit.EditValue = num1;
            this.RecalculateAmounts();
        }
    }

    private void OnSaveRequested(object A_1, EventArgs A_2)
    {
        this.RevertPendingState();
    }

    private void OnFilterChanged(object A_1, EventArgs A_2)
    {
        this.RevertPendingState();
    }

    /// <summary>
    /// Loads the selected account's document data and spreads it over the controls and several
    /// fields. ReadDocumentInfoExtended also fills costMethod, baseRate, groupCode, exportText,
    /// calcMode and calcBasis directly. The out arguments run text1, text3, text2, so the second
    /// output reaches the comment memo and the third the payment type.
    /// </summary>
    private void OnProductSelected(object A_1, EventArgs A_2)
    {
        string text1 = string.Empty;
        string text2 = string.Empty;
        string text3 = string.Empty;
        string text4 = string.Empty;
        string text5 = string.Empty;
        int num1 = 0;
        decimal num2 = 0M;
        this.lookupService.ReadDocumentInfoExtended(this.accountLookUp.EditValue.ToString(), out text1, out text3, out text2, out text4, out text5, out num1, out num2, out this.costMethod, out this.baseRate, out this.groupCode, out this.exportText, out this.calcMode, out this.calcBasis);
        this.paymentTypeEdit.EditValue = text2;
        this.commentMemo.Text = text3;
        this.actionCombo.EditValue = text4;
        this.countSpin.Value = num1;
        this.currentId = text1;
        // The customer lookup is overwritten only while Settings2.aimu is true; otherwise it keeps
        // its current value.
        if (Settings2.aimu.Equals(true))
        {
            this.customerLookup.EditValue = text5;
        }
        // TransactionType_Changed runs only when the combo's value reads back equal to text4 after
        // the assignment above. If the combo ends up null or holding a different value, that
        // handler is skipped.
        if ((this.actionCombo.EditValue != null) && this.actionCombo.EditValue.ToString().Equals(text4))
        {
            this.TransactionType_Changed(null, null);
        }
        // helpText holds the account last re-priced, so SaveRows runs once per account change. For
        // example, if helpText is "A1" and the account becomes "B2", SaveRows runs and helpText
        // becomes "B2"; selecting "B2" again skips it.
        if (Settings2.aimg.Equals(StringTable.GetString2(-1716766739)) && !this.accountLookUp.EditValue.ToString().Trim().Equals(this.helpText.Trim()))
        {
            this.SaveRows();
            this.helpText = this.accountLookUp.EditValue.ToString().Trim();
        }
        // This runs after ReadDocumentInfoExtended, so currencyCode ends up as the account's
        // first-row text or the fallback value.
        this.ResolveCustomField5(this.accountLookUp.EditValue.ToString().Trim());
        this.RevertPendingState();
    }

    /// <summary>
    /// A value of zero or below is clamped to 1 before amounts are recalculated. For example, 0 or
    /// -3 becomes 1. Convert.ToDecimal turns a null value into 0, so an empty editor also becomes
    /// 1.
    /// </summary>
    private void OnQuantityChanged2(object A_1, EventArgs A_2)
    {
        decimal num1;
        // If this handler is bound to the value-change event, the assignment re-enters it once. On
        // that second pass the value is 1, so it is not assigned again.
        if (Convert.ToDecimal(this.quantityEdit.EditValue) <= 0M)
        {
            num1 = 1M;
            this.quantityEdit.EditValue = num1;
        }
        this.RecalculateAmounts();
        this.RevertPendingState();
    }

    private void OnDateChanged(object A_1, EventArgs A_2)
    {
        this.RevertPendingState();
    }

    private void OnUnitChanged(object A_1, EventArgs A_2)
    {
        this.RevertPendingState();
    }

    private void OnCustomerChanged(object A_1, EventArgs A_2)
    {
        this.RevertPendingState();
    }

    private void OnClearFilter(object A_1, EventArgs A_2)
    {
        // The note rows are rebuilt from null before the pending state is reverted.
        this.BuildNoteRows(null);
        this.RevertPendingState();
    }

    /// <summary>
    /// The flag starts true and is cleared only by HandleShortcut's F11 case. Only then is Handled
    /// assigned, and it is assigned the flag's value. OnDeleteKeyDown forwards every non-Delete key
    /// here.
    /// </summary>
    private void OnKeyDown(object A_1, KeyEventArgs A_2)
    {
        bool flag1;
        if (A_2.KeyCode == Keys.Return)
        {
            // Return also queues the keystrokes in that string through SendKeys. The key then
            // still goes on to HandleShortcut.
            SendKeys.Send(StringTable.GetString2(-1716776417));
        }
        flag1 = true;
        this.HandleShortcut(A_2.KeyCode, A_2.Control, ref flag1);
        if (!flag1)
        {
            A_2.Handled = flag1;
        }
    }

    /// <summary>
    /// A_1 is the key, A_2 tells whether Ctrl is held, and A_3 is the flag that OnKeyDown reads
    /// back. Each case checks one particular button's Enabled flag before calling a handler, so a
    /// shortcut does nothing while that button is disabled. Keys not listed fall through with the
    /// flag left true.
    /// </summary>
    private void HandleShortcut(Keys A_1, bool A_2, ref bool A_3)
    {
        A_3 = true;
        switch (A_1)
        {
            case Keys.F9:
                if (this.calculateButton.Enabled)
                {
                    this.BeginNewRecord(null, null);
                }
                return;

            case Keys.F11:
                // F11 is the only case that clears the flag.
                A_3 = false;
                // Focus moves to commentMemo2 before rows are refreshed, so the control being left
                // runs its leave handling first. The End case does the same before saving.
                this.commentMemo2.Focus();
                if (this.saveButton.Enabled)
                {
                    this.RefreshRows(null, null);
                }
                return;

            case Keys.F12:
                if (this.printButton.Enabled)
                {
                    this.SaveButtonClick(null, null);
                }
                return;

            case Keys.F7:
                if (this.confirmButton.Enabled)
                {
                    this.EditRow_Click(null, null);
                }
                return;

            // P acts only with Ctrl held, so a plain P keystroke passes through untouched.
            case Keys.P:
                if (A_2 && this.deleteButton.Enabled)
                {
                    this.OpenDetails(null, null);
                }
                return;

            case Keys.F2:
                if (this.attachButton.Enabled)
                {
                    this.DeleteRow_Click(null, null);
                }
                return;

            case Keys.F4:
                if (this.detailsButton.Enabled)
                {
                    this.AddRow_Click(null, null);
                }
                return;

            // Ctrl+End closes the form. A plain End moves focus to commentMemo2 and saves when
            // removeButton is enabled.
            case Keys.End:
                if (A_2)
                {
                    this.CloseForm(null, null);
                }
                else
                {
                    this.commentMemo2.Focus();
                    if (this.removeButton.Enabled)
                    {
                        this.SaveButton_Click(null, null);
                    }
                }
                return;

            // Keys.Next is Page Down and toggles focus between the items grid and the customer
            // lookup. Keys.Prior, Page Up, always jumps to codeEdit.
            case Keys.Next:
                if (!this.itemsGrid.Focused)
                {
                    this.itemsGrid.Focus();
                }
                else
                {
                    this.customerLookup.Focus();
                }
                return;

            case Keys.Prior:
                this.codeEdit.Focus();
                return;
        }
        A_3 = true;
    }

    /// <summary>
    /// F3 in the account lookup runs the same search as the lookup button.
    /// </summary>
    private void OnLookupKeyDown(object A_1, KeyEventArgs A_2)
    {
        if (A_2.KeyCode == Keys.F3)
        {
            this.OnLookupClick(null, null);
        }
    }

    /// <summary>
    /// Delete removes the selected grid row, and every other key takes the form's normal shortcut
    /// path.
    /// </summary>
    private void OnDeleteKeyDown(object A_1, KeyEventArgs A_2)
    {
        if (A_2.KeyCode == Keys.Delete)
        {
            this.DeleteSelectedRow(null, null);
        }
        else
        {
            this.OnKeyDown(A_1, A_2);
        }
    }

    /// <summary>
    /// Each field-entered handler hands a fixed DataValidationHelpers text to
    /// BeepPlayer.SetStatusText. Several fields share a text: StringText51 serves five handlers,
    /// StringText49 three, and StringText41 and StringText46 two each.
    /// </summary>
    private void OnOrderFieldEntered(object A_1, EventArgs A_2)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText21);
    }

    private void OnSecondFieldEntered(object A_1, EventArgs A_2)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText22);
    }

    private void OnTagFieldEntered(object A_1, EventArgs A_2)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText23);
        // Only when Settings2.HintSlot1 matches is commandBox shown, focused and fully selected,
        // so typing replaces its contents.
        if (Settings2.HintSlot1.Equals(StringTable.GetString2(-1716959876)))
        {
            this.commandBox.Visible = true;
            this.commandBox.Focus();
            this.commandBox.SelectAll();
        }
    }

    private void OnThirdFieldEntered(object A_1, EventArgs A_2)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText50);
    }

    private void OnFourthFieldEntered(object A_1, EventArgs A_2)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText25);
    }

    private void OnFifthFieldEntered(object A_1, EventArgs A_2)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText26);
    }

    /// <summary>
    /// KeyPreview lets the form's key handlers see keystrokes before the focused control.
    /// OnMemoEnter and OnFormActivated switch it on, and this handler and OnNinthFieldEntered
    /// switch it off, so whichever ran last decides.
    /// </summary>
    private void OnMemoLeave(object A_1, EventArgs A_2)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText27);
        base.KeyPreview = false;
    }

    private void OnMemoEnter(object A_1, EventArgs A_2)
    {
        base.KeyPreview = true;
    }

    private void OnSixthFieldEntered(object A_1, EventArgs A_2)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText28);
    }

    private void OnSeventhFieldEntered(object A_1, EventArgs A_2)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText29);
    }

    private void OnEighthFieldEntered(object A_1, EventArgs A_2)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText30);
    }

    private void OnNinthFieldEntered(object A_1, EventArgs A_2)
    {
        base.KeyPreview = false;
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText35);
    }

    private void OnTenthFieldEntered(object A_1, EventArgs A_2)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText41);
    }

    private void OnEleventhFieldEntered(object A_1, EventArgs A_2)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText42);
    }

    private void OnTwelfthFieldEntered(object A_1, EventArgs A_2)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText43);
    }

    /// <summary>
    /// Entering this field also runs EditCredit_Click with the same sender and arguments.
    /// </summary>
    private void OnThirteenthFieldEntered(object A_1, EventArgs A_2)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText44);
        this.EditCredit_Click(A_1, A_2);
    }

    private void OnFourteenthFieldEntered(object A_1, EventArgs A_2)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText46);
    }

    private void OnFifteenthFieldEntered(object A_1, EventArgs A_2)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText49);
    }

    private void OnSixteenthFieldEntered(object A_1, EventArgs A_2)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText45);
    }

    private void OnSeventeenthFieldEntered(object A_1, EventArgs A_2)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
    }

    private void OnEighteenthFieldEntered(object A_1, EventArgs A_2)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
    }

    private void OnNineteenthFieldEntered(object A_1, EventArgs A_2)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
    }

    private void OnTwentiethFieldEntered(object A_1, EventArgs A_2)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
    }

    private void OnTwentyFirstFieldEntered(object A_1, EventArgs A_2)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
    }

    /// <summary>
    /// The five ClearStatus handlers are identical and set the status text to empty.
    /// </summary>
    private void ClearStatusFirst(object A_1, EventArgs A_2)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void ClearStatusSecond(object A_1, EventArgs A_2)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void ClearStatusThird(object A_1, EventArgs A_2)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void ClearStatusFourth(object A_1, EventArgs A_2)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void ClearStatusFifth(object A_1, EventArgs A_2)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void OnTwentySecondFieldEntered(object A_1, EventArgs A_2)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText41);
    }

    private void OnTwentyThirdFieldEntered(object A_1, EventArgs A_2)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText46);
    }

    private void OnTwentyFourthFieldEntered(object A_1, EventArgs A_2)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText47);
    }

    private void OnTwentyFifthFieldEntered(object A_1, EventArgs A_2)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText48);
    }

    private void OnTwentySixthFieldEntered(object A_1, EventArgs A_2)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText49);
    }

    private void OnTwentySeventhFieldEntered(object A_1, EventArgs A_2)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText49);
    }

    /// <summary>
    /// Each EditCustomField handler opens LookUpDialog with a caption and the field's current
    /// value. A result of 1 stores the chosen value and reverts pending state; any other result
    /// leaves the field as it was.
    /// </summary>
    private void EditCustomField1(object A_1, EventArgs A_2)
    {
        LookUpDialog dialog1 = new LookUpDialog(StringTable.GetString2(-1717561703), this.customField1);
        if (dialog1.ShowAndGetResult() == 1)
        {
            this.customField1 = dialog1.GetSelectedValue();
            this.RevertPendingState();
        }
    }

    private void EditCustomField2(object A_1, EventArgs A_2)
    {
        LookUpDialog dialog1 = new LookUpDialog(StringTable.GetString2(-1717561749), this.customField2);
        if (dialog1.ShowAndGetResult() == 1)
        {
            this.customField2 = dialog1.GetSelectedValue();
            this.RevertPendingState();
        }
    }

    private void EditCustomField3(object A_1, EventArgs A_2)
    {
        LookUpDialog dialog1 = new LookUpDialog(StringTable.GetString2(-1717561808), this.customField3);
        if (dialog1.ShowAndGetResult() == 1)
        {
            this.customField3 = dialog1.GetSelectedValue();
            this.RevertPendingState();
        }
    }

    private void EditCustomField4(object A_1, EventArgs A_2)
    {
        LookUpDialog dialog1 = new LookUpDialog(StringTable.GetString2(-1717561856), this.customField4);
        // Only this dialog is pre-filtered, using the mode label that DataValidationHelpers
        // reports as selected.
        dialog1.SetFilterText(DataValidationHelpers.GetSelectedModeLabel());
        if (dialog1.ShowAndGetResult() == 1)
        {
            this.customField4 = dialog1.GetSelectedValue();
            this.RevertPendingState();
        }
    }

    /// <summary>
    /// Despite its name, this edits currencyCode. ReadRateInfo and ResolveCustomField5 also write
    /// that field, so a later account or rate load can replace what was picked here.
    /// </summary>
    private void EditCustomField5(object A_1, EventArgs A_2)
    {
        LookUpDialog dialog1 = new LookUpDialog(StringTable.GetString2(-1717562923), this.currencyCode);
        if (dialog1.ShowAndGetResult() == 1)
        {
            this.currencyCode = dialog1.GetSelectedValue();
            this.RevertPendingState();
        }
    }

    private void OnRowChanged(object A_1, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs A_2)
    {
        // Totals are recomputed on every row change, not only at save.
        this.RecalculateTotals();
    }

    private void OnInvalidRow(object A_1, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs A_2)
    {
        // NoAction tells the grid to show no error dialog for the invalid row.
        A_2.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
    }

    private void OnNextKeyDown(object A_1, KeyEventArgs A_2)
    {
        // Page Down in this control moves focus to the due date editor.
        if (A_2.KeyCode == Keys.Next)
        {
            this.dueDateEdit.Focus();
        }
    }

    /// <summary>
    /// Turns key preview back on and, if dataChanged was set, recomputes totals once. Clearing the
    /// flag makes the next activation skip the recalculation until something sets it again.
    /// </summary>
    private void OnFormActivated(object A_1, EventArgs A_2)
    {
        base.KeyPreview = true;
        if (this.dataChanged)
        {
            this.RecalculateTotals();
            this.dataChanged = false;
        }
    }

    /// <summary>
    /// On a result of 1, the customer lookup's list is reloaded by code before the chosen value is
    /// assigned, so the assignment runs against the refreshed list. Any other result clears the
    /// customer.
    /// </summary>
    private void OnCustomerPick(object A_1, EventArgs A_2)
    {
        RecordBrowserForm5 form1 = new RecordBrowserForm5();
        if (form1.ShowAsDialog() == 1)
        {
            this.lookupService.LoadLookupByCode(this.customerLookup, StringTable.GetString2(-1716535514));
            this.customerLookup.EditValue = form1.GetResultValue();
            this.RevertPendingState();
        }
        else
        {
            this.customerLookup.EditValue = string.Empty;
        }
    }

    private void OnCustomerIdChanged(object A_1, EventArgs A_2)
    {
        // The customer value is copied into addressText before amounts are reloaded, so the reload
        // sees the new customer.
        this.addressText = this.customerLookup.EditValue.ToString();
        this.LoadAmountsAndRecalculate();
        this.RevertPendingState();
    }

    private void OnTabPageChanged(object A_1, DevExpress.XtraTab.TabPageChangedEventArgs A_2)
    {
        // Switching tabs reapplies the column layout for the tab now shown.
        this.ApplyTabColumnLayout();
    }

    /// <summary>
    /// Needs the named access right at level ge; without it nothing happens. Charges are
    /// recalculated first so the dialog opens with current amounts. The dialog is loaded with the
    /// note, four text values and four amounts. On a result of 1 all nine are copied back, the
    /// customer lookup takes addressText, and amounts are reloaded.
    /// </summary>
    private void OnSaveRecordClick(object A_1, EventArgs A_2)
    {
        if (this.accessControl2.HasAccess(StringTable.GetString2(-1717567064), Bootstrapper.AccessLevel.ge, true))
        {
            EntryDialog dialog1 = new EntryDialog();
            this.RecalculateCharges();
            dialog1.SetNoteText(this.noteText);
            dialog1.SetFirstKey(this.addressText);
            dialog1.SetSecondKey(this.phoneText);
            dialog1.SetThirdKey(this.emailText);
            dialog1.SetFourthKey(this.shipCountry);
            dialog1.SetFirstAmount(this.chargeOneAmount);
            dialog1.SetSecondAmount(this.chargeTwoAmount);
            dialog1.SetThirdAmount(this.chargeThreeAmount);
            dialog1.SetFourthAmount(this.balanceAmount);
            if (dialog1.ShowAndGetResult() == 1)
            {
                this.noteText = dialog1.GetNoteText();
                this.addressText = dialog1.GetFirstKey();
                this.phoneText = dialog1.GetSecondKey();
                this.emailText = dialog1.GetThirdKey();
                this.shipCountry = dialog1.GetFourthKey();
                this.chargeOneAmount = dialog1.GetFirstAmount();
                this.chargeTwoAmount = dialog1.GetSecondAmount();
                this.chargeThreeAmount = dialog1.GetThirdAmount();
                this.balanceAmount = dialog1.GetFourthAmount();
                this.customerLookup.EditValue = this.addressText;
                this.LoadAmountsAndRecalculate();
                this.RevertPendingState();
            }
            // The keystrokes are sent whether the dialog was accepted or cancelled, but only when
            // the access check passed.
            SendKeys.Send(StringTable.GetString2(-1716776417));
        }
    }

    /// <summary>
    /// An unparsable amount is caught and left at 0. An empty batchId or an amount of zero or less
    /// takes the percent path; otherwise the amount path runs. For example, batch "B1" with 25
    /// calls OnAmountChanged, while "abc" or -5 calls OnPercentChanged.
    /// </summary>
    private void OnSubmitClick(object A_1, EventArgs A_2)
    {
        decimal num1 = 0M;
        try
        {
            num1 = Convert.ToDecimal(this.amountBox.EditValue);
        }
        catch
        {
        }
        if (string.IsNullOrEmpty(this.batchId) || (num1 <= 0M))
        {
            this.OnPercentChanged(null, null);
        }
        else
        {
            this.OnAmountChanged(null, null);
        }
    }

    private void OnFilterClick(object A_1, EventArgs A_2)
    {
        // The filter expression and its label are edited together and stored together only when
        // the dialog returns 1; totals are then recomputed.
        ChoiceDialog2 dialog1 = new ChoiceDialog2(true);
        dialog1.SetSelectedValue(this.filterExpression);
        dialog1.SetEditedText(this.filterLabel);
        if (dialog1.ShowAndGetResult() == 1)
        {
            this.filterExpression = dialog1.GetSelectedValue();
            this.filterLabel = dialog1.GetEditedText();
            this.RecalculateTotals();
            this.RevertPendingState();
        }
    }

    /// <summary>
    /// Reads the first selected row's cell in the column that SaveRows reads as the item code. With
    /// no selection or a null cell, the exception is swallowed, the text stays empty and no form
    /// opens.
    /// </summary>
    private void OnOpenNoteClick(object A_1, EventArgs A_2)
    {
        int num1 = -1;
        string text1 = string.Empty;
        try
        {
            num1 = this.gridView.GetSelectedRows()[0];
            text1 = this.gridView.GetRowCellValue(num1, StringTable.GetString2(-1716729436)).ToString();
        }
        catch (Exception)
        {
        }
        if (!text1.Equals(string.Empty))
        {
            new DetailForm(text1).ShowDialog();
        }
    }

    private void OnApplyChangesClick(object A_1, EventArgs A_2)
    {
        this.SaveRows();
    }

    /// <summary>
    /// Re-prices every row of the grid's DataTable. An account-level lookup with an empty item code
    /// returns rateType, which picks one of two branches. The first branch takes the discount
    /// percent from the account and starts each row's four amounts at zero. The second branch sets
    /// the discount to zero and loads the four amounts per item. Both branches then price,
    /// date-adjust, check and write each row the same way, and totals are recalculated at the end.
    /// </summary>
    private void SaveRows()
    {
        string code;
        string unit;
        string rateType;
        string priceGroup;
        string voucherCode;
        string message;
        string lastMessage;
        string shortfallCodes;
        string belowCostCodes;
        string info1;
        string info2;
        string info3;
        string info4;
        decimal quantity;
        decimal price;
        decimal amount1;
        decimal amount2;
        decimal amount3;
        decimal amount4;
        decimal netAmount;
        decimal checkAmount;
        decimal limitAmount;
        bool hasShortfall;
        bool hasBelowCost;
        DataTable dataSource;
        // When Settings2.aimg matches, the user is asked first, and No returns before anything
        // changes. With other settings there is no question.
        if (Settings2.aimg.Equals(StringTable.GetString2(-1716777903)) && (MessageBox.Show(StringTable.GetString2(-1717562951), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No))
        {
            return;
        }
        // The data source must be a DataTable or null. Null returns without repricing or
        // recalculating totals.
        dataSource = (DataTable) this.itemsGrid.DataSource;
        if (dataSource == null)
        {
            return;
        }
        quantity = 0M;
        price = 0M;
        amount1 = 0M;
        amount2 = 0M;
        amount3 = 0M;
        amount4 = 0M;
        netAmount = 0M;
        code = string.Empty;
        rateType = string.Empty;
        unit = string.Empty;
        info1 = string.Empty;
        info2 = string.Empty;
        info3 = string.Empty;
        info4 = string.Empty;
        priceGroup = string.Empty;
        // The voucher code is trimmed and upper-cased once and used for every row.
        voucherCode = this.codeEdit2.EditValue.ToString().Trim().ToUpper();
        // code is still empty here, so this lookup is per account, not per item. Its rateType
        // chooses the branch.
        this.lookupService.GetAmounts(this.accountLookUp.EditValue.ToString(), code, out rateType, out amount1, out amount2, out amount3, out amount4);
        hasShortfall = false;
        hasBelowCost = false;
        belowCostCodes = string.Empty;
        shortfallCodes = string.Empty;
        lastMessage = string.Empty;
        if (rateType.Equals(StringTable.GetString2(-1716535584)))
        {
            this.discountPercent.EditValue = 0M;
            // The account-level amount1 becomes the discount percent; the four amounts are then
            // zeroed for each row.
            this.discountPercent.EditValue = amount1;
            foreach (DataRow row1 in dataSource.Rows)
            {
                code = BeepPlayer.ToText(row1[StringTable.GetString2(-1716729436)]);
                unit = BeepPlayer.ToText(row1[StringTable.GetString2(-1716729448)]);
                quantity = BeepPlayer.ToDecimal(row1[StringTable.GetString2(-1716760397)]);
                price = BeepPlayer.ToDecimal(row1[StringTable.GetString2(-1716729579)]);
                priceGroup = BeepPlayer.ToText(row1[StringTable.GetString2(-1716606088)]);
                // Zeroing per row makes CalculateRateForDate start every row from zero in this
                // branch. The second branch starts from each item's own amounts instead.
                amount1 = 0M;
                amount2 = 0M;
                amount3 = 0M;
                amount4 = 0M;
                this.rateCalculator.GetItemInfo(code, unit, out info3, out info4, out info1, out info2);
                // In bulk mode the price level comes from Settings2.CaptionText and is passed as
                // the last argument. If CaptionText matches none of the four values, the row keeps
                // its stored price before rounding. Outside bulk mode, an empty row price group
                // uses the overload without a group.
                if (this.isBulkMode)
                {
                    if (Settings2.CaptionText.Equals(StringTable.GetString2(-1716726319)))
                    {
                        price = this.rateCalculator.GetPrice(code, this.accountLookUp.EditValue.ToString(), unit, quantity, this.paymentTypeEdit.Text, Convert.ToDecimal(this.quantityEdit.EditValue), StringTable.GetString2(-1716726319));
                    }
                    else if (Settings2.CaptionText.Equals(StringTable.GetString2(-1716767611)))
                    {
                        price = this.rateCalculator.GetPrice(code, this.accountLookUp.EditValue.ToString(), unit, quantity, this.paymentTypeEdit.Text, Convert.ToDecimal(this.quantityEdit.EditValue), StringTable.GetString2(-1716767611));
                    }
                    else if (Settings2.CaptionText.Equals(StringTable.GetString2(-1716767699)))
                    {
                        price = this.rateCalculator.GetPrice(code, this.accountLookUp.EditValue.ToString(), unit, quantity, this.paymentTypeEdit.Text, Convert.ToDecimal(this.quantityEdit.EditValue), StringTable.GetString2(-1716767699));
                    }
                    else if (Settings2.CaptionText.Equals(StringTable.GetString2(-1716767715)))
                    {
                        price = this.rateCalculator.GetPrice(code, this.accountLookUp.EditValue.ToString(), unit, quantity, this.paymentTypeEdit.Text, Convert.ToDecimal(this.quantityEdit.EditValue), StringTable.GetString2(-1716767715));
                    }
                }
                else if (priceGroup.Equals(string.Empty))
                {
                    price = this.rateCalculator.GetPrice(code, this.accountLookUp.EditValue.ToString(), unit, quantity, this.paymentTypeEdit.Text, Convert.ToDecimal(this.quantityEdit.EditValue));
                }
                else
                {
                    price = this.rateCalculator.GetPrice(code, this.accountLookUp.EditValue.ToString(), unit, quantity, this.paymentTypeEdit.Text, Convert.ToDecimal(this.quantityEdit.EditValue), priceGroup);
                }
                // Math.Round on a decimal rounds midpoints to even. With two places, 2.345 becomes
                // 2.34 and 2.355 becomes 2.36.
                price = Math.Round(price, Settings2.DecimalPlaces);
                // The four amounts are passed by ref and adjusted for the row's item, exportText,
                // unit, the selected date, the rounded price and the voucher code.
                this.lookupService.CalculateRateForDate(code, this.exportText, unit, this.GetSelectedDateTime(), price, ref amount1, ref amount2, ref amount3, ref amount4, voucherCode);
                // Runs only when Settings2.GroupKey matches. Any non-empty message flags a
                // shortfall, and only the last message is kept for display. For example, a check
                // of 90 against a limit of 100 with a message lists the code under both shortfall
                // and below cost. A check of 110 with a message lists it only as a shortfall.
                if (Settings2.GroupKey.Equals(StringTable.GetString2(-1716777903)))
                {
                    checkAmount = DataValidationHelpers.CalculateNetAmountAlt(quantity, price, amount1, amount2, amount3, amount4);
                    limitAmount = this.rateCalculator.GetBasePrice(code, unit, this.paymentTypeEdit.Text, Convert.ToDecimal(this.quantityEdit.EditValue));
                    message = this.lookupService.GetShortfallMessage(checkAmount, limitAmount, false);
                    if ((message != null) && (message != string.Empty))
                    {
                        hasShortfall = true;
                        lastMessage = message;
                        shortfallCodes = shortfallCodes + StringTable.GetString2(-1717563044) + code + StringTable.GetString2(-1716723403);
                        if (checkAmount <= limitAmount)
                        {
                            hasBelowCost = true;
                            belowCostCodes = belowCostCodes + StringTable.GetString2(-1717563044) + code + StringTable.GetString2(-1716723403);
                        }
                    }
                }
                netAmount = DataValidationHelpers.CalculateNetAmount(quantity, price, amount1, amount2, amount3, amount4);
                // A status cell already holding one specific value keeps it; any other value,
                // including empty, is overwritten with a fixed value.
                if (!BeepPlayer.ToText(row1[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
                {
                    row1[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734730);
                }
                // Results are written into the DataTable that backs the grid, so the grid shows
                // the new price, amounts and net without being rebound.
                row1[StringTable.GetString2(-1716729579)] = price;
                row1[StringTable.GetString2(-1716684197)] = amount1;
                row1[StringTable.GetString2(-1716697675)] = amount2;
                row1[StringTable.GetString2(-1716697740)] = amount3;
                row1[StringTable.GetString2(-1716697805)] = amount4;
                row1[StringTable.GetString2(-1716738430)] = netAmount;
            }
            // Each warning is shown at most once, after all rows are processed. It lists every
            // flagged code joined with the separator strings.
            if (hasShortfall)
            {
                MessageBox.Show(lastMessage + StringTable.GetString2(-1717563069) + shortfallCodes, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            if (hasBelowCost)
            {
                MessageBox.Show(DataValidationHelpers.StringText64 + StringTable.GetString2(-1717563069) + belowCostCodes, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        else
        {
            // Outside the matching rate type the discount percent is cleared. Each row's amounts
            // come from a per-item lookup instead of zero.
            this.discountPercent.EditValue = 0M;
            foreach (DataRow row2 in dataSource.Rows)
            {
                unit = BeepPlayer.ToText(row2[StringTable.GetString2(-1716729448)]);
                code = BeepPlayer.ToText(row2[StringTable.GetString2(-1716729436)]);
                quantity = BeepPlayer.ToDecimal(row2[StringTable.GetString2(-1716760397)]);
                price = BeepPlayer.ToDecimal(row2[StringTable.GetString2(-1716729579)]);
                priceGroup = BeepPlayer.ToText(row2[StringTable.GetString2(-1716606088)]);
                this.rateCalculator.GetItemInfo(code, unit, out info3, out info4, out info1, out info2);
                if (this.isBulkMode)
                {
                    if (Settings2.CaptionText.Equals(StringTable.GetString2(-1716726319)))
                    {
                        price = this.rateCalculator.GetPrice(code, this.accountLookUp.EditValue.ToString(), unit, quantity, this.paymentTypeEdit.Text, Convert.ToDecimal(this.quantityEdit.EditValue), StringTable.GetString2(-1716726319));
                    }
                    else if (Settings2.CaptionText.Equals(StringTable.GetString2(-1716767611)))
                    {
                        price = this.rateCalculator.GetPrice(code, this.accountLookUp.EditValue.ToString(), unit, quantity, this.paymentTypeEdit.Text, Convert.ToDecimal(this.quantityEdit.EditValue), StringTable.GetString2(-1716767611));
                    }
                    else if (Settings2.CaptionText.Equals(StringTable.GetString2(-1716767699)))
                    {
                        price = this.rateCalculator.GetPrice(code, this.accountLookUp.EditValue.ToString(), unit, quantity, this.paymentTypeEdit.Text, Convert.ToDecimal(this.quantityEdit.EditValue), StringTable.GetString2(-1716767699));
                    }
                    else if (Settings2.CaptionText.Equals(StringTable.GetString2(-1716767715)))
                    {
                        price = this.rateCalculator.GetPrice(code, this.accountLookUp.EditValue.ToString(), unit, quantity, this.paymentTypeEdit.Text, Convert.ToDecimal(this.quantityEdit.EditValue), StringTable.GetString2(-1716767715));
                    }
                }
                else if (priceGroup.Equals(string.Empty))
                {
                    price = this.rateCalculator.GetPrice(code, this.accountLookUp.EditValue.ToString(), unit, quantity, this.paymentTypeEdit.Text, Convert.ToDecimal(this.quantityEdit.EditValue));
                }
                else
                {
                    price = this.rateCalculator.GetPrice(code, this.accountLookUp.EditValue.ToString(), unit, quantity, this.paymentTypeEdit.Text, Convert.ToDecimal(this.quantityEdit.EditValue), priceGroup);
                }
                price = Math.Round(price, Settings2.DecimalPlaces);
                // rateType is overwritten here on each row, but the branch was already chosen
                // before the loop.
                this.lookupService.GetAmounts(this.accountLookUp.EditValue.ToString(), code, out rateType, out amount1, out amount2, out amount3, out amount4);
                this.lookupService.CalculateRateForDate(code, this.exportText, unit, this.GetSelectedDateTime(), price, ref amount1, ref amount2, ref amount3, ref amount4, voucherCode);
                if (Settings2.GroupKey.Equals(StringTable.GetString2(-1716777903)))
                {
                    checkAmount = DataValidationHelpers.CalculateNetAmountAlt(quantity, price, amount1, amount2, amount3, amount4);
                    limitAmount = this.rateCalculator.GetBasePrice(code, unit, this.paymentTypeEdit.Text, Convert.ToDecimal(this.quantityEdit.EditValue));
                    message = this.lookupService.GetShortfallMessage(checkAmount, limitAmount, false);
                    if ((message != null) && (message != string.Empty))
                    {
                        hasShortfall = true;
                        lastMessage = message;
                        shortfallCodes = shortfallCodes + StringTable.GetString2(-1717563044) + code + StringTable.GetString2(-1716723403);
                        if (checkAmount <= limitAmount)
                        {
                            hasBelowCost = true;
                            belowCostCodes = belowCostCodes + StringTable.GetString2(-1717563044) + code + StringTable.GetString2(-1716723403);
                        }
                    }
                }
                netAmount = DataValidationHelpers.CalculateNetAmount(quantity, price, amount1, amount2, amount3, amount4);
                if (!BeepPlayer.ToText(row2[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
                {
                    row2[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734730);
                }
                row2[StringTable.GetString2(-1716729579)] = price;
                row2[StringTable.GetString2(-1716684197)] = amount1;
                row2[StringTable.GetString2(-1716697675)] = amount2;
                row2[StringTable.GetString2(-1716697740)] = amount3;
                row2[StringTable.GetString2(-1716697805)] = amount4;
                row2[StringTable.GetString2(-1716738430)] = netAmount;
            }
            if (hasShortfall)
            {
                MessageBox.Show(lastMessage + StringTable.GetString2(-1717563069) + shortfallCodes, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            if (hasBelowCost)
            {
                MessageBox.Show(DataValidationHelpers.StringText64 + StringTable.GetString2(-1717563069) + belowCostCodes, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        // Totals are recomputed after any warnings are dismissed, in both branches.
        this.RecalculateTotals();
    }

    private void OnLeaveProductField(object A_1, EventArgs A_2)
    {
        // Re-prices on leaving the field only for the two branch aliases, when Settings2.aimg
        // matches, and when the account differs from the last one re-priced. helpText is then
        // updated, as in OnProductSelected.
        if ((this.branchCode2.Equals(LocaleAliasTable.AliasGroup08Primary) || this.branchCode2.Equals(LocaleAliasTable.AliasGroup08Secondary)) && (Settings2.aimg.Equals(StringTable.GetString2(-1716777903)) && !this.accountLookUp.EditValue.ToString().Trim().Equals(this.helpText.Trim())))
        {
            this.SaveRows();
            this.helpText = this.accountLookUp.EditValue.ToString().Trim();
        }
    }

    /// <summary>
    /// Sets currencyCode from the account's first-row text and uses fallbackValue when that text is
    /// empty. A null result does not equal string.Empty, so it is stored as is.
    /// </summary>
    private void ResolveCustomField5(string A_1)
    {
        string text1 = this.lookupService.GetFirstRowText(A_1);
        if (text1 != string.Empty)
        {
            this.currencyCode = text1;
        }
        else
        {
            this.currencyCode = this.fallbackValue;
        }
    }
}
