using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

// Designer part: creates, lays out and wires the controls that the other parts of ItemEntryForm use.
partial class ItemEntryForm
{
    private void InitializeComponent()
    {
        this.topPanel = new DevExpress.XtraEditors.PanelControl();
        this.ModeGroup = new DevExpress.XtraEditors.RadioGroup();
        this.codeTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.nameTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.categoryComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
        this.actionButton = new DevExpress.XtraEditors.SimpleButton();
        this.statusRadioGroup = new DevExpress.XtraEditors.RadioGroup();
        this.descriptionMemo = new DevExpress.XtraEditors.MemoEdit();
        this.imagePanel = new System.Windows.Forms.Panel();
        this.secondaryButton = new DevExpress.XtraEditors.SimpleButton();
        this.toolButton = new DevExpress.XtraEditors.SimpleButton();
        this.refreshButton = new DevExpress.XtraEditors.SimpleButton();
        this.photoEdit = new DevExpress.XtraEditors.PictureEdit();
        this.browseButton = new DevExpress.XtraEditors.SimpleButton();
        this.uploadButton = new DevExpress.XtraEditors.SimpleButton();
        this.imageFileDialog = new System.Windows.Forms.OpenFileDialog();
        this.mainTabs = new DevExpress.XtraTab.XtraTabControl();
        this.TabMain = new DevExpress.XtraTab.XtraTabPage();
        this.TabSettings = new DevExpress.XtraTab.XtraTabPage();
        this.TabDetails = new DevExpress.XtraTab.XtraTabPage();
        this.PrimaryLookUp = new DevExpress.XtraEditors.LookUpEdit();
        this.titleTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.titleLabel = new System.Windows.Forms.Label();
        this.PrimaryText = new DevExpress.XtraEditors.TextEdit();
        this.amountLabel = new System.Windows.Forms.Label();
        this.itemsGrid = new DevExpress.XtraGrid.GridControl();
        this.itemsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.itemCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.itemNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.itemQuantityColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.itemPriceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.itemTotalColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.itemNoteColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.itemStatusColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.buttonPanel = new DevExpress.XtraEditors.PanelControl();
        this.addItemButton = new DevExpress.XtraEditors.SimpleButton();
        this.itemUnitColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.unitRepositoryCombo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
        this.discountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.quantityRepositoryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.priceRepositoryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.discountRepositoryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.taxRepositoryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.totalRepositoryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.removeItemButton = new DevExpress.XtraEditors.SimpleButton();
        this.TabExtra = new DevExpress.XtraTab.XtraTabPage();
        this.paymentsGrid = new DevExpress.XtraGrid.GridControl();
        this.paymentsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.paymentDateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.paymentAmountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.paymentMethodColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.paymentNoteColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.addPaymentButton = new DevExpress.XtraEditors.SimpleButton();
        this.paymentStatusColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.attachmentsTab = new DevExpress.XtraTab.XtraTabPage();
        this.categoryLabel = new System.Windows.Forms.Label();
        this.subcategoryLabel = new System.Windows.Forms.Label();
        this.regionLabel = new System.Windows.Forms.Label();
        this.departmentLabel = new System.Windows.Forms.Label();
        this.LookUpOne = new DevExpress.XtraEditors.LookUpEdit();
        this.LookUpTwo = new DevExpress.XtraEditors.LookUpEdit();
        this.LookUpThree = new DevExpress.XtraEditors.LookUpEdit();
        this.costCenterLabel = new System.Windows.Forms.Label();
        this.projectLabel = new System.Windows.Forms.Label();
        this.ownerNameLabel = new System.Windows.Forms.Label();
        this.contactLabel = new System.Windows.Forms.Label();
        this.FirstCheck = new DevExpress.XtraEditors.CheckEdit();
        this.SecondCheck = new DevExpress.XtraEditors.CheckEdit();
        this.dueDateLabel = new DevExpress.XtraEditors.LabelControl();
        this.startDateLabel = new DevExpress.XtraEditors.LabelControl();
        this.currencyComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
        this.referenceTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.referenceLabel = new DevExpress.XtraEditors.LabelControl();
        this.notesLabel = new DevExpress.XtraEditors.LabelControl();
        this.statusLabel = new DevExpress.XtraEditors.LabelControl();
        this.priorityLabel = new DevExpress.XtraEditors.LabelControl();
        this.typeLabel = new DevExpress.XtraEditors.LabelControl();
        this.quantityLabel = new DevExpress.XtraEditors.LabelControl();
        this.unitLabel = new DevExpress.XtraEditors.LabelControl();
        this.leftPanel = new System.Windows.Forms.Panel();
        this.rightPanel = new System.Windows.Forms.Panel();
        this.currencyLabel = new DevExpress.XtraEditors.LabelControl();
        this.statusCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.ReferenceText = new DevExpress.XtraEditors.TextEdit();
        this.taxLabel = new DevExpress.XtraEditors.LabelControl();
        this.SubModeGroup = new DevExpress.XtraEditors.RadioGroup();
        this.sortLabel = new DevExpress.XtraEditors.LabelControl();
        this.filterPanel = new System.Windows.Forms.Panel();
        this.filterLabel = new DevExpress.XtraEditors.LabelControl();
        this.discountTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.totalTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.totalLabel = new DevExpress.XtraEditors.LabelControl();
        this.pageGrid = new DevExpress.XtraGrid.GridControl();
        this.detailGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.pageNumberColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pageTitleColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pageDateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pageSizeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pageSizeRepositoryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.pageNoteColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pageNoteRepositoryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.pageTitleRepositoryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.actionButton2 = new DevExpress.XtraEditors.SimpleButton();
        this.entryGrid = new DevExpress.XtraGrid.GridControl();
        this.entryGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.entryCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.entryNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.entryCodeRepositoryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.entryQuantityColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.entryQuantityRepositoryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.entryAmountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.entryAmountRepositoryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.entryStatusColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pagesTab = new DevExpress.XtraTab.XtraTabPage();
        this.pagesLabel = new System.Windows.Forms.Label();
        this.pagesLeftPanel = new System.Windows.Forms.Panel();
        this.pagesRightPanel = new System.Windows.Forms.Panel();
        this.pagesInfoLabel = new DevExpress.XtraEditors.LabelControl();
        this.pagesIdColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pagesFooterPanel = new System.Windows.Forms.Panel();
        this.pagesNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pagesCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.pagesSearchEdit = new DevExpress.XtraEditors.TextEdit();
        this.pagesSearchLabel = new DevExpress.XtraEditors.LabelControl();
        this.detailGrid = new DevExpress.XtraGrid.GridControl();
        this.debitGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.detailIdColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.detailNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.detailDateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.detailValueRepositoryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.detailValueColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.detailNoteRepositoryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.detailStatusColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.detailStatusRepositoryCombo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
        this.TabGrid = new DevExpress.XtraTab.XtraTabPage();
        this.DataGrid = new DevExpress.XtraGrid.GridControl();
        this.editGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.historyDateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.historyUserColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.historyNoteRepositoryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.historyActionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.historyActionRepositoryCombo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
        this.FirstButton = new DevExpress.XtraEditors.SimpleButton();
        this.FirstLabel = new DevExpress.XtraEditors.LabelControl();
        this.historyCountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.SecondLabel = new DevExpress.XtraEditors.LabelControl();
        this.referenceEdit = new DevExpress.XtraEditors.TextEdit();
        this.summaryValueLabel = new DevExpress.XtraEditors.LabelControl();
        this.summaryColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.descriptionEdit = new DevExpress.XtraEditors.TextEdit();
        this.idEdit = new DevExpress.XtraEditors.TextEdit();
        this.summaryStatusColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.summaryRepositoryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.summaryDateLabel = new DevExpress.XtraEditors.LabelControl();
        this.LookUpSeven = new DevExpress.XtraEditors.LookUpEdit();
        this.summaryOwnerLabel = new DevExpress.XtraEditors.LabelControl();
        this.summaryOwnerEdit = new DevExpress.XtraEditors.TextEdit();
        this.summaryComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
        this.summaryTypeLabel = new DevExpress.XtraEditors.LabelControl();
        this.InfoPanel = new System.Windows.Forms.Panel();
        this.summaryHeaderLabel = new System.Windows.Forms.Label();
        this.LookUpEight = new DevExpress.XtraEditors.LookUpEdit();
        this.summaryRegionLabel = new System.Windows.Forms.Label();
        this.summaryDepartmentLabel = new System.Windows.Forms.Label();
        this.summaryDepartmentColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.summaryDepartmentRepositoryCombo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
        this.summaryRegionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.summaryRegionRepositoryCombo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
        this.footerLabel = new DevExpress.XtraEditors.LabelControl();
        this.SecondButton = new DevExpress.XtraEditors.SimpleButton();
        this.footerPanel = new System.Windows.Forms.Panel();
        this.footerTextLabel = new DevExpress.XtraEditors.LabelControl();
        this.footerComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
        this.footerCodeLabel = new DevExpress.XtraEditors.LabelControl();
        this.footerCodeEdit = new DevExpress.XtraEditors.TextEdit();
        this.footerNameLabel = new DevExpress.XtraEditors.LabelControl();
        this.footerStatusLabel = new DevExpress.XtraEditors.LabelControl();
        this.footerStatusComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
        this.footerActionButton = new DevExpress.XtraEditors.SimpleButton();
        this.FifthCheck = new DevExpress.XtraEditors.CheckEdit();
        this.StatusCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lineGrid = new DevExpress.XtraGrid.GridControl();
        this.creditGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.lineCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.lineNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.lineQuantityColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.linePriceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.lineTotalColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.lineNoteColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.lineTaxColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.lineStatusColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.noteGrid = new DevExpress.XtraGrid.GridControl();
        this.balanceGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.noteDateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.noteAuthorColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.noteTextColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.noteTypeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.noteFlagColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.noteExtraColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.noteUserColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.noteStatusColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.addNoteButton = new DevExpress.XtraEditors.SimpleButton();
        this.removeNoteButton = new DevExpress.XtraEditors.SimpleButton();
        this.InfoLabel = new DevExpress.XtraEditors.LabelControl();
        this.InfoText = new DevExpress.XtraEditors.TextEdit();
        this.mainSplitContainer = new DevExpress.XtraEditors.SplitContainerControl();
        this.sideSplitContainer = new DevExpress.XtraEditors.SplitContainerControl();
        this.noteRepositoryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.noteRepositoryCombo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
        this.lineRepositoryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.lineNoteRepositoryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.itemsItemCombo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
        this.lineTaxRepositoryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.lineLabel = new System.Windows.Forms.Label();
        this.LookUpFour = new DevExpress.XtraEditors.LookUpEdit();
        this.lineCodeLabel = new System.Windows.Forms.Label();
        this.lineNameLabel = new System.Windows.Forms.Label();
        this.lineStatusLabel = new System.Windows.Forms.Label();
        this.LookUpFive = new DevExpress.XtraEditors.LookUpEdit();
        this.LookUpSix = new DevExpress.XtraEditors.LookUpEdit();
        this.lineTypeLabel = new System.Windows.Forms.Label();
        this.lineOwnerLabel = new System.Windows.Forms.Label();
        this.lineOwnerColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.lineOwnerRepositoryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.lineCountLabel = new DevExpress.XtraEditors.LabelControl();
        this.amountEdit = new DevExpress.XtraEditors.TextEdit();
        this.ThirdCheck = new DevExpress.XtraEditors.CheckEdit();
        this.lineActiveLabel = new DevExpress.XtraEditors.LabelControl();
        this.lineDefaultLabel = new DevExpress.XtraEditors.LabelControl();
        this.freightEdit = new DevExpress.XtraEditors.TextEdit();
        this.lineDefaultColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.lineDefaultRepositoryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.lineNoteLabel = new DevExpress.XtraEditors.LabelControl();
        this.lineStatusRepositoryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.detailsItemCombo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
        this.lineCountRepositoryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.lineNameEdit = new DevExpress.XtraEditors.TextEdit();
        this.lineSubtitleLabel = new DevExpress.XtraEditors.LabelControl();
        this.lineTotalLabel = new DevExpress.XtraEditors.LabelControl();
        this.lineTotalEdit = new DevExpress.XtraEditors.TextEdit();
        this.lineFlagCheck = new DevExpress.XtraEditors.CheckEdit();
        this.FourthCheck = new DevExpress.XtraEditors.CheckEdit();
        this.lineRushCheck = new DevExpress.XtraEditors.CheckEdit();
        this.lineRemarkLabel = new DevExpress.XtraEditors.LabelControl();
        this.lineRemarkColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.detailsEditColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.itemsEditColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.linesTab = new DevExpress.XtraTab.XtraTabPage();
        this.approvalLabel = new DevExpress.XtraEditors.LabelControl();
        this.approvalTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.SecondCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.approvalDateLabel = new DevExpress.XtraEditors.LabelControl();
        this.approvalByLabel = new DevExpress.XtraEditors.LabelControl();
        this.AmountEdit = new DevExpress.XtraEditors.TextEdit();
        this.approvalAmountLabel = new DevExpress.XtraEditors.LabelControl();
        this.approvalNoteLabel = new DevExpress.XtraEditors.LabelControl();
        this.approvalStatusLabel = new DevExpress.XtraEditors.LabelControl();
        this.approvalStatusComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
        ((System.ComponentModel.ISupportInitialize)(this.topPanel)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ModeGroup)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.codeTextEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nameTextEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.categoryComboBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.statusRadioGroup)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.descriptionMemo)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.photoEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mainTabs)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.PrimaryLookUp)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.titleTextEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.PrimaryText)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemsGridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.unitRepositoryCombo)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.quantityRepositoryEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.priceRepositoryEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.discountRepositoryEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.taxRepositoryEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.totalRepositoryEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.paymentsGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.paymentsGridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.LookUpOne)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.LookUpTwo)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.LookUpThree)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.FirstCheck)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.SecondCheck)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.currencyComboBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.referenceTextEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.statusCombo)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ReferenceText)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.SubModeGroup)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.discountTextEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.totalTextEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pageGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailGridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pageSizeRepositoryEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pageNoteRepositoryEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pageTitleRepositoryEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.entryGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.entryGridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.entryCodeRepositoryEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.entryQuantityRepositoryEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.entryAmountRepositoryEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pagesSearchEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.debitGridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailValueRepositoryEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailNoteRepositoryEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailStatusRepositoryCombo)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.editGridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.historyNoteRepositoryEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.historyActionRepositoryCombo)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.referenceEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.descriptionEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.idEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.summaryRepositoryEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.LookUpSeven)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.summaryOwnerEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.summaryComboBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.LookUpEight)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.summaryDepartmentRepositoryCombo)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.summaryRegionRepositoryCombo)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.footerComboBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.footerCodeEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.footerStatusComboBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.FifthCheck)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.StatusCombo)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lineGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.creditGridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.noteGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.balanceGridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.InfoText)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mainSplitContainer)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.sideSplitContainer)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.noteRepositoryEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.noteRepositoryCombo)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lineRepositoryEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lineNoteRepositoryEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemsItemCombo)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lineTaxRepositoryEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.LookUpFour)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.LookUpFive)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.LookUpSix)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lineOwnerRepositoryEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.amountEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ThirdCheck)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.freightEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lineDefaultRepositoryEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lineStatusRepositoryEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailsItemCombo)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lineCountRepositoryEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lineNameEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lineTotalEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lineFlagCheck)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.FourthCheck)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lineRushCheck)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.approvalTextEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.SecondCombo)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.AmountEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.approvalStatusComboBox)).BeginInit();
        this.topPanel.SuspendLayout();
        this.imagePanel.SuspendLayout();
        this.mainTabs.SuspendLayout();
        this.TabDetails.SuspendLayout();
        this.buttonPanel.SuspendLayout();
        this.TabExtra.SuspendLayout();
        this.attachmentsTab.SuspendLayout();
        this.rightPanel.SuspendLayout();
        this.filterPanel.SuspendLayout();
        this.pagesTab.SuspendLayout();
        this.pagesRightPanel.SuspendLayout();
        this.pagesFooterPanel.SuspendLayout();
        this.TabGrid.SuspendLayout();
        this.InfoPanel.SuspendLayout();
        this.footerPanel.SuspendLayout();
        this.sideSplitContainer.SuspendLayout();
        this.linesTab.SuspendLayout();
        this.SuspendLayout();
        // 
        // topPanel
        // 
        this.topPanel.Name = "topPanel";
        this.topPanel.Location = new System.Drawing.Point(8, 8);
        this.topPanel.Size = new System.Drawing.Size(216, 322);
        this.topPanel.Controls.Add(this.ModeGroup);
        this.topPanel.Controls.Add(this.codeTextEdit);
        this.topPanel.Controls.Add(this.nameTextEdit);
        this.topPanel.Controls.Add(this.categoryComboBox);
        this.topPanel.Controls.Add(this.actionButton);
        this.topPanel.Controls.Add(this.statusRadioGroup);
        this.topPanel.Controls.Add(this.descriptionMemo);
        // 
        // ModeGroup
        // 
        this.ModeGroup.Location = new System.Drawing.Point(8, 8);
        this.ModeGroup.Size = new System.Drawing.Size(200, 60);
        this.ModeGroup.Name = "ModeGroup";
        // 
        // codeTextEdit
        // 
        this.codeTextEdit.Location = new System.Drawing.Point(8, 74);
        this.codeTextEdit.Size = new System.Drawing.Size(200, 20);
        this.codeTextEdit.Name = "codeTextEdit";
        // 
        // nameTextEdit
        // 
        this.nameTextEdit.Location = new System.Drawing.Point(8, 100);
        this.nameTextEdit.Size = new System.Drawing.Size(200, 20);
        this.nameTextEdit.Name = "nameTextEdit";
        // 
        // categoryComboBox
        // 
        this.categoryComboBox.Location = new System.Drawing.Point(8, 126);
        this.categoryComboBox.Size = new System.Drawing.Size(200, 20);
        this.categoryComboBox.Name = "categoryComboBox";
        // 
        // actionButton
        // 
        this.actionButton.Location = new System.Drawing.Point(8, 152);
        this.actionButton.Size = new System.Drawing.Size(140, 24);
        this.actionButton.Text = "actionButton";
        this.actionButton.Name = "actionButton";
        // 
        // statusRadioGroup
        // 
        this.statusRadioGroup.Location = new System.Drawing.Point(8, 182);
        this.statusRadioGroup.Size = new System.Drawing.Size(200, 60);
        this.statusRadioGroup.Name = "statusRadioGroup";
        // 
        // descriptionMemo
        // 
        this.descriptionMemo.Location = new System.Drawing.Point(8, 248);
        this.descriptionMemo.Size = new System.Drawing.Size(200, 60);
        this.descriptionMemo.Name = "descriptionMemo";
        // 
        // imagePanel
        // 
        this.imagePanel.Name = "imagePanel";
        this.imagePanel.Location = new System.Drawing.Point(232, 8);
        this.imagePanel.Size = new System.Drawing.Size(216, 272);
        this.imagePanel.Controls.Add(this.secondaryButton);
        this.imagePanel.Controls.Add(this.toolButton);
        this.imagePanel.Controls.Add(this.refreshButton);
        this.imagePanel.Controls.Add(this.photoEdit);
        this.imagePanel.Controls.Add(this.browseButton);
        this.imagePanel.Controls.Add(this.uploadButton);
        // 
        // secondaryButton
        // 
        this.secondaryButton.Location = new System.Drawing.Point(8, 8);
        this.secondaryButton.Size = new System.Drawing.Size(140, 24);
        this.secondaryButton.Text = "secondaryButton";
        this.secondaryButton.Name = "secondaryButton";
        this.secondaryButton.Click += new System.EventHandler(this.HandleDeleteClick);
        // 
        // toolButton
        // 
        this.toolButton.Location = new System.Drawing.Point(8, 38);
        this.toolButton.Size = new System.Drawing.Size(140, 24);
        this.toolButton.Text = "toolButton";
        this.toolButton.Name = "toolButton";
        // 
        // refreshButton
        // 
        this.refreshButton.Location = new System.Drawing.Point(8, 68);
        this.refreshButton.Size = new System.Drawing.Size(140, 24);
        this.refreshButton.Text = "refreshButton";
        this.refreshButton.Name = "refreshButton";
        this.refreshButton.Click += new System.EventHandler(this.HandleReloadClick);
        // 
        // photoEdit
        // 
        this.photoEdit.Location = new System.Drawing.Point(8, 98);
        this.photoEdit.Size = new System.Drawing.Size(200, 100);
        this.photoEdit.Name = "photoEdit";
        // 
        // browseButton
        // 
        this.browseButton.Location = new System.Drawing.Point(8, 204);
        this.browseButton.Size = new System.Drawing.Size(140, 24);
        this.browseButton.Text = "browseButton";
        this.browseButton.Name = "browseButton";
        this.browseButton.Click += new System.EventHandler(this.HandleBrowseImageClick);
        // 
        // uploadButton
        // 
        this.uploadButton.Location = new System.Drawing.Point(8, 234);
        this.uploadButton.Size = new System.Drawing.Size(140, 24);
        this.uploadButton.Text = "uploadButton";
        this.uploadButton.Name = "uploadButton";
        // 
        // mainTabs
        // 
        this.mainTabs.Name = "mainTabs";
        this.mainTabs.Location = new System.Drawing.Point(8, 338);
        this.mainTabs.Size = new System.Drawing.Size(1114, 1542);
        this.mainTabs.TabPages.Add(this.TabMain);
        this.mainTabs.TabPages.Add(this.TabSettings);
        this.mainTabs.TabPages.Add(this.TabDetails);
        this.mainTabs.TabPages.Add(this.TabExtra);
        this.mainTabs.TabPages.Add(this.attachmentsTab);
        this.mainTabs.TabPages.Add(this.pagesTab);
        this.mainTabs.TabPages.Add(this.TabGrid);
        this.mainTabs.TabPages.Add(this.linesTab);
        // 
        // TabMain
        // 
        this.TabMain.Text = "TabMain";
        this.TabMain.Name = "TabMain";
        this.TabMain.AutoScroll = true;
        // 
        // TabSettings
        // 
        this.TabSettings.Text = "TabSettings";
        this.TabSettings.Name = "TabSettings";
        this.TabSettings.AutoScroll = true;
        // 
        // TabDetails
        // 
        this.TabDetails.Text = "TabDetails";
        this.TabDetails.Name = "TabDetails";
        this.TabDetails.AutoScroll = true;
        this.TabDetails.Controls.Add(this.PrimaryLookUp);
        this.TabDetails.Controls.Add(this.titleTextEdit);
        this.TabDetails.Controls.Add(this.titleLabel);
        this.TabDetails.Controls.Add(this.PrimaryText);
        this.TabDetails.Controls.Add(this.amountLabel);
        this.TabDetails.Controls.Add(this.itemsGrid);
        this.TabDetails.Controls.Add(this.buttonPanel);
        // 
        // PrimaryLookUp
        // 
        this.PrimaryLookUp.Location = new System.Drawing.Point(8, 8);
        this.PrimaryLookUp.Size = new System.Drawing.Size(200, 20);
        this.PrimaryLookUp.Name = "PrimaryLookUp";
        // 
        // titleTextEdit
        // 
        this.titleTextEdit.Location = new System.Drawing.Point(8, 34);
        this.titleTextEdit.Size = new System.Drawing.Size(200, 20);
        this.titleTextEdit.Name = "titleTextEdit";
        // 
        // titleLabel
        // 
        this.titleLabel.Location = new System.Drawing.Point(8, 63);
        this.titleLabel.AutoSize = true;
        this.titleLabel.Text = "titleLabel";
        this.titleLabel.Name = "titleLabel";
        // 
        // PrimaryText
        // 
        this.PrimaryText.Location = new System.Drawing.Point(8, 86);
        this.PrimaryText.Size = new System.Drawing.Size(200, 20);
        this.PrimaryText.Name = "PrimaryText";
        // 
        // amountLabel
        // 
        this.amountLabel.Location = new System.Drawing.Point(8, 115);
        this.amountLabel.AutoSize = true;
        this.amountLabel.Text = "amountLabel";
        this.amountLabel.Name = "amountLabel";
        // 
        // itemsGrid
        // 
        this.itemsGrid.Name = "itemsGrid";
        this.itemsGrid.Location = new System.Drawing.Point(8, 138);
        this.itemsGrid.Size = new System.Drawing.Size(640, 260);
        this.itemsGrid.MainView = this.itemsGridView;
        this.itemsGrid.RepositoryItems.Add(this.unitRepositoryCombo);
        this.itemsGrid.RepositoryItems.Add(this.quantityRepositoryEdit);
        this.itemsGrid.RepositoryItems.Add(this.priceRepositoryEdit);
        this.itemsGrid.RepositoryItems.Add(this.discountRepositoryEdit);
        this.itemsGrid.RepositoryItems.Add(this.taxRepositoryEdit);
        this.itemsGrid.RepositoryItems.Add(this.totalRepositoryEdit);
        // 
        // itemsGridView
        // 
        this.itemsGridView.Name = "itemsGridView";
        this.itemsGridView.GridControl = this.itemsGrid;
        this.itemsGridView.Columns.Add(this.itemCodeColumn);
        this.itemsGridView.Columns.Add(this.itemNameColumn);
        this.itemsGridView.Columns.Add(this.itemQuantityColumn);
        this.itemsGridView.Columns.Add(this.itemPriceColumn);
        this.itemsGridView.Columns.Add(this.itemTotalColumn);
        this.itemsGridView.Columns.Add(this.itemNoteColumn);
        this.itemsGridView.Columns.Add(this.itemStatusColumn);
        this.itemsGridView.Columns.Add(this.itemUnitColumn);
        this.itemsGridView.Columns.Add(this.discountColumn);
        this.itemsGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.HandleCellValueChanged);
        this.itemsGridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.ValidateNonBlankRow);
        this.itemsGridView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.NormalizeMainGridExtendedAmounts);
        // 
        // itemCodeColumn
        // 
        this.itemCodeColumn.Name = "itemCodeColumn";
        this.itemCodeColumn.Visible = true;
        // 
        // itemNameColumn
        // 
        this.itemNameColumn.Name = "itemNameColumn";
        this.itemNameColumn.Visible = true;
        // 
        // itemQuantityColumn
        // 
        this.itemQuantityColumn.Name = "itemQuantityColumn";
        this.itemQuantityColumn.Visible = true;
        // 
        // itemPriceColumn
        // 
        this.itemPriceColumn.Name = "itemPriceColumn";
        this.itemPriceColumn.Visible = true;
        // 
        // itemTotalColumn
        // 
        this.itemTotalColumn.Name = "itemTotalColumn";
        this.itemTotalColumn.Visible = true;
        // 
        // itemNoteColumn
        // 
        this.itemNoteColumn.Name = "itemNoteColumn";
        this.itemNoteColumn.Visible = true;
        // 
        // itemStatusColumn
        // 
        this.itemStatusColumn.Name = "itemStatusColumn";
        this.itemStatusColumn.Visible = true;
        // 
        // buttonPanel
        // 
        this.buttonPanel.Name = "buttonPanel";
        this.buttonPanel.Location = new System.Drawing.Point(656, 138);
        this.buttonPanel.Size = new System.Drawing.Size(200, 76);
        this.buttonPanel.Controls.Add(this.addItemButton);
        this.buttonPanel.Controls.Add(this.removeItemButton);
        // 
        // addItemButton
        // 
        this.addItemButton.Location = new System.Drawing.Point(8, 8);
        this.addItemButton.Size = new System.Drawing.Size(140, 24);
        this.addItemButton.Text = "addItemButton";
        this.addItemButton.Name = "addItemButton";
        // 
        // itemUnitColumn
        // 
        this.itemUnitColumn.Name = "itemUnitColumn";
        this.itemUnitColumn.Visible = true;
        // 
        // unitRepositoryCombo
        // 
        this.unitRepositoryCombo.Name = "unitRepositoryCombo";
        // 
        // discountColumn
        // 
        this.discountColumn.Name = "discountColumn";
        this.discountColumn.Visible = true;
        // 
        // quantityRepositoryEdit
        // 
        this.quantityRepositoryEdit.Name = "quantityRepositoryEdit";
        // 
        // priceRepositoryEdit
        // 
        this.priceRepositoryEdit.Name = "priceRepositoryEdit";
        // 
        // discountRepositoryEdit
        // 
        this.discountRepositoryEdit.Name = "discountRepositoryEdit";
        // 
        // taxRepositoryEdit
        // 
        this.taxRepositoryEdit.Name = "taxRepositoryEdit";
        // 
        // totalRepositoryEdit
        // 
        this.totalRepositoryEdit.Name = "totalRepositoryEdit";
        // 
        // removeItemButton
        // 
        this.removeItemButton.Location = new System.Drawing.Point(8, 38);
        this.removeItemButton.Size = new System.Drawing.Size(140, 24);
        this.removeItemButton.Text = "removeItemButton";
        this.removeItemButton.Name = "removeItemButton";
        // 
        // TabExtra
        // 
        this.TabExtra.Text = "TabExtra";
        this.TabExtra.Name = "TabExtra";
        this.TabExtra.AutoScroll = true;
        this.TabExtra.Controls.Add(this.paymentsGrid);
        this.TabExtra.Controls.Add(this.addPaymentButton);
        // 
        // paymentsGrid
        // 
        this.paymentsGrid.Name = "paymentsGrid";
        this.paymentsGrid.Location = new System.Drawing.Point(8, 38);
        this.paymentsGrid.Size = new System.Drawing.Size(640, 260);
        this.paymentsGrid.MainView = this.paymentsGridView;
        // 
        // paymentsGridView
        // 
        this.paymentsGridView.Name = "paymentsGridView";
        this.paymentsGridView.GridControl = this.paymentsGrid;
        this.paymentsGridView.Columns.Add(this.paymentDateColumn);
        this.paymentsGridView.Columns.Add(this.paymentAmountColumn);
        this.paymentsGridView.Columns.Add(this.paymentMethodColumn);
        this.paymentsGridView.Columns.Add(this.paymentNoteColumn);
        this.paymentsGridView.Columns.Add(this.paymentStatusColumn);
        this.paymentsGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.HandleItemCellChanged);
        this.paymentsGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.HandleDescriptionCellChanged);
        this.paymentsGridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.ValidateRequiredCells);
        this.paymentsGridView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.ParseAndValidateValueOnEditor);
        this.paymentsGridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.SyncSelectionOnGridChanged);
        this.paymentsGridView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.NormalizeReturnsGridAmounts);
        // 
        // paymentDateColumn
        // 
        this.paymentDateColumn.Name = "paymentDateColumn";
        this.paymentDateColumn.Visible = true;
        // 
        // paymentAmountColumn
        // 
        this.paymentAmountColumn.Name = "paymentAmountColumn";
        this.paymentAmountColumn.Visible = true;
        // 
        // paymentMethodColumn
        // 
        this.paymentMethodColumn.Name = "paymentMethodColumn";
        this.paymentMethodColumn.Visible = true;
        // 
        // paymentNoteColumn
        // 
        this.paymentNoteColumn.Name = "paymentNoteColumn";
        this.paymentNoteColumn.Visible = true;
        // 
        // addPaymentButton
        // 
        this.addPaymentButton.Location = new System.Drawing.Point(8, 8);
        this.addPaymentButton.Size = new System.Drawing.Size(140, 24);
        this.addPaymentButton.Text = "addPaymentButton";
        this.addPaymentButton.Name = "addPaymentButton";
        // 
        // paymentStatusColumn
        // 
        this.paymentStatusColumn.Name = "paymentStatusColumn";
        this.paymentStatusColumn.Visible = true;
        // 
        // attachmentsTab
        // 
        this.attachmentsTab.Text = "attachmentsTab";
        this.attachmentsTab.Name = "attachmentsTab";
        this.attachmentsTab.AutoScroll = true;
        this.attachmentsTab.Controls.Add(this.categoryLabel);
        this.attachmentsTab.Controls.Add(this.subcategoryLabel);
        this.attachmentsTab.Controls.Add(this.regionLabel);
        this.attachmentsTab.Controls.Add(this.departmentLabel);
        this.attachmentsTab.Controls.Add(this.LookUpOne);
        this.attachmentsTab.Controls.Add(this.LookUpTwo);
        this.attachmentsTab.Controls.Add(this.LookUpThree);
        this.attachmentsTab.Controls.Add(this.costCenterLabel);
        this.attachmentsTab.Controls.Add(this.projectLabel);
        this.attachmentsTab.Controls.Add(this.ownerNameLabel);
        this.attachmentsTab.Controls.Add(this.contactLabel);
        this.attachmentsTab.Controls.Add(this.FirstCheck);
        this.attachmentsTab.Controls.Add(this.SecondCheck);
        this.attachmentsTab.Controls.Add(this.dueDateLabel);
        this.attachmentsTab.Controls.Add(this.startDateLabel);
        this.attachmentsTab.Controls.Add(this.currencyComboBox);
        this.attachmentsTab.Controls.Add(this.referenceTextEdit);
        this.attachmentsTab.Controls.Add(this.referenceLabel);
        this.attachmentsTab.Controls.Add(this.notesLabel);
        this.attachmentsTab.Controls.Add(this.statusLabel);
        this.attachmentsTab.Controls.Add(this.priorityLabel);
        this.attachmentsTab.Controls.Add(this.typeLabel);
        this.attachmentsTab.Controls.Add(this.quantityLabel);
        this.attachmentsTab.Controls.Add(this.unitLabel);
        this.attachmentsTab.Controls.Add(this.leftPanel);
        this.attachmentsTab.Controls.Add(this.rightPanel);
        this.attachmentsTab.Controls.Add(this.filterPanel);
        // 
        // categoryLabel
        // 
        this.categoryLabel.Location = new System.Drawing.Point(8, 11);
        this.categoryLabel.AutoSize = true;
        this.categoryLabel.Text = "categoryLabel";
        this.categoryLabel.Name = "categoryLabel";
        // 
        // subcategoryLabel
        // 
        this.subcategoryLabel.Location = new System.Drawing.Point(8, 37);
        this.subcategoryLabel.AutoSize = true;
        this.subcategoryLabel.Text = "subcategoryLabel";
        this.subcategoryLabel.Name = "subcategoryLabel";
        // 
        // regionLabel
        // 
        this.regionLabel.Location = new System.Drawing.Point(8, 63);
        this.regionLabel.AutoSize = true;
        this.regionLabel.Text = "regionLabel";
        this.regionLabel.Name = "regionLabel";
        // 
        // departmentLabel
        // 
        this.departmentLabel.Location = new System.Drawing.Point(8, 89);
        this.departmentLabel.AutoSize = true;
        this.departmentLabel.Text = "departmentLabel";
        this.departmentLabel.Name = "departmentLabel";
        // 
        // LookUpOne
        // 
        this.LookUpOne.Location = new System.Drawing.Point(8, 112);
        this.LookUpOne.Size = new System.Drawing.Size(200, 20);
        this.LookUpOne.Name = "LookUpOne";
        this.LookUpOne.EditValueChanged += new System.EventHandler(this.UpdateFourthLabelText);
        // 
        // LookUpTwo
        // 
        this.LookUpTwo.Location = new System.Drawing.Point(8, 138);
        this.LookUpTwo.Size = new System.Drawing.Size(200, 20);
        this.LookUpTwo.Name = "LookUpTwo";
        this.LookUpTwo.EditValueChanged += new System.EventHandler(this.UpdateThirdLabelText);
        // 
        // LookUpThree
        // 
        this.LookUpThree.Location = new System.Drawing.Point(8, 164);
        this.LookUpThree.Size = new System.Drawing.Size(200, 20);
        this.LookUpThree.Name = "LookUpThree";
        this.LookUpThree.EditValueChanged += new System.EventHandler(this.UpdateSecondLabelText);
        // 
        // costCenterLabel
        // 
        this.costCenterLabel.Location = new System.Drawing.Point(8, 193);
        this.costCenterLabel.AutoSize = true;
        this.costCenterLabel.Text = "costCenterLabel";
        this.costCenterLabel.Name = "costCenterLabel";
        // 
        // projectLabel
        // 
        this.projectLabel.Location = new System.Drawing.Point(220, 11);
        this.projectLabel.AutoSize = true;
        this.projectLabel.Text = "projectLabel";
        this.projectLabel.Name = "projectLabel";
        // 
        // ownerNameLabel
        // 
        this.ownerNameLabel.Location = new System.Drawing.Point(220, 37);
        this.ownerNameLabel.AutoSize = true;
        this.ownerNameLabel.Text = "ownerNameLabel";
        this.ownerNameLabel.Name = "ownerNameLabel";
        // 
        // contactLabel
        // 
        this.contactLabel.Location = new System.Drawing.Point(220, 63);
        this.contactLabel.AutoSize = true;
        this.contactLabel.Text = "contactLabel";
        this.contactLabel.Name = "contactLabel";
        // 
        // FirstCheck
        // 
        this.FirstCheck.Location = new System.Drawing.Point(220, 86);
        this.FirstCheck.Size = new System.Drawing.Size(140, 24);
        this.FirstCheck.Text = "FirstCheck";
        this.FirstCheck.Name = "FirstCheck";
        // 
        // SecondCheck
        // 
        this.SecondCheck.Location = new System.Drawing.Point(220, 116);
        this.SecondCheck.Size = new System.Drawing.Size(140, 24);
        this.SecondCheck.Text = "SecondCheck";
        this.SecondCheck.Name = "SecondCheck";
        // 
        // dueDateLabel
        // 
        this.dueDateLabel.Location = new System.Drawing.Point(220, 149);
        this.dueDateLabel.Text = "dueDateLabel";
        this.dueDateLabel.Name = "dueDateLabel";
        // 
        // startDateLabel
        // 
        this.startDateLabel.Location = new System.Drawing.Point(220, 175);
        this.startDateLabel.Text = "startDateLabel";
        this.startDateLabel.Name = "startDateLabel";
        // 
        // currencyComboBox
        // 
        this.currencyComboBox.Location = new System.Drawing.Point(220, 198);
        this.currencyComboBox.Size = new System.Drawing.Size(200, 20);
        this.currencyComboBox.Name = "currencyComboBox";
        // 
        // referenceTextEdit
        // 
        this.referenceTextEdit.Location = new System.Drawing.Point(432, 8);
        this.referenceTextEdit.Size = new System.Drawing.Size(200, 20);
        this.referenceTextEdit.Name = "referenceTextEdit";
        // 
        // referenceLabel
        // 
        this.referenceLabel.Location = new System.Drawing.Point(432, 37);
        this.referenceLabel.Text = "referenceLabel";
        this.referenceLabel.Name = "referenceLabel";
        // 
        // notesLabel
        // 
        this.notesLabel.Location = new System.Drawing.Point(432, 63);
        this.notesLabel.Text = "notesLabel";
        this.notesLabel.Name = "notesLabel";
        // 
        // statusLabel
        // 
        this.statusLabel.Location = new System.Drawing.Point(432, 89);
        this.statusLabel.Text = "statusLabel";
        this.statusLabel.Name = "statusLabel";
        // 
        // priorityLabel
        // 
        this.priorityLabel.Location = new System.Drawing.Point(432, 115);
        this.priorityLabel.Text = "priorityLabel";
        this.priorityLabel.Name = "priorityLabel";
        // 
        // typeLabel
        // 
        this.typeLabel.Location = new System.Drawing.Point(432, 141);
        this.typeLabel.Text = "typeLabel";
        this.typeLabel.Name = "typeLabel";
        // 
        // quantityLabel
        // 
        this.quantityLabel.Location = new System.Drawing.Point(432, 167);
        this.quantityLabel.Text = "quantityLabel";
        this.quantityLabel.Name = "quantityLabel";
        // 
        // unitLabel
        // 
        this.unitLabel.Location = new System.Drawing.Point(432, 193);
        this.unitLabel.Text = "unitLabel";
        this.unitLabel.Name = "unitLabel";
        // 
        // leftPanel
        // 
        this.leftPanel.Name = "leftPanel";
        this.leftPanel.Location = new System.Drawing.Point(8, 224);
        this.leftPanel.Size = new System.Drawing.Size(200, 60);
        // 
        // rightPanel
        // 
        this.rightPanel.Name = "rightPanel";
        this.rightPanel.Location = new System.Drawing.Point(216, 224);
        this.rightPanel.Size = new System.Drawing.Size(216, 212);
        this.rightPanel.Controls.Add(this.currencyLabel);
        this.rightPanel.Controls.Add(this.statusCombo);
        this.rightPanel.Controls.Add(this.ReferenceText);
        this.rightPanel.Controls.Add(this.taxLabel);
        this.rightPanel.Controls.Add(this.SubModeGroup);
        this.rightPanel.Controls.Add(this.sortLabel);
        // 
        // currencyLabel
        // 
        this.currencyLabel.Location = new System.Drawing.Point(8, 11);
        this.currencyLabel.Text = "currencyLabel";
        this.currencyLabel.Name = "currencyLabel";
        // 
        // statusCombo
        // 
        this.statusCombo.Location = new System.Drawing.Point(8, 34);
        this.statusCombo.Size = new System.Drawing.Size(200, 20);
        this.statusCombo.Name = "statusCombo";
        // 
        // ReferenceText
        // 
        this.ReferenceText.Location = new System.Drawing.Point(8, 60);
        this.ReferenceText.Size = new System.Drawing.Size(200, 20);
        this.ReferenceText.Name = "ReferenceText";
        // 
        // taxLabel
        // 
        this.taxLabel.Location = new System.Drawing.Point(8, 89);
        this.taxLabel.Text = "taxLabel";
        this.taxLabel.Name = "taxLabel";
        // 
        // SubModeGroup
        // 
        this.SubModeGroup.Location = new System.Drawing.Point(8, 112);
        this.SubModeGroup.Size = new System.Drawing.Size(200, 60);
        this.SubModeGroup.Name = "SubModeGroup";
        // 
        // sortLabel
        // 
        this.sortLabel.Location = new System.Drawing.Point(8, 181);
        this.sortLabel.Text = "sortLabel";
        this.sortLabel.Name = "sortLabel";
        // 
        // filterPanel
        // 
        this.filterPanel.Name = "filterPanel";
        this.filterPanel.Location = new System.Drawing.Point(440, 224);
        this.filterPanel.Size = new System.Drawing.Size(656, 686);
        this.filterPanel.Controls.Add(this.filterLabel);
        this.filterPanel.Controls.Add(this.discountTextEdit);
        this.filterPanel.Controls.Add(this.totalTextEdit);
        this.filterPanel.Controls.Add(this.totalLabel);
        this.filterPanel.Controls.Add(this.pageGrid);
        this.filterPanel.Controls.Add(this.actionButton2);
        this.filterPanel.Controls.Add(this.entryGrid);
        // 
        // filterLabel
        // 
        this.filterLabel.Location = new System.Drawing.Point(8, 11);
        this.filterLabel.Text = "filterLabel";
        this.filterLabel.Name = "filterLabel";
        // 
        // discountTextEdit
        // 
        this.discountTextEdit.Location = new System.Drawing.Point(8, 34);
        this.discountTextEdit.Size = new System.Drawing.Size(200, 20);
        this.discountTextEdit.Name = "discountTextEdit";
        // 
        // totalTextEdit
        // 
        this.totalTextEdit.Location = new System.Drawing.Point(8, 60);
        this.totalTextEdit.Size = new System.Drawing.Size(200, 20);
        this.totalTextEdit.Name = "totalTextEdit";
        // 
        // totalLabel
        // 
        this.totalLabel.Location = new System.Drawing.Point(8, 89);
        this.totalLabel.Text = "totalLabel";
        this.totalLabel.Name = "totalLabel";
        // 
        // pageGrid
        // 
        this.pageGrid.Name = "pageGrid";
        this.pageGrid.Location = new System.Drawing.Point(8, 142);
        this.pageGrid.Size = new System.Drawing.Size(640, 260);
        this.pageGrid.MainView = this.detailGridView;
        this.pageGrid.RepositoryItems.Add(this.pageSizeRepositoryEdit);
        this.pageGrid.RepositoryItems.Add(this.pageNoteRepositoryEdit);
        this.pageGrid.RepositoryItems.Add(this.pageTitleRepositoryEdit);
        // 
        // detailGridView
        // 
        this.detailGridView.Name = "detailGridView";
        this.detailGridView.GridControl = this.pageGrid;
        this.detailGridView.Columns.Add(this.pageNumberColumn);
        this.detailGridView.Columns.Add(this.pageTitleColumn);
        this.detailGridView.Columns.Add(this.pageDateColumn);
        this.detailGridView.Columns.Add(this.pageSizeColumn);
        this.detailGridView.Columns.Add(this.pageNoteColumn);
        this.detailGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.RecalculateRatioOnCellChanged);
        this.detailGridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.ValidateRequiredColumnsOnRow);
        this.detailGridView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.NormalizeMainGridAmounts);
        this.detailGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.UpdateActionButtonFromDetail);
        // 
        // pageNumberColumn
        // 
        this.pageNumberColumn.Name = "pageNumberColumn";
        this.pageNumberColumn.Visible = true;
        // 
        // pageTitleColumn
        // 
        this.pageTitleColumn.Name = "pageTitleColumn";
        this.pageTitleColumn.Visible = true;
        // 
        // pageDateColumn
        // 
        this.pageDateColumn.Name = "pageDateColumn";
        this.pageDateColumn.Visible = true;
        // 
        // pageSizeColumn
        // 
        this.pageSizeColumn.Name = "pageSizeColumn";
        this.pageSizeColumn.Visible = true;
        // 
        // pageSizeRepositoryEdit
        // 
        this.pageSizeRepositoryEdit.Name = "pageSizeRepositoryEdit";
        // 
        // pageNoteColumn
        // 
        this.pageNoteColumn.Name = "pageNoteColumn";
        this.pageNoteColumn.Visible = true;
        // 
        // pageNoteRepositoryEdit
        // 
        this.pageNoteRepositoryEdit.Name = "pageNoteRepositoryEdit";
        // 
        // pageTitleRepositoryEdit
        // 
        this.pageTitleRepositoryEdit.Name = "pageTitleRepositoryEdit";
        // 
        // actionButton2
        // 
        this.actionButton2.Location = new System.Drawing.Point(8, 112);
        this.actionButton2.Size = new System.Drawing.Size(140, 24);
        this.actionButton2.Text = "actionButton2";
        this.actionButton2.Name = "actionButton2";
        // 
        // entryGrid
        // 
        this.entryGrid.Name = "entryGrid";
        this.entryGrid.Location = new System.Drawing.Point(8, 410);
        this.entryGrid.Size = new System.Drawing.Size(640, 260);
        this.entryGrid.MainView = this.entryGridView;
        this.entryGrid.RepositoryItems.Add(this.entryCodeRepositoryEdit);
        this.entryGrid.RepositoryItems.Add(this.entryQuantityRepositoryEdit);
        this.entryGrid.RepositoryItems.Add(this.entryAmountRepositoryEdit);
        // 
        // entryGridView
        // 
        this.entryGridView.Name = "entryGridView";
        this.entryGridView.GridControl = this.entryGrid;
        this.entryGridView.Columns.Add(this.entryCodeColumn);
        this.entryGridView.Columns.Add(this.entryNameColumn);
        this.entryGridView.Columns.Add(this.entryQuantityColumn);
        this.entryGridView.Columns.Add(this.entryAmountColumn);
        this.entryGridView.Columns.Add(this.entryStatusColumn);
        this.entryGridView.Columns.Add(this.pagesIdColumn);
        this.entryGridView.Columns.Add(this.pagesNameColumn);
        this.entryGridView.Columns.Add(this.pagesCodeColumn);
        this.entryGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.HandleSecondGridCellChanged);
        this.entryGridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.ValidateRequiredPairOnRow);
        this.entryGridView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.NormalizeSelectionGridAmounts);
        this.entryGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.UpdateActionButtonFromSelection);
        // 
        // entryCodeColumn
        // 
        this.entryCodeColumn.Name = "entryCodeColumn";
        this.entryCodeColumn.Visible = true;
        // 
        // entryNameColumn
        // 
        this.entryNameColumn.Name = "entryNameColumn";
        this.entryNameColumn.Visible = true;
        // 
        // entryCodeRepositoryEdit
        // 
        this.entryCodeRepositoryEdit.Name = "entryCodeRepositoryEdit";
        // 
        // entryQuantityColumn
        // 
        this.entryQuantityColumn.Name = "entryQuantityColumn";
        this.entryQuantityColumn.Visible = true;
        // 
        // entryQuantityRepositoryEdit
        // 
        this.entryQuantityRepositoryEdit.Name = "entryQuantityRepositoryEdit";
        // 
        // entryAmountColumn
        // 
        this.entryAmountColumn.Name = "entryAmountColumn";
        this.entryAmountColumn.Visible = true;
        // 
        // entryAmountRepositoryEdit
        // 
        this.entryAmountRepositoryEdit.Name = "entryAmountRepositoryEdit";
        // 
        // entryStatusColumn
        // 
        this.entryStatusColumn.Name = "entryStatusColumn";
        this.entryStatusColumn.Visible = true;
        // 
        // pagesTab
        // 
        this.pagesTab.Text = "pagesTab";
        this.pagesTab.Name = "pagesTab";
        this.pagesTab.AutoScroll = true;
        this.pagesTab.Controls.Add(this.pagesLabel);
        this.pagesTab.Controls.Add(this.pagesLeftPanel);
        this.pagesTab.Controls.Add(this.pagesRightPanel);
        this.pagesTab.Controls.Add(this.pagesFooterPanel);
        // 
        // pagesLabel
        // 
        this.pagesLabel.Location = new System.Drawing.Point(8, 11);
        this.pagesLabel.AutoSize = true;
        this.pagesLabel.Text = "pagesLabel";
        this.pagesLabel.Name = "pagesLabel";
        // 
        // pagesLeftPanel
        // 
        this.pagesLeftPanel.Name = "pagesLeftPanel";
        this.pagesLeftPanel.Location = new System.Drawing.Point(8, 34);
        this.pagesLeftPanel.Size = new System.Drawing.Size(200, 60);
        // 
        // pagesRightPanel
        // 
        this.pagesRightPanel.Name = "pagesRightPanel";
        this.pagesRightPanel.Location = new System.Drawing.Point(216, 34);
        this.pagesRightPanel.Size = new System.Drawing.Size(200, 60);
        this.pagesRightPanel.Controls.Add(this.pagesInfoLabel);
        // 
        // pagesInfoLabel
        // 
        this.pagesInfoLabel.Location = new System.Drawing.Point(8, 11);
        this.pagesInfoLabel.Text = "pagesInfoLabel";
        this.pagesInfoLabel.Name = "pagesInfoLabel";
        // 
        // pagesIdColumn
        // 
        this.pagesIdColumn.Name = "pagesIdColumn";
        this.pagesIdColumn.Visible = true;
        // 
        // pagesFooterPanel
        // 
        this.pagesFooterPanel.Name = "pagesFooterPanel";
        this.pagesFooterPanel.Location = new System.Drawing.Point(424, 34);
        this.pagesFooterPanel.Size = new System.Drawing.Size(656, 336);
        this.pagesFooterPanel.Controls.Add(this.pagesSearchEdit);
        this.pagesFooterPanel.Controls.Add(this.pagesSearchLabel);
        this.pagesFooterPanel.Controls.Add(this.detailGrid);
        // 
        // pagesNameColumn
        // 
        this.pagesNameColumn.Name = "pagesNameColumn";
        this.pagesNameColumn.Visible = true;
        // 
        // pagesCodeColumn
        // 
        this.pagesCodeColumn.Name = "pagesCodeColumn";
        this.pagesCodeColumn.Visible = true;
        // 
        // pagesSearchEdit
        // 
        this.pagesSearchEdit.Location = new System.Drawing.Point(8, 8);
        this.pagesSearchEdit.Size = new System.Drawing.Size(200, 20);
        this.pagesSearchEdit.Name = "pagesSearchEdit";
        // 
        // pagesSearchLabel
        // 
        this.pagesSearchLabel.Location = new System.Drawing.Point(8, 37);
        this.pagesSearchLabel.Text = "pagesSearchLabel";
        this.pagesSearchLabel.Name = "pagesSearchLabel";
        // 
        // detailGrid
        // 
        this.detailGrid.Name = "detailGrid";
        this.detailGrid.Location = new System.Drawing.Point(8, 60);
        this.detailGrid.Size = new System.Drawing.Size(640, 260);
        this.detailGrid.MainView = this.debitGridView;
        this.detailGrid.RepositoryItems.Add(this.detailValueRepositoryEdit);
        this.detailGrid.RepositoryItems.Add(this.detailNoteRepositoryEdit);
        this.detailGrid.RepositoryItems.Add(this.detailStatusRepositoryCombo);
        // 
        // debitGridView
        // 
        this.debitGridView.Name = "debitGridView";
        this.debitGridView.GridControl = this.detailGrid;
        this.debitGridView.Columns.Add(this.detailIdColumn);
        this.debitGridView.Columns.Add(this.detailNameColumn);
        this.debitGridView.Columns.Add(this.detailDateColumn);
        this.debitGridView.Columns.Add(this.detailValueColumn);
        this.debitGridView.Columns.Add(this.detailStatusColumn);
        this.debitGridView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.ValidateEditorValue);
        this.debitGridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.ValidateCodeColumnRow);
        this.debitGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.SyncStatusOnCellChanged);
        this.debitGridView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.NormalizeDebitGridAmounts);
        // 
        // detailIdColumn
        // 
        this.detailIdColumn.Name = "detailIdColumn";
        this.detailIdColumn.Visible = true;
        // 
        // detailNameColumn
        // 
        this.detailNameColumn.Name = "detailNameColumn";
        this.detailNameColumn.Visible = true;
        // 
        // detailDateColumn
        // 
        this.detailDateColumn.Name = "detailDateColumn";
        this.detailDateColumn.Visible = true;
        // 
        // detailValueRepositoryEdit
        // 
        this.detailValueRepositoryEdit.Name = "detailValueRepositoryEdit";
        // 
        // detailValueColumn
        // 
        this.detailValueColumn.Name = "detailValueColumn";
        this.detailValueColumn.Visible = true;
        // 
        // detailNoteRepositoryEdit
        // 
        this.detailNoteRepositoryEdit.Name = "detailNoteRepositoryEdit";
        // 
        // detailStatusColumn
        // 
        this.detailStatusColumn.Name = "detailStatusColumn";
        this.detailStatusColumn.Visible = true;
        // 
        // detailStatusRepositoryCombo
        // 
        this.detailStatusRepositoryCombo.Name = "detailStatusRepositoryCombo";
        // 
        // TabGrid
        // 
        this.TabGrid.Text = "TabGrid";
        this.TabGrid.Name = "TabGrid";
        this.TabGrid.AutoScroll = true;
        this.TabGrid.Controls.Add(this.DataGrid);
        this.TabGrid.Controls.Add(this.FirstButton);
        this.TabGrid.Controls.Add(this.FirstLabel);
        this.TabGrid.Controls.Add(this.SecondLabel);
        this.TabGrid.Controls.Add(this.referenceEdit);
        this.TabGrid.Controls.Add(this.summaryValueLabel);
        this.TabGrid.Controls.Add(this.descriptionEdit);
        this.TabGrid.Controls.Add(this.idEdit);
        this.TabGrid.Controls.Add(this.summaryDateLabel);
        this.TabGrid.Controls.Add(this.LookUpSeven);
        this.TabGrid.Controls.Add(this.summaryOwnerLabel);
        this.TabGrid.Controls.Add(this.summaryOwnerEdit);
        this.TabGrid.Controls.Add(this.summaryComboBox);
        this.TabGrid.Controls.Add(this.summaryTypeLabel);
        this.TabGrid.Controls.Add(this.InfoPanel);
        this.TabGrid.Controls.Add(this.footerPanel);
        this.TabGrid.Controls.Add(this.mainSplitContainer);
        this.TabGrid.Controls.Add(this.sideSplitContainer);
        // 
        // DataGrid
        // 
        this.DataGrid.Name = "DataGrid";
        this.DataGrid.Location = new System.Drawing.Point(8, 220);
        this.DataGrid.Size = new System.Drawing.Size(640, 260);
        this.DataGrid.MainView = this.editGridView;
        this.DataGrid.RepositoryItems.Add(this.historyNoteRepositoryEdit);
        this.DataGrid.RepositoryItems.Add(this.historyActionRepositoryCombo);
        this.DataGrid.RepositoryItems.Add(this.summaryRepositoryEdit);
        this.DataGrid.RepositoryItems.Add(this.summaryDepartmentRepositoryCombo);
        this.DataGrid.RepositoryItems.Add(this.summaryRegionRepositoryCombo);
        // 
        // editGridView
        // 
        this.editGridView.Name = "editGridView";
        this.editGridView.GridControl = this.DataGrid;
        this.editGridView.Columns.Add(this.historyDateColumn);
        this.editGridView.Columns.Add(this.historyUserColumn);
        this.editGridView.Columns.Add(this.historyActionColumn);
        this.editGridView.Columns.Add(this.historyCountColumn);
        this.editGridView.Columns.Add(this.summaryColumn);
        this.editGridView.Columns.Add(this.summaryStatusColumn);
        this.editGridView.Columns.Add(this.summaryDepartmentColumn);
        this.editGridView.Columns.Add(this.summaryRegionColumn);
        this.editGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.ApplyCellDependentDefaults);
        this.editGridView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.CheckFocusedFieldMatchesEditor);
        this.editGridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.ValidateRowTextMatchesEditor);
        this.editGridView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.EnforcePositiveCells);
        this.editGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.HandleEditGridCellChanged);
        // 
        // historyDateColumn
        // 
        this.historyDateColumn.Name = "historyDateColumn";
        this.historyDateColumn.Visible = true;
        // 
        // historyUserColumn
        // 
        this.historyUserColumn.Name = "historyUserColumn";
        this.historyUserColumn.Visible = true;
        // 
        // historyNoteRepositoryEdit
        // 
        this.historyNoteRepositoryEdit.Name = "historyNoteRepositoryEdit";
        // 
        // historyActionColumn
        // 
        this.historyActionColumn.Name = "historyActionColumn";
        this.historyActionColumn.Visible = true;
        // 
        // historyActionRepositoryCombo
        // 
        this.historyActionRepositoryCombo.Name = "historyActionRepositoryCombo";
        // 
        // FirstButton
        // 
        this.FirstButton.Location = new System.Drawing.Point(8, 8);
        this.FirstButton.Size = new System.Drawing.Size(140, 24);
        this.FirstButton.Text = "FirstButton";
        this.FirstButton.Name = "FirstButton";
        // 
        // FirstLabel
        // 
        this.FirstLabel.Location = new System.Drawing.Point(8, 41);
        this.FirstLabel.Text = "FirstLabel";
        this.FirstLabel.Name = "FirstLabel";
        // 
        // historyCountColumn
        // 
        this.historyCountColumn.Name = "historyCountColumn";
        this.historyCountColumn.Visible = true;
        // 
        // SecondLabel
        // 
        this.SecondLabel.Location = new System.Drawing.Point(8, 67);
        this.SecondLabel.Text = "SecondLabel";
        this.SecondLabel.Name = "SecondLabel";
        // 
        // referenceEdit
        // 
        this.referenceEdit.Location = new System.Drawing.Point(8, 90);
        this.referenceEdit.Size = new System.Drawing.Size(200, 20);
        this.referenceEdit.Name = "referenceEdit";
        // 
        // summaryValueLabel
        // 
        this.summaryValueLabel.Location = new System.Drawing.Point(8, 119);
        this.summaryValueLabel.Text = "summaryValueLabel";
        this.summaryValueLabel.Name = "summaryValueLabel";
        // 
        // summaryColumn
        // 
        this.summaryColumn.Name = "summaryColumn";
        this.summaryColumn.Visible = true;
        // 
        // descriptionEdit
        // 
        this.descriptionEdit.Location = new System.Drawing.Point(8, 142);
        this.descriptionEdit.Size = new System.Drawing.Size(200, 20);
        this.descriptionEdit.Name = "descriptionEdit";
        // 
        // idEdit
        // 
        this.idEdit.Location = new System.Drawing.Point(8, 168);
        this.idEdit.Size = new System.Drawing.Size(200, 20);
        this.idEdit.Name = "idEdit";
        // 
        // summaryStatusColumn
        // 
        this.summaryStatusColumn.Name = "summaryStatusColumn";
        this.summaryStatusColumn.Visible = true;
        // 
        // summaryRepositoryEdit
        // 
        this.summaryRepositoryEdit.Name = "summaryRepositoryEdit";
        // 
        // summaryDateLabel
        // 
        this.summaryDateLabel.Location = new System.Drawing.Point(8, 197);
        this.summaryDateLabel.Text = "summaryDateLabel";
        this.summaryDateLabel.Name = "summaryDateLabel";
        // 
        // LookUpSeven
        // 
        this.LookUpSeven.Location = new System.Drawing.Point(220, 8);
        this.LookUpSeven.Size = new System.Drawing.Size(200, 20);
        this.LookUpSeven.Name = "LookUpSeven";
        this.LookUpSeven.EditValueChanged += new System.EventHandler(this.UpdateFirstLabelText);
        // 
        // summaryOwnerLabel
        // 
        this.summaryOwnerLabel.Location = new System.Drawing.Point(220, 37);
        this.summaryOwnerLabel.Text = "summaryOwnerLabel";
        this.summaryOwnerLabel.Name = "summaryOwnerLabel";
        // 
        // summaryOwnerEdit
        // 
        this.summaryOwnerEdit.Location = new System.Drawing.Point(220, 60);
        this.summaryOwnerEdit.Size = new System.Drawing.Size(200, 20);
        this.summaryOwnerEdit.Name = "summaryOwnerEdit";
        // 
        // summaryComboBox
        // 
        this.summaryComboBox.Location = new System.Drawing.Point(220, 86);
        this.summaryComboBox.Size = new System.Drawing.Size(200, 20);
        this.summaryComboBox.Name = "summaryComboBox";
        // 
        // summaryTypeLabel
        // 
        this.summaryTypeLabel.Location = new System.Drawing.Point(220, 115);
        this.summaryTypeLabel.Text = "summaryTypeLabel";
        this.summaryTypeLabel.Name = "summaryTypeLabel";
        // 
        // InfoPanel
        // 
        this.InfoPanel.Name = "InfoPanel";
        this.InfoPanel.Location = new System.Drawing.Point(656, 220);
        this.InfoPanel.Size = new System.Drawing.Size(216, 176);
        this.InfoPanel.Controls.Add(this.summaryHeaderLabel);
        this.InfoPanel.Controls.Add(this.LookUpEight);
        this.InfoPanel.Controls.Add(this.summaryRegionLabel);
        this.InfoPanel.Controls.Add(this.summaryDepartmentLabel);
        this.InfoPanel.Controls.Add(this.footerLabel);
        this.InfoPanel.Controls.Add(this.SecondButton);
        // 
        // summaryHeaderLabel
        // 
        this.summaryHeaderLabel.Location = new System.Drawing.Point(8, 11);
        this.summaryHeaderLabel.AutoSize = true;
        this.summaryHeaderLabel.Text = "summaryHeaderLabel";
        this.summaryHeaderLabel.Name = "summaryHeaderLabel";
        // 
        // LookUpEight
        // 
        this.LookUpEight.Location = new System.Drawing.Point(8, 34);
        this.LookUpEight.Size = new System.Drawing.Size(200, 20);
        this.LookUpEight.Name = "LookUpEight";
        this.LookUpEight.EditValueChanged += new System.EventHandler(this.UpdateFifthLabelText);
        // 
        // summaryRegionLabel
        // 
        this.summaryRegionLabel.Location = new System.Drawing.Point(8, 63);
        this.summaryRegionLabel.AutoSize = true;
        this.summaryRegionLabel.Text = "summaryRegionLabel";
        this.summaryRegionLabel.Name = "summaryRegionLabel";
        // 
        // summaryDepartmentLabel
        // 
        this.summaryDepartmentLabel.Location = new System.Drawing.Point(8, 89);
        this.summaryDepartmentLabel.AutoSize = true;
        this.summaryDepartmentLabel.Text = "summaryDepartmentLabel";
        this.summaryDepartmentLabel.Name = "summaryDepartmentLabel";
        // 
        // summaryDepartmentColumn
        // 
        this.summaryDepartmentColumn.Name = "summaryDepartmentColumn";
        this.summaryDepartmentColumn.Visible = true;
        // 
        // summaryDepartmentRepositoryCombo
        // 
        this.summaryDepartmentRepositoryCombo.Name = "summaryDepartmentRepositoryCombo";
        // 
        // summaryRegionColumn
        // 
        this.summaryRegionColumn.Name = "summaryRegionColumn";
        this.summaryRegionColumn.Visible = true;
        // 
        // summaryRegionRepositoryCombo
        // 
        this.summaryRegionRepositoryCombo.Name = "summaryRegionRepositoryCombo";
        // 
        // footerLabel
        // 
        this.footerLabel.Location = new System.Drawing.Point(8, 115);
        this.footerLabel.Text = "footerLabel";
        this.footerLabel.Name = "footerLabel";
        // 
        // SecondButton
        // 
        this.SecondButton.Location = new System.Drawing.Point(8, 138);
        this.SecondButton.Size = new System.Drawing.Size(140, 24);
        this.SecondButton.Text = "SecondButton";
        this.SecondButton.Name = "SecondButton";
        // 
        // footerPanel
        // 
        this.footerPanel.Name = "footerPanel";
        this.footerPanel.Location = new System.Drawing.Point(8, 488);
        this.footerPanel.Size = new System.Drawing.Size(656, 764);
        this.footerPanel.Controls.Add(this.footerTextLabel);
        this.footerPanel.Controls.Add(this.footerComboBox);
        this.footerPanel.Controls.Add(this.footerCodeLabel);
        this.footerPanel.Controls.Add(this.footerCodeEdit);
        this.footerPanel.Controls.Add(this.footerNameLabel);
        this.footerPanel.Controls.Add(this.footerStatusLabel);
        this.footerPanel.Controls.Add(this.footerStatusComboBox);
        this.footerPanel.Controls.Add(this.footerActionButton);
        this.footerPanel.Controls.Add(this.FifthCheck);
        this.footerPanel.Controls.Add(this.StatusCombo);
        this.footerPanel.Controls.Add(this.lineGrid);
        this.footerPanel.Controls.Add(this.noteGrid);
        this.footerPanel.Controls.Add(this.addNoteButton);
        this.footerPanel.Controls.Add(this.removeNoteButton);
        this.footerPanel.Controls.Add(this.InfoLabel);
        this.footerPanel.Controls.Add(this.InfoText);
        // 
        // footerTextLabel
        // 
        this.footerTextLabel.Location = new System.Drawing.Point(8, 11);
        this.footerTextLabel.Text = "footerTextLabel";
        this.footerTextLabel.Name = "footerTextLabel";
        // 
        // footerComboBox
        // 
        this.footerComboBox.Location = new System.Drawing.Point(8, 34);
        this.footerComboBox.Size = new System.Drawing.Size(200, 20);
        this.footerComboBox.Name = "footerComboBox";
        // 
        // footerCodeLabel
        // 
        this.footerCodeLabel.Location = new System.Drawing.Point(8, 63);
        this.footerCodeLabel.Text = "footerCodeLabel";
        this.footerCodeLabel.Name = "footerCodeLabel";
        // 
        // footerCodeEdit
        // 
        this.footerCodeEdit.Location = new System.Drawing.Point(8, 86);
        this.footerCodeEdit.Size = new System.Drawing.Size(200, 20);
        this.footerCodeEdit.Name = "footerCodeEdit";
        // 
        // footerNameLabel
        // 
        this.footerNameLabel.Location = new System.Drawing.Point(8, 115);
        this.footerNameLabel.Text = "footerNameLabel";
        this.footerNameLabel.Name = "footerNameLabel";
        // 
        // footerStatusLabel
        // 
        this.footerStatusLabel.Location = new System.Drawing.Point(8, 141);
        this.footerStatusLabel.Text = "footerStatusLabel";
        this.footerStatusLabel.Name = "footerStatusLabel";
        // 
        // footerStatusComboBox
        // 
        this.footerStatusComboBox.Location = new System.Drawing.Point(8, 164);
        this.footerStatusComboBox.Size = new System.Drawing.Size(200, 20);
        this.footerStatusComboBox.Name = "footerStatusComboBox";
        // 
        // footerActionButton
        // 
        this.footerActionButton.Location = new System.Drawing.Point(8, 190);
        this.footerActionButton.Size = new System.Drawing.Size(140, 24);
        this.footerActionButton.Text = "footerActionButton";
        this.footerActionButton.Name = "footerActionButton";
        // 
        // FifthCheck
        // 
        this.FifthCheck.Location = new System.Drawing.Point(220, 8);
        this.FifthCheck.Size = new System.Drawing.Size(140, 24);
        this.FifthCheck.Text = "FifthCheck";
        this.FifthCheck.Name = "FifthCheck";
        // 
        // StatusCombo
        // 
        this.StatusCombo.Location = new System.Drawing.Point(220, 38);
        this.StatusCombo.Size = new System.Drawing.Size(200, 20);
        this.StatusCombo.Name = "StatusCombo";
        // 
        // lineGrid
        // 
        this.lineGrid.Name = "lineGrid";
        this.lineGrid.Location = new System.Drawing.Point(8, 220);
        this.lineGrid.Size = new System.Drawing.Size(640, 260);
        this.lineGrid.MainView = this.creditGridView;
        // 
        // creditGridView
        // 
        this.creditGridView.Name = "creditGridView";
        this.creditGridView.GridControl = this.lineGrid;
        this.creditGridView.Columns.Add(this.lineCodeColumn);
        this.creditGridView.Columns.Add(this.lineNameColumn);
        this.creditGridView.Columns.Add(this.lineQuantityColumn);
        this.creditGridView.Columns.Add(this.linePriceColumn);
        this.creditGridView.Columns.Add(this.lineTotalColumn);
        this.creditGridView.Columns.Add(this.lineNoteColumn);
        this.creditGridView.Columns.Add(this.lineTaxColumn);
        this.creditGridView.Columns.Add(this.lineStatusColumn);
        this.creditGridView.Columns.Add(this.lineOwnerColumn);
        this.creditGridView.Columns.Add(this.lineDefaultColumn);
        this.creditGridView.Columns.Add(this.lineRemarkColumn);
        this.creditGridView.Columns.Add(this.itemsEditColumn);
        this.creditGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.ToggleAllowEditOnFocusedRow);
        this.creditGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.OnItemsFocusedRowChanged);
        this.creditGridView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.ValidateItemsEditor);
        this.creditGridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.OnItemsSelectionChanged);
        this.creditGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.OnItemsCellValueChanged);
        this.creditGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.OnItemsCellEdited);
        this.creditGridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.ValidateItemsRow);
        this.creditGridView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.NormalizeCreditGridAmounts);
        this.creditGridView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.OnItemsInitNewRow);
        this.creditGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.HideItemsMenuOnShow);
        this.creditGridView.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.SetItemsRowExceptionMode);
        this.creditGridView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.OnItemsRowObjectChanged);
        // 
        // lineCodeColumn
        // 
        this.lineCodeColumn.Name = "lineCodeColumn";
        this.lineCodeColumn.Visible = true;
        // 
        // lineNameColumn
        // 
        this.lineNameColumn.Name = "lineNameColumn";
        this.lineNameColumn.Visible = true;
        // 
        // lineQuantityColumn
        // 
        this.lineQuantityColumn.Name = "lineQuantityColumn";
        this.lineQuantityColumn.Visible = true;
        // 
        // linePriceColumn
        // 
        this.linePriceColumn.Name = "linePriceColumn";
        this.linePriceColumn.Visible = true;
        // 
        // lineTotalColumn
        // 
        this.lineTotalColumn.Name = "lineTotalColumn";
        this.lineTotalColumn.Visible = true;
        // 
        // lineNoteColumn
        // 
        this.lineNoteColumn.Name = "lineNoteColumn";
        this.lineNoteColumn.Visible = true;
        // 
        // lineTaxColumn
        // 
        this.lineTaxColumn.Name = "lineTaxColumn";
        this.lineTaxColumn.Visible = true;
        // 
        // lineStatusColumn
        // 
        this.lineStatusColumn.Name = "lineStatusColumn";
        this.lineStatusColumn.Visible = true;
        // 
        // noteGrid
        // 
        this.noteGrid.Name = "noteGrid";
        this.noteGrid.Location = new System.Drawing.Point(8, 488);
        this.noteGrid.Size = new System.Drawing.Size(640, 260);
        this.noteGrid.MainView = this.balanceGridView;
        this.noteGrid.RepositoryItems.Add(this.noteRepositoryEdit);
        this.noteGrid.RepositoryItems.Add(this.noteRepositoryCombo);
        this.noteGrid.RepositoryItems.Add(this.lineRepositoryEdit);
        this.noteGrid.RepositoryItems.Add(this.lineNoteRepositoryEdit);
        this.noteGrid.RepositoryItems.Add(this.itemsItemCombo);
        this.noteGrid.RepositoryItems.Add(this.lineTaxRepositoryEdit);
        this.noteGrid.RepositoryItems.Add(this.lineOwnerRepositoryEdit);
        this.noteGrid.RepositoryItems.Add(this.lineDefaultRepositoryEdit);
        this.noteGrid.RepositoryItems.Add(this.lineStatusRepositoryEdit);
        this.noteGrid.RepositoryItems.Add(this.detailsItemCombo);
        this.noteGrid.RepositoryItems.Add(this.lineCountRepositoryEdit);
        // 
        // balanceGridView
        // 
        this.balanceGridView.Name = "balanceGridView";
        this.balanceGridView.GridControl = this.noteGrid;
        this.balanceGridView.Columns.Add(this.noteDateColumn);
        this.balanceGridView.Columns.Add(this.noteAuthorColumn);
        this.balanceGridView.Columns.Add(this.noteTextColumn);
        this.balanceGridView.Columns.Add(this.noteTypeColumn);
        this.balanceGridView.Columns.Add(this.noteFlagColumn);
        this.balanceGridView.Columns.Add(this.noteExtraColumn);
        this.balanceGridView.Columns.Add(this.noteUserColumn);
        this.balanceGridView.Columns.Add(this.noteStatusColumn);
        this.balanceGridView.Columns.Add(this.detailsEditColumn);
        this.balanceGridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.ValidateDetailsRow);
        this.balanceGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.OnDetailsFocusedRowChanged);
        this.balanceGridView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.ValidateDetailsEditor);
        this.balanceGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.OnDetailsCellEdited);
        this.balanceGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.OnDetailsCellValueChanged);
        this.balanceGridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.OnDetailsSelectionChanged);
        this.balanceGridView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.NormalizeBalanceGridAmounts);
        this.balanceGridView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.OnDetailsInitNewRow);
        this.balanceGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.HideDetailsPopupMenu);
        this.balanceGridView.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.SetDetailsRowExceptionMode);
        this.balanceGridView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.OnDetailsRowObjectChanged);
        // 
        // noteDateColumn
        // 
        this.noteDateColumn.Name = "noteDateColumn";
        this.noteDateColumn.Visible = true;
        // 
        // noteAuthorColumn
        // 
        this.noteAuthorColumn.Name = "noteAuthorColumn";
        this.noteAuthorColumn.Visible = true;
        // 
        // noteTextColumn
        // 
        this.noteTextColumn.Name = "noteTextColumn";
        this.noteTextColumn.Visible = true;
        // 
        // noteTypeColumn
        // 
        this.noteTypeColumn.Name = "noteTypeColumn";
        this.noteTypeColumn.Visible = true;
        // 
        // noteFlagColumn
        // 
        this.noteFlagColumn.Name = "noteFlagColumn";
        this.noteFlagColumn.Visible = true;
        // 
        // noteExtraColumn
        // 
        this.noteExtraColumn.Name = "noteExtraColumn";
        this.noteExtraColumn.Visible = true;
        // 
        // noteUserColumn
        // 
        this.noteUserColumn.Name = "noteUserColumn";
        this.noteUserColumn.Visible = true;
        // 
        // noteStatusColumn
        // 
        this.noteStatusColumn.Name = "noteStatusColumn";
        this.noteStatusColumn.Visible = true;
        // 
        // addNoteButton
        // 
        this.addNoteButton.Location = new System.Drawing.Point(220, 64);
        this.addNoteButton.Size = new System.Drawing.Size(140, 24);
        this.addNoteButton.Text = "addNoteButton";
        this.addNoteButton.Name = "addNoteButton";
        // 
        // removeNoteButton
        // 
        this.removeNoteButton.Location = new System.Drawing.Point(220, 94);
        this.removeNoteButton.Size = new System.Drawing.Size(140, 24);
        this.removeNoteButton.Text = "removeNoteButton";
        this.removeNoteButton.Name = "removeNoteButton";
        // 
        // InfoLabel
        // 
        this.InfoLabel.Location = new System.Drawing.Point(220, 127);
        this.InfoLabel.Text = "InfoLabel";
        this.InfoLabel.Name = "InfoLabel";
        // 
        // InfoText
        // 
        this.InfoText.Location = new System.Drawing.Point(220, 150);
        this.InfoText.Size = new System.Drawing.Size(200, 20);
        this.InfoText.Name = "InfoText";
        // 
        // mainSplitContainer
        // 
        this.mainSplitContainer.Name = "mainSplitContainer";
        this.mainSplitContainer.Location = new System.Drawing.Point(672, 488);
        this.mainSplitContainer.Size = new System.Drawing.Size(200, 60);
        // 
        // sideSplitContainer
        // 
        this.sideSplitContainer.Name = "sideSplitContainer";
        this.sideSplitContainer.Location = new System.Drawing.Point(8, 1260);
        this.sideSplitContainer.Size = new System.Drawing.Size(640, 236);
        this.sideSplitContainer.Panel1.Controls.Add(this.lineLabel);
        this.sideSplitContainer.Panel1.Controls.Add(this.LookUpFour);
        this.sideSplitContainer.Panel1.Controls.Add(this.lineCodeLabel);
        this.sideSplitContainer.Panel1.Controls.Add(this.lineNameLabel);
        this.sideSplitContainer.Panel1.Controls.Add(this.lineStatusLabel);
        this.sideSplitContainer.Panel1.Controls.Add(this.LookUpFive);
        this.sideSplitContainer.Panel1.Controls.Add(this.LookUpSix);
        this.sideSplitContainer.Panel1.Controls.Add(this.lineTypeLabel);
        this.sideSplitContainer.Panel1.Controls.Add(this.lineOwnerLabel);
        this.sideSplitContainer.Panel1.Controls.Add(this.lineCountLabel);
        this.sideSplitContainer.Panel1.Controls.Add(this.amountEdit);
        this.sideSplitContainer.Panel1.Controls.Add(this.ThirdCheck);
        this.sideSplitContainer.Panel1.Controls.Add(this.lineActiveLabel);
        this.sideSplitContainer.Panel1.Controls.Add(this.lineDefaultLabel);
        this.sideSplitContainer.Panel1.Controls.Add(this.freightEdit);
        this.sideSplitContainer.Panel1.Controls.Add(this.lineNoteLabel);
        this.sideSplitContainer.Panel1.Controls.Add(this.lineNameEdit);
        this.sideSplitContainer.Panel1.Controls.Add(this.lineSubtitleLabel);
        this.sideSplitContainer.Panel1.Controls.Add(this.lineTotalLabel);
        this.sideSplitContainer.Panel1.Controls.Add(this.lineTotalEdit);
        this.sideSplitContainer.Panel1.Controls.Add(this.lineFlagCheck);
        this.sideSplitContainer.Panel1.Controls.Add(this.FourthCheck);
        this.sideSplitContainer.Panel1.Controls.Add(this.lineRushCheck);
        this.sideSplitContainer.Panel1.Controls.Add(this.lineRemarkLabel);
        // 
        // noteRepositoryEdit
        // 
        this.noteRepositoryEdit.Name = "noteRepositoryEdit";
        // 
        // noteRepositoryCombo
        // 
        this.noteRepositoryCombo.Name = "noteRepositoryCombo";
        // 
        // lineRepositoryEdit
        // 
        this.lineRepositoryEdit.Name = "lineRepositoryEdit";
        // 
        // lineNoteRepositoryEdit
        // 
        this.lineNoteRepositoryEdit.Name = "lineNoteRepositoryEdit";
        // 
        // itemsItemCombo
        // 
        this.itemsItemCombo.Name = "itemsItemCombo";
        // 
        // lineTaxRepositoryEdit
        // 
        this.lineTaxRepositoryEdit.Name = "lineTaxRepositoryEdit";
        // 
        // lineLabel
        // 
        this.lineLabel.Location = new System.Drawing.Point(8, 11);
        this.lineLabel.AutoSize = true;
        this.lineLabel.Text = "lineLabel";
        this.lineLabel.Name = "lineLabel";
        // 
        // LookUpFour
        // 
        this.LookUpFour.Location = new System.Drawing.Point(8, 34);
        this.LookUpFour.Size = new System.Drawing.Size(200, 20);
        this.LookUpFour.Name = "LookUpFour";
        this.LookUpFour.EditValueChanged += new System.EventHandler(this.UpdateTotalLabel);
        // 
        // lineCodeLabel
        // 
        this.lineCodeLabel.Location = new System.Drawing.Point(8, 63);
        this.lineCodeLabel.AutoSize = true;
        this.lineCodeLabel.Text = "lineCodeLabel";
        this.lineCodeLabel.Name = "lineCodeLabel";
        // 
        // lineNameLabel
        // 
        this.lineNameLabel.Location = new System.Drawing.Point(8, 89);
        this.lineNameLabel.AutoSize = true;
        this.lineNameLabel.Text = "lineNameLabel";
        this.lineNameLabel.Name = "lineNameLabel";
        // 
        // lineStatusLabel
        // 
        this.lineStatusLabel.Location = new System.Drawing.Point(8, 115);
        this.lineStatusLabel.AutoSize = true;
        this.lineStatusLabel.Text = "lineStatusLabel";
        this.lineStatusLabel.Name = "lineStatusLabel";
        // 
        // LookUpFive
        // 
        this.LookUpFive.Location = new System.Drawing.Point(8, 138);
        this.LookUpFive.Size = new System.Drawing.Size(200, 20);
        this.LookUpFive.Name = "LookUpFive";
        this.LookUpFive.EditValueChanged += new System.EventHandler(this.UpdatePriceLabel);
        // 
        // LookUpSix
        // 
        this.LookUpSix.Location = new System.Drawing.Point(8, 164);
        this.LookUpSix.Size = new System.Drawing.Size(200, 20);
        this.LookUpSix.Name = "LookUpSix";
        this.LookUpSix.EditValueChanged += new System.EventHandler(this.UpdateTaxLabel);
        // 
        // lineTypeLabel
        // 
        this.lineTypeLabel.Location = new System.Drawing.Point(8, 193);
        this.lineTypeLabel.AutoSize = true;
        this.lineTypeLabel.Text = "lineTypeLabel";
        this.lineTypeLabel.Name = "lineTypeLabel";
        // 
        // lineOwnerLabel
        // 
        this.lineOwnerLabel.Location = new System.Drawing.Point(220, 11);
        this.lineOwnerLabel.AutoSize = true;
        this.lineOwnerLabel.Text = "lineOwnerLabel";
        this.lineOwnerLabel.Name = "lineOwnerLabel";
        // 
        // lineOwnerColumn
        // 
        this.lineOwnerColumn.Name = "lineOwnerColumn";
        this.lineOwnerColumn.Visible = true;
        // 
        // lineOwnerRepositoryEdit
        // 
        this.lineOwnerRepositoryEdit.Name = "lineOwnerRepositoryEdit";
        // 
        // lineCountLabel
        // 
        this.lineCountLabel.Location = new System.Drawing.Point(220, 37);
        this.lineCountLabel.Text = "lineCountLabel";
        this.lineCountLabel.Name = "lineCountLabel";
        // 
        // amountEdit
        // 
        this.amountEdit.Location = new System.Drawing.Point(220, 60);
        this.amountEdit.Size = new System.Drawing.Size(200, 20);
        this.amountEdit.Name = "amountEdit";
        // 
        // ThirdCheck
        // 
        this.ThirdCheck.Location = new System.Drawing.Point(220, 86);
        this.ThirdCheck.Size = new System.Drawing.Size(140, 24);
        this.ThirdCheck.Text = "ThirdCheck";
        this.ThirdCheck.Name = "ThirdCheck";
        // 
        // lineActiveLabel
        // 
        this.lineActiveLabel.Location = new System.Drawing.Point(220, 119);
        this.lineActiveLabel.Text = "lineActiveLabel";
        this.lineActiveLabel.Name = "lineActiveLabel";
        // 
        // lineDefaultLabel
        // 
        this.lineDefaultLabel.Location = new System.Drawing.Point(220, 145);
        this.lineDefaultLabel.Text = "lineDefaultLabel";
        this.lineDefaultLabel.Name = "lineDefaultLabel";
        // 
        // freightEdit
        // 
        this.freightEdit.Location = new System.Drawing.Point(220, 168);
        this.freightEdit.Size = new System.Drawing.Size(200, 20);
        this.freightEdit.Name = "freightEdit";
        // 
        // lineDefaultColumn
        // 
        this.lineDefaultColumn.Name = "lineDefaultColumn";
        this.lineDefaultColumn.Visible = true;
        // 
        // lineDefaultRepositoryEdit
        // 
        this.lineDefaultRepositoryEdit.Name = "lineDefaultRepositoryEdit";
        // 
        // lineNoteLabel
        // 
        this.lineNoteLabel.Location = new System.Drawing.Point(220, 197);
        this.lineNoteLabel.Text = "lineNoteLabel";
        this.lineNoteLabel.Name = "lineNoteLabel";
        // 
        // lineStatusRepositoryEdit
        // 
        this.lineStatusRepositoryEdit.Name = "lineStatusRepositoryEdit";
        // 
        // detailsItemCombo
        // 
        this.detailsItemCombo.Name = "detailsItemCombo";
        // 
        // lineCountRepositoryEdit
        // 
        this.lineCountRepositoryEdit.Name = "lineCountRepositoryEdit";
        // 
        // lineNameEdit
        // 
        this.lineNameEdit.Location = new System.Drawing.Point(432, 8);
        this.lineNameEdit.Size = new System.Drawing.Size(200, 20);
        this.lineNameEdit.Name = "lineNameEdit";
        // 
        // lineSubtitleLabel
        // 
        this.lineSubtitleLabel.Location = new System.Drawing.Point(432, 37);
        this.lineSubtitleLabel.Text = "lineSubtitleLabel";
        this.lineSubtitleLabel.Name = "lineSubtitleLabel";
        // 
        // lineTotalLabel
        // 
        this.lineTotalLabel.Location = new System.Drawing.Point(432, 63);
        this.lineTotalLabel.Text = "lineTotalLabel";
        this.lineTotalLabel.Name = "lineTotalLabel";
        // 
        // lineTotalEdit
        // 
        this.lineTotalEdit.Location = new System.Drawing.Point(432, 86);
        this.lineTotalEdit.Size = new System.Drawing.Size(200, 20);
        this.lineTotalEdit.Name = "lineTotalEdit";
        // 
        // lineFlagCheck
        // 
        this.lineFlagCheck.Location = new System.Drawing.Point(432, 112);
        this.lineFlagCheck.Size = new System.Drawing.Size(140, 24);
        this.lineFlagCheck.Text = "lineFlagCheck";
        this.lineFlagCheck.Name = "lineFlagCheck";
        // 
        // FourthCheck
        // 
        this.FourthCheck.Location = new System.Drawing.Point(432, 142);
        this.FourthCheck.Size = new System.Drawing.Size(140, 24);
        this.FourthCheck.Text = "FourthCheck";
        this.FourthCheck.Name = "FourthCheck";
        // 
        // lineRushCheck
        // 
        this.lineRushCheck.Location = new System.Drawing.Point(432, 172);
        this.lineRushCheck.Size = new System.Drawing.Size(140, 24);
        this.lineRushCheck.Text = "lineRushCheck";
        this.lineRushCheck.Name = "lineRushCheck";
        // 
        // lineRemarkLabel
        // 
        this.lineRemarkLabel.Location = new System.Drawing.Point(432, 205);
        this.lineRemarkLabel.Text = "lineRemarkLabel";
        this.lineRemarkLabel.Name = "lineRemarkLabel";
        // 
        // lineRemarkColumn
        // 
        this.lineRemarkColumn.Name = "lineRemarkColumn";
        this.lineRemarkColumn.Visible = true;
        // 
        // detailsEditColumn
        // 
        this.detailsEditColumn.Name = "detailsEditColumn";
        this.detailsEditColumn.Visible = true;
        // 
        // itemsEditColumn
        // 
        this.itemsEditColumn.Name = "itemsEditColumn";
        this.itemsEditColumn.Visible = true;
        // 
        // linesTab
        // 
        this.linesTab.Text = "linesTab";
        this.linesTab.Name = "linesTab";
        this.linesTab.AutoScroll = true;
        this.linesTab.Controls.Add(this.approvalLabel);
        this.linesTab.Controls.Add(this.approvalTextEdit);
        this.linesTab.Controls.Add(this.SecondCombo);
        this.linesTab.Controls.Add(this.approvalDateLabel);
        this.linesTab.Controls.Add(this.approvalByLabel);
        this.linesTab.Controls.Add(this.AmountEdit);
        this.linesTab.Controls.Add(this.approvalAmountLabel);
        this.linesTab.Controls.Add(this.approvalNoteLabel);
        this.linesTab.Controls.Add(this.approvalStatusLabel);
        this.linesTab.Controls.Add(this.approvalStatusComboBox);
        // 
        // approvalLabel
        // 
        this.approvalLabel.Location = new System.Drawing.Point(8, 11);
        this.approvalLabel.Text = "approvalLabel";
        this.approvalLabel.Name = "approvalLabel";
        // 
        // approvalTextEdit
        // 
        this.approvalTextEdit.Location = new System.Drawing.Point(8, 34);
        this.approvalTextEdit.Size = new System.Drawing.Size(200, 20);
        this.approvalTextEdit.Name = "approvalTextEdit";
        // 
        // SecondCombo
        // 
        this.SecondCombo.Location = new System.Drawing.Point(8, 60);
        this.SecondCombo.Size = new System.Drawing.Size(200, 20);
        this.SecondCombo.Name = "SecondCombo";
        // 
        // approvalDateLabel
        // 
        this.approvalDateLabel.Location = new System.Drawing.Point(8, 89);
        this.approvalDateLabel.Text = "approvalDateLabel";
        this.approvalDateLabel.Name = "approvalDateLabel";
        // 
        // approvalByLabel
        // 
        this.approvalByLabel.Location = new System.Drawing.Point(8, 115);
        this.approvalByLabel.Text = "approvalByLabel";
        this.approvalByLabel.Name = "approvalByLabel";
        // 
        // AmountEdit
        // 
        this.AmountEdit.Location = new System.Drawing.Point(8, 138);
        this.AmountEdit.Size = new System.Drawing.Size(200, 20);
        this.AmountEdit.Name = "AmountEdit";
        // 
        // approvalAmountLabel
        // 
        this.approvalAmountLabel.Location = new System.Drawing.Point(8, 167);
        this.approvalAmountLabel.Text = "approvalAmountLabel";
        this.approvalAmountLabel.Name = "approvalAmountLabel";
        // 
        // approvalNoteLabel
        // 
        this.approvalNoteLabel.Location = new System.Drawing.Point(8, 193);
        this.approvalNoteLabel.Text = "approvalNoteLabel";
        this.approvalNoteLabel.Name = "approvalNoteLabel";
        // 
        // approvalStatusLabel
        // 
        this.approvalStatusLabel.Location = new System.Drawing.Point(220, 11);
        this.approvalStatusLabel.Text = "approvalStatusLabel";
        this.approvalStatusLabel.Name = "approvalStatusLabel";
        // 
        // approvalStatusComboBox
        // 
        this.approvalStatusComboBox.Location = new System.Drawing.Point(220, 34);
        this.approvalStatusComboBox.Size = new System.Drawing.Size(200, 20);
        this.approvalStatusComboBox.Name = "approvalStatusComboBox";
        // 
        // ItemEntryForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoScroll = true;
        this.ClientSize = new System.Drawing.Size(1130, 760);
        this.Controls.Add(this.topPanel);
        this.Controls.Add(this.imagePanel);
        this.Controls.Add(this.mainTabs);
        this.Name = "ItemEntryForm";
        this.KeyPreview = true;
        this.Load += new System.EventHandler(this.OnFormLoad);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleFormKeyDown);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfirmSaveOnFormClosing);
        this.Activated += new System.EventHandler(this.ResumeKeyPreviewOnActivate);
        this.Deactivate += new System.EventHandler(this.SuspendKeyPreviewOnDeactivate);
        ((System.ComponentModel.ISupportInitialize)(this.topPanel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ModeGroup)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.codeTextEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nameTextEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.categoryComboBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.statusRadioGroup)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.descriptionMemo)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.photoEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mainTabs)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.PrimaryLookUp)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.titleTextEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.PrimaryText)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemsGridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.unitRepositoryCombo)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.quantityRepositoryEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.priceRepositoryEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.discountRepositoryEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.taxRepositoryEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.totalRepositoryEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.paymentsGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.paymentsGridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.LookUpOne)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.LookUpTwo)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.LookUpThree)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.FirstCheck)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.SecondCheck)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.currencyComboBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.referenceTextEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.statusCombo)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ReferenceText)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.SubModeGroup)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.discountTextEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.totalTextEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pageGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailGridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pageSizeRepositoryEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pageNoteRepositoryEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pageTitleRepositoryEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.entryGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.entryGridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.entryCodeRepositoryEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.entryQuantityRepositoryEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.entryAmountRepositoryEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pagesSearchEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.debitGridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailValueRepositoryEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailNoteRepositoryEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailStatusRepositoryCombo)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.editGridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.historyNoteRepositoryEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.historyActionRepositoryCombo)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.referenceEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.descriptionEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.idEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.summaryRepositoryEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.LookUpSeven)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.summaryOwnerEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.summaryComboBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.LookUpEight)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.summaryDepartmentRepositoryCombo)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.summaryRegionRepositoryCombo)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.footerComboBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.footerCodeEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.footerStatusComboBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.FifthCheck)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.StatusCombo)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lineGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.creditGridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.noteGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.balanceGridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.InfoText)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mainSplitContainer)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.sideSplitContainer)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.noteRepositoryEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.noteRepositoryCombo)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lineRepositoryEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lineNoteRepositoryEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemsItemCombo)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lineTaxRepositoryEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.LookUpFour)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.LookUpFive)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.LookUpSix)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lineOwnerRepositoryEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.amountEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ThirdCheck)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.freightEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lineDefaultRepositoryEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lineStatusRepositoryEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailsItemCombo)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lineCountRepositoryEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lineNameEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lineTotalEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lineFlagCheck)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.FourthCheck)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lineRushCheck)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.approvalTextEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.SecondCombo)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.AmountEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.approvalStatusComboBox)).EndInit();
        this.topPanel.ResumeLayout(false);
        this.imagePanel.ResumeLayout(false);
        this.mainTabs.ResumeLayout(false);
        this.TabDetails.ResumeLayout(false);
        this.buttonPanel.ResumeLayout(false);
        this.TabExtra.ResumeLayout(false);
        this.attachmentsTab.ResumeLayout(false);
        this.rightPanel.ResumeLayout(false);
        this.filterPanel.ResumeLayout(false);
        this.pagesTab.ResumeLayout(false);
        this.pagesRightPanel.ResumeLayout(false);
        this.pagesFooterPanel.ResumeLayout(false);
        this.TabGrid.ResumeLayout(false);
        this.InfoPanel.ResumeLayout(false);
        this.footerPanel.ResumeLayout(false);
        this.sideSplitContainer.ResumeLayout(false);
        this.linesTab.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
