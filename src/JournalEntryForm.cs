/*
 * Lists initvoucher rows joined to initdetail for one of three voucher types, chosen by the
 * constructor string. The user can tick YESL or change PZRQ per row, and a save turns the whole
 * grid into one batch of update statements and voucher postings. Load runs InitializeVoucherType,
 * which sets the type-dependent fields, and then LoadVouchers, which fills the grid and the total.
 * XZBZ tracks the edit state: cell edits set it to 若不为空, which drives the permission check on save
 * and the prompts on refresh and close, and a successful save returns it to 浏览. queryStale is set
 * by filter changes and cleared by a successful load, and view and print refuse to run while it is
 * set.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

public sealed class JournalEntryForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Query helper shared by both reads in this form, which always call Prepare, then
    /// AddParameter, then Fill.
    /// </summary>
    private PostgresAccess db;
    private LookupService lookupService;
    /// <summary>
    /// Supplies the direction aliases in InitializeVoucherType and runs every Post call made during
    /// a save.
    /// </summary>
    private LookupBinder ZDBMH;
    private TransactionRepository transactionRepository;
    private PriceCalculator2 KMMC;
    private Bootstrapper bootstrapper;
    /// <summary>
    /// Edit state. It starts as 浏览, MarkModified sets it to 若不为空, and a successful save sets it
    /// back to 浏览. SaveVouchers, OnRefreshClick and OnFormClosing read it.
    /// </summary>
    private BeepPlayer.EditMode XZBZ;
    /// <summary>
    /// True after a filter change until LoadVouchers binds a new result. OnViewClick and
    /// OnPrintClick refuse to run while it is true.
    /// </summary>
    private bool queryStale;
    /// <summary>
    /// The table LoadVouchers last filled. It is bound to the grid and also added to reportData, so
    /// grid edits show up in the report output.
    /// </summary>
    private DataTable resultTable;
    private IContainer components;
    private Panel topPanel;
    private Panel bottomPanel;
    private SimpleButton closeButton;
    private SimpleButton analysisButton;
    private LabelControl amountLabel;
    private TextEdit amountEdit;
    private GridControl businessDetailGrid;
    private GridView gridView;
    private GridColumn colSubjectCode;
    private GridColumn colVoucherDate;
    private GridColumn colAttribute;
    private GridColumn colChargeAmount;
    private GridColumn colTypeCaption;
    private GridColumn colBalanceFlag;
    private RepositoryItemCheckEdit balanceCheckEdit;
    private LabelControl subjectLabelControl;
    private LookUpEdit subjectSelectEdit;
    private LabelControl summaryLabel;
    private TextEdit summaryEdit;
    private Panel totalPanel;
    private SimpleButton clearButton;
    private SimpleButton clearFilterButton;
    private SimpleButton queryButton;
    private GridColumn colNote;
    private SimpleButton printButton;
    private SimpleButton viewButton;
    private GridColumn colSummary;
    private GridColumn colItemCode;
    private LabelControl emendLabel;
    private CheckEdit emendCheck;
    /// <summary>
    /// Voucher type from the constructor, compared against the three literal type names in every
    /// branch. A value that matches none of them leaves the type fields below empty.
    /// </summary>
    private string JPZB = string.Empty;
    /// <summary>
    /// Set per type; it is passed to BeginStatement and picks the lock update after a save.
    /// </summary>
    private string JB = string.Empty;
    private string XZBL = string.Empty;
    /// <summary>
    /// Label key that PrepareReportData puts in the report header table.
    /// </summary>
    private string TJ = string.Empty;
    /// <summary>
    /// Rebuilt by each PrepareReportData call from resultTable plus a header table.
    /// </summary>
    private DataSet reportData = new DataSet(StringTable.GetString2(-1716772986));
    /// <summary>
    /// Type name passed to QueryResultForm and to UpdateLock after a save.
    /// </summary>
    private string JFPZ = string.Empty;
    /// <summary>
    /// Direction alias for the form's own side. Only the PostYearEntries call reads it.
    /// </summary>
    private string ZJSYDVR = string.Empty;
    /// <summary>
    /// Opposite-side alias after load; SaveVouchers later replaces it with row values.
    /// </summary>
    private string ZCYDVR = string.Empty;
    /// <summary>
    /// Written into the audit record after a successful save.
    /// </summary>
    public string operatorName = string.Empty;

    /// <summary>
    /// Controls are built before the helpers are created against SharedState.CurrentSession.
    /// Nothing is queried until the Load event fires.
    /// </summary>
    public JournalEntryForm(string voucherType)
    {
        this.InitializeComponent();
        this.db = new PostgresAccess(SharedState.CurrentSession);
        this.JPZB = voucherType;
        this.lookupService = new LookupService(SharedState.CurrentSession);
        this.ZDBMH = new LookupBinder();
        this.XZBZ = BeepPlayer.EditMode.浏览;
        this.bootstrapper = new Bootstrapper();
        this.KMMC = new PriceCalculator2(SharedState.CurrentSession);
        this.transactionRepository = new TransactionRepository();
    }

    /// <summary>
    /// Configures lookups, captions and the direction fields for the current voucher type. JB
    /// supplies the PZATTR filter word and the save mode, and ZJSYDVR/ZCYDVR hold the two direction
    /// values passed to PostYearEntries.
    /// </summary>
    private void InitializeVoucherType()
    {
        // Formats the grid amount column and the read-only total before the type branch, so the
        // formatting applies for any type.
        BeepPlayer.FormatRateEdit(this.colChargeAmount);
        BeepPlayer.FormatAmount(this.amountEdit, true);
        if (this.JPZB.Equals("借方凭证"))
        {
            this.lookupService.LoadLookupByCode(this.subjectSelectEdit, "借方科目");
            this.subjectLabelControl.Text = "INIT_L_JFKMBM";
            this.colTypeCaption.Caption = "借方合计";
            this.Text = "借方凭证";
            this.JB = "借方";
            this.TJ = "INIT_L_YE_JF";
            this.JFPZ = "借方凭证";
            // Debit type takes its own side from INIT_L_JF and the opposite side from INIT_L_DF.
            // The credit branch swaps these, and the general branch uses INIT_L_JF for both.
            this.ZJSYDVR = this.ZDBMH.LookupNameAlias("INIT_L_JF");
            this.ZCYDVR = this.ZDBMH.LookupNameAlias("INIT_L_DF");
        }
        else if (this.JPZB.Equals("贷方凭证"))
        {
            this.lookupService.LoadLookupByCode(this.subjectSelectEdit, "贷方科目");
            this.subjectLabelControl.Text = "INIT_L_DFKMBM";
            this.colTypeCaption.Caption = "贷方合计";
            this.Text = "贷方凭证";
            this.JB = "贷方";
            this.TJ = "INIT_L_YE_DF";
            this.JFPZ = "贷方凭证";
            this.ZJSYDVR = this.ZDBMH.LookupNameAlias("INIT_L_DF");
            this.ZCYDVR = this.ZDBMH.LookupNameAlias("INIT_L_JF");
        }
        else if (this.JPZB.Equals("通用凭证"))
        {
            this.lookupService.LoadLookupByCode(this.subjectSelectEdit, "通用科目");
            this.subjectLabelControl.Text = "INIT_L_TYKMMC";
            this.colTypeCaption.Caption = "INIT_L_TYHJ";
            this.Text = "INIT_ComPZ_Form_Title";
            this.JB = "通用";
            this.TJ = "INIT_L_TYYE";
            this.JFPZ = "通用凭证";
            this.ZJSYDVR = this.ZDBMH.LookupNameAlias("INIT_L_JF");
            this.ZCYDVR = this.ZDBMH.LookupNameAlias("INIT_L_JF");
        }
        // Clearing the subject raises EditValueChanged when the value actually changes, which runs
        // OnSubjectChanged and a load.
        this.subjectSelectEdit.EditValue = string.Empty;
        this.XZBL = "新制";
        this.printButton.Visible = false;
        // Unchecking raises OnEmendCheckedChanged only if the box was checked.
        this.emendCheck.Checked = false;
    }

    private void LoadVouchers()
    {
        string left = string.Empty;
        // With no subject and emend unchecked, the grid is emptied without a query. With emend
        // checked and no subject, the SQL below gets no where clause, so every initvoucher row of
        // any PZATTR is returned.
        if (Convert.ToString(this.subjectSelectEdit.EditValue).Equals(string.Empty) && !this.emendCheck.Checked)
        {
            this.businessDetailGrid.DataSource = null;
            return;
        }
        if (this.JPZB.Equals("借方凭证"))
        {
            // All three branches select the same columns. They differ only in which amount column
            // becomes JE (JFJE, DFJE or GTJE) and in the PZATTR filter word.
            left = "select  \r\n\t\ta.KMBM,\r\n\t\ta.PZZY,\r\n\t\ta.ZTBM,\r\n\t\ta.YESL,\r\n\t\ta.YEDATE as 'PZRQ',\r\n\t\ta.JFJE as 'JE',\r\n\t\tb.KMMC,\r\n\t\tb.YEFX,\r\n\t\tb.XJBZ,\r\n\t\tb.XMBM\r\n\t\t\r\n\tfrom initvoucher a left join initdetail as b\r\n\ton a.KMBM=b.KMBM";
            if (!Convert.ToString(this.subjectSelectEdit.EditValue).Equals(string.Empty))
            {
                left += "\r\n\t\twhere a.PZATTR='借方' and b.KMBM=@KMBM and a.PZZY like @PZZY";
            }
            left += "\r\n\t\torder by a.kmbm";
        }
        else if (this.JPZB.Equals("贷方凭证"))
        {
            left = "select  \r\n\t\ta.KMBM,\r\n\t\ta.PZZY,\r\n\t\ta.ZTBM,\r\n\t\ta.YESL,\r\n\t\ta.YEDATE as 'PZRQ',\r\n\t\ta.DFJE as 'JE',\r\n\t\tb.KMMC,\r\n\t\tb.YEFX,\r\n\t\tb.XJBZ,\r\n\t\tb.XMBM\r\n\t\t\r\n\tfrom initvoucher a left join initdetail as b\r\n\ton a.KMBM=b.KMBM";
            if (!Convert.ToString(this.subjectSelectEdit.EditValue).Equals(string.Empty))
            {
                left += "\r\n\t\twhere a.PZATTR='贷方' and b.KMBM=@KMBM and a.PZZY like @PZZY";
            }
            left += "\r\n\t\torder by a.kmbm";
        }
        else if (this.JPZB.Equals("通用凭证"))
        {
            left = "select  \r\n\t\ta.KMBM,\r\n\t\ta.PZZY,\r\n\t\ta.ZTBM,\r\n\t\ta.YESL,\r\n\t\ta.YEDATE as 'PZRQ',\r\n\t\ta.GTJE as 'JE',\r\n\t\tb.KMMC,\r\n\t\tb.YEFX,\r\n\t\tb.XJBZ,\r\n\t\tb.XMBM\r\n\t\t\r\n\tfrom initvoucher a left join initdetail as b\r\n\ton a.KMBM=b.KMBM";
            if (!Convert.ToString(this.subjectSelectEdit.EditValue).Equals(string.Empty))
            {
                left += "\r\n\t\twhere a.PZATTR='通用' and b.KMBM=@KMBM and a.PZZY like @PZZY";
            }
            left += "\r\n\t\torder by a.kmbm";
        }
        // Both parameters are bound even when the where clause was left out.
        this.db.Prepare(left);
        this.db.AddParameter("@KMBM", this.subjectSelectEdit.EditValue);
        // The summary is wrapped in wildcards: typing ab gives %ab% and matches any PZZY
        // containing ab, while an empty box gives %%, which matches every non-null PZZY.
        this.db.AddParameter("@PZZY", "%" + this.summaryEdit.Text + "%");
        // Cleared before the fill so the earlier table is not kept if Fill does not assign one.
        this.resultTable = null;
        // A positive return from Fill is treated as failure, and the method returns with the grid,
        // the total and queryStale as they were.
        if (this.db.Fill(StringTable.GetString2(-1717462183), ref this.resultTable, true) > 0)
        {
            return;
        }
        this.businessDetailGrid.DataSource = this.resultTable;
        this.queryStale = false;
        this.UpdateTotal();
    }

    /// <summary>
    /// Sums JE over every row of the bound table into the read-only total; for example, rows of
    /// 100.00 and 250.50 give 350.50. It needs the grid bound to a DataTable, which LoadVouchers
    /// ensures by calling it right after binding.
    /// </summary>
    private void UpdateTotal()
    {
        DataTable dataTable = (DataTable)this.businessDetailGrid.DataSource;
        decimal d = default(decimal);
        foreach (DataRow dataRow in dataTable.Rows)
        {
            d += BeepPlayer.ToDecimal(dataRow["JE"]);
        }
        this.amountEdit.EditValue = d;
    }

    /// <summary>
    /// Queues work for all grid rows in one QueryBuilder2 and runs it with a single ExecuteBatch
    /// call. Any return before that call leaves the queued batch unexecuted.
    /// </summary>
    private void SaveVouchers()
    {
        if (this.JPZB.Equals("借方凭证"))
        {
            // The permission check applies only after a cell edit has set XZBZ to 若不为空. Each type
            // checks its own access code, and a refusal ends the save without a message from this
            // method.
            if (this.XZBZ == BeepPlayer.EditMode.若不为空 && !this.bootstrapper.HasAccess(StringTable.GetString2(-1717047334), Bootstrapper.AccessLevel.OK_Refesh, true))
            {
                return;
            }
        }
        else if (this.JPZB.Equals("贷方凭证"))
        {
            if (this.XZBZ == BeepPlayer.EditMode.若不为空 && !this.bootstrapper.HasAccess("mm2236", Bootstrapper.AccessLevel.OK_Refesh, true))
            {
                return;
            }
        }
        else if (this.JPZB.Equals("通用凭证") && this.XZBZ == BeepPlayer.EditMode.若不为空 && !this.bootstrapper.HasAccess("mm2235", Bootstrapper.AccessLevel.OK_Refesh, true))
        {
            return;
        }
        string summary = string.Empty;
        QueryBuilder2 builder = new QueryBuilder2();
        string subjectCode = string.Empty;
        string itemCode = string.Empty;
        string errorText = string.Empty;
        DataTable rows = (DataTable)this.businessDetailGrid.DataSource;
        bool isBalance = false;
        decimal amount = default(decimal);
        // A null grid source and an empty table get the same message and both end the save.
        if (rows == null)
        {
            MessageBox.Show(string.Format("mmm24546", new object[0]), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        if (rows.Rows.Count <= 0)
        {
            MessageBox.Show(string.Format("mmm24546", new object[0]), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        foreach (DataRow dataRow in rows.Rows)
        {
            // The sequence restarts at 1 for each grid row, so line numbers passed to PostMonthlyEntries are
            // counted per subject row, not across the whole batch.
            int sequence = 1;
            isBalance = false;
            subjectCode = BeepPlayer.ToText(dataRow["KMBM"]);
            itemCode = BeepPlayer.ToText(dataRow["XMBM"]);
            isBalance = BeepPlayer.ToBool(dataRow["YESL"]);
            amount = BeepPlayer.ToDecimal(dataRow["JE"]);
            // Replaces the value from InitializeVoucherType with this row's ZTBM. The posting
            // calls below and all later rows see this value.
            this.ZCYDVR = BeepPlayer.ToText(dataRow["ZTBM"]);
            summary = BeepPlayer.ToText(dataRow["PZZY"]);
            DateTime voucherDate = BeepPlayer.ToDateTime(dataRow["PZRQ"]);
            string sql = string.Empty;
            // Only the debit and credit types read existing balance rows; for the general type sql
            // stays empty and the lookup is skipped.
            if (this.JPZB.Equals("借方凭证"))
            {
                sql = "  select * from initvoucher where PZATTR='借方' and KMBM=@KMBM ";
            }
            else if (this.JPZB.Equals("贷方凭证"))
            {
                sql = StringTable.GetString2(-1717443156);
                sql += StringTable.GetString2(-1717443537);
            }
            if (this.JPZB.Equals("借方凭证") || this.JPZB.Equals("贷方凭证"))
            {
                DataTable balanceRows = null;
                this.db.Prepare(sql);
                this.db.AddParameter("@KMBM", subjectCode);
                // A positive Fill return here abandons the whole save, including rows already
                // queued in builder.
                if (this.db.Fill("@kmbm", ref balanceRows, true) > 0)
                {
                    return;
                }
                foreach (DataRow balanceRow in balanceRows.Rows)
                {
                    string balanceType = BeepPlayer.ToText(balanceRow["yeark"]);
                    string balanceSummary = BeepPlayer.ToText(balanceRow["PZZY"]);
                    string cashFlag = BeepPlayer.ToText(balanceRow["XJBZ"]);
                    string accountSet = BeepPlayer.ToText(balanceRow["ZTBM"]);
                    decimal debitAmount = BeepPlayer.ToDecimal(balanceRow["JFJE"]);
                    decimal creditAmount = BeepPlayer.ToDecimal(balanceRow["DFJE"]);
                    // Example: yeark A and PZZY opening give 余额类型  A 摘要 opening, with two spaces
                    // after the first label.
                    string balanceRemark = "余额类型  " + balanceType + " 摘要 " + balanceSummary;
                    // Balance rows are posted only when the grid row's YESL is ticked. Both types
                    // pass 0 and the balance row's JFJE as the amount pair, and the credit type
                    // also queues a typed detail command with DFJE and JFJE.
                    if (isBalance)
                    {
                        if (this.JPZB.Equals("借方凭证"))
                        {
                            this.ZDBMH.PostMonthlyEntries(subjectCode, voucherDate, cashFlag, 0M, debitAmount, balanceRemark, itemCode, LookupBinder.TextKeyOne, "余额凭证", accountSet, ref builder, ref sequence);
                        }
                        else if (this.JPZB.Equals("贷方凭证"))
                        {
                            string balanceItemCode = BeepPlayer.ToText(balanceRow["XMBM"]);
                            this.ZDBMH.PostMonthlyEntries(subjectCode, voucherDate, cashFlag, 0M, debitAmount, balanceRemark, itemCode, LookupBinder.DefaultReportOptions, "余额凭证", accountSet, ref builder, ref sequence);
                            this.transactionRepository.BuildTypedDetailCommand(balanceType, balanceItemCode, creditAmount, debitAmount, ref builder);
                        }
                    }
                }
            }
            // These calls set YESL, plus YEFX and YEDATE when the row is a balance line, on the
            // initvoucher row matched by KMBM and PZATTR. AddToBatch ends that statement before the
            // voucher lines for the row are queued.
            builder.BeginStatement(QueryBuilder2.QueryMode.生成凭证, this.JB);
            builder.AddValue("YESL", isBalance);
            if (isBalance)
            {
                builder.AddValue("YEFX", false);
                builder.AddValue("YEDATE", voucherDate);
            }
            builder.AddCondition("KMBM", "PZATTR", subjectCode, string.Empty);
            builder.AddToBatch();
            // Period postings come after the update statement and keep numbering from whatever
            // value the monthly postings left in sequence.
            if (isBalance)
            {
                if (this.JPZB.Equals("借方凭证"))
                {
                    // Posts the grid row's JE in the first amount position, with 0 in the second.
                    this.ZDBMH.PostPeriodEntries(subjectCode, voucherDate, this.ZCYDVR, string.Empty, amount, 0M, summary, itemCode, LookupBinder.TextKeyOne, "余额凭证", string.Empty, ref builder, ref sequence);
                }
                else if (this.JPZB.Equals("贷方凭证"))
                {
                    this.ZDBMH.PostPeriodEntries(subjectCode, voucherDate, this.ZCYDVR, string.Empty, amount, 0M, summary, itemCode, LookupBinder.DefaultReportOptions, "余额凭证", string.Empty, ref builder, ref sequence);
                }
                else if (this.JPZB.Equals("通用凭证"))
                {
                    // The general voucher uses PostYearEntries instead of PostMonthlyEntries. It takes both direction
                    // values and no account set or sequence.
                    this.ZDBMH.PostYearEntries(subjectCode, voucherDate, string.Empty, this.ZCYDVR, this.ZJSYDVR, amount, 0M, summary, itemCode, LookupBinder.DefaultReportOptions, "余额凭证", ref builder);
                }
            }
        }
        int result = 0;
        // Zero from ExecuteBatch means success; any other result shows errorText through
        // ErrorReporter2.
        result = builder.ExecuteBatch(out errorText);
        builder = null;
        {
            if (result == 0)
            {
                // subjectCode here holds the last grid row's KMBM, so the audit entry names only
                // that subject.
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction.新建, string.Empty, StringTable.GetString2(-1717442919), string.Empty, subjectCode, EmptyMarker.AuditSeverity.凭证, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, this.operatorName);
                // Lock updates run only for the credit and general types under AppMode 万: one per
                // row with YESL ticked, using the row's KMBM as both key arguments. The debit type
                // has no case here.
                switch (this.JB)
                {
                    case "贷方":
                        if (Settings2.aiom == Settings2.AppMode.万)
                        {
                            foreach (DataRow dataRow3 in rows.Rows)
                            {
                                string code = BeepPlayer.ToText(dataRow3["KMBM"]);
                                if (BeepPlayer.ToBool(dataRow3["YESL"]))
                                {
                                    new SessionState(SharedState.CurrentSession).UpdateLock(this.JFPZ, BeepPlayer.EditMode.若为空, code, code);
                                }
                            }
                        }
                        break;
                    case "通用":
                        if (Settings2.aiom == Settings2.AppMode.万)
                        {
                            foreach (DataRow dataRow4 in rows.Rows)
                            {
                                string code = BeepPlayer.ToText(dataRow4["KMBM"]);
                                if (BeepPlayer.ToBool(dataRow4["YESL"]))
                                {
                                    new SessionState(SharedState.CurrentSession).UpdateLock(this.JFPZ, BeepPlayer.EditMode.若为空, code, code);
                                }
                            }
                        }
                        break;
                }
                MessageBox.Show(string.Format("mmmm34567", new object[0]), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Returning to 浏览 and reloading replaces the grid with the saved state and clears
                // queryStale if the fill succeeds.
                this.XZBZ = BeepPlayer.EditMode.浏览;
                this.LoadVouchers();
                return;
            }
            ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1717442972), new object[0]), errorText);
        }
    }

    private void PrepareReportData()
    {
        // Clearing first detaches resultTable from reportData; a DataTable can belong to only one
        // DataSet, so adding it again on a later call would otherwise throw.
        this.reportData.Tables.Clear();
        // With no result table the user is warned and reportData stays empty; callers check
        // resultTable themselves afterwards.
        if (this.resultTable == null)
        {
            MessageBox.Show("mmm24857", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }
        this.reportData.Tables.Add(this.resultTable);
        DataTable headerTable = null;
        ReportRowTable rowTable = new ReportRowTable();
        rowTable.SetValue("打印标题", this.Text);
        rowTable.SetValue("科目编码", this.subjectSelectEdit.Text);
        rowTable.SetValue("元素编码", this.summaryEdit.Text);
        rowTable.SetValue("INIT_L_YWMH", this.TJ);
        headerTable = rowTable.GetTable();
        this.reportData.Tables.Add(headerTable);
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
        // InitializeVoucherType must run before LoadVouchers, because it fills the subject lookup
        // and sets the type fields before the first query.
        BeepPlayer.ApplyStyle(this.gridView);
        this.InitializeVoucherType();
        this.LoadVouchers();
    }

    private void OnClearFilterClick(object sender, EventArgs e)
    {
        // Clearing the subject triggers OnSubjectChanged, which empties the grid when emend is
        // unchecked; clearing the summary only marks the query stale.
        this.summaryEdit.EditValue = string.Empty;
        this.subjectSelectEdit.EditValue = string.Empty;
    }

    private void OnQueryClick(object sender, EventArgs e)
    {
        this.LoadVouchers();
    }

    private void OnFormKeyDown(object sender, KeyEventArgs e)
    {
        // Enter is turned into Tab to move focus, then falls through to the switch, which has no
        // case for it.
        if (e.KeyCode == Keys.Return)
        {
            SendKeys.Send("{TAB}");
        }
        switch (e.KeyCode)
        {
            case Keys.PageUp:
                {
                    this.subjectSelectEdit.Focus();
                    return;
                }
            // F11 and F12 mirror the save and refresh buttons. The key is marked handled even when
            // the button is disabled.
            case Keys.F11:
                {
                    e.Handled = true;
                    if (this.analysisButton.Enabled)
                    {
                        this.OnSaveClick(null, null);
                        return;
                    }
                    break;
                }
            case Keys.F12:
                {
                    e.Handled = true;
                    if (this.clearButton.Enabled)
                    {
                        this.OnRefreshClick(null, null);
                        return;
                    }
                    break;
                }
            // Ctrl+End closes the form; End alone does nothing.
            case Keys.End:
                {
                    if (e.Control)
                    {
                        this.OnCloseClick(null, null);
                        return;
                    }
                    break;
                }
            // Page Down moves focus into the grid, or from the grid to the save button.
            case Keys.Next:
                {
                    if (!this.businessDetailGrid.Focused)
                    {
                        this.businessDetailGrid.Focus();
                        return;
                    }
                    this.analysisButton.Focus();
                    return;
                }
        }
    }

    private void OnSaveClick(object sender, EventArgs e)
    {
        this.SaveVouchers();
    }

    private void OnRefreshClick(object sender, EventArgs e)
    {
        // Asks for confirmation in the 若不为空 and 为空 states, because a reload replaces the grid
        // table and drops unsaved edits; answering No keeps them.
        if (this.XZBZ == BeepPlayer.EditMode.若不为空 || this.XZBZ == BeepPlayer.EditMode.为空)
        {
            DialogResult dialogResult = MessageBox.Show(string.Format("mmm23457", new object[0]), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.No)
            {
                return;
            }
        }
        this.LoadVouchers();
    }

    private void OnCloseClick(object sender, EventArgs e)
    {
        base.Close();
    }

    private void OnGridEnter(object sender, EventArgs e)
    {
        // With KeyPreview on, a key pressed in the grid would reach OnFormKeyDown twice: once
        // through the form and once through OnGridKeyDown. Turning it off avoids that, and
        // OnGridLeave turns it back on.
        base.KeyPreview = false;
    }

    private void OnGridLeave(object sender, EventArgs e)
    {
        base.KeyPreview = true;
    }

    private void OnFormClosing(object sender, FormClosingEventArgs e)
    {
        // Prompts only in the 若不为空 and 若为空 states. Yes and Cancel both keep the form open; only No
        // lets it close.
        if (this.XZBZ == BeepPlayer.EditMode.若不为空 || this.XZBZ == BeepPlayer.EditMode.若为空)
        {
            DialogResult dialogResult = MessageBox.Show(string.Format("mmm12543", new object[0]), AppInfo.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                e.Cancel = true;
                return;
            }
            if (dialogResult == DialogResult.Cancel)
            {
                e.Cancel = true;
            }
        }
    }

    private void OnCellValueChanged(object sender, CellValueChangedEventArgs e)
    {
        // Only changes to YESL and PZRQ mark the form modified; edits to PZZY leave XZBZ as it is.
        if (e.Column.FieldName.Equals("YESL"))
        {
            this.MarkModified();
            return;
        }
        if (e.Column.FieldName.Equals("PZRQ"))
        {
            this.MarkModified();
        }
    }

    private void MarkModified()
    {
        this.XZBZ = BeepPlayer.EditMode.若不为空;
    }

    private void OnGridKeyDown(object sender, KeyEventArgs e)
    {
        this.OnFormKeyDown(sender, e);
    }

    private void OnSubjectChanged(object sender, EventArgs e)
    {
        // A subject change reloads at once. queryStale stays true only if the fill fails, or if
        // the subject was cleared while emend is unchecked, since that path returns before
        // clearing it.
        this.queryStale = true;
        this.LoadVouchers();
    }

    private void OnSummaryChanged(object sender, EventArgs e)
    {
        // Summary changes do not reload, so the query button must be pressed before view or print
        // will run.
        this.queryStale = true;
    }

    private void OnViewClick(object sender, EventArgs e)
    {
        // After the stale check, reportData is rebuilt and shown in QueryResultForm. The general
        // type uses the same output name as the credit type.
        if (this.queryStale)
        {
            MessageBox.Show("打印使用的科目还处于未统计状态,请先统计打印汇总表!", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            this.queryButton.Focus();
            return;
        }
        this.PrepareReportData();
        // PrepareReportData has already warned the user when resultTable is null.
        if (this.resultTable == null)
        {
            return;
        }
        if (this.resultTable.Rows.Count <= 0)
        {
            MessageBox.Show("mmm24457", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }
        QueryResultForm resultForm = new QueryResultForm(string.Empty, this.JFPZ);
        resultForm.SetResultSet(this.reportData);
        if (this.JPZB.Equals("借方凭证"))
        {
            resultForm.SetOutputName("借方凭证");
        }
        else if (this.JPZB.Equals("贷方凭证"))
        {
            resultForm.SetOutputName("贷方凭证");
        }
        else if (this.JPZB.Equals("通用凭证"))
        {
            resultForm.SetOutputName("贷方凭证");
        }
        resultForm.ShowDialog();
    }

    /// <summary>
    /// Example: with XZBL set to 新制 the path is StartupPath\Report\Visit新制 followed by the
    /// configured extension.
    /// </summary>
    private void OnPrintClick(object sender, EventArgs e)
    {
        // The report file name is built from XZBL, which InitializeVoucherType sets, and a suffix
        // taken from Settings2.ReportFileExtension.
        string rep = this.XZBL;
        if (this.queryStale)
        {
            MessageBox.Show("打印使用的科目还处于未统计状态,请先统计打印汇总表!", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            this.queryButton.Focus();
            return;
        }
        this.PrepareReportData();
        if (this.resultTable == null)
        {
            return;
        }
        ReportActions.OpenReportForm(Application.StartupPath + "\\Report\\Visit" + rep + Settings2.ReportFileExtension, this.reportData);
    }

    private void OnPopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
        // Suppresses every grid popup menu.
        e.Allow = false;
    }

    private void OnEmendCheckedChanged(object sender, EventArgs e)
    {
        // Clearing the subject may itself trigger a load through OnSubjectChanged. The explicit
        // load afterwards uses the new check state, so checking emend with no subject lists all
        // rows.
        this.queryStale = true;
        this.subjectSelectEdit.EditValue = string.Empty;
        this.LoadVouchers();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. The only editable grid columns are PZZY, YESL and PZRQ, filtering is off on
    /// every column, the total box is read-only, and all control events are wired here.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(JournalEntryForm));
        this.topPanel = new Panel();
        this.emendLabel = new LabelControl();
        this.emendCheck = new CheckEdit();
        this.clearFilterButton = new SimpleButton();
        this.queryButton = new SimpleButton();
        this.summaryLabel = new LabelControl();
        this.summaryEdit = new TextEdit();
        this.subjectLabelControl = new LabelControl();
        this.subjectSelectEdit = new LookUpEdit();
        this.bottomPanel = new Panel();
        this.printButton = new SimpleButton();
        this.viewButton = new SimpleButton();
        this.clearButton = new SimpleButton();
        this.totalPanel = new Panel();
        this.closeButton = new SimpleButton();
        this.amountEdit = new TextEdit();
        this.amountLabel = new LabelControl();
        this.analysisButton = new SimpleButton();
        this.businessDetailGrid = new GridControl();
        this.gridView = new GridView();
        this.colSubjectCode = new GridColumn();
        this.colItemCode = new GridColumn();
        this.colTypeCaption = new GridColumn();
        this.colAttribute = new GridColumn();
        this.colChargeAmount = new GridColumn();
        this.colNote = new GridColumn();
        this.colSummary = new GridColumn();
        this.colBalanceFlag = new GridColumn();
        this.balanceCheckEdit = new RepositoryItemCheckEdit();
        this.colVoucherDate = new GridColumn();
        this.topPanel.SuspendLayout();
        ((ISupportInitialize)this.emendCheck.Properties).BeginInit();
        ((ISupportInitialize)this.summaryEdit.Properties).BeginInit();
        ((ISupportInitialize)this.subjectSelectEdit.Properties).BeginInit();
        this.bottomPanel.SuspendLayout();
        this.totalPanel.SuspendLayout();
        ((ISupportInitialize)this.amountEdit.Properties).BeginInit();
        ((ISupportInitialize)this.businessDetailGrid).BeginInit();
        ((ISupportInitialize)this.gridView).BeginInit();
        ((ISupportInitialize)this.balanceCheckEdit).BeginInit();
        base.SuspendLayout();
        // topPanel
        this.topPanel.Controls.Add(this.emendLabel);
        this.topPanel.Controls.Add(this.emendCheck);
        this.topPanel.Controls.Add(this.clearFilterButton);
        this.topPanel.Controls.Add(this.queryButton);
        this.topPanel.Controls.Add(this.summaryLabel);
        this.topPanel.Controls.Add(this.summaryEdit);
        this.topPanel.Controls.Add(this.subjectLabelControl);
        this.topPanel.Controls.Add(this.subjectSelectEdit);
        this.topPanel.Dock = DockStyle.Top;
        this.topPanel.Location = new Point(0, 0);
        this.topPanel.Name = StringTable.GetString2(-1716762223);
        this.topPanel.Size = new Size(815, 73);
        this.topPanel.TabIndex = 0;
        // emendLabel
        this.emendLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.emendLabel.Location = new Point(307, 15);
        this.emendLabel.Name = StringTable.GetString2(-1716764941);
        this.emendLabel.Size = new Size(76, 13);
        this.emendLabel.TabIndex = 9;
        this.emendLabel.Text = StringTable.GetString2(-1717444188);
        // emendCheck
        this.emendCheck.Location = new Point(285, 13);
        this.emendCheck.Name = StringTable.GetString2(-1717444207);
        this.emendCheck.Properties.AutoHeight = false;
        this.emendCheck.Properties.Caption = string.Empty;
        this.emendCheck.Size = new Size(30, 19);
        this.emendCheck.TabIndex = 8;
        this.emendCheck.CheckedChanged += new EventHandler(this.OnEmendCheckedChanged);
        // clearFilterButton
        this.clearFilterButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716739917));
        this.clearFilterButton.ImageLocation = ImageLocation.MiddleCenter;
        this.clearFilterButton.Location = new Point(495, 36);
        this.clearFilterButton.Name = StringTable.GetString2(-1716739924);
        this.clearFilterButton.Size = new Size(42, 24);
        this.clearFilterButton.TabIndex = 5;
        this.clearFilterButton.Click += new EventHandler(this.OnClearFilterClick);
        // queryButton
        this.queryButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716739941));
        this.queryButton.Location = new Point(427, 36);
        this.queryButton.Name = StringTable.GetString2(-1716739977);
        this.queryButton.Size = new Size(62, 24);
        this.queryButton.TabIndex = 4;
        this.queryButton.Text = StringTable.GetString2(-1717484119);
        this.queryButton.Click += new EventHandler(this.OnQueryClick);
        // summaryLabel
        this.summaryLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.summaryLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.summaryLabel.Location = new Point(5, 41);
        this.summaryLabel.Name = StringTable.GetString2(-1716773791);
        this.summaryLabel.Size = new Size(76, 13);
        this.summaryLabel.TabIndex = 2;
        this.summaryLabel.Text = StringTable.GetString2(-1717046889);
        // summaryEdit
        this.summaryEdit.Location = new Point(87, 38);
        this.summaryEdit.Name = StringTable.GetString2(-1717073471);
        this.summaryEdit.Size = new Size(334, 20);
        this.summaryEdit.TabIndex = 3;
        this.summaryEdit.EditValueChanged += new EventHandler(this.OnSummaryChanged);
        // subjectLabelControl
        this.subjectLabelControl.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.subjectLabelControl.AutoSizeMode = LabelAutoSizeMode.None;
        this.subjectLabelControl.Location = new Point(5, 15);
        this.subjectLabelControl.Name = StringTable.GetString2(-1717444221);
        this.subjectLabelControl.Size = new Size(76, 13);
        this.subjectLabelControl.TabIndex = 0;
        this.subjectLabelControl.Text = "INIT_L_JFKMBM";
        // subjectSelectEdit
        this.subjectSelectEdit.Location = new Point(87, 12);
        this.subjectSelectEdit.Name = StringTable.GetString2(-1716758301);
        this.subjectSelectEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.subjectSelectEdit.Properties.NullText = string.Empty;
        this.subjectSelectEdit.Size = new Size(129, 20);
        this.subjectSelectEdit.TabIndex = 1;
        this.subjectSelectEdit.EditValueChanged += new EventHandler(this.OnSubjectChanged);
        // bottomPanel
        this.bottomPanel.Controls.Add(this.printButton);
        this.bottomPanel.Controls.Add(this.viewButton);
        this.bottomPanel.Controls.Add(this.clearButton);
        this.bottomPanel.Controls.Add(this.totalPanel);
        this.bottomPanel.Controls.Add(this.analysisButton);
        this.bottomPanel.Dock = DockStyle.Bottom;
        this.bottomPanel.Location = new Point(0, 333);
        this.bottomPanel.Name = StringTable.GetString2(-1716754861);
        this.bottomPanel.Size = new Size(815, 68);
        this.bottomPanel.TabIndex = 2;
        // printButton
        this.printButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716754683));
        this.printButton.Location = new Point(299, 32);
        this.printButton.Name = StringTable.GetString2(-1716765361);
        this.printButton.Size = new Size(84, 30);
        this.printButton.TabIndex = 34;
        this.printButton.Text = StringTable.GetString2(-1716765377);
        this.printButton.Click += new EventHandler(this.OnPrintClick);
        // viewButton
        this.viewButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716754689));
        this.viewButton.Location = new Point(209, 32);
        this.viewButton.Name = StringTable.GetString2(-1716754710);
        this.viewButton.Size = new Size(84, 30);
        this.viewButton.TabIndex = 33;
        this.viewButton.Text = StringTable.GetString2(-1716754725);
        this.viewButton.Click += new EventHandler(this.OnViewClick);
        // clearButton
        this.clearButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716776445));
        this.clearButton.Location = new Point(99, 32);
        this.clearButton.Name = StringTable.GetString2(-1716765406);
        this.clearButton.Size = new Size(84, 30);
        this.clearButton.TabIndex = 1;
        this.clearButton.Text = StringTable.GetString2(-1716773378);
        this.clearButton.Click += new EventHandler(this.OnRefreshClick);
        // totalPanel
        this.totalPanel.Controls.Add(this.closeButton);
        this.totalPanel.Controls.Add(this.amountEdit);
        this.totalPanel.Controls.Add(this.amountLabel);
        this.totalPanel.Dock = DockStyle.Right;
        this.totalPanel.Location = new Point(525, 0);
        this.totalPanel.Name = StringTable.GetString2(-1716762359);
        this.totalPanel.Size = new Size(290, 68);
        this.totalPanel.TabIndex = 2;
        // closeButton
        this.closeButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716754737));
        this.closeButton.Location = new Point(198, 32);
        this.closeButton.Name = StringTable.GetString2(-1716754758);
        this.closeButton.Size = new Size(84, 30);
        this.closeButton.TabIndex = 2;
        this.closeButton.Text = StringTable.GetString2(-1716754773);
        this.closeButton.Click += new EventHandler(this.OnCloseClick);
        // amountEdit
        this.amountEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.amountEdit.Location = new Point(157, 6);
        this.amountEdit.Name = StringTable.GetString2(-1716697100);
        this.amountEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.amountEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.amountEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.amountEdit.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        this.amountEdit.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
        this.amountEdit.Properties.EditFormat.FormatType = FormatType.Numeric;
        this.amountEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.amountEdit.Properties.Mask.MaskType = MaskType.Numeric;
        this.amountEdit.Properties.ReadOnly = true;
        this.amountEdit.Size = new Size(125, 20);
        this.amountEdit.TabIndex = 1;
        this.amountEdit.TabStop = false;
        // amountLabel
        this.amountLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.amountLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.amountLabel.Location = new Point(101, 9);
        this.amountLabel.Name = StringTable.GetString2(-1716764885);
        this.amountLabel.Size = new Size(50, 13);
        this.amountLabel.TabIndex = 0;
        this.amountLabel.Text = StringTable.GetString2(-1716721872);
        // analysisButton
        this.analysisButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716773406));
        this.analysisButton.Location = new Point(9, 32);
        this.analysisButton.Name = StringTable.GetString2(-1716764821);
        this.analysisButton.Size = new Size(84, 30);
        this.analysisButton.TabIndex = 0;
        this.analysisButton.Text = StringTable.GetString2(-1716764837);
        this.analysisButton.Click += new EventHandler(this.OnSaveClick);
        // businessDetailGrid
        this.businessDetailGrid.Dock = DockStyle.Fill;
        this.businessDetailGrid.Location = new Point(0, 73);
        this.businessDetailGrid.MainView = this.gridView;
        this.businessDetailGrid.Name = StringTable.GetString2(-1716756042);
        this.businessDetailGrid.RepositoryItems.AddRange(new RepositoryItem[] { this.balanceCheckEdit });
        this.businessDetailGrid.Size = new Size(815, 260);
        this.businessDetailGrid.TabIndex = 1;
        this.businessDetailGrid.ViewCollection.AddRange(new BaseView[] { this.gridView });
        this.businessDetailGrid.Enter += new EventHandler(this.OnGridEnter);
        this.businessDetailGrid.KeyDown += new KeyEventHandler(this.OnGridKeyDown);
        this.businessDetailGrid.Leave += new EventHandler(this.OnGridLeave);
        // gridView
        this.gridView.Columns.AddRange(new GridColumn[] { this.colSubjectCode, this.colItemCode, this.colTypeCaption, this.colAttribute, this.colChargeAmount, this.colNote, this.colSummary, this.colBalanceFlag, this.colVoucherDate });
        this.gridView.GridControl = this.businessDetailGrid;
        this.gridView.Name = StringTable.GetString2(-1716756039);
        this.gridView.OptionsView.ShowGroupPanel = false;
        this.gridView.PopupMenuShowing += new PopupMenuShowingEventHandler(this.OnPopupMenuShowing);
        this.gridView.CellValueChanged += new CellValueChangedEventHandler(this.OnCellValueChanged);
        // colSubjectCode
        this.colSubjectCode.AppearanceHeader.Options.UseTextOptions = true;
        this.colSubjectCode.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colSubjectCode.Caption = StringTable.GetString2(-1716756053);
        this.colSubjectCode.FieldName = "KMBM";
        this.colSubjectCode.Name = StringTable.GetString2(-1717045494);
        this.colSubjectCode.OptionsColumn.AllowEdit = false;
        this.colSubjectCode.OptionsColumn.AllowFocus = false;
        this.colSubjectCode.OptionsColumn.ReadOnly = true;
        this.colSubjectCode.OptionsFilter.AllowAutoFilter = false;
        this.colSubjectCode.OptionsFilter.AllowFilter = false;
        this.colSubjectCode.Visible = true;
        this.colSubjectCode.VisibleIndex = 0;
        this.colSubjectCode.Width = 102;
        // colItemCode
        this.colItemCode.AppearanceHeader.Options.UseTextOptions = true;
        this.colItemCode.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colItemCode.Caption = StringTable.GetString2(-1716973418);
        this.colItemCode.FieldName = "XMBM";
        this.colItemCode.Name = StringTable.GetString2(-1716561303);
        this.colItemCode.OptionsColumn.AllowEdit = false;
        this.colItemCode.OptionsFilter.AllowAutoFilter = false;
        this.colItemCode.OptionsFilter.AllowFilter = false;
        this.colItemCode.Visible = true;
        this.colItemCode.VisibleIndex = 1;
        // colTypeCaption
        this.colTypeCaption.AppearanceHeader.Options.UseTextOptions = true;
        this.colTypeCaption.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colTypeCaption.Caption = StringTable.GetString2(-1716733406);
        this.colTypeCaption.FieldName = StringTable.GetString2(-1716938344);
        this.colTypeCaption.Name = StringTable.GetString2(-1716733426);
        this.colTypeCaption.OptionsColumn.AllowEdit = false;
        this.colTypeCaption.OptionsFilter.AllowAutoFilter = false;
        this.colTypeCaption.OptionsFilter.AllowFilter = false;
        this.colTypeCaption.Visible = true;
        this.colTypeCaption.VisibleIndex = 2;
        this.colTypeCaption.Width = 159;
        // colAttribute
        this.colAttribute.AppearanceHeader.Options.UseTextOptions = true;
        this.colAttribute.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colAttribute.Caption = StringTable.GetString2(-1716753098);
        this.colAttribute.FieldName = StringTable.GetString2(-1716777607);
        this.colAttribute.Name = StringTable.GetString2(-1716748249);
        this.colAttribute.OptionsColumn.AllowEdit = false;
        this.colAttribute.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colAttribute.OptionsFilter.AllowAutoFilter = false;
        this.colAttribute.OptionsFilter.AllowFilter = false;
        this.colAttribute.Visible = true;
        this.colAttribute.VisibleIndex = 3;
        this.colAttribute.Width = 71;
        // colChargeAmount
        this.colChargeAmount.AppearanceHeader.Options.UseTextOptions = true;
        this.colChargeAmount.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colChargeAmount.Caption = StringTable.GetString2(-1717045664);
        this.colChargeAmount.FieldName = "JE";
        this.colChargeAmount.Name = StringTable.GetString2(-1716748270);
        this.colChargeAmount.OptionsColumn.AllowEdit = false;
        this.colChargeAmount.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colChargeAmount.OptionsFilter.AllowAutoFilter = false;
        this.colChargeAmount.OptionsFilter.AllowFilter = false;
        this.colChargeAmount.Visible = true;
        this.colChargeAmount.VisibleIndex = 4;
        this.colChargeAmount.Width = 97;
        // colNote
        this.colNote.AppearanceHeader.Options.UseTextOptions = true;
        this.colNote.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colNote.Caption = StringTable.GetString2(-1717444233);
        this.colNote.FieldName = StringTable.GetString2(-1716732520);
        this.colNote.Name = StringTable.GetString2(-1716732772);
        this.colNote.OptionsColumn.AllowEdit = false;
        this.colNote.OptionsColumn.ReadOnly = true;
        this.colNote.OptionsFilter.AllowAutoFilter = false;
        this.colNote.OptionsFilter.AllowFilter = false;
        this.colNote.Visible = true;
        this.colNote.VisibleIndex = 5;
        this.colNote.Width = 132;
        // colSummary
        this.colSummary.AppearanceHeader.Options.UseTextOptions = true;
        this.colSummary.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colSummary.Caption = StringTable.GetString2(-1716756119);
        this.colSummary.FieldName = "PZZY";
        this.colSummary.Name = StringTable.GetString2(-1716732888);
        this.colSummary.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colSummary.OptionsFilter.AllowAutoFilter = false;
        this.colSummary.OptionsFilter.AllowFilter = false;
        this.colSummary.Visible = true;
        this.colSummary.VisibleIndex = 6;
        this.colSummary.Width = 114;
        // colBalanceFlag
        this.colBalanceFlag.AppearanceHeader.Options.UseTextOptions = true;
        this.colBalanceFlag.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colBalanceFlag.Caption = StringTable.GetString2(-1717444254);
        this.colBalanceFlag.ColumnEdit = this.balanceCheckEdit;
        this.colBalanceFlag.FieldName = "YESL";
        this.colBalanceFlag.Name = StringTable.GetString2(-1716600276);
        this.colBalanceFlag.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colBalanceFlag.OptionsFilter.AllowAutoFilter = false;
        this.colBalanceFlag.OptionsFilter.AllowFilter = false;
        this.colBalanceFlag.Visible = true;
        this.colBalanceFlag.VisibleIndex = 7;
        this.colBalanceFlag.Width = 90;
        // balanceCheckEdit
        this.balanceCheckEdit.AutoHeight = false;
        this.balanceCheckEdit.Name = StringTable.GetString2(-1717444257);
        // colVoucherDate
        this.colVoucherDate.AppearanceHeader.Options.UseTextOptions = true;
        this.colVoucherDate.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colVoucherDate.Caption = StringTable.GetString2(-1717444275);
        this.colVoucherDate.FieldName = "PZRQ";
        this.colVoucherDate.Name = StringTable.GetString2(-1716856476);
        this.colVoucherDate.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colVoucherDate.OptionsFilter.AllowAutoFilter = false;
        this.colVoucherDate.OptionsFilter.AllowFilter = false;
        this.colVoucherDate.Visible = true;
        this.colVoucherDate.VisibleIndex = 8;
        this.colVoucherDate.Width = 101;
        // JournalEntryForm
        base.AutoScaleDimensions = new SizeF(6F, 13F);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(815, 401);
        base.Controls.Add(this.businessDetailGrid);
        base.Controls.Add(this.bottomPanel);
        base.Controls.Add(this.topPanel);
        base.KeyPreview = true;
        base.Name = StringTable.GetString2(-1717444313);
        this.Text = StringTable.GetString2(-1717444333);
        this.FormClosing += new FormClosingEventHandler(this.OnFormClosing);
        this.Load += new EventHandler(this.OnFormLoad);
        this.KeyDown += new KeyEventHandler(this.OnFormKeyDown);
        this.topPanel.ResumeLayout(false);
        ((ISupportInitialize)this.emendCheck.Properties).EndInit();
        ((ISupportInitialize)this.summaryEdit.Properties).EndInit();
        ((ISupportInitialize)this.subjectSelectEdit.Properties).EndInit();
        this.bottomPanel.ResumeLayout(false);
        this.totalPanel.ResumeLayout(false);
        ((ISupportInitialize)this.amountEdit.Properties).EndInit();
        ((ISupportInitialize)this.businessDetailGrid).EndInit();
        ((ISupportInitialize)this.gridView).EndInit();
        ((ISupportInitialize)this.balanceCheckEdit).EndInit();
        base.ResumeLayout(false);
    }
}
