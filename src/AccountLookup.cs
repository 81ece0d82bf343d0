/*
 * Lets a user search, page through, delete and pick records in a DevExpress grid filled from
 * PostgresAccess queries. The filter boxes, the sort combo and the two order toggles all lead to
 * ReloadItems. ReloadItems runs a count query to size the pages, then a page query whose table
 * becomes the grid's data source, and keeps pageIndex and pageCount between calls. Delete, new and
 * edit act on the selected grid rows through DeleteBarcode and RecordEditForm4. ShowSelector turns
 * on selection mode before showing the form modally. OnConfirmClick then copies the chosen row
 * into the selected fields and sets resultCode, which ShowSelector returns; the caller reads the
 * values through the getters.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Collections.Generic;


public sealed class AccountLookup : DevExpress.XtraEditors.XtraForm
{
    private System.ComponentModel.Container components;
    private DevExpress.XtraGrid.GridControl gridControl;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    private DevExpress.XtraGrid.Columns.GridColumn colId;
    private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
    private DevExpress.XtraGrid.Columns.GridColumn colName;
    private DevExpress.XtraGrid.Columns.GridColumn colOwnShop;
    private DevExpress.XtraGrid.Columns.GridColumn colPackFactor;
    private DevExpress.XtraGrid.Columns.GridColumn colPubPrice;
    private DevExpress.XtraGrid.Columns.GridColumn colPriceIn;
    private DevExpress.XtraGrid.Columns.GridColumn colPriceOut;
    private DevExpress.XtraGrid.Columns.GridColumn colUnit;
    private DevExpress.XtraGrid.Columns.GridColumn colC1;
    private DevExpress.XtraGrid.Columns.GridColumn colC2;
    private DevExpress.XtraGrid.Columns.GridColumn colBarcodeType;
    private DevExpress.XtraGrid.Columns.GridColumn colPubPriceText;
    private DevExpress.XtraGrid.Columns.GridColumn colShText;
    private DevExpress.XtraGrid.Columns.GridColumn colPackageBar;
    private DevExpress.XtraEditors.PanelControl panelBottom;
    private System.Windows.Forms.Label lblPage;
    private DevExpress.XtraEditors.SimpleButton btnNext;
    private DevExpress.XtraEditors.SimpleButton btnPrev;
    private DevExpress.XtraEditors.TextEdit txtCellValue;
    private DevExpress.XtraEditors.SimpleButton btnConfirm;
    private DevExpress.XtraEditors.SimpleButton btnUpdate;
    private DevExpress.XtraEditors.SimpleButton btnNew;
    private DevExpress.XtraEditors.SimpleButton btnDelete;
    private DevExpress.XtraEditors.SimpleButton btnClose;
    private DevExpress.XtraEditors.LabelControl lblCellValue;
    private DevExpress.XtraEditors.PanelControl panelMain;
    private DevExpress.XtraEditors.PanelControl panelFilter;
    private DevExpress.XtraEditors.TextEdit txtBarcode;
    private System.Windows.Forms.Label lblBarcode;
    private DevExpress.XtraEditors.TextEdit txtName;
    private System.Windows.Forms.Label lblName;
    private DevExpress.XtraEditors.CheckButton checkButton2;
    private DevExpress.XtraEditors.CheckButton checkButton1;
    private DevExpress.XtraEditors.ComboBoxEdit cmbSort;
    private System.Windows.Forms.Label lblSort;
    private DevExpress.XtraEditors.SimpleButton btnReset;
    private DevExpress.XtraEditors.SimpleButton btnSearch;
    private System.Windows.Forms.Label lblRecordInfo;
    private DevExpress.XtraEditors.TextEdit txtKey;
    private System.Windows.Forms.Label lblKey;

    private PriceCalculator2 priceCalculator;

    /// <summary>
    /// Column read in OnValidateRow to reject rows whose key is blank.
    /// </summary>
    private string keyFieldName = StringTable.GetString2(-1716540522);
    /// <summary>
    /// Table that DeleteBarcode deletes from; ReloadItems reads its own table name from the same
    /// string entry.
    /// </summary>
    private string stockTableName = StringTable.GetString2(-1716708812);
    /// <summary>
    /// Result fields that OnConfirmClick sets together from the first selected row; OnCloseClick
    /// clears only id, code, title and amount and leaves the rest as they were.
    /// </summary>
    private string selectedId = string.Empty;
    private string selectedCode = string.Empty;
    private string selectedTitle = string.Empty;
    private string selectedCategory = string.Empty;
    private string selectedOwner = string.Empty;
    private string selectedStatus = string.Empty;
    private string selectedNote = string.Empty;
    private string selectedReference = string.Empty;
    private string selectedSource = string.Empty;

    /// <summary>
    /// Price copied from txtCellValue at confirm time, 0 when that box is blank.
    /// </summary>
    private decimal selectedAmount;

    /// <summary>
    /// Stays -1 until the form closes through a button: 1 after OnConfirmClick, 2 after
    /// OnCloseClick. Closing any other way leaves it unchanged, and ShowSelector returns it as is.
    /// </summary>
    private int resultCode = -1;

    /// <summary>
    /// Each ReloadItems and DeleteBarcode call replaces these with new instances on the current
    /// session; the query ones are set to null after a successful fill.
    /// </summary>
    private PostgresAccess deleteAccess;
    private PostgresAccess queryAccess;
    private PostgresAccess countAccess;

    /// <summary>
    /// Set only by ShowSelector, before the dialog opens, so OnFormLoad already sees it. While set,
    /// it blocks the right-click menu, keeps btnDelete hidden and makes a double-click confirm.
    /// </summary>
    private bool selectionMode;
               
    /// <summary>
    /// Guards ReloadItems: every reload requested before OnFormLoad sets this returns at once.
    /// </summary>
    private bool isLoaded;

    private MenuManager menuManager;

    /// <summary>
    /// pageCount is the last computed page total; pageIndex is zero-based and carries over between
    /// reloads, so a new filter stays on the current page unless that page no longer exists.
    /// </summary>
    private long pageCount;
    private long pageIndex;



    /// <summary>
    /// Both constructors leave selection mode off and hide btnConfirm; ShowSelector turns both on.
    /// </summary>
    public AccountLookup()
    {
        InitializeComponent();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        selectedId = string.Empty;
        selectedCode = string.Empty;
        selectedTitle = string.Empty;
        selectedAmount = 0;
        resultCode = -1;
        btnConfirm.Visible = false;
        selectionMode = false;
        isLoaded = false;
    }


    /// <summary>
    /// Prefills the name and barcode filters, so the first ReloadItems in OnFormLoad already
    /// filters by them.
    /// </summary>
    public AccountLookup(string name, string barcode)
    {
        InitializeComponent();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        selectedId = string.Empty;
        selectedCode = string.Empty;
        selectedTitle = string.Empty;
        selectedAmount = 0;
        resultCode = -1;
        btnConfirm.Visible = false;
        selectionMode = false;
        isLoaded = false;
        txtName.EditValue = name;
        txtBarcode.EditValue = barcode;
    }


    /// <summary>
    /// Runs from OnFormLoad: builds the grid menu whose actions reach OnMenuAction, then sets
    /// button visibility from the app mode and selectionMode.
    /// </summary>
    private void InitializeMenuAndPermissions()
    {
        menuManager = new MenuManager(this);
        menuManager.SetPopupOptions(true, true);
        menuManager.BuildStandardMenu(true, true, true, false, false);
        menuManager.AddActionHandler(new MenuManager.MenuActionHandler(OnMenuAction));

        BeepPlayer.FormatRateEdit(colPubPrice);
        BeepPlayer.FormatRateEdit(colPriceIn);
        BeepPlayer.FormatRateEdit(colPriceOut);


        // In read-only mode new, update and delete are hidden. Otherwise new and update are shown,
        // which makes btnUpdate visible again even after ShowSelector hid it; btnDelete is shown
        // only outside selection mode.
        if (Settings2.aiom == Settings2.AppMode.ReadOnly)
        {
            btnNew.Visible = false;
            btnUpdate.Visible = false;
            btnDelete.Visible = false;
        }
        else
        {
            btnNew.Visible = true;
            btnUpdate.Visible = true;
            if (!selectionMode)
            {
                btnDelete.Visible = true;
            }
        }

        BeepPlayer.ApplyStyle(panelBottom);
        BeepPlayer.ApplyStyle(btnNew);
        BeepPlayer.ApplyStyle(btnUpdate);
        BeepPlayer.ApplyStyle(btnDelete);
        BeepPlayer.ApplyStyle(btnClose);
        BeepPlayer.ApplyStyle(btnPrev);
        BeepPlayer.ApplyStyle(btnNext);
        BeepPlayer.ApplyStyle(btnConfirm);
    }


    /// <summary>
    /// Blocks in ShowDialog until the form closes, then returns resultCode: 1 when confirmed, 2
    /// after the Close button or Escape (btnClose is the CancelButton), -1 otherwise. The settings
    /// here take effect before OnFormLoad reads selectionMode.
    /// </summary>
    public int ShowSelector()
    {
        selectionMode = true;
        btnConfirm.Visible = true;
        btnUpdate.Visible = false;
        btnDelete.Visible = false;

        lblCellValue.Visible = true;
        txtCellValue.Visible = true;

        MinimumSize = new Size(800, 500);

        ShowDialog();

        return resultCode;
    }

    /// <summary>
    /// Getter and setter pairs over the selected fields; a caller reads them after ShowSelector
    /// returns 1, when OnConfirmClick has just written all of them.
    /// </summary>
    public void SetSelectedId(string value)
    {
        selectedId = value;
    }


    public string GetSelectedId()
    {
        return selectedId;
    }

    public void SetSelectedCode(string value)
    {
        selectedCode = value;
    }


    public string GetSelectedCode()
    {
        return selectedCode;
    }


    public void SetSelectedTitle(string value)
    {
        selectedTitle = value;
    }


    public string GetSelectedTitle()
    {
        return selectedTitle;
    }


    public void SetSelectedAmount(decimal value)
    {
        selectedAmount = value;
    }


    public decimal GetSelectedAmount()
    {
        return selectedAmount;
    }


    public void SetSelectedStatus(string value)
    {
        selectedStatus = value;
    }


    public string GetSelectedStatus()
    {
        return selectedStatus;
    }


    public void SetSelectedCategory(string value)
    {
        selectedCategory = value;
    }


    public string GetSelectedCategory()
    {
        return selectedCategory;
    }



    public void SetSelectedOwner(string value)
    {
        selectedOwner = value;
    }


    public string GetSelectedOwner()
    {
        return selectedOwner;
    }



    public void SetSelectedNote(string value)
    {
        selectedNote = value;
    }


    public string GetSelectedNote()
    {
        return selectedNote;
    }



    public void SetSelectedReference(string value)
    {
        selectedReference = value;
    }


    public string GetSelectedReference()
    {
        return selectedReference;
    }


    public void SetSelectedSource(string value)
    {
        selectedSource = value;
    }


    public string GetSelectedSource()
    {
        return selectedSource;
    }





    /// <summary>
    /// 清理所有正在使用的资源。
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows 窗体设计器生成的代码

    /// <summary>
    /// 设计器支持所需的方法 - 不要使用代码编辑器修改
    /// 此方法的内容。
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountLookup));
        this.gridControl = new DevExpress.XtraGrid.GridControl();
        this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colOwnShop = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colPackFactor = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colPubPrice = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colPriceIn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colPriceOut = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colC1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colC2 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colBarcodeType = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colPubPriceText = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colShText = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colPackageBar = new DevExpress.XtraGrid.Columns.GridColumn();
        this.panelBottom = new DevExpress.XtraEditors.PanelControl();
        this.lblPage = new System.Windows.Forms.Label();
        this.btnNext = new DevExpress.XtraEditors.SimpleButton();
        this.btnPrev = new DevExpress.XtraEditors.SimpleButton();
        this.txtCellValue = new DevExpress.XtraEditors.TextEdit();
        this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
        this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
        this.btnNew = new DevExpress.XtraEditors.SimpleButton();
        this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
        this.btnClose = new DevExpress.XtraEditors.SimpleButton();
        this.lblCellValue = new DevExpress.XtraEditors.LabelControl();
        this.panelMain = new DevExpress.XtraEditors.PanelControl();
        this.panelFilter = new DevExpress.XtraEditors.PanelControl();
        this.txtBarcode = new DevExpress.XtraEditors.TextEdit();
        this.lblBarcode = new System.Windows.Forms.Label();
        this.txtName = new DevExpress.XtraEditors.TextEdit();
        this.lblName = new System.Windows.Forms.Label();
        this.checkButton2 = new DevExpress.XtraEditors.CheckButton();
        this.checkButton1 = new DevExpress.XtraEditors.CheckButton();
        this.cmbSort = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lblSort = new System.Windows.Forms.Label();
        this.btnReset = new DevExpress.XtraEditors.SimpleButton();
        this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
        this.lblRecordInfo = new System.Windows.Forms.Label();
        this.txtKey = new DevExpress.XtraEditors.TextEdit();
        this.lblKey = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).BeginInit();
        this.panelBottom.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtCellValue.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelMain)).BeginInit();
        this.panelMain.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.panelFilter)).BeginInit();
        this.panelFilter.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbSort.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtKey.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // gridControl
        // 
        this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridControl.Location = new System.Drawing.Point(0, 122);
        this.gridControl.MainView = this.gridView;
        this.gridControl.Name = "gridControl";
        this.gridControl.Size = new System.Drawing.Size(834, 300);
        this.gridControl.TabIndex = 0;
        this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gridView});
        this.gridControl.DoubleClick += new System.EventHandler(this.OnGridDoubleClick);
        // 
        // gridView
        // 
        this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colId,
        this.colBarcode,
        this.colName,
        this.colOwnShop,
        this.colPackFactor,
        this.colPubPrice,
        this.colPriceIn,
        this.colPriceOut,
        this.colUnit,
        this.colC1,
        this.colC2,
        this.colBarcodeType,
        this.colPubPriceText,
        this.colShText,
        this.colPackageBar});
        this.gridView.GridControl = this.gridControl;
        this.gridView.Name = "gridView";
        this.gridView.OptionsView.ShowGroupPanel = false;
        this.gridView.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.OnRowCellClick);
        this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.OnPopupMenuShowing);
        this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.OnCellValueChanged);
        this.gridView.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.OnInvalidRowException);
        this.gridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.OnValidateRow);
        this.gridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnGridMouseUp);
        // 
        // colId
        // 
        this.colId.Caption = "序号";
        this.colId.FieldName = "rn";
        this.colId.Name = "colId";
        this.colId.OptionsColumn.AllowEdit = false;
        this.colId.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colId.OptionsColumn.ReadOnly = true;
        this.colId.OptionsFilter.AllowAutoFilter = false;
        this.colId.OptionsFilter.AllowFilter = false;
        this.colId.Width = 50;
        // 
        // colBarcode
        // 
        this.colBarcode.AppearanceHeader.Options.UseTextOptions = true;
        this.colBarcode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colBarcode.Caption = "条码";
        this.colBarcode.FieldName = "Barcode";
        this.colBarcode.Name = "colBarcode";
        this.colBarcode.OptionsColumn.AllowEdit = false;
        this.colBarcode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colBarcode.OptionsColumn.ReadOnly = true;
        this.colBarcode.OptionsFilter.AllowAutoFilter = false;
        this.colBarcode.OptionsFilter.AllowFilter = false;
        this.colBarcode.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "PSCode", string.Empty)});
        this.colBarcode.Visible = true;
        this.colBarcode.VisibleIndex = 0;
        this.colBarcode.Width = 105;
        // 
        // colName
        // 
        this.colName.AppearanceHeader.Options.UseTextOptions = true;
        this.colName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colName.Caption = "物料名称";
        this.colName.FieldName = "Name";
        this.colName.Name = "colName";
        this.colName.OptionsColumn.AllowEdit = false;
        this.colName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colName.OptionsColumn.ReadOnly = true;
        this.colName.OptionsFilter.AllowAutoFilter = false;
        this.colName.OptionsFilter.AllowFilter = false;
        this.colName.Visible = true;
        this.colName.VisibleIndex = 2;
        this.colName.Width = 98;
        // 
        // colOwnShop
        // 
        this.colOwnShop.AppearanceHeader.Options.UseTextOptions = true;
        this.colOwnShop.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colOwnShop.Caption = "门店";
        this.colOwnShop.FieldName = "ShopName";
        this.colOwnShop.Name = "colOwnShop";
        this.colOwnShop.OptionsColumn.AllowEdit = false;
        this.colOwnShop.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colOwnShop.OptionsColumn.ReadOnly = true;
        this.colOwnShop.OptionsFilter.AllowAutoFilter = false;
        this.colOwnShop.OptionsFilter.AllowFilter = false;
        this.colOwnShop.Visible = true;
        this.colOwnShop.VisibleIndex = 4;
        this.colOwnShop.Width = 107;
        // 
        // colPackFactor
        // 
        this.colPackFactor.AppearanceHeader.Options.UseTextOptions = true;
        this.colPackFactor.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colPackFactor.Caption = "包装系数";
        this.colPackFactor.FieldName = "PackFactor";
        this.colPackFactor.Name = "colPackFactor";
        this.colPackFactor.OptionsColumn.AllowEdit = false;
        this.colPackFactor.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colPackFactor.OptionsColumn.ReadOnly = true;
        this.colPackFactor.OptionsFilter.AllowAutoFilter = false;
        this.colPackFactor.OptionsFilter.AllowFilter = false;
        this.colPackFactor.Visible = true;
        this.colPackFactor.VisibleIndex = 5;
        this.colPackFactor.Width = 92;
        // 
        // colPubPrice
        // 
        this.colPubPrice.AppearanceHeader.Options.UseTextOptions = true;
        this.colPubPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colPubPrice.Caption = "低值易耗价";
        this.colPubPrice.DisplayFormat.FormatString = "#,##0.00";
        this.colPubPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colPubPrice.FieldName = "PubPrice";
        this.colPubPrice.Name = "colPubPrice";
        this.colPubPrice.OptionsColumn.AllowEdit = false;
        this.colPubPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colPubPrice.OptionsColumn.ReadOnly = true;
        this.colPubPrice.OptionsFilter.AllowAutoFilter = false;
        this.colPubPrice.OptionsFilter.AllowFilter = false;
        this.colPubPrice.Visible = true;
        this.colPubPrice.VisibleIndex = 6;
        this.colPubPrice.Width = 88;
        // 
        // colPriceIn
        // 
        this.colPriceIn.AppearanceHeader.Options.UseTextOptions = true;
        this.colPriceIn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colPriceIn.Caption = "进价";
        this.colPriceIn.DisplayFormat.FormatString = "#,##0.00";
        this.colPriceIn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colPriceIn.FieldName = "PriceIn";
        this.colPriceIn.Name = "colPriceIn";
        this.colPriceIn.OptionsColumn.AllowEdit = false;
        this.colPriceIn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colPriceIn.OptionsColumn.ReadOnly = true;
        this.colPriceIn.OptionsFilter.AllowAutoFilter = false;
        this.colPriceIn.OptionsFilter.AllowFilter = false;
        this.colPriceIn.Visible = true;
        this.colPriceIn.VisibleIndex = 7;
        this.colPriceIn.Width = 88;
        // 
        // colPriceOut
        // 
        this.colPriceOut.AppearanceHeader.Options.UseTextOptions = true;
        this.colPriceOut.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colPriceOut.Caption = "售价";
        this.colPriceOut.DisplayFormat.FormatString = "#,##0.00";
        this.colPriceOut.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colPriceOut.FieldName = "PriceOut";
        this.colPriceOut.Name = "colPriceOut";
        this.colPriceOut.OptionsColumn.AllowEdit = false;
        this.colPriceOut.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colPriceOut.OptionsColumn.ReadOnly = true;
        this.colPriceOut.OptionsFilter.AllowAutoFilter = false;
        this.colPriceOut.OptionsFilter.AllowFilter = false;
        this.colPriceOut.Visible = true;
        this.colPriceOut.VisibleIndex = 8;
        this.colPriceOut.Width = 88;
        // 
        // colUnit
        // 
        this.colUnit.AppearanceHeader.Options.UseTextOptions = true;
        this.colUnit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colUnit.Caption = "条码单位";
        this.colUnit.FieldName = "UnitName";
        this.colUnit.Name = "colUnit";
        this.colUnit.OptionsColumn.AllowEdit = false;
        this.colUnit.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colUnit.OptionsColumn.ReadOnly = true;
        this.colUnit.OptionsFilter.AllowAutoFilter = false;
        this.colUnit.OptionsFilter.AllowFilter = false;
        this.colUnit.Visible = true;
        this.colUnit.VisibleIndex = 9;
        this.colUnit.Width = 103;
        // 
        // colC1
        // 
        this.colC1.Caption = "序号";
        this.colC1.FieldName = "c1";
        this.colC1.Name = "colC1";
        this.colC1.OptionsColumn.AllowEdit = false;
        this.colC1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colC1.OptionsColumn.ReadOnly = true;
        this.colC1.Visible = true;
        this.colC1.VisibleIndex = 1;
        // 
        // colC2
        // 
        this.colC2.Caption = "国际条码";
        this.colC2.FieldName = "c2";
        this.colC2.Name = "colC2";
        this.colC2.OptionsColumn.AllowEdit = false;
        this.colC2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colC2.OptionsColumn.ReadOnly = true;
        this.colC2.Visible = true;
        this.colC2.VisibleIndex = 3;
        // 
        // colBarcodeType
        // 
        this.colBarcodeType.Caption = "barcodetype";
        this.colBarcodeType.FieldName = "barcodetype";
        this.colBarcodeType.Name = "colBarcodeType";
        // 
        // colPubPriceText
        // 
        this.colPubPriceText.Caption = "gCol_PubPrice";
        this.colPubPriceText.FieldName = "gCol_PubPrice";
        this.colPubPriceText.Name = "colPubPriceText";
        // 
        // colShText
        // 
        this.colShText.Caption = "colshtext";
        this.colShText.FieldName = "colshtext";
        this.colShText.Name = "colShText";
        // 
        // colPackageBar
        // 
        this.colPackageBar.Caption = "colpackagebar";
        this.colPackageBar.FieldName = "colpackagebar";
        this.colPackageBar.Name = "colPackageBar";
        // 
        // panelBottom
        // 
        this.panelBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelBottom.Controls.Add(this.lblPage);
        this.panelBottom.Controls.Add(this.btnNext);
        this.panelBottom.Controls.Add(this.btnPrev);
        this.panelBottom.Controls.Add(this.txtCellValue);
        this.panelBottom.Controls.Add(this.btnConfirm);
        this.panelBottom.Controls.Add(this.btnUpdate);
        this.panelBottom.Controls.Add(this.btnNew);
        this.panelBottom.Controls.Add(this.btnDelete);
        this.panelBottom.Controls.Add(this.btnClose);
        this.panelBottom.Controls.Add(this.lblCellValue);
        this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panelBottom.Location = new System.Drawing.Point(0, 422);
        this.panelBottom.Name = "panelBottom";
        this.panelBottom.Size = new System.Drawing.Size(834, 39);
        this.panelBottom.TabIndex = 1;
        // 
        // lblPage
        // 
        this.lblPage.Location = new System.Drawing.Point(36, 11);
        this.lblPage.Name = "lblPage";
        this.lblPage.Size = new System.Drawing.Size(56, 18);
        this.lblPage.TabIndex = 32;
        this.lblPage.Text = "常规查询";
        this.lblPage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // btnNext
        // 
        this.btnNext.Image = ((System.Drawing.Image)(resources.GetObject("acor.Image")));
        this.btnNext.Location = new System.Drawing.Point(97, 7);
        this.btnNext.Name = "btnNext";
        this.btnNext.Size = new System.Drawing.Size(30, 23);
        this.btnNext.TabIndex = 31;
        this.btnNext.Click += new System.EventHandler(this.OnNextClick);
        // 
        // btnPrev
        // 
        this.btnPrev.Image = ((System.Drawing.Image)(resources.GetObject("acos.Image")));
        this.btnPrev.Location = new System.Drawing.Point(3, 7);
        this.btnPrev.Name = "btnPrev";
        this.btnPrev.Size = new System.Drawing.Size(30, 23);
        this.btnPrev.TabIndex = 30;
        this.btnPrev.Click += new System.EventHandler(this.OnPrevClick);
        // 
        // txtCellValue
        // 
        this.txtCellValue.Location = new System.Drawing.Point(533, 6);
        this.txtCellValue.Name = "txtCellValue";
        this.txtCellValue.Properties.Appearance.Options.UseTextOptions = true;
        this.txtCellValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txtCellValue.Properties.DisplayFormat.FormatString = "#,##0.00";
        this.txtCellValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txtCellValue.Properties.EditFormat.FormatString = "#,##0.00";
        this.txtCellValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txtCellValue.Properties.ReadOnly = true;
        this.txtCellValue.Size = new System.Drawing.Size(104, 20);
        this.txtCellValue.TabIndex = 28;
        this.txtCellValue.Visible = false;
        // 
        // btnConfirm
        // 
        this.btnConfirm.Image = ((System.Drawing.Image)(resources.GetObject("acnk.Image")));
        this.btnConfirm.Location = new System.Drawing.Point(643, 6);
        this.btnConfirm.Name = "btnConfirm";
        this.btnConfirm.Size = new System.Drawing.Size(84, 24);
        this.btnConfirm.TabIndex = 15;
        this.btnConfirm.Text = "确 定(F12)";
        this.btnConfirm.Click += new System.EventHandler(this.OnConfirmClick);
        // 
        // btnUpdate
        // 
        this.btnUpdate.Image = ((System.Drawing.Image)(resources.GetObject("acnd.Image")));
        this.btnUpdate.Location = new System.Drawing.Point(215, 6);
        this.btnUpdate.Name = "btnUpdate";
        this.btnUpdate.Size = new System.Drawing.Size(72, 24);
        this.btnUpdate.TabIndex = 14;
        this.btnUpdate.Text = "修改(F8)";
        this.btnUpdate.Click += new System.EventHandler(this.OnEditClick);
        // 
        // btnNew
        // 
        this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject("acne.Image")));
        this.btnNew.Location = new System.Drawing.Point(137, 6);
        this.btnNew.Name = "btnNew";
        this.btnNew.Size = new System.Drawing.Size(72, 24);
        this.btnNew.TabIndex = 13;
        this.btnNew.Text = "新增(F7)";
        this.btnNew.Click += new System.EventHandler(this.OnNewClick);
        // 
        // btnDelete
        // 
        this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("acmw.Image")));
        this.btnDelete.Location = new System.Drawing.Point(293, 6);
        this.btnDelete.Name = "btnDelete";
        this.btnDelete.Size = new System.Drawing.Size(72, 24);
        this.btnDelete.TabIndex = 0;
        this.btnDelete.Text = "删除(F9)";
        this.btnDelete.Click += new System.EventHandler(this.OnDeleteClick);
        // 
        // btnClose
        // 
        this.btnClose.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
        this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("acmx.Image")));
        this.btnClose.Location = new System.Drawing.Point(738, 6);
        this.btnClose.Name = "btnClose";
        this.btnClose.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.btnClose.Size = new System.Drawing.Size(84, 24);
        this.btnClose.TabIndex = 1;
        this.btnClose.Text = "关闭(End)";
        this.btnClose.Click += new System.EventHandler(this.OnCloseClick);
        // 
        // lblCellValue
        // 
        this.lblCellValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblCellValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblCellValue.Location = new System.Drawing.Point(353, 9);
        this.lblCellValue.Name = "lblCellValue";
        this.lblCellValue.Size = new System.Drawing.Size(174, 13);
        this.lblCellValue.TabIndex = 29;
        this.lblCellValue.Text = "温度显示";
        this.lblCellValue.Visible = false;
        // 
        // panelMain
        // 
        this.panelMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelMain.Controls.Add(this.gridControl);
        this.panelMain.Controls.Add(this.panelFilter);
        this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panelMain.Location = new System.Drawing.Point(0, 0);
        this.panelMain.Name = "panelMain";
        this.panelMain.Size = new System.Drawing.Size(834, 422);
        this.panelMain.TabIndex = 0;
        // 
        // panelFilter
        // 
        this.panelFilter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelFilter.Controls.Add(this.txtBarcode);
        this.panelFilter.Controls.Add(this.lblBarcode);
        this.panelFilter.Controls.Add(this.txtName);
        this.panelFilter.Controls.Add(this.lblName);
        this.panelFilter.Controls.Add(this.checkButton2);
        this.panelFilter.Controls.Add(this.checkButton1);
        this.panelFilter.Controls.Add(this.cmbSort);
        this.panelFilter.Controls.Add(this.lblSort);
        this.panelFilter.Controls.Add(this.btnReset);
        this.panelFilter.Controls.Add(this.btnSearch);
        this.panelFilter.Controls.Add(this.lblRecordInfo);
        this.panelFilter.Controls.Add(this.txtKey);
        this.panelFilter.Controls.Add(this.lblKey);
        this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelFilter.Location = new System.Drawing.Point(0, 0);
        this.panelFilter.Name = "panelFilter";
        this.panelFilter.Size = new System.Drawing.Size(834, 122);
        this.panelFilter.TabIndex = 1;
        // 
        // txtBarcode
        // 
        this.txtBarcode.Location = new System.Drawing.Point(114, 63);
        this.txtBarcode.Name = "txtBarcode";
        this.txtBarcode.Size = new System.Drawing.Size(530, 20);
        this.txtBarcode.TabIndex = 14;
        this.txtBarcode.Enter += new System.EventHandler(this.OnBarcodeEnter);
        this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnBarcodeKeyDown);
        // 
        // lblBarcode
        // 
        this.lblBarcode.Location = new System.Drawing.Point(12, 63);
        this.lblBarcode.Name = "lblBarcode";
        this.lblBarcode.Size = new System.Drawing.Size(96, 18);
        this.lblBarcode.TabIndex = 15;
        this.lblBarcode.Text = "条码:";
        this.lblBarcode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // txtName
        // 
        this.txtName.Location = new System.Drawing.Point(114, 38);
        this.txtName.Name = "txtName";
        this.txtName.Size = new System.Drawing.Size(530, 20);
        this.txtName.TabIndex = 12;
        this.txtName.EditValueChanged += new System.EventHandler(this.OnNameEditValueChanged);
        this.txtName.Enter += new System.EventHandler(this.OnNameEnter);
        this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnNameKeyDown);
        // 
        // lblName
        // 
        this.lblName.Location = new System.Drawing.Point(12, 38);
        this.lblName.Name = "lblName";
        this.lblName.Size = new System.Drawing.Size(96, 18);
        this.lblName.TabIndex = 13;
        this.lblName.Text = "物料名称:";
        this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // checkButton2
        // 
        this.checkButton2.Image = ((System.Drawing.Image)(resources.GetObject("acob.Image")));
        this.checkButton2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.checkButton2.Location = new System.Drawing.Point(295, 89);
        this.checkButton2.Name = "checkButton2";
        this.checkButton2.Size = new System.Drawing.Size(27, 25);
        this.checkButton2.TabIndex = 5;
        this.checkButton2.CheckedChanged += new System.EventHandler(this.OnCheckButton2CheckedChanged);
        // 
        // checkButton1
        // 
        this.checkButton1.Image = ((System.Drawing.Image)(resources.GetObject("acoc.Image")));
        this.checkButton1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.checkButton1.Location = new System.Drawing.Point(268, 89);
        this.checkButton1.Name = "checkButton1";
        this.checkButton1.Size = new System.Drawing.Size(27, 25);
        this.checkButton1.TabIndex = 4;
        this.checkButton1.CheckedChanged += new System.EventHandler(this.OnCheckButton1CheckedChanged);
        // 
        // cmbSort
        // 
        this.cmbSort.Location = new System.Drawing.Point(114, 91);
        this.cmbSort.Name = "cmbSort";
        this.cmbSort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
        this.cmbSort.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cmbSort.Size = new System.Drawing.Size(150, 20);
        this.cmbSort.TabIndex = 3;
        this.cmbSort.SelectedIndexChanged += new System.EventHandler(this.OnSortSelectedIndexChanged);
        this.cmbSort.Enter += new System.EventHandler(this.OnSortEnter);
        this.cmbSort.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSortKeyDown);
        // 
        // lblSort
        // 
        this.lblSort.Location = new System.Drawing.Point(12, 91);
        this.lblSort.Name = "lblSort";
        this.lblSort.Size = new System.Drawing.Size(96, 18);
        this.lblSort.TabIndex = 11;
        this.lblSort.Text = "排序方式:";
        this.lblSort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // btnReset
        // 
        this.btnReset.Image = ((System.Drawing.Image)(resources.GetObject("acof.Image")));
        this.btnReset.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnReset.Location = new System.Drawing.Point(693, 10);
        this.btnReset.Name = "btnReset";
        this.btnReset.Size = new System.Drawing.Size(42, 24);
        this.btnReset.TabIndex = 2;
        this.btnReset.Click += new System.EventHandler(this.OnResetClick);
        // 
        // btnSearch
        // 
        this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("acog.Image")));
        this.btnSearch.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnSearch.Location = new System.Drawing.Point(648, 10);
        this.btnSearch.Name = "btnSearch";
        this.btnSearch.Size = new System.Drawing.Size(42, 24);
        this.btnSearch.TabIndex = 1;
        this.btnSearch.Click += new System.EventHandler(this.OnSearchClick);
        // 
        // lblRecordInfo
        // 
        this.lblRecordInfo.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
        this.lblRecordInfo.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblRecordInfo.Location = new System.Drawing.Point(503, 96);
        this.lblRecordInfo.Name = "lblRecordInfo";
        this.lblRecordInfo.Size = new System.Drawing.Size(324, 18);
        this.lblRecordInfo.TabIndex = 8;
        this.lblRecordInfo.Text = "当前为第1页，共0页，共0条记录";
        this.lblRecordInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // txtKey
        // 
        this.txtKey.Location = new System.Drawing.Point(114, 12);
        this.txtKey.Name = "txtKey";
        this.txtKey.Size = new System.Drawing.Size(530, 20);
        this.txtKey.TabIndex = 0;
        this.txtKey.EditValueChanged += new System.EventHandler(this.OnKeyEditValueChanged);
        this.txtKey.Enter += new System.EventHandler(this.OnKeyEnter);
        this.txtKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyKeyDown);
        // 
        // lblKey
        // 
        this.lblKey.Location = new System.Drawing.Point(12, 12);
        this.lblKey.Name = "lblKey";
        this.lblKey.Size = new System.Drawing.Size(96, 18);
        this.lblKey.TabIndex = 0;
        this.lblKey.Text = "关键字:";
        this.lblKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // AccountLookup
        // 
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
        this.CancelButton = (System.Windows.Forms.IButtonControl)this.btnClose;
        this.ClientSize = new System.Drawing.Size(834, 461);
        this.Controls.Add(this.panelMain);
        this.Controls.Add(this.panelBottom);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "AccountLookup";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "条码查询";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
        this.Load += new System.EventHandler(this.OnFormLoad);
        this.Shown += new System.EventHandler(this.OnFormShown);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnFormKeyDown);
        this.Resize += new System.EventHandler(this.OnFormResize);
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).EndInit();
        this.panelBottom.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.txtCellValue.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelMain)).EndInit();
        this.panelMain.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.panelFilter)).EndInit();
        this.panelFilter.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbSort.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtKey.Properties)).EndInit();
        this.ResumeLayout(false);

    }
    #endregion


    /// <summary>
    /// 初始化查询条件
    /// </summary>
    public void FillCategoryItems()
    {
        // These three captions are the only texts GetSortColumn maps to a field; each call adds
        // three more items.
        cmbSort.Properties.Items.Add("条码");
        cmbSort.Properties.Items.Add("物料名称");
        cmbSort.Properties.Items.Add("门店");

        // Setting the default runs before isLoaded is set, so any reload it triggers returns
        // early.
        cmbSort.EditValue = "条码";
    }
    

    
    
    /// <summary>
    /// 条码查询
    /// </summary>
    public void ReloadItems()
    {
        if (!isLoaded)
        {
            return;
        }
        String strWhere1 = string.Empty;
        String strWhere2 = string.Empty;
        Int64 PageCounts;
        Int64 TotalCount;
        DataTable dataTable;
        Int32 CurrRowPos;

        String tableName = StringTable.GetString2(-1716708812);

        PageCounts = 0;
        TotalCount = 0;

        countAccess = new PostgresAccess(SharedState.CurrentSession);
        queryAccess = new PostgresAccess(SharedState.CurrentSession);



        // strWhere1 starts the page query and strWhere2 the count query. Each non-empty filter box
        // appends the same condition to both, so the count matches the rows being paged.
        strWhere1 = StringTable.GetString2(-1716538134);
        strWhere2 = StringTable.GetString2(-1716538177);

        if (!txtKey.Text.Equals(string.Empty))
        {
            strWhere1 += StringTable.GetString2(-1716538252);
            strWhere2 += StringTable.GetString2(-1716538252);
        }
        if (!txtName.Text.Equals(string.Empty))
        {
            strWhere1 += StringTable.GetString2(-1716538286);
            strWhere2 += StringTable.GetString2(-1716538286);
        }
        if (!txtBarcode.Text.Equals(string.Empty))
        {
            strWhere1 += StringTable.GetString2(-1716538317);
            strWhere2 += StringTable.GetString2(-1716538317);
        }


        // All three parameters are bound even when their box is empty and its condition was left
        // out; each value is the box text wrapped in the same string on both sides.
        countAccess.Prepare(strWhere2);

        countAccess.AddParameter(StringTable.GetString2(-1716538342), StringTable.GetString2(-1716738338) + txtKey.Text + StringTable.GetString2(-1716738338));
        countAccess.AddParameter(StringTable.GetString2(-1716538353), StringTable.GetString2(-1716738338) + txtName.Text + StringTable.GetString2(-1716738338));
        countAccess.AddParameter(StringTable.GetString2(-1716537357), StringTable.GetString2(-1716738338) + txtBarcode.Text + StringTable.GetString2(-1716738338));

        dataTable = null;
        // A positive result from Fill ends the reload before any label, button or grid changes.
        if (countAccess.Fill(tableName, ref dataTable, true) > 0)
        {
            return;
        }

        // The total is read from the first row of the count result; with no rows it stays 0.
        if (dataTable.Rows.Count > 0)
        {
            TotalCount = Convert.ToInt64(dataTable.Rows[0][StringTable.GetString2(-1716738430)]);
        }

        countAccess = null;

        // Ceiling division by the page size PageSize. With PageSize 20: 45 rows give 2 + 1 = 3 pages, 40
        // rows give 2 pages, 0 rows give 0 pages.
        if (TotalCount%Settings2.PageSize == 0)
        {
            PageCounts = TotalCount/Settings2.PageSize;
        }
        else
        {
            PageCounts = TotalCount/Settings2.PageSize + 1;
        }

        pageCount = PageCounts;
        // Resets to the first page when the current one is past the new total. For example,
        // pageIndex 3 (page 4) with only 2 pages gives pageIndex 0; with 0 pages it also becomes
        // 0.
        if (pageIndex + 1 > PageCounts)
        {
            pageIndex = 0;
        }


        // With 0 or 1 page both buttons are off; on the first page only Next is on, on the last
        // only Prev. With 5 pages and pageIndex 4, pageIndex + 1 == 5, so Next is disabled and
        // OnNextClick cannot move past the end.
        if (PageCounts == 1 || PageCounts == 0)
        {
            btnPrev.Enabled = false;
            btnNext.Enabled = false;
        }
        else if (pageIndex + 1 == 1)
        {
            btnPrev.Enabled = false;
            btnNext.Enabled = true;
        }
        else if (pageIndex + 1 == pageCount)
        {
            btnPrev.Enabled = true;
            btnNext.Enabled = false;
        }
        else
        {
            btnPrev.Enabled = true;
            btnNext.Enabled = true;
        }



        if (PageCounts == 0)
        {
            lblPage.Text = StringTable.GetString2(-1716780676);
        }
        else
        {
            // Shows the one-based page, then the total; pageIndex 1 of 5 pages shows 2 and 5.
            lblPage.Text = StringTable.GetString2(-1716738442) + (pageIndex + 1) +
                        StringTable.GetString2(-1716738437) + PageCounts;
        }



        if (TotalCount > 0)
        {
            lblRecordInfo.Text = StringTable.GetString2(-1716738463) + TotalCount + StringTable.GetString2(-1716771655);
        }
        else
        {
            lblRecordInfo.Text = StringTable.GetString2(-1716738482);
        }
        // checkButton1 being checked picks one order suffix for the sort column and unchecked
        // picks the other; GetSortColumn turns the combo caption into a field name.
        if (checkButton1.Checked)
        {
            strWhere1 += StringTable.GetString2(-1716738519) + GetSortColumn(cmbSort.Text) + StringTable.GetString2(-1716738536);
        }
        else
        {
            strWhere1 += StringTable.GetString2(-1716738519) + GetSortColumn(cmbSort.Text) + StringTable.GetString2(-1716738548);
        }
        // The page window is PageSize rows starting at pageIndex * PageSize. With PageSize 20 and pageIndex 2,
        // it starts after row 40.
        strWhere1 += StringTable.GetString2(-1716739585) + Settings2.PageSize + StringTable.GetString2(-1716739614) + (pageIndex * Settings2.PageSize) +
                     StringTable.GetString2(-1716768566);


        queryAccess.Prepare(strWhere1);

        queryAccess.AddParameter(StringTable.GetString2(-1716538342), StringTable.GetString2(-1716738338) + txtKey.Text + StringTable.GetString2(-1716738338));
        queryAccess.AddParameter(StringTable.GetString2(-1716538353), StringTable.GetString2(-1716738338) + txtName.Text + StringTable.GetString2(-1716738338));
        queryAccess.AddParameter(StringTable.GetString2(-1716537357), StringTable.GetString2(-1716738338) + txtBarcode.Text + StringTable.GetString2(-1716738338));

        dataTable = null;
        // As with the count, a positive Fill result leaves the grid and its selection untouched.
        if (queryAccess.Fill(tableName, ref dataTable, true) > 0)
        {
            return;
        }


        CurrRowPos = -1;
        // Keeps the first selected row handle; with no selection the empty array throws, which is
        // caught here and leaves -1.
        try
        {
            CurrRowPos = gridView.GetSelectedRows()[0];
        }
        catch (Exception)
        {
        }
        // Multi-row selection lets OnDeleteClick act on several rows at once.
        gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
        gridView.OptionsSelection.MultiSelect = true;
        gridControl.DataSource = dataTable;
        gridView.ClearSelection();
        // Reselects the same row position in the new data, not the same record: row 5 of page 1
        // before OnNextClick becomes row 5 of page 2.
        gridView.SelectRow(CurrRowPos);
        gridView.FocusedRowHandle = CurrRowPos;
        queryAccess = null;
    }


    /// <summary>
    /// Maps the sort combo caption to a grid field name; any other text, including empty, falls
    /// back to Barcode.
    /// </summary>
    private string GetSortColumn(String sortText)
    {
        string column = string.Empty;
        if (sortText == "条码")
        {
            column = "Barcode";
        }
        else if (sortText == "物料名称")
        {
            column = "Name";
        }
        else if (sortText == "门店")
        {
            column = "ShopName";
        }
        else
        {
            column = "Barcode";
        }
        return column;
    }

    /// <summary>
    /// Order matters. The combo is filled before isLoaded so that filling does not query, and menu
    /// setup then sees selectionMode. Checking checkButton1 raises its CheckedChanged, which
    /// reloads once before the explicit ReloadItems runs a second time.
    /// </summary>
    private void OnFormLoad(Object sender, EventArgs e)
    {
        FillCategoryItems();
        isLoaded = true;
        InitializeMenuAndPermissions();
        checkButton1.Checked = true;
        ReloadItems();
    }


    /// <summary>
    /// 松开鼠标时触发
    /// </summary>
    private void OnGridMouseUp(Object sender, System.Windows.Forms.MouseEventArgs e)
    {
        // In selection mode, and in read-only mode, a right-click shows no menu;
        // OnPopupMenuShowing suppresses the grid's built-in menu in every case.
        if (selectionMode)
        {
            return;
        }
        if (Settings2.aiom != Settings2.AppMode.ReadOnly)
        {
            if (e.Button == MouseButtons.Right)
            {
                menuManager.ShowGridMenu(gridControl, e.Location, MousePosition);
            }
        }
    }


    /// <summary>
    /// Matches the menu item's text against three captions and calls the button handlers directly,
    /// without the Enabled and Visible checks HandleShortcut makes.
    /// </summary>
    private void OnMenuAction(object sender, object e)
    {
        if (e.ToString().Equals("增加"))
        {
            OnNewClick(null, null);
        }
        else if (e.ToString().Equals("修改"))
        {
            OnEditClick(null, null);
        }
        else if (e.ToString().Equals("删除"))
        {
            OnDeleteClick(null, null);
        }
    }

    /// <summary>
    /// 单元格值更改后触发
    /// </summary>
    private void OnCellValueChanged(Object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
    {
        // Mirrors OnRowCellClick for edited price cells, but leaves txtCellValue alone for other
        // columns and for blank values.
        Object value;
        value = e.Value;


        if (e.Column.FieldName.Equals("PubPrice"))
        {
            if (!value.ToString().Trim().Equals(string.Empty))
            {
                txtCellValue.EditValue = value;
            }
        }
        else if (e.Column.FieldName.Equals("PriceIn"))
        {
            if (!value.ToString().Trim().Equals(string.Empty))
            {
                txtCellValue.EditValue = value;
            }
        }
        else if (e.Column.FieldName.Equals("PriceOut"))
        {
            if (!value.ToString().Trim().Equals(string.Empty))
            {
                txtCellValue.EditValue = value;
            }
        }

    }


    /// <summary>
    /// 更改记录时对数据进行检验
    /// </summary>
    private void OnValidateRow(Object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
    {
        String id;
        id = string.Empty;

        try
        {
            // If reading the key cell throws, the row is accepted as it is; only a blank or
            // whitespace key marks it invalid.
            id = gridView.GetRowCellValue(e.RowHandle, keyFieldName).ToString();
        }
        catch (Exception)
        {
            return;
        }

        if (id.Trim().Equals(string.Empty))
        {
            e.Valid = false;
            MessageBox.Show("ID不允许空!", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
    }

    /// <summary>
    /// 在更改记录时，对SQL数据库进行验证出错会触发本事件
    /// </summary>
    private void OnInvalidRowException(Object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
    {
        // Ignore keeps the grid from showing its own error for a row that OnValidateRow rejected,
        // so the message box there is the only notice.
        e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
    }



    /// <summary>
    /// 调整大小时触发
    /// </summary>
    private void OnFormResize(Object sender, EventArgs e)
    {
    }





    /// <summary>
    /// 关闭窗口
    /// </summary>
    private void OnCloseClick(Object sender, EventArgs e)
    {
        deleteAccess = null;
        // Code 2 tells ShowSelector's caller that the form was closed without confirming.
        resultCode = 2;
        selectedId = string.Empty;
        selectedCode = string.Empty;
        selectedTitle = string.Empty;
        selectedAmount = 0;
        Close();
    }


    /// <summary>
    /// 删除
    /// </summary>
    private void OnDeleteClick(Object sender, EventArgs e)
    {
        String id;
        id = string.Empty;
        Int32 SelCount;
        SelCount = 0;


        // With nothing selected, a message is shown and no query runs.
        if (gridView.GetSelectedRows().Length == 0)
        {
            MessageBox.Show(StringTable.GetString2(-1716598283), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }


        if (MessageBox.Show(string.Format(StringTable.GetString2(-1716537384), id), AppInfo.ApplicationName, MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question) == DialogResult.No)
        {
            return;
        }




        // Maps each selected row handle to whether its delete succeeded; every database delete
        // runs, one at a time, before any grid row is removed.
        Dictionary<Int32, bool> Info = new Dictionary<int, bool>();

        foreach (Int32 rowHandle in gridView.GetSelectedRows())
        {
            SelCount = SelCount + 1;
            // The key is read from the same column that DeleteBarcode matches on.
            id = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716721456)).ToString();
            bool deleted = DeleteBarcode(id);
            Info.Add(rowHandle, deleted);
        }

        // Removes grid rows from the highest handle down so that earlier removals do not shift
        // handles still to be removed; with handles 2 and 5, deleting 2 first would move old row 5
        // to 4. Rows whose delete failed stay.
        foreach (var entry in Info.OrderByDescending(pair => pair.Key))
        {
            Console.WriteLine("key={0}, value={1}", entry.Key, entry.Value);
            if (entry.Value)
            {
                gridView.DeleteRow(entry.Key);
            }
        }


        if (SelCount == 0)
        {
            MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        // Requeries so the counts, page labels and buttons match the table after the delete.
        ReloadItems();
    }

    /// <summary>
    /// Returns true only when Execute() returns 0 without a DataException; the audit record is
    /// written only in that case. Other exception types propagate and stop the loop in
    /// OnDeleteClick part-way.
    /// </summary>
    private bool DeleteBarcode(String barcode)
    {
        bool result = false;
        try
        {
            // Creates a new access object for each deleted row and keeps it in deleteAccess until
            // the next call or OnCloseClick.
            deleteAccess = new PostgresAccess(SharedState.CurrentSession);
            deleteAccess.Prepare(PostgresAccess.ConnectionPhase.Delete, stockTableName);
            // Deletes rows whose key column matches the given value.
            deleteAccess.AddCondition(StringTable.GetString2(-1716721456), StringTable.GetString2(-1716768230), barcode, string.Empty);
            result = deleteAccess.Execute() == 0;
            if (result)
            {
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.iTell_UpdPj, barcode, StringTable.GetString2(-1716537453),
                         EmptyMarker.AuditSeverity.iSystem, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(),
                         Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion);
            }
        }
        catch (DataException ex)
        {
            // Shows the error with the key and returns false, so OnDeleteClick keeps that row in
            // the grid and goes on with the rest.
            ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1716608278), barcode),
                              ex.Message);
            result = false;
        }


        return result;

    }


    /// <summary>
    /// 增加
    /// </summary>
    private void OnNewClick(Object sender, EventArgs e)
    {
        // Opens the editor with no key and waits for it to close.
        RecordEditForm4 fTempAlarm = new RecordEditForm4();
        fTempAlarm.ShowDialog();
    }

    /// <summary>
    /// 编辑
    /// </summary>
    private void OnEditClick(Object sender, EventArgs e)
    {
        Int32 CurRow;
        CurRow = -1;
        String ID;
        ID = string.Empty;

        try
        {
            // Uses the first selected row only; with no selection this throws, and a message is
            // shown instead of opening the editor.
            CurRow = gridView.GetSelectedRows()[0];
            ID = gridView.GetRowCellValue(CurRow, StringTable.GetString2(-1716721456)).ToString();
        }
        catch (Exception)
        {
            MessageBox.Show(StringTable.GetString2(-1716742821), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        // Same editor as OnNewClick, but constructed with the row's key.
        RecordEditForm4 fTempAlarm = new RecordEditForm4(ID);
        fTempAlarm.ShowDialog();
    }


    private void OnFormKeyDown(Object sender, System.Windows.Forms.KeyEventArgs e)
    {
        bool handled;
        handled = true;

        // KeyPreview is on, so this runs for keys pressed in any control on the form, before the
        // control itself gets them.
        HandleShortcut(e.KeyCode, e.Control, ref handled);
        if (!handled)
        {
            e.Handled = handled;
        }
    }


    /// <summary>
    /// Keys: F9 new, F11 edit, F12 delete, F5 focuses New, F6 focuses the grid, Ctrl+End closes.
    /// The actions check Enabled and Visible.
    /// </summary>
    private void HandleShortcut(Keys key, bool control, ref bool handled)
    {
        handled = true;
        switch (key)
        {
        case Keys.F9:
            if (btnNew.Enabled && btnNew.Visible)
            {
                OnNewClick(null, null);
            }
            break;

        case Keys.F11:
            if (btnUpdate.Enabled && btnUpdate.Visible)
            {
                OnEditClick(null, null);
            }
            break;

        case Keys.F12:
            if (btnDelete.Enabled && btnDelete.Visible)
            {
                OnDeleteClick(null, null);
            }
            break;

        // F5 and F6 only move focus and work in every mode.
        case Keys.F5:
            btnNew.Focus();
            break;

        case Keys.F6:
            gridControl.Focus();
            break;

        // End closes only with Ctrl held; a plain End does nothing here.
        case Keys.End:
            if (control)
            {
                OnCloseClick(null, null);
            }
            break;

        default:
            handled = true;
            break;
        }
    }

    private void OnFormShown(object sender, EventArgs e)
    {
        // Sets a status text while the form is shown; OnFormClosing clears it.
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText61);
    }

    private void OnFormClosing(object sender, FormClosingEventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }


    private void OnPopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
    {
        // Turns off every built-in grid popup menu; OnGridMouseUp shows menuManager's menu
        // instead.
        e.Allow = false;
    }



    private void OnConfirmClick(Object sender, System.EventArgs e)
    {
        Int32 CurRow;
        CurRow = -1;
        String gid;
        String ggnames;
        String gggmodel;
        Decimal gwendu;
        String gggunit;
        String gggbarcode;
        String gggcounty;
        String gggcompany;
        String gghprice;
        String gggunitid;


        gid = string.Empty;
        ggnames = string.Empty;
        gggmodel = string.Empty;
        gwendu = 0;
        gggunit = string.Empty;
        gggbarcode = string.Empty;
        gggcounty = string.Empty;
        gggcompany = string.Empty;
        gghprice = string.Empty;
        gggunitid = string.Empty;

        // Reads ten cells of the first selected row. Any failure, such as no selection or a null
        // cell, shows a message and leaves resultCode and all selected fields as they were.
        try
        {
            CurRow = gridView.GetSelectedRows()[0];
            gid = gridView.GetRowCellValue(CurRow, StringTable.GetString2(-1716721456)).ToString();


            ggnames = gridView.GetRowCellValue(CurRow, StringTable.GetString2(-1716607878)).ToString();
            gggmodel = gridView.GetRowCellValue(CurRow, StringTable.GetString2(-1716608558)).ToString();
            // The amount is the last price shown in txtCellValue: 12.50 after a click on a
            // PriceOut cell holding that value, or 0 after a click on a non-price cell, which
            // blanks the box.
            gwendu = Convert.ToString(txtCellValue.EditValue).Trim().Equals(string.Empty) ? 0 : Convert.ToDecimal(txtCellValue.EditValue);
            gggunit = gridView.GetRowCellValue(CurRow, StringTable.GetString2(-1716608575)).ToString();
            gggbarcode = gridView.GetRowCellValue(CurRow, StringTable.GetString2(-1716608579)).ToString();
            gggcounty = gridView.GetRowCellValue(CurRow, StringTable.GetString2(-1716608641)).ToString();
            gggcompany = gridView.GetRowCellValue(CurRow, StringTable.GetString2(-1716608664)).ToString();
            gghprice = gridView.GetRowCellValue(CurRow, StringTable.GetString2(-1716608617)).ToString();
            gggunitid = gridView.GetRowCellValue(CurRow, StringTable.GetString2(-1716608636)).ToString();

        }
        catch (Exception)
        {
            MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        // Reached only when every read succeeded: resultCode becomes 1, all ten fields are
        // written, and Close hands control back to ShowSelector.
        resultCode = 1;
        selectedId = gid;
        selectedCode = ggnames;
        selectedTitle = gggmodel;
        selectedAmount = gwendu;
        selectedCategory = gggunit;
        selectedOwner = gggbarcode;
        selectedStatus = gggcounty;
        selectedNote = gggcompany;
        selectedReference = gghprice;
        selectedSource = gggunitid;

        Close();
    }


    private void OnGridDoubleClick(object sender, EventArgs e)
    {
        // A double-click confirms only in selection mode and does nothing otherwise.
        if (selectionMode)
        {
            OnConfirmClick(null, null);
        }
    }


    private void OnRowCellClick(Object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
    {
        Object value;
        value = e.CellValue;


        // A click on a non-blank PubPrice, PriceIn or PriceOut cell puts its value in
        // txtCellValue. A click on a blank price cell keeps the old value, and a click on any
        // other column clears it.
        if (e.Column.FieldName.Equals("PubPrice"))
        {
            if (!value.ToString().Trim().Equals(string.Empty))
            {
                txtCellValue.EditValue = value;
            }
        }
        else if (e.Column.FieldName.Equals("PriceIn"))
        {
            if (!value.ToString().Trim().Equals(string.Empty))
            {
                txtCellValue.EditValue = value;
            }
        }
        else if (e.Column.FieldName.Equals("PriceOut"))
        {
            if (!value.ToString().Trim().Equals(string.Empty))
            {
                txtCellValue.EditValue = value;
            }
        }
        else
        {
            txtCellValue.EditValue = string.Empty;
        }
    }


    /// <summary>
    /// 查询
    /// </summary>
    private void OnSearchClick(Object sender, EventArgs e)
    {
        ReloadItems();
    }


    /// <summary>
    /// 重置
    /// </summary>
    private void OnResetClick(Object sender, EventArgs e)
    {
        // Clears the three filters but keeps sort, order and pageIndex; ReloadItems resets
        // pageIndex only if it is past the new page count.
        txtKey.Text = string.Empty;
        txtName.Text = string.Empty;
        txtBarcode.Text = string.Empty;

        ReloadItems();
    }

    private void OnSortSelectedIndexChanged(Object sender, EventArgs e)
    {
        // Each sort change requeries while staying on the current page.
        ReloadItems();
    }

    private void OnSortEnter(Object sender, EventArgs e)
    {
    }

    private void OnSortKeyDown(Object sender, KeyEventArgs e)
    {
        // Only keys pressed with Ctrl move focus from the combo; txtKey and gridControl are the
        // targets passed.
        if (e.Control)
        {
            BeepPlayer.MoveFocus(e.KeyCode, txtKey, gridControl);
        }
    }

    private void OnKeyEnter(Object sender, EventArgs e)
    {
    }

    private void OnNameEnter(Object sender, EventArgs e)
    {
    }

    private void OnBarcodeEnter(Object sender, EventArgs e)
    {
    }

    private void OnKeyKeyDown(Object sender, KeyEventArgs e)
    {
        // Return runs the search. Every key, Return included, then goes to MoveFocus with txtName
        // as the next box, so the boxes chain from key to name to barcode and back to key.
        if (e.KeyCode == Keys.Return)
        {
            ReloadItems();
        }
        BeepPlayer.MoveFocus(e.KeyCode, txtName, gridControl);
    }

    private void OnNameKeyDown(Object sender, KeyEventArgs e)
    {
        // Same pattern, with txtBarcode as the next box.
        if (e.KeyCode == Keys.Return)
        {
            ReloadItems();
        }
        BeepPlayer.MoveFocus(e.KeyCode, txtBarcode, gridControl);
    }

    private void OnBarcodeKeyDown(Object sender, KeyEventArgs e)
    {
        // Same pattern, closing the chain back to txtKey.
        if (e.KeyCode == Keys.Return)
        {
            ReloadItems();
        }
        BeepPlayer.MoveFocus(e.KeyCode, txtKey, gridControl);
    }


    private void OnCheckButton2CheckedChanged(Object sender, EventArgs e)
    {
        // Keeps the two check buttons opposite: checking one unchecks the other, and unchecking
        // one checks the other. The other button's handler also reloads, so one click runs
        // ReloadItems twice.
        if (checkButton2.Checked)
        {
            checkButton1.Checked = false;
        }
        else
        {
            checkButton1.Checked = true;
        }

        ReloadItems();
    }


    private void OnCheckButton1CheckedChanged(Object sender, EventArgs e)
    {
        // Mirror of OnCheckButton2CheckedChanged; this button's checked state chooses the order
        // suffix in ReloadItems.
        if (checkButton1.Checked)
        {
            checkButton2.Checked = false;
        }
        else
        {
            checkButton2.Checked = true;
        }

        ReloadItems();
    }

    private void OnPrevClick(Object sender, EventArgs e)
    {
        // Relies on ReloadItems having disabled btnPrev on the first page, which keeps pageIndex
        // at 0 or above.
        pageIndex--;
        ReloadItems();
    }

    private void OnNextClick(Object sender, EventArgs e)
    {
        // Likewise, btnNext is off on the last page; if the total shrank in the meantime,
        // ReloadItems resets an out-of-range pageIndex to 0.
        pageIndex++;
        ReloadItems();
    }

    private void OnKeyEditValueChanged(object sender, EventArgs e)
    {
    }

    private void OnNameEditValueChanged(object sender, EventArgs e)
    {
    }
}
