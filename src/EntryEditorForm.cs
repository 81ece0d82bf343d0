/*
 * Edits one record of a database table through the PostgresAccess wrapper, either creating a new
 * row or changing an existing one. The parameterless constructor starts in insert mode and fills
 * every control through ClearFields; the string constructor starts in edit mode, and the Load
 * handler then calls LoadRecord to fetch that row. SaveRecord checks access, checks the required
 * fields and sends either an insert (after a duplicate check through RecordExists) or an update
 * keyed on currentCode and sourceCode. currentCode is the state these methods share: LoadRecord
 * sets it, a successful save updates it, ClearFields empties it, and ShowEditor returns it. Event
 * handlers keep the amount editors non-negative and turn the refund bank and refund amount
 * controls on or off from the selected cash-back class.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed class EntryEditorForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Shared query object. LoadRecord replaces it with a new instance, while SaveRecord and
    /// RecordExists call Prepare on it. When inserting, the duplicate check must therefore finish
    /// before SaveRecord prepares the insert, or the insert parameters would land on the select.
    /// </summary>
    PostgresAccess db;
    /// <summary>
    /// Decides between the insert and update branches of SaveRecord, how the reset button behaves,
    /// and whether AssignGeneratedCode does anything. After a successful insert where the user
    /// answers Yes, it stays at insert.
    /// </summary>
    BeepPlayer.EditMode editMode;

    /// <summary>
    /// Table name taken from the string table. It is used in the load select, the existence check,
    /// the insert and the update.
    /// </summary>
    string tableName = StringTable.GetString2(-1716714607);
    /// <summary>
    /// Key of the record as it was loaded or last saved. The update uses it as its WHERE value, so
    /// a row keeps being matched by its old code even after the code box has been edited.
    /// </summary>
    string currentCode = String.Empty;
    /// <summary>
    /// Second key column. It goes to the code generator, is written on every insert and update, is
    /// bound in RecordExists and is a condition of the update.
    /// </summary>
    string sourceCode = StringTable.GetString2(-1716759487);
    /// <summary>
    /// Filled through the out parameter of Bootstrapper.HasAccess in SaveRecord, then passed
    /// unchanged to each WriteAudit call.
    /// </summary>
    public string logDetail = String.Empty;

    LookupService lookupService;
    PriceCalculator2 priceCalculator;
    LookupBinder lookupBinder;
    /// <summary>
    /// Set only by ShowEditor. When it is true, a successful insert closes the form at once,
    /// skipping the audit write, the follow-up prompt and the picker refresh.
    /// </summary>
    bool dialogMode;
    DocumentNumberGenerator codeGenerator;
    /// <summary>
    /// Refund change amount as LoadRecord read it. refundBankComboBox_SelectedIndexChanged uses it
    /// as the fallback value and as the input to GetAmountForCode. It stays 0 in insert mode.
    /// </summary>
    decimal oldChangeAmount;
    Bootstrapper bootstrapper;

    /// <summary>
    /// Designer component container. Dispose releases it only when it is not null.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.PanelControl bottomPanel;
    private System.Windows.Forms.Panel rightButtonPanel;
    private DevExpress.XtraEditors.SimpleButton closeButton;
    private DevExpress.XtraEditors.SimpleButton saveButton;
    private DevExpress.XtraEditors.SimpleButton resetButton;
    private DevExpress.XtraTab.XtraTabControl tabControl;
    private DevExpress.XtraTab.XtraTabPage mainTabPage;
    private DevExpress.XtraTab.XtraTabPage detailTabPage;
    private DevExpress.XtraEditors.LabelControl expireDateLabel;
    private DevExpress.XtraEditors.DateEdit expireDateEdit;
    private DevExpress.XtraEditors.LabelControl posLabel;
    private DevExpress.XtraEditors.ComboBoxEdit posComboBox;
    private DevExpress.XtraEditors.LabelControl printTicketLabel;
    private DevExpress.XtraEditors.LabelControl pullDateLabel;
    private DevExpress.XtraEditors.LabelControl cropNumLabel;
    private DevExpress.XtraEditors.LabelControl containerNumLabel;
    private DevExpress.XtraEditors.LabelControl bankIdLabel;
    private DevExpress.XtraEditors.LabelControl batchDateLabel;
    private DevExpress.XtraEditors.LabelControl transactionDateLabel;
    private DevExpress.XtraEditors.LabelControl cardNumLabel;
    private DevExpress.XtraEditors.LabelControl refundCashAmtLabel;
    private DevExpress.XtraEditors.LabelControl refundCashClassLabel;
    private DevExpress.XtraEditors.LabelControl cashBackAmtLabel;
    private DevExpress.XtraEditors.LabelControl memoryCodeLabel;
    private DevExpress.XtraEditors.LabelControl nameLabel;
    private DevExpress.XtraEditors.LabelControl codeLabel;
    private DevExpress.XtraEditors.MemoEdit printTicketMemoEdit;
    private DevExpress.XtraEditors.TextEdit codeTextEdit;
    private DevExpress.XtraEditors.TextEdit nameTextEdit;
    private DevExpress.XtraEditors.TextEdit pullDateTextEdit;
    private DevExpress.XtraEditors.MemoEdit memoryCodeMemoEdit;
    private DevExpress.XtraEditors.TextEdit cropNumTextEdit;
    private DevExpress.XtraEditors.TextEdit cashBackAmtTextEdit;
    private DevExpress.XtraEditors.TextEdit containerNumTextEdit;
    private DevExpress.XtraEditors.TextEdit refundCashClassTextEdit;
    private DevExpress.XtraEditors.TextEdit bankIdTextEdit;
    private DevExpress.XtraEditors.TextEdit refundCashAmtTextEdit;
    private DevExpress.XtraEditors.TextEdit batchDateTextEdit;
    private DevExpress.XtraEditors.TextEdit cardNumTextEdit;
    private DevExpress.XtraEditors.TextEdit transactionDateTextEdit;
    private DevExpress.XtraEditors.TextEdit changeAmtTextEdit;
    private DevExpress.XtraEditors.LabelControl fixedCashierLabel;
    private DevExpress.XtraEditors.LookUpEdit fixedCashierLookUpEdit;
    private DevExpress.XtraEditors.LookUpEdit empIdLookUpEdit;
    private DevExpress.XtraEditors.LabelControl empIdLabel;
    private DevExpress.XtraEditors.LookUpEdit empClassLookUpEdit;
    private DevExpress.XtraEditors.LabelControl empClassLabel;
    private DevExpress.XtraEditors.LabelControl printNoHintLabel;
    private DevExpress.XtraEditors.SpinEdit printNoSpinEdit;
    private DevExpress.XtraEditors.LabelControl printNoLabel;
    private DevExpress.XtraEditors.LabelControl rebateHintLabel;
    private DevExpress.XtraEditors.SimpleButton empClassSearchButton;
    private DevExpress.XtraEditors.LabelControl empClassComboLabel;
    private DevExpress.XtraEditors.ComboBoxEdit empClassComboBox;
    private DevExpress.XtraEditors.LabelControl typeIdLabel;
    private DevExpress.XtraEditors.ComboBoxEdit typeIdComboBox;
    private DevExpress.XtraEditors.SpinEdit rebateSpinEdit;
    private DevExpress.XtraEditors.LabelControl rebateLabel;
    private DevExpress.XtraEditors.LabelControl saleAmtLabel;
    private DevExpress.XtraEditors.TextEdit saleAmtTextEdit;
    private DevExpress.XtraEditors.LabelControl changeAmtLabel;
    private DevExpress.XtraEditors.LabelControl memoLabel;
    private DevExpress.XtraEditors.MemoEdit memoMemoEdit;
    private DevExpress.XtraEditors.LabelControl gvtRecLabel;
    private DevExpress.XtraEditors.TextEdit gvtRecTextEdit;
    private DevExpress.XtraEditors.LabelControl entityInvoiceNoLabel;
    private DevExpress.XtraEditors.TextEdit entityInvoiceNoTextEdit;
    private DevExpress.XtraEditors.LabelControl posIdLabel;
    private DevExpress.XtraEditors.TextEdit posIdTextEdit;
    private DevExpress.XtraEditors.LabelControl pullUserLabel;
    private DevExpress.XtraEditors.TextEdit pullUserTextEdit;
    private DevExpress.XtraEditors.LabelControl cashBackClassLabel;
    private DevExpress.XtraEditors.RadioGroup cashBackClassRadioGroup;
    private DevExpress.XtraTab.XtraTabPage remarkTabPage;
    private System.Windows.Forms.Label remarkIdLabel;
    private DevExpress.XtraEditors.LabelControl remarkHintLabel;
    private DevExpress.XtraEditors.LookUpEdit remarkIdLookUpEdit;
    private System.Windows.Forms.Label remarkDescriptionLabel;
    private DevExpress.XtraEditors.LabelControl remarkWarningLabel;
    private DevExpress.XtraEditors.LabelControl recLabel;
    private DevExpress.XtraEditors.CheckEdit recCheckEdit;
    private DevExpress.XtraEditors.LabelControl noticeLabel;
    private DevExpress.XtraEditors.LabelControl dueNameLabel;
    private DevExpress.XtraEditors.TextEdit dueNameTextEdit;
    private DevExpress.XtraEditors.LabelControl dueRemarkLabel;
    private DevExpress.XtraEditors.TextEdit dueRemarkTextEdit;
    private DevExpress.XtraEditors.LabelControl dueAddressLabel;
    private DevExpress.XtraEditors.TextEdit dueAddressTextEdit;
    private DevExpress.XtraEditors.LabelControl dueMobileLabel;
    private DevExpress.XtraEditors.TextEdit dueMobileTextEdit;
    private DevExpress.XtraEditors.LabelControl memberPositionLabel;
    private DevExpress.XtraEditors.RadioGroup memberPositionRadioGroup;
    private DevExpress.XtraEditors.LabelControl dueNoteHintLabel;
    private DevExpress.XtraEditors.LabelControl dueNoteLabel;
    private DevExpress.XtraEditors.TextEdit dueNoteTextEdit;
    private DevExpress.XtraEditors.LabelControl dueNoteHint2Label;
    private DevExpress.XtraEditors.ComboBoxEdit refundBankComboBox;
    private DevExpress.XtraEditors.LabelControl refundBankLabel;
    private DevExpress.XtraEditors.LabelControl refundChangeUnitLabel;
    private DevExpress.XtraEditors.LabelControl refundChangeAmtLabel;
    private DevExpress.XtraEditors.TextEdit refundChangeAmtTextEdit;
    private DevExpress.XtraEditors.ComboBoxEdit cashBackClassComboBox;
    private DevExpress.XtraEditors.LabelControl cashBackClassComboLabel;
    private DevExpress.XtraEditors.LabelControl currencyHintLabel;
    private DevExpress.XtraEditors.ComboBoxEdit currencyTypeComboBox;
    private DevExpress.XtraEditors.LabelControl currencyTypeLabel;

    /// <summary>
    /// Insert-mode constructor. Every service object is created before ClearFields runs, because
    /// ClearFields uses lookupService and lookupBinder to fill the combos.
    /// </summary>
    public EntryEditorForm()
    {
        InitializeComponent();
        SetFormTitle(1, String.Empty);

        db = new PostgresAccess(SharedState.CurrentSession);
        editMode = BeepPlayer.EditMode.insert;

        lookupService = new LookupService(SharedState.CurrentSession);
        lookupBinder = new LookupBinder();
        currentCode = String.Empty;
        bootstrapper = new Bootstrapper();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        // The generator gets the session and sourceCode. Its GenerateCode is called only through
        // AssignGeneratedCode.
        codeGenerator = new DocumentNumberGenerator(SharedState.CurrentSession, sourceCode);

        ClearFields();
    }

    /// <summary>
    /// Edit-mode constructor. It does not fill the combos itself. That happens when the Load
    /// handler calls LoadRecord, which runs ClearFields only if the query succeeds.
    /// </summary>
    public EntryEditorForm(string id)
    {
        InitializeComponent();
        SetFormTitle(2, id);

        db = new PostgresAccess(SharedState.CurrentSession);
        lookupBinder = new LookupBinder();
        editMode = BeepPlayer.EditMode.edit;
        currentCode = id;
        lookupService = new LookupService(SharedState.CurrentSession);
        bootstrapper = new Bootstrapper();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        codeGenerator = new DocumentNumberGenerator(SharedState.CurrentSession, sourceCode);
    }

    /// <summary>
    /// Shows the form modally and returns currentCode once it closes. After a successful insert
    /// this is the saved code. If the form closes without saving, it is empty in insert mode, and
    /// in edit mode it is the code of the loaded row, or empty if no row matched.
    /// </summary>
    public string ShowEditor()
    {
        dialogMode = true;
        this.ShowDialog();
        return currentCode;
    }

    /// <summary>
    /// Mode 1 sets a fixed caption and form name. Mode 2 sets a caption with the code appended,
    /// such as the prefix followed by "A001". Any other value leaves Text and Name as they are. The
    /// parameter hides the field of the same name.
    /// </summary>
    private void SetFormTitle(int editMode, string code)
    {
        switch (editMode)
        {
            case 1:
                this.Text = StringTable.GetString2(-1716536071);
                this.Name = StringTable.GetString2(-1716536110);
                break;
            case 2:
                this.Text = StringTable.GetString2(-1716536116) + code;
                this.Name = StringTable.GetString2(-1716536156);
                break;
        }
    }

    /// <summary>
    /// In edit mode the record is loaded before the styles are applied, so LoadRecord's ClearFields
    /// and its value assignments finish first.
    /// </summary>
    private void EntryEditorForm_Load(object sender, EventArgs e)
    {
        if (editMode == BeepPlayer.EditMode.edit)
        {
            LoadRecord(currentCode);
        }

        // Hiding the POS combo does not clear it. SaveRecord still requires its text to be
        // non-empty.
        if (!Settings2.PosSelectionEnabled)
        {
            posComboBox.Visible = false;
            posLabel.Visible = false;
        }

        BeepPlayer.ApplyStyle(bottomPanel);
        BeepPlayer.ApplyStyle(saveButton);
        BeepPlayer.ApplyStyle(resetButton);
        BeepPlayer.ApplyStyle(closeButton);
    }

    /// <summary>
    /// Does nothing in edit mode, so a saved record never gets a new number here. SaveRecord calls
    /// it only when the code box holds the placeholder token.
    /// </summary>
    private void AssignGeneratedCode()
    {
        if (editMode == BeepPlayer.EditMode.insert)
        {
            codeTextEdit.EditValue = codeGenerator.GenerateCode();
        }
    }

    /// <summary>
    /// Clears the cash-back class items and adds them again for the current currency, so items from
    /// the previous currency do not remain. currencyTypeComboBox.EditValue must not be null,
    /// because ToString is called on it three times.
    /// </summary>
    private void RefillCashBackClassCombo()
    {
        cashBackClassComboBox.Properties.Items.Clear();
        // For any of the three listed currency values, three items are added and the first is
        // selected explicitly.
        if (currencyTypeComboBox.EditValue.ToString().Equals(StringTable.GetString2(-1716536163)) || currencyTypeComboBox.EditValue.ToString().Equals(StringTable.GetString2(-1716536177)) || currencyTypeComboBox.EditValue.ToString().Equals(StringTable.GetString2(-1716536207)))
        {
            BeepPlayer.AddComboItem(cashBackClassComboBox, StringTable.GetString2(-1716536177), StringTable.GetString2(-1716772351), true);
            BeepPlayer.AddComboItem(cashBackClassComboBox, StringTable.GetString2(-1716536217), StringTable.GetString2(-1716766739), false);
            BeepPlayer.AddComboItem(cashBackClassComboBox, StringTable.GetString2(-1716536238), StringTable.GetString2(-1716766763), false);
            BeepPlayer.SelectComboItem(cashBackClassComboBox, StringTable.GetString2(-1716772351));
        }
        else
        {
            // Any other currency gets four items, with one extra item keyed by the same string
            // used as the remark lookup prefix. No item is selected explicitly in this branch.
            BeepPlayer.AddComboItem(cashBackClassComboBox, StringTable.GetString2(-1716536177), StringTable.GetString2(-1716772351), true);
            BeepPlayer.AddComboItem(cashBackClassComboBox, StringTable.GetString2(-1716752118), StringTable.GetString2(-1716777903), false);
            BeepPlayer.AddComboItem(cashBackClassComboBox, StringTable.GetString2(-1716536217), StringTable.GetString2(-1716766739), false);
            BeepPlayer.AddComboItem(cashBackClassComboBox, StringTable.GetString2(-1716536238), StringTable.GetString2(-1716766763), false);
        }
    }

    /// <summary>
    /// Resets every field to its default, empties currentCode and fills the combos and lookups
    /// again from lookupService, BeepPlayer and lookupBinder. It is called from the insert
    /// constructor, from LoadRecord before the row values are assigned, from the reset button and
    /// after an insert.
    /// </summary>
    public void ClearFields()
    {
        // The code box gets a string-table placeholder. On save, SaveRecord compares the trimmed,
        // upper-cased text with a token and generates a number if they match.
        codeTextEdit.Text = StringTable.GetString2(-1716758839);
        nameTextEdit.Text = String.Empty;
        memoryCodeMemoEdit.Text = String.Empty;
        cashBackAmtTextEdit.Text = String.Empty;
        refundCashClassTextEdit.Text = String.Empty;
        refundCashAmtTextEdit.Text = String.Empty;
        cardNumTextEdit.Text = String.Empty;
        transactionDateTextEdit.Text = String.Empty;
        batchDateTextEdit.Text = String.Empty;
        bankIdTextEdit.Text = String.Empty;
        containerNumTextEdit.Text = String.Empty;
        cropNumTextEdit.Text = String.Empty;
        pullDateTextEdit.Text = String.Empty;
        pullUserTextEdit.Text = String.Empty;
        printTicketMemoEdit.Text = String.Empty;
        posIdTextEdit.Text = String.Empty;
        fixedCashierLookUpEdit.EditValue = String.Empty;
        cashBackClassRadioGroup.EditValue = StringTable.GetString2(-1716767659);

        // Once this runs, the update condition key is empty until LoadRecord or a save sets it
        // again.
        currentCode = String.Empty;

        expireDateEdit.EditValue = null;
        entityInvoiceNoTextEdit.Text = String.Empty;
        gvtRecTextEdit.Text = String.Empty;
        memoMemoEdit.Text = String.Empty;

        memberPositionRadioGroup.EditValue = StringTable.GetString2(-1716536256);
        dueNameTextEdit.Text = String.Empty;
        dueMobileTextEdit.Text = String.Empty;
        dueAddressTextEdit.Text = String.Empty;
        dueRemarkTextEdit.Text = String.Empty;
        dueNoteTextEdit.Text = String.Empty;

        recCheckEdit.Checked = false;
        remarkWarningLabel.Text = StringTable.GetString2(-1716536266);
        noticeLabel.Text = StringTable.GetString2(-1716535409);

        // The lookup sources are filled before LoadRecord assigns values, so loaded keys have
        // items to match.
        lookupService.FillByteMapCombo(posComboBox);
        lookupService.FillComboFromNames(empClassComboBox);
        lookupService.SetupLookupColumns(empClassLookUpEdit);
        lookupService.SetupLookupColumnsAlt(empIdLookUpEdit);
        lookupService.LoadLookupByCode(fixedCashierLookUpEdit, StringTable.GetString2(-1716535514));
        BeepPlayer.FillStandardCombo(currencyTypeComboBox);

        // The sale and change amounts pass true to FormatAmount, while the refund change amount
        // uses the default overload.
        BeepPlayer.FormatAmount(saleAmtTextEdit, true);
        BeepPlayer.FormatAmount(changeAmtTextEdit, true);
        BeepPlayer.FormatAmount(refundChangeAmtTextEdit);
        // typeIdComboBox gets a blank first entry followed by three keyed entries, and the last
        // one is selected by its value.
        BeepPlayer.AddComboItem(typeIdComboBox, string.Empty, string.Empty, true);
        BeepPlayer.AddComboItem(typeIdComboBox, StringTable.GetString2(-1716535507), StringTable.GetString2(-1716535548), false);
        BeepPlayer.AddComboItem(typeIdComboBox, StringTable.GetString2(-1716535541), StringTable.GetString2(-1716535584), false);
        BeepPlayer.AddComboItem(typeIdComboBox, StringTable.GetString2(-1716535593), StringTable.GetString2(-1716535616), false);
        BeepPlayer.SelectComboItem(typeIdComboBox, StringTable.GetString2(-1716535616));
        // Same three cash-back class entries as the first branch of RefillCashBackClassCombo, with
        // the first one selected.
        BeepPlayer.AddComboItem(cashBackClassComboBox, StringTable.GetString2(-1716536177), StringTable.GetString2(-1716772351), true);
        BeepPlayer.AddComboItem(cashBackClassComboBox, StringTable.GetString2(-1716536217), StringTable.GetString2(-1716766739), false);
        BeepPlayer.AddComboItem(cashBackClassComboBox, StringTable.GetString2(-1716536238), StringTable.GetString2(-1716766763), false);
        BeepPlayer.SelectComboItem(cashBackClassComboBox, StringTable.GetString2(-1716772351));
        // The amounts are set to zero after formatting. Their EditValueChanged handlers apply
        // Math.Abs, which leaves 0 unchanged.
        saleAmtTextEdit.EditValue = 0m;
        rebateSpinEdit.EditValue = 0m;
        changeAmtTextEdit.EditValue = 0m;
        refundChangeAmtTextEdit.EditValue = 0m;

        empClassComboBox.Text = String.Empty;

        lookupService.FillOptionalCombo(refundBankComboBox);

        // The refund amount starts disabled. Only cashBackClassComboBox_SelectedIndexChanged or
        // refundBankComboBox_SelectedIndexChanged turn it back on.
        refundChangeAmtTextEdit.Enabled = false;
        codeTextEdit.Focus();

        // The remark lookup is bound with the same prefix that remarkIdLookUpEdit_Enter uses when
        // it rebinds. Its value is then set to an empty string, so the save code can call ToString
        // on it.
        lookupBinder.BindLookUpByPrefix(remarkIdLookUpEdit, StringTable.GetString2(-1716777903), true);
        remarkIdLookUpEdit.EditValue = string.Empty;

        // In clihouse mode the button that opens the employee-class editor is hidden.
        if (Settings2.CurrentMode == Settings2.AppMode.clihouse)
        {
            empClassSearchButton.Visible = false;
        }
    }

    private void saveButton_Click(object sender, EventArgs e)
    {
        SaveRecord();
    }

    /// <summary>
    /// 查詢資料是否存在
    /// </summary>
    /// <param name="code">代號</param>
    private void LoadRecord(string code)
    {
        // A fresh PostgresAccess is created here, so the select does not inherit parameters left
        // from an earlier Prepare.
        db = new PostgresAccess(SharedState.CurrentSession);
        // Only the code is bound. Unlike RecordExists, sourceCode is not passed to this query.
        db.Prepare(StringTable.GetString2(-1716767843) + tableName + StringTable.GetString2(-1716535625));
        db.AddParameter(StringTable.GetString2(-1716777611), code);
        DataTable dt = null;
        // A nonzero return from Fill means the query failed. The form keeps whatever it
        // showed before, and currentCode stays unchanged.
        if (db.Fill(StringTable.GetString2(-1716535636), ref dt, true) > 0)
        {
            return;
        }
        // ClearFields runs only after a successful query. It fills the lookup sources and empties
        // currentCode before the row values are assigned.
        ClearFields();

        // With no matching row the form stays cleared and currentCode stays empty.
        if (dt.Rows.Count > 0)
        {
            // Only the first row is read. Each column goes through a BeepPlayer converter matched
            // to its editor type.
            codeTextEdit.Text = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716776763)]);
            nameTextEdit.Text = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716776758)]);
            memoryCodeMemoEdit.Text = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716607669)]);
            cashBackAmtTextEdit.Text = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716607682)]);
            refundCashClassTextEdit.Text = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716535665)]);
            refundCashAmtTextEdit.Text = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716540631)]);
            cardNumTextEdit.Text = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716535696)]);
            transactionDateTextEdit.Text = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716755352)]);
            batchDateTextEdit.Text = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716755366)]);
            bankIdTextEdit.Text = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716607656)]);
            containerNumTextEdit.Text = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716543000)]);
            cropNumTextEdit.Text = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716535710)]);
            pullDateTextEdit.Text = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716535722)]);
            pullUserTextEdit.Text = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716608023)]);
            printTicketMemoEdit.Text = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716756119)]);
            // The POS value is loaded into EditValue, but SaveRecord writes posComboBox.Text back.
            posComboBox.EditValue = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716777607)]);
            posIdTextEdit.Text = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716535737)]);
            empClassLookUpEdit.EditValue = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716535732)]);
            empIdLookUpEdit.EditValue = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716535748)]);
            printNoSpinEdit.EditValue = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716535763)]);
            saleAmtTextEdit.EditValue = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716535792)]);
            rebateSpinEdit.EditValue = BeepPlayer.ToDouble(dt.Rows[0][StringTable.GetString2(-1716535795)]);
            changeAmtTextEdit.EditValue = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716536839)]);
            cashBackClassRadioGroup.EditValue = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716536874)]);
            // typeId and the cash-back class are matched by their item value through
            // SelectComboItem. SaveRecord reads them back with GetSelectedValue.
            BeepPlayer.SelectComboItem(typeIdComboBox, BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716536891)]));
            empClassComboBox.EditValue = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716536905)]);
            fixedCashierLookUpEdit.EditValue = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716536901)]);
            currencyTypeComboBox.EditValue = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716536915)]);
            BeepPlayer.SelectComboItem(cashBackClassComboBox, BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716536930)]));
            // The stored bank code is shown as a label through MapStatusLabel. SaveRecord turns
            // the combo text back into a code with MapStatusCode.
            refundBankComboBox.EditValue = DataValidationHelpers.MapStatusLabel(BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716606390)]));
            refundChangeAmtTextEdit.EditValue = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716536947)]);
            // The same column feeds both the editor and the baseline that the refund bank handler
            // uses later.
            oldChangeAmount = BeepPlayer.ToDecimal(dt.Rows[0][StringTable.GetString2(-1716536947)]);
            entityInvoiceNoTextEdit.EditValue = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716536962)]);
            gvtRecTextEdit.EditValue = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716536988)]);
            memoMemoEdit.EditValue = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716537004)]);
            // An empty date yields a null EditValue, which SaveRecord writes as DBNull.
            expireDateEdit.EditValue = BeepPlayer.ToDateValue(dt.Rows[0][StringTable.GetString2(-1716537022)]);
            remarkIdLookUpEdit.EditValue = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716722494)]);
            recCheckEdit.Checked = BeepPlayer.ToBool(dt.Rows[0][StringTable.GetString2(-1716537038)]);

            // An empty member position falls back to the same default ClearFields uses, so the
            // radio group always has a value.
            if (string.IsNullOrEmpty(BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716537055)])))
            {
                memberPositionRadioGroup.EditValue = StringTable.GetString2(-1716536256);
            }
            else
            {
                memberPositionRadioGroup.EditValue = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716537055)]);
            }
            dueNameTextEdit.EditValue = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716537070)]);
            dueMobileTextEdit.EditValue = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716537083)]);
            dueAddressTextEdit.EditValue = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716537098)]);
            dueRemarkTextEdit.EditValue = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716537116)]);
            dueNoteTextEdit.EditValue = BeepPlayer.ToText(dt.Rows[0][StringTable.GetString2(-1716537112)]);

            // currentCode is taken from the code that was just loaded. It becomes the update's
            // WHERE key.
            currentCode = codeTextEdit.Text;
        }
        dt = null;
    }

    /// <summary>
    /// Runs in a fixed order: access check, required fields, then either the insert or the update
    /// branch. Every failure shows a message and returns without writing anything.
    /// </summary>
    private void SaveRecord()
    {
        if (editMode == BeepPlayer.EditMode.insert)
        {
            // Both modes check the same function key, at insert level here and at update level
            // below. HasAccess also fills logDetail for the audit.
            if (!bootstrapper.HasAccess(StringTable.GetString2(-1716537147), Bootstrapper.AccessLevel.insert, true, out logDetail))
                return;
        }
        else
        {
            if (!bootstrapper.HasAccess(StringTable.GetString2(-1716537147), Bootstrapper.AccessLevel.update, true, out logDetail))
                return;
        }
        // The required fields are checked in the order code, name, POS and employee class. The
        // first empty one gets the focus.
        if (codeTextEdit.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1716537164), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            codeTextEdit.Focus();
            return;
        }
        if (nameTextEdit.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1716537195), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            nameTextEdit.Focus();
            return;
        }
        if (posComboBox.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1716537226), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            posComboBox.Focus();
            return;
        }
        if (empClassComboBox.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1716537236), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            empClassComboBox.Focus();
            return;
        }

        if (editMode == BeepPlayer.EditMode.insert)
        {
            // A code that matches the token after trimming and upper-casing, such as " new " if
            // "NEW" were the token, is replaced by a generated number before the duplicate check
            // runs.
            if (codeTextEdit.Text.Trim().ToUpper() == StringTable.GetString2(-1716760269))
            {
                AssignGeneratedCode();
            }
            // RecordExists returns 1, 0 or -1. Only 1 stops the insert, so a failed existence
            // query (-1) goes on to the insert. It must run before the Prepare below, since both
            // use db.
            if (RecordExists(codeTextEdit.Text.Trim(), sourceCode) == 1)
            {
                MessageBox.Show(string.Format(StringTable.GetString2(-1716537280), codeTextEdit.Text), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Each AddParameter names its column by a string-table key. The update branch uses the
            // same keys in a different order.
            db.Prepare(PostgresAccess.ConnectionPhase.insert, tableName);
            db.AddParameter(StringTable.GetString2(-1716776763), codeTextEdit.Text.Trim());
            db.AddParameter(StringTable.GetString2(-1716776633), sourceCode);
            db.AddParameter(StringTable.GetString2(-1716776758), nameTextEdit.Text.Trim());
            db.AddParameter(StringTable.GetString2(-1716607669), memoryCodeMemoEdit.Text.Trim());
            db.AddParameter(StringTable.GetString2(-1716607682), cashBackAmtTextEdit.Text.Trim());
            db.AddParameter(StringTable.GetString2(-1716535665), refundCashClassTextEdit.Text.Trim());
            db.AddParameter(StringTable.GetString2(-1716535696), cardNumTextEdit.Text.Trim());
            db.AddParameter(StringTable.GetString2(-1716540631), refundCashAmtTextEdit.Text.Trim());
            db.AddParameter(StringTable.GetString2(-1716755352), transactionDateTextEdit.Text.Trim());
            db.AddParameter(StringTable.GetString2(-1716755366), batchDateTextEdit.Text.Trim());
            db.AddParameter(StringTable.GetString2(-1716607656), bankIdTextEdit.Text.Trim());
            db.AddParameter(StringTable.GetString2(-1716543000), containerNumTextEdit.Text.Trim());
            db.AddParameter(StringTable.GetString2(-1716535710), cropNumTextEdit.Text.Trim());
            db.AddParameter(StringTable.GetString2(-1716535722), pullDateTextEdit.Text.Trim());
            db.AddParameter(StringTable.GetString2(-1716608023), pullUserTextEdit.Text.Trim());
            db.AddParameter(StringTable.GetString2(-1716756119), printTicketMemoEdit.Text.Trim());
            // The POS value is taken from the combo's display text, not its EditValue.
            db.AddParameter(StringTable.GetString2(-1716777607), posComboBox.Text);
            db.AddParameter(StringTable.GetString2(-1716535792), saleAmtTextEdit.EditValue);
            db.AddParameter(StringTable.GetString2(-1716535795), rebateSpinEdit.EditValue);
            db.AddParameter(StringTable.GetString2(-1716536839), changeAmtTextEdit.EditValue);
            db.AddParameter(StringTable.GetString2(-1716536891), BeepPlayer.GetSelectedValue(typeIdComboBox));
            db.AddParameter(StringTable.GetString2(-1716536874), cashBackClassRadioGroup.EditValue);
            db.AddParameter(StringTable.GetString2(-1716535737), posIdTextEdit.Text.Trim());
            // printNoSpinEdit.Value is a decimal, limited to 300 in the designer.
            db.AddParameter(StringTable.GetString2(-1716535763), printNoSpinEdit.Value);
            db.AddParameter(StringTable.GetString2(-1716536915), currencyTypeComboBox.EditValue);
            db.AddParameter(StringTable.GetString2(-1716536930), BeepPlayer.GetSelectedValue(cashBackClassComboBox));
            db.AddParameter(StringTable.GetString2(-1716536947), refundChangeAmtTextEdit.EditValue);
            db.AddParameter(StringTable.GetString2(-1716536962), entityInvoiceNoTextEdit.EditValue);
            db.AddParameter(StringTable.GetString2(-1716536988), gvtRecTextEdit.EditValue);
            db.AddParameter(StringTable.GetString2(-1716537004), memoMemoEdit.Text.Trim());
            // A cleared date editor writes DBNull rather than DateTime.MinValue.
            if (expireDateEdit.EditValue != null)
            {
                db.AddParameter(StringTable.GetString2(-1716537022), expireDateEdit.DateTime);
            }
            else
            {
                db.AddParameter(StringTable.GetString2(-1716537022), DBNull.Value);
            }

            // On insert, empty optional lookups leave their column out of the statement entirely.
            // Each EditValue must not be null, because ToString is called on it. ClearFields and
            // the designer set these to empty strings.
            if (!empClassLookUpEdit.EditValue.ToString().Equals(String.Empty))
            {
                db.AddParameter(StringTable.GetString2(-1716535732), empClassLookUpEdit.EditValue);
            }
            if (!empIdLookUpEdit.EditValue.ToString().Equals(String.Empty))
            {
                db.AddParameter(StringTable.GetString2(-1716535748), empIdLookUpEdit.EditValue);
            }
            db.AddParameter(StringTable.GetString2(-1716536905), empClassComboBox.EditValue);
            if (!fixedCashierLookUpEdit.EditValue.ToString().Equals(String.Empty))
            {
                db.AddParameter(StringTable.GetString2(-1716536901), fixedCashierLookUpEdit.EditValue);
            }
            if (!remarkIdLookUpEdit.EditValue.ToString().Equals(String.Empty))
            {
                db.AddParameter(StringTable.GetString2(-1716722494), remarkIdLookUpEdit.EditValue);
            }
            db.AddParameter(StringTable.GetString2(-1716537038), recCheckEdit.Checked);

            // The bank label goes back through MapStatusCode, and an empty result is stored as
            // DBNull.
            string bankid = DataValidationHelpers.MapStatusCode(refundBankComboBox.Text);
            if (!string.IsNullOrEmpty(bankid))
            {
                db.AddParameter(StringTable.GetString2(-1716606390), bankid);
            }
            else
            {
                db.AddParameter(StringTable.GetString2(-1716606390), DBNull.Value);
            }
            db.AddParameter(StringTable.GetString2(-1716537055), memberPositionRadioGroup.EditValue);
            db.AddParameter(StringTable.GetString2(-1716537070), dueNameTextEdit.EditValue);
            db.AddParameter(StringTable.GetString2(-1716537083), dueMobileTextEdit.EditValue);
            db.AddParameter(StringTable.GetString2(-1716537098), dueAddressTextEdit.EditValue);
            db.AddParameter(StringTable.GetString2(-1716537116), dueRemarkTextEdit.EditValue);
            db.AddParameter(StringTable.GetString2(-1716537112), dueNoteTextEdit.EditValue);
            // currentCode changes only if Execute does not throw. Only DataException is caught
            // here, reported with the code and the exception message.
            try
            {
                db.Execute();
                currentCode = codeTextEdit.Text.Trim();
            }
            catch (DataException ex)
            {
                ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1716537335), codeTextEdit.Text), ex.Message);
                return;
            }
            // When shown through ShowEditor, the form closes right after the insert, so ShowEditor
            // returns the new code.
            if (dialogMode)
            {
                this.Close();
                return;
            }
            // The insert audit records the code, the session key, the local address, the time and
            // the logDetail from the access check.
            EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.cash_back, codeTextEdit.EditValue.ToString(), StringTable.GetString2(-1716536071), EmptyMarker.AuditSeverity.insert, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetLocalAddress(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, logDetail);
            // No is the default button. Yes clears the form for another insert. No clears it and
            // closes. Either way, any open picker forms are refreshed.
            if (MessageBox.Show(StringTable.GetString2(-1716536365), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                editMode = BeepPlayer.EditMode.insert;
                ClearFields();
                RefreshPickerForms();
            }
            else
            {
                ClearFields();
                RefreshPickerForms();
                this.Close();
            }
        }
        else
        {
            // The update sends the same columns as the insert, with two differences: an empty
            // fixed cashier or remark is written as DBNull, so it can be cleared, while empty
            // employee-class and employee lookups are left out, so their stored values remain.
            db.Prepare(PostgresAccess.ConnectionPhase.update, tableName);
            db.AddParameter(StringTable.GetString2(-1716776763), codeTextEdit.Text.Trim());
            db.AddParameter(StringTable.GetString2(-1716776633), sourceCode);
            db.AddParameter(StringTable.GetString2(-1716776758), nameTextEdit.Text.Trim());
            db.AddParameter(StringTable.GetString2(-1716607669), memoryCodeMemoEdit.Text.Trim());
            db.AddParameter(StringTable.GetString2(-1716607682), cashBackAmtTextEdit.Text.Trim());
            db.AddParameter(StringTable.GetString2(-1716535665), refundCashClassTextEdit.Text.Trim());
            db.AddParameter(StringTable.GetString2(-1716535696), cardNumTextEdit.Text.Trim());
            db.AddParameter(StringTable.GetString2(-1716540631), refundCashAmtTextEdit.Text.Trim());
            db.AddParameter(StringTable.GetString2(-1716755352), transactionDateTextEdit.Text.Trim());
            db.AddParameter(StringTable.GetString2(-1716755366), batchDateTextEdit.Text.Trim());
            db.AddParameter(StringTable.GetString2(-1716607656), bankIdTextEdit.Text.Trim());
            db.AddParameter(StringTable.GetString2(-1716543000), containerNumTextEdit.Text.Trim());
            db.AddParameter(StringTable.GetString2(-1716535710), cropNumTextEdit.Text.Trim());
            db.AddParameter(StringTable.GetString2(-1716535722), pullDateTextEdit.Text.Trim());
            db.AddParameter(StringTable.GetString2(-1716608023), pullUserTextEdit.Text.Trim());
            db.AddParameter(StringTable.GetString2(-1716756119), printTicketMemoEdit.Text.Trim());
            db.AddParameter(StringTable.GetString2(-1716777607), posComboBox.Text);
            db.AddParameter(StringTable.GetString2(-1716535792), saleAmtTextEdit.EditValue);
            db.AddParameter(StringTable.GetString2(-1716535795), rebateSpinEdit.EditValue);
            db.AddParameter(StringTable.GetString2(-1716536839), changeAmtTextEdit.EditValue);
            db.AddParameter(StringTable.GetString2(-1716536891), BeepPlayer.GetSelectedValue(typeIdComboBox));
            db.AddParameter(StringTable.GetString2(-1716535737), posIdTextEdit.Text.Trim());
            db.AddParameter(StringTable.GetString2(-1716535763), printNoSpinEdit.Value);
            db.AddParameter(StringTable.GetString2(-1716536915), currencyTypeComboBox.EditValue);
            db.AddParameter(StringTable.GetString2(-1716536930), BeepPlayer.GetSelectedValue(cashBackClassComboBox));
            db.AddParameter(StringTable.GetString2(-1716536947), refundChangeAmtTextEdit.EditValue);
            db.AddParameter(StringTable.GetString2(-1716536874), cashBackClassRadioGroup.EditValue);
            db.AddParameter(StringTable.GetString2(-1716536962), entityInvoiceNoTextEdit.EditValue);
            db.AddParameter(StringTable.GetString2(-1716536988), gvtRecTextEdit.EditValue);
            db.AddParameter(StringTable.GetString2(-1716537004), memoMemoEdit.Text.Trim());
            if (expireDateEdit.EditValue != null)
            {
                db.AddParameter(StringTable.GetString2(-1716537022), expireDateEdit.DateTime);
            }
            else
            {
                db.AddParameter(StringTable.GetString2(-1716537022), DBNull.Value);
            }
            if (!empClassLookUpEdit.EditValue.ToString().Equals(String.Empty))
            {
                db.AddParameter(StringTable.GetString2(-1716535732), empClassLookUpEdit.EditValue);
            }
            if (!empIdLookUpEdit.EditValue.ToString().Equals(String.Empty))
            {
                db.AddParameter(StringTable.GetString2(-1716535748), empIdLookUpEdit.EditValue);
            }
            db.AddParameter(StringTable.GetString2(-1716536905), empClassComboBox.EditValue);
            if (!fixedCashierLookUpEdit.EditValue.ToString().Equals(String.Empty))
            {
                db.AddParameter(StringTable.GetString2(-1716536901), fixedCashierLookUpEdit.EditValue);
            }
            else
            {
                db.AddParameter(StringTable.GetString2(-1716536901), DBNull.Value);
            }
            if (!remarkIdLookUpEdit.EditValue.ToString().Equals(String.Empty))
            {
                db.AddParameter(StringTable.GetString2(-1716722494), remarkIdLookUpEdit.EditValue);
            }
            else
            {
                db.AddParameter(StringTable.GetString2(-1716722494), DBNull.Value);
            }

            string bankid = DataValidationHelpers.MapStatusCode(refundBankComboBox.Text);
            if (!string.IsNullOrEmpty(bankid))
            {
                db.AddParameter(StringTable.GetString2(-1716606390), bankid);
            }
            else
            {
                db.AddParameter(StringTable.GetString2(-1716606390), DBNull.Value);
            }

            db.AddParameter(StringTable.GetString2(-1716537038), recCheckEdit.Checked);
            db.AddParameter(StringTable.GetString2(-1716537055), memberPositionRadioGroup.EditValue);
            db.AddParameter(StringTable.GetString2(-1716537070), dueNameTextEdit.EditValue);
            db.AddParameter(StringTable.GetString2(-1716537083), dueMobileTextEdit.EditValue);
            db.AddParameter(StringTable.GetString2(-1716537098), dueAddressTextEdit.EditValue);
            db.AddParameter(StringTable.GetString2(-1716537116), dueRemarkTextEdit.EditValue);
            db.AddParameter(StringTable.GetString2(-1716537112), dueNoteTextEdit.EditValue);
            // The row is matched on the loaded code, currentCode, not the code box. Editing the
            // code from "A001" to "A002" therefore rewrites that row's code to "A002".
            db.AddCondition(StringTable.GetString2(-1716776763), StringTable.GetString2(-1716768230), currentCode, StringTable.GetString2(-1716711917));
            db.AddCondition(StringTable.GetString2(-1716776633), StringTable.GetString2(-1716768230), sourceCode, StringTable.GetString2(-1716768566));
            try
            {
                // Execute's return is read as a status. Zero goes on to the update audit. Any
                // other value shows the save error with no detail and returns before currentCode
                // changes.
                if (db.Execute() == 0)
                {
                    EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.cash_back, codeTextEdit.EditValue.ToString(), StringTable.GetString2(-1716536427), EmptyMarker.AuditSeverity.update, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetLocalAddress(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, logDetail);
                }
                else
                {
                    ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1716537335), codeTextEdit.Text), string.Empty);
                    return;
                }
            }
            catch (DataException ex)
            {
                ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1716537335), codeTextEdit.Text), ex.Message);
                return;
            }
            // The new code becomes the key for the next save, so saving again matches the row that
            // was just renamed.
            currentCode = codeTextEdit.Text.Trim();
            MessageBox.Show(StringTable.GetString2(-1716536448), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            RefreshPickerForms();
        }
    }

    /// <summary>
    /// Refreshes every open form whose Name matches a string-table value. It assumes any such form
    /// is an ItemPickerForm4, or the cast throws InvalidCastException.
    /// </summary>
    private void RefreshPickerForms()
    {
        for (int i = 0; i < Application.OpenForms.Count; i++)
        {
            Form openedForm = Application.OpenForms[i];
            if (openedForm.Name.Equals(StringTable.GetString2(-1716536478)))
            {
                ((ItemPickerForm4)openedForm).RefreshData();
            }
        }
    }

    /// <summary>
    /// Returns 1 if a row with this code and source exists, 0 if none does, and -1 if the query
    /// fails. It prepares its select on the shared db, which replaces any statement that was being
    /// built there.
    /// </summary>
    public int RecordExists(string code, string sourceId)
    {
        string selectSql = StringTable.GetString2(-1716536485) + tableName + StringTable.GetString2(-1716536515);
        db.Prepare(selectSql);
        db.AddParameter(StringTable.GetString2(-1716777611), code);
        db.AddParameter(StringTable.GetString2(-1716536575), sourceId);
        int result = -1;
        DataTable dt = new DataTable();
        dt.TableName = tableName;
        // dt is passed by ref, so Fill supplies the result table. The table built above is not the
        // one Fill receives.
        dt = null;
        if (db.Fill(StringTable.GetString2(-1716536587), ref dt, true) > 0)
        {
            return result;
        }
        if (dt.Rows.Count > 0)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return result;
    }

    private void closeButton_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// In insert mode the typed code survives the clear. For example, "A001" stays while every
    /// other field resets. In edit mode the row is read again using currentCode.
    /// </summary>
    private void resetButton_Click(object sender, EventArgs e)
    {
        if (editMode == BeepPlayer.EditMode.insert)
        {
            string tmpcode = codeTextEdit.Text;
            ClearFields();
            codeTextEdit.EditValue = tmpcode;
        }
        else
        {
            LoadRecord(currentCode);
        }
    }

    private void typeIdComboBox_SelectedValueChanged(object sender, EventArgs e)
    {
        ReadTypeSelection();
    }

    private void ReadTypeSelection()
    {
        BeepPlayer.GetSelectedValue(typeIdComboBox);
    }

    /// <summary>
    /// After the modal editor closes, the employee-class names are loaded again so newly added
    /// entries can be chosen.
    /// </summary>
    private void empClassSearchButton_Click(object sender, EventArgs e)
    {
        RecordEditorForm6 searchF = new RecordEditorForm6();
        searchF.ShowDialog();
        lookupService.FillComboFromNames(empClassComboBox);
    }

    /// <summary>
    /// The Enter key is swallowed in this memo so it adds no line break. Because KeyPreview is set,
    /// the form's KeyDown handler still sees Enter first.
    /// </summary>
    private void memoMemoEdit_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            e.Handled = true;
            e.SuppressKeyPress = true;
        }
    }

    /// <summary>
    /// Enter sends a key sequence through SendKeys. Ctrl+End closes the form, F11 saves and F12
    /// resets. End without Ctrl does nothing, and the Enter check is separate from the End, F11 and
    /// F12 chain.
    /// </summary>
    private void EntryEditorForm_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            SendKeys.Send(StringTable.GetString2(-1716776417));
        }
        if (e.KeyCode == Keys.End)
        {
            if (e.Control == true)
            {
                closeButton_Click(null, null);
            }
        }
        else if (e.KeyCode == Keys.F11)
        {
            saveButton_Click(null, null);
        }
        else if (e.KeyCode == Keys.F12)
        {
            resetButton_Click(null, null);
        }
    }

    /// <summary>
    /// The status text is set when the form is shown and cleared again in FormClosing.
    /// </summary>
    private void EntryEditorForm_Shown(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText60);
    }

    private void EntryEditorForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        BeepPlayer.SetStatusText(String.Empty);
    }

    private void EntryEditorForm_FormClosed(object sender, FormClosedEventArgs e)
    {
    }

    /// <summary>
    /// Of the cash-back class keys that ClearFields and RefillCashBackClassCombo add, every one
    /// except the key tested in refundBankComboBox_SelectedIndexChanged is in this disable set. So
    /// only that item enables the bank and refund amount. Any other item also blanks the bank text.
    /// </summary>
    private void cashBackClassComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        string selectItem = BeepPlayer.GetSelectedValue(cashBackClassComboBox);
        if (selectItem.Equals(StringTable.GetString2(-1716772351)) || selectItem.Equals(StringTable.GetString2(-1716777903)) || selectItem.Equals(StringTable.GetString2(-1716766763)))
        {
            refundBankComboBox.Text = String.Empty;
            refundBankComboBox.Enabled = false;
            refundChangeAmtTextEdit.Enabled = false;
        }
        else
        {
            refundBankComboBox.Enabled = true;
            refundChangeAmtTextEdit.Enabled = true;
        }
    }

    /// <summary>
    /// Takes the absolute value, so -50 becomes 50. Setting EditValue raises this event once more,
    /// and that second pass changes nothing because the value is already non-negative. A null value
    /// converts to 0.
    /// </summary>
    private void saleAmtTextEdit_EditValueChanged(object sender, EventArgs e)
    {
        decimal adcSaleAmt = System.Convert.ToDecimal(saleAmtTextEdit.EditValue);
        saleAmtTextEdit.EditValue = Math.Abs(adcSaleAmt);
    }

    /// <summary>
    /// Same Math.Abs step as the sale amount: -12.5 becomes 12.5, and the second pass leaves it
    /// unchanged.
    /// </summary>
    private void changeAmtTextEdit_EditValueChanged(object sender, EventArgs e)
    {
        decimal adcChangeAmt = System.Convert.ToDecimal(changeAmtTextEdit.EditValue);
        changeAmtTextEdit.EditValue = Math.Abs(adcChangeAmt);
    }

    /// <summary>
    /// Same Math.Abs step as the other amounts. It also covers the int 0 and the computed values
    /// set by the refund bank handler.
    /// </summary>
    private void refundChangeAmtTextEdit_EditValueChanged(object sender, EventArgs e)
    {
        decimal adwRebateAmt = System.Convert.ToDecimal(refundChangeAmtTextEdit.EditValue);
        refundChangeAmtTextEdit.EditValue = Math.Abs(adwRebateAmt);
    }

    /// <summary>
    /// A currency change rebuilds the cash-back class list through RefillCashBackClassCombo.
    /// </summary>
    private void currencyTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        RefillCashBackClassCombo();
    }

    /// <summary>
    /// Shows the group name that lookupBinder finds for the selected remark code. The EditValue
    /// must not be null here.
    /// </summary>
    private void remarkIdLookUpEdit_EditValueChanged(object sender, EventArgs e)
    {
        remarkDescriptionLabel.Text = lookupBinder.LookupGroupName(remarkIdLookUpEdit.EditValue.ToString());
    }

    /// <summary>
    /// The value is saved before rebinding the lookup source and put back afterwards, so the
    /// current remark selection survives the refresh.
    /// </summary>
    private void remarkIdLookUpEdit_Enter(object sender, EventArgs e)
    {
        string bakDesc = remarkIdLookUpEdit.EditValue.ToString();
        lookupBinder.BindLookUpByPrefix(remarkIdLookUpEdit, StringTable.GetString2(-1716777903), true);
        remarkIdLookUpEdit.EditValue = bakDesc;
    }

    /// <summary>
    /// Acts only when the cash-back class item that enables these controls is selected. Any other
    /// class sets the refund amount to 0.
    /// </summary>
    private void refundBankComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (BeepPlayer.GetSelectedValue(cashBackClassComboBox).Equals(StringTable.GetString2(-1716766739)))
        {
            string vsCashBackClass = DataValidationHelpers.MapStatusCode(refundBankComboBox.Text);
            // The amount is computed here and then set again by the branch below, which decides
            // the final value and whether the field can be edited.
            refundChangeAmtTextEdit.EditValue = DataValidationHelpers.GetAmountForCode(vsCashBackClass, oldChangeAmount);

            // With no bank code, the field becomes editable and shows the loaded amount. For
            // example, if 30 was loaded, clearing the bank shows 30 again.
            if (string.IsNullOrEmpty(vsCashBackClass))
            {
                refundChangeAmtTextEdit.Enabled = true;
                refundChangeAmtTextEdit.EditValue = this.oldChangeAmount;
            }
            else
            {
                refundChangeAmtTextEdit.Enabled = false;
                refundChangeAmtTextEdit.EditValue = DataValidationHelpers.GetAmountForCode(vsCashBackClass, oldChangeAmount);
            }
        }
        else
        {
            // Assigns an int 0. The EditValueChanged handler converts it with Convert.ToDecimal.
            refundChangeAmtTextEdit.EditValue = 0;
        }
    }

    /// <summary>
    /// Disposes the designer components only when called with disposing set to true, then the base
    /// form.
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
    /// Builds the layout: three tab pages filled with the record editors, plus a bottom panel
    /// holding save, reset and close. It sets limits such as a maximum of 300 and three characters
    /// on the print-number and rebate spins, 50 characters for the code, 150 for the name and 10
    /// for the due note. It turns on KeyPreview so the form-level key handler runs, and it wires
    /// every event handler in this class.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryEditorForm));
        this.bottomPanel = new DevExpress.XtraEditors.PanelControl();
        this.resetButton = new DevExpress.XtraEditors.SimpleButton();
        this.rightButtonPanel = new System.Windows.Forms.Panel();
        this.closeButton = new DevExpress.XtraEditors.SimpleButton();
        this.saveButton = new DevExpress.XtraEditors.SimpleButton();
        this.tabControl = new DevExpress.XtraTab.XtraTabControl();
        this.mainTabPage = new DevExpress.XtraTab.XtraTabPage();
        this.noticeLabel = new DevExpress.XtraEditors.LabelControl();
        this.recCheckEdit = new DevExpress.XtraEditors.CheckEdit();
        this.recLabel = new DevExpress.XtraEditors.LabelControl();
        this.cashBackClassRadioGroup = new DevExpress.XtraEditors.RadioGroup();
        this.cashBackClassLabel = new DevExpress.XtraEditors.LabelControl();
        this.pullUserLabel = new DevExpress.XtraEditors.LabelControl();
        this.pullUserTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.changeAmtTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.fixedCashierLabel = new DevExpress.XtraEditors.LabelControl();
        this.fixedCashierLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
        this.empIdLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
        this.empIdLabel = new DevExpress.XtraEditors.LabelControl();
        this.empClassLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
        this.empClassLabel = new DevExpress.XtraEditors.LabelControl();
        this.printNoHintLabel = new DevExpress.XtraEditors.LabelControl();
        this.printNoSpinEdit = new DevExpress.XtraEditors.SpinEdit();
        this.printNoLabel = new DevExpress.XtraEditors.LabelControl();
        this.rebateHintLabel = new DevExpress.XtraEditors.LabelControl();
        this.empClassSearchButton = new DevExpress.XtraEditors.SimpleButton();
        this.empClassComboLabel = new DevExpress.XtraEditors.LabelControl();
        this.empClassComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
        this.typeIdLabel = new DevExpress.XtraEditors.LabelControl();
        this.typeIdComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
        this.rebateSpinEdit = new DevExpress.XtraEditors.SpinEdit();
        this.rebateLabel = new DevExpress.XtraEditors.LabelControl();
        this.saleAmtLabel = new DevExpress.XtraEditors.LabelControl();
        this.saleAmtTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.changeAmtLabel = new DevExpress.XtraEditors.LabelControl();
        this.expireDateLabel = new DevExpress.XtraEditors.LabelControl();
        this.expireDateEdit = new DevExpress.XtraEditors.DateEdit();
        this.posLabel = new DevExpress.XtraEditors.LabelControl();
        this.posComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
        this.printTicketLabel = new DevExpress.XtraEditors.LabelControl();
        this.pullDateLabel = new DevExpress.XtraEditors.LabelControl();
        this.cropNumLabel = new DevExpress.XtraEditors.LabelControl();
        this.containerNumLabel = new DevExpress.XtraEditors.LabelControl();
        this.bankIdLabel = new DevExpress.XtraEditors.LabelControl();
        this.batchDateLabel = new DevExpress.XtraEditors.LabelControl();
        this.transactionDateLabel = new DevExpress.XtraEditors.LabelControl();
        this.cardNumLabel = new DevExpress.XtraEditors.LabelControl();
        this.refundCashAmtLabel = new DevExpress.XtraEditors.LabelControl();
        this.refundCashClassLabel = new DevExpress.XtraEditors.LabelControl();
        this.cashBackAmtLabel = new DevExpress.XtraEditors.LabelControl();
        this.memoryCodeLabel = new DevExpress.XtraEditors.LabelControl();
        this.nameLabel = new DevExpress.XtraEditors.LabelControl();
        this.codeLabel = new DevExpress.XtraEditors.LabelControl();
        this.printTicketMemoEdit = new DevExpress.XtraEditors.MemoEdit();
        this.codeTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.nameTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.pullDateTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.memoryCodeMemoEdit = new DevExpress.XtraEditors.MemoEdit();
        this.cropNumTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.cashBackAmtTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.containerNumTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.refundCashClassTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.bankIdTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.refundCashAmtTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.batchDateTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.cardNumTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.transactionDateTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.detailTabPage = new DevExpress.XtraTab.XtraTabPage();
        this.refundBankComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
        this.refundBankLabel = new DevExpress.XtraEditors.LabelControl();
        this.refundChangeUnitLabel = new DevExpress.XtraEditors.LabelControl();
        this.refundChangeAmtLabel = new DevExpress.XtraEditors.LabelControl();
        this.refundChangeAmtTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.cashBackClassComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
        this.cashBackClassComboLabel = new DevExpress.XtraEditors.LabelControl();
        this.currencyHintLabel = new DevExpress.XtraEditors.LabelControl();
        this.currencyTypeComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
        this.currencyTypeLabel = new DevExpress.XtraEditors.LabelControl();
        this.dueNoteHint2Label = new DevExpress.XtraEditors.LabelControl();
        this.dueNoteLabel = new DevExpress.XtraEditors.LabelControl();
        this.dueNoteTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.dueNoteHintLabel = new DevExpress.XtraEditors.LabelControl();
        this.memberPositionLabel = new DevExpress.XtraEditors.LabelControl();
        this.memberPositionRadioGroup = new DevExpress.XtraEditors.RadioGroup();
        this.dueRemarkLabel = new DevExpress.XtraEditors.LabelControl();
        this.dueRemarkTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.dueAddressLabel = new DevExpress.XtraEditors.LabelControl();
        this.dueAddressTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.dueMobileLabel = new DevExpress.XtraEditors.LabelControl();
        this.dueMobileTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.dueNameLabel = new DevExpress.XtraEditors.LabelControl();
        this.dueNameTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.memoLabel = new DevExpress.XtraEditors.LabelControl();
        this.memoMemoEdit = new DevExpress.XtraEditors.MemoEdit();
        this.gvtRecLabel = new DevExpress.XtraEditors.LabelControl();
        this.gvtRecTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.entityInvoiceNoLabel = new DevExpress.XtraEditors.LabelControl();
        this.entityInvoiceNoTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.posIdLabel = new DevExpress.XtraEditors.LabelControl();
        this.posIdTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.remarkTabPage = new DevExpress.XtraTab.XtraTabPage();
        this.remarkWarningLabel = new DevExpress.XtraEditors.LabelControl();
        this.remarkIdLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
        this.remarkDescriptionLabel = new System.Windows.Forms.Label();
        this.remarkHintLabel = new DevExpress.XtraEditors.LabelControl();
        this.remarkIdLabel = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).BeginInit();
        this.bottomPanel.SuspendLayout();
        this.rightButtonPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
        this.tabControl.SuspendLayout();
        this.mainTabPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.recCheckEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cashBackClassRadioGroup.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pullUserTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.changeAmtTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.fixedCashierLookUpEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.empIdLookUpEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.empClassLookUpEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.printNoSpinEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.empClassComboBox.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.typeIdComboBox.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rebateSpinEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.saleAmtTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.expireDateEdit.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.expireDateEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.posComboBox.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.printTicketMemoEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.codeTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nameTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pullDateTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.memoryCodeMemoEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cropNumTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cashBackAmtTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.containerNumTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.refundCashClassTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.bankIdTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.refundCashAmtTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.batchDateTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cardNumTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.transactionDateTextEdit.Properties)).BeginInit();
        this.detailTabPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.refundBankComboBox.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.refundChangeAmtTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cashBackClassComboBox.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.currencyTypeComboBox.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dueNoteTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.memberPositionRadioGroup.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dueRemarkTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dueAddressTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dueMobileTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dueNameTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.memoMemoEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvtRecTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.entityInvoiceNoTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.posIdTextEdit.Properties)).BeginInit();
        this.remarkTabPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.remarkIdLookUpEdit.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // bottomPanel
        // 
        this.bottomPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.bottomPanel.Controls.Add(this.resetButton);
        this.bottomPanel.Controls.Add(this.rightButtonPanel);
        this.bottomPanel.Controls.Add(this.saveButton);
        this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.bottomPanel.Location = new System.Drawing.Point(0, 577);
        this.bottomPanel.Name = StringTable.GetString2(-1716754861);
        this.bottomPanel.Size = new System.Drawing.Size(1003, 36);
        this.bottomPanel.TabIndex = 1;
        // 
        // resetButton
        // 
        this.resetButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716776445))));
        this.resetButton.Location = new System.Drawing.Point(100, 6);
        this.resetButton.Name = StringTable.GetString2(-1716765406);
        this.resetButton.Size = new System.Drawing.Size(84, 24);
        this.resetButton.TabIndex = 1;
        this.resetButton.Text = StringTable.GetString2(-1716773378);
        this.resetButton.Click += new System.EventHandler(this.resetButton_Click);
        // 
        // rightButtonPanel
        // 
        this.rightButtonPanel.Controls.Add(this.closeButton);
        this.rightButtonPanel.Dock = System.Windows.Forms.DockStyle.Right;
        this.rightButtonPanel.Location = new System.Drawing.Point(896, 0);
        this.rightButtonPanel.Name = StringTable.GetString2(-1716762223);
        this.rightButtonPanel.Size = new System.Drawing.Size(107, 36);
        this.rightButtonPanel.TabIndex = 2;
        // 
        // closeButton
        // 
        this.closeButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        this.closeButton.Location = new System.Drawing.Point(17, 6);
        this.closeButton.Name = StringTable.GetString2(-1716754758);
        this.closeButton.Size = new System.Drawing.Size(84, 24);
        this.closeButton.TabIndex = 0;
        this.closeButton.Text = StringTable.GetString2(-1716754773);
        this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
        // 
        // saveButton
        // 
        this.saveButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716773406))));
        this.saveButton.Location = new System.Drawing.Point(12, 6);
        this.saveButton.Name = StringTable.GetString2(-1716764821);
        this.saveButton.Size = new System.Drawing.Size(84, 24);
        this.saveButton.TabIndex = 0;
        this.saveButton.Text = StringTable.GetString2(-1716764837);
        this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
        // 
        // tabControl
        // 
        this.tabControl.AppearancePage.Header.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tabControl.AppearancePage.Header.Options.UseFont = true;
        this.tabControl.AppearancePage.HeaderActive.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tabControl.AppearancePage.HeaderActive.Options.UseFont = true;
        this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tabControl.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Top;
        this.tabControl.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
        this.tabControl.Location = new System.Drawing.Point(0, 0);
        this.tabControl.Name = StringTable.GetString2(-1716602311);
        this.tabControl.SelectedTabPage = this.mainTabPage;
        this.tabControl.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.True;
        this.tabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
        this.tabControl.Size = new System.Drawing.Size(1003, 577);
        this.tabControl.TabIndex = 1;
        this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.mainTabPage,
            this.detailTabPage,
            this.remarkTabPage});
        // 
        // mainTabPage
        // 
        this.mainTabPage.AutoScroll = true;
        this.mainTabPage.Controls.Add(this.noticeLabel);
        this.mainTabPage.Controls.Add(this.recCheckEdit);
        this.mainTabPage.Controls.Add(this.recLabel);
        this.mainTabPage.Controls.Add(this.cashBackClassRadioGroup);
        this.mainTabPage.Controls.Add(this.cashBackClassLabel);
        this.mainTabPage.Controls.Add(this.pullUserLabel);
        this.mainTabPage.Controls.Add(this.pullUserTextEdit);
        this.mainTabPage.Controls.Add(this.changeAmtTextEdit);
        this.mainTabPage.Controls.Add(this.fixedCashierLabel);
        this.mainTabPage.Controls.Add(this.fixedCashierLookUpEdit);
        this.mainTabPage.Controls.Add(this.empIdLookUpEdit);
        this.mainTabPage.Controls.Add(this.empIdLabel);
        this.mainTabPage.Controls.Add(this.empClassLookUpEdit);
        this.mainTabPage.Controls.Add(this.empClassLabel);
        this.mainTabPage.Controls.Add(this.printNoHintLabel);
        this.mainTabPage.Controls.Add(this.printNoSpinEdit);
        this.mainTabPage.Controls.Add(this.printNoLabel);
        this.mainTabPage.Controls.Add(this.rebateHintLabel);
        this.mainTabPage.Controls.Add(this.empClassSearchButton);
        this.mainTabPage.Controls.Add(this.empClassComboLabel);
        this.mainTabPage.Controls.Add(this.empClassComboBox);
        this.mainTabPage.Controls.Add(this.typeIdLabel);
        this.mainTabPage.Controls.Add(this.typeIdComboBox);
        this.mainTabPage.Controls.Add(this.rebateSpinEdit);
        this.mainTabPage.Controls.Add(this.rebateLabel);
        this.mainTabPage.Controls.Add(this.saleAmtLabel);
        this.mainTabPage.Controls.Add(this.saleAmtTextEdit);
        this.mainTabPage.Controls.Add(this.changeAmtLabel);
        this.mainTabPage.Controls.Add(this.expireDateLabel);
        this.mainTabPage.Controls.Add(this.expireDateEdit);
        this.mainTabPage.Controls.Add(this.posLabel);
        this.mainTabPage.Controls.Add(this.posComboBox);
        this.mainTabPage.Controls.Add(this.printTicketLabel);
        this.mainTabPage.Controls.Add(this.pullDateLabel);
        this.mainTabPage.Controls.Add(this.cropNumLabel);
        this.mainTabPage.Controls.Add(this.containerNumLabel);
        this.mainTabPage.Controls.Add(this.bankIdLabel);
        this.mainTabPage.Controls.Add(this.batchDateLabel);
        this.mainTabPage.Controls.Add(this.transactionDateLabel);
        this.mainTabPage.Controls.Add(this.cardNumLabel);
        this.mainTabPage.Controls.Add(this.refundCashAmtLabel);
        this.mainTabPage.Controls.Add(this.refundCashClassLabel);
        this.mainTabPage.Controls.Add(this.cashBackAmtLabel);
        this.mainTabPage.Controls.Add(this.memoryCodeLabel);
        this.mainTabPage.Controls.Add(this.nameLabel);
        this.mainTabPage.Controls.Add(this.codeLabel);
        this.mainTabPage.Controls.Add(this.printTicketMemoEdit);
        this.mainTabPage.Controls.Add(this.codeTextEdit);
        this.mainTabPage.Controls.Add(this.nameTextEdit);
        this.mainTabPage.Controls.Add(this.pullDateTextEdit);
        this.mainTabPage.Controls.Add(this.memoryCodeMemoEdit);
        this.mainTabPage.Controls.Add(this.cropNumTextEdit);
        this.mainTabPage.Controls.Add(this.cashBackAmtTextEdit);
        this.mainTabPage.Controls.Add(this.containerNumTextEdit);
        this.mainTabPage.Controls.Add(this.refundCashClassTextEdit);
        this.mainTabPage.Controls.Add(this.bankIdTextEdit);
        this.mainTabPage.Controls.Add(this.refundCashAmtTextEdit);
        this.mainTabPage.Controls.Add(this.batchDateTextEdit);
        this.mainTabPage.Controls.Add(this.cardNumTextEdit);
        this.mainTabPage.Controls.Add(this.transactionDateTextEdit);
        this.mainTabPage.Name = StringTable.GetString2(-1716602325);
        this.mainTabPage.Size = new System.Drawing.Size(854, 571);
        this.mainTabPage.Text = StringTable.GetString2(-1716602343);
        // 
        // noticeLabel
        // 
        this.noticeLabel.Appearance.ForeColor = System.Drawing.Color.Red;
        this.noticeLabel.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
        this.noticeLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.noticeLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.noticeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.noticeLabel.Location = new System.Drawing.Point(95, 401);
        this.noticeLabel.Name = StringTable.GetString2(-1716536599);
        this.noticeLabel.Size = new System.Drawing.Size(410, 62);
        this.noticeLabel.TabIndex = 103;
        this.noticeLabel.Text = StringTable.GetString2(-1716780676);
        // 
        // recCheckEdit
        // 
        this.recCheckEdit.Location = new System.Drawing.Point(665, 35);
        this.recCheckEdit.Name = StringTable.GetString2(-1716536637);
        this.recCheckEdit.Properties.Caption = string.Empty;
        this.recCheckEdit.Size = new System.Drawing.Size(25, 19);
        this.recCheckEdit.TabIndex = 43;
        // 
        // recLabel
        // 
        this.recLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.recLabel.Location = new System.Drawing.Point(690, 38);
        this.recLabel.Name = StringTable.GetString2(-1716536653);
        this.recLabel.Size = new System.Drawing.Size(162, 13);
        this.recLabel.TabIndex = 42;
        this.recLabel.Text = StringTable.GetString2(-1716536658);
        // 
        // cashBackClassRadioGroup
        // 
        this.cashBackClassRadioGroup.EditValue = StringTable.GetString2(-1716767659);
        this.cashBackClassRadioGroup.Location = new System.Drawing.Point(95, 376);
        this.cashBackClassRadioGroup.Name = StringTable.GetString2(-1716536691);
        this.cashBackClassRadioGroup.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.cashBackClassRadioGroup.Properties.Appearance.Options.UseBackColor = true;
        this.cashBackClassRadioGroup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.cashBackClassRadioGroup.Properties.Columns = 2;
        this.cashBackClassRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716767659), StringTable.GetString2(-1716536709)),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716767579), StringTable.GetString2(-1716536727))});
        this.cashBackClassRadioGroup.Size = new System.Drawing.Size(196, 25);
        this.cashBackClassRadioGroup.TabIndex = 39;
        // 
        // cashBackClassLabel
        // 
        this.cashBackClassLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.cashBackClassLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.cashBackClassLabel.Location = new System.Drawing.Point(8, 376);
        this.cashBackClassLabel.Name = StringTable.GetString2(-1716536767);
        this.cashBackClassLabel.Size = new System.Drawing.Size(81, 17);
        this.cashBackClassLabel.TabIndex = 38;
        this.cashBackClassLabel.Text = StringTable.GetString2(-1716536772);
        // 
        // pullUserLabel
        // 
        this.pullUserLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.pullUserLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.pullUserLabel.Location = new System.Drawing.Point(8, 310);
        this.pullUserLabel.Name = StringTable.GetString2(-1716758486);
        this.pullUserLabel.Size = new System.Drawing.Size(81, 13);
        this.pullUserLabel.TabIndex = 32;
        this.pullUserLabel.Text = StringTable.GetString2(-1716536790);
        // 
        // pullUserTextEdit
        // 
        this.pullUserTextEdit.Location = new System.Drawing.Point(95, 308);
        this.pullUserTextEdit.Name = StringTable.GetString2(-1716536803);
        this.pullUserTextEdit.Size = new System.Drawing.Size(163, 20);
        this.pullUserTextEdit.TabIndex = 33;
        // 
        // changeAmtTextEdit
        // 
        this.changeAmtTextEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.changeAmtTextEdit.Location = new System.Drawing.Point(667, 167);
        this.changeAmtTextEdit.Name = StringTable.GetString2(-1716536831);
        this.changeAmtTextEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.changeAmtTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.changeAmtTextEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.changeAmtTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.changeAmtTextEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.changeAmtTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.changeAmtTextEdit.Size = new System.Drawing.Size(127, 20);
        this.changeAmtTextEdit.TabIndex = 51;
        this.changeAmtTextEdit.EditValueChanged += new System.EventHandler(this.changeAmtTextEdit_EditValueChanged);
        // 
        // fixedCashierLabel
        // 
        this.fixedCashierLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.fixedCashierLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.fixedCashierLabel.Location = new System.Drawing.Point(580, 287);
        this.fixedCashierLabel.Name = StringTable.GetString2(-1716615426);
        this.fixedCashierLabel.Size = new System.Drawing.Size(81, 13);
        this.fixedCashierLabel.TabIndex = 67;
        this.fixedCashierLabel.Text = StringTable.GetString2(-1716550157);
        // 
        // fixedCashierLookUpEdit
        // 
        this.fixedCashierLookUpEdit.Location = new System.Drawing.Point(667, 284);
        this.fixedCashierLookUpEdit.Name = StringTable.GetString2(-1716550171);
        this.fixedCashierLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.fixedCashierLookUpEdit.Properties.NullText = string.Empty;
        this.fixedCashierLookUpEdit.Properties.PopupSizeable = false;
        this.fixedCashierLookUpEdit.Size = new System.Drawing.Size(126, 20);
        this.fixedCashierLookUpEdit.TabIndex = 68;
        // 
        // empIdLookUpEdit
        // 
        this.empIdLookUpEdit.EditValue = string.Empty;
        this.empIdLookUpEdit.Location = new System.Drawing.Point(342, 346);
        this.empIdLookUpEdit.Name = StringTable.GetString2(-1716550168);
        this.empIdLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.empIdLookUpEdit.Properties.NullText = string.Empty;
        this.empIdLookUpEdit.Size = new System.Drawing.Size(163, 20);
        this.empIdLookUpEdit.TabIndex = 37;
        // 
        // empIdLabel
        // 
        this.empIdLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.empIdLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.empIdLabel.Location = new System.Drawing.Point(264, 349);
        this.empIdLabel.Name = StringTable.GetString2(-1716614682);
        this.empIdLabel.Size = new System.Drawing.Size(72, 13);
        this.empIdLabel.TabIndex = 36;
        this.empIdLabel.Text = StringTable.GetString2(-1716550183);
        // 
        // empClassLookUpEdit
        // 
        this.empClassLookUpEdit.EditValue = string.Empty;
        this.empClassLookUpEdit.Location = new System.Drawing.Point(95, 346);
        this.empClassLookUpEdit.Name = StringTable.GetString2(-1716550219);
        this.empClassLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.empClassLookUpEdit.Properties.NullText = string.Empty;
        this.empClassLookUpEdit.Size = new System.Drawing.Size(163, 20);
        this.empClassLookUpEdit.TabIndex = 35;
        // 
        // empClassLabel
        // 
        this.empClassLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.empClassLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.empClassLabel.Location = new System.Drawing.Point(8, 349);
        this.empClassLabel.Name = StringTable.GetString2(-1716615447);
        this.empClassLabel.Size = new System.Drawing.Size(81, 13);
        this.empClassLabel.TabIndex = 34;
        this.empClassLabel.Text = StringTable.GetString2(-1716550235);
        // 
        // printNoHintLabel
        // 
        this.printNoHintLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.printNoHintLabel.Location = new System.Drawing.Point(668, 132);
        this.printNoHintLabel.Name = StringTable.GetString2(-1716615741);
        this.printNoHintLabel.Size = new System.Drawing.Size(159, 13);
        this.printNoHintLabel.TabIndex = 49;
        this.printNoHintLabel.Text = StringTable.GetString2(-1716550251);
        // 
        // printNoSpinEdit
        // 
        this.printNoSpinEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.printNoSpinEdit.Location = new System.Drawing.Point(668, 107);
        this.printNoSpinEdit.Name = StringTable.GetString2(-1716550285);
        this.printNoSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.printNoSpinEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716733182);
        this.printNoSpinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.printNoSpinEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716733182);
        this.printNoSpinEdit.Properties.MaxLength = 3;
        this.printNoSpinEdit.Properties.MaxValue = new decimal(new int[] { 300, 0, 0, 0 });
        this.printNoSpinEdit.Size = new System.Drawing.Size(55, 20);
        this.printNoSpinEdit.TabIndex = 48;
        // 
        // printNoLabel
        // 
        this.printNoLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.printNoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.printNoLabel.Location = new System.Drawing.Point(545, 110);
        this.printNoLabel.Name = StringTable.GetString2(-1716614781);
        this.printNoLabel.Size = new System.Drawing.Size(117, 13);
        this.printNoLabel.TabIndex = 47;
        this.printNoLabel.Text = StringTable.GetString2(-1716550303);
        // 
        // rebateHintLabel
        // 
        this.rebateHintLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.rebateHintLabel.Location = new System.Drawing.Point(668, 90);
        this.rebateHintLabel.Name = StringTable.GetString2(-1716612979);
        this.rebateHintLabel.Size = new System.Drawing.Size(117, 13);
        this.rebateHintLabel.TabIndex = 46;
        this.rebateHintLabel.Text = StringTable.GetString2(-1716550307);
        // 
        // empClassSearchButton
        // 
        this.empClassSearchButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716550345))));
        this.empClassSearchButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.empClassSearchButton.Location = new System.Drawing.Point(801, 215);
        this.empClassSearchButton.Name = StringTable.GetString2(-1716550365);
        this.empClassSearchButton.Size = new System.Drawing.Size(25, 22);
        this.empClassSearchButton.TabIndex = 64;
        this.empClassSearchButton.Click += new System.EventHandler(this.empClassSearchButton_Click);
        // 
        // empClassComboLabel
        // 
        this.empClassComboLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.empClassComboLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.empClassComboLabel.Location = new System.Drawing.Point(544, 220);
        this.empClassComboLabel.Name = StringTable.GetString2(-1716615856);
        this.empClassComboLabel.Size = new System.Drawing.Size(117, 13);
        this.empClassComboLabel.TabIndex = 62;
        this.empClassComboLabel.Text = StringTable.GetString2(-1716593792);
        // 
        // empClassComboBox
        // 
        this.empClassComboBox.Location = new System.Drawing.Point(667, 217);
        this.empClassComboBox.Name = StringTable.GetString2(-1716550379);
        this.empClassComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.empClassComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.empClassComboBox.Properties.ValidateOnEnterKey = true;
        this.empClassComboBox.Size = new System.Drawing.Size(126, 20);
        this.empClassComboBox.TabIndex = 63;
        // 
        // typeIdLabel
        // 
        this.typeIdLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.typeIdLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.typeIdLabel.Location = new System.Drawing.Point(544, 244);
        this.typeIdLabel.Name = StringTable.GetString2(-1716616065);
        this.typeIdLabel.Size = new System.Drawing.Size(117, 13);
        this.typeIdLabel.TabIndex = 65;
        this.typeIdLabel.Text = StringTable.GetString2(-1716550375);
        // 
        // typeIdComboBox
        // 
        this.typeIdComboBox.Location = new System.Drawing.Point(667, 241);
        this.typeIdComboBox.Name = StringTable.GetString2(-1716550413);
        this.typeIdComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.typeIdComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.typeIdComboBox.Properties.ValidateOnEnterKey = true;
        this.typeIdComboBox.Size = new System.Drawing.Size(126, 20);
        this.typeIdComboBox.TabIndex = 66;
        this.typeIdComboBox.SelectedValueChanged += new System.EventHandler(this.typeIdComboBox_SelectedValueChanged);
        // 
        // rebateSpinEdit
        // 
        this.rebateSpinEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.rebateSpinEdit.Location = new System.Drawing.Point(668, 64);
        this.rebateSpinEdit.Name = StringTable.GetString2(-1716550428);
        this.rebateSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.rebateSpinEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716733182);
        this.rebateSpinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.rebateSpinEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716733182);
        this.rebateSpinEdit.Properties.MaxLength = 3;
        this.rebateSpinEdit.Properties.MaxValue = new decimal(new int[] { 300, 0, 0, 0 });
        this.rebateSpinEdit.Size = new System.Drawing.Size(55, 20);
        this.rebateSpinEdit.TabIndex = 45;
        // 
        // rebateLabel
        // 
        this.rebateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.rebateLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.rebateLabel.Location = new System.Drawing.Point(545, 67);
        this.rebateLabel.Name = StringTable.GetString2(-1716613345);
        this.rebateLabel.Size = new System.Drawing.Size(117, 13);
        this.rebateLabel.TabIndex = 44;
        this.rebateLabel.Text = StringTable.GetString2(-1716550445);
        // 
        // saleAmtLabel
        // 
        this.saleAmtLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.saleAmtLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.saleAmtLabel.Location = new System.Drawing.Point(545, 13);
        this.saleAmtLabel.Name = StringTable.GetString2(-1716754545);
        this.saleAmtLabel.Size = new System.Drawing.Size(117, 13);
        this.saleAmtLabel.TabIndex = 40;
        this.saleAmtLabel.Text = StringTable.GetString2(-1716550456);
        // 
        // saleAmtTextEdit
        // 
        this.saleAmtTextEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.saleAmtTextEdit.Location = new System.Drawing.Point(668, 10);
        this.saleAmtTextEdit.Name = StringTable.GetString2(-1716550485);
        this.saleAmtTextEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.saleAmtTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.saleAmtTextEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.saleAmtTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.saleAmtTextEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.saleAmtTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.saleAmtTextEdit.Size = new System.Drawing.Size(126, 20);
        this.saleAmtTextEdit.TabIndex = 41;
        this.saleAmtTextEdit.EditValueChanged += new System.EventHandler(this.saleAmtTextEdit_EditValueChanged);
        // 
        // changeAmtLabel
        // 
        this.changeAmtLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.changeAmtLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.changeAmtLabel.Location = new System.Drawing.Point(544, 151);
        this.changeAmtLabel.Name = StringTable.GetString2(-1716612142);
        this.changeAmtLabel.Size = new System.Drawing.Size(222, 13);
        this.changeAmtLabel.TabIndex = 50;
        this.changeAmtLabel.Text = StringTable.GetString2(-1716550501);
        // 
        // expireDateLabel
        // 
        this.expireDateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.expireDateLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.expireDateLabel.Location = new System.Drawing.Point(264, 191);
        this.expireDateLabel.Name = StringTable.GetString2(-1716613000);
        this.expireDateLabel.Size = new System.Drawing.Size(72, 17);
        this.expireDateLabel.TabIndex = 22;
        this.expireDateLabel.Text = StringTable.GetString2(-1716550551);
        // 
        // expireDateEdit
        // 
        this.expireDateEdit.EditValue = null;
        this.expireDateEdit.Location = new System.Drawing.Point(342, 191);
        this.expireDateEdit.Name = StringTable.GetString2(-1716550589);
        this.expireDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.expireDateEdit.Properties.ValidateOnEnterKey = true;
        this.expireDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.expireDateEdit.Size = new System.Drawing.Size(163, 20);
        this.expireDateEdit.TabIndex = 23;
        // 
        // posLabel
        // 
        this.posLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.posLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.posLabel.Location = new System.Drawing.Point(297, 16);
        this.posLabel.Name = StringTable.GetString2(-1716773543);
        this.posLabel.Size = new System.Drawing.Size(76, 13);
        this.posLabel.TabIndex = 2;
        this.posLabel.Text = StringTable.GetString2(-1716773554);
        // 
        // posComboBox
        // 
        this.posComboBox.Location = new System.Drawing.Point(379, 12);
        this.posComboBox.Name = StringTable.GetString2(-1716773572);
        this.posComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.posComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.posComboBox.Properties.ValidateOnEnterKey = true;
        this.posComboBox.Size = new System.Drawing.Size(126, 20);
        this.posComboBox.TabIndex = 3;
        // 
        // printTicketLabel
        // 
        this.printTicketLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.printTicketLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.printTicketLabel.Location = new System.Drawing.Point(264, 220);
        this.printTicketLabel.Name = StringTable.GetString2(-1716758520);
        this.printTicketLabel.Size = new System.Drawing.Size(72, 13);
        this.printTicketLabel.TabIndex = 26;
        this.printTicketLabel.Text = StringTable.GetString2(-1716756906);
        // 
        // pullDateLabel
        // 
        this.pullDateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.pullDateLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.pullDateLabel.Location = new System.Drawing.Point(8, 285);
        this.pullDateLabel.Name = StringTable.GetString2(-1716683879);
        this.pullDateLabel.Size = new System.Drawing.Size(81, 13);
        this.pullDateLabel.TabIndex = 30;
        this.pullDateLabel.Text = StringTable.GetString2(-1716550606);
        // 
        // cropNumLabel
        // 
        this.cropNumLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.cropNumLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.cropNumLabel.Location = new System.Drawing.Point(8, 259);
        this.cropNumLabel.Name = StringTable.GetString2(-1716683810);
        this.cropNumLabel.Size = new System.Drawing.Size(81, 13);
        this.cropNumLabel.TabIndex = 28;
        this.cropNumLabel.Text = StringTable.GetString2(-1716550623);
        // 
        // containerNumLabel
        // 
        this.containerNumLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.containerNumLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.containerNumLabel.Location = new System.Drawing.Point(8, 194);
        this.containerNumLabel.Name = StringTable.GetString2(-1716734348);
        this.containerNumLabel.Size = new System.Drawing.Size(81, 13);
        this.containerNumLabel.TabIndex = 20;
        this.containerNumLabel.Text = StringTable.GetString2(-1716540219);
        // 
        // bankIdLabel
        // 
        this.bankIdLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.bankIdLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.bankIdLabel.Location = new System.Drawing.Point(8, 220);
        this.bankIdLabel.Name = StringTable.GetString2(-1716683970);
        this.bankIdLabel.Size = new System.Drawing.Size(81, 13);
        this.bankIdLabel.TabIndex = 24;
        this.bankIdLabel.Text = StringTable.GetString2(-1716550639);
        // 
        // batchDateLabel
        // 
        this.batchDateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.batchDateLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.batchDateLabel.Location = new System.Drawing.Point(274, 168);
        this.batchDateLabel.Name = StringTable.GetString2(-1716758431);
        this.batchDateLabel.Size = new System.Drawing.Size(62, 13);
        this.batchDateLabel.TabIndex = 18;
        this.batchDateLabel.Text = StringTable.GetString2(-1716626176);
        // 
        // transactionDateLabel
        // 
        this.transactionDateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.transactionDateLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.transactionDateLabel.Location = new System.Drawing.Point(8, 168);
        this.transactionDateLabel.Name = StringTable.GetString2(-1716773635);
        this.transactionDateLabel.Size = new System.Drawing.Size(81, 13);
        this.transactionDateLabel.TabIndex = 16;
        this.transactionDateLabel.Text = StringTable.GetString2(-1716626133);
        // 
        // cardNumLabel
        // 
        this.cardNumLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.cardNumLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.cardNumLabel.Location = new System.Drawing.Point(274, 142);
        this.cardNumLabel.Name = StringTable.GetString2(-1716773465);
        this.cardNumLabel.Size = new System.Drawing.Size(62, 13);
        this.cardNumLabel.TabIndex = 14;
        this.cardNumLabel.Text = StringTable.GetString2(-1716550654);
        // 
        // refundCashAmtLabel
        // 
        this.refundCashAmtLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.refundCashAmtLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.refundCashAmtLabel.Location = new System.Drawing.Point(8, 142);
        this.refundCashAmtLabel.Name = StringTable.GetString2(-1716773520);
        this.refundCashAmtLabel.Size = new System.Drawing.Size(81, 13);
        this.refundCashAmtLabel.TabIndex = 12;
        this.refundCashAmtLabel.Text = StringTable.GetString2(-1716538402);
        // 
        // refundCashClassLabel
        // 
        this.refundCashClassLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.refundCashClassLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.refundCashClassLabel.Location = new System.Drawing.Point(274, 116);
        this.refundCashClassLabel.Name = StringTable.GetString2(-1716773710);
        this.refundCashClassLabel.Size = new System.Drawing.Size(62, 13);
        this.refundCashClassLabel.TabIndex = 10;
        this.refundCashClassLabel.Text = StringTable.GetString2(-1716549647);
        // 
        // cashBackAmtLabel
        // 
        this.cashBackAmtLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.cashBackAmtLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.cashBackAmtLabel.Location = new System.Drawing.Point(8, 116);
        this.cashBackAmtLabel.Name = StringTable.GetString2(-1716773755);
        this.cashBackAmtLabel.Size = new System.Drawing.Size(81, 13);
        this.cashBackAmtLabel.TabIndex = 8;
        this.cashBackAmtLabel.Text = StringTable.GetString2(-1716549664);
        // 
        // memoryCodeLabel
        // 
        this.memoryCodeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.memoryCodeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.memoryCodeLabel.Location = new System.Drawing.Point(8, 66);
        this.memoryCodeLabel.Name = StringTable.GetString2(-1716764941);
        this.memoryCodeLabel.Size = new System.Drawing.Size(81, 13);
        this.memoryCodeLabel.TabIndex = 6;
        this.memoryCodeLabel.Text = StringTable.GetString2(-1716626107);
        // 
        // nameLabel
        // 
        this.nameLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.nameLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.nameLabel.Location = new System.Drawing.Point(8, 41);
        this.nameLabel.Name = StringTable.GetString2(-1716764885);
        this.nameLabel.Size = new System.Drawing.Size(81, 13);
        this.nameLabel.TabIndex = 4;
        this.nameLabel.Text = StringTable.GetString2(-1716773714);
        // 
        // codeLabel
        // 
        this.codeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.codeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.codeLabel.Location = new System.Drawing.Point(8, 16);
        this.codeLabel.Name = StringTable.GetString2(-1716773791);
        this.codeLabel.Size = new System.Drawing.Size(81, 13);
        this.codeLabel.TabIndex = 0;
        this.codeLabel.Text = StringTable.GetString2(-1716739338);
        // 
        // printTicketMemoEdit
        // 
        this.printTicketMemoEdit.Location = new System.Drawing.Point(342, 217);
        this.printTicketMemoEdit.Name = StringTable.GetString2(-1716756694);
        this.printTicketMemoEdit.Size = new System.Drawing.Size(163, 111);
        this.printTicketMemoEdit.TabIndex = 27;
        // 
        // codeTextEdit
        // 
        this.codeTextEdit.Location = new System.Drawing.Point(95, 12);
        this.codeTextEdit.Name = StringTable.GetString2(-1716746226);
        this.codeTextEdit.Properties.MaxLength = 50;
        this.codeTextEdit.Size = new System.Drawing.Size(163, 20);
        this.codeTextEdit.TabIndex = 1;
        // 
        // nameTextEdit
        // 
        this.nameTextEdit.Location = new System.Drawing.Point(95, 38);
        this.nameTextEdit.Name = StringTable.GetString2(-1716737105);
        this.nameTextEdit.Properties.MaxLength = 150;
        this.nameTextEdit.Size = new System.Drawing.Size(410, 20);
        this.nameTextEdit.TabIndex = 5;
        // 
        // pullDateTextEdit
        // 
        this.pullDateTextEdit.Location = new System.Drawing.Point(95, 282);
        this.pullDateTextEdit.Name = StringTable.GetString2(-1716549677);
        this.pullDateTextEdit.Size = new System.Drawing.Size(163, 20);
        this.pullDateTextEdit.TabIndex = 31;
        // 
        // memoryCodeMemoEdit
        // 
        this.memoryCodeMemoEdit.Location = new System.Drawing.Point(95, 64);
        this.memoryCodeMemoEdit.Name = StringTable.GetString2(-1716549696);
        this.memoryCodeMemoEdit.Size = new System.Drawing.Size(410, 43);
        this.memoryCodeMemoEdit.TabIndex = 7;
        // 
        // cropNumTextEdit
        // 
        this.cropNumTextEdit.Location = new System.Drawing.Point(95, 256);
        this.cropNumTextEdit.Name = StringTable.GetString2(-1716549710);
        this.cropNumTextEdit.Size = new System.Drawing.Size(163, 20);
        this.cropNumTextEdit.TabIndex = 29;
        // 
        // cashBackAmtTextEdit
        // 
        this.cashBackAmtTextEdit.Location = new System.Drawing.Point(95, 113);
        this.cashBackAmtTextEdit.Name = StringTable.GetString2(-1716539283);
        this.cashBackAmtTextEdit.Size = new System.Drawing.Size(163, 20);
        this.cashBackAmtTextEdit.TabIndex = 9;
        // 
        // containerNumTextEdit
        // 
        this.containerNumTextEdit.Location = new System.Drawing.Point(95, 191);
        this.containerNumTextEdit.Name = StringTable.GetString2(-1716540206);
        this.containerNumTextEdit.Size = new System.Drawing.Size(163, 20);
        this.containerNumTextEdit.TabIndex = 21;
        // 
        // refundCashClassTextEdit
        // 
        this.refundCashClassTextEdit.Location = new System.Drawing.Point(342, 113);
        this.refundCashClassTextEdit.Name = StringTable.GetString2(-1716549723);
        this.refundCashClassTextEdit.Size = new System.Drawing.Size(163, 20);
        this.refundCashClassTextEdit.TabIndex = 11;
        // 
        // bankIdTextEdit
        // 
        this.bankIdTextEdit.Location = new System.Drawing.Point(95, 217);
        this.bankIdTextEdit.Name = StringTable.GetString2(-1716549739);
        this.bankIdTextEdit.Size = new System.Drawing.Size(163, 20);
        this.bankIdTextEdit.TabIndex = 25;
        // 
        // refundCashAmtTextEdit
        // 
        this.refundCashAmtTextEdit.Location = new System.Drawing.Point(95, 139);
        this.refundCashAmtTextEdit.Name = StringTable.GetString2(-1716538388);
        this.refundCashAmtTextEdit.Size = new System.Drawing.Size(163, 20);
        this.refundCashAmtTextEdit.TabIndex = 13;
        // 
        // batchDateTextEdit
        // 
        this.batchDateTextEdit.Location = new System.Drawing.Point(342, 165);
        this.batchDateTextEdit.Name = StringTable.GetString2(-1716626149);
        this.batchDateTextEdit.Size = new System.Drawing.Size(163, 20);
        this.batchDateTextEdit.TabIndex = 19;
        // 
        // cardNumTextEdit
        // 
        this.cardNumTextEdit.Location = new System.Drawing.Point(342, 139);
        this.cardNumTextEdit.Name = StringTable.GetString2(-1716549753);
        this.cardNumTextEdit.Size = new System.Drawing.Size(163, 20);
        this.cardNumTextEdit.TabIndex = 15;
        // 
        // transactionDateTextEdit
        // 
        this.transactionDateTextEdit.Location = new System.Drawing.Point(95, 165);
        this.transactionDateTextEdit.Name = StringTable.GetString2(-1716549752);
        this.transactionDateTextEdit.Size = new System.Drawing.Size(163, 20);
        this.transactionDateTextEdit.TabIndex = 17;
        // 
        // detailTabPage
        // 
        this.detailTabPage.AutoScroll = true;
        this.detailTabPage.Controls.Add(this.refundBankComboBox);
        this.detailTabPage.Controls.Add(this.refundBankLabel);
        this.detailTabPage.Controls.Add(this.refundChangeUnitLabel);
        this.detailTabPage.Controls.Add(this.refundChangeAmtLabel);
        this.detailTabPage.Controls.Add(this.refundChangeAmtTextEdit);
        this.detailTabPage.Controls.Add(this.cashBackClassComboBox);
        this.detailTabPage.Controls.Add(this.cashBackClassComboLabel);
        this.detailTabPage.Controls.Add(this.currencyHintLabel);
        this.detailTabPage.Controls.Add(this.currencyTypeComboBox);
        this.detailTabPage.Controls.Add(this.currencyTypeLabel);
        this.detailTabPage.Controls.Add(this.dueNoteHint2Label);
        this.detailTabPage.Controls.Add(this.dueNoteLabel);
        this.detailTabPage.Controls.Add(this.dueNoteTextEdit);
        this.detailTabPage.Controls.Add(this.dueNoteHintLabel);
        this.detailTabPage.Controls.Add(this.memberPositionLabel);
        this.detailTabPage.Controls.Add(this.memberPositionRadioGroup);
        this.detailTabPage.Controls.Add(this.dueRemarkLabel);
        this.detailTabPage.Controls.Add(this.dueRemarkTextEdit);
        this.detailTabPage.Controls.Add(this.dueAddressLabel);
        this.detailTabPage.Controls.Add(this.dueAddressTextEdit);
        this.detailTabPage.Controls.Add(this.dueMobileLabel);
        this.detailTabPage.Controls.Add(this.dueMobileTextEdit);
        this.detailTabPage.Controls.Add(this.dueNameLabel);
        this.detailTabPage.Controls.Add(this.dueNameTextEdit);
        this.detailTabPage.Controls.Add(this.memoLabel);
        this.detailTabPage.Controls.Add(this.memoMemoEdit);
        this.detailTabPage.Controls.Add(this.gvtRecLabel);
        this.detailTabPage.Controls.Add(this.gvtRecTextEdit);
        this.detailTabPage.Controls.Add(this.entityInvoiceNoLabel);
        this.detailTabPage.Controls.Add(this.entityInvoiceNoTextEdit);
        this.detailTabPage.Controls.Add(this.posIdLabel);
        this.detailTabPage.Controls.Add(this.posIdTextEdit);
        this.detailTabPage.Name = StringTable.GetString2(-1716615405);
        this.detailTabPage.Size = new System.Drawing.Size(854, 571);
        this.detailTabPage.Text = StringTable.GetString2(-1716612957);
        // 
        // refundBankComboBox
        // 
        this.refundBankComboBox.Location = new System.Drawing.Point(151, 103);
        this.refundBankComboBox.Name = StringTable.GetString2(-1716613090);
        this.refundBankComboBox.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.refundBankComboBox.Properties.Appearance.Options.UseFont = true;
        this.refundBankComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.refundBankComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.refundBankComboBox.Size = new System.Drawing.Size(127, 20);
        this.refundBankComboBox.TabIndex = 6;
        this.refundBankComboBox.SelectedIndexChanged += new System.EventHandler(this.refundBankComboBox_SelectedIndexChanged);
        // 
        // refundBankLabel
        // 
        this.refundBankLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.refundBankLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.refundBankLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.refundBankLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.refundBankLabel.Location = new System.Drawing.Point(31, 101);
        this.refundBankLabel.Name = StringTable.GetString2(-1716613108);
        this.refundBankLabel.Size = new System.Drawing.Size(115, 24);
        this.refundBankLabel.TabIndex = 5;
        this.refundBankLabel.Text = StringTable.GetString2(-1716612122);
        // 
        // refundChangeUnitLabel
        // 
        this.refundChangeUnitLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.refundChangeUnitLabel.Location = new System.Drawing.Point(213, 132);
        this.refundChangeUnitLabel.Name = StringTable.GetString2(-1716614159);
        this.refundChangeUnitLabel.Size = new System.Drawing.Size(37, 13);
        this.refundChangeUnitLabel.TabIndex = 9;
        this.refundChangeUnitLabel.Text = StringTable.GetString2(-1716738338);
        // 
        // refundChangeAmtLabel
        // 
        this.refundChangeAmtLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.refundChangeAmtLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.refundChangeAmtLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.refundChangeAmtLabel.Location = new System.Drawing.Point(29, 131);
        this.refundChangeAmtLabel.Name = StringTable.GetString2(-1716613565);
        this.refundChangeAmtLabel.Size = new System.Drawing.Size(117, 16);
        this.refundChangeAmtLabel.TabIndex = 7;
        this.refundChangeAmtLabel.Text = StringTable.GetString2(-1716540086);
        // 
        // refundChangeAmtTextEdit
        // 
        this.refundChangeAmtTextEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.refundChangeAmtTextEdit.Location = new System.Drawing.Point(151, 129);
        this.refundChangeAmtTextEdit.Name = StringTable.GetString2(-1716540122);
        this.refundChangeAmtTextEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.refundChangeAmtTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.refundChangeAmtTextEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.refundChangeAmtTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.refundChangeAmtTextEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.refundChangeAmtTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.refundChangeAmtTextEdit.Size = new System.Drawing.Size(55, 20);
        this.refundChangeAmtTextEdit.TabIndex = 8;
        this.refundChangeAmtTextEdit.EditValueChanged += new System.EventHandler(this.refundChangeAmtTextEdit_EditValueChanged);
        // 
        // cashBackClassComboBox
        // 
        this.cashBackClassComboBox.Location = new System.Drawing.Point(151, 77);
        this.cashBackClassComboBox.Name = StringTable.GetString2(-1716549767);
        this.cashBackClassComboBox.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cashBackClassComboBox.Properties.Appearance.Options.UseFont = true;
        this.cashBackClassComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cashBackClassComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cashBackClassComboBox.Size = new System.Drawing.Size(127, 20);
        this.cashBackClassComboBox.TabIndex = 4;
        this.cashBackClassComboBox.SelectedIndexChanged += new System.EventHandler(this.cashBackClassComboBox_SelectedIndexChanged);
        // 
        // cashBackClassComboLabel
        // 
        this.cashBackClassComboLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cashBackClassComboLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.cashBackClassComboLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.cashBackClassComboLabel.Location = new System.Drawing.Point(28, 79);
        this.cashBackClassComboLabel.Name = StringTable.GetString2(-1716615934);
        this.cashBackClassComboLabel.Size = new System.Drawing.Size(117, 16);
        this.cashBackClassComboLabel.TabIndex = 3;
        this.cashBackClassComboLabel.Text = StringTable.GetString2(-1716549805);
        // 
        // currencyHintLabel
        // 
        this.currencyHintLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.currencyHintLabel.Location = new System.Drawing.Point(151, 58);
        this.currencyHintLabel.Name = StringTable.GetString2(-1716615913);
        this.currencyHintLabel.Size = new System.Drawing.Size(194, 13);
        this.currencyHintLabel.TabIndex = 2;
        this.currencyHintLabel.Text = StringTable.GetString2(-1716549836);
        // 
        // currencyTypeComboBox
        // 
        this.currencyTypeComboBox.Location = new System.Drawing.Point(151, 32);
        this.currencyTypeComboBox.Name = StringTable.GetString2(-1716549860);
        this.currencyTypeComboBox.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.currencyTypeComboBox.Properties.Appearance.Options.UseFont = true;
        this.currencyTypeComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.currencyTypeComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.currencyTypeComboBox.Size = new System.Drawing.Size(127, 20);
        this.currencyTypeComboBox.TabIndex = 1;
        this.currencyTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.currencyTypeComboBox_SelectedIndexChanged);
        // 
        // currencyTypeLabel
        // 
        this.currencyTypeLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.currencyTypeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.currencyTypeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.currencyTypeLabel.Location = new System.Drawing.Point(28, 34);
        this.currencyTypeLabel.Name = StringTable.GetString2(-1716549887);
        this.currencyTypeLabel.Size = new System.Drawing.Size(117, 16);
        this.currencyTypeLabel.TabIndex = 0;
        this.currencyTypeLabel.Text = StringTable.GetString2(-1716549892);
        // 
        // dueNoteHint2Label
        // 
        this.dueNoteHint2Label.Appearance.ForeColor = System.Drawing.Color.Red;
        this.dueNoteHint2Label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.dueNoteHint2Label.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.dueNoteHint2Label.Location = new System.Drawing.Point(64, 548);
        this.dueNoteHint2Label.Name = StringTable.GetString2(-1716549934);
        this.dueNoteHint2Label.Size = new System.Drawing.Size(305, 13);
        this.dueNoteHint2Label.TabIndex = 31;
        this.dueNoteHint2Label.Text = StringTable.GetString2(-1716549939);
        // 
        // dueNoteLabel
        // 
        this.dueNoteLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.dueNoteLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.dueNoteLabel.Location = new System.Drawing.Point(64, 506);
        this.dueNoteLabel.Name = StringTable.GetString2(-1716550002);
        this.dueNoteLabel.Size = new System.Drawing.Size(81, 13);
        this.dueNoteLabel.TabIndex = 28;
        this.dueNoteLabel.Text = StringTable.GetString2(-1716538402);
        // 
        // dueNoteTextEdit
        // 
        this.dueNoteTextEdit.Location = new System.Drawing.Point(151, 503);
        this.dueNoteTextEdit.Name = StringTable.GetString2(-1716550023);
        this.dueNoteTextEdit.Properties.MaxLength = 10;
        this.dueNoteTextEdit.Size = new System.Drawing.Size(250, 20);
        this.dueNoteTextEdit.TabIndex = 29;
        // 
        // dueNoteHintLabel
        // 
        this.dueNoteHintLabel.Appearance.ForeColor = System.Drawing.Color.Red;
        this.dueNoteHintLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.dueNoteHintLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.dueNoteHintLabel.Location = new System.Drawing.Point(64, 529);
        this.dueNoteHintLabel.Name = StringTable.GetString2(-1716550059);
        this.dueNoteHintLabel.Size = new System.Drawing.Size(287, 13);
        this.dueNoteHintLabel.TabIndex = 30;
        this.dueNoteHintLabel.Text = StringTable.GetString2(-1716550080);
        // 
        // memberPositionLabel
        // 
        this.memberPositionLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.memberPositionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.memberPositionLabel.Location = new System.Drawing.Point(64, 183);
        this.memberPositionLabel.Name = StringTable.GetString2(-1716550116);
        this.memberPositionLabel.Size = new System.Drawing.Size(81, 17);
        this.memberPositionLabel.TabIndex = 10;
        this.memberPositionLabel.Text = StringTable.GetString2(-1716551177);
        // 
        // memberPositionRadioGroup
        // 
        this.memberPositionRadioGroup.EditValue = StringTable.GetString2(-1716772351);
        this.memberPositionRadioGroup.Location = new System.Drawing.Point(151, 178);
        this.memberPositionRadioGroup.Name = StringTable.GetString2(-1716551198);
        this.memberPositionRadioGroup.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.memberPositionRadioGroup.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.memberPositionRadioGroup.Properties.Appearance.Options.UseBackColor = true;
        this.memberPositionRadioGroup.Properties.Appearance.Options.UseFont = true;
        this.memberPositionRadioGroup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.memberPositionRadioGroup.Properties.Columns = 4;
        this.memberPositionRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716536256), StringTable.GetString2(-1716551201)),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716551232), StringTable.GetString2(-1716551232)),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716551242), StringTable.GetString2(-1716551257)),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716551254), StringTable.GetString2(-1716551266))});
        this.memberPositionRadioGroup.Size = new System.Drawing.Size(433, 22);
        this.memberPositionRadioGroup.TabIndex = 11;
        // 
        // dueRemarkLabel
        // 
        this.dueRemarkLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.dueRemarkLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.dueRemarkLabel.Location = new System.Drawing.Point(64, 344);
        this.dueRemarkLabel.Name = StringTable.GetString2(-1716551285);
        this.dueRemarkLabel.Size = new System.Drawing.Size(81, 13);
        this.dueRemarkLabel.TabIndex = 22;
        this.dueRemarkLabel.Text = StringTable.GetString2(-1716551322);
        // 
        // dueRemarkTextEdit
        // 
        this.dueRemarkTextEdit.Location = new System.Drawing.Point(151, 341);
        this.dueRemarkTextEdit.Name = StringTable.GetString2(-1716551320);
        this.dueRemarkTextEdit.Size = new System.Drawing.Size(250, 20);
        this.dueRemarkTextEdit.TabIndex = 23;
        // 
        // dueAddressLabel
        // 
        this.dueAddressLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.dueAddressLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.dueAddressLabel.Location = new System.Drawing.Point(64, 318);
        this.dueAddressLabel.Name = StringTable.GetString2(-1716551333);
        this.dueAddressLabel.Size = new System.Drawing.Size(81, 13);
        this.dueAddressLabel.TabIndex = 20;
        this.dueAddressLabel.Text = StringTable.GetString2(-1716540219);
        // 
        // dueAddressTextEdit
        // 
        this.dueAddressTextEdit.Location = new System.Drawing.Point(151, 315);
        this.dueAddressTextEdit.Name = StringTable.GetString2(-1716551370);
        this.dueAddressTextEdit.Size = new System.Drawing.Size(250, 20);
        this.dueAddressTextEdit.TabIndex = 21;
        // 
        // dueMobileLabel
        // 
        this.dueMobileLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.dueMobileLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.dueMobileLabel.Location = new System.Drawing.Point(64, 292);
        this.dueMobileLabel.Name = StringTable.GetString2(-1716551388);
        this.dueMobileLabel.Size = new System.Drawing.Size(81, 13);
        this.dueMobileLabel.TabIndex = 18;
        this.dueMobileLabel.Text = StringTable.GetString2(-1716551393);
        // 
        // dueMobileTextEdit
        // 
        this.dueMobileTextEdit.Location = new System.Drawing.Point(151, 289);
        this.dueMobileTextEdit.Name = StringTable.GetString2(-1716551414);
        this.dueMobileTextEdit.Size = new System.Drawing.Size(250, 20);
        this.dueMobileTextEdit.TabIndex = 19;
        // 
        // dueNameLabel
        // 
        this.dueNameLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.dueNameLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.dueNameLabel.Location = new System.Drawing.Point(64, 266);
        this.dueNameLabel.Name = StringTable.GetString2(-1716551429);
        this.dueNameLabel.Size = new System.Drawing.Size(81, 13);
        this.dueNameLabel.TabIndex = 16;
        this.dueNameLabel.Text = StringTable.GetString2(-1716551466);
        // 
        // dueNameTextEdit
        // 
        this.dueNameTextEdit.Location = new System.Drawing.Point(151, 263);
        this.dueNameTextEdit.Name = StringTable.GetString2(-1716551481);
        this.dueNameTextEdit.Size = new System.Drawing.Size(250, 20);
        this.dueNameTextEdit.TabIndex = 17;
        // 
        // memoLabel
        // 
        this.memoLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.memoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.memoLabel.Location = new System.Drawing.Point(64, 399);
        this.memoLabel.Name = StringTable.GetString2(-1716613044);
        this.memoLabel.Size = new System.Drawing.Size(81, 13);
        this.memoLabel.TabIndex = 26;
        this.memoLabel.Text = StringTable.GetString2(-1716551479);
        // 
        // memoMemoEdit
        // 
        this.memoMemoEdit.Location = new System.Drawing.Point(151, 397);
        this.memoMemoEdit.Name = StringTable.GetString2(-1716551515);
        this.memoMemoEdit.Size = new System.Drawing.Size(350, 100);
        this.memoMemoEdit.TabIndex = 27;
        this.memoMemoEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.memoMemoEdit_KeyDown);
        // 
        // gvtRecLabel
        // 
        this.gvtRecLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.gvtRecLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.gvtRecLabel.Location = new System.Drawing.Point(64, 370);
        this.gvtRecLabel.Name = StringTable.GetString2(-1716612202);
        this.gvtRecLabel.Size = new System.Drawing.Size(81, 13);
        this.gvtRecLabel.TabIndex = 24;
        this.gvtRecLabel.Text = StringTable.GetString2(-1716551533);
        // 
        // gvtRecTextEdit
        // 
        this.gvtRecTextEdit.Location = new System.Drawing.Point(151, 367);
        this.gvtRecTextEdit.Name = StringTable.GetString2(-1716551551);
        this.gvtRecTextEdit.Size = new System.Drawing.Size(250, 20);
        this.gvtRecTextEdit.TabIndex = 25;
        // 
        // entityInvoiceNoLabel
        // 
        this.entityInvoiceNoLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.entityInvoiceNoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.entityInvoiceNoLabel.Location = new System.Drawing.Point(64, 240);
        this.entityInvoiceNoLabel.Name = StringTable.GetString2(-1716615132);
        this.entityInvoiceNoLabel.Size = new System.Drawing.Size(81, 13);
        this.entityInvoiceNoLabel.TabIndex = 14;
        this.entityInvoiceNoLabel.Text = StringTable.GetString2(-1716551567);
        // 
        // entityInvoiceNoTextEdit
        // 
        this.entityInvoiceNoTextEdit.Location = new System.Drawing.Point(151, 237);
        this.entityInvoiceNoTextEdit.Name = StringTable.GetString2(-1716551579);
        this.entityInvoiceNoTextEdit.Size = new System.Drawing.Size(250, 20);
        this.entityInvoiceNoTextEdit.TabIndex = 15;
        // 
        // posIdLabel
        // 
        this.posIdLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.posIdLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.posIdLabel.Location = new System.Drawing.Point(64, 214);
        this.posIdLabel.Name = StringTable.GetString2(-1716614164);
        this.posIdLabel.Size = new System.Drawing.Size(81, 13);
        this.posIdLabel.TabIndex = 12;
        this.posIdLabel.Text = StringTable.GetString2(-1716551574);
        // 
        // posIdTextEdit
        // 
        this.posIdTextEdit.Location = new System.Drawing.Point(151, 211);
        this.posIdTextEdit.Name = StringTable.GetString2(-1716551587);
        this.posIdTextEdit.Size = new System.Drawing.Size(250, 20);
        this.posIdTextEdit.TabIndex = 13;
        // 
        // remarkTabPage
        // 
        this.remarkTabPage.Controls.Add(this.remarkWarningLabel);
        this.remarkTabPage.Controls.Add(this.remarkIdLookUpEdit);
        this.remarkTabPage.Controls.Add(this.remarkDescriptionLabel);
        this.remarkTabPage.Controls.Add(this.remarkHintLabel);
        this.remarkTabPage.Controls.Add(this.remarkIdLabel);
        this.remarkTabPage.Name = StringTable.GetString2(-1716551615);
        this.remarkTabPage.Size = new System.Drawing.Size(854, 571);
        this.remarkTabPage.Text = StringTable.GetString2(-1716744029);
        // 
        // remarkWarningLabel
        // 
        this.remarkWarningLabel.Appearance.ForeColor = System.Drawing.Color.Red;
        this.remarkWarningLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.remarkWarningLabel.Location = new System.Drawing.Point(147, 77);
        this.remarkWarningLabel.Name = StringTable.GetString2(-1716551622);
        this.remarkWarningLabel.Size = new System.Drawing.Size(480, 39);
        this.remarkWarningLabel.TabIndex = 51;
        // 
        // remarkIdLookUpEdit
        // 
        this.remarkIdLookUpEdit.Location = new System.Drawing.Point(147, 32);
        this.remarkIdLookUpEdit.Name = StringTable.GetString2(-1716551637);
        this.remarkIdLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.remarkIdLookUpEdit.Properties.NullText = string.Empty;
        this.remarkIdLookUpEdit.Size = new System.Drawing.Size(128, 20);
        this.remarkIdLookUpEdit.TabIndex = 49;
        this.remarkIdLookUpEdit.EditValueChanged += new System.EventHandler(this.remarkIdLookUpEdit_EditValueChanged);
        this.remarkIdLookUpEdit.Enter += new System.EventHandler(this.remarkIdLookUpEdit_Enter);
        // 
        // remarkDescriptionLabel
        // 
        this.remarkDescriptionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
        this.remarkDescriptionLabel.Location = new System.Drawing.Point(281, 31);
        this.remarkDescriptionLabel.Name = StringTable.GetString2(-1716551655);
        this.remarkDescriptionLabel.Size = new System.Drawing.Size(433, 20);
        this.remarkDescriptionLabel.TabIndex = 50;
        this.remarkDescriptionLabel.Text = StringTable.GetString2(-1716780676);
        this.remarkDescriptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // remarkHintLabel
        // 
        this.remarkHintLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.remarkHintLabel.Location = new System.Drawing.Point(147, 58);
        this.remarkHintLabel.Name = StringTable.GetString2(-1716551671);
        this.remarkHintLabel.Size = new System.Drawing.Size(379, 13);
        this.remarkHintLabel.TabIndex = 47;
        this.remarkHintLabel.Text = StringTable.GetString2(-1716550684);
        // 
        // remarkIdLabel
        // 
        this.remarkIdLabel.Location = new System.Drawing.Point(6, 31);
        this.remarkIdLabel.Name = StringTable.GetString2(-1716762911);
        this.remarkIdLabel.Size = new System.Drawing.Size(135, 20);
        this.remarkIdLabel.TabIndex = 15;
        this.remarkIdLabel.Text = StringTable.GetString2(-1716749826);
        this.remarkIdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // EntryEditorForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(1003, 613);
        this.Controls.Add(this.tabControl);
        this.Controls.Add(this.bottomPanel);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.KeyPreview = true;
        this.Name = StringTable.GetString2(-1716550762);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1716536217);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EntryEditorForm_FormClosing);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EntryEditorForm_FormClosed);
        this.Load += new System.EventHandler(this.EntryEditorForm_Load);
        this.Shown += new System.EventHandler(this.EntryEditorForm_Shown);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EntryEditorForm_KeyDown);
        ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).EndInit();
        this.bottomPanel.ResumeLayout(false);
        this.rightButtonPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
        this.tabControl.ResumeLayout(false);
        this.mainTabPage.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.recCheckEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cashBackClassRadioGroup.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pullUserTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.changeAmtTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.fixedCashierLookUpEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.empIdLookUpEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.empClassLookUpEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.printNoSpinEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.empClassComboBox.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.typeIdComboBox.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rebateSpinEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.saleAmtTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.expireDateEdit.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.expireDateEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.posComboBox.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.printTicketMemoEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.codeTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nameTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pullDateTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.memoryCodeMemoEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cropNumTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cashBackAmtTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.containerNumTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.refundCashClassTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.bankIdTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.refundCashAmtTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.batchDateTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cardNumTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.transactionDateTextEdit.Properties)).EndInit();
        this.detailTabPage.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.refundBankComboBox.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.refundChangeAmtTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cashBackClassComboBox.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.currencyTypeComboBox.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dueNoteTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.memberPositionRadioGroup.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dueRemarkTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dueAddressTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dueMobileTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dueNameTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.memoMemoEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvtRecTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.entityInvoiceNoTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.posIdTextEdit.Properties)).EndInit();
        this.remarkTabPage.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.remarkIdLookUpEdit.Properties)).EndInit();
        this.ResumeLayout(false);
    }
}
