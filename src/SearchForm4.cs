/*
 * A stock lookup screen built on DevExpress grids: the text typed in the search box goes as a
 * parameter to a prepared query, and the returned table fills the upper item grid. Selecting a row
 * there runs a second query keyed by that row's prod_code and fills the lower grid with stock
 * movements. Both queries run on one shared PostgresAccess object through Prepare, then
 * AddParameter, then Fill. The first Shown event formats the columns, places the splitter and runs
 * an initial search, and closing the form notifies the main ribbon form again. The bottom buttons
 * open other forms, most of them after an access check.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using System.Data.SQLite;

public sealed class SearchForm4 : DevExpress.XtraEditors.XtraForm
{
	// member variables
	PostgresAccess _toolsdb;
	bool _bloaded;

	/// <summary>
	/// Used for HasAccess checks. btnColour_Click replaces it with a fresh instance before its own
	/// check.
	/// </summary>
	Bootstrapper _user;

	// component variables
	public string SearchFilter = string.Empty;

	#region Windows from designer

	private System.ComponentModel.IContainer components;

	private DevExpress.XtraGrid.GridControl gridItem;
	private DevExpress.XtraGrid.Views.Grid.GridView viewItem;
	private DevExpress.XtraGrid.Columns.GridColumn xcol_itemcode;
	private DevExpress.XtraGrid.Columns.GridColumn xcol_itemname;
	private System.Windows.Forms.Panel panelTop;
	private DevExpress.XtraEditors.LabelControl labelTotal;
	private DevExpress.XtraEditors.TextEdit textItemSearch;
	private System.Windows.Forms.Panel panelBottom;
	private DevExpress.XtraEditors.SimpleButton simpleButton_Exit;
    private DevExpress.XtraEditors.SimpleButton simpleButtonFind;
    private DevExpress.XtraGrid.Columns.GridColumn xcol_barcode;
    private DevExpress.XtraGrid.Columns.GridColumn xcol_ProdPricelevel;
    private DevExpress.XtraGrid.Columns.GridColumn xcol_Cost;
    private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
    private DevExpress.XtraGrid.GridControl gridItemStocks;
    private DevExpress.XtraGrid.Views.Grid.GridView viewItemStocks;
    private DevExpress.XtraGrid.Columns.GridColumn xcol_tranref;
    private DevExpress.XtraGrid.Columns.GridColumn xcol_trandate;
    private DevExpress.XtraGrid.Columns.GridColumn xcol_trancode;
    private DevExpress.XtraGrid.Columns.GridColumn xcol_trantype;
    private DevExpress.XtraGrid.Columns.GridColumn xcol_tranrefrn;
    private DevExpress.XtraGrid.Columns.GridColumn xcol_branch;
    private DevExpress.XtraGrid.Columns.GridColumn xcol_ins;
    private DevExpress.XtraGrid.Columns.GridColumn xcol_outs;
    private DevExpress.XtraGrid.Columns.GridColumn xcol_balance;
    private DevExpress.XtraGrid.Columns.GridColumn xcol_netin;
    private DevExpress.XtraGrid.Columns.GridColumn xcol_netout;
    private DevExpress.XtraGrid.Columns.GridColumn colii;
    private SimpleButton simpleButtonExport;
    private LabelControl labelguide;
    private DevExpress.XtraEditors.SimpleButton btnStockCard;
    private DevExpress.XtraEditors.SimpleButton btnTransfer;
    private SimpleButton btnColour;
    private LabelControl lblhelp;
    private SimpleButton btnQuery;

	#endregion

	/// <summary>
	/// The helper receives SharedState.CurrentSession once, here. Later queries reuse this object,
	/// while the transfer handler builds its own LookupService from the session at click time.
	/// </summary>
	public SearchForm4()
	{
		//
		// Required for Windows Form Designer support
		//
		InitializeComponent();

		_toolsdb = new PostgresAccess(SharedState.CurrentSession);

		_bloaded = false;

		_user = new Bootstrapper();
	}

	#region Event handlers

	private void simpleButtonFind_Click(object sender, EventArgs e)
	{
		this.FindProduct();
	}

	/// <summary>
	/// Applies an amount format to the price, cost and stock quantity columns and a rate format to
	/// tranrefrn, then sets the help text. It places the splitter at 65% of the container height:
	/// at the designer height of 356, 0.65 × 356 = 231.4, which Convert.ToInt32 rounds to 231. An
	/// exception in that step is swallowed, and the splitter keeps its designer position of 190.
	/// </summary>
	private void SetupForm()
	{
		BeepPlayer.FormatRateEdit(this.xcol_tranrefrn);
		BeepPlayer.FormatAmount(this.xcol_ProdPricelevel);
		BeepPlayer.FormatAmount(this.xcol_Cost);
		BeepPlayer.FormatAmount(this.xcol_ins);
		BeepPlayer.FormatAmount(this.xcol_outs);
		BeepPlayer.FormatAmount(this.xcol_balance);
		BeepPlayer.FormatAmount(this.xcol_netin);
		BeepPlayer.FormatAmount(this.colii);
		BeepPlayer.FormatAmount(this.xcol_netout);

		this.lblhelp.Text = StringTable.GetString2(-1717470763);

		try
		{
			double dPosition = 65d / 100d * this.splitContainerControl1.Height;
			this.splitContainerControl1.SplitterPosition = Convert.ToInt32(dPosition);
		}
		catch (Exception)
		{
		}
	}

	/// <summary>
	/// The typed text is wrapped with the same string on both sides before it becomes the
	/// parameter. An empty search box still runs the query, with only the wrapping as the value.
	/// The row count replaces the designer note in labelguide.
	/// </summary>
	private void FindProduct()
	{
		DataTable tblItems = null;
		string sSearch = this.textItemSearch.Text;

		_toolsdb.Prepare(StringTable.GetString2(-1717471193));
		_toolsdb.AddParameter(StringTable.GetString2(-1716724850), StringTable.GetString2(-1716738338) + sSearch + StringTable.GetString2(-1716738338));

		tblItems = null;
		// A positive return from Fill ends the search here, so the item grid, the stock grid and
		// the count label keep whatever the previous search left in them.
		if (_toolsdb.Fill(StringTable.GetString2(-1716870712), ref tblItems, true) > 0)
			return;

		string sTotal = StringTable.GetString2(-1717470507);
		sTotal = string.Format(sTotal, tblItems.Rows.Count);
		this.labelguide.Text = sTotal;

		this.gridItem.DataSource = tblItems;
		// When no rows come back, the stock grid and the label are both cleared, so an empty
		// result shows no movements left from an earlier item and no count.
		if (tblItems.Rows.Count <= 0)
		{
			this.gridItemStocks.DataSource = null;
			this.labelguide.Text = string.Empty;
		}
	}

	/// <summary>
	/// _bloaded makes setup and the initial search run only on the first Shown.
	/// NotifyFlagChanged(false) here pairs with NotifyFlagChanged(true) in FormClosing.
	/// </summary>
	private void FormTools_Shown(object sender, EventArgs e)
	{
		if (!_bloaded)
		{
			MainRibbonForm.GetInstance().NotifyFlagChanged(false);
			SetupForm();
			FindProduct();
		}
		_bloaded = true;
	}

	private void FormTools_Load ( object sender, EventArgs e ) {
	}

    /// <summary>
    /// MultiSelect is on, so several rows may be selected; only the first selected handle is used.
    /// With nothing selected, the [0] index throws, nFocusedRow stays -1 and the handler returns.
    /// If the handle was read but the cell value fails, the stock query still runs with an empty
    /// code.
    /// </summary>
    private void itemSearch_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
    {
        int nFocusedRow = -1;
        string sItemCode = string.Empty;
        try
        {
            nFocusedRow = this.viewItem.GetSelectedRows()[0];
            sItemCode = this.viewItem.GetRowCellValue(nFocusedRow, "prod_code").ToString();
        }
        catch (Exception ex)
        {
            // no rows selected
        }
        if (nFocusedRow < 0)  // no rows
            return;
        FillItemStocks(sItemCode);
    }
    /// <summary>
    /// The stock movements for one item code fill the lower grid. On a positive Fill return, the
    /// grid keeps the rows of the previously selected item.
    /// </summary>
    private void FillItemStocks(string sCode)
    {
        // The code goes in as it is, without the wrapping that FindProduct adds to its search
        // text.
        _toolsdb.Prepare(StringTable.GetString2(-1717470541));
        _toolsdb.AddParameter(StringTable.GetString2(-1716724850), sCode);

        DataTable rdc = null;
        rdc = null;
        if (_toolsdb.Fill(StringTable.GetString2(-1716870712), ref rdc, true) > 0)
            return;

        this.gridItemStocks.DataSource = rdc;
    }
	/// <summary>
	/// Both grids cancel their built-in context menu, here and in viewItemStocks_PopupMenuShowing.
	/// </summary>
	private void grid_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
	{
			e.Allow = false;  // cancel normal popup
	}
	private void viewItemStocks_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
	{
			e.Allow = false;  // cancel normal popup
	}
    /// <summary>
    /// Pressing Enter in the search box runs the same search as the Find button.
    /// </summary>
    private void textItemSearch_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
			this.FindProduct();
	}

    private void simpleButtonExport_Click(object sender, EventArgs e)
    {
        int nFocusedRow = -1;
        string sItemCode = string.Empty;
        try
        {
            nFocusedRow = this.viewItem.GetSelectedRows()[0];
            sItemCode = this.viewItem.GetRowCellValue(nFocusedRow, "prod_code").ToString();
        }
        catch (Exception)
        {
            // no rows selected
        }
        if (nFocusedRow < 0)  // no rows
            return;

        _toolsdb.Prepare(StringTable.GetString2(-1717470618));
        _toolsdb.AddParameter(StringTable.GetString2(-1716724850), sItemCode);

        DataTable tblExport = null;
        _toolsdb.Fill(StringTable.GetString2(-1716870712), ref tblExport, true);
    }

    /// <summary>
    /// The access check comes first. Unlike the selection handler, any failure reading the selected
    /// row shows a message and returns, so the report opens only after both prod_code and barcode
    /// are read. The barcode value is passed as the second argument.
    /// </summary>
    private void simpleButtonStockCard_Click(object sender, EventArgs e)
    {
        if (!_user.HasAccess(StringTable.GetString2(-1716558086), Bootstrapper.AccessLevel.View, true))
            return;

        int nFocusedRow = -1;
        string sItemCode = string.Empty;
        string sDesc = string.Empty;
        try
        {
            nFocusedRow = this.viewItem.GetSelectedRows()[0];
            sItemCode = this.viewItem.GetRowCellValue(nFocusedRow, "prod_code").ToString();
            sDesc = this.viewItem.GetRowCellValue(nFocusedRow, "barcode").ToString();
        }
        catch (Exception ex)
        {
            System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716755775),AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        if (nFocusedRow < 0)  // no rows
            return;

        welsaLio.LedgerReportForm frm = new welsaLio.LedgerReportForm(sItemCode, sDesc, 13);
        frm.Show();
    }
    private void simpleButton_Exit_Click(object sender, EventArgs e)
    {
        this.Close();
    }
    /// <summary>
    /// The checks run in order: BeepPlayer access; then, only when Settings2.aina matches a stored
    /// string, a non-empty note from GetPositiveAmountNote blocks the transfer; then
    /// BuildPrintFooter, given the machine name and current user, must return an empty string. Only
    /// after all three does the UpdateController start, with this form as owner.
    /// </summary>
    private void simpleButtonTransfer_Click(object sender, EventArgs e)
    {
        string sErr = string.Empty;
        LookupService dbt = new LookupService(SharedState.CurrentSession);

        if (!BeepPlayer.CheckAccess(StringTable.GetString2(-1717471660)))
        {
            System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1717471689),AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }
        if (Settings2.aina == StringTable.GetString2(-1716777903))
        {
            sErr = dbt.GetPositiveAmountNote();
            if (sErr != string.Empty && sErr != null)
            {
                System.Windows.Forms.MessageBox.Show(sErr,AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
        }
        sErr = dbt.BuildPrintFooter(BeepPlayer.GetMachineName(), Bootstrapper.CurrentUser);
        if (sErr != string.Empty)
        {
            System.Windows.Forms.MessageBox.Show(sErr,AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }

        UpdateController frm = new UpdateController(this);
        frm.AuditNote = this.SearchFilter;
        frm.ShowProgress();
    }
    /// <summary>
    /// Undoes the NotifyFlagChanged(false) sent on the first Shown.
    /// </summary>
    private void FormSalesActuals_FormClosing(object sender, FormClosingEventArgs e)
    {
        MainRibbonForm.GetInstance().NotifyFlagChanged(true);
    }
    private void btnColour_Click(object sender, EventArgs e)
    {
        _user = new Bootstrapper();

        if (!_user.HasAccess(StringTable.GetString2(-1717470645), Bootstrapper.AccessLevel.View, true))
            return;

        ReportForm47 frm = new ReportForm47();
        frm.ShowDialog();
    }
    /// <summary>
    /// Opens modally and has no access check, unlike the neighbouring report buttons.
    /// </summary>
    private void btnQuery_Click(object sender, EventArgs e)
    {
        ReportForm20 frm = new ReportForm20();
        frm.ShowDialog();
    }
	#endregion

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
			components.Dispose();
		base.Dispose(disposing);
	}

    #region Windows Form Designer generated code

    /// <summary>
    /// The FieldName values set here, prod_code and barcode, are the names the handlers read with
    /// GetRowCellValue, so renaming a column's field breaks those reads.
    /// </summary>
    private void InitializeComponent()
	{
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchForm4));
        this.gridItem = new DevExpress.XtraGrid.GridControl();
        this.viewItem = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.xcol_itemcode = new DevExpress.XtraGrid.Columns.GridColumn();
        this.xcol_itemname = new DevExpress.XtraGrid.Columns.GridColumn();
        this.xcol_barcode = new DevExpress.XtraGrid.Columns.GridColumn();
        this.xcol_ProdPricelevel = new DevExpress.XtraGrid.Columns.GridColumn();
        this.xcol_Cost = new DevExpress.XtraGrid.Columns.GridColumn();
        this.panelTop = new System.Windows.Forms.Panel();
        this.lblhelp = new DevExpress.XtraEditors.LabelControl();
        this.labelguide = new DevExpress.XtraEditors.LabelControl();
        this.simpleButtonFind = new DevExpress.XtraEditors.SimpleButton();
        this.labelTotal = new DevExpress.XtraEditors.LabelControl();
        this.textItemSearch = new DevExpress.XtraEditors.TextEdit();
        this.panelBottom = new System.Windows.Forms.Panel();
        this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
        this.btnColour = new DevExpress.XtraEditors.SimpleButton();
        this.btnTransfer = new DevExpress.XtraEditors.SimpleButton();
        this.btnStockCard = new DevExpress.XtraEditors.SimpleButton();
        this.simpleButtonExport = new DevExpress.XtraEditors.SimpleButton();
        this.simpleButton_Exit = new DevExpress.XtraEditors.SimpleButton();
        this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
        this.gridItemStocks = new DevExpress.XtraGrid.GridControl();
        this.viewItemStocks = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.xcol_tranref = new DevExpress.XtraGrid.Columns.GridColumn();
        this.xcol_trandate = new DevExpress.XtraGrid.Columns.GridColumn();
        this.xcol_trancode = new DevExpress.XtraGrid.Columns.GridColumn();
        this.xcol_trantype = new DevExpress.XtraGrid.Columns.GridColumn();
        this.xcol_tranrefrn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.xcol_branch = new DevExpress.XtraGrid.Columns.GridColumn();
        this.xcol_ins = new DevExpress.XtraGrid.Columns.GridColumn();
        this.xcol_outs = new DevExpress.XtraGrid.Columns.GridColumn();
        this.xcol_balance = new DevExpress.XtraGrid.Columns.GridColumn();
        this.xcol_netin = new DevExpress.XtraGrid.Columns.GridColumn();
        this.xcol_netout = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colii = new DevExpress.XtraGrid.Columns.GridColumn();
        ((System.ComponentModel.ISupportInitialize)(this.gridItem)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.viewItem)).BeginInit();
        this.panelTop.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.textItemSearch.Properties)).BeginInit();
        this.panelBottom.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
        this.splitContainerControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gridItemStocks)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.viewItemStocks)).BeginInit();
        this.SuspendLayout();
        // 
        // gridItem
        // 
        this.gridItem.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridItem.Location = new System.Drawing.Point(0, 0);
        this.gridItem.MainView = this.viewItem;
        this.gridItem.Name = "gridItem";
        this.gridItem.Size = new System.Drawing.Size(783, 190);
        this.gridItem.TabIndex = 0;
        this.gridItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.viewItem});
        // 
        // viewItem
        // 
        this.viewItem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.xcol_itemcode,
        this.xcol_itemname,
        this.xcol_barcode,
        this.xcol_ProdPricelevel,
        this.xcol_Cost});
        this.viewItem.GridControl = this.gridItem;
        this.viewItem.Name = "viewItem";
        this.viewItem.OptionsSelection.MultiSelect = true;
        this.viewItem.OptionsView.ShowGroupPanel = false;
        this.viewItem.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.itemSearch_SelectionChanged);
        this.viewItem.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.grid_PopupMenuShowing);
        // 
        // xcol_itemcode
        // 
        this.xcol_itemcode.AppearanceHeader.Options.UseTextOptions = true;
        this.xcol_itemcode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.xcol_itemcode.Caption = "Item Code";
        this.xcol_itemcode.FieldName = "prod_code";
        this.xcol_itemcode.Name = "xcol_itemcode";
        this.xcol_itemcode.OptionsColumn.ReadOnly = true;
        this.xcol_itemcode.OptionsFilter.AllowAutoFilter = false;
        this.xcol_itemcode.OptionsFilter.AllowFilter = false;
        this.xcol_itemcode.Visible = true;
        this.xcol_itemcode.VisibleIndex = 0;
        this.xcol_itemcode.Width = 68;
        // 
        // xcol_itemname
        // 
        this.xcol_itemname.AppearanceHeader.Options.UseTextOptions = true;
        this.xcol_itemname.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.xcol_itemname.Caption = "Item Name";
        this.xcol_itemname.FieldName = "alt_name_long";
        this.xcol_itemname.Name = "xcol_itemname";
        this.xcol_itemname.OptionsColumn.AllowEdit = false;
        this.xcol_itemname.OptionsColumn.ReadOnly = true;
        this.xcol_itemname.OptionsFilter.AllowAutoFilter = false;
        this.xcol_itemname.OptionsFilter.AllowFilter = false;
        this.xcol_itemname.Visible = true;
        this.xcol_itemname.VisibleIndex = 1;
        this.xcol_itemname.Width = 147;
        // 
        // xcol_barcode
        // 
        this.xcol_barcode.AppearanceHeader.Options.UseTextOptions = true;
        this.xcol_barcode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.xcol_barcode.Caption = "Barcode";
        this.xcol_barcode.FieldName = "barcode";
        this.xcol_barcode.Name = "xcol_barcode";
        this.xcol_barcode.OptionsColumn.AllowEdit = false;
        this.xcol_barcode.OptionsColumn.ReadOnly = true;
        this.xcol_barcode.OptionsFilter.AllowAutoFilter = false;
        this.xcol_barcode.OptionsFilter.AllowFilter = false;
        this.xcol_barcode.Visible = true;
        this.xcol_barcode.VisibleIndex = 2;
        // 
        // xcol_ProdPricelevel
        // 
        this.xcol_ProdPricelevel.AppearanceHeader.Options.UseTextOptions = true;
        this.xcol_ProdPricelevel.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.xcol_ProdPricelevel.Caption = "Price Level";
        this.xcol_ProdPricelevel.FieldName = "prod_pricelevel";
        this.xcol_ProdPricelevel.Name = "xcol_ProdPricelevel";
        this.xcol_ProdPricelevel.OptionsColumn.AllowEdit = false;
        this.xcol_ProdPricelevel.OptionsColumn.ReadOnly = true;
        this.xcol_ProdPricelevel.OptionsFilter.AllowAutoFilter = false;
        this.xcol_ProdPricelevel.OptionsFilter.AllowFilter = false;
        this.xcol_ProdPricelevel.Visible = true;
        this.xcol_ProdPricelevel.VisibleIndex = 3;
        // 
        // xcol_Cost
        // 
        this.xcol_Cost.AppearanceHeader.Options.UseTextOptions = true;
        this.xcol_Cost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.xcol_Cost.Caption = "Cost";
        this.xcol_Cost.FieldName = "cost";
        this.xcol_Cost.Name = "xcol_Cost";
        this.xcol_Cost.OptionsColumn.AllowEdit = false;
        this.xcol_Cost.OptionsColumn.ReadOnly = true;
        this.xcol_Cost.OptionsFilter.AllowAutoFilter = false;
        this.xcol_Cost.OptionsFilter.AllowFilter = false;
        this.xcol_Cost.Visible = true;
        this.xcol_Cost.VisibleIndex = 4;
        // 
        // panelTop
        // 
        this.panelTop.Controls.Add(this.lblhelp);
        this.panelTop.Controls.Add(this.labelguide);
        this.panelTop.Controls.Add(this.simpleButtonFind);
        this.panelTop.Controls.Add(this.labelTotal);
        this.panelTop.Controls.Add(this.textItemSearch);
        this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelTop.Location = new System.Drawing.Point(0, 0);
        this.panelTop.Name = "panelTop";
        this.panelTop.Size = new System.Drawing.Size(783, 97);
        this.panelTop.TabIndex = 0;
        // 
        // lblhelp
        // 
        this.lblhelp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.lblhelp.Appearance.ForeColor = System.Drawing.Color.Red;
        this.lblhelp.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.lblhelp.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.lblhelp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblhelp.Location = new System.Drawing.Point(97, 40);
        this.lblhelp.Name = "lblhelp";
        this.lblhelp.Size = new System.Drawing.Size(674, 51);
        this.lblhelp.TabIndex = 33;
        this.lblhelp.Text = "**NOTE: Item Code to be search SHOULD BE from 2 - 3 letters or more letters, othe" +
"rwise application will result in slow response.";
        // 
        // labelguide
        // 
        this.labelguide.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.labelguide.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelguide.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelguide.Location = new System.Drawing.Point(570, 10);
        this.labelguide.Name = "labelguide";
        this.labelguide.Size = new System.Drawing.Size(201, 13);
        this.labelguide.TabIndex = 4;
        this.labelguide.Text = "**Note: Item Code is case sensitive.";
        // 
        // simpleButtonFind
        // 
        this.simpleButtonFind.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonFind.Image")));
        this.simpleButtonFind.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
        this.simpleButtonFind.Location = new System.Drawing.Point(391, 10);
        this.simpleButtonFind.Name = "simpleButtonFind";
        this.simpleButtonFind.Size = new System.Drawing.Size(71, 24);
        this.simpleButtonFind.TabIndex = 2;
        this.simpleButtonFind.Text = "F-ind";
        this.simpleButtonFind.Click += new System.EventHandler(this.simpleButtonFind_Click);
        // 
        // labelTotal
        // 
        this.labelTotal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelTotal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelTotal.Location = new System.Drawing.Point(24, 16);
        this.labelTotal.Name = "labelTotal";
        this.labelTotal.Size = new System.Drawing.Size(70, 13);
        this.labelTotal.TabIndex = 0;
        this.labelTotal.Text = "Item Code / Desc";
        // 
        // textItemSearch
        // 
        this.textItemSearch.Location = new System.Drawing.Point(97, 12);
        this.textItemSearch.Name = "textItemSearch";
        this.textItemSearch.Size = new System.Drawing.Size(288, 20);
        this.textItemSearch.TabIndex = 1;
        this.textItemSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textItemSearch_KeyDown);
        // 
        // panelBottom
        // 
        this.panelBottom.Controls.Add(this.btnQuery);
        this.panelBottom.Controls.Add(this.btnColour);
        this.panelBottom.Controls.Add(this.btnTransfer);
        this.panelBottom.Controls.Add(this.btnStockCard);
        this.panelBottom.Controls.Add(this.simpleButtonExport);
        this.panelBottom.Controls.Add(this.simpleButton_Exit);
        this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panelBottom.Location = new System.Drawing.Point(0, 453);
        this.panelBottom.Name = "panelBottom";
        this.panelBottom.Size = new System.Drawing.Size(783, 46);
        this.panelBottom.TabIndex = 1;
        // 
        // btnQuery
        // 
        this.btnQuery.Image = ((System.Drawing.Image)(resources.GetObject("btnQuery.Image")));
        this.btnQuery.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
        this.btnQuery.Location = new System.Drawing.Point(252, 8);
        this.btnQuery.Name = "btnQuery";
        this.btnQuery.Size = new System.Drawing.Size(163, 30);
        this.btnQuery.TabIndex = 6;
        this.btnQuery.Text = "Item Store Query";
        this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
        // 
        // btnColour
        // 
        this.btnColour.Image = ((System.Drawing.Image)(resources.GetObject("btnColour.Image")));
        this.btnColour.Location = new System.Drawing.Point(421, 8);
        this.btnColour.Name = "btnColour";
        this.btnColour.Size = new System.Drawing.Size(166, 30);
        this.btnColour.TabIndex = 9;
        this.btnColour.Text = "Colour Query Codes";
        this.btnColour.Click += new System.EventHandler(this.btnColour_Click);
        // 
        // btnTransfer
        // 
        this.btnTransfer.Image = ((System.Drawing.Image)(resources.GetObject("btnTransfer.Image")));
        this.btnTransfer.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
        this.btnTransfer.Location = new System.Drawing.Point(121, 8);
        this.btnTransfer.Name = "btnTransfer";
        this.btnTransfer.Size = new System.Drawing.Size(126, 30);
        this.btnTransfer.TabIndex = 5;
        this.btnTransfer.Text = "Transfer Stock";
        this.btnTransfer.Click += new System.EventHandler(this.simpleButtonTransfer_Click);
        // 
        // btnStockCard
        // 
        this.btnStockCard.Image = ((System.Drawing.Image)(resources.GetObject("btnStockCard.Image")));
        this.btnStockCard.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
        this.btnStockCard.Location = new System.Drawing.Point(12, 8);
        this.btnStockCard.Name = "btnStockCard";
        this.btnStockCard.Size = new System.Drawing.Size(103, 30);
        this.btnStockCard.TabIndex = 4;
        this.btnStockCard.Text = "Stock Card";
        this.btnStockCard.Click += new System.EventHandler(this.simpleButtonStockCard_Click);
        // 
        // simpleButtonExport
        // 
        this.simpleButtonExport.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
        this.simpleButtonExport.Location = new System.Drawing.Point(425, 14);
        this.simpleButtonExport.Name = "simpleButtonExport";
        this.simpleButtonExport.Size = new System.Drawing.Size(71, 24);
        this.simpleButtonExport.TabIndex = 3;
        this.simpleButtonExport.Text = "Export";
        this.simpleButtonExport.Visible = false;
        this.simpleButtonExport.Click += new System.EventHandler(this.simpleButtonExport_Click);
        // 
        // simpleButton_Exit
        // 
        this.simpleButton_Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.simpleButton_Exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.simpleButton_Exit.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Exit.Image")));
        this.simpleButton_Exit.Location = new System.Drawing.Point(687, 8);
        this.simpleButton_Exit.Name = "simpleButton_Exit";
        this.simpleButton_Exit.Size = new System.Drawing.Size(84, 30);
        this.simpleButton_Exit.TabIndex = 0;
        this.simpleButton_Exit.Text = "Exit";
        this.simpleButton_Exit.Click += new System.EventHandler(this.simpleButton_Exit_Click);
        // 
        // splitContainerControl1
        // 
        this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.splitContainerControl1.Horizontal = false;
        this.splitContainerControl1.Location = new System.Drawing.Point(0, 97);
        this.splitContainerControl1.Name = "splitContainerControl1";
        this.splitContainerControl1.Panel1.Controls.Add(this.gridItem);
        this.splitContainerControl1.Panel1.Text = "Panel1";
        this.splitContainerControl1.Panel2.Controls.Add(this.gridItemStocks);
        this.splitContainerControl1.Panel2.Text = "Panel2";
        this.splitContainerControl1.Size = new System.Drawing.Size(783, 356);
        this.splitContainerControl1.SplitterPosition = 190;
        this.splitContainerControl1.TabIndex = 11;
        this.splitContainerControl1.Text = "splitContainerControl1";
        // 
        // gridItemStocks
        // 
        this.gridItemStocks.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridItemStocks.Location = new System.Drawing.Point(0, 0);
        this.gridItemStocks.MainView = this.viewItemStocks;
        this.gridItemStocks.Name = "gridItemStocks";
        this.gridItemStocks.Size = new System.Drawing.Size(783, 161);
        this.gridItemStocks.TabIndex = 0;
        this.gridItemStocks.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.viewItemStocks});
        // 
        // viewItemStocks
        // 
        this.viewItemStocks.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.xcol_tranref,
        this.xcol_trandate,
        this.xcol_trancode,
        this.xcol_trantype,
        this.xcol_tranrefrn,
        this.xcol_branch,
        this.xcol_ins,
        this.xcol_outs,
        this.xcol_balance,
        this.xcol_netin,
        this.xcol_netout,
        this.colii});
        this.viewItemStocks.GridControl = this.gridItemStocks;
        this.viewItemStocks.Name = "viewItemStocks";
        this.viewItemStocks.OptionsSelection.MultiSelect = true;
        this.viewItemStocks.OptionsView.ShowGroupPanel = false;
        this.viewItemStocks.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.viewItemStocks_PopupMenuShowing);
        // 
        // xcol_tranref
        // 
        this.xcol_tranref.AppearanceHeader.Options.UseTextOptions = true;
        this.xcol_tranref.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.xcol_tranref.Caption = "Ref#";
        this.xcol_tranref.FieldName = "tranref";
        this.xcol_tranref.Name = "xcol_tranref";
        this.xcol_tranref.OptionsColumn.ReadOnly = true;
        this.xcol_tranref.Visible = true;
        this.xcol_tranref.VisibleIndex = 0;
        this.xcol_tranref.Width = 92;
        // 
        // xcol_trandate
        // 
        this.xcol_trandate.AppearanceHeader.Options.UseTextOptions = true;
        this.xcol_trandate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.xcol_trandate.Caption = "Date";
        this.xcol_trandate.FieldName = "trandate";
        this.xcol_trandate.Name = "xcol_trandate";
        this.xcol_trandate.OptionsColumn.AllowEdit = false;
        this.xcol_trandate.OptionsColumn.ReadOnly = true;
        this.xcol_trandate.OptionsFilter.AllowAutoFilter = false;
        this.xcol_trandate.OptionsFilter.AllowFilter = false;
        this.xcol_trandate.Visible = true;
        this.xcol_trandate.VisibleIndex = 1;
        this.xcol_trandate.Width = 55;
        // 
        // xcol_trancode
        // 
        this.xcol_trancode.AppearanceHeader.Options.UseTextOptions = true;
        this.xcol_trancode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.xcol_trancode.Caption = "Code";
        this.xcol_trancode.FieldName = "trancode";
        this.xcol_trancode.Name = "xcol_trancode";
        this.xcol_trancode.OptionsColumn.AllowEdit = false;
        this.xcol_trancode.OptionsColumn.ReadOnly = true;
        this.xcol_trancode.Visible = true;
        this.xcol_trancode.VisibleIndex = 2;
        this.xcol_trancode.Width = 55;
        // 
        // xcol_trantype
        // 
        this.xcol_trantype.AppearanceHeader.Options.UseTextOptions = true;
        this.xcol_trantype.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.xcol_trantype.Caption = "Type";
        this.xcol_trantype.FieldName = "trantype";
        this.xcol_trantype.Name = "xcol_trantype";
        this.xcol_trantype.OptionsColumn.AllowEdit = false;
        this.xcol_trantype.OptionsColumn.ReadOnly = true;
        this.xcol_trantype.OptionsFilter.AllowAutoFilter = false;
        this.xcol_trantype.OptionsFilter.AllowFilter = false;
        this.xcol_trantype.Visible = true;
        this.xcol_trantype.VisibleIndex = 3;
        this.xcol_trantype.Width = 55;
        // 
        // xcol_tranrefrn
        // 
        this.xcol_tranrefrn.AppearanceHeader.Options.UseTextOptions = true;
        this.xcol_tranrefrn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.xcol_tranrefrn.Caption = "Ref";
        this.xcol_tranrefrn.FieldName = "tranrefrn";
        this.xcol_tranrefrn.Name = "xcol_tranrefrn";
        this.xcol_tranrefrn.OptionsColumn.AllowEdit = false;
        this.xcol_tranrefrn.OptionsColumn.ReadOnly = true;
        this.xcol_tranrefrn.OptionsFilter.AllowAutoFilter = false;
        this.xcol_tranrefrn.OptionsFilter.AllowFilter = false;
        this.xcol_tranrefrn.Visible = true;
        this.xcol_tranrefrn.VisibleIndex = 4;
        this.xcol_tranrefrn.Width = 55;
        // 
        // xcol_branch
        // 
        this.xcol_branch.AppearanceHeader.Options.UseTextOptions = true;
        this.xcol_branch.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.xcol_branch.Caption = "Branch";
        this.xcol_branch.FieldName = "branchcode";
        this.xcol_branch.Name = "xcol_branch";
        this.xcol_branch.OptionsColumn.AllowEdit = false;
        this.xcol_branch.OptionsColumn.ReadOnly = true;
        this.xcol_branch.OptionsFilter.AllowAutoFilter = false;
        this.xcol_branch.OptionsFilter.AllowFilter = false;
        this.xcol_branch.Visible = true;
        this.xcol_branch.VisibleIndex = 5;
        this.xcol_branch.Width = 55;
        // 
        // xcol_ins
        // 
        this.xcol_ins.AppearanceHeader.Options.UseTextOptions = true;
        this.xcol_ins.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.xcol_ins.Caption = "Ins";
        this.xcol_ins.FieldName = "ins";
        this.xcol_ins.Name = "xcol_ins";
        this.xcol_ins.OptionsColumn.AllowEdit = false;
        this.xcol_ins.OptionsColumn.ReadOnly = true;
        this.xcol_ins.OptionsFilter.AllowAutoFilter = false;
        this.xcol_ins.OptionsFilter.AllowFilter = false;
        this.xcol_ins.Visible = true;
        this.xcol_ins.VisibleIndex = 6;
        this.xcol_ins.Width = 55;
        // 
        // xcol_outs
        // 
        this.xcol_outs.AppearanceHeader.Options.UseTextOptions = true;
        this.xcol_outs.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.xcol_outs.Caption = "Outs";
        this.xcol_outs.FieldName = "outs";
        this.xcol_outs.Name = "xcol_outs";
        this.xcol_outs.OptionsColumn.AllowEdit = false;
        this.xcol_outs.OptionsColumn.ReadOnly = true;
        this.xcol_outs.OptionsFilter.AllowAutoFilter = false;
        this.xcol_outs.OptionsFilter.AllowFilter = false;
        this.xcol_outs.Visible = true;
        this.xcol_outs.VisibleIndex = 7;
        this.xcol_outs.Width = 55;
        // 
        // xcol_balance
        // 
        this.xcol_balance.AppearanceHeader.Options.UseTextOptions = true;
        this.xcol_balance.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.xcol_balance.Caption = "Balance";
        this.xcol_balance.FieldName = "runbal";
        this.xcol_balance.Name = "xcol_balance";
        this.xcol_balance.OptionsColumn.AllowEdit = false;
        this.xcol_balance.OptionsColumn.ReadOnly = true;
        this.xcol_balance.OptionsFilter.AllowAutoFilter = false;
        this.xcol_balance.OptionsFilter.AllowFilter = false;
        this.xcol_balance.Visible = true;
        this.xcol_balance.VisibleIndex = 8;
        this.xcol_balance.Width = 55;
        // 
        // xcol_netin
        // 
        this.xcol_netin.AppearanceHeader.Options.UseTextOptions = true;
        this.xcol_netin.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.xcol_netin.Caption = "Net In";
        this.xcol_netin.FieldName = "netin";
        this.xcol_netin.Name = "xcol_netin";
        this.xcol_netin.OptionsColumn.AllowEdit = false;
        this.xcol_netin.OptionsColumn.ReadOnly = true;
        this.xcol_netin.OptionsFilter.AllowAutoFilter = false;
        this.xcol_netin.OptionsFilter.AllowFilter = false;
        this.xcol_netin.Visible = true;
        this.xcol_netin.VisibleIndex = 9;
        this.xcol_netin.Width = 55;
        // 
        // xcol_netout
        // 
        this.xcol_netout.AppearanceHeader.Options.UseTextOptions = true;
        this.xcol_netout.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.xcol_netout.Caption = "Net Out";
        this.xcol_netout.FieldName = "netout";
        this.xcol_netout.Name = "xcol_netout";
        this.xcol_netout.OptionsColumn.AllowEdit = false;
        this.xcol_netout.OptionsColumn.ReadOnly = true;
        this.xcol_netout.OptionsFilter.AllowAutoFilter = false;
        this.xcol_netout.OptionsFilter.AllowFilter = false;
        this.xcol_netout.Visible = true;
        this.xcol_netout.VisibleIndex = 10;
        this.xcol_netout.Width = 55;
        // 
        // colii
        // 
        this.colii.AppearanceHeader.Options.UseTextOptions = true;
        this.colii.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colii.Caption = "quantity";
        this.colii.FieldName = "quantity";
        this.colii.Name = "colii";
        this.colii.OptionsColumn.AllowEdit = false;
        this.colii.OptionsColumn.ReadOnly = true;
        this.colii.OptionsFilter.AllowAutoFilter = false;
        this.colii.OptionsFilter.AllowFilter = false;
        this.colii.Visible = true;
        this.colii.VisibleIndex = 11;
        this.colii.Width = 55;
        // 
        // SearchForm4
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(783, 499);
        this.Controls.Add(this.splitContainerControl1);
        this.Controls.Add(this.panelBottom);
        this.Controls.Add(this.panelTop);
        this.Name = "SearchForm4";
        this.Text = "Stocks";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSalesActuals_FormClosing);
        this.Load += new System.EventHandler(this.FormTools_Load);
        this.Shown += new System.EventHandler(this.FormTools_Shown);
        ((System.ComponentModel.ISupportInitialize)(this.gridItem)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.viewItem)).EndInit();
        this.panelTop.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.textItemSearch.Properties)).EndInit();
        this.panelBottom.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
        this.splitContainerControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.gridItemStocks)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.viewItemStocks)).EndInit();
        this.ResumeLayout(false);

	}
	#endregion
}
