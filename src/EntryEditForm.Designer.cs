using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class EntryEditForm : DevExpress.XtraEditors.XtraForm
{

#region Windows Form Designer generated code
/// <summary>
/// Required method for Designer support - do not modify
/// the contents of this method with the code editor.
/// </summary>
private void InitializeComponent()
{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryEditForm));
            this.categoryLookUp = new DevExpress.XtraEditors.LookUpEdit();
            this.nameEdit = new DevExpress.XtraEditors.TextEdit();
            this.rateEdit = new DevExpress.XtraEditors.TextEdit();
            this.imageEdit = new DevExpress.XtraEditors.PictureEdit();
            this.browseButton = new DevExpress.XtraEditors.SimpleButton();
            this.descriptionMemo = new DevExpress.XtraEditors.MemoEdit();
            this.rateLabel = new DevExpress.XtraEditors.LabelControl();
            this.typeLabel = new DevExpress.XtraEditors.LabelControl();
            this.paidLabel = new DevExpress.XtraEditors.LabelControl();
            this.discountLabel = new DevExpress.XtraEditors.LabelControl();
            this.addButton = new DevExpress.XtraEditors.SimpleButton();
            this.balanceEdit = new DevExpress.XtraEditors.TextEdit();
            this.baseAmountInput = new DevExpress.XtraEditors.TextEdit();
            this.discountAmount = new DevExpress.XtraEditors.TextEdit();
            this.amountEdit = new DevExpress.XtraEditors.TextEdit();
            this.baseEdit = new DevExpress.XtraEditors.TextEdit();
            this.statusEdit = new DevExpress.XtraEditors.TextEdit();
            this.dateEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.categoryBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dateEdit = new DevExpress.XtraEditors.DateEdit();
            this.codeEdit = new DevExpress.XtraEditors.TextEdit();
            this.itemGrid = new DevExpress.XtraGrid.GridControl();
            this.entryGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sortColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.flagColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.unitColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.codeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.codeColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.quantityColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sequenceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.batchColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.expiryColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.priceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.codeRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.amountColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.unitRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.discountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cellComboRepository = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.amountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nameRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.taxColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.quantityRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.anchorColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.extraColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.remarkRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.customerColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lotColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.locationColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.serialColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.weightColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.expiryRepository = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.volumeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.priceRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.topPanel = new DevExpress.XtraEditors.PanelControl();
            this.deleteButton = new DevExpress.XtraEditors.SimpleButton();
            this.editButton = new DevExpress.XtraEditors.SimpleButton();
            this.postButton = new DevExpress.XtraEditors.SimpleButton();
            this.bodyPanel = new System.Windows.Forms.Panel();
            this.closeButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.detailView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.summaryView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.customerPanel = new System.Windows.Forms.Panel();
            this.printPreviewButton = new DevExpress.XtraEditors.SimpleButton();
            this.quantityLabel = new DevExpress.XtraEditors.LabelControl();
            this.notesLabel = new DevExpress.XtraEditors.LabelControl();
            this.dateBox = new DevExpress.XtraEditors.DateEdit();
            this.headerPanel = new System.Windows.Forms.Panel();
            this.moveDownButton = new DevExpress.XtraEditors.SimpleButton();
            this.amountBox = new DevExpress.XtraEditors.TextEdit();
            this.extraLabel = new DevExpress.XtraEditors.LabelControl();
            this.expiryLabel = new DevExpress.XtraEditors.LabelControl();
            this.adjustmentEdit = new DevExpress.XtraEditors.TextEdit();
            this.lotLabel = new DevExpress.XtraEditors.LabelControl();
            this.exportButton = new DevExpress.XtraEditors.SimpleButton();
            this.balanceEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.handlingLabel = new DevExpress.XtraEditors.LabelControl();
            this.insuranceEdit = new DevExpress.XtraEditors.TextEdit();
            this.insuranceLabel = new DevExpress.XtraEditors.LabelControl();
            this.taxRateLabel = new DevExpress.XtraEditors.LabelControl();
            this.taxAmountLabel = new DevExpress.XtraEditors.LabelControl();
            this.shippingEdit = new DevExpress.XtraEditors.TextEdit();
            this.taxAmountEdit = new DevExpress.XtraEditors.TextEdit();
            this.amountDue = new DevExpress.XtraEditors.TextEdit();
            this.leftPanel = new System.Windows.Forms.Panel();
            this.editNotesButton = new DevExpress.XtraEditors.SimpleButton();
            this.commentEdit = new DevExpress.XtraEditors.MemoEdit();
            this.printButton = new DevExpress.XtraEditors.SimpleButton();
            this.statusLabel2 = new DevExpress.XtraEditors.LabelControl();
            this.categoryCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.endDateLabel = new DevExpress.XtraEditors.LabelControl();
            this.stateComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.nameLabel = new DevExpress.XtraEditors.LabelControl();
            this.ratioLabel = new DevExpress.XtraEditors.LabelControl();
            this.dateLabel = new DevExpress.XtraEditors.LabelControl();
            this.codeLabel = new DevExpress.XtraEditors.LabelControl();
            this.dueLabel = new DevExpress.XtraEditors.LabelControl();
            this.sidePanel = new System.Windows.Forms.Panel();
            this.actionComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.unitLabel = new DevExpress.XtraEditors.LabelControl();
            this.taxLabel = new DevExpress.XtraEditors.LabelControl();
            this.subtotalLabel = new DevExpress.XtraEditors.LabelControl();
            this.totalLabel = new DevExpress.XtraEditors.LabelControl();
            this.notePanel = new System.Windows.Forms.Panel();
            this.statusLabel = new DevExpress.XtraEditors.LabelControl();
            this.reasonColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.noteColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.categoryLookUp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.balanceEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseAmountInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.discountAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.codeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.entryGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.codeRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cellComboRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quantityRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.remarkRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expiryRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expiryRepository.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topPanel)).BeginInit();
            this.topPanel.SuspendLayout();
            this.bodyPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detailView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryView)).BeginInit();
            this.customerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateBox.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBox.Properties)).BeginInit();
            this.headerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.amountBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adjustmentEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.balanceEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.insuranceEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shippingEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxAmountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountDue.Properties)).BeginInit();
            this.leftPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commentEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateComboBox.Properties)).BeginInit();
            this.sidePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.actionComboBox.Properties)).BeginInit();
            this.notePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // categoryLookUp
            // 
            this.categoryLookUp.Location = new System.Drawing.Point(82, 55);
            this.categoryLookUp.Name = StringTable.GetString2(-1716758301);
            this.categoryLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.categoryLookUp.Properties.NullText = "CASH";
            this.categoryLookUp.Size = new System.Drawing.Size(129, 20);
            this.categoryLookUp.TabIndex = 5;
            this.categoryLookUp.EditValueChanged += new System.EventHandler(this.LoadDocumentState);
            this.categoryLookUp.Enter += new System.EventHandler(this.RunReportThree);
            // 
            // nameEdit
            // 
            this.nameEdit.Enabled = false;
            this.nameEdit.Location = new System.Drawing.Point(64, 55);
            this.nameEdit.Name = StringTable.GetString2(-1716756660);
            this.nameEdit.Size = new System.Drawing.Size(63, 20);
            this.nameEdit.TabIndex = 5;
            // 
            // rateEdit
            // 
            this.rateEdit.Location = new System.Drawing.Point(285, 81);
            this.rateEdit.Name = StringTable.GetString2(-1716756674);
            this.rateEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.rateEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rateEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
            this.rateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rateEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716756702);
            this.rateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rateEdit.Properties.ValidateOnEnterKey = true;
            this.rateEdit.Size = new System.Drawing.Size(96, 20);
            this.rateEdit.TabIndex = 16;
            this.rateEdit.EditValueChanged += new System.EventHandler(this.ValidateQuantity);
            this.rateEdit.Enter += new System.EventHandler(this.RunReportSix);
            // 
            // imageEdit
            // 
            this.imageEdit.Location = new System.Drawing.Point(6, 6);
            this.imageEdit.Name = StringTable.GetString2(-1716611211);
            this.imageEdit.Properties.NullText = StringTable.GetString2(-1716611225);
            this.imageEdit.Properties.PictureAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.imageEdit.Properties.ReadOnly = true;
            this.imageEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.imageEdit.Size = new System.Drawing.Size(115, 104);
            this.imageEdit.TabIndex = 0;
            // 
            // browseButton
            // 
            this.browseButton.Location = new System.Drawing.Point(5, 6);
            this.browseButton.Name = StringTable.GetString2(-1716734164);
            this.browseButton.Size = new System.Drawing.Size(74, 23);
            this.browseButton.TabIndex = 0;
            this.browseButton.TabStop = false;
            this.browseButton.Text = StringTable.GetString2(-1716734201);
            this.browseButton.Click += new System.EventHandler(this.OnDeleteRowClick);
            this.browseButton.Enter += new System.EventHandler(this.RunReportSeventeen);
            // 
            // descriptionMemo
            // 
            this.descriptionMemo.Location = new System.Drawing.Point(79, 58);
            this.descriptionMemo.Name = StringTable.GetString2(-1716756694);
            this.descriptionMemo.Properties.ValidateOnEnterKey = true;
            this.descriptionMemo.Size = new System.Drawing.Size(192, 37);
            this.descriptionMemo.TabIndex = 5;
            this.descriptionMemo.EditValueChanged += new System.EventHandler(this.RecalcOnEditChanged);
            this.descriptionMemo.Enter += new System.EventHandler(this.RunReportEight);
            // 
            // rateLabel
            // 
            this.rateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rateLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.rateLabel.Location = new System.Drawing.Point(266, 33);
            this.rateLabel.Name = StringTable.GetString2(-1716773755);
            this.rateLabel.Size = new System.Drawing.Size(78, 13);
            this.rateLabel.TabIndex = 12;
            this.rateLabel.Text = StringTable.GetString2(-1717072840);
            // 
            // typeLabel
            // 
            this.typeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.typeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.typeLabel.Location = new System.Drawing.Point(37, 101);
            this.typeLabel.Name = StringTable.GetString2(-1716773791);
            this.typeLabel.Size = new System.Drawing.Size(58, 13);
            this.typeLabel.TabIndex = 7;
            this.typeLabel.Text = StringTable.GetString2(-1716764087);
            // 
            // paidLabel
            // 
            this.paidLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.paidLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.paidLabel.Location = new System.Drawing.Point(37, 56);
            this.paidLabel.Name = StringTable.GetString2(-1716764941);
            this.paidLabel.Size = new System.Drawing.Size(58, 13);
            this.paidLabel.TabIndex = 4;
            this.paidLabel.Text = StringTable.GetString2(-1716697948);
            // 
            // discountLabel
            // 
            this.discountLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.discountLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.discountLabel.Location = new System.Drawing.Point(266, 9);
            this.discountLabel.Name = StringTable.GetString2(-1716764885);
            this.discountLabel.Size = new System.Drawing.Size(78, 13);
            this.discountLabel.TabIndex = 10;
            this.discountLabel.Text = StringTable.GetString2(-1716697965);
            // 
            // addButton
            // 
            this.addButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716758315))));
            this.addButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.addButton.Location = new System.Drawing.Point(215, 53);
            this.addButton.Name = StringTable.GetString2(-1716758321);
            this.addButton.Size = new System.Drawing.Size(28, 24);
            this.addButton.TabIndex = 6;
            this.addButton.TabStop = false;
            this.addButton.Click += new System.EventHandler(this.PickSupplier);
            // 
            // balanceEdit
            // 
            this.balanceEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.balanceEdit.Location = new System.Drawing.Point(99, 100);
            this.balanceEdit.Name = StringTable.GetString2(-1717072891);
            this.balanceEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.balanceEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.balanceEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.balanceEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
            this.balanceEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.balanceEdit.Properties.ValidateOnEnterKey = true;
            this.balanceEdit.Size = new System.Drawing.Size(50, 20);
            this.balanceEdit.TabIndex = 8;
            this.balanceEdit.EditValueChanged += new System.EventHandler(this.NormalizeNetAmount);
            this.balanceEdit.Click += new System.EventHandler(this.EditRateFromButton);
            this.balanceEdit.Enter += new System.EventHandler(this.RunReportEleven);
            // 
            // baseAmountInput
            // 
            this.baseAmountInput.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.baseAmountInput.Location = new System.Drawing.Point(99, 77);
            this.baseAmountInput.Name = StringTable.GetString2(-1717071882);
            this.baseAmountInput.Properties.Appearance.Options.UseTextOptions = true;
            this.baseAmountInput.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.baseAmountInput.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.baseAmountInput.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
            this.baseAmountInput.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.baseAmountInput.Properties.ValidateOnEnterKey = true;
            this.baseAmountInput.Size = new System.Drawing.Size(50, 20);
            this.baseAmountInput.TabIndex = 6;
            this.baseAmountInput.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.SuppressSpinUp);
            this.baseAmountInput.EditValueChanged += new System.EventHandler(this.UpdateAmountFromPercent);
            this.baseAmountInput.Enter += new System.EventHandler(this.RunReportNine);
            // 
            // discountAmount
            // 
            this.discountAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.discountAmount.Enabled = false;
            this.discountAmount.Location = new System.Drawing.Point(155, 100);
            this.discountAmount.Name = StringTable.GetString2(-1717071879);
            this.discountAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.discountAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.discountAmount.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
            this.discountAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.discountAmount.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
            this.discountAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.discountAmount.Size = new System.Drawing.Size(105, 20);
            this.discountAmount.TabIndex = 9;
            // 
            // amountEdit
            // 
            this.amountEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.amountEdit.Location = new System.Drawing.Point(155, 76);
            this.amountEdit.Name = StringTable.GetString2(-1717071895);
            this.amountEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.amountEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.amountEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
            this.amountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.amountEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
            this.amountEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.amountEdit.Properties.ValidateOnEnterKey = true;
            this.amountEdit.Size = new System.Drawing.Size(105, 20);
            this.amountEdit.TabIndex = 14;
            this.amountEdit.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.SuppressSpinDown);
            this.amountEdit.EditValueChanged += new System.EventHandler(this.UpdatePercentFromAmount);
            this.amountEdit.Enter += new System.EventHandler(this.RunReportTen);
            // 
            // baseEdit
            // 
            this.baseEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.baseEdit.Enabled = false;
            this.baseEdit.Location = new System.Drawing.Point(352, 6);
            this.baseEdit.Name = StringTable.GetString2(-1716748132);
            this.baseEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.baseEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.baseEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
            this.baseEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.baseEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
            this.baseEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.baseEdit.Size = new System.Drawing.Size(139, 20);
            this.baseEdit.TabIndex = 11;
            this.baseEdit.EditValueChanged += new System.EventHandler(this.IgnoreEvent);
            // 
            // statusEdit
            // 
            this.statusEdit.Enabled = false;
            this.statusEdit.Location = new System.Drawing.Point(64, 32);
            this.statusEdit.Name = StringTable.GetString2(-1716756712);
            this.statusEdit.Size = new System.Drawing.Size(63, 20);
            this.statusEdit.TabIndex = 3;
            this.statusEdit.TabStop = false;
            // 
            // dateEdit2
            // 
            this.dateEdit2.Enabled = false;
            this.dateEdit2.Location = new System.Drawing.Point(64, 9);
            this.dateEdit2.Name = StringTable.GetString2(-1716756724);
            this.dateEdit2.Size = new System.Drawing.Size(63, 20);
            this.dateEdit2.TabIndex = 1;
            this.dateEdit2.TabStop = false;
            // 
            // categoryBox
            // 
            this.categoryBox.Location = new System.Drawing.Point(115, 81);
            this.categoryBox.Name = StringTable.GetString2(-1716773572);
            this.categoryBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.categoryBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.categoryBox.Properties.ValidateOnEnterKey = true;
            this.categoryBox.Size = new System.Drawing.Size(96, 20);
            this.categoryBox.TabIndex = 8;
            this.categoryBox.SelectedIndexChanged += new System.EventHandler(this.ApplyDefaultRate);
            this.categoryBox.Enter += new System.EventHandler(this.RunReportFive);
            // 
            // dateEdit
            // 
            this.dateEdit.EditValue = null;
            this.dateEdit.Location = new System.Drawing.Point(82, 32);
            this.dateEdit.Name = StringTable.GetString2(-1716756751);
            this.dateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit.Properties.ValidateOnEnterKey = true;
            this.dateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit.Size = new System.Drawing.Size(129, 20);
            this.dateEdit.TabIndex = 3;
            this.dateEdit.EditValueChanged += new System.EventHandler(this.OnCurrencyChanged);
            this.dateEdit.Enter += new System.EventHandler(this.RunReportTwo);
            // 
            // codeEdit
            // 
            this.codeEdit.Location = new System.Drawing.Point(82, 9);
            this.codeEdit.Name = StringTable.GetString2(-1716756767);
            this.codeEdit.Properties.MaxLength = 46;
            this.codeEdit.Properties.ValidateOnEnterKey = true;
            this.codeEdit.Size = new System.Drawing.Size(129, 20);
            this.codeEdit.TabIndex = 1;
            this.codeEdit.EditValueChanged += new System.EventHandler(this.OnModeChanged);
            this.codeEdit.Enter += new System.EventHandler(this.RunReportOne);
            this.codeEdit.Leave += new System.EventHandler(this.CheckSearchTerm);
            // 
            // itemGrid
            // 
            this.itemGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemGrid.Location = new System.Drawing.Point(0, 104);
            this.itemGrid.MainView = this.entryGridView;
            this.itemGrid.Name = StringTable.GetString2(-1716756042);
            this.itemGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.codeRepository,
            this.nameRepository,
            this.quantityRepository,
            this.priceRepository,
            this.remarkRepository,
            this.cellComboRepository,
            this.unitRepository,
            this.expiryRepository});
            this.itemGrid.Size = new System.Drawing.Size(739, 173);
            this.itemGrid.TabIndex = 1;
            this.itemGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.entryGridView});
            this.itemGrid.Enter += new System.EventHandler(this.RunReportSeven);
            this.itemGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleNavigationKeyDown);
            this.itemGrid.Leave += new System.EventHandler(this.RestoreKeyPreview);
            // 
            // entryGridView
            // 
            this.entryGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.sortColumn,
            this.flagColumn,
            this.unitColumn,
            this.codeColumn,
            this.codeColumn2,
            this.quantityColumn,
            this.sequenceColumn,
            this.batchColumn,
            this.expiryColumn,
            this.priceColumn,
            this.amountColumn2,
            this.discountColumn,
            this.amountColumn,
            this.taxColumn,
            this.anchorColumn,
            this.extraColumn,
            this.customerColumn,
            this.lotColumn,
            this.locationColumn,
            this.serialColumn,
            this.weightColumn,
            this.volumeColumn,
            this.reasonColumn,
            this.noteColumn});
            this.entryGridView.GridControl = this.itemGrid;
            this.entryGridView.Name = StringTable.GetString2(-1716756039);
            this.entryGridView.OptionsNavigation.AutoMoveRowFocus = false;
            this.entryGridView.OptionsNavigation.UseTabKey = false;
            this.entryGridView.OptionsSelection.MultiSelect = true;
            this.entryGridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.entryGridView.OptionsView.ShowGroupPanel = false;
            this.entryGridView.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.HandleCellClick);
            this.entryGridView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.NormalizeCellValue);
            this.entryGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.SuppressPopupMenu);
            this.entryGridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.OnSelectionChanged);
            this.entryGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.CancelEditForPricedRow);
            this.entryGridView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.OnInitNewRow);
            this.entryGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.UpdateColumnEditable);
            this.entryGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.OnGridCellValueChanged);
            this.entryGridView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.RecalculateRowOnValueChanged);
            this.entryGridView.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.ContinueOnInvalidRow);
            this.entryGridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.ValidateRow);
            this.entryGridView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.RefreshOnRowObjectChanged);
            this.entryGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FocusDateOnNext);
            this.entryGridView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.ValidateDocumentNo);
            // 
            // sortColumn
            // 
            this.sortColumn.Caption = StringTable.GetString2(-1716734353);
            this.sortColumn.FieldName = StringTable.GetString2(-1716777419);
            this.sortColumn.Name = StringTable.GetString2(-1716734369);
            this.sortColumn.OptionsColumn.AllowFocus = false;
            this.sortColumn.Width = 32;
            // 
            // flagColumn
            // 
            this.flagColumn.Caption = StringTable.GetString2(-1716734387);
            this.flagColumn.FieldName = StringTable.GetString2(-1716737392);
            this.flagColumn.Name = StringTable.GetString2(-1716734402);
            this.flagColumn.OptionsColumn.AllowFocus = false;
            this.flagColumn.Width = 30;
            // 
            // unitColumn
            // 
            this.unitColumn.Caption = StringTable.GetString2(-1716606064);
            this.unitColumn.FieldName = StringTable.GetString2(-1716606064);
            this.unitColumn.Name = StringTable.GetString2(-1717071927);
            this.unitColumn.OptionsColumn.AllowFocus = false;
            // 
            // codeColumn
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
            this.codeColumn.Width = 20;
            // 
            // codeColumn2
            // 
            this.codeColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.codeColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.codeColumn2.Caption = StringTable.GetString2(-1716705050);
            this.codeColumn2.FieldName = StringTable.GetString2(-1716729436);
            this.codeColumn2.Name = StringTable.GetString2(-1716705066);
            this.codeColumn2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.codeColumn2.OptionsFilter.AllowAutoFilter = false;
            this.codeColumn2.OptionsFilter.AllowFilter = false;
            this.codeColumn2.Visible = true;
            this.codeColumn2.VisibleIndex = 1;
            this.codeColumn2.Width = 49;
            // 
            // quantityColumn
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
            this.quantityColumn.Width = 124;
            // 
            // sequenceColumn
            // 
            this.sequenceColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.sequenceColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sequenceColumn.Caption = StringTable.GetString2(-1716729461);
            this.sequenceColumn.FieldName = StringTable.GetString2(-1716729209);
            this.sequenceColumn.Name = StringTable.GetString2(-1716705091);
            this.sequenceColumn.OptionsColumn.AllowEdit = false;
            this.sequenceColumn.OptionsColumn.AllowFocus = false;
            this.sequenceColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.sequenceColumn.OptionsFilter.AllowAutoFilter = false;
            this.sequenceColumn.OptionsFilter.AllowFilter = false;
            this.sequenceColumn.Visible = true;
            this.sequenceColumn.VisibleIndex = 3;
            this.sequenceColumn.Width = 50;
            // 
            // batchColumn
            // 
            this.batchColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.batchColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.batchColumn.Caption = StringTable.GetString2(-1716758181);
            this.batchColumn.FieldName = StringTable.GetString2(-1717079434);
            this.batchColumn.Name = StringTable.GetString2(-1716545332);
            this.batchColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.batchColumn.OptionsFilter.AllowAutoFilter = false;
            this.batchColumn.OptionsFilter.AllowFilter = false;
            this.batchColumn.Visible = true;
            this.batchColumn.VisibleIndex = 4;
            this.batchColumn.Width = 50;
            // 
            // expiryColumn
            // 
            this.expiryColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.expiryColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.expiryColumn.Caption = StringTable.GetString2(-1716757834);
            this.expiryColumn.FieldName = StringTable.GetString2(-1716764765);
            this.expiryColumn.Name = StringTable.GetString2(-1716705175);
            this.expiryColumn.OptionsColumn.AllowEdit = false;
            this.expiryColumn.OptionsColumn.AllowFocus = false;
            this.expiryColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.expiryColumn.OptionsFilter.AllowAutoFilter = false;
            this.expiryColumn.OptionsFilter.AllowFilter = false;
            this.expiryColumn.Visible = true;
            this.expiryColumn.VisibleIndex = 5;
            this.expiryColumn.Width = 45;
            // 
            // priceColumn
            // 
            this.priceColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.priceColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.priceColumn.Caption = StringTable.GetString2(-1717058221);
            this.priceColumn.ColumnEdit = this.codeRepository;
            this.priceColumn.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
            this.priceColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.priceColumn.FieldName = StringTable.GetString2(-1716760397);
            this.priceColumn.Name = StringTable.GetString2(-1716705109);
            this.priceColumn.OptionsColumn.AllowIncrementalSearch = false;
            this.priceColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.priceColumn.OptionsFilter.AllowAutoFilter = false;
            this.priceColumn.OptionsFilter.AllowFilter = false;
            this.priceColumn.Visible = true;
            this.priceColumn.VisibleIndex = 6;
            this.priceColumn.Width = 39;
            // 
            // codeRepository
            // 
            this.codeRepository.AutoHeight = false;
            this.codeRepository.Mask.EditMask = StringTable.GetString2(-1716767579);
            this.codeRepository.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.codeRepository.Name = StringTable.GetString2(-1716684143);
            // 
            // amountColumn2
            // 
            this.amountColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.amountColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.amountColumn2.Caption = StringTable.GetString2(-1717058240);
            this.amountColumn2.ColumnEdit = this.unitRepository;
            this.amountColumn2.FieldName = StringTable.GetString2(-1717043663);
            this.amountColumn2.Name = StringTable.GetString2(-1717058245);
            this.amountColumn2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.amountColumn2.OptionsFilter.AllowAutoFilter = false;
            this.amountColumn2.OptionsFilter.AllowFilter = false;
            this.amountColumn2.Visible = true;
            this.amountColumn2.VisibleIndex = 7;
            this.amountColumn2.Width = 37;
            // 
            // unitRepository
            // 
            this.unitRepository.AutoHeight = false;
            this.unitRepository.Name = StringTable.GetString2(-1717058283);
            // 
            // discountColumn
            // 
            this.discountColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.discountColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.discountColumn.Caption = StringTable.GetString2(-1716729448);
            this.discountColumn.ColumnEdit = this.cellComboRepository;
            this.discountColumn.FieldName = StringTable.GetString2(-1716729448);
            this.discountColumn.Name = StringTable.GetString2(-1716705138);
            this.discountColumn.OptionsColumn.AllowIncrementalSearch = false;
            this.discountColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.discountColumn.OptionsFilter.AllowAutoFilter = false;
            this.discountColumn.OptionsFilter.AllowFilter = false;
            this.discountColumn.Visible = true;
            this.discountColumn.VisibleIndex = 8;
            this.discountColumn.Width = 38;
            // 
            // cellComboRepository
            // 
            this.cellComboRepository.AutoHeight = false;
            this.cellComboRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cellComboRepository.Name = StringTable.GetString2(-1716684146);
            // 
            // amountColumn
            // 
            this.amountColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.amountColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.amountColumn.Caption = StringTable.GetString2(-1716729579);
            this.amountColumn.ColumnEdit = this.nameRepository;
            this.amountColumn.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
            this.amountColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.amountColumn.FieldName = StringTable.GetString2(-1716729579);
            this.amountColumn.Name = StringTable.GetString2(-1716705157);
            this.amountColumn.OptionsColumn.AllowIncrementalSearch = false;
            this.amountColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.amountColumn.OptionsFilter.AllowAutoFilter = false;
            this.amountColumn.OptionsFilter.AllowFilter = false;
            this.amountColumn.Visible = true;
            this.amountColumn.VisibleIndex = 9;
            this.amountColumn.Width = 66;
            // 
            // nameRepository
            // 
            this.nameRepository.AutoHeight = false;
            this.nameRepository.Mask.EditMask = StringTable.GetString2(-1716767579);
            this.nameRepository.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.nameRepository.Name = StringTable.GetString2(-1716684162);
            // 
            // taxColumn
            // 
            this.taxColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.taxColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.taxColumn.Caption = StringTable.GetString2(-1716684183);
            this.taxColumn.ColumnEdit = this.quantityRepository;
            this.taxColumn.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
            this.taxColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.taxColumn.FieldName = StringTable.GetString2(-1716684197);
            this.taxColumn.Name = StringTable.GetString2(-1716684212);
            this.taxColumn.OptionsColumn.AllowIncrementalSearch = false;
            this.taxColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.taxColumn.OptionsFilter.AllowAutoFilter = false;
            this.taxColumn.OptionsFilter.AllowFilter = false;
            this.taxColumn.Visible = true;
            this.taxColumn.VisibleIndex = 10;
            this.taxColumn.Width = 28;
            // 
            // quantityRepository
            // 
            this.quantityRepository.AutoHeight = false;
            this.quantityRepository.Mask.EditMask = StringTable.GetString2(-1716767579);
            this.quantityRepository.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.quantityRepository.Name = StringTable.GetString2(-1716684228);
            // 
            // anchorColumn
            // 
            this.anchorColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.anchorColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.anchorColumn.Caption = StringTable.GetString2(-1716738430);
            this.anchorColumn.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
            this.anchorColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.anchorColumn.FieldName = StringTable.GetString2(-1716738430);
            this.anchorColumn.Name = StringTable.GetString2(-1716684247);
            this.anchorColumn.OptionsColumn.AllowEdit = false;
            this.anchorColumn.OptionsColumn.AllowFocus = false;
            this.anchorColumn.OptionsColumn.AllowIncrementalSearch = false;
            this.anchorColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.anchorColumn.OptionsColumn.ReadOnly = true;
            this.anchorColumn.OptionsFilter.AllowAutoFilter = false;
            this.anchorColumn.OptionsFilter.AllowFilter = false;
            this.anchorColumn.Visible = true;
            this.anchorColumn.VisibleIndex = 11;
            this.anchorColumn.Width = 80;
            // 
            // extraColumn
            // 
            this.extraColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.extraColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.extraColumn.Caption = StringTable.GetString2(-1716684281);
            this.extraColumn.ColumnEdit = this.remarkRepository;
            this.extraColumn.DisplayFormat.FormatString = StringTable.GetString2(-1716684279);
            this.extraColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.extraColumn.FieldName = StringTable.GetString2(-1716697616);
            this.extraColumn.Name = StringTable.GetString2(-1716697628);
            this.extraColumn.OptionsColumn.AllowEdit = false;
            this.extraColumn.OptionsColumn.AllowIncrementalSearch = false;
            this.extraColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.extraColumn.OptionsColumn.ReadOnly = true;
            this.extraColumn.OptionsFilter.AllowAutoFilter = false;
            this.extraColumn.OptionsFilter.AllowFilter = false;
            this.extraColumn.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.extraColumn.Visible = true;
            this.extraColumn.VisibleIndex = 12;
            this.extraColumn.Width = 36;
            // 
            // remarkRepository
            // 
            this.remarkRepository.AutoHeight = false;
            this.remarkRepository.Name = StringTable.GetString2(-1716697644);
            // 
            // customerColumn
            // 
            this.customerColumn.Caption = StringTable.GetString2(-1717063451);
            this.customerColumn.FieldName = StringTable.GetString2(-1717063451);
            this.customerColumn.Name = StringTable.GetString2(-1717072014);
            this.customerColumn.OptionsColumn.AllowFocus = false;
            // 
            // lotColumn
            // 
            this.lotColumn.Caption = StringTable.GetString2(-1717072050);
            this.lotColumn.FieldName = StringTable.GetString2(-1716543027);
            this.lotColumn.Name = StringTable.GetString2(-1717058302);
            // 
            // locationColumn
            // 
            this.locationColumn.Caption = StringTable.GetString2(-1717072087);
            this.locationColumn.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
            this.locationColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.locationColumn.FieldName = StringTable.GetString2(-1717063462);
            this.locationColumn.Name = StringTable.GetString2(-1717072122);
            this.locationColumn.OptionsColumn.AllowEdit = false;
            this.locationColumn.OptionsColumn.ReadOnly = true;
            // 
            // serialColumn
            // 
            this.serialColumn.Caption = StringTable.GetString2(-1716627085);
            this.serialColumn.FieldNameSortGroup = StringTable.GetString2(-1717043679);
            this.serialColumn.Name = StringTable.GetString2(-1717058320);
            // 
            // weightColumn
            // 
            this.weightColumn.AppearanceCell.Options.UseTextOptions = true;
            this.weightColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.weightColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.weightColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.weightColumn.Caption = StringTable.GetString2(-1716553957);
            this.weightColumn.ColumnEdit = this.expiryRepository;
            this.weightColumn.FieldName = StringTable.GetString2(-1716553971);
            this.weightColumn.Name = StringTable.GetString2(-1717072130);
            this.weightColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.weightColumn.OptionsFilter.AllowAutoFilter = false;
            this.weightColumn.OptionsFilter.AllowFilter = false;
            this.weightColumn.Visible = true;
            this.weightColumn.VisibleIndex = 13;
            // 
            // expiryRepository
            // 
            this.expiryRepository.AutoHeight = false;
            this.expiryRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.expiryRepository.Name = StringTable.GetString2(-1717072149);
            this.expiryRepository.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // volumeColumn
            // 
            this.volumeColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.volumeColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.volumeColumn.Caption = StringTable.GetString2(-1716554000);
            this.volumeColumn.FieldName = StringTable.GetString2(-1716605652);
            this.volumeColumn.Name = StringTable.GetString2(-1717072163);
            this.volumeColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.volumeColumn.OptionsFilter.AllowAutoFilter = false;
            this.volumeColumn.OptionsFilter.AllowFilter = false;
            this.volumeColumn.Visible = true;
            this.volumeColumn.VisibleIndex = 14;
            // 
            // priceRepository
            // 
            this.priceRepository.Appearance.Options.UseTextOptions = true;
            this.priceRepository.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.priceRepository.AutoHeight = false;
            this.priceRepository.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
            this.priceRepository.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.priceRepository.Mask.EditMask = StringTable.GetString2(-1716767579);
            this.priceRepository.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.priceRepository.Name = StringTable.GetString2(-1716697842);
            // 
            // topPanel
            // 
            this.topPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.topPanel.Controls.Add(this.deleteButton);
            this.topPanel.Controls.Add(this.editButton);
            this.topPanel.Controls.Add(this.postButton);
            this.topPanel.Controls.Add(this.bodyPanel);
            this.topPanel.Controls.Add(this.cancelButton);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.topPanel.Location = new System.Drawing.Point(0, 153);
            this.topPanel.Name = StringTable.GetString2(-1716756770);
            this.topPanel.Size = new System.Drawing.Size(865, 36);
            this.topPanel.TabIndex = 7;
            // 
            // deleteButton
            // 
            this.deleteButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716756795))));
            this.deleteButton.Location = new System.Drawing.Point(7, 6);
            this.deleteButton.Name = StringTable.GetString2(-1716756801);
            this.deleteButton.Size = new System.Drawing.Size(84, 24);
            this.deleteButton.TabIndex = 0;
            this.deleteButton.Text = StringTable.GetString2(-1716756817);
            this.deleteButton.Click += new System.EventHandler(this.OnNewClick);
            this.deleteButton.Enter += new System.EventHandler(this.RunReportTwenty);
            // 
            // editButton
            // 
            this.editButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754689))));
            this.editButton.Location = new System.Drawing.Point(277, 6);
            this.editButton.Name = StringTable.GetString2(-1716754710);
            this.editButton.Size = new System.Drawing.Size(84, 24);
            this.editButton.TabIndex = 3;
            this.editButton.Text = StringTable.GetString2(-1716754725);
            this.editButton.Click += new System.EventHandler(this.OpenNotesDialog);
            this.editButton.Enter += new System.EventHandler(this.RunReportTwentyThree);
            // 
            // postButton
            // 
            this.postButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716776445))));
            this.postButton.Location = new System.Drawing.Point(187, 6);
            this.postButton.Name = StringTable.GetString2(-1716765406);
            this.postButton.Size = new System.Drawing.Size(84, 24);
            this.postButton.TabIndex = 2;
            this.postButton.Text = StringTable.GetString2(-1716773378);
            this.postButton.Click += new System.EventHandler(this.OnSaveClick);
            this.postButton.Enter += new System.EventHandler(this.RunReportTwentyTwo);
            // 
            // bodyPanel
            // 
            this.bodyPanel.Controls.Add(this.closeButton);
            this.bodyPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.bodyPanel.Location = new System.Drawing.Point(763, 0);
            this.bodyPanel.Name = StringTable.GetString2(-1716756846);
            this.bodyPanel.Size = new System.Drawing.Size(102, 36);
            this.bodyPanel.TabIndex = 4;
            // 
            // closeButton
            // 
            this.closeButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
            this.closeButton.Location = new System.Drawing.Point(12, 6);
            this.closeButton.Name = StringTable.GetString2(-1716754758);
            this.closeButton.Size = new System.Drawing.Size(84, 24);
            this.closeButton.TabIndex = 0;
            this.closeButton.Text = StringTable.GetString2(-1716754773);
            this.closeButton.Click += new System.EventHandler(this.OnCloseClick);
            this.closeButton.Enter += new System.EventHandler(this.RunReportTwentyFour);
            // 
            // cancelButton
            // 
            this.cancelButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716773406))));
            this.cancelButton.Location = new System.Drawing.Point(97, 6);
            this.cancelButton.Name = StringTable.GetString2(-1716764821);
            this.cancelButton.Size = new System.Drawing.Size(84, 24);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = StringTable.GetString2(-1716764837);
            this.cancelButton.Click += new System.EventHandler(this.OnUpdateClick);
            this.cancelButton.Enter += new System.EventHandler(this.RunReportTwentyOne);
            // 
            // detailView
            // 
            this.detailView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.detailView.Name = StringTable.GetString2(-1716756839);
            this.detailView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.detailView.OptionsView.ShowGroupPanel = false;
            // 
            // summaryView
            // 
            this.summaryView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.summaryView.Name = StringTable.GetString2(-1716756865);
            this.summaryView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.summaryView.OptionsView.ShowGroupPanel = false;
            // 
            // refreshTimer
            // 
            this.refreshTimer.Enabled = true;
            this.refreshTimer.Interval = 1000;
            this.refreshTimer.Tick += new System.EventHandler(this.UpdateDateStamp);
            // 
            // customerPanel
            // 
            this.customerPanel.Controls.Add(this.printPreviewButton);
            this.customerPanel.Controls.Add(this.quantityLabel);
            this.customerPanel.Controls.Add(this.notesLabel);
            this.customerPanel.Controls.Add(this.dateBox);
            this.customerPanel.Controls.Add(this.headerPanel);
            this.customerPanel.Controls.Add(this.topPanel);
            this.customerPanel.Controls.Add(this.browseButton);
            this.customerPanel.Controls.Add(this.descriptionMemo);
            this.customerPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.customerPanel.Location = new System.Drawing.Point(0, 277);
            this.customerPanel.Name = StringTable.GetString2(-1716756881);
            this.customerPanel.Size = new System.Drawing.Size(865, 189);
            this.customerPanel.TabIndex = 3;
            // 
            // printPreviewButton
            // 
            this.printPreviewButton.Location = new System.Drawing.Point(84, 6);
            this.printPreviewButton.Name = StringTable.GetString2(-1717072375);
            this.printPreviewButton.Size = new System.Drawing.Size(74, 23);
            this.printPreviewButton.TabIndex = 1;
            this.printPreviewButton.TabStop = false;
            this.printPreviewButton.Text = StringTable.GetString2(-1717073415);
            this.printPreviewButton.Click += new System.EventHandler(this.EditSelectedRow);
            // 
            // quantityLabel
            // 
            this.quantityLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.quantityLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.quantityLabel.Location = new System.Drawing.Point(4, 37);
            this.quantityLabel.Name = StringTable.GetString2(-1716773710);
            this.quantityLabel.Size = new System.Drawing.Size(73, 13);
            this.quantityLabel.TabIndex = 2;
            this.quantityLabel.Text = StringTable.GetString2(-1717289428);
            // 
            // notesLabel
            // 
            this.notesLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.notesLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.notesLabel.Location = new System.Drawing.Point(0, 60);
            this.notesLabel.Name = StringTable.GetString2(-1716754545);
            this.notesLabel.Size = new System.Drawing.Size(76, 13);
            this.notesLabel.TabIndex = 4;
            this.notesLabel.Text = StringTable.GetString2(-1716756906);
            // 
            // dateBox
            // 
            this.dateBox.EditValue = null;
            this.dateBox.Location = new System.Drawing.Point(79, 34);
            this.dateBox.Name = StringTable.GetString2(-1717058345);
            this.dateBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBox.Properties.ValidateOnEnterKey = true;
            this.dateBox.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateBox.Size = new System.Drawing.Size(129, 20);
            this.dateBox.TabIndex = 3;
            this.dateBox.EditValueChanged += new System.EventHandler(this.RecalcOnModeChanged);
            this.dateBox.Enter += new System.EventHandler(this.RunReportTwentyFive);
            // 
            // headerPanel
            // 
            this.headerPanel.Controls.Add(this.moveDownButton);
            this.headerPanel.Controls.Add(this.amountBox);
            this.headerPanel.Controls.Add(this.extraLabel);
            this.headerPanel.Controls.Add(this.expiryLabel);
            this.headerPanel.Controls.Add(this.adjustmentEdit);
            this.headerPanel.Controls.Add(this.lotLabel);
            this.headerPanel.Controls.Add(this.exportButton);
            this.headerPanel.Controls.Add(this.balanceEdit2);
            this.headerPanel.Controls.Add(this.handlingLabel);
            this.headerPanel.Controls.Add(this.insuranceEdit);
            this.headerPanel.Controls.Add(this.insuranceLabel);
            this.headerPanel.Controls.Add(this.taxRateLabel);
            this.headerPanel.Controls.Add(this.taxAmountLabel);
            this.headerPanel.Controls.Add(this.shippingEdit);
            this.headerPanel.Controls.Add(this.taxAmountEdit);
            this.headerPanel.Controls.Add(this.amountDue);
            this.headerPanel.Controls.Add(this.amountEdit);
            this.headerPanel.Controls.Add(this.baseEdit);
            this.headerPanel.Controls.Add(this.discountAmount);
            this.headerPanel.Controls.Add(this.baseAmountInput);
            this.headerPanel.Controls.Add(this.balanceEdit);
            this.headerPanel.Controls.Add(this.discountLabel);
            this.headerPanel.Controls.Add(this.paidLabel);
            this.headerPanel.Controls.Add(this.typeLabel);
            this.headerPanel.Controls.Add(this.rateLabel);
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.headerPanel.Location = new System.Drawing.Point(341, 0);
            this.headerPanel.Name = StringTable.GetString2(-1716734220);
            this.headerPanel.Size = new System.Drawing.Size(524, 153);
            this.headerPanel.TabIndex = 6;
            // 
            // moveDownButton
            // 
            this.moveDownButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717073758))));
            this.moveDownButton.Location = new System.Drawing.Point(99, 122);
            this.moveDownButton.Name = StringTable.GetString2(-1717073767);
            this.moveDownButton.Size = new System.Drawing.Size(27, 23);
            this.moveDownButton.TabIndex = 25;
            this.moveDownButton.TabStop = false;
            this.moveDownButton.Click += new System.EventHandler(this.SelectRegistration);
            // 
            // amountBox
            // 
            this.amountBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.amountBox.Location = new System.Drawing.Point(155, 123);
            this.amountBox.Name = StringTable.GetString2(-1716697204);
            this.amountBox.Properties.Appearance.Options.UseTextOptions = true;
            this.amountBox.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.amountBox.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
            this.amountBox.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.amountBox.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
            this.amountBox.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.amountBox.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
            this.amountBox.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.amountBox.Size = new System.Drawing.Size(105, 20);
            this.amountBox.TabIndex = 26;
            this.amountBox.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.SuppressSpin);
            this.amountBox.EditValueChanged += new System.EventHandler(this.NormalizeAmount);
            this.amountBox.Enter += new System.EventHandler(this.RunReportFourteen);
            // 
            // extraLabel
            // 
            this.extraLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.extraLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.extraLabel.Location = new System.Drawing.Point(33, 126);
            this.extraLabel.Name = StringTable.GetString2(-1716614781);
            this.extraLabel.Size = new System.Drawing.Size(62, 13);
            this.extraLabel.TabIndex = 24;
            this.extraLabel.Text = StringTable.GetString2(-1716697221);
            // 
            // expiryLabel
            // 
            this.expiryLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.expiryLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.expiryLabel.Location = new System.Drawing.Point(4, 80);
            this.expiryLabel.Name = StringTable.GetString2(-1716615741);
            this.expiryLabel.Size = new System.Drawing.Size(91, 13);
            this.expiryLabel.TabIndex = 23;
            this.expiryLabel.Text = StringTable.GetString2(-1717073509);
            // 
            // adjustmentEdit
            // 
            this.adjustmentEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.adjustmentEdit.Location = new System.Drawing.Point(155, 53);
            this.adjustmentEdit.Name = StringTable.GetString2(-1717073595);
            this.adjustmentEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.adjustmentEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.adjustmentEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.adjustmentEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
            this.adjustmentEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.adjustmentEdit.Properties.ValidateOnEnterKey = true;
            this.adjustmentEdit.Size = new System.Drawing.Size(105, 20);
            this.adjustmentEdit.TabIndex = 22;
            this.adjustmentEdit.EditValueChanged += new System.EventHandler(this.ApplyDiscountToRows);
            this.adjustmentEdit.Enter += new System.EventHandler(this.RunReportTwentySeven);
            // 
            // lotLabel
            // 
            this.lotLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lotLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lotLabel.Location = new System.Drawing.Point(101, 57);
            this.lotLabel.Name = StringTable.GetString2(-1716615856);
            this.lotLabel.Size = new System.Drawing.Size(48, 13);
            this.lotLabel.TabIndex = 5;
            this.lotLabel.Text = StringTable.GetString2(-1717073612);
            // 
            // exportButton
            // 
            this.exportButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717058362))));
            this.exportButton.Location = new System.Drawing.Point(494, 52);
            this.exportButton.Name = StringTable.GetString2(-1717058373);
            this.exportButton.Size = new System.Drawing.Size(27, 23);
            this.exportButton.TabIndex = 17;
            this.exportButton.TabStop = false;
            this.exportButton.Click += new System.EventHandler(this.ChangeCodeAndName);
            // 
            // balanceEdit2
            // 
            this.balanceEdit2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.balanceEdit2.Enabled = false;
            this.balanceEdit2.Location = new System.Drawing.Point(352, 76);
            this.balanceEdit2.Name = StringTable.GetString2(-1717058410);
            this.balanceEdit2.Properties.Appearance.Options.UseTextOptions = true;
            this.balanceEdit2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.balanceEdit2.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
            this.balanceEdit2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.balanceEdit2.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
            this.balanceEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.balanceEdit2.Size = new System.Drawing.Size(139, 20);
            this.balanceEdit2.TabIndex = 19;
            // 
            // handlingLabel
            // 
            this.handlingLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.handlingLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.handlingLabel.Location = new System.Drawing.Point(266, 79);
            this.handlingLabel.Name = StringTable.GetString2(-1716614164);
            this.handlingLabel.Size = new System.Drawing.Size(78, 13);
            this.handlingLabel.TabIndex = 18;
            this.handlingLabel.Text = StringTable.GetString2(-1717058408);
            // 
            // insuranceEdit
            // 
            this.insuranceEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.insuranceEdit.Location = new System.Drawing.Point(352, 53);
            this.insuranceEdit.Name = StringTable.GetString2(-1717058443);
            this.insuranceEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.insuranceEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.insuranceEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
            this.insuranceEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.insuranceEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
            this.insuranceEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.insuranceEdit.Size = new System.Drawing.Size(139, 20);
            this.insuranceEdit.TabIndex = 16;
            this.insuranceEdit.EditValueChanged += new System.EventHandler(this.RefreshEntries);
            // 
            // insuranceLabel
            // 
            this.insuranceLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.insuranceLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.insuranceLabel.Location = new System.Drawing.Point(294, 56);
            this.insuranceLabel.Name = StringTable.GetString2(-1716683879);
            this.insuranceLabel.Size = new System.Drawing.Size(50, 13);
            this.insuranceLabel.TabIndex = 15;
            this.insuranceLabel.Text = StringTable.GetString2(-1717058440);
            // 
            // taxRateLabel
            // 
            this.taxRateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.taxRateLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.taxRateLabel.Location = new System.Drawing.Point(62, 33);
            this.taxRateLabel.Name = StringTable.GetString2(-1716613345);
            this.taxRateLabel.Size = new System.Drawing.Size(87, 13);
            this.taxRateLabel.TabIndex = 2;
            this.taxRateLabel.Text = StringTable.GetString2(-1717058473);
            // 
            // taxAmountLabel
            // 
            this.taxAmountLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.taxAmountLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.taxAmountLabel.Location = new System.Drawing.Point(62, 9);
            this.taxAmountLabel.Name = StringTable.GetString2(-1716683810);
            this.taxAmountLabel.Size = new System.Drawing.Size(87, 13);
            this.taxAmountLabel.TabIndex = 0;
            this.taxAmountLabel.Text = StringTable.GetString2(-1717058482);
            // 
            // shippingEdit
            // 
            this.shippingEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.shippingEdit.Enabled = false;
            this.shippingEdit.Location = new System.Drawing.Point(155, 29);
            this.shippingEdit.Name = StringTable.GetString2(-1717058521);
            this.shippingEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.shippingEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.shippingEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
            this.shippingEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.shippingEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
            this.shippingEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.shippingEdit.Size = new System.Drawing.Size(105, 20);
            this.shippingEdit.TabIndex = 3;
            // 
            // taxAmountEdit
            // 
            this.taxAmountEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.taxAmountEdit.Enabled = false;
            this.taxAmountEdit.Location = new System.Drawing.Point(155, 6);
            this.taxAmountEdit.Name = StringTable.GetString2(-1717073739);
            this.taxAmountEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.taxAmountEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.taxAmountEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
            this.taxAmountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.taxAmountEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
            this.taxAmountEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.taxAmountEdit.Size = new System.Drawing.Size(105, 20);
            this.taxAmountEdit.TabIndex = 1;
            // 
            // amountDue
            // 
            this.amountDue.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.amountDue.Enabled = false;
            this.amountDue.Location = new System.Drawing.Point(352, 30);
            this.amountDue.Name = StringTable.GetString2(-1717071909);
            this.amountDue.Properties.Appearance.Options.UseTextOptions = true;
            this.amountDue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.amountDue.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
            this.amountDue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.amountDue.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
            this.amountDue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.amountDue.Size = new System.Drawing.Size(139, 20);
            this.amountDue.TabIndex = 13;
            // 
            // leftPanel
            // 
            this.leftPanel.Controls.Add(this.editNotesButton);
            this.leftPanel.Controls.Add(this.commentEdit);
            this.leftPanel.Controls.Add(this.printButton);
            this.leftPanel.Controls.Add(this.statusLabel2);
            this.leftPanel.Controls.Add(this.categoryCombo);
            this.leftPanel.Controls.Add(this.endDateLabel);
            this.leftPanel.Controls.Add(this.stateComboBox);
            this.leftPanel.Controls.Add(this.nameLabel);
            this.leftPanel.Controls.Add(this.ratioLabel);
            this.leftPanel.Controls.Add(this.dateLabel);
            this.leftPanel.Controls.Add(this.codeLabel);
            this.leftPanel.Controls.Add(this.dueLabel);
            this.leftPanel.Controls.Add(this.sidePanel);
            this.leftPanel.Controls.Add(this.codeEdit);
            this.leftPanel.Controls.Add(this.dateEdit);
            this.leftPanel.Controls.Add(this.categoryBox);
            this.leftPanel.Controls.Add(this.categoryLookUp);
            this.leftPanel.Controls.Add(this.rateEdit);
            this.leftPanel.Controls.Add(this.addButton);
            this.leftPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.leftPanel.Location = new System.Drawing.Point(0, 0);
            this.leftPanel.Name = StringTable.GetString2(-1716754785);
            this.leftPanel.Size = new System.Drawing.Size(865, 104);
            this.leftPanel.TabIndex = 0;
            // 
            // editNotesButton
            // 
            this.editNotesButton.Location = new System.Drawing.Point(643, 7);
            this.editNotesButton.Name = StringTable.GetString2(-1717073000);
            this.editNotesButton.Size = new System.Drawing.Size(81, 23);
            this.editNotesButton.TabIndex = 75;
            this.editNotesButton.TabStop = false;
            this.editNotesButton.Text = StringTable.GetString2(-1716768418);
            this.editNotesButton.Click += new System.EventHandler(this.ShowSupplierReport);
            // 
            // commentEdit
            // 
            this.commentEdit.Location = new System.Drawing.Point(411, 7);
            this.commentEdit.Name = StringTable.GetString2(-1717073037);
            this.commentEdit.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.commentEdit.Properties.Appearance.Options.UseBackColor = true;
            this.commentEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.commentEdit.Properties.ReadOnly = true;
            this.commentEdit.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.commentEdit.Size = new System.Drawing.Size(223, 90);
            this.commentEdit.TabIndex = 17;
            this.commentEdit.TabStop = false;
            // 
            // printButton
            // 
            this.printButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717058542))));
            this.printButton.Location = new System.Drawing.Point(253, 54);
            this.printButton.Name = StringTable.GetString2(-1717058552);
            this.printButton.Size = new System.Drawing.Size(152, 23);
            this.printButton.TabIndex = 14;
            this.printButton.TabStop = false;
            this.printButton.Text = StringTable.GetString2(-1716956394);
            this.printButton.Click += new System.EventHandler(this.ApplyFilterDialog);
            // 
            // statusLabel2
            // 
            this.statusLabel2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.statusLabel2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.statusLabel2.Location = new System.Drawing.Point(242, 35);
            this.statusLabel2.Name = StringTable.GetString2(-1716773635);
            this.statusLabel2.Size = new System.Drawing.Size(63, 13);
            this.statusLabel2.TabIndex = 12;
            this.statusLabel2.Text = StringTable.GetString2(-1717073054);
            // 
            // categoryCombo
            // 
            this.categoryCombo.Location = new System.Drawing.Point(309, 32);
            this.categoryCombo.Name = StringTable.GetString2(-1716762426);
            this.categoryCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.categoryCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.categoryCombo.Properties.ValidateOnEnterKey = true;
            this.categoryCombo.Size = new System.Drawing.Size(96, 20);
            this.categoryCombo.TabIndex = 13;
            this.categoryCombo.SelectedIndexChanged += new System.EventHandler(this.RecalcOnRateChanged);
            // 
            // endDateLabel
            // 
            this.endDateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.endDateLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.endDateLabel.Location = new System.Drawing.Point(242, 12);
            this.endDateLabel.Name = StringTable.GetString2(-1716773465);
            this.endDateLabel.Size = new System.Drawing.Size(63, 13);
            this.endDateLabel.TabIndex = 9;
            this.endDateLabel.Text = StringTable.GetString2(-1716734289);
            // 
            // stateComboBox
            // 
            this.stateComboBox.Location = new System.Drawing.Point(309, 9);
            this.stateComboBox.Name = StringTable.GetString2(-1717057564);
            this.stateComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.stateComboBox.Properties.ReadOnly = true;
            this.stateComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.stateComboBox.Properties.ValidateOnEnterKey = true;
            this.stateComboBox.Size = new System.Drawing.Size(96, 20);
            this.stateComboBox.TabIndex = 10;
            this.stateComboBox.Enter += new System.EventHandler(this.RunReportTwentySix);
            // 
            // nameLabel
            // 
            this.nameLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.nameLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.nameLabel.Location = new System.Drawing.Point(216, 84);
            this.nameLabel.Name = StringTable.GetString2(-1716758404);
            this.nameLabel.Size = new System.Drawing.Size(63, 13);
            this.nameLabel.TabIndex = 15;
            this.nameLabel.Text = StringTable.GetString2(-1716756981);
            // 
            // ratioLabel
            // 
            this.ratioLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ratioLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ratioLabel.Location = new System.Drawing.Point(48, 84);
            this.ratioLabel.Name = StringTable.GetString2(-1716773543);
            this.ratioLabel.Size = new System.Drawing.Size(63, 13);
            this.ratioLabel.TabIndex = 7;
            this.ratioLabel.Text = StringTable.GetString2(-1716773554);
            // 
            // dateLabel
            // 
            this.dateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.dateLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.dateLabel.Location = new System.Drawing.Point(4, 58);
            this.dateLabel.Name = StringTable.GetString2(-1716683970);
            this.dateLabel.Size = new System.Drawing.Size(76, 13);
            this.dateLabel.TabIndex = 4;
            this.dateLabel.Text = StringTable.GetString2(-1716758595);
            // 
            // codeLabel
            // 
            this.codeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.codeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.codeLabel.Location = new System.Drawing.Point(4, 35);
            this.codeLabel.Name = StringTable.GetString2(-1716758431);
            this.codeLabel.Size = new System.Drawing.Size(76, 13);
            this.codeLabel.TabIndex = 2;
            this.codeLabel.Text = StringTable.GetString2(-1716758435);
            // 
            // dueLabel
            // 
            this.dueLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.dueLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.dueLabel.Location = new System.Drawing.Point(4, 12);
            this.dueLabel.Name = StringTable.GetString2(-1716773520);
            this.dueLabel.Size = new System.Drawing.Size(76, 13);
            this.dueLabel.TabIndex = 0;
            this.dueLabel.Text = StringTable.GetString2(-1716758451);
            // 
            // sidePanel
            // 
            this.sidePanel.Controls.Add(this.actionComboBox);
            this.sidePanel.Controls.Add(this.unitLabel);
            this.sidePanel.Controls.Add(this.taxLabel);
            this.sidePanel.Controls.Add(this.subtotalLabel);
            this.sidePanel.Controls.Add(this.totalLabel);
            this.sidePanel.Controls.Add(this.dateEdit2);
            this.sidePanel.Controls.Add(this.statusEdit);
            this.sidePanel.Controls.Add(this.nameEdit);
            this.sidePanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.sidePanel.Location = new System.Drawing.Point(730, 0);
            this.sidePanel.Name = StringTable.GetString2(-1716754861);
            this.sidePanel.Size = new System.Drawing.Size(135, 104);
            this.sidePanel.TabIndex = 17;
            // 
            // actionComboBox
            // 
            this.actionComboBox.Location = new System.Drawing.Point(64, 77);
            this.actionComboBox.Name = StringTable.GetString2(-1716549860);
            this.actionComboBox.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.actionComboBox.Properties.Appearance.Options.UseFont = true;
            this.actionComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.actionComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.actionComboBox.Size = new System.Drawing.Size(63, 20);
            this.actionComboBox.TabIndex = 7;
            this.actionComboBox.SelectedIndexChanged += new System.EventHandler(this.UpdateColumnVisibility);
            // 
            // unitLabel
            // 
            this.unitLabel.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.unitLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.unitLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.unitLabel.Location = new System.Drawing.Point(22, 80);
            this.unitLabel.Name = StringTable.GetString2(-1716616065);
            this.unitLabel.Size = new System.Drawing.Size(36, 13);
            this.unitLabel.TabIndex = 6;
            this.unitLabel.Text = StringTable.GetString2(-1716817440);
            // 
            // taxLabel
            // 
            this.taxLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.taxLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.taxLabel.Location = new System.Drawing.Point(11, 58);
            this.taxLabel.Name = StringTable.GetString2(-1716734348);
            this.taxLabel.Size = new System.Drawing.Size(47, 13);
            this.taxLabel.TabIndex = 4;
            this.taxLabel.Text = StringTable.GetString2(-1716758472);
            // 
            // subtotalLabel
            // 
            this.subtotalLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.subtotalLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.subtotalLabel.Location = new System.Drawing.Point(9, 35);
            this.subtotalLabel.Name = StringTable.GetString2(-1716758486);
            this.subtotalLabel.Size = new System.Drawing.Size(49, 13);
            this.subtotalLabel.TabIndex = 2;
            this.subtotalLabel.Text = StringTable.GetString2(-1716758523);
            // 
            // totalLabel
            // 
            this.totalLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.totalLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.totalLabel.Location = new System.Drawing.Point(9, 12);
            this.totalLabel.Name = StringTable.GetString2(-1716758520);
            this.totalLabel.Size = new System.Drawing.Size(49, 13);
            this.totalLabel.TabIndex = 0;
            this.totalLabel.Text = StringTable.GetString2(-1716757533);
            // 
            // notePanel
            // 
            this.notePanel.Controls.Add(this.statusLabel);
            this.notePanel.Controls.Add(this.imageEdit);
            this.notePanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.notePanel.Location = new System.Drawing.Point(739, 104);
            this.notePanel.Name = StringTable.GetString2(-1716612363);
            this.notePanel.Size = new System.Drawing.Size(126, 173);
            this.notePanel.TabIndex = 2;
            // 
            // statusLabel
            // 
            this.statusLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.statusLabel.Location = new System.Drawing.Point(10, 116);
            this.statusLabel.Name = StringTable.GetString2(-1717066352);
            this.statusLabel.Size = new System.Drawing.Size(4, 13);
            this.statusLabel.TabIndex = 1;
            this.statusLabel.Text = StringTable.GetString2(-1716780676);
            // 
            // reasonColumn
            // 
            this.reasonColumn.Caption = StringTable.GetString2(-1716597415);
            this.reasonColumn.FieldName = StringTable.GetString2(-1716554711);
            this.reasonColumn.Name = StringTable.GetString2(-1717072184);
            // 
            // noteColumn
            // 
            this.noteColumn.Caption = StringTable.GetString2(-1717072220);
            this.noteColumn.FieldName = StringTable.GetString2(-1717063480);
            this.noteColumn.Name = StringTable.GetString2(-1717072220);
            // 
            // EntryEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(865, 466);
            this.Controls.Add(this.itemGrid);
            this.Controls.Add(this.notePanel);
            this.Controls.Add(this.leftPanel);
            this.Controls.Add(this.customerPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = StringTable.GetString2(-1717057584);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringTable.GetString2(-1717117956);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleKeyDown);
            this.Resize += new System.EventHandler(this.LayoutEditors);
            ((System.ComponentModel.ISupportInitialize)(this.categoryLookUp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.balanceEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseAmountInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.discountAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.codeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.entryGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.codeRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cellComboRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quantityRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.remarkRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expiryRepository.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expiryRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topPanel)).EndInit();
            this.topPanel.ResumeLayout(false);
            this.bodyPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.detailView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryView)).EndInit();
            this.customerPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateBox.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBox.Properties)).EndInit();
            this.headerPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.amountBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adjustmentEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.balanceEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.insuranceEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shippingEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxAmountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountDue.Properties)).EndInit();
            this.leftPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.commentEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateComboBox.Properties)).EndInit();
            this.sidePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.actionComboBox.Properties)).EndInit();
            this.notePanel.ResumeLayout(false);
            this.notePanel.PerformLayout();
            this.ResumeLayout(false);

}
#endregion

}
