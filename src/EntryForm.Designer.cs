using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

public sealed partial class EntryForm : XtraForm
{
    /// <summary>
    /// Builds the dialog's controls; each BeginInit and SuspendLayout must be matched by its
    /// EndInit and ResumeLayout before layout runs.
    /// </summary>
    private void InitializeComponent()
    {
        GridColumn priceExtraColumn;
        GridColumn mainExtraColumn;
        GridColumn draftExtraColumn;
        ComponentResourceManager resources = new ComponentResourceManager(typeof(EntryForm));
        this.tabControl = new XtraTabControl();
        this.generalTabPage = new XtraTabPage();
        this.generalScrollPanel = new XtraScrollableControl();
        this.extraOptionCheck = new CheckEdit();
        this.pictureLabel = new LabelControl();
        this.groupLabel = new LabelControl();
        this.displayCodeLabel = new LabelControl();
        this.discountPercentEdit = new TextEdit();
        this.taxLabel = new LabelControl();
        this.taxEdit = new TextEdit();
        this.discountEdit = new TextEdit();
        this.discountLabel = new LabelControl();
        this.optionTextEdit = new TextEdit();
        this.optionTextEdit2 = new TextEdit();
        this.filterLabel = new LabelControl();
        this.filterComboBox = new ComboBoxEdit();
        this.quantityEdit = new TextEdit();
        this.codeEdit = new ComboBoxEdit();
        this.codeLabel = new LabelControl();
        this.modeLabel = new LabelControl();
        this.typeComboBox = new ComboBoxEdit();
        this.warningLabel = new LabelControl();
        this.memoEdit = new MemoEdit();
        this.secondaryCodeEdit = new TextEdit();
        this.optionsLabel = new LabelControl();
        this.detailPanel = new Panel();
        this.pictureEdit = new PictureEdit();
        this.pictureButtonPanel = new Panel();
        this.pictureHintLabel = new Label();
        this.browseImageButton = new SimpleButton();
        this.clearImageButton = new SimpleButton();
        this.categoryEditorButton = new SimpleButton();
        this.priceModeLabel = new LabelControl();
        this.categoryComboBox = new ComboBoxEdit();
        this.nameLabel = new LabelControl();
        this.groupLookUp = new LookUpEdit();
        this.priceModeRadioGroup = new RadioGroup();
        this.displayCodeEdit = new TextEdit();
        this.descriptionLabel = new LabelControl();
        this.descriptionEdit = new TextEdit();
        this.noteEdit = new TextEdit();
        this.categoryComboLabel = new LabelControl();
        this.activeCheck = new CheckEdit();
        this.amountEdit = new TextEdit();
        this.typeLabel = new LabelControl();
        this.amountLabel = new LabelControl();
        this.imageModeCheck = new CheckEdit();
        this.markupEdit = new TextEdit();
        this.secondaryCodeLabel = new LabelControl();
        this.percentLabel = new LabelControl();
        this.nameEdit = new TextEdit();
        this.referenceLabel = new LabelControl();
        this.memoLabel = new LabelControl();
        this.referenceEdit = new TextEdit();
        this.extraComboBox = new ComboBoxEdit();
        this.discountPercentLabel = new LabelControl();
        this.extraComboLabel = new LabelControl();
        this.groupComboBox = new ComboBoxEdit();
        this.quantityLabel = new LabelControl();
        this.groupComboLabel = new LabelControl();
        this.optionCheck = new CheckEdit();
        this.unitEditorButton = new SimpleButton();
        this.modeRadioGroup = new RadioGroup();
        this.spareScrollPanel = new XtraScrollableControl();
        this.pricesTabPage = new XtraTabPage();
        this.pricesSplit = new SplitContainerControl();
        this.priceGrid = new GridControl();
        this.priceGridView = new GridView();
        this.priceIdColumn = new GridColumn();
        this.priceRefColumn = new GridColumn();
        this.priceGroupColumn = new GridColumn();
        this.priceNameColumn = new GridColumn();
        this.priceAmountColumn = new GridColumn();
        this.priceAmountRepository = new RepositoryItemTextEdit();
        this.priceUnitColumn = new GridColumn();
        this.productComboRepository = new RepositoryItemComboBox();
        this.priceValueColumn = new GridColumn();
        this.priceValueRepository = new RepositoryItemTextEdit();
        this.priceTotalColumn = new GridColumn();
        this.priceDeleteButton = new SimpleButton();
        this.detailSplit = new SplitContainerControl();
        this.draftGrid = new GridControl();
        this.draftGridView = new GridView();
        this.draftIdColumn = new GridColumn();
        this.draftRefColumn = new GridColumn();
        this.draftGroupColumn = new GridColumn();
        this.draftNameColumn = new GridColumn();
        this.draftAmountColumn = new GridColumn();
        this.draftAmountRepository = new RepositoryItemTextEdit();
        this.draftUnitColumn = new GridColumn();
        this.draftUnitRepository = new RepositoryItemComboBox();
        this.draftValueColumn = new GridColumn();
        this.draftValueRepository = new RepositoryItemTextEdit();
        this.draftTotalColumn = new GridColumn();
        this.draftDeleteButton = new SimpleButton();
        this.mainDeleteButton = new SimpleButton();
        this.mainGrid = new GridControl();
        this.mainGridView = new GridView();
        this.mainIdColumn = new GridColumn();
        this.mainRefColumn = new GridColumn();
        this.mainGroupColumn = new GridColumn();
        this.mainNameColumn = new GridColumn();
        this.mainAmountColumn = new GridColumn();
        this.mainAmountRepository = new RepositoryItemTextEdit();
        this.mainUnitColumn = new GridColumn();
        this.mainUnitRepository = new RepositoryItemComboBox();
        this.mainValueColumn = new GridColumn();
        this.mainValueRepository = new RepositoryItemTextEdit();
        this.mainTotalColumn = new GridColumn();
        this.totalsPanel = new Panel();
        this.totalsInnerPanel = new Panel();
        this.totalsOptionCheck = new CheckEdit();
        this.secondTotalEdit = new TextEdit();
        this.secondTotalLabel = new LabelControl();
        this.totalTextEdit = new TextEdit();
        this.totalLabel = new LabelControl();
        this.pricesSidePanel = new Panel();
        this.pricesHeaderPanel = new Panel();
        this.pricesHintLabel = new LabelControl();
        this.firstTabPage = new XtraTabPage();
        this.itemGrid = new GridControl();
        this.itemGridView = new GridView();
        this.itemIdColumn = new GridColumn();
        this.itemRefColumn = new GridColumn();
        this.itemGroupColumn = new GridColumn();
        this.itemNameColumn = new GridColumn();
        this.itemComboRepository = new RepositoryItemComboBox();
        this.itemAmountColumn = new GridColumn();
        this.itemAmountRepository = new RepositoryItemTextEdit();
        this.itemPrice1Column = new GridColumn();
        this.itemPrice1Repository = new RepositoryItemTextEdit();
        this.itemPrice2Column = new GridColumn();
        this.itemPrice2Repository = new RepositoryItemTextEdit();
        this.itemPrice3Column = new GridColumn();
        this.itemPrice3Repository = new RepositoryItemTextEdit();
        this.itemPrice4Column = new GridColumn();
        this.itemPrice4Repository = new RepositoryItemTextEdit();
        this.itemButtonPanel = new PanelControl();
        this.addItemButton = new SimpleButton();
        this.deleteItemButton = new SimpleButton();
        this.linksTabPage = new XtraTabPage();
        this.supplierLinkNameLabel = new Label();
        this.supplierLinkLookUp = new LookUpEdit();
        this.supplierLinkCaptionLabel = new Label();
        this.customerNameLabel = new Label();
        this.branchLinkNameLabel = new Label();
        this.customerLookUp = new LookUpEdit();
        this.branchLinkLookUp = new LookUpEdit();
        this.customerCaptionLabel = new Label();
        this.branchLinkCaptionLabel = new Label();
        this.storeLabel = new Label();
        this.statusLookup = new LookUpEdit();
        this.storeCaptionLabel = new Label();
        this.categoryLookup = new LookUpEdit();
        this.branchLabel = new Label();
        this.categoryLabel = new Label();
        this.unitLabel = new Label();
        this.supplierLabel = new Label();
        this.branchLookUp = new LookUpEdit();
        this.categoryLookUp = new LookUpEdit();
        this.regionLookup = new LookUpEdit();
        this.branchCaptionLabel = new Label();
        this.categoryCaptionLabel = new Label();
        this.regionCaptionLabel = new Label();
        this.supplierCaptionLabel = new Label();
        this.statusTabPage = new XtraTabPage();
        this.statusComboBox = new ComboBoxEdit();
        this.statusComboLabel = new LabelControl();
        this.shortCodeLabel = new LabelControl();
        this.unitComboBox = new ComboBoxEdit();
        this.unitComboLabel = new LabelControl();
        this.ratioLabel = new LabelControl();
        this.ratioEdit = new TextEdit();
        this.ratioPercentLabel = new LabelControl();
        this.statusWarningLabel = new LabelControl();
        this.shortCodeEdit = new TextEdit();
        this.buttonPanel = new PanelControl();
        this.closeButton = new SimpleButton();
        this.rightButtonPanel = new Panel();
        this.exitButton = new SimpleButton();
        this.deleteButton = new SimpleButton();
        this.fileDialog = new OpenFileDialog();
        this.spareGridView = new GridView();
        this.spareTextRepository = new RepositoryItemTextEdit();
        this.spareTextRepository2 = new RepositoryItemTextEdit();
        this.spareNumberRepository = new RepositoryItemTextEdit();
        this.spareComboRepository = new RepositoryItemComboBox();
        this.spareTextRepository3 = new RepositoryItemTextEdit();
        this.spareTextRepository4 = new RepositoryItemTextEdit();
        this.spareComboRepository2 = new RepositoryItemComboBox();
        priceExtraColumn = new GridColumn();
        mainExtraColumn = new GridColumn();
        draftExtraColumn = new GridColumn();
        ((ISupportInitialize)(this.tabControl)).BeginInit();
        this.tabControl.SuspendLayout();
        this.generalTabPage.SuspendLayout();
        this.generalScrollPanel.SuspendLayout();
        ((ISupportInitialize)(this.extraOptionCheck.Properties)).BeginInit();
        ((ISupportInitialize)(this.discountPercentEdit.Properties)).BeginInit();
        ((ISupportInitialize)(this.taxEdit.Properties)).BeginInit();
        ((ISupportInitialize)(this.discountEdit.Properties)).BeginInit();
        ((ISupportInitialize)(this.optionTextEdit.Properties)).BeginInit();
        ((ISupportInitialize)(this.optionTextEdit2.Properties)).BeginInit();
        ((ISupportInitialize)(this.filterComboBox.Properties)).BeginInit();
        ((ISupportInitialize)(this.quantityEdit.Properties)).BeginInit();
        ((ISupportInitialize)(this.codeEdit.Properties)).BeginInit();
        ((ISupportInitialize)(this.typeComboBox.Properties)).BeginInit();
        ((ISupportInitialize)(this.memoEdit.Properties)).BeginInit();
        ((ISupportInitialize)(this.secondaryCodeEdit.Properties)).BeginInit();
        this.detailPanel.SuspendLayout();
        ((ISupportInitialize)(this.pictureEdit.Properties)).BeginInit();
        this.pictureButtonPanel.SuspendLayout();
        ((ISupportInitialize)(this.categoryComboBox.Properties)).BeginInit();
        ((ISupportInitialize)(this.groupLookUp.Properties)).BeginInit();
        ((ISupportInitialize)(this.priceModeRadioGroup.Properties)).BeginInit();
        ((ISupportInitialize)(this.displayCodeEdit.Properties)).BeginInit();
        ((ISupportInitialize)(this.descriptionEdit.Properties)).BeginInit();
        ((ISupportInitialize)(this.noteEdit.Properties)).BeginInit();
        ((ISupportInitialize)(this.activeCheck.Properties)).BeginInit();
        ((ISupportInitialize)(this.amountEdit.Properties)).BeginInit();
        ((ISupportInitialize)(this.imageModeCheck.Properties)).BeginInit();
        ((ISupportInitialize)(this.markupEdit.Properties)).BeginInit();
        ((ISupportInitialize)(this.nameEdit.Properties)).BeginInit();
        ((ISupportInitialize)(this.referenceEdit.Properties)).BeginInit();
        ((ISupportInitialize)(this.extraComboBox.Properties)).BeginInit();
        ((ISupportInitialize)(this.groupComboBox.Properties)).BeginInit();
        ((ISupportInitialize)(this.optionCheck.Properties)).BeginInit();
        ((ISupportInitialize)(this.modeRadioGroup.Properties)).BeginInit();
        this.pricesTabPage.SuspendLayout();
        ((ISupportInitialize)(this.pricesSplit)).BeginInit();
        this.pricesSplit.SuspendLayout();
        ((ISupportInitialize)(this.priceGrid)).BeginInit();
        ((ISupportInitialize)(this.priceGridView)).BeginInit();
        ((ISupportInitialize)(this.priceAmountRepository)).BeginInit();
        ((ISupportInitialize)(this.productComboRepository)).BeginInit();
        ((ISupportInitialize)(this.priceValueRepository)).BeginInit();
        ((ISupportInitialize)(this.detailSplit)).BeginInit();
        this.detailSplit.SuspendLayout();
        ((ISupportInitialize)(this.draftGrid)).BeginInit();
        ((ISupportInitialize)(this.draftGridView)).BeginInit();
        ((ISupportInitialize)(this.draftAmountRepository)).BeginInit();
        ((ISupportInitialize)(this.draftUnitRepository)).BeginInit();
        ((ISupportInitialize)(this.draftValueRepository)).BeginInit();
        ((ISupportInitialize)(this.mainGrid)).BeginInit();
        ((ISupportInitialize)(this.mainGridView)).BeginInit();
        ((ISupportInitialize)(this.mainAmountRepository)).BeginInit();
        ((ISupportInitialize)(this.mainUnitRepository)).BeginInit();
        ((ISupportInitialize)(this.mainValueRepository)).BeginInit();
        this.totalsPanel.SuspendLayout();
        this.totalsInnerPanel.SuspendLayout();
        ((ISupportInitialize)(this.totalsOptionCheck.Properties)).BeginInit();
        ((ISupportInitialize)(this.secondTotalEdit.Properties)).BeginInit();
        ((ISupportInitialize)(this.totalTextEdit.Properties)).BeginInit();
        this.pricesHeaderPanel.SuspendLayout();
        this.firstTabPage.SuspendLayout();
        ((ISupportInitialize)(this.itemGrid)).BeginInit();
        ((ISupportInitialize)(this.itemGridView)).BeginInit();
        ((ISupportInitialize)(this.itemComboRepository)).BeginInit();
        ((ISupportInitialize)(this.itemAmountRepository)).BeginInit();
        ((ISupportInitialize)(this.itemPrice1Repository)).BeginInit();
        ((ISupportInitialize)(this.itemPrice2Repository)).BeginInit();
        ((ISupportInitialize)(this.itemPrice3Repository)).BeginInit();
        ((ISupportInitialize)(this.itemPrice4Repository)).BeginInit();
        ((ISupportInitialize)(this.itemButtonPanel)).BeginInit();
        this.itemButtonPanel.SuspendLayout();
        this.linksTabPage.SuspendLayout();
        ((ISupportInitialize)(this.supplierLinkLookUp.Properties)).BeginInit();
        ((ISupportInitialize)(this.customerLookUp.Properties)).BeginInit();
        ((ISupportInitialize)(this.branchLinkLookUp.Properties)).BeginInit();
        ((ISupportInitialize)(this.statusLookup.Properties)).BeginInit();
        ((ISupportInitialize)(this.categoryLookup.Properties)).BeginInit();
        ((ISupportInitialize)(this.branchLookUp.Properties)).BeginInit();
        ((ISupportInitialize)(this.categoryLookUp.Properties)).BeginInit();
        ((ISupportInitialize)(this.regionLookup.Properties)).BeginInit();
        this.statusTabPage.SuspendLayout();
        ((ISupportInitialize)(this.statusComboBox.Properties)).BeginInit();
        ((ISupportInitialize)(this.unitComboBox.Properties)).BeginInit();
        ((ISupportInitialize)(this.ratioEdit.Properties)).BeginInit();
        ((ISupportInitialize)(this.shortCodeEdit.Properties)).BeginInit();
        ((ISupportInitialize)(this.buttonPanel)).BeginInit();
        this.buttonPanel.SuspendLayout();
        this.rightButtonPanel.SuspendLayout();
        ((ISupportInitialize)(this.spareGridView)).BeginInit();
        ((ISupportInitialize)(this.spareTextRepository)).BeginInit();
        ((ISupportInitialize)(this.spareTextRepository2)).BeginInit();
        ((ISupportInitialize)(this.spareNumberRepository)).BeginInit();
        ((ISupportInitialize)(this.spareComboRepository)).BeginInit();
        ((ISupportInitialize)(this.spareTextRepository3)).BeginInit();
        ((ISupportInitialize)(this.spareTextRepository4)).BeginInit();
        ((ISupportInitialize)(this.spareComboRepository2)).BeginInit();
        this.SuspendLayout();
        // 
        // priceExtraColumn
        // 
        priceExtraColumn.AppearanceHeader.Options.UseTextOptions = true;
        priceExtraColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        priceExtraColumn.Caption = StringTable.GetString2(-1716602006);
        priceExtraColumn.FieldName = StringTable.GetString2(-1716603617);
        priceExtraColumn.Name = StringTable.GetString2(-1716602041);
        priceExtraColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        priceExtraColumn.OptionsFilter.AllowAutoFilter = false;
        priceExtraColumn.OptionsFilter.AllowFilter = false;
        priceExtraColumn.Visible = true;
        priceExtraColumn.VisibleIndex = 0;
        priceExtraColumn.Width = 63;
        // 
        // mainExtraColumn
        // 
        mainExtraColumn.AppearanceHeader.Options.UseTextOptions = true;
        mainExtraColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        mainExtraColumn.Caption = StringTable.GetString2(-1716602006);
        mainExtraColumn.FieldName = StringTable.GetString2(-1716603617);
        mainExtraColumn.Name = StringTable.GetString2(-1716602050);
        mainExtraColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        mainExtraColumn.OptionsFilter.AllowAutoFilter = false;
        mainExtraColumn.OptionsFilter.AllowFilter = false;
        mainExtraColumn.Visible = true;
        mainExtraColumn.VisibleIndex = 0;
        mainExtraColumn.Width = 63;
        // 
        // draftExtraColumn
        // 
        draftExtraColumn.AppearanceHeader.Options.UseTextOptions = true;
        draftExtraColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        draftExtraColumn.Caption = StringTable.GetString2(-1716602006);
        draftExtraColumn.FieldName = StringTable.GetString2(-1716603617);
        draftExtraColumn.Name = StringTable.GetString2(-1716602093);
        draftExtraColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        draftExtraColumn.OptionsFilter.AllowAutoFilter = false;
        draftExtraColumn.OptionsFilter.AllowFilter = false;
        draftExtraColumn.Visible = true;
        draftExtraColumn.VisibleIndex = 0;
        draftExtraColumn.Width = 63;
        // 
        // tabControl
        // 
        this.tabControl.AppearancePage.Header.Font = new Font(StringTable.GetString2(-1716779505), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.tabControl.AppearancePage.Header.Options.UseFont = true;
        this.tabControl.AppearancePage.HeaderActive.Font = new Font(StringTable.GetString2(-1716779505), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.tabControl.AppearancePage.HeaderActive.Options.UseFont = true;
        this.tabControl.Dock = DockStyle.Fill;
        this.tabControl.HeaderLocation = TabHeaderLocation.Top;
        this.tabControl.HeaderOrientation = TabOrientation.Horizontal;
        this.tabControl.Location = new Point(0, 0);
        this.tabControl.Name = StringTable.GetString2(-1716602311);
        this.tabControl.SelectedTabPage = this.generalTabPage;
        this.tabControl.ShowHeaderFocus = DefaultBoolean.True;
        this.tabControl.ShowTabHeader = DefaultBoolean.True;
        this.tabControl.Size = new Size(862, 559);
        this.tabControl.TabIndex = 0;
        this.tabControl.TabPages.AddRange(new XtraTabPage[] { this.generalTabPage, this.pricesTabPage, this.firstTabPage, this.linksTabPage, this.statusTabPage });
        // 
        // generalTabPage
        // 
        this.generalTabPage.Controls.Add(this.generalScrollPanel);
        this.generalTabPage.Controls.Add(this.spareScrollPanel);
        this.generalTabPage.Name = StringTable.GetString2(-1716602325);
        this.generalTabPage.Size = new Size(713, 553);
        this.generalTabPage.Text = StringTable.GetString2(-1716602343);
        // 
        // generalScrollPanel
        // 
        this.generalScrollPanel.Controls.Add(this.extraOptionCheck);
        this.generalScrollPanel.Controls.Add(this.pictureLabel);
        this.generalScrollPanel.Controls.Add(this.groupLabel);
        this.generalScrollPanel.Controls.Add(this.displayCodeLabel);
        this.generalScrollPanel.Controls.Add(this.discountPercentEdit);
        this.generalScrollPanel.Controls.Add(this.taxLabel);
        this.generalScrollPanel.Controls.Add(this.taxEdit);
        this.generalScrollPanel.Controls.Add(this.discountEdit);
        this.generalScrollPanel.Controls.Add(this.discountLabel);
        this.generalScrollPanel.Controls.Add(this.optionTextEdit);
        this.generalScrollPanel.Controls.Add(this.optionTextEdit2);
        this.generalScrollPanel.Controls.Add(this.filterLabel);
        this.generalScrollPanel.Controls.Add(this.filterComboBox);
        this.generalScrollPanel.Controls.Add(this.quantityEdit);
        this.generalScrollPanel.Controls.Add(this.codeEdit);
        this.generalScrollPanel.Controls.Add(this.codeLabel);
        this.generalScrollPanel.Controls.Add(this.modeLabel);
        this.generalScrollPanel.Controls.Add(this.typeComboBox);
        this.generalScrollPanel.Controls.Add(this.warningLabel);
        this.generalScrollPanel.Controls.Add(this.memoEdit);
        this.generalScrollPanel.Controls.Add(this.secondaryCodeEdit);
        this.generalScrollPanel.Controls.Add(this.optionsLabel);
        this.generalScrollPanel.Controls.Add(this.detailPanel);
        this.generalScrollPanel.Controls.Add(this.categoryEditorButton);
        this.generalScrollPanel.Controls.Add(this.priceModeLabel);
        this.generalScrollPanel.Controls.Add(this.categoryComboBox);
        this.generalScrollPanel.Controls.Add(this.nameLabel);
        this.generalScrollPanel.Controls.Add(this.groupLookUp);
        this.generalScrollPanel.Controls.Add(this.priceModeRadioGroup);
        this.generalScrollPanel.Controls.Add(this.displayCodeEdit);
        this.generalScrollPanel.Controls.Add(this.descriptionLabel);
        this.generalScrollPanel.Controls.Add(this.descriptionEdit);
        this.generalScrollPanel.Controls.Add(this.noteEdit);
        this.generalScrollPanel.Controls.Add(this.categoryComboLabel);
        this.generalScrollPanel.Controls.Add(this.activeCheck);
        this.generalScrollPanel.Controls.Add(this.amountEdit);
        this.generalScrollPanel.Controls.Add(this.typeLabel);
        this.generalScrollPanel.Controls.Add(this.amountLabel);
        this.generalScrollPanel.Controls.Add(this.imageModeCheck);
        this.generalScrollPanel.Controls.Add(this.markupEdit);
        this.generalScrollPanel.Controls.Add(this.secondaryCodeLabel);
        this.generalScrollPanel.Controls.Add(this.percentLabel);
        this.generalScrollPanel.Controls.Add(this.nameEdit);
        this.generalScrollPanel.Controls.Add(this.referenceLabel);
        this.generalScrollPanel.Controls.Add(this.memoLabel);
        this.generalScrollPanel.Controls.Add(this.referenceEdit);
        this.generalScrollPanel.Controls.Add(this.extraComboBox);
        this.generalScrollPanel.Controls.Add(this.discountPercentLabel);
        this.generalScrollPanel.Controls.Add(this.extraComboLabel);
        this.generalScrollPanel.Controls.Add(this.groupComboBox);
        this.generalScrollPanel.Controls.Add(this.quantityLabel);
        this.generalScrollPanel.Controls.Add(this.groupComboLabel);
        this.generalScrollPanel.Controls.Add(this.optionCheck);
        this.generalScrollPanel.Controls.Add(this.unitEditorButton);
        this.generalScrollPanel.Controls.Add(this.modeRadioGroup);
        this.generalScrollPanel.Dock = DockStyle.Fill;
        this.generalScrollPanel.FireScrollEventOnMouseWheel = true;
        this.generalScrollPanel.Location = new Point(0, 0);
        this.generalScrollPanel.Name = StringTable.GetString2(-1716588819);
        this.generalScrollPanel.Size = new Size(713, 553);
        this.generalScrollPanel.TabIndex = 0;
        // 
        // extraOptionCheck
        // 
        this.extraOptionCheck.Location = new Point(98, 473);
        this.extraOptionCheck.Name = StringTable.GetString2(-1716602359);
        this.extraOptionCheck.Properties.Caption = StringTable.GetString2(-1716615710);
        this.extraOptionCheck.Size = new Size(152, 19);
        this.extraOptionCheck.TabIndex = 317;
        this.extraOptionCheck.Visible = false;
        this.extraOptionCheck.CheckedChanged += new EventHandler(this.OnFieldChanged8);
        // 
        // pictureLabel
        // 
        this.pictureLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.pictureLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.pictureLabel.Location = new Point(14, 505);
        this.pictureLabel.Name = StringTable.GetString2(-1716614682);
        this.pictureLabel.Size = new Size(77, 13);
        this.pictureLabel.TabIndex = 55;
        this.pictureLabel.Text = StringTable.GetString2(-1716611196);
        // 
        // groupLabel
        // 
        this.groupLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.groupLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.groupLabel.Location = new Point(14, 328);
        this.groupLabel.Name = StringTable.GetString2(-1716614781);
        this.groupLabel.Size = new Size(77, 13);
        this.groupLabel.TabIndex = 38;
        this.groupLabel.Text = StringTable.GetString2(-1716758595);
        // 
        // displayCodeLabel
        // 
        this.displayCodeLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.displayCodeLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.displayCodeLabel.Location = new Point(14, 303);
        this.displayCodeLabel.Name = StringTable.GetString2(-1716616065);
        this.displayCodeLabel.Size = new Size(77, 13);
        this.displayCodeLabel.TabIndex = 35;
        this.displayCodeLabel.Text = StringTable.GetString2(-1716588864);
        // 
        // discountPercentEdit
        // 
        this.discountPercentEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.discountPercentEdit.Location = new Point(99, 273);
        this.discountPercentEdit.Name = StringTable.GetString2(-1716616225);
        this.discountPercentEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.discountPercentEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.discountPercentEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.discountPercentEdit.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        this.discountPercentEdit.Properties.LookAndFeel.SkinName = StringTable.GetString2(-1716612324);
        this.discountPercentEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.discountPercentEdit.Properties.Mask.MaskType = MaskType.Numeric;
        this.discountPercentEdit.Size = new Size(87, 20);
        this.discountPercentEdit.TabIndex = 30;
        this.discountPercentEdit.EditValueChanged += new EventHandler(this.NormalizeDiscount);
        // 
        // taxLabel
        // 
        this.taxLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.taxLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.taxLabel.Location = new Point(217, 249);
        this.taxLabel.Name = StringTable.GetString2(-1716614164);
        this.taxLabel.Size = new Size(81, 13);
        this.taxLabel.TabIndex = 23;
        this.taxLabel.Text = StringTable.GetString2(-1716763478);
        // 
        // taxEdit
        // 
        this.taxEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.taxEdit.Location = new Point(304, 246);
        this.taxEdit.Name = StringTable.GetString2(-1716615409);
        this.taxEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.taxEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.taxEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.taxEdit.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        this.taxEdit.Properties.LookAndFeel.SkinName = StringTable.GetString2(-1716612324);
        this.taxEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.taxEdit.Properties.Mask.MaskType = MaskType.Numeric;
        this.taxEdit.Size = new Size(113, 20);
        this.taxEdit.TabIndex = 24;
        this.taxEdit.EditValueChanged += new EventHandler(this.TaxEditChanged);
        // 
        // discountEdit
        // 
        this.discountEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.discountEdit.Location = new Point(304, 222);
        this.discountEdit.Name = StringTable.GetString2(-1716615484);
        this.discountEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.discountEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.discountEdit.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        this.discountEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716733182);
        this.discountEdit.Properties.Mask.MaskType = MaskType.Numeric;
        this.discountEdit.Size = new Size(113, 20);
        this.discountEdit.TabIndex = 20;
        this.discountEdit.EditValueChanged += new EventHandler(this.DiscountEditChanged);
        // 
        // discountLabel
        // 
        this.discountLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.discountLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.discountLabel.Location = new Point(216, 225);
        this.discountLabel.Name = StringTable.GetString2(-1716758486);
        this.discountLabel.Size = new Size(81, 13);
        this.discountLabel.TabIndex = 19;
        this.discountLabel.Text = StringTable.GetString2(-1716615939);
        // 
        // optionTextEdit
        // 
        this.optionTextEdit.Location = new Point(423, 270);
        this.optionTextEdit.Name = StringTable.GetString2(-1716616717);
        this.optionTextEdit.Properties.MaxLength = 100;
        this.optionTextEdit.Size = new Size(98, 20);
        this.optionTextEdit.TabIndex = 26;
        this.optionTextEdit.Visible = false;
        // 
        // optionTextEdit2
        // 
        this.optionTextEdit2.Location = new Point(423, 247);
        this.optionTextEdit2.Name = StringTable.GetString2(-1716616726);
        this.optionTextEdit2.Properties.MaxLength = 100;
        this.optionTextEdit2.Size = new Size(98, 20);
        this.optionTextEdit2.TabIndex = 25;
        this.optionTextEdit2.Visible = false;
        // 
        // filterLabel
        // 
        this.filterLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.filterLabel.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
        this.filterLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.filterLabel.Location = new Point(14, 354);
        this.filterLabel.Name = StringTable.GetString2(-1716615741);
        this.filterLabel.Size = new Size(77, 13);
        this.filterLabel.TabIndex = 43;
        this.filterLabel.Text = StringTable.GetString2(-1716615746);
        // 
        // filterComboBox
        // 
        this.filterComboBox.Location = new Point(99, 351);
        this.filterComboBox.Name = StringTable.GetString2(-1716615253);
        this.filterComboBox.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.filterComboBox.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        this.filterComboBox.Size = new Size(126, 20);
        this.filterComboBox.TabIndex = 44;
        this.filterComboBox.SelectedIndexChanged += new EventHandler(this.OnFilterChanged);
        // 
        // quantityEdit
        // 
        this.quantityEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.quantityEdit.Location = new Point(291, 351);
        this.quantityEdit.Name = StringTable.GetString2(-1716616028);
        this.quantityEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.quantityEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.quantityEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.quantityEdit.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        this.quantityEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.quantityEdit.Properties.Mask.MaskType = MaskType.Numeric;
        this.quantityEdit.Size = new Size(126, 20);
        this.quantityEdit.TabIndex = 46;
        this.quantityEdit.EditValueChanged += new EventHandler(this.QuantityEditChanged);
        // 
        // codeEdit
        // 
        this.codeEdit.Location = new Point(304, 198);
        this.codeEdit.Name = StringTable.GetString2(-1716706143);
        this.codeEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.codeEdit.Properties.LookAndFeel.SkinName = StringTable.GetString2(-1716612324);
        this.codeEdit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        this.codeEdit.Size = new Size(113, 20);
        this.codeEdit.TabIndex = 15;
        this.codeEdit.SelectedIndexChanged += new EventHandler(this.OnFieldChanged16);
        this.codeEdit.EditValueChanged += new EventHandler(this.OnTypeChanged);
        this.codeEdit.Enter += new EventHandler(this.FillAaoyOptions);
        // 
        // codeLabel
        // 
        this.codeLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.codeLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.codeLabel.Location = new Point(216, 201);
        this.codeLabel.Name = StringTable.GetString2(-1716683970);
        this.codeLabel.Size = new Size(81, 13);
        this.codeLabel.TabIndex = 14;
        this.codeLabel.Text = StringTable.GetString2(-1716616086);
        // 
        // modeLabel
        // 
        this.modeLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.modeLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.modeLabel.Location = new Point(13, 15);
        this.modeLabel.Name = StringTable.GetString2(-1716773791);
        this.modeLabel.Size = new Size(81, 13);
        this.modeLabel.TabIndex = 0;
        this.modeLabel.Text = StringTable.GetString2(-1716615215);
        // 
        // typeComboBox
        // 
        this.typeComboBox.Location = new Point(99, 198);
        this.typeComboBox.Name = StringTable.GetString2(-1716602203);
        this.typeComboBox.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.typeComboBox.Properties.LookAndFeel.SkinName = StringTable.GetString2(-1716612324);
        this.typeComboBox.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        this.typeComboBox.Size = new Size(109, 20);
        this.typeComboBox.TabIndex = 13;
        // 
        // warningLabel
        // 
        this.warningLabel.Appearance.ForeColor = Color.Red;
        this.warningLabel.Appearance.TextOptions.VAlignment = VertAlignment.Top;
        this.warningLabel.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
        this.warningLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.warningLabel.Location = new Point(423, 193);
        this.warningLabel.Name = StringTable.GetString2(-1716754545);
        this.warningLabel.Size = new Size(169, 61);
        this.warningLabel.TabIndex = 16;
        this.warningLabel.Text = StringTable.GetString2(-1716615501);
        // 
        // memoEdit
        // 
        this.memoEdit.Location = new Point(99, 377);
        this.memoEdit.Name = StringTable.GetString2(-1716756694);
        this.memoEdit.Properties.LookAndFeel.SkinName = StringTable.GetString2(-1716612324);
        this.memoEdit.Size = new Size(317, 43);
        this.memoEdit.TabIndex = 48;
        this.memoEdit.EditValueChanged += new EventHandler(this.OnFieldChanged2);
        // 
        // secondaryCodeEdit
        // 
        this.secondaryCodeEdit.Location = new Point(99, 222);
        this.secondaryCodeEdit.Name = StringTable.GetString2(-1716602192);
        this.secondaryCodeEdit.Properties.LookAndFeel.SkinName = StringTable.GetString2(-1716612324);
        this.secondaryCodeEdit.Size = new Size(109, 20);
        this.secondaryCodeEdit.TabIndex = 18;
        this.secondaryCodeEdit.EditValueChanged += new EventHandler(this.OnFieldChanged6);
        // 
        // optionsLabel
        // 
        this.optionsLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.optionsLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.optionsLabel.Location = new Point(14, 452);
        this.optionsLabel.Name = StringTable.GetString2(-1716602239);
        this.optionsLabel.Size = new Size(77, 13);
        this.optionsLabel.TabIndex = 51;
        this.optionsLabel.Text = StringTable.GetString2(-1716602254);
        // 
        // detailPanel
        // 
        this.detailPanel.Controls.Add(this.pictureEdit);
        this.detailPanel.Controls.Add(this.pictureButtonPanel);
        this.detailPanel.Location = new Point(99, 498);
        this.detailPanel.Name = StringTable.GetString2(-1716756881);
        this.detailPanel.Size = new Size(383, 226);
        this.detailPanel.TabIndex = 315;
        // 
        // pictureEdit
        // 
        this.pictureEdit.Dock = DockStyle.Fill;
        this.pictureEdit.Location = new Point(0, 0);
        this.pictureEdit.Name = StringTable.GetString2(-1716611211);
        this.pictureEdit.Properties.LookAndFeel.SkinName = StringTable.GetString2(-1716612324);
        this.pictureEdit.Properties.NullText = StringTable.GetString2(-1716611225);
        this.pictureEdit.Properties.PictureAlignment = ContentAlignment.TopLeft;
        this.pictureEdit.Size = new Size(233, 226);
        this.pictureEdit.TabIndex = 0;
        // 
        // pictureButtonPanel
        // 
        this.pictureButtonPanel.Controls.Add(this.pictureHintLabel);
        this.pictureButtonPanel.Controls.Add(this.browseImageButton);
        this.pictureButtonPanel.Controls.Add(this.clearImageButton);
        this.pictureButtonPanel.Dock = DockStyle.Right;
        this.pictureButtonPanel.Location = new Point(233, 0);
        this.pictureButtonPanel.Name = StringTable.GetString2(-1716734220);
        this.pictureButtonPanel.Size = new Size(150, 226);
        this.pictureButtonPanel.TabIndex = 1;
        // 
        // pictureHintLabel
        // 
        this.pictureHintLabel.BackColor = Color.Transparent;
        this.pictureHintLabel.Font = new Font(StringTable.GetString2(-1716779505), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.pictureHintLabel.Location = new Point(6, 73);
        this.pictureHintLabel.Name = StringTable.GetString2(-1716750198);
        this.pictureHintLabel.Size = new Size(141, 144);
        this.pictureHintLabel.TabIndex = 2;
        this.pictureHintLabel.Text = StringTable.GetString2(-1716611237);
        // 
        // browseImageButton
        // 
        this.browseImageButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716611407));
        this.browseImageButton.Location = new Point(6, 7);
        this.browseImageButton.Name = StringTable.GetString2(-1716611415);
        this.browseImageButton.Size = new Size(78, 24);
        this.browseImageButton.TabIndex = 0;
        this.browseImageButton.Text = StringTable.GetString2(-1716739121);
        this.browseImageButton.Click += new EventHandler(this.BrowseImageClick);
        // 
        // clearImageButton
        // 
        this.clearImageButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716611449));
        this.clearImageButton.Location = new Point(6, 34);
        this.clearImageButton.Name = StringTable.GetString2(-1716611458);
        this.clearImageButton.Size = new Size(78, 24);
        this.clearImageButton.TabIndex = 1;
        this.clearImageButton.Text = StringTable.GetString2(-1716611477);
        this.clearImageButton.Click += new EventHandler(this.ClearImage);
        // 
        // categoryEditorButton
        // 
        this.categoryEditorButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716615217));
        this.categoryEditorButton.ImageLocation = ImageLocation.MiddleCenter;
        this.categoryEditorButton.Location = new Point(214, 144);
        this.categoryEditorButton.Name = StringTable.GetString2(-1716615238);
        this.categoryEditorButton.Size = new Size(25, 22);
        this.categoryEditorButton.TabIndex = 8;
        this.categoryEditorButton.Click += new EventHandler(this.OpenCategoryEditor);
        // 
        // priceModeLabel
        // 
        this.priceModeLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.priceModeLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.priceModeLabel.Location = new Point(14, 430);
        this.priceModeLabel.Name = StringTable.GetString2(-1716764941);
        this.priceModeLabel.Size = new Size(77, 13);
        this.priceModeLabel.TabIndex = 49;
        this.priceModeLabel.Text = StringTable.GetString2(-1716602219);
        // 
        // categoryComboBox
        // 
        this.categoryComboBox.Location = new Point(99, 146);
        this.categoryComboBox.Name = StringTable.GetString2(-1716758252);
        this.categoryComboBox.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.categoryComboBox.Properties.LookAndFeel.SkinName = StringTable.GetString2(-1716612324);
        this.categoryComboBox.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        this.categoryComboBox.Size = new Size(109, 20);
        this.categoryComboBox.TabIndex = 7;
        this.categoryComboBox.SelectedIndexChanged += new EventHandler(this.OnFieldChanged15);
        this.categoryComboBox.Enter += new EventHandler(this.FillAaphOptions);
        // 
        // nameLabel
        // 
        this.nameLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.nameLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.nameLabel.Location = new Point(14, 101);
        this.nameLabel.Name = StringTable.GetString2(-1716773755);
        this.nameLabel.Size = new Size(77, 13);
        this.nameLabel.TabIndex = 2;
        this.nameLabel.Text = StringTable.GetString2(-1716725067);
        // 
        // groupLookUp
        // 
        this.groupLookUp.Location = new Point(99, 325);
        this.groupLookUp.Name = StringTable.GetString2(-1716611493);
        this.groupLookUp.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.groupLookUp.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo(StringTable.GetString2(-1716776763), StringTable.GetString2(-1716776763)), new LookUpColumnInfo(StringTable.GetString2(-1716776758), StringTable.GetString2(-1716776758)) });
        this.groupLookUp.Properties.DisplayMember = StringTable.GetString2(-1716776758);
        this.groupLookUp.Properties.DropDownRows = 10;
        this.groupLookUp.Properties.LookAndFeel.SkinName = StringTable.GetString2(-1716612324);
        this.groupLookUp.Properties.NullText = string.Empty;
        this.groupLookUp.Properties.TextEditStyle = TextEditStyles.Standard;
        this.groupLookUp.Properties.ValueMember = StringTable.GetString2(-1716776763);
        this.groupLookUp.Size = new Size(126, 20);
        this.groupLookUp.TabIndex = 39;
        this.groupLookUp.EditValueChanged += new EventHandler(this.OnFieldChanged14);
        // 
        // priceModeRadioGroup
        // 
        this.priceModeRadioGroup.EditValue = StringTable.GetString2(-1716767659);
        this.priceModeRadioGroup.Location = new Point(97, 426);
        this.priceModeRadioGroup.Name = StringTable.GetString2(-1716616173);
        this.priceModeRadioGroup.Properties.Appearance.BackColor = Color.Transparent;
        this.priceModeRadioGroup.Properties.Appearance.Options.UseBackColor = true;
        this.priceModeRadioGroup.Properties.BorderStyle = BorderStyles.NoBorder;
        this.priceModeRadioGroup.Properties.Columns = 2;
        this.priceModeRadioGroup.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem(StringTable.GetString2(-1716767659), StringTable.GetString2(-1716616187)), new RadioGroupItem(StringTable.GetString2(-1716767579), StringTable.GetString2(-1716615182)) });
        this.priceModeRadioGroup.Properties.LookAndFeel.SkinName = StringTable.GetString2(-1716612324);
        this.priceModeRadioGroup.Size = new Size(320, 23);
        this.priceModeRadioGroup.TabIndex = 50;
        this.priceModeRadioGroup.SelectedIndexChanged += new EventHandler(this.OnFieldChanged13);
        // 
        // displayCodeEdit
        // 
        this.displayCodeEdit.Enabled = false;
        this.displayCodeEdit.Location = new Point(163, 299);
        this.displayCodeEdit.Name = StringTable.GetString2(-1716611506);
        this.displayCodeEdit.Properties.LookAndFeel.SkinName = StringTable.GetString2(-1716612324);
        this.displayCodeEdit.Size = new Size(63, 20);
        this.displayCodeEdit.TabIndex = 37;
        // 
        // descriptionLabel
        // 
        this.descriptionLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.descriptionLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.descriptionLabel.Location = new Point(14, 124);
        this.descriptionLabel.Name = StringTable.GetString2(-1716773710);
        this.descriptionLabel.Size = new Size(77, 13);
        this.descriptionLabel.TabIndex = 4;
        this.descriptionLabel.Text = StringTable.GetString2(-1716616155);
        // 
        // descriptionEdit
        // 
        this.descriptionEdit.Location = new Point(99, 122);
        this.descriptionEdit.Name = StringTable.GetString2(-1716737105);
        this.descriptionEdit.Properties.LookAndFeel.SkinName = StringTable.GetString2(-1716612324);
        this.descriptionEdit.Properties.MaxLength = 300;
        this.descriptionEdit.Size = new Size(318, 20);
        this.descriptionEdit.TabIndex = 5;
        this.descriptionEdit.EditValueChanged += new EventHandler(this.OnFieldChanged4);
        // 
        // noteEdit
        // 
        this.noteEdit.EditValue = StringTable.GetString2(-1716772351);
        this.noteEdit.Location = new Point(99, 299);
        this.noteEdit.Name = StringTable.GetString2(-1716611565);
        this.noteEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.noteEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.noteEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716756702);
        this.noteEdit.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        this.noteEdit.Properties.LookAndFeel.SkinName = StringTable.GetString2(-1716612324);
        this.noteEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.noteEdit.Properties.Mask.MaskType = MaskType.Numeric;
        this.noteEdit.Size = new Size(54, 20);
        this.noteEdit.TabIndex = 36;
        this.noteEdit.EditValueChanged += new EventHandler(this.OnFieldChanged3);
        // 
        // categoryComboLabel
        // 
        this.categoryComboLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.categoryComboLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.categoryComboLabel.Location = new Point(14, 147);
        this.categoryComboLabel.Name = StringTable.GetString2(-1716773520);
        this.categoryComboLabel.Size = new Size(77, 13);
        this.categoryComboLabel.TabIndex = 6;
        this.categoryComboLabel.Text = StringTable.GetString2(-1716734289);
        // 
        // activeCheck
        // 
        this.activeCheck.Location = new Point(98, 450);
        this.activeCheck.Name = StringTable.GetString2(-1716602296);
        this.activeCheck.Properties.Caption = StringTable.GetString2(-1716606064);
        this.activeCheck.Properties.LookAndFeel.SkinName = StringTable.GetString2(-1716612324);
        this.activeCheck.Size = new Size(94, 19);
        this.activeCheck.TabIndex = 52;
        this.activeCheck.CheckedChanged += new EventHandler(this.OnActiveCheckChanged);
        // 
        // amountEdit
        // 
        this.amountEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.amountEdit.Location = new Point(265, 273);
        this.amountEdit.Name = StringTable.GetString2(-1716615118);
        this.amountEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.amountEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.amountEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.amountEdit.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        this.amountEdit.Properties.LookAndFeel.SkinName = StringTable.GetString2(-1716612324);
        this.amountEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.amountEdit.Properties.Mask.MaskType = MaskType.Numeric;
        this.amountEdit.Size = new Size(47, 20);
        this.amountEdit.TabIndex = 32;
        this.amountEdit.EditValueChanged += new EventHandler(this.OnDiscountChanged);
        // 
        // typeLabel
        // 
        this.typeLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.typeLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.typeLabel.Location = new Point(14, 201);
        this.typeLabel.Name = StringTable.GetString2(-1716758431);
        this.typeLabel.Size = new Size(77, 13);
        this.typeLabel.TabIndex = 12;
        this.typeLabel.Text = StringTable.GetString2(-1716773554);
        // 
        // amountLabel
        // 
        this.amountLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
        this.amountLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.amountLabel.Location = new Point(196, 276);
        this.amountLabel.Name = StringTable.GetString2(-1716615132);
        this.amountLabel.Size = new Size(70, 13);
        this.amountLabel.TabIndex = 31;
        this.amountLabel.Text = StringTable.GetString2(-1716615137);
        // 
        // imageModeCheck
        // 
        this.imageModeCheck.Location = new Point(191, 450);
        this.imageModeCheck.Name = StringTable.GetString2(-1716602270);
        this.imageModeCheck.Properties.Caption = StringTable.GetString2(-1716602273);
        this.imageModeCheck.Properties.LookAndFeel.SkinName = StringTable.GetString2(-1716612324);
        this.imageModeCheck.Size = new Size(135, 19);
        this.imageModeCheck.TabIndex = 53;
        this.imageModeCheck.CheckedChanged += new EventHandler(this.OnFieldChanged9);
        // 
        // markupEdit
        // 
        this.markupEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.markupEdit.Location = new Point(330, 274);
        this.markupEdit.Name = StringTable.GetString2(-1716615157);
        this.markupEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.markupEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.markupEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.markupEdit.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        this.markupEdit.Properties.LookAndFeel.SkinName = StringTable.GetString2(-1716612324);
        this.markupEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.markupEdit.Properties.Mask.MaskType = MaskType.Numeric;
        this.markupEdit.Size = new Size(87, 20);
        this.markupEdit.TabIndex = 34;
        this.markupEdit.EditValueChanged += new EventHandler(this.OnMarkupLeave);
        // 
        // secondaryCodeLabel
        // 
        this.secondaryCodeLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.secondaryCodeLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.secondaryCodeLabel.Location = new Point(14, 225);
        this.secondaryCodeLabel.Name = StringTable.GetString2(-1716773635);
        this.secondaryCodeLabel.Size = new Size(77, 13);
        this.secondaryCodeLabel.TabIndex = 17;
        this.secondaryCodeLabel.Text = StringTable.GetString2(-1716616143);
        // 
        // percentLabel
        // 
        this.percentLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.percentLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.percentLabel.Location = new Point(315, 277);
        this.percentLabel.Name = StringTable.GetString2(-1716614159);
        this.percentLabel.Size = new Size(11, 13);
        this.percentLabel.TabIndex = 33;
        this.percentLabel.Text = StringTable.GetString2(-1716738338);
        // 
        // nameEdit
        // 
        this.nameEdit.Location = new Point(99, 98);
        this.nameEdit.Name = StringTable.GetString2(-1716746226);
        this.nameEdit.Properties.LookAndFeel.SkinName = StringTable.GetString2(-1716612324);
        this.nameEdit.Properties.MaxLength = 100;
        this.nameEdit.Size = new Size(177, 20);
        this.nameEdit.TabIndex = 3;
        this.nameEdit.EditValueChanged += new EventHandler(this.OnFieldChanged1);
        // 
        // referenceLabel
        // 
        this.referenceLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.referenceLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.referenceLabel.Location = new Point(14, 249);
        this.referenceLabel.Name = StringTable.GetString2(-1716758520);
        this.referenceLabel.Size = new Size(77, 13);
        this.referenceLabel.TabIndex = 27;
        this.referenceLabel.Text = StringTable.GetString2(-1716616049);
        // 
        // memoLabel
        // 
        this.memoLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.memoLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.memoLabel.Location = new Point(14, 382);
        this.memoLabel.Name = StringTable.GetString2(-1716773465);
        this.memoLabel.Size = new Size(77, 13);
        this.memoLabel.TabIndex = 47;
        this.memoLabel.Text = StringTable.GetString2(-1716756906);
        // 
        // referenceEdit
        // 
        this.referenceEdit.Location = new Point(99, 246);
        this.referenceEdit.Name = StringTable.GetString2(-1716616763);
        this.referenceEdit.Properties.LookAndFeel.SkinName = StringTable.GetString2(-1716612324);
        this.referenceEdit.Properties.MaxLength = 100;
        this.referenceEdit.Size = new Size(109, 20);
        this.referenceEdit.TabIndex = 28;
        this.referenceEdit.EditValueChanged += new EventHandler(this.OnFieldChanged5);
        // 
        // extraComboBox
        // 
        this.extraComboBox.Location = new Point(551, 121);
        this.extraComboBox.Name = StringTable.GetString2(-1716762426);
        this.extraComboBox.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.extraComboBox.Properties.LookAndFeel.SkinName = StringTable.GetString2(-1716612324);
        this.extraComboBox.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        this.extraComboBox.Properties.ValidateOnEnterKey = true;
        this.extraComboBox.Size = new Size(109, 20);
        this.extraComboBox.TabIndex = 22;
        this.extraComboBox.Visible = false;
        this.extraComboBox.EditValueChanged += new EventHandler(this.OnFieldChanged10);
        // 
        // discountPercentLabel
        // 
        this.discountPercentLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.discountPercentLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.discountPercentLabel.Location = new Point(14, 276);
        this.discountPercentLabel.Name = StringTable.GetString2(-1716734348);
        this.discountPercentLabel.Size = new Size(77, 13);
        this.discountPercentLabel.TabIndex = 29;
        this.discountPercentLabel.Text = StringTable.GetString2(-1716616897);
        // 
        // extraComboLabel
        // 
        this.extraComboLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.extraComboLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.extraComboLabel.Location = new Point(465, 124);
        this.extraComboLabel.Name = StringTable.GetString2(-1716764885);
        this.extraComboLabel.Size = new Size(77, 13);
        this.extraComboLabel.TabIndex = 21;
        this.extraComboLabel.Text = StringTable.GetString2(-1716762388);
        this.extraComboLabel.Visible = false;
        // 
        // groupComboBox
        // 
        this.groupComboBox.Location = new Point(99, 170);
        this.groupComboBox.Name = StringTable.GetString2(-1716706231);
        this.groupComboBox.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.groupComboBox.Properties.LookAndFeel.SkinName = StringTable.GetString2(-1716612324);
        this.groupComboBox.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        this.groupComboBox.Size = new Size(109, 20);
        this.groupComboBox.TabIndex = 10;
        this.groupComboBox.SelectedIndexChanged += new EventHandler(this.OnFieldChanged11);
        this.groupComboBox.Enter += new EventHandler(this.FillAaplOptions);
        // 
        // quantityLabel
        // 
        this.quantityLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.quantityLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.quantityLabel.Location = new Point(246, 354);
        this.quantityLabel.Name = StringTable.GetString2(-1716615996);
        this.quantityLabel.Size = new Size(35, 13);
        this.quantityLabel.TabIndex = 45;
        this.quantityLabel.Text = StringTable.GetString2(-1716616014);
        // 
        // groupComboLabel
        // 
        this.groupComboLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.groupComboLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.groupComboLabel.Location = new Point(14, 173);
        this.groupComboLabel.Name = StringTable.GetString2(-1716615856);
        this.groupComboLabel.Size = new Size(77, 13);
        this.groupComboLabel.TabIndex = 9;
        this.groupComboLabel.Text = StringTable.GetString2(-1716706233);
        // 
        // optionCheck
        // 
        this.optionCheck.Location = new Point(353, 450);
        this.optionCheck.Name = StringTable.GetString2(-1716615765);
        this.optionCheck.Properties.Caption = StringTable.GetString2(-1716615783);
        this.optionCheck.Properties.LookAndFeel.SkinName = StringTable.GetString2(-1716612324);
        this.optionCheck.Size = new Size(94, 19);
        this.optionCheck.TabIndex = 54;
        this.optionCheck.Visible = false;
        this.optionCheck.CheckedChanged += new EventHandler(this.OnFieldChanged7);
        // 
        // unitEditorButton
        // 
        this.unitEditorButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716615820));
        this.unitEditorButton.ImageLocation = ImageLocation.MiddleCenter;
        this.unitEditorButton.Location = new Point(214, 169);
        this.unitEditorButton.Name = StringTable.GetString2(-1716615825);
        this.unitEditorButton.Size = new Size(25, 22);
        this.unitEditorButton.TabIndex = 11;
        this.unitEditorButton.Click += new EventHandler(this.OpenUnitEditor);
        // 
        // modeRadioGroup
        // 
        this.modeRadioGroup.EditValue = StringTable.GetString2(-1716615271);
        this.modeRadioGroup.Location = new Point(101, 11);
        this.modeRadioGroup.Name = StringTable.GetString2(-1716773851);
        this.modeRadioGroup.Properties.Appearance.BackColor = Color.Transparent;
        this.modeRadioGroup.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.modeRadioGroup.Properties.Appearance.Options.UseBackColor = true;
        this.modeRadioGroup.Properties.Appearance.Options.UseFont = true;
        this.modeRadioGroup.Properties.BorderStyle = BorderStyles.NoBorder;
        this.modeRadioGroup.Properties.Columns = 1;
        this.modeRadioGroup.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem(StringTable.GetString2(-1716777903), StringTable.GetString2(-1716615284)), new RadioGroupItem(StringTable.GetString2(-1716766763), StringTable.GetString2(-1716615303)), new RadioGroupItem(StringTable.GetString2(-1716766755), StringTable.GetString2(-1716615339)), new RadioGroupItem(StringTable.GetString2(-1716766739), StringTable.GetString2(-1716615369)), new RadioGroupItem(StringTable.GetString2(-1716767739), StringTable.GetString2(-1716615386)) });
        this.modeRadioGroup.Size = new Size(195, 89);
        this.modeRadioGroup.TabIndex = 1;
        this.modeRadioGroup.SelectedIndexChanged += new EventHandler(this.RefreshDetailLookups);
        // 
        // spareScrollPanel
        // 
        this.spareScrollPanel.Location = new Point(401, 375);
        this.spareScrollPanel.Name = StringTable.GetString2(-1716588869);
        this.spareScrollPanel.Size = new Size(135, 23);
        this.spareScrollPanel.TabIndex = 0;
        // 
        // pricesTabPage
        // 
        this.pricesTabPage.Controls.Add(this.pricesSplit);
        this.pricesTabPage.Controls.Add(this.totalsPanel);
        this.pricesTabPage.Controls.Add(this.pricesSidePanel);
        this.pricesTabPage.Controls.Add(this.pricesHeaderPanel);
        this.pricesTabPage.Name = StringTable.GetString2(-1716616243);
        this.pricesTabPage.Size = new Size(713, 553);
        this.pricesTabPage.Text = StringTable.GetString2(-1716731928);
        // 
        // pricesSplit
        // 
        this.pricesSplit.Dock = DockStyle.Fill;
        this.pricesSplit.Horizontal = false;
        this.pricesSplit.Location = new Point(0, 35);
        this.pricesSplit.Name = StringTable.GetString2(-1716616264);
        this.pricesSplit.Panel1.Controls.Add(this.priceGrid);
        this.pricesSplit.Panel1.Controls.Add(this.priceDeleteButton);
        this.pricesSplit.Panel1.Text = StringTable.GetString2(-1716723254);
        this.pricesSplit.Panel2.Controls.Add(this.detailSplit);
        this.pricesSplit.Panel2.Text = StringTable.GetString2(-1716723267);
        this.pricesSplit.Size = new Size(713, 458);
        this.pricesSplit.SplitterPosition = 147;
        this.pricesSplit.TabIndex = 7;
        this.pricesSplit.Text = StringTable.GetString2(-1716616264);
        // 
        // priceGrid
        // 
        this.priceGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.priceGrid.Location = new Point(0, 0);
        this.priceGrid.MainView = this.priceGridView;
        this.priceGrid.Name = StringTable.GetString2(-1716616292);
        this.priceGrid.RepositoryItems.AddRange(new RepositoryItem[] { this.priceAmountRepository, this.productComboRepository, this.priceValueRepository });
        this.priceGrid.Size = new Size(608, 146);
        this.priceGrid.TabIndex = 0;
        this.priceGrid.ViewCollection.AddRange(new BaseView[] { this.priceGridView });
        this.priceGrid.Enter += new EventHandler(this.SuspendKeyPreview);
        this.priceGrid.Leave += new EventHandler(this.ResumeKeyPreview);
        // 
        // priceGridView
        // 
        this.priceGridView.Columns.AddRange(new GridColumn[] { this.priceIdColumn, this.priceRefColumn, this.priceGroupColumn, priceExtraColumn, this.priceNameColumn, this.priceAmountColumn, this.priceUnitColumn, this.priceValueColumn, this.priceTotalColumn });
        this.priceGridView.GridControl = this.priceGrid;
        this.priceGridView.Name = StringTable.GetString2(-1716616309);
        this.priceGridView.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
        this.priceGridView.OptionsView.ShowGroupPanel = false;
        this.priceGridView.CustomRowCellEdit += new CustomRowCellEditEventHandler(this.FormatPriceGridCell);
        this.priceGridView.PopupMenuShowing += new PopupMenuShowingEventHandler(this.SuppressGridMenu2);
        this.priceGridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.FirstGridSelectionChanged);
        this.priceGridView.InitNewRow += new InitNewRowEventHandler(this.FirstGridInitNewRow);
        this.priceGridView.CellValueChanged += new CellValueChangedEventHandler(this.OnDetailCellChanged);
        this.priceGridView.CellValueChanging += new CellValueChangedEventHandler(this.RecalculateUnitPrice);
        this.priceGridView.InvalidRowException += new InvalidRowExceptionEventHandler(this.ContinueOnInvalidRow2);
        this.priceGridView.ValidateRow += new ValidateRowEventHandler(this.ValidateDetailRow);
        this.priceGridView.RowUpdated += new RowObjectEventHandler(this.OnDetailRowUpdated);
        this.priceGridView.ValidatingEditor += new BaseContainerValidateEditorEventHandler(this.ValidateFirstGridEditor);
        // 
        // priceIdColumn
        // 
        this.priceIdColumn.Caption = StringTable.GetString2(-1716616346);
        this.priceIdColumn.FieldName = StringTable.GetString2(-1716777419);
        this.priceIdColumn.Name = StringTable.GetString2(-1716616343);
        this.priceIdColumn.Width = 26;
        // 
        // priceRefColumn
        // 
        this.priceRefColumn.Caption = StringTable.GetString2(-1716737392);
        this.priceRefColumn.FieldName = StringTable.GetString2(-1716737392);
        this.priceRefColumn.Name = StringTable.GetString2(-1716616359);
        this.priceRefColumn.Width = 25;
        // 
        // priceGroupColumn
        // 
        this.priceGroupColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.priceGroupColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.priceGroupColumn.Caption = StringTable.GetString2(-1716729436);
        this.priceGroupColumn.FieldName = StringTable.GetString2(-1716729436);
        this.priceGroupColumn.Name = StringTable.GetString2(-1716616395);
        this.priceGroupColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.priceGroupColumn.OptionsFilter.AllowAutoFilter = false;
        this.priceGroupColumn.OptionsFilter.AllowFilter = false;
        this.priceGroupColumn.Width = 25;
        // 
        // priceNameColumn
        // 
        this.priceNameColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.priceNameColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.priceNameColumn.Caption = StringTable.GetString2(-1716616401);
        this.priceNameColumn.FieldName = StringTable.GetString2(-1716748054);
        this.priceNameColumn.Name = StringTable.GetString2(-1716616423);
        this.priceNameColumn.OptionsColumn.AllowEdit = false;
        this.priceNameColumn.OptionsColumn.AllowFocus = false;
        this.priceNameColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.priceNameColumn.OptionsColumn.ReadOnly = true;
        this.priceNameColumn.OptionsFilter.AllowAutoFilter = false;
        this.priceNameColumn.OptionsFilter.AllowFilter = false;
        this.priceNameColumn.Visible = true;
        this.priceNameColumn.VisibleIndex = 1;
        this.priceNameColumn.Width = 150;
        // 
        // priceAmountColumn
        // 
        this.priceAmountColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.priceAmountColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.priceAmountColumn.Caption = StringTable.GetString2(-1716760397);
        this.priceAmountColumn.ColumnEdit = this.priceAmountRepository;
        this.priceAmountColumn.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.priceAmountColumn.DisplayFormat.FormatType = FormatType.Numeric;
        this.priceAmountColumn.FieldName = StringTable.GetString2(-1716760397);
        this.priceAmountColumn.Name = StringTable.GetString2(-1716616460);
        this.priceAmountColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.priceAmountColumn.OptionsFilter.AllowAutoFilter = false;
        this.priceAmountColumn.OptionsFilter.AllowFilter = false;
        this.priceAmountColumn.Visible = true;
        this.priceAmountColumn.VisibleIndex = 2;
        this.priceAmountColumn.Width = 56;
        // 
        // priceAmountRepository
        // 
        this.priceAmountRepository.AutoHeight = false;
        this.priceAmountRepository.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.priceAmountRepository.Mask.MaskType = MaskType.Numeric;
        this.priceAmountRepository.Name = StringTable.GetString2(-1716616472);
        // 
        // priceUnitColumn
        // 
        this.priceUnitColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.priceUnitColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.priceUnitColumn.Caption = StringTable.GetString2(-1716729448);
        this.priceUnitColumn.ColumnEdit = this.productComboRepository;
        this.priceUnitColumn.FieldName = StringTable.GetString2(-1716729448);
        this.priceUnitColumn.Name = StringTable.GetString2(-1716705138);
        this.priceUnitColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.priceUnitColumn.OptionsFilter.AllowAutoFilter = false;
        this.priceUnitColumn.OptionsFilter.AllowFilter = false;
        this.priceUnitColumn.Visible = true;
        this.priceUnitColumn.VisibleIndex = 3;
        this.priceUnitColumn.Width = 59;
        // 
        // productComboRepository
        // 
        this.productComboRepository.AccessibleName = string.Empty;
        this.productComboRepository.AutoHeight = false;
        this.productComboRepository.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.productComboRepository.Name = StringTable.GetString2(-1716684146);
        // 
        // priceValueColumn
        // 
        this.priceValueColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.priceValueColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.priceValueColumn.Caption = StringTable.GetString2(-1716729579);
        this.priceValueColumn.ColumnEdit = this.priceValueRepository;
        this.priceValueColumn.FieldName = StringTable.GetString2(-1716729579);
        this.priceValueColumn.Name = StringTable.GetString2(-1716616512);
        this.priceValueColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.priceValueColumn.OptionsFilter.AllowAutoFilter = false;
        this.priceValueColumn.OptionsFilter.AllowFilter = false;
        this.priceValueColumn.Visible = true;
        this.priceValueColumn.VisibleIndex = 4;
        // 
        // priceValueRepository
        // 
        this.priceValueRepository.AutoHeight = false;
        this.priceValueRepository.Name = StringTable.GetString2(-1716616515);
        // 
        // priceTotalColumn
        // 
        this.priceTotalColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.priceTotalColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.priceTotalColumn.Caption = StringTable.GetString2(-1716738430);
        this.priceTotalColumn.FieldName = StringTable.GetString2(-1716738430);
        this.priceTotalColumn.Name = StringTable.GetString2(-1716616553);
        this.priceTotalColumn.OptionsColumn.AllowEdit = false;
        this.priceTotalColumn.OptionsColumn.AllowFocus = false;
        this.priceTotalColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.priceTotalColumn.OptionsColumn.ReadOnly = true;
        this.priceTotalColumn.OptionsFilter.AllowAutoFilter = false;
        this.priceTotalColumn.OptionsFilter.AllowFilter = false;
        this.priceTotalColumn.Visible = true;
        this.priceTotalColumn.VisibleIndex = 5;
        this.priceTotalColumn.Width = 80;
        // 
        // priceDeleteButton
        // 
        this.priceDeleteButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.priceDeleteButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716616572));
        this.priceDeleteButton.Location = new Point(614, 0);
        this.priceDeleteButton.Name = StringTable.GetString2(-1716616584);
        this.priceDeleteButton.Size = new Size(92, 27);
        this.priceDeleteButton.TabIndex = 1;
        this.priceDeleteButton.Text = StringTable.GetString2(-1716616622);
        this.priceDeleteButton.Click += new EventHandler(this.DeleteDetailRow);
        // 
        // detailSplit
        // 
        this.detailSplit.Dock = DockStyle.Fill;
        this.detailSplit.FixedPanel = SplitFixedPanel.None;
        this.detailSplit.Horizontal = false;
        this.detailSplit.Location = new Point(0, 0);
        this.detailSplit.Name = StringTable.GetString2(-1716616639);
        this.detailSplit.Panel1.Controls.Add(this.draftGrid);
        this.detailSplit.Panel1.Controls.Add(this.draftDeleteButton);
        this.detailSplit.Panel1.Text = StringTable.GetString2(-1716723254);
        this.detailSplit.Panel2.Controls.Add(this.mainDeleteButton);
        this.detailSplit.Panel2.Controls.Add(this.mainGrid);
        this.detailSplit.Panel2.Text = StringTable.GetString2(-1716723267);
        this.detailSplit.Size = new Size(713, 306);
        this.detailSplit.SplitterPosition = 154;
        this.detailSplit.TabIndex = 0;
        this.detailSplit.Text = StringTable.GetString2(-1716616668);
        // 
        // draftGrid
        // 
        this.draftGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.draftGrid.Location = new Point(0, 0);
        this.draftGrid.MainView = this.draftGridView;
        this.draftGrid.Name = StringTable.GetString2(-1716616697);
        this.draftGrid.RepositoryItems.AddRange(new RepositoryItem[] { this.draftAmountRepository, this.draftUnitRepository, this.draftValueRepository });
        this.draftGrid.Size = new Size(608, 153);
        this.draftGrid.TabIndex = 6;
        this.draftGrid.ViewCollection.AddRange(new BaseView[] { this.draftGridView });
        this.draftGrid.Enter += new EventHandler(this.SuspendKeyPreview3);
        this.draftGrid.Leave += new EventHandler(this.ResumeKeyPreview2);
        // 
        // draftGridView
        // 
        this.draftGridView.Columns.AddRange(new GridColumn[] { this.draftIdColumn, this.draftRefColumn, this.draftGroupColumn, draftExtraColumn, this.draftNameColumn, this.draftAmountColumn, this.draftUnitColumn, this.draftValueColumn, this.draftTotalColumn });
        this.draftGridView.GridControl = this.draftGrid;
        this.draftGridView.Name = StringTable.GetString2(-1716613644);
        this.draftGridView.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
        this.draftGridView.OptionsView.ShowGroupPanel = false;
        this.draftGridView.CustomRowCellEdit += new CustomRowCellEditEventHandler(this.FormatDraftGridCell);
        this.draftGridView.PopupMenuShowing += new PopupMenuShowingEventHandler(this.SuppressGridMenu7);
        this.draftGridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.SecondGridSelectionChanged);
        this.draftGridView.InitNewRow += new InitNewRowEventHandler(this.SecondGridInitNewRow);
        this.draftGridView.CellValueChanged += new CellValueChangedEventHandler(this.SecondGridCellChanged);
        this.draftGridView.CellValueChanging += new CellValueChangedEventHandler(this.SecondGridUnitChanged);
        this.draftGridView.InvalidRowException += new InvalidRowExceptionEventHandler(this.ContinueOnInvalidRow7);
        this.draftGridView.ValidateRow += new ValidateRowEventHandler(this.ValidateSecondGridRow);
        this.draftGridView.RowUpdated += new RowObjectEventHandler(this.OnSecondGridRowUpdated);
        this.draftGridView.ValidatingEditor += new BaseContainerValidateEditorEventHandler(this.ValidateSecondGridEditor);
        // 
        // draftIdColumn
        // 
        this.draftIdColumn.Caption = StringTable.GetString2(-1716616346);
        this.draftIdColumn.FieldName = StringTable.GetString2(-1716777419);
        this.draftIdColumn.Name = StringTable.GetString2(-1716613651);
        this.draftIdColumn.Width = 26;
        // 
        // draftRefColumn
        // 
        this.draftRefColumn.Caption = StringTable.GetString2(-1716737392);
        this.draftRefColumn.FieldName = StringTable.GetString2(-1716737392);
        this.draftRefColumn.Name = StringTable.GetString2(-1716613669);
        this.draftRefColumn.Width = 25;
        // 
        // draftGroupColumn
        // 
        this.draftGroupColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.draftGroupColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.draftGroupColumn.Caption = StringTable.GetString2(-1716729436);
        this.draftGroupColumn.FieldName = StringTable.GetString2(-1716729436);
        this.draftGroupColumn.Name = StringTable.GetString2(-1716613707);
        this.draftGroupColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.draftGroupColumn.OptionsFilter.AllowAutoFilter = false;
        this.draftGroupColumn.OptionsFilter.AllowFilter = false;
        this.draftGroupColumn.Width = 25;
        // 
        // draftNameColumn
        // 
        this.draftNameColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.draftNameColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.draftNameColumn.Caption = StringTable.GetString2(-1716613715);
        this.draftNameColumn.FieldName = StringTable.GetString2(-1716748054);
        this.draftNameColumn.Name = StringTable.GetString2(-1716613745);
        this.draftNameColumn.OptionsColumn.AllowEdit = false;
        this.draftNameColumn.OptionsColumn.AllowFocus = false;
        this.draftNameColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.draftNameColumn.OptionsColumn.ReadOnly = true;
        this.draftNameColumn.OptionsFilter.AllowAutoFilter = false;
        this.draftNameColumn.OptionsFilter.AllowFilter = false;
        this.draftNameColumn.Visible = true;
        this.draftNameColumn.VisibleIndex = 1;
        this.draftNameColumn.Width = 150;
        // 
        // draftAmountColumn
        // 
        this.draftAmountColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.draftAmountColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.draftAmountColumn.Caption = StringTable.GetString2(-1716760397);
        this.draftAmountColumn.ColumnEdit = this.draftAmountRepository;
        this.draftAmountColumn.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.draftAmountColumn.DisplayFormat.FormatType = FormatType.Numeric;
        this.draftAmountColumn.FieldName = StringTable.GetString2(-1716760397);
        this.draftAmountColumn.Name = StringTable.GetString2(-1716613785);
        this.draftAmountColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.draftAmountColumn.OptionsFilter.AllowAutoFilter = false;
        this.draftAmountColumn.OptionsFilter.AllowFilter = false;
        this.draftAmountColumn.Visible = true;
        this.draftAmountColumn.VisibleIndex = 2;
        this.draftAmountColumn.Width = 56;
        // 
        // draftAmountRepository
        // 
        this.draftAmountRepository.AutoHeight = false;
        this.draftAmountRepository.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.draftAmountRepository.Mask.MaskType = MaskType.Numeric;
        this.draftAmountRepository.Name = StringTable.GetString2(-1716613799);
        // 
        // draftUnitColumn
        // 
        this.draftUnitColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.draftUnitColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.draftUnitColumn.Caption = StringTable.GetString2(-1716729448);
        this.draftUnitColumn.ColumnEdit = this.draftUnitRepository;
        this.draftUnitColumn.FieldName = StringTable.GetString2(-1716729448);
        this.draftUnitColumn.Name = StringTable.GetString2(-1716613825);
        this.draftUnitColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.draftUnitColumn.OptionsFilter.AllowAutoFilter = false;
        this.draftUnitColumn.OptionsFilter.AllowFilter = false;
        this.draftUnitColumn.Visible = true;
        this.draftUnitColumn.VisibleIndex = 3;
        this.draftUnitColumn.Width = 59;
        // 
        // draftUnitRepository
        // 
        this.draftUnitRepository.AutoHeight = false;
        this.draftUnitRepository.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.draftUnitRepository.Name = StringTable.GetString2(-1716613847);
        // 
        // draftValueColumn
        // 
        this.draftValueColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.draftValueColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.draftValueColumn.Caption = StringTable.GetString2(-1716729579);
        this.draftValueColumn.ColumnEdit = this.draftValueRepository;
        this.draftValueColumn.FieldName = StringTable.GetString2(-1716729579);
        this.draftValueColumn.Name = StringTable.GetString2(-1716613881);
        this.draftValueColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.draftValueColumn.OptionsFilter.AllowAutoFilter = false;
        this.draftValueColumn.OptionsFilter.AllowFilter = false;
        this.draftValueColumn.Visible = true;
        this.draftValueColumn.VisibleIndex = 4;
        // 
        // draftValueRepository
        // 
        this.draftValueRepository.AutoHeight = false;
        this.draftValueRepository.Name = StringTable.GetString2(-1716613902);
        // 
        // draftTotalColumn
        // 
        this.draftTotalColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.draftTotalColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.draftTotalColumn.Caption = StringTable.GetString2(-1716738430);
        this.draftTotalColumn.FieldName = StringTable.GetString2(-1716738430);
        this.draftTotalColumn.Name = StringTable.GetString2(-1716613910);
        this.draftTotalColumn.OptionsColumn.AllowEdit = false;
        this.draftTotalColumn.OptionsColumn.AllowFocus = false;
        this.draftTotalColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.draftTotalColumn.OptionsColumn.ReadOnly = true;
        this.draftTotalColumn.OptionsFilter.AllowAutoFilter = false;
        this.draftTotalColumn.OptionsFilter.AllowFilter = false;
        this.draftTotalColumn.Visible = true;
        this.draftTotalColumn.VisibleIndex = 5;
        this.draftTotalColumn.Width = 80;
        // 
        // draftDeleteButton
        // 
        this.draftDeleteButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.draftDeleteButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716613947));
        this.draftDeleteButton.Location = new Point(614, 0);
        this.draftDeleteButton.Name = StringTable.GetString2(-1716613977);
        this.draftDeleteButton.Size = new Size(92, 27);
        this.draftDeleteButton.TabIndex = 2;
        this.draftDeleteButton.Text = StringTable.GetString2(-1716616622);
        this.draftDeleteButton.Click += new EventHandler(this.DeleteDraftRow);
        // 
        // mainDeleteButton
        // 
        this.mainDeleteButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.mainDeleteButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716613985));
        this.mainDeleteButton.Location = new Point(614, 0);
        this.mainDeleteButton.Name = StringTable.GetString2(-1716614031);
        this.mainDeleteButton.Size = new Size(92, 27);
        this.mainDeleteButton.TabIndex = 3;
        this.mainDeleteButton.Text = StringTable.GetString2(-1716616622);
        this.mainDeleteButton.Click += new EventHandler(this.DeleteMainRow);
        // 
        // mainGrid
        // 
        this.mainGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.mainGrid.Location = new Point(0, 0);
        this.mainGrid.MainView = this.mainGridView;
        this.mainGrid.Name = StringTable.GetString2(-1716614039);
        this.mainGrid.RepositoryItems.AddRange(new RepositoryItem[] { this.mainAmountRepository, this.mainUnitRepository, this.mainValueRepository });
        this.mainGrid.Size = new Size(608, 126);
        this.mainGrid.TabIndex = 5;
        this.mainGrid.ViewCollection.AddRange(new BaseView[] { this.mainGridView });
        this.mainGrid.Enter += new EventHandler(this.SuspendKeyPreview4);
        this.mainGrid.Leave += new EventHandler(this.ResumeKeyPreview3);
        // 
        // mainGridView
        // 
        this.mainGridView.Columns.AddRange(new GridColumn[] { this.mainIdColumn, this.mainRefColumn, this.mainGroupColumn, mainExtraColumn, this.mainNameColumn, this.mainAmountColumn, this.mainUnitColumn, this.mainValueColumn, this.mainTotalColumn });
        this.mainGridView.GridControl = this.mainGrid;
        this.mainGridView.Name = StringTable.GetString2(-1716614074);
        this.mainGridView.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
        this.mainGridView.OptionsView.ShowGroupPanel = false;
        this.mainGridView.CustomRowCellEdit += new CustomRowCellEditEventHandler(this.FormatMainGridCell);
        this.mainGridView.PopupMenuShowing += new PopupMenuShowingEventHandler(this.SuppressGridMenu8);
        this.mainGridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.MainGridSelectionChanged);
        this.mainGridView.InitNewRow += new InitNewRowEventHandler(this.ThirdGridInitNewRow);
        this.mainGridView.CellValueChanged += new CellValueChangedEventHandler(this.MainGridCellChanged);
        this.mainGridView.CellValueChanging += new CellValueChangedEventHandler(this.MainGridCellRecalculated);
        this.mainGridView.InvalidRowException += new InvalidRowExceptionEventHandler(this.ContinueOnInvalidRow8);
        this.mainGridView.ValidateRow += new ValidateRowEventHandler(this.ValidateThirdGridRow);
        this.mainGridView.RowUpdated += new RowObjectEventHandler(this.OnThirdGridRowUpdated);
        this.mainGridView.ValidatingEditor += new BaseContainerValidateEditorEventHandler(this.ValidateThirdGridEditor);
        // 
        // mainIdColumn
        // 
        this.mainIdColumn.Caption = StringTable.GetString2(-1716616346);
        this.mainIdColumn.FieldName = StringTable.GetString2(-1716777419);
        this.mainIdColumn.Name = StringTable.GetString2(-1716614081);
        this.mainIdColumn.Width = 26;
        // 
        // mainRefColumn
        // 
        this.mainRefColumn.Caption = StringTable.GetString2(-1716737392);
        this.mainRefColumn.FieldName = StringTable.GetString2(-1716737392);
        this.mainRefColumn.Name = StringTable.GetString2(-1716614099);
        this.mainRefColumn.Width = 25;
        // 
        // mainGroupColumn
        // 
        this.mainGroupColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.mainGroupColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.mainGroupColumn.Caption = StringTable.GetString2(-1716729436);
        this.mainGroupColumn.FieldName = StringTable.GetString2(-1716729436);
        this.mainGroupColumn.Name = StringTable.GetString2(-1716614137);
        this.mainGroupColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.mainGroupColumn.OptionsFilter.AllowAutoFilter = false;
        this.mainGroupColumn.OptionsFilter.AllowFilter = false;
        this.mainGroupColumn.Width = 25;
        // 
        // mainNameColumn
        // 
        this.mainNameColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.mainNameColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.mainNameColumn.Caption = StringTable.GetString2(-1716613121);
        this.mainNameColumn.FieldName = StringTable.GetString2(-1716748054);
        this.mainNameColumn.Name = StringTable.GetString2(-1716613163);
        this.mainNameColumn.OptionsColumn.AllowEdit = false;
        this.mainNameColumn.OptionsColumn.AllowFocus = false;
        this.mainNameColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.mainNameColumn.OptionsColumn.ReadOnly = true;
        this.mainNameColumn.OptionsFilter.AllowAutoFilter = false;
        this.mainNameColumn.OptionsFilter.AllowFilter = false;
        this.mainNameColumn.Visible = true;
        this.mainNameColumn.VisibleIndex = 1;
        this.mainNameColumn.Width = 150;
        // 
        // mainAmountColumn
        // 
        this.mainAmountColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.mainAmountColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.mainAmountColumn.Caption = StringTable.GetString2(-1716760397);
        this.mainAmountColumn.ColumnEdit = this.mainAmountRepository;
        this.mainAmountColumn.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.mainAmountColumn.DisplayFormat.FormatType = FormatType.Numeric;
        this.mainAmountColumn.FieldName = StringTable.GetString2(-1716760397);
        this.mainAmountColumn.Name = StringTable.GetString2(-1716613171);
        this.mainAmountColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.mainAmountColumn.OptionsFilter.AllowAutoFilter = false;
        this.mainAmountColumn.OptionsFilter.AllowFilter = false;
        this.mainAmountColumn.Visible = true;
        this.mainAmountColumn.VisibleIndex = 2;
        this.mainAmountColumn.Width = 56;
        // 
        // mainAmountRepository
        // 
        this.mainAmountRepository.AutoHeight = false;
        this.mainAmountRepository.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.mainAmountRepository.DisplayFormat.FormatType = FormatType.Numeric;
        this.mainAmountRepository.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.mainAmountRepository.Mask.MaskType = MaskType.Numeric;
        this.mainAmountRepository.Name = StringTable.GetString2(-1716602124);
        // 
        // mainUnitColumn
        // 
        this.mainUnitColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.mainUnitColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.mainUnitColumn.Caption = StringTable.GetString2(-1716729448);
        this.mainUnitColumn.ColumnEdit = this.mainUnitRepository;
        this.mainUnitColumn.FieldName = StringTable.GetString2(-1716729448);
        this.mainUnitColumn.Name = StringTable.GetString2(-1716613201);
        this.mainUnitColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.mainUnitColumn.OptionsFilter.AllowAutoFilter = false;
        this.mainUnitColumn.OptionsFilter.AllowFilter = false;
        this.mainUnitColumn.Visible = true;
        this.mainUnitColumn.VisibleIndex = 3;
        this.mainUnitColumn.Width = 59;
        // 
        // mainUnitRepository
        // 
        this.mainUnitRepository.AutoHeight = false;
        this.mainUnitRepository.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.mainUnitRepository.Name = StringTable.GetString2(-1716602134);
        // 
        // mainValueColumn
        // 
        this.mainValueColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.mainValueColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.mainValueColumn.Caption = StringTable.GetString2(-1716729579);
        this.mainValueColumn.ColumnEdit = this.mainValueRepository;
        this.mainValueColumn.FieldName = StringTable.GetString2(-1716729579);
        this.mainValueColumn.Name = StringTable.GetString2(-1716613223);
        this.mainValueColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.mainValueColumn.OptionsFilter.AllowAutoFilter = false;
        this.mainValueColumn.OptionsFilter.AllowFilter = false;
        this.mainValueColumn.Visible = true;
        this.mainValueColumn.VisibleIndex = 4;
        // 
        // mainValueRepository
        // 
        this.mainValueRepository.AutoHeight = false;
        this.mainValueRepository.Name = StringTable.GetString2(-1716602152);
        // 
        // mainTotalColumn
        // 
        this.mainTotalColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.mainTotalColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.mainTotalColumn.Caption = StringTable.GetString2(-1716738430);
        this.mainTotalColumn.FieldName = StringTable.GetString2(-1716738430);
        this.mainTotalColumn.Name = StringTable.GetString2(-1716613260);
        this.mainTotalColumn.OptionsColumn.AllowEdit = false;
        this.mainTotalColumn.OptionsColumn.AllowFocus = false;
        this.mainTotalColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.mainTotalColumn.OptionsColumn.ReadOnly = true;
        this.mainTotalColumn.OptionsFilter.AllowAutoFilter = false;
        this.mainTotalColumn.OptionsFilter.AllowFilter = false;
        this.mainTotalColumn.Visible = true;
        this.mainTotalColumn.VisibleIndex = 5;
        this.mainTotalColumn.Width = 80;
        // 
        // totalsPanel
        // 
        this.totalsPanel.Controls.Add(this.totalsInnerPanel);
        this.totalsPanel.Dock = DockStyle.Bottom;
        this.totalsPanel.Location = new Point(0, 493);
        this.totalsPanel.Name = StringTable.GetString2(-1716762359);
        this.totalsPanel.Size = new Size(713, 60);
        this.totalsPanel.TabIndex = 4;
        // 
        // totalsInnerPanel
        // 
        this.totalsInnerPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.totalsInnerPanel.Controls.Add(this.totalsOptionCheck);
        this.totalsInnerPanel.Controls.Add(this.secondTotalEdit);
        this.totalsInnerPanel.Controls.Add(this.secondTotalLabel);
        this.totalsInnerPanel.Controls.Add(this.totalTextEdit);
        this.totalsInnerPanel.Controls.Add(this.totalLabel);
        this.totalsInnerPanel.Location = new Point(0, 0);
        this.totalsInnerPanel.Name = StringTable.GetString2(-1716723296);
        this.totalsInnerPanel.Size = new Size(608, 60);
        this.totalsInnerPanel.TabIndex = 65;
        // 
        // totalsOptionCheck
        // 
        this.totalsOptionCheck.Location = new Point(10, 7);
        this.totalsOptionCheck.Name = StringTable.GetString2(-1716613265);
        this.totalsOptionCheck.Properties.Caption = StringTable.GetString2(-1716613293);
        this.totalsOptionCheck.Size = new Size(294, 19);
        this.totalsOptionCheck.TabIndex = 69;
        // 
        // secondTotalEdit
        // 
        this.secondTotalEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.secondTotalEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.secondTotalEdit.Location = new Point(480, 32);
        this.secondTotalEdit.Name = StringTable.GetString2(-1716613344);
        this.secondTotalEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.secondTotalEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.secondTotalEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.secondTotalEdit.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        this.secondTotalEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.secondTotalEdit.Properties.Mask.MaskType = MaskType.Numeric;
        this.secondTotalEdit.Size = new Size(125, 20);
        this.secondTotalEdit.TabIndex = 65;
        this.secondTotalEdit.Visible = false;
        this.secondTotalEdit.EditValueChanged += new EventHandler(this.OnFieldChanged12);
        // 
        // secondTotalLabel
        // 
        this.secondTotalLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.secondTotalLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.secondTotalLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.secondTotalLabel.Location = new Point(403, 35);
        this.secondTotalLabel.Name = StringTable.GetString2(-1716613345);
        this.secondTotalLabel.Size = new Size(71, 13);
        this.secondTotalLabel.TabIndex = 66;
        this.secondTotalLabel.Text = StringTable.GetString2(-1716613366);
        this.secondTotalLabel.Visible = false;
        // 
        // totalTextEdit
        // 
        this.totalTextEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.totalTextEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.totalTextEdit.Location = new Point(480, 6);
        this.totalTextEdit.Name = StringTable.GetString2(-1716613401);
        this.totalTextEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.totalTextEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.totalTextEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.totalTextEdit.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        this.totalTextEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.totalTextEdit.Properties.Mask.MaskType = MaskType.Numeric;
        this.totalTextEdit.Properties.ReadOnly = true;
        this.totalTextEdit.Size = new Size(125, 20);
        this.totalTextEdit.TabIndex = 63;
        // 
        // totalLabel
        // 
        this.totalLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.totalLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.totalLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.totalLabel.Location = new Point(307, 9);
        this.totalLabel.Name = StringTable.GetString2(-1716683879);
        this.totalLabel.Size = new Size(167, 13);
        this.totalLabel.TabIndex = 64;
        this.totalLabel.Text = StringTable.GetString2(-1716697965);
        // 
        // pricesSidePanel
        // 
        this.pricesSidePanel.Location = new Point(588, 35);
        this.pricesSidePanel.Name = StringTable.GetString2(-1716762362);
        this.pricesSidePanel.Size = new Size(65, 451);
        this.pricesSidePanel.TabIndex = 3;
        // 
        // pricesHeaderPanel
        // 
        this.pricesHeaderPanel.Controls.Add(this.pricesHintLabel);
        this.pricesHeaderPanel.Dock = DockStyle.Top;
        this.pricesHeaderPanel.Location = new Point(0, 0);
        this.pricesHeaderPanel.Name = StringTable.GetString2(-1716762223);
        this.pricesHeaderPanel.Size = new Size(713, 35);
        this.pricesHeaderPanel.TabIndex = 2;
        // 
        // pricesHintLabel
        // 
        this.pricesHintLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.pricesHintLabel.Location = new Point(12, 11);
        this.pricesHintLabel.Name = StringTable.GetString2(-1716683810);
        this.pricesHintLabel.Size = new Size(377, 13);
        this.pricesHintLabel.TabIndex = 192;
        this.pricesHintLabel.Text = StringTable.GetString2(-1716613424);
        // 
        // firstTabPage
        // 
        this.firstTabPage.Controls.Add(this.itemGrid);
        this.firstTabPage.Controls.Add(this.itemButtonPanel);
        this.firstTabPage.Name = StringTable.GetString2(-1716611659);
        this.firstTabPage.Size = new Size(713, 553);
        this.firstTabPage.Text = StringTable.GetString2(-1716611676);
        // 
        // itemGrid
        // 
        this.itemGrid.Dock = DockStyle.Fill;
        this.itemGrid.Location = new Point(0, 0);
        this.itemGrid.MainView = this.itemGridView;
        this.itemGrid.Name = StringTable.GetString2(-1716611686);
        this.itemGrid.RepositoryItems.AddRange(new RepositoryItem[] { this.itemComboRepository, this.itemAmountRepository, this.itemPrice1Repository, this.itemPrice2Repository, this.itemPrice3Repository, this.itemPrice4Repository });
        this.itemGrid.Size = new Size(713, 524);
        this.itemGrid.TabIndex = 0;
        this.itemGrid.ViewCollection.AddRange(new BaseView[] { this.itemGridView });
        this.itemGrid.Enter += new EventHandler(this.SuspendKeyPreview2);
        this.itemGrid.Leave += new EventHandler(this.RestoreKeyPreview);
        // 
        // itemGridView
        // 
        this.itemGridView.Columns.AddRange(new GridColumn[] { this.itemIdColumn, this.itemRefColumn, this.itemGroupColumn, this.itemNameColumn, this.itemAmountColumn, this.itemPrice1Column, this.itemPrice2Column, this.itemPrice3Column, this.itemPrice4Column });
        this.itemGridView.GridControl = this.itemGrid;
        this.itemGridView.Name = StringTable.GetString2(-1716611699);
        this.itemGridView.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
        this.itemGridView.OptionsView.ShowGroupPanel = false;
        this.itemGridView.CustomRowCellEdit += new CustomRowCellEditEventHandler(this.FormatItemsGridCell);
        this.itemGridView.PopupMenuShowing += new PopupMenuShowingEventHandler(this.SuppressGridMenu1);
        this.itemGridView.CellValueChanged += new CellValueChangedEventHandler(this.OnItemCellChanged);
        this.itemGridView.InvalidRowException += new InvalidRowExceptionEventHandler(this.ContinueOnInvalidRow);
        this.itemGridView.ValidateRow += new ValidateRowEventHandler(this.ValidateItemRow);
        // 
        // itemIdColumn
        // 
        this.itemIdColumn.Caption = StringTable.GetString2(-1716616346);
        this.itemIdColumn.FieldName = StringTable.GetString2(-1716611716);
        this.itemIdColumn.Name = StringTable.GetString2(-1716611730);
        this.itemIdColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.itemIdColumn.OptionsFilter.AllowAutoFilter = false;
        this.itemIdColumn.OptionsFilter.AllowFilter = false;
        this.itemIdColumn.Width = 26;
        // 
        // itemRefColumn
        // 
        this.itemRefColumn.Caption = StringTable.GetString2(-1716737392);
        this.itemRefColumn.FieldName = StringTable.GetString2(-1716737392);
        this.itemRefColumn.Name = StringTable.GetString2(-1716611758);
        this.itemRefColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.itemRefColumn.OptionsFilter.AllowAutoFilter = false;
        this.itemRefColumn.OptionsFilter.AllowFilter = false;
        this.itemRefColumn.Width = 25;
        // 
        // itemGroupColumn
        // 
        this.itemGroupColumn.Caption = StringTable.GetString2(-1716729436);
        this.itemGroupColumn.FieldName = StringTable.GetString2(-1716729436);
        this.itemGroupColumn.Name = StringTable.GetString2(-1716611774);
        this.itemGroupColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.itemGroupColumn.OptionsFilter.AllowAutoFilter = false;
        this.itemGroupColumn.OptionsFilter.AllowFilter = false;
        this.itemGroupColumn.Width = 25;
        // 
        // itemNameColumn
        // 
        this.itemNameColumn.Caption = StringTable.GetString2(-1716611792);
        this.itemNameColumn.ColumnEdit = this.itemComboRepository;
        this.itemNameColumn.FieldName = StringTable.GetString2(-1716606720);
        this.itemNameColumn.Name = StringTable.GetString2(-1716611818);
        this.itemNameColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.itemNameColumn.OptionsFilter.AllowAutoFilter = false;
        this.itemNameColumn.OptionsFilter.AllowFilter = false;
        this.itemNameColumn.Visible = true;
        this.itemNameColumn.VisibleIndex = 0;
        this.itemNameColumn.Width = 150;
        // 
        // itemComboRepository
        // 
        this.itemComboRepository.AutoHeight = false;
        this.itemComboRepository.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.itemComboRepository.Name = StringTable.GetString2(-1716611835);
        this.itemComboRepository.TextEditStyle = TextEditStyles.DisableTextEditor;
        // 
        // itemAmountColumn
        // 
        this.itemAmountColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.itemAmountColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
        this.itemAmountColumn.Caption = StringTable.GetString2(-1716611853);
        this.itemAmountColumn.ColumnEdit = this.itemAmountRepository;
        this.itemAmountColumn.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.itemAmountColumn.DisplayFormat.FormatType = FormatType.Numeric;
        this.itemAmountColumn.FieldName = StringTable.GetString2(-1716760397);
        this.itemAmountColumn.Name = StringTable.GetString2(-1716611872);
        this.itemAmountColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.itemAmountColumn.OptionsFilter.AllowAutoFilter = false;
        this.itemAmountColumn.OptionsFilter.AllowFilter = false;
        this.itemAmountColumn.Width = 96;
        // 
        // itemAmountRepository
        // 
        this.itemAmountRepository.AutoHeight = false;
        this.itemAmountRepository.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.itemAmountRepository.DisplayFormat.FormatType = FormatType.Numeric;
        this.itemAmountRepository.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.itemAmountRepository.Mask.MaskType = MaskType.Numeric;
        this.itemAmountRepository.Name = StringTable.GetString2(-1716611888);
        // 
        // itemPrice1Column
        // 
        this.itemPrice1Column.AppearanceHeader.Options.UseTextOptions = true;
        this.itemPrice1Column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
        this.itemPrice1Column.Caption = StringTable.GetString2(-1716611891);
        this.itemPrice1Column.ColumnEdit = this.itemPrice1Repository;
        this.itemPrice1Column.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.itemPrice1Column.DisplayFormat.FormatType = FormatType.Numeric;
        this.itemPrice1Column.FieldName = StringTable.GetString2(-1716606735);
        this.itemPrice1Column.Name = StringTable.GetString2(-1716611908);
        this.itemPrice1Column.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.itemPrice1Column.OptionsFilter.AllowAutoFilter = false;
        this.itemPrice1Column.OptionsFilter.AllowFilter = false;
        this.itemPrice1Column.Visible = true;
        this.itemPrice1Column.VisibleIndex = 1;
        this.itemPrice1Column.Width = 96;
        // 
        // itemPrice1Repository
        // 
        this.itemPrice1Repository.AutoHeight = false;
        this.itemPrice1Repository.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.itemPrice1Repository.DisplayFormat.FormatType = FormatType.Numeric;
        this.itemPrice1Repository.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.itemPrice1Repository.Mask.MaskType = MaskType.Numeric;
        this.itemPrice1Repository.Name = StringTable.GetString2(-1716611922);
        // 
        // itemPrice2Column
        // 
        this.itemPrice2Column.AppearanceHeader.Options.UseTextOptions = true;
        this.itemPrice2Column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
        this.itemPrice2Column.Caption = StringTable.GetString2(-1716611952);
        this.itemPrice2Column.ColumnEdit = this.itemPrice2Repository;
        this.itemPrice2Column.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.itemPrice2Column.DisplayFormat.FormatType = FormatType.Numeric;
        this.itemPrice2Column.FieldName = StringTable.GetString2(-1716606746);
        this.itemPrice2Column.Name = StringTable.GetString2(-1716611953);
        this.itemPrice2Column.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.itemPrice2Column.OptionsFilter.AllowAutoFilter = false;
        this.itemPrice2Column.OptionsFilter.AllowFilter = false;
        this.itemPrice2Column.Visible = true;
        this.itemPrice2Column.VisibleIndex = 2;
        this.itemPrice2Column.Width = 96;
        // 
        // itemPrice2Repository
        // 
        this.itemPrice2Repository.AutoHeight = false;
        this.itemPrice2Repository.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.itemPrice2Repository.DisplayFormat.FormatType = FormatType.Numeric;
        this.itemPrice2Repository.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.itemPrice2Repository.Mask.MaskType = MaskType.Numeric;
        this.itemPrice2Repository.Name = StringTable.GetString2(-1716611983);
        // 
        // itemPrice3Column
        // 
        this.itemPrice3Column.AppearanceHeader.Options.UseTextOptions = true;
        this.itemPrice3Column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
        this.itemPrice3Column.Caption = StringTable.GetString2(-1716611997);
        this.itemPrice3Column.ColumnEdit = this.itemPrice3Repository;
        this.itemPrice3Column.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.itemPrice3Column.DisplayFormat.FormatType = FormatType.Numeric;
        this.itemPrice3Column.FieldName = StringTable.GetString2(-1716606741);
        this.itemPrice3Column.Name = StringTable.GetString2(-1716612014);
        this.itemPrice3Column.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.itemPrice3Column.OptionsFilter.AllowAutoFilter = false;
        this.itemPrice3Column.OptionsFilter.AllowFilter = false;
        this.itemPrice3Column.Visible = true;
        this.itemPrice3Column.VisibleIndex = 3;
        this.itemPrice3Column.Width = 96;
        // 
        // itemPrice3Repository
        // 
        this.itemPrice3Repository.AutoHeight = false;
        this.itemPrice3Repository.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.itemPrice3Repository.DisplayFormat.FormatType = FormatType.Numeric;
        this.itemPrice3Repository.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.itemPrice3Repository.Mask.MaskType = MaskType.Numeric;
        this.itemPrice3Repository.Name = StringTable.GetString2(-1716612028);
        // 
        // itemPrice4Column
        // 
        this.itemPrice4Column.AppearanceHeader.Options.UseTextOptions = true;
        this.itemPrice4Column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
        this.itemPrice4Column.Caption = StringTable.GetString2(-1716612042);
        this.itemPrice4Column.ColumnEdit = this.itemPrice4Repository;
        this.itemPrice4Column.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.itemPrice4Column.DisplayFormat.FormatType = FormatType.Numeric;
        this.itemPrice4Column.FieldName = StringTable.GetString2(-1716606768);
        this.itemPrice4Column.Name = StringTable.GetString2(-1716612059);
        this.itemPrice4Column.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.itemPrice4Column.OptionsFilter.AllowAutoFilter = false;
        this.itemPrice4Column.OptionsFilter.AllowFilter = false;
        this.itemPrice4Column.Visible = true;
        this.itemPrice4Column.VisibleIndex = 4;
        this.itemPrice4Column.Width = 110;
        // 
        // itemPrice4Repository
        // 
        this.itemPrice4Repository.AutoHeight = false;
        this.itemPrice4Repository.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.itemPrice4Repository.DisplayFormat.FormatType = FormatType.Numeric;
        this.itemPrice4Repository.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.itemPrice4Repository.Mask.MaskType = MaskType.Numeric;
        this.itemPrice4Repository.Name = StringTable.GetString2(-1716612073);
        // 
        // itemButtonPanel
        // 
        this.itemButtonPanel.BorderStyle = BorderStyles.NoBorder;
        this.itemButtonPanel.Controls.Add(this.addItemButton);
        this.itemButtonPanel.Controls.Add(this.deleteItemButton);
        this.itemButtonPanel.Dock = DockStyle.Bottom;
        this.itemButtonPanel.Location = new Point(0, 524);
        this.itemButtonPanel.Name = StringTable.GetString2(-1716773412);
        this.itemButtonPanel.Size = new Size(713, 29);
        this.itemButtonPanel.TabIndex = 7;
        // 
        // addItemButton
        // 
        this.addItemButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716612071));
        this.addItemButton.Location = new Point(4, 3);
        this.addItemButton.Name = StringTable.GetString2(-1716611076);
        this.addItemButton.Size = new Size(107, 23);
        this.addItemButton.TabIndex = 1;
        this.addItemButton.Text = StringTable.GetString2(-1716611115);
        this.addItemButton.Click += new EventHandler(this.OpenRecordEditor);
        // 
        // deleteItemButton
        // 
        this.deleteItemButton.Location = new Point(117, 3);
        this.deleteItemButton.Name = StringTable.GetString2(-1716611144);
        this.deleteItemButton.Size = new Size(107, 23);
        this.deleteItemButton.TabIndex = 2;
        this.deleteItemButton.Text = StringTable.GetString2(-1716601710);
        this.deleteItemButton.Click += new EventHandler(this.DeleteItemRow);
        // 
        // linksTabPage
        // 
        this.linksTabPage.Controls.Add(this.supplierLinkNameLabel);
        this.linksTabPage.Controls.Add(this.supplierLinkLookUp);
        this.linksTabPage.Controls.Add(this.supplierLinkCaptionLabel);
        this.linksTabPage.Controls.Add(this.customerNameLabel);
        this.linksTabPage.Controls.Add(this.branchLinkNameLabel);
        this.linksTabPage.Controls.Add(this.customerLookUp);
        this.linksTabPage.Controls.Add(this.branchLinkLookUp);
        this.linksTabPage.Controls.Add(this.customerCaptionLabel);
        this.linksTabPage.Controls.Add(this.branchLinkCaptionLabel);
        this.linksTabPage.Controls.Add(this.storeLabel);
        this.linksTabPage.Controls.Add(this.statusLookup);
        this.linksTabPage.Controls.Add(this.storeCaptionLabel);
        this.linksTabPage.Controls.Add(this.categoryLookup);
        this.linksTabPage.Controls.Add(this.branchLabel);
        this.linksTabPage.Controls.Add(this.categoryLabel);
        this.linksTabPage.Controls.Add(this.unitLabel);
        this.linksTabPage.Controls.Add(this.supplierLabel);
        this.linksTabPage.Controls.Add(this.branchLookUp);
        this.linksTabPage.Controls.Add(this.categoryLookUp);
        this.linksTabPage.Controls.Add(this.regionLookup);
        this.linksTabPage.Controls.Add(this.branchCaptionLabel);
        this.linksTabPage.Controls.Add(this.categoryCaptionLabel);
        this.linksTabPage.Controls.Add(this.regionCaptionLabel);
        this.linksTabPage.Controls.Add(this.supplierCaptionLabel);
        this.linksTabPage.Name = StringTable.GetString2(-1716612619);
        this.linksTabPage.Size = new Size(713, 553);
        this.linksTabPage.Text = StringTable.GetString2(-1716612637);
        // 
        // supplierLinkNameLabel
        // 
        this.supplierLinkNameLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.supplierLinkNameLabel.Location = new Point(288, 199);
        this.supplierLinkNameLabel.Name = StringTable.GetString2(-1716612652);
        this.supplierLinkNameLabel.Size = new Size(319, 20);
        this.supplierLinkNameLabel.TabIndex = 41;
        this.supplierLinkNameLabel.Text = StringTable.GetString2(-1716780676);
        this.supplierLinkNameLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // supplierLinkLookUp
        // 
        this.supplierLinkLookUp.EditValue = string.Empty;
        this.supplierLinkLookUp.Location = new Point(154, 201);
        this.supplierLinkLookUp.Name = StringTable.GetString2(-1716751473);
        this.supplierLinkLookUp.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.supplierLinkLookUp.Properties.NullText = string.Empty;
        this.supplierLinkLookUp.Size = new Size(128, 20);
        this.supplierLinkLookUp.TabIndex = 40;
        this.supplierLinkLookUp.EditValueChanged += new EventHandler(this.SupplierChanged);
        // 
        // supplierLinkCaptionLabel
        // 
        this.supplierLinkCaptionLabel.Location = new Point(4, 200);
        this.supplierLinkCaptionLabel.Name = StringTable.GetString2(-1716612668);
        this.supplierLinkCaptionLabel.Size = new Size(144, 20);
        this.supplierLinkCaptionLabel.TabIndex = 39;
        this.supplierLinkCaptionLabel.Text = StringTable.GetString2(-1716751509);
        this.supplierLinkCaptionLabel.TextAlign = ContentAlignment.MiddleRight;
        // 
        // customerNameLabel
        // 
        this.customerNameLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.customerNameLabel.Location = new Point(288, 153);
        this.customerNameLabel.Name = StringTable.GetString2(-1716612684);
        this.customerNameLabel.Size = new Size(319, 20);
        this.customerNameLabel.TabIndex = 35;
        this.customerNameLabel.Text = StringTable.GetString2(-1716780676);
        this.customerNameLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // branchLinkNameLabel
        // 
        this.branchLinkNameLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.branchLinkNameLabel.Location = new Point(288, 177);
        this.branchLinkNameLabel.Name = StringTable.GetString2(-1716612704);
        this.branchLinkNameLabel.Size = new Size(319, 20);
        this.branchLinkNameLabel.TabIndex = 38;
        this.branchLinkNameLabel.Text = StringTable.GetString2(-1716780676);
        this.branchLinkNameLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // customerLookUp
        // 
        this.customerLookUp.EditValue = string.Empty;
        this.customerLookUp.Location = new Point(154, 154);
        this.customerLookUp.Name = StringTable.GetString2(-1716751548);
        this.customerLookUp.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.customerLookUp.Properties.NullText = string.Empty;
        this.customerLookUp.Size = new Size(128, 20);
        this.customerLookUp.TabIndex = 34;
        this.customerLookUp.EditValueChanged += new EventHandler(this.CustomerChanged);
        // 
        // branchLinkLookUp
        // 
        this.branchLinkLookUp.EditValue = string.Empty;
        this.branchLinkLookUp.Location = new Point(154, 178);
        this.branchLinkLookUp.Name = StringTable.GetString2(-1716751616);
        this.branchLinkLookUp.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.branchLinkLookUp.Properties.NullText = string.Empty;
        this.branchLinkLookUp.Size = new Size(128, 20);
        this.branchLinkLookUp.TabIndex = 37;
        this.branchLinkLookUp.EditValueChanged += new EventHandler(this.BranchChanged);
        // 
        // customerCaptionLabel
        // 
        this.customerCaptionLabel.Location = new Point(4, 152);
        this.customerCaptionLabel.Name = StringTable.GetString2(-1716612707);
        this.customerCaptionLabel.Size = new Size(144, 20);
        this.customerCaptionLabel.TabIndex = 33;
        this.customerCaptionLabel.Text = StringTable.GetString2(-1716612745);
        this.customerCaptionLabel.TextAlign = ContentAlignment.MiddleRight;
        // 
        // branchLinkCaptionLabel
        // 
        this.branchLinkCaptionLabel.Location = new Point(4, 177);
        this.branchLinkCaptionLabel.Name = StringTable.GetString2(-1716612777);
        this.branchLinkCaptionLabel.Size = new Size(144, 20);
        this.branchLinkCaptionLabel.TabIndex = 36;
        this.branchLinkCaptionLabel.Text = StringTable.GetString2(-1716612774);
        this.branchLinkCaptionLabel.TextAlign = ContentAlignment.MiddleRight;
        // 
        // storeLabel
        // 
        this.storeLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.storeLabel.Location = new Point(288, 118);
        this.storeLabel.Name = StringTable.GetString2(-1716612801);
        this.storeLabel.Size = new Size(319, 20);
        this.storeLabel.TabIndex = 14;
        this.storeLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // statusLookup
        // 
        this.statusLookup.EditValue = string.Empty;
        this.statusLookup.Location = new Point(154, 118);
        this.statusLookup.Name = StringTable.GetString2(-1716751831);
        this.statusLookup.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.statusLookup.Properties.NullText = string.Empty;
        this.statusLookup.Size = new Size(128, 20);
        this.statusLookup.TabIndex = 13;
        this.statusLookup.EditValueChanged += new EventHandler(this.UpdateStoreLabel);
        this.statusLookup.Enter += new EventHandler(this.ReloadLookups);
        // 
        // storeCaptionLabel
        // 
        this.storeCaptionLabel.Location = new Point(4, 117);
        this.storeCaptionLabel.Name = StringTable.GetString2(-1716750211);
        this.storeCaptionLabel.Size = new Size(144, 20);
        this.storeCaptionLabel.TabIndex = 12;
        this.storeCaptionLabel.Text = StringTable.GetString2(-1716612821);
        this.storeCaptionLabel.TextAlign = ContentAlignment.MiddleRight;
        // 
        // categoryLookup
        // 
        this.categoryLookup.Location = new Point(154, 23);
        this.categoryLookup.Name = StringTable.GetString2(-1716749268);
        this.categoryLookup.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.categoryLookup.Properties.NullText = string.Empty;
        this.categoryLookup.Size = new Size(128, 20);
        this.categoryLookup.TabIndex = 1;
        this.categoryLookup.EditValueChanged += new EventHandler(this.UpdateSupplierLabel);
        this.categoryLookup.Enter += new EventHandler(this.ReloadLookups);
        // 
        // branchLabel
        // 
        this.branchLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.branchLabel.Location = new Point(288, 70);
        this.branchLabel.Name = StringTable.GetString2(-1716612849);
        this.branchLabel.Size = new Size(319, 20);
        this.branchLabel.TabIndex = 8;
        this.branchLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // categoryLabel
        // 
        this.categoryLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.categoryLabel.Location = new Point(288, 96);
        this.categoryLabel.Name = StringTable.GetString2(-1716612871);
        this.categoryLabel.Size = new Size(319, 20);
        this.categoryLabel.TabIndex = 11;
        this.categoryLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // unitLabel
        // 
        this.unitLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.unitLabel.Location = new Point(288, 46);
        this.unitLabel.Name = StringTable.GetString2(-1716612905);
        this.unitLabel.Size = new Size(319, 20);
        this.unitLabel.TabIndex = 5;
        this.unitLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // supplierLabel
        // 
        this.supplierLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.supplierLabel.Location = new Point(288, 23);
        this.supplierLabel.Name = StringTable.GetString2(-1716612927);
        this.supplierLabel.Size = new Size(319, 20);
        this.supplierLabel.TabIndex = 2;
        this.supplierLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // branchLookUp
        // 
        this.branchLookUp.EditValue = string.Empty;
        this.branchLookUp.Location = new Point(154, 71);
        this.branchLookUp.Name = StringTable.GetString2(-1716749100);
        this.branchLookUp.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.branchLookUp.Properties.NullText = string.Empty;
        this.branchLookUp.Size = new Size(128, 20);
        this.branchLookUp.TabIndex = 7;
        this.branchLookUp.EditValueChanged += new EventHandler(this.UpdateBranchLabel);
        this.branchLookUp.Enter += new EventHandler(this.ReloadLookups);
        // 
        // categoryLookUp
        // 
        this.categoryLookUp.EditValue = string.Empty;
        this.categoryLookUp.Location = new Point(154, 95);
        this.categoryLookUp.Name = StringTable.GetString2(-1716749164);
        this.categoryLookUp.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.categoryLookUp.Properties.NullText = string.Empty;
        this.categoryLookUp.Size = new Size(128, 20);
        this.categoryLookUp.TabIndex = 10;
        this.categoryLookUp.EditValueChanged += new EventHandler(this.UpdateCategoryLabel);
        this.categoryLookUp.Enter += new EventHandler(this.ReloadLookups);
        // 
        // regionLookup
        // 
        this.regionLookup.EditValue = string.Empty;
        this.regionLookup.Location = new Point(154, 47);
        this.regionLookup.Name = StringTable.GetString2(-1716749170);
        this.regionLookup.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.regionLookup.Properties.NullText = string.Empty;
        this.regionLookup.Size = new Size(128, 20);
        this.regionLookup.TabIndex = 4;
        this.regionLookup.EditValueChanged += new EventHandler(this.UpdateUnitLabel);
        this.regionLookup.Enter += new EventHandler(this.ReloadLookups);
        // 
        // branchCaptionLabel
        // 
        this.branchCaptionLabel.Location = new Point(4, 69);
        this.branchCaptionLabel.Name = StringTable.GetString2(-1716749110);
        this.branchCaptionLabel.Size = new Size(144, 20);
        this.branchCaptionLabel.TabIndex = 6;
        this.branchCaptionLabel.Text = StringTable.GetString2(-1716749124);
        this.branchCaptionLabel.TextAlign = ContentAlignment.MiddleRight;
        // 
        // categoryCaptionLabel
        // 
        this.categoryCaptionLabel.Location = new Point(4, 94);
        this.categoryCaptionLabel.Name = StringTable.GetString2(-1716763739);
        this.categoryCaptionLabel.Size = new Size(144, 20);
        this.categoryCaptionLabel.TabIndex = 9;
        this.categoryCaptionLabel.Text = StringTable.GetString2(-1716749228);
        this.categoryCaptionLabel.TextAlign = ContentAlignment.MiddleRight;
        // 
        // regionCaptionLabel
        // 
        this.regionCaptionLabel.Location = new Point(4, 45);
        this.regionCaptionLabel.Name = StringTable.GetString2(-1716749247);
        this.regionCaptionLabel.Size = new Size(144, 20);
        this.regionCaptionLabel.TabIndex = 3;
        this.regionCaptionLabel.Text = StringTable.GetString2(-1716749260);
        this.regionCaptionLabel.TextAlign = ContentAlignment.MiddleRight;
        // 
        // supplierCaptionLabel
        // 
        this.supplierCaptionLabel.Location = new Point(4, 22);
        this.supplierCaptionLabel.Name = StringTable.GetString2(-1716763804);
        this.supplierCaptionLabel.Size = new Size(144, 20);
        this.supplierCaptionLabel.TabIndex = 0;
        this.supplierCaptionLabel.Text = StringTable.GetString2(-1716749312);
        this.supplierCaptionLabel.TextAlign = ContentAlignment.MiddleRight;
        // 
        // statusTabPage
        // 
        this.statusTabPage.Controls.Add(this.statusComboBox);
        this.statusTabPage.Controls.Add(this.statusComboLabel);
        this.statusTabPage.Controls.Add(this.shortCodeLabel);
        this.statusTabPage.Controls.Add(this.unitComboBox);
        this.statusTabPage.Controls.Add(this.unitComboLabel);
        this.statusTabPage.Controls.Add(this.ratioLabel);
        this.statusTabPage.Controls.Add(this.ratioEdit);
        this.statusTabPage.Controls.Add(this.ratioPercentLabel);
        this.statusTabPage.Controls.Add(this.statusWarningLabel);
        this.statusTabPage.Controls.Add(this.shortCodeEdit);
        this.statusTabPage.Name = StringTable.GetString2(-1716612938);
        this.statusTabPage.Size = new Size(713, 553);
        this.statusTabPage.Text = StringTable.GetString2(-1716612957);
        // 
        // statusComboBox
        // 
        this.statusComboBox.Location = new Point(155, 72);
        this.statusComboBox.Name = StringTable.GetString2(-1716612968);
        this.statusComboBox.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.statusComboBox.Properties.Appearance.Options.UseFont = true;
        this.statusComboBox.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.statusComboBox.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        this.statusComboBox.Size = new Size(126, 20);
        this.statusComboBox.TabIndex = 327;
        this.statusComboBox.EditValueChanged += new EventHandler(this.OnStatusChanged);
        // 
        // statusComboLabel
        // 
        this.statusComboLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.statusComboLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.statusComboLabel.Location = new Point(3, 75);
        this.statusComboLabel.Name = StringTable.GetString2(-1716615913);
        this.statusComboLabel.Size = new Size(142, 13);
        this.statusComboLabel.TabIndex = 326;
        this.statusComboLabel.Text = StringTable.GetString2(-1716613081);
        // 
        // shortCodeLabel
        // 
        this.shortCodeLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.shortCodeLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.shortCodeLabel.Location = new Point(3, 101);
        this.shortCodeLabel.Name = StringTable.GetString2(-1716612142);
        this.shortCodeLabel.Size = new Size(142, 13);
        this.shortCodeLabel.TabIndex = 325;
        this.shortCodeLabel.Text = StringTable.GetString2(-1716613037);
        // 
        // unitComboBox
        // 
        this.unitComboBox.Location = new Point(155, 20);
        this.unitComboBox.Name = StringTable.GetString2(-1716613090);
        this.unitComboBox.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.unitComboBox.Properties.Appearance.Options.UseFont = true;
        this.unitComboBox.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.unitComboBox.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        this.unitComboBox.Size = new Size(126, 20);
        this.unitComboBox.TabIndex = 324;
        this.unitComboBox.SelectedIndexChanged += new EventHandler(this.OnUnitChanged);
        // 
        // unitComboLabel
        // 
        this.unitComboLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.unitComboLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.unitComboLabel.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
        this.unitComboLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.unitComboLabel.Location = new Point(58, 18);
        this.unitComboLabel.Name = StringTable.GetString2(-1716613108);
        this.unitComboLabel.Size = new Size(87, 24);
        this.unitComboLabel.TabIndex = 323;
        this.unitComboLabel.Text = StringTable.GetString2(-1716612122);
        // 
        // ratioLabel
        // 
        this.ratioLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.ratioLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.ratioLabel.Location = new Point(68, 49);
        this.ratioLabel.Name = StringTable.GetString2(-1716615447);
        this.ratioLabel.Size = new Size(77, 13);
        this.ratioLabel.TabIndex = 320;
        this.ratioLabel.Text = StringTable.GetString2(-1716612147);
        // 
        // ratioEdit
        // 
        this.ratioEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.ratioEdit.Location = new Point(155, 46);
        this.ratioEdit.Name = StringTable.GetString2(-1716612185);
        this.ratioEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.ratioEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.ratioEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.ratioEdit.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        this.ratioEdit.Properties.LookAndFeel.SkinName = StringTable.GetString2(-1716612324);
        this.ratioEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.ratioEdit.Properties.Mask.MaskType = MaskType.Numeric;
        this.ratioEdit.Size = new Size(54, 20);
        this.ratioEdit.TabIndex = 321;
        // 
        // ratioPercentLabel
        // 
        this.ratioPercentLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.ratioPercentLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.ratioPercentLabel.Location = new Point(215, 49);
        this.ratioPercentLabel.Name = StringTable.GetString2(-1716612979);
        this.ratioPercentLabel.Size = new Size(11, 13);
        this.ratioPercentLabel.TabIndex = 322;
        this.ratioPercentLabel.Text = StringTable.GetString2(-1716738338);
        // 
        // statusWarningLabel
        // 
        this.statusWarningLabel.Appearance.ForeColor = Color.Red;
        this.statusWarningLabel.Appearance.TextOptions.VAlignment = VertAlignment.Top;
        this.statusWarningLabel.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
        this.statusWarningLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.statusWarningLabel.Location = new Point(155, 124);
        this.statusWarningLabel.Name = StringTable.GetString2(-1716615426);
        this.statusWarningLabel.Size = new Size(265, 50);
        this.statusWarningLabel.TabIndex = 17;
        this.statusWarningLabel.Text = StringTable.GetString2(-1716612223);
        // 
        // shortCodeEdit
        // 
        this.shortCodeEdit.Location = new Point(155, 98);
        this.shortCodeEdit.Name = StringTable.GetString2(-1716612317);
        this.shortCodeEdit.Properties.LookAndFeel.SkinName = StringTable.GetString2(-1716612324);
        this.shortCodeEdit.Properties.MaxLength = 10;
        this.shortCodeEdit.Size = new Size(177, 20);
        this.shortCodeEdit.TabIndex = 5;
        this.shortCodeEdit.EditValueChanged += new EventHandler(this.OnNoteChanged);
        // 
        // buttonPanel
        // 
        this.buttonPanel.BorderStyle = BorderStyles.NoBorder;
        this.buttonPanel.Controls.Add(this.closeButton);
        this.buttonPanel.Controls.Add(this.rightButtonPanel);
        this.buttonPanel.Controls.Add(this.deleteButton);
        this.buttonPanel.Dock = DockStyle.Bottom;
        this.buttonPanel.Location = new Point(0, 559);
        this.buttonPanel.Name = StringTable.GetString2(-1716754861);
        this.buttonPanel.Size = new Size(862, 36);
        this.buttonPanel.TabIndex = 0;
        // 
        // closeButton
        // 
        this.closeButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716776445));
        this.closeButton.Location = new Point(94, 6);
        this.closeButton.Name = StringTable.GetString2(-1716765406);
        this.closeButton.Size = new Size(84, 24);
        this.closeButton.TabIndex = 1;
        this.closeButton.Text = StringTable.GetString2(-1716773378);
        this.closeButton.Click += new EventHandler(this.ConfirmAndClose);
        // 
        // rightButtonPanel
        // 
        this.rightButtonPanel.Controls.Add(this.exitButton);
        this.rightButtonPanel.Dock = DockStyle.Right;
        this.rightButtonPanel.Location = new Point(576, 0);
        this.rightButtonPanel.Name = StringTable.GetString2(-1716612363);
        this.rightButtonPanel.Size = new Size(286, 36);
        this.rightButtonPanel.TabIndex = 2;
        // 
        // exitButton
        // 
        this.exitButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716754737));
        this.exitButton.Location = new Point(196, 6);
        this.exitButton.Name = StringTable.GetString2(-1716754758);
        this.exitButton.Size = new Size(84, 24);
        this.exitButton.TabIndex = 0;
        this.exitButton.Text = StringTable.GetString2(-1716754773);
        this.exitButton.Click += new EventHandler(this.CloseForm);
        // 
        // deleteButton
        // 
        this.deleteButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716773406));
        this.deleteButton.Location = new Point(6, 6);
        this.deleteButton.Name = StringTable.GetString2(-1716764821);
        this.deleteButton.Size = new Size(84, 24);
        this.deleteButton.TabIndex = 0;
        this.deleteButton.Text = StringTable.GetString2(-1716764837);
        this.deleteButton.Click += new EventHandler(this.SaveChanges);
        // 
        // spareGridView
        // 
        this.spareGridView.Name = StringTable.GetString2(-1716756865);
        // 
        // spareTextRepository
        // 
        this.spareTextRepository.AutoHeight = false;
        this.spareTextRepository.LookAndFeel.SkinName = StringTable.GetString2(-1716612324);
        this.spareTextRepository.Name = StringTable.GetString2(-1716614424);
        // 
        // spareTextRepository2
        // 
        this.spareTextRepository2.AutoHeight = false;
        this.spareTextRepository2.LookAndFeel.SkinName = StringTable.GetString2(-1716612324);
        this.spareTextRepository2.Name = StringTable.GetString2(-1716614398);
        // 
        // spareNumberRepository
        // 
        this.spareNumberRepository.AutoHeight = false;
        this.spareNumberRepository.DisplayFormat.FormatString = StringTable.GetString2(-1716684279);
        this.spareNumberRepository.DisplayFormat.FormatType = FormatType.Numeric;
        this.spareNumberRepository.EditFormat.FormatString = StringTable.GetString2(-1716684279);
        this.spareNumberRepository.EditFormat.FormatType = FormatType.Numeric;
        this.spareNumberRepository.LookAndFeel.SkinName = StringTable.GetString2(-1716612324);
        this.spareNumberRepository.Mask.EditMask = StringTable.GetString2(-1716684279);
        this.spareNumberRepository.Mask.MaskType = MaskType.Numeric;
        this.spareNumberRepository.Name = StringTable.GetString2(-1716614338);
        // 
        // spareComboRepository
        // 
        this.spareComboRepository.AutoHeight = false;
        this.spareComboRepository.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.spareComboRepository.LookAndFeel.SkinName = StringTable.GetString2(-1716612324);
        this.spareComboRepository.Name = StringTable.GetString2(-1716614314);
        // 
        // spareTextRepository3
        // 
        this.spareTextRepository3.AutoHeight = false;
        this.spareTextRepository3.LookAndFeel.SkinName = StringTable.GetString2(-1716612324);
        this.spareTextRepository3.Name = StringTable.GetString2(-1716615044);
        // 
        // spareTextRepository4
        // 
        this.spareTextRepository4.AutoHeight = false;
        this.spareTextRepository4.LookAndFeel.SkinName = StringTable.GetString2(-1716612324);
        this.spareTextRepository4.Name = StringTable.GetString2(-1716614996);
        // 
        // spareComboRepository2
        // 
        this.spareComboRepository2.AutoHeight = false;
        this.spareComboRepository2.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.spareComboRepository2.LookAndFeel.SkinName = StringTable.GetString2(-1716612324);
        this.spareComboRepository2.Name = StringTable.GetString2(-1716614951);
        // 
        // EntryForm
        // 
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(862, 595);
        this.Controls.Add(this.tabControl);
        this.Controls.Add(this.buttonPanel);
        this.Icon = (Icon)resources.GetObject(StringTable.GetString2(-1716764968));
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString2(-1716588898);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1716752118);
        this.FormClosing += new FormClosingEventHandler(this.OnFormClosing);
        this.Load += new EventHandler(this.OnFormLoad);
        this.Shown += new EventHandler(this.ShowStatusHint);
        this.KeyDown += new KeyEventHandler(this.OnFormKeyDown);
        this.Resize += new EventHandler(this.NoOpHandler);
        ((ISupportInitialize)(this.tabControl)).EndInit();
        this.tabControl.ResumeLayout(false);
        this.generalTabPage.ResumeLayout(false);
        this.generalScrollPanel.ResumeLayout(false);
        ((ISupportInitialize)(this.extraOptionCheck.Properties)).EndInit();
        ((ISupportInitialize)(this.discountPercentEdit.Properties)).EndInit();
        ((ISupportInitialize)(this.taxEdit.Properties)).EndInit();
        ((ISupportInitialize)(this.discountEdit.Properties)).EndInit();
        ((ISupportInitialize)(this.optionTextEdit.Properties)).EndInit();
        ((ISupportInitialize)(this.optionTextEdit2.Properties)).EndInit();
        ((ISupportInitialize)(this.filterComboBox.Properties)).EndInit();
        ((ISupportInitialize)(this.quantityEdit.Properties)).EndInit();
        ((ISupportInitialize)(this.codeEdit.Properties)).EndInit();
        ((ISupportInitialize)(this.typeComboBox.Properties)).EndInit();
        ((ISupportInitialize)(this.memoEdit.Properties)).EndInit();
        ((ISupportInitialize)(this.secondaryCodeEdit.Properties)).EndInit();
        this.detailPanel.ResumeLayout(false);
        ((ISupportInitialize)(this.pictureEdit.Properties)).EndInit();
        this.pictureButtonPanel.ResumeLayout(false);
        ((ISupportInitialize)(this.categoryComboBox.Properties)).EndInit();
        ((ISupportInitialize)(this.groupLookUp.Properties)).EndInit();
        ((ISupportInitialize)(this.priceModeRadioGroup.Properties)).EndInit();
        ((ISupportInitialize)(this.displayCodeEdit.Properties)).EndInit();
        ((ISupportInitialize)(this.descriptionEdit.Properties)).EndInit();
        ((ISupportInitialize)(this.noteEdit.Properties)).EndInit();
        ((ISupportInitialize)(this.activeCheck.Properties)).EndInit();
        ((ISupportInitialize)(this.amountEdit.Properties)).EndInit();
        ((ISupportInitialize)(this.imageModeCheck.Properties)).EndInit();
        ((ISupportInitialize)(this.markupEdit.Properties)).EndInit();
        ((ISupportInitialize)(this.nameEdit.Properties)).EndInit();
        ((ISupportInitialize)(this.referenceEdit.Properties)).EndInit();
        ((ISupportInitialize)(this.extraComboBox.Properties)).EndInit();
        ((ISupportInitialize)(this.groupComboBox.Properties)).EndInit();
        ((ISupportInitialize)(this.optionCheck.Properties)).EndInit();
        ((ISupportInitialize)(this.modeRadioGroup.Properties)).EndInit();
        this.pricesTabPage.ResumeLayout(false);
        ((ISupportInitialize)(this.pricesSplit)).EndInit();
        this.pricesSplit.ResumeLayout(false);
        ((ISupportInitialize)(this.priceGrid)).EndInit();
        ((ISupportInitialize)(this.priceGridView)).EndInit();
        ((ISupportInitialize)(this.priceAmountRepository)).EndInit();
        ((ISupportInitialize)(this.productComboRepository)).EndInit();
        ((ISupportInitialize)(this.priceValueRepository)).EndInit();
        ((ISupportInitialize)(this.detailSplit)).EndInit();
        this.detailSplit.ResumeLayout(false);
        ((ISupportInitialize)(this.draftGrid)).EndInit();
        ((ISupportInitialize)(this.draftGridView)).EndInit();
        ((ISupportInitialize)(this.draftAmountRepository)).EndInit();
        ((ISupportInitialize)(this.draftUnitRepository)).EndInit();
        ((ISupportInitialize)(this.draftValueRepository)).EndInit();
        ((ISupportInitialize)(this.mainGrid)).EndInit();
        ((ISupportInitialize)(this.mainGridView)).EndInit();
        ((ISupportInitialize)(this.mainAmountRepository)).EndInit();
        ((ISupportInitialize)(this.mainUnitRepository)).EndInit();
        ((ISupportInitialize)(this.mainValueRepository)).EndInit();
        this.totalsPanel.ResumeLayout(false);
        this.totalsInnerPanel.ResumeLayout(false);
        ((ISupportInitialize)(this.totalsOptionCheck.Properties)).EndInit();
        ((ISupportInitialize)(this.secondTotalEdit.Properties)).EndInit();
        ((ISupportInitialize)(this.totalTextEdit.Properties)).EndInit();
        this.pricesHeaderPanel.ResumeLayout(false);
        this.firstTabPage.ResumeLayout(false);
        ((ISupportInitialize)(this.itemGrid)).EndInit();
        ((ISupportInitialize)(this.itemGridView)).EndInit();
        ((ISupportInitialize)(this.itemComboRepository)).EndInit();
        ((ISupportInitialize)(this.itemAmountRepository)).EndInit();
        ((ISupportInitialize)(this.itemPrice1Repository)).EndInit();
        ((ISupportInitialize)(this.itemPrice2Repository)).EndInit();
        ((ISupportInitialize)(this.itemPrice3Repository)).EndInit();
        ((ISupportInitialize)(this.itemPrice4Repository)).EndInit();
        ((ISupportInitialize)(this.itemButtonPanel)).EndInit();
        this.itemButtonPanel.ResumeLayout(false);
        this.linksTabPage.ResumeLayout(false);
        ((ISupportInitialize)(this.supplierLinkLookUp.Properties)).EndInit();
        ((ISupportInitialize)(this.customerLookUp.Properties)).EndInit();
        ((ISupportInitialize)(this.branchLinkLookUp.Properties)).EndInit();
        ((ISupportInitialize)(this.statusLookup.Properties)).EndInit();
        ((ISupportInitialize)(this.categoryLookup.Properties)).EndInit();
        ((ISupportInitialize)(this.branchLookUp.Properties)).EndInit();
        ((ISupportInitialize)(this.categoryLookUp.Properties)).EndInit();
        ((ISupportInitialize)(this.regionLookup.Properties)).EndInit();
        this.statusTabPage.ResumeLayout(false);
        ((ISupportInitialize)(this.statusComboBox.Properties)).EndInit();
        ((ISupportInitialize)(this.unitComboBox.Properties)).EndInit();
        ((ISupportInitialize)(this.ratioEdit.Properties)).EndInit();
        ((ISupportInitialize)(this.shortCodeEdit.Properties)).EndInit();
        ((ISupportInitialize)(this.buttonPanel)).EndInit();
        this.buttonPanel.ResumeLayout(false);
        this.rightButtonPanel.ResumeLayout(false);
        ((ISupportInitialize)(this.spareGridView)).EndInit();
        ((ISupportInitialize)(this.spareTextRepository)).EndInit();
        ((ISupportInitialize)(this.spareTextRepository2)).EndInit();
        ((ISupportInitialize)(this.spareNumberRepository)).EndInit();
        ((ISupportInitialize)(this.spareComboRepository)).EndInit();
        ((ISupportInitialize)(this.spareTextRepository3)).EndInit();
        ((ISupportInitialize)(this.spareTextRepository4)).EndInit();
        ((ISupportInitialize)(this.spareComboRepository2)).EndInit();
        this.ResumeLayout(false);
    }
    private IContainer components;
    private XtraTabControl tabControl;
    private XtraTabPage generalTabPage;
    private XtraScrollableControl generalScrollPanel;
    private CheckEdit extraOptionCheck;
    private LabelControl pictureLabel;
    private LabelControl groupLabel;
    private LabelControl displayCodeLabel;
    private TextEdit discountPercentEdit;
    private LabelControl taxLabel;
    private TextEdit taxEdit;
    private TextEdit discountEdit;
    private LabelControl discountLabel;
    private TextEdit optionTextEdit;
    private TextEdit optionTextEdit2;
    private LabelControl filterLabel;
    private ComboBoxEdit filterComboBox;
    private TextEdit quantityEdit;
    private ComboBoxEdit codeEdit;
    private LabelControl codeLabel;
    private LabelControl modeLabel;
    private ComboBoxEdit typeComboBox;
    private LabelControl warningLabel;
    private MemoEdit memoEdit;
    private TextEdit secondaryCodeEdit;
    private LabelControl optionsLabel;
    private Panel detailPanel;
    private PictureEdit pictureEdit;
    private Panel pictureButtonPanel;
    private Label pictureHintLabel;
    private SimpleButton browseImageButton;
    private SimpleButton clearImageButton;
    private SimpleButton categoryEditorButton;
    private LabelControl priceModeLabel;
    private ComboBoxEdit categoryComboBox;
    private LabelControl nameLabel;
    private LookUpEdit groupLookUp;
    private RadioGroup priceModeRadioGroup;
    private TextEdit displayCodeEdit;
    private LabelControl descriptionLabel;
    private TextEdit descriptionEdit;
    private TextEdit noteEdit;
    private LabelControl categoryComboLabel;
    private CheckEdit activeCheck;
    private TextEdit amountEdit;
    private LabelControl typeLabel;
    private LabelControl amountLabel;
    private CheckEdit imageModeCheck;
    private TextEdit markupEdit;
    private LabelControl secondaryCodeLabel;
    private LabelControl percentLabel;
    private TextEdit nameEdit;
    private LabelControl referenceLabel;
    private LabelControl memoLabel;
    private TextEdit referenceEdit;
    private ComboBoxEdit extraComboBox;
    private LabelControl discountPercentLabel;
    private LabelControl extraComboLabel;
    private ComboBoxEdit groupComboBox;
    private LabelControl quantityLabel;
    private LabelControl groupComboLabel;
    private CheckEdit optionCheck;
    private SimpleButton unitEditorButton;
    private RadioGroup modeRadioGroup;
    private XtraScrollableControl spareScrollPanel;
    private XtraTabPage pricesTabPage;
    private SplitContainerControl pricesSplit;
    private GridControl priceGrid;
    private GridView priceGridView;
    private GridColumn priceIdColumn;
    private GridColumn priceRefColumn;
    private GridColumn priceGroupColumn;
    private GridColumn priceNameColumn;
    private GridColumn priceAmountColumn;
    private RepositoryItemTextEdit priceAmountRepository;
    private GridColumn priceUnitColumn;
    private RepositoryItemComboBox productComboRepository;
    private GridColumn priceValueColumn;
    private RepositoryItemTextEdit priceValueRepository;
    private GridColumn priceTotalColumn;
    private SimpleButton priceDeleteButton;
    private SplitContainerControl detailSplit;
    private GridControl draftGrid;
    private GridView draftGridView;
    private GridColumn draftIdColumn;
    private GridColumn draftRefColumn;
    private GridColumn draftGroupColumn;
    private GridColumn draftNameColumn;
    private GridColumn draftAmountColumn;
    private RepositoryItemTextEdit draftAmountRepository;
    private GridColumn draftUnitColumn;
    private RepositoryItemComboBox draftUnitRepository;
    private GridColumn draftValueColumn;
    private RepositoryItemTextEdit draftValueRepository;
    private GridColumn draftTotalColumn;
    private SimpleButton draftDeleteButton;
    private SimpleButton mainDeleteButton;
    private GridControl mainGrid;
    private GridView mainGridView;
    private GridColumn mainIdColumn;
    private GridColumn mainRefColumn;
    private GridColumn mainGroupColumn;
    private GridColumn mainNameColumn;
    private GridColumn mainAmountColumn;
    private RepositoryItemTextEdit mainAmountRepository;
    private GridColumn mainUnitColumn;
    private RepositoryItemComboBox mainUnitRepository;
    private GridColumn mainValueColumn;
    private RepositoryItemTextEdit mainValueRepository;
    private GridColumn mainTotalColumn;
    private Panel totalsPanel;
    private Panel totalsInnerPanel;
    private CheckEdit totalsOptionCheck;
    private TextEdit secondTotalEdit;
    private LabelControl secondTotalLabel;
    private TextEdit totalTextEdit;
    private LabelControl totalLabel;
    private Panel pricesSidePanel;
    private Panel pricesHeaderPanel;
    private LabelControl pricesHintLabel;
    private XtraTabPage firstTabPage;
    private GridControl itemGrid;
    private GridView itemGridView;
    private GridColumn itemIdColumn;
    private GridColumn itemRefColumn;
    private GridColumn itemGroupColumn;
    private GridColumn itemNameColumn;
    private RepositoryItemComboBox itemComboRepository;
    private GridColumn itemAmountColumn;
    private RepositoryItemTextEdit itemAmountRepository;
    private GridColumn itemPrice1Column;
    private RepositoryItemTextEdit itemPrice1Repository;
    private GridColumn itemPrice2Column;
    private RepositoryItemTextEdit itemPrice2Repository;
    private GridColumn itemPrice3Column;
    private RepositoryItemTextEdit itemPrice3Repository;
    private GridColumn itemPrice4Column;
    private RepositoryItemTextEdit itemPrice4Repository;
    private PanelControl itemButtonPanel;
    private SimpleButton addItemButton;
    private SimpleButton deleteItemButton;
    private XtraTabPage linksTabPage;
    private Label supplierLinkNameLabel;
    private LookUpEdit supplierLinkLookUp;
    private Label supplierLinkCaptionLabel;
    private Label customerNameLabel;
    private Label branchLinkNameLabel;
    private LookUpEdit customerLookUp;
    private LookUpEdit branchLinkLookUp;
    private Label customerCaptionLabel;
    private Label branchLinkCaptionLabel;
    private Label storeLabel;
    private LookUpEdit statusLookup;
    private Label storeCaptionLabel;
    private LookUpEdit categoryLookup;
    private Label branchLabel;
    private Label categoryLabel;
    private Label unitLabel;
    private Label supplierLabel;
    private LookUpEdit branchLookUp;
    private LookUpEdit categoryLookUp;
    private LookUpEdit regionLookup;
    private Label branchCaptionLabel;
    private Label categoryCaptionLabel;
    private Label regionCaptionLabel;
    private Label supplierCaptionLabel;
    private XtraTabPage statusTabPage;
    private ComboBoxEdit statusComboBox;
    private LabelControl statusComboLabel;
    private LabelControl shortCodeLabel;
    private ComboBoxEdit unitComboBox;
    private LabelControl unitComboLabel;
    private LabelControl ratioLabel;
    private TextEdit ratioEdit;
    private LabelControl ratioPercentLabel;
    private LabelControl statusWarningLabel;
    private TextEdit shortCodeEdit;
    private PanelControl buttonPanel;
    private SimpleButton closeButton;
    private Panel rightButtonPanel;
    private SimpleButton exitButton;
    private SimpleButton deleteButton;
    private OpenFileDialog fileDialog;
    private GridView spareGridView;
    private RepositoryItemTextEdit spareTextRepository;
    private RepositoryItemTextEdit spareTextRepository2;
    private RepositoryItemTextEdit spareNumberRepository;
    private RepositoryItemComboBox spareComboRepository;
    private RepositoryItemTextEdit spareTextRepository3;
    private RepositoryItemTextEdit spareTextRepository4;
    private RepositoryItemComboBox spareComboRepository2;
}
