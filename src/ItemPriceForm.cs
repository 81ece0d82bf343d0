/*
 * Edits one record of the "PO" table. A constructor chooses the mode and the key. InitializeForm
 * then clears every control to its defaults and, for an opened record, calls LoadRecord, which
 * reads one row and copies its columns into the editors. ClearForm fills the combos and lookups
 * through LookupService and LookupBinder, rebuilds the in-memory detail and package DataTables,
 * and applies BeepPlayer formatting. LoadRecord depends on ClearForm having run first: columns it
 * does not set keep their cleared values, and its row loaders fill tables that ClearForm built.
 * When a load completes, formMode becomes Edit, but the copy path sets it back to Add.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;


public sealed partial class ItemPriceForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Rebuilt inside LoadRecord before each query, so the instance created in a constructor is
    /// replaced the first time a record is read.
    /// </summary>
    private PostgresAccess dataAccess;
    private LookupService comboBoxLoader;
    private LookupBinder binder;
    private PriceCalculator2 codeProvider;
    private RecordLookup productLookup;
    /// <summary>
    /// Used as the table in LoadRecord's SELECT and as the table name passed to Fill, so changing
    /// it changes both.
    /// </summary>
    private string tableName = "PO";
    /// <summary>
    /// Empty in Add mode and the constructor's recordId in Open mode. After a row loads it is
    /// replaced by the "Kode" value read into bankEditor.
    /// </summary>
    private string currentKey = string.Empty;
    /// <summary>
    /// Holds the constructor's copyAsNew flag. When true, InitializeForm loads the record's values
    /// but leaves the form in Add mode.
    /// </summary>
    private bool reloadOnOpen;
    /// <summary>
    /// These three counters are set to zero on every ClearForm.
    /// </summary>
    private int detailIndex;
    private int auditIndex;
    private int attachmentIndex;
    private bool isLocked;
    private DataTable summaryTable;
    private DataTable historyTable;
    private DataTable contactTable;
    private DataTable regionTable;
    private DataTable typeTable;
    private DataTable detailTable;
    private DataTable auditTable;
    /// <summary>
    /// Starts as Add (parameterless constructor) or Open (the two recordId constructors).
    /// LoadRecord sets it to Edit when it reaches its end.
    /// </summary>
    private BeepPlayer.EditMode formMode;
    private BeepPlayer.EditMode formMode2;
    private bool isDirty;
    private Bootstrapper recordContext;
    /// <summary>
    /// Created with the form, so it is never null, even before any record is loaded.
    /// </summary>
    private RecordData rowDetails = new RecordData();
    private bool isSaved;
    private bool isSearching;
    private bool baseFocused;
    private bool isRefreshing;
    /// <summary>
    /// The constructors call InitializeComponent before anything else, so the controls declared
    /// below exist before ClearForm and LoadRecord read them.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private OpenFileDialog openFileDialog;
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox statusComboEditor;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit nameEditor;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit codeEditor;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit addressEditor;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit phoneEditor;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit emailEditor;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit faxEditor;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit noteEditor;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit amountEditor;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rateEditor;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit taxEditor;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit totalEditor;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit discountEditor;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit costEditor;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit priceEditor;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit remarkEditor;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit limitEditor;
    private Panel headerPanel;
    private DevExpress.XtraEditors.SimpleButton saveButton;
    private DevExpress.XtraEditors.PanelControl bottomPanel;
    private XtraTabPage generalTab;
    private Label thirdLabel;
    private DevExpress.XtraEditors.LookUpEdit priceLookUp4;
    private Label regionLabel;
    private Label countryLabel;
    private Label cityLabel;
    private DevExpress.XtraEditors.LookUpEdit countryLookup;
    private DevExpress.XtraEditors.LookUpEdit cityLookup;
    private Label postalLabel;
    private Label stateLabel;
    private Label zoneLabel;
    private DevExpress.XtraEditors.LookUpEdit branchLookup;
    private Label branchLabel;
    private DevExpress.XtraEditors.LookUpEdit filterLookUp1;
    private Label ownerLabel;
    private Label typeLabel;
    private Label groupLabel;
    private Label classLabel;
    private DevExpress.XtraEditors.LookUpEdit filterLookUp4;
    private DevExpress.XtraEditors.LookUpEdit filterLookUp3;
    private DevExpress.XtraEditors.LookUpEdit classLookup;
    private Label statusLabel;
    private Label levelLabel;
    private Label priorityLabel;
    private Label sourceLabel;
    private XtraTabPage detailsTab;
    private Label photoLabel;
    private Panel photoPanel;
    /// <summary>
    /// Shows the "Gambar" column, converted by BeepPlayer.ToImage. ClearForm sets it to no image.
    /// </summary>
    private DevExpress.XtraEditors.PictureEdit photoEditor;
    private Panel barcodePanel;
    /// <summary>
    /// Filled by LoadLookupByCode with "PELANGGAN". It shows the "SalesmanKode" column and starts
    /// empty.
    /// </summary>
    private DevExpress.XtraEditors.LookUpEdit barcodeLookup;
    private DevExpress.XtraEditors.TextEdit mirrorText;
    private Label serialLabel;
    /// <summary>
    /// Shows "CashBackPersen" as a decimal, uses percent formatting, and starts at 0.
    /// </summary>
    private DevExpress.XtraEditors.TextEdit weightEditor;
    private Label weightLabel;
    private XtraTabPage gridTab;
    private DevExpress.XtraGrid.GridControl itemsGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView itemsView;
    private DevExpress.XtraGrid.Columns.GridColumn itemCodeColumn;
    private DevExpress.XtraGrid.Columns.GridColumn itemNameColumn;
    private DevExpress.XtraGrid.Columns.GridColumn itemQuantityColumn;
    private DevExpress.XtraGrid.Columns.GridColumn itemUnitColumn;
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox unitComboEditor;
    private DevExpress.XtraGrid.Columns.GridColumn itemPriceColumn;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit itemPriceEditor;
    private DevExpress.XtraGrid.Columns.GridColumn itemTaxColumn;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit itemTaxEditor;
    private DevExpress.XtraGrid.Columns.GridColumn itemDiscountColumn;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit itemDiscountEditor;
    private DevExpress.XtraGrid.Columns.GridColumn itemTotalColumn;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit itemTotalEditor;
    private DevExpress.XtraGrid.Columns.GridColumn itemNoteColumn;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit itemNoteEditor;
    private DevExpress.XtraEditors.PanelControl gridButtonPanel;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    private XtraTabPage historyTab;
    /// <summary>
    /// Shows "CashbackPO" through BeepPlayer.ToBool, unlike the three checkboxes that compare text
    /// with "1".
    /// </summary>
    private DevExpress.XtraEditors.CheckEdit activeCheck;
    private DevExpress.XtraEditors.LabelControl createdLabel;
    private DevExpress.XtraEditors.LabelControl modifiedLabel;
    private DevExpress.XtraEditors.LabelControl expiryLabel;
    private DevExpress.XtraEditors.PanelControl historyPanel;
    private DevExpress.XtraEditors.TextEdit firstAmountEdit;
    private DevExpress.XtraEditors.LabelControl openingLabel;
    private DevExpress.XtraEditors.LabelControl closingLabel;
    private DevExpress.XtraEditors.TextEdit debitEditor;
    private DevExpress.XtraEditors.TextEdit creditEditor;
    private DevExpress.XtraEditors.TextEdit balanceEditor;
    /// <summary>
    /// amountEdit and searchEditor both receive the row's "GrandTotal" and both start at 0.
    /// </summary>
    private DevExpress.XtraEditors.TextEdit amountEdit;
    private DevExpress.XtraEditors.LabelControl runningLabel;
    private DevExpress.XtraEditors.TextEdit referenceEditor;
    private DevExpress.XtraEditors.LabelControl referenceLabel;
    private DevExpress.XtraEditors.LabelControl dueLabel;
    /// <summary>
    /// Shows "JenisPelanggan" and defaults to "0".
    /// </summary>
    private DevExpress.XtraEditors.RadioGroup paymentModeGroup;
    /// <summary>
    /// Bound to detailTable each time BuildDetailTable runs, so it shows the freshly built, empty
    /// detail table after every ClearForm.
    /// </summary>
    private DevExpress.XtraGrid.GridControl historyGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView historyView;
    private DevExpress.XtraGrid.Columns.GridColumn historyDateColumn;
    private DevExpress.XtraGrid.Columns.GridColumn historyNumberColumn;
    private DevExpress.XtraGrid.Columns.GridColumn historyTypeColumn;
    private DevExpress.XtraGrid.Columns.GridColumn historyAmountColumn;
    private DevExpress.XtraGrid.Columns.GridColumn historyRemarkColumn;
    private DevExpress.XtraGrid.Columns.GridColumn historyUserColumn;
    private DevExpress.XtraGrid.Columns.GridColumn historyStatusColumn;
    private DevExpress.XtraGrid.Columns.GridColumn historyReferenceColumn;
    private DevExpress.XtraGrid.Columns.GridColumn historyDebitColumn;
    private DevExpress.XtraGrid.Columns.GridColumn historyCreditColumn;
    private DevExpress.XtraGrid.Columns.GridColumn historyBalanceColumn;
    private DevExpress.XtraGrid.Columns.GridColumn historyDueColumn;
    private DevExpress.XtraGrid.Columns.GridColumn historyPaidColumn;
    private DevExpress.XtraGrid.Columns.GridColumn historyDiscountColumn;
    private DevExpress.XtraGrid.Columns.GridColumn historyTaxColumn;
    private DevExpress.XtraGrid.Columns.GridColumn historyTotalColumn;
    private DevExpress.XtraGrid.Columns.GridColumn historyCurrencyColumn;
    private DevExpress.XtraGrid.Columns.GridColumn historyBranchColumn;
    private DevExpress.XtraGrid.Columns.GridColumn historyOwnerColumn;
    private DevExpress.XtraGrid.Columns.GridColumn historyCodeColumn;
    private DevExpress.XtraGrid.Columns.GridColumn historyNoteColumn;
    private DevExpress.XtraGrid.Columns.GridColumn historyFlagColumn;
    private DevExpress.XtraGrid.Columns.GridColumn historyOrderColumn;
    private DevExpress.XtraGrid.Columns.GridColumn historyCountColumn;
    private DevExpress.XtraEditors.ComboBoxEdit rowTypeCombo;
    private DevExpress.XtraGrid.Views.Grid.GridView lookupGridView;
    private XtraTabPage contactsTab;
    private DevExpress.XtraEditors.SplitContainerControl contactsSplitter;
    private DevExpress.XtraGrid.GridControl contactsGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView contactsView;
    private DevExpress.XtraGrid.Columns.GridColumn contactNameColumn;
    private DevExpress.XtraGrid.Columns.GridColumn contactPhoneColumn;
    private DevExpress.XtraGrid.Columns.GridColumn contactEmailColumn;
    private DevExpress.XtraGrid.Columns.GridColumn contactRoleColumn;
    private DevExpress.XtraGrid.Columns.GridColumn contactNoteColumn;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit contactNoteEditor;
    private DevExpress.XtraGrid.Columns.GridColumn contactDateColumn;
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox contactStatusEditor;
    private DevExpress.XtraGrid.Columns.GridColumn contactStatusColumn;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit contactCodeEditor;
    private DevExpress.XtraGrid.Columns.GridColumn contactCodeColumn;
    private DevExpress.XtraEditors.SplitContainerControl notesSplitter;
    private DevExpress.XtraGrid.GridControl notesGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView itemGridView;
    private DevExpress.XtraGrid.Columns.GridColumn notesDateColumn;
    private DevExpress.XtraGrid.Columns.GridColumn notesAuthorColumn;
    private DevExpress.XtraGrid.Columns.GridColumn notesTopicColumn;
    private DevExpress.XtraGrid.Columns.GridColumn notesBodyColumn;
    private DevExpress.XtraGrid.Columns.GridColumn notesFlagColumn;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit notesBodyEditor;
    private DevExpress.XtraGrid.Columns.GridColumn notesTagColumn;
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox mainItemCombo;
    private DevExpress.XtraGrid.Columns.GridColumn notesCategoryColumn;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit notesLinkEditor;
    private DevExpress.XtraGrid.Columns.GridColumn notesLinkColumn;
    private DevExpress.XtraGrid.GridControl linksGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView secondaryGridView;
    private DevExpress.XtraGrid.Columns.GridColumn linkUrlColumn;
    private DevExpress.XtraGrid.Columns.GridColumn linkTitleColumn;
    private DevExpress.XtraGrid.Columns.GridColumn linkTypeColumn;
    private DevExpress.XtraGrid.Columns.GridColumn linkCodeColumn;
    private DevExpress.XtraGrid.Columns.GridColumn linkOwnerColumn;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit linkTitleEditor;
    private DevExpress.XtraGrid.Columns.GridColumn linkSizeColumn;
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox linkKindEditor;
    private DevExpress.XtraGrid.Columns.GridColumn linkKindColumn;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit linkRemarkEditor;
    private DevExpress.XtraGrid.Columns.GridColumn linkRemarkColumn;
    private Panel leftPanel;
    private Panel rightPanel;
    private DevExpress.XtraEditors.TextEdit searchEditor;
    private DevExpress.XtraEditors.LabelControl searchLabel;
    private DevExpress.XtraEditors.TextEdit filterEditor;
    private DevExpress.XtraEditors.LabelControl filterLabel;
    private Panel bottomLeftPanel;
    private Panel bottomRightPanel;
    private DevExpress.XtraEditors.LabelControl footerLabel;
    private DevExpress.XtraGrid.Views.Grid.GridView summaryView;
    private DevExpress.XtraGrid.Views.Grid.GridView filterView;
    private DevExpress.XtraGrid.Views.Grid.GridView exportView;
    private XtraTabPage notesTab;
    private DevExpress.XtraEditors.LabelControl categoryLabel;
    /// <summary>
    /// Filled by DataValidationHelpers.FillComboByMode. Its text comes from "TanggalTempo" passed
    /// through MapCodeToLabelC, so it shows a label rather than the stored code.
    /// </summary>
    private DevExpress.XtraEditors.ComboBoxEdit categoryComboBox;
    private DevExpress.XtraEditors.CheckEdit reviewedCheck;
    private DevExpress.XtraEditors.LabelControl reviewedLabel;
    /// <summary>
    /// Filled by FillCategoryCombo and shows the "KodeDept" column.
    /// </summary>
    private DevExpress.XtraEditors.ComboBoxEdit departmentComboBox;
    private DevExpress.XtraEditors.LabelControl departmentLabel;
    /// <summary>
    /// Defaults to Settings2.ActiveScope and shows the "Mengetahui" column when a row loads.
    /// </summary>
    private DevExpress.XtraEditors.ComboBoxEdit currencyComboBox;
    private Panel contactPanel;
    private DevExpress.XtraEditors.LabelControl contactLabel;
    private DevExpress.XtraEditors.TextEdit amountEdit2;
    private DevExpress.XtraEditors.ComboBoxEdit contactTypeComboBox;
    private DevExpress.XtraEditors.LabelControl contactTypeLabel;
    private DevExpress.XtraEditors.LabelControl taxNumberLabel;
    private DevExpress.XtraEditors.TextEdit taxNumberEditor;
    private DevExpress.XtraEditors.LabelControl bankLabel;
    /// <summary>
    /// Shows the "Kode" column. After a load its text becomes currentKey.
    /// </summary>
    private DevExpress.XtraEditors.TextEdit bankEditor;
    private DevExpress.XtraEditors.LabelControl accountLabel;
    /// <summary>
    /// Checked only when "UsePPN" is exactly "1". It is visible only when Settings2.UseTax is true.
    /// </summary>
    private DevExpress.XtraEditors.CheckEdit vipCheck;
    private DevExpress.XtraEditors.LabelControl vipLabel;
    /// <summary>
    /// Checked only when the "USD" column reads exactly "1".
    /// </summary>
    private DevExpress.XtraEditors.CheckEdit blockedCheck;
    private DevExpress.XtraEditors.LabelControl blockedLabel;
    /// <summary>
    /// Shows the "Notes" column.
    /// </summary>
    private DevExpress.XtraEditors.TextEdit creditLimitEditor;
    private DevExpress.XtraEditors.LabelControl creditLimitLabel;
    /// <summary>
    /// Shows the "Tipe" column and defaults to "1".
    /// </summary>
    private DevExpress.XtraEditors.RadioGroup deliveryGroup;
    private DevExpress.XtraEditors.LabelControl deliveryLabel;
    /// <summary>
    /// Filled by FillDescriptionCombo and shows the "KodeDokter" column.
    /// </summary>
    private DevExpress.XtraEditors.ComboBoxEdit categoryCombo;
    private DevExpress.XtraEditors.LabelControl shippingLabel;
    private DevExpress.XtraEditors.LabelControl paymentLabel;
    /// <summary>
    /// Shows "Batal". ClearForm enables it and LoadRecord disables it after a row is read, so it
    /// can be changed only on a new record.
    /// </summary>
    private DevExpress.XtraEditors.RadioGroup modeRadioGroup;
    private DevExpress.XtraEditors.LabelControl memoLabel;
    /// <summary>
    /// Shows the "Supervisor" column.
    /// </summary>
    private DevExpress.XtraEditors.TextEdit memoEditor;
    /// <summary>
    /// Shows the "Notes2" column.
    /// </summary>
    private DevExpress.XtraEditors.MemoEdit commentsEditor;
    /// <summary>
    /// Shows "Supplier". ClearForm sets it to Settings2.DefaultSupplier and disables it, and
    /// LoadRecord never enables it again.
    /// </summary>
    private DevExpress.XtraEditors.ComboBoxEdit statusComboBox;
    private XtraTabControl mainTabControl;
    private DevExpress.XtraEditors.LabelControl mainLabel;
    /// <summary>
    /// Shows "PPNPersen" as a decimal, formatted as an amount, and starts at 0.
    /// </summary>
    private DevExpress.XtraEditors.TextEdit limitEdit;
    private DevExpress.XtraEditors.LabelControl maxBalanceLabel;
    private DevExpress.XtraGrid.Columns.GridColumn auxColumn;

    /// <summary>
    /// Opens a blank record: Add mode with an empty key, so InitializeForm only clears the form.
    /// The title becomes "Daftar PO &gt; " with nothing after it.
    /// </summary>
    public ItemPriceForm() : base()
    {
        this.InitializeComponent();

        // All four data services share SharedState.CurrentSession, so they act on whatever session
        // is current when the form is built.
        this.dataAccess = new PostgresAccess(SharedState.CurrentSession);
        this.comboBoxLoader = new LookupService(SharedState.CurrentSession);
        this.binder = new LookupBinder();
        this.codeProvider = new PriceCalculator2(SharedState.CurrentSession);
        this.productLookup = new RecordLookup(SharedState.CurrentSession);
        this.currentKey = string.Empty;

        this.formMode = BeepPlayer.EditMode.Add;
        this.recordContext = new Bootstrapper();
        this.reloadOnOpen = false;
        this.ApplyFormTitle(1, string.Empty);
    }

    /// <summary>
    /// Opens an existing record. Open mode makes InitializeForm call LoadRecord with recordId, and
    /// the title ends with that id.
    /// </summary>
    public ItemPriceForm(string recordId) : base()
    {
        this.InitializeComponent();
        this.dataAccess = new PostgresAccess(SharedState.CurrentSession);
        this.comboBoxLoader = new LookupService(SharedState.CurrentSession);
        this.binder = new LookupBinder();
        this.codeProvider = new PriceCalculator2(SharedState.CurrentSession);
        this.productLookup = new RecordLookup(SharedState.CurrentSession);
        this.currentKey = recordId;
        this.formMode = BeepPlayer.EditMode.Open;
        this.recordContext = new Bootstrapper();
        this.reloadOnOpen = false;
        this.ApplyFormTitle(2, recordId);
    }

    /// <summary>
    /// With copyAsNew true, the record's values are loaded but the form stays in Add mode. With
    /// false it behaves like the one-argument constructor, apart from the title code passed on.
    /// </summary>
    public ItemPriceForm(string recordId, bool copyAsNew) : base()
    {
        this.InitializeComponent();
        this.dataAccess = new PostgresAccess(SharedState.CurrentSession);
        this.comboBoxLoader = new LookupService(SharedState.CurrentSession);
        this.binder = new LookupBinder();
        this.codeProvider = new PriceCalculator2(SharedState.CurrentSession);
        this.productLookup = new RecordLookup(SharedState.CurrentSession);
        this.currentKey = recordId;
        this.formMode = BeepPlayer.EditMode.Open;
        this.recordContext = new Bootstrapper();
        this.reloadOnOpen = copyAsNew;
        this.ApplyFormTitle(3, recordId);
    }


    /// <summary>
    /// Has an event-handler signature. It always clears first, so a load starts from defaults and
    /// an Add-mode form ends up cleared.
    /// </summary>
    private void InitializeForm(object sender, System.EventArgs e)
    {
        this.ClearForm();

        if (formMode == BeepPlayer.EditMode.Open)
        {
            if (reloadOnOpen)
            {
                // On the copy path Add is set both before and after LoadRecord. The second
                // assignment is what matters, because LoadRecord sets Edit when it finishes;
                // without it the copy would open as an edit of the source.
                formMode = BeepPlayer.EditMode.Add;
                LoadRecord(this.currentKey);
                formMode = BeepPlayer.EditMode.Add;
            }
            else
            {
                LoadRecord(this.currentKey);
            }
        }
    }
    private void ResetState()
    {

    }

    private void ReleaseResources()
    {

    }

    /// <summary>
    /// Only transactionId shapes the title. For example, id "PO001" gives the title "Daftar PO &gt;
    /// PO001". The form's Name is always "Daftar PO".
    /// </summary>
    private void ApplyFormTitle(int a, string transactionId)
    {
        this.Text = "Daftar PO > " + transactionId;
        this.Name = "Daftar PO";
    }
    private void ClearForm()
    {
        // Selects notesTab, so every clear or load starts on that tab.
        mainTabControl.SelectedTabPage = notesTab;

        this.modeRadioGroup.Enabled = true;
        this.modeRadioGroup.EditValue = "";
        this.deliveryGroup.EditValue = "1";
        this.bankEditor.Text = string.Empty;
        this.creditLimitEditor.Text = string.Empty;
        this.categoryCombo.Text = string.Empty;
        this.statusComboBox.Text = string.Empty;
        this.commentsEditor.Text = string.Empty;
        photoEditor.Image = null;
        this.memoEditor.Text = string.Empty;
        this.barcodeLookup.EditValue = string.Empty;
        this.rowTypeCombo.EditValue = string.Empty;
        this.departmentComboBox.Text = string.Empty;

        // Amount editors are reset to zero, while text fields are reset to empty strings.
        this.firstAmountEdit.EditValue = 0m;
        this.weightEditor.EditValue = 0m;
        this.searchEditor.EditValue = 0m;
        this.amountEdit.EditValue = 0m;
        this.debitEditor.EditValue = 0;
        this.limitEdit.EditValue = 0m;
        this.activeCheck.Checked = false;
        this.paymentModeGroup.EditValue = "0";
        this.referenceEditor.Text = string.Empty;
        this.balanceEditor.Text = string.Empty;
        this.creditEditor.Text = string.Empty;
        this.taxNumberEditor.Text = string.Empty;

        this.detailIndex = 0;
        this.auditIndex = 0;
        this.attachmentIndex = 0;



        // The lists are filled after the values above are reset. Each later default depends on its
        // list already being in place.
        DataValidationHelpers.FillComboByMode(categoryComboBox);

        // Builds the main table and the three mode tables for "H", "UM" and "DM". LoadRecord later
        // loads rows for the same three codes through LoadModeRows, so the codes must match.
        this.BuildMainTable();
        this.BindModeTable("H");
        this.BindModeTable("UM");
        this.BindModeTable("DM");

        // BuildDetailTable also builds the package table, and both replace earlier instances, so
        // rows from a previous record are dropped.
        this.BuildDetailTable();
        this.BuildSummaryTable();

        this.ApplyModeAccess();
        this.blockedCheck.Checked = false;
        this.vipCheck.Checked = false;
        this.reviewedCheck.Checked = false;


        this.comboBoxLoader.FillDescriptionCombo(this.categoryCombo);
        this.comboBoxLoader.FillCategoryCombo(this.departmentComboBox);
        this.comboBoxLoader.FillByteMapCombo(this.statusComboBox);
        this.comboBoxLoader.FillLabelCombo(this.rowTypeCombo);
        this.comboBoxLoader.FillLabelCombo(this.contactTypeComboBox);
        this.comboBoxLoader.LoadLookupByCode(this.barcodeLookup, "PELANGGAN");
        this.comboBoxLoader.FillComboWithEnable(this.currencyComboBox, true);
        // Set empty again after the list is loaded, so the field starts empty whatever the load
        // leaves selected.
        this.barcodeLookup.EditValue = string.Empty;

        // Each lookup is bound with its own prefix argument ("1", "0" or empty). The value passed
        // to LookupNameAlias below uses the same key that LoadRecord reads from the row, for
        // example "Province" for filterLookUp1.
        this.binder.BindLookUpByPrefix(this.filterLookUp1, "1", true);
        this.binder.BindLookUpByPrefix(this.classLookup, "0", true);
        this.binder.BindLookUpByPrefix(this.filterLookUp3, "", true);
        this.binder.BindLookUpByPrefix(this.filterLookUp4, "0", true);
        this.binder.BindLookUpByPrefix(this.branchLookup, string.Empty, true);
        this.binder.BindLookUpByPrefix(this.countryLookup, string.Empty, true);
        this.binder.BindLookUpByPrefix(this.cityLookup, string.Empty, true);
        this.binder.BindLookUpByPrefix(this.priceLookUp4, string.Empty, true);

        this.comboBoxLoader.FillRepositoryComboMonths(this.statusComboEditor);


        BeepPlayer.ApplyStyle(codeEditor);
        BeepPlayer.ApplyStyle(remarkEditor);
        BeepPlayer.ApplyStyle(firstAmountEdit);
        BeepPlayer.ApplyStyle(phoneEditor);
        BeepPlayer.ApplyStyle(noteEditor);
        BeepPlayer.ApplyStyle(taxEditor);
        BeepPlayer.ApplyStyle(costEditor);
        BeepPlayer.ApplyStyle(emailEditor);
        BeepPlayer.ApplyStyle(amountEditor);
        BeepPlayer.ApplyStyle(totalEditor);
        BeepPlayer.ApplyStyle(priceEditor);
        BeepPlayer.ApplyStyle(addressEditor);
        BeepPlayer.ApplyStyle(faxEditor);
        BeepPlayer.ApplyStyle(rateEditor);
        BeepPlayer.ApplyStyle(discountEditor);
        BeepPlayer.ApplyStyle(historyRemarkColumn);
        BeepPlayer.ApplyStyle(historyOrderColumn);
        BeepPlayer.ApplyStyle(historyStatusColumn);
        BeepPlayer.ApplyStyle(historyCreditColumn);
        BeepPlayer.ApplyStyle(historyPaidColumn);
        BeepPlayer.ApplyStyle(historyTotalColumn);
        BeepPlayer.ApplyStyle(historyReferenceColumn);
        BeepPlayer.ApplyStyle(historyBalanceColumn);
        BeepPlayer.ApplyStyle(historyDiscountColumn);
        BeepPlayer.ApplyStyle(historyCurrencyColumn);
        BeepPlayer.ApplyStyle(historyUserColumn);
        BeepPlayer.ApplyStyle(historyDebitColumn);
        BeepPlayer.ApplyStyle(historyDueColumn);
        BeepPlayer.ApplyStyle(historyTaxColumn);

        // These aliases are only new-record defaults. LoadRecord replaces them with the row's own
        // Province, Country, SalesUWalk, Other, SalesUField and Dst1 to Dst3 values.
        this.filterLookUp1.EditValue = this.binder.LookupNameAlias("Province");
        this.classLookup.EditValue = this.binder.LookupNameAlias("Country");
        this.filterLookUp3.EditValue = this.binder.LookupNameAlias("SalesUWalk");
        this.filterLookUp4.EditValue = this.binder.LookupNameAlias("Other");
        this.branchLookup.EditValue = this.binder.LookupNameAlias("SalesUField");
        this.countryLookup.EditValue = this.binder.LookupNameAlias("Dst1");
        this.cityLookup.EditValue = this.binder.LookupNameAlias("Dst2");
        this.priceLookUp4.EditValue = this.binder.LookupNameAlias("Dst3");
        // The supplier is fixed to the configured default and the combo is locked. A loaded
        // record's "Supplier" text replaces the value but leaves the combo locked.
        this.statusComboBox.EditValue = Settings2.DefaultSupplier;
        this.statusComboBox.Enabled = false;
        this.currencyComboBox.EditValue = Settings2.ActiveScope;

        // Amount and quantity formatting is applied after the values are set, so the zeros above
        // show in the configured formats.
        BeepPlayer.FormatAmount(amountEdit2, true);
        BeepPlayer.FormatAmount(amountEdit, true);
        BeepPlayer.FormatQuantity(itemTaxEditor);
        BeepPlayer.FormatQuantity(itemDiscountEditor);
        BeepPlayer.FormatQuantity(itemTotalEditor);
        BeepPlayer.FormatQuantity(itemNoteEditor);
        BeepPlayer.FormatAmount(itemTaxColumn);
        BeepPlayer.FormatAmount(itemDiscountColumn);
        BeepPlayer.FormatAmount(itemTotalColumn);
        BeepPlayer.FormatAmount(itemNoteColumn);
        BeepPlayer.FormatQuantity(contactStatusColumn);
        BeepPlayer.FormatQuantity(contactCodeColumn);
        BeepPlayer.FormatTextColumn(contactNoteColumn);
        BeepPlayer.FormatQuantity(notesCategoryColumn);
        BeepPlayer.FormatQuantity(notesLinkColumn);
        BeepPlayer.FormatTextColumn(notesFlagColumn);
        BeepPlayer.FormatQuantity(linkKindColumn);
        BeepPlayer.FormatQuantity(linkRemarkColumn);
        BeepPlayer.FormatTextColumn(linkOwnerColumn);
        BeepPlayer.FormatPercent(limitEditor);
        BeepPlayer.ApplyPercentFormat(weightEditor, true);
        BeepPlayer.FormatAmount(limitEdit);
        BeepPlayer.ApplyStyle(bottomPanel);
        BeepPlayer.ApplyStyle(saveButton);
        this.RefreshControls();
        this.EmptyHandler();
        // vipCheck follows Settings2.UseTax on every clear. LoadRecord can tick it but never
        // changes its visibility.
        if(Settings2.UseTax) this.vipCheck.Visible=true;
        else this.vipCheck.Visible=false;
        // Cleared last, after every value has been set from code above.
        this.isDirty = false;
        DataValidationHelpers.FillRadioGroupHeight(this.modeRadioGroup);
    }



    private void PrepareForEdit()
    {

    }

    private void LoadRecord(string recordId)
    {
        // Only rows with Baru equal to 0 match, so an id whose row has any other Baru value loads
        // nothing. The key is passed as a parameter instead of being joined into the SQL text.
        string query = "Select * from " + this.tableName + " Where Baru=0 And (Kode = (?))";


        // A new access object is used for each load, so earlier parameters or prepared text are
        // not carried over.
        this.dataAccess = new PostgresAccess(SharedState.CurrentSession);
        this.dataAccess.Prepare(query);
        // The parameter name comes from StringTable.GetString2, and its value is the requested
        // recordId.
        this.dataAccess.AddParameter(StringTable.GetString2(-1716777611), recordId);
        DataTable table = null;

        // A positive result from Fill returns at once. In that case the fields keep their
        // ClearForm defaults, formMode is not changed to Edit, and EmptyHandler is not called.
        if (this.dataAccess.Fill(this.tableName, ref table, true) > 0)
        {
            return;
        }

        // When no row matches, this block is skipped: the fields keep their ClearForm defaults,
        // yet the method still sets Edit mode and calls EmptyHandler below.
        if (table.Rows.Count > 0)
        {
            this.bankEditor.Text = BeepPlayer.ToText(table.Rows[0]["Kode"]);
            this.creditLimitEditor.Text = BeepPlayer.ToText(table.Rows[0]["Notes"]);
            this.categoryCombo.Text = BeepPlayer.ToText(table.Rows[0]["KodeDokter"]);
            this.modeRadioGroup.EditValue = BeepPlayer.ToText(table.Rows[0]["Batal"]);
            this.statusComboBox.Text = BeepPlayer.ToText(table.Rows[0]["Supplier"]);
            this.deliveryGroup.EditValue = BeepPlayer.ToText(table.Rows[0]["Tipe"]);
            this.departmentComboBox.Text = BeepPlayer.ToText(table.Rows[0]["KodeDept"]);
            this.categoryComboBox.Text = DataValidationHelpers.MapCodeToLabelC(BeepPlayer.ToText(table.Rows[0]["TanggalTempo"]));

            // Each of these three checkboxes is ticked only when its column's text is exactly "1".
            // "0", empty or any other text leaves it unticked.
            if((BeepPlayer.ToText(table.Rows[0]["USD"])).Equals("1"))
            {this.blockedCheck.Checked = true;}
            else
            {this.blockedCheck.Checked = false;}

            if((BeepPlayer.ToText(table.Rows[0]["UsePPN"])).Equals("1"))
            {this.vipCheck.Checked = true;}
            else
            {this.vipCheck.Checked = false;}

            if((BeepPlayer.ToText(table.Rows[0]["UsePPHPsl22"])).Equals("1"))
            {this.reviewedCheck.Checked = true;}
            else
            {this.reviewedCheck.Checked = false;}

            this.memoEditor.Text = BeepPlayer.ToText(table.Rows[0]["Supervisor"]);
            this.currencyComboBox.Text = BeepPlayer.ToText(table.Rows[0]["Mengetahui"]);
            this.commentsEditor.Text = BeepPlayer.ToText(table.Rows[0]["Notes2"]);
            this.paymentModeGroup.EditValue = BeepPlayer.ToText(table.Rows[0]["JenisPelanggan"]);
            this.activeCheck.Checked = BeepPlayer.ToBool(table.Rows[0]["CashbackPO"]);




            // Lookup values are copied as text. A value missing from a lookup's list still becomes
            // its EditValue.
            this.filterLookUp1.EditValue = BeepPlayer.ToText(table.Rows[0]["Province"]);
            this.classLookup.EditValue = BeepPlayer.ToText(table.Rows[0]["Country"]);
            this.filterLookUp3.EditValue = BeepPlayer.ToText(table.Rows[0]["SalesUWalk"]);
            this.filterLookUp4.EditValue = BeepPlayer.ToText(table.Rows[0]["Other"]);
            this.branchLookup.EditValue = BeepPlayer.ToText(table.Rows[0]["SalesUField"]);
            this.countryLookup.EditValue = BeepPlayer.ToText(table.Rows[0]["Dst1"]);
            this.priceLookUp4.EditValue = BeepPlayer.ToText(table.Rows[0]["Dst3"]);
            this.cityLookup.EditValue = BeepPlayer.ToText(table.Rows[0]["Dst2"]);
            this.weightEditor.EditValue = BeepPlayer.ToDecimal(table.Rows[0]["CashBackPersen"]);
            this.barcodeLookup.EditValue = BeepPlayer.ToText(table.Rows[0]["SalesmanKode"]);
            this.limitEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0]["PPNPersen"]);

            // currentKey takes the "Kode" value read back from the row, not the value the caller
            // passed in.
            this.currentKey = this.bankEditor.Text;
            this.photoEditor.Image = BeepPlayer.ToImage(table.Rows[0]["Gambar"]);
            // RefreshControls runs before the row loaders, so they start from controls that
            // already hold the header values.
            this.RefreshControls();

            // These loaders fill the tables ClearForm built, which is why InitializeForm must
            // clear before loading.
            this.LoadModeRows("H");
            this.LoadModeRows("UM");
            this.LoadModeRows("DM");

            this.LoadDetailRows();
            this.LoadMainRows();

            // Set after all row loaders have run, so the stored "GrandTotal" is the last value
            // these two editors get in this method.
            this.amountEdit.EditValue = BeepPlayer.ToDecimal(table.Rows[0]["GrandTotal"]);
            this.searchEditor.EditValue = BeepPlayer.ToDecimal(table.Rows[0]["GrandTotal"]);
            // Locks the "Batal" choice once a saved row is shown. The next ClearForm unlocks it.
            this.modeRadioGroup.Enabled = false;
        }

        // Reached whether or not a row was found. On the copy path InitializeForm sets this back
        // to Add.
        this.formMode = BeepPlayer.EditMode.Edit;
        this.EmptyHandler();
        table = null;
    }

    /// <summary>
    /// Defines the detail table. Columns added by name only hold strings, and the price, tax,
    /// discount and total columns are declared decimal so they hold numbers.
    /// </summary>
    private void BuildDetailTable()
    {
        this.detailTable = null;
        this.detailTable = new DataTable("DefDetail");

        this.detailTable.Columns.Add("DetailID");
        this.detailTable.Columns.Add("No");
        this.detailTable.Columns.Add("StockKode");
        this.detailTable.Columns.Add("StockKeterangan1");
        this.detailTable.Columns.Add("StockUom");
        this.detailTable.Columns.Add("Qty", typeof(decimal));
        this.detailTable.Columns.Add("QtyRetur");
        this.detailTable.Columns.Add("QtyBon");
        this.detailTable.Columns.Add("HargaBeliNormal", typeof(decimal));
        this.detailTable.Columns.Add("HargaBeliAfterPPN", typeof(decimal));
        this.detailTable.Columns.Add("PPNMasukan", typeof(decimal));
        this.detailTable.Columns.Add("Diskon1");
        this.detailTable.Columns.Add("Diskon2");
        this.detailTable.Columns.Add("Diskon3");
        // The name of this column comes from StringTable.GetString2. Code that reads it must use
        // the same lookup.
        this.detailTable.Columns.Add(StringTable.GetString2(-1716609571));
        this.detailTable.Columns.Add("DiscountRp", typeof(decimal));
        this.detailTable.Columns.Add("Gross", typeof(decimal));
        this.detailTable.Columns.Add("DPP", typeof(decimal));
        this.detailTable.Columns.Add("SDPP", typeof(decimal));
        this.detailTable.Columns.Add("TotalBelanja", typeof(decimal));
        this.detailTable.Columns.Add("Cashback", typeof(decimal));
        this.detailTable.Columns.Add("CashbackRp", typeof(decimal));
        this.detailTable.Columns.Add("AfterDiscount", typeof(decimal));
        this.detailTable.Columns.Add("TotalPPNRp", typeof(decimal));
        this.detailTable.Columns.Add("HargaBelanja", typeof(decimal));
        this.detailTable.Columns.Add("TotalBeli", typeof(decimal));
        this.detailTable.Columns.Add("HNA", typeof(decimal));


        // Binding here means each ClearForm gives historyGrid a fresh, empty table, and the
        // package table is rebuilt right after.
        this.historyGrid.DataSource = this.detailTable;
        this.BuildAuditTable();

    }

    /// <summary>
    /// Builds the "DefPackage" table and does not bind it to a grid here. Every column is a string,
    /// including "Qty" and "PPNMasukan", which are decimal in detailTable, so copying values
    /// between the two tables means converting the type.
    /// </summary>
    private void BuildAuditTable()
    {

        this.auditTable = null;
        this.auditTable = new DataTable("DefPackage");
        this.auditTable.Columns.Add("StockKode");
        this.auditTable.Columns.Add("StockUom");
        this.auditTable.Columns.Add("Qty");
        this.auditTable.Columns.Add("PPNMasukan");
        this.auditTable.Columns.Add("StockPLU");
        this.auditTable.Columns.Add("KODE1");
        this.auditTable.Columns.Add("KODE2");
        this.auditTable.Columns.Add("KODE3");
        this.auditTable.Columns.Add("KODE4");
    }

}
