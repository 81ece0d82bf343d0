public sealed partial class BillingForm : DevExpress.XtraEditors.XtraForm
{
    void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BillingForm));
        this.customerLookup = new DevExpress.XtraEditors.LookUpEdit();
        this.closeButton = new DevExpress.XtraEditors.SimpleButton();
        this.editButton = new DevExpress.XtraEditors.SimpleButton();
        this.infoEdit = new DevExpress.XtraEditors.TextEdit();
        this.shippingEdit = new DevExpress.XtraEditors.TextEdit();
        this.customerCodeLabel = new DevExpress.XtraEditors.LabelControl();
        this.customerCodeText = new DevExpress.XtraEditors.TextEdit();
        this.rateEdit = new DevExpress.XtraEditors.TextEdit();
        this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
        this.exportButton = new DevExpress.XtraEditors.SimpleButton();
        this.dateLabel = new DevExpress.XtraEditors.LabelControl();
        this.codeLabel = new DevExpress.XtraEditors.LabelControl();
        this.grossTotalLabel = new DevExpress.XtraEditors.LabelControl();
        this.amountLabel = new DevExpress.XtraEditors.LabelControl();
        this.lookupButton = new DevExpress.XtraEditors.SimpleButton();
        this.discountRate = new DevExpress.XtraEditors.TextEdit();
        this.baseAmount = new DevExpress.XtraEditors.TextEdit();
        this.totalEdit = new DevExpress.XtraEditors.TextEdit();
        this.advancePayment = new DevExpress.XtraEditors.TextEdit();
        this.grossEdit = new DevExpress.XtraEditors.TextEdit();
        this.statusEdit = new DevExpress.XtraEditors.TextEdit();
        this.discountEdit = new DevExpress.XtraEditors.TextEdit();
        this.codeEdit2 = new DevExpress.XtraEditors.TextEdit();
        this.paymentTerms = new DevExpress.XtraEditors.ComboBoxEdit();
        this.documentDate = new DevExpress.XtraEditors.DateEdit();
        this.codeEdit = new DevExpress.XtraEditors.TextEdit();
        this.gridControl = new DevExpress.XtraGrid.GridControl();
        this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.orderColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.descriptionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.remarkColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.serialColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.lineNumberColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.editableColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.editableRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.codeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.taxColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.countColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.rateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.amountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.amountColumnRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.colItemCode = new DevExpress.XtraGrid.Columns.GridColumn();
        this.itemCodeRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.dateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.categoryColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.categoryRepository = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
        this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
        this.amountRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.colUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
        this.unitPriceRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.colLineTotal = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colRemarks = new DevExpress.XtraGrid.Columns.GridColumn();
        this.noteRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.referenceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.accountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.typeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.balanceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.addressRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.phoneColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.phoneRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.colTaxAmount = new DevExpress.XtraGrid.Columns.GridColumn();
        this.taxAmountRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.dueDateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.dateEditColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.dateRepository = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
        this.lockColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.sortColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.groupColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.buttonPanel = new DevExpress.XtraEditors.PanelControl();
        this.detailsButton = new DevExpress.XtraEditors.SimpleButton();
        this.removeButton = new DevExpress.XtraEditors.SimpleButton();
        this.reportButton = new DevExpress.XtraEditors.SimpleButton();
        this.primaryButton = new DevExpress.XtraEditors.SimpleButton();
        this.gridPanel = new System.Windows.Forms.Panel();
        this.refreshButton = new DevExpress.XtraEditors.SimpleButton();
        this.secondaryButton = new DevExpress.XtraEditors.SimpleButton();
        this.detailGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.secondaryGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.refreshTimer = new System.Windows.Forms.Timer(this.components);
        this.headerPanel = new System.Windows.Forms.Panel();
        this.generateButton = new DevExpress.XtraEditors.SimpleButton();
        this.codeEdit3 = new DevExpress.XtraEditors.TextEdit();
        this.codeCaptionLabel = new DevExpress.XtraEditors.LabelControl();
        this.saveRowButton = new DevExpress.XtraEditors.SimpleButton();
        this.browseButton = new DevExpress.XtraEditors.SimpleButton();
        this.extraText = new DevExpress.XtraEditors.TextEdit();
        this.discountSpin = new DevExpress.XtraEditors.SpinEdit();
        this.deliveryDateEdit = new DevExpress.XtraEditors.DateEdit();
        this.deliveryLabel = new DevExpress.XtraEditors.LabelControl();
        this.lotEdit = new DevExpress.XtraEditors.TextEdit();
        this.grossLabel = new DevExpress.XtraEditors.LabelControl();
        this.footerPanel = new System.Windows.Forms.Panel();
        this.addressLabel = new DevExpress.XtraEditors.LabelControl();
        this.historyButton = new DevExpress.XtraEditors.SimpleButton();
        this.amountInput = new DevExpress.XtraEditors.TextEdit();
        this.locationLabel = new DevExpress.XtraEditors.LabelControl();
        this.moveDownButton = new DevExpress.XtraEditors.SimpleButton();
        this.balanceCaptionLabel = new DevExpress.XtraEditors.LabelControl();
        this.balanceEdit = new DevExpress.XtraEditors.TextEdit();
        this.browseButton2 = new DevExpress.XtraEditors.SimpleButton();
        this.marginEdit = new DevExpress.XtraEditors.TextEdit();
        this.marginLabel = new DevExpress.XtraEditors.LabelControl();
        this.percentEdit = new DevExpress.XtraEditors.TextEdit();
        this.refreshButton2 = new DevExpress.XtraEditors.SimpleButton();
        this.closeButton2 = new DevExpress.XtraEditors.SimpleButton();
        this.copyRowButton = new DevExpress.XtraEditors.SimpleButton();
        this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
        this.editButton2 = new DevExpress.XtraEditors.SimpleButton();
        this.addRowButton = new DevExpress.XtraEditors.SimpleButton();
        this.balanceLabel = new DevExpress.XtraEditors.LabelControl();
        this.roundingLabel = new DevExpress.XtraEditors.LabelControl();
        this.balanceText = new DevExpress.XtraEditors.TextEdit();
        this.roundingEdit = new DevExpress.XtraEditors.TextEdit();
        this.totalsPanel = new System.Windows.Forms.Panel();
        this.archiveButton = new DevExpress.XtraEditors.SimpleButton();
        this.infoMemo = new DevExpress.XtraEditors.MemoEdit();
        this.categoryLabel = new DevExpress.XtraEditors.LabelControl();
        this.categoryCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.taxLabel = new DevExpress.XtraEditors.LabelControl();
        this.typeLabel = new DevExpress.XtraEditors.LabelControl();
        this.partnerLabel = new DevExpress.XtraEditors.LabelControl();
        this.referenceLabel = new DevExpress.XtraEditors.LabelControl();
        this.vatLabel = new DevExpress.XtraEditors.LabelControl();
        this.netLabel = new DevExpress.XtraEditors.LabelControl();
        this.notesPanel = new System.Windows.Forms.Panel();
        this.statusCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.taxModeLabel = new DevExpress.XtraEditors.LabelControl();
        this.infoCaptionLabel = new DevExpress.XtraEditors.LabelControl();
        this.statusLabel = new DevExpress.XtraEditors.LabelControl();
        this.freightLabel = new DevExpress.XtraEditors.LabelControl();
        this.warningLabel = new DevExpress.XtraEditors.LabelControl();
        this.infoPanel = new System.Windows.Forms.Panel();
        this.previewLabel = new DevExpress.XtraEditors.LabelControl();
        this.tabPanel = new System.Windows.Forms.Panel();
        this.mainTabs = new DevExpress.XtraTab.XtraTabControl();
        this.detailsTab = new DevExpress.XtraTab.XtraTabPage();
        this.secondTab = new DevExpress.XtraTab.XtraTabPage();
        ((System.ComponentModel.ISupportInitialize)(this.customerLookup.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.infoEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.shippingEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.customerCodeText.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rateEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.discountRate.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.baseAmount.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.totalEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.advancePayment.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grossEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.statusEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.discountEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.codeEdit2.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.paymentTerms.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.documentDate.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.documentDate.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.codeEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.editableRepository)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.amountColumnRepository)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemCodeRepository)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.categoryRepository)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.amountRepository)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.unitPriceRepository)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.noteRepository)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.addressRepository)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.phoneRepository)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.taxAmountRepository)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateRepository)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateRepository.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).BeginInit();
        this.buttonPanel.SuspendLayout();
        this.gridPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.detailGridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.secondaryGridView)).BeginInit();
        this.headerPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.codeEdit3.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.extraText.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.discountSpin.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.deliveryDateEdit.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.deliveryDateEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lotEdit.Properties)).BeginInit();
        this.footerPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.amountInput.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.balanceEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.marginEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.percentEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.balanceText.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.roundingEdit.Properties)).BeginInit();
        this.totalsPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.infoMemo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.categoryCombo.Properties)).BeginInit();
        this.notesPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.statusCombo.Properties)).BeginInit();
        this.infoPanel.SuspendLayout();
        this.tabPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.mainTabs)).BeginInit();
        this.mainTabs.SuspendLayout();
        this.SuspendLayout();
        // 
        // customerLookup
        // 
        this.customerLookup.Location = new System.Drawing.Point(82, 55);
        this.customerLookup.Name = StringTable.GetString2(-1716758301);
        this.customerLookup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.customerLookup.Properties.NullText = "";
        this.customerLookup.Size = new System.Drawing.Size(129, 20);
        this.customerLookup.TabIndex = 5;
        this.customerLookup.EditValueChanged += new System.EventHandler(this.LoadRecordFields);
        this.customerLookup.Enter += new System.EventHandler(this.ShowHintTertiary);
        // 
        // closeButton
        // 
        this.closeButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717072796))));
        this.closeButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.closeButton.Location = new System.Drawing.Point(415, 7);
        this.closeButton.Name = StringTable.GetString2(-1717072805);
        this.closeButton.Size = new System.Drawing.Size(28, 24);
        this.closeButton.TabIndex = 10;
        this.closeButton.TabStop = false;
        this.closeButton.Click += new System.EventHandler(this.OpenSearchDialog);
        // 
        // editButton
        // 
        this.editButton.Location = new System.Drawing.Point(145, 6);
        this.editButton.Name = StringTable.GetString2(-1717072824);
        this.editButton.Size = new System.Drawing.Size(67, 23);
        this.editButton.TabIndex = 2;
        this.editButton.TabStop = false;
        this.editButton.Text = StringTable.GetString2(-1716917261);
        this.editButton.Click += new System.EventHandler(this.OnEditClick);
        this.editButton.Enter += new System.EventHandler(this.ShowHintSeptendenary);
        // 
        // infoEdit
        // 
        this.infoEdit.Enabled = false;
        this.infoEdit.Location = new System.Drawing.Point(52, 55);
        this.infoEdit.Name = StringTable.GetString2(-1716756660);
        this.infoEdit.Size = new System.Drawing.Size(63, 20);
        this.infoEdit.TabIndex = 5;
        // 
        // shippingEdit
        // 
        this.shippingEdit.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.shippingEdit.Location = new System.Drawing.Point(144, 99);
        this.shippingEdit.Name = StringTable.GetString2(-1716697204);
        this.shippingEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.shippingEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.shippingEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.shippingEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.shippingEdit.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
        this.shippingEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.shippingEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.shippingEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.shippingEdit.Size = new System.Drawing.Size(125, 20);
        this.shippingEdit.TabIndex = 13;
        this.shippingEdit.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.OnSpinFirstHandled);
        this.shippingEdit.EditValueChanged += new System.EventHandler(this.RefreshAmounts);
        this.shippingEdit.Enter += new System.EventHandler(this.ShowHintTredenary);
        // 
        // customerCodeLabel
        // 
        this.customerCodeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.customerCodeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.customerCodeLabel.Location = new System.Drawing.Point(300, 10);
        this.customerCodeLabel.Name = StringTable.GetString2(-1716773710);
        this.customerCodeLabel.Size = new System.Drawing.Size(60, 13);
        this.customerCodeLabel.TabIndex = 15;
        this.customerCodeLabel.Text = StringTable.GetString2(-1717072840);
        // 
        // customerCodeText
        // 
        this.customerCodeText.Location = new System.Drawing.Point(315, 9);
        this.customerCodeText.Name = StringTable.GetString2(-1717072876);
        this.customerCodeText.Properties.ReadOnly = true;
        this.customerCodeText.Properties.ValidateOnEnterKey = true;
        this.customerCodeText.Size = new System.Drawing.Size(96, 20);
        this.customerCodeText.TabIndex = 9;
        this.customerCodeText.Enter += new System.EventHandler(this.ShowHintQuaternary);
        this.customerCodeText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSearchKeyDown);
        // 
        // rateEdit
        // 
        this.rateEdit.Location = new System.Drawing.Point(315, 78);
        this.rateEdit.Name = StringTable.GetString2(-1716756674);
        this.rateEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.rateEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.rateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.rateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.rateEdit.Properties.ValidateOnEnterKey = true;
        this.rateEdit.Size = new System.Drawing.Size(96, 20);
        this.rateEdit.TabIndex = 16;
        this.rateEdit.EditValueChanged += new System.EventHandler(this.OnRateChanged);
        this.rateEdit.Enter += new System.EventHandler(this.ShowHintSenary);
        // 
        // pictureEdit
        // 
        this.pictureEdit.Location = new System.Drawing.Point(6, 6);
        this.pictureEdit.Name = StringTable.GetString2(-1716611211);
        this.pictureEdit.Properties.NullText = StringTable.GetString2(-1716611225);
        this.pictureEdit.Properties.PictureAlignment = System.Drawing.ContentAlignment.TopLeft;
        this.pictureEdit.Properties.ReadOnly = true;
        this.pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
        this.pictureEdit.Size = new System.Drawing.Size(115, 104);
        this.pictureEdit.TabIndex = 0;
        // 
        // exportButton
        // 
        this.exportButton.Location = new System.Drawing.Point(5, 6);
        this.exportButton.Name = StringTable.GetString2(-1716734164);
        this.exportButton.Size = new System.Drawing.Size(67, 23);
        this.exportButton.TabIndex = 0;
        this.exportButton.TabStop = false;
        this.exportButton.Text = StringTable.GetString2(-1716734201);
        this.exportButton.Click += new System.EventHandler(this.OnDeleteRowClick);
        this.exportButton.Enter += new System.EventHandler(this.ShowHintSexdenary);
        // 
        // dateLabel
        // 
        this.dateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.dateLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.dateLabel.Location = new System.Drawing.Point(22, 101);
        this.dateLabel.Name = StringTable.GetString2(-1716773755);
        this.dateLabel.Size = new System.Drawing.Size(62, 13);
        this.dateLabel.TabIndex = 11;
        this.dateLabel.Text = StringTable.GetString2(-1716697221);
        // 
        // codeLabel
        // 
        this.codeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.codeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.codeLabel.Location = new System.Drawing.Point(22, 79);
        this.codeLabel.Name = StringTable.GetString2(-1716773791);
        this.codeLabel.Size = new System.Drawing.Size(62, 13);
        this.codeLabel.TabIndex = 7;
        this.codeLabel.Text = StringTable.GetString2(-1716764087);
        // 
        // grossTotalLabel
        // 
        this.grossTotalLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.grossTotalLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.grossTotalLabel.Location = new System.Drawing.Point(22, 33);
        this.grossTotalLabel.Name = StringTable.GetString2(-1716764941);
        this.grossTotalLabel.Size = new System.Drawing.Size(62, 13);
        this.grossTotalLabel.TabIndex = 3;
        this.grossTotalLabel.Text = StringTable.GetString2(-1716697948);
        // 
        // amountLabel
        // 
        this.amountLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.amountLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.amountLabel.Location = new System.Drawing.Point(24, 10);
        this.amountLabel.Name = StringTable.GetString2(-1716764885);
        this.amountLabel.Size = new System.Drawing.Size(62, 13);
        this.amountLabel.TabIndex = 0;
        this.amountLabel.Text = StringTable.GetString2(-1716697965);
        // 
        // lookupButton
        // 
        this.lookupButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716758315))));
        this.lookupButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.lookupButton.Location = new System.Drawing.Point(215, 53);
        this.lookupButton.Name = StringTable.GetString2(-1716758321);
        this.lookupButton.Size = new System.Drawing.Size(28, 24);
        this.lookupButton.TabIndex = 6;
        this.lookupButton.TabStop = false;
        this.lookupButton.Click += new System.EventHandler(this.SelectLookupItem);
        // 
        // discountRate
        // 
        this.discountRate.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.discountRate.Location = new System.Drawing.Point(88, 76);
        this.discountRate.Name = StringTable.GetString2(-1717072891);
        this.discountRate.Properties.Appearance.Options.UseTextOptions = true;
        this.discountRate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.discountRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.discountRate.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.discountRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.discountRate.Properties.ValidateOnEnterKey = true;
        this.discountRate.Size = new System.Drawing.Size(50, 20);
        this.discountRate.TabIndex = 8;
        this.discountRate.EditValueChanged += new System.EventHandler(this.ClampDiscountAndRefresh);
        this.discountRate.Click += new System.EventHandler(this.OnReferenceClick);
        this.discountRate.Enter += new System.EventHandler(this.ShowHintDenaryAndRefresh);
        // 
        // baseAmount
        // 
        this.baseAmount.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.baseAmount.Location = new System.Drawing.Point(88, 53);
        this.baseAmount.Name = StringTable.GetString2(-1717071882);
        this.baseAmount.Properties.Appearance.Options.UseTextOptions = true;
        this.baseAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.baseAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.baseAmount.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.baseAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.baseAmount.Properties.ValidateOnEnterKey = true;
        this.baseAmount.Size = new System.Drawing.Size(50, 20);
        this.baseAmount.TabIndex = 6;
        this.baseAmount.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.OnSpinUpHandled);
        this.baseAmount.EditValueChanged += new System.EventHandler(this.ComputeAmountFromPercent);
        this.baseAmount.Enter += new System.EventHandler(this.ShowHintOctonary);
        // 
        // totalEdit
        // 
        this.totalEdit.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.totalEdit.Enabled = false;
        this.totalEdit.Location = new System.Drawing.Point(144, 76);
        this.totalEdit.Name = StringTable.GetString2(-1717071879);
        this.totalEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.totalEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.totalEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.totalEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.totalEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.totalEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.totalEdit.Size = new System.Drawing.Size(125, 20);
        this.totalEdit.TabIndex = 9;
        this.totalEdit.EditValueChanged += new System.EventHandler(this.RefreshOnPercentChanged);
        // 
        // advancePayment
        // 
        this.advancePayment.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.advancePayment.Location = new System.Drawing.Point(144, 53);
        this.advancePayment.Name = StringTable.GetString2(-1717071895);
        this.advancePayment.Properties.Appearance.Options.UseTextOptions = true;
        this.advancePayment.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.advancePayment.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.advancePayment.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.advancePayment.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.advancePayment.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.advancePayment.Properties.ValidateOnEnterKey = true;
        this.advancePayment.Size = new System.Drawing.Size(125, 20);
        this.advancePayment.TabIndex = 7;
        this.advancePayment.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.OnSpinDownHandled);
        this.advancePayment.EditValueChanged += new System.EventHandler(this.UpdatePercentage);
        this.advancePayment.Enter += new System.EventHandler(this.ShowHintNonary);
        // 
        // grossEdit
        // 
        this.grossEdit.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.grossEdit.Enabled = false;
        this.grossEdit.Location = new System.Drawing.Point(144, 7);
        this.grossEdit.Name = StringTable.GetString2(-1716748132);
        this.grossEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.grossEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.grossEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.grossEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.grossEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.grossEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.grossEdit.Size = new System.Drawing.Size(125, 20);
        this.grossEdit.TabIndex = 2;
        this.grossEdit.EditValueChanged += new System.EventHandler(this.RefreshOnDetailChanged);
        // 
        // statusEdit
        // 
        this.statusEdit.Enabled = false;
        this.statusEdit.Location = new System.Drawing.Point(52, 32);
        this.statusEdit.Name = StringTable.GetString2(-1716756712);
        this.statusEdit.Size = new System.Drawing.Size(63, 20);
        this.statusEdit.TabIndex = 3;
        // 
        // discountEdit
        // 
        this.discountEdit.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.discountEdit.Enabled = false;
        this.discountEdit.Location = new System.Drawing.Point(363, 7);
        this.discountEdit.Name = StringTable.GetString2(-1717071909);
        this.discountEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.discountEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.discountEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.discountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.discountEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.discountEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.discountEdit.Size = new System.Drawing.Size(125, 20);
        this.discountEdit.TabIndex = 16;
        // 
        // codeEdit2
        // 
        this.codeEdit2.Enabled = false;
        this.codeEdit2.Location = new System.Drawing.Point(52, 9);
        this.codeEdit2.Name = StringTable.GetString2(-1716756724);
        this.codeEdit2.Size = new System.Drawing.Size(63, 20);
        this.codeEdit2.TabIndex = 1;
        // 
        // paymentTerms
        // 
        this.paymentTerms.Location = new System.Drawing.Point(315, 55);
        this.paymentTerms.Name = StringTable.GetString2(-1716773572);
        this.paymentTerms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.paymentTerms.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.paymentTerms.Properties.ValidateOnEnterKey = true;
        this.paymentTerms.Size = new System.Drawing.Size(96, 20);
        this.paymentTerms.TabIndex = 14;
        this.paymentTerms.SelectedIndexChanged += new System.EventHandler(this.ParseAmountText);
        this.paymentTerms.Enter += new System.EventHandler(this.ShowHintQuinary);
        // 
        // documentDate
        // 
        this.documentDate.EditValue = null;
        this.documentDate.Location = new System.Drawing.Point(82, 32);
        this.documentDate.Name = StringTable.GetString2(-1716756751);
        this.documentDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.documentDate.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716595255);
        this.documentDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        this.documentDate.Properties.EditFormat.FormatString = StringTable.GetString2(-1716595255);
        this.documentDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        this.documentDate.Properties.Mask.EditMask = StringTable.GetString2(-1716595255);
        this.documentDate.Properties.ValidateOnEnterKey = true;
        this.documentDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.documentDate.Size = new System.Drawing.Size(129, 20);
        this.documentDate.TabIndex = 3;
        this.documentDate.EditValueChanged += new System.EventHandler(this.RefreshOnEnter);
        this.documentDate.Enter += new System.EventHandler(this.ShowHintSecondary);
        // 
        // codeEdit
        // 
        this.codeEdit.Location = new System.Drawing.Point(82, 9);
        this.codeEdit.Name = StringTable.GetString2(-1716756767);
        this.codeEdit.Properties.MaxLength = 46;
        this.codeEdit.Properties.ValidateOnEnterKey = true;
        this.codeEdit.Size = new System.Drawing.Size(129, 20);
        this.codeEdit.TabIndex = 1;
        this.codeEdit.EditValueChanged += new System.EventHandler(this.RefreshOnLeave);
        this.codeEdit.Enter += new System.EventHandler(this.ShowHintPrimary);
        this.codeEdit.Leave += new System.EventHandler(this.CheckNameMatches);
        // 
        // gridControl
        // 
        this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridControl.Location = new System.Drawing.Point(0, 104);
        this.gridControl.MainView = this.gridView;
        this.gridControl.Name = StringTable.GetString2(-1716756042);
        this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.itemCodeRepository,
        this.amountRepository,
        this.unitPriceRepository,
        this.amountColumnRepository,
        this.noteRepository,
        this.categoryRepository,
        this.editableRepository,
        this.addressRepository,
        this.phoneRepository,
        this.taxAmountRepository,
        this.dateRepository});
        this.gridControl.Size = new System.Drawing.Size(739, 136);
        this.gridControl.TabIndex = 1;
        this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gridView});
        this.gridControl.Enter += new System.EventHandler(this.DisableKeyPreviewAndShowHint);
        this.gridControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnGridKeyDown);
        this.gridControl.Leave += new System.EventHandler(this.EnableKeyPreviewAndRefresh);
        // 
        // gridView
        // 
        this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.orderColumn,
        this.descriptionColumn,
        this.remarkColumn,
        this.serialColumn,
        this.lineNumberColumn,
        this.editableColumn,
        this.codeColumn,
        this.taxColumn,
        this.countColumn,
        this.rateColumn,
        this.amountColumn,
        this.colItemCode,
        this.dateColumn,
        this.categoryColumn,
        this.colQuantity,
        this.colUnitPrice,
        this.colLineTotal,
        this.colRemarks,
        this.referenceColumn,
        this.accountColumn,
        this.typeColumn,
        this.balanceColumn,
        this.phoneColumn,
        this.colTaxAmount,
        this.dueDateColumn,
        this.dateEditColumn,
        this.lockColumn,
        this.sortColumn,
        this.groupColumn});
        this.gridView.GridControl = this.gridControl;
        this.gridView.Name = StringTable.GetString2(-1716756039);
        this.gridView.OptionsNavigation.AutoMoveRowFocus = false;
        this.gridView.OptionsNavigation.UseTabKey = false;
        this.gridView.OptionsSelection.MultiSelect = true;
        this.gridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
        this.gridView.OptionsView.ShowGroupPanel = false;
        this.gridView.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.OnRowCellClick);
        this.gridView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.OnCustomRowCellEdit);
        this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.OnPopupMenuShowing);
        this.gridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.OnSelectionChanged);
        this.gridView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.OnInitNewRow);
        this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.OnFocusedRowChanged);
        this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.HandleCellValueChanged);
        this.gridView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.OnCellValueChanged);
        this.gridView.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.OnInvalidRow);
        this.gridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.OnValidateRow);
        this.gridView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.RefreshOnRowObject);
        this.gridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnEditorKeyDown);
        this.gridView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.OnValidateEditor);
        // 
        // orderColumn
        // 
        this.orderColumn.Caption = StringTable.GetString2(-1716734353);
        this.orderColumn.FieldName = StringTable.GetString2(-1716777419);
        this.orderColumn.Name = StringTable.GetString2(-1716734369);
        this.orderColumn.Width = 40;
        // 
        // descriptionColumn
        // 
        this.descriptionColumn.Caption = StringTable.GetString2(-1716734387);
        this.descriptionColumn.FieldName = StringTable.GetString2(-1716737392);
        this.descriptionColumn.Name = StringTable.GetString2(-1716734402);
        this.descriptionColumn.Width = 30;
        // 
        // remarkColumn
        // 
        this.remarkColumn.Caption = StringTable.GetString2(-1716606064);
        this.remarkColumn.FieldName = StringTable.GetString2(-1716606064);
        this.remarkColumn.Name = StringTable.GetString2(-1717071927);
        // 
        // serialColumn
        // 
        this.serialColumn.Caption = StringTable.GetString2(-1716776633);
        this.serialColumn.FieldName = StringTable.GetString2(-1716776633);
        this.serialColumn.Name = StringTable.GetString2(-1717071943);
        // 
        // lineNumberColumn
        // 
        this.lineNumberColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.lineNumberColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lineNumberColumn.Caption = StringTable.GetString2(-1716734418);
        this.lineNumberColumn.FieldName = StringTable.GetString2(-1716760493);
        this.lineNumberColumn.Name = StringTable.GetString2(-1716734443);
        this.lineNumberColumn.OptionsColumn.AllowEdit = false;
        this.lineNumberColumn.OptionsColumn.AllowFocus = false;
        this.lineNumberColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.lineNumberColumn.OptionsColumn.ReadOnly = true;
        this.lineNumberColumn.OptionsFilter.AllowAutoFilter = false;
        this.lineNumberColumn.OptionsFilter.AllowFilter = false;
        this.lineNumberColumn.Visible = true;
        this.lineNumberColumn.VisibleIndex = 0;
        this.lineNumberColumn.Width = 20;
        // 
        // editableColumn
        // 
        this.editableColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.editableColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.editableColumn.Caption = StringTable.GetString2(-1716705050);
        this.editableColumn.ColumnEdit = this.editableRepository;
        this.editableColumn.FieldName = StringTable.GetString2(-1716729436);
        this.editableColumn.Name = StringTable.GetString2(-1716705066);
        this.editableColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.editableColumn.OptionsFilter.AllowAutoFilter = false;
        this.editableColumn.OptionsFilter.AllowFilter = false;
        this.editableColumn.Visible = true;
        this.editableColumn.VisibleIndex = 1;
        this.editableColumn.Width = 47;
        // 
        // editableRepository
        // 
        this.editableRepository.AutoHeight = false;
        this.editableRepository.Name = StringTable.GetString2(-1716684125);
        // 
        // codeColumn
        // 
        this.codeColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.codeColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.codeColumn.Caption = StringTable.GetString2(-1716756119);
        this.codeColumn.FieldName = StringTable.GetString2(-1716748054);
        this.codeColumn.Name = StringTable.GetString2(-1716732888);
        this.codeColumn.OptionsColumn.AllowEdit = false;
        this.codeColumn.OptionsColumn.AllowFocus = false;
        this.codeColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.codeColumn.OptionsColumn.ReadOnly = true;
        this.codeColumn.OptionsFilter.AllowAutoFilter = false;
        this.codeColumn.OptionsFilter.AllowFilter = false;
        this.codeColumn.Visible = true;
        this.codeColumn.VisibleIndex = 2;
        this.codeColumn.Width = 130;
        // 
        // taxColumn
        // 
        this.taxColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.taxColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.taxColumn.Caption = StringTable.GetString2(-1716729461);
        this.taxColumn.FieldName = StringTable.GetString2(-1716729209);
        this.taxColumn.Name = StringTable.GetString2(-1716705091);
        this.taxColumn.OptionsColumn.AllowEdit = false;
        this.taxColumn.OptionsColumn.AllowFocus = false;
        this.taxColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.taxColumn.OptionsFilter.AllowAutoFilter = false;
        this.taxColumn.OptionsFilter.AllowFilter = false;
        this.taxColumn.Visible = true;
        this.taxColumn.VisibleIndex = 3;
        this.taxColumn.Width = 45;
        // 
        // countColumn
        // 
        this.countColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.countColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.countColumn.Caption = StringTable.GetString2(-1716758181);
        this.countColumn.FieldName = StringTable.GetString2(-1717079434);
        this.countColumn.Name = StringTable.GetString2(-1716545332);
        this.countColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.countColumn.OptionsFilter.AllowAutoFilter = false;
        this.countColumn.OptionsFilter.AllowFilter = false;
        this.countColumn.Visible = true;
        this.countColumn.VisibleIndex = 4;
        this.countColumn.Width = 45;
        // 
        // rateColumn
        // 
        this.rateColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.rateColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.rateColumn.Caption = StringTable.GetString2(-1716757834);
        this.rateColumn.FieldName = StringTable.GetString2(-1716764765);
        this.rateColumn.Name = StringTable.GetString2(-1716705175);
        this.rateColumn.OptionsColumn.AllowEdit = false;
        this.rateColumn.OptionsColumn.AllowFocus = false;
        this.rateColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.rateColumn.OptionsFilter.AllowAutoFilter = false;
        this.rateColumn.OptionsFilter.AllowFilter = false;
        this.rateColumn.Visible = true;
        this.rateColumn.VisibleIndex = 5;
        this.rateColumn.Width = 50;
        // 
        // amountColumn
        // 
        this.amountColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.amountColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.amountColumn.Caption = StringTable.GetString2(-1717063562);
        this.amountColumn.ColumnEdit = this.amountColumnRepository;
        this.amountColumn.FieldName = StringTable.GetString2(-1717063421);
        this.amountColumn.Name = StringTable.GetString2(-1717071957);
        this.amountColumn.OptionsColumn.AllowEdit = false;
        this.amountColumn.OptionsColumn.AllowFocus = false;
        this.amountColumn.OptionsColumn.ReadOnly = true;
        this.amountColumn.OptionsFilter.AllowAutoFilter = false;
        this.amountColumn.OptionsFilter.AllowFilter = false;
        this.amountColumn.Visible = true;
        this.amountColumn.VisibleIndex = 6;
        this.amountColumn.Width = 38;
        // 
        // amountColumnRepository
        // 
        this.amountColumnRepository.Appearance.Options.UseTextOptions = true;
        this.amountColumnRepository.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.amountColumnRepository.AutoHeight = false;
        this.amountColumnRepository.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.amountColumnRepository.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.amountColumnRepository.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.amountColumnRepository.Name = StringTable.GetString2(-1716697842);
        // 
        // colItemCode
        // 
        this.colItemCode.AppearanceHeader.Options.UseTextOptions = true;
        this.colItemCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colItemCode.Caption = StringTable.GetString2(-1716760397);
        this.colItemCode.ColumnEdit = this.itemCodeRepository;
        this.colItemCode.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.colItemCode.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colItemCode.FieldName = StringTable.GetString2(-1716760397);
        this.colItemCode.Name = StringTable.GetString2(-1716705109);
        this.colItemCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colItemCode.OptionsFilter.AllowAutoFilter = false;
        this.colItemCode.OptionsFilter.AllowFilter = false;
        this.colItemCode.Visible = true;
        this.colItemCode.VisibleIndex = 7;
        this.colItemCode.Width = 38;
        // 
        // itemCodeRepository
        // 
        this.itemCodeRepository.AutoHeight = false;
        this.itemCodeRepository.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.itemCodeRepository.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.itemCodeRepository.Name = StringTable.GetString2(-1716684143);
        // 
        // dateColumn
        // 
        this.dateColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.dateColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.dateColumn.Caption = StringTable.GetString2(-1716553745);
        this.dateColumn.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.dateColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.dateColumn.FieldName = StringTable.GetString2(-1717063436);
        this.dateColumn.Name = StringTable.GetString2(-1717071993);
        this.dateColumn.OptionsColumn.AllowEdit = false;
        this.dateColumn.OptionsColumn.AllowFocus = false;
        this.dateColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.dateColumn.OptionsFilter.AllowAutoFilter = false;
        this.dateColumn.OptionsFilter.AllowFilter = false;
        this.dateColumn.Visible = true;
        this.dateColumn.VisibleIndex = 8;
        this.dateColumn.Width = 40;
        // 
        // categoryColumn
        // 
        this.categoryColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.categoryColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.categoryColumn.Caption = StringTable.GetString2(-1716729448);
        this.categoryColumn.ColumnEdit = this.categoryRepository;
        this.categoryColumn.FieldName = StringTable.GetString2(-1716729448);
        this.categoryColumn.Name = StringTable.GetString2(-1716705138);
        this.categoryColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.categoryColumn.OptionsFilter.AllowAutoFilter = false;
        this.categoryColumn.OptionsFilter.AllowFilter = false;
        this.categoryColumn.Visible = true;
        this.categoryColumn.VisibleIndex = 9;
        this.categoryColumn.Width = 33;
        // 
        // categoryRepository
        // 
        this.categoryRepository.AutoHeight = false;
        this.categoryRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.categoryRepository.Name = StringTable.GetString2(-1716684146);
        // 
        // colQuantity
        // 
        this.colQuantity.AppearanceHeader.Options.UseTextOptions = true;
        this.colQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colQuantity.Caption = StringTable.GetString2(-1716729579);
        this.colQuantity.ColumnEdit = this.amountRepository;
        this.colQuantity.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colQuantity.FieldName = StringTable.GetString2(-1716729579);
        this.colQuantity.Name = StringTable.GetString2(-1716705157);
        this.colQuantity.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colQuantity.OptionsFilter.AllowAutoFilter = false;
        this.colQuantity.OptionsFilter.AllowFilter = false;
        this.colQuantity.Visible = true;
        this.colQuantity.VisibleIndex = 10;
        this.colQuantity.Width = 62;
        // 
        // amountRepository
        // 
        this.amountRepository.AutoHeight = false;
        this.amountRepository.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.amountRepository.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.amountRepository.Name = StringTable.GetString2(-1716684162);
        // 
        // colUnitPrice
        // 
        this.colUnitPrice.AppearanceHeader.Options.UseTextOptions = true;
        this.colUnitPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colUnitPrice.Caption = StringTable.GetString2(-1716684183);
        this.colUnitPrice.ColumnEdit = this.unitPriceRepository;
        this.colUnitPrice.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.colUnitPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colUnitPrice.FieldName = StringTable.GetString2(-1716684197);
        this.colUnitPrice.Name = StringTable.GetString2(-1716684212);
        this.colUnitPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colUnitPrice.OptionsFilter.AllowAutoFilter = false;
        this.colUnitPrice.OptionsFilter.AllowFilter = false;
        this.colUnitPrice.Visible = true;
        this.colUnitPrice.VisibleIndex = 11;
        this.colUnitPrice.Width = 31;
        // 
        // unitPriceRepository
        // 
        this.unitPriceRepository.AutoHeight = false;
        this.unitPriceRepository.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.unitPriceRepository.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.unitPriceRepository.Name = StringTable.GetString2(-1716684228);
        // 
        // colLineTotal
        // 
        this.colLineTotal.AppearanceHeader.Options.UseTextOptions = true;
        this.colLineTotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colLineTotal.Caption = StringTable.GetString2(-1716738430);
        this.colLineTotal.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.colLineTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colLineTotal.FieldName = StringTable.GetString2(-1716738430);
        this.colLineTotal.Name = StringTable.GetString2(-1716684247);
        this.colLineTotal.OptionsColumn.AllowEdit = false;
        this.colLineTotal.OptionsColumn.AllowFocus = false;
        this.colLineTotal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colLineTotal.OptionsColumn.ReadOnly = true;
        this.colLineTotal.OptionsFilter.AllowAutoFilter = false;
        this.colLineTotal.OptionsFilter.AllowFilter = false;
        this.colLineTotal.Visible = true;
        this.colLineTotal.VisibleIndex = 12;
        this.colLineTotal.Width = 81;
        // 
        // colRemarks
        // 
        this.colRemarks.AppearanceHeader.Options.UseTextOptions = true;
        this.colRemarks.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colRemarks.Caption = StringTable.GetString2(-1716684281);
        this.colRemarks.ColumnEdit = this.noteRepository;
        this.colRemarks.DisplayFormat.FormatString = StringTable.GetString2(-1716684279);
        this.colRemarks.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colRemarks.FieldName = StringTable.GetString2(-1716697616);
        this.colRemarks.Name = StringTable.GetString2(-1716697628);
        this.colRemarks.OptionsColumn.AllowEdit = false;
        this.colRemarks.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colRemarks.OptionsColumn.ReadOnly = true;
        this.colRemarks.OptionsFilter.AllowAutoFilter = false;
        this.colRemarks.OptionsFilter.AllowFilter = false;
        this.colRemarks.OptionsFilter.ImmediateUpdateAutoFilter = false;
        this.colRemarks.Visible = true;
        this.colRemarks.VisibleIndex = 13;
        this.colRemarks.Width = 62;
        // 
        // noteRepository
        // 
        this.noteRepository.AutoHeight = false;
        this.noteRepository.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.noteRepository.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.noteRepository.Name = StringTable.GetString2(-1716697644);
        // 
        // referenceColumn
        // 
        this.referenceColumn.Caption = StringTable.GetString2(-1717063451);
        this.referenceColumn.FieldName = StringTable.GetString2(-1717063451);
        this.referenceColumn.Name = StringTable.GetString2(-1717072014);
        // 
        // accountColumn
        // 
        this.accountColumn.Caption = StringTable.GetString2(-1717072031);
        this.accountColumn.FieldName = StringTable.GetString2(-1717063465);
        this.accountColumn.Name = StringTable.GetString2(-1717072047);
        this.accountColumn.Width = 30;
        // 
        // typeColumn
        // 
        this.typeColumn.Caption = StringTable.GetString2(-1717072050);
        this.typeColumn.FieldName = StringTable.GetString2(-1716543027);
        this.typeColumn.Name = StringTable.GetString2(-1717072066);
        // 
        // balanceColumn
        // 
        this.balanceColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.balanceColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.balanceColumn.Caption = StringTable.GetString2(-1716697663);
        this.balanceColumn.ColumnEdit = this.addressRepository;
        this.balanceColumn.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.balanceColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.balanceColumn.FieldName = StringTable.GetString2(-1716697675);
        this.balanceColumn.Name = StringTable.GetString2(-1716697691);
        this.balanceColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.balanceColumn.OptionsFilter.AllowAutoFilter = false;
        this.balanceColumn.OptionsFilter.AllowFilter = false;
        this.balanceColumn.Width = 26;
        // 
        // addressRepository
        // 
        this.addressRepository.AutoHeight = false;
        this.addressRepository.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.addressRepository.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.addressRepository.Name = StringTable.GetString2(-1716697708);
        // 
        // phoneColumn
        // 
        this.phoneColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.phoneColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.phoneColumn.Caption = StringTable.GetString2(-1716697728);
        this.phoneColumn.ColumnEdit = this.phoneRepository;
        this.phoneColumn.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.phoneColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.phoneColumn.FieldName = StringTable.GetString2(-1716697740);
        this.phoneColumn.Name = StringTable.GetString2(-1716697756);
        this.phoneColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.phoneColumn.OptionsFilter.AllowAutoFilter = false;
        this.phoneColumn.OptionsFilter.AllowFilter = false;
        this.phoneColumn.Width = 26;
        // 
        // phoneRepository
        // 
        this.phoneRepository.AutoHeight = false;
        this.phoneRepository.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.phoneRepository.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.phoneRepository.Name = StringTable.GetString2(-1716697773);
        // 
        // colTaxAmount
        // 
        this.colTaxAmount.AppearanceHeader.Options.UseTextOptions = true;
        this.colTaxAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colTaxAmount.Caption = StringTable.GetString2(-1716697777);
        this.colTaxAmount.ColumnEdit = this.taxAmountRepository;
        this.colTaxAmount.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.colTaxAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colTaxAmount.FieldName = StringTable.GetString2(-1716697805);
        this.colTaxAmount.Name = StringTable.GetString2(-1716697821);
        this.colTaxAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colTaxAmount.OptionsFilter.AllowAutoFilter = false;
        this.colTaxAmount.OptionsFilter.AllowFilter = false;
        this.colTaxAmount.Width = 26;
        // 
        // taxAmountRepository
        // 
        this.taxAmountRepository.AutoHeight = false;
        this.taxAmountRepository.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.taxAmountRepository.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.taxAmountRepository.Name = StringTable.GetString2(-1716697838);
        // 
        // dueDateColumn
        // 
        this.dueDateColumn.Caption = StringTable.GetString2(-1717072087);
        this.dueDateColumn.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.dueDateColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.dueDateColumn.FieldName = StringTable.GetString2(-1717063462);
        this.dueDateColumn.Name = StringTable.GetString2(-1717072122);
        this.dueDateColumn.OptionsColumn.AllowEdit = false;
        this.dueDateColumn.OptionsColumn.ReadOnly = true;
        // 
        // dateEditColumn
        // 
        this.dateEditColumn.AppearanceCell.Options.UseTextOptions = true;
        this.dateEditColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.dateEditColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.dateEditColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.dateEditColumn.Caption = StringTable.GetString2(-1716553957);
        this.dateEditColumn.ColumnEdit = this.dateRepository;
        this.dateEditColumn.FieldName = StringTable.GetString2(-1716553971);
        this.dateEditColumn.Name = StringTable.GetString2(-1717072130);
        this.dateEditColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.dateEditColumn.OptionsFilter.AllowAutoFilter = false;
        this.dateEditColumn.OptionsFilter.AllowFilter = false;
        this.dateEditColumn.Visible = true;
        this.dateEditColumn.VisibleIndex = 14;
        // 
        // dateRepository
        // 
        this.dateRepository.AutoHeight = false;
        this.dateRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dateRepository.Name = StringTable.GetString2(-1717072149);
        this.dateRepository.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        // 
        // lockColumn
        // 
        this.lockColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.lockColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lockColumn.Caption = StringTable.GetString2(-1716554000);
        this.lockColumn.FieldName = StringTable.GetString2(-1716605652);
        this.lockColumn.Name = StringTable.GetString2(-1717072163);
        this.lockColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.lockColumn.OptionsFilter.AllowAutoFilter = false;
        this.lockColumn.OptionsFilter.AllowFilter = false;
        this.lockColumn.Visible = true;
        this.lockColumn.VisibleIndex = 15;
        // 
        // sortColumn
        // 
        this.sortColumn.Caption = StringTable.GetString2(-1716597415);
        this.sortColumn.FieldName = StringTable.GetString2(-1716554711);
        this.sortColumn.Name = StringTable.GetString2(-1717072184);
        // 
        // groupColumn
        // 
        this.groupColumn.Caption = StringTable.GetString2(-1717072220);
        this.groupColumn.FieldName = StringTable.GetString2(-1717063480);
        this.groupColumn.Name = StringTable.GetString2(-1717072220);
        // 
        // buttonPanel
        // 
        this.buttonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.buttonPanel.Controls.Add(this.detailsButton);
        this.buttonPanel.Controls.Add(this.removeButton);
        this.buttonPanel.Controls.Add(this.reportButton);
        this.buttonPanel.Controls.Add(this.primaryButton);
        this.buttonPanel.Controls.Add(this.gridPanel);
        this.buttonPanel.Controls.Add(this.secondaryButton);
        this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.buttonPanel.Location = new System.Drawing.Point(0, 127);
        this.buttonPanel.Name = StringTable.GetString2(-1716756770);
        this.buttonPanel.Size = new System.Drawing.Size(865, 36);
        this.buttonPanel.TabIndex = 11;
        // 
        // detailsButton
        // 
        this.detailsButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717072239))));
        this.detailsButton.Location = new System.Drawing.Point(367, 6);
        this.detailsButton.Name = StringTable.GetString2(-1717072267);
        this.detailsButton.Size = new System.Drawing.Size(117, 24);
        this.detailsButton.TabIndex = 4;
        this.detailsButton.Text = StringTable.GetString2(-1716704454);
        this.detailsButton.Click += new System.EventHandler(this.OpenDetails);
        // 
        // removeButton
        // 
        this.removeButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716756795))));
        this.removeButton.Location = new System.Drawing.Point(7, 6);
        this.removeButton.Name = StringTable.GetString2(-1716756801);
        this.removeButton.Size = new System.Drawing.Size(84, 24);
        this.removeButton.TabIndex = 0;
        this.removeButton.Text = StringTable.GetString2(-1716756817);
        this.removeButton.Click += new System.EventHandler(this.OnDeleteClick);
        this.removeButton.Enter += new System.EventHandler(this.ClearStatusMessage);
        // 
        // reportButton
        // 
        this.reportButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754689))));
        this.reportButton.Location = new System.Drawing.Point(277, 6);
        this.reportButton.Name = StringTable.GetString2(-1716754710);
        this.reportButton.Size = new System.Drawing.Size(84, 24);
        this.reportButton.TabIndex = 3;
        this.reportButton.Text = StringTable.GetString2(-1716754725);
        this.reportButton.Click += new System.EventHandler(this.OpenReportDialog);
        this.reportButton.Enter += new System.EventHandler(this.ClearStatusInfo);
        // 
        // primaryButton
        // 
        this.primaryButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716776445))));
        this.primaryButton.Location = new System.Drawing.Point(187, 6);
        this.primaryButton.Name = StringTable.GetString2(-1716765406);
        this.primaryButton.Size = new System.Drawing.Size(84, 24);
        this.primaryButton.TabIndex = 2;
        this.primaryButton.Text = StringTable.GetString2(-1716773378);
        this.primaryButton.Click += new System.EventHandler(this.OnSaveClick);
        this.primaryButton.Enter += new System.EventHandler(this.ClearStatusAlert);
        // 
        // gridPanel
        // 
        this.gridPanel.Controls.Add(this.refreshButton);
        this.gridPanel.Dock = System.Windows.Forms.DockStyle.Right;
        this.gridPanel.Location = new System.Drawing.Point(763, 0);
        this.gridPanel.Name = StringTable.GetString2(-1716756846);
        this.gridPanel.Size = new System.Drawing.Size(102, 36);
        this.gridPanel.TabIndex = 5;
        // 
        // refreshButton
        // 
        this.refreshButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        this.refreshButton.Location = new System.Drawing.Point(11, 6);
        this.refreshButton.Name = StringTable.GetString2(-1716754758);
        this.refreshButton.Size = new System.Drawing.Size(84, 24);
        this.refreshButton.TabIndex = 0;
        this.refreshButton.Text = StringTable.GetString2(-1716754773);
        this.refreshButton.Click += new System.EventHandler(this.OnCloseClick);
        this.refreshButton.Enter += new System.EventHandler(this.ClearStatusPrompt);
        // 
        // secondaryButton
        // 
        this.secondaryButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716773406))));
        this.secondaryButton.Location = new System.Drawing.Point(97, 6);
        this.secondaryButton.Name = StringTable.GetString2(-1716764821);
        this.secondaryButton.Size = new System.Drawing.Size(84, 24);
        this.secondaryButton.TabIndex = 1;
        this.secondaryButton.Text = StringTable.GetString2(-1716764837);
        this.secondaryButton.Click += new System.EventHandler(this.OnEditRowClick);
        this.secondaryButton.Enter += new System.EventHandler(this.ClearStatusNotice);
        // 
        // detailGridView
        // 
        this.detailGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.detailGridView.Name = StringTable.GetString2(-1716756839);
        this.detailGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
        this.detailGridView.OptionsView.ShowGroupPanel = false;
        // 
        // secondaryGridView
        // 
        this.secondaryGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.secondaryGridView.Name = StringTable.GetString2(-1716756865);
        this.secondaryGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
        this.secondaryGridView.OptionsView.ShowGroupPanel = false;
        // 
        // refreshTimer
        // 
        this.refreshTimer.Enabled = true;
        this.refreshTimer.Interval = 1000;
        this.refreshTimer.Tick += new System.EventHandler(this.ShowCurrentTime);
        // 
        // headerPanel
        // 
        this.headerPanel.Controls.Add(this.generateButton);
        this.headerPanel.Controls.Add(this.codeEdit3);
        this.headerPanel.Controls.Add(this.codeCaptionLabel);
        this.headerPanel.Controls.Add(this.saveRowButton);
        this.headerPanel.Controls.Add(this.browseButton);
        this.headerPanel.Controls.Add(this.extraText);
        this.headerPanel.Controls.Add(this.discountSpin);
        this.headerPanel.Controls.Add(this.deliveryDateEdit);
        this.headerPanel.Controls.Add(this.deliveryLabel);
        this.headerPanel.Controls.Add(this.lotEdit);
        this.headerPanel.Controls.Add(this.grossLabel);
        this.headerPanel.Controls.Add(this.footerPanel);
        this.headerPanel.Controls.Add(this.buttonPanel);
        this.headerPanel.Controls.Add(this.editButton);
        this.headerPanel.Controls.Add(this.exportButton);
        this.headerPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.headerPanel.Location = new System.Drawing.Point(0, 263);
        this.headerPanel.Name = StringTable.GetString2(-1716756881);
        this.headerPanel.Size = new System.Drawing.Size(865, 163);
        this.headerPanel.TabIndex = 2;
        // 
        // generateButton
        // 
        this.generateButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717072273))));
        this.generateButton.Location = new System.Drawing.Point(248, 38);
        this.generateButton.Name = StringTable.GetString2(-1717072291);
        this.generateButton.Size = new System.Drawing.Size(27, 23);
        this.generateButton.TabIndex = 103;
        this.generateButton.TabStop = false;
        this.generateButton.ToolTip = StringTable.GetString2(-1717072319);
        this.generateButton.Visible = false;
        this.generateButton.Click += new System.EventHandler(this.InitializeDefaultName);
        // 
        // codeEdit3
        // 
        this.codeEdit3.Location = new System.Drawing.Point(82, 41);
        this.codeEdit3.Name = StringTable.GetString2(-1717072346);
        this.codeEdit3.Properties.MaxLength = 46;
        this.codeEdit3.Properties.ValidateOnEnterKey = true;
        this.codeEdit3.Size = new System.Drawing.Size(160, 20);
        this.codeEdit3.TabIndex = 102;
        this.codeEdit3.EditValueChanged += new System.EventHandler(this.ReloadData);
        // 
        // codeCaptionLabel
        // 
        this.codeCaptionLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.codeCaptionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.codeCaptionLabel.Location = new System.Drawing.Point(3, 43);
        this.codeCaptionLabel.Name = StringTable.GetString2(-1717072342);
        this.codeCaptionLabel.Size = new System.Drawing.Size(75, 13);
        this.codeCaptionLabel.TabIndex = 101;
        this.codeCaptionLabel.Text = StringTable.GetString2(-1717072354);
        // 
        // saveRowButton
        // 
        this.saveRowButton.Location = new System.Drawing.Point(75, 6);
        this.saveRowButton.Name = StringTable.GetString2(-1717072375);
        this.saveRowButton.Size = new System.Drawing.Size(67, 23);
        this.saveRowButton.TabIndex = 1;
        this.saveRowButton.TabStop = false;
        this.saveRowButton.Text = StringTable.GetString2(-1717073415);
        this.saveRowButton.Click += new System.EventHandler(this.SaveSelectedRow);
        // 
        // browseButton
        // 
        this.browseButton.Location = new System.Drawing.Point(215, 6);
        this.browseButton.Name = StringTable.GetString2(-1716560507);
        this.browseButton.Size = new System.Drawing.Size(88, 23);
        this.browseButton.TabIndex = 3;
        this.browseButton.TabStop = false;
        this.browseButton.Text = StringTable.GetString2(-1717073449);
        this.browseButton.Click += new System.EventHandler(this.OpenDetailDialog);
        // 
        // extraText
        // 
        this.extraText.Location = new System.Drawing.Point(248, 67);
        this.extraText.Name = StringTable.GetString2(-1717073471);
        this.extraText.Size = new System.Drawing.Size(23, 20);
        this.extraText.TabIndex = 7;
        this.extraText.Visible = false;
        this.extraText.EditValueChanged += new System.EventHandler(this.RefreshOnDateChanged);
        this.extraText.Enter += new System.EventHandler(this.ShowHintGridFooter);
        // 
        // discountSpin
        // 
        this.discountSpin.EditValue = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.discountSpin.Location = new System.Drawing.Point(187, 67);
        this.discountSpin.Name = StringTable.GetString2(-1717073484);
        this.discountSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.discountSpin.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716733182);
        this.discountSpin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.discountSpin.Properties.Mask.EditMask = StringTable.GetString2(-1716733182);
        this.discountSpin.Properties.MaxLength = 3;
        this.discountSpin.Properties.MaxValue = new decimal(new int[] {
        300,
        0,
        0,
        0});
        this.discountSpin.Size = new System.Drawing.Size(55, 20);
        this.discountSpin.TabIndex = 6;
        this.discountSpin.ValueChanged += new System.EventHandler(this.ApplyDaysOffset);
        // 
        // deliveryDateEdit
        // 
        this.deliveryDateEdit.EditValue = null;
        this.deliveryDateEdit.Location = new System.Drawing.Point(82, 67);
        this.deliveryDateEdit.Name = StringTable.GetString2(-1717073498);
        this.deliveryDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.deliveryDateEdit.Properties.ValidateOnEnterKey = true;
        this.deliveryDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.deliveryDateEdit.Size = new System.Drawing.Size(100, 20);
        this.deliveryDateEdit.TabIndex = 5;
        this.deliveryDateEdit.EditValueChanged += new System.EventHandler(this.ComputeDaysOffset);
        this.deliveryDateEdit.Enter += new System.EventHandler(this.ShowHintGridTotals);
        // 
        // deliveryLabel
        // 
        this.deliveryLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.deliveryLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.deliveryLabel.Location = new System.Drawing.Point(3, 70);
        this.deliveryLabel.Name = StringTable.GetString2(-1717073515);
        this.deliveryLabel.Size = new System.Drawing.Size(76, 13);
        this.deliveryLabel.TabIndex = 4;
        this.deliveryLabel.Text = StringTable.GetString2(-1716550303);
        // 
        // lotEdit
        // 
        this.lotEdit.Location = new System.Drawing.Point(82, 93);
        this.lotEdit.Name = StringTable.GetString2(-1716734319);
        this.lotEdit.Size = new System.Drawing.Size(189, 20);
        this.lotEdit.TabIndex = 9;
        this.lotEdit.EditValueChanged += new System.EventHandler(this.RefreshOnCheckChanged);
        this.lotEdit.Enter += new System.EventHandler(this.ShowHintGridRefresh);
        // 
        // grossLabel
        // 
        this.grossLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.grossLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.grossLabel.Location = new System.Drawing.Point(3, 96);
        this.grossLabel.Name = StringTable.GetString2(-1716754545);
        this.grossLabel.Size = new System.Drawing.Size(75, 13);
        this.grossLabel.TabIndex = 8;
        this.grossLabel.Text = StringTable.GetString2(-1716756906);
        // 
        // footerPanel
        // 
        this.footerPanel.Controls.Add(this.addressLabel);
        this.footerPanel.Controls.Add(this.historyButton);
        this.footerPanel.Controls.Add(this.amountInput);
        this.footerPanel.Controls.Add(this.locationLabel);
        this.footerPanel.Controls.Add(this.moveDownButton);
        this.footerPanel.Controls.Add(this.balanceCaptionLabel);
        this.footerPanel.Controls.Add(this.balanceEdit);
        this.footerPanel.Controls.Add(this.browseButton2);
        this.footerPanel.Controls.Add(this.marginEdit);
        this.footerPanel.Controls.Add(this.advancePayment);
        this.footerPanel.Controls.Add(this.marginLabel);
        this.footerPanel.Controls.Add(this.percentEdit);
        this.footerPanel.Controls.Add(this.baseAmount);
        this.footerPanel.Controls.Add(this.refreshButton2);
        this.footerPanel.Controls.Add(this.closeButton2);
        this.footerPanel.Controls.Add(this.copyRowButton);
        this.footerPanel.Controls.Add(this.cancelButton);
        this.footerPanel.Controls.Add(this.editButton2);
        this.footerPanel.Controls.Add(this.addRowButton);
        this.footerPanel.Controls.Add(this.balanceLabel);
        this.footerPanel.Controls.Add(this.roundingLabel);
        this.footerPanel.Controls.Add(this.balanceText);
        this.footerPanel.Controls.Add(this.roundingEdit);
        this.footerPanel.Controls.Add(this.discountEdit);
        this.footerPanel.Controls.Add(this.customerCodeLabel);
        this.footerPanel.Controls.Add(this.grossEdit);
        this.footerPanel.Controls.Add(this.totalEdit);
        this.footerPanel.Controls.Add(this.shippingEdit);
        this.footerPanel.Controls.Add(this.discountRate);
        this.footerPanel.Controls.Add(this.amountLabel);
        this.footerPanel.Controls.Add(this.grossTotalLabel);
        this.footerPanel.Controls.Add(this.codeLabel);
        this.footerPanel.Controls.Add(this.dateLabel);
        this.footerPanel.Dock = System.Windows.Forms.DockStyle.Right;
        this.footerPanel.Location = new System.Drawing.Point(342, 0);
        this.footerPanel.Name = StringTable.GetString2(-1716734220);
        this.footerPanel.Size = new System.Drawing.Size(523, 127);
        this.footerPanel.TabIndex = 10;
        // 
        // addressLabel
        // 
        this.addressLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.addressLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.addressLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.addressLabel.Location = new System.Drawing.Point(4, 54);
        this.addressLabel.Name = StringTable.GetString2(-1716683879);
        this.addressLabel.Size = new System.Drawing.Size(82, 17);
        this.addressLabel.TabIndex = 72;
        this.addressLabel.Text = StringTable.GetString2(-1717073509);
        // 
        // historyButton
        // 
        this.historyButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717073547))));
        this.historyButton.Location = new System.Drawing.Point(272, 51);
        this.historyButton.Name = StringTable.GetString2(-1717073558);
        this.historyButton.Size = new System.Drawing.Size(27, 23);
        this.historyButton.TabIndex = 71;
        this.historyButton.TabStop = false;
        this.historyButton.Click += new System.EventHandler(this.EditDescription);
        // 
        // amountInput
        // 
        this.amountInput.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.amountInput.Location = new System.Drawing.Point(144, 30);
        this.amountInput.Name = StringTable.GetString2(-1717073595);
        this.amountInput.Properties.Appearance.Options.UseTextOptions = true;
        this.amountInput.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.amountInput.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.amountInput.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.amountInput.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.amountInput.Properties.ValidateOnEnterKey = true;
        this.amountInput.Size = new System.Drawing.Size(125, 20);
        this.amountInput.TabIndex = 5;
        this.amountInput.EditValueChanged += new System.EventHandler(this.RecalculateRows);
        this.amountInput.Enter += new System.EventHandler(this.OpenDocument);
        this.amountInput.Leave += new System.EventHandler(this.WarnOnAmountChange);
        // 
        // locationLabel
        // 
        this.locationLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.locationLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.locationLabel.Location = new System.Drawing.Point(90, 33);
        this.locationLabel.Name = StringTable.GetString2(-1716683810);
        this.locationLabel.Size = new System.Drawing.Size(48, 13);
        this.locationLabel.TabIndex = 4;
        this.locationLabel.Text = StringTable.GetString2(-1717073612);
        // 
        // moveDownButton
        // 
        this.moveDownButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716758114))));
        this.moveDownButton.Location = new System.Drawing.Point(490, 52);
        this.moveDownButton.Name = StringTable.GetString2(-1716758157);
        this.moveDownButton.Size = new System.Drawing.Size(27, 23);
        this.moveDownButton.TabIndex = 22;
        this.moveDownButton.TabStop = false;
        this.moveDownButton.Click += new System.EventHandler(this.EditCodeSelection);
        // 
        // balanceCaptionLabel
        // 
        this.balanceCaptionLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.balanceCaptionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.balanceCaptionLabel.Location = new System.Drawing.Point(300, 56);
        this.balanceCaptionLabel.Name = StringTable.GetString2(-1716683970);
        this.balanceCaptionLabel.Size = new System.Drawing.Size(60, 13);
        this.balanceCaptionLabel.TabIndex = 20;
        this.balanceCaptionLabel.Text = StringTable.GetString2(-1717073606);
        // 
        // balanceEdit
        // 
        this.balanceEdit.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.balanceEdit.Location = new System.Drawing.Point(363, 53);
        this.balanceEdit.Name = StringTable.GetString2(-1717073622);
        this.balanceEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.balanceEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.balanceEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.balanceEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.balanceEdit.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
        this.balanceEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.balanceEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.balanceEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.balanceEdit.Size = new System.Drawing.Size(125, 20);
        this.balanceEdit.TabIndex = 21;
        this.balanceEdit.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.HandleSpinEvent);
        this.balanceEdit.EditValueChanged += new System.EventHandler(this.RefreshCountsAndFlag);
        this.balanceEdit.Enter += new System.EventHandler(this.OpenHelpTopic);
        this.balanceEdit.Validated += new System.EventHandler(this.ValidateAmount);
        // 
        // browseButton2
        // 
        this.browseButton2.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717073640))));
        this.browseButton2.Location = new System.Drawing.Point(490, 29);
        this.browseButton2.Name = StringTable.GetString2(-1717073669);
        this.browseButton2.Size = new System.Drawing.Size(27, 23);
        this.browseButton2.TabIndex = 19;
        this.browseButton2.TabStop = false;
        this.browseButton2.Click += new System.EventHandler(this.EditFieldGroupF);
        // 
        // marginEdit
        // 
        this.marginEdit.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.marginEdit.Enabled = false;
        this.marginEdit.Location = new System.Drawing.Point(363, 30);
        this.marginEdit.Name = StringTable.GetString2(-1717073708);
        this.marginEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.marginEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.marginEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.marginEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.marginEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.marginEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.marginEdit.Size = new System.Drawing.Size(125, 20);
        this.marginEdit.TabIndex = 18;
        this.marginEdit.EditValueChanged += new System.EventHandler(this.HandleEmpty);
        // 
        // marginLabel
        // 
        this.marginLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.marginLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.marginLabel.Location = new System.Drawing.Point(300, 33);
        this.marginLabel.Name = StringTable.GetString2(-1716734348);
        this.marginLabel.Size = new System.Drawing.Size(60, 13);
        this.marginLabel.TabIndex = 17;
        this.marginLabel.Text = StringTable.GetString2(-1717073725);
        // 
        // percentEdit
        // 
        this.percentEdit.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.percentEdit.Enabled = false;
        this.percentEdit.Location = new System.Drawing.Point(88, 7);
        this.percentEdit.Name = StringTable.GetString2(-1717073739);
        this.percentEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.percentEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.percentEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.percentEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.percentEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.percentEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.percentEdit.Size = new System.Drawing.Size(50, 20);
        this.percentEdit.TabIndex = 1;
        // 
        // refreshButton2
        // 
        this.refreshButton2.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717073758))));
        this.refreshButton2.Location = new System.Drawing.Point(88, 97);
        this.refreshButton2.Name = StringTable.GetString2(-1717073767);
        this.refreshButton2.Size = new System.Drawing.Size(27, 23);
        this.refreshButton2.TabIndex = 12;
        this.refreshButton2.TabStop = false;
        this.refreshButton2.Click += new System.EventHandler(this.EditTermsDialog);
        // 
        // closeButton2
        // 
        this.closeButton2.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717073802))));
        this.closeButton2.Location = new System.Drawing.Point(490, 98);
        this.closeButton2.Name = StringTable.GetString2(-1717073812);
        this.closeButton2.Size = new System.Drawing.Size(27, 23);
        this.closeButton2.TabIndex = 28;
        this.closeButton2.TabStop = false;
        this.closeButton2.Click += new System.EventHandler(this.EditFieldGroupE);
        // 
        // copyRowButton
        // 
        this.copyRowButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716758070))));
        this.copyRowButton.Location = new System.Drawing.Point(490, 75);
        this.copyRowButton.Name = StringTable.GetString2(-1716758111);
        this.copyRowButton.Size = new System.Drawing.Size(27, 23);
        this.copyRowButton.TabIndex = 25;
        this.copyRowButton.TabStop = false;
        this.copyRowButton.Click += new System.EventHandler(this.EditFieldGroupD);
        // 
        // cancelButton
        // 
        this.cancelButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717073832))));
        this.cancelButton.Location = new System.Drawing.Point(272, 97);
        this.cancelButton.Name = StringTable.GetString2(-1717073857);
        this.cancelButton.Size = new System.Drawing.Size(27, 23);
        this.cancelButton.TabIndex = 14;
        this.cancelButton.TabStop = false;
        this.cancelButton.Click += new System.EventHandler(this.EditFieldGroupC);
        // 
        // editButton2
        // 
        this.editButton2.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717073876))));
        this.editButton2.Location = new System.Drawing.Point(272, 74);
        this.editButton2.Name = StringTable.GetString2(-1717073917);
        this.editButton2.Size = new System.Drawing.Size(27, 23);
        this.editButton2.TabIndex = 10;
        this.editButton2.TabStop = false;
        this.editButton2.Click += new System.EventHandler(this.EditFieldGroupB);
        // 
        // addRowButton
        // 
        this.addRowButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717072912))));
        this.addRowButton.Location = new System.Drawing.Point(272, 28);
        this.addRowButton.Name = StringTable.GetString2(-1717072919);
        this.addRowButton.Size = new System.Drawing.Size(27, 23);
        this.addRowButton.TabIndex = 64;
        this.addRowButton.TabStop = false;
        this.addRowButton.Visible = false;
        this.addRowButton.Click += new System.EventHandler(this.EditFieldGroupA);
        // 
        // balanceLabel
        // 
        this.balanceLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.balanceLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.balanceLabel.Location = new System.Drawing.Point(300, 102);
        this.balanceLabel.Name = StringTable.GetString2(-1717072936);
        this.balanceLabel.Size = new System.Drawing.Size(60, 13);
        this.balanceLabel.TabIndex = 26;
        this.balanceLabel.Text = StringTable.GetString2(-1716697138);
        // 
        // roundingLabel
        // 
        this.roundingLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.roundingLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.roundingLabel.Location = new System.Drawing.Point(300, 79);
        this.roundingLabel.Name = StringTable.GetString2(-1716614781);
        this.roundingLabel.Size = new System.Drawing.Size(60, 13);
        this.roundingLabel.TabIndex = 23;
        this.roundingLabel.Text = StringTable.GetString2(-1717072970);
        // 
        // balanceText
        // 
        this.balanceText.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.balanceText.Enabled = false;
        this.balanceText.Location = new System.Drawing.Point(363, 99);
        this.balanceText.Name = StringTable.GetString2(-1716698050);
        this.balanceText.Properties.Appearance.Options.UseTextOptions = true;
        this.balanceText.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.balanceText.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.balanceText.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.balanceText.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
        this.balanceText.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.balanceText.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.balanceText.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.balanceText.Size = new System.Drawing.Size(125, 20);
        this.balanceText.TabIndex = 27;
        this.balanceText.EditValueChanged += new System.EventHandler(this.RefreshOnBalanceInput);
        this.balanceText.Enter += new System.EventHandler(this.ShowHintGridFilter);
        // 
        // roundingEdit
        // 
        this.roundingEdit.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.roundingEdit.Location = new System.Drawing.Point(363, 76);
        this.roundingEdit.Name = StringTable.GetString2(-1716698067);
        this.roundingEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.roundingEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.roundingEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.roundingEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.roundingEdit.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
        this.roundingEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.roundingEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.roundingEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.roundingEdit.Size = new System.Drawing.Size(125, 20);
        this.roundingEdit.TabIndex = 24;
        this.roundingEdit.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.OnSpinLastHandled);
        this.roundingEdit.EditValueChanged += new System.EventHandler(this.CalculateBalance);
        this.roundingEdit.Enter += new System.EventHandler(this.ShowHintGridHeader);
        // 
        // totalsPanel
        // 
        this.totalsPanel.Controls.Add(this.archiveButton);
        this.totalsPanel.Controls.Add(this.infoMemo);
        this.totalsPanel.Controls.Add(this.categoryLabel);
        this.totalsPanel.Controls.Add(this.categoryCombo);
        this.totalsPanel.Controls.Add(this.taxLabel);
        this.totalsPanel.Controls.Add(this.typeLabel);
        this.totalsPanel.Controls.Add(this.partnerLabel);
        this.totalsPanel.Controls.Add(this.referenceLabel);
        this.totalsPanel.Controls.Add(this.vatLabel);
        this.totalsPanel.Controls.Add(this.netLabel);
        this.totalsPanel.Controls.Add(this.notesPanel);
        this.totalsPanel.Controls.Add(this.customerCodeText);
        this.totalsPanel.Controls.Add(this.codeEdit);
        this.totalsPanel.Controls.Add(this.documentDate);
        this.totalsPanel.Controls.Add(this.paymentTerms);
        this.totalsPanel.Controls.Add(this.customerLookup);
        this.totalsPanel.Controls.Add(this.closeButton);
        this.totalsPanel.Controls.Add(this.rateEdit);
        this.totalsPanel.Controls.Add(this.lookupButton);
        this.totalsPanel.Controls.Add(this.warningLabel);
        this.totalsPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.totalsPanel.Location = new System.Drawing.Point(0, 0);
        this.totalsPanel.Name = StringTable.GetString2(-1716754785);
        this.totalsPanel.Size = new System.Drawing.Size(865, 104);
        this.totalsPanel.TabIndex = 0;
        // 
        // archiveButton
        // 
        this.archiveButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717072989))));
        this.archiveButton.Location = new System.Drawing.Point(649, 7);
        this.archiveButton.Name = StringTable.GetString2(-1717073000);
        this.archiveButton.Size = new System.Drawing.Size(81, 23);
        this.archiveButton.TabIndex = 74;
        this.archiveButton.TabStop = false;
        this.archiveButton.Text = StringTable.GetString2(-1716768418);
        this.archiveButton.Click += new System.EventHandler(this.ShowReport);
        // 
        // infoMemo
        // 
        this.infoMemo.Location = new System.Drawing.Point(449, 8);
        this.infoMemo.Name = StringTable.GetString2(-1717073037);
        this.infoMemo.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
        this.infoMemo.Properties.Appearance.Options.UseBackColor = true;
        this.infoMemo.Properties.ReadOnly = true;
        this.infoMemo.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
        this.infoMemo.Size = new System.Drawing.Size(194, 90);
        this.infoMemo.TabIndex = 17;
        this.infoMemo.TabStop = false;
        // 
        // categoryLabel
        // 
        this.categoryLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.categoryLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.categoryLabel.Location = new System.Drawing.Point(248, 35);
        this.categoryLabel.Name = StringTable.GetString2(-1716773635);
        this.categoryLabel.Size = new System.Drawing.Size(63, 13);
        this.categoryLabel.TabIndex = 11;
        this.categoryLabel.Text = StringTable.GetString2(-1717073054);
        // 
        // categoryCombo
        // 
        this.categoryCombo.Location = new System.Drawing.Point(315, 32);
        this.categoryCombo.Name = StringTable.GetString2(-1716762426);
        this.categoryCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.categoryCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.categoryCombo.Properties.ValidateOnEnterKey = true;
        this.categoryCombo.Size = new System.Drawing.Size(96, 20);
        this.categoryCombo.TabIndex = 12;
        this.categoryCombo.SelectedIndexChanged += new System.EventHandler(this.RefreshOnGridChanged);
        // 
        // taxLabel
        // 
        this.taxLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.taxLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.taxLabel.Location = new System.Drawing.Point(278, 81);
        this.taxLabel.Name = StringTable.GetString2(-1716758404);
        this.taxLabel.Size = new System.Drawing.Size(33, 13);
        this.taxLabel.TabIndex = 15;
        this.taxLabel.Text = StringTable.GetString2(-1716756981);
        // 
        // typeLabel
        // 
        this.typeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.typeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.typeLabel.Location = new System.Drawing.Point(248, 58);
        this.typeLabel.Name = StringTable.GetString2(-1716773543);
        this.typeLabel.Size = new System.Drawing.Size(63, 13);
        this.typeLabel.TabIndex = 13;
        this.typeLabel.Text = StringTable.GetString2(-1716773554);
        // 
        // partnerLabel
        // 
        this.partnerLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.partnerLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.partnerLabel.Location = new System.Drawing.Point(248, 12);
        this.partnerLabel.Name = StringTable.GetString2(-1717073071);
        this.partnerLabel.Size = new System.Drawing.Size(63, 13);
        this.partnerLabel.TabIndex = 8;
        this.partnerLabel.Text = StringTable.GetString2(-1717063546);
        // 
        // referenceLabel
        // 
        this.referenceLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.referenceLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.referenceLabel.Location = new System.Drawing.Point(4, 58);
        this.referenceLabel.Name = StringTable.GetString2(-1716758287);
        this.referenceLabel.Size = new System.Drawing.Size(76, 13);
        this.referenceLabel.TabIndex = 4;
        this.referenceLabel.Text = StringTable.GetString2(-1716758595);
        // 
        // vatLabel
        // 
        this.vatLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.vatLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.vatLabel.Location = new System.Drawing.Point(4, 35);
        this.vatLabel.Name = StringTable.GetString2(-1716758431);
        this.vatLabel.Size = new System.Drawing.Size(76, 13);
        this.vatLabel.TabIndex = 2;
        this.vatLabel.Text = StringTable.GetString2(-1716758435);
        // 
        // netLabel
        // 
        this.netLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.netLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.netLabel.Location = new System.Drawing.Point(4, 12);
        this.netLabel.Name = StringTable.GetString2(-1716773520);
        this.netLabel.Size = new System.Drawing.Size(76, 13);
        this.netLabel.TabIndex = 0;
        this.netLabel.Text = StringTable.GetString2(-1716758451);
        // 
        // notesPanel
        // 
        this.notesPanel.Controls.Add(this.statusCombo);
        this.notesPanel.Controls.Add(this.taxModeLabel);
        this.notesPanel.Controls.Add(this.infoCaptionLabel);
        this.notesPanel.Controls.Add(this.statusLabel);
        this.notesPanel.Controls.Add(this.freightLabel);
        this.notesPanel.Controls.Add(this.codeEdit2);
        this.notesPanel.Controls.Add(this.statusEdit);
        this.notesPanel.Controls.Add(this.infoEdit);
        this.notesPanel.Dock = System.Windows.Forms.DockStyle.Right;
        this.notesPanel.Location = new System.Drawing.Point(739, 0);
        this.notesPanel.Name = StringTable.GetString2(-1716754861);
        this.notesPanel.Size = new System.Drawing.Size(126, 104);
        this.notesPanel.TabIndex = 18;
        // 
        // statusCombo
        // 
        this.statusCombo.Location = new System.Drawing.Point(52, 78);
        this.statusCombo.Name = StringTable.GetString2(-1716549860);
        this.statusCombo.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.statusCombo.Properties.Appearance.Options.UseFont = true;
        this.statusCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.statusCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.statusCombo.Size = new System.Drawing.Size(63, 20);
        this.statusCombo.TabIndex = 7;
        this.statusCombo.SelectedIndexChanged += new System.EventHandler(this.UpdateEditState);
        this.statusCombo.EditValueChanged += new System.EventHandler(this.RefreshAll);
        // 
        // taxModeLabel
        // 
        this.taxModeLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.taxModeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.taxModeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.taxModeLabel.Location = new System.Drawing.Point(10, 81);
        this.taxModeLabel.Name = StringTable.GetString2(-1716616065);
        this.taxModeLabel.Size = new System.Drawing.Size(36, 13);
        this.taxModeLabel.TabIndex = 6;
        this.taxModeLabel.Text = StringTable.GetString2(-1716817440);
        // 
        // infoCaptionLabel
        // 
        this.infoCaptionLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.infoCaptionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.infoCaptionLabel.Location = new System.Drawing.Point(3, 58);
        this.infoCaptionLabel.Name = StringTable.GetString2(-1716773465);
        this.infoCaptionLabel.Size = new System.Drawing.Size(43, 13);
        this.infoCaptionLabel.TabIndex = 4;
        this.infoCaptionLabel.Text = StringTable.GetString2(-1716758472);
        // 
        // statusLabel
        // 
        this.statusLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.statusLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.statusLabel.Location = new System.Drawing.Point(3, 35);
        this.statusLabel.Name = StringTable.GetString2(-1716758486);
        this.statusLabel.Size = new System.Drawing.Size(43, 13);
        this.statusLabel.TabIndex = 2;
        this.statusLabel.Text = StringTable.GetString2(-1716758523);
        // 
        // freightLabel
        // 
        this.freightLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.freightLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.freightLabel.Location = new System.Drawing.Point(3, 12);
        this.freightLabel.Name = StringTable.GetString2(-1716758520);
        this.freightLabel.Size = new System.Drawing.Size(43, 13);
        this.freightLabel.TabIndex = 0;
        this.freightLabel.Text = StringTable.GetString2(-1716757533);
        // 
        // warningLabel
        // 
        this.warningLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.warningLabel.Appearance.ForeColor = System.Drawing.Color.Red;
        this.warningLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.warningLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.warningLabel.Location = new System.Drawing.Point(8, 80);
        this.warningLabel.Name = StringTable.GetString2(-1716728083);
        this.warningLabel.Size = new System.Drawing.Size(476, 21);
        this.warningLabel.TabIndex = 7;
        this.warningLabel.Text = StringTable.GetString2(-1716689228);
        // 
        // infoPanel
        // 
        this.infoPanel.Controls.Add(this.previewLabel);
        this.infoPanel.Controls.Add(this.pictureEdit);
        this.infoPanel.Dock = System.Windows.Forms.DockStyle.Right;
        this.infoPanel.Location = new System.Drawing.Point(739, 104);
        this.infoPanel.Name = StringTable.GetString2(-1716612363);
        this.infoPanel.Size = new System.Drawing.Size(126, 159);
        this.infoPanel.TabIndex = 1;
        // 
        // previewLabel
        // 
        this.previewLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.previewLabel.Location = new System.Drawing.Point(10, 116);
        this.previewLabel.Name = StringTable.GetString2(-1717066352);
        this.previewLabel.Size = new System.Drawing.Size(4, 13);
        this.previewLabel.TabIndex = 0;
        this.previewLabel.Text = StringTable.GetString2(-1716780676);
        // 
        // tabPanel
        // 
        this.tabPanel.Controls.Add(this.mainTabs);
        this.tabPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.tabPanel.Location = new System.Drawing.Point(0, 240);
        this.tabPanel.Name = StringTable.GetString2(-1716762223);
        this.tabPanel.Size = new System.Drawing.Size(739, 23);
        this.tabPanel.TabIndex = 6;
        // 
        // mainTabs
        // 
        this.mainTabs.AppearancePage.Header.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.mainTabs.AppearancePage.Header.Options.UseFont = true;
        this.mainTabs.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
        this.mainTabs.Location = new System.Drawing.Point(0, -6);
        this.mainTabs.Name = StringTable.GetString2(-1717073086);
        this.mainTabs.SelectedTabPage = this.detailsTab;
        this.mainTabs.Size = new System.Drawing.Size(288, 27);
        this.mainTabs.TabIndex = 0;
        this.mainTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
        this.detailsTab,
        this.secondTab});
        this.mainTabs.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.OnTabPageChanged);
        // 
        // detailsTab
        // 
        this.detailsTab.Name = StringTable.GetString2(-1717073103);
        this.detailsTab.Size = new System.Drawing.Size(282, 1);
        this.detailsTab.Text = StringTable.GetString2(-1717073120);
        // 
        // secondTab
        // 
        this.secondTab.Name = StringTable.GetString2(-1717073134);
        this.secondTab.Size = new System.Drawing.Size(282, 1);
        this.secondTab.Text = StringTable.GetString2(-1716684197);
        // 
        // BillingForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(865, 426);
        this.Controls.Add(this.gridControl);
        this.Controls.Add(this.tabPanel);
        this.Controls.Add(this.infoPanel);
        this.Controls.Add(this.totalsPanel);
        this.Controls.Add(this.headerPanel);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.KeyPreview = true;
        this.Name = StringTable.GetString2(-1717073147);
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1716748331);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OnFormClosed);
        this.Load += new System.EventHandler(this.OnFormLoad);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnFormKeyDown);
        this.Resize += new System.EventHandler(this.ResizeLayout);
        ((System.ComponentModel.ISupportInitialize)(this.customerLookup.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.infoEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.shippingEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.customerCodeText.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rateEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.discountRate.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.baseAmount.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.totalEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.advancePayment.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grossEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.statusEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.discountEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.codeEdit2.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.paymentTerms.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.documentDate.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.documentDate.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.codeEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.editableRepository)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.amountColumnRepository)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemCodeRepository)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.categoryRepository)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.amountRepository)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.unitPriceRepository)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.noteRepository)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.addressRepository)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.phoneRepository)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.taxAmountRepository)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateRepository.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateRepository)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).EndInit();
        this.buttonPanel.ResumeLayout(false);
        this.gridPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.detailGridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.secondaryGridView)).EndInit();
        this.headerPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.codeEdit3.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.extraText.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.discountSpin.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.deliveryDateEdit.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.deliveryDateEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lotEdit.Properties)).EndInit();
        this.footerPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.amountInput.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.balanceEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.marginEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.percentEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.balanceText.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.roundingEdit.Properties)).EndInit();
        this.totalsPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.infoMemo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.categoryCombo.Properties)).EndInit();
        this.notesPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.statusCombo.Properties)).EndInit();
        this.infoPanel.ResumeLayout(false);
        this.infoPanel.PerformLayout();
        this.tabPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.mainTabs)).EndInit();
        this.mainTabs.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
