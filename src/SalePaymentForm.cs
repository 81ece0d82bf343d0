/*
 * Runs a modal payment dialog that splits a document total across cash, card, discount, voucher,
 * credit and other tenders. The caller first pushes amounts, codes, references, the document type
 * and the matching processor through the Set methods, then calls ShowAndGetResult. Form_Load
 * copies those values into the editors. Each amount edit reruns RecalculateTotals, which derives
 * the received total, the balance and the split-payment line. Print or Save validates the entries,
 * then passes the form itself to the processor chosen by documentType, which reads values back
 * through the Read and Get methods. On success the inputs are locked and resultCode records how
 * the dialog ended.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

/// <summary>
/// The form is both the dialog and the data object handed to the processors. Read methods and the
/// control-backed Get methods first refresh their field from the live editor, while the other Get
/// methods return whatever was last set.
/// </summary>
public sealed class SalePaymentForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Returned by ShowAndGetResult. The handlers below set 1 for cancel, 3 after a completed print
    /// or save or a second click, and 2 when a non-sale save closes the form. It stays 0 if the
    /// form closes by any other route.
    /// </summary>
    private int resultCode;
    /// <summary>
    /// The caller sets these before showing the form, and Form_Load copies them into the editors.
    /// Each Read method overwrites its field with the editor's current value.
    /// </summary>
    private decimal totalAmount, cashAmount, cardAmount, voucherAmount, creditAmount, otherAmount, discountAmount;
    /// <summary>
    /// Both start at today. referenceDate is the base that converts between the day count in
    /// daysSpin and the date in dueDateEdit.
    /// </summary>
    private DateTime dueDate, referenceDate;
    /// <summary>
    /// Only the processor that matches documentType is called, so the other two may be left unset.
    /// </summary>
    private EntryForm3 saleProcessor;
    private EditorForm2 returnProcessor;
    private EntryForm5 transferProcessor;
    private TransactionRepository transactionRepository;
    /// <summary>
    /// Used only by CardEdit_Validated to approve or reject a change to the card amount.
    /// </summary>
    private PriceCalculator2 priceCalculator;
    /// <summary>
    /// Card amount captured in Form_Load. CardEdit_Validated checks the change from this value and
    /// restores it when the change is rejected.
    /// </summary>
    private decimal originalCardAmount;
    /// <summary>
    /// Answers the HasAccess checks that enable or disable note buttons, direct printing and
    /// discount editing.
    /// </summary>
    private Bootstrapper bootstrapper;
    private LookupService lookupService;
    /// <summary>
    /// Split-payment amount. SplitPaymentButton_Click writes it, and UpdateSplitInfo resets or
    /// rounds it.
    /// </summary>
    private decimal paidAmount;
    /// <summary>
    /// Set to the rounded, absolute balance at the end of each RecalculateTotals run. It is
    /// positive whether the customer underpays or overpays.
    /// </summary>
    private decimal remainingAmount;
    /// <summary>
    /// Read by RecalculateTotals, together with DiscountLimit, to decide whether an automatically
    /// computed discount is kept or zeroed.
    /// </summary>
    public BeepPlayer.EditMode EditorMode;
    public decimal DiscountLimit;

    /// <summary>
    /// Every string field starts empty. Unless a setter passes null, the Equals calls made on these
    /// fields, especially documentType, always have an instance to run on.
    /// </summary>
    private string cardNote = string.Empty, customerName = string.Empty, voucherType = string.Empty, creditType = string.Empty, otherType = string.Empty, discountNote = string.Empty;
    private string documentType = string.Empty, accountId = string.Empty, accountName = string.Empty, voucherTypeCode = string.Empty, voucherReference = string.Empty, creditTypeCode = string.Empty;
    private string creditReference = string.Empty, otherTypeCode = string.Empty, otherReference = string.Empty, lockedFlag = string.Empty, receiptNumber = string.Empty;
    private string splitKind = string.Empty;
    private string paymentNote = string.Empty;

    /// <summary>
    /// InitializeComponent must run first because later code and the Load handler assume the
    /// controls exist. The services are bound to the current shared session at construction.
    /// </summary>
    public SalePaymentForm()
    {
        InitializeComponent();

        // lookupService fills the type combos and the account lookup, and maps combo text back to
        // codes and names.
        lookupService = new LookupService(SharedState.CurrentSession);

        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        bootstrapper = new Bootstrapper();
        transactionRepository = new TransactionRepository();

        dueDate = DateTime.Today;
        referenceDate = DateTime.Today;
    }

    public void SetDocumentType(string value)
    {
        documentType = value;
    }

    public string GetDocumentType()
    {
        return documentType;
    }

    public void SetCardNote(string value)
    {
        cardNote = value;
    }
    public string GetCardNote()
    {
        return cardNote;
    }

    public void SetCustomerName(string value)
    {
        customerName = value;
    }
    public string GetCustomerName()
    {
        return customerName;
    }

    public void SetLockedFlag(string value)
    {
        lockedFlag = value;
    }
    public string GetLockedFlag()
    {
        return lockedFlag;
    }

    public void SetReceiptNumber(string value)
    {
        receiptNumber = value;
    }

    public string GetReceiptNumber()
    {
        return receiptNumber;
    }

    public void SetDiscountNote(string value)
    {
        discountNote = value;
    }

    public string GetDiscountNote()
    {
        return discountNote;
    }

    public void SetVoucherType(string value)
    {
        voucherType = value;
    }

    public string GetVoucherType()
    {
        return voucherType;
    }

    public void SetCreditType(string value)
    {
        creditType = value;
    }

    public string GetCreditType()
    {
        return creditType;
    }

    public void SetOtherType(string value)
    {
        otherType = value;
    }

    public string GetOtherType()
    {
        return otherType;
    }

    public void SetAccountId(string value)
    {
        accountId = value;
    }

    /// <summary>
    /// Ignores the stored value and reads the account lookup's current EditValue instead. Any
    /// exception, such as ToString on a null EditValue, leaves the empty string, so callers get ""
    /// rather than an error when no account is chosen.
    /// </summary>
    public string GetAccountId()
    {
        accountId = string.Empty;
        try
        {
            accountId = accountLookup.EditValue.ToString();
        }
        catch (Exception)
        {
        }

        return accountId;
    }

    public void SetAccountName(string value)
    {
        accountName = value;
    }
    public string GetAccountName()
    {
        return accountName;
    }

    public void SetTotalAmount(decimal value)
    {
        totalAmount = value;
    }
    /// <summary>
    /// Convert.ToDecimal(object) returns 0 for a null EditValue but throws on a non-numeric value.
    /// The same pattern applies to every Read amount method below.
    /// </summary>
    public decimal ReadTotalAmount()
    {
        totalAmount = Convert.ToDecimal(totalEdit.EditValue);
        return totalAmount;
    }

    public void SetCashAmount(decimal value)
    {
        cashAmount = value;
    }
    public decimal ReadCashAmount()
    {
        cashAmount = Convert.ToDecimal(cashEdit.EditValue);
        return cashAmount;
    }

    public void SetCardAmount(decimal value)
    {
        cardAmount = value;
    }
    public decimal ReadCardAmount()
    {
        cardAmount = Convert.ToDecimal(cardEdit.EditValue);
        return cardAmount;
    }

    public void SetDiscountAmount(decimal value)
    {
        discountAmount = value;
    }
    public decimal ReadDiscountAmount()
    {
        discountAmount = Convert.ToDecimal(discountEdit.EditValue);
        return discountAmount;
    }

    public void SetCreditAmount(decimal value)
    {
        creditAmount = value;
    }
    public decimal ReadCreditAmount()
    {
        creditAmount = Convert.ToDecimal(creditEdit.EditValue);
        return creditAmount;
    }

    public void SetVoucherAmount(decimal value)
    {
        voucherAmount = value;
    }
    public decimal ReadVoucherAmount()
    {
        voucherAmount = Convert.ToDecimal(voucherEdit.EditValue);
        return voucherAmount;
    }

    public void SetOtherAmount(decimal value)
    {
        otherAmount = value;
    }
    public decimal ReadOtherAmount()
    {
        otherAmount = Convert.ToDecimal(otherEdit.EditValue);
        return otherAmount;
    }

    public void SetVoucherTypeCode(string value)
    {
        voucherTypeCode = value;
    }
    /// <summary>
    /// Reads the combo's EditValue instead of the stored field. This relies on the combo holding a
    /// non-null value; InitializeInputs and Form_Load assign strings there before any processor can
    /// call this.
    /// </summary>
    public string GetVoucherTypeCode()
    {
        voucherTypeCode = voucherTypeCombo.EditValue.ToString();
        return voucherTypeCode;
    }

    public void SetCreditTypeCode(string value)
    {
        creditTypeCode = value;
    }
    public string GetCreditTypeCode()
    {
        creditTypeCode = creditTypeCombo.EditValue.ToString();
        return creditTypeCode;
    }

    public void SetOtherTypeCode(string value)
    {
        otherTypeCode = value;
    }
    public string GetOtherTypeCode()
    {
        otherTypeCode = otherTypeCombo.EditValue.ToString();
        return otherTypeCode;
    }

    public void SetVoucherReference(string value)
    {
        voucherReference = value;
    }

    /// <summary>
    /// Same pattern as the type-code getters: the live reference editor's value replaces the stored
    /// field before it is returned.
    /// </summary>
    public string GetVoucherReference()
    {
        voucherReference = voucherReferenceEdit.EditValue.ToString();
        return voucherReference;
    }

    public void SetCreditReference(string value)
    {
        creditReference = value;
    }

    public string GetCreditReference()
    {
        creditReference = creditReferenceEdit.EditValue.ToString();
        return creditReference;
    }

    public void SetOtherReference(string value)
    {
        otherReference = value;
    }

    public string GetOtherReference()
    {
        otherReference = otherReferenceEdit.EditValue.ToString();
        return otherReference;
    }

    public void SetDueDate(DateTime value)
    {
        dueDate = value;
    }
    /// <summary>
    /// Returns the date shown in dueDateEdit, which the days spinner keeps in step with
    /// referenceDate.
    /// </summary>
    public DateTime ReadDueDate()
    {
        dueDate = dueDateEdit.DateTime;
        return dueDate;
    }

    /// <summary>
    /// Sets the base date for the days-to-due-date conversion. It should be called before the form
    /// loads, because Form_Load's due-date assignment triggers that conversion.
    /// </summary>
    public void SetReferenceDate(DateTime value)
    {
        referenceDate = value;
    }
    public void SetSaleProcessor(EntryForm3 value)
    {
        saleProcessor = value;
    }
    public void SetReturnProcessor(EditorForm2 value)
    {
        returnProcessor = value;
    }

    public void SetTransferProcessor(EntryForm5 value)
    {
        transferProcessor = value;
    }

    /// <summary>
    /// The split kind is compared against string-table codes in UpdateSplitInfo, and a blank kind
    /// is replaced with a default code.
    /// </summary>
    public void SetSplitKind(string value)
    {
        splitKind = value;
    }

    public string GetSplitKind()
    {
        return splitKind;
    }

    public void SetPaidAmount(decimal value)
    {
        paidAmount = value;
    }

    public decimal GetPaidAmount()
    {
        return paidAmount;
    }

    public void SetRemainingAmount(decimal value)
    {
        remainingAmount = value;
    }

    public decimal GetRemainingAmount()
    {
        return remainingAmount;
    }

    public void SetPaymentNote(string value)
    {
        paymentNote = value;
    }

    public string GetPaymentNote()
    {
        return paymentNote;
    }

    /// <summary>
    /// Resets every tender to zero, sets which editors are typeable, fills the type combos and
    /// applies access and application-mode rules. Form_Load calls it before copying in the caller's
    /// values, so those values overwrite the zeros.
    /// </summary>
    private void InitializeInputs()
    {
        totalEdit.EditValue = 0m;
        cashEdit.EditValue = 0m;
        cardEdit.EditValue = 0m;
        voucherEdit.EditValue = 0m;
        creditEdit.EditValue = 0m;
        discountEdit.EditValue = 0m;
        otherEdit.EditValue = 0m;
        // totalEdit, receivedEdit and balanceEdit are made non-editable here; only
        // RecalculateTotals and Form_Load write to them.
        BeepPlayer.SetEditable(totalEdit, false);
        BeepPlayer.SetEditable(cashEdit, true);
        BeepPlayer.SetEditable(cardEdit, true);
        BeepPlayer.SetEditable(voucherEdit, true);
        BeepPlayer.SetEditable(creditEdit, true);
        BeepPlayer.SetEditable(discountEdit, true);
        BeepPlayer.SetEditable(otherEdit, true);
        BeepPlayer.SetEditable(receivedEdit, false);
        BeepPlayer.SetEditable(balanceEdit, false);

        voucherTypeCombo.EditValue = string.Empty;
        creditTypeCombo.EditValue = string.Empty;
        otherTypeCombo.EditValue = string.Empty;
        voucherReferenceEdit.EditValue = string.Empty;
        creditReferenceEdit.EditValue = string.Empty;
        otherReferenceEdit.EditValue = string.Empty;

        // The voucher and credit combos are filled with codes and the other-type combo with names,
        // which matches the GetMappedCode, GetAltMappedCode and GetMappedName calls in the
        // SelectedIndexChanged handlers.
        lookupService.FillCodeCombo(voucherTypeCombo);
        lookupService.FillCodeCombo(creditTypeCombo);
        lookupService.FillNameCombo(otherTypeCombo);

        // LockInputs(false) enables every note and lookup button, so the access check below must
        // come after it to be able to disable them again.
        LockInputs(false);

        // Cleared again after filling, so each combo starts with no selection whatever value the
        // fill calls leave behind.
        voucherTypeCombo.EditValue = string.Empty;
        creditTypeCombo.EditValue = string.Empty;
        otherTypeCombo.EditValue = string.Empty;
        splitInfoLabel.Text = string.Empty;

        // When HasAccess returns true, the six note and lookup buttons are disabled; otherwise
        // they are enabled.
        if (bootstrapper.HasAccess(StringTable.GetString2(-1717063646), Bootstrapper.AccessLevel.None, false))
        {
            cashNoteButton.Enabled = false;
            discountNoteButton.Enabled = false;
            voucherLookupButton.Enabled = false;
            creditLookupButton.Enabled = false;
            cardAccountButton.Enabled = false;
            otherLookupButton.Enabled = false;
        }
        else
        {
            cashNoteButton.Enabled = true;
            discountNoteButton.Enabled = true;
            voucherLookupButton.Enabled = true;
            creditLookupButton.Enabled = true;
            cardAccountButton.Enabled = true;
            otherLookupButton.Enabled = true;
        }
        // The button Name works as a state flag. PrintButton_Click and SaveButton_Click compare
        // Name against these same strings to tell a first click (process the payment) from a later
        // click (close).
        printButton.Name = StringTable.GetString2(-1717551006);
        saveButton.Name = StringTable.GetString2(-1716764821);
        // When the default differs from the spinner's current value, DaysSpin_ValueChanged moves
        // dueDateEdit to referenceDate plus that many days. Form_Load later replaces that date
        // with the stored dueDate.
        daysSpin.Value = (decimal)Settings2.DefaultCreditDays;
        lookupService.LoadLookupByCode(accountLookup, StringTable.GetString2(-1716759487));

        // In Basic or Lite mode the card row and most lookup buttons are hidden. In Retail mode
        // the card amount stays visible but cannot be edited.
        if (Settings2.CurrentMode == Settings2.AppMode.Basic || Settings2.CurrentMode == Settings2.AppMode.Lite)
        {
            cardLabel.Visible = false;
            cardEdit.Visible = false;
            cardAccountButton.Visible = false;
            voucherLookupButton.Visible = false;
            creditLookupButton.Visible = false;
            otherLookupButton.Visible = false;
            discountNoteButton.Visible = false;
        }
        if (Settings2.CurrentMode == Settings2.AppMode.Retail)
        {
            cardEdit.Enabled = false;
            cardAccountButton.Visible = false;
        }
    }

    /// <summary>
    /// Derives the received amount and balance from the tender editors and keeps discount and the
    /// secondary tenders consistent with them. Example: total 100, cash 60, card 0, no discount
    /// gives received 60, balance 40, and the balance label takes its second text.
    /// </summary>
    private void RecalculateTotals()
    {
        decimal total = 0;
        decimal cash = 0;
        decimal card = 0;
        decimal received = 0;
        decimal credit, voucher, other;
        decimal balance = 0;

        total = Convert.ToDecimal(totalEdit.EditValue);
        cash = Convert.ToDecimal(cashEdit.EditValue);
        card = Convert.ToDecimal(cardEdit.EditValue);

        // When cash plus card covers the total, every other tender and its type and reference are
        // cleared. Example: total 100, cash 70, card 40 gives received 110 and balance 10. Each
        // cleared editor whose value changes fires its EditValueChanged handler, which calls this
        // method again.
        if (cash + card >= total)
        {
            hiddenSubtotalEdit.EditValue = total;
            discountEdit.EditValue = 0m;
            voucherEdit.EditValue = 0m;
            creditEdit.EditValue = 0m;
            otherEdit.EditValue = 0m;

            voucherTypeCombo.EditValue = string.Empty;
            creditTypeCombo.EditValue = string.Empty;
            otherTypeCombo.EditValue = string.Empty;
            voucherReferenceEdit.EditValue = string.Empty;
            creditReferenceEdit.EditValue = string.Empty;
            otherReferenceEdit.EditValue = string.Empty;
        }
        else
        {
            // The hidden subtotal keeps the smaller of total and cash plus card.
            hiddenSubtotalEdit.EditValue = cash + card;
        }

        // A nonzero discount is never kept as typed. It is replaced by whatever the other tenders
        // leave unpaid, or by 0. Example: total 100, cash 60, credit 10, any discount gives
        // remainder 30. The discount becomes 30 when the locked flag matches, or when in Edit or
        // Audit mode with DiscountLimit above 0; otherwise it becomes 0.
        if (Convert.ToDecimal(discountEdit.EditValue) != 0)
        {
            credit = Convert.ToDecimal(creditEdit.EditValue);
            voucher = Convert.ToDecimal(voucherEdit.EditValue);
            other = Convert.ToDecimal(otherEdit.EditValue);

            // The remainder leaves out the discount itself, so when cash, card and the other
            // tenders already cover the total, the discount is set to 0.
            if (total - (cash + card) - credit - voucher - other > 0)
            {
                if (GetLockedFlag() == StringTable.GetString2(-1716767659))
                {
                    discountEdit.EditValue = total - (cash + card) - credit - voucher - other;
                }
                else if (EditorMode == BeepPlayer.EditMode.Edit || EditorMode == BeepPlayer.EditMode.Audit)
                {
                    if (DiscountLimit > 0)
                    {
                        discountEdit.EditValue = total - (cash + card) - credit - voucher - other;
                    }
                    else
                    {
                        discountEdit.EditValue = 0m;
                    }
                }
                else
                {
                    discountEdit.EditValue = 0m;
                }
            }
            else
            {
                discountEdit.EditValue = 0m;
            }
        }
        // The received amount counts the discount as paid.
        received = Convert.ToDecimal(cashEdit.EditValue) + Convert.ToDecimal(cardEdit.EditValue) + Convert.ToDecimal(discountEdit.EditValue) + Convert.ToDecimal(voucherEdit.EditValue) + Convert.ToDecimal(creditEdit.EditValue) + Convert.ToDecimal(otherEdit.EditValue);

        // The balance is absolute, so an underpayment and an overpayment of the same size show the
        // same number. balanceLabel, chosen below, tells them apart.
        balance = Math.Abs(total - received);
        receivedEdit.EditValue = Math.Round(received, Settings2.DecimalPlaces);
        balanceEdit.EditValue = Math.Round(balance, Settings2.DecimalPlaces);
        // The first label text is the one the designer also sets initially. UpdateSplitInfo
        // compares against it to detect the received-covers-total state.
        if (received >= total)
        {
            balanceLabel.Text = StringTable.GetString2(-1716697188);
        }
        else
        {
            balanceLabel.Text = StringTable.GetString2(-1717058408);
        }
        // Stores the rounded, displayed balance, not the unrounded one, so split-payment checks
        // use the same figure the user sees.
        SetRemainingAmount(Convert.ToDecimal(balanceEdit.EditValue));
        UpdateSplitInfo();
        // For the two sale document types, every figure and the balance label text are also pushed
        // to OverlayManager after each recalculation.
        if (documentType.Equals(LocaleAliasTable.AliasGroup13Primary) || documentType.Equals(LocaleAliasTable.AliasGroup13Secondary))
        {
            OverlayManager.SetOverlayFigure6(Convert.ToDecimal(cashEdit.EditValue));
            OverlayManager.SetOverlayFigure7(Convert.ToDecimal(discountEdit.EditValue));
            OverlayManager.SetOverlayFigure8(Convert.ToDecimal(voucherEdit.EditValue));
            OverlayManager.SetOverlayFigure9(Convert.ToDecimal(creditEdit.EditValue));
            OverlayManager.SetOverlayFigure10(Convert.ToDecimal(otherEdit.EditValue));
            OverlayManager.SetOverlayFigure11(Convert.ToDecimal(receivedEdit.EditValue));
            OverlayManager.SetOverlayFigure12(Convert.ToDecimal(balanceEdit.EditValue));
            OverlayManager.SetOverlayText(balanceLabel.Text);
        }
    }

    /// <summary>
    /// Checks run in a fixed order, and the first failure wins. Each of the seven field checks
    /// shows its message and focuses the offending editor even when showMessage is false; only the
    /// final shortfall message depends on showMessage.
    /// </summary>
    private bool ValidateAmounts(bool showMessage)
    {
        decimal total;
        total = 0;

        decimal received;
        received = 0;

        bool result = false;
        total = Convert.ToDecimal(totalEdit.EditValue);
        // The total is rounded to the configured decimal places before comparing, to match
        // receivedEdit, which RecalculateTotals already rounds. Example: total 100.004 with 2
        // places becomes 100.00, so a received 100.00 passes.
        total = Math.Round(total, Settings2.DecimalPlaces);

        received = Convert.ToDecimal(receivedEdit.EditValue);

        // No single tender may exceed the total on its own.
        if (Convert.ToDecimal(discountEdit.EditValue) > total)
        {
            MessageBox.Show(StringTable.GetString2(-1717551011), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            discountEdit.Focus();

            return result;
        }
        else if (Convert.ToDecimal(voucherEdit.EditValue) > total)
        {
            MessageBox.Show(StringTable.GetString2(-1717551087), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            voucherEdit.Focus();

            return result;
        }
        else if (Convert.ToDecimal(creditEdit.EditValue) > total)
        {
            MessageBox.Show(StringTable.GetString2(-1717550122), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            creditEdit.Focus();

            return result;
        }
        else if (Convert.ToDecimal(otherEdit.EditValue) > total)
        {
            MessageBox.Show(StringTable.GetString2(-1717550166), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            otherEdit.Focus();

            return result;
        }
        else if (Convert.ToDecimal(voucherEdit.EditValue) > 0 && voucherTypeCombo.Text.Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1717550237), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            voucherEdit.Focus();

            return result;
        }
        else if (Convert.ToDecimal(creditEdit.EditValue) > 0 && creditTypeCombo.Text.Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1717550285), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            creditEdit.Focus();

            return result;
        }
        else if (Convert.ToDecimal(otherEdit.EditValue) > 0 && otherTypeCombo.Text.Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1717550334), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            otherEdit.Focus();

            return result;
        }
        else if (received >= total)
        {
            result = true;
        }
        else
        {
            if (showMessage)
            {
                MessageBox.Show(StringTable.GetString2(-1717550380), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            result = false;
        }

        return result;
    }

    /// <summary>
    /// Returns false only when all of these hold: the balance is positive, credit, voucher or other
    /// is positive, showMessage is true, and the user answers No. In the Print and Save paths
    /// ValidateAmounts has already rejected underpayment, so a positive balance here means those
    /// tenders push the received amount past the total.
    /// </summary>
    private bool ConfirmOverpayment(bool showMessage)
    {
        bool result = true;
        string message = string.Empty;
        decimal credit, voucher, other;
        credit = 0;
        voucher = 0;
        other = 0;
        message = string.Empty;
        result = true;
        Convert.ToDecimal(cashEdit.EditValue);

        credit = Convert.ToDecimal(creditEdit.EditValue);
        voucher = Convert.ToDecimal(voucherEdit.EditValue);
        decimal balance = Convert.ToDecimal(balanceEdit.EditValue);
        other = Convert.ToDecimal(otherEdit.EditValue);
        if (balance > 0)
        {
            if (credit > 0 || voucher > 0 || other > 0)
            {
                message = StringTable.GetString2(-1717550402);

                if (showMessage)
                {
                    if (MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                    {
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Handles Enter in the editors that end a row. It validates without the shortfall message; on
    /// failure it sends the string-table key sequence instead of submitting.
    /// </summary>
    private void SubmitOnEnter()
    {
        if (ValidateAmounts(false))
        {
            decimal total, received;

            total = Convert.ToDecimal(totalEdit.EditValue);
            received = Convert.ToDecimal(receivedEdit.EditValue);

            // For sale types, the amount by which received exceeds total is sent to SerialSettings
            // both before and after processing. Example: total 100, received 120 sends 20,
            // formatted with a string-table prefix followed by the decimal-place count.
            if (documentType.Equals(LocaleAliasTable.AliasGroup13Primary) || documentType.Equals(LocaleAliasTable.AliasGroup13Secondary))
            {
                decimal diff = received - total;
                if (diff > 0)
                {
                    SerialSettings.SendLeftAligned(StringTable.GetString2(-1717547554), diff.ToString(StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString()));
                }

                // When HasAccess returns true the form prints without asking. Otherwise the user
                // chooses: Yes prints and No saves. The click handlers are called directly with
                // null arguments, which they do not read.
                if (bootstrapper.HasAccess(StringTable.GetString2(-1717547571), Bootstrapper.AccessLevel.None, false))
                {
                    printButton.Focus();

                    PrintButton_Click(null, null);
                }
                else if (MessageBox.Show(StringTable.GetString2(-1717547611), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    printButton.Focus();

                    PrintButton_Click(null, null);
                }
                else
                {
                    saveButton.Focus();

                    SaveButton_Click(null, null);
                }

                if (diff > 0)
                {
                    SerialSettings.SendLeftAligned(StringTable.GetString2(-1717547554), diff.ToString(StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString()));
                }
            }
            else if (documentType.Equals(LocaleAliasTable.AliasGroup08Primary) || documentType.Equals(LocaleAliasTable.AliasGroup08Secondary) || documentType.Equals(StringTable.GetString2(-1716778920)) || documentType.Equals(StringTable.GetString2(-1716570596)))
            {
                saveButton.Focus();
            }
        }
        else
        {
            SendKeys.Send(StringTable.GetString2(-1716776417));
        }
    }

    /// <summary>
    /// Blocks until the dialog closes, then returns resultCode as the handlers left it.
    /// </summary>
    public int ShowAndGetResult()
    {
        ShowDialog();
        return resultCode;
    }

    /// <summary>
    /// Each note and lookup button follows the same rule: the dialog opens with the current value,
    /// and the field changes only when the dialog returns 1. This one stores its result in
    /// cardNote.
    /// </summary>
    private void CashNoteButton_Click(object sender, EventArgs e)
    {
        LookUpDialog dialog = new LookUpDialog(StringTable.GetString2(-1717547646), cardNote);
        if (dialog.ShowAndGetResult() == 1)
        {
            cardNote = dialog.GetSelectedValue();
        }
    }

    private void DiscountNoteButton_Click(object sender, EventArgs e)
    {
        LookUpDialog dialog = new LookUpDialog(StringTable.GetString2(-1717547690), discountNote);
        if (dialog.ShowAndGetResult() == 1)
        {
            discountNote = dialog.GetSelectedValue();
        }
    }

    private void VoucherLookupButton_Click(object sender, EventArgs e)
    {
        LookUpDialog dialog = new LookUpDialog(StringTable.GetString2(-1717547741), voucherType);
        if (dialog.ShowAndGetResult() == 1)
        {
            voucherType = dialog.GetSelectedValue();
        }
    }

    private void CreditLookupButton_Click(object sender, EventArgs e)
    {
        LookUpDialog dialog = new LookUpDialog(StringTable.GetString2(-1717547791), creditType);
        if (dialog.ShowAndGetResult() == 1)
        {
            creditType = dialog.GetSelectedValue();
        }
    }

    /// <summary>
    /// Two-state button. While its Name holds the initial string it validates, confirms, and passes
    /// this form to the processor for documentType; sale types use LoadRecord with true, where Save
    /// uses false. Any nonzero processor result, or -1 when no type matches, returns with the form
    /// still editable. Success sets resultCode 3, renames and relabels the button, disables Cancel
    /// and Save and locks the inputs, so the next click takes the else branch and closes.
    /// </summary>
    private void PrintButton_Click(object sender, EventArgs e)
    {
        if (printButton.Name.Equals(StringTable.GetString2(-1717551006)))
        {
            if (!ValidateAmounts(true))
            {
                cashEdit.Focus();

                return;
            }

            if (!ConfirmOverpayment(true))
            {
                cashEdit.Focus();
                return;
            }

            int saveResult;
            saveResult = -1;

            if (documentType.Equals(LocaleAliasTable.AliasGroup13Primary) || documentType.Equals(LocaleAliasTable.AliasGroup13Secondary))
            {
                saveResult = saleProcessor.LoadRecord(this, true);
            }
            else if (documentType.Equals(LocaleAliasTable.AliasGroup08Primary) || documentType.Equals(LocaleAliasTable.AliasGroup08Secondary))
            {
                saveResult = returnProcessor.ApplyPayment(this, false);
            }
            else if (documentType.Equals(StringTable.GetString2(-1716778920)) || documentType.Equals(StringTable.GetString2(-1716570596)))
            {
                saveResult = transferProcessor.LoadRecord(this, false);
            }

            if (saveResult != 0)
            {
                return;
            }

            resultCode = 3;

            printButton.Text = StringTable.GetString2(-1717547826);
            printButton.Image = iResLib.Properties.Resources.@add;
            printButton.ForeColor = Color.Red;
            printButton.Name = StringTable.GetString2(-1716780558);

            cancelButton.Enabled = false;
            saveButton.Enabled = false;

            LockInputs(true);
        }
        else
        {
            resultCode = 3;
            Close();
        }
    }

    /// <summary>
    /// Same validation and dispatch as PrintButton_Click, except sale types pass false to
    /// LoadRecord. After success, return and transfer types close at once with resultCode 2. Sale
    /// types stay open with the button renamed, so a second click closes with 3.
    /// </summary>
    private void SaveButton_Click(object sender, EventArgs e)
    {
        if (saveButton.Name.Equals(StringTable.GetString2(-1716764821)))
        {
            if (!ValidateAmounts(true))
            {
                cashEdit.Focus();

                return;
            }

            if (!ConfirmOverpayment(true))
            {
                cashEdit.Focus();
                return;
            }

            int saveResult;
            saveResult = -1;

            if (documentType.Equals(LocaleAliasTable.AliasGroup13Primary) || documentType.Equals(LocaleAliasTable.AliasGroup13Secondary))
            {
                saveResult = saleProcessor.LoadRecord(this, false);
            }
            else if (documentType.Equals(LocaleAliasTable.AliasGroup08Primary) || documentType.Equals(LocaleAliasTable.AliasGroup08Secondary))
            {
                saveResult = returnProcessor.ApplyPayment(this, false);
            }
            else if (documentType.Equals(StringTable.GetString2(-1716778920)) || documentType.Equals(StringTable.GetString2(-1716570596)))
            {
                saveResult = transferProcessor.LoadRecord(this, false);
            }

            if (saveResult != 0)
            {
                return;
            }

            resultCode = 3;

            saveButton.Text = StringTable.GetString2(-1717547826);
            saveButton.Image = iResLib.Properties.Resources.@add;
            saveButton.ForeColor = Color.Red;
            saveButton.Name = StringTable.GetString2(-1716780558);

            printButton.Enabled = false;
            cancelButton.Enabled = false;

            LockInputs(true);

            if (!documentType.Equals(LocaleAliasTable.AliasGroup13Primary) && !documentType.Equals(LocaleAliasTable.AliasGroup13Secondary))
            {
                if (documentType.Equals(LocaleAliasTable.AliasGroup08Primary) || documentType.Equals(LocaleAliasTable.AliasGroup08Secondary) || documentType.Equals(StringTable.GetString2(-1716778920)) || documentType.Equals(StringTable.GetString2(-1716570596)))
                {
                    resultCode = 2;
                    Close();
                }
            }
        }
        else
        {
            resultCode = 3;
            Close();
        }
    }

    /// <summary>
    /// Toggles every tender, type, reference, account and day control and the note and lookup
    /// buttons together. It does not touch the total, received or balance editors, the Print, Save,
    /// Cancel, split, payment-note or card-account buttons.
    /// </summary>
    private void LockInputs(bool locked)
    {
        cashEdit.Enabled = !locked;
        cardEdit.Enabled = !locked;
        voucherEdit.Enabled = !locked;
        creditEdit.Enabled = !locked;
        otherEdit.Enabled = !locked;
        discountEdit.Enabled = !locked;
        dueDateEdit.Enabled = !locked;
        daysSpin.Enabled = !locked;
        accountLookup.Enabled = !locked;
        accountLabel.Enabled = !locked;
        daysLabel.Enabled = !locked;
        voucherTypeCombo.Enabled = !locked;
        creditTypeCombo.Enabled = !locked;
        otherTypeCombo.Enabled = !locked;
        voucherReferenceEdit.Enabled = !locked;
        creditReferenceEdit.Enabled = !locked;
        otherReferenceEdit.Enabled = !locked;
        cashNoteButton.Enabled = !locked;
        discountNoteButton.Enabled = !locked;
        voucherLookupButton.Enabled = !locked;
        creditLookupButton.Enabled = !locked;
        otherLookupButton.Enabled = !locked;
    }

    /// <summary>
    /// cancelButton is also the form's CancelButton, so Escape takes this same path and returns 1.
    /// </summary>
    private void CancelButton_Click(object sender, EventArgs e)
    {
        resultCode = 1;
        Close();
    }

    /// <summary>
    /// Moves the caller's values into the freshly reset editors, then shapes the buttons by
    /// document type.
    /// </summary>
    private void Form_Load(object sender, EventArgs e)
    {
        // Assigning the combos below raises SelectedIndexChanged, whose handlers overwrite
        // voucherType, creditType and otherType with mapped values. The caller's values are saved
        // here and restored afterwards.
        string savedVoucherType = voucherType;
        string savedCreditType = creditType;
        string savedOtherType = otherType;
        InitializeInputs();
        totalEdit.EditValue = totalAmount;
        cashEdit.EditValue = cashAmount;
        cardEdit.EditValue = cardAmount;
        discountEdit.EditValue = discountAmount;
        voucherEdit.EditValue = voucherAmount;
        creditEdit.EditValue = creditAmount;
        otherEdit.EditValue = otherAmount;
        // Baseline for CardEdit_Validated, taken after the card editor receives the caller's
        // amount.
        originalCardAmount = cardAmount;
        voucherTypeCombo.EditValue = voucherTypeCode;
        creditTypeCombo.EditValue = creditTypeCode;
        otherTypeCombo.EditValue = otherTypeCode;
        voucherReferenceEdit.EditValue = voucherReference;
        creditReferenceEdit.EditValue = creditReference;
        otherReferenceEdit.EditValue = otherReference;
        voucherType = savedVoucherType;
        creditType = savedCreditType;
        otherType = savedOtherType;
        // Setting the due date fires DueDateEdit_EditValueChanged, which sets daysSpin to the day
        // difference from referenceDate. DaysSpin_ValueChanged then writes back the same date, so
        // the two settle.
        dueDateEdit.EditValue = dueDate;
        accountLookup.EditValue = accountId;
        decimal total = totalAmount;
        total = Math.Round(total, Settings2.DecimalPlaces);
        if (lockedFlag == StringTable.GetString2(-1716767579))
        {
            discountEdit.Enabled = false;
        }
        // For sale types the rounded total is sent to SerialSettings and Print is shown. With
        // print access, Print takes Save's position and Save is hidden. Discount is read-only
        // unless a second access check passes; DiscountEdit_Click can lift that later.
        if (documentType.Equals(LocaleAliasTable.AliasGroup13Primary) || documentType.Equals(LocaleAliasTable.AliasGroup13Secondary))
        {
            SerialSettings.SendLeftAligned(StringTable.GetString2(-1717535360), total.ToString(StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString()));
            printButton.Visible = true;
            if (bootstrapper.HasAccess(StringTable.GetString2(-1717547571), Bootstrapper.AccessLevel.None, false))
            {
                printButton.Location = saveButton.Location;
                saveButton.Visible = false;
            }
            if (bootstrapper.HasAccess(StringTable.GetString2(-1717547871), Bootstrapper.AccessLevel.None, false))
            {
                discountEdit.Properties.ReadOnly = false;
            }
            else
            {
                discountEdit.Properties.ReadOnly = true;
            }
        }
        else if (documentType.Equals(LocaleAliasTable.AliasGroup08Primary) || documentType.Equals(LocaleAliasTable.AliasGroup08Secondary) || documentType.Equals(StringTable.GetString2(-1716570596)))
        {
            printButton.Visible = false;
        }
        else if (documentType.Equals(StringTable.GetString2(-1716778920)))
        {
            cardLabel.Visible = false;
            cardEdit.Visible = false;
            cardAccountButton.Visible = false;
            printButton.Visible = false;
        }
        UpdateSplitInfo();
    }

    private void CashEdit_EditValueChanged(object sender, EventArgs e)
    {
        RecalculateTotals();
    }

    /// <summary>
    /// A positive discount enables the account and days controls; zero or negative disables them.
    /// LockInputs(false) enables them regardless, so this rule applies only after a discount
    /// change.
    /// </summary>
    private void DiscountEdit_EditValueChanged(object sender, EventArgs e)
    {
        if (Convert.ToDecimal(discountEdit.EditValue) > 0)
        {
            daysSpin.Enabled = true;
            accountLookup.Enabled = true;
            accountLabel.Enabled = true;
            daysLabel.Enabled = true;
        }
        else
        {
            daysSpin.Enabled = false;
            accountLookup.Enabled = false;
            accountLabel.Enabled = false;
            daysLabel.Enabled = false;
        }
        RecalculateTotals();
    }

    private void VoucherEdit_EditValueChanged(object sender, EventArgs e)
    {
        RecalculateTotals();
    }

    private void CreditEdit_EditValueChanged(object sender, EventArgs e)
    {
        RecalculateTotals();
    }

    /// <summary>
    /// Enter in the cash, card, days and the three reference editors attempts submission through
    /// SubmitOnEnter. Enter in the other editors sends the string-table key sequence instead.
    /// </summary>
    private void CashEdit_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            SubmitOnEnter();
        }
    }

    private void DiscountEdit_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            SendKeys.Send(StringTable.GetString2(-1716776417));
        }
    }

    private void AccountLookup_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            SendKeys.Send(StringTable.GetString2(-1716776417));
        }
    }

    private void DueDateEdit_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            SendKeys.Send(StringTable.GetString2(-1716776417));
        }
    }

    private void DaysSpin_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            SubmitOnEnter();
        }
    }

    private void VoucherEdit_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            SendKeys.Send(StringTable.GetString2(-1716776417));
        }
    }

    private void VoucherTypeCombo_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            SendKeys.Send(StringTable.GetString2(-1716776417));
        }
    }

    private void VoucherReferenceEdit_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            SubmitOnEnter();
        }
    }

    private void CreditEdit_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            SendKeys.Send(StringTable.GetString2(-1716776417));
        }
    }

    private void CreditTypeCombo_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            SendKeys.Send(StringTable.GetString2(-1716776417));
        }
    }

    private void CreditReferenceEdit_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            SubmitOnEnter();
        }
    }

    /// <summary>
    /// A blank mapping leaves voucherType unchanged, so a combo text the lookup service cannot map
    /// keeps the previous code.
    /// </summary>
    private void VoucherTypeCombo_SelectedIndexChanged(object sender, EventArgs e)
    {
        string code = lookupService.GetMappedCode(voucherTypeCombo.Text);
        if (!code.Equals(string.Empty))
        {
            voucherType = code;
        }
    }

    private void CreditTypeCombo_SelectedIndexChanged(object sender, EventArgs e)
    {
        string code = lookupService.GetAltMappedCode(creditTypeCombo.Text);
        if (!code.Equals(string.Empty))
        {
            creditType = code;
        }
    }

    /// <summary>
    /// Example: a due date 10 days after referenceDate sets the spinner to 10, and an earlier date
    /// gives a negative count. Any exception is ignored and leaves the spinner as it was.
    /// </summary>
    private void DueDateEdit_EditValueChanged(object sender, EventArgs e)
    {
        try
        {
            TimeSpan span = dueDateEdit.DateTime.Date - referenceDate.Date;
            daysSpin.Value = span.Days;
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// The cast truncates any fraction before adding days. Any exception is ignored and leaves the
    /// due date unchanged.
    /// </summary>
    private void DaysSpin_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            dueDateEdit.EditValue = referenceDate.AddDays((int)daysSpin.Value);
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// KeyPreview is on, so PageDown and PageUp reach this handler from any focused control. Each
    /// sends its own string-table key sequence and is marked handled so the editor does not act on
    /// it too.
    /// </summary>
    private void Form_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.PageDown)
        {
            SendKeys.Send(StringTable.GetString2(-1716776417));
            e.Handled = true;
        }
        if (e.KeyCode == Keys.PageUp)
        {
            SendKeys.Send(StringTable.GetString2(-1717547879));
            e.Handled = true;
        }
    }

    /// <summary>
    /// Marking the spin event handled cancels it, so the up and down keys and the mouse wheel never
    /// change an amount; amounts change only by typing.
    /// </summary>
    private void CashEdit_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
        e.Handled = true;
    }

    private void DiscountEdit_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
        e.Handled = true;
    }

    private void VoucherEdit_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
        e.Handled = true;
    }

    private void CreditEdit_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
        e.Handled = true;
    }

    /// <summary>
    /// For sale types each new received figure is also sent to SerialSettings, using the same
    /// format as the total and the change.
    /// </summary>
    private void ReceivedEdit_EditValueChanged(object sender, EventArgs e)
    {
        decimal received = Convert.ToDecimal(receivedEdit.EditValue);
        if (documentType.Equals(LocaleAliasTable.AliasGroup13Primary) || documentType.Equals(LocaleAliasTable.AliasGroup13Secondary))
        {
            SerialSettings.SendLeftAligned(StringTable.GetString2(-1717547892), received.ToString(StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString()));
        }
    }

    private void CardEdit_EditValueChanged(object sender, EventArgs e)
    {
        RecalculateTotals();
    }

    private void CardEdit_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
        e.Handled = true;
    }

    private void OtherReferenceEdit_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            SubmitOnEnter();
        }
    }

    private void OtherTypeCombo_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            SendKeys.Send(StringTable.GetString2(-1716776417));
        }
    }

    private void OtherEdit_EditValueChanged(object sender, EventArgs e)
    {
        RecalculateTotals();
    }

    private void OtherEdit_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
    {
        e.Handled = true;
    }

    private void OtherEdit_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            SendKeys.Send(StringTable.GetString2(-1716776417));
        }
    }

    private void OtherLookupButton_Click(object sender, EventArgs e)
    {
        LookUpDialog dialog = new LookUpDialog(StringTable.GetString2(-1717547907), otherType);
        if (dialog.ShowAndGetResult() == 1)
        {
            otherType = dialog.GetSelectedValue();
        }
    }

    /// <summary>
    /// When the discount is read-only, clicking it makes another HasAccess call with true as its
    /// last argument; if that call grants access, the field becomes editable.
    /// </summary>
    private void DiscountEdit_Click(object sender, EventArgs e)
    {
        if (discountEdit.Properties.ReadOnly && bootstrapper.HasAccess(StringTable.GetString2(-1717547871), Bootstrapper.AccessLevel.None, true))
        {
            discountEdit.Properties.ReadOnly = false;
        }
    }

    /// <summary>
    /// Opens the split dialog preloaded with the current kind, paid amount and remaining balance.
    /// Outcome 0 means accepted, and the new kind and amount are stored first. If the balance
    /// exceeds the cash amount, or the kind is blank while an amount was entered, a message is
    /// shown and the method returns before UpdateSplitInfo. A blank kind is replaced by the default
    /// code either way.
    /// </summary>
    private void SplitPaymentButton_Click(object sender, EventArgs e)
    {
        AmountEntryForm2 dialog = new AmountEntryForm2();
        dialog.SetMode(GetSplitKind());
        dialog.SetAmount(GetPaidAmount());
        dialog.SetFallbackAmount(GetRemainingAmount());
        dialog.SetTargetRecord(this);
        if (dialog.ShowAndGetOutcome() == 0)
        {
            SetSplitKind(dialog.GetMode());
            SetPaidAmount(dialog.GetAmount());
            if (Convert.ToDecimal(balanceEdit.EditValue) > Convert.ToDecimal(cashEdit.EditValue))
            {
                MessageBox.Show(StringTable.GetString2(-1717547953), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (string.IsNullOrEmpty(GetSplitKind()))
            {
                SetSplitKind(StringTable.GetString2(-1716772351));
                if (GetPaidAmount() > 0)
                {
                    MessageBox.Show(StringTable.GetString2(-1717547991), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            UpdateSplitInfo();
        }
    }

    /// <summary>
    /// Keeps the split payment within the remaining balance and builds its status line. Example:
    /// remaining 30, paid 50 resets the kind to the default and paid to 0, and the line is cleared.
    /// </summary>
    private void UpdateSplitInfo()
    {
        if (GetRemainingAmount() <= 0)
        {
            SetSplitKind(StringTable.GetString2(-1716772351));
            SetPaidAmount(0);
        }

        if (GetRemainingAmount() < GetPaidAmount())
        {
            SetSplitKind(StringTable.GetString2(-1716772351));
            SetPaidAmount(0);
        }

        if (GetPaidAmount() > 0)
        {
            string kindText = string.Empty;
            // Only two kind codes have display text; any other kind gives an empty kind text.
            if (GetSplitKind() == StringTable.GetString2(-1716777903))
            {
                kindText = StringTable.GetString2(-1717567105);
            }
            if (GetSplitKind() == StringTable.GetString2(-1716766739))
            {
                kindText = StringTable.GetString2(-1717567125);
            }

            string stateText = string.Empty;
            decimal rest;

            rest = 0;
            // The rest amount is shown only while balanceLabel holds the received-covers-total
            // text. Example: remaining 30, paid 20 shows paid 20 and rest 10. Otherwise only the
            // paid amount is formatted.
            if (balanceLabel.Text == StringTable.GetString2(-1716697188))
            {
                stateText = StringTable.GetString2(-1717547038);
                rest = GetRemainingAmount() - GetPaidAmount();
                SetPaidAmount(Math.Round(GetPaidAmount(), Settings2.DecimalPlaces));
                splitInfoLabel.Text = string.Format(StringTable.GetString2(-1717547061) + kindText + StringTable.GetString2(-1716771662) + stateText + StringTable.GetString2(-1717547096), GetPaidAmount().ToString(StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString()), rest.ToString(StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString()));
            }
            else
            {
                splitInfoLabel.Text = string.Format(StringTable.GetString2(-1717547061) + kindText, GetPaidAmount().ToString(StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString()));
            }
        }
        else
        {
            splitInfoLabel.Text = string.Empty;
        }
    }

    private void PaymentNoteButton_Click(object sender, EventArgs e)
    {
        LookUpDialog dialog = new LookUpDialog(StringTable.GetString2(-1717547106), paymentNote);
        // Unlike the other note lookups, the payment-note dialog is told not to include an empty
        // choice before it is shown.
        dialog.SetIncludeEmpty(false);
        if (dialog.ShowAndGetResult() == 1)
        {
            paymentNote = dialog.GetSelectedValue();
        }
    }

    private void OtherTypeCombo_SelectedIndexChanged(object sender, EventArgs e)
    {
        string name = lookupService.GetMappedName(otherTypeCombo.Text);
        if (!name.Equals(string.Empty))
        {
            otherType = name;
        }
    }

    /// <summary>
    /// Passes the account lookup's current EditValue as text. ToString would throw if no value has
    /// been set. customerName changes only when the dialog returns 1.
    /// </summary>
    private void CardAccountButton_Click(object sender, EventArgs e)
    {
        LedgerBalanceDialog dialog = new LedgerBalanceDialog(StringTable.GetString2(-1717547167), customerName, accountName, accountLookup.EditValue.ToString());
        if (dialog.ShowForResult() == 1)
        {
            customerName = dialog.ReadSelectedAccount();
        }
    }

    /// <summary>
    /// Only the change from the loaded card amount is checked. Example: loaded 50, entered 80 sends
    /// a delta of 30. If the calculator rejects it, the editor goes back to 50, which fires
    /// CardEdit_EditValueChanged and recalculates the totals.
    /// </summary>
    private void CardEdit_Validated(object sender, EventArgs e)
    {
        decimal delta = Convert.ToDecimal(cardEdit.EditValue) - originalCardAmount;
        if (!priceCalculator.ValidateCardCharge(accountLookup.EditValue.ToString(), delta, accountName, true))
        {
            cardEdit.EditValue = originalCardAmount;
        }
    }

    private void CardEdit_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            SubmitOnEnter();
        }
    }

    /// <summary>
    /// Disposes the components container only when it is non-null, then lets the base form release
    /// its controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and lays out every control and wires all the event handlers above. The spinner
    /// starts at 1 with a maximum of 300, the due-date editor and subtotal editor are invisible,
    /// and Print and Save start with the Names their click handlers treat as the first state.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalePaymentForm));
        this.cashEdit = new DevExpress.XtraEditors.TextEdit();
        this.cashLabel = new DevExpress.XtraEditors.LabelControl();
        this.totalEdit = new DevExpress.XtraEditors.TextEdit();
        this.totalLabel = new DevExpress.XtraEditors.LabelControl();
        this.voucherLabel = new DevExpress.XtraEditors.LabelControl();
        this.voucherEdit = new DevExpress.XtraEditors.TextEdit();
        this.voucherReferenceEdit = new DevExpress.XtraEditors.TextEdit();
        this.creditReferenceEdit = new DevExpress.XtraEditors.TextEdit();
        this.creditLabel = new DevExpress.XtraEditors.LabelControl();
        this.creditEdit = new DevExpress.XtraEditors.TextEdit();
        this.receivedLabel = new DevExpress.XtraEditors.LabelControl();
        this.receivedEdit = new DevExpress.XtraEditors.TextEdit();
        this.voucherTypeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.creditTypeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.balanceLabel = new DevExpress.XtraEditors.LabelControl();
        this.balanceEdit = new DevExpress.XtraEditors.TextEdit();
        this.hiddenSubtotalEdit = new DevExpress.XtraEditors.TextEdit();
        this.discountLabel = new DevExpress.XtraEditors.LabelControl();
        this.discountEdit = new DevExpress.XtraEditors.TextEdit();
        this.daysSpin = new DevExpress.XtraEditors.SpinEdit();
        this.dueDateEdit = new DevExpress.XtraEditors.DateEdit();
        this.accountLabel = new DevExpress.XtraEditors.LabelControl();
        this.creditTypeLabel = new DevExpress.XtraEditors.LabelControl();
        this.voucherTypeLabel = new DevExpress.XtraEditors.LabelControl();
        this.daysLabel = new DevExpress.XtraEditors.LabelControl();
        this.accountLookup = new DevExpress.XtraEditors.LookUpEdit();
        this.hintLabel1 = new DevExpress.XtraEditors.LabelControl();
        this.hintLabel2 = new DevExpress.XtraEditors.LabelControl();
        this.cardLabel = new DevExpress.XtraEditors.LabelControl();
        this.cardEdit = new DevExpress.XtraEditors.TextEdit();
        this.otherTypeLabel = new DevExpress.XtraEditors.LabelControl();
        this.otherTypeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.otherReferenceEdit = new DevExpress.XtraEditors.TextEdit();
        this.otherLabel = new DevExpress.XtraEditors.LabelControl();
        this.otherEdit = new DevExpress.XtraEditors.TextEdit();
        this.SplitPaymentButton = new DevExpress.XtraEditors.SimpleButton();
        this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
        this.otherLookupButton = new DevExpress.XtraEditors.SimpleButton();
        this.cardAccountButton = new DevExpress.XtraEditors.SimpleButton();
        this.discountNoteButton = new DevExpress.XtraEditors.SimpleButton();
        this.creditLookupButton = new DevExpress.XtraEditors.SimpleButton();
        this.cashNoteButton = new DevExpress.XtraEditors.SimpleButton();
        this.voucherLookupButton = new DevExpress.XtraEditors.SimpleButton();
        this.printButton = new DevExpress.XtraEditors.SimpleButton();
        this.saveButton = new DevExpress.XtraEditors.SimpleButton();
        this.splitInfoLabel = new DevExpress.XtraEditors.LabelControl();
        this.paymentNoteButton = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.cashEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.totalEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.voucherEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.voucherReferenceEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.creditReferenceEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.creditEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.receivedEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.voucherTypeCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.creditTypeCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.balanceEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.hiddenSubtotalEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.discountEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.daysSpin.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dueDateEdit.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dueDateEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.accountLookup.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cardEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.otherTypeCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.otherReferenceEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.otherEdit.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // cashEdit
        // 
        this.cashEdit.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.cashEdit.Location = new System.Drawing.Point(128, 112);
        this.cashEdit.Name = StringTable.GetString2(-1716698067);
        this.cashEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cashEdit.Properties.Appearance.Options.UseFont = true;
        this.cashEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.cashEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.cashEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.cashEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.cashEdit.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
        this.cashEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.cashEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.cashEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.cashEdit.Size = new System.Drawing.Size(160, 26);
        this.cashEdit.TabIndex = 3;
        this.cashEdit.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.CashEdit_Spin);
        this.cashEdit.EditValueChanged += new System.EventHandler(this.CashEdit_EditValueChanged);
        this.cashEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CashEdit_KeyDown);
        // 
        // cashLabel
        // 
        this.cashLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cashLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.cashLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.cashLabel.Location = new System.Drawing.Point(14, 115);
        this.cashLabel.Name = StringTable.GetString2(-1716773755);
        this.cashLabel.Size = new System.Drawing.Size(108, 23);
        this.cashLabel.TabIndex = 2;
        this.cashLabel.Text = StringTable.GetString2(-1716697153);
        // 
        // totalEdit
        // 
        this.totalEdit.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.totalEdit.Enabled = false;
        this.totalEdit.Location = new System.Drawing.Point(126, 12);
        this.totalEdit.Name = StringTable.GetString2(-1716697100);
        this.totalEdit.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
        this.totalEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.totalEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
        this.totalEdit.Properties.Appearance.Options.UseBackColor = true;
        this.totalEdit.Properties.Appearance.Options.UseFont = true;
        this.totalEdit.Properties.Appearance.Options.UseForeColor = true;
        this.totalEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.totalEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.totalEdit.Properties.AutoHeight = false;
        this.totalEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.totalEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.totalEdit.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
        this.totalEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.totalEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.totalEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.totalEdit.Size = new System.Drawing.Size(627, 83);
        this.totalEdit.TabIndex = 1;
        // 
        // totalLabel
        // 
        this.totalLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.totalLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.totalLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.totalLabel.Location = new System.Drawing.Point(12, 42);
        this.totalLabel.Name = StringTable.GetString2(-1716764885);
        this.totalLabel.Size = new System.Drawing.Size(108, 23);
        this.totalLabel.TabIndex = 0;
        this.totalLabel.Text = StringTable.GetString2(-1716721872);
        // 
        // voucherLabel
        // 
        this.voucherLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.voucherLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.voucherLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.voucherLabel.Location = new System.Drawing.Point(14, 178);
        this.voucherLabel.Name = StringTable.GetString2(-1716764941);
        this.voucherLabel.Size = new System.Drawing.Size(108, 23);
        this.voucherLabel.TabIndex = 16;
        this.voucherLabel.Text = StringTable.GetString2(-1716697134);
        // 
        // voucherEdit
        // 
        this.voucherEdit.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.voucherEdit.Location = new System.Drawing.Point(128, 175);
        this.voucherEdit.Name = StringTable.GetString2(-1717547213);
        this.voucherEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.voucherEdit.Properties.Appearance.Options.UseFont = true;
        this.voucherEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.voucherEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.voucherEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.voucherEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.voucherEdit.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
        this.voucherEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.voucherEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.voucherEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.voucherEdit.Size = new System.Drawing.Size(160, 26);
        this.voucherEdit.TabIndex = 8;
        this.voucherEdit.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.VoucherEdit_Spin);
        this.voucherEdit.EditValueChanged += new System.EventHandler(this.VoucherEdit_EditValueChanged);
        this.voucherEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VoucherEdit_KeyDown);
        // 
        // voucherReferenceEdit
        // 
        this.voucherReferenceEdit.Location = new System.Drawing.Point(467, 175);
        this.voucherReferenceEdit.Name = StringTable.GetString2(-1717547229);
        this.voucherReferenceEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.voucherReferenceEdit.Properties.Appearance.Options.UseFont = true;
        this.voucherReferenceEdit.Size = new System.Drawing.Size(252, 26);
        this.voucherReferenceEdit.TabIndex = 10;
        this.voucherReferenceEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VoucherReferenceEdit_KeyDown);
        // 
        // creditReferenceEdit
        // 
        this.creditReferenceEdit.Location = new System.Drawing.Point(467, 207);
        this.creditReferenceEdit.Name = StringTable.GetString2(-1717547241);
        this.creditReferenceEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.creditReferenceEdit.Properties.Appearance.Options.UseFont = true;
        this.creditReferenceEdit.Size = new System.Drawing.Size(252, 26);
        this.creditReferenceEdit.TabIndex = 13;
        this.creditReferenceEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CreditReferenceEdit_KeyDown);
        // 
        // creditLabel
        // 
        this.creditLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.creditLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.creditLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.creditLabel.Location = new System.Drawing.Point(14, 210);
        this.creditLabel.Name = StringTable.GetString2(-1716773791);
        this.creditLabel.Size = new System.Drawing.Size(108, 23);
        this.creditLabel.TabIndex = 22;
        this.creditLabel.Text = StringTable.GetString2(-1716697113);
        // 
        // creditEdit
        // 
        this.creditEdit.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.creditEdit.Location = new System.Drawing.Point(128, 207);
        this.creditEdit.Name = StringTable.GetString2(-1716698024);
        this.creditEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.creditEdit.Properties.Appearance.Options.UseFont = true;
        this.creditEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.creditEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.creditEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.creditEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.creditEdit.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
        this.creditEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.creditEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.creditEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.creditEdit.Size = new System.Drawing.Size(160, 26);
        this.creditEdit.TabIndex = 11;
        this.creditEdit.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.CreditEdit_Spin);
        this.creditEdit.EditValueChanged += new System.EventHandler(this.CreditEdit_EditValueChanged);
        this.creditEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CreditEdit_KeyDown);
        // 
        // receivedLabel
        // 
        this.receivedLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.receivedLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.receivedLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.receivedLabel.Location = new System.Drawing.Point(14, 285);
        this.receivedLabel.Name = StringTable.GetString2(-1716773520);
        this.receivedLabel.Size = new System.Drawing.Size(108, 23);
        this.receivedLabel.TabIndex = 28;
        this.receivedLabel.Text = StringTable.GetString2(-1716697983);
        // 
        // receivedEdit
        // 
        this.receivedEdit.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.receivedEdit.Enabled = false;
        this.receivedEdit.Location = new System.Drawing.Point(128, 277);
        this.receivedEdit.Name = StringTable.GetString2(-1716698008);
        this.receivedEdit.Properties.Appearance.BackColor = System.Drawing.Color.Lime;
        this.receivedEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.receivedEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
        this.receivedEdit.Properties.Appearance.Options.UseBackColor = true;
        this.receivedEdit.Properties.Appearance.Options.UseFont = true;
        this.receivedEdit.Properties.Appearance.Options.UseForeColor = true;
        this.receivedEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.receivedEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.receivedEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.receivedEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.receivedEdit.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
        this.receivedEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.receivedEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.receivedEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.receivedEdit.Size = new System.Drawing.Size(400, 48);
        this.receivedEdit.TabIndex = 29;
        this.receivedEdit.EditValueChanged += new System.EventHandler(this.ReceivedEdit_EditValueChanged);
        // 
        // voucherTypeCombo
        // 
        this.voucherTypeCombo.Location = new System.Drawing.Point(352, 175);
        this.voucherTypeCombo.Name = StringTable.GetString2(-1717547237);
        this.voucherTypeCombo.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.voucherTypeCombo.Properties.Appearance.Options.UseFont = true;
        this.voucherTypeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.voucherTypeCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        this.voucherTypeCombo.Size = new System.Drawing.Size(110, 26);
        this.voucherTypeCombo.TabIndex = 9;
        this.voucherTypeCombo.SelectedIndexChanged += new System.EventHandler(this.VoucherTypeCombo_SelectedIndexChanged);
        this.voucherTypeCombo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VoucherTypeCombo_KeyDown);
        // 
        // creditTypeCombo
        // 
        this.creditTypeCombo.Location = new System.Drawing.Point(352, 207);
        this.creditTypeCombo.Name = StringTable.GetString2(-1717547253);
        this.creditTypeCombo.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.creditTypeCombo.Properties.Appearance.Options.UseFont = true;
        this.creditTypeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.creditTypeCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        this.creditTypeCombo.Size = new System.Drawing.Size(110, 26);
        this.creditTypeCombo.TabIndex = 12;
        this.creditTypeCombo.SelectedIndexChanged += new System.EventHandler(this.CreditTypeCombo_SelectedIndexChanged);
        this.creditTypeCombo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CreditTypeCombo_KeyDown);
        // 
        // balanceLabel
        // 
        this.balanceLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.balanceLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.balanceLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.balanceLabel.Location = new System.Drawing.Point(14, 345);
        this.balanceLabel.Name = StringTable.GetString2(-1717547269);
        this.balanceLabel.Size = new System.Drawing.Size(108, 23);
        this.balanceLabel.TabIndex = 30;
        this.balanceLabel.Text = StringTable.GetString2(-1716697188);
        // 
        // balanceEdit
        // 
        this.balanceEdit.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.balanceEdit.Enabled = false;
        this.balanceEdit.Location = new System.Drawing.Point(128, 332);
        this.balanceEdit.Name = StringTable.GetString2(-1716697987);
        this.balanceEdit.Properties.Appearance.BackColor = System.Drawing.Color.SandyBrown;
        this.balanceEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.balanceEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
        this.balanceEdit.Properties.Appearance.Options.UseBackColor = true;
        this.balanceEdit.Properties.Appearance.Options.UseFont = true;
        this.balanceEdit.Properties.Appearance.Options.UseForeColor = true;
        this.balanceEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.balanceEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.balanceEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.balanceEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.balanceEdit.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
        this.balanceEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.balanceEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.balanceEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.balanceEdit.Size = new System.Drawing.Size(400, 48);
        this.balanceEdit.TabIndex = 31;
        // 
        // hiddenSubtotalEdit
        // 
        this.hiddenSubtotalEdit.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.hiddenSubtotalEdit.Location = new System.Drawing.Point(607, 309);
        this.hiddenSubtotalEdit.Name = StringTable.GetString2(-1717547306);
        this.hiddenSubtotalEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.hiddenSubtotalEdit.Properties.Appearance.Options.UseFont = true;
        this.hiddenSubtotalEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.hiddenSubtotalEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.hiddenSubtotalEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.hiddenSubtotalEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.hiddenSubtotalEdit.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
        this.hiddenSubtotalEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.hiddenSubtotalEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.hiddenSubtotalEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.hiddenSubtotalEdit.Size = new System.Drawing.Size(112, 26);
        this.hiddenSubtotalEdit.TabIndex = 5;
        this.hiddenSubtotalEdit.Visible = false;
        // 
        // discountLabel
        // 
        this.discountLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.discountLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.discountLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.discountLabel.Location = new System.Drawing.Point(14, 146);
        this.discountLabel.Name = StringTable.GetString2(-1716773710);
        this.discountLabel.Size = new System.Drawing.Size(108, 23);
        this.discountLabel.TabIndex = 9;
        this.discountLabel.Text = StringTable.GetString2(-1716697138);
        // 
        // discountEdit
        // 
        this.discountEdit.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.discountEdit.Location = new System.Drawing.Point(128, 143);
        this.discountEdit.Name = StringTable.GetString2(-1716698050);
        this.discountEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.discountEdit.Properties.Appearance.Options.UseFont = true;
        this.discountEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.discountEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.discountEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.discountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.discountEdit.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
        this.discountEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.discountEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.discountEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.discountEdit.Size = new System.Drawing.Size(160, 26);
        this.discountEdit.TabIndex = 5;
        this.discountEdit.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.DiscountEdit_Spin);
        this.discountEdit.EditValueChanged += new System.EventHandler(this.DiscountEdit_EditValueChanged);
        this.discountEdit.Click += new System.EventHandler(this.DiscountEdit_Click);
        this.discountEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DiscountEdit_KeyDown);
        // 
        // daysSpin
        // 
        this.daysSpin.EditValue = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.daysSpin.Location = new System.Drawing.Point(664, 144);
        this.daysSpin.Name = StringTable.GetString2(-1717073484);
        this.daysSpin.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.daysSpin.Properties.Appearance.Options.UseFont = true;
        this.daysSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.daysSpin.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716733182);
        this.daysSpin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.daysSpin.Properties.Mask.EditMask = StringTable.GetString2(-1716733182);
        this.daysSpin.Properties.MaxLength = 3;
        this.daysSpin.Properties.MaxValue = new decimal(new int[] {
        300,
        0,
        0,
        0});
        this.daysSpin.Size = new System.Drawing.Size(55, 26);
        this.daysSpin.TabIndex = 7;
        this.daysSpin.ValueChanged += new System.EventHandler(this.DaysSpin_ValueChanged);
        this.daysSpin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DaysSpin_KeyDown);
        // 
        // dueDateEdit
        // 
        this.dueDateEdit.EditValue = null;
        this.dueDateEdit.Location = new System.Drawing.Point(607, 277);
        this.dueDateEdit.Name = StringTable.GetString2(-1717073498);
        this.dueDateEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dueDateEdit.Properties.Appearance.Options.UseFont = true;
        this.dueDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dueDateEdit.Properties.ValidateOnEnterKey = true;
        this.dueDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dueDateEdit.Size = new System.Drawing.Size(112, 26);
        this.dueDateEdit.TabIndex = 32;
        this.dueDateEdit.Visible = false;
        this.dueDateEdit.EditValueChanged += new System.EventHandler(this.DueDateEdit_EditValueChanged);
        this.dueDateEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DueDateEdit_KeyDown);
        // 
        // accountLabel
        // 
        this.accountLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.accountLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.accountLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.accountLabel.Location = new System.Drawing.Point(290, 145);
        this.accountLabel.Name = StringTable.GetString2(-1717547322);
        this.accountLabel.Size = new System.Drawing.Size(56, 23);
        this.accountLabel.TabIndex = 11;
        this.accountLabel.Text = StringTable.GetString2(-1717547317);
        // 
        // creditTypeLabel
        // 
        this.creditTypeLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.creditTypeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.creditTypeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.creditTypeLabel.Location = new System.Drawing.Point(290, 209);
        this.creditTypeLabel.Name = StringTable.GetString2(-1716773635);
        this.creditTypeLabel.Size = new System.Drawing.Size(56, 23);
        this.creditTypeLabel.TabIndex = 24;
        this.creditTypeLabel.Text = StringTable.GetString2(-1716536790);
        // 
        // voucherTypeLabel
        // 
        this.voucherTypeLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.voucherTypeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.voucherTypeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.voucherTypeLabel.Location = new System.Drawing.Point(290, 177);
        this.voucherTypeLabel.Name = StringTable.GetString2(-1716758431);
        this.voucherTypeLabel.Size = new System.Drawing.Size(56, 23);
        this.voucherTypeLabel.TabIndex = 18;
        this.voucherTypeLabel.Text = StringTable.GetString2(-1716536790);
        // 
        // daysLabel
        // 
        this.daysLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.daysLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.daysLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.daysLabel.Location = new System.Drawing.Point(615, 145);
        this.daysLabel.Name = StringTable.GetString2(-1717073515);
        this.daysLabel.Size = new System.Drawing.Size(44, 23);
        this.daysLabel.TabIndex = 13;
        this.daysLabel.Text = StringTable.GetString2(-1717547330);
        // 
        // accountLookup
        // 
        this.accountLookup.Location = new System.Drawing.Point(352, 144);
        this.accountLookup.Name = StringTable.GetString2(-1716758301);
        this.accountLookup.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.accountLookup.Properties.Appearance.Options.UseFont = true;
        this.accountLookup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.accountLookup.Properties.NullText = "";
        this.accountLookup.Size = new System.Drawing.Size(271, 26);
        this.accountLookup.TabIndex = 6;
        this.accountLookup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AccountLookup_KeyDown);
        // 
        // hintLabel1
        // 
        this.hintLabel1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
        this.hintLabel1.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.hintLabel1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.hintLabel1.Location = new System.Drawing.Point(8, 457);
        this.hintLabel1.Name = StringTable.GetString2(-1716773465);
        this.hintLabel1.Size = new System.Drawing.Size(220, 24);
        this.hintLabel1.TabIndex = 36;
        this.hintLabel1.Text = StringTable.GetString2(-1717547358);
        // 
        // hintLabel2
        // 
        this.hintLabel2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
        this.hintLabel2.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.hintLabel2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.hintLabel2.Location = new System.Drawing.Point(234, 457);
        this.hintLabel2.Name = StringTable.GetString2(-1716683970);
        this.hintLabel2.Size = new System.Drawing.Size(107, 24);
        this.hintLabel2.TabIndex = 37;
        this.hintLabel2.Text = StringTable.GetString2(-1717547383);
        // 
        // cardLabel
        // 
        this.cardLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cardLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.cardLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.cardLabel.Location = new System.Drawing.Point(349, 115);
        this.cardLabel.Name = StringTable.GetString2(-1717547409);
        this.cardLabel.Size = new System.Drawing.Size(108, 23);
        this.cardLabel.TabIndex = 6;
        this.cardLabel.Text = StringTable.GetString2(-1717073606);
        // 
        // cardEdit
        // 
        this.cardEdit.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.cardEdit.Location = new System.Drawing.Point(463, 112);
        this.cardEdit.Name = StringTable.GetString2(-1717073622);
        this.cardEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cardEdit.Properties.Appearance.Options.UseFont = true;
        this.cardEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.cardEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.cardEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.cardEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.cardEdit.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
        this.cardEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.cardEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.cardEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.cardEdit.Size = new System.Drawing.Size(160, 26);
        this.cardEdit.TabIndex = 4;
        this.cardEdit.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.CardEdit_Spin);
        this.cardEdit.EditValueChanged += new System.EventHandler(this.CardEdit_EditValueChanged);
        this.cardEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CardEdit_KeyDown);
        this.cardEdit.Validated += new System.EventHandler(this.CardEdit_Validated);
        // 
        // otherTypeLabel
        // 
        this.otherTypeLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.otherTypeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.otherTypeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.otherTypeLabel.Location = new System.Drawing.Point(290, 241);
        this.otherTypeLabel.Name = StringTable.GetString2(-1716734348);
        this.otherTypeLabel.Size = new System.Drawing.Size(56, 23);
        this.otherTypeLabel.TabIndex = 40;
        this.otherTypeLabel.Text = StringTable.GetString2(-1717547425);
        // 
        // otherTypeCombo
        // 
        this.otherTypeCombo.Location = new System.Drawing.Point(352, 239);
        this.otherTypeCombo.Name = StringTable.GetString2(-1717547456);
        this.otherTypeCombo.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.otherTypeCombo.Properties.Appearance.Options.UseFont = true;
        this.otherTypeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.otherTypeCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        this.otherTypeCombo.Size = new System.Drawing.Size(110, 26);
        this.otherTypeCombo.TabIndex = 15;
        this.otherTypeCombo.SelectedIndexChanged += new System.EventHandler(this.OtherTypeCombo_SelectedIndexChanged);
        this.otherTypeCombo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OtherTypeCombo_KeyDown);
        // 
        // otherReferenceEdit
        // 
        this.otherReferenceEdit.Location = new System.Drawing.Point(467, 239);
        this.otherReferenceEdit.Name = StringTable.GetString2(-1717547472);
        this.otherReferenceEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.otherReferenceEdit.Properties.Appearance.Options.UseFont = true;
        this.otherReferenceEdit.Size = new System.Drawing.Size(252, 26);
        this.otherReferenceEdit.TabIndex = 16;
        this.otherReferenceEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OtherReferenceEdit_KeyDown);
        // 
        // otherLabel
        // 
        this.otherLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.otherLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.otherLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.otherLabel.Location = new System.Drawing.Point(14, 242);
        this.otherLabel.Name = StringTable.GetString2(-1716683810);
        this.otherLabel.Size = new System.Drawing.Size(108, 23);
        this.otherLabel.TabIndex = 38;
        this.otherLabel.Text = StringTable.GetString2(-1716697889);
        // 
        // otherEdit
        // 
        this.otherEdit.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.otherEdit.Location = new System.Drawing.Point(128, 239);
        this.otherEdit.Name = StringTable.GetString2(-1716697888);
        this.otherEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.otherEdit.Properties.Appearance.Options.UseFont = true;
        this.otherEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.otherEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.otherEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.otherEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.otherEdit.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
        this.otherEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.otherEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.otherEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.otherEdit.Size = new System.Drawing.Size(160, 26);
        this.otherEdit.TabIndex = 14;
        this.otherEdit.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.OtherEdit_Spin);
        this.otherEdit.EditValueChanged += new System.EventHandler(this.OtherEdit_EditValueChanged);
        this.otherEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OtherEdit_KeyDown);
        // 
        // SplitPaymentButton
        // 
        this.SplitPaymentButton.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.SplitPaymentButton.Appearance.Options.UseFont = true;
        this.SplitPaymentButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717547488))));
        this.SplitPaymentButton.Location = new System.Drawing.Point(534, 335);
        this.SplitPaymentButton.Name = StringTable.GetString2(-1717547515);
        this.SplitPaymentButton.Size = new System.Drawing.Size(27, 23);
        this.SplitPaymentButton.TabIndex = 44;
        this.SplitPaymentButton.Click += new System.EventHandler(this.SplitPaymentButton_Click);
        // 
        // cancelButton
        // 
        this.cancelButton.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cancelButton.Appearance.Options.UseFont = true;
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716776445))));
        this.cancelButton.Location = new System.Drawing.Point(678, 417);
        this.cancelButton.Name = StringTable.GetString2(-1716765406);
        this.cancelButton.Size = new System.Drawing.Size(84, 31);
        this.cancelButton.TabIndex = 19;
        this.cancelButton.Text = StringTable.GetString2(-1716773378);
        this.cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
        // 
        // otherLookupButton
        // 
        this.otherLookupButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717548560))));
        this.otherLookupButton.Location = new System.Drawing.Point(726, 241);
        this.otherLookupButton.Name = StringTable.GetString2(-1717548586);
        this.otherLookupButton.Size = new System.Drawing.Size(27, 23);
        this.otherLookupButton.TabIndex = 43;
        this.otherLookupButton.TabStop = false;
        this.otherLookupButton.Click += new System.EventHandler(this.OtherLookupButton_Click);
        // 
        // cardAccountButton
        // 
        this.cardAccountButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716758114))));
        this.cardAccountButton.Location = new System.Drawing.Point(629, 115);
        this.cardAccountButton.Name = StringTable.GetString2(-1716758157);
        this.cardAccountButton.Size = new System.Drawing.Size(27, 23);
        this.cardAccountButton.TabIndex = 8;
        this.cardAccountButton.TabStop = false;
        this.cardAccountButton.Click += new System.EventHandler(this.CardAccountButton_Click);
        // 
        // discountNoteButton
        // 
        this.discountNoteButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717073802))));
        this.discountNoteButton.Location = new System.Drawing.Point(726, 144);
        this.discountNoteButton.Name = StringTable.GetString2(-1717073812);
        this.discountNoteButton.Size = new System.Drawing.Size(27, 23);
        this.discountNoteButton.TabIndex = 15;
        this.discountNoteButton.TabStop = false;
        this.discountNoteButton.Click += new System.EventHandler(this.DiscountNoteButton_Click);
        // 
        // creditLookupButton
        // 
        this.creditLookupButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717548606))));
        this.creditLookupButton.Location = new System.Drawing.Point(726, 209);
        this.creditLookupButton.Name = StringTable.GetString2(-1717548612);
        this.creditLookupButton.Size = new System.Drawing.Size(27, 23);
        this.creditLookupButton.TabIndex = 27;
        this.creditLookupButton.TabStop = false;
        this.creditLookupButton.Click += new System.EventHandler(this.CreditLookupButton_Click);
        // 
        // cashNoteButton
        // 
        this.cashNoteButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716758070))));
        this.cashNoteButton.Location = new System.Drawing.Point(294, 115);
        this.cashNoteButton.Name = StringTable.GetString2(-1716758111);
        this.cashNoteButton.Size = new System.Drawing.Size(27, 23);
        this.cashNoteButton.TabIndex = 4;
        this.cashNoteButton.TabStop = false;
        this.cashNoteButton.Click += new System.EventHandler(this.CashNoteButton_Click);
        // 
        // voucherLookupButton
        // 
        this.voucherLookupButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717548628))));
        this.voucherLookupButton.Location = new System.Drawing.Point(726, 176);
        this.voucherLookupButton.Name = StringTable.GetString2(-1717548669);
        this.voucherLookupButton.Size = new System.Drawing.Size(27, 23);
        this.voucherLookupButton.TabIndex = 21;
        this.voucherLookupButton.TabStop = false;
        this.voucherLookupButton.Click += new System.EventHandler(this.VoucherLookupButton_Click);
        // 
        // printButton
        // 
        this.printButton.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.printButton.Appearance.Options.UseFont = true;
        this.printButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717548688))));
        this.printButton.Location = new System.Drawing.Point(191, 417);
        this.printButton.Name = StringTable.GetString2(-1717551006);
        this.printButton.Size = new System.Drawing.Size(239, 31);
        this.printButton.TabIndex = 17;
        this.printButton.Text = StringTable.GetString2(-1717548715);
        this.printButton.Click += new System.EventHandler(this.PrintButton_Click);
        // 
        // saveButton
        // 
        this.saveButton.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.saveButton.Appearance.Options.UseFont = true;
        this.saveButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716773406))));
        this.saveButton.Location = new System.Drawing.Point(436, 417);
        this.saveButton.Name = StringTable.GetString2(-1716764821);
        this.saveButton.Size = new System.Drawing.Size(239, 31);
        this.saveButton.TabIndex = 18;
        this.saveButton.Text = StringTable.GetString2(-1716764837);
        this.saveButton.Click += new System.EventHandler(this.SaveButton_Click);
        // 
        // splitInfoLabel
        // 
        this.splitInfoLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.splitInfoLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.splitInfoLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.splitInfoLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.splitInfoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.splitInfoLabel.Location = new System.Drawing.Point(128, 386);
        this.splitInfoLabel.Name = StringTable.GetString2(-1716739975);
        this.splitInfoLabel.Size = new System.Drawing.Size(634, 17);
        this.splitInfoLabel.TabIndex = 48;
        this.splitInfoLabel.Text = StringTable.GetString2(-1716780676);
        // 
        // paymentNoteButton
        // 
        this.paymentNoteButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717548736))));
        this.paymentNoteButton.Location = new System.Drawing.Point(567, 335);
        this.paymentNoteButton.Name = StringTable.GetString2(-1717548762);
        this.paymentNoteButton.Size = new System.Drawing.Size(27, 23);
        this.paymentNoteButton.TabIndex = 49;
        this.paymentNoteButton.TabStop = false;
        this.paymentNoteButton.Click += new System.EventHandler(this.PaymentNoteButton_Click);
        // 
        // SalePaymentForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new System.Drawing.Size(793, 491);
        this.Controls.Add(this.paymentNoteButton);
        this.Controls.Add(this.splitInfoLabel);
        this.Controls.Add(this.SplitPaymentButton);
        this.Controls.Add(this.otherTypeLabel);
        this.Controls.Add(this.otherLookupButton);
        this.Controls.Add(this.otherTypeCombo);
        this.Controls.Add(this.otherReferenceEdit);
        this.Controls.Add(this.otherLabel);
        this.Controls.Add(this.otherEdit);
        this.Controls.Add(this.cardAccountButton);
        this.Controls.Add(this.cardLabel);
        this.Controls.Add(this.cardEdit);
        this.Controls.Add(this.hintLabel2);
        this.Controls.Add(this.hintLabel1);
        this.Controls.Add(this.accountLookup);
        this.Controls.Add(this.daysLabel);
        this.Controls.Add(this.accountLabel);
        this.Controls.Add(this.creditTypeLabel);
        this.Controls.Add(this.voucherTypeLabel);
        this.Controls.Add(this.daysSpin);
        this.Controls.Add(this.dueDateEdit);
        this.Controls.Add(this.discountNoteButton);
        this.Controls.Add(this.discountLabel);
        this.Controls.Add(this.discountEdit);
        this.Controls.Add(this.hiddenSubtotalEdit);
        this.Controls.Add(this.creditLookupButton);
        this.Controls.Add(this.cashNoteButton);
        this.Controls.Add(this.voucherLookupButton);
        this.Controls.Add(this.printButton);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.saveButton);
        this.Controls.Add(this.balanceLabel);
        this.Controls.Add(this.balanceEdit);
        this.Controls.Add(this.creditTypeCombo);
        this.Controls.Add(this.voucherTypeCombo);
        this.Controls.Add(this.receivedLabel);
        this.Controls.Add(this.receivedEdit);
        this.Controls.Add(this.creditReferenceEdit);
        this.Controls.Add(this.creditLabel);
        this.Controls.Add(this.creditEdit);
        this.Controls.Add(this.voucherReferenceEdit);
        this.Controls.Add(this.voucherLabel);
        this.Controls.Add(this.voucherEdit);
        this.Controls.Add(this.totalLabel);
        this.Controls.Add(this.totalEdit);
        this.Controls.Add(this.cashLabel);
        this.Controls.Add(this.cashEdit);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString2(-1717548782);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1717548786);
        this.Load += new System.EventHandler(this.Form_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
        ((System.ComponentModel.ISupportInitialize)(this.cashEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.totalEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.voucherEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.voucherReferenceEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.creditReferenceEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.creditEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.receivedEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.voucherTypeCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.creditTypeCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.balanceEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.hiddenSubtotalEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.discountEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.daysSpin.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dueDateEdit.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dueDateEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.accountLookup.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cardEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.otherTypeCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.otherReferenceEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.otherEdit.Properties)).EndInit();
        this.ResumeLayout(false);
    }

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.TextEdit cashEdit;
    private DevExpress.XtraEditors.LabelControl cashLabel;
    private DevExpress.XtraEditors.TextEdit totalEdit;
    private DevExpress.XtraEditors.LabelControl totalLabel;
    private DevExpress.XtraEditors.LabelControl voucherLabel;
    private DevExpress.XtraEditors.TextEdit voucherEdit;
    private DevExpress.XtraEditors.TextEdit voucherReferenceEdit;
    private DevExpress.XtraEditors.TextEdit creditReferenceEdit;
    private DevExpress.XtraEditors.LabelControl creditLabel;
    private DevExpress.XtraEditors.TextEdit creditEdit;
    private DevExpress.XtraEditors.LabelControl receivedLabel;
    /// <summary>
    /// Display-only; Form_Load and RecalculateTotals are the only code that write it, and the
    /// EditValueChanged handler forwards the value for sale types.
    /// </summary>
    private DevExpress.XtraEditors.TextEdit receivedEdit;
    private DevExpress.XtraEditors.ComboBoxEdit voucherTypeCombo;
    private DevExpress.XtraEditors.ComboBoxEdit creditTypeCombo;
    private DevExpress.XtraEditors.LabelControl balanceLabel;
    /// <summary>
    /// Holds the absolute, rounded difference between total and received, with balanceLabel telling
    /// whether it is change due or still owed.
    /// </summary>
    private DevExpress.XtraEditors.TextEdit balanceEdit;
    private DevExpress.XtraEditors.SimpleButton cancelButton;
    private DevExpress.XtraEditors.SimpleButton saveButton;
    private DevExpress.XtraEditors.SimpleButton printButton;
    private DevExpress.XtraEditors.SimpleButton voucherLookupButton;
    private DevExpress.XtraEditors.SimpleButton cashNoteButton;
    private DevExpress.XtraEditors.SimpleButton creditLookupButton;
    /// <summary>
    /// Invisible. RecalculateTotals stores the smaller of total and cash plus card here; example:
    /// total 100 with cash 60 and card 10 stores 70.
    /// </summary>
    private DevExpress.XtraEditors.TextEdit hiddenSubtotalEdit;
    private DevExpress.XtraEditors.LabelControl discountLabel;
    private DevExpress.XtraEditors.TextEdit discountEdit;
    private DevExpress.XtraEditors.SimpleButton discountNoteButton;
    /// <summary>
    /// Limited to 300 days with at most three typed digits; its value and dueDateEdit update each
    /// other through referenceDate.
    /// </summary>
    private DevExpress.XtraEditors.SpinEdit daysSpin;
    /// <summary>
    /// Kept invisible, yet its value still drives and follows daysSpin and is what ReadDueDate
    /// returns.
    /// </summary>
    private DevExpress.XtraEditors.DateEdit dueDateEdit;
    private DevExpress.XtraEditors.LabelControl accountLabel;
    private DevExpress.XtraEditors.LabelControl creditTypeLabel;
    private DevExpress.XtraEditors.LabelControl voucherTypeLabel;
    private DevExpress.XtraEditors.LabelControl daysLabel;
    /// <summary>
    /// Filled by LoadLookupByCode in InitializeInputs. Its EditValue is read by GetAccountId, the
    /// card-account dialog and card validation.
    /// </summary>
    private DevExpress.XtraEditors.LookUpEdit accountLookup;
    private DevExpress.XtraEditors.LabelControl hintLabel1;
    private DevExpress.XtraEditors.LabelControl hintLabel2;
    private DevExpress.XtraEditors.LabelControl cardLabel;
    private DevExpress.XtraEditors.TextEdit cardEdit;
    private DevExpress.XtraEditors.SimpleButton cardAccountButton;
    private DevExpress.XtraEditors.LabelControl otherTypeLabel;
    private DevExpress.XtraEditors.SimpleButton otherLookupButton;
    private DevExpress.XtraEditors.ComboBoxEdit otherTypeCombo;
    private DevExpress.XtraEditors.TextEdit otherReferenceEdit;
    private DevExpress.XtraEditors.LabelControl otherLabel;
    private DevExpress.XtraEditors.TextEdit otherEdit;
    /// <summary>
    /// The only public control field, so code outside this form can reach the split-payment button
    /// directly.
    /// </summary>
    public DevExpress.XtraEditors.SimpleButton SplitPaymentButton;
    private DevExpress.XtraEditors.LabelControl splitInfoLabel;
    private DevExpress.XtraEditors.SimpleButton paymentNoteButton;
}
