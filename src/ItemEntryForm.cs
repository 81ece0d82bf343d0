/*
 * Drives a DevExpress entry form for one record. Each constructor creates the session-bound
 * services and sets the starting mode: a new record, an existing record to edit, or an existing
 * record copied as a new one. OnFormLoad calls ResetInputs to rebuild every editor, lookup, grid
 * table and format, and in Edit mode it then loads the record named by currentCode.
 * CreateDataTables replaces the three grid tables and rebinds the grids. ApplyModeVisibility hides
 * or disables controls according to Settings2.CurrentMode. ResetRowStatuses rewrites one column in
 * every row of those three tables, and only while editMode is Edit.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;


public sealed partial class ItemEntryForm : XtraForm
{
    /// <summary>
    /// Service and lookup objects created by each constructor from SharedState.CurrentSession;
    /// the form holds one instance of each for its lifetime.
    /// </summary>
    private PostgresAccess postgresAccess;
    /// <summary>
    /// Fills plain combos, repository combos and PrimaryLookUp in ResetInputs.
    /// </summary>
    private LookupService comboFiller;
    /// <summary>
    /// Binds the eight LookUp editors by prefix and supplies their starting values through
    /// LookupNameAlias.
    /// </summary>
    private LookupBinder formatter;
    private PriceCalculator2 dataLoader;
    private RecordLookup itemLookup;
    /// <summary>
    /// The third constructor sets this from copyAsNew. When it is true in Edit mode, OnFormLoad
    /// loads the record for currentCode but leaves editMode at Add.
    /// </summary>
    private bool isLoaded;
    private string configKey = StringTable.GetString2(-1716726847);
    /// <summary>
    /// Code of the record that OnFormLoad loads. It stays empty for a new record, and then nothing
    /// is loaded.
    /// </summary>
    private string currentCode = string.Empty;
    /// <summary>
    /// Starts as Add or Edit depending on the constructor. OnFormLoad and ResetRowStatuses branch
    /// on it, and RestoreEditState turns View back into Edit.
    /// </summary>
    private BeepPlayer.EditMode editMode;
    /// <summary>
    /// These six counters are set back to zero on every ResetInputs call.
    /// </summary>
    private int pendingAdds;
    private int pendingEdits;
    private int pendingDeletes;
    private int loadedPages;
    private int currentRowNumber;
    private int warningCount;
    private bool hasChanges;
    private System.Data.DataTable sourceTable;
    private System.Data.DataTable lookupTable;
    private System.Data.DataTable cacheTable;
    private System.Data.DataTable detailsTable;
    /// <summary>
    /// CreateDataTables replaces pageTable, entryTable and bundleTable as new instances and binds
    /// them to pageGrid, entryGrid and detailGrid in that order.
    /// </summary>
    private System.Data.DataTable pageTable;
    private System.Data.DataTable entryTable;
    private System.Data.DataTable bundleTable;
    private System.Data.DataTable auditTable;
    /// <summary>
    /// Cleared as the last setup step in ResetInputs, after all of its own assignments to the
    /// editors.
    /// </summary>
    private bool isDirty;
    private RecordData filterState = new RecordData();
    private Bootstrapper accessControl;
    /// <summary>
    /// Set back to empty at the start of ResetInputs.
    /// </summary>
    private string currentFilter = string.Empty;
    private bool isLoaded2;
    private bool isBusy;
    private decimal defaultAmount;
    public string StatusMessage = string.Empty;
    private string lastSearchText = string.Empty;
    private string pendingTitle = string.Empty;
    private bool isSaving;
    private bool isPrinting;
    private bool isClosing;

    private IContainer components;
    /// <summary>
    /// The controls below are created by InitializeComponent, and ResetInputs expects all of them
    /// to exist.
    /// </summary>
    private PanelControl topPanel;
    private RadioGroup ModeGroup;
    private TextEdit codeTextEdit;
    private TextEdit nameTextEdit;
    private ComboBoxEdit categoryComboBox;
    private SimpleButton actionButton;
    private RadioGroup statusRadioGroup;
    private MemoEdit descriptionMemo;
    private Panel imagePanel;
    private SimpleButton secondaryButton;
    private SimpleButton toolButton;
    private SimpleButton refreshButton;
    private PictureEdit photoEdit;
    private SimpleButton browseButton;
    private SimpleButton uploadButton;
    private OpenFileDialog imageFileDialog;
    private XtraTabControl mainTabs;
    private XtraTabPage TabMain;
    private XtraTabPage TabSettings;
    private XtraTabPage TabDetails;
    private LookUpEdit PrimaryLookUp;
    private TextEdit titleTextEdit;
    private Label titleLabel;
    private TextEdit PrimaryText;
    private Label amountLabel;
    private GridControl itemsGrid;
    private GridView itemsGridView;
    private GridColumn itemCodeColumn;
    private GridColumn itemNameColumn;
    private GridColumn itemQuantityColumn;
    private GridColumn itemPriceColumn;
    private GridColumn itemTotalColumn;
    private GridColumn itemNoteColumn;
    private GridColumn itemStatusColumn;
    private PanelControl buttonPanel;
    private SimpleButton addItemButton;
    private GridColumn itemUnitColumn;
    private RepositoryItemComboBox unitRepositoryCombo;
    private GridColumn discountColumn;
    private RepositoryItemTextEdit quantityRepositoryEdit;
    private RepositoryItemTextEdit priceRepositoryEdit;
    private RepositoryItemTextEdit discountRepositoryEdit;
    private RepositoryItemTextEdit taxRepositoryEdit;
    private RepositoryItemTextEdit totalRepositoryEdit;
    private SimpleButton removeItemButton;
    private XtraTabPage TabExtra;
    private GridControl paymentsGrid;
    private GridView paymentsGridView;
    private GridColumn paymentDateColumn;
    private GridColumn paymentAmountColumn;
    private GridColumn paymentMethodColumn;
    private GridColumn paymentNoteColumn;
    private SimpleButton addPaymentButton;
    private GridColumn paymentStatusColumn;
    private XtraTabPage attachmentsTab;
    private Label categoryLabel;
    private Label subcategoryLabel;
    private Label regionLabel;
    private Label departmentLabel;
    private LookUpEdit LookUpOne;
    private LookUpEdit LookUpTwo;
    private LookUpEdit LookUpThree;
    private Label costCenterLabel;
    private Label projectLabel;
    private Label ownerNameLabel;
    private Label contactLabel;
    private CheckEdit FirstCheck;
    private CheckEdit SecondCheck;
    private LabelControl dueDateLabel;
    private LabelControl startDateLabel;
    private ComboBoxEdit currencyComboBox;
    private TextEdit referenceTextEdit;
    private LabelControl referenceLabel;
    private LabelControl notesLabel;
    private LabelControl statusLabel;
    private LabelControl priorityLabel;
    private LabelControl typeLabel;
    private LabelControl quantityLabel;
    private LabelControl unitLabel;
    private Panel leftPanel;
    private Panel rightPanel;
    private LabelControl currencyLabel;
    private ComboBoxEdit statusCombo;
    private TextEdit ReferenceText;
    private LabelControl taxLabel;
    private RadioGroup SubModeGroup;
    private LabelControl sortLabel;
    private Panel filterPanel;
    private LabelControl filterLabel;
    private TextEdit discountTextEdit;
    private TextEdit totalTextEdit;
    private LabelControl totalLabel;
    private GridControl pageGrid;
    private GridView detailGridView;
    private GridColumn pageNumberColumn;
    private GridColumn pageTitleColumn;
    private GridColumn pageDateColumn;
    private GridColumn pageSizeColumn;
    private RepositoryItemTextEdit pageSizeRepositoryEdit;
    private GridColumn pageNoteColumn;
    private RepositoryItemTextEdit pageNoteRepositoryEdit;
    private RepositoryItemTextEdit pageTitleRepositoryEdit;
    private SimpleButton actionButton2;
    private GridControl entryGrid;
    private GridView entryGridView;
    private GridColumn entryCodeColumn;
    private GridColumn entryNameColumn;
    private RepositoryItemTextEdit entryCodeRepositoryEdit;
    private GridColumn entryQuantityColumn;
    private RepositoryItemTextEdit entryQuantityRepositoryEdit;
    private GridColumn entryAmountColumn;
    private RepositoryItemTextEdit entryAmountRepositoryEdit;
    private GridColumn entryStatusColumn;
    private XtraTabPage pagesTab;
    private Label pagesLabel;
    private Panel pagesLeftPanel;
    private Panel pagesRightPanel;
    private LabelControl pagesInfoLabel;
    private GridColumn pagesIdColumn;
    private Panel pagesFooterPanel;
    private GridColumn pagesNameColumn;
    private GridColumn pagesCodeColumn;
    private TextEdit pagesSearchEdit;
    private LabelControl pagesSearchLabel;
    private GridControl detailGrid;
    private GridView debitGridView;
    private GridColumn detailIdColumn;
    private GridColumn detailNameColumn;
    private GridColumn detailDateColumn;
    private RepositoryItemTextEdit detailValueRepositoryEdit;
    private GridColumn detailValueColumn;
    private RepositoryItemTextEdit detailNoteRepositoryEdit;
    private GridColumn detailStatusColumn;
    private RepositoryItemComboBox detailStatusRepositoryCombo;
    private XtraTabPage TabGrid;
    private GridControl DataGrid;
    private GridView editGridView;
    private GridColumn historyDateColumn;
    private GridColumn historyUserColumn;
    private RepositoryItemTextEdit historyNoteRepositoryEdit;
    private GridColumn historyActionColumn;
    private RepositoryItemComboBox historyActionRepositoryCombo;
    private SimpleButton FirstButton;
    private LabelControl FirstLabel;
    private GridColumn historyCountColumn;
    private LabelControl SecondLabel;
    private TextEdit referenceEdit;
    private LabelControl summaryValueLabel;
    private GridColumn summaryColumn;
    private TextEdit descriptionEdit;
    private TextEdit idEdit;
    private GridColumn summaryStatusColumn;
    private RepositoryItemTextEdit summaryRepositoryEdit;
    private LabelControl summaryDateLabel;
    private LookUpEdit LookUpSeven;
    private LabelControl summaryOwnerLabel;
    private TextEdit summaryOwnerEdit;
    private ComboBoxEdit summaryComboBox;
    private LabelControl summaryTypeLabel;
    private Panel InfoPanel;
    private Label summaryHeaderLabel;
    private LookUpEdit LookUpEight;
    private Label summaryRegionLabel;
    private Label summaryDepartmentLabel;
    private GridColumn summaryDepartmentColumn;
    private RepositoryItemComboBox summaryDepartmentRepositoryCombo;
    private GridColumn summaryRegionColumn;
    private RepositoryItemComboBox summaryRegionRepositoryCombo;
    private LabelControl footerLabel;
    private SimpleButton SecondButton;
    private Panel footerPanel;
    private LabelControl footerTextLabel;
    private ComboBoxEdit footerComboBox;
    private LabelControl footerCodeLabel;
    private TextEdit footerCodeEdit;
    private LabelControl footerNameLabel;
    private LabelControl footerStatusLabel;
    private ComboBoxEdit footerStatusComboBox;
    private SimpleButton footerActionButton;
    private CheckEdit FifthCheck;
    private ComboBoxEdit StatusCombo;
    private GridControl lineGrid;
    private GridView creditGridView;
    private GridColumn lineCodeColumn;
    private GridColumn lineNameColumn;
    private GridColumn lineQuantityColumn;
    private GridColumn linePriceColumn;
    private GridColumn lineTotalColumn;
    private GridColumn lineNoteColumn;
    private GridColumn lineTaxColumn;
    private GridColumn lineStatusColumn;
    private GridControl noteGrid;
    private GridView balanceGridView;
    private GridColumn noteDateColumn;
    private GridColumn noteAuthorColumn;
    private GridColumn noteTextColumn;
    private GridColumn noteTypeColumn;
    private GridColumn noteFlagColumn;
    private GridColumn noteExtraColumn;
    private GridColumn noteUserColumn;
    private GridColumn noteStatusColumn;
    private SimpleButton addNoteButton;
    private SimpleButton removeNoteButton;
    private LabelControl InfoLabel;
    private TextEdit InfoText;
    private SplitContainerControl mainSplitContainer;
    private SplitContainerControl sideSplitContainer;
    private RepositoryItemTextEdit noteRepositoryEdit;
    private RepositoryItemComboBox noteRepositoryCombo;
    private RepositoryItemTextEdit lineRepositoryEdit;
    private RepositoryItemTextEdit lineNoteRepositoryEdit;
    private RepositoryItemComboBox itemsItemCombo;
    private RepositoryItemTextEdit lineTaxRepositoryEdit;
    private Label lineLabel;
    private LookUpEdit LookUpFour;
    private Label lineCodeLabel;
    private Label lineNameLabel;
    private Label lineStatusLabel;
    private LookUpEdit LookUpFive;
    private LookUpEdit LookUpSix;
    private Label lineTypeLabel;
    private Label lineOwnerLabel;
    private GridColumn lineOwnerColumn;
    private RepositoryItemTextEdit lineOwnerRepositoryEdit;
    private LabelControl lineCountLabel;
    private TextEdit amountEdit;
    private CheckEdit ThirdCheck;
    private LabelControl lineActiveLabel;
    private LabelControl lineDefaultLabel;
    private TextEdit freightEdit;
    private GridColumn lineDefaultColumn;
    private RepositoryItemTextEdit lineDefaultRepositoryEdit;
    private LabelControl lineNoteLabel;
    private RepositoryItemTextEdit lineStatusRepositoryEdit;
    private RepositoryItemComboBox detailsItemCombo;
    private RepositoryItemTextEdit lineCountRepositoryEdit;
    private TextEdit lineNameEdit;
    private LabelControl lineSubtitleLabel;
    private LabelControl lineTotalLabel;
    private TextEdit lineTotalEdit;
    private CheckEdit lineFlagCheck;
    private CheckEdit FourthCheck;
    private CheckEdit lineRushCheck;
    private LabelControl lineRemarkLabel;
    private GridColumn lineRemarkColumn;
    private GridColumn detailsEditColumn;
    private GridColumn itemsEditColumn;
    private XtraTabPage linesTab;
    private LabelControl approvalLabel;
    private TextEdit approvalTextEdit;
    private ComboBoxEdit SecondCombo;
    private LabelControl approvalDateLabel;
    private LabelControl approvalByLabel;
    private TextEdit AmountEdit;
    private LabelControl approvalAmountLabel;
    private LabelControl approvalNoteLabel;
    private LabelControl approvalStatusLabel;
    private ComboBoxEdit approvalStatusComboBox;

    /// <summary>
    /// New-record constructor: currentCode is empty and editMode is Add, so OnFormLoad only resets
    /// the inputs. It passes 1 to SetWindowTitle, where the other constructors pass 2 and 3.
    /// </summary>
    public ItemEntryForm()
    {
        // Must run before anything that touches controls, because ResetInputs and
        // ApplyModeVisibility read the designer-created fields.
        InitializeComponent();
        postgresAccess = new PostgresAccess(SharedState.CurrentSession);
        comboFiller = new LookupService(SharedState.CurrentSession);
        formatter = new LookupBinder();
        dataLoader = new PriceCalculator2(SharedState.CurrentSession);
        itemLookup = new RecordLookup(SharedState.CurrentSession);
        currentCode = string.Empty;
        editMode = BeepPlayer.EditMode.Add;
        accessControl = new Bootstrapper();
        isLoaded = false;
        SetWindowTitle(1, string.Empty);
    }

    /// <summary>
    /// Edit constructor: it stores the code and sets editMode to Edit. isLoaded is false, so
    /// OnFormLoad loads the record and keeps Edit mode.
    /// </summary>
    public ItemEntryForm(string code)
    {
        InitializeComponent();
        postgresAccess = new PostgresAccess(SharedState.CurrentSession);
        comboFiller = new LookupService(SharedState.CurrentSession);
        formatter = new LookupBinder();
        dataLoader = new PriceCalculator2(SharedState.CurrentSession);
        itemLookup = new RecordLookup(SharedState.CurrentSession);
        currentCode = code;
        editMode = BeepPlayer.EditMode.Edit;
        accessControl = new Bootstrapper();
        isLoaded = false;
        SetWindowTitle(2, code);
    }

    /// <summary>
    /// Copy constructor: editMode starts as Edit so that OnFormLoad loads the record for code.
    /// copyAsNew goes into isLoaded. When it is true, the load ends in Add mode; when it is false,
    /// this behaves like the edit constructor except that it passes 3 to SetWindowTitle.
    /// </summary>
    public ItemEntryForm(string code, bool copyAsNew)
    {
        InitializeComponent();
        postgresAccess = new PostgresAccess(SharedState.CurrentSession);
        comboFiller = new LookupService(SharedState.CurrentSession);
        formatter = new LookupBinder();
        dataLoader = new PriceCalculator2(SharedState.CurrentSession);
        itemLookup = new RecordLookup(SharedState.CurrentSession);
        currentCode = code;
        editMode = BeepPlayer.EditMode.Edit;
        accessControl = new Bootstrapper();
        isLoaded = copyAsNew;
        SetWindowTitle(3, code);
    }

    /// <summary>
    /// Resets the form and then, in Edit mode only, fills it from currentCode. ResetInputs runs
    /// first, so the loaded record's values replace the defaults and are not replaced by them.
    /// </summary>
    private void OnFormLoad(object sender, EventArgs e)
    {
        ResetInputs();
        if (editMode == BeepPlayer.EditMode.Edit)
        {
            // Copy case: the record is loaded into the inputs while editMode is Add. Add is
            // assigned again after LoadRecord, so the form ends in Add mode even if LoadRecord
            // changes editMode.
            if (isLoaded)
            {
                editMode = BeepPlayer.EditMode.Add;
                LoadRecord(currentCode);
                editMode = BeepPlayer.EditMode.Add;
                return;
            }
            // Plain edit: editMode stays Edit while the record loads.
            LoadRecord(currentCode);
        }
    }

    /// <summary>
    /// Turns View mode back into Edit and leaves Add or Edit as they are. SetButtonsEnabled runs in
    /// every case, so the buttons match whatever mode results.
    /// </summary>
    private void RestoreEditState()
    {
        if (editMode == BeepPlayer.EditMode.View)
        {
            editMode = BeepPlayer.EditMode.Edit;
        }
        SetButtonsEnabled();
    }

    /// <summary>
    /// Puts every input back to its default, rebuilds the grid tables, fills all combos and
    /// lookups, applies number formats and styles, and finally applies mode-dependent visibility.
    /// The later steps rely on the earlier ones: lookups are bound before their values are set, and
    /// visibility runs last so it can override FirstCheck.
    /// </summary>
    private void ResetInputs()
    {
        currentFilter = string.Empty;
        // The form always reopens on pagesTab, whatever tab was selected before.
        mainTabs.SelectedTabPage = pagesTab;
        ModeGroup.Enabled = true;
        ModeGroup.EditValue = StringTable.GetString2(-1716777903);
        statusRadioGroup.EditValue = StringTable.GetString2(-1716767659);
        codeTextEdit.Text = string.Empty;
        nameTextEdit.Text = string.Empty;
        categoryComboBox.Text = string.Empty;
        currencyComboBox.Text = string.Empty;
        descriptionMemo.Text = string.Empty;
        photoEdit.Image = null;
        referenceTextEdit.Text = string.Empty;
        // Cleared here and again after the lookup is filled, because filling may leave a value
        // selected.
        PrimaryLookUp.EditValue = string.Empty;
        statusCombo.EditValue = string.Empty;
        footerStatusComboBox.Text = string.Empty;
        totalTextEdit.EditValue = 0m;
        discountTextEdit.EditValue = 0m;
        ReferenceText.EditValue = 0m;
        // The numeric editors are zeroed so their formats show a number and not a blank.
        amountEdit.EditValue = 0;
        freightEdit.EditValue = 0m;
        PrimaryText.EditValue = 0m;
        footerCodeEdit.EditValue = 0m;
        AmountEdit.EditValue = 0m;
        SubModeGroup.EditValue = StringTable.GetString2(-1716726319);
        ThirdCheck.Checked = false;
        lineRushCheck.Checked = false;
        lineFlagCheck.Checked = false;
        FourthCheck.Checked = false;
        referenceEdit.Text = string.Empty;
        descriptionEdit.Text = string.Empty;
        idEdit.Text = string.Empty;
        summaryOwnerEdit.Text = string.Empty;
        lineNameEdit.Text = StringTable.GetString2(-1716772351);
        lineTotalEdit.Text = StringTable.GetString2(-1716772351);
        pendingAdds = 0;
        pendingEdits = 0;
        pendingDeletes = 0;
        loadedPages = 0;
        currentRowNumber = 0;
        warningCount = 0;
        // StatusCombo gets its items from DataValidationHelpers, not from comboFiller like the
        // other combos.
        DataValidationHelpers.FillComboByMode(StatusCombo);

        // SecondLabel's text is the four string-table entries joined in this order with nothing
        // between them.
        string info = StringTable.GetString2(-1716605332);
        info += StringTable.GetString2(-1716605398);
        info += StringTable.GetString2(-1716606504);
        info += StringTable.GetString2(-1716606531);
        SecondLabel.Text = info;

        // The table builders run before ApplyModeState, so the mode state is applied to grids that
        // already have their tables.
        BuildMainTable();
        // BuildGridTables is called once for each of three string-table keys, in this order.
        BuildGridTables(StringTable.GetString2(-1716773106));
        BuildGridTables(StringTable.GetString2(-1716606574));
        BuildGridTables(StringTable.GetString2(-1716606568));
        // Replaces any tables left from an earlier record, which drops their rows; see
        // CreateDataTables.
        CreateDataTables();
        BuildHistoryTable();
        ApplyModeState();

        SecondCheck.Checked = false;
        FirstCheck.Checked = false;
        FifthCheck.Checked = false;

        comboFiller.FillDescriptionCombo(categoryComboBox);
        comboFiller.FillCategoryCombo(footerStatusComboBox);
        comboFiller.FillByteMapCombo(currencyComboBox);
        comboFiller.FillLabelCombo(statusCombo);
        comboFiller.FillLabelCombo(summaryComboBox);
        // PrimaryLookUp is filled by code lookup, and its value is cleared straight after on the
        // next lines.
        comboFiller.LoadLookupByCode(PrimaryLookUp, StringTable.GetString2(-1716758612));
        comboFiller.FillComboWithEnable(footerComboBox, true);
        PrimaryLookUp.EditValue = string.Empty;

        // Four lookups are bound with a prefix and four with an empty prefix. LookUpThree and
        // LookUpOne share the same prefix entry, and LookUpTwo uses the same entry as ModeGroup's
        // default value.
        formatter.BindLookUpByPrefix(LookUpSeven, StringTable.GetString2(-1716767739), true);
        formatter.BindLookUpByPrefix(LookUpThree, StringTable.GetString2(-1716766755), true);
        formatter.BindLookUpByPrefix(LookUpTwo, StringTable.GetString2(-1716777903), true);
        formatter.BindLookUpByPrefix(LookUpOne, StringTable.GetString2(-1716766755), true);
        formatter.BindLookUpByPrefix(LookUpEight, string.Empty, true);
        formatter.BindLookUpByPrefix(LookUpFive, string.Empty, true);
        formatter.BindLookUpByPrefix(LookUpSix, string.Empty, true);
        formatter.BindLookUpByPrefix(LookUpFour, string.Empty, true);

        // The same month list fills three repository combos used inside grid columns.
        comboFiller.FillRepositoryComboMonths(historyActionRepositoryCombo);
        comboFiller.FillRepositoryComboMonths(summaryDepartmentRepositoryCombo);
        comboFiller.FillRepositoryComboMonths(summaryRegionRepositoryCombo);

        // Starting values are set only after binding, so each value is resolved through
        // LookupNameAlias against a lookup that already has its list.
        LookUpSeven.EditValue = formatter.LookupNameAlias(StringTable.GetString2(-1716754049));
        LookUpThree.EditValue = formatter.LookupNameAlias(StringTable.GetString2(-1716754068));
        LookUpTwo.EditValue = formatter.LookupNameAlias(StringTable.GetString2(-1716754124));
        LookUpOne.EditValue = formatter.LookupNameAlias(StringTable.GetString2(-1716754088));
        LookUpEight.EditValue = formatter.LookupNameAlias(StringTable.GetString2(-1716754144));
        LookUpFive.EditValue = formatter.LookupNameAlias(StringTable.GetString2(-1716754172));
        LookUpSix.EditValue = formatter.LookupNameAlias(StringTable.GetString2(-1716754182));
        LookUpFour.EditValue = formatter.LookupNameAlias(StringTable.GetString2(-1716754210));

        // Currency is fixed to Settings2.BaseCurrency and the combo is disabled, so on a new
        // entry the user cannot pick another currency.
        currencyComboBox.EditValue = Settings2.BaseCurrency;
        currencyComboBox.Enabled = false;
        // In Branch mode ApplyModeVisibility then disables this combo, so the scope stays at
        // Settings2.ActiveScope.
        footerComboBox.EditValue = Settings2.ActiveScope;

        // The approval fields are reset: both combos are refilled and the text cleared.
        comboFiller.FillOptionalCombo(SecondCombo);
        approvalTextEdit.Text = string.Empty;
        comboFiller.FillShortOptionCombo(approvalStatusComboBox);

        // Number formats: FormatQuantity, FormatPrice, FormatAmount and FormatPercent are applied
        // to plain editors, repository editors and grid columns. Some FormatQuantity calls also
        // pass true.
        BeepPlayer.FormatQuantity(InfoText, true);
        BeepPlayer.FormatQuantity(ReferenceText, true);
        BeepPlayer.FormatQuantity(freightEdit, true);
        BeepPlayer.FormatQuantity(totalTextEdit, true);
        BeepPlayer.FormatQuantity(discountTextEdit, true);
        BeepPlayer.FormatQuantity(pagesSearchEdit, true);
        BeepPlayer.FormatPrice(priceRepositoryEdit);
        BeepPlayer.FormatPrice(discountRepositoryEdit);
        BeepPlayer.FormatPrice(taxRepositoryEdit);
        BeepPlayer.FormatPrice(totalRepositoryEdit);
        BeepPlayer.FormatAmount(pageTitleRepositoryEdit);
        BeepPlayer.FormatAmount(pageNoteRepositoryEdit);
        BeepPlayer.FormatAmount(entryAmountRepositoryEdit);
        BeepPlayer.FormatPrice(entryQuantityRepositoryEdit);
        BeepPlayer.FormatAmount(detailNoteRepositoryEdit);
        BeepPlayer.FormatPrice(detailValueRepositoryEdit);
        BeepPlayer.FormatQuantity(noteRepositoryEdit);
        BeepPlayer.FormatAmount(lineRepositoryEdit);
        BeepPlayer.FormatQuantity(lineNoteRepositoryEdit);
        BeepPlayer.FormatAmount(lineTaxRepositoryEdit);
        BeepPlayer.FormatQuantity(lineStatusRepositoryEdit);
        BeepPlayer.FormatAmount(lineCountRepositoryEdit);
        BeepPlayer.FormatQuantity(entryCodeRepositoryEdit);
        BeepPlayer.FormatQuantity(historyNoteRepositoryEdit);
        BeepPlayer.FormatAmount(summaryRepositoryEdit);
        BeepPlayer.FormatAmount(lineDefaultRepositoryEdit);
        BeepPlayer.FormatAmount(itemPriceColumn);
        BeepPlayer.FormatAmount(itemTotalColumn);
        BeepPlayer.FormatAmount(itemNoteColumn);
        BeepPlayer.FormatAmount(itemStatusColumn);
        BeepPlayer.FormatPrice(pagesNameColumn);
        BeepPlayer.FormatPrice(pagesCodeColumn);
        BeepPlayer.FormatPercent(paymentNoteColumn);
        BeepPlayer.FormatPrice(lineTaxColumn);
        BeepPlayer.FormatPrice(lineStatusColumn);
        BeepPlayer.FormatPercent(lineTotalColumn);
        BeepPlayer.FormatPrice(noteUserColumn);
        BeepPlayer.FormatPrice(noteStatusColumn);
        BeepPlayer.FormatPercent(noteFlagColumn);
        BeepPlayer.FormatPrice(summaryStatusColumn);
        BeepPlayer.FormatQuantity(lineOwnerRepositoryEdit);
        BeepPlayer.FormatQuantity(PrimaryText, true);
        BeepPlayer.FormatAmount(AmountEdit);
        // ApplyStyle is applied to the top panel and three buttons.
        BeepPlayer.ApplyStyle(topPanel);
        BeepPlayer.ApplyStyle(refreshButton);
        BeepPlayer.ApplyStyle(secondaryButton);
        BeepPlayer.ApplyStyle(toolButton);

        // Mode visibility and button states are refreshed after all values are set.
        ApplyModeVisibility2();
        SetButtonsEnabled();
        // This sets FirstCheck from Settings2.ShowFirstCheck, but ApplyModeVisibility at the end
        // can change it. In Full mode it is shown even when ShowFirstCheck is false, and in
        // Standard, Lite, Branch and Basic it is hidden even when ShowFirstCheck is true.
        if (Settings2.ShowFirstCheck)
        {
            FirstCheck.Visible = true;
        }
        else
        {
            FirstCheck.Visible = false;
        }
        // Sizes ModeGroup after its value was set earlier in this method.
        DataValidationHelpers.FillRadioGroupHeight(ModeGroup);
        // Cleared after the programmatic assignments above, so the form starts unmodified.
        isDirty = false;
        // Runs last so that its per-mode visibility wins over any earlier setting. If CurrentMode
        // matches none of its five modes, nothing is changed and the ShowFirstCheck result stands.
        ApplyModeVisibility();
    }

    /// <summary>
    /// Builds the three grid tables again and binds them. All three start with the same four
    /// name-only columns, which ADO.NET types as string. After those, pageTable adds an int column
    /// and two decimals, entryTable adds three decimals, and bundleTable adds only the two decimals
    /// that all three share.
    /// </summary>
    private void CreateDataTables()
    {
        pageTable = null;
        pageTable = new System.Data.DataTable(StringTable.GetString2(-1716606578));
        pageTable.Columns.Add(StringTable.GetString2(-1716777419));
        pageTable.Columns.Add(StringTable.GetString2(-1716737392));
        pageTable.Columns.Add(StringTable.GetString2(-1716729436));
        pageTable.Columns.Add(StringTable.GetString2(-1716729448));
        // The int column is the one column that only pageTable has.
        pageTable.Columns.Add(StringTable.GetString2(-1716606599), typeof(int));
        pageTable.Columns.Add(StringTable.GetString2(-1716606611), typeof(decimal));
        pageTable.Columns.Add(StringTable.GetString2(-1716606628), typeof(decimal));

        entryTable = null;
        entryTable = new System.Data.DataTable(StringTable.GetString2(-1716606644));
        entryTable.Columns.Add(StringTable.GetString2(-1716777419));
        entryTable.Columns.Add(StringTable.GetString2(-1716737392));
        entryTable.Columns.Add(StringTable.GetString2(-1716729436));
        entryTable.Columns.Add(StringTable.GetString2(-1716729448));
        // This decimal column is the one column that only entryTable has.
        entryTable.Columns.Add(StringTable.GetString2(-1716606682), typeof(decimal));
        entryTable.Columns.Add(StringTable.GetString2(-1716606611), typeof(decimal));
        entryTable.Columns.Add(StringTable.GetString2(-1716606628), typeof(decimal));

        bundleTable = null;
        bundleTable = new System.Data.DataTable(StringTable.GetString2(-1716606698));
        bundleTable.Columns.Add(StringTable.GetString2(-1716777419));
        bundleTable.Columns.Add(StringTable.GetString2(-1716737392));
        bundleTable.Columns.Add(StringTable.GetString2(-1716729436));
        bundleTable.Columns.Add(StringTable.GetString2(-1716729448));
        // These two decimals close all three tables and use the same names in each.
        bundleTable.Columns.Add(StringTable.GetString2(-1716606611), typeof(decimal));
        bundleTable.Columns.Add(StringTable.GetString2(-1716606628), typeof(decimal));

        // Binding happens after every column is added, so each grid sees the full schema.
        pageGrid.DataSource = pageTable;
        entryGrid.DataSource = entryTable;
        detailGrid.DataSource = bundleTable;
    }

    /// <summary>
    /// Checks Settings2.CurrentMode against five modes in turn and returns after the first match.
    /// It only changes the controls named in that branch, and others keep their current state.
    /// Apart from Full, no branch shows anything again, so a control hidden here stays hidden until
    /// other code changes it. Full shows all the listed controls and both split panels.
    /// </summary>
    private void ApplyModeVisibility()
    {
        if (Settings2.CurrentMode == Settings2.AppMode.Full)
        {
            FirstCheck.Visible = true;
            sideSplitContainer.Visible = true;
            mainSplitContainer.PanelVisibility = SplitPanelVisibility.Both;
            LookUpSix.Visible = true;
            LookUpFour.Visible = true;
            lineCodeLabel.Visible = true;
            lineOwnerLabel.Visible = true;
            lineStatusLabel.Visible = true;
            lineLabel.Visible = true;
            return;
        }
        // Standard hides the side split and the extra lookups and labels, and collapses
        // mainSplitContainer to Panel1.
        if (Settings2.CurrentMode == Settings2.AppMode.Standard)
        {
            FirstCheck.Visible = false;
            sideSplitContainer.Visible = false;
            mainSplitContainer.PanelVisibility = SplitPanelVisibility.Panel1;
            LookUpSix.Visible = false;
            LookUpFour.Visible = false;
            lineCodeLabel.Visible = false;
            lineOwnerLabel.Visible = false;
            lineStatusLabel.Visible = false;
            lineLabel.Visible = false;
            return;
        }
        // Lite also hides LookUpFive, lineTypeLabel, lineNameLabel and the attachments tab. It
        // leaves mainSplitContainer's panel visibility unchanged.
        if (Settings2.CurrentMode == Settings2.AppMode.Lite)
        {
            FirstCheck.Visible = false;
            sideSplitContainer.Visible = false;
            LookUpSix.Visible = false;
            LookUpFour.Visible = false;
            LookUpFive.Visible = false;
            lineTypeLabel.Visible = false;
            lineCodeLabel.Visible = false;
            lineOwnerLabel.Visible = false;
            lineNameLabel.Visible = false;
            lineStatusLabel.Visible = false;
            lineLabel.Visible = false;
            attachmentsTab.PageVisible = false;
            return;
        }
        // Branch hides the same controls as Standard except the split panels, and disables
        // footerComboBox so the scope set in ResetInputs cannot be changed.
        if (Settings2.CurrentMode == Settings2.AppMode.Branch)
        {
            FirstCheck.Visible = false;
            sideSplitContainer.Visible = false;
            LookUpSix.Visible = false;
            LookUpFour.Visible = false;
            lineCodeLabel.Visible = false;
            lineOwnerLabel.Visible = false;
            lineStatusLabel.Visible = false;
            lineLabel.Visible = false;
            footerComboBox.Enabled = false;
            return;
        }
        // Basic hides what Standard does (without changing mainSplitContainer), plus lineNameLabel
        // and the attachments tab.
        if (Settings2.CurrentMode == Settings2.AppMode.Basic)
        {
            FirstCheck.Visible = false;
            sideSplitContainer.Visible = false;
            LookUpSix.Visible = false;
            LookUpFour.Visible = false;
            lineCodeLabel.Visible = false;
            lineOwnerLabel.Visible = false;
            lineStatusLabel.Visible = false;
            lineLabel.Visible = false;
            lineNameLabel.Visible = false;
            lineStatusLabel.Visible = false;
            lineLabel.Visible = false;
            attachmentsTab.PageVisible = false;
        }
    }

    /// <summary>
    /// In Edit mode only, writes one fixed string-table value into the second shared column of
    /// every row in pageTable, entryTable and bundleTable. In Add or View mode nothing changes.
    /// CreateDataTables must have run first, because the loops read those tables. Empty tables pass
    /// through without effect.
    /// </summary>
    private void ResetRowStatuses()
    {
        if (editMode == BeepPlayer.EditMode.Edit)
        {
            // The column written here is the second column that CreateDataTables adds to all three
            // tables, so one key works for each of them.
            foreach (DataRow row in pageTable.Rows)
            {
                row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734730);
            }
            foreach (DataRow row in entryTable.Rows)
            {
                row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734730);
            }
            foreach (DataRow row in bundleTable.Rows)
            {
                row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734730);
            }
        }
    }
}
