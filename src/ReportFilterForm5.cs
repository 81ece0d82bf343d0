/*
 * Builds a filter dialog for a customer or supplier summary report, runs the query the selected
 * report needs, and hands the resulting DataSet to a report picker for preview, print or design.
 * The constructor picks the mode from its dataType argument, and the Load handler seeds the dates
 * and lookups and configures the picker. Each picker action calls SetSum with the selected report
 * title. SetSum reads the dates from the editors, builds a fresh DataSet, fills one or two query
 * tables, and appends a header table. Paired filter editors mirror each other, so changing the
 * first box copies its value into the second.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using System.Drawing;
using DevExpress.XtraEditors.Controls;

public sealed class ReportFilterForm5 : DevExpress.XtraEditors.XtraForm
{
    #region 自定义变量

    private PostgresAccess postgresAccess;
    private LookupService lookupService;
    private Bootstrapper bootstrapper;
    /// <summary>
    /// Loads default or computed text into the filter editors when the small buttons beside them
    /// are clicked.
    /// </summary>
    private ReportActions _rpt;
    /// <summary>
    /// SetSum replaces this with a new DataSet named "RpData" on every report action, so tables
    /// from an earlier run never collide with the new ones.
    /// </summary>
    private DataSet _ds = new DataSet("RpData");
    /// <summary>
    /// Connected at the end of the constructor.
    /// </summary>
    private SqliteDatabase sqliteDatabase = new SqliteDatabase();

    /// <summary>
    /// The query range, bound as parameters. SetForm seeds it, and updatedate refreshes it from the
    /// editors before every query.
    /// </summary>
    private DateTime dtBeginDate;
    private DateTime dtEndDate;

    /// <summary>
    /// "C" in customer mode and "S" in supplier mode, passed to the picker as its user code. It
    /// stays empty if dataType matches neither mode string.
    /// </summary>
    private string _rm1 = string.Empty;
    /// <summary>
    /// The mode string tested by every mode-specific branch. Any value other than the two known
    /// strings skips all of those branches.
    /// </summary>
    private string _tm1 = "客户";
    /// <summary>
    /// Spliced directly into the SQL text by the SQLCause methods, between fixed fragments.
    /// </summary>
    private string _tms1 = "客户";

    #endregion

    #region 控件

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.LabelControl labelControlSMoneyType;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxControlSMoneyType;
    private System.Windows.Forms.GroupBox groupControlAll;
    private DevExpress.XtraEditors.DateEdit dateEdit1;
    private DevExpress.XtraEditors.DateEdit dateEdit2;
    private DevExpress.XtraEditors.LabelControl labelControlDate;
    private DevExpress.XtraEditors.LabelControl labelControlTo1;
    private DevExpress.XtraEditors.LabelControl labelControlSeller;
    private DevExpress.XtraEditors.LabelControl labelControlI;
    private DevExpress.XtraEditors.TextEdit textEditBPCODE1;
    private DevExpress.XtraEditors.SimpleButton simpleButtonSeller1;
    private DevExpress.XtraEditors.SimpleButton simpleButtonSeller2;
    private DevExpress.XtraEditors.LabelControl labelControlTo2;
    private DevExpress.XtraEditors.LabelControl labelControlTo3;
    private DevExpress.XtraEditors.SimpleButton simpleButtonBuyer2;
    private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
    private DevExpress.XtraEditors.LookUpEdit lookUpEdit2;
    private DevExpress.XtraEditors.TextEdit textEditCNAME;
    private DevExpress.XtraEditors.LabelControl labelControlFStype;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxControlFStype;
    private ReportPickerControl _uwc;
    private DevExpress.XtraEditors.CheckEdit checkEditFSMark;
    private DevExpress.XtraEditors.LabelControl labelControlFSMark;

    #endregion

    #region 系统

    public ReportFilterForm5(string dataType)
    {
        // Must run first: the supplier branch below writes labelControlI.Text and this.Text, which
        // would otherwise be overwritten by designer values.
        InitializeComponent();

        postgresAccess = new PostgresAccess(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        bootstrapper = new Bootstrapper();
        _rpt = new ReportActions();

        _tm1 = dataType;

        // For example, dataType "供应商" gives _rm1 = "S", the supplier window title, and a supplier
        // alias entry in _tms1.
        if (_tm1.Equals("客户"))
        {
            _rm1 = "C";
            _tms1 = LocaleAliasTable.BuildAliasEntry("客户");
        }
        else if (_tm1.Equals("供应商"))
        {
            this.Text = "供应商收付款总表";

            labelControlI.Text = "客户/供应商";

            _rm1 = "S";
            _tms1 = LocaleAliasTable.BuildAliasEntry("供应商");
        }

        sqliteDatabase.Connect();
    }

    private void SetForm()
    {
        // Begin is the first of the current month at midnight. End adds one month and subtracts 1
        // ms, giving the last instant of the month, e.g. day 30 at 23:59:59.999 in a 30-day month.
        dtBeginDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        dtEndDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        dtEndDate = dtEndDate.AddMonths(1).AddMilliseconds(-1.0);

        // dateEdit2 holds the begin date and dateEdit1 the end date; updatedate reads them back
        // the same way round.
        dateEdit2.EditValue = dtBeginDate;
        dateEdit1.EditValue = dtEndDate;

        // Both buyer lookups are filled from the same key, which differs by mode.
        if (_tm1.Equals("客户"))
            lookupService.LoadTwoLookups(lookUpEdit2, lookUpEdit1, "shname_c");
        else if (_tm1.Equals("供应商"))
            lookupService.LoadTwoLookups(lookUpEdit2, lookUpEdit1, "shname_s");

        lookupService.FillComboWithEnable(comboBoxControlSMoneyType, true);

        bootstrapper.FillUserCombo(comboBoxControlFStype);

        string rmid = Settings2.GetLocationReportFile();

        // The picker's base folder is the application startup path plus a fixed relative fragment.
        string url = Application.StartupPath + StringTable.GetString2(-1716861156);

        _uwc.SetConnectionString(rmid);
        _uwc.SetUserCode(_rm1);
        _uwc.SetBasePath(url);
        _uwc.SetDesignEnabled(true);
        _uwc.SetAddRemoveEnabled(true);
        _uwc.SetFileExtension(Settings2.ReportFileExtension);
        // Called after the connection, user code, path and extension are set, so the list reflects
        // them.
        _uwc.RefreshItems();

        // Either this setting or a restricted licence turns off design and add/remove. The checks
        // only ever disable, so their order does not matter.
        if (!Settings2.ShowFooter)
        {
            _uwc.SetDesignEnabled(false);
            _uwc.SetAddRemoveEnabled(false);
        }

        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Restricted)
        {
            _uwc.SetDesignEnabled(false);
            _uwc.SetAddRemoveEnabled(false);
        }

        _uwc.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        _uwc.MaximumSize = new Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        _uwc.MinimumSize = new Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);

        // The filter group's height follows the picker's height plus an 8-pixel margin.
        groupControlAll.Height = _uwc.Height + 8;
    }

    private void updatedate()
    {
        // SetSum calls this first, so query parameters and the printed period use what the user
        // currently sees.
        dtBeginDate = dateEdit2.DateTime;
        dtEndDate = dateEdit1.DateTime;
    }

    #endregion

    #region 自定义程序

    #region SQL
    // 格式化SQL

    private string SQLCause1()
    {
        // Query text is a fixed prefix, the mode alias, a shared middle fragment, and then the
        // optional filter conditions from GetTCXL.
        return StringTable.GetString2(-1716844250) + _tms1 + StringTable.GetString2(-1716881181) + GetTCXL() + " ";
    }

    private string SQLCause2()
    {
        // Same shape as SQLCause1 with a different prefix and one fragment appended after the
        // filter conditions.
        return StringTable.GetString2(-1716843674) + _tms1 + StringTable.GetString2(-1716881181) + GetTCXL() + StringTable.GetString2(-1716854325);
    }

    private string SQLCause3()
    {
        // Uses a different middle fragment and appends two fixed fragments after the filter
        // conditions.
        return StringTable.GetString2(-1716841203) + _tms1 + StringTable.GetString2(-1716570831) + GetTCXL() + StringTable.GetString2(-1716864204) + StringTable.GetString2(-1716864241);
    }

    #endregion

    #region 查询

    /// <summary>
    /// Builds a master and a detail table. For each master row, one query lists its PP1SNO/SHXLSNO
    /// pairs, and for each pair another query returns rows whose AUTH_GNAME values are joined into
    /// one detail row. The method relies on SetSum supplying a new DataSet, because adding tables
    /// with the same names to a DataSet that already holds them would throw.
    /// </summary>
    private void Ini_SP_TDG1()
    {
        DataTable DTemp = null;
        DataRow dr;

        DataTable dtp = null;
        string getACHList = string.Empty;
        int getReturnCount = 0;
        string PP1SNO = string.Empty;
        string SHXLSNO = string.Empty;
        string AUTH_GNAME = string.Empty;
        decimal TWAMT = 0;
        decimal RATE = 0;

        // A literal query prefix followed by the filter conditions. Empty filters still get
        // parameters bound below.
        getACHList = "和_ACH";
        getACHList += GetTCXL();
        getACHList += " ";
        postgresAccess.Prepare(getACHList);
        postgresAccess.AddParameter("@" + ReportParameterNames.TMPBeginDate, dtBeginDate);
        postgresAccess.AddParameter("@" + ReportParameterNames.TMPEndDate, dtEndDate);
        postgresAccess.AddParameter("@" + ReportParameterNames.TMPRMNAME, textEditBPCODE1.EditValue);
        postgresAccess.AddParameter("@" + ReportParameterNames.TMPRMCODE, textEditCNAME.EditValue);
        postgresAccess.AddParameter("@" + ReportParameterNames.TMPMBNAME, lookUpEdit2.EditValue);
        postgresAccess.AddParameter("@" + ReportParameterNames.TMPMBCODE, lookUpEdit1.EditValue);
        postgresAccess.AddParameter("@" + ReportParameterNames.TMPSMoneyType, comboBoxControlSMoneyType.EditValue);
        postgresAccess.AddParameter("@" + ReportParameterNames.TMPFStype, comboBoxControlFStype.EditValue);
        DTemp = null;
        // A non-zero return from Fill is treated as failure, and the method stops before any
        // table is added. Zero means DTemp was filled.
        getReturnCount = postgresAccess.Fill("和_ACH" + "XML", ref DTemp, true);
        if (getReturnCount > 0)
        {
            return;
        }

        // Named like the master fill table; the relation code at the end looks the table up by
        // this name.
        DataTable DataSourceXML1 = new DataTable("和_ACH" + "XML");
        DataSourceXML1.Columns.Add("SNO", typeof(string));
        DataSourceXML1.Columns.Add("INDATE", typeof(System.DateTime));
        DataSourceXML1.Columns.Add("TWAMT", typeof(decimal));
        DataSourceXML1.Columns.Add("FORI_AMT", typeof(decimal));
        DataSourceXML1.Columns.Add("OTHER_AMT", typeof(decimal));
        DataSourceXML1.Columns.Add("FYHJ_AMT", typeof(decimal));
        DataSourceXML1.Columns.Add("HSAMT_AMT", typeof(decimal));
        DataSourceXML1.Columns.Add("ACHSNO", typeof(string));
        DataSourceXML1.Columns.Add("CNAME", typeof(string));
        DataSourceXML1.Columns.Add("INOTE", typeof(string));
        DataSourceXML1.Columns.Add("DEMO", typeof(string));
        DataSourceXML1.Columns.Add("SMARK2", typeof(string));
        DataSourceXML1.Columns.Add("SPECREQ1", typeof(decimal));
        DataSourceXML1.Columns.Add("SPECREQ2", typeof(decimal));

        string sTemp = string.Empty;
        DataTable DataSourceXML2 = new DataTable("和_PP1" + "XML");
        DataSourceXML2.Columns.Add("AUTH_GNAME", typeof(string));
        DataSourceXML2.Columns.Add("PP1SNO", typeof(string));
        DataSourceXML2.Columns.Add("SNO", typeof(string));
        DataSourceXML2.Columns.Add("TWAMT", typeof(decimal));
        DataSourceXML2.Columns.Add("RATE", typeof(decimal));
        DataRow dp;
        DataTable dtDC4 = null;
        // Reused for every pair and cleared after each detail row, so names never carry over to
        // the next pair.
        List<string> authNames = new List<string>();
        foreach (DataRow row in DTemp.Rows)
        {
            dr = DataSourceXML1.NewRow();
            dr["SNO"] = BeepPlayer.ToText(row["SNO"]);
            sTemp = BeepPlayer.ToText(row["SNO"]);
            getACHList = StringTable.GetString2(-1716840883);
            postgresAccess.Prepare(getACHList);
            postgresAccess.AddParameter("@SNO", sTemp);
            getReturnCount = postgresAccess.Fill(StringTable.GetString2(-1716752118), ref dtp, true);
            // If this lookup fails, the master row is still added below, only without detail rows.
            if (getReturnCount == 0)
            {
                foreach (DataRow drp in dtp.Rows)
                {
                    PP1SNO = BeepPlayer.ToText(drp["PP1SNO"]);
                    SHXLSNO = BeepPlayer.ToText(drp["SHXLSNO"]);
                    getACHList = StringTable.GetString2(-1716842050);
                    postgresAccess.Prepare(getACHList);
                    postgresAccess.AddParameter("@SNO", sTemp);
                    postgresAccess.AddParameter("@PP1SNO", PP1SNO);
                    postgresAccess.AddParameter("@SHXLSNO", SHXLSNO);
                    getReturnCount = postgresAccess.Fill("和_PP1" + "XML", ref dtDC4, true);
                    if (getReturnCount == 0)
                    {
                        TWAMT = 0;
                        // Example: three rows with names A, B and C give AUTH_GNAME "A,B,C". TWAMT
                        // and RATE come from the last row, C. With no rows, TWAMT is 0 and RATE
                        // keeps its previous value.
                        foreach (DataRow dr4 in dtDC4.Rows)
                        {
                            TWAMT = BeepPlayer.ToDecimal(dr4["TWAMT"]);
                            RATE = BeepPlayer.ToDecimal(dr4["RATE"]);

                            AUTH_GNAME = BeepPlayer.ToText(dr4["AUTH_GNAME"]);
                            authNames.Add(AUTH_GNAME);
                        }
                        {
                            // A detail row is added for every successful pair query, even one with
                            // no rows, which gives an empty AUTH_GNAME.
                            string joinedNames = string.Join(",", authNames);
                            dp = DataSourceXML2.NewRow();
                            dp["AUTH_GNAME"] = joinedNames;
                            dp["PP1SNO"] = PP1SNO;
                            dp["SNO"] = sTemp;
                            dp["TWAMT"] = TWAMT;
                            dp["RATE"] = RATE;
                            DataSourceXML2.Rows.Add(dp);
                            authNames.Clear();
                        }
                    }
                }
            }

            dr["INDATE"] = BeepPlayer.ToDateValue(row["INDATE"]);
            dr["TWAMT"] = BeepPlayer.ToDecimal(row["TWAMT"]);
            dr["FORI_AMT"] = BeepPlayer.ToDecimal(row["FORI_AMT"]);
            dr["OTHER_AMT"] = BeepPlayer.ToDecimal(row["OTHER_AMT"]);
            dr["FYHJ_AMT"] = BeepPlayer.ToDecimal(row["FYHJ_AMT"]);
            dr["HSAMT_AMT"] = BeepPlayer.ToDecimal(row["HSAMT_AMT"]);
            dr["ACHSNO"] = BeepPlayer.ToText(row["ACHSNO"]);
            dr["CNAME"] = BeepPlayer.ToText(row["CNAME"]);
            dr["INOTE"] = BeepPlayer.ToText(row["INOTE"]);
            dr["DEMO"] = BeepPlayer.ToText(row["DEMO"]);
            dr["SMARK2"] = BeepPlayer.ToText(row["SMARK2"]);

            dr["SPECREQ1"] = BeepPlayer.ToDecimal(row["SPECREQ1"]);
            dr["SPECREQ2"] = BeepPlayer.ToDecimal(row["SPECREQ2"]);

            DataSourceXML1.Rows.Add(dr);
        }
        // Both tables are added even when empty, so the report always finds them.
        _ds.Tables.Add(DataSourceXML1);
        _ds.Tables.Add(DataSourceXML2);

        // The relation is created only when master rows exist. Passing false skips constraints, so
        // duplicate master SNOs and unmatched detail SNOs are allowed.
        if (DataSourceXML1.Rows.Count > 0)
        {
            DataRelation relation;
            DataColumn fatherColum = _ds.Tables["和_ACH" + "XML"].Columns["SNO"];
            DataColumn childColum = _ds.Tables["和_PP1" + "XML"].Columns["SNO"];
            relation = new DataRelation(StringTable.GetString2(-1716917279), fatherColum, childColum, false);
            _ds.Relations.Add(relation);
        }
        // 主表分类分之表
    }

    /// <summary>
    /// Concatenates one fixed condition fragment for each filter the user filled in. With every
    /// filter empty it returns an empty string, and the queries run unfiltered apart from their own
    /// fixed text.
    /// </summary>
    private string GetTCXL()
    {
        string strwh = string.Empty;

        // The seller condition is added only when both seller boxes have non-blank text.
        if (!textEditBPCODE1.Text.Trim().Equals(string.Empty) && !textEditCNAME.Text.Trim().Equals(string.Empty))
        {
            strwh += StringTable.GetString2(-1716864294);
        }
        if (!lookUpEdit2.Text.Trim().Equals(string.Empty) && !lookUpEdit2.Text.Trim().Equals(string.Empty))
        {
            strwh += StringTable.GetString2(-1716864355);
        }
        if (!comboBoxControlSMoneyType.Text.Trim().Equals(string.Empty))
        {
            strwh += StringTable.GetString2(-1716864432);
        }
        if (!comboBoxControlFStype.Text.Trim().Equals(string.Empty))
        {
            strwh += StringTable.GetString2(-1716864478);
        }
        // Style 112 formats INDATE as yyyymmdd, and NVARCHAR(6) truncates that to yyyymm. Rows are
        // kept only where NINDATE differs from that year-month.
        if (checkEditFSMark.Checked)
        {
            strwh += "AND NINDATE <> CONVERT(NVARCHAR(6), INDATE, 112) ";
        }

        return strwh;
    }

    /// <summary>
    /// Runs one query and, if it succeeds, makes its result the only query table. On failure _ds
    /// stays empty, and SetSum still adds the header table.
    /// </summary>
    private void Ini_SP_TDG2(string strSql)
    {
        DataTable DTemp;

        string getACHList = string.Empty;

        // Cleared before filling, so only this result and the later header table remain.
        _ds.Tables.Clear();
        getACHList = strSql;
        postgresAccess.Prepare(getACHList);
        postgresAccess.AddParameter("@" + ReportParameterNames.TMPBeginDate, dtBeginDate);
        postgresAccess.AddParameter("@" + ReportParameterNames.TMPEndDate, dtEndDate);
        postgresAccess.AddParameter("@" + ReportParameterNames.TMPRMNAME, textEditBPCODE1.EditValue);
        postgresAccess.AddParameter("@" + ReportParameterNames.TMPRMCODE, textEditCNAME.EditValue);
        postgresAccess.AddParameter("@" + ReportParameterNames.TMPMBNAME, lookUpEdit2.EditValue);
        postgresAccess.AddParameter("@" + ReportParameterNames.TMPMBCODE, lookUpEdit1.EditValue);
        postgresAccess.AddParameter("@" + ReportParameterNames.TMPSMoneyType, comboBoxControlSMoneyType.EditValue);
        postgresAccess.AddParameter("@" + ReportParameterNames.TMPFStype, comboBoxControlFStype.EditValue);
        DTemp = null;
        // A non-zero return is treated as failure, as in Ini_SP_TDG1.
        if (postgresAccess.Fill("和_ACH" + "XML", ref DTemp, true) > 0)
        {
            return;
        }

        _ds.Tables.Add(DTemp);
    }

    /// <summary>
    /// Adds a one-table set of labelled header values for the printed report. Display text is used
    /// rather than edit values, so the report shows what the user sees. Each range is joined with
    /// "---".
    /// </summary>
    private void AddPrintData()
    {
        DataTable printTable = null;
        ReportRowTable rows = new ReportRowTable();
        string period = StringTable.GetString2(-1716755285) + dtBeginDate.ToString(StringTable.GetString2(-1716523078)) + "---" + dtEndDate.ToString(StringTable.GetString2(-1716523078));
        rows.SetValue(StringTable.GetString2(-1716754485), period);
        rows.SetValue(StringTable.GetString2(-1716733936), textEditBPCODE1.Text + "---" + textEditCNAME.Text);
        rows.SetValue(StringTable.GetString2(-1716733938), lookUpEdit2.Text + "---" + lookUpEdit1.Text);
        rows.SetValue(StringTable.GetString2(-1716904430), comboBoxControlSMoneyType.Text);
        rows.SetValue(StringTable.GetString2(-1716904448), comboBoxControlFStype.Text);
        printTable = rows.GetTable();
        _ds.Tables.Add(printTable);
    }

    #endregion

    /// <summary>
    /// TM is the picker's selected title, compared with fixed titles. Customer mode maps five
    /// titles and supplier mode maps two, and two of the customer titles both use SQLCause1. An
    /// unmatched title leaves only the header table in _ds.
    /// </summary>
    private void SetSum(string TM)
    {
        updatedate();
        // A fresh DataSet, so relations and tables from an earlier report run do not remain.
        _ds = new DataSet("RpData");

        if (_tm1.Equals("客户"))
        {
            if (TM == StringTable.GetString2(-1716842480))
            {
                Ini_SP_TDG2(SQLCause1());
            }
            else if (TM == StringTable.GetString2(-1716842481))
            {
                Ini_SP_TDG2(SQLCause2());
            }
            else if (TM == StringTable.GetString2(-1716841474))
            {
                Ini_SP_TDG2(SQLCause3());
            }
            else if (TM == StringTable.GetString2(-1716841493))
            {
                Ini_SP_TDG2(SQLCause1());
            }
            else if (TM == StringTable.GetString2(-1716841530))
            {
                Ini_SP_TDG1();
            }
        }
        else if (_tm1.Equals("供应商"))
        {
            if (TM == StringTable.GetString2(-1716841550))
            {
                Ini_SP_TDG2(SQLCause1());
            }
            else if (TM == StringTable.GetString2(-1716841567))
            {
                Ini_SP_TDG2(SQLCause2());
            }
        }

        AddPrintData();
    }

    #endregion

    #region 程序

    /// <summary>
    /// Form Load handler; the setup runs here rather than in the constructor.
    /// </summary>
    private void ASDYForm(object sender, EventArgs e)
    {
        SetForm();
    }

    /// <summary>
    /// Loads a default entry into the first buyer lookup, then copies its text into the second, so
    /// the range starts and ends at the same entry.
    /// </summary>
    private void 买方名称1(object sender, EventArgs e)
    {
        if (_tm1.Equals("客户"))
        {
            _rpt.LoadDefaultTextByKey(lookUpEdit2, "shname_c");
        }
        else if (_tm1.Equals("供应商"))
        {
            _rpt.LoadDefaultTextByKey(lookUpEdit2, "shname_s");
        }

        lookUpEdit1.EditValue = lookUpEdit2.Text;
    }

    /// <summary>
    /// Keeps the second buyer lookup in step with the first whenever the first changes.
    /// </summary>
    private void lookUpEdit2EditValueChanged(object sender, EventArgs e)
    {
        lookUpEdit1.EditValue = lookUpEdit2.EditValue;
    }

    /// <summary>
    /// Fills only the second buyer lookup, leaving the start of the range unchanged.
    /// </summary>
    private void 买方名称2(object sender, EventArgs e)
    {
        if (_tm1.Equals("客户"))
        {
            _rpt.LoadDefaultTextByKey(lookUpEdit1, "shname_c");
            return;
        }
        if (_tm1.Equals("供应商"))
        {
            _rpt.LoadDefaultTextByKey(lookUpEdit1, "shname_s");
        }
    }

    /// <summary>
    /// Same pattern as the buyer buttons: fill the first seller box, then copy its text into the
    /// second box.
    /// </summary>
    private void 卖方名称1(object sender, EventArgs e)
    {
        if (_tm1.Equals("客户"))
        {
            _rpt.LoadComputedTextByKey(textEditBPCODE1, "客户");
        }
        else if (_tm1.Equals("供应商"))
        {
            _rpt.LoadComputedTextByKey(textEditBPCODE1, "供应商");
        }

        textEditCNAME.EditValue = textEditBPCODE1.Text;
    }

    /// <summary>
    /// Keeps the second seller box in step with the first.
    /// </summary>
    private void textEditBPCODE1EditValueChanged(object sender, EventArgs e)
    {
        textEditCNAME.EditValue = textEditBPCODE1.EditValue;
    }

    private void 卖方名称2(object sender, EventArgs e)
    {
        if (_tm1.Equals("客户"))
        {
            _rpt.LoadComputedTextByKey(textEditCNAME, "客户");
            return;
        }
        if (_tm1.Equals("供应商"))
        {
            _rpt.LoadComputedTextByKey(textEditCNAME, "供应商");
        }
    }

    /// <summary>
    /// Wired to the picker's design request. The file path is read before SetSum rebuilds _ds, and
    /// _ds is passed only after SetSum has filled it.
    /// </summary>
    private void EXCELButtonClick(object sender, EventArgs e)
    {
        string tmURL = _uwc.GetFullFilePath();

        SetSum(_uwc.GetSelectedTitle());
        ReportActions.OpenReportForm(tmURL, _ds);
    }

    /// <summary>
    /// Wired to the picker's print request, with the same order of steps as the design handler.
    /// </summary>
    private void dEXCELButtonClick(object sender, EventArgs e)
    {
        string tmURL = _uwc.GetFullFilePath();

        SetSum(_uwc.GetSelectedTitle());
        ReportActions.PrintReport(tmURL, _ds);
    }

    /// <summary>
    /// Wired to the picker's add-report request and opens a preview of the rebuilt data.
    /// </summary>
    private void cEXCELButtonClick(object sender, EventArgs e)
    {
        string tmURL = _uwc.GetFullFilePath();

        SetSum(_uwc.GetSelectedTitle());
        ReportActions.PreviewReport(tmURL, _ds);
    }

    private void FormClose(object sender, EventArgs e)
    {
        Close();
    }

    #endregion

    #region 设计器

    /// <summary>
    /// Disposes the designer container's components before the base form disposes itself.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. simpleButtonBuyer1 is a local variable, so it is reachable only through the
    /// group box and its click handler. The picker's four requests are wired here to the preview,
    /// print, design and close handlers.
    /// </summary>
    private void InitializeComponent()
    {
        DevExpress.XtraEditors.SimpleButton simpleButtonBuyer1;
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportFilterForm5));
        this.textEditCNAME = new DevExpress.XtraEditors.TextEdit();
        this.labelControlSMoneyType = new DevExpress.XtraEditors.LabelControl();
        this.comboBoxControlSMoneyType = new DevExpress.XtraEditors.ComboBoxEdit();
        this.groupControlAll = new System.Windows.Forms.GroupBox();
        this.labelControlFStype = new DevExpress.XtraEditors.LabelControl();
        this.comboBoxControlFStype = new DevExpress.XtraEditors.ComboBoxEdit();
        this.labelControlTo3 = new DevExpress.XtraEditors.LabelControl();
        this.simpleButtonBuyer2 = new DevExpress.XtraEditors.SimpleButton();
        this.lookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
        this.lookUpEdit2 = new DevExpress.XtraEditors.LookUpEdit();
        this.simpleButtonSeller2 = new DevExpress.XtraEditors.SimpleButton();
        this.labelControlTo2 = new DevExpress.XtraEditors.LabelControl();
        this.simpleButtonSeller1 = new DevExpress.XtraEditors.SimpleButton();
        this.textEditBPCODE1 = new DevExpress.XtraEditors.TextEdit();
        this.labelControlSeller = new DevExpress.XtraEditors.LabelControl();
        this.labelControlI = new DevExpress.XtraEditors.LabelControl();
        this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
        this.dateEdit2 = new DevExpress.XtraEditors.DateEdit();
        this.labelControlDate = new DevExpress.XtraEditors.LabelControl();
        this.labelControlTo1 = new DevExpress.XtraEditors.LabelControl();
        this._uwc = new ReportPickerControl();
        this.checkEditFSMark = new DevExpress.XtraEditors.CheckEdit();
        this.labelControlFSMark = new DevExpress.XtraEditors.LabelControl();
        simpleButtonBuyer1 = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.textEditCNAME.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBoxControlSMoneyType.Properties)).BeginInit();
        this.groupControlAll.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.comboBoxControlFStype.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit2.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textEditBPCODE1.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkEditFSMark.Properties)).BeginInit();
        this.SuspendLayout();
        //
        // simpleButtonBuyer1
        //
        simpleButtonBuyer1.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716918940))));
        simpleButtonBuyer1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
        simpleButtonBuyer1.Location = new System.Drawing.Point(206, 73);
        simpleButtonBuyer1.Name = "simpleButtonBuyer1";
        simpleButtonBuyer1.Size = new System.Drawing.Size(26, 23);
        simpleButtonBuyer1.TabIndex = 12;
        simpleButtonBuyer1.Click += new System.EventHandler(this.买方名称1);
        //
        // textEditCNAME
        //
        this.textEditCNAME.Location = new System.Drawing.Point(271, 49);
        this.textEditCNAME.Name = "textEditCNAME";
        this.textEditCNAME.Size = new System.Drawing.Size(123, 20);
        this.textEditCNAME.TabIndex = 8;
        //
        // labelControlSMoneyType
        //
        this.labelControlSMoneyType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControlSMoneyType.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControlSMoneyType.Location = new System.Drawing.Point(7, 103);
        this.labelControlSMoneyType.Name = "labelControlSMoneyType";
        this.labelControlSMoneyType.Size = new System.Drawing.Size(70, 13);
        this.labelControlSMoneyType.TabIndex = 16;
        this.labelControlSMoneyType.Text = StringTable.GetString2(-1716733188);
        //
        // comboBoxControlSMoneyType
        //
        this.comboBoxControlSMoneyType.Location = new System.Drawing.Point(80, 100);
        this.comboBoxControlSMoneyType.Name = "comboBoxControlSMoneyType";
        this.comboBoxControlSMoneyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.comboBoxControlSMoneyType.Size = new System.Drawing.Size(123, 20);
        this.comboBoxControlSMoneyType.TabIndex = 17;
        //
        // groupControlAll
        //
        this.groupControlAll.Controls.Add(this.checkEditFSMark);
        this.groupControlAll.Controls.Add(this.labelControlFSMark);
        this.groupControlAll.Controls.Add(this.labelControlFStype);
        this.groupControlAll.Controls.Add(this.comboBoxControlFStype);
        this.groupControlAll.Controls.Add(this.labelControlTo3);
        this.groupControlAll.Controls.Add(this.simpleButtonBuyer2);
        this.groupControlAll.Controls.Add(this.lookUpEdit1);
        this.groupControlAll.Controls.Add(simpleButtonBuyer1);
        this.groupControlAll.Controls.Add(this.lookUpEdit2);
        this.groupControlAll.Controls.Add(this.simpleButtonSeller2);
        this.groupControlAll.Controls.Add(this.labelControlTo2);
        this.groupControlAll.Controls.Add(this.textEditCNAME);
        this.groupControlAll.Controls.Add(this.simpleButtonSeller1);
        this.groupControlAll.Controls.Add(this.textEditBPCODE1);
        this.groupControlAll.Controls.Add(this.labelControlSeller);
        this.groupControlAll.Controls.Add(this.labelControlI);
        this.groupControlAll.Controls.Add(this.dateEdit1);
        this.groupControlAll.Controls.Add(this.dateEdit2);
        this.groupControlAll.Controls.Add(this.labelControlDate);
        this.groupControlAll.Controls.Add(this.labelControlTo1);
        this.groupControlAll.Controls.Add(this.labelControlSMoneyType);
        this.groupControlAll.Controls.Add(this.comboBoxControlSMoneyType);
        this.groupControlAll.Location = new System.Drawing.Point(12, 13);
        this.groupControlAll.Name = "groupControlAll";
        this.groupControlAll.Size = new System.Drawing.Size(435, 313);
        this.groupControlAll.TabIndex = 0;
        this.groupControlAll.TabStop = false;
        //
        // labelControlFStype
        //
        this.labelControlFStype.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControlFStype.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControlFStype.Location = new System.Drawing.Point(7, 129);
        this.labelControlFStype.Name = "labelControlFStype";
        this.labelControlFStype.Size = new System.Drawing.Size(70, 13);
        this.labelControlFStype.TabIndex = 18;
        this.labelControlFStype.Text = StringTable.GetString2(-1716758523);
        //
        // comboBoxControlFStype
        //
        this.comboBoxControlFStype.Location = new System.Drawing.Point(80, 126);
        this.comboBoxControlFStype.Name = "comboBoxControlFStype";
        this.comboBoxControlFStype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.comboBoxControlFStype.Size = new System.Drawing.Size(123, 20);
        this.comboBoxControlFStype.TabIndex = 19;
        //
        // labelControlTo3
        //
        this.labelControlTo3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelControlTo3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControlTo3.Location = new System.Drawing.Point(234, 77);
        this.labelControlTo3.Name = "labelControlTo3";
        this.labelControlTo3.Size = new System.Drawing.Size(34, 13);
        this.labelControlTo3.TabIndex = 13;
        this.labelControlTo3.Text = StringTable.GetString2(-1716754595);
        //
        // simpleButtonBuyer2
        //
        this.simpleButtonBuyer2.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893371))));
        this.simpleButtonBuyer2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
        this.simpleButtonBuyer2.Location = new System.Drawing.Point(397, 73);
        this.simpleButtonBuyer2.Name = "simpleButtonBuyer2";
        this.simpleButtonBuyer2.Size = new System.Drawing.Size(26, 23);
        this.simpleButtonBuyer2.TabIndex = 15;
        this.simpleButtonBuyer2.Click += new System.EventHandler(this.买方名称2);
        //
        // lookUpEdit1
        //
        this.lookUpEdit1.Location = new System.Drawing.Point(271, 74);
        this.lookUpEdit1.Name = "lookUpEdit1";
        this.lookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lookUpEdit1.Properties.NullText = string.Empty;
        this.lookUpEdit1.Size = new System.Drawing.Size(123, 20);
        this.lookUpEdit1.TabIndex = 14;
        //
        // lookUpEdit2
        //
        this.lookUpEdit2.Location = new System.Drawing.Point(80, 74);
        this.lookUpEdit2.Name = "lookUpEdit2";
        this.lookUpEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lookUpEdit2.Properties.NullText = string.Empty;
        this.lookUpEdit2.Size = new System.Drawing.Size(123, 20);
        this.lookUpEdit2.TabIndex = 11;
        this.lookUpEdit2.EditValueChanged += new System.EventHandler(this.lookUpEdit2EditValueChanged);
        //
        // simpleButtonSeller2
        //
        this.simpleButtonSeller2.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893469))));
        this.simpleButtonSeller2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
        this.simpleButtonSeller2.Location = new System.Drawing.Point(397, 48);
        this.simpleButtonSeller2.Name = "simpleButtonSeller2";
        this.simpleButtonSeller2.Size = new System.Drawing.Size(26, 23);
        this.simpleButtonSeller2.TabIndex = 9;
        this.simpleButtonSeller2.Click += new System.EventHandler(this.卖方名称2);
        //
        // labelControlTo2
        //
        this.labelControlTo2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelControlTo2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControlTo2.Location = new System.Drawing.Point(234, 52);
        this.labelControlTo2.Name = "labelControlTo2";
        this.labelControlTo2.Size = new System.Drawing.Size(34, 13);
        this.labelControlTo2.TabIndex = 7;
        this.labelControlTo2.Text = StringTable.GetString2(-1716754595);
        //
        // simpleButtonSeller1
        //
        this.simpleButtonSeller1.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893491))));
        this.simpleButtonSeller1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
        this.simpleButtonSeller1.Location = new System.Drawing.Point(206, 48);
        this.simpleButtonSeller1.Name = "simpleButtonSeller1";
        this.simpleButtonSeller1.Size = new System.Drawing.Size(26, 23);
        this.simpleButtonSeller1.TabIndex = 6;
        this.simpleButtonSeller1.Click += new System.EventHandler(this.卖方名称1);
        //
        // textEditBPCODE1
        //
        this.textEditBPCODE1.Location = new System.Drawing.Point(80, 49);
        this.textEditBPCODE1.Name = "textEditBPCODE1";
        this.textEditBPCODE1.Size = new System.Drawing.Size(123, 20);
        this.textEditBPCODE1.TabIndex = 5;
        this.textEditBPCODE1.EditValueChanged += new System.EventHandler(this.textEditBPCODE1EditValueChanged);
        //
        // labelControlSeller
        //
        this.labelControlSeller.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControlSeller.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControlSeller.Location = new System.Drawing.Point(7, 52);
        this.labelControlSeller.Name = "labelControlSeller";
        this.labelControlSeller.Size = new System.Drawing.Size(70, 13);
        this.labelControlSeller.TabIndex = 4;
        this.labelControlSeller.Text = StringTable.GetString2(-1716758451);
        //
        // labelControlI
        //
        this.labelControlI.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControlI.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControlI.Location = new System.Drawing.Point(7, 78);
        this.labelControlI.Name = "labelControlI";
        this.labelControlI.Size = new System.Drawing.Size(70, 13);
        this.labelControlI.TabIndex = 10;
        this.labelControlI.Text = StringTable.GetString2(-1716758595);
        //
        // dateEdit1
        //
        this.dateEdit1.EditValue = null;
        this.dateEdit1.Location = new System.Drawing.Point(271, 24);
        this.dateEdit1.Name = "dateEdit1";
        this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dateEdit1.Properties.ValidateOnEnterKey = true;
        this.dateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dateEdit1.Size = new System.Drawing.Size(123, 20);
        this.dateEdit1.TabIndex = 3;
        //
        // dateEdit2
        //
        this.dateEdit2.EditValue = null;
        this.dateEdit2.Location = new System.Drawing.Point(80, 24);
        this.dateEdit2.Name = "dateEdit2";
        this.dateEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dateEdit2.Properties.ValidateOnEnterKey = true;
        this.dateEdit2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dateEdit2.Size = new System.Drawing.Size(123, 20);
        this.dateEdit2.TabIndex = 1;
        //
        // labelControlDate
        //
        this.labelControlDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControlDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControlDate.Location = new System.Drawing.Point(7, 27);
        this.labelControlDate.Name = "labelControlDate";
        this.labelControlDate.Size = new System.Drawing.Size(70, 13);
        this.labelControlDate.TabIndex = 0;
        this.labelControlDate.Text = StringTable.GetString2(-1716754566);
        //
        // labelControlTo1
        //
        this.labelControlTo1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelControlTo1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControlTo1.Location = new System.Drawing.Point(234, 27);
        this.labelControlTo1.Name = "labelControlTo1";
        this.labelControlTo1.Size = new System.Drawing.Size(34, 13);
        this.labelControlTo1.TabIndex = 2;
        this.labelControlTo1.Text = StringTable.GetString2(-1716754595);
        //
        // _uwc
        //
        this._uwc.SetDesignEnabled(true);
        this._uwc.SetAddRemoveEnabled(true);
        this._uwc.SetConnectionString(string.Empty);
        this._uwc.SetUserCode(string.Empty);
        this._uwc.Location = new System.Drawing.Point(453, 21);
        this._uwc.Name = "_uwc";
        this._uwc.SetFileExtension(StringTable.GetString2(-1716765545));
        this._uwc.Size = new System.Drawing.Size(312, 305);
        this._uwc.SetBasePath(string.Empty);
        this._uwc.SetReportType(StringTable.GetString2(-1716767819));
        this._uwc.TabIndex = 1;
        this._uwc.AddReportRequested(new System.EventHandler(this.cEXCELButtonClick));
        this._uwc.AddPrintRequested(new System.EventHandler(this.dEXCELButtonClick));
        this._uwc.AddDesignRequested(new System.EventHandler(this.EXCELButtonClick));
        this._uwc.AddCloseRequested(new System.EventHandler(this.FormClose));
        //
        // checkEditFSMark
        //
        this.checkEditFSMark.Location = new System.Drawing.Point(78, 152);
        this.checkEditFSMark.Name = "checkEditFSMark";
        this.checkEditFSMark.Properties.Caption = StringTable.GetString2(-1716841597);
        this.checkEditFSMark.Size = new System.Drawing.Size(205, 19);
        this.checkEditFSMark.TabIndex = 51;
        //
        // labelControlFSMark
        //
        this.labelControlFSMark.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControlFSMark.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControlFSMark.Location = new System.Drawing.Point(7, 155);
        this.labelControlFSMark.Name = "labelControlFSMark";
        this.labelControlFSMark.Size = new System.Drawing.Size(70, 13);
        this.labelControlFSMark.TabIndex = 50;
        this.labelControlFSMark.Text = StringTable.GetString2(-1716764087);
        //
        // ReportFilterForm5
        //
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(792, 351);
        this.Controls.Add(this._uwc);
        this.Controls.Add(this.groupControlAll);
        this.Name = "ReportFilterForm5";
        this.Text = StringTable.GetString2(-1716841638);
        this.Load += new System.EventHandler(this.ASDYForm);
        ((System.ComponentModel.ISupportInitialize)(this.textEditCNAME.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBoxControlSMoneyType.Properties)).EndInit();
        this.groupControlAll.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.comboBoxControlFStype.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit2.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textEditBPCODE1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkEditFSMark.Properties)).EndInit();
        this.ResumeLayout(false);
    }

    #endregion
}
