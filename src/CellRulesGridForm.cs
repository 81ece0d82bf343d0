/*
 * Edits one document of line items in a DevExpress grid, with layout, captions and read-only rules
 * that depend on the form id given to the constructor and on the current edit mode. A constructor
 * picks AddMode or EditMode and calls ApplyModeButtons. OnFormLoad, which Refresh and ForceRefresh
 * also call directly, runs ResetForm to clear the fields, refill the combos and rebuild the
 * in-memory DataTables. It then either sets an empty code or loads the record for refNo and
 * unlocks the fields. RecalculateTotal sums the grid's amount column into totalEdit and moves
 * DeleteMode back to EditMode.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

public sealed partial class CellRulesGridForm : XtraForm {
    private PostgresAccess dataAccess;
    private LookupService auditLogger;
    private LookupBinder lookupBinder;
    private ProfileStore profileStore;
    private PriceCalculator2 amountCalculator;
    private RecordLookup bindingHelper;
    /// <summary>
    /// Built by BuildItemsTable and bound to gridControl at the end of ResetForm, so every reset
    /// replaces it with a new, empty table.
    /// </summary>
    private DataTable itemsTable;
    private DataTable pendingTable;
    private DataTable summaryTable;
    private DataTable historyTable;
    private Bootstrapper accessControl;
    /// <summary>
    /// Reset to zero each time BuildItemsTable creates a new items table.
    /// </summary>
    private int rowCounter;
    private bool hasLoaded;
    /// <summary>
    /// While true, ResetForm writes no audit entry. Refresh and ForceRefresh set it before they
    /// reload.
    /// </summary>
    private bool skipAudit;
    private decimal totalAmount;
    private int pageCounter;
    private BeepPlayer.EditMode formMode; //Form Mode
    private bool hasPendingChanges;
    private bool isBatchMode;
    private bool isForced;
    private string auditModule = StringTable.GetString2(-1716711293);
    private string detailTable = StringTable.GetString2(-1716711309);
    private string archiveTable = StringTable.GetString2(-1716777383);
    private string formId = string.Empty;
    private string refNo = string.Empty; //Ref No
    private string initialTypeText = string.Empty;
    private string initialCategoryText = string.Empty;
    private DateTime initialDate = DateTime.Now;
    private string fallbackName = string.Empty;
    private string mappedAccount = string.Empty; //Add Mode Ref
    private RecordData pendingValues = new RecordData();
    /// <summary>
    /// Starts true. Refresh and ForceRefresh clear it before they rerun the load.
    /// </summary>
    private bool isFirstLoad = true;
    /// <summary>
    /// Public field that outside code can set. No member shown here reads it.
    /// </summary>
    public string ExternalKey = string.Empty;

    /// <summary>
    /// Add-mode constructor. formId must be set before ApplyModeButtons runs, because that method
    /// picks the caption and page rules by formId.
    /// </summary>
    public CellRulesGridForm(string pFormID) {
        formId = pFormID;
        InitializeComponent();

        formMode = BeepPlayer.EditMode.AddMode;
        dataAccess = new PostgresAccess(SharedState.CurrentSession);
        amountCalculator = new PriceCalculator2(SharedState.CurrentSession);
        profileStore = new ProfileStore(formId);
        auditLogger = new LookupService(SharedState.CurrentSession);
        bindingHelper = new RecordLookup(SharedState.CurrentSession);
        lookupBinder = new LookupBinder();
        accessControl = new Bootstrapper();
        // In AddMode this also calls ApplyReadOnlyState(false), which sets dateEdit's ReadOnly
        // flag. ResetForm reads that flag later to choose the default date.
        ApplyModeButtons();
        refNo = string.Empty;
    }

    /// <summary>
    /// Edit-mode constructor for an existing document identified by pRefNo.
    /// </summary>
    public CellRulesGridForm(string pRefNo, string pFormID) {
        InitializeComponent();

        formId = pFormID;
        formMode = BeepPlayer.EditMode.EditMode;
        dataAccess = new PostgresAccess(SharedState.CurrentSession);
        amountCalculator = new PriceCalculator2(SharedState.CurrentSession);
        profileStore = new ProfileStore(formId);
        auditLogger = new LookupService(SharedState.CurrentSession);
        bindingHelper = new RecordLookup(SharedState.CurrentSession);
        lookupBinder = new LookupBinder();
        accessControl = new Bootstrapper();
        // ApplyModeButtons builds the EditMode caption from refNo, which still holds its initial
        // empty value at this point, because pRefNo is stored on the next line.
        ApplyModeButtons();
        refNo = pRefNo;
    }

    /// <summary>
    /// Declared with new, so it hides Control.Refresh only for calls made through a
    /// CellRulesGridForm reference. A call through a Control or Form reference runs the base method
    /// instead.
    /// </summary>
    public new void Refresh() {
        isFirstLoad = false;
        skipAudit = true;
        OnFormLoad(null, null);
        // isBatchMode is cleared only after the reload finishes, so it keeps its earlier value
        // while OnFormLoad runs.
        isBatchMode = false;
    }

    /// <summary>
    /// Unlike Refresh, this sets isBatchMode and isForced before reloading and leaves both set
    /// afterwards.
    /// </summary>
    public void ForceRefresh() {
        isFirstLoad = false;
        isBatchMode = true;
        isForced = true;
        skipAudit = true;
        OnFormLoad(null, null);
    }

    /// <summary>
    /// Switches to EditMode and batch mode, then returns SaveDocument's result unchanged. pRefNo
    /// starts empty and is overwritten by SaveDocument's own out value.
    /// </summary>
    public int LoadForEdit(out string pRefNo) {
        pRefNo = string.Empty;
        formMode = BeepPlayer.EditMode.EditMode;
        isBatchMode = true;

        return SaveDocument(false, out pRefNo);
    }

    /// <summary>
    /// Resets first, so the visibility and mode steps below work on freshly cleared controls. A
    /// formId that matches none of the branches leaves the four controls as they were.
    /// </summary>
    private void OnFormLoad(object sender, EventArgs e) {
        ResetForm();
        // The Primary, Tertiary and Secondary forms hide the same four controls. Only
        // ExtraAliasFallback shows them.
        if (formId.Equals(LocaleAliasTable.AliasGroup01Primary)) {
            typeLabel.Visible = false;
            typeLookUp.Visible = false;
            statusComboBox.Visible = false;
            categoryLabel.Visible = false;
        }
        else if (formId.Equals(LocaleAliasTable.AliasGroup01Tertiary) || formId.Equals(LocaleAliasTable.AliasGroup01Secondary)) {
            typeLabel.Visible = false;
            typeLookUp.Visible = false;
            statusComboBox.Visible = false;
            categoryLabel.Visible = false;
        }
        else if (formId.Equals(LocaleAliasTable.ExtraAliasFallback)) {
            typeLabel.Visible = true;
            typeLookUp.Visible = true;
            statusComboBox.Visible = true;
            categoryLabel.Visible = true;
        }

        // DeleteMode and ActiveMode take neither branch, so no code is set and no record is loaded
        // for them here.
        if (formMode == BeepPlayer.EditMode.AddMode) {
            SetEmptyCode();
        }
        else if (formMode == BeepPlayer.EditMode.EditMode) {
            // LoadRecord runs before the unlock, so fields are filled while still in their reset
            // state. ApplyReadOnlyState(false) then unlocks them, except those kept read-only by
            // access rights.
            LoadRecord(refNo);
            ApplyReadOnlyState(false);
        }

        // Styling is applied on every load, after the data steps, whatever the mode.
        BeepPlayer.ApplyStyle(buttonPanel);
        BeepPlayer.ApplyStyle(backButton);
        BeepPlayer.ApplyStyle(saveButton);
        BeepPlayer.ApplyStyle(actionButton);
        BeepPlayer.ApplyStyle(deleteButton);
        BeepPlayer.ApplyStyle(closeButton);
        BeepPlayer.ApplyStyle(gridView);
        BeepPlayer.ApplyStyle(codeColumn);
        BeepPlayer.ApplyStyle(editColumn);
        BeepPlayer.ApplyStyle(descriptionColumn);
        BeepPlayer.ApplyStyle(priceColumn);
        BeepPlayer.ApplyStyle(amountColumn);
        BeepPlayer.ApplyStyle(reserveColumn);
        BeepPlayer.ApplyStyle(quantityColumn);
        BeepPlayer.ApplyStyle(lotColumn);
        BeepPlayer.ApplyStyle(dateColumn);
        BeepPlayer.ApplyStyle(tagColumn);
    }

    /// <summary>
    /// Sixteen columns. Columns added without a type are string columns; only three are decimal and
    /// one is DateTime. RecalculateTotal sums the decimal column named at 159.
    /// </summary>
    private void BuildItemsTable() {
        itemsTable = null;
        itemsTable = new DataTable(StringTable.GetString2(-1716737363));
        itemsTable.Columns.Add(StringTable.GetString2(-1716777419));
        itemsTable.Columns.Add(StringTable.GetString2(-1716737392));
        itemsTable.Columns.Add(StringTable.GetString2(-1716606064));
        itemsTable.Columns.Add(StringTable.GetString2(-1716776633));
        itemsTable.Columns.Add(StringTable.GetString2(-1716760493));
        itemsTable.Columns.Add(StringTable.GetString2(-1716729436));
        itemsTable.Columns.Add(StringTable.GetString2(-1716748054));
        itemsTable.Columns.Add(StringTable.GetString2(-1716760397), typeof (decimal));
        itemsTable.Columns.Add(StringTable.GetString2(-1716729448));
        itemsTable.Columns.Add(StringTable.GetString2(-1716729579), typeof (decimal));
        itemsTable.Columns.Add(StringTable.GetString2(-1717063462), typeof (decimal));
        itemsTable.Columns.Add(StringTable.GetString2(-1716729209));
        itemsTable.Columns.Add(StringTable.GetString2(-1716764765));
        itemsTable.Columns.Add(StringTable.GetString2(-1717079434));
        itemsTable.Columns.Add(StringTable.GetString2(-1716553971), typeof (DateTime));
        itemsTable.Columns.Add(StringTable.GetString2(-1716605652));
        rowCounter = 0;
    }

    /// <summary>
    /// Six columns. It shares its table name and first five column names with pendingTable.
    /// </summary>
    private void BuildSummaryTable() {
        summaryTable = null;
        summaryTable = new DataTable(StringTable.GetString2(-1716596438));
        summaryTable.Columns.Add(StringTable.GetString2(-1716777419));
        summaryTable.Columns.Add(StringTable.GetString2(-1717118314));
        summaryTable.Columns.Add(StringTable.GetString2(-1716737392));
        summaryTable.Columns.Add(StringTable.GetString2(-1716729436));
        summaryTable.Columns.Add(StringTable.GetString2(-1717147871));
        summaryTable.Columns.Add(StringTable.GetString2(-1716729579), typeof (decimal));
    }

    /// <summary>
    /// Same layout as summaryTable plus one extra string column placed before the decimal column,
    /// seven columns in all.
    /// </summary>
    private void BuildPendingTable() {
        pendingTable = null;
        pendingTable = new DataTable(StringTable.GetString2(-1716596438));
        pendingTable.Columns.Add(StringTable.GetString2(-1716777419));
        pendingTable.Columns.Add(StringTable.GetString2(-1717118314));
        pendingTable.Columns.Add(StringTable.GetString2(-1716737392));
        pendingTable.Columns.Add(StringTable.GetString2(-1716729436));
        pendingTable.Columns.Add(StringTable.GetString2(-1717147871));
        pendingTable.Columns.Add(StringTable.GetString2(-1717070241));
        pendingTable.Columns.Add(StringTable.GetString2(-1716729579), typeof (decimal));
    }

    /// <summary>
    /// Fourteen columns, four of them decimal. It shares several column names with itemsTable,
    /// including the amount column.
    /// </summary>
    private void BuildHistoryTable() {
        historyTable = null;
        historyTable = new DataTable(StringTable.GetString2(-1717565918));
        historyTable.Columns.Add(StringTable.GetString2(-1716777419));
        historyTable.Columns.Add(StringTable.GetString2(-1717117305));
        historyTable.Columns.Add(StringTable.GetString2(-1716606064));
        historyTable.Columns.Add(StringTable.GetString2(-1716776633));
        historyTable.Columns.Add(StringTable.GetString2(-1716737392));
        historyTable.Columns.Add(StringTable.GetString2(-1716729436));
        historyTable.Columns.Add(StringTable.GetString2(-1716603617));
        historyTable.Columns.Add(StringTable.GetString2(-1716748054));
        historyTable.Columns.Add(StringTable.GetString2(-1716760397), typeof (decimal));
        historyTable.Columns.Add(StringTable.GetString2(-1716729448));
        historyTable.Columns.Add(StringTable.GetString2(-1716729579), typeof (decimal));
        historyTable.Columns.Add(StringTable.GetString2(-1717565932), typeof (decimal));
        historyTable.Columns.Add(StringTable.GetString2(-1717565948));
        historyTable.Columns.Add(StringTable.GetString2(-1716738430), typeof (decimal));
    }

    /// <summary>
    /// Sets buttons, caption and action text for formMode. Any mode not listed returns without
    /// changing the form.
    /// </summary>
    private void ApplyModeButtons() {
        switch (formMode) {
        default: {
                return;
            }

        // Caption style 1 carries no reference. Edit and delete modes use style 2 with refNo.
        case BeepPlayer.EditMode.AddMode: {
                backButton.Enabled = false;
                deleteButton.Enabled = false;
                actionButton.Enabled = true;
                saveButton.Enabled = true;
                // Only AddMode and ActiveMode set deleteButton2. EditMode and DeleteMode leave it
                // in its current state.
                deleteButton2.Enabled = false;
                actionButton.Image = iResLib.Properties.Resources.refresh_16;

                if (formId.Equals(LocaleAliasTable.AliasGroup01Primary)) {
                    BeepPlayer.SetFormCaption(this, 1, StringTable.GetString2(-1717520775), StringTable.GetString2(-1716950169), string.Empty);
                }
                else if (formId.Equals(LocaleAliasTable.AliasGroup01Tertiary) || formId.Equals(LocaleAliasTable.AliasGroup01Secondary)) {
                    BeepPlayer.SetFormCaption(this, 1, StringTable.GetString2(-1717520814), StringTable.GetString2(-1716950189), string.Empty);
                }
                else if (formId.Equals(LocaleAliasTable.ExtraAliasFallback)) {
                    BeepPlayer.SetFormCaption(this, 1, StringTable.GetString2(-1717520823), StringTable.GetString2(-1716950221), string.Empty);
                }

                actionButton.Text = StringTable.GetString2(-1716773378);
                ApplyReadOnlyState(false);
                break;
            }

        // Delete icon and text, and no call to ApplyReadOnlyState, so field locking here comes
        // from OnFormLoad.
        case BeepPlayer.EditMode.EditMode: {
                backButton.Enabled = true;
                deleteButton.Enabled = true;
                actionButton.Enabled = true;
                saveButton.Enabled = true;
                actionButton.Image = iResLib.Properties.Resources.delete;

                if (formId.Equals(LocaleAliasTable.AliasGroup01Primary)) {
                    BeepPlayer.SetFormCaption(this, 2, StringTable.GetString2(-1717520864), StringTable.GetString2(-1716950169), refNo);
                }
                else if (formId.Equals(LocaleAliasTable.AliasGroup01Tertiary) || formId.Equals(LocaleAliasTable.AliasGroup01Secondary)) {
                    BeepPlayer.SetFormCaption(this, 2, StringTable.GetString2(-1717520872), StringTable.GetString2(-1716950189), refNo);
                }
                else if (formId.Equals(LocaleAliasTable.ExtraAliasFallback)) {
                    BeepPlayer.SetFormCaption(this, 2, StringTable.GetString2(-1717521922), StringTable.GetString2(-1716950221), refNo);
                }

                actionButton.Text = StringTable.GetString2(-1716765309);
                break;
            }

        // Same as EditMode except that save is disabled.
        case BeepPlayer.EditMode.DeleteMode: {
                backButton.Enabled = true;
                deleteButton.Enabled = true;
                actionButton.Enabled = true;
                saveButton.Enabled = false;
                actionButton.Image = iResLib.Properties.Resources.delete;

                if (formId.Equals(LocaleAliasTable.AliasGroup01Primary)) {
                    BeepPlayer.SetFormCaption(this, 2, StringTable.GetString2(-1717520864), StringTable.GetString2(-1716950169), refNo);
                }
                else if (formId.Equals(LocaleAliasTable.AliasGroup01Tertiary) || formId.Equals(LocaleAliasTable.AliasGroup01Secondary)) {
                    BeepPlayer.SetFormCaption(this, 2, StringTable.GetString2(-1717520872), StringTable.GetString2(-1716950189), refNo);
                }
                else if (formId.Equals(LocaleAliasTable.ExtraAliasFallback)) {
                    BeepPlayer.SetFormCaption(this, 2, StringTable.GetString2(-1717521922), StringTable.GetString2(-1716950221), refNo);
                }

                actionButton.Text = StringTable.GetString2(-1716765309);
                break;
            }

        // Disables every action except back, clears the form and locks it, so the user can only
        // view or leave.
        case BeepPlayer.EditMode.ActiveMode: {
                backButton.Enabled = true;
                deleteButton.Enabled = false;
                actionButton.Enabled = false;
                saveButton.Enabled = false;
                deleteButton2.Enabled = false;
                actionButton.Image = iResLib.Properties.Resources.refresh_16;

                if (formId.Equals(LocaleAliasTable.AliasGroup01Primary)) {
                    BeepPlayer.SetFormCaption(this, 1, StringTable.GetString2(-1717520775), StringTable.GetString2(-1716950169), string.Empty);
                }
                else if (formId.Equals(LocaleAliasTable.AliasGroup01Tertiary) || formId.Equals(LocaleAliasTable.AliasGroup01Secondary)) {
                    BeepPlayer.SetFormCaption(this, 1, StringTable.GetString2(-1717520814), StringTable.GetString2(-1716950189), string.Empty);
                }
                else if (formId.Equals(LocaleAliasTable.ExtraAliasFallback)) {
                    BeepPlayer.SetFormCaption(this, 1, StringTable.GetString2(-1717521922), StringTable.GetString2(-1716950221), string.Empty);
                }
                // ResetForm runs before ApplyReadOnlyState(true), so the cleared fields end up
                // locked. ResetForm writes an audit entry unless skipAudit is set.
                ResetForm();
                actionButton.Text = StringTable.GetString2(-1716773378);
                ApplyReadOnlyState(true);
                BeepPlayer.SetStatusText(DataValidationHelpers.StringText19);
                break;
            }
        }
    }

    /// <summary>
    /// Makes ReferenceCache reload its names. ResetForm calls this on every reset, before the
    /// combos are refilled.
    /// </summary>
    private void ClearAppCache() {
        ReferenceCache.GetInstance().ReloadNames();
    }

    /// <summary>
    /// Clears all fields, refills combos for the current formId and rebuilds the in-memory tables.
    /// OnFormLoad and the ActiveMode branch of ApplyModeButtons call it.
    /// </summary>
    private void ResetForm() {
        // The audit entry uses refNo and auditModule as they are before the reset.
        if (!skipAudit) {
            auditLogger.SaveAuditEntry(refNo, auditModule, false, string.Empty, string.Empty);
        }
        pageCounter = 0;
        // Replaces the binder created in the constructor, so lookup state does not carry over
        // between loads.
        lookupBinder = new LookupBinder();
        ClearAppCache();

        codeEdit.Text = string.Empty;
        referenceEdit.EditValue = Settings2.ActiveScope;
        // When the user may not edit the date, the default comes from amountCalculator.GetServerTime()
        // instead of the local clock.
        if (!dateEdit.Properties.ReadOnly) {
            dateEdit.EditValue = DateTime.Now;
        }
        else {
            dateEdit.EditValue = amountCalculator.GetServerTime();
        }
        descriptionEdit.Text = string.Empty;
        // Unbinds the grid while the tables are rebuilt. It is rebound to the new itemsTable
        // further down.
        gridControl.DataSource = null;
        statusEdit.EditValue = Bootstrapper.CurrentUser;
        imageEdit.Image = null;
        totalEdit.EditValue = 0m;
        BeepPlayer.FormatAmount(totalEdit, true);
        BeepPlayer.FormatAmount(priceColumn);
        BeepPlayer.ApplyStyle(textRepository);
        BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);

        //Default value
        if (formId.Equals(LocaleAliasTable.AliasGroup01Primary)) {
            auditLogger.FillSelectableCombo(typeComboBox, true);
            Text = StringTable.GetString2(-1716950169);
            auditLogger.FillDistrictCombo(categoryCombo, false);
            typeLabel.Visible = false;
            typeLookUp.Visible = false;
        }
        else if (formId.Equals(LocaleAliasTable.AliasGroup01Tertiary) || formId.Equals(LocaleAliasTable.AliasGroup01Secondary)) {
            auditLogger.FillSelectableCombo(typeComboBox, true);
            Text = StringTable.GetString2(-1717521964);
            typeLabel.Visible = false;
            typeLookUp.Visible = false;
            // Branch mode uses a combo fill with enable flags. Every other application mode uses
            // FillAeCombo.
            if (Settings2.aiom == Settings2.AppMode.Branch) {
                auditLogger.FillComboWithEnable(categoryCombo, false);
            }
            else {
                auditLogger.FillAeCombo(categoryCombo, false);
            }
        }
        else if (formId.Equals(LocaleAliasTable.ExtraAliasFallback)) {
            auditLogger.FillSelectableCombo(typeComboBox, true);
            Text = StringTable.GetString2(-1716950221);
            auditLogger.FillApfCombo(categoryCombo, true);
            auditLogger.FillAapgComboWithBlank(statusComboBox);
            typeLookUp.EditValue = lookupBinder.LookupNameAlias(StringTable.GetString2(-1716754336));
            typeLabel.Visible = true;
            typeLookUp.Visible = true;
        }

        // typeComboBox is always read-only after a reset. Its value is set from
        // Settings2.ActiveScope below.
        typeComboBox.Properties.ReadOnly = true;

        // Group and HQ modes pass false as the last binding option. Every other mode passes true.
        if (Settings2.aiom == Settings2.AppMode.Group || Settings2.aiom == Settings2.AppMode.HQ) {
            lookupBinder.BindLookUpWithOptions(typeLookUp, string.Empty, true, false);
        }
        else {
            lookupBinder.BindLookUpWithOptions(typeLookUp, string.Empty, true, true);
        }

        // The three tables are rebuilt before the grid is rebound and before the initial values
        // are captured.
        BuildItemsTable();
        BuildPendingTable();
        BuildSummaryTable();
        LoadAuxiliaryLines(null);

        // Snapshot taken after the combos are filled and the date set, so these fields hold the
        // values just after the reset.
        initialTypeText = typeComboBox.Text;
        initialCategoryText = categoryCombo.Text;
        initialDate = dateEdit.DateTime;
        extraPanel.Visible = Settings2.ailm;

        BeepPlayer.ApplyStyle(textRepository);

        if (formMode == BeepPlayer.EditMode.AddMode) {
            BeepPlayer.ApplyStyle(dateEdit);
        }
        else {
            BeepPlayer.ApplyStyle(dateEdit);
        }

        // Optional grid columns follow application settings. The date and tag columns share one
        // setting and are shown or hidden together.
        quantityColumn.Visible = Settings2.aiml;
        reserveColumn.Visible = Settings2.aimm;
        lotColumn.Visible = Settings2.aimn;
        dateColumn.Visible = Settings2.aimo;
        tagColumn.Visible = Settings2.aimo;
        editColumn.OptionsColumn.AllowEdit = true;

        // Binds the new items table. RecalculateTotal reads it back from DataSource.
        gridControl.DataSource = itemsTable;

        categoryCombo.Enabled = true;
        // These assignments come after the per-form setup, so they replace any value given to
        // typeLookUp and the combos above, including the ExtraAliasFallback default.
        typeLookUp.EditValue = string.Empty;
        typeComboBox.EditValue = Settings2.ActiveScope;
        categoryCombo.EditValue = string.Empty;

        // Only AddMode leaves the category editable. Every other listed mode locks it.
        if (formMode == BeepPlayer.EditMode.DeleteMode || formMode == BeepPlayer.EditMode.EditMode || formMode == BeepPlayer.EditMode.ActiveMode) {
            categoryCombo.Properties.ReadOnly = true;
        }
        else {
            categoryCombo.Properties.ReadOnly = false;
        }
        // Cleared last, so changes made while the fields are reset are not counted as pending.
        hasPendingChanges = false;
    }

    /// <summary>
    /// pEditable is used inverted: true locks the fields and false unlocks them. When HasAccess returns
    /// true for a field's access level, that field stays read-only whatever pEditable is.
    /// </summary>
    private void ApplyReadOnlyState(bool pEditable) {
        // The two access-controlled fields use one page id chosen by formId.
        string lPageID = string.Empty;
        // For ExtraAliasFallback, lPageID stays an empty string when it is passed to HasAccess.
        if (formId.Equals(LocaleAliasTable.AliasGroup01Primary)) {
            lPageID = StringTable.GetString2(-1717521996);
        }
        else if (formId.Equals(LocaleAliasTable.AliasGroup01Tertiary) || formId.Equals(LocaleAliasTable.AliasGroup01Secondary)) {
            lPageID = StringTable.GetString2(-1717522016);
        }
        // When HasAccess returns true, the field is forced read-only. Otherwise it follows
        // pEditable.
        if (accessControl.HasAccess(lPageID, Bootstrapper.AccessLevel.EditReference, true)) {
            codeEdit.Properties.ReadOnly = true;
        }
        else {
            codeEdit.Properties.ReadOnly = pEditable;
        }

        if (accessControl.HasAccess(lPageID, Bootstrapper.AccessLevel.EditDate, true)) {
            dateEdit.Properties.ReadOnly = true;
        }
        else {
            dateEdit.Properties.ReadOnly = pEditable;
        }
        // The description follows pEditable directly, and the add button and grid take its
        // opposite.
        descriptionEdit.Properties.ReadOnly = pEditable;
        addButton.Enabled = !pEditable;
        gridControl.Enabled = !pEditable;
        // This sets Enabled, not ReadOnly, so on every form except Primary the code field is
        // disabled whatever pEditable or access says.
        if (!formId.Equals(LocaleAliasTable.AliasGroup01Primary)) {
            codeEdit.Enabled = false;
        }

        // Runs after the general rules, so outside AddMode the Secondary form keeps its grid and
        // add and delete buttons disabled even when pEditable is false.
        if (formId.Equals(LocaleAliasTable.AliasGroup01Secondary) && formMode != BeepPlayer.EditMode.AddMode) {
            gridControl.Enabled = false;
            addButton.Enabled = false;
            deleteButton2.Enabled = false;
        }

        // The type lookup is checked against its own page id at View level with false as the last
        // argument, unlike the two checks above.
        if (accessControl.HasAccess(StringTable.GetString2(-1717063646), Bootstrapper.AccessLevel.View, false)) {
            typeLookUp.Properties.ReadOnly = true;
        }
        else {
            typeLookUp.Properties.ReadOnly = pEditable;
        }
    }

    private void HandleEmptyStateChange(bool pEnable) {
    }

    /// <summary>
    /// Only DeleteMode changes, moving to EditMode and refreshing the buttons. Any other mode is
    /// left as it is.
    /// </summary>
    private void ReturnToEditMode() {
        if (formMode == BeepPlayer.EditMode.DeleteMode) {
            formMode = BeepPlayer.EditMode.EditMode;
            ApplyModeButtons();
        }
    }

    /// <summary>
    /// Despite its name, this closes nothing. It asks every open form whose Name matches one of
    /// three names to reload its records.
    /// </summary>
    private void CloseChildForms() {
        for (int lIndex = 0; lIndex < Application.OpenForms.Count; lIndex++) {
            Form lForm = Application.OpenForms[lIndex];
            // The cast assumes a form with one of these names is a RecordBrowserForm4. Any other
            // type throws InvalidCastException.
            if (lForm.Name.Equals(StringTable.GetString2(-1717522042)) || lForm.Name.Equals(StringTable.GetString2(-1717522050)) || lForm.Name.Equals(StringTable.GetString2(-1717522092))) {
                ((RecordBrowserForm4) lForm).ReloadRecords();
            }
        }
    }

    /// <summary>
    /// Reads the value kept by the ProfileStore created for this formId and copies it into both
    /// codeEdit and refNo.
    /// </summary>
    private void ReadCodeFromGenerator() {
        codeEdit.Text = profileStore.ReadStoredValue();
        refNo = codeEdit.Text;
    }

    /// <summary>
    /// refNo always mirrors codeEdit after this call.
    /// </summary>
    private void SetEmptyCode() {
        codeEdit.Text = StringTable.GetString2(-1716758839);
        refNo = codeEdit.Text;
    }

    /// <summary>
    /// Sums the amount column over all rows of the bound table. For example, rows of 10.50 and 4.25
    /// give 14.75. A non-numeric cell is converted by ToDecimal.
    /// </summary>
    private void RecalculateTotal() {
        // DataSource is only ever null or itemsTable in this form. A value that is not a DataTable
        // would make this cast throw.
        DataTable lDT = (DataTable) gridControl.DataSource;
        totalAmount = 0;

        // With no bound table, totalAmount is zeroed but totalEdit keeps its old value and the
        // mode is not changed.
        if (lDT == null) {
            return;
        }

        foreach (DataRow lDR in lDT.Rows) {
            totalAmount += BeepPlayer.ToDecimal(lDR[StringTable.GetString2(-1716760397)]);
        }

        // Written only after every row is summed, so totalEdit never shows a partial total.
        totalEdit.EditValue = totalAmount;

        // Any recalculation in DeleteMode moves the form back to EditMode.
        ReturnToEditMode();
    }
}
