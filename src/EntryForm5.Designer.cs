using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class EntryForm5 : DevExpress.XtraEditors.XtraForm
{
    #region Deklarasi
    /// <summary>
    /// Each BeginInit or SuspendLayout here must keep its matching EndInit or ResumeLayout.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryForm5));
        this.customerLookUp = new DevExpress.XtraEditors.LookUpEdit();
        this.editItemButton = new DevExpress.XtraEditors.SimpleButton();
        this.descriptionEdit = new DevExpress.XtraEditors.TextEdit();
        this.barcodeTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.rateEdit = new DevExpress.XtraEditors.TextEdit();
        this.barcodePicture = new DevExpress.XtraEditors.PictureEdit();
        this.printButton = new DevExpress.XtraEditors.SimpleButton();
        this.referenceLabel = new DevExpress.XtraEditors.LabelControl();
        this.nameLabel = new DevExpress.XtraEditors.LabelControl();
        this.totalLabel = new DevExpress.XtraEditors.LabelControl();
        this.addLineButton = new DevExpress.XtraEditors.SimpleButton();
        this.addressTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.netAmountEdit = new DevExpress.XtraEditors.TextEdit();
        this.discountEdit = new DevExpress.XtraEditors.TextEdit();
        this.amountEdit = new DevExpress.XtraEditors.TextEdit();
        this.totalEdit = new DevExpress.XtraEditors.TextEdit();
        this.codeTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.emailTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.dateEdit = new DevExpress.XtraEditors.TextEdit();
        this.typeComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
        this.documentDate = new DevExpress.XtraEditors.DateEdit();
        this.documentNumberEdit = new DevExpress.XtraEditors.TextEdit();
        this.entryGrid = new DevExpress.XtraGrid.GridControl();
        this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.lineNoColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.remarkColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.infoColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.statusColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.dateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.codeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.noteRepositoryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.descriptionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.unitColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.modifiedColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.projectColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.stockColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.notesRepositoryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.quantityColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.codeRepositoryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.priceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.itemCombo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
        this.amountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.amountRepositoryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.taxColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.quantityRepositoryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.totalColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.percentColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.percentRepositoryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.customerColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.orderColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.vatRepositoryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.rateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.rateRepositoryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.vatColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.orderRepositoryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.serialColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.batchColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.expiryColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repositoryCombo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
        this.noteColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.locationColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.binColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.departmentColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.dueDateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.dueDateRepositoryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
        this.ownerColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.priorityColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.tagColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.buttonPanel = new DevExpress.XtraEditors.PanelControl();
        this.copyButton = new DevExpress.XtraEditors.SimpleButton();
        this.deleteLineButton = new DevExpress.XtraEditors.SimpleButton();
        this.editLineButton = new DevExpress.XtraEditors.SimpleButton();
        this.primaryButton = new DevExpress.XtraEditors.SimpleButton();
        this.gridPanel = new System.Windows.Forms.Panel();
        this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
        this.closeButton = new DevExpress.XtraEditors.SimpleButton();
        this.refreshTimer = new System.Windows.Forms.Timer(this.components);
        this.bottomPanel = new System.Windows.Forms.Panel();
        this.printButton2 = new DevExpress.XtraEditors.SimpleButton();
        this.deleteButton = new DevExpress.XtraEditors.SimpleButton();
        this.modeComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
        this.categoryLabel = new DevExpress.XtraEditors.LabelControl();
        this.notifyButton = new DevExpress.XtraEditors.SimpleButton();
        this.historyButton = new DevExpress.XtraEditors.SimpleButton();
        this.itemDetailButton = new DevExpress.XtraEditors.SimpleButton();
        this.settingsButton = new DevExpress.XtraEditors.SimpleButton();
        this.applyButton = new DevExpress.XtraEditors.SimpleButton();
        this.moveUpButton = new DevExpress.XtraEditors.SimpleButton();
        this.customerLabel = new DevExpress.XtraEditors.LabelControl();
        this.shippingTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.currencyLookUp = new DevExpress.XtraEditors.LookUpEdit();
        this.browseButton = new DevExpress.XtraEditors.SimpleButton();
        this.paidLabel = new DevExpress.XtraEditors.LabelControl();
        this.footerPanel = new System.Windows.Forms.Panel();
        this.projectTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.grossAmountEdit = new DevExpress.XtraEditors.TextEdit();
        this.referenceCodeLabel = new DevExpress.XtraEditors.LabelControl();
        this.reasonTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.reasonLabel = new DevExpress.XtraEditors.LabelControl();
        this.clearButton = new DevExpress.XtraEditors.SimpleButton();
        this.deductionEdit = new DevExpress.XtraEditors.TextEdit();
        this.markupEdit = new DevExpress.XtraEditors.TextEdit();
        this.markupLabel = new DevExpress.XtraEditors.LabelControl();
        this.approvalTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.pickReferenceButton = new DevExpress.XtraEditors.SimpleButton();
        this.editTotalButton = new DevExpress.XtraEditors.SimpleButton();
        this.resetButton = new DevExpress.XtraEditors.SimpleButton();
        this.typeLabel = new DevExpress.XtraEditors.LabelControl();
        this.paymentTypeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.totalsPanel = new System.Windows.Forms.Panel();
        this.departmentTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.secondSearchEdit = new DevExpress.XtraEditors.TextEdit();
        this.serialLabel = new DevExpress.XtraEditors.LabelControl();
        this.batchLabel = new DevExpress.XtraEditors.LabelControl();
        this.batchTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.recalculateButton = new DevExpress.XtraEditors.SimpleButton();
        this.firstInput = new DevExpress.XtraEditors.TextEdit();
        this.billingLabel = new DevExpress.XtraEditors.LabelControl();
        this.billingCodeLabel = new DevExpress.XtraEditors.LabelControl();
        this.billingTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.grandTotalLabel = new DevExpress.XtraEditors.LabelControl();
        this.balanceLabel = new DevExpress.XtraEditors.LabelControl();
        this.discountLabel = new DevExpress.XtraEditors.LabelControl();
        this.shippingLabel = new DevExpress.XtraEditors.LabelControl();
        this.taxLabel = new DevExpress.XtraEditors.LabelControl();
        this.approvalLabel = new DevExpress.XtraEditors.LabelControl();
        this.tabPanel = new System.Windows.Forms.Panel();
        this.infoLabel = new DevExpress.XtraEditors.LabelControl();
        this.gridContainerPanel = new System.Windows.Forms.Panel();
        this.contentPanel = new System.Windows.Forms.Panel();
        this.tabControl = new DevExpress.XtraTab.XtraTabControl();
        this.detailsTab = new DevExpress.XtraTab.XtraTabPage();
        this.historyTabPage = new DevExpress.XtraTab.XtraTabPage();
        ((System.ComponentModel.ISupportInitialize)(this.customerLookUp.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.descriptionEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.barcodeTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rateEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.barcodePicture.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.addressTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.netAmountEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.discountEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.amountEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.totalEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.codeTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.emailTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.typeComboBox.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.documentDate.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.documentDate.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.documentNumberEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.entryGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.noteRepositoryEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.notesRepositoryEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.codeRepositoryEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemCombo)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.amountRepositoryEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.quantityRepositoryEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.percentRepositoryEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.vatRepositoryEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rateRepositoryEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.orderRepositoryEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryCombo)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dueDateRepositoryEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dueDateRepositoryEdit.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).BeginInit();
        this.buttonPanel.SuspendLayout();
        this.gridPanel.SuspendLayout();
        this.bottomPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.modeComboBox.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.shippingTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.currencyLookUp.Properties)).BeginInit();
        this.footerPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.projectTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grossAmountEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.reasonTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.deductionEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.markupEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.approvalTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.paymentTypeCombo.Properties)).BeginInit();
        this.totalsPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.departmentTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.secondSearchEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.batchTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.firstInput.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.billingTextEdit.Properties)).BeginInit();
        this.tabPanel.SuspendLayout();
        this.gridContainerPanel.SuspendLayout();
        this.contentPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
        this.tabControl.SuspendLayout();
        this.SuspendLayout();
        // 
        // customerLookUp
        // 
        this.customerLookUp.Location = new System.Drawing.Point(82, 55);
        this.customerLookUp.Name = StringTable.GetString2(-1716758301);
        this.customerLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.customerLookUp.Properties.NullText = string.Empty;
        this.customerLookUp.Size = new System.Drawing.Size(149, 20);
        this.customerLookUp.TabIndex = 8;
        this.customerLookUp.EditValueChanged += new System.EventHandler(this.OnPurchaseSelected);
        this.customerLookUp.Enter += new System.EventHandler(this.OnSearchBoxEnter);
        this.customerLookUp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnF3KeyDown);
        this.customerLookUp.Validated += new System.EventHandler(this.RecalculateOnItemChange);
        // 
        // editItemButton
        // 
        this.editItemButton.Location = new System.Drawing.Point(156, 6);
        this.editItemButton.Name = StringTable.GetString2(-1717072824);
        this.editItemButton.Size = new System.Drawing.Size(70, 23);
        this.editItemButton.TabIndex = 2;
        this.editItemButton.TabStop = false;
        this.editItemButton.Text = StringTable.GetString2(-1716917261);
        this.editItemButton.Click += new System.EventHandler(this.OnEditClick);
        this.editItemButton.Enter += new System.EventHandler(this.OnGoToClick);
        // 
        // descriptionEdit
        // 
        this.descriptionEdit.Enabled = false;
        this.descriptionEdit.Location = new System.Drawing.Point(196, 9);
        this.descriptionEdit.Name = StringTable.GetString2(-1716756660);
        this.descriptionEdit.Size = new System.Drawing.Size(35, 20);
        this.descriptionEdit.TabIndex = 2;
        // 
        // barcodeTextEdit
        // 
        this.barcodeTextEdit.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.barcodeTextEdit.Location = new System.Drawing.Point(385, 79);
        this.barcodeTextEdit.Name = StringTable.GetString2(-1716697204);
        this.barcodeTextEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.barcodeTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.barcodeTextEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.barcodeTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.barcodeTextEdit.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
        this.barcodeTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.barcodeTextEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.barcodeTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.barcodeTextEdit.Size = new System.Drawing.Size(100, 20);
        this.barcodeTextEdit.TabIndex = 12;
        this.barcodeTextEdit.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.IgnoreSpinStep);
        this.barcodeTextEdit.EditValueChanged += new System.EventHandler(this.OnTaxEditChanged);
        this.barcodeTextEdit.Enter += new System.EventHandler(this.OnZoomInClick);
        // 
        // rateEdit
        // 
        this.rateEdit.Location = new System.Drawing.Point(421, 12);
        this.rateEdit.Name = StringTable.GetString2(-1716756674);
        this.rateEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.rateEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.rateEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.rateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.rateEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716756702);
        this.rateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.rateEdit.Properties.ValidateOnEnterKey = true;
        this.rateEdit.Size = new System.Drawing.Size(68, 20);
        this.rateEdit.TabIndex = 14;
        this.rateEdit.EditValueChanged += new System.EventHandler(this.OnAmountLeave);
        this.rateEdit.Enter += new System.EventHandler(this.OnExportClick);
        // 
        // barcodePicture
        // 
        this.barcodePicture.Location = new System.Drawing.Point(6, 6);
        this.barcodePicture.Name = StringTable.GetString2(-1716611211);
        this.barcodePicture.Properties.NullText = StringTable.GetString2(-1716611225);
        this.barcodePicture.Properties.PictureAlignment = System.Drawing.ContentAlignment.TopLeft;
        this.barcodePicture.Properties.ReadOnly = true;
        this.barcodePicture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
        this.barcodePicture.Size = new System.Drawing.Size(115, 104);
        this.barcodePicture.TabIndex = 0;
        // 
        // printButton
        // 
        this.printButton.Location = new System.Drawing.Point(5, 6);
        this.printButton.Name = StringTable.GetString2(-1716734164);
        this.printButton.Size = new System.Drawing.Size(70, 23);
        this.printButton.TabIndex = 0;
        this.printButton.TabStop = false;
        this.printButton.Text = StringTable.GetString2(-1716734201);
        this.printButton.Click += new System.EventHandler(this.OnDeleteClick);
        this.printButton.Enter += new System.EventHandler(this.OnReplaceClick);
        // 
        // referenceLabel
        // 
        this.referenceLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.referenceLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.referenceLabel.Location = new System.Drawing.Point(245, 80);
        this.referenceLabel.Name = StringTable.GetString2(-1716773755);
        this.referenceLabel.Size = new System.Drawing.Size(80, 13);
        this.referenceLabel.TabIndex = 10;
        this.referenceLabel.Text = StringTable.GetString2(-1716697221);
        // 
        // nameLabel
        // 
        this.nameLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.nameLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.nameLabel.Location = new System.Drawing.Point(245, 12);
        this.nameLabel.Name = StringTable.GetString2(-1716773791);
        this.nameLabel.Size = new System.Drawing.Size(80, 13);
        this.nameLabel.TabIndex = 6;
        this.nameLabel.Text = StringTable.GetString2(-1717522646);
        // 
        // totalLabel
        // 
        this.totalLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.totalLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.totalLabel.Location = new System.Drawing.Point(245, 58);
        this.totalLabel.Name = StringTable.GetString2(-1716764885);
        this.totalLabel.Size = new System.Drawing.Size(80, 13);
        this.totalLabel.TabIndex = 0;
        this.totalLabel.Text = StringTable.GetString2(-1717522682);
        // 
        // addLineButton
        // 
        this.addLineButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716758315));
        this.addLineButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.addLineButton.Location = new System.Drawing.Point(266, 54);
        this.addLineButton.Name = StringTable.GetString2(-1716758321);
        this.addLineButton.Size = new System.Drawing.Size(27, 23);
        this.addLineButton.TabIndex = 10;
        this.addLineButton.TabStop = false;
        this.addLineButton.Click += new System.EventHandler(this.OnLookupButtonClick);
        // 
        // addressTextEdit
        // 
        this.addressTextEdit.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.addressTextEdit.Location = new System.Drawing.Point(329, 9);
        this.addressTextEdit.Name = StringTable.GetString2(-1717522698);
        this.addressTextEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.addressTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.addressTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.addressTextEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.addressTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.addressTextEdit.Properties.ValidateOnEnterKey = true;
        this.addressTextEdit.Size = new System.Drawing.Size(50, 20);
        this.addressTextEdit.TabIndex = 7;
        this.addressTextEdit.EditValueChanged += new System.EventHandler(this.OnQuantityChanged);
        this.addressTextEdit.Click += new System.EventHandler(this.ApplyDiscount);
        this.addressTextEdit.Enter += new System.EventHandler(this.OnUndoClick);
        // 
        // netAmountEdit
        // 
        this.netAmountEdit.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.netAmountEdit.Location = new System.Drawing.Point(319, 59);
        this.netAmountEdit.Name = StringTable.GetString2(-1717071882);
        this.netAmountEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.netAmountEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.netAmountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.netAmountEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.netAmountEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.netAmountEdit.Properties.ValidateOnEnterKey = true;
        this.netAmountEdit.Size = new System.Drawing.Size(50, 20);
        this.netAmountEdit.TabIndex = 4;
        this.netAmountEdit.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.IgnoreSpinDown);
        this.netAmountEdit.EditValueChanged += new System.EventHandler(this.OnPercentEditChanged);
        this.netAmountEdit.Enter += new System.EventHandler(this.OnPasteClick);
        // 
        // discountEdit
        // 
        this.discountEdit.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.discountEdit.Enabled = false;
        this.discountEdit.Location = new System.Drawing.Point(385, 9);
        this.discountEdit.Name = StringTable.GetString2(-1717522715);
        this.discountEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.discountEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.discountEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.discountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.discountEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.discountEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.discountEdit.Size = new System.Drawing.Size(100, 20);
        this.discountEdit.TabIndex = 8;
        // 
        // amountEdit
        // 
        this.amountEdit.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.amountEdit.Location = new System.Drawing.Point(277, 59);
        this.amountEdit.Name = StringTable.GetString2(-1717071895);
        this.amountEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.amountEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.amountEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.amountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.amountEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.amountEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.amountEdit.Properties.ValidateOnEnterKey = true;
        this.amountEdit.Size = new System.Drawing.Size(50, 20);
        this.amountEdit.TabIndex = 5;
        this.amountEdit.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.IgnoreSpinEdit);
        this.amountEdit.EditValueChanged += new System.EventHandler(this.OnAmountChanged);
        this.amountEdit.Enter += new System.EventHandler(this.OnCutClick);
        // 
        // totalEdit
        // 
        this.totalEdit.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.totalEdit.Enabled = false;
        this.totalEdit.Location = new System.Drawing.Point(385, 55);
        this.totalEdit.Name = StringTable.GetString2(-1716748132);
        this.totalEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.totalEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.totalEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.totalEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.totalEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.totalEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.totalEdit.Size = new System.Drawing.Size(100, 20);
        this.totalEdit.TabIndex = 2;
        this.totalEdit.EditValueChanged += new System.EventHandler(this.ResetForm);
        // 
        // codeTextEdit
        // 
        this.codeTextEdit.Enabled = false;
        this.codeTextEdit.Location = new System.Drawing.Point(237, 9);
        this.codeTextEdit.Name = StringTable.GetString2(-1716756712);
        this.codeTextEdit.Size = new System.Drawing.Size(63, 20);
        this.codeTextEdit.TabIndex = 3;
        // 
        // emailTextEdit
        // 
        this.emailTextEdit.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.emailTextEdit.Enabled = false;
        this.emailTextEdit.Location = new System.Drawing.Point(351, 5);
        this.emailTextEdit.Name = StringTable.GetString2(-1717071909);
        this.emailTextEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
        this.emailTextEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.emailTextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
        this.emailTextEdit.Properties.Appearance.Options.UseBackColor = true;
        this.emailTextEdit.Properties.Appearance.Options.UseFont = true;
        this.emailTextEdit.Properties.Appearance.Options.UseForeColor = true;
        this.emailTextEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.emailTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.emailTextEdit.Properties.AutoHeight = false;
        this.emailTextEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.emailTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.emailTextEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.emailTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.emailTextEdit.Size = new System.Drawing.Size(427, 72);
        this.emailTextEdit.TabIndex = 19;
        // 
        // dateEdit
        // 
        this.dateEdit.Enabled = false;
        this.dateEdit.Location = new System.Drawing.Point(237, 32);
        this.dateEdit.Name = StringTable.GetString2(-1716756724);
        this.dateEdit.Size = new System.Drawing.Size(63, 20);
        this.dateEdit.TabIndex = 6;
        // 
        // typeComboBox
        // 
        this.typeComboBox.Location = new System.Drawing.Point(436, 38);
        this.typeComboBox.Name = StringTable.GetString2(-1716773572);
        this.typeComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.typeComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.typeComboBox.Properties.ValidateOnEnterKey = true;
        this.typeComboBox.Size = new System.Drawing.Size(83, 20);
        this.typeComboBox.TabIndex = 12;
        this.typeComboBox.SelectedIndexChanged += new System.EventHandler(this.UpdateTotals);
        this.typeComboBox.Enter += new System.EventHandler(this.OnPageSetupClick);
        // 
        // documentDate
        // 
        this.documentDate.EditValue = null;
        this.documentDate.Location = new System.Drawing.Point(82, 32);
        this.documentDate.Name = StringTable.GetString2(-1716756751);
        this.documentDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.documentDate.Properties.ValidateOnEnterKey = true;
        this.documentDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.documentDate.Size = new System.Drawing.Size(149, 20);
        this.documentDate.TabIndex = 5;
        this.documentDate.EditValueChanged += new System.EventHandler(this.OnRowChanged);
        this.documentDate.Enter += new System.EventHandler(this.OnHelpIndexClick);
        // 
        // documentNumberEdit
        // 
        this.documentNumberEdit.Location = new System.Drawing.Point(82, 9);
        this.documentNumberEdit.Name = StringTable.GetString2(-1716756767);
        this.documentNumberEdit.Properties.MaxLength = 46;
        this.documentNumberEdit.Properties.ValidateOnEnterKey = true;
        this.documentNumberEdit.Size = new System.Drawing.Size(110, 20);
        this.documentNumberEdit.TabIndex = 1;
        this.documentNumberEdit.EditValueChanged += new System.EventHandler(this.OnRefreshClick);
        this.documentNumberEdit.Enter += new System.EventHandler(this.OnHelpContentsClick);
        this.documentNumberEdit.Leave += new System.EventHandler(this.CompareRemark);
        // 
        // entryGrid
        // 
        this.entryGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.entryGrid.Location = new System.Drawing.Point(0, 0);
        this.entryGrid.MainView = this.gridView;
        this.entryGrid.Name = StringTable.GetString2(-1716756042);
        this.entryGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.codeRepositoryEdit,
        this.amountRepositoryEdit,
        this.quantityRepositoryEdit,
        this.notesRepositoryEdit,
        this.percentRepositoryEdit,
        this.itemCombo,
        this.noteRepositoryEdit,
        this.vatRepositoryEdit,
        this.rateRepositoryEdit,
        this.orderRepositoryEdit,
        this.repositoryCombo,
        this.dueDateRepositoryEdit});
        this.entryGrid.Size = new System.Drawing.Size(765, 180);
        this.entryGrid.TabIndex = 0;
        this.entryGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gridView});
        this.entryGrid.Enter += new System.EventHandler(this.OnLockClick);
        this.entryGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnDeleteKeyDown);
        this.entryGrid.Leave += new System.EventHandler(this.OnFormActivated);
        // 
        // gridView
        // 
        this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.lineNoColumn,
        this.remarkColumn,
        this.infoColumn,
        this.statusColumn,
        this.dateColumn,
        this.codeColumn,
        this.descriptionColumn,
        this.unitColumn,
        this.modifiedColumn,
        this.projectColumn,
        this.stockColumn,
        this.quantityColumn,
        this.priceColumn,
        this.amountColumn,
        this.taxColumn,
        this.totalColumn,
        this.percentColumn,
        this.customerColumn,
        this.orderColumn,
        this.rateColumn,
        this.vatColumn,
        this.serialColumn,
        this.batchColumn,
        this.expiryColumn,
        this.noteColumn,
        this.locationColumn,
        this.binColumn,
        this.departmentColumn,
        this.dueDateColumn,
        this.ownerColumn,
        this.priorityColumn,
        this.tagColumn});
        this.gridView.GridControl = this.entryGrid;
        this.gridView.Name = StringTable.GetString2(-1716756039);
        this.gridView.OptionsNavigation.AutoMoveRowFocus = false;
        this.gridView.OptionsNavigation.UseTabKey = false;
        this.gridView.OptionsSelection.MultiSelect = true;
        this.gridView.OptionsView.ShowGroupPanel = false;
        this.gridView.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.HandleRowCellClick);
        this.gridView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.OnCustomRowCellEdit);
        this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.DisablePopupMenu);
        this.gridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.OnSelectionChanged);
        this.gridView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.InitNewRow);
        this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.OnFocusedRowChanged);
        this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.HandleCellValueChanged);
        this.gridView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.RecalculateRowFromCell);
        this.gridView.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.OnInvalidRowException);
        this.gridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.ValidateRow);
        this.gridView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.OnRowUpdated);
        this.gridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnEmptyKeyDown);
        this.gridView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.ValidateEditor);
        // 
        // lineNoColumn
        // 
        this.lineNoColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lineNoColumn.AppearanceCell.Options.UseFont = true;
        this.lineNoColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lineNoColumn.AppearanceHeader.Options.UseFont = true;
        this.lineNoColumn.Caption = StringTable.GetString2(-1716734353);
        this.lineNoColumn.FieldName = StringTable.GetString2(-1716777419);
        this.lineNoColumn.Name = StringTable.GetString2(-1716734369);
        this.lineNoColumn.Width = 32;
        // 
        // remarkColumn
        // 
        this.remarkColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.remarkColumn.AppearanceCell.Options.UseFont = true;
        this.remarkColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.remarkColumn.AppearanceHeader.Options.UseFont = true;
        this.remarkColumn.Caption = StringTable.GetString2(-1716734387);
        this.remarkColumn.FieldName = StringTable.GetString2(-1716737392);
        this.remarkColumn.Name = StringTable.GetString2(-1716734402);
        this.remarkColumn.Width = 30;
        // 
        // infoColumn
        // 
        this.infoColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.infoColumn.AppearanceCell.Options.UseFont = true;
        this.infoColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.infoColumn.AppearanceHeader.Options.UseFont = true;
        this.infoColumn.Caption = StringTable.GetString2(-1716776633);
        this.infoColumn.FieldName = StringTable.GetString2(-1716776633);
        this.infoColumn.Name = StringTable.GetString2(-1717071943);
        // 
        // statusColumn
        // 
        this.statusColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.statusColumn.AppearanceCell.Options.UseFont = true;
        this.statusColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.statusColumn.AppearanceHeader.Options.UseFont = true;
        this.statusColumn.Caption = StringTable.GetString2(-1716606064);
        this.statusColumn.FieldName = StringTable.GetString2(-1716606064);
        this.statusColumn.Name = StringTable.GetString2(-1717071927);
        // 
        // dateColumn
        // 
        this.dateColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dateColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dateColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.dateColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.dateColumn.Caption = StringTable.GetString2(-1716734418);
        this.dateColumn.FieldName = StringTable.GetString2(-1716760493);
        this.dateColumn.Name = StringTable.GetString2(-1716734443);
        this.dateColumn.OptionsColumn.AllowEdit = false;
        this.dateColumn.OptionsColumn.AllowFocus = false;
        this.dateColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.dateColumn.OptionsColumn.ReadOnly = true;
        this.dateColumn.OptionsFilter.AllowAutoFilter = false;
        this.dateColumn.OptionsFilter.AllowFilter = false;
        this.dateColumn.Visible = true;
        this.dateColumn.VisibleIndex = 0;
        this.dateColumn.Width = 20;
        // 
        // codeColumn
        // 
        this.codeColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.codeColumn.AppearanceCell.Options.UseFont = true;
        this.codeColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.codeColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.codeColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.codeColumn.Caption = StringTable.GetString2(-1716705050);
        this.codeColumn.ColumnEdit = this.noteRepositoryEdit;
        this.codeColumn.FieldName = StringTable.GetString2(-1716729436);
        this.codeColumn.Name = StringTable.GetString2(-1716705066);
        this.codeColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.codeColumn.OptionsFilter.AllowAutoFilter = false;
        this.codeColumn.OptionsFilter.AllowFilter = false;
        this.codeColumn.Visible = true;
        this.codeColumn.VisibleIndex = 1;
        this.codeColumn.Width = 51;
        // 
        // noteRepositoryEdit
        // 
        this.noteRepositoryEdit.AutoHeight = false;
        this.noteRepositoryEdit.Name = StringTable.GetString2(-1716684125);
        // 
        // descriptionColumn
        // 
        this.descriptionColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.descriptionColumn.AppearanceCell.Options.UseFont = true;
        this.descriptionColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.descriptionColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.descriptionColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.descriptionColumn.Caption = StringTable.GetString2(-1716756119);
        this.descriptionColumn.FieldName = StringTable.GetString2(-1716748054);
        this.descriptionColumn.Name = StringTable.GetString2(-1716732888);
        this.descriptionColumn.OptionsColumn.AllowEdit = false;
        this.descriptionColumn.OptionsColumn.AllowFocus = false;
        this.descriptionColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.descriptionColumn.OptionsColumn.ReadOnly = true;
        this.descriptionColumn.OptionsFilter.AllowAutoFilter = false;
        this.descriptionColumn.OptionsFilter.AllowFilter = false;
        this.descriptionColumn.Visible = true;
        this.descriptionColumn.VisibleIndex = 2;
        this.descriptionColumn.Width = 134;
        // 
        // unitColumn
        // 
        this.unitColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.unitColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.unitColumn.Caption = StringTable.GetString2(-1716729461);
        this.unitColumn.FieldName = StringTable.GetString2(-1716729209);
        this.unitColumn.Name = StringTable.GetString2(-1716705091);
        this.unitColumn.OptionsColumn.AllowEdit = false;
        this.unitColumn.OptionsColumn.AllowFocus = false;
        this.unitColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.unitColumn.OptionsFilter.AllowAutoFilter = false;
        this.unitColumn.OptionsFilter.AllowFilter = false;
        this.unitColumn.Visible = true;
        this.unitColumn.VisibleIndex = 3;
        this.unitColumn.Width = 45;
        // 
        // modifiedColumn
        // 
        this.modifiedColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.modifiedColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.modifiedColumn.Caption = StringTable.GetString2(-1716758181);
        this.modifiedColumn.FieldName = StringTable.GetString2(-1717079434);
        this.modifiedColumn.Name = StringTable.GetString2(-1716545332);
        this.modifiedColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.modifiedColumn.OptionsFilter.AllowAutoFilter = false;
        this.modifiedColumn.OptionsFilter.AllowFilter = false;
        this.modifiedColumn.Visible = true;
        this.modifiedColumn.VisibleIndex = 4;
        this.modifiedColumn.Width = 45;
        // 
        // projectColumn
        // 
        this.projectColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.projectColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.projectColumn.Caption = StringTable.GetString2(-1716757834);
        this.projectColumn.FieldName = StringTable.GetString2(-1717544103);
        this.projectColumn.Name = StringTable.GetString2(-1717522733);
        this.projectColumn.OptionsColumn.AllowEdit = false;
        this.projectColumn.OptionsColumn.AllowFocus = false;
        this.projectColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.projectColumn.OptionsFilter.AllowAutoFilter = false;
        this.projectColumn.OptionsFilter.AllowFilter = false;
        this.projectColumn.Visible = true;
        this.projectColumn.VisibleIndex = 5;
        // 
        // stockColumn
        // 
        this.stockColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.stockColumn.AppearanceCell.Options.UseFont = true;
        this.stockColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.stockColumn.AppearanceHeader.Options.UseFont = true;
        this.stockColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.stockColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.stockColumn.Caption = StringTable.GetString2(-1717063562);
        this.stockColumn.ColumnEdit = this.notesRepositoryEdit;
        this.stockColumn.FieldName = StringTable.GetString2(-1717063421);
        this.stockColumn.Name = StringTable.GetString2(-1717071957);
        this.stockColumn.OptionsColumn.AllowEdit = false;
        this.stockColumn.OptionsColumn.AllowFocus = false;
        this.stockColumn.OptionsColumn.ReadOnly = true;
        this.stockColumn.OptionsFilter.AllowAutoFilter = false;
        this.stockColumn.OptionsFilter.AllowFilter = false;
        this.stockColumn.Width = 38;
        // 
        // notesRepositoryEdit
        // 
        this.notesRepositoryEdit.Appearance.Options.UseTextOptions = true;
        this.notesRepositoryEdit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.notesRepositoryEdit.AutoHeight = false;
        this.notesRepositoryEdit.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.notesRepositoryEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.notesRepositoryEdit.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.notesRepositoryEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.notesRepositoryEdit.Name = StringTable.GetString2(-1716697842);
        // 
        // quantityColumn
        // 
        this.quantityColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.quantityColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.quantityColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.quantityColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.quantityColumn.Caption = StringTable.GetString2(-1716760397);
        this.quantityColumn.ColumnEdit = this.codeRepositoryEdit;
        this.quantityColumn.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.quantityColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.quantityColumn.FieldName = StringTable.GetString2(-1716760397);
        this.quantityColumn.Name = StringTable.GetString2(-1716705109);
        this.quantityColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.quantityColumn.OptionsFilter.AllowAutoFilter = false;
        this.quantityColumn.OptionsFilter.AllowFilter = false;
        this.quantityColumn.Visible = true;
        this.quantityColumn.VisibleIndex = 6;
        this.quantityColumn.Width = 47;
        // 
        // codeRepositoryEdit
        // 
        this.codeRepositoryEdit.AutoHeight = false;
        this.codeRepositoryEdit.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.codeRepositoryEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.codeRepositoryEdit.Name = StringTable.GetString2(-1716684143);
        // 
        // priceColumn
        // 
        this.priceColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.priceColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.priceColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.priceColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.priceColumn.Caption = StringTable.GetString2(-1716729448);
        this.priceColumn.ColumnEdit = this.itemCombo;
        this.priceColumn.FieldName = StringTable.GetString2(-1716729448);
        this.priceColumn.Name = StringTable.GetString2(-1716705138);
        this.priceColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.priceColumn.OptionsFilter.AllowAutoFilter = false;
        this.priceColumn.OptionsFilter.AllowFilter = false;
        this.priceColumn.Visible = true;
        this.priceColumn.VisibleIndex = 7;
        this.priceColumn.Width = 40;
        // 
        // itemCombo
        // 
        this.itemCombo.AutoHeight = false;
        this.itemCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.itemCombo.Name = StringTable.GetString2(-1716684146);
        // 
        // amountColumn
        // 
        this.amountColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.amountColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.amountColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.amountColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.amountColumn.Caption = StringTable.GetString2(-1717522749);
        this.amountColumn.ColumnEdit = this.amountRepositoryEdit;
        this.amountColumn.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.amountColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.amountColumn.FieldName = StringTable.GetString2(-1716729579);
        this.amountColumn.Name = StringTable.GetString2(-1716705157);
        this.amountColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.amountColumn.OptionsFilter.AllowAutoFilter = false;
        this.amountColumn.OptionsFilter.AllowFilter = false;
        this.amountColumn.Visible = true;
        this.amountColumn.VisibleIndex = 8;
        this.amountColumn.Width = 70;
        // 
        // amountRepositoryEdit
        // 
        this.amountRepositoryEdit.AutoHeight = false;
        this.amountRepositoryEdit.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.amountRepositoryEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.amountRepositoryEdit.Name = StringTable.GetString2(-1716684162);
        // 
        // taxColumn
        // 
        this.taxColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.taxColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.taxColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.taxColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.taxColumn.Caption = StringTable.GetString2(-1716684183);
        this.taxColumn.ColumnEdit = this.quantityRepositoryEdit;
        this.taxColumn.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.taxColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.taxColumn.FieldName = StringTable.GetString2(-1716684197);
        this.taxColumn.Name = StringTable.GetString2(-1716684212);
        this.taxColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.taxColumn.OptionsFilter.AllowAutoFilter = false;
        this.taxColumn.OptionsFilter.AllowFilter = false;
        this.taxColumn.Visible = true;
        this.taxColumn.VisibleIndex = 9;
        this.taxColumn.Width = 30;
        // 
        // quantityRepositoryEdit
        // 
        this.quantityRepositoryEdit.AutoHeight = false;
        this.quantityRepositoryEdit.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.quantityRepositoryEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.quantityRepositoryEdit.Name = StringTable.GetString2(-1716684228);
        // 
        // totalColumn
        // 
        this.totalColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.totalColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.totalColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.totalColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.totalColumn.Caption = StringTable.GetString2(-1716738430);
        this.totalColumn.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.totalColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.totalColumn.FieldName = StringTable.GetString2(-1716738430);
        this.totalColumn.Name = StringTable.GetString2(-1716684247);
        this.totalColumn.OptionsColumn.AllowEdit = false;
        this.totalColumn.OptionsColumn.AllowFocus = false;
        this.totalColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.totalColumn.OptionsColumn.ReadOnly = true;
        this.totalColumn.OptionsFilter.AllowAutoFilter = false;
        this.totalColumn.OptionsFilter.AllowFilter = false;
        this.totalColumn.Visible = true;
        this.totalColumn.VisibleIndex = 10;
        this.totalColumn.Width = 82;
        // 
        // percentColumn
        // 
        this.percentColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.percentColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.percentColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.percentColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.percentColumn.Caption = StringTable.GetString2(-1716684281);
        this.percentColumn.ColumnEdit = this.percentRepositoryEdit;
        this.percentColumn.DisplayFormat.FormatString = StringTable.GetString2(-1716684279);
        this.percentColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.percentColumn.FieldName = StringTable.GetString2(-1716697616);
        this.percentColumn.Name = StringTable.GetString2(-1716697628);
        this.percentColumn.OptionsColumn.AllowEdit = false;
        this.percentColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.percentColumn.OptionsColumn.ReadOnly = true;
        this.percentColumn.OptionsFilter.AllowAutoFilter = false;
        this.percentColumn.OptionsFilter.AllowFilter = false;
        this.percentColumn.OptionsFilter.ImmediateUpdateAutoFilter = false;
        this.percentColumn.Visible = true;
        this.percentColumn.VisibleIndex = 11;
        this.percentColumn.Width = 51;
        // 
        // percentRepositoryEdit
        // 
        this.percentRepositoryEdit.AutoHeight = false;
        this.percentRepositoryEdit.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.percentRepositoryEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.percentRepositoryEdit.Name = StringTable.GetString2(-1716697644);
        // 
        // customerColumn
        // 
        this.customerColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.customerColumn.AppearanceCell.Options.UseFont = true;
        this.customerColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.customerColumn.AppearanceHeader.Options.UseFont = true;
        this.customerColumn.Caption = StringTable.GetString2(-1717063451);
        this.customerColumn.FieldName = StringTable.GetString2(-1717063451);
        this.customerColumn.Name = StringTable.GetString2(-1717072014);
        // 
        // orderColumn
        // 
        this.orderColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.orderColumn.AppearanceCell.Options.UseFont = true;
        this.orderColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.orderColumn.AppearanceHeader.Options.UseFont = true;
        this.orderColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.orderColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.orderColumn.Caption = StringTable.GetString2(-1716697663);
        this.orderColumn.ColumnEdit = this.vatRepositoryEdit;
        this.orderColumn.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.orderColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.orderColumn.FieldName = StringTable.GetString2(-1716697675);
        this.orderColumn.Name = StringTable.GetString2(-1716697691);
        this.orderColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.orderColumn.OptionsFilter.AllowAutoFilter = false;
        this.orderColumn.OptionsFilter.AllowFilter = false;
        this.orderColumn.Width = 26;
        // 
        // vatRepositoryEdit
        // 
        this.vatRepositoryEdit.AutoHeight = false;
        this.vatRepositoryEdit.Name = StringTable.GetString2(-1716697708);
        // 
        // rateColumn
        // 
        this.rateColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.rateColumn.AppearanceCell.Options.UseFont = true;
        this.rateColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.rateColumn.AppearanceHeader.Options.UseFont = true;
        this.rateColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.rateColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.rateColumn.Caption = StringTable.GetString2(-1716697728);
        this.rateColumn.ColumnEdit = this.rateRepositoryEdit;
        this.rateColumn.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.rateColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.rateColumn.FieldName = StringTable.GetString2(-1716697740);
        this.rateColumn.Name = StringTable.GetString2(-1716697756);
        this.rateColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.rateColumn.OptionsFilter.AllowAutoFilter = false;
        this.rateColumn.OptionsFilter.AllowFilter = false;
        this.rateColumn.Width = 26;
        // 
        // rateRepositoryEdit
        // 
        this.rateRepositoryEdit.AutoHeight = false;
        this.rateRepositoryEdit.Name = StringTable.GetString2(-1716697773);
        // 
        // vatColumn
        // 
        this.vatColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.vatColumn.AppearanceCell.Options.UseFont = true;
        this.vatColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.vatColumn.AppearanceHeader.Options.UseFont = true;
        this.vatColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.vatColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.vatColumn.Caption = StringTable.GetString2(-1716697777);
        this.vatColumn.ColumnEdit = this.orderRepositoryEdit;
        this.vatColumn.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.vatColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.vatColumn.FieldName = StringTable.GetString2(-1716697805);
        this.vatColumn.Name = StringTable.GetString2(-1716697821);
        this.vatColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.vatColumn.OptionsFilter.AllowAutoFilter = false;
        this.vatColumn.OptionsFilter.AllowFilter = false;
        this.vatColumn.Width = 26;
        // 
        // orderRepositoryEdit
        // 
        this.orderRepositoryEdit.AutoHeight = false;
        this.orderRepositoryEdit.Name = StringTable.GetString2(-1716697838);
        // 
        // serialColumn
        // 
        this.serialColumn.Caption = StringTable.GetString2(-1716606077);
        this.serialColumn.FieldName = StringTable.GetString2(-1716606077);
        this.serialColumn.Name = StringTable.GetString2(-1717562745);
        // 
        // batchColumn
        // 
        this.batchColumn.Caption = StringTable.GetString2(-1717072050);
        this.batchColumn.FieldName = StringTable.GetString2(-1716543027);
        this.batchColumn.Name = StringTable.GetString2(-1717072066);
        // 
        // expiryColumn
        // 
        this.expiryColumn.AppearanceCell.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.expiryColumn.AppearanceCell.Options.UseFont = true;
        this.expiryColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.expiryColumn.AppearanceHeader.Options.UseFont = true;
        this.expiryColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.expiryColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.expiryColumn.Caption = StringTable.GetString2(-1716757834);
        this.expiryColumn.ColumnEdit = this.repositoryCombo;
        this.expiryColumn.FieldName = StringTable.GetString2(-1716757834);
        this.expiryColumn.Name = StringTable.GetString2(-1716705175);
        this.expiryColumn.OptionsColumn.AllowEdit = false;
        this.expiryColumn.OptionsColumn.AllowFocus = false;
        this.expiryColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.expiryColumn.OptionsColumn.ReadOnly = true;
        this.expiryColumn.OptionsFilter.AllowAutoFilter = false;
        this.expiryColumn.OptionsFilter.AllowFilter = false;
        this.expiryColumn.Width = 42;
        // 
        // repositoryCombo
        // 
        this.repositoryCombo.AutoHeight = false;
        this.repositoryCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.repositoryCombo.Name = StringTable.GetString2(-1717522756);
        // 
        // noteColumn
        // 
        this.noteColumn.AppearanceHeader.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.noteColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.noteColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.noteColumn.Caption = StringTable.GetString2(-1717522773);
        this.noteColumn.FieldName = StringTable.GetString2(-1717544118);
        this.noteColumn.Name = StringTable.GetString2(-1717522790);
        this.noteColumn.OptionsColumn.AllowEdit = false;
        this.noteColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.noteColumn.OptionsFilter.AllowAutoFilter = false;
        this.noteColumn.OptionsFilter.AllowFilter = false;
        this.noteColumn.Visible = true;
        this.noteColumn.VisibleIndex = 12;
        this.noteColumn.Width = 101;
        // 
        // locationColumn
        // 
        this.locationColumn.Caption = StringTable.GetString2(-1717562764);
        this.locationColumn.FieldName = StringTable.GetString2(-1716606088);
        this.locationColumn.Name = StringTable.GetString2(-1717562779);
        // 
        // binColumn
        // 
        this.binColumn.Caption = StringTable.GetString2(-1717522827);
        this.binColumn.FieldName = StringTable.GetString2(-1716606126);
        this.binColumn.Name = StringTable.GetString2(-1717562800);
        // 
        // departmentColumn
        // 
        this.departmentColumn.Caption = StringTable.GetString2(-1717072087);
        this.departmentColumn.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.departmentColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.departmentColumn.FieldName = StringTable.GetString2(-1717063462);
        this.departmentColumn.Name = StringTable.GetString2(-1717072122);
        this.departmentColumn.OptionsColumn.AllowEdit = false;
        this.departmentColumn.OptionsColumn.ReadOnly = true;
        // 
        // dueDateColumn
        // 
        this.dueDateColumn.AppearanceCell.Options.UseTextOptions = true;
        this.dueDateColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.dueDateColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.dueDateColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.dueDateColumn.Caption = StringTable.GetString2(-1716553957);
        this.dueDateColumn.ColumnEdit = this.dueDateRepositoryEdit;
        this.dueDateColumn.FieldName = StringTable.GetString2(-1716553971);
        this.dueDateColumn.Name = StringTable.GetString2(-1717072130);
        this.dueDateColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.dueDateColumn.OptionsFilter.AllowAutoFilter = false;
        this.dueDateColumn.OptionsFilter.AllowFilter = false;
        this.dueDateColumn.Visible = true;
        this.dueDateColumn.VisibleIndex = 13;
        // 
        // dueDateRepositoryEdit
        // 
        this.dueDateRepositoryEdit.AutoHeight = false;
        this.dueDateRepositoryEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dueDateRepositoryEdit.Name = StringTable.GetString2(-1717072149);
        // 
        // dueDateRepositoryEdit.VistaTimeProperties
        // 
        this.dueDateRepositoryEdit.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        // 
        // ownerColumn
        // 
        this.ownerColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.ownerColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ownerColumn.Caption = StringTable.GetString2(-1716554000);
        this.ownerColumn.FieldName = StringTable.GetString2(-1716605652);
        this.ownerColumn.Name = StringTable.GetString2(-1717072163);
        this.ownerColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.ownerColumn.OptionsFilter.AllowAutoFilter = false;
        this.ownerColumn.OptionsFilter.AllowFilter = false;
        this.ownerColumn.Visible = true;
        this.ownerColumn.VisibleIndex = 14;
        // 
        // priorityColumn
        // 
        this.priorityColumn.Caption = StringTable.GetString2(-1716597449);
        this.priorityColumn.FieldName = StringTable.GetString2(-1716554711);
        this.priorityColumn.Name = StringTable.GetString2(-1716597449);
        // 
        // tagColumn
        // 
        this.tagColumn.Caption = StringTable.GetString2(-1717072220);
        this.tagColumn.FieldName = StringTable.GetString2(-1717063480);
        this.tagColumn.Name = StringTable.GetString2(-1717072220);
        // 
        // buttonPanel
        // 
        this.buttonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.buttonPanel.Controls.Add(this.copyButton);
        this.buttonPanel.Controls.Add(this.deleteLineButton);
        this.buttonPanel.Controls.Add(this.editLineButton);
        this.buttonPanel.Controls.Add(this.primaryButton);
        this.buttonPanel.Controls.Add(this.gridPanel);
        this.buttonPanel.Controls.Add(this.closeButton);
        this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.buttonPanel.Location = new System.Drawing.Point(0, 107);
        this.buttonPanel.Name = StringTable.GetString2(-1716756770);
        this.buttonPanel.Size = new System.Drawing.Size(891, 36);
        this.buttonPanel.TabIndex = 1;
        // 
        // copyButton
        // 
        this.copyButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1717045746));
        this.copyButton.Location = new System.Drawing.Point(367, 6);
        this.copyButton.Name = StringTable.GetString2(-1717046791);
        this.copyButton.Size = new System.Drawing.Size(97, 24);
        this.copyButton.TabIndex = 4;
        this.copyButton.Text = StringTable.GetString2(-1717559919);
        this.copyButton.Click += new System.EventHandler(this.AddLine);
        // 
        // deleteLineButton
        // 
        this.deleteLineButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716756795));
        this.deleteLineButton.Location = new System.Drawing.Point(7, 6);
        this.deleteLineButton.Name = StringTable.GetString2(-1716756801);
        this.deleteLineButton.Size = new System.Drawing.Size(84, 24);
        this.deleteLineButton.TabIndex = 0;
        this.deleteLineButton.Text = StringTable.GetString2(-1716756817);
        this.deleteLineButton.Click += new System.EventHandler(this.OnSaveClick);
        this.deleteLineButton.Enter += new System.EventHandler(this.OnClearStatusClick);
        // 
        // editLineButton
        // 
        this.editLineButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716754689));
        this.editLineButton.Location = new System.Drawing.Point(277, 6);
        this.editLineButton.Name = StringTable.GetString2(-1716754710);
        this.editLineButton.Size = new System.Drawing.Size(84, 24);
        this.editLineButton.TabIndex = 3;
        this.editLineButton.Text = StringTable.GetString2(-1716754725);
        this.editLineButton.Click += new System.EventHandler(this.OnPrintPreviewClick);
        this.editLineButton.Enter += new System.EventHandler(this.OnResetViewClick);
        // 
        // primaryButton
        // 
        this.primaryButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716776445));
        this.primaryButton.Location = new System.Drawing.Point(187, 6);
        this.primaryButton.Name = StringTable.GetString2(-1716765406);
        this.primaryButton.Size = new System.Drawing.Size(84, 24);
        this.primaryButton.TabIndex = 2;
        this.primaryButton.Text = StringTable.GetString2(-1716773378);
        this.primaryButton.Click += new System.EventHandler(this.OnAddClick);
        this.primaryButton.Enter += new System.EventHandler(this.OnClearLogClick);
        // 
        // gridPanel
        // 
        this.gridPanel.Controls.Add(this.cancelButton);
        this.gridPanel.Dock = System.Windows.Forms.DockStyle.Right;
        this.gridPanel.Location = new System.Drawing.Point(789, 0);
        this.gridPanel.Name = StringTable.GetString2(-1716756846);
        this.gridPanel.Size = new System.Drawing.Size(102, 36);
        this.gridPanel.TabIndex = 0;
        // 
        // cancelButton
        // 
        this.cancelButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716754737));
        this.cancelButton.Location = new System.Drawing.Point(12, 6);
        this.cancelButton.Name = StringTable.GetString2(-1716754758);
        this.cancelButton.Size = new System.Drawing.Size(84, 24);
        this.cancelButton.TabIndex = 0;
        this.cancelButton.Text = StringTable.GetString2(-1716754773);
        this.cancelButton.Click += new System.EventHandler(this.OnCloseClick);
        this.cancelButton.Enter += new System.EventHandler(this.OnResetFilterClick);
        // 
        // closeButton
        // 
        this.closeButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716773406));
        this.closeButton.Location = new System.Drawing.Point(97, 6);
        this.closeButton.Name = StringTable.GetString2(-1716764821);
        this.closeButton.Size = new System.Drawing.Size(84, 24);
        this.closeButton.TabIndex = 1;
        this.closeButton.Text = StringTable.GetString2(-1716764837);
        this.closeButton.Click += new System.EventHandler(this.OnToolbarClick);
        this.closeButton.Enter += new System.EventHandler(this.OnClearMessageClick);
        // 
        // refreshTimer
        // 
        this.refreshTimer.Enabled = true;
        this.refreshTimer.Interval = 1000;
        this.refreshTimer.Tick += new System.EventHandler(this.SetCurrentDate);
        // 
        // bottomPanel
        // 
        this.bottomPanel.Controls.Add(this.printButton2);
        this.bottomPanel.Controls.Add(this.deleteButton);
        this.bottomPanel.Controls.Add(this.modeComboBox);
        this.bottomPanel.Controls.Add(this.categoryLabel);
        this.bottomPanel.Controls.Add(this.notifyButton);
        this.bottomPanel.Controls.Add(this.historyButton);
        this.bottomPanel.Controls.Add(this.itemDetailButton);
        this.bottomPanel.Controls.Add(this.settingsButton);
        this.bottomPanel.Controls.Add(this.applyButton);
        this.bottomPanel.Controls.Add(this.moveUpButton);
        this.bottomPanel.Controls.Add(this.amountEdit);
        this.bottomPanel.Controls.Add(this.customerLabel);
        this.bottomPanel.Controls.Add(this.shippingTextEdit);
        this.bottomPanel.Controls.Add(this.netAmountEdit);
        this.bottomPanel.Controls.Add(this.currencyLookUp);
        this.bottomPanel.Controls.Add(this.browseButton);
        this.bottomPanel.Controls.Add(this.paidLabel);
        this.bottomPanel.Controls.Add(this.footerPanel);
        this.bottomPanel.Controls.Add(this.typeLabel);
        this.bottomPanel.Controls.Add(this.buttonPanel);
        this.bottomPanel.Controls.Add(this.paymentTypeCombo);
        this.bottomPanel.Controls.Add(this.editItemButton);
        this.bottomPanel.Controls.Add(this.printButton);
        this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.bottomPanel.Location = new System.Drawing.Point(0, 344);
        this.bottomPanel.Name = StringTable.GetString2(-1716756881);
        this.bottomPanel.Size = new System.Drawing.Size(891, 143);
        this.bottomPanel.TabIndex = 2;
        // 
        // printButton2
        // 
        this.printButton2.Location = new System.Drawing.Point(209, 57);
        this.printButton2.Name = StringTable.GetString2(-1717560037);
        this.printButton2.Size = new System.Drawing.Size(29, 23);
        this.printButton2.TabIndex = 106;
        this.printButton2.TabStop = false;
        this.printButton2.Text = StringTable.GetString2(-1717560055);
        this.printButton2.Click += new System.EventHandler(this.RecalculateSelectedRow);
        // 
        // deleteButton
        // 
        this.deleteButton.Location = new System.Drawing.Point(244, 57);
        this.deleteButton.Name = StringTable.GetString2(-1717559863);
        this.deleteButton.Size = new System.Drawing.Size(27, 23);
        this.deleteButton.TabIndex = 104;
        this.deleteButton.TabStop = false;
        this.deleteButton.Text = StringTable.GetString2(-1717559898);
        this.deleteButton.Click += new System.EventHandler(this.AddOrMergeItem);
        // 
        // modeComboBox
        // 
        this.modeComboBox.Location = new System.Drawing.Point(298, 37);
        this.modeComboBox.Name = StringTable.GetString2(-1716549860);
        this.modeComboBox.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.modeComboBox.Properties.Appearance.Options.UseFont = true;
        this.modeComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.modeComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.modeComboBox.Size = new System.Drawing.Size(63, 20);
        this.modeComboBox.TabIndex = 75;
        this.modeComboBox.SelectedIndexChanged += new System.EventHandler(this.UpdateTypeFields);
        this.modeComboBox.EditValueChanged += new System.EventHandler(this.RefreshAfterChange);
        // 
        // categoryLabel
        // 
        this.categoryLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.categoryLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.categoryLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.categoryLabel.Location = new System.Drawing.Point(259, 40);
        this.categoryLabel.Name = StringTable.GetString2(-1716615856);
        this.categoryLabel.Size = new System.Drawing.Size(35, 13);
        this.categoryLabel.TabIndex = 76;
        this.categoryLabel.Text = StringTable.GetString2(-1716817440);
        // 
        // notifyButton
        // 
        this.notifyButton.Location = new System.Drawing.Point(78, 6);
        this.notifyButton.Name = StringTable.GetString2(-1717072375);
        this.notifyButton.Size = new System.Drawing.Size(74, 23);
        this.notifyButton.TabIndex = 1;
        this.notifyButton.TabStop = false;
        this.notifyButton.Text = StringTable.GetString2(-1717073415);
        this.notifyButton.Click += new System.EventHandler(this.EditSelectedRow);
        // 
        // historyButton
        // 
        this.historyButton.Location = new System.Drawing.Point(303, 6);
        this.historyButton.Name = StringTable.GetString2(-1717560087);
        this.historyButton.Size = new System.Drawing.Size(81, 23);
        this.historyButton.TabIndex = 5;
        this.historyButton.TabStop = false;
        this.historyButton.Text = StringTable.GetString2(-1717560121);
        this.historyButton.Click += new System.EventHandler(this.ConfirmAccess);
        // 
        // itemDetailButton
        // 
        this.itemDetailButton.Location = new System.Drawing.Point(230, 6);
        this.itemDetailButton.Name = StringTable.GetString2(-1716560507);
        this.itemDetailButton.Size = new System.Drawing.Size(70, 23);
        this.itemDetailButton.TabIndex = 4;
        this.itemDetailButton.TabStop = false;
        this.itemDetailButton.Text = StringTable.GetString2(-1716560522);
        this.itemDetailButton.Click += new System.EventHandler(this.OpenItemDetail);
        // 
        // settingsButton
        // 
        this.settingsButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1717559515));
        this.settingsButton.Location = new System.Drawing.Point(182, 34);
        this.settingsButton.Name = StringTable.GetString2(-1717559524);
        this.settingsButton.Size = new System.Drawing.Size(27, 23);
        this.settingsButton.TabIndex = 8;
        this.settingsButton.TabStop = false;
        this.settingsButton.Click += new System.EventHandler(this.OnSettingsClick);
        // 
        // applyButton
        // 
        this.applyButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1717072912));
        this.applyButton.Location = new System.Drawing.Point(375, 56);
        this.applyButton.Name = StringTable.GetString2(-1717072919);
        this.applyButton.Size = new System.Drawing.Size(27, 23);
        this.applyButton.TabIndex = 64;
        this.applyButton.TabStop = false;
        this.applyButton.Click += new System.EventHandler(this.OnEditFieldOneClick);
        // 
        // moveUpButton
        // 
        this.moveUpButton.Location = new System.Drawing.Point(303, 6);
        this.moveUpButton.Name = StringTable.GetString2(-1717559921);
        this.moveUpButton.Size = new System.Drawing.Size(70, 23);
        this.moveUpButton.TabIndex = 3;
        this.moveUpButton.TabStop = false;
        this.moveUpButton.Text = StringTable.GetString2(-1716912327);
        this.moveUpButton.Click += new System.EventHandler(this.OnCalculateTotal);
        // 
        // customerLabel
        // 
        this.customerLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.customerLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.customerLabel.Location = new System.Drawing.Point(4, 39);
        this.customerLabel.Name = StringTable.GetString2(-1716773465);
        this.customerLabel.Size = new System.Drawing.Size(76, 13);
        this.customerLabel.TabIndex = 6;
        this.customerLabel.Text = StringTable.GetString2(-1716550157);
        // 
        // shippingTextEdit
        // 
        this.shippingTextEdit.Location = new System.Drawing.Point(82, 82);
        this.shippingTextEdit.Name = StringTable.GetString2(-1716734319);
        this.shippingTextEdit.Size = new System.Drawing.Size(279, 20);
        this.shippingTextEdit.TabIndex = 13;
        this.shippingTextEdit.EditValueChanged += new System.EventHandler(this.OnGridChanged);
        this.shippingTextEdit.Enter += new System.EventHandler(this.OnRefreshDataClick);
        // 
        // currencyLookUp
        // 
        this.currencyLookUp.Location = new System.Drawing.Point(82, 36);
        this.currencyLookUp.Name = StringTable.GetString2(-1717559573);
        this.currencyLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.currencyLookUp.Properties.NullText = string.Empty;
        this.currencyLookUp.Size = new System.Drawing.Size(96, 20);
        this.currencyLookUp.TabIndex = 7;
        this.currencyLookUp.EditValueChanged += new System.EventHandler(this.OnFieldLeave);
        this.currencyLookUp.Enter += new System.EventHandler(this.OnPreferencesClick);
        this.currencyLookUp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnF3SearchKeyDown);
        // 
        // browseButton
        // 
        this.browseButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1717559589));
        this.browseButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.browseButton.Location = new System.Drawing.Point(211, 34);
        this.browseButton.Name = StringTable.GetString2(-1717559630);
        this.browseButton.Size = new System.Drawing.Size(27, 23);
        this.browseButton.TabIndex = 9;
        this.browseButton.TabStop = false;
        this.browseButton.Click += new System.EventHandler(this.OnBrowseClick);
        // 
        // paidLabel
        // 
        this.paidLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.paidLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.paidLabel.Location = new System.Drawing.Point(3, 85);
        this.paidLabel.Name = StringTable.GetString2(-1716754545);
        this.paidLabel.Size = new System.Drawing.Size(75, 13);
        this.paidLabel.TabIndex = 12;
        this.paidLabel.Text = StringTable.GetString2(-1716756906);
        // 
        // footerPanel
        // 
        this.footerPanel.Controls.Add(this.projectTextEdit);
        this.footerPanel.Controls.Add(this.grossAmountEdit);
        this.footerPanel.Controls.Add(this.referenceCodeLabel);
        this.footerPanel.Controls.Add(this.reasonTextEdit);
        this.footerPanel.Controls.Add(this.reasonLabel);
        this.footerPanel.Controls.Add(this.clearButton);
        this.footerPanel.Controls.Add(this.deductionEdit);
        this.footerPanel.Controls.Add(this.markupEdit);
        this.footerPanel.Controls.Add(this.markupLabel);
        this.footerPanel.Controls.Add(this.approvalTextEdit);
        this.footerPanel.Controls.Add(this.pickReferenceButton);
        this.footerPanel.Controls.Add(this.editTotalButton);
        this.footerPanel.Controls.Add(this.resetButton);
        this.footerPanel.Controls.Add(this.totalEdit);
        this.footerPanel.Controls.Add(this.discountEdit);
        this.footerPanel.Controls.Add(this.barcodeTextEdit);
        this.footerPanel.Controls.Add(this.addressTextEdit);
        this.footerPanel.Controls.Add(this.totalLabel);
        this.footerPanel.Controls.Add(this.nameLabel);
        this.footerPanel.Controls.Add(this.referenceLabel);
        this.footerPanel.Dock = System.Windows.Forms.DockStyle.Right;
        this.footerPanel.Location = new System.Drawing.Point(367, 0);
        this.footerPanel.Name = StringTable.GetString2(-1716734220);
        this.footerPanel.Size = new System.Drawing.Size(524, 107);
        this.footerPanel.TabIndex = 13;
        // 
        // projectTextEdit
        // 
        this.projectTextEdit.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.projectTextEdit.Enabled = false;
        this.projectTextEdit.Location = new System.Drawing.Point(90, 32);
        this.projectTextEdit.Name = StringTable.GetString2(-1717522844);
        this.projectTextEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.projectTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.projectTextEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.projectTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.projectTextEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.projectTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.projectTextEdit.Size = new System.Drawing.Size(50, 20);
        this.projectTextEdit.TabIndex = 73;
        // 
        // grossAmountEdit
        // 
        this.grossAmountEdit.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.grossAmountEdit.Enabled = false;
        this.grossAmountEdit.Location = new System.Drawing.Point(147, 32);
        this.grossAmountEdit.Name = StringTable.GetString2(-1717522850);
        this.grossAmountEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.grossAmountEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.grossAmountEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.grossAmountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.grossAmountEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.grossAmountEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.grossAmountEdit.Size = new System.Drawing.Size(100, 20);
        this.grossAmountEdit.TabIndex = 72;
        // 
        // referenceCodeLabel
        // 
        this.referenceCodeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.referenceCodeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.referenceCodeLabel.Location = new System.Drawing.Point(8, 33);
        this.referenceCodeLabel.Name = StringTable.GetString2(-1716758520);
        this.referenceCodeLabel.Size = new System.Drawing.Size(76, 13);
        this.referenceCodeLabel.TabIndex = 71;
        this.referenceCodeLabel.Text = StringTable.GetString2(-1716733096);
        // 
        // reasonTextEdit
        // 
        this.reasonTextEdit.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.reasonTextEdit.Enabled = false;
        this.reasonTextEdit.Location = new System.Drawing.Point(147, 9);
        this.reasonTextEdit.Name = StringTable.GetString2(-1717522870);
        this.reasonTextEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.reasonTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.reasonTextEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.reasonTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.reasonTextEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.reasonTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.reasonTextEdit.Size = new System.Drawing.Size(100, 20);
        this.reasonTextEdit.TabIndex = 70;
        // 
        // reasonLabel
        // 
        this.reasonLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.reasonLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.reasonLabel.Location = new System.Drawing.Point(8, 10);
        this.reasonLabel.Name = StringTable.GetString2(-1716764941);
        this.reasonLabel.Size = new System.Drawing.Size(76, 13);
        this.reasonLabel.TabIndex = 69;
        this.reasonLabel.Text = StringTable.GetString2(-1716733149);
        // 
        // clearButton
        // 
        this.clearButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1717522905));
        this.clearButton.Location = new System.Drawing.Point(489, 31);
        this.clearButton.Name = StringTable.GetString2(-1717522917);
        this.clearButton.Size = new System.Drawing.Size(27, 23);
        this.clearButton.TabIndex = 68;
        this.clearButton.TabStop = false;
        this.clearButton.Click += new System.EventHandler(this.OnEditFieldThreeClick);
        // 
        // deductionEdit
        // 
        this.deductionEdit.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.deductionEdit.Enabled = false;
        this.deductionEdit.Location = new System.Drawing.Point(385, 32);
        this.deductionEdit.Name = StringTable.GetString2(-1717523979);
        this.deductionEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.deductionEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.deductionEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.deductionEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.deductionEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.deductionEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.deductionEdit.Size = new System.Drawing.Size(100, 20);
        this.deductionEdit.TabIndex = 67;
        // 
        // markupEdit
        // 
        this.markupEdit.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.markupEdit.Location = new System.Drawing.Point(329, 32);
        this.markupEdit.Name = StringTable.GetString2(-1717523998);
        this.markupEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.markupEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.markupEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.markupEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.markupEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.markupEdit.Properties.ValidateOnEnterKey = true;
        this.markupEdit.Size = new System.Drawing.Size(50, 20);
        this.markupEdit.TabIndex = 66;
        this.markupEdit.EditValueChanged += new System.EventHandler(this.OnDiscountRateChanged);
        this.markupEdit.Click += new System.EventHandler(this.ApplyMarkup);
        this.markupEdit.Enter += new System.EventHandler(this.RefreshMarkup);
        // 
        // markupLabel
        // 
        this.markupLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.markupLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.markupLabel.Location = new System.Drawing.Point(245, 35);
        this.markupLabel.Name = StringTable.GetString2(-1716758486);
        this.markupLabel.Size = new System.Drawing.Size(80, 13);
        this.markupLabel.TabIndex = 65;
        this.markupLabel.Text = StringTable.GetString2(-1717524016);
        // 
        // approvalTextEdit
        // 
        this.approvalTextEdit.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.approvalTextEdit.Enabled = false;
        this.approvalTextEdit.Location = new System.Drawing.Point(90, 9);
        this.approvalTextEdit.Name = StringTable.GetString2(-1717524021);
        this.approvalTextEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.approvalTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.approvalTextEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.approvalTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.approvalTextEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.approvalTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.approvalTextEdit.Size = new System.Drawing.Size(50, 20);
        this.approvalTextEdit.TabIndex = 1;
        // 
        // pickReferenceButton
        // 
        this.pickReferenceButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1717073758));
        this.pickReferenceButton.Location = new System.Drawing.Point(329, 77);
        this.pickReferenceButton.Name = StringTable.GetString2(-1717073767);
        this.pickReferenceButton.Size = new System.Drawing.Size(27, 23);
        this.pickReferenceButton.TabIndex = 11;
        this.pickReferenceButton.TabStop = false;
        this.pickReferenceButton.Click += new System.EventHandler(this.PickReference);
        // 
        // editTotalButton
        // 
        this.editTotalButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1717073832));
        this.editTotalButton.Location = new System.Drawing.Point(489, 77);
        this.editTotalButton.Name = StringTable.GetString2(-1717073857);
        this.editTotalButton.Size = new System.Drawing.Size(27, 23);
        this.editTotalButton.TabIndex = 13;
        this.editTotalButton.TabStop = false;
        this.editTotalButton.Click += new System.EventHandler(this.OnEditFieldFourClick);
        // 
        // resetButton
        // 
        this.resetButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1717524058));
        this.resetButton.Location = new System.Drawing.Point(489, 8);
        this.resetButton.Name = StringTable.GetString2(-1717524069);
        this.resetButton.Size = new System.Drawing.Size(27, 23);
        this.resetButton.TabIndex = 9;
        this.resetButton.TabStop = false;
        this.resetButton.Click += new System.EventHandler(this.OnEditFieldTwoClick);
        // 
        // typeLabel
        // 
        this.typeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.typeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.typeLabel.Location = new System.Drawing.Point(15, 62);
        this.typeLabel.Name = StringTable.GetString2(-1716773635);
        this.typeLabel.Size = new System.Drawing.Size(63, 13);
        this.typeLabel.TabIndex = 10;
        this.typeLabel.Text = StringTable.GetString2(-1717559633);
        // 
        // paymentTypeCombo
        // 
        this.paymentTypeCombo.Location = new System.Drawing.Point(82, 59);
        this.paymentTypeCombo.Name = StringTable.GetString2(-1716762426);
        this.paymentTypeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.paymentTypeCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.paymentTypeCombo.Properties.ValidateOnEnterKey = true;
        this.paymentTypeCombo.Size = new System.Drawing.Size(96, 20);
        this.paymentTypeCombo.TabIndex = 11;
        this.paymentTypeCombo.SelectedIndexChanged += new System.EventHandler(this.OnClearFilterClick);
        this.paymentTypeCombo.Enter += new System.EventHandler(this.OnAboutClick);
        // 
        // totalsPanel
        // 
        this.totalsPanel.Controls.Add(this.departmentTextEdit);
        this.totalsPanel.Controls.Add(this.secondSearchEdit);
        this.totalsPanel.Controls.Add(this.serialLabel);
        this.totalsPanel.Controls.Add(this.batchLabel);
        this.totalsPanel.Controls.Add(this.batchTextEdit);
        this.totalsPanel.Controls.Add(this.recalculateButton);
        this.totalsPanel.Controls.Add(this.firstInput);
        this.totalsPanel.Controls.Add(this.billingLabel);
        this.totalsPanel.Controls.Add(this.billingCodeLabel);
        this.totalsPanel.Controls.Add(this.billingTextEdit);
        this.totalsPanel.Controls.Add(this.emailTextEdit);
        this.totalsPanel.Controls.Add(this.grandTotalLabel);
        this.totalsPanel.Controls.Add(this.balanceLabel);
        this.totalsPanel.Controls.Add(this.discountLabel);
        this.totalsPanel.Controls.Add(this.shippingLabel);
        this.totalsPanel.Controls.Add(this.taxLabel);
        this.totalsPanel.Controls.Add(this.documentNumberEdit);
        this.totalsPanel.Controls.Add(this.codeTextEdit);
        this.totalsPanel.Controls.Add(this.dateEdit);
        this.totalsPanel.Controls.Add(this.documentDate);
        this.totalsPanel.Controls.Add(this.typeComboBox);
        this.totalsPanel.Controls.Add(this.customerLookUp);
        this.totalsPanel.Controls.Add(this.descriptionEdit);
        this.totalsPanel.Controls.Add(this.rateEdit);
        this.totalsPanel.Controls.Add(this.addLineButton);
        this.totalsPanel.Controls.Add(this.approvalLabel);
        this.totalsPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.totalsPanel.Location = new System.Drawing.Point(0, 0);
        this.totalsPanel.Name = StringTable.GetString2(-1716754785);
        this.totalsPanel.Size = new System.Drawing.Size(891, 142);
        this.totalsPanel.TabIndex = 0;
        // 
        // departmentTextEdit
        // 
        this.departmentTextEdit.Location = new System.Drawing.Point(82, 55);
        this.departmentTextEdit.Name = StringTable.GetString2(-1717559435);
        this.departmentTextEdit.Properties.MaxLength = 46;
        this.departmentTextEdit.Properties.ValidateOnEnterKey = true;
        this.departmentTextEdit.Size = new System.Drawing.Size(149, 20);
        this.departmentTextEdit.TabIndex = 9;
        this.departmentTextEdit.Enter += new System.EventHandler(this.OnSearchClick);
        this.departmentTextEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnDescriptionKeyDown);
        this.departmentTextEdit.Leave += new System.EventHandler(this.OnHideEditorLeave);
        // 
        // secondSearchEdit
        // 
        this.secondSearchEdit.Location = new System.Drawing.Point(224, 112);
        this.secondSearchEdit.Name = StringTable.GetString2(-1717524106);
        this.secondSearchEdit.Properties.MaxLength = 46;
        this.secondSearchEdit.Properties.ValidateOnEnterKey = true;
        this.secondSearchEdit.Size = new System.Drawing.Size(265, 20);
        this.secondSearchEdit.TabIndex = 24;
        this.secondSearchEdit.Enter += new System.EventHandler(this.DisableKeyPreview);
        this.secondSearchEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnMarkupKeyDown);
        this.secondSearchEdit.Leave += new System.EventHandler(this.EnableKeyPreview);
        // 
        // serialLabel
        // 
        this.serialLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.serialLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.serialLabel.Location = new System.Drawing.Point(155, 115);
        this.serialLabel.Name = StringTable.GetString2(-1716734348);
        this.serialLabel.Size = new System.Drawing.Size(63, 13);
        this.serialLabel.TabIndex = 23;
        this.serialLabel.Text = StringTable.GetString2(-1716725067);
        // 
        // batchLabel
        // 
        this.batchLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.batchLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.batchLabel.Location = new System.Drawing.Point(15, 115);
        this.batchLabel.Name = StringTable.GetString2(-1716683810);
        this.batchLabel.Size = new System.Drawing.Size(63, 13);
        this.batchLabel.TabIndex = 21;
        this.batchLabel.Text = StringTable.GetString2(-1717524125);
        // 
        // batchTextEdit
        // 
        this.batchTextEdit.Location = new System.Drawing.Point(82, 112);
        this.batchTextEdit.Name = StringTable.GetString2(-1717524144);
        this.batchTextEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.batchTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.batchTextEdit.Properties.MaxLength = 46;
        this.batchTextEdit.Properties.ValidateOnEnterKey = true;
        this.batchTextEdit.Size = new System.Drawing.Size(68, 20);
        this.batchTextEdit.TabIndex = 22;
        this.batchTextEdit.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.IgnoreSpinSecond);
        this.batchTextEdit.Enter += new System.EventHandler(this.OpenHelp);
        // 
        // recalculateButton
        // 
        this.recalculateButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1717559453));
        this.recalculateButton.Location = new System.Drawing.Point(237, 54);
        this.recalculateButton.Name = StringTable.GetString2(-1717559460);
        this.recalculateButton.Size = new System.Drawing.Size(27, 23);
        this.recalculateButton.TabIndex = 9;
        this.recalculateButton.TabStop = false;
        this.recalculateButton.ToolTip = StringTable.GetString2(-1717559477);
        this.recalculateButton.Click += new System.EventHandler(this.RecalculateOnClick);
        // 
        // firstInput
        // 
        this.firstInput.Location = new System.Drawing.Point(224, 87);
        this.firstInput.Name = StringTable.GetString2(-1716725100);
        this.firstInput.Properties.MaxLength = 46;
        this.firstInput.Properties.ValidateOnEnterKey = true;
        this.firstInput.Size = new System.Drawing.Size(265, 20);
        this.firstInput.TabIndex = 18;
        this.firstInput.Enter += new System.EventHandler(this.OnLockKeysClick);
        this.firstInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSearchKeyDown);
        this.firstInput.Leave += new System.EventHandler(this.OnUnlockKeysClick);
        // 
        // billingLabel
        // 
        this.billingLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.billingLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.billingLabel.Location = new System.Drawing.Point(155, 90);
        this.billingLabel.Name = StringTable.GetString2(-1716683879);
        this.billingLabel.Size = new System.Drawing.Size(63, 13);
        this.billingLabel.TabIndex = 17;
        this.billingLabel.Text = StringTable.GetString2(-1716725067);
        // 
        // billingCodeLabel
        // 
        this.billingCodeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.billingCodeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.billingCodeLabel.Location = new System.Drawing.Point(15, 90);
        this.billingCodeLabel.Name = StringTable.GetString2(-1716773710);
        this.billingCodeLabel.Size = new System.Drawing.Size(63, 13);
        this.billingCodeLabel.TabIndex = 15;
        this.billingCodeLabel.Text = StringTable.GetString2(-1717524145);
        // 
        // billingTextEdit
        // 
        this.billingTextEdit.Location = new System.Drawing.Point(82, 87);
        this.billingTextEdit.Name = StringTable.GetString2(-1716758368);
        this.billingTextEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.billingTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.billingTextEdit.Properties.MaxLength = 46;
        this.billingTextEdit.Properties.ValidateOnEnterKey = true;
        this.billingTextEdit.Size = new System.Drawing.Size(68, 20);
        this.billingTextEdit.TabIndex = 16;
        this.billingTextEdit.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.IgnoreSpinUp);
        this.billingTextEdit.Enter += new System.EventHandler(this.OnNewEntryClick);
        // 
        // grandTotalLabel
        // 
        this.grandTotalLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.grandTotalLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.grandTotalLabel.Location = new System.Drawing.Point(382, 16);
        this.grandTotalLabel.Name = StringTable.GetString2(-1716758404);
        this.grandTotalLabel.Size = new System.Drawing.Size(33, 13);
        this.grandTotalLabel.TabIndex = 13;
        this.grandTotalLabel.Text = StringTable.GetString2(-1716756981);
        // 
        // balanceLabel
        // 
        this.balanceLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.balanceLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.balanceLabel.Location = new System.Drawing.Point(369, 41);
        this.balanceLabel.Name = StringTable.GetString2(-1716773543);
        this.balanceLabel.Size = new System.Drawing.Size(63, 13);
        this.balanceLabel.TabIndex = 11;
        this.balanceLabel.Text = StringTable.GetString2(-1716773554);
        // 
        // discountLabel
        // 
        this.discountLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.discountLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.discountLabel.Location = new System.Drawing.Point(4, 58);
        this.discountLabel.Name = StringTable.GetString2(-1716683970);
        this.discountLabel.Size = new System.Drawing.Size(76, 13);
        this.discountLabel.TabIndex = 7;
        this.discountLabel.Text = StringTable.GetString2(-1716759469);
        // 
        // shippingLabel
        // 
        this.shippingLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.shippingLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.shippingLabel.Location = new System.Drawing.Point(4, 35);
        this.shippingLabel.Name = StringTable.GetString2(-1716758431);
        this.shippingLabel.Size = new System.Drawing.Size(76, 13);
        this.shippingLabel.TabIndex = 4;
        this.shippingLabel.Text = StringTable.GetString2(-1716758435);
        // 
        // taxLabel
        // 
        this.taxLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.taxLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.taxLabel.Location = new System.Drawing.Point(4, 12);
        this.taxLabel.Name = StringTable.GetString2(-1716773520);
        this.taxLabel.Size = new System.Drawing.Size(76, 13);
        this.taxLabel.TabIndex = 0;
        this.taxLabel.Text = StringTable.GetString2(-1716758451);
        // 
        // approvalLabel
        // 
        this.approvalLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.approvalLabel.Appearance.ForeColor = System.Drawing.Color.Red;
        this.approvalLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.approvalLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.approvalLabel.Location = new System.Drawing.Point(351, 85);
        this.approvalLabel.Name = StringTable.GetString2(-1716728083);
        this.approvalLabel.Size = new System.Drawing.Size(422, 21);
        this.approvalLabel.TabIndex = 20;
        this.approvalLabel.Text = StringTable.GetString2(-1716689228);
        // 
        // tabPanel
        // 
        this.tabPanel.Controls.Add(this.infoLabel);
        this.tabPanel.Controls.Add(this.barcodePicture);
        this.tabPanel.Dock = System.Windows.Forms.DockStyle.Right;
        this.tabPanel.Location = new System.Drawing.Point(765, 142);
        this.tabPanel.Name = StringTable.GetString2(-1716612363);
        this.tabPanel.Size = new System.Drawing.Size(126, 202);
        this.tabPanel.TabIndex = 1;
        // 
        // infoLabel
        // 
        this.infoLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.infoLabel.Location = new System.Drawing.Point(10, 116);
        this.infoLabel.Name = StringTable.GetString2(-1717066352);
        this.infoLabel.Size = new System.Drawing.Size(4, 13);
        this.infoLabel.TabIndex = 37;
        this.infoLabel.Text = StringTable.GetString2(-1716780676);
        // 
        // gridContainerPanel
        // 
        this.gridContainerPanel.Controls.Add(this.entryGrid);
        this.gridContainerPanel.Controls.Add(this.contentPanel);
        this.gridContainerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridContainerPanel.Location = new System.Drawing.Point(0, 142);
        this.gridContainerPanel.Name = StringTable.GetString2(-1717559653);
        this.gridContainerPanel.Size = new System.Drawing.Size(765, 202);
        this.gridContainerPanel.TabIndex = 1;
        // 
        // contentPanel
        // 
        this.contentPanel.Controls.Add(this.tabControl);
        this.contentPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.contentPanel.Location = new System.Drawing.Point(0, 180);
        this.contentPanel.Name = StringTable.GetString2(-1716762223);
        this.contentPanel.Size = new System.Drawing.Size(765, 22);
        this.contentPanel.TabIndex = 4;
        // 
        // tabControl
        // 
        this.tabControl.AppearancePage.Header.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tabControl.AppearancePage.Header.Options.UseFont = true;
        this.tabControl.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
        this.tabControl.Location = new System.Drawing.Point(0, -9);
        this.tabControl.Name = StringTable.GetString2(-1717073086);
        this.tabControl.SelectedTabPage = this.detailsTab;
        this.tabControl.Size = new System.Drawing.Size(288, 30);
        this.tabControl.TabIndex = 0;
        this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
        this.detailsTab,
        this.historyTabPage});
        this.tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.OnTabChanged);
        // 
        // detailsTab
        // 
        this.detailsTab.Name = StringTable.GetString2(-1717073103);
        this.detailsTab.Size = new System.Drawing.Size(282, 4);
        this.detailsTab.Text = StringTable.GetString2(-1717073120);
        // 
        // historyTabPage
        // 
        this.historyTabPage.Name = StringTable.GetString2(-1717073134);
        this.historyTabPage.Size = new System.Drawing.Size(282, 4);
        this.historyTabPage.Text = StringTable.GetString2(-1716684197);
        // 
        // EntryForm5
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(891, 487);
        this.Controls.Add(this.gridContainerPanel);
        this.Controls.Add(this.tabPanel);
        this.Controls.Add(this.totalsPanel);
        this.Controls.Add(this.bottomPanel);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.KeyPreview = true;
        this.Name = StringTable.GetString2(-1717524163);
        this.Text = StringTable.GetString2(-1716527699);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfirmFormClose);
        this.Load += new System.EventHandler(this.RefreshView);
        this.Shown += new System.EventHandler(this.FocusQuantityOnce);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnFormKeyDown);
        this.Resize += new System.EventHandler(this.OnResize);
        ((System.ComponentModel.ISupportInitialize)(this.customerLookUp.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.descriptionEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.barcodeTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rateEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.barcodePicture.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.addressTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.netAmountEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.discountEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.amountEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.totalEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.codeTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.emailTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.typeComboBox.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.documentDate.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.documentDate.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.documentNumberEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.entryGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.noteRepositoryEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.notesRepositoryEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.codeRepositoryEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemCombo)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.amountRepositoryEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.quantityRepositoryEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.percentRepositoryEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.vatRepositoryEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rateRepositoryEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.orderRepositoryEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryCombo)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dueDateRepositoryEdit.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dueDateRepositoryEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).EndInit();
        this.buttonPanel.ResumeLayout(false);
        this.gridPanel.ResumeLayout(false);
        this.bottomPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.modeComboBox.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.shippingTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.currencyLookUp.Properties)).EndInit();
        this.footerPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.projectTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grossAmountEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.reasonTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.deductionEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.markupEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.approvalTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.paymentTypeCombo.Properties)).EndInit();
        this.totalsPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.departmentTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.secondSearchEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.batchTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.firstInput.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.billingTextEdit.Properties)).EndInit();
        this.tabPanel.ResumeLayout(false);
        this.tabPanel.PerformLayout();
        this.gridContainerPanel.ResumeLayout(false);
        this.contentPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
        this.tabControl.ResumeLayout(false);
        this.ResumeLayout(false);
    }
    
    #endregion
}
