/*
 * Shows a ledger statement report: it fills default filters on load, builds an SQL condition from
 * date, number, branch-code and three flag rows, and loads the named report query into a read-only
 * grid. The constructor creates four helper services on the current shared session. Load then
 * seeds the pickers and combos, and each Search click runs LoadData, which reads the pickers,
 * binds parameters on the shared db object and swaps the grid's data source. Each flag row pairs a
 * combo with two check buttons that keep opposite states, and that state decides whether rows with
 * status 'แก้ไข' are left out for that row.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Blending;

public sealed class LedgerReportForm3 : DevExpress.XtraEditors.XtraForm
{
	/// <summary>
	/// InitializeComponent must run first so the designer controls exist before Load touches them.
	/// </summary>
	public LedgerReportForm3()
	{
        InitializeComponent();
        db = new PostgresAccess(SharedState.CurrentSession);
        commissionCalculator = new CommissionCalculator();
        lookupService = new LookupService(SharedState.CurrentSession);
        reportActions = new ReportActions();
	}
	/// <summary>
	/// One data-access object serves every search; LoadData sets its condition and parameters right
	/// before each LoadTable call.
	/// </summary>
	PostgresAccess db=null;
	ReportActions reportActions=null;
    CommissionCalculator commissionCalculator = null;
    LookupService lookupService = null;

	/// <summary>
	/// Range of the current search, seeded to this month by InitializeData and overwritten from the
	/// pickers at the start of LoadData.
	/// </summary>
	DateTime dateStart;
	DateTime dateEnd;


    private void LedgerReportForm3_Load(object sender, EventArgs e)
    {
        InitializeData();
        BeepPlayer.ApplyStyle(pnBottom);
        BeepPlayer.ApplyStyle(btnClose);
    }

    /// <summary>
    /// Returns an SQL fragment that starts with "AND ". LoadData strips that prefix with
    /// Substring(4), so every branch must keep exactly those four characters. Any unlisted text
    /// falls back to 'N', the same as "จ่าย".
    /// </summary>
    private string GetRecvFlagCondition(string flagText)
    {
        string condition = string.Empty;
        switch (flagText)
        {
            case "รับ": condition = "AND a.fd_recv_flag = 'Y'"; break;
            case "จ่าย": condition = "AND a.fd_recv_flag = 'N'"; break;
            case "งดเก็บ": condition = "AND a.fd_recv_flag = 'X'"; break;
            default: condition = "AND a.fd_recv_flag = 'N'"; break;
        }

        return condition;
    }


    /// <summary>
    /// Runs once from Load: seeds the date pickers, the branch lookup, the column formats and the
    /// three flag combos.
    /// </summary>
    private void InitializeData()
	{
		dateStart = new DateTime(DateTime.Today.Year,DateTime.Today.Month,1);
        dateEnd = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
		// Example: for a 30-day month, dateEnd goes from the 1st of next month minus 1 ms to the
		// 30th at 23:59:59.999, so the inclusive <= bound covers the whole last day.
		dateEnd = dateEnd.AddMonths(1).AddMilliseconds(-1);
        dateFrom.EditValue = dateStart;
        dateTo.EditValue = dateEnd;
        lookupService.LoadLookupByCode(lkSub, "st_flag_all");
        BeepPlayer.FormatTextColumn(colChqNum);
        BeepPlayer.FormatTextColumn(colStatus);
        BeepPlayer.FormatTextColumn(colStatusFlag);
        BeepPlayer.FormatQuantity(colN);
        // Total and balance columns appear only when Settings2.ShowAdvancedColumns is set.
        colTotal.Visible = Settings2.ShowAdvancedColumns;
        colChq.Visible = Settings2.ShowAdvancedColumns;

        // All three combos get the same choices, and their designer settings disable typing, so
        // the user can only pick one of these.
        cbo1.Properties.Items.Add("รับ");
        cbo1.Properties.Items.Add("จ่าย");
        cbo1.Properties.Items.Add("งดเก็บ");

        cbo2.Properties.Items.Add("รับ");
        cbo2.Properties.Items.Add("จ่าย");
        cbo2.Properties.Items.Add("งดเก็บ");

        cbo3.Properties.Items.Add("รับ");
        cbo3.Properties.Items.Add("จ่าย");
        cbo3.Properties.Items.Add("งดเก็บ");

        // Defaults give one row per flag value, so a fresh search covers 'Y', 'N' and 'X'
        // together.
        cbo1.EditValue = "รับ";
        cbo2.EditValue = "จ่าย";
        cbo3.EditValue = "งดเก็บ";

	}
    
	private void LoadData()
	{
		dateStart = dateFrom.DateTime;
		dateEnd = dateTo.DateTime;

		string condition = string.Empty;
        System.Data.DataTable table = null;
        // Date bounds are part of every condition; the check below appends the same pair again
        // when both pickers show text.
        condition = "AND a.fd_date >= @fd_date AND a.fd_date <= @fd_date_end";
        if (!dateFrom.Text.Equals(string.Empty) && !dateTo.Text.Equals(string.Empty))
        {
            condition = condition + " AND a.fd_date >= @fd_date AND a.fd_date <= @fd_date_end";
        }
        // The number range applies only when both boxes hold non-blank text; a single filled box
        // adds no number filter.
        if (!txTo.Text.Trim().Equals(string.Empty) && !txFrom.Text.Trim().Equals(string.Empty))
        {
            condition = condition + " AND b.fd_no >= @fd_no_start AND b.fd_no <= @fd_no_end";
        }
        if (!lkSub.Text.Trim().Equals(string.Empty))
        {
            condition = condition + " AND c.fd_bum_code = @fd_bum_code";
        }
        // The three rows form one bracketed OR group, "AND ((r1) OR (r2) OR (r3))", so the "(("
        // opened here and the "))" on the third row must stay balanced. Example: "รับ" with ckAll2
        // unchecked yields "(a.fd_recv_flag = 'Y' AND a.fd_status_flag <> 'แก้ไข')".
        if (ckAll2.Checked)
            condition = condition + " AND ((" + GetRecvFlagCondition(cbo1.Text).Substring(4) + ")";            
        else
            condition = condition + " AND ((" + GetRecvFlagCondition(cbo1.Text).Substring(4) + " AND a.fd_status_flag <> 'แก้ไข')";

        if (ckAll.Checked)
            condition = condition + " OR (" + GetRecvFlagCondition(cbo2.Text).Substring(4) + ")";
        else
            condition = condition + " OR (" + GetRecvFlagCondition(cbo2.Text).Substring(4) + " AND a.fd_status_flag <> 'แก้ไข')";

        if (ckAll1.Checked)
            condition = condition + " OR (" + GetRecvFlagCondition(cbo3.Text).Substring(4) + "))";
        else
            condition = condition + " OR (" + GetRecvFlagCondition(cbo3.Text).Substring(4) + " AND a.fd_status_flag <> 'แก้ไข'))";	

        db.SetCondition(condition);
        // All five parameters are bound on every search, even for clauses that were not added;
        // number and branch values go in as raw EditValue.
        db.AddParameter("@fd_date", dateStart);
        db.AddParameter("@fd_date_end", dateEnd);
        db.AddParameter("@fd_no_start", txFrom.EditValue);
        db.AddParameter("@fd_no_end", txTo.EditValue);
        db.AddParameter("@fd_bum_code", lkSub.EditValue);
        table = null;
        // A positive result from LoadTable returns early, so the grid keeps showing the
        // previous search's rows.
        if (db.LoadTable("POS_SetRepStatementRecv", ref table, true) > 0) return;
        

        gcView.DataSource = table;

		

	}


    private void btnSearch_Click(object sender, EventArgs e)
	{
        LoadData();
	}

    private void btnClose_Click(object sender, EventArgs e)
	{
		Close();
	}

    private void pbSub_Click(object sender, EventArgs e)
    {
        reportActions.LoadDefaultTextByKey(lkSub, "st_flag_all");
    }

    private void txFrom_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
            reportActions.ApplyDecodedText(txFrom);
    }

    private void txFrom_EditValueChanged(object sender, EventArgs e)
    {
        // Copies the start number into the end box, so typing a single number searches just that
        // one unless the end is changed afterwards.
        txTo.EditValue = txFrom.Text;
    }

    private void txTo_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
            reportActions.ApplyDecodedText(txTo);
    }

    private void pbEnd_Click(object sender, EventArgs e)
    {
        reportActions.FormatTextEdit(txTo);
    }

    private void pbStart_Click(object sender, EventArgs e)
    {
        reportActions.FormatTextEdit(txFrom);
    }

    /// <summary>
    /// ckAll2 and ckTran2 mirror each other for row one. Setting one fires the other's handler,
    /// which sets the first to the value it already holds, so the chain ends there. The designer
    /// starts ckAll2, ckAll and ckTran checked, so rows one and two include every status and row
    /// three excludes 'แก้ไข'.
    /// </summary>
    private void ckAll2_CheckedChanged(object sender, EventArgs e)
    {
        if (ckAll2.Checked)
        {
            ckTran2.Checked = false;
        }
        else
            ckTran2.Checked = true;
    }

    /// <summary>
    /// Same pairing for row two (cbo2): ckAll against ckTran1.
    /// </summary>
    private void ckAll_CheckedChanged(object sender, EventArgs e)
    {
        if (ckAll.Checked)
        {
            ckTran1.Checked = false;
        }
        else
            ckTran1.Checked = true;
    }

    /// <summary>
    /// Row three (cbo3): ckAll1 against ckTran.
    /// </summary>
    private void ckAll1_CheckedChanged(object sender, EventArgs e)
    {
        if (ckAll1.Checked)
        {
            ckTran.Checked = false;
        }
        else
            ckTran.Checked = true;
    }

    /// <summary>
    /// Reverse side of the row-one pair; see ckAll2_CheckedChanged.
    /// </summary>
    private void ckTran2_CheckedChanged(object sender, EventArgs e)
    {
        if (ckTran2.Checked)
        {
            ckAll2.Checked = false;
        }
        else
            ckAll2.Checked = true;
    }

    private void ckTran1_CheckedChanged(object sender, EventArgs e)
    {
        if (ckTran1.Checked)
        {
            ckAll.Checked = false;
        }
        else
            ckAll.Checked = true;
    }

    private void ckTran_CheckedChanged(object sender, EventArgs e)
    {
        if (ckTran.Checked)
        {
            ckAll1.Checked = false;
        }
        else
            ckAll1.Checked = true;
    }

    /// <summary>
    /// Suppresses the grid's right-click menus.
    /// </summary>
    private void gvView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }

    
    /// <summary>
    /// Disposes the designer components before the base form cleans up.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Designer layout: a top panel of filters, a fill-docked grid and a bottom panel with Close.
    /// The date pickers start with a null EditValue until InitializeData sets them.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LedgerReportForm3));
        this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
        this.pnBottom = new DevExpress.XtraEditors.PanelControl();
        this.btnRefuse = new DevExpress.XtraEditors.SimpleButton();
        this.pnClose = new System.Windows.Forms.Panel();
        this.btnClose = new DevExpress.XtraEditors.SimpleButton();
        this.pnHead = new DevExpress.XtraEditors.PanelControl();
        this.ckTran = new DevExpress.XtraEditors.CheckButton();
        this.ckAll1 = new DevExpress.XtraEditors.CheckButton();
        this.lbRprt3 = new DevExpress.XtraEditors.LabelControl();
        this.cbo3 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.ckTran1 = new DevExpress.XtraEditors.CheckButton();
        this.ckAll = new DevExpress.XtraEditors.CheckButton();
        this.lbRprt2 = new DevExpress.XtraEditors.LabelControl();
        this.cbo2 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.ckTran2 = new DevExpress.XtraEditors.CheckButton();
        this.ckAll2 = new DevExpress.XtraEditors.CheckButton();
        this.lbRprt = new DevExpress.XtraEditors.LabelControl();
        this.cbo1 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.pbEnd = new DevExpress.XtraEditors.SimpleButton();
        this.lbTo = new DevExpress.XtraEditors.LabelControl();
        this.txTo = new DevExpress.XtraEditors.TextEdit();
        this.pbStart = new DevExpress.XtraEditors.SimpleButton();
        this.txFrom = new DevExpress.XtraEditors.TextEdit();
        this.lbPosNo = new DevExpress.XtraEditors.LabelControl();
        this.lbTo2 = new DevExpress.XtraEditors.LabelControl();
        this.pbSub = new DevExpress.XtraEditors.SimpleButton();
        this.lkSub = new DevExpress.XtraEditors.LookUpEdit();
        this.lbSub = new DevExpress.XtraEditors.LabelControl();
        this.dateFrom = new DevExpress.XtraEditors.DateEdit();
        this.dateTo = new DevExpress.XtraEditors.DateEdit();
        this.lbSt = new DevExpress.XtraEditors.LabelControl();
        this.gcView = new DevExpress.XtraGrid.GridControl();
        this.gvView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colBumCode = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colNo = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colRecv = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colAccName = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colChqNum = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colN = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colStatusFlag = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colChq = new DevExpress.XtraGrid.Columns.GridColumn();
        ((System.ComponentModel.ISupportInitialize)(this.pnBottom)).BeginInit();
        this.pnBottom.SuspendLayout();
        this.pnClose.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pnHead)).BeginInit();
        this.pnHead.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cbo3.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbo2.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbo1.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkSub.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gcView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvView)).BeginInit();
        this.SuspendLayout();
        // 
        // btnSearch
        // 
        this.btnSearch.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnSearch.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.btnSearch.Appearance.Options.UseFont = true;
        this.btnSearch.Appearance.Options.UseForeColor = true;
        this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("BtnApprove.Image")));
        this.btnSearch.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
        this.btnSearch.Location = new System.Drawing.Point(694, 52);
        this.btnSearch.Name = "BtnSearch";
        this.btnSearch.Size = new System.Drawing.Size(83, 36);
        this.btnSearch.TabIndex = 25;
        this.btnSearch.Text = "Search";
        this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
        // 
        // pnBottom
        // 
        this.pnBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.pnBottom.Controls.Add(this.btnRefuse);
        this.pnBottom.Controls.Add(this.pnClose);
        this.pnBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.pnBottom.Location = new System.Drawing.Point(0, 384);
        this.pnBottom.Name = "PnBottom";
        this.pnBottom.Size = new System.Drawing.Size(794, 36);
        this.pnBottom.TabIndex = 2;
        // 
        // btnRefuse
        // 
        this.btnRefuse.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnRefuse.Image = ((System.Drawing.Image)(resources.GetObject("BtnRefuse.Image")));
        this.btnRefuse.Location = new System.Drawing.Point(12, 7);
        this.btnRefuse.Name = "BtnRefuse";
        this.btnRefuse.Size = new System.Drawing.Size(104, 24);
        this.btnRefuse.TabIndex = 2;
        this.btnRefuse.Text = "Refuse";
        this.btnRefuse.Visible = false;
        // 
        // pnClose
        // 
        this.pnClose.Controls.Add(this.btnClose);
        this.pnClose.Dock = System.Windows.Forms.DockStyle.Right;
        this.pnClose.Location = new System.Drawing.Point(694, 0);
        this.pnClose.Name = "pnClose";
        this.pnClose.Size = new System.Drawing.Size(100, 36);
        this.pnClose.TabIndex = 0;
        // 
        // btnClose
        // 
        this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
        this.btnClose.Location = new System.Drawing.Point(10, 6);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(84, 24);
        this.btnClose.TabIndex = 0;
        this.btnClose.Text = "Close";
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // pnHead
        // 
        this.pnHead.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.pnHead.Controls.Add(this.ckTran);
        this.pnHead.Controls.Add(this.ckAll1);
        this.pnHead.Controls.Add(this.lbRprt3);
        this.pnHead.Controls.Add(this.cbo3);
        this.pnHead.Controls.Add(this.ckTran1);
        this.pnHead.Controls.Add(this.ckAll);
        this.pnHead.Controls.Add(this.lbRprt2);
        this.pnHead.Controls.Add(this.cbo2);
        this.pnHead.Controls.Add(this.ckTran2);
        this.pnHead.Controls.Add(this.ckAll2);
        this.pnHead.Controls.Add(this.lbRprt);
        this.pnHead.Controls.Add(this.cbo1);
        this.pnHead.Controls.Add(this.pbEnd);
        this.pnHead.Controls.Add(this.lbTo);
        this.pnHead.Controls.Add(this.txTo);
        this.pnHead.Controls.Add(this.pbStart);
        this.pnHead.Controls.Add(this.txFrom);
        this.pnHead.Controls.Add(this.lbPosNo);
        this.pnHead.Controls.Add(this.lbTo2);
        this.pnHead.Controls.Add(this.pbSub);
        this.pnHead.Controls.Add(this.lkSub);
        this.pnHead.Controls.Add(this.lbSub);
        this.pnHead.Controls.Add(this.dateFrom);
        this.pnHead.Controls.Add(this.btnSearch);
        this.pnHead.Controls.Add(this.dateTo);
        this.pnHead.Controls.Add(this.lbSt);
        this.pnHead.Dock = System.Windows.Forms.DockStyle.Top;
        this.pnHead.Location = new System.Drawing.Point(0, 0);
        this.pnHead.Name = "PnHead";
        this.pnHead.Size = new System.Drawing.Size(794, 99);
        this.pnHead.TabIndex = 0;
        // 
        // ckTran
        // 
        this.ckTran.Checked = true;
        this.ckTran.Image = ((System.Drawing.Image)(resources.GetObject("ckTran.Image")));
        this.ckTran.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.ckTran.Location = new System.Drawing.Point(658, 65);
        this.ckTran.Name = "ckTran";
        this.ckTran.Size = new System.Drawing.Size(27, 25);
        this.ckTran.TabIndex = 24;
        this.ckTran.CheckedChanged += new System.EventHandler(this.ckTran_CheckedChanged);
        // 
        // ckAll1
        // 
        this.ckAll1.Image = ((System.Drawing.Image)(resources.GetObject("ckAll1.Image")));
        this.ckAll1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.ckAll1.Location = new System.Drawing.Point(631, 65);
        this.ckAll1.Name = "ckAll1";
        this.ckAll1.Size = new System.Drawing.Size(27, 25);
        this.ckAll1.TabIndex = 23;
        this.ckAll1.CheckedChanged += new System.EventHandler(this.ckAll1_CheckedChanged);
        // 
        // lbRprt3
        // 
        this.lbRprt3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lbRprt3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbRprt3.Location = new System.Drawing.Point(453, 71);
        this.lbRprt3.Name = "lbRprt3";
        this.lbRprt3.Size = new System.Drawing.Size(43, 13);
        this.lbRprt3.TabIndex = 21;
        this.lbRprt3.Text = "ยกเลิก";
        // 
        // cbo3
        // 
        this.cbo3.Location = new System.Drawing.Point(502, 68);
        this.cbo3.Name = "cbo3";
        this.cbo3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbo3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cbo3.Size = new System.Drawing.Size(123, 20);
        this.cbo3.TabIndex = 22;
        // 
        // ckTran1
        // 
        this.ckTran1.Image = ((System.Drawing.Image)(resources.GetObject("ckTran1.Image")));
        this.ckTran1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.ckTran1.Location = new System.Drawing.Point(658, 38);
        this.ckTran1.Name = "ckTran1";
        this.ckTran1.Size = new System.Drawing.Size(27, 25);
        this.ckTran1.TabIndex = 20;
        this.ckTran1.CheckedChanged += new System.EventHandler(this.ckTran1_CheckedChanged);
        // 
        // ckAll
        // 
        this.ckAll.Checked = true;
        this.ckAll.Image = ((System.Drawing.Image)(resources.GetObject("ckAll.Image")));
        this.ckAll.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.ckAll.Location = new System.Drawing.Point(631, 38);
        this.ckAll.Name = "ckAll";
        this.ckAll.Size = new System.Drawing.Size(27, 25);
        this.ckAll.TabIndex = 19;
        this.ckAll.CheckedChanged += new System.EventHandler(this.ckAll_CheckedChanged);
        // 
        // lbRprt2
        // 
        this.lbRprt2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lbRprt2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbRprt2.Location = new System.Drawing.Point(453, 44);
        this.lbRprt2.Name = "lbRprt2";
        this.lbRprt2.Size = new System.Drawing.Size(43, 13);
        this.lbRprt2.TabIndex = 17;
        this.lbRprt2.Text = "จ่าย";
        // 
        // cbo2
        // 
        this.cbo2.Location = new System.Drawing.Point(502, 41);
        this.cbo2.Name = "cbo2";
        this.cbo2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbo2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cbo2.Size = new System.Drawing.Size(123, 20);
        this.cbo2.TabIndex = 18;
        // 
        // ckTran2
        // 
        this.ckTran2.Image = ((System.Drawing.Image)(resources.GetObject("ckTran2.Image")));
        this.ckTran2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.ckTran2.Location = new System.Drawing.Point(658, 11);
        this.ckTran2.Name = "ckTran2";
        this.ckTran2.Size = new System.Drawing.Size(27, 25);
        this.ckTran2.TabIndex = 16;
        this.ckTran2.CheckedChanged += new System.EventHandler(this.ckTran2_CheckedChanged);
        // 
        // ckAll2
        // 
        this.ckAll2.Checked = true;
        this.ckAll2.Image = ((System.Drawing.Image)(resources.GetObject("ckAll2.Image")));
        this.ckAll2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.ckAll2.Location = new System.Drawing.Point(631, 11);
        this.ckAll2.Name = "ckAll2";
        this.ckAll2.Size = new System.Drawing.Size(27, 25);
        this.ckAll2.TabIndex = 15;
        this.ckAll2.CheckedChanged += new System.EventHandler(this.ckAll2_CheckedChanged);
        // 
        // lbRprt
        // 
        this.lbRprt.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lbRprt.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbRprt.Location = new System.Drawing.Point(453, 17);
        this.lbRprt.Name = "lbRprt";
        this.lbRprt.Size = new System.Drawing.Size(43, 13);
        this.lbRprt.TabIndex = 13;
        this.lbRprt.Text = "รับ";
        // 
        // cbo1
        // 
        this.cbo1.Location = new System.Drawing.Point(502, 14);
        this.cbo1.Name = "cbo1";
        this.cbo1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbo1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cbo1.Size = new System.Drawing.Size(123, 20);
        this.cbo1.TabIndex = 14;
        // 
        // pbEnd
        // 
        this.pbEnd.Image = ((System.Drawing.Image)(resources.GetObject("BtnFinish1.Image")));
        this.pbEnd.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.pbEnd.Location = new System.Drawing.Point(423, 11);
        this.pbEnd.Name = "pbEnd";
        this.pbEnd.Size = new System.Drawing.Size(26, 23);
        this.pbEnd.TabIndex = 5;
        this.pbEnd.Click += new System.EventHandler(this.pbEnd_Click);
        // 
        // lbTo
        // 
        this.lbTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lbTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbTo.Location = new System.Drawing.Point(258, 15);
        this.lbTo.Name = "lbTo";
        this.lbTo.Size = new System.Drawing.Size(37, 13);
        this.lbTo.TabIndex = 3;
        this.lbTo.Text = "ถึงเล่มที่";
        // 
        // txTo
        // 
        this.txTo.Location = new System.Drawing.Point(297, 12);
        this.txTo.Name = "txTo";
        this.txTo.Size = new System.Drawing.Size(123, 20);
        this.txTo.TabIndex = 4;
        this.txTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txTo_KeyDown);
        // 
        // pbStart
        // 
        this.pbStart.Image = ((System.Drawing.Image)(resources.GetObject("BtnFinish.Image")));
        this.pbStart.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.pbStart.Location = new System.Drawing.Point(232, 11);
        this.pbStart.Name = "pbStart";
        this.pbStart.Size = new System.Drawing.Size(26, 23);
        this.pbStart.TabIndex = 2;
        this.pbStart.Click += new System.EventHandler(this.pbStart_Click);
        // 
        // txFrom
        // 
        this.txFrom.Location = new System.Drawing.Point(106, 12);
        this.txFrom.Name = "txFrom";
        this.txFrom.Size = new System.Drawing.Size(123, 20);
        this.txFrom.TabIndex = 1;
        this.txFrom.EditValueChanged += new System.EventHandler(this.txFrom_EditValueChanged);
        this.txFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txFrom_KeyDown);
        // 
        // lbPosNo
        // 
        this.lbPosNo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lbPosNo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbPosNo.Location = new System.Drawing.Point(15, 15);
        this.lbPosNo.Name = "lbPosNo";
        this.lbPosNo.Size = new System.Drawing.Size(87, 13);
        this.lbPosNo.TabIndex = 0;
        this.lbPosNo.Text = "เลขที่ใบเสร็จ จาก :";
        // 
        // lbTo2
        // 
        this.lbTo2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lbTo2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbTo2.Location = new System.Drawing.Point(260, 39);
        this.lbTo2.Name = "lbTo2";
        this.lbTo2.Size = new System.Drawing.Size(34, 13);
        this.lbTo2.TabIndex = 8;
        this.lbTo2.Text = "ถึงวันที่";
        // 
        // pbSub
        // 
        this.pbSub.Image = ((System.Drawing.Image)(resources.GetObject("BtnFinish2.Image")));
        this.pbSub.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.pbSub.Location = new System.Drawing.Point(232, 59);
        this.pbSub.Name = "pbSub";
        this.pbSub.Size = new System.Drawing.Size(26, 23);
        this.pbSub.TabIndex = 12;
        this.pbSub.Click += new System.EventHandler(this.pbSub_Click);
        // 
        // lkSub
        // 
        this.lkSub.Location = new System.Drawing.Point(106, 60);
        this.lkSub.Name = "lkSub";
        this.lkSub.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lkSub.Properties.NullText = "";
        this.lkSub.Size = new System.Drawing.Size(123, 20);
        this.lkSub.TabIndex = 11;
        // 
        // lbSub
        // 
        this.lbSub.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lbSub.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbSub.Location = new System.Drawing.Point(15, 63);
        this.lbSub.Name = "lbSub";
        this.lbSub.Size = new System.Drawing.Size(87, 13);
        this.lbSub.TabIndex = 10;
        this.lbSub.Text = "รหัสสาขา :";
        // 
        // dateFrom
        // 
        this.dateFrom.EditValue = null;
        this.dateFrom.Location = new System.Drawing.Point(106, 36);
        this.dateFrom.Name = "date1";
        this.dateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dateFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dateFrom.Size = new System.Drawing.Size(123, 20);
        this.dateFrom.TabIndex = 7;
        // 
        // dateTo
        // 
        this.dateTo.EditValue = null;
        this.dateTo.Location = new System.Drawing.Point(297, 36);
        this.dateTo.Name = "date2";
        this.dateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dateTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dateTo.Size = new System.Drawing.Size(123, 20);
        this.dateTo.TabIndex = 9;
        // 
        // lbSt
        // 
        this.lbSt.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lbSt.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbSt.Location = new System.Drawing.Point(15, 40);
        this.lbSt.Name = "lbSt";
        this.lbSt.Size = new System.Drawing.Size(87, 13);
        this.lbSt.TabIndex = 6;
        this.lbSt.Text = "วันที่ตั้งแต่ :";
        // 
        // gcView
        // 
        this.gcView.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gcView.Location = new System.Drawing.Point(0, 99);
        this.gcView.MainView = this.gvView;
        this.gcView.Name = "gcView";
        this.gcView.Size = new System.Drawing.Size(794, 285);
        this.gcView.TabIndex = 1;
        this.gcView.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gvView});
        // 
        // gvView
        // 
        this.gvView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colBumCode,
        this.colNo,
        this.colDate,
        this.colRecv,
        this.colAccName,
        this.colRemark,
        this.colChqNum,
        this.colN,
        this.colStatus,
        this.colStatusFlag,
        this.colTotal,
        this.colChq});
        this.gvView.GridControl = this.gcView;
        this.gvView.Name = "gvView";
        this.gvView.OptionsSelection.MultiSelect = true;
        this.gvView.OptionsView.ColumnAutoWidth = false;
        this.gvView.OptionsView.ShowGroupPanel = false;
        this.gvView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvView_PopupMenuShowing);
        // 
        // colBumCode
        // 
        this.colBumCode.AppearanceHeader.Options.UseTextOptions = true;
        this.colBumCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colBumCode.Caption = "รหัสสาขา";
        this.colBumCode.FieldName = "fc_bum_code";
        this.colBumCode.Name = "fc_bum_code";
        this.colBumCode.OptionsColumn.AllowEdit = false;
        this.colBumCode.OptionsColumn.ReadOnly = true;
        this.colBumCode.OptionsFilter.AllowAutoFilter = false;
        this.colBumCode.Visible = true;
        this.colBumCode.VisibleIndex = 0;
        this.colBumCode.Width = 156;
        // 
        // colNo
        // 
        this.colNo.AppearanceHeader.Options.UseTextOptions = true;
        this.colNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colNo.Caption = "เลขที่ใบสำคัญ";
        this.colNo.FieldName = "fd_no";
        this.colNo.Name = "fd_no";
        this.colNo.OptionsColumn.AllowEdit = false;
        this.colNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colNo.OptionsColumn.ReadOnly = true;
        this.colNo.OptionsFilter.AllowAutoFilter = false;
        this.colNo.OptionsFilter.AllowFilter = false;
        this.colNo.Visible = true;
        this.colNo.VisibleIndex = 1;
        this.colNo.Width = 121;
        // 
        // colDate
        // 
        this.colDate.AppearanceHeader.Options.UseTextOptions = true;
        this.colDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colDate.Caption = "วันที่ใบสำคัญ";
        this.colDate.DisplayFormat.FormatString = "dd/MM/yyyy";
        this.colDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        this.colDate.FieldName = "fd_date";
        this.colDate.Name = "fd_date";
        this.colDate.OptionsColumn.AllowEdit = false;
        this.colDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
        this.colDate.OptionsColumn.ReadOnly = true;
        this.colDate.OptionsFilter.AllowAutoFilter = false;
        this.colDate.OptionsFilter.AllowFilter = false;
        this.colDate.Visible = true;
        this.colDate.VisibleIndex = 2;
        this.colDate.Width = 104;
        // 
        // colRecv
        // 
        this.colRecv.AppearanceHeader.Options.UseTextOptions = true;
        this.colRecv.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colRecv.Caption = "รับ/จ่าย";
        this.colRecv.FieldName = "fd_recv";
        this.colRecv.Name = "fd_recv";
        this.colRecv.OptionsColumn.AllowEdit = false;
        this.colRecv.OptionsColumn.ReadOnly = true;
        this.colRecv.OptionsFilter.AllowAutoFilter = false;
        this.colRecv.Visible = true;
        this.colRecv.VisibleIndex = 3;
        // 
        // colAccName
        // 
        this.colAccName.AppearanceHeader.Options.UseTextOptions = true;
        this.colAccName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colAccName.Caption = "รายการบัญชี";
        this.colAccName.FieldName = "fd_accname";
        this.colAccName.Name = "fd_accname";
        this.colAccName.OptionsColumn.AllowEdit = false;
        this.colAccName.OptionsColumn.ReadOnly = true;
        this.colAccName.OptionsFilter.AllowAutoFilter = false;
        this.colAccName.Visible = true;
        this.colAccName.VisibleIndex = 4;
        this.colAccName.Width = 171;
        // 
        // colRemark
        // 
        this.colRemark.AppearanceHeader.Options.UseTextOptions = true;
        this.colRemark.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colRemark.Caption = "รายละเอียด";
        this.colRemark.FieldName = "fd_remark";
        this.colRemark.Name = "fd_remark";
        this.colRemark.OptionsColumn.AllowEdit = false;
        this.colRemark.OptionsColumn.ReadOnly = true;
        this.colRemark.OptionsFilter.AllowAutoFilter = false;
        this.colRemark.OptionsFilter.AllowFilter = false;
        this.colRemark.Visible = true;
        this.colRemark.VisibleIndex = 5;
        // 
        // colChqNum
        // 
        this.colChqNum.AppearanceHeader.Options.UseTextOptions = true;
        this.colChqNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colChqNum.Caption = "รายการเดินบัญชี";
        this.colChqNum.FieldName = "fd_chqnum";
        this.colChqNum.Name = "fd_chqnum";
        this.colChqNum.OptionsColumn.AllowEdit = false;
        this.colChqNum.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colChqNum.OptionsColumn.ReadOnly = true;
        this.colChqNum.OptionsFilter.AllowAutoFilter = false;
        this.colChqNum.OptionsFilter.AllowFilter = false;
        this.colChqNum.Visible = true;
        this.colChqNum.VisibleIndex = 6;
        this.colChqNum.Width = 128;
        // 
        // colN
        // 
        this.colN.AppearanceHeader.Options.UseTextOptions = true;
        this.colN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colN.Caption = "จำนวน";
        this.colN.FieldName = "fd_N";
        this.colN.Name = "fd_N";
        this.colN.OptionsColumn.AllowEdit = false;
        this.colN.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colN.OptionsFilter.AllowAutoFilter = false;
        this.colN.OptionsFilter.AllowFilter = false;
        this.colN.Visible = true;
        this.colN.VisibleIndex = 7;
        // 
        // colStatus
        // 
        this.colStatus.AppearanceHeader.Options.UseTextOptions = true;
        this.colStatus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colStatus.Caption = "สถานะ";
        this.colStatus.FieldName = "fc_status";
        this.colStatus.Name = "fc_status";
        this.colStatus.OptionsColumn.AllowEdit = false;
        this.colStatus.OptionsColumn.ReadOnly = true;
        this.colStatus.OptionsFilter.AllowAutoFilter = false;
        this.colStatus.OptionsFilter.AllowFilter = false;
        this.colStatus.Visible = true;
        this.colStatus.VisibleIndex = 8;
        this.colStatus.Width = 80;
        // 
        // colStatusFlag
        // 
        this.colStatusFlag.AppearanceHeader.Options.UseTextOptions = true;
        this.colStatusFlag.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colStatusFlag.Caption = "รายการ";
        this.colStatusFlag.FieldName = "fd_status_flag";
        this.colStatusFlag.Name = "fd_status_flag";
        this.colStatusFlag.OptionsColumn.AllowEdit = false;
        this.colStatusFlag.OptionsColumn.ReadOnly = true;
        this.colStatusFlag.OptionsFilter.AllowAutoFilter = false;
        this.colStatusFlag.OptionsFilter.AllowFilter = false;
        this.colStatusFlag.Width = 80;
        // 
        // colTotal
        // 
        this.colTotal.AppearanceHeader.Options.UseTextOptions = true;
        this.colTotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colTotal.Caption = "จำนวนเงิน";
        this.colTotal.DisplayFormat.FormatString = "n2";
        this.colTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        this.colTotal.FieldName = "fc_Total";
        this.colTotal.Name = "fc_Total";
        this.colTotal.OptionsColumn.AllowEdit = false;
        this.colTotal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colTotal.OptionsColumn.ReadOnly = true;
        this.colTotal.OptionsFilter.AllowAutoFilter = false;
        this.colTotal.OptionsFilter.AllowFilter = false;
        this.colTotal.Visible = true;
        this.colTotal.VisibleIndex = 9;
        this.colTotal.Width = 100;
        // 
        // colChq
        // 
        this.colChq.AppearanceHeader.Options.UseTextOptions = true;
        this.colChq.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colChq.Caption = "ยอดคงเหลือ";
        this.colChq.FieldName = "fc_Chq";
        this.colChq.Name = "fc_Chq";
        this.colChq.OptionsColumn.AllowEdit = false;
        this.colChq.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colChq.OptionsColumn.ReadOnly = true;
        this.colChq.OptionsFilter.AllowAutoFilter = false;
        this.colChq.OptionsFilter.AllowFilter = false;
        this.colChq.Visible = true;
        this.colChq.VisibleIndex = 10;
        this.colChq.Width = 100;
        // 
        // LedgerReportForm3
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(794, 420);
        this.Controls.Add(this.gcView);
        this.Controls.Add(this.pnHead);
        this.Controls.Add(this.pnBottom);
        this.Name = "frmStatementReportXray";
        this.Text = "รายงานสมุดฝากธนาคาร";
        this.Load += new System.EventHandler(this.LedgerReportForm3_Load);
        ((System.ComponentModel.ISupportInitialize)(this.pnBottom)).EndInit();
        this.pnBottom.ResumeLayout(false);
        this.pnClose.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.pnHead)).EndInit();
        this.pnHead.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.cbo3.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbo2.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbo1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkSub.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gcView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvView)).EndInit();
        this.ResumeLayout(false);

	}
    #endregion

    #region initial
    /// <summary>
    /// Designer fields; the handlers above refer to these names directly.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private SimpleButton btnSearch;
    private PanelControl pnBottom;
    private System.Windows.Forms.Panel pnClose;
    private SimpleButton btnClose;
    private PanelControl pnHead;
    private GridControl gcView;
    private GridView gvView;
    private GridColumn colNo;
    private GridColumn colDate;
    private GridColumn colChqNum;
    private DateEdit dateFrom;
    private DateEdit dateTo;
    private LabelControl lbSt;
    private SimpleButton pbSub;
    private LookUpEdit lkSub;
    private LabelControl lbSub;
    private LabelControl lbTo2;
    private SimpleButton pbEnd;
    private LabelControl lbTo;
    private TextEdit txTo;
    private SimpleButton pbStart;
    private TextEdit txFrom;
    private LabelControl lbPosNo;
    private SimpleButton btnRefuse;
    private GridColumn colBumCode;
    private GridColumn colRecv;
    private GridColumn colAccName;
    private GridColumn colStatus;
    private DevExpress.XtraEditors.CheckButton ckTran2;
    private DevExpress.XtraEditors.CheckButton ckAll2;
    private DevExpress.XtraEditors.LabelControl lbRprt;
    private DevExpress.XtraEditors.ComboBoxEdit cbo1;
    private DevExpress.XtraEditors.CheckButton ckTran;
    private DevExpress.XtraEditors.CheckButton ckAll1;
    private DevExpress.XtraEditors.LabelControl lbRprt3;
    private DevExpress.XtraEditors.ComboBoxEdit cbo3;
    private DevExpress.XtraEditors.CheckButton ckTran1;
    private DevExpress.XtraEditors.CheckButton ckAll;
    private DevExpress.XtraEditors.LabelControl lbRprt2;
    private DevExpress.XtraEditors.ComboBoxEdit cbo2;
    private GridColumn colRemark;
    private GridColumn colStatusFlag;
    private GridColumn colN;
    private GridColumn colTotal;
    private GridColumn colChq;
    #endregion
}
