/*
 * Builds the form's layout: a top panel of entry fields, a line-item grid filling the middle, a
 * picture panel on the right and a bottom panel of price fields and buttons, with each control's
 * events wired to the class's handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using System.Drawing.Printing;
using Npgsql;
using DevExpress.XtraReports.Parameters;
using System.Data.SQLite;
using System.Data.Common;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using Newtonsoft.Json;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;

public sealed partial class CommissionForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Each editor's properties are wrapped in BeginInit/EndInit and each panel in
    /// SuspendLayout/ResumeLayout, so settings and layout apply once at the end. The refresh timer
    /// starts enabled here and fires every second from then on.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommissionForm));
        this.customerLookUp = new DevExpress.XtraEditors.LookUpEdit();
        this.codeEdit = new DevExpress.XtraEditors.TextEdit();
        this.quantityEdit = new DevExpress.XtraEditors.TextEdit();
        this.logoPicture = new DevExpress.XtraEditors.PictureEdit();
        this.lookupButton = new DevExpress.XtraEditors.SimpleButton();
        this.notesEditor = new DevExpress.XtraEditors.MemoEdit();
        this.documentNoLabel = new DevExpress.XtraEditors.LabelControl();
        this.paidCaptionLabel = new DevExpress.XtraEditors.LabelControl();
        this.dateLabel = new DevExpress.XtraEditors.LabelControl();
        this.typeLabel = new DevExpress.XtraEditors.LabelControl();
        this.saveButton = new DevExpress.XtraEditors.SimpleButton();
        this.amountBox = new DevExpress.XtraEditors.TextEdit();
        this.discountEditor = new DevExpress.XtraEditors.TextEdit();
        this.commissionEdit = new DevExpress.XtraEditors.TextEdit();
        this.discountEdit = new DevExpress.XtraEditors.TextEdit();
        this.discountEdit2 = new DevExpress.XtraEditors.TextEdit();
        this.statusEdit = new DevExpress.XtraEditors.TextEdit();
        this.referenceEdit = new DevExpress.XtraEditors.TextEdit();
        this.unitCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.dateEditor = new DevExpress.XtraEditors.DateEdit();
        this.documentNoEdit = new DevExpress.XtraEditors.TextEdit();
        this.itemsGrid = new DevExpress.XtraGrid.GridControl();
        this.lineGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.remarkColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.createdColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.statusColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.customerColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.codeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.editableColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.unitColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.unitPriceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.itemCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.grossAmountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.priceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.codeRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.amountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.quantityRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.discountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.comboBoxEditor = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
        this.taxColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.nameRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.noteColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.unitRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.anchorColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.discountAmountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.remarkRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.dateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.batchColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.taxAmountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.netAmountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.weightColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.serialColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.expiryColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.expiryRepository = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
        this.lastUpdateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.buttonPanel = new DevExpress.XtraEditors.PanelControl();
        this.printButton = new DevExpress.XtraEditors.SimpleButton();
        this.deleteButton = new DevExpress.XtraEditors.SimpleButton();
        this.actionButton = new DevExpress.XtraEditors.SimpleButton();
        this.contentPanel = new System.Windows.Forms.Panel();
        this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
        this.closeButton = new DevExpress.XtraEditors.SimpleButton();
        this.detailView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.summaryView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.refreshTimer = new System.Windows.Forms.Timer(this.components);
        this.headerPanel = new System.Windows.Forms.Panel();
        this.actionButton2 = new DevExpress.XtraEditors.SimpleButton();
        this.reprintButton = new DevExpress.XtraEditors.SimpleButton();
        this.printPreviewButton = new DevExpress.XtraEditors.SimpleButton();
        this.grossLabel = new DevExpress.XtraEditors.LabelControl();
        this.noteLabel = new DevExpress.XtraEditors.LabelControl();
        this.dateBox = new DevExpress.XtraEditors.DateEdit();
        this.detailPanel = new System.Windows.Forms.Panel();
        this.resetButton = new DevExpress.XtraEditors.SimpleButton();
        this.deleteButton2 = new DevExpress.XtraEditors.SimpleButton();
        this.profitEdit = new DevExpress.XtraEditors.TextEdit();
        this.taxLabel = new DevExpress.XtraEditors.LabelControl();
        this.otherEdit = new DevExpress.XtraEditors.TextEdit();
        this.otherLabel = new DevExpress.XtraEditors.LabelControl();
        this.rateLabel = new DevExpress.XtraEditors.LabelControl();
        this.currencyLabel = new DevExpress.XtraEditors.LabelControl();
        this.rateEdit = new DevExpress.XtraEditors.TextEdit();
        this.roundingEdit = new DevExpress.XtraEditors.TextEdit();
        this.attachButton = new DevExpress.XtraEditors.SimpleButton();
        this.commissionEditor = new DevExpress.XtraEditors.TextEdit();
        this.freightLabel = new DevExpress.XtraEditors.LabelControl();
        this.grossEdit = new DevExpress.XtraEditors.TextEdit();
        this.summaryPanel = new System.Windows.Forms.Panel();
        this.actionButton3 = new DevExpress.XtraEditors.SimpleButton();
        this.codeBox = new DevExpress.XtraEditors.TextEdit();
        this.notesMemo = new DevExpress.XtraEditors.MemoEdit();
        this.addButton = new DevExpress.XtraEditors.SimpleButton();
        this.editDocumentButton = new DevExpress.XtraEditors.SimpleButton();
        this.customerTypeLabel = new DevExpress.XtraEditors.LabelControl();
        this.customerLookup = new DevExpress.XtraEditors.LookUpEdit();
        this.prevButton = new DevExpress.XtraEditors.SimpleButton();
        this.statusLabel = new DevExpress.XtraEditors.LabelControl();
        this.customerTypeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.dueDateLabel = new DevExpress.XtraEditors.LabelControl();
        this.periodEditor = new DevExpress.XtraEditors.ComboBoxEdit();
        this.taxRateLabel = new DevExpress.XtraEditors.LabelControl();
        this.discountLabel = new DevExpress.XtraEditors.LabelControl();
        this.quantityLabel = new DevExpress.XtraEditors.LabelControl();
        this.priceLabel = new DevExpress.XtraEditors.LabelControl();
        this.rowLabel = new DevExpress.XtraEditors.LabelControl();
        this.infoPanel = new System.Windows.Forms.Panel();
        this.methodCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.paymentTypeLabel = new DevExpress.XtraEditors.LabelControl();
        this.roundingLabel = new DevExpress.XtraEditors.LabelControl();
        this.amountLabel = new DevExpress.XtraEditors.LabelControl();
        this.balanceLabel = new DevExpress.XtraEditors.LabelControl();
        this.totalPanel = new System.Windows.Forms.Panel();
        this.captionLabel = new DevExpress.XtraEditors.LabelControl();
        this.sortColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.groupColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        ((System.ComponentModel.ISupportInitialize)(this.customerLookUp.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.codeEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.quantityEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.logoPicture.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.notesEditor.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.amountBox.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.discountEditor.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.commissionEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.discountEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.discountEdit2.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.statusEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.referenceEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.unitCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditor.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditor.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.documentNoEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lineGridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.codeRepository)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.quantityRepository)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditor)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nameRepository)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.unitRepository)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.remarkRepository)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.expiryRepository)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.expiryRepository.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).BeginInit();
        this.buttonPanel.SuspendLayout();
        this.contentPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.detailView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.summaryView)).BeginInit();
        this.headerPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dateBox.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateBox.Properties)).BeginInit();
        this.detailPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.profitEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.otherEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rateEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.roundingEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.commissionEditor.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grossEdit.Properties)).BeginInit();
        this.summaryPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.codeBox.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.notesMemo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.customerLookup.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.customerTypeCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.periodEditor.Properties)).BeginInit();
        this.infoPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.methodCombo.Properties)).BeginInit();
        this.totalPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // customerLookUp
        // 
        this.customerLookUp.Location = new System.Drawing.Point(82, 55);
        this.customerLookUp.Name = "customerLookUp";
        this.customerLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.customerLookUp.Properties.NullText = "";
        this.customerLookUp.Size = new System.Drawing.Size(129, 20);
        this.customerLookUp.TabIndex = 3;
        this.customerLookUp.EditValueChanged += new System.EventHandler(this.OnItemCodeEntered);
        this.customerLookUp.Enter += new System.EventHandler(this.OnEnterField3);
        this.customerLookUp.Validated += new System.EventHandler(this.OnProductChanged);
        // 
        // codeEdit
        // 
        this.codeEdit.Enabled = false;
        this.codeEdit.Location = new System.Drawing.Point(64, 55);
        this.codeEdit.Name = "codeEdit";
        this.codeEdit.Size = new System.Drawing.Size(63, 20);
        this.codeEdit.TabIndex = 1;
        // 
        // quantityEdit
        // 
        this.quantityEdit.Location = new System.Drawing.Point(315, 78);
        this.quantityEdit.Name = "quantityEdit";
        this.quantityEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.quantityEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.quantityEdit.Properties.DisplayFormat.FormatString = "n2";
        this.quantityEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.quantityEdit.Properties.Mask.EditMask = "n2";
        this.quantityEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.quantityEdit.Properties.ValidateOnEnterKey = true;
        this.quantityEdit.Size = new System.Drawing.Size(96, 20);
        this.quantityEdit.TabIndex = 12;
        this.quantityEdit.EditValueChanged += new System.EventHandler(this.OnRateChanged);
        this.quantityEdit.Enter += new System.EventHandler(this.OnEnterField6);
        // 
        // logoPicture
        // 
        this.logoPicture.Location = new System.Drawing.Point(6, 6);
        this.logoPicture.Name = "logoPicture";
        this.logoPicture.Properties.NullText = "  R E S İ M";
        this.logoPicture.Properties.PictureAlignment = System.Drawing.ContentAlignment.TopLeft;
        this.logoPicture.Properties.ReadOnly = true;
        this.logoPicture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
        this.logoPicture.Size = new System.Drawing.Size(115, 104);
        this.logoPicture.TabIndex = 0;
        // 
        // lookupButton
        // 
        this.lookupButton.Location = new System.Drawing.Point(5, 6);
        this.lookupButton.Name = "lookupButton";
        this.lookupButton.Size = new System.Drawing.Size(69, 23);
        this.lookupButton.TabIndex = 0;
        this.lookupButton.TabStop = false;
        this.lookupButton.Text = "Resim";
        this.lookupButton.Click += new System.EventHandler(this.DeleteSelectedRow);
        this.lookupButton.Enter += new System.EventHandler(this.OnEnterField14);
        // 
        // notesEditor
        // 
        this.notesEditor.Location = new System.Drawing.Point(78, 59);
        this.notesEditor.Name = "notesEditor";
        this.notesEditor.Properties.ValidateOnEnterKey = true;
        this.notesEditor.Size = new System.Drawing.Size(192, 37);
        this.notesEditor.TabIndex = 7;
        this.notesEditor.EditValueChanged += new System.EventHandler(this.OnTransactionValueChanged);
        this.notesEditor.Enter += new System.EventHandler(this.OnEnterField7);
        // 
        // documentNoLabel
        // 
        this.documentNoLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.documentNoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.documentNoLabel.Location = new System.Drawing.Point(243, 36);
        this.documentNoLabel.Name = "documentNoLabel";
        this.documentNoLabel.Size = new System.Drawing.Size(66, 13);
        this.documentNoLabel.TabIndex = 15;
        this.documentNoLabel.Text = "Son Satış Fiyatı ";
        // 
        // paidCaptionLabel
        // 
        this.paidCaptionLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.paidCaptionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.paidCaptionLabel.Location = new System.Drawing.Point(1, 77);
        this.paidCaptionLabel.Name = "paidCaptionLabel";
        this.paidCaptionLabel.Size = new System.Drawing.Size(66, 13);
        this.paidCaptionLabel.TabIndex = 7;
        this.paidCaptionLabel.Text = "A2 Brüt Fiyatı ";
        // 
        // dateLabel
        // 
        this.dateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.dateLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.dateLabel.Location = new System.Drawing.Point(1, 55);
        this.dateLabel.Name = "dateLabel";
        this.dateLabel.Size = new System.Drawing.Size(66, 13);
        this.dateLabel.TabIndex = 4;
        this.dateLabel.Text = "<color=maroon>A1 Brüt Fiyatı </color>                    ";
        // 
        // typeLabel
        // 
        this.typeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.typeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.typeLabel.Location = new System.Drawing.Point(243, 9);
        this.typeLabel.Name = "typeLabel";
        this.typeLabel.Size = new System.Drawing.Size(66, 13);
        this.typeLabel.TabIndex = 13;
        this.typeLabel.Text = "<color=maroon>Satis Fiyatı </color>                    ";
        // 
        // saveButton
        // 
        this.saveButton.Image = ((System.Drawing.Image)(resources.GetObject("ilk.Image")));
        this.saveButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.saveButton.Location = new System.Drawing.Point(243, 54);
        this.saveButton.Name = "saveButton";
        this.saveButton.Size = new System.Drawing.Size(27, 23);
        this.saveButton.TabIndex = 5;
        this.saveButton.TabStop = false;
        this.saveButton.Click += new System.EventHandler(this.FindItem);
        // 
        // amountBox
        // 
        this.amountBox.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.amountBox.Location = new System.Drawing.Point(71, 74);
        this.amountBox.Name = "amountBox";
        this.amountBox.Properties.Appearance.Options.UseTextOptions = true;
        this.amountBox.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.amountBox.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.amountBox.Properties.Mask.EditMask = "n2";
        this.amountBox.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.amountBox.Properties.ValidateOnEnterKey = true;
        this.amountBox.Size = new System.Drawing.Size(50, 20);
        this.amountBox.TabIndex = 8;
        this.amountBox.EditValueChanged += new System.EventHandler(this.OnDetailDiscountAmountChanged);
        this.amountBox.Click += new System.EventHandler(this.AddSelectedLine);
        this.amountBox.Enter += new System.EventHandler(this.OnEnterField10);
        // 
        // discountEditor
        // 
        this.discountEditor.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.discountEditor.Location = new System.Drawing.Point(71, 51);
        this.discountEditor.Name = "discountEditor";
        this.discountEditor.Properties.Appearance.Options.UseTextOptions = true;
        this.discountEditor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.discountEditor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.discountEditor.Properties.Mask.EditMask = "n2";
        this.discountEditor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.discountEditor.Properties.ValidateOnEnterKey = true;
        this.discountEditor.Size = new System.Drawing.Size(50, 20);
        this.discountEditor.TabIndex = 5;
        this.discountEditor.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.SuppressSpin);
        this.discountEditor.EditValueChanged += new System.EventHandler(this.OnDetailDiscountPercentChanged);
        this.discountEditor.Enter += new System.EventHandler(this.OnEnterField8);
        // 
        // commissionEdit
        // 
        this.commissionEdit.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.commissionEdit.Enabled = false;
        this.commissionEdit.Location = new System.Drawing.Point(127, 74);
        this.commissionEdit.Name = "commissionEdit";
        this.commissionEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.commissionEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.commissionEdit.Properties.DisplayFormat.FormatString = "n2";
        this.commissionEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.commissionEdit.Properties.Mask.EditMask = "n2";
        this.commissionEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.commissionEdit.Size = new System.Drawing.Size(108, 20);
        this.commissionEdit.TabIndex = 9;
        // 
        // discountEdit
        // 
        this.discountEdit.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.discountEdit.Location = new System.Drawing.Point(127, 51);
        this.discountEdit.Name = "discountEdit";
        this.discountEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.discountEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.discountEdit.Properties.DisplayFormat.FormatString = "n2";
        this.discountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.discountEdit.Properties.Mask.EditMask = "n2";
        this.discountEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.discountEdit.Properties.ValidateOnEnterKey = true;
        this.discountEdit.Size = new System.Drawing.Size(108, 20);
        this.discountEdit.TabIndex = 6;
        this.discountEdit.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.SuppressSpinUp);
        this.discountEdit.EditValueChanged += new System.EventHandler(this.OnDiscountAmountChanged);
        this.discountEdit.Enter += new System.EventHandler(this.OnEnterField9);
        // 
        // discountEdit2
        // 
        this.discountEdit2.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.discountEdit2.Enabled = false;
        this.discountEdit2.Location = new System.Drawing.Point(313, 5);
        this.discountEdit2.Name = "discountEdit2";
        this.discountEdit2.Properties.Appearance.Options.UseTextOptions = true;
        this.discountEdit2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.discountEdit2.Properties.DisplayFormat.FormatString = "n2";
        this.discountEdit2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.discountEdit2.Properties.Mask.EditMask = "n2";
        this.discountEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.discountEdit2.Size = new System.Drawing.Size(125, 20);
        this.discountEdit2.TabIndex = 14;
        this.discountEdit2.EditValueChanged += new System.EventHandler(this.ReloadLines);
        // 
        // statusEdit
        // 
        this.statusEdit.Enabled = false;
        this.statusEdit.Location = new System.Drawing.Point(64, 32);
        this.statusEdit.Name = "statusEdit";
        this.statusEdit.Size = new System.Drawing.Size(63, 20);
        this.statusEdit.TabIndex = 22;
        this.statusEdit.TabStop = false;
        // 
        // referenceEdit
        // 
        this.referenceEdit.Enabled = false;
        this.referenceEdit.Location = new System.Drawing.Point(64, 9);
        this.referenceEdit.Name = "referenceEdit";
        this.referenceEdit.Size = new System.Drawing.Size(63, 20);
        this.referenceEdit.TabIndex = 21;
        this.referenceEdit.TabStop = false;
        // 
        // unitCombo
        // 
        this.unitCombo.Location = new System.Drawing.Point(315, 55);
        this.unitCombo.Name = "unitCombo";
        this.unitCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.unitCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.unitCombo.Properties.ValidateOnEnterKey = true;
        this.unitCombo.Size = new System.Drawing.Size(96, 20);
        this.unitCombo.TabIndex = 11;
        this.unitCombo.SelectedIndexChanged += new System.EventHandler(this.OnCurrencyChanged);
        this.unitCombo.Enter += new System.EventHandler(this.OnEnterField5);
        // 
        // dateEditor
        // 
        this.dateEditor.EditValue = null;
        this.dateEditor.Location = new System.Drawing.Point(82, 32);
        this.dateEditor.Name = "dateEditor";
        this.dateEditor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dateEditor.Properties.ValidateOnEnterKey = true;
        this.dateEditor.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dateEditor.Size = new System.Drawing.Size(129, 20);
        this.dateEditor.TabIndex = 2;
        this.dateEditor.EditValueChanged += new System.EventHandler(this.OnTransactionDiscountChanged);
        this.dateEditor.Enter += new System.EventHandler(this.OnEnterField2);
        // 
        // documentNoEdit
        // 
        this.documentNoEdit.Location = new System.Drawing.Point(82, 9);
        this.documentNoEdit.Name = "documentNoEdit";
        this.documentNoEdit.Properties.MaxLength = 46;
        this.documentNoEdit.Properties.ValidateOnEnterKey = true;
        this.documentNoEdit.Size = new System.Drawing.Size(129, 20);
        this.documentNoEdit.TabIndex = 0;
        this.documentNoEdit.EditValueChanged += new System.EventHandler(this.OnHeaderFieldChanged);
        this.documentNoEdit.Enter += new System.EventHandler(this.OnEnterField1);
        this.documentNoEdit.Leave += new System.EventHandler(this.MatchSearchText);
        // 
        // itemsGrid
        // 
        this.itemsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.itemsGrid.Location = new System.Drawing.Point(0, 104);
        this.itemsGrid.MainView = this.lineGridView;
        this.itemsGrid.Name = "itemsGrid";
        this.itemsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.codeRepository,
        this.nameRepository,
        this.unitRepository,
        this.remarkRepository,
        this.comboBoxEditor,
        this.quantityRepository,
        this.expiryRepository});
        this.itemsGrid.Size = new System.Drawing.Size(752, 241);
        this.itemsGrid.TabIndex = 2;
        this.itemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.lineGridView});
        this.itemsGrid.Enter += new System.EventHandler(this.OnGridEnter);
        this.itemsGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnGridKeyDown);
        this.itemsGrid.Leave += new System.EventHandler(this.OnGridLeave);
        // 
        // lineGridView
        // 
        this.lineGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.remarkColumn,
        this.createdColumn,
        this.statusColumn,
        this.customerColumn,
        this.codeColumn,
        this.editableColumn,
        this.unitColumn,
        this.unitPriceColumn,
        this.itemCodeColumn,
        this.grossAmountColumn,
        this.priceColumn,
        this.amountColumn,
        this.discountColumn,
        this.taxColumn,
        this.noteColumn,
        this.anchorColumn,
        this.discountAmountColumn,
        this.dateColumn,
        this.batchColumn,
        this.taxAmountColumn,
        this.netAmountColumn,
        this.weightColumn,
        this.serialColumn,
        this.expiryColumn,
        this.lastUpdateColumn,
        this.sortColumn,
        this.groupColumn});
        this.lineGridView.GridControl = this.itemsGrid;
        this.lineGridView.Name = "lineGridView";
        this.lineGridView.OptionsNavigation.AutoMoveRowFocus = false;
        this.lineGridView.OptionsNavigation.UseTabKey = false;
        this.lineGridView.OptionsSelection.MultiSelect = true;
        this.lineGridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
        this.lineGridView.OptionsView.ShowGroupPanel = false;
        this.lineGridView.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.OnRowCellClick);
        this.lineGridView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.NormalizeCellValue);
        this.lineGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.SuppressPopupMenu);
        this.lineGridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.OnSelectionChanged);
        this.lineGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.OnShowingEditor);
        this.lineGridView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.OnInitNewRow);
        this.lineGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.OnFocusedRowChanged);
        this.lineGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.OnCellValueChanged);
        this.lineGridView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.OnDetailCellValueChanged);
        this.lineGridView.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.OnInvalidRowException);
        this.lineGridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.OnValidateRow);
        this.lineGridView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.OnRowObjectChanged);
        this.lineGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLookupKeyDown);
        this.lineGridView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.OnValidatingEditor);
        // 
        // remarkColumn
        // 
        this.remarkColumn.Caption = "Sıra";
        this.remarkColumn.FieldName = "ioi";
        this.remarkColumn.Name = "remarkColumn";
        this.remarkColumn.OptionsColumn.AllowFocus = false;
        this.remarkColumn.Width = 32;
        // 
        // createdColumn
        // 
        this.createdColumn.Caption = "id";
        this.createdColumn.FieldName = "iop";
        this.createdColumn.Name = "createdColumn";
        this.createdColumn.OptionsColumn.AllowFocus = false;
        this.createdColumn.Width = 30;
        // 
        // statusColumn
        // 
        this.statusColumn.Caption = "KODU1";
        this.statusColumn.FieldName = "KODU1";
        this.statusColumn.Name = "statusColumn";
        // 
        // customerColumn
        // 
        this.customerColumn.Caption = "barkod";
        this.customerColumn.FieldName = "barkod";
        this.customerColumn.Name = "customerColumn";
        this.customerColumn.OptionsColumn.AllowFocus = false;
        // 
        // codeColumn
        // 
        this.codeColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.codeColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.codeColumn.Caption = "Ok";
        this.codeColumn.FieldName = "islem";
        this.codeColumn.Name = "codeColumn";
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
        // editableColumn
        // 
        this.editableColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.editableColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.editableColumn.Caption = "Grup";
        this.editableColumn.FieldName = "grup";
        this.editableColumn.Name = "editableColumn";
        this.editableColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.editableColumn.OptionsFilter.AllowAutoFilter = false;
        this.editableColumn.OptionsFilter.AllowFilter = false;
        this.editableColumn.Visible = true;
        this.editableColumn.VisibleIndex = 1;
        this.editableColumn.Width = 56;
        // 
        // unitColumn
        // 
        this.unitColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.unitColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.unitColumn.Caption = "Tanımı";
        this.unitColumn.FieldName = "tanim";
        this.unitColumn.Name = "unitColumn";
        this.unitColumn.OptionsColumn.AllowEdit = false;
        this.unitColumn.OptionsColumn.AllowFocus = false;
        this.unitColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.unitColumn.OptionsColumn.ReadOnly = true;
        this.unitColumn.OptionsFilter.AllowAutoFilter = false;
        this.unitColumn.OptionsFilter.AllowFilter = false;
        this.unitColumn.Visible = true;
        this.unitColumn.VisibleIndex = 2;
        this.unitColumn.Width = 154;
        // 
        // unitPriceColumn
        // 
        this.unitPriceColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.unitPriceColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.unitPriceColumn.Caption = "Tasnif";
        this.unitPriceColumn.FieldName = "tasnif";
        this.unitPriceColumn.Name = "unitPriceColumn";
        this.unitPriceColumn.OptionsColumn.AllowEdit = false;
        this.unitPriceColumn.OptionsColumn.AllowFocus = false;
        this.unitPriceColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.unitPriceColumn.OptionsFilter.AllowAutoFilter = false;
        this.unitPriceColumn.OptionsFilter.AllowFilter = false;
        this.unitPriceColumn.Visible = true;
        this.unitPriceColumn.VisibleIndex = 3;
        this.unitPriceColumn.Width = 66;
        // 
        // itemCodeColumn
        // 
        this.itemCodeColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.itemCodeColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.itemCodeColumn.Caption = "Marka";
        this.itemCodeColumn.FieldName = "marka";
        this.itemCodeColumn.Name = "itemCodeColumn";
        this.itemCodeColumn.OptionsColumn.AllowIncrementalSearch = false;
        this.itemCodeColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.itemCodeColumn.OptionsFilter.AllowAutoFilter = false;
        this.itemCodeColumn.OptionsFilter.AllowFilter = false;
        this.itemCodeColumn.Visible = true;
        this.itemCodeColumn.VisibleIndex = 4;
        this.itemCodeColumn.Width = 66;
        // 
        // grossAmountColumn
        // 
        this.grossAmountColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.grossAmountColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.grossAmountColumn.Caption = "Birim";
        this.grossAmountColumn.FieldName = "birim";
        this.grossAmountColumn.Name = "grossAmountColumn";
        this.grossAmountColumn.OptionsColumn.AllowEdit = false;
        this.grossAmountColumn.OptionsColumn.AllowFocus = false;
        this.grossAmountColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.grossAmountColumn.OptionsFilter.AllowAutoFilter = false;
        this.grossAmountColumn.OptionsFilter.AllowFilter = false;
        this.grossAmountColumn.Visible = true;
        this.grossAmountColumn.VisibleIndex = 5;
        this.grossAmountColumn.Width = 45;
        // 
        // priceColumn
        // 
        this.priceColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.priceColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.priceColumn.Caption = "miktar";
        this.priceColumn.ColumnEdit = this.codeRepository;
        this.priceColumn.DisplayFormat.FormatString = "n2";
        this.priceColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.priceColumn.FieldName = "miktar";
        this.priceColumn.Name = "priceColumn";
        this.priceColumn.OptionsColumn.AllowIncrementalSearch = false;
        this.priceColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.priceColumn.OptionsFilter.AllowAutoFilter = false;
        this.priceColumn.OptionsFilter.AllowFilter = false;
        this.priceColumn.Visible = true;
        this.priceColumn.VisibleIndex = 6;
        this.priceColumn.Width = 38;
        // 
        // codeRepository
        // 
        this.codeRepository.AutoHeight = false;
        this.codeRepository.Mask.EditMask = "n2";
        this.codeRepository.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.codeRepository.Name = "codeRepository";
        // 
        // amountColumn
        // 
        this.amountColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.amountColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.amountColumn.Caption = "İsk1";
        this.amountColumn.ColumnEdit = this.quantityRepository;
        this.amountColumn.FieldName = "iskonto1";
        this.amountColumn.Name = "amountColumn";
        this.amountColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.amountColumn.OptionsFilter.AllowAutoFilter = false;
        this.amountColumn.OptionsFilter.AllowFilter = false;
        this.amountColumn.Visible = true;
        this.amountColumn.VisibleIndex = 7;
        this.amountColumn.Width = 36;
        // 
        // quantityRepository
        // 
        this.quantityRepository.AutoHeight = false;
        this.quantityRepository.Name = "quantityRepository";
        // 
        // discountColumn
        // 
        this.discountColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.discountColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.discountColumn.Caption = "ka";
        this.discountColumn.ColumnEdit = this.comboBoxEditor;
        this.discountColumn.FieldName = "ka";
        this.discountColumn.Name = "discountColumn";
        this.discountColumn.OptionsColumn.AllowIncrementalSearch = false;
        this.discountColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.discountColumn.OptionsFilter.AllowAutoFilter = false;
        this.discountColumn.OptionsFilter.AllowFilter = false;
        this.discountColumn.Visible = true;
        this.discountColumn.VisibleIndex = 8;
        this.discountColumn.Width = 32;
        // 
        // comboBoxEditor
        // 
        this.comboBoxEditor.AutoHeight = false;
        this.comboBoxEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.comboBoxEditor.Name = "comboBoxEditor";
        // 
        // taxColumn
        // 
        this.taxColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.taxColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.taxColumn.Caption = "fiyat1";
        this.taxColumn.ColumnEdit = this.nameRepository;
        this.taxColumn.DisplayFormat.FormatString = "n2";
        this.taxColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.taxColumn.FieldName = "fiyat1";
        this.taxColumn.Name = "taxColumn";
        this.taxColumn.OptionsColumn.AllowIncrementalSearch = false;
        this.taxColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.taxColumn.OptionsFilter.AllowAutoFilter = false;
        this.taxColumn.OptionsFilter.AllowFilter = false;
        this.taxColumn.Visible = true;
        this.taxColumn.VisibleIndex = 9;
        this.taxColumn.Width = 48;
        // 
        // nameRepository
        // 
        this.nameRepository.AutoHeight = false;
        this.nameRepository.Mask.EditMask = "n2";
        this.nameRepository.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.nameRepository.Name = "nameRepository";
        // 
        // noteColumn
        // 
        this.noteColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.noteColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.noteColumn.Caption = "Fiyat2";
        this.noteColumn.ColumnEdit = this.unitRepository;
        this.noteColumn.DisplayFormat.FormatString = "n2";
        this.noteColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.noteColumn.FieldName = "fiyat2";
        this.noteColumn.Name = "noteColumn";
        this.noteColumn.OptionsColumn.AllowIncrementalSearch = false;
        this.noteColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.noteColumn.OptionsFilter.AllowAutoFilter = false;
        this.noteColumn.OptionsFilter.AllowFilter = false;
        this.noteColumn.Visible = true;
        this.noteColumn.VisibleIndex = 10;
        this.noteColumn.Width = 31;
        // 
        // unitRepository
        // 
        this.unitRepository.AutoHeight = false;
        this.unitRepository.Mask.EditMask = "n2";
        this.unitRepository.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.unitRepository.Name = "unitRepository";
        // 
        // anchorColumn
        // 
        this.anchorColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.anchorColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.anchorColumn.Caption = "tutarA";
        this.anchorColumn.DisplayFormat.FormatString = "n2";
        this.anchorColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.anchorColumn.FieldName = "tutarA";
        this.anchorColumn.Name = "anchorColumn";
        this.anchorColumn.OptionsColumn.AllowEdit = false;
        this.anchorColumn.OptionsColumn.AllowFocus = false;
        this.anchorColumn.OptionsColumn.AllowIncrementalSearch = false;
        this.anchorColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.anchorColumn.OptionsColumn.ReadOnly = true;
        this.anchorColumn.OptionsFilter.AllowAutoFilter = false;
        this.anchorColumn.OptionsFilter.AllowFilter = false;
        this.anchorColumn.Visible = true;
        this.anchorColumn.VisibleIndex = 11;
        this.anchorColumn.Width = 72;
        // 
        // discountAmountColumn
        // 
        this.discountAmountColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.discountAmountColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.discountAmountColumn.Caption = "Vade";
        this.discountAmountColumn.ColumnEdit = this.remarkRepository;
        this.discountAmountColumn.DisplayFormat.FormatString = "n0";
        this.discountAmountColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.discountAmountColumn.FieldName = "vade";
        this.discountAmountColumn.Name = "discountAmountColumn";
        this.discountAmountColumn.OptionsColumn.AllowEdit = false;
        this.discountAmountColumn.OptionsColumn.AllowIncrementalSearch = false;
        this.discountAmountColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.discountAmountColumn.OptionsColumn.ReadOnly = true;
        this.discountAmountColumn.OptionsFilter.AllowAutoFilter = false;
        this.discountAmountColumn.OptionsFilter.AllowFilter = false;
        this.discountAmountColumn.OptionsFilter.ImmediateUpdateAutoFilter = false;
        this.discountAmountColumn.Visible = true;
        this.discountAmountColumn.VisibleIndex = 12;
        this.discountAmountColumn.Width = 31;
        // 
        // remarkRepository
        // 
        this.remarkRepository.AutoHeight = false;
        this.remarkRepository.Name = "remarkRepository";
        // 
        // dateColumn
        // 
        this.dateColumn.Caption = "iskonto";
        this.dateColumn.FieldName = "iskonto";
        this.dateColumn.Name = "dateColumn";
        this.dateColumn.OptionsColumn.AllowFocus = false;
        // 
        // batchColumn
        // 
        this.batchColumn.Caption = "Kdvsiz";
        this.batchColumn.FieldName = "kdvsiz";
        this.batchColumn.Name = "batchColumn";
        // 
        // taxAmountColumn
        // 
        this.taxAmountColumn.Caption = "barkod2";
        this.taxAmountColumn.FieldName = "barkod2";
        this.taxAmountColumn.Name = "taxAmountColumn";
        // 
        // netAmountColumn
        // 
        this.netAmountColumn.Caption = "barkod3";
        this.netAmountColumn.FieldName = "barkod3";
        this.netAmountColumn.Name = "netAmountColumn";
        // 
        // weightColumn
        // 
        this.weightColumn.Caption = "iskonto";
        this.weightColumn.DisplayFormat.FormatString = "n2";
        this.weightColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.weightColumn.FieldName = "iskonto";
        this.weightColumn.Name = "weightColumn";
        this.weightColumn.OptionsColumn.AllowEdit = false;
        this.weightColumn.OptionsColumn.ReadOnly = true;
        // 
        // serialColumn
        // 
        this.serialColumn.Caption = "kodu3";
        this.serialColumn.FieldName = "KODU3";
        this.serialColumn.Name = "serialColumn";
        // 
        // expiryColumn
        // 
        this.expiryColumn.AppearanceCell.Options.UseTextOptions = true;
        this.expiryColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.expiryColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.expiryColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.expiryColumn.Caption = "Cinsiyet";
        this.expiryColumn.ColumnEdit = this.expiryRepository;
        this.expiryColumn.FieldName = "cinsiyet";
        this.expiryColumn.Name = "expiryColumn";
        this.expiryColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.expiryColumn.OptionsFilter.AllowAutoFilter = false;
        this.expiryColumn.OptionsFilter.AllowFilter = false;
        this.expiryColumn.Visible = true;
        this.expiryColumn.VisibleIndex = 13;
        // 
        // expiryRepository
        // 
        this.expiryRepository.AutoHeight = false;
        this.expiryRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.expiryRepository.Name = "expiryRepository";
        this.expiryRepository.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        // 
        // lastUpdateColumn
        // 
        this.lastUpdateColumn.AppearanceCell.Options.UseTextOptions = true;
        this.lastUpdateColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lastUpdateColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.lastUpdateColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lastUpdateColumn.Caption = "Yapısı";
        this.lastUpdateColumn.FieldName = "yapisi";
        this.lastUpdateColumn.Name = "lastUpdateColumn";
        this.lastUpdateColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.lastUpdateColumn.OptionsFilter.AllowAutoFilter = false;
        this.lastUpdateColumn.OptionsFilter.AllowFilter = false;
        this.lastUpdateColumn.Visible = true;
        this.lastUpdateColumn.VisibleIndex = 14;
        // 
        // buttonPanel
        // 
        this.buttonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.buttonPanel.Controls.Add(this.printButton);
        this.buttonPanel.Controls.Add(this.deleteButton);
        this.buttonPanel.Controls.Add(this.actionButton);
        this.buttonPanel.Controls.Add(this.contentPanel);
        this.buttonPanel.Controls.Add(this.closeButton);
        this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.buttonPanel.Location = new System.Drawing.Point(0, 138);
        this.buttonPanel.Name = "buttonPanel";
        this.buttonPanel.Size = new System.Drawing.Size(878, 36);
        this.buttonPanel.TabIndex = 4;
        // 
        // printButton
        // 
        this.printButton.Image = ((System.Drawing.Image)(resources.GetObject("ilm.Image")));
        this.printButton.Location = new System.Drawing.Point(7, 6);
        this.printButton.Name = "printButton";
        this.printButton.Size = new System.Drawing.Size(84, 24);
        this.printButton.TabIndex = 0;
        this.printButton.Text = "&Ekle";
        this.printButton.Click += new System.EventHandler(this.Save);
        this.printButton.Enter += new System.EventHandler(this.OnEnterField14);
        // 
        // deleteButton
        // 
        this.deleteButton.Image = ((System.Drawing.Image)(resources.GetObject("ill.Image")));
        this.deleteButton.Location = new System.Drawing.Point(277, 6);
        this.deleteButton.Name = "deleteButton";
        this.deleteButton.Size = new System.Drawing.Size(84, 24);
        this.deleteButton.TabIndex = 3;
        this.deleteButton.Text = "     Sil     ";
        this.deleteButton.Click += new System.EventHandler(this.FindTemporary);
        this.deleteButton.Enter += new System.EventHandler(this.OnEnterField15);
        // 
        // actionButton
        // 
        this.actionButton.Image = ((System.Drawing.Image)(resources.GetObject("ikh.Image")));
        this.actionButton.Location = new System.Drawing.Point(187, 6);
        this.actionButton.Name = "actionButton";
        this.actionButton.Size = new System.Drawing.Size(84, 24);
        this.actionButton.TabIndex = 2;
        this.actionButton.Text = "Kopyala";
        this.actionButton.Click += new System.EventHandler(this.Reload);
        this.actionButton.Enter += new System.EventHandler(this.OnEnterField16);
        // 
        // contentPanel
        // 
        this.contentPanel.Controls.Add(this.cancelButton);
        this.contentPanel.Dock = System.Windows.Forms.DockStyle.Right;
        this.contentPanel.Location = new System.Drawing.Point(776, 0);
        this.contentPanel.Name = "contentPanel";
        this.contentPanel.Size = new System.Drawing.Size(102, 36);
        this.contentPanel.TabIndex = 4;
        // 
        // cancelButton
        // 
        this.cancelButton.Image = ((System.Drawing.Image)(resources.GetObject("iki.Image")));
        this.cancelButton.Location = new System.Drawing.Point(12, 6);
        this.cancelButton.Name = "cancelButton";
        this.cancelButton.Size = new System.Drawing.Size(84, 24);
        this.cancelButton.TabIndex = 0;
        this.cancelButton.Text = "A6 Yazıcı";
        this.cancelButton.Click += new System.EventHandler(this.CloseForm);
        this.cancelButton.Enter += new System.EventHandler(this.OnEnterField17);
        // 
        // closeButton
        // 
        this.closeButton.Image = ((System.Drawing.Image)(resources.GetObject("ikj.Image")));
        this.closeButton.Location = new System.Drawing.Point(97, 6);
        this.closeButton.Name = "closeButton";
        this.closeButton.Size = new System.Drawing.Size(84, 24);
        this.closeButton.TabIndex = 1;
        this.closeButton.Text = "Barkod";
        this.closeButton.Click += new System.EventHandler(this.OnFormShown);
        this.closeButton.Enter += new System.EventHandler(this.OnEnterField18);
        // 
        // detailView
        // 
        this.detailView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.detailView.Name = "detailView";
        this.detailView.OptionsSelection.EnableAppearanceFocusedCell = false;
        this.detailView.OptionsView.ShowGroupPanel = false;
        // 
        // summaryView
        // 
        this.summaryView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.summaryView.Name = "summaryView";
        this.summaryView.OptionsSelection.EnableAppearanceFocusedCell = false;
        this.summaryView.OptionsView.ShowGroupPanel = false;
        // 
        // refreshTimer
        // 
        this.refreshTimer.Enabled = true;
        this.refreshTimer.Interval = 1000;
        this.refreshTimer.Tick += new System.EventHandler(this.OnDateValidated);
        // 
        // headerPanel
        // 
        this.headerPanel.Controls.Add(this.actionButton2);
        this.headerPanel.Controls.Add(this.reprintButton);
        this.headerPanel.Controls.Add(this.printPreviewButton);
        this.headerPanel.Controls.Add(this.grossLabel);
        this.headerPanel.Controls.Add(this.noteLabel);
        this.headerPanel.Controls.Add(this.dateBox);
        this.headerPanel.Controls.Add(this.detailPanel);
        this.headerPanel.Controls.Add(this.buttonPanel);
        this.headerPanel.Controls.Add(this.lookupButton);
        this.headerPanel.Controls.Add(this.notesEditor);
        this.headerPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.headerPanel.Location = new System.Drawing.Point(0, 345);
        this.headerPanel.Name = "headerPanel";
        this.headerPanel.Size = new System.Drawing.Size(878, 174);
        this.headerPanel.TabIndex = 3;
        // 
        // actionButton2
        // 
        this.actionButton2.Location = new System.Drawing.Point(233, 6);
        this.actionButton2.Name = "actionButton2";
        this.actionButton2.Size = new System.Drawing.Size(69, 23);
        this.actionButton2.TabIndex = 105;
        this.actionButton2.TabStop = false;
        this.actionButton2.Text = "Ekstre";
        this.actionButton2.Click += new System.EventHandler(this.RecalculateSelectedRow);
        // 
        // reprintButton
        // 
        this.reprintButton.Location = new System.Drawing.Point(78, 6);
        this.reprintButton.Name = "reprintButton";
        this.reprintButton.Size = new System.Drawing.Size(74, 23);
        this.reprintButton.TabIndex = 1;
        this.reprintButton.TabStop = false;
        this.reprintButton.Text = "Tekrar";
        this.reprintButton.Click += new System.EventHandler(this.SaveLine);
        // 
        // printPreviewButton
        // 
        this.printPreviewButton.Location = new System.Drawing.Point(158, 6);
        this.printPreviewButton.Name = "printPreviewButton";
        this.printPreviewButton.Size = new System.Drawing.Size(69, 23);
        this.printPreviewButton.TabIndex = 3;
        this.printPreviewButton.TabStop = false;
        this.printPreviewButton.Text = "Temizle";
        this.printPreviewButton.Click += new System.EventHandler(this.OpenSelectedDetail);
        // 
        // grossLabel
        // 
        this.grossLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.grossLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.grossLabel.Location = new System.Drawing.Point(3, 38);
        this.grossLabel.Name = "grossLabel";
        this.grossLabel.Size = new System.Drawing.Size(73, 13);
        this.grossLabel.TabIndex = 4;
        this.grossLabel.Text = "DİKKAT AÇIKLAMA";
        // 
        // noteLabel
        // 
        this.noteLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.noteLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.noteLabel.Location = new System.Drawing.Point(-1, 61);
        this.noteLabel.Name = "noteLabel";
        this.noteLabel.Size = new System.Drawing.Size(76, 13);
        this.noteLabel.TabIndex = 6;
        this.noteLabel.Text = "<color=maroon>Tarih</color>        ";
        // 
        // dateBox
        // 
        this.dateBox.EditValue = null;
        this.dateBox.Location = new System.Drawing.Point(78, 35);
        this.dateBox.Name = "dateBox";
        this.dateBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dateBox.Properties.ValidateOnEnterKey = true;
        this.dateBox.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dateBox.Size = new System.Drawing.Size(129, 20);
        this.dateBox.TabIndex = 5;
        this.dateBox.EditValueChanged += new System.EventHandler(this.OnHeaderLookupChanged);
        this.dateBox.Enter += new System.EventHandler(this.ResetStatusMessage);
        // 
        // detailPanel
        // 
        this.detailPanel.Controls.Add(this.resetButton);
        this.detailPanel.Controls.Add(this.deleteButton2);
        this.detailPanel.Controls.Add(this.profitEdit);
        this.detailPanel.Controls.Add(this.taxLabel);
        this.detailPanel.Controls.Add(this.otherEdit);
        this.detailPanel.Controls.Add(this.otherLabel);
        this.detailPanel.Controls.Add(this.rateLabel);
        this.detailPanel.Controls.Add(this.currencyLabel);
        this.detailPanel.Controls.Add(this.rateEdit);
        this.detailPanel.Controls.Add(this.roundingEdit);
        this.detailPanel.Controls.Add(this.attachButton);
        this.detailPanel.Controls.Add(this.commissionEditor);
        this.detailPanel.Controls.Add(this.freightLabel);
        this.detailPanel.Controls.Add(this.grossEdit);
        this.detailPanel.Controls.Add(this.discountEdit);
        this.detailPanel.Controls.Add(this.discountEdit2);
        this.detailPanel.Controls.Add(this.commissionEdit);
        this.detailPanel.Controls.Add(this.discountEditor);
        this.detailPanel.Controls.Add(this.amountBox);
        this.detailPanel.Controls.Add(this.typeLabel);
        this.detailPanel.Controls.Add(this.dateLabel);
        this.detailPanel.Controls.Add(this.paidCaptionLabel);
        this.detailPanel.Controls.Add(this.documentNoLabel);
        this.detailPanel.Dock = System.Windows.Forms.DockStyle.Right;
        this.detailPanel.Location = new System.Drawing.Point(403, 0);
        this.detailPanel.Name = "detailPanel";
        this.detailPanel.Size = new System.Drawing.Size(475, 138);
        this.detailPanel.TabIndex = 3;
        // 
        // resetButton
        // 
        this.resetButton.Image = ((System.Drawing.Image)(resources.GetObject("ioo.Image")));
        this.resetButton.Location = new System.Drawing.Point(97, 96);
        this.resetButton.Name = "resetButton";
        this.resetButton.Size = new System.Drawing.Size(27, 23);
        this.resetButton.TabIndex = 100;
        this.resetButton.TabStop = false;
        this.resetButton.Text = "  ->";
        this.resetButton.Click += new System.EventHandler(this.SaveRecord);
        // 
        // deleteButton2
        // 
        this.deleteButton2.Image = ((System.Drawing.Image)(resources.GetObject("inq.Image")));
        this.deleteButton2.Location = new System.Drawing.Point(441, 55);
        this.deleteButton2.Name = "deleteButton2";
        this.deleteButton2.Size = new System.Drawing.Size(27, 23);
        this.deleteButton2.TabIndex = 19;
        this.deleteButton2.TabStop = false;
        this.deleteButton2.Click += new System.EventHandler(this.EditNote);
        // 
        // profitEdit
        // 
        this.profitEdit.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.profitEdit.Enabled = false;
        this.profitEdit.Location = new System.Drawing.Point(313, 79);
        this.profitEdit.Name = "profitEdit";
        this.profitEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.profitEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.profitEdit.Properties.DisplayFormat.FormatString = "n2";
        this.profitEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.profitEdit.Properties.Mask.EditMask = "n2";
        this.profitEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.profitEdit.Size = new System.Drawing.Size(125, 20);
        this.profitEdit.TabIndex = 21;
        // 
        // taxLabel
        // 
        this.taxLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.taxLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.taxLabel.Location = new System.Drawing.Point(243, 82);
        this.taxLabel.Name = "taxLabel";
        this.taxLabel.Size = new System.Drawing.Size(66, 13);
        this.taxLabel.TabIndex = 20;
        this.taxLabel.Text = "Sat.+KDV Fiyatı ";
        // 
        // otherEdit
        // 
        this.otherEdit.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.otherEdit.Location = new System.Drawing.Point(313, 56);
        this.otherEdit.Name = "otherEdit";
        this.otherEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.otherEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.otherEdit.Properties.DisplayFormat.FormatString = "n2";
        this.otherEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.otherEdit.Properties.Mask.EditMask = "n2";
        this.otherEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.otherEdit.Size = new System.Drawing.Size(125, 20);
        this.otherEdit.TabIndex = 18;
        this.otherEdit.EditValueChanged += new System.EventHandler(this.OnRateEditValueChanged);
        // 
        // otherLabel
        // 
        this.otherLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.otherLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.otherLabel.Location = new System.Drawing.Point(243, 60);
        this.otherLabel.Name = "otherLabel";
        this.otherLabel.Size = new System.Drawing.Size(66, 13);
        this.otherLabel.TabIndex = 17;
        this.otherLabel.Text = "<color=maroon>Perakende Fiyat</color>                    ";
        // 
        // rateLabel
        // 
        this.rateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.rateLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.rateLabel.Location = new System.Drawing.Point(34, 33);
        this.rateLabel.Name = "rateLabel";
        this.rateLabel.Size = new System.Drawing.Size(87, 13);
        this.rateLabel.TabIndex = 2;
        this.rateLabel.Text = "<color=maroon>Son Alış Fiyatı</color>                    ";
        // 
        // currencyLabel
        // 
        this.currencyLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.currencyLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.currencyLabel.Location = new System.Drawing.Point(34, 9);
        this.currencyLabel.Name = "currencyLabel";
        this.currencyLabel.Size = new System.Drawing.Size(87, 13);
        this.currencyLabel.TabIndex = 0;
        this.currencyLabel.Text = "<color=gainsboro>Toplam Stok Miktarı</color>        ";
        // 
        // rateEdit
        // 
        this.rateEdit.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.rateEdit.Enabled = false;
        this.rateEdit.Location = new System.Drawing.Point(127, 28);
        this.rateEdit.Name = "rateEdit";
        this.rateEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.rateEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.rateEdit.Properties.DisplayFormat.FormatString = "n2";
        this.rateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.rateEdit.Properties.Mask.EditMask = "n2";
        this.rateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.rateEdit.Size = new System.Drawing.Size(108, 20);
        this.rateEdit.TabIndex = 3;
        // 
        // roundingEdit
        // 
        this.roundingEdit.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.roundingEdit.Enabled = false;
        this.roundingEdit.Location = new System.Drawing.Point(127, 5);
        this.roundingEdit.Name = "roundingEdit";
        this.roundingEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.roundingEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.roundingEdit.Properties.DisplayFormat.FormatString = "n2";
        this.roundingEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.roundingEdit.Properties.Mask.EditMask = "n2";
        this.roundingEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.roundingEdit.Size = new System.Drawing.Size(108, 20);
        this.roundingEdit.TabIndex = 1;
        // 
        // attachButton
        // 
        this.attachButton.Image = ((System.Drawing.Image)(resources.GetObject("inh.Image")));
        this.attachButton.Location = new System.Drawing.Point(69, 96);
        this.attachButton.Name = "attachButton";
        this.attachButton.Size = new System.Drawing.Size(27, 23);
        this.attachButton.TabIndex = 11;
        this.attachButton.TabStop = false;
        this.attachButton.Click += new System.EventHandler(this.EditReference);
        // 
        // commissionEditor
        // 
        this.commissionEditor.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.commissionEditor.Location = new System.Drawing.Point(127, 97);
        this.commissionEditor.Name = "commissionEditor";
        this.commissionEditor.Properties.Appearance.Options.UseTextOptions = true;
        this.commissionEditor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.commissionEditor.Properties.DisplayFormat.FormatString = "n2";
        this.commissionEditor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.commissionEditor.Properties.EditFormat.FormatString = "n2";
        this.commissionEditor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.commissionEditor.Properties.Mask.EditMask = "n2";
        this.commissionEditor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.commissionEditor.Size = new System.Drawing.Size(108, 20);
        this.commissionEditor.TabIndex = 12;
        this.commissionEditor.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.SuppressSpinDown);
        this.commissionEditor.EditValueChanged += new System.EventHandler(this.OnDiscountPercentEditValueChanged);
        // 
        // freightLabel
        // 
        this.freightLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.freightLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.freightLabel.Location = new System.Drawing.Point(2, 101);
        this.freightLabel.Name = "freightLabel";
        this.freightLabel.Size = new System.Drawing.Size(66, 13);
        this.freightLabel.TabIndex = 10;
        this.freightLabel.Text = "Toptan Fiyatı ";
        // 
        // grossEdit
        // 
        this.grossEdit.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.grossEdit.Enabled = false;
        this.grossEdit.Location = new System.Drawing.Point(313, 33);
        this.grossEdit.Name = "grossEdit";
        this.grossEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.grossEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.grossEdit.Properties.DisplayFormat.FormatString = "n2";
        this.grossEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.grossEdit.Properties.Mask.EditMask = "n2";
        this.grossEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.grossEdit.Size = new System.Drawing.Size(125, 20);
        this.grossEdit.TabIndex = 16;
        // 
        // summaryPanel
        // 
        this.summaryPanel.Controls.Add(this.actionButton3);
        this.summaryPanel.Controls.Add(this.codeBox);
        this.summaryPanel.Controls.Add(this.notesMemo);
        this.summaryPanel.Controls.Add(this.saveButton);
        this.summaryPanel.Controls.Add(this.addButton);
        this.summaryPanel.Controls.Add(this.editDocumentButton);
        this.summaryPanel.Controls.Add(this.customerTypeLabel);
        this.summaryPanel.Controls.Add(this.customerLookup);
        this.summaryPanel.Controls.Add(this.prevButton);
        this.summaryPanel.Controls.Add(this.statusLabel);
        this.summaryPanel.Controls.Add(this.customerTypeCombo);
        this.summaryPanel.Controls.Add(this.dueDateLabel);
        this.summaryPanel.Controls.Add(this.periodEditor);
        this.summaryPanel.Controls.Add(this.taxRateLabel);
        this.summaryPanel.Controls.Add(this.discountLabel);
        this.summaryPanel.Controls.Add(this.quantityLabel);
        this.summaryPanel.Controls.Add(this.priceLabel);
        this.summaryPanel.Controls.Add(this.rowLabel);
        this.summaryPanel.Controls.Add(this.infoPanel);
        this.summaryPanel.Controls.Add(this.documentNoEdit);
        this.summaryPanel.Controls.Add(this.dateEditor);
        this.summaryPanel.Controls.Add(this.unitCombo);
        this.summaryPanel.Controls.Add(this.customerLookUp);
        this.summaryPanel.Controls.Add(this.quantityEdit);
        this.summaryPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.summaryPanel.Location = new System.Drawing.Point(0, 0);
        this.summaryPanel.Name = "summaryPanel";
        this.summaryPanel.Size = new System.Drawing.Size(878, 104);
        this.summaryPanel.TabIndex = 0;
        // 
        // actionButton3
        // 
        this.actionButton3.Location = new System.Drawing.Point(640, 8);
        this.actionButton3.Name = "actionButton3";
        this.actionButton3.Size = new System.Drawing.Size(81, 23);
        this.actionButton3.TabIndex = 76;
        this.actionButton3.TabStop = false;
        this.actionButton3.Text = "PANO BALANCE";
        this.actionButton3.Click += new System.EventHandler(this.RunReport);
        // 
        // codeBox
        // 
        this.codeBox.Location = new System.Drawing.Point(82, 55);
        this.codeBox.Name = "codeBox";
        this.codeBox.Properties.MaxLength = 46;
        this.codeBox.Properties.ValidateOnEnterKey = true;
        this.codeBox.Size = new System.Drawing.Size(129, 20);
        this.codeBox.TabIndex = 4;
        this.codeBox.Enter += new System.EventHandler(this.OnCustomerFieldChanged);
        this.codeBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnCodeKeyDown);
        this.codeBox.Leave += new System.EventHandler(this.HideCodeBox);
        // 
        // notesMemo
        // 
        this.notesMemo.Location = new System.Drawing.Point(464, 8);
        this.notesMemo.Name = "notesMemo";
        this.notesMemo.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
        this.notesMemo.Properties.Appearance.Options.UseBackColor = true;
        this.notesMemo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.notesMemo.Properties.ReadOnly = true;
        this.notesMemo.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
        this.notesMemo.Size = new System.Drawing.Size(170, 90);
        this.notesMemo.TabIndex = 75;
        this.notesMemo.TabStop = false;
        // 
        // addButton
        // 
        this.addButton.Image = ((System.Drawing.Image)(resources.GetObject("ink.Image")));
        this.addButton.Location = new System.Drawing.Point(215, 54);
        this.addButton.Name = "addButton";
        this.addButton.Size = new System.Drawing.Size(27, 23);
        this.addButton.TabIndex = 4;
        this.addButton.TabStop = false;
        this.addButton.ToolTip = "Ürün Tanıma";
        this.addButton.Click += new System.EventHandler(this.OnRecalculateClick);
        // 
        // editDocumentButton
        // 
        this.editDocumentButton.Image = ((System.Drawing.Image)(resources.GetObject("inc.Image")));
        this.editDocumentButton.Location = new System.Drawing.Point(215, 78);
        this.editDocumentButton.Name = "editDocumentButton";
        this.editDocumentButton.Size = new System.Drawing.Size(27, 23);
        this.editDocumentButton.TabIndex = 7;
        this.editDocumentButton.TabStop = false;
        this.editDocumentButton.Click += new System.EventHandler(this.EditDocument);
        // 
        // customerTypeLabel
        // 
        this.customerTypeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.customerTypeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.customerTypeLabel.Location = new System.Drawing.Point(4, 81);
        this.customerTypeLabel.Name = "customerTypeLabel";
        this.customerTypeLabel.Size = new System.Drawing.Size(76, 13);
        this.customerTypeLabel.TabIndex = 73;
        this.customerTypeLabel.Text = "<color=maroon>Ürün Marka  </color>        ";
        // 
        // customerLookup
        // 
        this.customerLookup.Location = new System.Drawing.Point(82, 78);
        this.customerLookup.Name = "customerLookup";
        this.customerLookup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.customerLookup.Properties.NullText = "";
        this.customerLookup.Size = new System.Drawing.Size(129, 20);
        this.customerLookup.TabIndex = 6;
        this.customerLookup.EditValueChanged += new System.EventHandler(this.OnCustomerChanged);
        // 
        // prevButton
        // 
        this.prevButton.Image = ((System.Drawing.Image)(resources.GetObject("inb.Image")));
        this.prevButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.prevButton.Location = new System.Drawing.Point(243, 78);
        this.prevButton.Name = "prevButton";
        this.prevButton.Size = new System.Drawing.Size(27, 23);
        this.prevButton.TabIndex = 8;
        this.prevButton.TabStop = false;
        this.prevButton.Click += new System.EventHandler(this.PickCustomer);
        // 
        // statusLabel
        // 
        this.statusLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.statusLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.statusLabel.Location = new System.Drawing.Point(248, 35);
        this.statusLabel.Name = "statusLabel";
        this.statusLabel.Size = new System.Drawing.Size(63, 13);
        this.statusLabel.TabIndex = 65;
        this.statusLabel.Text = "<color=maroon>Ürün Yapısı  </color>        ";
        // 
        // customerTypeCombo
        // 
        this.customerTypeCombo.Location = new System.Drawing.Point(315, 32);
        this.customerTypeCombo.Name = "customerTypeCombo";
        this.customerTypeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.customerTypeCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.customerTypeCombo.Properties.ValidateOnEnterKey = true;
        this.customerTypeCombo.Size = new System.Drawing.Size(143, 20);
        this.customerTypeCombo.TabIndex = 10;
        this.customerTypeCombo.SelectedIndexChanged += new System.EventHandler(this.OnHeaderOptionChanged);
        // 
        // dueDateLabel
        // 
        this.dueDateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.dueDateLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.dueDateLabel.Location = new System.Drawing.Point(248, 12);
        this.dueDateLabel.Name = "dueDateLabel";
        this.dueDateLabel.Size = new System.Drawing.Size(63, 13);
        this.dueDateLabel.TabIndex = 63;
        this.dueDateLabel.Text = "<color=maroon>Ürün Grubu  </color>        ";
        // 
        // periodEditor
        // 
        this.periodEditor.Location = new System.Drawing.Point(315, 9);
        this.periodEditor.Name = "periodEditor";
        this.periodEditor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.periodEditor.Properties.ReadOnly = true;
        this.periodEditor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.periodEditor.Properties.ValidateOnEnterKey = true;
        this.periodEditor.Size = new System.Drawing.Size(143, 20);
        this.periodEditor.TabIndex = 9;
        this.periodEditor.Enter += new System.EventHandler(this.ShowDefaultStatus);
        // 
        // taxRateLabel
        // 
        this.taxRateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.taxRateLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.taxRateLabel.Location = new System.Drawing.Point(279, 81);
        this.taxRateLabel.Name = "taxRateLabel";
        this.taxRateLabel.Size = new System.Drawing.Size(33, 13);
        this.taxRateLabel.TabIndex = 60;
        this.taxRateLabel.Text = "Tasnif  </color>        ";
        // 
        // discountLabel
        // 
        this.discountLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.discountLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.discountLabel.Location = new System.Drawing.Point(248, 58);
        this.discountLabel.Name = "discountLabel";
        this.discountLabel.Size = new System.Drawing.Size(63, 13);
        this.discountLabel.TabIndex = 59;
        this.discountLabel.Text = "KDV Oranı  </color>        ";
        // 
        // quantityLabel
        // 
        this.quantityLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.quantityLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.quantityLabel.Location = new System.Drawing.Point(4, 58);
        this.quantityLabel.Name = "quantityLabel";
        this.quantityLabel.Size = new System.Drawing.Size(76, 13);
        this.quantityLabel.TabIndex = 57;
        this.quantityLabel.Text = "<color=maroon>Ürün Barkod </color>        ";
        // 
        // priceLabel
        // 
        this.priceLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.priceLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.priceLabel.Location = new System.Drawing.Point(4, 35);
        this.priceLabel.Name = "priceLabel";
        this.priceLabel.Size = new System.Drawing.Size(76, 13);
        this.priceLabel.TabIndex = 56;
        this.priceLabel.Text = "<color=maroon>Ürün Tarihi </color>        ";
        // 
        // rowLabel
        // 
        this.rowLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.rowLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.rowLabel.Location = new System.Drawing.Point(4, 12);
        this.rowLabel.Name = "rowLabel";
        this.rowLabel.Size = new System.Drawing.Size(76, 13);
        this.rowLabel.TabIndex = 55;
        this.rowLabel.Text = "<color=maroon>Ürün Kodu </color>        ";
        // 
        // infoPanel
        // 
        this.infoPanel.Controls.Add(this.methodCombo);
        this.infoPanel.Controls.Add(this.paymentTypeLabel);
        this.infoPanel.Controls.Add(this.roundingLabel);
        this.infoPanel.Controls.Add(this.amountLabel);
        this.infoPanel.Controls.Add(this.balanceLabel);
        this.infoPanel.Controls.Add(this.referenceEdit);
        this.infoPanel.Controls.Add(this.statusEdit);
        this.infoPanel.Controls.Add(this.codeEdit);
        this.infoPanel.Dock = System.Windows.Forms.DockStyle.Right;
        this.infoPanel.Location = new System.Drawing.Point(743, 0);
        this.infoPanel.Name = "infoPanel";
        this.infoPanel.Size = new System.Drawing.Size(135, 104);
        this.infoPanel.TabIndex = 11;
        // 
        // methodCombo
        // 
        this.methodCombo.Location = new System.Drawing.Point(64, 78);
        this.methodCombo.Name = "methodCombo";
        this.methodCombo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.methodCombo.Properties.Appearance.Options.UseFont = true;
        this.methodCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.methodCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.methodCombo.Size = new System.Drawing.Size(63, 20);
        this.methodCombo.TabIndex = 73;
        this.methodCombo.SelectedIndexChanged += new System.EventHandler(this.UpdateColumnVisibility);
        this.methodCombo.EditValueChanged += new System.EventHandler(this.RefreshAndRecalculate);
        // 
        // paymentTypeLabel
        // 
        this.paymentTypeLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.paymentTypeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.paymentTypeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.paymentTypeLabel.Location = new System.Drawing.Point(25, 81);
        this.paymentTypeLabel.Name = "paymentTypeLabel";
        this.paymentTypeLabel.Size = new System.Drawing.Size(33, 13);
        this.paymentTypeLabel.TabIndex = 74;
        this.paymentTypeLabel.Text = "<color=maroon>Birim </color>        ";
        // 
        // roundingLabel
        // 
        this.roundingLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.roundingLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.roundingLabel.Location = new System.Drawing.Point(11, 58);
        this.roundingLabel.Name = "roundingLabel";
        this.roundingLabel.Size = new System.Drawing.Size(47, 13);
        this.roundingLabel.TabIndex = 67;
        this.roundingLabel.Text = "<color=maroon>Stok</color>        ";
        // 
        // amountLabel
        // 
        this.amountLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.amountLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.amountLabel.Location = new System.Drawing.Point(9, 35);
        this.amountLabel.Name = "amountLabel";
        this.amountLabel.Size = new System.Drawing.Size(49, 13);
        this.amountLabel.TabIndex = 61;
        this.amountLabel.Text = "<color=maroon> Tarih</color>        ";
        // 
        // balanceLabel
        // 
        this.balanceLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.balanceLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.balanceLabel.Location = new System.Drawing.Point(9, 12);
        this.balanceLabel.Name = "balanceLabel";
        this.balanceLabel.Size = new System.Drawing.Size(49, 13);
        this.balanceLabel.TabIndex = 60;
        this.balanceLabel.Text = "<color=maroon> Kodu</color>        ";
        // 
        // totalPanel
        // 
        this.totalPanel.Controls.Add(this.captionLabel);
        this.totalPanel.Controls.Add(this.logoPicture);
        this.totalPanel.Dock = System.Windows.Forms.DockStyle.Right;
        this.totalPanel.Location = new System.Drawing.Point(752, 104);
        this.totalPanel.Name = "totalPanel";
        this.totalPanel.Size = new System.Drawing.Size(126, 241);
        this.totalPanel.TabIndex = 9;
        // 
        // captionLabel
        // 
        this.captionLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.captionLabel.Location = new System.Drawing.Point(10, 116);
        this.captionLabel.Name = "captionLabel";
        this.captionLabel.Size = new System.Drawing.Size(4, 13);
        this.captionLabel.TabIndex = 37;
        this.captionLabel.Text = "<color=1 1 1> </color>";
        // 
        // sortColumn
        // 
        this.sortColumn.Caption = "biId";
        this.sortColumn.FieldName = "id";
        this.sortColumn.Name = "biId";
        // 
        // groupColumn
        // 
        this.groupColumn.Caption = "Kategori";
        this.groupColumn.FieldName = "kategori";
        this.groupColumn.Name = "Kategori";
        // 
        // CommissionForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(878, 519);
        this.Controls.Add(this.itemsGrid);
        this.Controls.Add(this.totalPanel);
        this.Controls.Add(this.summaryPanel);
        this.Controls.Add(this.headerPanel);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.KeyPreview = true;
        this.Name = "CommissionForm";
        this.Text = "Ürün Giriş2";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
        this.Load += new System.EventHandler(this.OnFormLoad);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnFormKeyDown);
        this.Resize += new System.EventHandler(this.OnResizeLayout);
        ((System.ComponentModel.ISupportInitialize)(this.customerLookUp.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.codeEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.quantityEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.logoPicture.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.notesEditor.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.amountBox.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.discountEditor.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.commissionEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.discountEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.discountEdit2.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.statusEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.referenceEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.unitCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditor.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEditor.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.documentNoEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lineGridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.codeRepository)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.quantityRepository)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditor)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nameRepository)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.unitRepository)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.remarkRepository)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.expiryRepository.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.expiryRepository)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).EndInit();
        this.buttonPanel.ResumeLayout(false);
        this.contentPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.detailView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.summaryView)).EndInit();
        this.headerPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.dateBox.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateBox.Properties)).EndInit();
        this.detailPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.profitEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.otherEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rateEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.roundingEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.commissionEditor.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grossEdit.Properties)).EndInit();
        this.summaryPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.codeBox.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.notesMemo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.customerLookup.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.customerTypeCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.periodEditor.Properties)).EndInit();
        this.infoPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.methodCombo.Properties)).EndInit();
        this.totalPanel.ResumeLayout(false);
        this.totalPanel.PerformLayout();
        this.ResumeLayout(false);

    }
}
