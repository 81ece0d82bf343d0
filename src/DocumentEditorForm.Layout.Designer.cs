using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors.Controls; using DevExpress.XtraEditors.Mask; using DevExpress.Utils; using DevExpress.XtraEditors.ViewInfo; using DevExpress.Data;using DevExpress.XtraEditors.Repository; using DevExpress.XtraLayout; using DevExpress.XtraLayout.Helpers; using DevExpress.XtraLayout.Customization;

public sealed partial class DocumentEditorForm: DevExpress.XtraEditors.XtraForm
{
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentEditorForm));
		this.customerLookup = new DevExpress.XtraEditors.LookUpEdit();
		this.editButton = new DevExpress.XtraEditors.SimpleButton();
		this.referenceEdit = new DevExpress.XtraEditors.TextEdit();
		this.adjustmentEdit = new DevExpress.XtraEditors.TextEdit();
		this.customerLabel = new DevExpress.XtraEditors.LabelControl();
		this.openingEdit = new DevExpress.XtraEditors.TextEdit();
		this.logoPicture = new DevExpress.XtraEditors.PictureEdit();
		this.removeButton = new DevExpress.XtraEditors.SimpleButton();
		this.dateLabel = new DevExpress.XtraEditors.LabelControl();
		this.referenceLabel = new DevExpress.XtraEditors.LabelControl();
		this.statusLabel = new DevExpress.XtraEditors.LabelControl();
		this.amountLabel = new DevExpress.XtraEditors.LabelControl();
		this.addButton = new DevExpress.XtraEditors.SimpleButton();
		this.amountEdit = new DevExpress.XtraEditors.TextEdit();
		this.baseEdit = new DevExpress.XtraEditors.TextEdit();
		this.bonusEdit = new DevExpress.XtraEditors.TextEdit();
		this.deductionEdit = new DevExpress.XtraEditors.TextEdit();
		this.grossAmountEdit = new DevExpress.XtraEditors.TextEdit();
		this.currencyEdit = new DevExpress.XtraEditors.TextEdit();
		this.grossEdit = new DevExpress.XtraEditors.TextEdit();
		this.subtotalEdit = new DevExpress.XtraEditors.TextEdit();
		this.currencyBox = new DevExpress.XtraEditors.ComboBoxEdit();
		this.documentDate2 = new DevExpress.XtraEditors.DateEdit();
		this.documentNumber = new DevExpress.XtraEditors.TextEdit();
		this.dataGrid = new DevExpress.XtraGrid.GridControl();
		this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.noteColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		this.sizeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		this.dateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		this.warehouseColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		this.statusColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		this.codeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		this.lotColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		this.editableColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		this.codeRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
		this.quantityColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		this.shelfColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		this.binColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		this.qualityColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		this.lineNumberColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		this.percentRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
		this.expiryColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		this.batchColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		this.firstColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		this.amountRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
		this.priceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		this.itemRepository = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
		this.discountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		this.priceRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
		this.fourthColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		this.quantityRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
		this.totalColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		this.fifthColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		this.noteRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
		this.customerColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		this.vendorColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		this.weightRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
		this.orderColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		this.lengthRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
		this.remarkColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		this.widthRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
		this.heightColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		this.serialColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		this.weightColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		this.lengthColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		this.widthColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colorColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		this.gradeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		this.dueColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		this.dateRepository = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
		this.reviewColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		this.headerPanel = new DevExpress.XtraEditors.PanelControl();
		this.removeLineButton = new DevExpress.XtraEditors.SimpleButton();
		this.editLineButton = new DevExpress.XtraEditors.SimpleButton();
		this.refreshButton = new DevExpress.XtraEditors.SimpleButton();
		this.contentPanel = new System.Windows.Forms.Panel();
		this.printButton = new DevExpress.XtraEditors.SimpleButton();
		this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
		this.importButton = new DevExpress.XtraEditors.SimpleButton();
		this.refreshTimer = new System.Windows.Forms.Timer(this.components);
		this.leftPanel = new System.Windows.Forms.Panel();
		this.copyButton2 = new DevExpress.XtraEditors.SimpleButton();
		this.newLineButton = new DevExpress.XtraEditors.SimpleButton();
		this.noteEdit = new DevExpress.XtraEditors.TextEdit();
		this.countryLabel = new DevExpress.XtraEditors.LabelControl();
		this.rightPanel = new System.Windows.Forms.Panel();
		this.reportButton = new DevExpress.XtraEditors.SimpleButton();
		this.heightLabel = new DevExpress.XtraEditors.LabelControl();
		this.creditEdit = new DevExpress.XtraEditors.TextEdit();
		this.netTotalEdit = new DevExpress.XtraEditors.TextEdit();
		this.clearButton = new DevExpress.XtraEditors.SimpleButton();
		this.copyButton = new DevExpress.XtraEditors.SimpleButton();
		this.helpButton = new DevExpress.XtraEditors.SimpleButton();
		this.confirmButton = new DevExpress.XtraEditors.SimpleButton();
		this.cancelLineButton = new DevExpress.XtraEditors.SimpleButton();
		this.saveButton = new DevExpress.XtraEditors.SimpleButton();
		this.paidLabel = new DevExpress.XtraEditors.LabelControl();
		this.balanceLabel = new DevExpress.XtraEditors.LabelControl();
		this.balanceEdit = new DevExpress.XtraEditors.TextEdit();
		this.paidEdit = new DevExpress.XtraEditors.TextEdit();
		this.topPanel = new System.Windows.Forms.Panel();
		this.modeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
		this.unitLabel = new DevExpress.XtraEditors.LabelControl();
		this.updateButton = new DevExpress.XtraEditors.SimpleButton();
		this.historyButton = new DevExpress.XtraEditors.SimpleButton();
		this.codeLabel = new DevExpress.XtraEditors.LabelControl();
		this.codeEdit = new DevExpress.XtraEditors.TextEdit();
		this.memoEdit = new DevExpress.XtraEditors.MemoEdit();
		this.exportButton = new DevExpress.XtraEditors.SimpleButton();
		this.vendorLabel = new DevExpress.XtraEditors.LabelControl();
		this.currencyLookup = new DevExpress.XtraEditors.LookUpEdit();
		this.browseButton = new DevExpress.XtraEditors.SimpleButton();
		this.typeLabel = new DevExpress.XtraEditors.LabelControl();
		this.typeComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
		this.phoneLabel = new DevExpress.XtraEditors.LabelControl();
		this.emailLabel = new DevExpress.XtraEditors.LabelControl();
		this.termsLabel = new DevExpress.XtraEditors.LabelControl();
		this.contactLabel = new DevExpress.XtraEditors.LabelControl();
		this.dueLabel = new DevExpress.XtraEditors.LabelControl();
		this.footerPanel = new System.Windows.Forms.Panel();
		this.searchLabel = new DevExpress.XtraEditors.LabelControl();
		this.addressLabel = new DevExpress.XtraEditors.LabelControl();
		this.cityLabel = new DevExpress.XtraEditors.LabelControl();
		this.bottomPanel = new System.Windows.Forms.Panel();
		this.statusLabel2 = new DevExpress.XtraEditors.LabelControl();
		this.actionPanel = new System.Windows.Forms.Panel();
		this.approverColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		this.signatureColumn = new DevExpress.XtraGrid.Columns.GridColumn();
		((System.ComponentModel.ISupportInitialize)(this.customerLookup.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.referenceEdit.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.adjustmentEdit.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.openingEdit.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.logoPicture.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.amountEdit.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.baseEdit.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.bonusEdit.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.deductionEdit.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.grossAmountEdit.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.currencyEdit.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.grossEdit.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.subtotalEdit.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.currencyBox.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.documentDate2.Properties.VistaTimeProperties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.documentDate2.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.documentNumber.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.codeRepository)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.percentRepository)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.amountRepository)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.itemRepository)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.priceRepository)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.quantityRepository)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.noteRepository)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.weightRepository)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lengthRepository)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.widthRepository)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.dateRepository)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.dateRepository.VistaTimeProperties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.headerPanel)).BeginInit();
		this.headerPanel.SuspendLayout();
		this.contentPanel.SuspendLayout();
		this.leftPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.noteEdit.Properties)).BeginInit();
		this.rightPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.creditEdit.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.netTotalEdit.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.balanceEdit.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.paidEdit.Properties)).BeginInit();
		this.topPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.modeCombo.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.codeEdit.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.memoEdit.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.currencyLookup.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.typeComboBox.Properties)).BeginInit();
		this.footerPanel.SuspendLayout();
		this.bottomPanel.SuspendLayout();
		this.actionPanel.SuspendLayout();
		this.SuspendLayout();
		//
		//customerLookup
		//
		this.customerLookup.Location = new System.Drawing.Point(283, 9);
		this.customerLookup.Name = StringTable.GetString2(-1716758301);
		this.customerLookup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
					new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.customerLookup.Properties.NullText = string.Empty;
		this.customerLookup.Size = new System.Drawing.Size(96, 20);
		this.customerLookup.TabIndex = 11;
		this.customerLookup.EditValueChanged += new System.EventHandler(this.LoadRecord);
		this.customerLookup.Enter += new System.EventHandler(this.OpenTopicD);
		this.customerLookup.Validating += new System.ComponentModel.CancelEventHandler(this.HandleClosing);
		this.customerLookup.Validated += new System.EventHandler(this.HandleCategoryChanged);
		//
		//editButton
		//
		this.editButton.Location = new System.Drawing.Point(91, 6);
		this.editButton.Name = StringTable.GetString2(-1717072824);
		this.editButton.Size = new System.Drawing.Size(81, 23);
		this.editButton.TabIndex = 1;
		this.editButton.TabStop = false;
		this.editButton.Text = StringTable.GetString2(-1716917261);
		this.editButton.Click += new System.EventHandler(this.OnEditRowClick);
		this.editButton.Enter += new System.EventHandler(this.OpenTopicF5);
		//
		//referenceEdit
		//
		this.referenceEdit.Enabled = false;
		this.referenceEdit.Location = new System.Drawing.Point(55, 55);
		this.referenceEdit.Name = StringTable.GetString2(-1716756660);
		this.referenceEdit.Size = new System.Drawing.Size(63, 20);
		this.referenceEdit.TabIndex = 1;
		//
		//adjustmentEdit
		//
		this.adjustmentEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
		this.adjustmentEdit.Location = new System.Drawing.Point(123, 76);
		this.adjustmentEdit.Name = StringTable.GetString2(-1716697204);
		this.adjustmentEdit.Properties.Appearance.Options.UseTextOptions = true;
		this.adjustmentEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.adjustmentEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.adjustmentEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.adjustmentEdit.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
		this.adjustmentEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.adjustmentEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
		this.adjustmentEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.adjustmentEdit.Size = new System.Drawing.Size(125, 20);
		this.adjustmentEdit.TabIndex = 5;
		this.adjustmentEdit.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.HandleSpinLast);
		this.adjustmentEdit.EditValueChanged += new System.EventHandler(this.NormalizeBaseAmount);
		this.adjustmentEdit.Enter += new System.EventHandler(this.OpenTopicZ);
		//
		//customerLabel
		//
		this.customerLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.customerLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.customerLabel.Location = new System.Drawing.Point(296, 9);
		this.customerLabel.Name = StringTable.GetString2(-1716773710);
		this.customerLabel.Size = new System.Drawing.Size(60, 13);
		this.customerLabel.TabIndex = 44;
		this.customerLabel.Text = StringTable.GetString2(-1717072840);
		//
		//openingEdit
		//
		this.openingEdit.Location = new System.Drawing.Point(503, 32);
		this.openingEdit.Name = StringTable.GetString2(-1716756674);
		this.openingEdit.Properties.Appearance.Options.UseTextOptions = true;
		this.openingEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.openingEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.openingEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.openingEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716756702);
		this.openingEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.openingEdit.Properties.ValidateOnEnterKey = true;
		this.openingEdit.Size = new System.Drawing.Size(96, 20);
		this.openingEdit.TabIndex = 19;
		this.openingEdit.EditValueChanged += new System.EventHandler(this.EnsureMinimumQuantity);
		this.openingEdit.Enter += new System.EventHandler(this.OpenTopicG);
		//
		//logoPicture
		//
		this.logoPicture.Location = new System.Drawing.Point(6, 6);
		this.logoPicture.Name = StringTable.GetString2(-1716611211);
		this.logoPicture.Properties.NullText = StringTable.GetString2(-1716611225);
		this.logoPicture.Properties.PictureAlignment = System.Drawing.ContentAlignment.TopLeft;
		this.logoPicture.Properties.ReadOnly = true;
		this.logoPicture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
		this.logoPicture.Size = new System.Drawing.Size(115, 104);
		this.logoPicture.TabIndex = 0;
		//
		//removeButton
		//
		this.removeButton.Location = new System.Drawing.Point(5, 6);
		this.removeButton.Name = StringTable.GetString2(-1716734164);
		this.removeButton.Size = new System.Drawing.Size(81, 23);
		this.removeButton.TabIndex = 0;
		this.removeButton.TabStop = false;
		this.removeButton.Text = StringTable.GetString2(-1716734201);
		this.removeButton.Click += new System.EventHandler(this.OnDeleteRowClick);
		this.removeButton.Enter += new System.EventHandler(this.OpenTopicF4);
		//
		//dateLabel
		//
		this.dateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.dateLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.dateLabel.Location = new System.Drawing.Point(1, 77);
		this.dateLabel.Name = StringTable.GetString2(-1716773755);
		this.dateLabel.Size = new System.Drawing.Size(62, 13);
		this.dateLabel.TabIndex = 32;
		this.dateLabel.Text = StringTable.GetString2(-1716697221);
		//
		//referenceLabel
		//
		this.referenceLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.referenceLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.referenceLabel.Location = new System.Drawing.Point(1, 55);
		this.referenceLabel.Name = StringTable.GetString2(-1716773791);
		this.referenceLabel.Size = new System.Drawing.Size(62, 13);
		this.referenceLabel.TabIndex = 31;
		this.referenceLabel.Text = StringTable.GetString2(-1716764087);
		//
		//statusLabel
		//
		this.statusLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.statusLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.statusLabel.Location = new System.Drawing.Point(1, 32);
		this.statusLabel.Name = StringTable.GetString2(-1716764941);
		this.statusLabel.Size = new System.Drawing.Size(62, 13);
		this.statusLabel.TabIndex = 30;
		this.statusLabel.Text = StringTable.GetString2(-1716697948);
		//
		//amountLabel
		//
		this.amountLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.amountLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.amountLabel.Location = new System.Drawing.Point(1, 9);
		this.amountLabel.Name = StringTable.GetString2(-1716764885);
		this.amountLabel.Size = new System.Drawing.Size(62, 13);
		this.amountLabel.TabIndex = 29;
		this.amountLabel.Text = StringTable.GetString2(-1716697965);
		//
		//addButton
		//
		this.addButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716758315))));
		this.addButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
		this.addButton.Location = new System.Drawing.Point(385, 7);
		this.addButton.Name = StringTable.GetString2(-1716758321);
		this.addButton.Size = new System.Drawing.Size(27, 23);
		this.addButton.TabIndex = 12;
		this.addButton.TabStop = false;
		this.addButton.Click += new System.EventHandler(this.ImportSelection);
		//
		//amountEdit
		//
		this.amountEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
		this.amountEdit.Location = new System.Drawing.Point(67, 52);
		this.amountEdit.Name = StringTable.GetString2(-1717072891);
		this.amountEdit.Properties.Appearance.Options.UseTextOptions = true;
		this.amountEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.amountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.amountEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
		this.amountEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.amountEdit.Properties.ValidateOnEnterKey = true;
		this.amountEdit.Size = new System.Drawing.Size(50, 20);
		this.amountEdit.TabIndex = 3;
		this.amountEdit.EditValueChanged += new System.EventHandler(this.NormalizeDiscountAmount);
		this.amountEdit.Click += new System.EventHandler(this.HandleAmountChanged);
		this.amountEdit.Enter += new System.EventHandler(this.OpenTopicY);
		//
		//baseEdit
		//
		this.baseEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
		this.baseEdit.Location = new System.Drawing.Point(67, 29);
		this.baseEdit.Name = StringTable.GetString2(-1717071882);
		this.baseEdit.Properties.Appearance.Options.UseTextOptions = true;
		this.baseEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.baseEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.baseEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
		this.baseEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.baseEdit.Properties.ValidateOnEnterKey = true;
		this.baseEdit.Size = new System.Drawing.Size(50, 20);
		this.baseEdit.TabIndex = 1;
		this.baseEdit.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.HandleSpinUp);
		this.baseEdit.EditValueChanged += new System.EventHandler(this.CalculatePercentAmount);
		this.baseEdit.Enter += new System.EventHandler(this.OpenTopicW);
		//
		//bonusEdit
		//
		this.bonusEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
		this.bonusEdit.Enabled = false;
		this.bonusEdit.Location = new System.Drawing.Point(123, 52);
		this.bonusEdit.Name = StringTable.GetString2(-1717071879);
		this.bonusEdit.Properties.Appearance.Options.UseTextOptions = true;
		this.bonusEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.bonusEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.bonusEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.bonusEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
		this.bonusEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.bonusEdit.Size = new System.Drawing.Size(125, 20);
		this.bonusEdit.TabIndex = 4;
		//
		//deductionEdit
		//
		this.deductionEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
		this.deductionEdit.Location = new System.Drawing.Point(123, 29);
		this.deductionEdit.Name = StringTable.GetString2(-1717071895);
		this.deductionEdit.Properties.Appearance.Options.UseTextOptions = true;
		this.deductionEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.deductionEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.deductionEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.deductionEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
		this.deductionEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.deductionEdit.Properties.ValidateOnEnterKey = true;
		this.deductionEdit.Size = new System.Drawing.Size(125, 20);
		this.deductionEdit.TabIndex = 2;
		this.deductionEdit.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.HandleSpinDown);
		this.deductionEdit.EditValueChanged += new System.EventHandler(this.CalculatePercentage);
		this.deductionEdit.Enter += new System.EventHandler(this.OpenTopicX);
		//
		//grossAmountEdit
		//
		this.grossAmountEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
		this.grossAmountEdit.Enabled = false;
		this.grossAmountEdit.Location = new System.Drawing.Point(123, 6);
		this.grossAmountEdit.Name = StringTable.GetString2(-1716748132);
		this.grossAmountEdit.Properties.Appearance.Options.UseTextOptions = true;
		this.grossAmountEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.grossAmountEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.grossAmountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.grossAmountEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
		this.grossAmountEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.grossAmountEdit.Size = new System.Drawing.Size(125, 20);
		this.grossAmountEdit.TabIndex = 0;
		this.grossAmountEdit.EditValueChanged += new System.EventHandler(this.RecalculatePercentage);
		//
		//currencyEdit
		//
		this.currencyEdit.Enabled = false;
		this.currencyEdit.Location = new System.Drawing.Point(55, 32);
		this.currencyEdit.Name = StringTable.GetString2(-1716756712);
		this.currencyEdit.Size = new System.Drawing.Size(63, 20);
		this.currencyEdit.TabIndex = 22;
		//
		//grossEdit
		//
		this.grossEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
		this.grossEdit.Enabled = false;
		this.grossEdit.Location = new System.Drawing.Point(359, 6);
		this.grossEdit.Name = StringTable.GetString2(-1717071909);
		this.grossEdit.Properties.Appearance.Options.UseTextOptions = true;
		this.grossEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.grossEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.grossEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.grossEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
		this.grossEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.grossEdit.Size = new System.Drawing.Size(125, 20);
		this.grossEdit.TabIndex = 6;
		//
		//subtotalEdit
		//
		this.subtotalEdit.Enabled = false;
		this.subtotalEdit.Location = new System.Drawing.Point(55, 9);
		this.subtotalEdit.Name = StringTable.GetString2(-1716756724);
		this.subtotalEdit.Size = new System.Drawing.Size(63, 20);
		this.subtotalEdit.TabIndex = 21;
		//
		//currencyBox
		//
		this.currencyBox.Location = new System.Drawing.Point(503, 9);
		this.currencyBox.Name = StringTable.GetString2(-1716773572);
		this.currencyBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
					new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.currencyBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		this.currencyBox.Properties.ValidateOnEnterKey = true;
		this.currencyBox.Size = new System.Drawing.Size(96, 20);
		this.currencyBox.TabIndex = 18;
		this.currencyBox.SelectedIndexChanged += new System.EventHandler(this.LookupPrice);
		this.currencyBox.Enter += new System.EventHandler(this.OpenTopicF);
		//
		//documentDate2
		//
		this.documentDate2.EditValue = null;
		this.documentDate2.Location = new System.Drawing.Point(82, 32);
		this.documentDate2.Name = StringTable.GetString2(-1716756751);
		this.documentDate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
					new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.documentDate2.Properties.ValidateOnEnterKey = true;
		this.documentDate2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
					new DevExpress.XtraEditors.Controls.EditorButton()});
		this.documentDate2.Size = new System.Drawing.Size(129, 20);
		this.documentDate2.TabIndex = 3;
		this.documentDate2.EditValueChanged += new System.EventHandler(this.HandleRecalcRequested);
		this.documentDate2.Enter += new System.EventHandler(this.OpenTopicC);
		//
		//documentNumber
		//
		this.documentNumber.Location = new System.Drawing.Point(82, 9);
		this.documentNumber.Name = StringTable.GetString2(-1716756767);
		this.documentNumber.Properties.MaxLength = 46;
		this.documentNumber.Properties.ValidateOnEnterKey = true;
		this.documentNumber.Size = new System.Drawing.Size(129, 20);
		this.documentNumber.TabIndex = 1;
		this.documentNumber.EditValueChanged += new System.EventHandler(this.RecalculateFromLine);
		this.documentNumber.Enter += new System.EventHandler(this.OpenTopicB);
		this.documentNumber.Leave += new System.EventHandler(this.HandleSearchTextValidate);
		//
		//dataGrid
		//
		this.dataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
		this.dataGrid.Location = new System.Drawing.Point(0, 0);
		this.dataGrid.MainView = this.gridView;
		this.dataGrid.Name = StringTable.GetString2(-1716756042);
		this.dataGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
					this.amountRepository,
					this.priceRepository,
					this.quantityRepository,
					this.percentRepository,
					this.noteRepository,
					this.itemRepository,
					this.codeRepository,
					this.weightRepository,
					this.lengthRepository,
					this.widthRepository,
					this.dateRepository});
		this.dataGrid.Size = new System.Drawing.Size(746, 177);
		this.dataGrid.TabIndex = 1;
		this.dataGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
					this.gridView});
		this.dataGrid.Enter += new System.EventHandler(this.DisableKeyPreviewAndOpenTopicN);
		this.dataGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleGridKeyDown);
		this.dataGrid.Leave += new System.EventHandler(this.HandleFormShown);
		//
		//gridView
		//
		this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
					this.noteColumn,
					this.sizeColumn,
					this.dateColumn,
					this.warehouseColumn,
					this.statusColumn,
					this.codeColumn,
					this.lotColumn,
					this.editableColumn,
					this.quantityColumn,
					this.shelfColumn,
					this.binColumn,
					this.qualityColumn,
					this.lineNumberColumn,
					this.expiryColumn,
					this.batchColumn,
					this.firstColumn,
					this.priceColumn,
					this.discountColumn,
					this.fourthColumn,
					this.totalColumn,
					this.fifthColumn,
					this.customerColumn,
					this.vendorColumn,
					this.orderColumn,
					this.remarkColumn,
					this.heightColumn,
					this.serialColumn,
					this.weightColumn,
					this.lengthColumn,
					this.widthColumn,
					this.colorColumn,
					this.gradeColumn,
					this.dueColumn,
					this.reviewColumn,
					this.approverColumn,
					this.signatureColumn});
		this.gridView.GridControl = this.dataGrid;
		this.gridView.Name = StringTable.GetString2(-1716756039);
		this.gridView.OptionsNavigation.AutoMoveRowFocus = false;
		this.gridView.OptionsNavigation.UseTabKey = false;
		this.gridView.OptionsSelection.MultiSelect = true;
		this.gridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
		this.gridView.OptionsView.ShowGroupPanel = false;
		this.gridView.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.HandleRowCellClick);
		this.gridView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.HandleCustomRowCellEdit);
		this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.BlockPopupMenu);
		this.gridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.OnSelectionChanged);
		this.gridView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.HandleInitNewRow);
		this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.HandleFocusedRowChanged);
		this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.OnCellValueChanged);
		this.gridView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.RecalculateRow);
		this.gridView.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.HandleInvalidRow);
		this.gridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.OnValidateRow);
		this.gridView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.HandleRowObjectChanged);
		this.gridView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.OnEditorValidating);
		//
		//noteColumn
		//
		this.noteColumn.Caption = StringTable.GetString2(-1716734353);
		this.noteColumn.FieldName = StringTable.GetString2(-1716777419);
		this.noteColumn.Name = StringTable.GetString2(-1716734369);
		this.noteColumn.Width = 48;
		//
		//sizeColumn
		//
		this.sizeColumn.Caption = StringTable.GetString2(-1717148736);
		this.sizeColumn.FieldName = StringTable.GetString2(-1717148736);
		this.sizeColumn.Name = StringTable.GetString2(-1717049563);
		this.sizeColumn.Width = 67;
		//
		//dateColumn
		//
		this.dateColumn.Caption = StringTable.GetString2(-1716734387);
		this.dateColumn.FieldName = StringTable.GetString2(-1716737392);
		this.dateColumn.Name = StringTable.GetString2(-1716734402);
		this.dateColumn.Width = 30;
		//
		//warehouseColumn
		//
		this.warehouseColumn.Caption = StringTable.GetString2(-1716776633);
		this.warehouseColumn.FieldName = StringTable.GetString2(-1716776633);
		this.warehouseColumn.Name = StringTable.GetString2(-1717071943);
		//
		//statusColumn
		//
		this.statusColumn.Caption = StringTable.GetString2(-1716606064);
		this.statusColumn.FieldName = StringTable.GetString2(-1716606064);
		this.statusColumn.Name = StringTable.GetString2(-1717071927);
		//
		//codeColumn
		//
		this.codeColumn.AppearanceHeader.Options.UseTextOptions = true;
		this.codeColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.codeColumn.Caption = StringTable.GetString2(-1716734418);
		this.codeColumn.FieldName = StringTable.GetString2(-1716760493);
		this.codeColumn.Name = StringTable.GetString2(-1716734443);
		this.codeColumn.OptionsColumn.AllowEdit = false;
		this.codeColumn.OptionsColumn.AllowFocus = false;
		this.codeColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.codeColumn.OptionsColumn.ReadOnly = true;
		this.codeColumn.OptionsFilter.AllowAutoFilter = false;
		this.codeColumn.OptionsFilter.AllowFilter = false;
		this.codeColumn.Visible = true;
		this.codeColumn.VisibleIndex = 0;
		this.codeColumn.Width = 23;
		//
		//lotColumn
		//
		this.lotColumn.AppearanceHeader.Options.UseTextOptions = true;
		this.lotColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.lotColumn.Caption = StringTable.GetString2(-1716756053);
		this.lotColumn.FieldName = StringTable.GetString2(-1717126374);
		this.lotColumn.Name = StringTable.GetString2(-1717536868);
		this.lotColumn.OptionsColumn.AllowEdit = false;
		this.lotColumn.OptionsColumn.AllowFocus = false;
		this.lotColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.lotColumn.OptionsColumn.ReadOnly = true;
		this.lotColumn.OptionsColumn.TabStop = false;
		this.lotColumn.OptionsFilter.AllowAutoFilter = false;
		this.lotColumn.OptionsFilter.AllowFilter = false;
		this.lotColumn.Width = 55;
		//
		//editableColumn
		//
		this.editableColumn.AppearanceHeader.Options.UseTextOptions = true;
		this.editableColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.editableColumn.Caption = StringTable.GetString2(-1716705050);
		this.editableColumn.ColumnEdit = this.codeRepository;
		this.editableColumn.FieldName = StringTable.GetString2(-1716729436);
		this.editableColumn.Name = StringTable.GetString2(-1716705066);
		this.editableColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.editableColumn.OptionsFilter.AllowAutoFilter = false;
		this.editableColumn.OptionsFilter.AllowFilter = false;
		this.editableColumn.Visible = true;
		this.editableColumn.VisibleIndex = 1;
		this.editableColumn.Width = 40;
		//
		//codeRepository
		//
		this.codeRepository.AutoHeight = false;
		this.codeRepository.Name = StringTable.GetString2(-1716684125);
		//
		//quantityColumn
		//
		this.quantityColumn.AppearanceHeader.Options.UseTextOptions = true;
		this.quantityColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.quantityColumn.Caption = StringTable.GetString2(-1716756119);
		this.quantityColumn.FieldName = StringTable.GetString2(-1716748054);
		this.quantityColumn.Name = StringTable.GetString2(-1716732888);
		this.quantityColumn.OptionsColumn.AllowEdit = false;
		this.quantityColumn.OptionsColumn.AllowFocus = false;
		this.quantityColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.quantityColumn.OptionsColumn.ReadOnly = true;
		this.quantityColumn.OptionsFilter.AllowAutoFilter = false;
		this.quantityColumn.OptionsFilter.AllowFilter = false;
		this.quantityColumn.Visible = true;
		this.quantityColumn.VisibleIndex = 2;
		this.quantityColumn.Width = 117;
		//
		//shelfColumn
		//
		this.shelfColumn.AppearanceHeader.Options.UseTextOptions = true;
		this.shelfColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.shelfColumn.Caption = StringTable.GetString2(-1716729461);
		this.shelfColumn.FieldName = StringTable.GetString2(-1716729209);
		this.shelfColumn.Name = StringTable.GetString2(-1716705091);
		this.shelfColumn.OptionsColumn.AllowEdit = false;
		this.shelfColumn.OptionsColumn.AllowFocus = false;
		this.shelfColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.shelfColumn.OptionsFilter.AllowAutoFilter = false;
		this.shelfColumn.OptionsFilter.AllowFilter = false;
		this.shelfColumn.Visible = true;
		this.shelfColumn.VisibleIndex = 3;
		this.shelfColumn.Width = 37;
		//
		//binColumn
		//
		this.binColumn.AppearanceHeader.Options.UseTextOptions = true;
		this.binColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.binColumn.Caption = StringTable.GetString2(-1716758181);
		this.binColumn.FieldName = StringTable.GetString2(-1717079434);
		this.binColumn.Name = StringTable.GetString2(-1716545332);
		this.binColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.binColumn.OptionsFilter.AllowAutoFilter = false;
		this.binColumn.OptionsFilter.AllowFilter = false;
		this.binColumn.Visible = true;
		this.binColumn.VisibleIndex = 4;
		this.binColumn.Width = 37;
		//
		//qualityColumn
		//
		this.qualityColumn.AppearanceHeader.Options.UseTextOptions = true;
		this.qualityColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.qualityColumn.Caption = StringTable.GetString2(-1716757834);
		this.qualityColumn.FieldName = StringTable.GetString2(-1716764765);
		this.qualityColumn.Name = StringTable.GetString2(-1716705175);
		this.qualityColumn.OptionsColumn.AllowEdit = false;
		this.qualityColumn.OptionsColumn.AllowFocus = false;
		this.qualityColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.qualityColumn.OptionsFilter.AllowAutoFilter = false;
		this.qualityColumn.OptionsFilter.AllowFilter = false;
		this.qualityColumn.Visible = true;
		this.qualityColumn.VisibleIndex = 5;
		this.qualityColumn.Width = 45;
		//
		//lineNumberColumn
		//
		this.lineNumberColumn.AppearanceHeader.Options.UseTextOptions = true;
		this.lineNumberColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.lineNumberColumn.Caption = StringTable.GetString2(-1717063562);
		this.lineNumberColumn.ColumnEdit = this.percentRepository;
		this.lineNumberColumn.FieldName = StringTable.GetString2(-1717063421);
		this.lineNumberColumn.Name = StringTable.GetString2(-1717071957);
		this.lineNumberColumn.OptionsColumn.AllowEdit = false;
		this.lineNumberColumn.OptionsColumn.AllowFocus = false;
		this.lineNumberColumn.OptionsColumn.ReadOnly = true;
		this.lineNumberColumn.OptionsFilter.AllowAutoFilter = false;
		this.lineNumberColumn.OptionsFilter.AllowFilter = false;
		this.lineNumberColumn.Width = 38;
		//
		//percentRepository
		//
		this.percentRepository.Appearance.Options.UseTextOptions = true;
		this.percentRepository.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.percentRepository.AutoHeight = false;
		this.percentRepository.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.percentRepository.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.percentRepository.Mask.EditMask = StringTable.GetString2(-1716767579);
		this.percentRepository.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.percentRepository.Name = StringTable.GetString2(-1716697842);
		//
		//expiryColumn
		//
		this.expiryColumn.AppearanceHeader.Options.UseTextOptions = true;
		this.expiryColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.expiryColumn.Caption = StringTable.GetString2(-1717536908);
		this.expiryColumn.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.expiryColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.expiryColumn.FieldName = StringTable.GetString2(-1716559870);
		this.expiryColumn.Name = StringTable.GetString2(-1717536923);
		this.expiryColumn.OptionsColumn.AllowEdit = false;
		this.expiryColumn.OptionsColumn.AllowFocus = false;
		this.expiryColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.expiryColumn.OptionsColumn.ReadOnly = true;
		this.expiryColumn.OptionsColumn.TabStop = false;
		this.expiryColumn.OptionsFilter.AllowAutoFilter = false;
		this.expiryColumn.OptionsFilter.AllowFilter = false;
		this.expiryColumn.Width = 49;
		//
		//batchColumn
		//
		this.batchColumn.AppearanceHeader.Options.UseTextOptions = true;
		this.batchColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.batchColumn.Caption = StringTable.GetString2(-1716555872);
		this.batchColumn.FieldName = StringTable.GetString2(-1716559853);
		this.batchColumn.Name = StringTable.GetString2(-1717536944);
		this.batchColumn.OptionsColumn.AllowEdit = false;
		this.batchColumn.OptionsColumn.AllowFocus = false;
		this.batchColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.batchColumn.OptionsColumn.ReadOnly = true;
		this.batchColumn.OptionsColumn.TabStop = false;
		this.batchColumn.OptionsFilter.AllowAutoFilter = false;
		this.batchColumn.OptionsFilter.AllowFilter = false;
		this.batchColumn.Width = 34;
		//
		//firstColumn
		//
		this.firstColumn.AppearanceHeader.Options.UseTextOptions = true;
		this.firstColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.firstColumn.Caption = StringTable.GetString2(-1716553745);
		this.firstColumn.ColumnEdit = this.amountRepository;
		this.firstColumn.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.firstColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.firstColumn.FieldName = StringTable.GetString2(-1716760397);
		this.firstColumn.Name = StringTable.GetString2(-1716705109);
		this.firstColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.firstColumn.OptionsFilter.AllowAutoFilter = false;
		this.firstColumn.OptionsFilter.AllowFilter = false;
		this.firstColumn.Visible = true;
		this.firstColumn.VisibleIndex = 6;
		this.firstColumn.Width = 33;
		//
		//amountRepository
		//
		this.amountRepository.AutoHeight = false;
		this.amountRepository.Mask.EditMask = StringTable.GetString2(-1716767579);
		this.amountRepository.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.amountRepository.Name = StringTable.GetString2(-1716684143);
		//
		//priceColumn
		//
		this.priceColumn.AppearanceHeader.Options.UseTextOptions = true;
		this.priceColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.priceColumn.Caption = StringTable.GetString2(-1716729448);
		this.priceColumn.ColumnEdit = this.itemRepository;
		this.priceColumn.FieldName = StringTable.GetString2(-1716729448);
		this.priceColumn.Name = StringTable.GetString2(-1716705138);
		this.priceColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.priceColumn.OptionsFilter.AllowAutoFilter = false;
		this.priceColumn.OptionsFilter.AllowFilter = false;
		this.priceColumn.Visible = true;
		this.priceColumn.VisibleIndex = 7;
		this.priceColumn.Width = 33;
		//
		//itemRepository
		//
		this.itemRepository.AutoHeight = false;
		this.itemRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
					new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.itemRepository.Name = StringTable.GetString2(-1716684146);
		//
		//discountColumn
		//
		this.discountColumn.AppearanceHeader.Options.UseTextOptions = true;
		this.discountColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.discountColumn.Caption = StringTable.GetString2(-1716729579);
		this.discountColumn.ColumnEdit = this.priceRepository;
		this.discountColumn.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.discountColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.discountColumn.FieldName = StringTable.GetString2(-1716729579);
		this.discountColumn.Name = StringTable.GetString2(-1716705157);
		this.discountColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.discountColumn.OptionsFilter.AllowAutoFilter = false;
		this.discountColumn.OptionsFilter.AllowFilter = false;
		this.discountColumn.Visible = true;
		this.discountColumn.VisibleIndex = 8;
		this.discountColumn.Width = 65;
		//
		//priceRepository
		//
		this.priceRepository.AutoHeight = false;
		this.priceRepository.Mask.EditMask = StringTable.GetString2(-1716767579);
		this.priceRepository.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.priceRepository.Name = StringTable.GetString2(-1716684162);
		//
		//fourthColumn
		//
		this.fourthColumn.AppearanceHeader.Options.UseTextOptions = true;
		this.fourthColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.fourthColumn.Caption = StringTable.GetString2(-1716684183);
		this.fourthColumn.ColumnEdit = this.quantityRepository;
		this.fourthColumn.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.fourthColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.fourthColumn.FieldName = StringTable.GetString2(-1716684197);
		this.fourthColumn.Name = StringTable.GetString2(-1716684212);
		this.fourthColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.fourthColumn.OptionsFilter.AllowAutoFilter = false;
		this.fourthColumn.OptionsFilter.AllowFilter = false;
		this.fourthColumn.Visible = true;
		this.fourthColumn.VisibleIndex = 9;
		this.fourthColumn.Width = 26;
		//
		//quantityRepository
		//
		this.quantityRepository.AutoHeight = false;
		this.quantityRepository.Mask.EditMask = StringTable.GetString2(-1716767579);
		this.quantityRepository.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.quantityRepository.Name = StringTable.GetString2(-1716684228);
		//
		//totalColumn
		//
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
		this.totalColumn.Width = 61;
		//
		//fifthColumn
		//
		this.fifthColumn.AppearanceHeader.Options.UseTextOptions = true;
		this.fifthColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.fifthColumn.Caption = StringTable.GetString2(-1716684281);
		this.fifthColumn.ColumnEdit = this.noteRepository;
		this.fifthColumn.DisplayFormat.FormatString = StringTable.GetString2(-1716684279);
		this.fifthColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.fifthColumn.FieldName = StringTable.GetString2(-1716697616);
		this.fifthColumn.Name = StringTable.GetString2(-1716697628);
		this.fifthColumn.OptionsColumn.AllowEdit = false;
		this.fifthColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.fifthColumn.OptionsColumn.ReadOnly = true;
		this.fifthColumn.OptionsFilter.AllowAutoFilter = false;
		this.fifthColumn.OptionsFilter.AllowFilter = false;
		this.fifthColumn.OptionsFilter.ImmediateUpdateAutoFilter = false;
		this.fifthColumn.Visible = true;
		this.fifthColumn.VisibleIndex = 11;
		this.fifthColumn.Width = 42;
		//
		//noteRepository
		//
		this.noteRepository.AutoHeight = false;
		this.noteRepository.Mask.EditMask = StringTable.GetString2(-1716767579);
		this.noteRepository.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.noteRepository.Name = StringTable.GetString2(-1716697644);
		//
		//customerColumn
		//
		this.customerColumn.Caption = StringTable.GetString2(-1717063451);
		this.customerColumn.FieldName = StringTable.GetString2(-1717063451);
		this.customerColumn.Name = StringTable.GetString2(-1717072014);
		//
		//vendorColumn
		//
		this.vendorColumn.AppearanceHeader.Options.UseTextOptions = true;
		this.vendorColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.vendorColumn.Caption = StringTable.GetString2(-1716697663);
		this.vendorColumn.ColumnEdit = this.weightRepository;
		this.vendorColumn.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.vendorColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.vendorColumn.FieldName = StringTable.GetString2(-1716697675);
		this.vendorColumn.Name = StringTable.GetString2(-1716697691);
		this.vendorColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.vendorColumn.OptionsFilter.AllowAutoFilter = false;
		this.vendorColumn.OptionsFilter.AllowFilter = false;
		this.vendorColumn.Width = 26;
		//
		//weightRepository
		//
		this.weightRepository.AutoHeight = false;
		this.weightRepository.Name = StringTable.GetString2(-1716697708);
		//
		//orderColumn
		//
		this.orderColumn.AppearanceHeader.Options.UseTextOptions = true;
		this.orderColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.orderColumn.Caption = StringTable.GetString2(-1716697728);
		this.orderColumn.ColumnEdit = this.lengthRepository;
		this.orderColumn.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.orderColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.orderColumn.FieldName = StringTable.GetString2(-1716697740);
		this.orderColumn.Name = StringTable.GetString2(-1716697756);
		this.orderColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.orderColumn.OptionsFilter.AllowAutoFilter = false;
		this.orderColumn.OptionsFilter.AllowFilter = false;
		this.orderColumn.Width = 26;
		//
		//lengthRepository
		//
		this.lengthRepository.AutoHeight = false;
		this.lengthRepository.Name = StringTable.GetString2(-1716697773);
		//
		//remarkColumn
		//
		this.remarkColumn.AppearanceHeader.Options.UseTextOptions = true;
		this.remarkColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.remarkColumn.Caption = StringTable.GetString2(-1716697777);
		this.remarkColumn.ColumnEdit = this.widthRepository;
		this.remarkColumn.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.remarkColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.remarkColumn.FieldName = StringTable.GetString2(-1716697805);
		this.remarkColumn.Name = StringTable.GetString2(-1716697821);
		this.remarkColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.remarkColumn.OptionsFilter.AllowAutoFilter = false;
		this.remarkColumn.OptionsFilter.AllowFilter = false;
		this.remarkColumn.Width = 26;
		//
		//widthRepository
		//
		this.widthRepository.AutoHeight = false;
		this.widthRepository.Name = StringTable.GetString2(-1716697838);
		//
		//heightColumn
		//
		this.heightColumn.Caption = StringTable.GetString2(-1717072050);
		this.heightColumn.FieldName = StringTable.GetString2(-1716543027);
		this.heightColumn.Name = StringTable.GetString2(-1717072066);
		//
		//serialColumn
		//
		this.serialColumn.Caption = StringTable.GetString2(-1717536952);
		this.serialColumn.FieldName = StringTable.GetString2(-1717126622);
		this.serialColumn.Name = StringTable.GetString2(-1717536986);
		this.serialColumn.Width = 41;
		//
		//weightColumn
		//
		this.weightColumn.Caption = StringTable.GetString2(-1716553807);
		this.weightColumn.FieldName = StringTable.GetString2(-1717126426);
		this.weightColumn.Name = StringTable.GetString2(-1717049583);
		this.weightColumn.Width = 41;
		//
		//lengthColumn
		//
		this.lengthColumn.Caption = StringTable.GetString2(-1717536994);
		this.lengthColumn.FieldName = StringTable.GetString2(-1717126639);
		this.lengthColumn.Name = StringTable.GetString2(-1717537016);
		this.lengthColumn.Width = 41;
		//
		//widthColumn
		//
		this.widthColumn.Caption = StringTable.GetString2(-1717542368);
		this.widthColumn.FieldName = StringTable.GetString2(-1717542368);
		this.widthColumn.Name = StringTable.GetString2(-1717537043);
		this.widthColumn.Width = 39;
		//
		//colorColumn
		//
		this.colorColumn.Caption = StringTable.GetString2(-1716706064);
		this.colorColumn.FieldName = StringTable.GetString2(-1716704870);
		this.colorColumn.Name = StringTable.GetString2(-1717537084);
		this.colorColumn.OptionsColumn.AllowEdit = false;
		//
		//gradeColumn
		//
		this.gradeColumn.Caption = StringTable.GetString2(-1717072087);
		this.gradeColumn.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.gradeColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.gradeColumn.FieldName = StringTable.GetString2(-1717063462);
		this.gradeColumn.Name = StringTable.GetString2(-1717072122);
		this.gradeColumn.OptionsColumn.AllowEdit = false;
		this.gradeColumn.OptionsColumn.ReadOnly = true;
		//
		//dueColumn
		//
		this.dueColumn.AppearanceCell.Options.UseTextOptions = true;
		this.dueColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.dueColumn.AppearanceHeader.Options.UseTextOptions = true;
		this.dueColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.dueColumn.Caption = StringTable.GetString2(-1716553957);
		this.dueColumn.ColumnEdit = this.dateRepository;
		this.dueColumn.FieldName = StringTable.GetString2(-1716553971);
		this.dueColumn.Name = StringTable.GetString2(-1717072130);
		this.dueColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.dueColumn.OptionsFilter.AllowAutoFilter = false;
		this.dueColumn.OptionsFilter.AllowFilter = false;
		this.dueColumn.Visible = true;
		this.dueColumn.VisibleIndex = 12;
		//
		//dateRepository
		//
		this.dateRepository.AutoHeight = false;
		this.dateRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
					new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.dateRepository.Name = StringTable.GetString2(-1717072149);
		this.dateRepository.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
					new DevExpress.XtraEditors.Controls.EditorButton()});
		//
		//reviewColumn
		//
		this.reviewColumn.AppearanceHeader.Options.UseTextOptions = true;
		this.reviewColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.reviewColumn.Caption = StringTable.GetString2(-1716554000);
		this.reviewColumn.FieldName = StringTable.GetString2(-1716605652);
		this.reviewColumn.Name = StringTable.GetString2(-1717072163);
		this.reviewColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.reviewColumn.OptionsFilter.AllowAutoFilter = false;
		this.reviewColumn.OptionsFilter.AllowFilter = false;
		this.reviewColumn.Visible = true;
		this.reviewColumn.VisibleIndex = 13;
		//
		//headerPanel
		//
		this.headerPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.headerPanel.Controls.Add(this.removeLineButton);
		this.headerPanel.Controls.Add(this.editLineButton);
		this.headerPanel.Controls.Add(this.refreshButton);
		this.headerPanel.Controls.Add(this.contentPanel);
		this.headerPanel.Controls.Add(this.cancelButton);
		this.headerPanel.Controls.Add(this.importButton);
		this.headerPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.headerPanel.Location = new System.Drawing.Point(0, 109);
		this.headerPanel.Name = StringTable.GetString2(-1716756770);
		this.headerPanel.Size = new System.Drawing.Size(872, 36);
		this.headerPanel.TabIndex = 7;
		//
		//removeLineButton
		//
		this.removeLineButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716756795))));
		this.removeLineButton.Location = new System.Drawing.Point(7, 6);
		this.removeLineButton.Name = StringTable.GetString2(-1716756801);
		this.removeLineButton.Size = new System.Drawing.Size(84, 24);
		this.removeLineButton.TabIndex = 0;
		this.removeLineButton.Text = StringTable.GetString2(-1716756817);
		this.removeLineButton.Click += new System.EventHandler(this.OnResetClick);
		this.removeLineButton.Enter += new System.EventHandler(this.ClearStatusOne);
		//
		//editLineButton
		//
		this.editLineButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754689))));
		this.editLineButton.Location = new System.Drawing.Point(277, 6);
		this.editLineButton.Name = StringTable.GetString2(-1716754710);
		this.editLineButton.Size = new System.Drawing.Size(84, 24);
		this.editLineButton.TabIndex = 3;
		this.editLineButton.Text = StringTable.GetString2(-1716754725);
		this.editLineButton.Click += new System.EventHandler(this.HandleRunRequested);
		this.editLineButton.Enter += new System.EventHandler(this.ClearStatusFour);
		//
		//refreshButton
		//
		this.refreshButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716776445))));
		this.refreshButton.Location = new System.Drawing.Point(187, 6);
		this.refreshButton.Name = StringTable.GetString2(-1716765406);
		this.refreshButton.Size = new System.Drawing.Size(84, 24);
		this.refreshButton.TabIndex = 2;
		this.refreshButton.Text = StringTable.GetString2(-1716773378);
		this.refreshButton.Click += new System.EventHandler(this.OnSaveClick);
		this.refreshButton.Enter += new System.EventHandler(this.ClearStatusThree);
		//
		//contentPanel
		//
		this.contentPanel.Controls.Add(this.printButton);
		this.contentPanel.Dock = System.Windows.Forms.DockStyle.Right;
		this.contentPanel.Location = new System.Drawing.Point(770, 0);
		this.contentPanel.Name = StringTable.GetString2(-1716756846);
		this.contentPanel.Size = new System.Drawing.Size(102, 36);
		this.contentPanel.TabIndex = 5;
		//
		//printButton
		//
		this.printButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
		this.printButton.Location = new System.Drawing.Point(12, 6);
		this.printButton.Name = StringTable.GetString2(-1716754758);
		this.printButton.Size = new System.Drawing.Size(84, 24);
		this.printButton.TabIndex = 0;
		this.printButton.Text = StringTable.GetString2(-1716754773);
		this.printButton.Click += new System.EventHandler(this.OnCloseClick);
		this.printButton.Enter += new System.EventHandler(this.ClearStatusFive);
		//
		//cancelButton
		//
		this.cancelButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716773406))));
		this.cancelButton.Location = new System.Drawing.Point(97, 6);
		this.cancelButton.Name = StringTable.GetString2(-1716764821);
		this.cancelButton.Size = new System.Drawing.Size(84, 24);
		this.cancelButton.TabIndex = 1;
		this.cancelButton.Text = StringTable.GetString2(-1716764837);
		this.cancelButton.Click += new System.EventHandler(this.OnProcessClick);
		this.cancelButton.Enter += new System.EventHandler(this.ClearStatusTwo);
		//
		//importButton
		//
		this.importButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717537090))));
		this.importButton.Location = new System.Drawing.Point(367, 6);
		this.importButton.Name = StringTable.GetString2(-1717537132);
		this.importButton.Size = new System.Drawing.Size(107, 24);
		this.importButton.TabIndex = 69;
		this.importButton.Text = StringTable.GetString2(-1717537152);
		this.importButton.Click += new System.EventHandler(this.SaveDocument);
		//
		//refreshTimer
		//
		this.refreshTimer.Enabled = true;
		this.refreshTimer.Interval = 1000;
		this.refreshTimer.Tick += new System.EventHandler(this.ShowCurrentTime);
		//
		//leftPanel
		//
		this.leftPanel.Controls.Add(this.copyButton2);
		this.leftPanel.Controls.Add(this.newLineButton);
		this.leftPanel.Controls.Add(this.noteEdit);
		this.leftPanel.Controls.Add(this.countryLabel);
		this.leftPanel.Controls.Add(this.rightPanel);
		this.leftPanel.Controls.Add(this.headerPanel);
		this.leftPanel.Controls.Add(this.editButton);
		this.leftPanel.Controls.Add(this.removeButton);
		this.leftPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.leftPanel.Location = new System.Drawing.Point(0, 274);
		this.leftPanel.Name = StringTable.GetString2(-1716756881);
		this.leftPanel.Size = new System.Drawing.Size(872, 145);
		this.leftPanel.TabIndex = 2;
		//
		//copyButton2
		//
		this.copyButton2.Location = new System.Drawing.Point(177, 6);
		this.copyButton2.Name = StringTable.GetString2(-1716560507);
		this.copyButton2.Size = new System.Drawing.Size(81, 23);
		this.copyButton2.TabIndex = 99;
		this.copyButton2.TabStop = false;
		this.copyButton2.Text = StringTable.GetString2(-1716560522);
		this.copyButton2.Click += new System.EventHandler(this.OpenSelectedItem);
		//
		//newLineButton
		//
		this.newLineButton.Location = new System.Drawing.Point(7, 35);
		this.newLineButton.Name = StringTable.GetString2(-1717559921);
		this.newLineButton.Size = new System.Drawing.Size(81, 23);
		this.newLineButton.TabIndex = 98;
		this.newLineButton.TabStop = false;
		this.newLineButton.Text = StringTable.GetString2(-1716912327);
		this.newLineButton.Visible = false;
		this.newLineButton.Click += new System.EventHandler(this.OnIgnoredEvent);
		//
		//noteEdit
		//
		this.noteEdit.Location = new System.Drawing.Point(90, 77);
		this.noteEdit.Name = StringTable.GetString2(-1716734319);
		this.noteEdit.Size = new System.Drawing.Size(166, 20);
		this.noteEdit.TabIndex = 10;
		this.noteEdit.EditValueChanged += new System.EventHandler(this.OnQuantityChanged);
		this.noteEdit.Enter += new System.EventHandler(this.OpenTopicV2);
		//
		//countryLabel
		//
		this.countryLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.countryLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.countryLabel.Location = new System.Drawing.Point(11, 80);
		this.countryLabel.Name = StringTable.GetString2(-1716754545);
		this.countryLabel.Size = new System.Drawing.Size(75, 13);
		this.countryLabel.TabIndex = 60;
		this.countryLabel.Text = StringTable.GetString2(-1716756906);
		//
		//rightPanel
		//
		this.rightPanel.Controls.Add(this.reportButton);
		this.rightPanel.Controls.Add(this.heightLabel);
		this.rightPanel.Controls.Add(this.creditEdit);
		this.rightPanel.Controls.Add(this.netTotalEdit);
		this.rightPanel.Controls.Add(this.clearButton);
		this.rightPanel.Controls.Add(this.copyButton);
		this.rightPanel.Controls.Add(this.helpButton);
		this.rightPanel.Controls.Add(this.confirmButton);
		this.rightPanel.Controls.Add(this.cancelLineButton);
		this.rightPanel.Controls.Add(this.saveButton);
		this.rightPanel.Controls.Add(this.paidLabel);
		this.rightPanel.Controls.Add(this.balanceLabel);
		this.rightPanel.Controls.Add(this.balanceEdit);
		this.rightPanel.Controls.Add(this.paidEdit);
		this.rightPanel.Controls.Add(this.grossEdit);
		this.rightPanel.Controls.Add(this.customerLabel);
		this.rightPanel.Controls.Add(this.deductionEdit);
		this.rightPanel.Controls.Add(this.grossAmountEdit);
		this.rightPanel.Controls.Add(this.bonusEdit);
		this.rightPanel.Controls.Add(this.baseEdit);
		this.rightPanel.Controls.Add(this.adjustmentEdit);
		this.rightPanel.Controls.Add(this.amountEdit);
		this.rightPanel.Controls.Add(this.amountLabel);
		this.rightPanel.Controls.Add(this.statusLabel);
		this.rightPanel.Controls.Add(this.referenceLabel);
		this.rightPanel.Controls.Add(this.dateLabel);
		this.rightPanel.Dock = System.Windows.Forms.DockStyle.Right;
		this.rightPanel.Location = new System.Drawing.Point(349, 0);
		this.rightPanel.Name = StringTable.GetString2(-1716734220);
		this.rightPanel.Size = new System.Drawing.Size(523, 109);
		this.rightPanel.TabIndex = 6;
		//
		//reportButton
		//
		this.reportButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716758114))));
		this.reportButton.Location = new System.Drawing.Point(486, 28);
		this.reportButton.Name = StringTable.GetString2(-1716758157);
		this.reportButton.Size = new System.Drawing.Size(27, 23);
		this.reportButton.TabIndex = 91;
		this.reportButton.TabStop = false;
		this.reportButton.Click += new System.EventHandler(this.HandleValidateRecord);
		//
		//heightLabel
		//
		this.heightLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.heightLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.heightLabel.Location = new System.Drawing.Point(296, 32);
		this.heightLabel.Name = StringTable.GetString2(-1716614164);
		this.heightLabel.Size = new System.Drawing.Size(60, 13);
		this.heightLabel.TabIndex = 90;
		this.heightLabel.Text = StringTable.GetString2(-1717073606);
		//
		//creditEdit
		//
		this.creditEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
		this.creditEdit.Location = new System.Drawing.Point(359, 29);
		this.creditEdit.Name = StringTable.GetString2(-1717073622);
		this.creditEdit.Properties.Appearance.Options.UseTextOptions = true;
		this.creditEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.creditEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.creditEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.creditEdit.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
		this.creditEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.creditEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
		this.creditEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.creditEdit.Size = new System.Drawing.Size(125, 20);
		this.creditEdit.TabIndex = 89;
		this.creditEdit.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.HandleSpinMiddle);
		this.creditEdit.EditValueChanged += new System.EventHandler(this.HandleInitialize);
		//
		//netTotalEdit
		//
		this.netTotalEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
		this.netTotalEdit.Enabled = false;
		this.netTotalEdit.Location = new System.Drawing.Point(67, 6);
		this.netTotalEdit.Name = StringTable.GetString2(-1717073739);
		this.netTotalEdit.Properties.Appearance.Options.UseTextOptions = true;
		this.netTotalEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.netTotalEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.netTotalEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.netTotalEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
		this.netTotalEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.netTotalEdit.Size = new System.Drawing.Size(50, 20);
		this.netTotalEdit.TabIndex = 75;
		//
		//clearButton
		//
		this.clearButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717073758))));
		this.clearButton.Location = new System.Drawing.Point(67, 74);
		this.clearButton.Name = StringTable.GetString2(-1717073767);
		this.clearButton.Size = new System.Drawing.Size(27, 23);
		this.clearButton.TabIndex = 70;
		this.clearButton.TabStop = false;
		this.clearButton.Click += new System.EventHandler(this.EditPaymentTerms);
		//
		//copyButton
		//
		this.copyButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717073802))));
		this.copyButton.Location = new System.Drawing.Point(486, 74);
		this.copyButton.Name = StringTable.GetString2(-1717073812);
		this.copyButton.Size = new System.Drawing.Size(27, 23);
		this.copyButton.TabIndex = 68;
		this.copyButton.TabStop = false;
		this.copyButton.Click += new System.EventHandler(this.EditFifthList);
		//
		//helpButton
		//
		this.helpButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716758070))));
		this.helpButton.Location = new System.Drawing.Point(486, 51);
		this.helpButton.Name = StringTable.GetString2(-1716758111);
		this.helpButton.Size = new System.Drawing.Size(27, 23);
		this.helpButton.TabIndex = 67;
		this.helpButton.TabStop = false;
		this.helpButton.Click += new System.EventHandler(this.EditFourthList);
		//
		//confirmButton
		//
		this.confirmButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717073832))));
		this.confirmButton.Location = new System.Drawing.Point(251, 74);
		this.confirmButton.Name = StringTable.GetString2(-1717073857);
		this.confirmButton.Size = new System.Drawing.Size(27, 23);
		this.confirmButton.TabIndex = 66;
		this.confirmButton.TabStop = false;
		this.confirmButton.Click += new System.EventHandler(this.EditThirdList);
		//
		//cancelLineButton
		//
		this.cancelLineButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717073876))));
		this.cancelLineButton.Location = new System.Drawing.Point(251, 51);
		this.cancelLineButton.Name = StringTable.GetString2(-1717073917);
		this.cancelLineButton.Size = new System.Drawing.Size(27, 23);
		this.cancelLineButton.TabIndex = 65;
		this.cancelLineButton.TabStop = false;
		this.cancelLineButton.Click += new System.EventHandler(this.EditSecondList);
		//
		//saveButton
		//
		this.saveButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717072912))));
		this.saveButton.Location = new System.Drawing.Point(251, 28);
		this.saveButton.Name = StringTable.GetString2(-1717072919);
		this.saveButton.Size = new System.Drawing.Size(27, 23);
		this.saveButton.TabIndex = 64;
		this.saveButton.TabStop = false;
		this.saveButton.Click += new System.EventHandler(this.EditFirstList);
		//
		//paidLabel
		//
		this.paidLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.paidLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.paidLabel.Location = new System.Drawing.Point(284, 80);
		this.paidLabel.Name = StringTable.GetString2(-1717072936);
		this.paidLabel.Size = new System.Drawing.Size(72, 13);
		this.paidLabel.TabIndex = 63;
		this.paidLabel.Text = StringTable.GetString2(-1717537157);
		//
		//balanceLabel
		//
		this.balanceLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.balanceLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.balanceLabel.Location = new System.Drawing.Point(296, 55);
		this.balanceLabel.Name = StringTable.GetString2(-1716614781);
		this.balanceLabel.Size = new System.Drawing.Size(60, 13);
		this.balanceLabel.TabIndex = 62;
		this.balanceLabel.Text = StringTable.GetString2(-1716697153);
		//
		//balanceEdit
		//
		this.balanceEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
		this.balanceEdit.Location = new System.Drawing.Point(359, 76);
		this.balanceEdit.Name = StringTable.GetString2(-1716698050);
		this.balanceEdit.Properties.Appearance.Options.UseTextOptions = true;
		this.balanceEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.balanceEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.balanceEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.balanceEdit.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
		this.balanceEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.balanceEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
		this.balanceEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.balanceEdit.Properties.ReadOnly = true;
		this.balanceEdit.Size = new System.Drawing.Size(125, 20);
		this.balanceEdit.TabIndex = 8;
		this.balanceEdit.EditValueChanged += new System.EventHandler(this.RecalculateTotals);
		this.balanceEdit.Enter += new System.EventHandler(this.OpenTopicD4);
		//
		//paidEdit
		//
		this.paidEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
		this.paidEdit.Location = new System.Drawing.Point(359, 52);
		this.paidEdit.Name = StringTable.GetString2(-1716698067);
		this.paidEdit.Properties.Appearance.Options.UseTextOptions = true;
		this.paidEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.paidEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.paidEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.paidEdit.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
		this.paidEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.paidEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
		this.paidEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.paidEdit.Size = new System.Drawing.Size(125, 20);
		this.paidEdit.TabIndex = 7;
		this.paidEdit.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.HandleSpinMiddle);
		this.paidEdit.EditValueChanged += new System.EventHandler(this.RecalculateAndRefresh);
		this.paidEdit.Enter += new System.EventHandler(this.OpenTopicD3);
		//
		//topPanel
		//
		this.topPanel.Controls.Add(this.modeCombo);
		this.topPanel.Controls.Add(this.unitLabel);
		this.topPanel.Controls.Add(this.updateButton);
		this.topPanel.Controls.Add(this.historyButton);
		this.topPanel.Controls.Add(this.codeLabel);
		this.topPanel.Controls.Add(this.codeEdit);
		this.topPanel.Controls.Add(this.memoEdit);
		this.topPanel.Controls.Add(this.exportButton);
		this.topPanel.Controls.Add(this.vendorLabel);
		this.topPanel.Controls.Add(this.currencyLookup);
		this.topPanel.Controls.Add(this.browseButton);
		this.topPanel.Controls.Add(this.typeLabel);
		this.topPanel.Controls.Add(this.typeComboBox);
		this.topPanel.Controls.Add(this.phoneLabel);
		this.topPanel.Controls.Add(this.emailLabel);
		this.topPanel.Controls.Add(this.termsLabel);
		this.topPanel.Controls.Add(this.contactLabel);
		this.topPanel.Controls.Add(this.dueLabel);
		this.topPanel.Controls.Add(this.footerPanel);
		this.topPanel.Controls.Add(this.documentNumber);
		this.topPanel.Controls.Add(this.documentDate2);
		this.topPanel.Controls.Add(this.currencyBox);
		this.topPanel.Controls.Add(this.customerLookup);
		this.topPanel.Controls.Add(this.openingEdit);
		this.topPanel.Controls.Add(this.addButton);
		this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
		this.topPanel.Location = new System.Drawing.Point(0, 0);
		this.topPanel.Name = StringTable.GetString2(-1716754785);
		this.topPanel.Size = new System.Drawing.Size(872, 97);
		this.topPanel.TabIndex = 0;
		//
		//modeCombo
		//
		this.modeCombo.Location = new System.Drawing.Point(283, 56);
		this.modeCombo.Name = StringTable.GetString2(-1716549860);
		this.modeCombo.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.modeCombo.Properties.Appearance.Options.UseFont = true;
		this.modeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
					new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.modeCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		this.modeCombo.Size = new System.Drawing.Size(63, 20);
		this.modeCombo.TabIndex = 81;
		this.modeCombo.SelectedIndexChanged += new System.EventHandler(this.UpdateDetailVisibility);
		this.modeCombo.EditValueChanged += new System.EventHandler(this.HandleReload);
		//
		//unitLabel
		//
		this.unitLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.unitLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.unitLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.unitLabel.Location = new System.Drawing.Point(244, 59);
		this.unitLabel.Name = StringTable.GetString2(-1716616065);
		this.unitLabel.Size = new System.Drawing.Size(35, 13);
		this.unitLabel.TabIndex = 82;
		this.unitLabel.Text = StringTable.GetString2(-1716817440);
		//
		//updateButton
		//
		this.updateButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
		this.updateButton.Location = new System.Drawing.Point(522, 34);
		this.updateButton.Name = StringTable.GetString2(-1716705342);
		this.updateButton.Size = new System.Drawing.Size(127, 23);
		this.updateButton.TabIndex = 7;
		this.updateButton.TabStop = false;
		this.updateButton.Text = StringTable.GetString2(-1717050918);
		this.updateButton.Visible = false;
		this.updateButton.Click += new System.EventHandler(this.OpenCustomerRecord);
		//
		//historyButton
		//
		this.historyButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717537194))));
		this.historyButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
		this.historyButton.Location = new System.Drawing.Point(622, 10);
		this.historyButton.Name = StringTable.GetString2(-1717537201);
		this.historyButton.Size = new System.Drawing.Size(27, 23);
		this.historyButton.TabIndex = 6;
		this.historyButton.TabStop = false;
		this.historyButton.Visible = false;
		this.historyButton.Click += new System.EventHandler(this.CreateNewDocument);
		//
		//codeLabel
		//
		this.codeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.codeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.codeLabel.Location = new System.Drawing.Point(455, 15);
		this.codeLabel.Name = StringTable.GetString2(-1716683810);
		this.codeLabel.Size = new System.Drawing.Size(63, 13);
		this.codeLabel.TabIndex = 4;
		this.codeLabel.Text = StringTable.GetString2(-1717537218);
		this.codeLabel.Visible = false;
		//
		//codeEdit
		//
		this.codeEdit.Location = new System.Drawing.Point(522, 12);
		this.codeEdit.Name = StringTable.GetString2(-1717537238);
		this.codeEdit.Properties.MaxLength = 46;
		this.codeEdit.Properties.ValidateOnEnterKey = true;
		this.codeEdit.Size = new System.Drawing.Size(96, 20);
		this.codeEdit.TabIndex = 5;
		this.codeEdit.Visible = false;
		this.codeEdit.EditValueChanged += new System.EventHandler(this.IgnoreClick);
		//
		//memoEdit
		//
		this.memoEdit.Location = new System.Drawing.Point(459, 11);
		this.memoEdit.Name = StringTable.GetString2(-1717073037);
		this.memoEdit.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
		this.memoEdit.Properties.Appearance.Options.UseBackColor = true;
		this.memoEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.memoEdit.Properties.ReadOnly = true;
		this.memoEdit.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
		this.memoEdit.Size = new System.Drawing.Size(190, 78);
		this.memoEdit.TabIndex = 21;
		this.memoEdit.TabStop = false;
		//
		//exportButton
		//
		this.exportButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717559515))));
		this.exportButton.Location = new System.Drawing.Point(385, 30);
		this.exportButton.Name = StringTable.GetString2(-1717559524);
		this.exportButton.Size = new System.Drawing.Size(27, 23);
		this.exportButton.TabIndex = 15;
		this.exportButton.Click += new System.EventHandler(this.EditDeliveryDetails);
		//
		//vendorLabel
		//
		this.vendorLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.vendorLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.vendorLabel.Location = new System.Drawing.Point(219, 35);
		this.vendorLabel.Name = StringTable.GetString2(-1716773465);
		this.vendorLabel.Size = new System.Drawing.Size(62, 13);
		this.vendorLabel.TabIndex = 13;
		this.vendorLabel.Text = StringTable.GetString2(-1716550157);
		this.vendorLabel.Click += new System.EventHandler(this.IgnoreTabEvent);
		//
		//currencyLookup
		//
		this.currencyLookup.Location = new System.Drawing.Point(283, 32);
		this.currencyLookup.Name = StringTable.GetString2(-1717559573);
		this.currencyLookup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
					new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.currencyLookup.Properties.NullText = string.Empty;
		this.currencyLookup.Size = new System.Drawing.Size(96, 20);
		this.currencyLookup.TabIndex = 14;
		this.currencyLookup.EditValueChanged += new System.EventHandler(this.HandleCustomerChanged);
		//
		//browseButton
		//
		this.browseButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717559589))));
		this.browseButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
		this.browseButton.Location = new System.Drawing.Point(414, 30);
		this.browseButton.Name = StringTable.GetString2(-1717559630);
		this.browseButton.Size = new System.Drawing.Size(27, 23);
		this.browseButton.TabIndex = 16;
		this.browseButton.TabStop = false;
		this.browseButton.Click += new System.EventHandler(this.SelectCustomer);
		//
		//typeLabel
		//
		this.typeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.typeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.typeLabel.Location = new System.Drawing.Point(18, 59);
		this.typeLabel.Name = StringTable.GetString2(-1716773635);
		this.typeLabel.Size = new System.Drawing.Size(62, 13);
		this.typeLabel.TabIndex = 8;
		this.typeLabel.Text = StringTable.GetString2(-1717073054);
		//
		//typeComboBox
		//
		this.typeComboBox.Location = new System.Drawing.Point(82, 56);
		this.typeComboBox.Name = StringTable.GetString2(-1716762426);
		this.typeComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
					new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.typeComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		this.typeComboBox.Properties.ValidateOnEnterKey = true;
		this.typeComboBox.Size = new System.Drawing.Size(129, 20);
		this.typeComboBox.TabIndex = 9;
		this.typeComboBox.SelectedIndexChanged += new System.EventHandler(this.OnDiscountChanged);
		//
		//phoneLabel
		//
		this.phoneLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.phoneLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.phoneLabel.Location = new System.Drawing.Point(467, 35);
		this.phoneLabel.Name = StringTable.GetString2(-1716758404);
		this.phoneLabel.Size = new System.Drawing.Size(33, 13);
		this.phoneLabel.TabIndex = 20;
		this.phoneLabel.Text = StringTable.GetString2(-1716756981);
		//
		//emailLabel
		//
		this.emailLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.emailLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.emailLabel.Location = new System.Drawing.Point(436, 12);
		this.emailLabel.Name = StringTable.GetString2(-1716773543);
		this.emailLabel.Size = new System.Drawing.Size(63, 13);
		this.emailLabel.TabIndex = 17;
		this.emailLabel.Text = StringTable.GetString2(-1716773554);
		//
		//termsLabel
		//
		this.termsLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.termsLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.termsLabel.Location = new System.Drawing.Point(219, 12);
		this.termsLabel.Name = StringTable.GetString2(-1716683970);
		this.termsLabel.Size = new System.Drawing.Size(62, 13);
		this.termsLabel.TabIndex = 10;
		this.termsLabel.Text = StringTable.GetString2(-1716759469);
		//
		//contactLabel
		//
		this.contactLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.contactLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.contactLabel.Location = new System.Drawing.Point(4, 35);
		this.contactLabel.Name = StringTable.GetString2(-1716758431);
		this.contactLabel.Size = new System.Drawing.Size(76, 13);
		this.contactLabel.TabIndex = 2;
		this.contactLabel.Text = StringTable.GetString2(-1716758435);
		//
		//dueLabel
		//
		this.dueLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.dueLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.dueLabel.Location = new System.Drawing.Point(4, 12);
		this.dueLabel.Name = StringTable.GetString2(-1716773520);
		this.dueLabel.Size = new System.Drawing.Size(76, 13);
		this.dueLabel.TabIndex = 0;
		this.dueLabel.Text = StringTable.GetString2(-1716758451);
		//
		//footerPanel
		//
		this.footerPanel.Controls.Add(this.searchLabel);
		this.footerPanel.Controls.Add(this.addressLabel);
		this.footerPanel.Controls.Add(this.cityLabel);
		this.footerPanel.Controls.Add(this.subtotalEdit);
		this.footerPanel.Controls.Add(this.currencyEdit);
		this.footerPanel.Controls.Add(this.referenceEdit);
		this.footerPanel.Dock = System.Windows.Forms.DockStyle.Right;
		this.footerPanel.Location = new System.Drawing.Point(746, 0);
		this.footerPanel.Name = StringTable.GetString2(-1716754861);
		this.footerPanel.Size = new System.Drawing.Size(126, 97);
		this.footerPanel.TabIndex = 54;
		//
		//searchLabel
		//
		this.searchLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.searchLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.searchLabel.Location = new System.Drawing.Point(0, 58);
		this.searchLabel.Name = StringTable.GetString2(-1716734348);
		this.searchLabel.Size = new System.Drawing.Size(51, 13);
		this.searchLabel.TabIndex = 66;
		this.searchLabel.Text = StringTable.GetString2(-1716758472);
		//
		//addressLabel
		//
		this.addressLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.addressLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.addressLabel.Location = new System.Drawing.Point(0, 35);
		this.addressLabel.Name = StringTable.GetString2(-1716758486);
		this.addressLabel.Size = new System.Drawing.Size(51, 13);
		this.addressLabel.TabIndex = 61;
		this.addressLabel.Text = StringTable.GetString2(-1716758523);
		//
		//cityLabel
		//
		this.cityLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.cityLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.cityLabel.Location = new System.Drawing.Point(0, 12);
		this.cityLabel.Name = StringTable.GetString2(-1716758520);
		this.cityLabel.Size = new System.Drawing.Size(51, 13);
		this.cityLabel.TabIndex = 60;
		this.cityLabel.Text = StringTable.GetString2(-1716757533);
		//
		//bottomPanel
		//
		this.bottomPanel.Controls.Add(this.statusLabel2);
		this.bottomPanel.Controls.Add(this.logoPicture);
		this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Right;
		this.bottomPanel.Location = new System.Drawing.Point(746, 97);
		this.bottomPanel.Name = StringTable.GetString2(-1716612363);
		this.bottomPanel.Size = new System.Drawing.Size(126, 177);
		this.bottomPanel.TabIndex = 9;
		//
		//statusLabel2
		//
		this.statusLabel2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.statusLabel2.Location = new System.Drawing.Point(10, 116);
		this.statusLabel2.Name = StringTable.GetString2(-1717066352);
		this.statusLabel2.Size = new System.Drawing.Size(4, 13);
		this.statusLabel2.TabIndex = 37;
		this.statusLabel2.Text = StringTable.GetString2(-1716780676);
		//
		//actionPanel
		//
		this.actionPanel.Controls.Add(this.dataGrid);
		this.actionPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.actionPanel.Location = new System.Drawing.Point(0, 97);
		this.actionPanel.Name = StringTable.GetString2(-1717559653);
		this.actionPanel.Size = new System.Drawing.Size(746, 177);
		this.actionPanel.TabIndex = 1;
		//
		//approverColumn
		//
		this.approverColumn.Caption = StringTable.GetString2(-1716597449);
		this.approverColumn.FieldName = StringTable.GetString2(-1716554711);
		this.approverColumn.Name = StringTable.GetString2(-1716597449);
		//
		//signatureColumn
		//
		this.signatureColumn.Caption = StringTable.GetString2(-1717072220);
		this.signatureColumn.FieldName = StringTable.GetString2(-1717063480);
		this.signatureColumn.Name = StringTable.GetString2(-1717072220);
		//
		//DocumentEditorForm
		//
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(872, 419);
		this.Controls.Add(this.actionPanel);
		this.Controls.Add(this.bottomPanel);
		this.Controls.Add(this.topPanel);
		this.Controls.Add(this.leftPanel);
		this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
		this.KeyPreview = true;
		this.Name = StringTable.GetString2(-1717537989);
		this.Text = StringTable.GetString2(-1717537269);
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HandleFormClosing);
		this.Load += new System.EventHandler(this.OnFormLoad);
		this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleShortcutKeys);
		this.Resize += new System.EventHandler(this.ResizeNoteBox);
		((System.ComponentModel.ISupportInitialize)(this.customerLookup.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.referenceEdit.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.adjustmentEdit.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.openingEdit.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.logoPicture.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.amountEdit.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.baseEdit.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.bonusEdit.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.deductionEdit.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.grossAmountEdit.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.currencyEdit.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.grossEdit.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.subtotalEdit.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.currencyBox.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.documentDate2.Properties.VistaTimeProperties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.documentDate2.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.documentNumber.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.codeRepository)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.percentRepository)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.amountRepository)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.itemRepository)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.priceRepository)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.quantityRepository)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.noteRepository)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.weightRepository)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lengthRepository)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.widthRepository)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.dateRepository.VistaTimeProperties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.dateRepository)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.headerPanel)).EndInit();
		this.headerPanel.ResumeLayout(false);
		this.contentPanel.ResumeLayout(false);
		this.leftPanel.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.noteEdit.Properties)).EndInit();
		this.rightPanel.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.creditEdit.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.netTotalEdit.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.balanceEdit.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.paidEdit.Properties)).EndInit();
		this.topPanel.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.modeCombo.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.codeEdit.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.memoEdit.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.currencyLookup.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.typeComboBox.Properties)).EndInit();
		this.footerPanel.ResumeLayout(false);
		this.bottomPanel.ResumeLayout(false);
		this.bottomPanel.PerformLayout();
		this.actionPanel.ResumeLayout(false);
		this.ResumeLayout(false);
	}
}
