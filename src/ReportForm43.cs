/*
 * Builds and shows invoice reports for one of two invoice kinds, chosen by the constructor
 * argument. It turns the filter controls into SQL fragments and parameters, runs queries through a
 * shared command object and hands the resulting DataSet to a report picker. On load, Sum sets
 * defaults, fills the lookups and combos and configures the picker. When the picker asks for a
 * preview, print or design, BuildDataSet reads the date range, replaces dsResult, picks a loader
 * by the selected title and appends a header table. Every loader uses clsbccmd in the same order:
 * Prepare the SQL, add parameters, then Fill, and it stops early on a positive Fill result.
 */
#pragma warning disable 1591

using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

public sealed partial class ReportForm43
    : XtraForm
{
    #region[ Field_Property ]
    /// <summary>
    /// Command object shared by every query in this form. It holds the current prepared statement
    /// and its parameters, so each Prepare must be followed by its own AddParameter calls before
    /// Fill.
    /// </summary>
    private readonly PostgresAccess clsbccmd;
    private readonly LookupService clsmain;
    private readonly Bootstrapper clsmainreport;
    private readonly PriceCalculator2 priceCalculator;
    private readonly ReportActions reportActions;
    /// <summary>
    /// Report period bounds. Sum sets them to the current month and Setvalue overwrites them from
    /// the date pickers before each build. AddFilterParameters and AddHeaderTable both read them.
    /// </summary>
    private DateTime fromdate;
    private DateTime todate;
    /// <summary>
    /// Replaced by a new DataSet of the same name on every BuildDataSet, so tables from an earlier
    /// report never carry over.
    /// </summary>
    private DataSet dsResult = new DataSet(Str(-1716772986));
    private readonly SqliteDatabase sqliteDatabase = new SqliteDatabase();
    /// <summary>
    /// Passed to the report picker as its user code in Sum. It stays empty when the constructor
    /// argument matches neither invoice kind.
    /// </summary>
    private string invoicetype = string.Empty;
    /// <summary>
    /// Decides which filter clauses, report titles and lookup keys apply. The constructor
    /// overwrites this initial value with its argument.
    /// </summary>
    private string InvoiceType = Str(-1716778644);
    #endregion
    #region[ Constructors ]
    /// <summary>
    /// nbhang selects the invoice kind. InitializeComponent must run first because the branches
    /// below change controls the designer creates.
    /// </summary>
    public ReportForm43(string nbhang)
    {
        InitializeComponent();
        clsbccmd = new PostgresAccess(SharedState.CurrentSession);
        clsmain = new LookupService(SharedState.CurrentSession);
        clsmainreport = new Bootstrapper();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        reportActions = new ReportActions();
        InvoiceType = nbhang;
        // The first kind keeps every filter. The second kind hides the four level ranges and the
        // status combo, which the user then cannot fill. Any other value keeps the designer
        // caption and leaves invoicetype empty.
        if (InvoiceType.Equals(Str(-1716778644)))
        {
            Text = Str(-1716825921);
            invoicetype = Str(-1716825961);
        }
        else if (InvoiceType.Equals(Str(-1716780433)))
        {
            Text = Str(-1716825958);
            invoicetype = Str(-1716825998);
            lblMuc1.Visible = false;
            lookupMuc1Luc.Visible = false;
            btnMuc1.Visible = false;
            lblMuc1Den.Visible = false;
            lookupMuc1DenLuc.Visible = false;
            btnMuc1Den.Visible = false;
            lblMuc2.Visible = false;
            lookupMuc2Luc.Visible = false;
            btnMuc2.Visible = false;
            lblMuc2Den.Visible = false;
            lookupMuc2DenLuc.Visible = false;
            btnMuc2Den.Visible = false;
            lblMuc3.Visible = false;
            lookupMuc3Luc.Visible = false;
            btnMuc3.Visible = false;
            lblMuc3Den.Visible = false;
            lookupMuc3DenLuc.Visible = false;
            btnMuc3Den.Visible = false;
            lblMuc4.Visible = false;
            lookupMuc4Luc.Visible = false;
            btnMuc4.Visible = false;
            lblMuc4Den.Visible = false;
            lookupMuc4DenLuc.Visible = false;
            btnMuc4Den.Visible = false;
            lblTinhTrangHDLuc.Visible = false;
            cbeTinhTrangHDLuc.Visible = false;
        }
        sqliteDatabase.Connect();
    }
    #endregion

    #region [ Private_Function ]
    private static string Str(int id)
    {
        return StringTable.GetString2(id);
    }

    /// <summary>
    /// Text holding only whitespace counts as empty, so a box with nothing but spaces adds no
    /// filter clause.
    /// </summary>
    private static bool HasText(System.Windows.Forms.Control control)
    {
        return !control.Text.Trim().Equals(string.Empty);
    }

    /// <summary>
    /// Runs once, from the form's Load event. The period starts at midnight on the first of the
    /// current month. It ends at the first of the next month minus one millisecond, which is
    /// 23:59:59.999 on the month's last day, so a 31-day month is covered in full.
    /// </summary>
    private void Sum()
    {
        fromdate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        todate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        todate = todate.AddMonths(1).AddMilliseconds(-1);
        dttGradeID1.EditValue = fromdate;
        dttGradeID.EditValue = todate;
        // The start and end lookups of each range are loaded with one data source key, so both
        // ends offer the same choices.
        clsmain.LoadTwoLookups(lookupKhoLuc, lookupKhoDenLuc, Str(-1716759487));
        clsmain.LoadEightLookups(lookupMuc1Luc, lookupMuc2Luc, lookupMuc3Luc, lookupMuc4Luc, lookupMuc1DenLuc, lookupMuc2DenLuc, lookupMuc3DenLuc, lookupMuc4DenLuc, Str(-1716535514));
        clsmain.FillComboWithEnable(cbeMatHangLuc, true);
        clsmainreport.FillUserCombo(cbeHoaDonLuc);
        // The list is cleared first so the three status items appear only once. The third item is
        // the default; for the first invoice kind it makes BuildFilter allow both kinds.
        cbeTinhTrangHDLuc.Properties.Items.Clear();
        cbeTinhTrangHDLuc.Properties.Items.Add(Str(-1716732919));
        cbeTinhTrangHDLuc.Properties.Items.Add(Str(-1716530339));
        cbeTinhTrangHDLuc.Properties.Items.Add(Str(-1716737851));
        cbeTinhTrangHDLuc.EditValue = Str(-1716737851);
        var connection = Settings2.GetLocationReportFile();
        var currentPath = Application.StartupPath + Str(-1716821434);
        pgruResult.SetConnectionString(connection);
        pgruResult.SetUserCode(invoicetype);
        pgruResult.SetBasePath(currentPath);
        pgruResult.SetDesignEnabled(true);
        pgruResult.SetAddRemoveEnabled(true);
        pgruResult.SetFileExtension(Settings2.ReportFileExtension);
        // Items are refreshed while design and add/remove are still enabled. Either check below
        // can turn both off afterwards.
        pgruResult.RefreshItems();
        if (!Settings2.ShowFooter)
        {
            pgruResult.SetDesignEnabled(false);
            pgruResult.SetAddRemoveEnabled(false);
        }
        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Restricted)
        {
            pgruResult.SetDesignEnabled(false);
            pgruResult.SetAddRemoveEnabled(false);
        }
        pgruResult.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        pgruResult.MaximumSize = new System.Drawing.Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        pgruResult.MinimumSize = new System.Drawing.Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
        // Keeps the filter group as tall as the picker plus 8 pixels; for example, a picker 303
        // pixels tall gives a group of 311.
        groupFilter.Height = pgruResult.Height + 8;
        // Default view choice. In CommonFilter this third radio value matches neither branch, so
        // it adds no view clause.
        radioGroup1.EditValue = Str(-1716766739);
    }
    /// <summary>
    /// Must run before any query, so the date parameters and the header period come from the
    /// pickers and not from the defaults set in Sum.
    /// </summary>
    private void Setvalue()
    {
        fromdate = dttGradeID1.DateTime;
        todate = dttGradeID.DateTime;
    }
    /// <summary>
    /// Each DetailN places the filter from BuildFilter between a fixed query head and, for most of
    /// them, a fixed tail. BuildFilter reads the controls when it is called, so the SQL reflects
    /// the filters at the moment the report is requested. Detail4 and Detail6 have no tail.
    /// </summary>
    private string Detail1()
    {
        return Str(-1716826011) + BuildFilter() + Str(-1716876243);
    }
    private string Detail2()
    {
        return Str(-1716822634) + BuildFilter() + Str(-1716876926);
    }
    private string Detail3()
    {
        return Str(-1716823648) + BuildFilter() + Str(-1716877294) + Str(-1716876307);
    }
    private string Detail4()
    {
        return Str(-1716823983) + BuildFilter();
    }
    private string Detail5()
    {
        return Str(-1716823362) + BuildFilter() + Str(-1716804320);
    }
    private string Detail6()
    {
        return Str(-1716804460) + BuildFilter();
    }
    private string Detail7()
    {
        return Str(-1716803768) + BuildFilter() + Str(-1716805145);
    }
    private string Detail8()
    {
        return Str(-1716805195) + BuildFilter() + Str(-1716805594);
    }
    /// <summary>
    /// Starts with a clause on invoice kind, then adds the invoice-number range clause, then
    /// CommonFilter. For the first kind, the status combo chooses one kind, the other, or both. The
    /// "both" clause is skipped when the picker's selected title equals one specific title, which
    /// leaves no kind clause at all. The second kind is always restricted to itself.
    /// </summary>
    private string BuildFilter()
    {
        string filter = string.Empty;
        // Two alias entries joined by a separator; only the "both" status branch uses this.
        string bothTypes = LocaleAliasTable.BuildAliasEntry(Str(-1716778691)) + Str(-1716766670) + LocaleAliasTable.BuildAliasEntry(Str(-1716778644));
        if (InvoiceType.Equals(Str(-1716778644)))
        {
            if (cbeTinhTrangHDLuc.Text.Equals(Str(-1716732919)))
            {
                filter = filter + Str(-1716881150) + LocaleAliasTable.BuildAliasEntry(Str(-1716778644)) + Str(-1716881181);
            }
            else if (cbeTinhTrangHDLuc.Text.Equals(Str(-1716530339)))
            {
                filter = filter + Str(-1716881150) + LocaleAliasTable.BuildAliasEntry(Str(-1716778691)) + Str(-1716881181);
            }
            else if (cbeTinhTrangHDLuc.Text.Equals(Str(-1716737851)) && !pgruResult.GetSelectedTitle().Equals(Str(-1716804699)))
            {
                filter = filter + Str(-1716881150) + bothTypes + Str(-1716881181);
            }
        }
        else if (InvoiceType.Equals(Str(-1716780433)))
        {
            filter = filter + Str(-1716881150) + LocaleAliasTable.BuildAliasEntry(Str(-1716780433)) + Str(-1716881181);
        }
        // The range clause is added only when both ends have text. A start without an end adds
        // nothing, though AddFilterParameters still binds both values.
        if (HasText(txtSoHDLuc) && HasText(txtSoHDDenLuc))
        {
            filter += Str(-1716881175);
        }
        return filter + CommonFilter();
    }
    /// <summary>
    /// Works like BuildFilter but has no invoice-kind clause and uses a different invoice-number
    /// clause. LoadWithPayments uses it for the payments query, which supplies its own kind clause.
    /// </summary>
    private string BuildDetailFilter()
    {
        string filter = string.Empty;
        if (HasText(txtSoHDLuc) && HasText(txtSoHDDenLuc))
        {
            filter += Str(-1716804931);
        }
        return filter + CommonFilter();
    }
    /// <summary>
    /// Each range clause needs both its start and end lookup filled. The radio group adds one of
    /// two clauses, or none for its third value. The item and user combos each add a clause when
    /// they hold text.
    /// </summary>
    private string CommonFilter()
    {
        string filter = string.Empty;
        if (HasText(lookupKhoLuc) && HasText(lookupKhoDenLuc))
        {
            filter += Str(-1716881236);
        }
        if (HasText(lookupMuc1Luc) && HasText(lookupMuc1DenLuc))
        {
            filter += Str(-1716881297);
        }
        if (HasText(lookupMuc2Luc) && HasText(lookupMuc2DenLuc))
        {
            filter += Str(-1716804712);
        }
        if (HasText(lookupMuc3Luc) && HasText(lookupMuc3DenLuc))
        {
            filter += Str(-1716804774);
        }
        if (HasText(lookupMuc4Luc) && HasText(lookupMuc4DenLuc))
        {
            filter += Str(-1716804836);
        }
        if (radioGroup1.EditValue.ToString() == Str(-1716772351))
        {
            filter += Str(-1716819149);
        }
        else if (radioGroup1.EditValue.ToString() == Str(-1716777903))
        {
            filter += Str(-1716804898);
        }
        if (HasText(cbeMatHangLuc))
        {
            filter += Str(-1716880442);
        }
        if (HasText(cbeHoaDonLuc))
        {
            filter += Str(-1716880470);
        }
        return filter;
    }
    /// <summary>
    /// Binds all sixteen values on every call, whatever clauses the filter contains, so the SQL may
    /// refer to any subset of them. Must be called after Prepare and before Fill.
    /// </summary>
    private void AddFilterParameters()
    {
        clsbccmd.AddParameter(Str(-1716755217), fromdate);
        clsbccmd.AddParameter(Str(-1716774203), todate);
        clsbccmd.AddParameter(Str(-1716880523), txtSoHDLuc.EditValue);
        clsbccmd.AddParameter(Str(-1716706921), txtSoHDDenLuc.EditValue);
        clsbccmd.AddParameter(Str(-1716880520), lookupKhoLuc.EditValue);
        clsbccmd.AddParameter(Str(-1716880534), lookupKhoDenLuc.EditValue);
        clsbccmd.AddParameter(Str(-1716880548), lookupMuc1Luc.EditValue);
        clsbccmd.AddParameter(Str(-1716880562), lookupMuc1DenLuc.EditValue);
        clsbccmd.AddParameter(Str(-1716805007), lookupMuc2Luc.EditValue);
        clsbccmd.AddParameter(Str(-1716805021), lookupMuc2DenLuc.EditValue);
        clsbccmd.AddParameter(Str(-1716805035), lookupMuc3Luc.EditValue);
        clsbccmd.AddParameter(Str(-1716805049), lookupMuc3DenLuc.EditValue);
        clsbccmd.AddParameter(Str(-1716805047), lookupMuc4Luc.EditValue);
        clsbccmd.AddParameter(Str(-1716805061), lookupMuc4DenLuc.EditValue);
        clsbccmd.AddParameter(Str(-1716880609), cbeMatHangLuc.EditValue);
        clsbccmd.AddParameter(Str(-1716709600), cbeHoaDonLuc.EditValue);
    }
    /// <summary>
    /// column is a string-table id resolved to a single column name used on both rows, so source
    /// and target must each have a column of that name.
    /// </summary>
    private static void CopyText(DataRow target, DataRow source, int column)
    {
        string name = Str(column);
        target[name] = BeepPlayer.ToText(source[name]);
    }
    private static void CopyNumber(DataRow target, DataRow source, int column)
    {
        string name = Str(column);
        target[name] = BeepPlayer.ToDecimal(source[name]);
    }
    /// <summary>
    /// Serves every matched report title except the two with their own loaders. The query result is
    /// added to dsResult as it comes, under the main table name.
    /// </summary>
    private void LoadTable(string query)
    {
        clsbccmd.Prepare(query);
        AddFilterParameters();
        DataTable table = null;
        // A positive return from Fill is treated as failure. The method returns without
        // adding a table, so the dataset may lack the main table the report expects.
        if (clsbccmd.Fill(Str(-1716918340), ref table, true) > 0)
        {
            return;
        }
        dsResult.Tables.Add(table);
    }
    /// <summary>
    /// Loads the invoices and adds up one amount column over all of them, then loads the matching
    /// payments. It copies the invoices into a new typed table whose last column holds total minus
    /// paid. Because total and paid cover the whole result, every row gets the same value: invoices
    /// of 1,000 and 2,500, one matching payment of 400 and one unmatched payment of 100 give 3,100
    /// on both rows.
    /// </summary>
    private void LoadWithPayments()
    {
        string sql = Str(-1716805075);
        sql += BuildFilter();
        sql += Str(-1716876243);
        clsbccmd.Prepare(sql);
        AddFilterParameters();
        DataTable invoices = null;
        if (clsbccmd.Fill(Str(-1716918340), ref invoices, true) > 0)
        {
            return;
        }
        decimal total = 0;
        foreach (DataRow invoice in invoices.Rows)
        {
            total += BeepPlayer.ToDecimal(invoice[Str(-1716559285)]);
        }
        sql = Str(-1716802344);
        // The payments query carries its own kind clause, followed by the filter from
        // BuildDetailFilter.
        sql = sql + Str(-1716881150) + LocaleAliasTable.BuildAliasEntry(Str(-1716777999)) + Str(-1716881181);
        sql += BuildDetailFilter();
        sql += Str(-1716876243);
        clsbccmd.Prepare(sql);
        AddFilterParameters();
        DataTable payments = null;
        if (clsbccmd.Fill(Str(-1716801643), ref payments, true) > 0)
        {
            return;
        }
        decimal paid = 0;
        // Each payment is added at most once, for the first invoice with the same key; the break
        // stops duplicate invoice keys from counting it twice. Payments whose key matches no
        // invoice are left out of paid. The nested loop costs payments times invoices comparisons.
        foreach (DataRow payment in payments.Rows)
        {
            string paymentKey = BeepPlayer.ToText(payment[Str(-1716801660)]);
            foreach (DataRow invoice in invoices.Rows)
            {
                string invoiceKey = BeepPlayer.ToText(invoice[Str(-1716773040)]);
                if (paymentKey == invoiceKey)
                {
                    paid += BeepPlayer.ToDecimal(payment[Str(-1716801678)]);
                    break;
                }
            }
        }
        // Built with explicit column types so the report sees dates and decimals; ToDecimal,
        // ToText and ToDateValue convert each source value into them.
        DataTable result = new DataTable(Str(-1716918340));
        result.Columns.Add(Str(-1716773040), typeof(string));
        result.Columns.Add(Str(-1716777468), typeof(DateTime));
        result.Columns.Add(Str(-1716840829), typeof(decimal));
        result.Columns.Add(Str(-1716904711), typeof(decimal));
        result.Columns.Add(Str(-1716904767), typeof(decimal));
        result.Columns.Add(Str(-1716904770), typeof(decimal));
        result.Columns.Add(Str(-1716553826), typeof(decimal));
        result.Columns.Add(Str(-1716904786), typeof(decimal));
        result.Columns.Add(Str(-1716559285), typeof(decimal));
        result.Columns.Add(Str(-1716755260), typeof(string));
        result.Columns.Add(Str(-1716907271), typeof(string));
        result.Columns.Add(Str(-1716707029), typeof(string));
        result.Columns.Add(Str(-1717005610), typeof(string));
        result.Columns.Add(Str(-1716801686), typeof(string));
        result.Columns.Add(Str(-1716801703), typeof(string));
        result.Columns.Add(Str(-1716801720), typeof(string));
        result.Columns.Add(Str(-1716757889), typeof(string));
        result.Columns.Add(Str(-1716904844), typeof(decimal));
        result.Columns.Add(Str(-1716801753), typeof(string));
        result.Columns.Add(Str(-1716916345), typeof(decimal));
        foreach (DataRow source in invoices.Rows)
        {
            DataRow target = result.NewRow();
            CopyText(target, source, -1716773040);
            target[Str(-1716777468)] = BeepPlayer.ToDateValue(source[Str(-1716777468)]);
            CopyNumber(target, source, -1716840829);
            CopyNumber(target, source, -1716904711);
            CopyNumber(target, source, -1716904767);
            CopyNumber(target, source, -1716904770);
            CopyNumber(target, source, -1716553826);
            CopyNumber(target, source, -1716904786);
            CopyNumber(target, source, -1716559285);
            CopyText(target, source, -1716755260);
            CopyText(target, source, -1716907271);
            CopyText(target, source, -1716707029);
            CopyText(target, source, -1717005610);
            CopyText(target, source, -1716801686);
            CopyText(target, source, -1716801703);
            CopyText(target, source, -1716801720);
            CopyText(target, source, -1716757889);
            CopyNumber(target, source, -1716904844);
            CopyText(target, source, -1716801753);
            target[Str(-1716916345)] = total - paid;
            result.Rows.Add(target);
        }
        dsResult.Tables.Add(result);
        // The payments table is added as loaded, under the name given to Fill, which the relation
        // below looks up.
        dsResult.Tables.Add(payments);
        // The relation is created only when there are rows. createConstraints is false, so no
        // unique key is placed on the invoice column and child rows need no matching parent.
        if (result.Rows.Count > 0)
        {
            DataColumn parentColumn = dsResult.Tables[Str(-1716918340)].Columns[Str(-1716773040)];
            DataColumn childColumn = dsResult.Tables[Str(-1716801643)].Columns[Str(-1716801660)];
            dsResult.Relations.Add(new DataRelation(Str(-1716918625), parentColumn, childColumn, false));
        }
    }
    /// <summary>
    /// For each invoice, queries its groups; for each group, queries its lines, sums two amounts
    /// and joins the line codes into one detail row. A failed group or line query skips those
    /// details, but the invoice row is still added. The detail table links to the invoice table
    /// through the invoice number.
    /// </summary>
    private void LoadWithDetails()
    {
        string sql = Str(-1716801770);
        sql += BuildFilter();
        sql += Str(-1716876243);
        clsbccmd.Prepare(sql);
        AddFilterParameters();
        DataTable invoices = null;
        int status = clsbccmd.Fill(Str(-1716918340), ref invoices, true);
        if (status > 0)
        {
            return;
        }
        DataTable result = new DataTable(Str(-1716918340));
        result.Columns.Add(Str(-1716773040), typeof(string));
        result.Columns.Add(Str(-1716777468), typeof(DateTime));
        result.Columns.Add(Str(-1716840829), typeof(decimal));
        result.Columns.Add(Str(-1716904711), typeof(decimal));
        result.Columns.Add(Str(-1716904767), typeof(decimal));
        result.Columns.Add(Str(-1716904770), typeof(decimal));
        result.Columns.Add(Str(-1716553826), typeof(decimal));
        result.Columns.Add(Str(-1716904786), typeof(decimal));
        result.Columns.Add(Str(-1716755260), typeof(string));
        result.Columns.Add(Str(-1716907271), typeof(string));
        result.Columns.Add(Str(-1716707029), typeof(string));
        result.Columns.Add(Str(-1717005610), typeof(string));
        result.Columns.Add(Str(-1716801686), typeof(string));
        result.Columns.Add(Str(-1716801703), typeof(string));
        result.Columns.Add(Str(-1716801720), typeof(string));
        result.Columns.Add(Str(-1716757889), typeof(string));
        result.Columns.Add(Str(-1716904844), typeof(decimal));
        result.Columns.Add(Str(-1716916345), typeof(decimal));
        DataTable details = new DataTable(Str(-1716917261));
        details.Columns.Add(Str(-1717024382), typeof(string));
        details.Columns.Add(Str(-1716729135), typeof(string));
        details.Columns.Add(Str(-1716773040), typeof(string));
        details.Columns.Add(Str(-1716840864), typeof(decimal));
        details.Columns.Add(Str(-1716840865), typeof(decimal));
        DataTable lines = null;
        DataTable groups = null;
        // Shared across all groups. It is cleared after each detail row is built, so codes never
        // spill into the next group.
        List<string> codes = new List<string>();
        string groupKey = string.Empty;
        string groupKind = string.Empty;
        decimal amount = 0;
        decimal amount2 = 0;
        foreach (DataRow source in invoices.Rows)
        {
            DataRow target = result.NewRow();
            CopyText(target, source, -1716773040);
            string invoiceNo = BeepPlayer.ToText(source[Str(-1716773040)]);
            // The same command object is reused for each invoice and each group. Parameters are
            // added again after every Prepare, so the parameter list depends on Prepare
            // resetting it.
            clsbccmd.Prepare(Str(-1716840883));
            clsbccmd.AddParameter(Str(-1716706921), invoiceNo);
            // groups, and lines below, are passed by ref and reused for every invoice and group.
            status = clsbccmd.Fill(Str(-1716752118), ref groups, true);
            if (status.Equals(0))
            {
                foreach (DataRow group in groups.Rows)
                {
                    groupKey = BeepPlayer.ToText(group[Str(-1716729135)]);
                    groupKind = BeepPlayer.ToText(group[Str(-1716732746)]);
                    clsbccmd.Prepare(Str(-1716803186));
                    clsbccmd.AddParameter(Str(-1716706921), invoiceNo);
                    clsbccmd.AddParameter(Str(-1716724850), groupKey);
                    clsbccmd.AddParameter(Str(-1716572510), groupKind);
                    status = clsbccmd.Fill(Str(-1716917261), ref lines, true);
                    if (status.Equals(0))
                    {
                        // Reset for each group, so each detail row holds only that group's sums;
                        // for example, lines of 10 and 15 give 25.
                        amount = 0;
                        amount2 = 0;
                        foreach (DataRow line in lines.Rows)
                        {
                            amount += BeepPlayer.ToDecimal(line[Str(-1716840864)]);
                            amount2 += BeepPlayer.ToDecimal(line[Str(-1716713094)]);
                            codes.Add(BeepPlayer.ToText(line[Str(-1717024382)]));
                        }
                        DataRow detail = details.NewRow();
                        // Codes are joined in line order with a fixed separator. A group with no
                        // lines gets an empty string and zero amounts.
                        detail[Str(-1717024382)] = string.Join(Str(-1716771662), codes);
                        detail[Str(-1716729135)] = groupKey;
                        detail[Str(-1716773040)] = invoiceNo;
                        detail[Str(-1716840864)] = amount;
                        detail[Str(-1716840865)] = amount2;
                        details.Rows.Add(detail);
                        codes.Clear();
                    }
                }
            }
            target[Str(-1716777468)] = BeepPlayer.ToDateValue(source[Str(-1716777468)]);
            CopyNumber(target, source, -1716840829);
            CopyNumber(target, source, -1716904711);
            CopyNumber(target, source, -1716904767);
            CopyNumber(target, source, -1716904770);
            CopyNumber(target, source, -1716553826);
            CopyNumber(target, source, -1716904786);
            CopyText(target, source, -1716755260);
            CopyText(target, source, -1716907271);
            CopyText(target, source, -1716707029);
            CopyText(target, source, -1717005610);
            CopyText(target, source, -1716801686);
            CopyText(target, source, -1716801703);
            CopyText(target, source, -1716801720);
            CopyText(target, source, -1716757889);
            CopyNumber(target, source, -1716904844);
            // Unlike LoadWithPayments, the last column is copied from the query instead of being
            // computed.
            CopyNumber(target, source, -1716916345);
            result.Rows.Add(target);
        }
        dsResult.Tables.Add(result);
        dsResult.Tables.Add(details);
        if (result.Rows.Count > 0)
        {
            DataColumn parentColumn = dsResult.Tables[Str(-1716918340)].Columns[Str(-1716773040)];
            DataColumn childColumn = dsResult.Tables[Str(-1716917261)].Columns[Str(-1716773040)];
            dsResult.Relations.Add(new DataRelation(Str(-1716917279), parentColumn, childColumn, false));
        }
    }
    /// <summary>
    /// Builds a table of named header values from settings and adds it to dsResult after the report
    /// data. The period text puts the two dates, formatted the same way, around a fixed joining
    /// text.
    /// </summary>
    private void AddHeaderTable()
    {
        DataTable header = null;
        ReportRowTable rows = new ReportRowTable();
        string period = Str(-1716755285) + fromdate.ToString(Str(-1716523078)) + Str(-1716777226) + todate.ToString(Str(-1716523078));
        // The title comes from the settings class when highlighted, and from the stored setting
        // otherwise.
        if (Settings2.IsHighlighted)
        {
            rows.SetValue(Str(-1716755302), Settings2.HeaderTitle);
        }
        else
        {
            rows.SetValue(Str(-1716755302), SettingsStore.GetSetting(Str(-1716755339)));
        }
        // The custom branch sets three header lines. The stored branch sets four, including one
        // key that the custom branch leaves unset.
        if (Settings2.UseCustomHeader)
        {
            rows.SetValue(Str(-1716755354), Settings2.HeaderLine1);
            rows.SetValue(Str(-1716755352), Settings2.HeaderLine2);
            rows.SetValue(Str(-1716755366), Settings2.HeaderLine3);
        }
        else
        {
            rows.SetValue(Str(-1716755354), SettingsStore.GetSetting(Str(-1716755392)));
            rows.SetValue(Str(-1716755394), SettingsStore.GetSetting(Str(-1716755424)));
            rows.SetValue(Str(-1716755352), SettingsStore.GetSetting(Str(-1716755426)));
            rows.SetValue(Str(-1716755366), SettingsStore.GetSetting(Str(-1716755441)));
        }
        rows.SetValue(Str(-1716754447), SettingsStore.GetSetting(Str(-1716754458)));
        rows.SetValue(Str(-1716754473), SettingsStore.GetSetting(Str(-1716754467)));
        rows.SetValue(Str(-1716754485), period);
        header = rows.GetTable();
        dsResult.Tables.Add(header);
    }
    /// <summary>
    /// Chooses the loader from the picker title. For the first kind, two titles use their own
    /// loaders and two titles both use Detail1. A title that matches nothing leaves dsResult with
    /// only the header table. AddHeaderTable runs last in every case.
    /// </summary>
    private void BuildDataSet(string reportTitle)
    {
        Setvalue();
        dsResult = new DataSet(Str(-1716772986));
        if (InvoiceType.Equals(Str(-1716778644)))
        {
            if (reportTitle == Str(-1716803583))
                LoadTable(Detail1());
            else if (reportTitle == Str(-1716802576))
                LoadTable(Detail2());
            else if (reportTitle == Str(-1716802577))
                LoadTable(Detail3());
            else if (reportTitle == Str(-1716802596))
                LoadTable(Detail4());
            else if (reportTitle == Str(-1716802616))
                LoadTable(Detail5());
            else if (reportTitle == Str(-1716802652))
                LoadTable(Detail6());
            else if (reportTitle == Str(-1716802672))
                LoadTable(Detail7());
            else if (reportTitle == Str(-1716802676))
                LoadWithPayments();
            else if (reportTitle == Str(-1716802692))
                LoadTable(Detail8());
            else if (reportTitle == Str(-1716802731))
                LoadTable(Detail1());
            else if (reportTitle == Str(-1716802752))
                LoadWithDetails();
        }
        else if (InvoiceType.Equals(Str(-1716780433)))
        {
            if (reportTitle == Str(-1716802756))
                LoadTable(Detail1());
            else if (reportTitle == Str(-1716802773))
                LoadTable(Detail2());
        }
        AddHeaderTable();
    }
    #endregion

    private void frmBCHoaDonChiTiet_5_Load(object sender, EventArgs e)
    {
        Sum();
    }

    /// <summary>
    /// The warehouse lookups use FillFirstLookUp; the four level lookups use FillSecondLookUp.
    /// </summary>
    private void btnKho_Click(object _sender, EventArgs _e)
    {
        reportActions.FillFirstLookUp(lookupKhoLuc);
        // The end of the range is set to the start's key, as the EditValueChanged handler below
        // does.
        lookupKhoDenLuc.EditValue = lookupKhoLuc.EditValue;
    }

    private void lookupKhoLuc_EditValueChanged(object _sender, EventArgs _e)
    {
        lookupKhoDenLuc.EditValue = lookupKhoLuc.EditValue;
    }

    /// <summary>
    /// Changes only the end of the range and leaves the start as it is.
    /// </summary>
    private void btnKhoDen_Click(object _sender, EventArgs _e)
    {
        reportActions.FillFirstLookUp(lookupKhoDenLuc);
    }

    /// <summary>
    /// Picking a start copies it to the end, making a one-value range until the end is changed on
    /// its own. The EditValueChanged handlers do the same for direct edits.
    /// </summary>
    private void btnMuc1_Click(object _sender, EventArgs _e)
    {
        reportActions.FillSecondLookUp(lookupMuc1Luc);
        lookupMuc1DenLuc.EditValue = lookupMuc1Luc.EditValue;
    }

    private void btnMuc2_Click(object _sender, EventArgs _e)
    {
        reportActions.FillSecondLookUp(lookupMuc2Luc);
        lookupMuc2DenLuc.EditValue = lookupMuc2Luc.EditValue;
    }

    private void btnMuc3_Click(object _sender, EventArgs _e)
    {
        reportActions.FillSecondLookUp(lookupMuc3Luc);
        lookupMuc3DenLuc.EditValue = lookupMuc3Luc.EditValue;
    }

    private void btnMuc4_Click(object _sender, EventArgs _e)
    {
        reportActions.FillSecondLookUp(lookupMuc4Luc);
        lookupMuc4DenLuc.EditValue = lookupMuc4Luc.EditValue;
    }

    /// <summary>
    /// Keeps the end equal to the start after any change, so choosing a new start replaces an end
    /// picked earlier.
    /// </summary>
    private void lookupMuc1Luc_EditValueChanged(object _sender, EventArgs _e)
    {
        lookupMuc1DenLuc.EditValue = lookupMuc1Luc.EditValue;
    }

    private void lookupMuc2Luc_EditValueChanged(object _sender, EventArgs _e)
    {
        lookupMuc2DenLuc.EditValue = lookupMuc2Luc.EditValue;
    }

    private void lookupMuc3Luc_EditValueChanged(object _sender, EventArgs _e)
    {
        lookupMuc3DenLuc.EditValue = lookupMuc3Luc.EditValue;
    }

    private void lookupMuc4Luc_EditValueChanged(object _sender, EventArgs _e)
    {
        lookupMuc4DenLuc.EditValue = lookupMuc4Luc.EditValue;
    }

    private void btnMuc1Den_Click(object _sender, EventArgs _e)
    {
        reportActions.FillSecondLookUp(lookupMuc1DenLuc);
    }

    private void btnMuc2Den_Click(object _sender, EventArgs _e)
    {
        reportActions.FillSecondLookUp(lookupMuc2DenLuc);
    }

    private void btnMuc3Den_Click(object _sender, EventArgs _e)
    {
        reportActions.FillSecondLookUp(lookupMuc3DenLuc);
    }

    private void btnMuc4Den_Click(object _sender, EventArgs _e)
    {
        reportActions.FillSecondLookUp(lookupMuc4DenLuc);
    }

    /// <summary>
    /// Both kinds fill the start box through the same call. The first kind passes a separate key,
    /// while the second passes its own kind string. Any other kind does nothing.
    /// </summary>
    private void btnSoHD_Click(object _sender, EventArgs _e)
    {
        if (InvoiceType.Equals(Str(-1716778644)))
        {
            reportActions.LoadComputedTextByKey(txtSoHDLuc, Str(-1716892134));
            return;
        }
        if (InvoiceType.Equals(Str(-1716780433)))
        {
            reportActions.LoadComputedTextByKey(txtSoHDLuc, Str(-1716780433));
        }
    }

    /// <summary>
    /// Copying start to end makes a one-number range by default, so BuildFilter's range clause
    /// applies as soon as the start has text.
    /// </summary>
    private void txtSoHDLuc_EditValueChanged(object _sender, EventArgs _e)
    {
        txtSoHDDenLuc.EditValue = txtSoHDLuc.EditValue;
    }

    /// <summary>
    /// Uses the same key choice as btnSoHD_Click but fills only the end box.
    /// </summary>
    private void btnSoHDDen_Click(object _sender, EventArgs _e)
    {
        if (InvoiceType.Equals(Str(-1716778644)))
        {
            reportActions.LoadComputedTextByKey(txtSoHDDenLuc, Str(-1716892134));
            return;
        }
        if (InvoiceType.Equals(Str(-1716780433)))
        {
            reportActions.LoadComputedTextByKey(txtSoHDDenLuc, Str(-1716780433));
        }
    }

    private void pgruResult_CloseRequested(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// The design, print and preview handlers all follow one order: read the selected file path,
    /// rebuild dsResult for the selected title, then pass both to the report action.
    /// </summary>
    private void pgruResult_DesignRequested(object sender, EventArgs e)
    {
        string path = pgruResult.GetFullFilePath();
        BuildDataSet(pgruResult.GetSelectedTitle());
        ReportActions.OpenReportForm(path, dsResult);
    }

    private void pgruResult_PrintRequested(object sender, EventArgs e)
    {
        string path = pgruResult.GetFullFilePath();
        BuildDataSet(pgruResult.GetSelectedTitle());
        ReportActions.PrintReport(path, dsResult);
    }

    private void pgruResult_ReportRequested(object sender, EventArgs e)
    {
        string path = pgruResult.GetFullFilePath();
        BuildDataSet(pgruResult.GetSelectedTitle());
        ReportActions.PreviewReport(path, dsResult);
    }

    private void pgruResult_Load(object sender, EventArgs e)
    {
    }
}
#pragma warning restore 1591
