using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

// Designer part: creates, lays out and wires the controls that the other parts of InvoiceEditForm use.
partial class InvoiceEditForm
{
    private DevExpress.XtraEditors.PanelControl footerPanel;
    private DevExpress.XtraEditors.ComboBoxEdit discountTypeComboBox;
    private DevExpress.XtraEditors.TextEdit nameEdit;
    private DevExpress.XtraGrid.Columns.GridColumn editableColumn;
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox categoryRepository;
    private DevExpress.XtraEditors.TextEdit baseAmountEdit;
    private DevExpress.XtraEditors.ComboBoxEdit categoryComboBox;
    private DevExpress.XtraEditors.TextEdit extraChargeEdit;
    private DevExpress.XtraEditors.TextEdit amountEdit;
    private DevExpress.XtraEditors.TextEdit referenceEdit;
    private DevExpress.XtraEditors.ComboBoxEdit statusCombo;
    private DevExpress.XtraEditors.TextEdit discountEdit;
    private DevExpress.XtraEditors.TextEdit grossEdit;
    private DevExpress.XtraEditors.TextEdit creditEdit;
    private DevExpress.XtraEditors.CheckEdit exactAmountCheck;
    private DevExpress.XtraEditors.TextEdit changeEdit;
    private DevExpress.XtraEditors.TextEdit amountEdit2;
    private DevExpress.XtraEditors.SimpleButton editButton;
    private DevExpress.XtraEditors.TextEdit barcodeEdit;
    private DevExpress.XtraEditors.SimpleButton newButton;
    private DevExpress.XtraEditors.SimpleButton refreshButton;
    private DevExpress.XtraEditors.SimpleButton deleteButton;
    private DevExpress.XtraEditors.SimpleButton detailButton;
    private DevExpress.XtraEditors.TextEdit balanceEdit;
    private DevExpress.XtraEditors.TextEdit discountAmountEdit;
    private DevExpress.XtraEditors.TextEdit grossTotalEdit;
    private DevExpress.XtraEditors.TextEdit statusEdit;
    private DevExpress.XtraEditors.TextEdit codeEdit2;
    private DevExpress.XtraEditors.SimpleButton actionButton2;
    private DevExpress.XtraEditors.LabelControl captionLabel;
    private DevExpress.XtraEditors.TextEdit itemTotalEdit;
    private DevExpress.XtraEditors.SimpleButton actionButton;
    private DevExpress.XtraGrid.Columns.GridColumn discountColumn2;
    private DevExpress.XtraGrid.Columns.GridColumn anchorColumn;

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.pnlPopUp = new DevExpress.XtraEditors.PanelControl();
        this.panel1 = new System.Windows.Forms.Panel();
        this.btnSimpan = new DevExpress.XtraEditors.SimpleButton();
        this.btnPreview = new DevExpress.XtraEditors.SimpleButton();
        this.btnClose = new DevExpress.XtraEditors.SimpleButton();
        this.detailGrid = new DevExpress.XtraGrid.GridControl();
        this.detailView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.dateEdit = new DevExpress.XtraEditors.DateEdit();
        this.codeEdit = new DevExpress.XtraEditors.TextEdit();
        this.cmbPajak = new DevExpress.XtraEditors.ComboBoxEdit();
        this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
        this.txtUser = new DevExpress.XtraEditors.TextEdit();
        this.jumlahitem = new DevExpress.XtraEditors.TextEdit();
        this.totalQty = new DevExpress.XtraEditors.TextEdit();
        this.ongkir = new DevExpress.XtraEditors.TextEdit();
        this.discrp = new DevExpress.XtraEditors.TextEdit();
        this.totalharga = new DevExpress.XtraEditors.TextEdit();
        this.bayar = new DevExpress.XtraEditors.TextEdit();
        this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
        this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
        this.btn_customeradd = new DevExpress.XtraEditors.SimpleButton();
        this.btnHapusListBarcode = new DevExpress.XtraEditors.SimpleButton();
        this.barangGET = new DevExpress.XtraEditors.SimpleButton();
        this.btnBarangAdd = new DevExpress.XtraEditors.SimpleButton();
        this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.busy = new System.Windows.Forms.Timer(this.components);
        this.photoEdit = new DevExpress.XtraEditors.PictureEdit();
        this.ppnprsen = new DevExpress.XtraEditors.TextEdit();
        this.repositoryItemQty = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.repositoryItemInteger = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.repositoryItemPrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
        this.voucher = new DevExpress.XtraEditors.TextEdit();
        this.repositoryItemQty2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.txtOutlet = new DevExpress.XtraEditors.TextEdit();
        this.btnCopy = new DevExpress.XtraEditors.SimpleButton();
        this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.customerLookUp = new DevExpress.XtraEditors.LookUpEdit();
        this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.panel2 = new System.Windows.Forms.Panel();
        this.panel3 = new System.Windows.Forms.Panel();
        this.panel4 = new System.Windows.Forms.Panel();
        this.panelOptional = new System.Windows.Forms.Panel();
        this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
        this.panel5 = new System.Windows.Forms.Panel();
        this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
        this.lblPajakPersen = new DevExpress.XtraEditors.LabelControl();
        this.lblPajak = new DevExpress.XtraEditors.LabelControl();
        this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
        this.colDiscountPercent = new DevExpress.XtraGrid.Columns.GridColumn();
        this.idreferensi = new DevExpress.XtraEditors.TextEdit();
        this.totalkelebihan = new DevExpress.XtraEditors.TextEdit();
        this.cduang = new DevExpress.XtraEditors.TextEdit();
        this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
        this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
        this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
        this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
        this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
        this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
        this.repositoryItemPercent = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
        this.tipepembayaran = new DevExpress.XtraEditors.ComboBoxEdit();
        this.btnExtraItem = new DevExpress.XtraEditors.SimpleButton();
        this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
        this.btnHutangAdd = new DevExpress.XtraEditors.SimpleButton();
        this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.jumlahqty = new DevExpress.XtraEditors.TextEdit();
        this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
        this.commentEdit = new DevExpress.XtraEditors.MemoEdit();
        this.btnHapusReferensi = new DevExpress.XtraEditors.SimpleButton();
        this.btnAmbilReferensi = new DevExpress.XtraEditors.SimpleButton();
        this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
        this.noreferensi = new DevExpress.XtraEditors.TextEdit();
        this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colNote1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colNote2 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.cmbPeriode = new DevExpress.XtraEditors.ComboBoxEdit();
        this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
        this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colQuantity2 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
        this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
        this.uangmuka = new DevExpress.XtraEditors.TextEdit();
        this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
        this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.taxselect = new DevExpress.XtraEditors.CheckEdit();
        this.colNote3 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colNote4 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colNote5 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
        this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.footerPanel = new DevExpress.XtraEditors.PanelControl();
        this.discountTypeComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
        this.nameEdit = new DevExpress.XtraEditors.TextEdit();
        this.editableColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.categoryRepository = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
        this.baseAmountEdit = new DevExpress.XtraEditors.TextEdit();
        this.categoryComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
        this.extraChargeEdit = new DevExpress.XtraEditors.TextEdit();
        this.amountEdit = new DevExpress.XtraEditors.TextEdit();
        this.referenceEdit = new DevExpress.XtraEditors.TextEdit();
        this.statusCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.discountEdit = new DevExpress.XtraEditors.TextEdit();
        this.grossEdit = new DevExpress.XtraEditors.TextEdit();
        this.creditEdit = new DevExpress.XtraEditors.TextEdit();
        this.exactAmountCheck = new DevExpress.XtraEditors.CheckEdit();
        this.changeEdit = new DevExpress.XtraEditors.TextEdit();
        this.amountEdit2 = new DevExpress.XtraEditors.TextEdit();
        this.editButton = new DevExpress.XtraEditors.SimpleButton();
        this.barcodeEdit = new DevExpress.XtraEditors.TextEdit();
        this.newButton = new DevExpress.XtraEditors.SimpleButton();
        this.refreshButton = new DevExpress.XtraEditors.SimpleButton();
        this.deleteButton = new DevExpress.XtraEditors.SimpleButton();
        this.detailButton = new DevExpress.XtraEditors.SimpleButton();
        this.balanceEdit = new DevExpress.XtraEditors.TextEdit();
        this.discountAmountEdit = new DevExpress.XtraEditors.TextEdit();
        this.grossTotalEdit = new DevExpress.XtraEditors.TextEdit();
        this.statusEdit = new DevExpress.XtraEditors.TextEdit();
        this.codeEdit2 = new DevExpress.XtraEditors.TextEdit();
        this.actionButton2 = new DevExpress.XtraEditors.SimpleButton();
        this.captionLabel = new DevExpress.XtraEditors.LabelControl();
        this.itemTotalEdit = new DevExpress.XtraEditors.TextEdit();
        this.actionButton = new DevExpress.XtraEditors.SimpleButton();
        this.discountColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.anchorColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        System.Windows.Forms.Label label_discountTypeComboBox = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label_nameEdit = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label_baseAmountEdit = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label_categoryComboBox = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label_extraChargeEdit = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label_amountEdit = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label_referenceEdit = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label_statusCombo = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label_discountEdit = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label_grossEdit = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label_creditEdit = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label_changeEdit = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label_amountEdit2 = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label_barcodeEdit = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label_balanceEdit = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label_discountAmountEdit = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label_grossTotalEdit = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label_statusEdit = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label_codeEdit2 = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label_itemTotalEdit = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.pnlPopUp)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.codeEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbPajak)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textEdit1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtUser)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.jumlahitem)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.totalQty)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ongkir)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.discrp)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.totalharga)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.bayar)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.photoEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ppnprsen)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemQty)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemInteger)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPrice)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.voucher)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemQty2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtOutlet)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.customerLookUp)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.idreferensi)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.totalkelebihan)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cduang)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPercent)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tipepembayaran)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.jumlahqty)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.commentEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.noreferensi)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbPeriode)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.uangmuka)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.taxselect)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.footerPanel)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.discountTypeComboBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nameEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.categoryRepository)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.baseAmountEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.categoryComboBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.extraChargeEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.amountEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.referenceEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.statusCombo)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.discountEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grossEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.creditEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.exactAmountCheck)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.changeEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.amountEdit2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.barcodeEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.balanceEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.discountAmountEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grossTotalEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.statusEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.codeEdit2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemTotalEdit)).BeginInit();
        this.panel1.SuspendLayout();
        this.panelOptional.SuspendLayout();
        this.panel5.SuspendLayout();
        this.footerPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // pnlPopUp
        // 
        this.pnlPopUp.Name = "pnlPopUp";
        this.pnlPopUp.Location = new System.Drawing.Point(8, 220);
        this.pnlPopUp.Size = new System.Drawing.Size(200, 60);
        // 
        // panel1
        // 
        this.panel1.Name = "panel1";
        this.panel1.Location = new System.Drawing.Point(216, 220);
        this.panel1.Size = new System.Drawing.Size(852, 588);
        this.panel1.Controls.Add(this.btnSimpan);
        this.panel1.Controls.Add(this.btnPreview);
        this.panel1.Controls.Add(this.btnClose);
        this.panel1.Controls.Add(this.detailGrid);
        this.panel1.Controls.Add(this.dateEdit);
        this.panel1.Controls.Add(this.codeEdit);
        this.panel1.Controls.Add(this.cmbPajak);
        this.panel1.Controls.Add(this.textEdit1);
        this.panel1.Controls.Add(this.txtUser);
        this.panel1.Controls.Add(this.jumlahitem);
        this.panel1.Controls.Add(this.totalQty);
        this.panel1.Controls.Add(this.ongkir);
        this.panel1.Controls.Add(this.discrp);
        this.panel1.Controls.Add(this.totalharga);
        this.panel1.Controls.Add(this.bayar);
        this.panel1.Controls.Add(this.labelControl1);
        this.panel1.Controls.Add(this.labelControl2);
        this.panel1.Controls.Add(this.labelControl3);
        this.panel1.Controls.Add(this.labelControl4);
        this.panel1.Controls.Add(this.btn_customeradd);
        this.panel1.Controls.Add(this.btnHapusListBarcode);
        this.panel1.Controls.Add(this.barangGET);
        this.panel1.Controls.Add(this.btnBarangAdd);
        this.panel1.Controls.Add(this.photoEdit);
        this.panel1.Controls.Add(this.ppnprsen);
        this.panel1.Controls.Add(this.labelControl5);
        this.panel1.Controls.Add(this.voucher);
        this.panel1.Controls.Add(this.txtOutlet);
        this.panel1.Controls.Add(this.btnCopy);
        this.panel1.Controls.Add(this.customerLookUp);
        // 
        // btnSimpan
        // 
        this.btnSimpan.Location = new System.Drawing.Point(8, 8);
        this.btnSimpan.Size = new System.Drawing.Size(140, 24);
        this.btnSimpan.Text = "btnSimpan";
        this.btnSimpan.Name = "btnSimpan";
        // 
        // btnPreview
        // 
        this.btnPreview.Location = new System.Drawing.Point(8, 38);
        this.btnPreview.Size = new System.Drawing.Size(140, 24);
        this.btnPreview.Text = "btnPreview";
        this.btnPreview.Name = "btnPreview";
        // 
        // btnClose
        // 
        this.btnClose.Location = new System.Drawing.Point(8, 68);
        this.btnClose.Size = new System.Drawing.Size(140, 24);
        this.btnClose.Text = "btnClose";
        this.btnClose.Name = "btnClose";
        this.btnClose.Click += new System.EventHandler(this.CloseClick);
        // 
        // detailGrid
        // 
        this.detailGrid.Name = "detailGrid";
        this.detailGrid.Location = new System.Drawing.Point(8, 312);
        this.detailGrid.Size = new System.Drawing.Size(640, 260);
        this.detailGrid.MainView = this.detailView;
        this.detailGrid.ViewCollection.Add(this.gridView1);
        this.detailGrid.ViewCollection.Add(this.gridView2);
        this.detailGrid.RepositoryItems.Add(this.repositoryItemQty);
        this.detailGrid.RepositoryItems.Add(this.repositoryItemInteger);
        this.detailGrid.RepositoryItems.Add(this.repositoryItemPrice);
        this.detailGrid.RepositoryItems.Add(this.repositoryItemQty2);
        this.detailGrid.RepositoryItems.Add(this.repositoryItemPercent);
        this.detailGrid.RepositoryItems.Add(this.repositoryItemTextEdit1);
        this.detailGrid.RepositoryItems.Add(this.repositoryItemComboBox1);
        this.detailGrid.RepositoryItems.Add(this.repositoryItemDateEdit1);
        this.detailGrid.RepositoryItems.Add(this.categoryRepository);
        // 
        // detailView
        // 
        this.detailView.Name = "detailView";
        this.detailView.GridControl = this.detailGrid;
        this.detailView.Columns.Add(this.colNumber);
        this.detailView.Columns.Add(this.colCode);
        this.detailView.Columns.Add(this.colName);
        this.detailView.Columns.Add(this.colQuantity);
        this.detailView.Columns.Add(this.colUnit);
        this.detailView.Columns.Add(this.colPrice);
        this.detailView.Columns.Add(this.colDiscount);
        this.detailView.Columns.Add(this.colAmount);
        this.detailView.Columns.Add(this.gridColumn1);
        this.detailView.Columns.Add(this.gridColumn2);
        this.detailView.Columns.Add(this.gridColumn3);
        this.detailView.Columns.Add(this.gridColumn4);
        this.detailView.Columns.Add(this.colDiscountPercent);
        this.detailView.Columns.Add(this.gridColumn5);
        this.detailView.Columns.Add(this.gridColumn6);
        this.detailView.Columns.Add(this.colNote1);
        this.detailView.Columns.Add(this.colNote2);
        this.detailView.Columns.Add(this.gridColumn7);
        this.detailView.Columns.Add(this.colStatus);
        this.detailView.Columns.Add(this.colQuantity2);
        this.detailView.Columns.Add(this.gridColumn8);
        this.detailView.Columns.Add(this.gridColumn9);
        this.detailView.Columns.Add(this.gridColumn10);
        this.detailView.Columns.Add(this.gridColumn11);
        this.detailView.Columns.Add(this.gridColumn12);
        this.detailView.Columns.Add(this.gridColumn13);
        this.detailView.Columns.Add(this.gridColumn14);
        this.detailView.Columns.Add(this.colNote3);
        this.detailView.Columns.Add(this.colNote4);
        this.detailView.Columns.Add(this.colNote5);
        this.detailView.Columns.Add(this.gridColumn15);
        this.detailView.Columns.Add(this.gridColumn16);
        this.detailView.Columns.Add(this.editableColumn);
        this.detailView.Columns.Add(this.discountColumn2);
        this.detailView.Columns.Add(this.anchorColumn);
        this.detailView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.GridSelectionChanged);
        this.detailView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.HandleCellValueChanged);
        this.detailView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.ValidateDetailRow);
        this.detailView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.HandleInitNewRow);
        this.detailView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.ValidateCellEditor);
        this.detailView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.RecalculateOnCellChange);
        this.detailView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.UpdateEditableColumn);
        this.detailView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.NormalizeCellValue);
        this.detailView.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.HandleRowCellClick);
        // 
        // gridView1
        // 
        this.gridView1.Name = "gridView1";
        this.gridView1.GridControl = this.detailGrid;
        // 
        // gridView2
        // 
        this.gridView2.Name = "gridView2";
        this.gridView2.GridControl = this.detailGrid;
        // 
        // dateEdit
        // 
        this.dateEdit.Location = new System.Drawing.Point(8, 98);
        this.dateEdit.Size = new System.Drawing.Size(200, 20);
        this.dateEdit.Name = "dateEdit";
        // 
        // codeEdit
        // 
        this.codeEdit.Location = new System.Drawing.Point(8, 124);
        this.codeEdit.Size = new System.Drawing.Size(200, 20);
        this.codeEdit.Name = "codeEdit";
        // 
        // cmbPajak
        // 
        this.cmbPajak.Location = new System.Drawing.Point(8, 150);
        this.cmbPajak.Size = new System.Drawing.Size(200, 20);
        this.cmbPajak.Name = "cmbPajak";
        // 
        // textEdit1
        // 
        this.textEdit1.Location = new System.Drawing.Point(8, 176);
        this.textEdit1.Size = new System.Drawing.Size(200, 20);
        this.textEdit1.Name = "textEdit1";
        // 
        // txtUser
        // 
        this.txtUser.Location = new System.Drawing.Point(8, 202);
        this.txtUser.Size = new System.Drawing.Size(200, 20);
        this.txtUser.Name = "txtUser";
        // 
        // jumlahitem
        // 
        this.jumlahitem.Location = new System.Drawing.Point(220, 8);
        this.jumlahitem.Size = new System.Drawing.Size(200, 20);
        this.jumlahitem.Name = "jumlahitem";
        // 
        // totalQty
        // 
        this.totalQty.Location = new System.Drawing.Point(220, 34);
        this.totalQty.Size = new System.Drawing.Size(200, 20);
        this.totalQty.Name = "totalQty";
        // 
        // ongkir
        // 
        this.ongkir.Location = new System.Drawing.Point(220, 60);
        this.ongkir.Size = new System.Drawing.Size(200, 20);
        this.ongkir.Name = "ongkir";
        // 
        // discrp
        // 
        this.discrp.Location = new System.Drawing.Point(220, 86);
        this.discrp.Size = new System.Drawing.Size(200, 20);
        this.discrp.Name = "discrp";
        // 
        // totalharga
        // 
        this.totalharga.Location = new System.Drawing.Point(220, 112);
        this.totalharga.Size = new System.Drawing.Size(200, 20);
        this.totalharga.Name = "totalharga";
        // 
        // bayar
        // 
        this.bayar.Location = new System.Drawing.Point(220, 138);
        this.bayar.Size = new System.Drawing.Size(200, 20);
        this.bayar.Name = "bayar";
        // 
        // labelControl1
        // 
        this.labelControl1.Location = new System.Drawing.Point(220, 167);
        this.labelControl1.Text = "labelControl1";
        this.labelControl1.Name = "labelControl1";
        // 
        // labelControl2
        // 
        this.labelControl2.Location = new System.Drawing.Point(220, 193);
        this.labelControl2.Text = "labelControl2";
        this.labelControl2.Name = "labelControl2";
        // 
        // labelControl3
        // 
        this.labelControl3.Location = new System.Drawing.Point(432, 11);
        this.labelControl3.Text = "labelControl3";
        this.labelControl3.Name = "labelControl3";
        // 
        // labelControl4
        // 
        this.labelControl4.Location = new System.Drawing.Point(432, 37);
        this.labelControl4.Text = "labelControl4";
        this.labelControl4.Name = "labelControl4";
        // 
        // colNumber
        // 
        this.colNumber.Name = "colNumber";
        this.colNumber.Visible = true;
        // 
        // colCode
        // 
        this.colCode.Name = "colCode";
        this.colCode.Visible = true;
        // 
        // colName
        // 
        this.colName.Name = "colName";
        this.colName.Visible = true;
        // 
        // colQuantity
        // 
        this.colQuantity.Name = "colQuantity";
        this.colQuantity.Visible = true;
        // 
        // colUnit
        // 
        this.colUnit.Name = "colUnit";
        this.colUnit.Visible = true;
        // 
        // colPrice
        // 
        this.colPrice.Name = "colPrice";
        this.colPrice.Visible = true;
        // 
        // colDiscount
        // 
        this.colDiscount.Name = "colDiscount";
        this.colDiscount.Visible = true;
        // 
        // colAmount
        // 
        this.colAmount.Name = "colAmount";
        this.colAmount.Visible = true;
        // 
        // btn_customeradd
        // 
        this.btn_customeradd.Location = new System.Drawing.Point(432, 60);
        this.btn_customeradd.Size = new System.Drawing.Size(140, 24);
        this.btn_customeradd.Text = "btn_customeradd";
        this.btn_customeradd.Name = "btn_customeradd";
        // 
        // btnHapusListBarcode
        // 
        this.btnHapusListBarcode.Location = new System.Drawing.Point(432, 90);
        this.btnHapusListBarcode.Size = new System.Drawing.Size(140, 24);
        this.btnHapusListBarcode.Text = "btnHapusListBarcode";
        this.btnHapusListBarcode.Name = "btnHapusListBarcode";
        // 
        // barangGET
        // 
        this.barangGET.Location = new System.Drawing.Point(432, 120);
        this.barangGET.Size = new System.Drawing.Size(140, 24);
        this.barangGET.Text = "barangGET";
        this.barangGET.Name = "barangGET";
        // 
        // btnBarangAdd
        // 
        this.btnBarangAdd.Location = new System.Drawing.Point(432, 150);
        this.btnBarangAdd.Size = new System.Drawing.Size(140, 24);
        this.btnBarangAdd.Text = "btnBarangAdd";
        this.btnBarangAdd.Name = "btnBarangAdd";
        // 
        // gridColumn1
        // 
        this.gridColumn1.Name = "gridColumn1";
        this.gridColumn1.Visible = true;
        // 
        // gridColumn2
        // 
        this.gridColumn2.Name = "gridColumn2";
        this.gridColumn2.Visible = true;
        // 
        // photoEdit
        // 
        this.photoEdit.Location = new System.Drawing.Point(432, 180);
        this.photoEdit.Size = new System.Drawing.Size(200, 100);
        this.photoEdit.Name = "photoEdit";
        // 
        // ppnprsen
        // 
        this.ppnprsen.Location = new System.Drawing.Point(432, 286);
        this.ppnprsen.Size = new System.Drawing.Size(200, 20);
        this.ppnprsen.Name = "ppnprsen";
        // 
        // repositoryItemQty
        // 
        this.repositoryItemQty.Name = "repositoryItemQty";
        // 
        // repositoryItemInteger
        // 
        this.repositoryItemInteger.Name = "repositoryItemInteger";
        // 
        // repositoryItemPrice
        // 
        this.repositoryItemPrice.Name = "repositoryItemPrice";
        // 
        // labelControl5
        // 
        this.labelControl5.Location = new System.Drawing.Point(644, 11);
        this.labelControl5.Text = "labelControl5";
        this.labelControl5.Name = "labelControl5";
        // 
        // voucher
        // 
        this.voucher.Location = new System.Drawing.Point(644, 34);
        this.voucher.Size = new System.Drawing.Size(200, 20);
        this.voucher.Name = "voucher";
        // 
        // repositoryItemQty2
        // 
        this.repositoryItemQty2.Name = "repositoryItemQty2";
        // 
        // txtOutlet
        // 
        this.txtOutlet.Location = new System.Drawing.Point(644, 60);
        this.txtOutlet.Size = new System.Drawing.Size(200, 20);
        this.txtOutlet.Name = "txtOutlet";
        // 
        // btnCopy
        // 
        this.btnCopy.Location = new System.Drawing.Point(644, 86);
        this.btnCopy.Size = new System.Drawing.Size(140, 24);
        this.btnCopy.Text = "btnCopy";
        this.btnCopy.Name = "btnCopy";
        // 
        // gridColumn3
        // 
        this.gridColumn3.Name = "gridColumn3";
        this.gridColumn3.Visible = true;
        // 
        // customerLookUp
        // 
        this.customerLookUp.Location = new System.Drawing.Point(644, 116);
        this.customerLookUp.Size = new System.Drawing.Size(200, 20);
        this.customerLookUp.Name = "customerLookUp";
        this.customerLookUp.Enter += new System.EventHandler(this.CacheLookupValue);
        this.customerLookUp.Validating += new System.ComponentModel.CancelEventHandler(this.ConfirmLookupChange);
        // 
        // gridColumn4
        // 
        this.gridColumn4.Name = "gridColumn4";
        this.gridColumn4.Visible = true;
        // 
        // panel2
        // 
        this.panel2.Name = "panel2";
        this.panel2.Location = new System.Drawing.Point(8, 816);
        this.panel2.Size = new System.Drawing.Size(200, 60);
        // 
        // panel3
        // 
        this.panel3.Name = "panel3";
        this.panel3.Location = new System.Drawing.Point(216, 816);
        this.panel3.Size = new System.Drawing.Size(200, 60);
        // 
        // panel4
        // 
        this.panel4.Name = "panel4";
        this.panel4.Location = new System.Drawing.Point(424, 816);
        this.panel4.Size = new System.Drawing.Size(200, 60);
        // 
        // panelOptional
        // 
        this.panelOptional.Name = "panelOptional";
        this.panelOptional.Location = new System.Drawing.Point(632, 816);
        this.panelOptional.Size = new System.Drawing.Size(200, 60);
        this.panelOptional.Controls.Add(this.labelControl6);
        // 
        // labelControl6
        // 
        this.labelControl6.Location = new System.Drawing.Point(8, 11);
        this.labelControl6.Text = "labelControl6";
        this.labelControl6.Name = "labelControl6";
        // 
        // panel5
        // 
        this.panel5.Name = "panel5";
        this.panel5.Location = new System.Drawing.Point(8, 884);
        this.panel5.Size = new System.Drawing.Size(1014, 276);
        this.panel5.Controls.Add(this.labelControl7);
        this.panel5.Controls.Add(this.labelControl8);
        this.panel5.Controls.Add(this.labelControl9);
        this.panel5.Controls.Add(this.lblPajakPersen);
        this.panel5.Controls.Add(this.lblPajak);
        this.panel5.Controls.Add(this.labelControl10);
        this.panel5.Controls.Add(this.labelControl11);
        this.panel5.Controls.Add(this.labelControl12);
        this.panel5.Controls.Add(this.idreferensi);
        this.panel5.Controls.Add(this.totalkelebihan);
        this.panel5.Controls.Add(this.cduang);
        this.panel5.Controls.Add(this.labelControl13);
        this.panel5.Controls.Add(this.labelControl14);
        this.panel5.Controls.Add(this.simpleButton1);
        this.panel5.Controls.Add(this.simpleButton2);
        this.panel5.Controls.Add(this.simpleButton3);
        this.panel5.Controls.Add(this.simpleButton4);
        this.panel5.Controls.Add(this.simpleButton5);
        this.panel5.Controls.Add(this.labelControl15);
        this.panel5.Controls.Add(this.tipepembayaran);
        this.panel5.Controls.Add(this.btnExtraItem);
        this.panel5.Controls.Add(this.btnHutangAdd);
        this.panel5.Controls.Add(this.jumlahqty);
        this.panel5.Controls.Add(this.labelControl16);
        this.panel5.Controls.Add(this.commentEdit);
        this.panel5.Controls.Add(this.btnHapusReferensi);
        this.panel5.Controls.Add(this.btnAmbilReferensi);
        this.panel5.Controls.Add(this.labelControl17);
        this.panel5.Controls.Add(this.noreferensi);
        this.panel5.Controls.Add(this.cmbPeriode);
        this.panel5.Controls.Add(this.labelControl18);
        this.panel5.Controls.Add(this.simpleButton6);
        this.panel5.Controls.Add(this.labelControl19);
        this.panel5.Controls.Add(this.uangmuka);
        this.panel5.Controls.Add(this.labelControl20);
        this.panel5.Controls.Add(this.taxselect);
        // 
        // labelControl7
        // 
        this.labelControl7.Location = new System.Drawing.Point(8, 11);
        this.labelControl7.Text = "labelControl7";
        this.labelControl7.Name = "labelControl7";
        // 
        // labelControl8
        // 
        this.labelControl8.Location = new System.Drawing.Point(8, 37);
        this.labelControl8.Text = "labelControl8";
        this.labelControl8.Name = "labelControl8";
        // 
        // labelControl9
        // 
        this.labelControl9.Location = new System.Drawing.Point(8, 63);
        this.labelControl9.Text = "labelControl9";
        this.labelControl9.Name = "labelControl9";
        // 
        // lblPajakPersen
        // 
        this.lblPajakPersen.Location = new System.Drawing.Point(8, 89);
        this.lblPajakPersen.Text = "lblPajakPersen";
        this.lblPajakPersen.Name = "lblPajakPersen";
        // 
        // lblPajak
        // 
        this.lblPajak.Location = new System.Drawing.Point(8, 115);
        this.lblPajak.Text = "lblPajak";
        this.lblPajak.Name = "lblPajak";
        // 
        // labelControl10
        // 
        this.labelControl10.Location = new System.Drawing.Point(8, 141);
        this.labelControl10.Text = "labelControl10";
        this.labelControl10.Name = "labelControl10";
        // 
        // labelControl11
        // 
        this.labelControl11.Location = new System.Drawing.Point(8, 167);
        this.labelControl11.Text = "labelControl11";
        this.labelControl11.Name = "labelControl11";
        // 
        // labelControl12
        // 
        this.labelControl12.Location = new System.Drawing.Point(8, 193);
        this.labelControl12.Text = "labelControl12";
        this.labelControl12.Name = "labelControl12";
        // 
        // colDiscountPercent
        // 
        this.colDiscountPercent.Name = "colDiscountPercent";
        this.colDiscountPercent.Visible = true;
        // 
        // idreferensi
        // 
        this.idreferensi.Location = new System.Drawing.Point(170, 8);
        this.idreferensi.Size = new System.Drawing.Size(200, 20);
        this.idreferensi.Name = "idreferensi";
        // 
        // totalkelebihan
        // 
        this.totalkelebihan.Location = new System.Drawing.Point(170, 34);
        this.totalkelebihan.Size = new System.Drawing.Size(200, 20);
        this.totalkelebihan.Name = "totalkelebihan";
        // 
        // cduang
        // 
        this.cduang.Location = new System.Drawing.Point(170, 60);
        this.cduang.Size = new System.Drawing.Size(200, 20);
        this.cduang.Name = "cduang";
        // 
        // labelControl13
        // 
        this.labelControl13.Location = new System.Drawing.Point(170, 89);
        this.labelControl13.Text = "labelControl13";
        this.labelControl13.Name = "labelControl13";
        // 
        // labelControl14
        // 
        this.labelControl14.Location = new System.Drawing.Point(170, 115);
        this.labelControl14.Text = "labelControl14";
        this.labelControl14.Name = "labelControl14";
        // 
        // simpleButton1
        // 
        this.simpleButton1.Location = new System.Drawing.Point(170, 138);
        this.simpleButton1.Size = new System.Drawing.Size(140, 24);
        this.simpleButton1.Text = "simpleButton1";
        this.simpleButton1.Name = "simpleButton1";
        // 
        // simpleButton2
        // 
        this.simpleButton2.Location = new System.Drawing.Point(170, 168);
        this.simpleButton2.Size = new System.Drawing.Size(140, 24);
        this.simpleButton2.Text = "simpleButton2";
        this.simpleButton2.Name = "simpleButton2";
        // 
        // simpleButton3
        // 
        this.simpleButton3.Location = new System.Drawing.Point(170, 198);
        this.simpleButton3.Size = new System.Drawing.Size(140, 24);
        this.simpleButton3.Text = "simpleButton3";
        this.simpleButton3.Name = "simpleButton3";
        // 
        // simpleButton4
        // 
        this.simpleButton4.Location = new System.Drawing.Point(382, 8);
        this.simpleButton4.Size = new System.Drawing.Size(140, 24);
        this.simpleButton4.Text = "simpleButton4";
        this.simpleButton4.Name = "simpleButton4";
        // 
        // simpleButton5
        // 
        this.simpleButton5.Location = new System.Drawing.Point(382, 38);
        this.simpleButton5.Size = new System.Drawing.Size(140, 24);
        this.simpleButton5.Text = "simpleButton5";
        this.simpleButton5.Name = "simpleButton5";
        // 
        // repositoryItemPercent
        // 
        this.repositoryItemPercent.Name = "repositoryItemPercent";
        // 
        // labelControl15
        // 
        this.labelControl15.Location = new System.Drawing.Point(382, 71);
        this.labelControl15.Text = "labelControl15";
        this.labelControl15.Name = "labelControl15";
        // 
        // tipepembayaran
        // 
        this.tipepembayaran.Location = new System.Drawing.Point(382, 94);
        this.tipepembayaran.Size = new System.Drawing.Size(200, 20);
        this.tipepembayaran.Name = "tipepembayaran";
        // 
        // btnExtraItem
        // 
        this.btnExtraItem.Location = new System.Drawing.Point(382, 120);
        this.btnExtraItem.Size = new System.Drawing.Size(140, 24);
        this.btnExtraItem.Text = "btnExtraItem";
        this.btnExtraItem.Name = "btnExtraItem";
        // 
        // repositoryItemTextEdit1
        // 
        this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
        // 
        // repositoryItemComboBox1
        // 
        this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
        // 
        // btnHutangAdd
        // 
        this.btnHutangAdd.Location = new System.Drawing.Point(382, 150);
        this.btnHutangAdd.Size = new System.Drawing.Size(140, 24);
        this.btnHutangAdd.Text = "btnHutangAdd";
        this.btnHutangAdd.Name = "btnHutangAdd";
        // 
        // gridColumn5
        // 
        this.gridColumn5.Name = "gridColumn5";
        this.gridColumn5.Visible = true;
        // 
        // jumlahqty
        // 
        this.jumlahqty.Location = new System.Drawing.Point(382, 180);
        this.jumlahqty.Size = new System.Drawing.Size(200, 20);
        this.jumlahqty.Name = "jumlahqty";
        // 
        // labelControl16
        // 
        this.labelControl16.Location = new System.Drawing.Point(382, 209);
        this.labelControl16.Text = "labelControl16";
        this.labelControl16.Name = "labelControl16";
        // 
        // commentEdit
        // 
        this.commentEdit.Location = new System.Drawing.Point(594, 8);
        this.commentEdit.Size = new System.Drawing.Size(200, 60);
        this.commentEdit.Name = "commentEdit";
        // 
        // btnHapusReferensi
        // 
        this.btnHapusReferensi.Location = new System.Drawing.Point(594, 74);
        this.btnHapusReferensi.Size = new System.Drawing.Size(140, 24);
        this.btnHapusReferensi.Text = "btnHapusReferensi";
        this.btnHapusReferensi.Name = "btnHapusReferensi";
        // 
        // btnAmbilReferensi
        // 
        this.btnAmbilReferensi.Location = new System.Drawing.Point(594, 104);
        this.btnAmbilReferensi.Size = new System.Drawing.Size(140, 24);
        this.btnAmbilReferensi.Text = "btnAmbilReferensi";
        this.btnAmbilReferensi.Name = "btnAmbilReferensi";
        // 
        // labelControl17
        // 
        this.labelControl17.Location = new System.Drawing.Point(594, 137);
        this.labelControl17.Text = "labelControl17";
        this.labelControl17.Name = "labelControl17";
        // 
        // noreferensi
        // 
        this.noreferensi.Location = new System.Drawing.Point(594, 160);
        this.noreferensi.Size = new System.Drawing.Size(200, 20);
        this.noreferensi.Name = "noreferensi";
        // 
        // gridColumn6
        // 
        this.gridColumn6.Name = "gridColumn6";
        this.gridColumn6.Visible = true;
        // 
        // colNote1
        // 
        this.colNote1.Name = "colNote1";
        this.colNote1.Visible = true;
        // 
        // colNote2
        // 
        this.colNote2.Name = "colNote2";
        this.colNote2.Visible = true;
        // 
        // cmbPeriode
        // 
        this.cmbPeriode.Location = new System.Drawing.Point(594, 186);
        this.cmbPeriode.Size = new System.Drawing.Size(200, 20);
        this.cmbPeriode.Name = "cmbPeriode";
        // 
        // labelControl18
        // 
        this.labelControl18.Location = new System.Drawing.Point(594, 215);
        this.labelControl18.Text = "labelControl18";
        this.labelControl18.Name = "labelControl18";
        // 
        // gridColumn7
        // 
        this.gridColumn7.Name = "gridColumn7";
        this.gridColumn7.Visible = true;
        // 
        // colStatus
        // 
        this.colStatus.Name = "colStatus";
        this.colStatus.Visible = true;
        // 
        // colQuantity2
        // 
        this.colQuantity2.Name = "colQuantity2";
        this.colQuantity2.Visible = true;
        // 
        // gridColumn8
        // 
        this.gridColumn8.Name = "gridColumn8";
        this.gridColumn8.Visible = true;
        // 
        // gridColumn9
        // 
        this.gridColumn9.Name = "gridColumn9";
        this.gridColumn9.Visible = true;
        // 
        // gridColumn10
        // 
        this.gridColumn10.Name = "gridColumn10";
        this.gridColumn10.Visible = true;
        // 
        // gridColumn11
        // 
        this.gridColumn11.Name = "gridColumn11";
        this.gridColumn11.Visible = true;
        // 
        // gridColumn12
        // 
        this.gridColumn12.Name = "gridColumn12";
        this.gridColumn12.Visible = true;
        // 
        // gridColumn13
        // 
        this.gridColumn13.Name = "gridColumn13";
        this.gridColumn13.Visible = true;
        // 
        // simpleButton6
        // 
        this.simpleButton6.Location = new System.Drawing.Point(594, 238);
        this.simpleButton6.Size = new System.Drawing.Size(140, 24);
        this.simpleButton6.Text = "simpleButton6";
        this.simpleButton6.Name = "simpleButton6";
        // 
        // labelControl19
        // 
        this.labelControl19.Location = new System.Drawing.Point(806, 11);
        this.labelControl19.Text = "labelControl19";
        this.labelControl19.Name = "labelControl19";
        // 
        // uangmuka
        // 
        this.uangmuka.Location = new System.Drawing.Point(806, 34);
        this.uangmuka.Size = new System.Drawing.Size(200, 20);
        this.uangmuka.Name = "uangmuka";
        // 
        // labelControl20
        // 
        this.labelControl20.Location = new System.Drawing.Point(806, 63);
        this.labelControl20.Text = "labelControl20";
        this.labelControl20.Name = "labelControl20";
        // 
        // gridColumn14
        // 
        this.gridColumn14.Name = "gridColumn14";
        this.gridColumn14.Visible = true;
        // 
        // taxselect
        // 
        this.taxselect.Location = new System.Drawing.Point(806, 86);
        this.taxselect.Size = new System.Drawing.Size(140, 24);
        this.taxselect.Text = "taxselect";
        this.taxselect.Name = "taxselect";
        // 
        // colNote3
        // 
        this.colNote3.Name = "colNote3";
        this.colNote3.Visible = true;
        // 
        // colNote4
        // 
        this.colNote4.Name = "colNote4";
        this.colNote4.Visible = true;
        // 
        // colNote5
        // 
        this.colNote5.Name = "colNote5";
        this.colNote5.Visible = true;
        // 
        // repositoryItemDateEdit1
        // 
        this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
        // 
        // gridColumn15
        // 
        this.gridColumn15.Name = "gridColumn15";
        this.gridColumn15.Visible = true;
        // 
        // gridColumn16
        // 
        this.gridColumn16.Name = "gridColumn16";
        this.gridColumn16.Visible = true;
        // 
        // footerPanel
        // 
        this.footerPanel.Name = "footerPanel";
        this.footerPanel.Location = new System.Drawing.Point(8, 1168);
        this.footerPanel.Size = new System.Drawing.Size(200, 226);
        this.footerPanel.Controls.Add(this.editButton);
        this.footerPanel.Controls.Add(this.newButton);
        this.footerPanel.Controls.Add(this.refreshButton);
        this.footerPanel.Controls.Add(this.deleteButton);
        this.footerPanel.Controls.Add(this.detailButton);
        this.footerPanel.Controls.Add(this.actionButton2);
        this.footerPanel.Controls.Add(this.actionButton);
        // 
        // discountTypeComboBox
        // 
        label_discountTypeComboBox.AutoSize = true;
        label_discountTypeComboBox.Location = new System.Drawing.Point(8, 11);
        label_discountTypeComboBox.Text = "discountTypeComboBox";
        this.Controls.Add(label_discountTypeComboBox);
        this.discountTypeComboBox.Location = new System.Drawing.Point(158, 8);
        this.discountTypeComboBox.Size = new System.Drawing.Size(200, 20);
        this.discountTypeComboBox.Name = "discountTypeComboBox";
        // 
        // nameEdit
        // 
        label_nameEdit.AutoSize = true;
        label_nameEdit.Location = new System.Drawing.Point(8, 37);
        label_nameEdit.Text = "nameEdit";
        this.Controls.Add(label_nameEdit);
        this.nameEdit.Location = new System.Drawing.Point(158, 34);
        this.nameEdit.Size = new System.Drawing.Size(200, 20);
        this.nameEdit.Name = "nameEdit";
        // 
        // editableColumn
        // 
        this.editableColumn.Name = "editableColumn";
        this.editableColumn.Visible = true;
        // 
        // categoryRepository
        // 
        this.categoryRepository.Name = "categoryRepository";
        // 
        // baseAmountEdit
        // 
        label_baseAmountEdit.AutoSize = true;
        label_baseAmountEdit.Location = new System.Drawing.Point(8, 63);
        label_baseAmountEdit.Text = "baseAmountEdit";
        this.Controls.Add(label_baseAmountEdit);
        this.baseAmountEdit.Location = new System.Drawing.Point(158, 60);
        this.baseAmountEdit.Size = new System.Drawing.Size(200, 20);
        this.baseAmountEdit.Name = "baseAmountEdit";
        // 
        // categoryComboBox
        // 
        label_categoryComboBox.AutoSize = true;
        label_categoryComboBox.Location = new System.Drawing.Point(8, 89);
        label_categoryComboBox.Text = "categoryComboBox";
        this.Controls.Add(label_categoryComboBox);
        this.categoryComboBox.Location = new System.Drawing.Point(158, 86);
        this.categoryComboBox.Size = new System.Drawing.Size(200, 20);
        this.categoryComboBox.Name = "categoryComboBox";
        // 
        // extraChargeEdit
        // 
        label_extraChargeEdit.AutoSize = true;
        label_extraChargeEdit.Location = new System.Drawing.Point(8, 115);
        label_extraChargeEdit.Text = "extraChargeEdit";
        this.Controls.Add(label_extraChargeEdit);
        this.extraChargeEdit.Location = new System.Drawing.Point(158, 112);
        this.extraChargeEdit.Size = new System.Drawing.Size(200, 20);
        this.extraChargeEdit.Name = "extraChargeEdit";
        // 
        // amountEdit
        // 
        label_amountEdit.AutoSize = true;
        label_amountEdit.Location = new System.Drawing.Point(8, 141);
        label_amountEdit.Text = "amountEdit";
        this.Controls.Add(label_amountEdit);
        this.amountEdit.Location = new System.Drawing.Point(158, 138);
        this.amountEdit.Size = new System.Drawing.Size(200, 20);
        this.amountEdit.Name = "amountEdit";
        // 
        // referenceEdit
        // 
        label_referenceEdit.AutoSize = true;
        label_referenceEdit.Location = new System.Drawing.Point(8, 167);
        label_referenceEdit.Text = "referenceEdit";
        this.Controls.Add(label_referenceEdit);
        this.referenceEdit.Location = new System.Drawing.Point(158, 164);
        this.referenceEdit.Size = new System.Drawing.Size(200, 20);
        this.referenceEdit.Name = "referenceEdit";
        // 
        // statusCombo
        // 
        label_statusCombo.AutoSize = true;
        label_statusCombo.Location = new System.Drawing.Point(8, 193);
        label_statusCombo.Text = "statusCombo";
        this.Controls.Add(label_statusCombo);
        this.statusCombo.Location = new System.Drawing.Point(158, 190);
        this.statusCombo.Size = new System.Drawing.Size(200, 20);
        this.statusCombo.Name = "statusCombo";
        // 
        // discountEdit
        // 
        label_discountEdit.AutoSize = true;
        label_discountEdit.Location = new System.Drawing.Point(370, 11);
        label_discountEdit.Text = "discountEdit";
        this.Controls.Add(label_discountEdit);
        this.discountEdit.Location = new System.Drawing.Point(520, 8);
        this.discountEdit.Size = new System.Drawing.Size(200, 20);
        this.discountEdit.Name = "discountEdit";
        // 
        // grossEdit
        // 
        label_grossEdit.AutoSize = true;
        label_grossEdit.Location = new System.Drawing.Point(370, 37);
        label_grossEdit.Text = "grossEdit";
        this.Controls.Add(label_grossEdit);
        this.grossEdit.Location = new System.Drawing.Point(520, 34);
        this.grossEdit.Size = new System.Drawing.Size(200, 20);
        this.grossEdit.Name = "grossEdit";
        // 
        // creditEdit
        // 
        label_creditEdit.AutoSize = true;
        label_creditEdit.Location = new System.Drawing.Point(370, 63);
        label_creditEdit.Text = "creditEdit";
        this.Controls.Add(label_creditEdit);
        this.creditEdit.Location = new System.Drawing.Point(520, 60);
        this.creditEdit.Size = new System.Drawing.Size(200, 20);
        this.creditEdit.Name = "creditEdit";
        // 
        // exactAmountCheck
        // 
        this.exactAmountCheck.Location = new System.Drawing.Point(370, 86);
        this.exactAmountCheck.Size = new System.Drawing.Size(140, 24);
        this.exactAmountCheck.Text = "exactAmountCheck";
        this.exactAmountCheck.Name = "exactAmountCheck";
        this.exactAmountCheck.CheckedChanged += new System.EventHandler(this.ToggleDetailButton);
        // 
        // changeEdit
        // 
        label_changeEdit.AutoSize = true;
        label_changeEdit.Location = new System.Drawing.Point(370, 119);
        label_changeEdit.Text = "changeEdit";
        this.Controls.Add(label_changeEdit);
        this.changeEdit.Location = new System.Drawing.Point(520, 116);
        this.changeEdit.Size = new System.Drawing.Size(200, 20);
        this.changeEdit.Name = "changeEdit";
        // 
        // amountEdit2
        // 
        label_amountEdit2.AutoSize = true;
        label_amountEdit2.Location = new System.Drawing.Point(370, 145);
        label_amountEdit2.Text = "amountEdit2";
        this.Controls.Add(label_amountEdit2);
        this.amountEdit2.Location = new System.Drawing.Point(520, 142);
        this.amountEdit2.Size = new System.Drawing.Size(200, 20);
        this.amountEdit2.Name = "amountEdit2";
        // 
        // editButton
        // 
        this.editButton.Location = new System.Drawing.Point(8, 8);
        this.editButton.Size = new System.Drawing.Size(140, 24);
        this.editButton.Text = "editButton";
        this.editButton.Name = "editButton";
        this.editButton.Click += new System.EventHandler(this.EditRecordClick);
        // 
        // barcodeEdit
        // 
        label_barcodeEdit.AutoSize = true;
        label_barcodeEdit.Location = new System.Drawing.Point(370, 171);
        label_barcodeEdit.Text = "barcodeEdit";
        this.Controls.Add(label_barcodeEdit);
        this.barcodeEdit.Location = new System.Drawing.Point(520, 168);
        this.barcodeEdit.Size = new System.Drawing.Size(200, 20);
        this.barcodeEdit.Name = "barcodeEdit";
        this.barcodeEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleNextKey);
        // 
        // newButton
        // 
        this.newButton.Location = new System.Drawing.Point(8, 38);
        this.newButton.Size = new System.Drawing.Size(140, 24);
        this.newButton.Text = "newButton";
        this.newButton.Name = "newButton";
        this.newButton.Click += new System.EventHandler(this.RunTotalsRefresh);
        // 
        // refreshButton
        // 
        this.refreshButton.Location = new System.Drawing.Point(8, 68);
        this.refreshButton.Size = new System.Drawing.Size(140, 24);
        this.refreshButton.Text = "refreshButton";
        this.refreshButton.Name = "refreshButton";
        this.refreshButton.Click += new System.EventHandler(this.SaveRecordClick);
        // 
        // deleteButton
        // 
        this.deleteButton.Location = new System.Drawing.Point(8, 98);
        this.deleteButton.Size = new System.Drawing.Size(140, 24);
        this.deleteButton.Text = "deleteButton";
        this.deleteButton.Name = "deleteButton";
        this.deleteButton.Click += new System.EventHandler(this.ShowQueryResults);
        // 
        // detailButton
        // 
        this.detailButton.Location = new System.Drawing.Point(8, 128);
        this.detailButton.Size = new System.Drawing.Size(140, 24);
        this.detailButton.Text = "detailButton";
        this.detailButton.Name = "detailButton";
        // 
        // balanceEdit
        // 
        label_balanceEdit.AutoSize = true;
        label_balanceEdit.Location = new System.Drawing.Point(370, 197);
        label_balanceEdit.Text = "balanceEdit";
        this.Controls.Add(label_balanceEdit);
        this.balanceEdit.Location = new System.Drawing.Point(520, 194);
        this.balanceEdit.Size = new System.Drawing.Size(200, 20);
        this.balanceEdit.Name = "balanceEdit";
        // 
        // discountAmountEdit
        // 
        label_discountAmountEdit.AutoSize = true;
        label_discountAmountEdit.Location = new System.Drawing.Point(732, 11);
        label_discountAmountEdit.Text = "discountAmountEdit";
        this.Controls.Add(label_discountAmountEdit);
        this.discountAmountEdit.Location = new System.Drawing.Point(882, 8);
        this.discountAmountEdit.Size = new System.Drawing.Size(200, 20);
        this.discountAmountEdit.Name = "discountAmountEdit";
        // 
        // grossTotalEdit
        // 
        label_grossTotalEdit.AutoSize = true;
        label_grossTotalEdit.Location = new System.Drawing.Point(732, 37);
        label_grossTotalEdit.Text = "grossTotalEdit";
        this.Controls.Add(label_grossTotalEdit);
        this.grossTotalEdit.Location = new System.Drawing.Point(882, 34);
        this.grossTotalEdit.Size = new System.Drawing.Size(200, 20);
        this.grossTotalEdit.Name = "grossTotalEdit";
        // 
        // statusEdit
        // 
        label_statusEdit.AutoSize = true;
        label_statusEdit.Location = new System.Drawing.Point(732, 63);
        label_statusEdit.Text = "statusEdit";
        this.Controls.Add(label_statusEdit);
        this.statusEdit.Location = new System.Drawing.Point(882, 60);
        this.statusEdit.Size = new System.Drawing.Size(200, 20);
        this.statusEdit.Name = "statusEdit";
        // 
        // codeEdit2
        // 
        label_codeEdit2.AutoSize = true;
        label_codeEdit2.Location = new System.Drawing.Point(732, 89);
        label_codeEdit2.Text = "codeEdit2";
        this.Controls.Add(label_codeEdit2);
        this.codeEdit2.Location = new System.Drawing.Point(882, 86);
        this.codeEdit2.Size = new System.Drawing.Size(200, 20);
        this.codeEdit2.Name = "codeEdit2";
        // 
        // actionButton2
        // 
        this.actionButton2.Location = new System.Drawing.Point(8, 158);
        this.actionButton2.Size = new System.Drawing.Size(140, 24);
        this.actionButton2.Text = "actionButton2";
        this.actionButton2.Name = "actionButton2";
        // 
        // captionLabel
        // 
        this.captionLabel.Location = new System.Drawing.Point(732, 115);
        this.captionLabel.Text = "captionLabel";
        this.captionLabel.Name = "captionLabel";
        // 
        // itemTotalEdit
        // 
        label_itemTotalEdit.AutoSize = true;
        label_itemTotalEdit.Location = new System.Drawing.Point(732, 141);
        label_itemTotalEdit.Text = "itemTotalEdit";
        this.Controls.Add(label_itemTotalEdit);
        this.itemTotalEdit.Location = new System.Drawing.Point(882, 138);
        this.itemTotalEdit.Size = new System.Drawing.Size(200, 20);
        this.itemTotalEdit.Name = "itemTotalEdit";
        // 
        // actionButton
        // 
        this.actionButton.Location = new System.Drawing.Point(8, 188);
        this.actionButton.Size = new System.Drawing.Size(140, 24);
        this.actionButton.Text = "actionButton";
        this.actionButton.Name = "actionButton";
        // 
        // discountColumn2
        // 
        this.discountColumn2.Name = "discountColumn2";
        this.discountColumn2.Visible = true;
        // 
        // anchorColumn
        // 
        this.anchorColumn.Name = "anchorColumn";
        this.anchorColumn.Visible = true;
        // 
        // InvoiceEditForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoScroll = true;
        this.ClientSize = new System.Drawing.Size(1090, 760);
        this.Controls.Add(this.pnlPopUp);
        this.Controls.Add(this.panel1);
        this.Controls.Add(this.panel2);
        this.Controls.Add(this.panel3);
        this.Controls.Add(this.panel4);
        this.Controls.Add(this.panelOptional);
        this.Controls.Add(this.panel5);
        this.Controls.Add(this.footerPanel);
        this.Controls.Add(this.discountTypeComboBox);
        this.Controls.Add(this.nameEdit);
        this.Controls.Add(this.baseAmountEdit);
        this.Controls.Add(this.categoryComboBox);
        this.Controls.Add(this.extraChargeEdit);
        this.Controls.Add(this.amountEdit);
        this.Controls.Add(this.referenceEdit);
        this.Controls.Add(this.statusCombo);
        this.Controls.Add(this.discountEdit);
        this.Controls.Add(this.grossEdit);
        this.Controls.Add(this.creditEdit);
        this.Controls.Add(this.exactAmountCheck);
        this.Controls.Add(this.changeEdit);
        this.Controls.Add(this.amountEdit2);
        this.Controls.Add(this.barcodeEdit);
        this.Controls.Add(this.balanceEdit);
        this.Controls.Add(this.discountAmountEdit);
        this.Controls.Add(this.grossTotalEdit);
        this.Controls.Add(this.statusEdit);
        this.Controls.Add(this.codeEdit2);
        this.Controls.Add(this.captionLabel);
        this.Controls.Add(this.itemTotalEdit);
        this.Name = "InvoiceEditForm";
        this.KeyPreview = true;
        this.Load += new System.EventHandler(this.InvoiceEditForm_Load);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HandleFormClosing);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleShortcutKeys);
        this.Resize += new System.EventHandler(this.ResizeCommentMemo);
        this.Activated += new System.EventHandler(this.RefreshOnActivate);
        ((System.ComponentModel.ISupportInitialize)(this.pnlPopUp)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.codeEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbPajak)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textEdit1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtUser)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.jumlahitem)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.totalQty)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ongkir)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.discrp)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.totalharga)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.bayar)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.photoEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ppnprsen)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemQty)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemInteger)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPrice)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.voucher)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemQty2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtOutlet)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.customerLookUp)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.idreferensi)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.totalkelebihan)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cduang)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPercent)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tipepembayaran)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.jumlahqty)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.commentEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.noreferensi)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbPeriode)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.uangmuka)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.taxselect)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.footerPanel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.discountTypeComboBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nameEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.categoryRepository)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.baseAmountEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.categoryComboBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.extraChargeEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.amountEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.referenceEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.statusCombo)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.discountEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grossEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.creditEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.exactAmountCheck)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.changeEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.amountEdit2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.barcodeEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.balanceEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.discountAmountEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grossTotalEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.statusEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.codeEdit2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemTotalEdit)).EndInit();
        this.panel1.ResumeLayout(false);
        this.panelOptional.ResumeLayout(false);
        this.panel5.ResumeLayout(false);
        this.footerPanel.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
