/*
 * A DevExpress form for one record keyed by KD_MS_TR. It loads the record with its linked tax row,
 * lets the user edit them, and saves or deletes both rows together with two debit/credit lines,
 * all in one batched query. A private edit mode (New, Edit, Saved, Deleted) drives the form:
 * ApplyEditMode sets buttons, caption and read-only state from it, change handlers turn Saved back
 * into Edit through MarkEdited, and SaveRecord and DeleteRecord pick their insert, update or
 * delete branch from it. State shared across methods is currentCode, originalAmount and
 * ApproverName. ClearFields rebinds every combo and lookup, so LoadRecord and PrepareNewRecord
 * both call it first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

public sealed class TransactionEditForm : DevExpress.XtraEditors.XtraForm
{
    #region Definisi

    /// <summary>
    /// Session-bound data access, used both for the parameterized Fill in LoadRecord and
    /// LoadTaxRecord and for the CheckExists key-collision tests in SaveRecord.
    /// </summary>
    private PostgresAccess database;
    private LookupService lookupService;
    private LookupBinder lookupBinder;
    /// <summary>
    /// ClearFields replaces this instance on every call before it reads the two default reference
    /// labels, so the one built in the constructor is only used until the first clear.
    /// </summary>
    private LookupProvider lookupProvider;
    /// <summary>
    /// Created in the Load handler from currentUser, not in a constructor. LoadNextCode,
    /// DeleteRecord and SaveRecord dereference it, so they depend on Load having run.
    /// </summary>
    private ProfileStore profileStore;
    private Bootstrapper bootstrapper;
    private PriceCalculator2 priceCalculator;

    /// <summary>
    /// The row the form edits. Saves insert or update it by KD_MS_TR, and deletes remove it after
    /// the tax rows.
    /// </summary>
    private string mainTable = StringTable.GetString2(-1716746803);
    /// <summary>
    /// Holds the linked tax row: inserted with a generated TR_TAX_PARENT_REF, updated by that
    /// reference, and deleted by KD_MS_TR.
    /// </summary>
    private string taxTable = StringTable.GetString2(-1716746822);
    /// <summary>
    /// Consulted only in SaveRecord, as a second table in which a new or renamed code must not
    /// already exist.
    /// </summary>
    private string checkTable = StringTable.GetString2(-1716777383);

    /// <summary>
    /// The key the record has in the database. Edit saves update WHERE KD_MS_TR = currentCode and
    /// write codeEdit's text as the new key, so a changed code renames the row. When it differs
    /// from the code being saved, profileStore.AppendRecordParams is queued.
    /// </summary>
    private string currentCode = string.Empty;
    /// <summary>
    /// Passed in by the constructor. It seeds ProfileStore, is written into the saved row, is
    /// checked by AccessChecker and is handed to the detail form.
    /// </summary>
    private string currentUser = string.Empty;
    /// <summary>
    /// Filled by ClearFields from lookupProvider and placed into paymentRefLookup; defaultSalesRef
    /// does the same for salesRefLookup.
    /// </summary>
    private string defaultPayRef = string.Empty;
    private string defaultSalesRef = string.Empty;
    /// <summary>
    /// Filled through the out parameter of the Add, Edit and Delete access checks. It is never
    /// reset, so the value from the last check that set it is the one later saves write to
    /// NOMOR_REFERENSI_BMKT and pass to every audit entry.
    /// </summary>
    public string ApproverName = string.Empty;

    /// <summary>
    /// Every button state, the caption, the read-only state and the save/delete branch are chosen
    /// from this; change it only together with a call to ApplyEditMode unless the screen should
    /// stay as it is.
    /// </summary>
    private BeepPlayer.EditMode editMode;
    /// <summary>
    /// Amount as last loaded; ClearFields sets it to zero. SaveRecord checks only the increase over
    /// it against the account balance, so a new record is checked for its full amount.
    /// </summary>
    private decimal originalAmount;

    /// <summary>
    /// Container that owns non-control components such as clockTimer; Dispose releases it.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Panel mainPanel;
    private DevExpress.XtraEditors.LabelControl descriptionLabel;
    private DevExpress.XtraEditors.LabelControl creditLabel;
    /// <summary>
    /// The amount that becomes the main row's INPUT_AK, the base of the tax amount and the size of
    /// both debit/credit lines.
    /// </summary>
    private DevExpress.XtraEditors.TextEdit amountEdit;
    private DevExpress.XtraEditors.LabelControl accountLabel;
    private DevExpress.XtraEditors.MemoEdit notesEdit;
    private DevExpress.XtraEditors.SearchLookUpEdit accountLookup;
    private DevExpress.XtraEditors.LabelControl rateLabel;
    private DevExpress.XtraEditors.LabelControl currencyLabel;
    private DevExpress.XtraEditors.LabelControl dateLabel;
    private DevExpress.XtraEditors.LabelControl codeLabel;
    private System.Windows.Forms.Panel infoPanel;
    private DevExpress.XtraEditors.LabelControl updaterLabel;
    private DevExpress.XtraEditors.LabelControl creatorLabel;
    private DevExpress.XtraEditors.TextEdit clockEdit;
    private DevExpress.XtraEditors.TextEdit userEdit;
    private DevExpress.XtraEditors.TextEdit codeEdit;
    private DevExpress.XtraEditors.DateEdit dateEdit;
    /// <summary>
    /// Read-only; the account lookup handler fills it. Its text picks the tax formula in SaveRecord
    /// through GetCurrencySymbol, and a change of selection reloads rateEdit.
    /// </summary>
    private DevExpress.XtraEditors.ComboBoxEdit currencyCombo;
    private DevExpress.XtraEditors.TextEdit scopeEdit;
    private DevExpress.XtraEditors.TextEdit rateEdit;
    private DevExpress.XtraEditors.LabelControl relatedAccountLabel;
    private DevExpress.XtraEditors.SearchLookUpEdit relatedAccountLookup;
    private DevExpress.XtraEditors.PanelControl buttonPanel;
    private DevExpress.XtraEditors.SimpleButton newButton;
    private DevExpress.XtraEditors.SimpleButton detailButton;
    private DevExpress.XtraEditors.SimpleButton refreshButton;
    private System.Windows.Forms.Panel closePanel;
    private DevExpress.XtraEditors.SimpleButton closeButton;
    private DevExpress.XtraEditors.SimpleButton saveButton;
    /// <summary>
    /// Hidden editor holding TR_TAX_PARENT_REF of the loaded tax row; the Edit save uses it as the
    /// WHERE key for the tax row update.
    /// </summary>
    private DevExpress.XtraEditors.TextEdit taxRefEdit;
    private DevExpress.XtraEditors.LabelControl relatedRateLabel;
    private DevExpress.XtraEditors.LabelControl relatedCurrencyLabel;
    private DevExpress.XtraEditors.ComboBoxEdit relatedCurrencyCombo;
    private DevExpress.XtraEditors.TextEdit relatedRateEdit;
    /// <summary>
    /// Enabled in InitializeComponent with a 1000 ms interval; each tick rewrites clockEdit.
    /// </summary>
    private System.Windows.Forms.Timer clockTimer;
    private DevExpress.XtraEditors.LabelControl updatedLabel;
    /// <summary>
    /// Read-only balance of the chosen account, filled when accountLookup changes and shown only to
    /// users with view access to MULTI_PPN_KD.
    /// </summary>
    private DevExpress.XtraEditors.TextEdit balanceEdit;
    private DevExpress.XtraEditors.LabelControl paymentRefLabel;
    private DevExpress.XtraEditors.LabelControl salesRefLabel;
    private DevExpress.XtraEditors.SearchLookUpEdit paymentRefLookup;
    private DevExpress.XtraEditors.SearchLookUpEdit salesRefLookup;

    #endregion

    #region Konstruktor
    /// <summary>
    /// Opens the form for a new record. No data is read here; the Load handler prepares the fields
    /// once the form is shown.
    /// </summary>
    public TransactionEditForm(string user)
    {
        InitializeComponent();
        database = new PostgresAccess(SharedState.CurrentSession);
        lookupBinder = new LookupBinder();
        lookupProvider = new LookupProvider();
        lookupService = new LookupService(SharedState.CurrentSession);
        // The bootstrapper must exist before ApplyEditMode runs, because SetReadOnly asks it for
        // access levels.
        bootstrapper = new Bootstrapper();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        editMode = BeepPlayer.EditMode.New;
        currentUser = user;
        // Runs before Load, so the buttons and caption are set for New before any field is filled.
        ApplyEditMode();
    }

    /// <summary>
    /// Opens an existing record by code. Mode is Edit here, and the Load handler reads the rows and
    /// switches to Saved if the code is found.
    /// </summary>
    public TransactionEditForm(string code, string user)
    {
        InitializeComponent();
        database = new PostgresAccess(SharedState.CurrentSession);
        lookupBinder = new LookupBinder();
        lookupProvider = new LookupProvider();
        lookupService = new LookupService(SharedState.CurrentSession);
        bootstrapper = new Bootstrapper();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        editMode = BeepPlayer.EditMode.Edit;
        currentUser = user;
        ApplyEditMode();
        // Assigned after ApplyEditMode, so the caption built there has no code yet; LoadRecord
        // applies the mode again once the row is read.
        currentCode = code;
    }

    /// <summary>
    /// Changes only the stored user name. A ProfileStore already built in Load keeps the name it
    /// was built with.
    /// </summary>
    public void SetCurrentUser(string user)
    {
        currentUser = user;
    }

    #endregion

    #region Method Page Setting

    /// <summary>
    /// Maps editMode to UI state. New: Save and Refresh enabled, New and Detail off. Edit: all four
    /// enabled and the Refresh button relabelled Delete. Saved: as Edit but Save off until a field
    /// changes. Deleted: only New stays enabled, the fields are cleared and locked.
    /// </summary>
    private void ApplyEditMode()
    {
        switch (editMode)
        {
            case BeepPlayer.EditMode.New:
                newButton.Enabled = false;
                detailButton.Enabled = false;
                refreshButton.Enabled = true;
                saveButton.Enabled = true;
                // In New mode the button is labelled Refresh, but its click still goes to
                // DeleteRecord, which for New only discards the form contents.
                refreshButton.Image = iResLib.Properties.Resources.refresh_16;
                BeepPlayer.SetFormCaption(this, 1, StringTable.GetString2(-1716745047), StringTable.GetString2(-1716744994), string.Empty);
                refreshButton.Text = "&Refresh";
                SetReadOnly(false);
                break;
            case BeepPlayer.EditMode.Edit:
                newButton.Enabled = true;
                detailButton.Enabled = true;
                refreshButton.Enabled = true;
                saveButton.Enabled = true;
                refreshButton.Image = iResLib.Properties.Resources.delete;
                BeepPlayer.SetFormCaption(this, 2, StringTable.GetString2(-1716745087), StringTable.GetString2(-1716744994), currentCode);
                refreshButton.Text = "&Delete";
                SetReadOnly(false);
                break;
            case BeepPlayer.EditMode.Saved:
                newButton.Enabled = true;
                detailButton.Enabled = true;
                refreshButton.Enabled = true;
                saveButton.Enabled = false;
                refreshButton.Image = iResLib.Properties.Resources.delete;
                BeepPlayer.SetFormCaption(this, 2, StringTable.GetString2(-1716745087), StringTable.GetString2(-1716744994), currentCode);
                refreshButton.Text = "&Delete";
                SetReadOnly(false);
                break;
            case BeepPlayer.EditMode.Deleted:
                newButton.Enabled = true;
                detailButton.Enabled = false;
                refreshButton.Enabled = false;
                saveButton.Enabled = false;
                refreshButton.Image = iResLib.Properties.Resources.refresh_16;
                BeepPlayer.SetFormCaption(this, 1, StringTable.GetString2(-1716745047), StringTable.GetString2(-1716744994), string.Empty);

                // Clearing comes before SetReadOnly(true), so the cleared fields are shown
                // read-only and cannot be typed into until New is pressed.
                ClearFields();
                refreshButton.Text = "&Refresh";
                SetReadOnly(true);
                BeepPlayer.SetStatusText(DataValidationHelpers.StringText19);
                break;
        }
    }

    /// <summary>
    /// Applies readOnly to the editable fields, with exceptions decided by access rules. The
    /// paymentRefLookup and salesRefLookup editors are not touched here.
    /// </summary>
    private void SetReadOnly(bool readOnly)
    {
        // When HasAccess returns true for EditCode, the code editor is read-only whatever readOnly
        // asks; the date editor below follows the same rule with EditDate.
        if (bootstrapper.HasAccess("EDIT_POS_DATE", Bootstrapper.AccessLevel.EditCode, true) == true)
        {
            codeEdit.Properties.ReadOnly = true;
        }
        else
        {
            codeEdit.Properties.ReadOnly = readOnly;
        }

        if (bootstrapper.HasAccess("EDIT_POS_DATE", Bootstrapper.AccessLevel.EditDate, true) == true)
        {
            dateEdit.Properties.ReadOnly = true;
        }
        else
        {
            dateEdit.Properties.ReadOnly = readOnly;
        }

        // Set read-only on every call because their values come from the chosen accounts through
        // the lookup change handlers.
        currencyCombo.Properties.ReadOnly = true;
        relatedCurrencyCombo.Properties.ReadOnly = true;

        rateEdit.Properties.ReadOnly = readOnly;
        relatedRateEdit.Properties.ReadOnly = readOnly;

        amountEdit.Properties.ReadOnly = readOnly;
        notesEdit.Properties.ReadOnly = readOnly;
        accountLookup.Properties.ReadOnly = readOnly;
        relatedAccountLookup.Properties.ReadOnly = readOnly;
    }

    /// <summary>
    /// Resets every input to its default, refills the currency combos, rebinds the four lookups,
    /// reapplies number and date formats and zeroes originalAmount. LoadRecord, PrepareNewRecord,
    /// NewButton_Click and the Deleted branch of ApplyEditMode depend on it.
    /// </summary>
    private void ClearFields()
    {
        codeEdit.Text = string.Empty;
        // A new record starts in the active scope; scopeEdit is also written as INPUT_DESC and
        // becomes part of the generated tax reference.
        scopeEdit.EditValue = Settings2.ActiveScope;
        dateEdit.EditValue = System.DateTime.Now;
        currencyCombo.Text = string.Empty;
        relatedCurrencyCombo.Text = string.Empty;
        rateEdit.EditValue = new decimal(0);
        relatedRateEdit.EditValue = new decimal(0);
        amountEdit.EditValue = new decimal(0);
        paymentRefLookup.EditValue = string.Empty;
        salesRefLookup.EditValue = string.Empty;
        notesEdit.Text = string.Empty;
        userEdit.EditValue = Bootstrapper.CurrentUser;
        BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);

        // The combos are filled before any record value is assigned, so LoadRecord can select the
        // stored currency codes afterwards.
        lookupService.FillByteMapCombo(currencyCombo);
        lookupService.FillByteMapCombo(relatedCurrencyCombo);

        // Client and Single mode bind the account lookups with the last option false, every other
        // mode with true; the reference lookups are bound the same way in both.
        if (Settings2.Mode == Settings2.AppMode.Client || Settings2.Mode == Settings2.AppMode.Single)
        {
            lookupBinder.BindSearchLookUpWithOptions(accountLookup, "Main Account", true, false);
            lookupBinder.BindSearchLookUpWithOptions(relatedAccountLookup, "Main Account", true, false);

            lookupBinder.BindSearchLookUpDefault(paymentRefLookup);
            lookupBinder.BindSearchLookUpDefault(salesRefLookup);
        }
        else
        {
            lookupBinder.BindSearchLookUpWithOptions(accountLookup, "Main Account", true, true);
            lookupBinder.BindSearchLookUpWithOptions(relatedAccountLookup, "Main Account", true, true);

            lookupBinder.BindSearchLookUpDefault(paymentRefLookup);
            lookupBinder.BindSearchLookUpDefault(salesRefLookup);
        }
        lookupProvider = new LookupProvider();
        defaultPayRef = lookupProvider.GetAltLabelByKey("PAY_POS_DATE");
        defaultSalesRef = lookupProvider.GetAltLabelByKey("SALES_POS_DATE");

        // Setting the account lookups fires their change handlers, which reset the currency combos
        // and call MarkEdited; that has no effect unless the mode is Saved.
        accountLookup.EditValue = string.Empty;
        relatedAccountLookup.EditValue = string.Empty;

        accountLookup.Properties.ShowClearButton = false;
        relatedAccountLookup.Properties.ShowClearButton = false;

        // The default references are placed after the rebinding, so they are selected in freshly
        // bound lookups.
        paymentRefLookup.EditValue = defaultPayRef;
        salesRefLookup.EditValue = defaultSalesRef;

        BeepPlayer.FormatRateEdit(rateEdit);
        BeepPlayer.FormatRateEdit(relatedRateEdit);
        BeepPlayer.FormatAmount(amountEdit, false);
        BeepPlayer.FormatAmount(balanceEdit, true);
        // New records use a date-and-time editor format, loaded ones date only. The format follows
        // the mode in force when this runs.
        if (editMode == BeepPlayer.EditMode.New)
        {
            BeepPlayer.FormatDateTimeEdit(dateEdit);
        }
        else
        {
            BeepPlayer.FormatDateEdit(dateEdit);
        }

        originalAmount = 0;
    }

    #endregion

    #region Event Handler

    /// <summary>
    /// Builds profileStore first, then prepares or loads the record by mode, then hides controls
    /// the settings or access rights rule out and styles the buttons.
    /// </summary>
    private void TransactionEditForm_Load(object sender, EventArgs e)
    {
        profileStore = new ProfileStore(currentUser);
        if (editMode == BeepPlayer.EditMode.New)
        {
            PrepareNewRecord();
        }
        else if (editMode == BeepPlayer.EditMode.Edit)
        {
            LoadRecord(currentCode);
        }

        // With currency switched off, the currency and rate editors and their labels are hidden
        // for both accounts; their values are still written on save.
        if (Settings2.UseCurrency == false)
        {
            currencyCombo.Visible = false;
            rateEdit.Visible = false;
            currencyLabel.Visible = false;
            rateLabel.Visible = false;
            relatedCurrencyCombo.Visible = false;
            relatedRateEdit.Visible = false;
            relatedCurrencyLabel.Visible = false;
            relatedRateLabel.Visible = false;
        }

        // Hidden by default and shown only when the MULTI_PPN_KD view access check passes.
        balanceEdit.Visible = false;
        if (bootstrapper.HasAccess("MULTI_PPN_KD", Bootstrapper.AccessLevel.View, false) == true)
        {
            balanceEdit.Visible = true;
        }

        BeepPlayer.ApplyStyle(buttonPanel);
        BeepPlayer.ApplyStyle(newButton);
        BeepPlayer.ApplyStyle(saveButton);
        BeepPlayer.ApplyStyle(refreshButton);
        BeepPlayer.ApplyStyle(detailButton);
        BeepPlayer.ApplyStyle(closeButton);
    }

    /// <summary>
    /// Called by every editor's change handler. Only Saved moves to Edit, which re-enables Save; in
    /// New, Edit and Deleted changes leave the mode alone, so programmatic field filling does not
    /// disturb it.
    /// </summary>
    private void MarkEdited()
    {
        if (editMode == BeepPlayer.EditMode.Saved)
        {
            editMode = BeepPlayer.EditMode.Edit;
            ApplyEditMode();
        }
    }

    /// <summary>
    /// Calls ReloadGrid on each open form whose Name is "AO", so list screens show the saved or
    /// deleted record.
    /// </summary>
    private void ReloadListForms()
    {
        string formName = string.Empty;
        formName = "AO";

        for (int i = 0; i < Application.OpenForms.Count; i++)
        {
            Form openForm = Application.OpenForms[i];
            if (openForm.Name.Equals(formName))
            {
                ((RecordListForm7)(object)openForm).ReloadGrid();
            }
        }
    }

    /// <summary>
    /// Used when the code field holds AUTO. It reads the stored value from profileStore into both
    /// the editor and currentCode; because both match, SaveRecord then skips AppendRecordParams.
    /// </summary>
    private void LoadNextCode()
    {
        codeEdit.Text = profileStore.ReadStoredValue();
        currentCode = codeEdit.Text;
    }

    /// <summary>
    /// Clears the form and puts the string-table default into the code field. currentCode gets that
    /// same text, so a code typed over it later differs from currentCode on save.
    /// </summary>
    private void PrepareNewRecord()
    {
        ClearFields();
        codeEdit.Text = StringTable.GetString2(-1716758839);
        currentCode = codeEdit.Text;
    }

    /// <summary>
    /// For New, nothing is read or written in the tables: the code is stored through profileStore
    /// unless it is AUTO, and the form goes to Deleted. For Edit and Saved, after a delete access
    /// check and an optional prompt, it deletes the tax and main rows in one batch and writes an
    /// audit entry on success.
    /// </summary>
    private void DeleteRecord(bool confirm)
    {
        if (editMode == BeepPlayer.EditMode.Edit || editMode == BeepPlayer.EditMode.Saved)
        {
            // A refused access check returns silently; HasAccess also fills ApproverName, which
            // the audit entry uses later.
            if (bootstrapper.HasAccess("EDIT_POS_DATE", Bootstrapper.AccessLevel.Delete, true, out ApproverName) == false)
            {
                return;
            }
        }

        string message = string.Empty;

        string code = codeEdit.Text.Trim();
        string storedCode = codeEdit.Text.Trim();

        BeepPlayer.SetProgress(0);

        // Declining the prompt returns before the progress bar moves past zero and before any
        // change; FormClosing passes false to skip it.
        if (confirm == true)
        {
            if (editMode == BeepPlayer.EditMode.New)
            {
                message = string.Format("Save Account ID \'{0}\' ?", storedCode);
            }
            else if (editMode == BeepPlayer.EditMode.Edit || editMode == BeepPlayer.EditMode.Saved)
            {
                message = string.Format("Update Account ID \'{0}\' ?", storedCode);
            }

            if (MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
        }

        if (editMode == BeepPlayer.EditMode.New)
        {
            BeepPlayer.SetProgress(50);

            // The comparison is case-insensitive through ToUpper, so "auto" and "Auto" also count
            // as AUTO.
            if (codeEdit.Text.Trim().ToUpper() != "AUTO")
            {
                profileStore.SaveValue(storedCode);
            }

            editMode = BeepPlayer.EditMode.Deleted;
            ApplyEditMode();

            BeepPlayer.SetProgress(100);
            return;
        }

        if (editMode == BeepPlayer.EditMode.Edit || editMode == BeepPlayer.EditMode.Saved)
        {
            QueryBuilder2 query = new QueryBuilder2();
            string info = string.Empty;

            BeepPlayer.SetProgress(30);

            // The audit record goes into the same batch as the deletes, so it runs in the same
            // ExecuteBatch call and does not run on its own.
            lookupBinder.WriteSimpleAuditRecord(code, ref query);

            // Tax rows matching the code are queued before the main row, and ExecuteBatch runs
            // them in that order.
            query.BeginStatement(QueryBuilder2.QueryMode.Delete, taxTable);

            query.AddCondition("KD_MS_TR", StringTable.GetString2(-1716768230), code, string.Empty);

            query.AddToBatch();

            BeepPlayer.SetProgress(60);

            query.BeginStatement(QueryBuilder2.QueryMode.Delete, mainTable);

            query.AddCondition("KD_MS_TR", StringTable.GetString2(-1716768230), code, string.Empty);

            query.AddToBatch();

            // Zero means success. On any other value the error text from info is shown and the
            // mode stays Edit or Saved, so the user can retry.
            int result = query.ExecuteBatch(out info);
            query = null;

            if (result == 0)
            {
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction3.Transaction, StringTable.GetString2(-1716744994), "OLD", string.Empty, code, string.Empty, EmptyMarker.AuditSeverity.Delete, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, ApproverName);

                ReloadListForms();

                if (codeEdit.Text.Trim().ToUpper() != "AUTO")
                {
                    profileStore.SaveValue(storedCode);
                }

                editMode = BeepPlayer.EditMode.Deleted;
                ApplyEditMode();

                BeepPlayer.SetProgress(100);
                return;
            }

            message = "Error Execute Transaction. Info : " + info;
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }

    /// <summary>
    /// The rate editor is disabled when the chosen currency text equals Settings2.BaseCurrency and
    /// enabled for any other value, including an empty one.
    /// </summary>
    private void UpdateMainRateEnabled()
    {
        if (currencyCombo.Text.Equals(Settings2.BaseCurrency))
        {
            rateEdit.Enabled = false;
            return;
        }
        rateEdit.Enabled = true;
    }

    private void UpdateRelatedRateEnabled()
    {
        if (relatedCurrencyCombo.Text.Equals(Settings2.BaseCurrency))
        {
            relatedRateEdit.Enabled = false;
            return;
        }
        relatedRateEdit.Enabled = true;
    }

    /// <summary>
    /// Wraps the delete in the wait cursor; DeleteRecord shows the confirmation prompt because it
    /// is passed true.
    /// </summary>
    private void RefreshButton_Click(object sender, EventArgs e)
    {
        BeepPlayer.BeginWait();
        DeleteRecord(true);
        BeepPlayer.EndWait();
    }

    /// <summary>
    /// Checks Add access, which also fills ApproverName. In New or Edit it refuses with a message
    /// showing the current code, so unsaved changes are not dropped. From Saved or Deleted it
    /// resets to a fresh record.
    /// </summary>
    private void NewButton_Click(object sender, EventArgs e)
    {
        if (bootstrapper.HasAccess("EDIT_POS_DATE", Bootstrapper.AccessLevel.Add, true, out ApproverName) == false)
        {
            return;
        }

        if (editMode == BeepPlayer.EditMode.Edit || editMode == BeepPlayer.EditMode.New)
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1716757242), codeEdit.EditValue), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Question);
            return;
        }

        ClearFields();
        editMode = BeepPlayer.EditMode.New;
        ApplyEditMode();
        // PrepareNewRecord clears the form a second time, now with editMode already New, so the
        // date editor gets the date-and-time format that the first clear, run under the previous
        // mode, did not apply.
        PrepareNewRecord();
    }

    /// <summary>
    /// Clears the form, reads the row for the given code, copies its first row into the editors,
    /// loads the linked tax row and switches to Saved. If no row comes back, the cleared fields and
    /// the current mode remain.
    /// </summary>
    private void LoadRecord(string code)
    {
        ClearFields();
        database.Prepare(StringTable.GetString2(-1716744252));
        database.AddParameter(StringTable.GetString2(-1716759929), code);
        DataTable table = null;
        // A non-zero return from Fill stops the load, leaving the cleared fields and the
        // current mode as they were.
        if (database.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
        {
            return;
        }

        if (table != null && table.Rows.Count > 0)
        {
            // Only row 0 is read; any further rows returned for the same code are ignored.
            codeEdit.EditValue = BeepPlayer.ToText(table.Rows[0]["KD_MS_TR"]);
            scopeEdit.EditValue = BeepPlayer.ToText(table.Rows[0]["INPUT_DESC"]);
            accountLookup.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716777794)]);
            dateEdit.EditValue = BeepPlayer.ToDateValue(table.Rows[0]["TGL_MS_TR"]);
            currencyCombo.EditValue = BeepPlayer.ToText(table.Rows[0]["KD_TR_MS_TR"]);
            rateEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0]["PPN_MS_TR"]);
            amountEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0]["INPUT_AK"]);
            // Kept separately from the editor so the balance check in SaveRecord can measure how
            // much the user raised the amount.
            originalAmount = BeepPlayer.ToDecimal(table.Rows[0]["INPUT_AK"]);
            notesEdit.EditValue = BeepPlayer.ToText(table.Rows[0]["NOTES_MS_TR"]);
            paymentRefLookup.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716778594)]);
            LoadTaxRecord(code);
            // The fields are filled while the mode is not yet Saved, so their change events do not
            // turn the mode back into Edit.
            editMode = BeepPlayer.EditMode.Saved;
            ApplyEditMode();
        }
    }

    /// <summary>
    /// Reads the tax row for the same code with the same parameter and fills the related account,
    /// rate, currency, sales reference and the hidden parent reference from its first row.
    /// </summary>
    private void LoadTaxRecord(string code)
    {
        database.Prepare(StringTable.GetString2(-1716747826));
        database.AddParameter(StringTable.GetString2(-1716759929), code);
        DataTable table = null;
        if (database.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
        {
            return;
        }

        if (table != null && table.Rows.Count > 0)
        {
            taxRefEdit.EditValue = BeepPlayer.ToText(table.Rows[0]["TR_TAX_PARENT_REF"]);
            relatedAccountLookup.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716777794)]);
            relatedRateEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0]["PPN_MS_TR"]);
            relatedCurrencyCombo.EditValue = BeepPlayer.ToText(table.Rows[0]["KD_TR_MS_TR"]);
            salesRefLookup.EditValue = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716778594)]);
        }
        table = null;
    }

    /// <summary>
    /// Runs access checks, then the required-field checks, amount and balance checks in a fixed
    /// order, stopping at the first failure with the matching editor focused. It then inserts (New)
    /// or updates (Edit) the main row, the tax row and two debit/credit lines in one batch. In
    /// Saved or Deleted mode neither branch runs and nothing is written.
    /// </summary>
    private void SaveRecord()
    {
        // The Edit access check applies only in Edit mode; a refusal returns without a message
        // from this method.
        if (editMode == BeepPlayer.EditMode.Edit && bootstrapper.HasAccess("EDIT_POS_DATE", Bootstrapper.AccessLevel.Edit, true, out ApproverName) == false)
        {
            return;
        }

        // A second, table-level permission check runs for both New and Edit; a false result stops
        // the save silently here.
        AccessChecker checker = new AccessChecker(SharedState.CurrentSession, true);
        if (checker.IsAllowedWithContext(mainTable, "KILL", "M_AKUN", currentUser) == false)
        {
            return;
        }

        string message = string.Empty;
        string info = string.Empty;
        int result = -1;

        string code = codeEdit.Text.Trim();

        // The posting date is validated first; when it fails this method returns without showing
        // info.
        if (DataValidationHelpers.ValidateDateNotBeforeMonth(dateEdit.DateTime, true, out info) == false)
        {
            return;
        }

        if (codeEdit.Text.Trim().Equals(string.Empty))
        {
            message = StringTable.GetString2(-1716758850);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            codeEdit.Focus();
            codeEdit.EditValue = code;
            return;
        }

        if (dateEdit.EditValue == null)
        {
            message = StringTable.GetString2(-1716758887);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            dateEdit.Focus();
            return;
        }

        // The required-field checks read the lookups' display text, not their values, and run in
        // screen order: account, payment reference, sales reference, related account.
        if (accountLookup.Text.Trim().Equals(string.Empty))
        {
            message = StringTable.GetString2(-1716746248);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            accountLookup.Focus();
            return;
        }

        if (paymentRefLookup.Text.Trim().Equals(string.Empty))
        {
            message = StringTable.GetString2(-1716744345);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            paymentRefLookup.Focus();
            return;
        }

        if (salesRefLookup.Text.Trim().Equals(string.Empty))
        {
            message = StringTable.GetString2(-1716744382);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            salesRefLookup.Focus();
            return;
        }

        if (relatedAccountLookup.Text.Trim().Equals(string.Empty))
        {
            message = StringTable.GetString2(-1716744426);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            relatedAccountLookup.Focus();
            return;
        }

        if (currencyCombo.EditValue == null)
        {
            message = StringTable.GetString2(-1716760159);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            currencyCombo.Focus();
            return;
        }

        // The amount is rounded to Settings2.DecimalPlaces before the positive check. With 2
        // places, 0.004 rounds to 0.00 and is rejected as not above zero.
        decimal amount = Convert.ToDecimal(amountEdit.EditValue);
        amount = Math.Round(amount, Settings2.DecimalPlaces);
        if (amount <= 0)
        {
            message = StringTable.GetString2(-1716744455);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            amountEdit.Focus();
            return;
        }

        // Only an increase is checked. Loaded at 500 and raised to 800, the account balance must
        // be at least 300: a balance of 250 is rejected, 300 passes. Lowering the amount skips the
        // check.
        if (amount > originalAmount && lookupBinder.ComputeBalanceAsOf(System.DateTime.Now, Convert.ToString(accountLookup.EditValue)) < amount - originalAmount)
        {
            message = StringTable.GetString2(-1716760177);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            amountEdit.Focus();
            return;
        }

        // Placeholder only; both branches below recompute it from dateEdit.
        DateTime postingDate = System.DateTime.Now;

        BeepPlayer.SetProgress(10);

        // The symbols returned for the two currencies decide the tax formula: "INCLUDE", "EXCLUDE"
        // or an empty string are the cases handled below.
        string currencyMode = lookupService.GetCurrencySymbol(currencyCombo.Text);
        string relatedCurrencyMode = lookupService.GetCurrencySymbol(relatedCurrencyCombo.Text);
        // An empty reference is written as a null column further down.
        string paymentRef = paymentRefLookup.EditValue.ToString();
        string salesRef = salesRefLookup.EditValue.ToString();

        if (editMode == BeepPlayer.EditMode.New)
        {
            // AUTO takes the next stored code, so code and currentCode are the same from here on.
            if (codeEdit.Text.Trim().ToUpper() == "AUTO")
            {
                LoadNextCode();
                code = codeEdit.Text.Trim();
            }

            // A result of 1 means the code already exists. The same test is repeated against
            // checkTable, and a hit in either table stops the save with the message and focuses
            // the code.
            result = database.CheckExists(mainTable, "KD_MS_TR", code);

            if (result == 1)
            {
                message = string.Format("ID Account \'{0}\' sudah ada, silahkan gunakan kata lain. ", code);
                MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                codeEdit.Focus();
                return;
            }

            result = database.CheckExists(checkTable, "KD_MS_TR", code);

            if (result == 1)
            {
                message = string.Format("ID Account \'{0}\' sudah ada, silahkan gunakan kata lain. ", code);
                MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                codeEdit.Focus();
                return;
            }

            postingDate = dateEdit.DateTime;
            // A new record keeps the chosen day and takes the clock time of the save. A day picked
            // at 00:00 and saved at 14:05:09 is stored with 14:05:09.
            postingDate = new DateTime(postingDate.Year, postingDate.Month, postingDate.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);

            QueryBuilder2 query = new QueryBuilder2();
            query.BeginStatement(QueryBuilder2.QueryMode.Insert, mainTable);
            query.AddValue("KD_MS_TR", code);
            query.AddValue("INPUT_DESC", scopeEdit.EditValue);
            query.AddValue(StringTable.GetString2(-1716777794), accountLookup.EditValue);
            query.AddValue("TGL_MS_TR", postingDate);
            if (paymentRef.Equals(string.Empty) == false)
            {
                query.AddValue(StringTable.GetString2(-1716778594), paymentRef);
            }
            else
            {
                query.AddValue(StringTable.GetString2(-1716778594), null);
            }
            query.AddValue("KD_TR_MS_TR", currencyCombo.EditValue);
            query.AddValue("PPN_MS_TR", rateEdit.EditValue);
            query.AddValue(StringTable.GetString2(-1716776633), currentUser);
            query.AddValue("INPUT_AK", amountEdit.EditValue);
            query.AddValue(StringTable.GetString2(-1716746545), amountEdit.EditValue);
            query.AddValue("NOTES_MS_TR", notesEdit.EditValue.ToString());
            query.AddValue("TOP_MS_TR", userEdit.EditValue);
            query.AddValue(StringTable.GetString2(-1716776118), System.DateTime.Now);
            query.AddValue("DOC_COMPANY", Settings2.Remarks);

            // The approver column is written only when an access check has set ApproverName;
            // otherwise it is left out of the insert.
            if (!string.IsNullOrEmpty(ApproverName))
            {
                query.AddValue("NOMOR_REFERENSI_BMKT", ApproverName);
            }

            query.AddToBatch();

            BeepPlayer.SetProgress(40);

            // The tax row's reference is built from the code, the scope text and the current tick
            // count with string-table separators and suffix; the ticks make two saves of the same
            // code produce different references.
            string taxRef = string.Concat(new string[] {
                code,
                StringTable.GetString2(-1716780676),
                scopeEdit.Text,
                StringTable.GetString2(-1716780676),
                DateTime.Now.Ticks.ToString(),
                StringTable.GetString2(-1716760468) });

            decimal taxAmount = 0;

            // Tax amount by mode. INCLUDE: amount divided by the main rate, rounded to
            // Settings2.RetryLimit1 places, then multiplied by the related rate, so 1100 at rate
            // 1.1 and related rate 1 gives 1000. EXCLUDE: amount times the main rate, rounded,
            // divided by the related rate. Any exception leaves taxAmount as it was before the
            // failing step.
            try
            {
                if (currencyMode.Equals("INCLUDE"))
                {
                    taxAmount = Math.Round(Convert.ToDecimal(amountEdit.EditValue) / Convert.ToDecimal(rateEdit.EditValue), Settings2.RetryLimit1) * Convert.ToDecimal(relatedRateEdit.EditValue);
                }
                else if (currencyMode.Equals("EXCLUDE"))
                {
                    taxAmount = Math.Round(Convert.ToDecimal(amountEdit.EditValue) * Convert.ToDecimal(rateEdit.EditValue), Settings2.RetryLimit1) / Convert.ToDecimal(relatedRateEdit.EditValue);
                }
                else if (currencyMode.Equals(String.Empty))
                {
                    if (relatedCurrencyMode.Equals("INCLUDE"))
                    {
                        taxAmount = Math.Round(Convert.ToDecimal(amountEdit.EditValue) * Convert.ToDecimal(relatedRateEdit.EditValue), Settings2.RetryLimit1);
                    }
                    else if (relatedCurrencyMode.Equals("EXCLUDE"))
                    {
                        taxAmount = Math.Round(Convert.ToDecimal(amountEdit.EditValue) / Convert.ToDecimal(relatedRateEdit.EditValue), Settings2.RetryLimit1);
                    }
                    else
                    {
                        taxAmount = Convert.ToDecimal(amountEdit.EditValue);
                    }
                }
            }
            catch (Exception)
            {

            }

            // Whatever branch ran, the stored tax amount is rounded to Settings2.DecimalPlaces.
            taxAmount = Math.Round(taxAmount, Settings2.DecimalPlaces);

            // The tax row links back to the main row by KD_MS_TR and gets the generated reference,
            // type 1, the related account, currency, rate and the computed tax amount.
            query.BeginStatement(QueryBuilder2.QueryMode.Insert, taxTable);
            query.AddValue("TR_TAX_PARENT_REF", taxRef);
            query.AddValue("TR_TAX_TYPE", 1);

            query.AddValue("KD_MS_TR", code);
            query.AddValue(StringTable.GetString2(-1716777794), relatedAccountLookup.EditValue);

            if (!salesRef.Equals(string.Empty))
            {
                query.AddValue(StringTable.GetString2(-1716778594), salesRef);
            }
            else
            {
                query.AddValue(StringTable.GetString2(-1716778594), null);
            }
            query.AddValue(StringTable.GetString2(-1716777702), true);

            query.AddValue("KD_TR_MS_TR", relatedCurrencyCombo.EditValue);
            query.AddValue("PPN_MS_TR", relatedRateEdit.EditValue);
            query.AddValue("INPUT_AK", taxAmount);
            query.AddValue(StringTable.GetString2(-1716776118), System.DateTime.Now);

            query.AddToBatch();
            BeepPlayer.SetProgress(70);

            // With a typed code, currentCode still holds the prepared default, so the two differ
            // and AppendRecordParams is queued; with AUTO they are equal and it is skipped.
            if (currentCode.Equals(code) == false)
            {
                profileStore.AppendRecordParams(currentCode, code, ref query);
            }

            string notes = Convert.ToString(notesEdit.EditValue);

            if (Convert.ToDecimal(amountEdit.EditValue) > 0)
            {
                decimal debit = 0;
                decimal credit = 0;
                int line = 0;
                debit = 0;
                credit = Convert.ToDecimal(amountEdit.EditValue);

                line++;

                lookupBinder.WriteAuditRecord(line, code, StringTable.GetString2(-1716767587), postingDate, StringTable.GetString2(-1716778092), notes, accountLookup.EditValue.ToString(), StringTable.GetString2(-1716767723), debit, credit, Convert.ToString(scopeEdit.EditValue), "MANUAL INPUT", decimal.One, LookupBinder.DefaultReportOptions, paymentRef, ref query);

                debit = Convert.ToDecimal(amountEdit.EditValue);
                credit = 0;

                line++;

                lookupBinder.WriteAuditRecord(line, code, StringTable.GetString2(-1716767587), postingDate, StringTable.GetString2(-1716778092), notes, relatedAccountLookup.EditValue.ToString(), StringTable.GetString2(-1716767675), debit, credit, Convert.ToString(scopeEdit.EditValue), "MANUAL INPUT", decimal.One, LookupBinder.DefaultReportOptions, salesRef, ref query);
            }

            // The whole batch runs in one call; zero means success.
            result = query.ExecuteBatch(out info);
            query = null;

            // ExecuteBatch returns 0 on success. The audit entry, reload and list refresh happen only
            // then.
            if (result == 0)
            {
                // The NEW audit entry is written only after the batch succeeded, with the approver
                // from the last access check.
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction3.Transaction, StringTable.GetString2(-1716744994), "NEW", string.Empty, code, accountLookup.EditValue.ToString(), EmptyMarker.AuditSeverity.Insert, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, ApproverName);

                currentCode = code;

                // Reloading replaces the editor contents with what the database now holds,
                // including the generated tax reference, and sets originalAmount to the saved
                // amount.
                LoadRecord(code);

                BeepPlayer.SetProgress(100);

                message = string.Format(StringTable.GetString2(-1716760528), code);

                // A non-empty year warning for the posting date is appended to the success
                // message.
                string warning = lookupService.GetYearWarning(postingDate);

                if (warning != string.Empty)
                {
                    message += warning;
                }

                MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // Set again here because LoadRecord switches to Saved only when it finds the row.
                editMode = BeepPlayer.EditMode.Saved;
                ApplyEditMode();

                ReloadListForms();

                BeepPlayer.SetStatusText(DataValidationHelpers.StringText20);

                return;
            }

            // A result of -2 changes the mode to Edit without calling ApplyEditMode, so the
            // buttons and caption stay as they were; any other failure leaves the mode unchanged.
            // Both show the error info.
            if (result == -2)
            {
                editMode = BeepPlayer.EditMode.Edit;
            }

            message = string.Format("Error Execute Transaction Account ID \'{0}\'. Info : {1}", code, info);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }

        if (editMode == BeepPlayer.EditMode.Edit)
        {
            // AUTO is accepted only for new records; an existing record must keep a real code.
            if (codeEdit.Text.Trim().ToUpper() == "AUTO")
            {
                message = string.Format("ID Account \'{0}\' tidak boleh menggunakan kata-kata AUTO, kosongkan atau coba dengan jenis huruf yang berbeda. ", code);

                MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                codeEdit.Focus();
                return;
            }

            // The row being edited must still exist under currentCode. If it is gone, the form
            // goes to Deleted and the user has to start a new record.
            result = database.CheckExists(mainTable, "KD_MS_TR", currentCode);

            if (result == 0)
            {
                message = string.Format("Tidak ditemukan Account ID \'{0}\' silahkan lakukan proses input baru. ", currentCode);
                MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                editMode = BeepPlayer.EditMode.Deleted;
                ApplyEditMode();

                return;
            }

            // A renamed code must be free in both tables, just as a new code must be.
            if (code.Equals(currentCode) == false)
            {
                result = database.CheckExists(mainTable, "KD_MS_TR", code);

                if (result == 1)
                {
                    message = string.Format("ID Account \'{0}\' sudah ada, silahkan gunakan kata lain. ", code);
                    MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    codeEdit.Focus();
                    return;
                }

                result = database.CheckExists(checkTable, "KD_MS_TR", code);

                if (result == 1)
                {
                    message = string.Format("ID Account \'{0}\' sudah ada, silahkan gunakan kata lain. ", code);
                    MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    codeEdit.Focus();
                    return;
                }
            }

            postingDate = dateEdit.DateTime;
            // Unlike New, the edited record keeps the time in dateEdit, whole seconds only,
            // because the value is rebuilt from its parts.
            postingDate = new DateTime(postingDate.Year, postingDate.Month, postingDate.Day, postingDate.Hour, postingDate.Minute, postingDate.Second);

            QueryBuilder2 query = new QueryBuilder2();
            query.BeginStatement(QueryBuilder2.QueryMode.Update, mainTable);
            query.AddValue("KD_MS_TR", code);
            query.AddValue("INPUT_DESC", scopeEdit.EditValue);
            query.AddValue(StringTable.GetString2(-1716777794), accountLookup.EditValue);
            query.AddValue("TGL_MS_TR", postingDate);
            if (paymentRef.Equals(string.Empty) == false)
            {
                query.AddValue(StringTable.GetString2(-1716778594), paymentRef);
            }
            else
            {
                query.AddValue(StringTable.GetString2(-1716778594), null);
            }
            query.AddValue("KD_TR_MS_TR", currencyCombo.EditValue);
            query.AddValue("PPN_MS_TR", rateEdit.EditValue);
            query.AddValue(StringTable.GetString2(-1716776633), currentUser);
            query.AddValue("INPUT_AK", amountEdit.EditValue);
            query.AddValue(StringTable.GetString2(-1716746545), amountEdit.EditValue);
            query.AddValue("NOTES_MS_TR", notesEdit.EditValue.ToString());
            query.AddValue(StringTable.GetString2(-1716759777), userEdit.EditValue);
            query.AddValue(StringTable.GetString2(-1716776118), System.DateTime.Now);
            if (!string.IsNullOrEmpty(ApproverName))
            {
                query.AddValue("NOMOR_REFERENSI_BMKT", ApproverName);
            }
            // The update is keyed on the old code while KD_MS_TR is set to the new one, which
            // renames the row in the same statement.
            query.AddCondition("KD_MS_TR", StringTable.GetString2(-1716768230), currentCode, string.Empty);

            query.AddToBatch();

            BeepPlayer.SetProgress(40);

            // The tax row is found by the reference read into the hidden editor by LoadTaxRecord,
            // not by the code, so a rename still reaches it.
            string taxRef = taxRefEdit.EditValue.ToString();

            decimal taxAmount = 0;

            try
            {
                if (currencyMode.Equals("INCLUDE"))
                {
                    // Same formulas as the New branch, but every intermediate rounding here uses
                    // Settings2.DecimalPlaces.
                    taxAmount = Math.Round(Convert.ToDecimal(amountEdit.EditValue) / Convert.ToDecimal(rateEdit.EditValue), Settings2.DecimalPlaces) * Convert.ToDecimal(relatedRateEdit.EditValue);
                }
                else if (currencyMode.Equals("EXCLUDE"))
                {
                    taxAmount = Math.Round(Convert.ToDecimal(amountEdit.EditValue) * Convert.ToDecimal(rateEdit.EditValue), Settings2.DecimalPlaces) / Convert.ToDecimal(relatedRateEdit.EditValue);
                }
                else if (currencyMode.Equals(string.Empty))
                {
                    if (relatedCurrencyMode.Equals("INCLUDE"))
                    {
                        taxAmount = Math.Round(Convert.ToDecimal(amountEdit.EditValue) * Convert.ToDecimal(relatedRateEdit.EditValue), Settings2.DecimalPlaces);
                    }
                    else if (relatedCurrencyMode.Equals("EXCLUDE"))
                    {
                        taxAmount = Math.Round(Convert.ToDecimal(amountEdit.EditValue) / Convert.ToDecimal(relatedRateEdit.EditValue), Settings2.DecimalPlaces);
                    }
                    else
                    {
                        taxAmount = Convert.ToDecimal(amountEdit.EditValue);
                    }
                }
            }
            catch (Exception)
            {

            }

            taxAmount = Math.Round(taxAmount, Settings2.DecimalPlaces);

            // The tax row gets the new code and the current related values; only its parent
            // reference stays as it was.
            query.BeginStatement(QueryBuilder2.QueryMode.Update, taxTable);
            query.AddValue("KD_MS_TR", code);
            query.AddValue("TR_TAX_TYPE", 1);
            query.AddValue(StringTable.GetString2(-1716777794), relatedAccountLookup.EditValue);
            query.AddValue("KD_TR_MS_TR", relatedCurrencyCombo.EditValue);
            if (salesRef.Equals(string.Empty) == false)
            {
                query.AddValue(StringTable.GetString2(-1716778594), salesRef);
            }
            else
            {
                query.AddValue(StringTable.GetString2(-1716778594), null);
            }
            query.AddValue(StringTable.GetString2(-1716777702), true);

            query.AddValue("PPN_MS_TR", relatedRateEdit.EditValue);
            query.AddValue("INPUT_AK", taxAmount);
            query.AddValue(StringTable.GetString2(-1716776118), System.DateTime.Now);
            query.AddCondition("TR_TAX_PARENT_REF", StringTable.GetString2(-1716768230), taxRef, string.Empty);
            query.AddToBatch();

            BeepPlayer.SetProgress(70);

            if (currentCode.Equals(code) == false)
            {
                profileStore.AppendRecordParams(currentCode, code, ref query);
            }

            // This audit record is queued with the old key, after the rename statements, so it
            // runs in the same batch.
            lookupBinder.WriteSimpleAuditRecord(currentCode, ref query);

            string notes = Convert.ToString(notesEdit.EditValue);

            // The same two balancing lines as in the New branch are queued under the new code.
            if (Convert.ToDecimal(amountEdit.EditValue) > 0)
            {
                decimal debit = 0;
                decimal credit = 0;
                int line = 0;
                debit = 0;
                credit = Convert.ToDecimal(amountEdit.EditValue);

                line++;
                lookupBinder.WriteAuditRecord(line, code, StringTable.GetString2(-1716767587), postingDate, StringTable.GetString2(-1716778092), notes, accountLookup.EditValue.ToString(), StringTable.GetString2(-1716767723), debit, credit, Convert.ToString(scopeEdit.EditValue), "MANUAL INPUT", decimal.One, LookupBinder.DefaultReportOptions, paymentRef, ref query);

                debit = Convert.ToDecimal(amountEdit.EditValue);
                credit = 0;

                line++;

                lookupBinder.WriteAuditRecord(line, code, StringTable.GetString2(-1716767587), postingDate, StringTable.GetString2(-1716778092), notes, relatedAccountLookup.EditValue.ToString(), StringTable.GetString2(-1716767675), debit, credit, Convert.ToString(scopeEdit.EditValue), "MANUAL INPUT", decimal.One, LookupBinder.DefaultReportOptions, salesRef, ref query);
            }

            result = query.ExecuteBatch(out info);
            query = null;

            if (result == 0)
            {
                // The UPD audit entry is written only after the batch succeeded.
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction3.Transaction, StringTable.GetString2(-1716744994), "UPD", string.Empty, code, accountLookup.EditValue.ToString(), EmptyMarker.AuditSeverity.Update, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, ApproverName);

                // From here the form tracks the new code, so later saves and deletes use the
                // renamed key.
                currentCode = code;

                LoadRecord(code);

                BeepPlayer.SetProgress(100);

                message = string.Format(StringTable.GetString2(-1716760528), code);

                string warning = lookupService.GetYearWarning(postingDate);

                if (warning != string.Empty)
                {
                    message += warning;
                }

                MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                editMode = BeepPlayer.EditMode.Saved;
                ApplyEditMode();

                ReloadListForms();

                BeepPlayer.SetStatusText(DataValidationHelpers.StringText20);

                return;
            }

            message = string.Format("Error Execute Transaction Account ID \'{0}\'. Info : {1}", code, info);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
    }

    /// <summary>
    /// Asks before closing only in Edit and New; a Saved or Deleted form closes without a prompt.
    /// </summary>
    private void TransactionEditForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Only the Yes answer lets the form close. No and Cancel both keep it open.
        if (editMode == BeepPlayer.EditMode.Edit || editMode == BeepPlayer.EditMode.New)
        {
            string message = string.Format("Apakah Akan menutup [{0}] ? ", codeEdit.EditValue);
            DialogResult answer = MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (answer == DialogResult.No)
            {
                e.Cancel = true;
                return;
            }

            if (answer == DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }

            if (answer == DialogResult.Yes)
            {
                // Closing an unsaved new record with Yes discards it without a further prompt.
                if (editMode == BeepPlayer.EditMode.New)
                {
                    // For a New record this writes nothing to the tables; it stores the code
                    // through profileStore unless it is AUTO, then moves the form to Deleted.
                    DeleteRecord(false);
                }
            }
        }
        // Reached only when closing goes ahead, because No and Cancel return above; the status
        // text is cleared only then.
        BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);
    }

    /// <summary>
    /// Loads the rate for the chosen currency, then enables or disables the rate editor. The new
    /// rate passes through RateEdit_EditValueChanged, which turns a value of zero or less into 1.
    /// </summary>
    private void CurrencyCombo_SelectedIndexChanged(object sender, EventArgs e)
    {
        rateEdit.EditValue = lookupService.GetCurrencyRate(currencyCombo.Text);
        UpdateMainRateEnabled();
        MarkEdited();
    }

    private void RelatedCurrencyCombo_SelectedIndexChanged(object sender, EventArgs e)
    {
        relatedRateEdit.EditValue = lookupService.GetCurrencyRate(relatedCurrencyCombo.Text);
        UpdateRelatedRateEnabled();
        MarkEdited();
    }

    /// <summary>
    /// Sets the main currency from the chosen account, relabels the amount caption with that
    /// currency and, for a non-empty account, shows its current balance. With an empty account the
    /// balance editor keeps its previous value.
    /// </summary>
    private void AccountLookup_EditValueChanged(object sender, EventArgs e)
    {
        currencyCombo.EditValue = lookupBinder.QueryNameByCode(accountLookup.EditValue.ToString());
        creditLabel.Text = "Credit in " + currencyCombo.Text + " To";

        if (accountLookup.EditValue.ToString().Equals(string.Empty) == false)
        {
            decimal balance = lookupBinder.ComputeBalanceAsOf(System.DateTime.Now, accountLookup.EditValue.ToString());
            balanceEdit.EditValue = balance;
        }

        MarkEdited();
    }

    private void CloseButton_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void SaveButton_Click(object sender, EventArgs e)
    {
        SaveRecord();
    }

    private void CodeEdit_EditValueChanged(object sender, EventArgs e)
    {
        MarkEdited();
    }

    private void DateEdit_EditValueChanged(object sender, EventArgs e)
    {
        MarkEdited();
    }

    /// <summary>
    /// A rate of zero or less becomes 1. That assignment fires this handler once more, and since 1
    /// is positive the second run only calls MarkEdited.
    /// </summary>
    private void RateEdit_EditValueChanged(object sender, EventArgs e)
    {
        if (Convert.ToDecimal(rateEdit.EditValue) <= 0)
        {
            rateEdit.EditValue = new decimal(1);
        }
        MarkEdited();
    }

    /// <summary>
    /// The related currency follows the related account the same way the main currency follows the
    /// main account.
    /// </summary>
    private void RelatedAccountLookup_EditValueChanged(object sender, EventArgs e)
    {
        relatedCurrencyCombo.EditValue = lookupBinder.QueryNameByCode(relatedAccountLookup.EditValue.ToString());
        MarkEdited();
    }

    private void AmountEdit_EditValueChanged(object sender, EventArgs e)
    {
        MarkEdited();
    }

    private void NotesEdit_EditValueChanged(object sender, EventArgs e)
    {
        MarkEdited();
    }

    /// <summary>
    /// KeyPreview is set in InitializeComponent, so the form sees these keys before the focused
    /// editor. Each shortcut checks the target button's Enabled flag first, so keys cannot do what
    /// the disabled buttons cannot.
    /// </summary>
    private void TransactionEditForm_KeyDown(object sender, KeyEventArgs e)
    {
        // Enter is turned into Tab to move to the next field; the key is not marked handled, so
        // the focused editor still receives Enter.
        if (e.KeyCode == Keys.Return)
        {
            SendKeys.Send("{TAB}");
        }

        switch (e.KeyCode)
        {
            case Keys.F9:
                if (newButton.Enabled == false)
                {
                    break;
                }
                NewButton_Click(null, null);
                break;
            case Keys.F11:
                e.Handled = false;
                // Focus moves to notesEdit before the save, taking it away from whatever editor
                // was active; it moves even when the save button is disabled.
                notesEdit.Focus();
                if (saveButton.Enabled == false)
                {
                    break;
                }
                SaveButton_Click(null, null);
                break;
            case Keys.F12:
                e.Handled = false;
                if (refreshButton.Enabled == false)
                {
                    break;
                }
                RefreshButton_Click(null, null);
                break;
            // Detail opens only with Ctrl held, and End closes only with Ctrl held; plain P and
            // End keystrokes pass through unchanged.
            case Keys.P:
                if (e.Control == true && detailButton.Enabled == true)
                {
                    DetailButton_Click(null, null);
                }
                break;
            case Keys.End:
                if (e.Control)
                {
                    CloseButton_Click(null, null);
                }
                break;
        }
    }

    /// <summary>
    /// Opens a modal result form for the trimmed code in the editor and the current user; the form
    /// waits until it is closed.
    /// </summary>
    private void DetailButton_Click(object sender, EventArgs e)
    {
        QueryResultForm resultForm = new QueryResultForm(codeEdit.Text.Trim(), currentUser);
        resultForm.SetOutputName(StringTable.GetString2(-1716757444));
        resultForm.ShowDialog();
    }

    private void RelatedRateEdit_EditValueChanged(object sender, EventArgs e)
    {
        if (Convert.ToDecimal(relatedRateEdit.EditValue) <= 0)
        {
            relatedRateEdit.EditValue = new decimal(1);
        }
        MarkEdited();
    }

    /// <summary>
    /// Runs every 1000 ms while the timer is enabled and writes the current time into clockEdit
    /// using a format from the string table.
    /// </summary>
    private void ClockTimer_Tick(object sender, EventArgs e)
    {
        clockEdit.Text = DateTime.Now.ToString(StringTable.GetString2(-1716757354));
    }

    /// <summary>
    /// The Enter handlers below show a field-specific hint in the status bar; the button Enter
    /// handlers clear it.
    /// </summary>
    private void CodeEdit_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText21);
    }

    private void DateEdit_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText22);
    }

    /// <summary>
    /// The lookup is rebound each time focus enters it, with the same mode-dependent options as in
    /// ClearFields.
    /// </summary>
    private void AccountLookup_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText31);

        if (Settings2.Mode == Settings2.AppMode.Client || Settings2.Mode == Settings2.AppMode.Single)
        {
            lookupBinder.BindSearchLookUpWithOptions(accountLookup, "Main Account", true, false);
        }
        else
        {
            lookupBinder.BindSearchLookUpWithOptions(accountLookup, "Main Account", true, true);
        }
    }

    /// <summary>
    /// Same rebinding for the related account lookup, using the same mode test.
    /// </summary>
    private void RelatedAccountLookup_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText31);

        if (Settings2.Mode == Settings2.AppMode.Client || Settings2.Mode == Settings2.AppMode.Single)
        {
            lookupBinder.BindSearchLookUpWithOptions(relatedAccountLookup, "Main Account", true, false);
        }
        else
        {
            lookupBinder.BindSearchLookUpWithOptions(relatedAccountLookup, "Main Account", true, true);
        }
    }

    private void AmountEdit_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText32);
    }

    private void NotesEdit_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText41);
    }

    private void NewButton_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void SaveButton_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void RefreshButton_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void DetailButton_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void CloseButton_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    #endregion

    #region Clean Up Resources
    /// <summary>
    /// Releases components, which owns clockTimer, before the base form disposes the controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #endregion

    #region Component Designer generated code
    /// <summary>
    /// Creates and lays out the controls, wires every event handler used above, starts clockTimer
    /// at a 1000 ms interval and sets KeyPreview so the KeyDown shortcuts work.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransactionEditForm));
        this.mainPanel = new System.Windows.Forms.Panel();
        this.salesRefLookup = new DevExpress.XtraEditors.SearchLookUpEdit();
        this.paymentRefLookup = new DevExpress.XtraEditors.SearchLookUpEdit();
        this.salesRefLabel = new DevExpress.XtraEditors.LabelControl();
        this.balanceEdit = new DevExpress.XtraEditors.TextEdit();
        this.relatedRateLabel = new DevExpress.XtraEditors.LabelControl();
        this.relatedCurrencyLabel = new DevExpress.XtraEditors.LabelControl();
        this.relatedCurrencyCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.relatedRateEdit = new DevExpress.XtraEditors.TextEdit();
        this.taxRefEdit = new DevExpress.XtraEditors.TextEdit();
        this.relatedAccountLabel = new DevExpress.XtraEditors.LabelControl();
        this.relatedAccountLookup = new DevExpress.XtraEditors.SearchLookUpEdit();
        this.descriptionLabel = new DevExpress.XtraEditors.LabelControl();
        this.creditLabel = new DevExpress.XtraEditors.LabelControl();
        this.amountEdit = new DevExpress.XtraEditors.TextEdit();
        this.accountLabel = new DevExpress.XtraEditors.LabelControl();
        this.notesEdit = new DevExpress.XtraEditors.MemoEdit();
        this.accountLookup = new DevExpress.XtraEditors.SearchLookUpEdit();
        this.rateLabel = new DevExpress.XtraEditors.LabelControl();
        this.currencyLabel = new DevExpress.XtraEditors.LabelControl();
        this.dateLabel = new DevExpress.XtraEditors.LabelControl();
        this.codeLabel = new DevExpress.XtraEditors.LabelControl();
        this.infoPanel = new System.Windows.Forms.Panel();
        this.updatedLabel = new DevExpress.XtraEditors.LabelControl();
        this.updaterLabel = new DevExpress.XtraEditors.LabelControl();
        this.creatorLabel = new DevExpress.XtraEditors.LabelControl();
        this.clockEdit = new DevExpress.XtraEditors.TextEdit();
        this.userEdit = new DevExpress.XtraEditors.TextEdit();
        this.scopeEdit = new DevExpress.XtraEditors.TextEdit();
        this.codeEdit = new DevExpress.XtraEditors.TextEdit();
        this.dateEdit = new DevExpress.XtraEditors.DateEdit();
        this.currencyCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.rateEdit = new DevExpress.XtraEditors.TextEdit();
        this.paymentRefLabel = new DevExpress.XtraEditors.LabelControl();
        this.buttonPanel = new DevExpress.XtraEditors.PanelControl();
        this.newButton = new DevExpress.XtraEditors.SimpleButton();
        this.detailButton = new DevExpress.XtraEditors.SimpleButton();
        this.refreshButton = new DevExpress.XtraEditors.SimpleButton();
        this.closePanel = new System.Windows.Forms.Panel();
        this.closeButton = new DevExpress.XtraEditors.SimpleButton();
        this.saveButton = new DevExpress.XtraEditors.SimpleButton();
        this.clockTimer = new System.Windows.Forms.Timer(this.components);
        this.mainPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.salesRefLookup.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.paymentRefLookup.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.balanceEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.relatedCurrencyCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.relatedRateEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.taxRefEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.relatedAccountLookup.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.amountEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.notesEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.accountLookup.Properties)).BeginInit();
        this.infoPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.clockEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.userEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.scopeEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.codeEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.currencyCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rateEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).BeginInit();
        this.buttonPanel.SuspendLayout();
        this.closePanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // mainPanel
        // 
        this.mainPanel.Controls.Add(this.salesRefLookup);
        this.mainPanel.Controls.Add(this.paymentRefLookup);
        this.mainPanel.Controls.Add(this.salesRefLabel);
        this.mainPanel.Controls.Add(this.balanceEdit);
        this.mainPanel.Controls.Add(this.relatedRateLabel);
        this.mainPanel.Controls.Add(this.relatedCurrencyLabel);
        this.mainPanel.Controls.Add(this.relatedCurrencyCombo);
        this.mainPanel.Controls.Add(this.relatedRateEdit);
        this.mainPanel.Controls.Add(this.taxRefEdit);
        this.mainPanel.Controls.Add(this.relatedAccountLabel);
        this.mainPanel.Controls.Add(this.relatedAccountLookup);
        this.mainPanel.Controls.Add(this.descriptionLabel);
        this.mainPanel.Controls.Add(this.creditLabel);
        this.mainPanel.Controls.Add(this.amountEdit);
        this.mainPanel.Controls.Add(this.accountLabel);
        this.mainPanel.Controls.Add(this.notesEdit);
        this.mainPanel.Controls.Add(this.accountLookup);
        this.mainPanel.Controls.Add(this.rateLabel);
        this.mainPanel.Controls.Add(this.currencyLabel);
        this.mainPanel.Controls.Add(this.dateLabel);
        this.mainPanel.Controls.Add(this.codeLabel);
        this.mainPanel.Controls.Add(this.infoPanel);
        this.mainPanel.Controls.Add(this.codeEdit);
        this.mainPanel.Controls.Add(this.dateEdit);
        this.mainPanel.Controls.Add(this.currencyCombo);
        this.mainPanel.Controls.Add(this.rateEdit);
        this.mainPanel.Controls.Add(this.paymentRefLabel);
        this.mainPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.mainPanel.Location = new System.Drawing.Point(0, 0);
        this.mainPanel.Name = "fb";
        this.mainPanel.Size = new System.Drawing.Size(748, 294);
        this.mainPanel.TabIndex = 0;
        // 
        // salesRefLookup
        // 
        this.salesRefLookup.Location = new System.Drawing.Point(107, 148);
        this.salesRefLookup.Name = "fa";
        this.salesRefLookup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.salesRefLookup.Properties.NullText = "";
        this.salesRefLookup.Size = new System.Drawing.Size(191, 20);
        this.salesRefLookup.TabIndex = 88;
        // 
        // paymentRefLookup
        // 
        this.paymentRefLookup.Location = new System.Drawing.Point(107, 96);
        this.paymentRefLookup.Name = "fa";
        this.paymentRefLookup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.paymentRefLookup.Properties.NullText = "";
        this.paymentRefLookup.Size = new System.Drawing.Size(191, 20);
        this.paymentRefLookup.TabIndex = 87;
        // 
        // salesRefLabel
        // 
        this.salesRefLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.salesRefLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.salesRefLabel.Location = new System.Drawing.Point(12, 151);
        this.salesRefLabel.Name = "fg";
        this.salesRefLabel.Size = new System.Drawing.Size(89, 13);
        this.salesRefLabel.TabIndex = 86;
        this.salesRefLabel.Text = "IMBT Trans. ID ";
        // 
        // balanceEdit
        // 
        this.balanceEdit.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.balanceEdit.Location = new System.Drawing.Point(251, 70);
        this.balanceEdit.Name = "fe";
        this.balanceEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
        this.balanceEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.balanceEdit.Properties.Appearance.Options.UseBackColor = true;
        this.balanceEdit.Properties.Appearance.Options.UseFont = true;
        this.balanceEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.balanceEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.balanceEdit.Properties.DisplayFormat.FormatString = "n0";
        this.balanceEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.balanceEdit.Properties.EditFormat.FormatString = "n0";
        this.balanceEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.balanceEdit.Properties.Mask.EditMask = "n0";
        this.balanceEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.balanceEdit.Properties.ReadOnly = true;
        this.balanceEdit.Size = new System.Drawing.Size(145, 20);
        this.balanceEdit.TabIndex = 84;
        // 
        // relatedRateLabel
        // 
        this.relatedRateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.relatedRateLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.relatedRateLabel.Location = new System.Drawing.Point(419, 127);
        this.relatedRateLabel.Name = "hi";
        this.relatedRateLabel.Size = new System.Drawing.Size(33, 13);
        this.relatedRateLabel.TabIndex = 83;
        this.relatedRateLabel.Text = "Tax ID";
        // 
        // relatedCurrencyLabel
        // 
        this.relatedCurrencyLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.relatedCurrencyLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.relatedCurrencyLabel.Location = new System.Drawing.Point(251, 127);
        this.relatedCurrencyLabel.Name = "hj";
        this.relatedCurrencyLabel.Size = new System.Drawing.Size(63, 13);
        this.relatedCurrencyLabel.TabIndex = 82;
        this.relatedCurrencyLabel.Text = "Tax Status";
        // 
        // relatedCurrencyCombo
        // 
        this.relatedCurrencyCombo.Location = new System.Drawing.Point(317, 124);
        this.relatedCurrencyCombo.Name = "fi";
        this.relatedCurrencyCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.relatedCurrencyCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.relatedCurrencyCombo.Properties.ValidateOnEnterKey = true;
        this.relatedCurrencyCombo.Size = new System.Drawing.Size(96, 20);
        this.relatedCurrencyCombo.TabIndex = 7;
        this.relatedCurrencyCombo.SelectedIndexChanged += new System.EventHandler(this.RelatedCurrencyCombo_SelectedIndexChanged);
        // 
        // relatedRateEdit
        // 
        this.relatedRateEdit.Location = new System.Drawing.Point(455, 124);
        this.relatedRateEdit.Name = "fj";
        this.relatedRateEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.relatedRateEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.relatedRateEdit.Properties.DisplayFormat.FormatString = "n0";
        this.relatedRateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.relatedRateEdit.Properties.Mask.EditMask = "n2";
        this.relatedRateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.relatedRateEdit.Properties.ValidateOnEnterKey = true;
        this.relatedRateEdit.Size = new System.Drawing.Size(100, 20);
        this.relatedRateEdit.TabIndex = 8;
        this.relatedRateEdit.EditValueChanged += new System.EventHandler(this.RelatedRateEdit_EditValueChanged);
        // 
        // taxRefEdit
        // 
        this.taxRefEdit.Location = new System.Drawing.Point(107, 263);
        this.taxRefEdit.Name = "ga";
        this.taxRefEdit.Properties.MaxLength = 46;
        this.taxRefEdit.Properties.ValidateOnEnterKey = true;
        this.taxRefEdit.Size = new System.Drawing.Size(354, 20);
        this.taxRefEdit.TabIndex = 11;
        this.taxRefEdit.Visible = false;
        // 
        // relatedAccountLabel
        // 
        this.relatedAccountLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.relatedAccountLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.relatedAccountLabel.Location = new System.Drawing.Point(7, 125);
        this.relatedAccountLabel.Name = "g";
        this.relatedAccountLabel.Size = new System.Drawing.Size(94, 13);
        this.relatedAccountLabel.TabIndex = 79;
        this.relatedAccountLabel.Text = "Related Account";
        // 
        // relatedAccountLookup
        // 
        this.relatedAccountLookup.Location = new System.Drawing.Point(107, 122);
        this.relatedAccountLookup.Name = "h";
        this.relatedAccountLookup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.relatedAccountLookup.Properties.NullText = "";
        this.relatedAccountLookup.Size = new System.Drawing.Size(129, 20);
        this.relatedAccountLookup.TabIndex = 6;
        this.relatedAccountLookup.EditValueChanged += new System.EventHandler(this.RelatedAccountLookup_EditValueChanged);
        this.relatedAccountLookup.Enter += new System.EventHandler(this.RelatedAccountLookup_Enter);
        // 
        // descriptionLabel
        // 
        this.descriptionLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.descriptionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.descriptionLabel.Location = new System.Drawing.Point(7, 222);
        this.descriptionLabel.Name = "ff";
        this.descriptionLabel.Size = new System.Drawing.Size(94, 13);
        this.descriptionLabel.TabIndex = 60;
        this.descriptionLabel.Text = "Description";
        // 
        // creditLabel
        // 
        this.creditLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.creditLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.creditLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.creditLabel.Location = new System.Drawing.Point(7, 185);
        this.creditLabel.Name = "fb";
        this.creditLabel.Size = new System.Drawing.Size(94, 13);
        this.creditLabel.TabIndex = 77;
        this.creditLabel.Text = "Credit in  To";
        // 
        // amountEdit
        // 
        this.amountEdit.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.amountEdit.Location = new System.Drawing.Point(107, 180);
        this.amountEdit.Name = "fc";
        this.amountEdit.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
        this.amountEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.amountEdit.Properties.Appearance.Options.UseBackColor = true;
        this.amountEdit.Properties.Appearance.Options.UseFont = true;
        this.amountEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.amountEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.amountEdit.Properties.DisplayFormat.FormatString = "n0";
        this.amountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.amountEdit.Properties.EditFormat.FormatString = "n0";
        this.amountEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.amountEdit.Properties.Mask.EditMask = "n0";
        this.amountEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.amountEdit.Size = new System.Drawing.Size(191, 26);
        this.amountEdit.TabIndex = 9;
        this.amountEdit.EditValueChanged += new System.EventHandler(this.AmountEdit_EditValueChanged);
        this.amountEdit.Enter += new System.EventHandler(this.AmountEdit_Enter);
        // 
        // accountLabel
        // 
        this.accountLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.accountLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.accountLabel.Location = new System.Drawing.Point(7, 73);
        this.accountLabel.Name = "fd";
        this.accountLabel.Size = new System.Drawing.Size(94, 13);
        this.accountLabel.TabIndex = 75;
        this.accountLabel.Text = "Account Date";
        // 
        // notesEdit
        // 
        this.notesEdit.Location = new System.Drawing.Point(107, 220);
        this.notesEdit.Name = "fe";
        this.notesEdit.Properties.ValidateOnEnterKey = true;
        this.notesEdit.Size = new System.Drawing.Size(354, 37);
        this.notesEdit.TabIndex = 10;
        this.notesEdit.EditValueChanged += new System.EventHandler(this.NotesEdit_EditValueChanged);
        this.notesEdit.Enter += new System.EventHandler(this.NotesEdit_Enter);
        // 
        // accountLookup
        // 
        this.accountLookup.Location = new System.Drawing.Point(107, 70);
        this.accountLookup.Name = "ff";
        this.accountLookup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.accountLookup.Properties.NullText = "";
        this.accountLookup.Size = new System.Drawing.Size(129, 20);
        this.accountLookup.TabIndex = 3;
        this.accountLookup.EditValueChanged += new System.EventHandler(this.AccountLookup_EditValueChanged);
        this.accountLookup.Enter += new System.EventHandler(this.AccountLookup_Enter);
        // 
        // rateLabel
        // 
        this.rateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.rateLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.rateLabel.Location = new System.Drawing.Point(419, 73);
        this.rateLabel.Name = "fh";
        this.rateLabel.Size = new System.Drawing.Size(33, 13);
        this.rateLabel.TabIndex = 60;
        this.rateLabel.Text = "Tax ID";
        // 
        // currencyLabel
        // 
        this.currencyLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.currencyLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.currencyLabel.Location = new System.Drawing.Point(251, 73);
        this.currencyLabel.Name = "fi";
        this.currencyLabel.Size = new System.Drawing.Size(63, 13);
        this.currencyLabel.TabIndex = 59;
        this.currencyLabel.Text = "Tax Status";
        // 
        // dateLabel
        // 
        this.dateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.dateLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.dateLabel.Location = new System.Drawing.Point(7, 36);
        this.dateLabel.Name = "fj";
        this.dateLabel.Size = new System.Drawing.Size(94, 13);
        this.dateLabel.TabIndex = 56;
        this.dateLabel.Text = "Create Account";
        // 
        // codeLabel
        // 
        this.codeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.codeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.codeLabel.Location = new System.Drawing.Point(7, 12);
        this.codeLabel.Name = "fk";
        this.codeLabel.Size = new System.Drawing.Size(94, 13);
        this.codeLabel.TabIndex = 55;
        this.codeLabel.Text = "Account ID";
        // 
        // infoPanel
        // 
        this.infoPanel.Controls.Add(this.updatedLabel);
        this.infoPanel.Controls.Add(this.updaterLabel);
        this.infoPanel.Controls.Add(this.creatorLabel);
        this.infoPanel.Controls.Add(this.clockEdit);
        this.infoPanel.Controls.Add(this.userEdit);
        this.infoPanel.Controls.Add(this.scopeEdit);
        this.infoPanel.Dock = System.Windows.Forms.DockStyle.Right;
        this.infoPanel.Location = new System.Drawing.Point(613, 0);
        this.infoPanel.Name = "fk";
        this.infoPanel.Size = new System.Drawing.Size(135, 294);
        this.infoPanel.TabIndex = 11;
        // 
        // updatedLabel
        // 
        this.updatedLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.updatedLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.updatedLabel.Location = new System.Drawing.Point(11, 59);
        this.updatedLabel.Name = "fd";
        this.updatedLabel.Size = new System.Drawing.Size(47, 13);
        this.updatedLabel.TabIndex = 70;
        this.updatedLabel.Text = "Updated";
        // 
        // updaterLabel
        // 
        this.updaterLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.updaterLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.updaterLabel.Location = new System.Drawing.Point(9, 35);
        this.updaterLabel.Name = "fb";
        this.updaterLabel.Size = new System.Drawing.Size(49, 13);
        this.updaterLabel.TabIndex = 61;
        this.updaterLabel.Text = "Updater";
        // 
        // creatorLabel
        // 
        this.creatorLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.creatorLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.creatorLabel.Location = new System.Drawing.Point(9, 12);
        this.creatorLabel.Name = "fl";
        this.creatorLabel.Size = new System.Drawing.Size(49, 13);
        this.creatorLabel.TabIndex = 60;
        this.creatorLabel.Text = "Creator";
        // 
        // clockEdit
        // 
        this.clockEdit.Enabled = false;
        this.clockEdit.Location = new System.Drawing.Point(64, 9);
        this.clockEdit.Name = "fm";
        this.clockEdit.Size = new System.Drawing.Size(63, 20);
        this.clockEdit.TabIndex = 21;
        this.clockEdit.TabStop = false;
        // 
        // userEdit
        // 
        this.userEdit.Enabled = false;
        this.userEdit.Location = new System.Drawing.Point(64, 32);
        this.userEdit.Name = "fn";
        this.userEdit.Size = new System.Drawing.Size(63, 20);
        this.userEdit.TabIndex = 22;
        this.userEdit.TabStop = false;
        // 
        // scopeEdit
        // 
        this.scopeEdit.Enabled = false;
        this.scopeEdit.Location = new System.Drawing.Point(64, 55);
        this.scopeEdit.Name = "fx";
        this.scopeEdit.Size = new System.Drawing.Size(63, 20);
        this.scopeEdit.TabIndex = 1;
        // 
        // codeEdit
        // 
        this.codeEdit.Location = new System.Drawing.Point(107, 9);
        this.codeEdit.Name = "fd";
        this.codeEdit.Properties.MaxLength = 46;
        this.codeEdit.Properties.ValidateOnEnterKey = true;
        this.codeEdit.Size = new System.Drawing.Size(129, 20);
        this.codeEdit.TabIndex = 0;
        this.codeEdit.EditValueChanged += new System.EventHandler(this.CodeEdit_EditValueChanged);
        this.codeEdit.Enter += new System.EventHandler(this.CodeEdit_Enter);
        // 
        // dateEdit
        // 
        this.dateEdit.EditValue = null;
        this.dateEdit.Location = new System.Drawing.Point(107, 33);
        this.dateEdit.Name = "fe";
        this.dateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dateEdit.Properties.ValidateOnEnterKey = true;
        this.dateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dateEdit.Size = new System.Drawing.Size(129, 20);
        this.dateEdit.TabIndex = 2;
        this.dateEdit.EditValueChanged += new System.EventHandler(this.DateEdit_EditValueChanged);
        this.dateEdit.Enter += new System.EventHandler(this.DateEdit_Enter);
        // 
        // currencyCombo
        // 
        this.currencyCombo.Location = new System.Drawing.Point(320, 70);
        this.currencyCombo.Name = "ff";
        this.currencyCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.currencyCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.currencyCombo.Properties.ValidateOnEnterKey = true;
        this.currencyCombo.Size = new System.Drawing.Size(96, 20);
        this.currencyCombo.TabIndex = 4;
        this.currencyCombo.SelectedIndexChanged += new System.EventHandler(this.CurrencyCombo_SelectedIndexChanged);
        // 
        // rateEdit
        // 
        this.rateEdit.Location = new System.Drawing.Point(455, 70);
        this.rateEdit.Name = "fh";
        this.rateEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.rateEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.rateEdit.Properties.DisplayFormat.FormatString = "n0";
        this.rateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.rateEdit.Properties.Mask.EditMask = "n2";
        this.rateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.rateEdit.Properties.ValidateOnEnterKey = true;
        this.rateEdit.Size = new System.Drawing.Size(100, 20);
        this.rateEdit.TabIndex = 5;
        this.rateEdit.EditValueChanged += new System.EventHandler(this.RateEdit_EditValueChanged);
        // 
        // paymentRefLabel
        // 
        this.paymentRefLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.paymentRefLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.paymentRefLabel.Location = new System.Drawing.Point(12, 99);
        this.paymentRefLabel.Name = "ho";
        this.paymentRefLabel.Size = new System.Drawing.Size(89, 13);
        this.paymentRefLabel.TabIndex = 79;
        this.paymentRefLabel.Text = "PBYR Trans. ID ";
        // 
        // buttonPanel
        // 
        this.buttonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.buttonPanel.Controls.Add(this.newButton);
        this.buttonPanel.Controls.Add(this.detailButton);
        this.buttonPanel.Controls.Add(this.refreshButton);
        this.buttonPanel.Controls.Add(this.closePanel);
        this.buttonPanel.Controls.Add(this.saveButton);
        this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.buttonPanel.Location = new System.Drawing.Point(0, 310);
        this.buttonPanel.Name = "hj";
        this.buttonPanel.Size = new System.Drawing.Size(748, 36);
        this.buttonPanel.TabIndex = 1;
        // 
        // newButton
        // 
        this.newButton.Image = ((System.Drawing.Image)(resources.GetObject("hk.Image")));
        this.newButton.Location = new System.Drawing.Point(7, 6);
        this.newButton.Name = "hk";
        this.newButton.Size = new System.Drawing.Size(84, 24);
        this.newButton.TabIndex = 0;
        this.newButton.Text = "Save      F9";
        this.newButton.Click += new System.EventHandler(this.NewButton_Click);
        this.newButton.Enter += new System.EventHandler(this.NewButton_Enter);
        // 
        // detailButton
        // 
        this.detailButton.Image = ((System.Drawing.Image)(resources.GetObject("hl.Image")));
        this.detailButton.Location = new System.Drawing.Point(277, 6);
        this.detailButton.Name = "hl";
        this.detailButton.Size = new System.Drawing.Size(84, 24);
        this.detailButton.TabIndex = 3;
        this.detailButton.Text = "Detail     P";
        this.detailButton.Click += new System.EventHandler(this.DetailButton_Click);
        this.detailButton.Enter += new System.EventHandler(this.DetailButton_Enter);
        // 
        // refreshButton
        // 
        this.refreshButton.Image = ((System.Drawing.Image)(resources.GetObject("hm.Image")));
        this.refreshButton.Location = new System.Drawing.Point(187, 6);
        this.refreshButton.Name = "hm";
        this.refreshButton.Size = new System.Drawing.Size(84, 24);
        this.refreshButton.TabIndex = 2;
        this.refreshButton.Text = "Refresh  F12";
        this.refreshButton.Click += new System.EventHandler(this.RefreshButton_Click);
        this.refreshButton.Enter += new System.EventHandler(this.RefreshButton_Enter);
        // 
        // closePanel
        // 
        this.closePanel.Controls.Add(this.closeButton);
        this.closePanel.Dock = System.Windows.Forms.DockStyle.Right;
        this.closePanel.Location = new System.Drawing.Point(646, 0);
        this.closePanel.Name = "hn";
        this.closePanel.Size = new System.Drawing.Size(102, 36);
        this.closePanel.TabIndex = 4;
        // 
        // closeButton
        // 
        this.closeButton.Image = ((System.Drawing.Image)(resources.GetObject("ho.Image")));
        this.closeButton.Location = new System.Drawing.Point(11, 6);
        this.closeButton.Name = "ho";
        this.closeButton.Size = new System.Drawing.Size(84, 24);
        this.closeButton.TabIndex = 0;
        this.closeButton.Text = "Close    End";
        this.closeButton.Click += new System.EventHandler(this.CloseButton_Click);
        this.closeButton.Enter += new System.EventHandler(this.CloseButton_Enter);
        // 
        // saveButton
        // 
        this.saveButton.Image = ((System.Drawing.Image)(resources.GetObject("hp.Image")));
        this.saveButton.Location = new System.Drawing.Point(97, 6);
        this.saveButton.Name = "hp";
        this.saveButton.Size = new System.Drawing.Size(84, 24);
        this.saveButton.TabIndex = 1;
        this.saveButton.Text = "Clear     F11";
        this.saveButton.Click += new System.EventHandler(this.SaveButton_Click);
        this.saveButton.Enter += new System.EventHandler(this.SaveButton_Enter);
        // 
        // clockTimer
        // 
        this.clockTimer.Enabled = true;
        this.clockTimer.Interval = 1000;
        this.clockTimer.Tick += new System.EventHandler(this.ClockTimer_Tick);
        // 
        // TransactionEditForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(748, 346);
        this.Controls.Add(this.buttonPanel);
        this.Controls.Add(this.mainPanel);
        this.KeyPreview = true;
        this.Name = "fs";
        this.ShowInTaskbar = false;
        this.Text = "Accounts";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TransactionEditForm_FormClosing);
        this.Load += new System.EventHandler(this.TransactionEditForm_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TransactionEditForm_KeyDown);
        this.mainPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.salesRefLookup.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.paymentRefLookup.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.balanceEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.relatedCurrencyCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.relatedRateEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.taxRefEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.relatedAccountLookup.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.amountEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.notesEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.accountLookup.Properties)).EndInit();
        this.infoPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.clockEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.userEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.scopeEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.codeEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.currencyCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rateEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).EndInit();
        this.buttonPanel.ResumeLayout(false);
        this.closePanel.ResumeLayout(false);
        this.ResumeLayout(false);

    }

    #endregion
}
