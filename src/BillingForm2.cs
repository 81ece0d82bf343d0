/*
 * Runs a DevExpress billing form that edits one record held in in-memory DataTables and shows it
 * in a line grid. Each constructor picks an edit mode, creates data helpers from
 * SharedState.CurrentSession and calls ApplyFormMode to set the buttons and the caption. The
 * public reload methods set flags and then call HandleReload. HandleReload runs ResetFields to
 * clear the inputs, re-read the configured aliases, refill the lookups and rebuild the tables, and
 * in Ubah mode it then loads the record for currentGroup. ResetFields is where lineTable is
 * created and bound to gridControl, and Settings2 flags decide which controls and grid columns are
 * visible.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using iResLib.Properties;

public sealed partial class BillingForm2 : XtraForm {
    private PostgresAccess database;
    private LookupService auditLogger;
    private LookupBinder reportLoader;
    private ProfileStore codeRegistry;
    private PriceCalculator2 calculator;
    private TransactionRepository transactionRepository;
    private CommissionCalculator printHelper;
    private RecordLookup productRepository;
    /// <summary>
    /// The line grid's data source. ResetFields creates it again through BuildMainTable on every
    /// reset and then binds it to gridControl, so any reference held from before a reset points at
    /// a detached table.
    /// </summary>
    private DataTable lineTable;
    private DataTable itemsTable;
    private DataTable detailTable;
    private DataTable detailTable2;
    private DataTable paymentTable;
    private DataTable adjustmentTable;
    /// <summary>
    /// Reset to zero whenever BuildMainTable replaces lineTable, so it always starts from zero for
    /// a freshly built table.
    /// </summary>
    private int lineCounter;
    private int lineRowIndex;
    private bool isLoading;
    private bool hasChanges;
    private decimal totalAmount;
    private decimal firstAmount;
    private decimal secondAmount;
    private decimal discountAmount;
    private decimal fourthAmount;
    private int detailRowCount;
    private int detailRowIndex;
    private int itemRowCount;
    private int fourthType;
    private int firstSubType;
    private int paymentRowIndex;
    private int adjustmentRowCount;
    private int adjustmentRowIndex;
    private decimal firstBase;
    private decimal secondBase;
    private decimal paidAmount;
    private decimal balanceAmount;
    private decimal fixedQuantity;
    private Bootstrapper accessChecker;
    private decimal creditLimit;
    private decimal availableCredit;
    /// <summary>
    /// Set by the constructors and by ReloadRecordWithMessage. It chooses the branch in
    /// ApplyFormMode and in HandleReload, and ResetFields passes it to FillComboByMode so the
    /// payment combo is filled according to the mode.
    /// </summary>
    private BeepPlayer.EditMode editMode;
    private BeepPlayer.ViewMode formState;
    private bool isReadOnly;
    private bool isNewRecord;
    /// <summary>
    /// Both reload methods set this to true before calling HandleReload. ResetFields writes an
    /// audit entry through auditLogger only while it is still false.
    /// </summary>
    private bool isInitialized;
    private bool hasStatusChanged;
    private bool isDirty;
    /// <summary>
    /// True only while HandleReload is resetting and loading. It is cleared before the visibility
    /// and styling steps run.
    /// </summary>
    private bool isReloading;
    private decimal reservedAmount;
    private decimal pendingAmount;
    private IContainer components;
    private PanelControl topPanel;
    private Panel topPanelHost;
    private SimpleButton refreshButton;
    private SimpleButton printButton;
    private SimpleButton deleteButton;
    private GridControl gridControl;
    private GridView gridView;
    private DateEdit dateEdit;
    private TextEdit searchEdit;
    private ComboBoxEdit statusComboBox;
    private TextEdit codeEdit;
    private TextEdit currencyEdit;
    private TextEdit discountEdit;
    private TextEdit baseEdit;
    private TextEdit grossEdit;
    private TextEdit extraEdit;
    private TextEdit deductionEdit;
    private TextEdit balanceEdit;
    private LabelControl dateLabel;
    private LabelControl referenceLabel;
    private LabelControl statusLabel;
    private LabelControl codeLabel;
    private GridColumn dateColumn;
    private GridColumn allowEditColumn;
    private GridColumn quantityColumn;
    private GridColumn firstGridColumn;
    private GridColumn amountColumn;
    private GridColumn taxColumn;
    private GridColumn discountColumn;
    private GridColumn totalColumn;
    private SimpleButton addLineButton;
    private SimpleButton editLineButton;
    private SimpleButton removeLineButton;
    private SimpleButton moveLineButton;
    private GridColumn accountColumn;
    private GridColumn notesColumn;
    private System.Windows.Forms.Timer refreshTimer;
    private PictureEdit customerPhotoBox;
    private TextEdit amountEdit;
    private RepositoryItemTextEdit quantityEditor;
    private RepositoryItemTextEdit priceEditor;
    private RepositoryItemTextEdit percentEditor;
    private LabelControl totalLabel;
    private TextEdit adjustmentEdit;
    private GridColumn codeColumn;
    private RepositoryItemTextEdit amountEditor;
    private TextEdit currencyDisplayEdit;
    private SimpleButton actionButton;
    private GridColumn categoryColumn;
    private LookUpEdit customerLookUp;
    private GridColumn projectColumn;
    private Panel summaryPanel;
    private Panel linesPanel;
    private Panel footerPanel;
    private Panel creditPanel;
    private LabelControl creditLabel;
    private Panel notesPanel;
    private LabelControl subtotalLabel;
    private LabelControl taxLabel;
    private LabelControl discountLabel;
    private LabelControl creditLimitLabel;
    private LabelControl creditUsedLabel;
    private LabelControl reservedLabel;
    private LabelControl pendingLabel;
    private LabelControl availableLabel;
    private GridColumn extraColumn;
    private TextEdit quantityEdit;
    private TextEdit paidEdit;
    private TextEdit changeEdit;
    private LabelControl subtotalCaption;
    private LabelControl taxCaption;
    private SimpleButton copyButton;
    private SimpleButton deleteButton2;
    private SimpleButton exportButton;
    private SimpleButton importButton;
    private SimpleButton closeButton;
    private RepositoryItemTextEdit dateEditor;
    private LabelControl notesLabel;
    private ComboBoxEdit paymentComboBox;
    private RepositoryItemComboBox comboRepository;
    private RepositoryItemTextEdit unitEditor;
    private LabelControl unitLabel;
    private LookUpEdit contactLookUp;
    private SimpleButton contactButton;
    private Panel contactPanel;
    private GridColumn unitColumn;
    private GridColumn batchColumn;
    private GridColumn expiryColumn;
    private RepositoryItemTextEdit batchEditor;
    private RepositoryItemTextEdit expiryEditor;
    private RepositoryItemTextEdit lotEditor;
    private SimpleButton lotButton;
    private GridColumn lotColumn;
    private SimpleButton previewButton;
    private SimpleButton exportButton2;
    private SimpleButton firstButton;
    private SimpleButton closeButton2;
    private TextEdit reasonEdit;
    private LabelControl reasonLabel;
    private MemoEdit memoEdit;
    private TextEdit balanceEdit2;
    private LabelControl titleLabel;
    private SimpleButton confirmButton;
    private SimpleButton cancelButton;
    private GridColumn approvalColumn;
    private GridColumn locationColumn;
    private GridColumn statusColumn;
    private ComboBoxEdit modeCombo;
    private LabelControl shippingLabel;
    private GridColumn itemCodeColumn;
    private GridColumn lineNoColumn;
    private GridColumn vatColumn;
    private GridColumn costColumn;
    private GridColumn marginColumn;
    private GridColumn sourceColumn;
    private GridColumn targetColumn;
    private GridColumn remarksColumn;
    private SimpleButton clearButton;
    private LabelControl barcodeLabel;
    private TextEdit barcodeEdit;
    private GridColumn supplierColumn;
    private GridColumn regionColumn;
    private GridColumn channelColumn;
    private GridColumn dueDateColumn;
    private RepositoryItemDateEdit dueDateEditor;
    private GridColumn createdColumn;
    private GridColumn modifiedColumn;
    private GridColumn ownerColumn;

    #region Properti

    /// <summary>
    /// Passed to auditLogger.SaveAuditEntry together with currentGroup when ResetFields runs before
    /// isInitialized is set.
    /// </summary>
    private string commitSql = StringTable.GetString2(-1716715332);
    private string pendingTitle = StringTable.GetString2(-1716715410);
    private string draftTitle = StringTable.GetString2(-1716777383);
    /// <summary>
    /// Comes from the constructor argument. The same argument also builds codeRegistry as a
    /// ProfileStore.
    /// </summary>
    private string currentCode = string.Empty;
    private string closedTitle = StringTable.GetString2(-1716778644);
    /// <summary>
    /// Empty for a new record. The two-argument constructor sets it to the group, which
    /// HandleReload passes to LoadRecord in Ubah mode.
    /// </summary>
    private string currentGroup = string.Empty;
    private string baseCurrency = string.Empty;
    private string previousCategory = string.Empty;
    /// <summary>
    /// Starts at the local clock. ResetFields overwrites it with dateEdit's date after the date
    /// editor has been set.
    /// </summary>
    private System.DateTime lastDate = System.DateTime.Now;
    private string newRecordTitle = StringTable.GetString2(-1716777903);
    private string deductionAccount = string.Empty;
    private string extraAccount = string.Empty;
    private string adjustmentAccount = string.Empty;
    private string changeAccount = string.Empty;
    private string currentCode2 = string.Empty;
    private string resolvedName = string.Empty;
    private string defaultName = string.Empty;
    private string debitAccount = string.Empty;
    private string creditAccount = string.Empty;
    private string otherAmount = string.Empty;
    private string configValue8 = string.Empty;
    private string adjustmentAccount2 = string.Empty;
    private string configValue10 = string.Empty;
    private string firstLabel = string.Empty;
    private string secondLabel = string.Empty;
    private string thirdLabel = string.Empty;
    private string fourthLabel = string.Empty;
    private string savedFirstLabel = string.Empty;
    private string savedSecondLabel = string.Empty;
    private string savedThirdLabel = string.Empty;
    private string savedFourthLabel = string.Empty;
    /// <summary>
    /// ResetFields restores the same StringTable value, so after each reset the field holds its
    /// initial text again.
    /// </summary>
    private string defaultStatus = StringTable.GetString2(-1716772351);
    private string statusText = string.Empty;
    private RecordData orderRecord = new RecordData();
    /// <summary>
    /// ResetFields puts back the same initial value on each reset.
    /// </summary>
    private string lastMessage = StringTable.GetString2(-1716766411);
    /// <summary>
    /// Starts true. Both reload methods set it to false before reloading.
    /// </summary>
    private bool allowEdit = true;
    private string fixedPrice = string.Empty;
    public string Notes = string.Empty;

    #endregion Properti

    /// <summary>
    /// Opens the form in EditMode.Baru with ViewMode.Cancel and an empty group. InitializeComponent
    /// has to come before ApplyFormMode, because ApplyFormMode writes to buttons and other controls
    /// that only exist once the designer code has run.
    /// </summary>
    public BillingForm2(string code) {
        currentCode = code;
        InitializeComponent();
        editMode = BeepPlayer.EditMode.Baru;
        formState = BeepPlayer.ViewMode.Cancel;
        database = new PostgresAccess(SharedState.CurrentSession);
        calculator = new PriceCalculator2(SharedState.CurrentSession);
        codeRegistry = new ProfileStore(code);
        auditLogger = new LookupService(SharedState.CurrentSession);
        productRepository = new RecordLookup(SharedState.CurrentSession);
        reportLoader = new LookupBinder();
        transactionRepository = new TransactionRepository();
        accessChecker = new Bootstrapper();
        printHelper = new CommissionCalculator();
        ApplyFormMode();
        currentGroup = string.Empty;
    }

    /// <summary>
    /// Opens the form in EditMode.Ubah with ViewMode.Add. The group is kept in currentGroup, and
    /// HandleReload later uses it to load the record and the caption shows it. The helper set is
    /// the same as in the one-argument constructor.
    /// </summary>
    public BillingForm2(string group, string code) {
        currentCode = code;
        InitializeComponent();
        editMode = BeepPlayer.EditMode.Ubah;
        formState = BeepPlayer.ViewMode.Add;
        database = new PostgresAccess(SharedState.CurrentSession);
        calculator = new PriceCalculator2(SharedState.CurrentSession);
        codeRegistry = new ProfileStore(code);
        auditLogger = new LookupService(SharedState.CurrentSession);
        productRepository = new RecordLookup(SharedState.CurrentSession);
        reportLoader = new LookupBinder();
        transactionRepository = new TransactionRepository();
        accessChecker = new Bootstrapper();
        printHelper = new CommissionCalculator();
        ApplyFormMode();
        currentGroup = group;
    }

    /// <summary>
    /// Reloads the form without the audit entry: isInitialized is set first, so ResetFields skips
    /// SaveAuditEntry. isReadOnly is cleared only after HandleReload has finished.
    /// </summary>
    public void ReloadRecord() {
        allowEdit = false;
        isInitialized = true;
        HandleReload(null, null);
        isReadOnly = false;
    }

    /// <summary>
    /// Same as ReloadRecord, except isReadOnly and isNewRecord are set to true before HandleReload
    /// runs, so the reload already sees those flags.
    /// </summary>
    public void ReloadRecordForced() {
        allowEdit = false;
        isReadOnly = true;
        isNewRecord = true;
        isInitialized = true;
        HandleReload(null, null);
    }

    /// <summary>
    /// Switches to EditMode.Ubah, marks the form read-only and returns whatever SaveRecord(false,
    /// out message) returns, including its message. message is cleared first so the out parameter
    /// is assigned before the call.
    /// </summary>
    public int ReloadRecordWithMessage(out string message) {
        message = string.Empty;
        editMode = BeepPlayer.EditMode.Ubah;
        isReadOnly = true;
        return SaveRecord(false, out message);
    }

    /// <summary>
    /// Has event-handler signature, and both public reload methods call it with null arguments. It
    /// resets everything through ResetFields and then branches on editMode: Baru only sets the
    /// default title, while Ubah first calls ApplyEditState(false) and then loads the record for
    /// currentGroup. Any other mode gets only the reset.
    /// </summary>
    private void HandleReload(object sender, System.EventArgs e) {
        isReloading = true;
        ResetFields();
        if (editMode == BeepPlayer.EditMode.Baru) {
            SetDefaultTitle();
        } else if (editMode == BeepPlayer.EditMode.Ubah) {
            ApplyEditState(false);
            LoadRecord(currentGroup);
        }
        isReloading = false;
        // When the Settings2.ailt flag is off, the status combo, amountEdit and both credit labels
        // are hidden after every reload.
        if (!Settings2.ailt) {
            statusComboBox.Visible = false;
            amountEdit.Visible = false;
            creditUsedLabel.Visible = false;
            creditLimitLabel.Visible = false;
        }
        // Gives the memo the form's background and no border.
        memoEdit.BackColor = this.BackColor;
        memoEdit.BorderStyle = BorderStyles.NoBorder;
        // The styling calls run after the data load on every reload, so they see the columns and
        // controls as the load left them.
        BeepPlayer.ApplyStyle(topPanel);
        BeepPlayer.ApplyStyle(removeLineButton);
        BeepPlayer.ApplyStyle(deleteButton);
        BeepPlayer.ApplyStyle(refreshButton);
        BeepPlayer.ApplyStyle(editLineButton);
        BeepPlayer.ApplyStyle(printButton);
        BeepPlayer.ApplyStyle(gridView);
        BeepPlayer.ApplyStyle(dateColumn);
        BeepPlayer.ApplyStyle(itemCodeColumn);
        BeepPlayer.ApplyStyle(allowEditColumn);
        BeepPlayer.ApplyStyle(quantityColumn);
        BeepPlayer.ApplyStyle(codeColumn);
        BeepPlayer.ApplyStyle(firstGridColumn);
        BeepPlayer.ApplyStyle(lineNoColumn);
        BeepPlayer.ApplyStyle(amountColumn);
        BeepPlayer.ApplyStyle(locationColumn);
        BeepPlayer.ApplyStyle(regionColumn);
        BeepPlayer.ApplyStyle(statusColumn);
        BeepPlayer.ApplyStyle(taxColumn);
        BeepPlayer.ApplyStyle(discountColumn);
        BeepPlayer.ApplyStyle(unitColumn);
        BeepPlayer.ApplyStyle(batchColumn);
        BeepPlayer.ApplyStyle(expiryColumn);
        BeepPlayer.ApplyStyle(totalColumn);
        BeepPlayer.ApplyStyle(extraColumn);
        BeepPlayer.ApplyStyle(dueDateColumn);
        BeepPlayer.ApplyStyle(createdColumn);
    }

    /// <summary>
    /// Throws away the previous line table and builds a new one with 37 columns. Nineteen columns
    /// are decimal and one is DateTime. The other 17 get no type argument, so DataTable makes them
    /// string columns, and values put into them are stored as text.
    /// </summary>
    private void BuildMainTable() {
        lineTable = null;
        lineTable = new System.Data.DataTable(StringTable.GetString2(-1716737363));
        lineTable.Columns.Add(StringTable.GetString2(-1716777419));
        lineTable.Columns.Add(StringTable.GetString2(-1716737392));
        lineTable.Columns.Add(StringTable.GetString2(-1716606064));
        lineTable.Columns.Add(StringTable.GetString2(-1716776633));
        lineTable.Columns.Add(StringTable.GetString2(-1716760493));
        lineTable.Columns.Add(StringTable.GetString2(-1716729436));
        lineTable.Columns.Add(StringTable.GetString2(-1716748054));
        lineTable.Columns.Add(StringTable.GetString2(-1717063421), typeof(decimal));
        lineTable.Columns.Add(StringTable.GetString2(-1717063436), typeof(decimal));
        lineTable.Columns.Add(StringTable.GetString2(-1716760397), typeof(decimal));
        lineTable.Columns.Add(StringTable.GetString2(-1716729448));
        lineTable.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
        lineTable.Columns.Add(StringTable.GetString2(-1716684197), typeof(decimal));
        lineTable.Columns.Add(StringTable.GetString2(-1716697675), typeof(decimal));
        lineTable.Columns.Add(StringTable.GetString2(-1716697740), typeof(decimal));
        lineTable.Columns.Add(StringTable.GetString2(-1716697805), typeof(decimal));
        lineTable.Columns.Add(StringTable.GetString2(-1716738430), typeof(decimal));
        lineTable.Columns.Add(StringTable.GetString2(-1716697616), typeof(decimal));
        lineTable.Columns.Add(StringTable.GetString2(-1717063451));
        lineTable.Columns.Add(StringTable.GetString2(-1717148736));
        lineTable.Columns.Add(StringTable.GetString2(-1716729209));
        lineTable.Columns.Add(StringTable.GetString2(-1716764765));
        lineTable.Columns.Add(StringTable.GetString2(-1717079434));
        lineTable.Columns.Add(StringTable.GetString2(-1716543027), typeof(decimal));
        lineTable.Columns.Add(StringTable.GetString2(-1717126374));
        lineTable.Columns.Add(StringTable.GetString2(-1716559870), typeof(decimal));
        lineTable.Columns.Add(StringTable.GetString2(-1716559853));
        lineTable.Columns.Add(StringTable.GetString2(-1716704870), typeof(decimal));
        lineTable.Columns.Add(StringTable.GetString2(-1717063462), typeof(decimal));
        lineTable.Columns.Add(StringTable.GetString2(-1717126426), typeof(decimal));
        lineTable.Columns.Add(StringTable.GetString2(-1717126622), typeof(decimal));
        lineTable.Columns.Add(StringTable.GetString2(-1717542368), typeof(decimal));
        lineTable.Columns.Add(StringTable.GetString2(-1717126639), typeof(decimal));
        lineTable.Columns.Add(StringTable.GetString2(-1716553971), typeof(System.DateTime));
        lineTable.Columns.Add(StringTable.GetString2(-1716605652));
        lineTable.Columns.Add(StringTable.GetString2(-1716554711));
        lineTable.Columns.Add(StringTable.GetString2(-1717063480), typeof(decimal));
        lineCounter = 0;
    }

    /// <summary>
    /// Builds detailTable with ten string columns. It uses the same table-name key as
    /// BuildSummaryTable, and most of its column keys also appear in the summary table.
    /// </summary>
    private void BuildDetailTable() {
        detailTable = null;
        detailTable = new System.Data.DataTable(StringTable.GetString2(-1716596438));
        detailTable.Columns.Add(StringTable.GetString2(-1716777419));
        detailTable.Columns.Add(StringTable.GetString2(-1717148736));
        detailTable.Columns.Add(StringTable.GetString2(-1717070208));
        detailTable.Columns.Add(StringTable.GetString2(-1717070210));
        detailTable.Columns.Add(StringTable.GetString2(-1717070225));
        detailTable.Columns.Add(StringTable.GetString2(-1717118314));
        detailTable.Columns.Add(StringTable.GetString2(-1716737392));
        detailTable.Columns.Add(StringTable.GetString2(-1716729436));
        detailTable.Columns.Add(StringTable.GetString2(-1717147871));
        detailTable.Columns.Add(StringTable.GetString2(-1716729579));
    }

    /// <summary>
    /// Builds itemsTable with eight string columns. They are the detail table's columns minus three
    /// of its keys, plus one key that the detail table does not have.
    /// </summary>
    private void BuildSummaryTable() {
        itemsTable = null;
        itemsTable = new System.Data.DataTable(StringTable.GetString2(-1716596438));
        itemsTable.Columns.Add(StringTable.GetString2(-1716777419));
        itemsTable.Columns.Add(StringTable.GetString2(-1717148736));
        itemsTable.Columns.Add(StringTable.GetString2(-1717118314));
        itemsTable.Columns.Add(StringTable.GetString2(-1716737392));
        itemsTable.Columns.Add(StringTable.GetString2(-1716729436));
        itemsTable.Columns.Add(StringTable.GetString2(-1717147871));
        itemsTable.Columns.Add(StringTable.GetString2(-1717070241));
        itemsTable.Columns.Add(StringTable.GetString2(-1716729579));
    }

    /// <summary>
    /// Builds detailTable2 with 14 columns: four are decimal and the other ten are strings. Several
    /// column keys are the same as in lineTable.
    /// </summary>
    private void BuildItemTable() {
        detailTable2 = null;
        detailTable2 = new System.Data.DataTable(StringTable.GetString2(-1717565918));
        detailTable2.Columns.Add(StringTable.GetString2(-1716777419));
        detailTable2.Columns.Add(StringTable.GetString2(-1717117305));
        detailTable2.Columns.Add(StringTable.GetString2(-1716606064));
        detailTable2.Columns.Add(StringTable.GetString2(-1716776633));
        detailTable2.Columns.Add(StringTable.GetString2(-1716737392));
        detailTable2.Columns.Add(StringTable.GetString2(-1716729436));
        detailTable2.Columns.Add(StringTable.GetString2(-1716603617));
        detailTable2.Columns.Add(StringTable.GetString2(-1716748054));
        detailTable2.Columns.Add(StringTable.GetString2(-1716760397), typeof(decimal));
        detailTable2.Columns.Add(StringTable.GetString2(-1716729448));
        detailTable2.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
        detailTable2.Columns.Add(StringTable.GetString2(-1717565932), typeof(decimal));
        detailTable2.Columns.Add(StringTable.GetString2(-1717565948));
        detailTable2.Columns.Add(StringTable.GetString2(-1716738430), typeof(decimal));
    }

    /// <summary>
    /// Builds paymentTable with six columns: one DateTime column and three decimal columns, with
    /// the rest as strings.
    /// </summary>
    private void BuildPaymentTable() {
        paymentTable = null;
        paymentTable = new System.Data.DataTable(StringTable.GetString2(-1717070262));
        paymentTable.Columns.Add(StringTable.GetString2(-1717164534));
        paymentTable.Columns.Add(StringTable.GetString2(-1716756087), typeof(System.DateTime));
        paymentTable.Columns.Add(StringTable.GetString2(-1716777607));
        paymentTable.Columns.Add(StringTable.GetString2(-1717126426), typeof(decimal));
        paymentTable.Columns.Add(StringTable.GetString2(-1717165573), typeof(decimal));
        paymentTable.Columns.Add(StringTable.GetString2(-1717165591), typeof(decimal));
    }

    /// <summary>
    /// Builds adjustmentTable from the same first five column definitions as paymentTable, without
    /// paymentTable's last decimal column.
    /// </summary>
    private void BuildAdjustmentTable() {
        adjustmentTable = null;
        adjustmentTable = new System.Data.DataTable(StringTable.GetString2(-1717070278));
        adjustmentTable.Columns.Add(StringTable.GetString2(-1717164534));
        adjustmentTable.Columns.Add(StringTable.GetString2(-1716756087), typeof(System.DateTime));
        adjustmentTable.Columns.Add(StringTable.GetString2(-1716777607));
        adjustmentTable.Columns.Add(StringTable.GetString2(-1717126426), typeof(decimal));
        adjustmentTable.Columns.Add(StringTable.GetString2(-1717165573), typeof(decimal));
    }

    /// <summary>
    /// Sets buttons, the refresh button's icon and text, and the form caption from editMode.
    /// Branches leave alone any control they do not mention. For example, Ubah and Void do not
    /// touch actionButton or lotButton, so those keep whatever state they had before.
    /// </summary>
    private void ApplyFormMode() {
        switch (editMode) {
            // New record: the line remove and edit buttons, actionButton and lotButton are
            // disabled. The caption uses kind 1 with an empty group, and ApplyEditState(false)
            // runs.
            case BeepPlayer.EditMode.Baru:
                removeLineButton.Enabled = false;
                editLineButton.Enabled = false;
                refreshButton.Enabled = true;
                deleteButton.Enabled = true;
                actionButton.Enabled = false;
                lotButton.Enabled = false;
                refreshButton.Image = Resources.refresh_16;
                BeepPlayer.SetFormCaption(this, 1, StringTable.GetString2(-1717542370), StringTable.GetString2(-1717542389), string.Empty);
                refreshButton.Text = StringTable.GetString2(-1716773378);
                ApplyEditState(false);
                break;
            // Existing record: the line buttons are enabled, the refresh button shows the delete
            // icon, and the caption uses kind 2 with currentGroup.
            case BeepPlayer.EditMode.Ubah:
                removeLineButton.Enabled = true;
                editLineButton.Enabled = true;
                refreshButton.Enabled = true;
                deleteButton.Enabled = true;
                refreshButton.Image = Resources.delete;
                BeepPlayer.SetFormCaption(this, 2, StringTable.GetString2(-1717539346), StringTable.GetString2(-1717542389), currentGroup);
                refreshButton.Text = StringTable.GetString2(-1716765309);
                break;
            // Same as Ubah, except deleteButton is disabled.
            case BeepPlayer.EditMode.Void:
                removeLineButton.Enabled = true;
                editLineButton.Enabled = true;
                refreshButton.Enabled = true;
                deleteButton.Enabled = false;
                refreshButton.Image = Resources.delete;
                BeepPlayer.SetFormCaption(this, 2, StringTable.GetString2(-1717539346), StringTable.GetString2(-1717542389), currentGroup);
                refreshButton.Text = StringTable.GetString2(-1716765309);
                break;
            // Unlike the other branches, this one calls ResetFields, so switching to this mode
            // clears the form and rebuilds the tables. It then calls ApplyEditState(true) and
            // shows a status text.
            case BeepPlayer.EditMode.UbahTransaksi:
                removeLineButton.Enabled = true;
                editLineButton.Enabled = false;
                refreshButton.Enabled = false;
                deleteButton.Enabled = false;
                actionButton.Enabled = false;
                lotButton.Enabled = false;
                refreshButton.Image = Resources.refresh_16;
                BeepPlayer.SetFormCaption(this, 1, StringTable.GetString2(-1717542370), StringTable.GetString2(-1717542389), string.Empty);
                ResetFields();
                refreshButton.Text = StringTable.GetString2(-1716773378);
                ApplyEditState(true);
                BeepPlayer.SetStatusText(DataValidationHelpers.StringText19);
                break;
            // Any other mode leaves the controls unchanged.
            default:
                break;
        }
    }

    /// <summary>
    /// Switches the line editing on or off depending on whether balanceEdit2 holds text. Empty
    /// opens line entry: the grid shows a new-item row at the bottom, confirm, the customer lookup
    /// and add-line are enabled, and cancel is disabled. Any text locks it the other way round. For
    /// example, "  " trims to empty and counts as empty, while "A1" locks the lines.
    /// </summary>
    private void UpdateLineButtons() {
        if (balanceEdit2.Text.Trim().Equals(string.Empty)) {
            gridView.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            confirmButton.Enabled = true;
            cancelButton.Enabled = false;
            customerLookUp.Enabled = true;
            addLineButton.Enabled = true;
            allowEditColumn.OptionsColumn.AllowEdit = true;
            allowEditColumn.OptionsColumn.AllowFocus = true;
        }
        else {
            gridView.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
            confirmButton.Enabled = false;
            cancelButton.Enabled = true;
            customerLookUp.Enabled = false;
            addLineButton.Enabled = false;
            allowEditColumn.OptionsColumn.AllowEdit = false;
            allowEditColumn.OptionsColumn.AllowFocus = false;
        }
    }

    /// <summary>
    /// Returns the form to a blank record. It re-reads the configured aliases, clears the inputs
    /// and totals, refills the lookups and combos, rebuilds the tables, binds the grid and applies
    /// number formats and column visibility. Both HandleReload and the UbahTransaksi branch of
    /// ApplyFormMode call it.
    /// </summary>
    private void ResetFields() {
        if (!isInitialized) {
            auditLogger.SaveAuditEntry(currentGroup, commitSql, false, string.Empty, string.Empty);
        }

        // A new LookupBinder is created on every reset, so each alias below is read again from the
        // binder rather than kept from the last reset.
        reportLoader = new LookupBinder();
        deductionAccount = reportLoader.LookupNameAlias(StringTable.GetString2(-1716751273));
        extraAccount = reportLoader.LookupNameAlias(StringTable.GetString2(-1716751238));
        adjustmentAccount = reportLoader.LookupNameAlias(StringTable.GetString2(-1716751215));
        changeAccount = reportLoader.LookupNameAlias(StringTable.GetString2(-1716751290));
        currentCode2 = reportLoader.LookupNameAlias(StringTable.GetString2(-1716751353));
        resolvedName = reportLoader.LookupNameAlias(StringTable.GetString2(-1716751218));
        // defaultName starts each reset equal to the alias just read into resolvedName.
        defaultName = resolvedName;
        debitAccount = reportLoader.LookupNameAlias(StringTable.GetString2(-1716751309));
        creditAccount = reportLoader.LookupNameAlias(StringTable.GetString2(-1716751313));
        otherAmount = reportLoader.LookupNameAlias(StringTable.GetString2(-1716750783));
        configValue8 = reportLoader.LookupNameAlias(StringTable.GetString2(-1716754124));
        adjustmentAccount2 = reportLoader.LookupNameAlias(StringTable.GetString2(-1716754068));
        configValue10 = reportLoader.LookupNameAlias(StringTable.GetString2(-1716754049));
        searchEdit.Text = string.Empty;
        currencyDisplayEdit.EditValue = Settings2.ActiveScope;
        // An editable date field gets the local clock, while a read-only one gets
        // calculator.GetServerTime().
        if (!dateEdit.Properties.ReadOnly) {
            dateEdit.EditValue = System.DateTime.Now;
        }
        else {
            dateEdit.EditValue = calculator.GetServerTime();
        }
        customerLookUp.EditValue = string.Empty;
        statusComboBox.Text = string.Empty;
        balanceEdit2.EditValue = string.Empty;
        amountEdit.EditValue = new decimal(0);
        baseEdit.EditValue = new decimal(0);
        deductionEdit.EditValue = new decimal(0);
        discountEdit.EditValue = new decimal(0);
        extraEdit.EditValue = new decimal(0);
        adjustmentEdit.EditValue = new decimal(0);
        reasonEdit.EditValue = new decimal(0);
        quantityEdit.Text = string.Empty;
        // The grid is unbound here, before the tables are rebuilt, and lineTable is bound again
        // further down. Nothing stays bound to the old table in between.
        gridControl.DataSource = null;
        currencyEdit.EditValue = Bootstrapper.LookupKeyA;
        balanceEdit.EditValue = new decimal(0);
        customerPhotoBox.Image = null;
        firstLabel = string.Empty;
        secondLabel = string.Empty;
        thirdLabel = string.Empty;
        fourthLabel = string.Empty;
        firstAmount = new decimal(0);
        secondAmount = new decimal(0);
        discountAmount = new decimal(0);
        fourthAmount = new decimal(0);
        lineRowIndex = 0;
        memoEdit.Text = string.Empty;
        fixedQuantity = new decimal(0);
        defaultStatus = StringTable.GetString2(-1716772351);
        fixedPrice = string.Empty;
        pendingAmount = new decimal(0);
        BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);
        // The lookups and combos are filled before baseCurrency reads paymentComboBox.Text.
        // FillComboByMode also sets hasStatusChanged through its out parameter.
        auditLogger.FillByteMapCombo(statusComboBox);
        auditLogger.LoadLookupByCode(customerLookUp, StringTable.GetString2(-1716759487));
        auditLogger.LoadLookupByCode(contactLookUp, StringTable.GetString2(-1716535514));
        auditLogger.FillComboByMode(paymentComboBox, editMode, out hasStatusChanged);
        auditLogger.FillPeriodCombo(modeCombo);
        // The tables are rebuilt after the lookups are filled and before the grid is bound, so
        // gridControl receives the new lineTable.
        BuildMainTable();
        BuildSummaryTable();
        BuildDetailTable();
        BuildPaymentTable();
        BuildAdjustmentTable();
        // Taken after FillComboByMode, so it holds the combo text the fill produced for this
        // editMode.
        baseCurrency = paymentComboBox.Text;
        // Read after dateEdit was set above, so it matches the date now shown, whether that is the
        // local time or the server time.
        lastDate = dateEdit.DateTime;
        previousCategory = string.Empty;
        totalAmount = new decimal(0);
        // The credit panel's visibility follows Settings2.ailm on each reset.
        creditPanel.Visible = Settings2.ailm;
        grossEdit.EditValue = new decimal(0);
        paidEdit.EditValue = new decimal(0);
        changeEdit.EditValue = new decimal(0);
        barcodeEdit.EditValue = new decimal(0);

        // Applies display formats to the summary editors, the grid's repository editors and
        // several columns. These calls run on every reset, not only once.
        BeepPlayer.FormatAmount(grossEdit, true);
        BeepPlayer.FormatAmount(changeEdit, true);
        BeepPlayer.FormatAmount(barcodeEdit, true);
        BeepPlayer.FormatAmount(paidEdit, true);
        BeepPlayer.FormatQuantity(amountEdit);
        BeepPlayer.ApplyStyle(baseEdit);
        BeepPlayer.FormatAmount(deductionEdit, true);
        BeepPlayer.ApplyStyle(discountEdit);
        BeepPlayer.FormatAmount(extraEdit, true);
        BeepPlayer.FormatAmount(reasonEdit, true);
        BeepPlayer.FormatAmount(balanceEdit, true);
        BeepPlayer.FormatAmount(adjustmentEdit, true);
        BeepPlayer.ApplyStyle(amountEditor);
        BeepPlayer.ApplyStyle(priceEditor);
        BeepPlayer.ApplyStyle(quantityEditor);
        BeepPlayer.FormatRateEdit(percentEditor);
        BeepPlayer.FormatRateEdit(batchEditor);
        BeepPlayer.FormatRateEdit(expiryEditor);
        BeepPlayer.FormatRateEdit(lotEditor);
        BeepPlayer.FormatQuantity(dateEditor);
        BeepPlayer.FormatAmount(codeColumn);
        BeepPlayer.FormatAmount(firstGridColumn);
        BeepPlayer.FormatAmount(lineNoColumn);
        BeepPlayer.FormatRateEdit(taxColumn);
        BeepPlayer.ApplyStyle(discountColumn);
        BeepPlayer.ApplyStyle(unitColumn);
        BeepPlayer.ApplyStyle(batchColumn);
        BeepPlayer.ApplyStyle(expiryColumn);
        BeepPlayer.FormatRateEdit(totalColumn);
        BeepPlayer.FormatQuantity(extraColumn);

        if (editMode == BeepPlayer.EditMode.Baru) {
            BeepPlayer.ApplyStyle(dateEdit);
        }
        else {
            BeepPlayer.ApplyStyle(dateEdit);
        }
        // Makes the column editable again after each reset, even if UpdateLineButtons had locked
        // it.
        allowEditColumn.OptionsColumn.AllowEdit = true;

        gridControl.DataSource = lineTable;
        lastMessage = StringTable.GetString2(-1716766411);
        // isDirty starts false for the freshly reset record.
        isDirty = false;

        // Column visibility follows Settings2 flags on each reset. dueDateColumn and createdColumn
        // share the aimo flag, so they are always shown or hidden together.
        extraColumn.Visible = Settings2.ailv;
        statusColumn.Visible = Settings2.aiml;
        locationColumn.Visible = Settings2.aimm;
        regionColumn.Visible = Settings2.aimn;
        dueDateColumn.Visible = Settings2.aimo;
        createdColumn.Visible = Settings2.aimo;
        // Tax, discount and extra columns stay read-only in the grid whatever the visibility flags
        // are.
        taxColumn.OptionsColumn.AllowEdit = false;
        discountColumn.OptionsColumn.AllowEdit = false;
        extraColumn.OptionsColumn.AllowEdit = false;
    }
}
