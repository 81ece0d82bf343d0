/*
 * Builds report data from the form's filters. The filters are a date, a pair of values from two
 * lookups, a station and a product option. Together they choose which SQL text is assembled and
 * run through NetDB. The result, plus a header table, goes to the report picker for preview, print
 * or design, or is copied into a hidden grid and saved as an xlsx file. The form code given to the
 * constructor picks one of two setups in Load. Each report request clears sqlDataSet, recomputes
 * the date bounds, runs the query chosen by the picked report's title and adds the header table
 * last.
 */
using System;
using System.Windows.Forms;
using System.Data;

public sealed partial class ReportForm26 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Runs the prepared SQL text; its parameters are bound before each Fill, in
    /// freedataSourceExportImport and exportGrid.
    /// </summary>
    private PostgresAccess NetDB;
    private LookupService conn;
    private Bootstrapper bootstrapper;
    private ReportActions reportActions;
    /// <summary>
    /// Lower bound of the period, taken from SettingsStore.GetMonthBounds for the chosen date and
    /// bound as the first query parameter.
    /// </summary>
    private DateTime clcDt;
    /// <summary>
    /// Upper bound from the same call; it is only shown in labelControl8 and is never bound to a
    /// query.
    /// </summary>
    private DateTime clcDt2;
    /// <summary>
    /// Shared working date. clnClcDt resets it from btxDate1, then each query run moves it to the
    /// last millisecond of that day, so the header's print date sees the moved value.
    /// </summary>
    private DateTime dte;
    private PriceCalculator2 priceCalculator;
    /// <summary>
    /// Rows copied from the export query; it is rebuilt by loadGrid and bound to gridControl1.
    /// </summary>
    private DataTable dt;
    private SqliteDatabase sqliteDb = new SqliteDatabase();
    /// <summary>
    /// Passed to the report picker as its user code in loadImageViewer. Load may replace it before
    /// that call, depending on the form code.
    /// </summary>
    private string frmShowMonth = string.Empty;
    /// <summary>
    /// Form code from the constructor; Load compares it with "rep004" and "rep005".
    /// </summary>
    private string repFormcode = string.Empty;

    /// <summary>
    /// Builds the data helpers from SharedState.CurrentSession after InitializeComponent, and opens
    /// the SQLite connection at once. The form code is only stored here; it is applied in Load.
    /// </summary>
    public ReportForm26(string formcode)
    {
        InitializeComponent();
        NetDB = new PostgresAccess(SharedState.CurrentSession);
        conn = new LookupService(SharedState.CurrentSession);
        bootstrapper = new Bootstrapper();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        reportActions = new ReportActions();
        frmShowMonth = "01/หน้างาน ปั๊ม/01/หน้างาน ปั๊ม";
        repFormcode = formcode;
        sqliteDb.Connect();
    }
    /// <summary>
    /// Applies the form-code setup, then sets today's date, fills the lookups and station list, and
    /// fills the product options. It calls loadImageViewer last, so the viewer gets the
    /// frmShowMonth chosen here.
    /// </summary>
    private void ReportForm26_Load(object sender, EventArgs e)
    {
        // "rep004" hides the seconds spinner and shows the export button. "rep005" does the
        // reverse. Any other code keeps the designer layout and the constructor's frmShowMonth.
        if (repFormcode.Equals("rep004"))
        {
            frmShowMonth = "01/หน้างาน ปั๊ม/01/หน้างาน ปั๊ม";
            this.Text = StringTable.GetString2(-1717304799);
            secondSpn.Visible = false;
            labelControl4.Visible = false;
            simpleButton3.Visible = true;
        }
        else if (repFormcode.Equals("rep005"))
        {
            frmShowMonth = StringTable.GetString2(-1717304829);
            this.Text = StringTable.GetString2(-1717301764);
            secondSpn.Visible = true;
            labelControl4.Visible = true;
            simpleButton3.Visible = false;
        }
        dte = DateTime.Today;
        // Setting the date raises btxDate1_EditValueChanged, which already fills the period label;
        // clnClcDt below does the same work again.
        btxDate1.EditValue = dte;
        conn.LoadTwoLookups(fromLme, toLme, StringTable.GetString2(-1716759487));
        conn.FillComboFromDataWithBlank(pos_StationEdit);
        clnClcDt();
        //comboBox
        objectCbo.Properties.Items.Clear();
        // The three options are read by index in the sql builders: 0 gives the first two query
        // parts, 1 the third part, and 2 all three.
        objectCbo.Properties.Items.Add(StringTable.GetString2(-1716732919));
        objectCbo.Properties.Items.Add(StringTable.GetString2(-1716950959));
        objectCbo.Properties.Items.Add(StringTable.GetString2(-1716737851));
        // Starts on the same text as the third option, so the default query includes every part.
        objectCbo.EditValue = StringTable.GetString2(-1716737851);
        // Disabled after the value is set, so the button starts off unless the user later picks
        // the first option.
        simpleButton3.Enabled = false;
        loadImageViewer();
    }
    /// <summary>
    /// Replaces dt with a fresh, empty table whose column names match the FieldName of each grid
    /// column. Because of that match, binding it in exportGrid fills the designer's columns.
    /// </summary>
    private void loadGrid()
    {
        dt = null;
        dt = new DataTable(StringTable.GetString2(-1716737363));
        dt.Columns.Add("ItemCode");
        dt.Columns.Add("ItemName");
        dt.Columns.Add("ItemGroup");
        dt.Columns.Add("TransDate", typeof(DateTime));
        dt.Columns.Add("QtyResult", typeof(decimal));
        dt.Columns.Add("TotalSalesQty", typeof(decimal));
        dt.Columns.Add("TotalSalesCost", typeof(decimal));
    }
    /// <summary>
    /// Points the report picker at the report folder under the startup path and the configured
    /// report location, then reloads its list. Design and add/remove are turned off afterwards if
    /// the footer setting is off or the license is read-only. Either condition alone is enough.
    /// </summary>
    private void loadImageViewer()
    {
        string strItem = Settings2.GetLocationReportFile();
        string pathStr = Application.StartupPath + @"\Report";
        reportViewer1.SetConnectionString(strItem);
        reportViewer1.SetUserCode(frmShowMonth);
        reportViewer1.SetBasePath(pathStr);
        reportViewer1.SetDesignEnabled(true);
        reportViewer1.SetAddRemoveEnabled(true);
        reportViewer1.SetFileExtension(Settings2.ReportFileExtension);
        reportViewer1.RefreshItems();
        if (!Settings2.ShowFooter)
        {
            reportViewer1.SetDesignEnabled(false);
            reportViewer1.SetAddRemoveEnabled(false);
        }
        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.ReadOnly)
        {
            reportViewer1.SetDesignEnabled(false);
            reportViewer1.SetAddRemoveEnabled(false);
        }
        reportViewer1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        // Size limits come from the settings. The group box is then matched to the viewer's height
        // plus 8 pixels, so the two panels line up.
        reportViewer1.MaximumSize = new System.Drawing.Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        reportViewer1.MinimumSize = new System.Drawing.Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
        groupBox1.Height = reportViewer1.Height + 8;
    }
    /// <summary>
    /// Reads the date from btxDate1 into dte and recomputes clcDt and clcDt2, showing both as
    /// dd/MM/yyyy. It must run before a query is built, because the builders format dte as
    /// yyyy/MM/dd.
    /// </summary>
    private void clnClcDt()
    {
        dte = btxDate1.DateTime;
        SettingsStore.GetMonthBounds(dte, out clcDt, out clcDt2);
        labelControl8.Text = "วันที่: " + clcDt.ToString("dd/MM/yyyy") + " - " + clcDt2.ToString("dd/MM/yyyy");
    }
    /// <summary>
    /// Builds query text by joining StringTable pieces with the date and the alias entries. Index 0
    /// or 2 adds two parts, filtered by filterFirst and filterSecond. Index 1 or 2 adds a third
    /// part, filtered by filterThird. For index 2 a joining piece goes between them. With no option
    /// selected (index -1) the result is empty.
    /// </summary>
    private string sqlOnh()
    {
        string temp = string.Empty;
        string str;
        string itmDept = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644)) + StringTable.GetString2(-1717012080);
        string tkey = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596));
        string onh = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778920)) + StringTable.GetString2(-1717025736);
        str = dte.ToString("yyyy/MM/dd");
        if (objectCbo.SelectedIndex == 0 || objectCbo.SelectedIndex == 2)
        {
            temp = temp + StringTable.GetString2(-1716977453) + str + StringTable.GetString2(-1717301807) + itmDept + StringTable.GetString2(-1716881181) + filterFirst();
            temp = temp + StringTable.GetString2(-1717301287) + str + StringTable.GetString2(-1717301550) + tkey + StringTable.GetString2(-1716570831) + filterSecond();
        }
        if (objectCbo.SelectedIndex == 1 || objectCbo.SelectedIndex == 2)
        {
            if (objectCbo.SelectedIndex == 2)
            {
                temp += StringTable.GetString2(-1716862732);
            }
            temp = temp + StringTable.GetString2(-1717303041) + str + StringTable.GetString2(-1717303291) + onh + StringTable.GetString2(-1716881181) + filterThird();
        }
        return temp;
    }
    /// <summary>
    /// Same structure and option rules as sqlOnh, but with different StringTable pieces between the
    /// date and the aliases. It is chosen when the report title is "1".
    /// </summary>
    private string sqlOnh2()
    {
        string temp = string.Empty;
        string str;
        string itmDept = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644)) + StringTable.GetString2(-1717012080);
        string tkey = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596));
        string onh = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778920)) + StringTable.GetString2(-1717025736);
        str = dte.ToString("yyyy/MM/dd");
        if (objectCbo.SelectedIndex == 0 || objectCbo.SelectedIndex == 2)
        {
            temp = temp + StringTable.GetString2(-1716977453) + str + StringTable.GetString2(-1717302731) + itmDept + StringTable.GetString2(-1716881181) + filterFirst();
            temp = temp + StringTable.GetString2(-1717300168) + str + StringTable.GetString2(-1717299403) + tkey + StringTable.GetString2(-1717300894) + filterSecond();
        }
        if (objectCbo.SelectedIndex == 1 || objectCbo.SelectedIndex == 2)
        {
            if (objectCbo.SelectedIndex == 2)
            {
                temp += StringTable.GetString2(-1716862732);
            }
            temp = temp + StringTable.GetString2(-1717300906) + str + StringTable.GetString2(-1717301124) + onh + StringTable.GetString2(-1717300894) + filterThird();
        }
        return temp;
    }
    /// <summary>
    /// Wraps the parts in a fixed opening and closing piece, so it is never empty even with no
    /// option selected. Each part holds five banded clauses, one per secondRange part, all built
    /// from the spinner's current value. It is chosen when the report title is "2", and
    /// loadSecondRangeTable then adds labels for the same bands.
    /// </summary>
    private string sqlOnh4()
    {
        string str;
        string temp = string.Empty;
        string itmDept = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644)) + StringTable.GetString2(-1717012080);
        string tkey = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596));
        string onh = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778920)) + StringTable.GetString2(-1717025736);
        str = dte.ToString("yyyy/MM/dd");
        temp = StringTable.GetString2(-1716859287);
        if (objectCbo.SelectedIndex == 0 || objectCbo.SelectedIndex == 2)
        {
            // The five secondRange calls run in part order 1 to 5. For each part, secondRangeLabel
            // gives the matching label, so band and label stay aligned.
            temp = temp + StringTable.GetString2(-1717300579) + str + StringTable.GetString2(-1717297784) + str + StringTable.GetString2(-1717297911) + secondRange((int)secondSpn.Value, 1)
                + StringTable.GetString2(-1716860058) + str + StringTable.GetString2(-1717298087) + secondRange((int)secondSpn.Value, 2)
                + StringTable.GetString2(-1716860058) + str + StringTable.GetString2(-1717297239) + secondRange((int)secondSpn.Value, 3)
                + StringTable.GetString2(-1716860058) + str + StringTable.GetString2(-1717297415) + secondRange((int)secondSpn.Value, 4)
                + StringTable.GetString2(-1716860058) + str + StringTable.GetString2(-1717297591) + secondRange((int)secondSpn.Value, 5)
                + StringTable.GetString2(-1716860058) + str + StringTable.GetString2(-1717298791) + itmDept + StringTable.GetString2(-1716881181) + filterFirst() + StringTable.GetString2(-1716857233);
            temp = temp + StringTable.GetString2(-1717298334) + str + StringTable.GetString2(-1717298596) + str + StringTable.GetString2(-1717279271) + secondRange((int)secondSpn.Value, 1)
                + StringTable.GetString2(-1716860058) + str + StringTable.GetString2(-1717279466) + secondRange((int)secondSpn.Value, 2)
                + StringTable.GetString2(-1716860058) + str + StringTable.GetString2(-1717279645) + secondRange((int)secondSpn.Value, 3)
                + StringTable.GetString2(-1716860058) + str + StringTable.GetString2(-1717278800) + secondRange((int)secondSpn.Value, 4)
                + StringTable.GetString2(-1716860058) + str + StringTable.GetString2(-1717278963) + secondRange((int)secondSpn.Value, 5)
                + StringTable.GetString2(-1716860058) + str + StringTable.GetString2(-1717279142) + tkey + StringTable.GetString2(-1717300894) + filterSecond() + StringTable.GetString2(-1717280665);
        }
        if (objectCbo.SelectedIndex == 1 || objectCbo.SelectedIndex == 2)
        {
            if (objectCbo.SelectedIndex == 2)
            {
                temp += StringTable.GetString2(-1716862732);
            }
            temp = temp + StringTable.GetString2(-1717280717) + str + StringTable.GetString2(-1717279963) + str + StringTable.GetString2(-1717280081) + secondRange((int)secondSpn.Value, 1)
                + StringTable.GetString2(-1716860058) + str + StringTable.GetString2(-1717277210) + secondRange((int)secondSpn.Value, 2)
                + StringTable.GetString2(-1716860058) + str + StringTable.GetString2(-1717277379) + secondRange((int)secondSpn.Value, 3)
                + StringTable.GetString2(-1716860058) + str + StringTable.GetString2(-1717277580) + secondRange((int)secondSpn.Value, 4)
                + StringTable.GetString2(-1716860058) + str + StringTable.GetString2(-1717276725) + secondRange((int)secondSpn.Value, 5)
                + StringTable.GetString2(-1716860058) + str + StringTable.GetString2(-1717276926) + onh + StringTable.GetString2(-1717300894) + filterThird() + StringTable.GetString2(-1717280665);
        }
        // The closing piece is added whatever option is selected.
        temp += StringTable.GetString2(-1716854952);
        return temp;
    }
    /// <summary>
    /// Adds the range clause only when both lookups show non-blank text; one blank end drops the
    /// range filter. The station clause is added only when a station is chosen. Both clauses are
    /// joined without a separator.
    /// </summary>
    private string filterFirst()
    {
        string temp = string.Empty;
        if (!fromLme.Text.Trim().Equals(string.Empty) && !toLme.Text.Trim().Equals(string.Empty))
        {
            temp += StringTable.GetString2(-1716881236);
        }
        if (!pos_StationEdit.Text.Trim().Equals(string.Empty))
        {
            temp += StringTable.GetString2(-1717278447);
        }
        return temp;
    }
    /// <summary>
    /// Same two rules as filterFirst, with a different range clause for the second query part; the
    /// station clause is the same.
    /// </summary>
    private string filterSecond()
    {
        string temp = string.Empty;
        if (!fromLme.Text.Trim().Equals(string.Empty) && !toLme.Text.Trim().Equals(string.Empty))
        {
            temp += StringTable.GetString2(-1717278490);
        }
        if (!pos_StationEdit.Text.Trim().Equals(string.Empty))
        {
            temp += StringTable.GetString2(-1717278447);
        }
        return temp;
    }
    /// <summary>
    /// Same rules again, with the range clause for the third query part.
    /// </summary>
    private string filterThird()
    {
        string temp = string.Empty;
        if (!fromLme.Text.Trim().Equals(string.Empty) && !toLme.Text.Trim().Equals(string.Empty))
        {
            temp += StringTable.GetString2(-1716853543);
        }
        if (!pos_StationEdit.Text.Trim().Equals(string.Empty))
        {
            temp += StringTable.GetString2(-1717278447);
        }
        return temp;
    }
    /// <summary>
    /// Returns the band limits for one part. With seconds = 30, the parts are: part 1 up to 30,
    /// part 2 from 31 to 60, part 3 from 61 to 90, part 4 from 91 to 120, and part 5 from 121.
    /// Parts 2 to 4 use (part-1)*seconds+1 as the lower limit and part*seconds as the upper one.
    /// The spinner keeps seconds between 1 and 60, so the largest lower limit is 4*60+1 = 241.
    /// </summary>
    private string secondRange(int seconds, int part)
    {
        // Each bound is written as plain integer text, so no query parameter is used for it. An
        // unknown part returns a fixed piece.
        string temp = string.Empty;
        if (part == 1)
        {
            temp = StringTable.GetString2(-1716855020) + seconds.ToString();
        }
        else if (part == 2)
        {
            temp = (seconds + 1).ToString() + StringTable.GetString2(-1716766670) + (seconds * part).ToString();
        }
        else if (part == 3)
        {
            temp = (seconds * 2 + 1).ToString() + StringTable.GetString2(-1716766670) + (seconds * part).ToString();
        }
        else if (part == 4)
        {
            temp = (seconds * 3 + 1).ToString() + StringTable.GetString2(-1716766670) + (seconds * part).ToString();
        }
        else if (part == 5)
        {
            // Part 5 has no upper limit of its own: it runs from seconds*4+1 to the largest int.
            temp = (seconds * 4 + 1).ToString() + StringTable.GetString2(-1716766670) + int.MaxValue.ToString();
        }
        else
        {
            temp = StringTable.GetString2(-1716855014);
        }
        return temp;
    }
    /// <summary>
    /// Makes the text for the report's band headers. Parts 2 to 4 use the same bounds as
    /// secondRange, joined by " - ". With seconds = 30, part 3 gives "61 - 90". Part 5 wraps 121
    /// between two pieces instead of giving an upper limit.
    /// </summary>
    private string secondRangeLabel(int seconds, int part)
    {
        string temp = string.Empty;
        if (part == 1)
        {
            temp = StringTable.GetString2(-1716855040) + seconds.ToString();
        }
        else if (part == 2)
        {
            temp = (seconds + 1).ToString() + " - " + (seconds * part).ToString();
        }
        else if (part == 3)
        {
            temp = (seconds * 2 + 1).ToString() + " - " + (seconds * part).ToString();
        }
        else if (part == 4)
        {
            temp = (seconds * 3 + 1).ToString() + " - " + (seconds * part).ToString();
        }
        else if (part == 5)
        {
            temp = StringTable.GetString2(-1716855053) + (seconds * 4 + 1).ToString() + StringTable.GetString2(-1716855067);
        }
        else
        {
            temp = StringTable.GetString2(-1716855014);
        }
        return temp;
    }
    /// <summary>
    /// Same steps as clnClcDt, so the period label follows every change of the date.
    /// </summary>
    private void btxDate1_EditValueChanged(object sender, EventArgs e)
    {
        dte = btxDate1.DateTime;
        SettingsStore.GetMonthBounds(dte, out clcDt, out clcDt2);
        labelControl8.Text = "วันที่: " + clcDt.ToString("dd/MM/yyyy") + " - " + clcDt2.ToString("dd/MM/yyyy");
    }

    private void simpleButton1_Click(object sender, EventArgs e)
    {
        reportActions.FillFirstLookUp(fromLme);
        // The "to" end is set to the edit value of the "from" lookup.
        toLme.EditValue = fromLme.EditValue;
    }

    /// <summary>
    /// Copies the "from" value into "to" on every change, so one pick sets both ends. The user can
    /// widen the range by changing toLme afterwards.
    /// </summary>
    private void fromLme_EditValueChanged(object sender, EventArgs e)
    {
        toLme.EditValue = fromLme.EditValue;
    }

    /// <summary>
    /// Refills only the "to" lookup and leaves the "from" value alone.
    /// </summary>
    private void simpleButton2_Click(object sender, EventArgs e)
    {
        reportActions.FillFirstLookUp(toLme);
    }
    #region datasource
    /// <summary>
    /// The report title picks the query: "0" sqlOnh, "1" sqlOnh2, "2" sqlOnh4 plus the band label
    /// table. Any other title adds no data table. The header table is added in every case, and
    /// always after the others.
    /// </summary>
    private void freedataSource(string DBName)
    {
        clnClcDt();

        // Clears the tables from the previous request, so a repeat request does not add duplicate
        // tables.
        sqlDataSet.Tables.Clear();

        switch (DBName)
        {
            case "0":
                {
                    // The argument is built before freedataSourceExportImport runs, so the SQL
                    // text holds the unshifted date while the bound parameter gets the shifted
                    // one.
                    freedataSourceExportImport(sqlOnh());
                    break;
                }
            case "1":
                {
                    freedataSourceExportImport(sqlOnh2());
                    break;
                }
            case "2":
                {
                    freedataSourceExportImport(sqlOnh4());
                    loadSecondRangeTable();
                    break;
                }
        }

        loadHeaderTable();
    }
    /// <summary>
    /// Moves dte to the last millisecond of its day, so a midnight date becomes 23:59:59.999 and
    /// the whole day is included. It then binds five parameters: the period start, that moment,
    /// both lookup values and the station value.
    /// </summary>
    private void freedataSourceExportImport(string command)
    {
        DataTable dataTable;
        dte = dte.AddDays(1d).AddMilliseconds(-1d);
        NetDB.Prepare(command);
        NetDB.AddParameter(StringTable.GetString2(-1716939436), clcDt);
        NetDB.AddParameter(StringTable.GetString2(-1716962787), dte);
        NetDB.AddParameter(StringTable.GetString2(-1716880520), fromLme.EditValue);
        NetDB.AddParameter(StringTable.GetString2(-1716880534), toLme.EditValue);
        NetDB.AddParameter(StringTable.GetString2(-1717278553), pos_StationEdit.EditValue);
        dataTable = null;
        // A positive result from Fill makes this return with no table added, leaving the
        // report with only the header table.
        if (NetDB.Fill(StringTable.GetString2(-1716938551), ref dataTable, true) > 0)
        {
            return;
        }
        sqlDataSet.Tables.Add(dataTable);
    }
    /// <summary>
    /// Builds one row of header values from the settings. The company name and the first, second
    /// and third header lines come either from custom settings or from SettingsStore. The
    /// non-custom branch also sets one extra field. The print date is formatted from dte, which a
    /// query run has already moved to the end of the day.
    /// </summary>
    private void loadHeaderTable()
    {
        DataTable dataTable = null;
        ReportRowTable header = new ReportRowTable();
        string printDate = StringTable.GetString2(-1716887147) + dte.ToString(StringTable.GetString2(-1716523078));
        if (Settings2.IsHighlighted)
        {
            header.SetValue(StringTable.GetString2(-1716755302), Settings2.CustomName);
        }
        else
        {
            header.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        }
        if (Settings2.UseCustomHeader)
        {
            header.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
            header.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
            header.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
        }
        else
        {
            header.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
            header.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            header.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
            header.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
        }
        header.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        header.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
        header.SetValue(StringTable.GetString2(-1716754485), printDate);
        dataTable = header.GetTable();
        sqlDataSet.Tables.Add(dataTable);
    }
    /// <summary>
    /// Adds one row holding the five band labels, read from the spinner's current value. It matches
    /// the bands that sqlOnh4 put into its SQL text only if the spinner has not changed in between.
    /// </summary>
    private void loadSecondRangeTable()
    {
        DataTable dataTable = new DataTable(StringTable.GetString2(-1716855063));
        dataTable.Columns.Add(StringTable.GetString2(-1716855080));
        dataTable.Columns.Add(StringTable.GetString2(-1716855092));
        dataTable.Columns.Add(StringTable.GetString2(-1716855120));
        dataTable.Columns.Add(StringTable.GetString2(-1716855132));
        dataTable.Columns.Add(StringTable.GetString2(-1716855128));
        DataRow row = dataTable.NewRow();
        row[StringTable.GetString2(-1716855080)] = secondRangeLabel((int)secondSpn.Value, 1);
        row[StringTable.GetString2(-1716855092)] = secondRangeLabel((int)secondSpn.Value, 2);
        row[StringTable.GetString2(-1716855120)] = secondRangeLabel((int)secondSpn.Value, 3);
        row[StringTable.GetString2(-1716855132)] = secondRangeLabel((int)secondSpn.Value, 4);
        row[StringTable.GetString2(-1716855128)] = secondRangeLabel((int)secondSpn.Value, 5);
        dataTable.Rows.Add(row);
        sqlDataSet.Tables.Add(dataTable);
    }
    #endregion

    /// <summary>
    /// Lets the picker's close request close the whole form.
    /// </summary>
    private void reportViewer1_CloseRequested(object sender, EventArgs e)
    {
        base.Close();
    }

    /// <summary>
    /// Each of the three request handlers takes the file path before rebuilding the data, and
    /// passes the picked title as the query selector.
    /// </summary>
    private void reportViewer1_DesignRequested(object sender, EventArgs e)
    {
        string streport = reportViewer1.GetFullFilePath();
        freedataSource(reportViewer1.GetSelectedTitle());
        ReportActions.OpenReportForm(streport, sqlDataSet);
    }

    private void reportViewer1_PrintRequested(object sender, EventArgs e)
    {
        string streport = reportViewer1.GetFullFilePath();
        freedataSource(reportViewer1.GetSelectedTitle());
        ReportActions.PrintReport(streport, sqlDataSet);
    }

    private void reportViewer1_ReportRequested(object sender, EventArgs e)
    {
        string streport = reportViewer1.GetFullFilePath();
        freedataSource(reportViewer1.GetSelectedTitle());
        ReportActions.PreviewReport(streport, sqlDataSet);
    }

    /// <summary>
    /// Clears and refills dt only after a Fill that does not return a positive count. After an
    /// early return, the grid keeps whatever it showed before.
    /// </summary>
    private void exportGrid()
    {
        clnClcDt();
        dte = dte.AddDays(1d).AddMilliseconds(-1d);
        // The export always uses sqlOnh. The button is enabled only for the first product option
        // (index 0), so only the first two query parts are built. The station parameter is bound
        // here as in freedataSourceExportImport.
        NetDB.Prepare(sqlOnh());
        NetDB.AddParameter(StringTable.GetString2(-1716939436), clcDt);
        NetDB.AddParameter(StringTable.GetString2(-1716962787), dte);
        NetDB.AddParameter(StringTable.GetString2(-1716880520), fromLme.EditValue);
        NetDB.AddParameter(StringTable.GetString2(-1716880534), toLme.EditValue);
        NetDB.AddParameter(StringTable.GetString2(-1717278553), pos_StationEdit.EditValue);
        DataTable dataTable = null;
        if (NetDB.Fill(StringTable.GetString2(-1716779134), ref dataTable, true) > 0)
        {
            return;
        }
        loadGrid();
        if (dataTable != null)
        {
            for (int j = 0; j < dataTable.Rows.Count; j++)
            {
                DataRow row = dt.NewRow();
                // Values are converted one by one through BeepPlayer. Both sales columns are set
                // to 0, so the export holds only the quantity from the query.
                row["ItemCode"] = BeepPlayer.ToText(dataTable.Rows[j]["ItemCode"]);
                row["ItemName"] = BeepPlayer.ToText(dataTable.Rows[j]["ItemName"]);
                row["ItemGroup"] = BeepPlayer.ToText(dataTable.Rows[j]["ItemGroup"]);
                row["TransDate"] = BeepPlayer.ToDateValue(dataTable.Rows[j]["TransDate"]);
                row["QtyResult"] = BeepPlayer.ToDecimal(dataTable.Rows[j][StringTable.GetString2(-1716553809)]);
                row["TotalSalesQty"] = 0;
                row["TotalSalesCost"] = 0;
                dt.Rows.Add(row);
            }
        }
        dataTable = null;
        // The grid stays hidden; it is bound only so gridView1 can write the xlsx file.
        gridControl1.DataSource = dt;
    }

    /// <summary>
    /// Returns if the dialog gives a blank name, which happens on cancel. Otherwise it builds the
    /// grid and writes it. Any exception while writing is shown with its message instead of being
    /// raised.
    /// </summary>
    private void simpleButton3_Click(object sender, EventArgs e)
    {
        string fileName = string.Empty;
        saveFileDialog1.FileName = string.Empty;
        saveFileDialog1.Title = "Demo Store มอบหมาย";
        saveFileDialog1.Filter = "excel files (*.xlsx)|*.xlsx";
        saveFileDialog1.ShowDialog();
        if (!saveFileDialog1.FileName.Trim().Equals(string.Empty))
        {
            fileName = saveFileDialog1.FileName.Trim();
        }
        else
        {
            return;
        }
        exportGrid();
        try
        {
            // Exports the view, not dt, so the output follows the designer's column order and
            // captions.
            gridView1.ExportToXlsx(fileName);
            MessageBox.Show(string.Format(StringTable.GetString2(-1716598968), new object[0]), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        catch (Exception ex)
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1716599007), ex.Message), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }

    /// <summary>
    /// Enables the export only when the selected text equals the first option's string. Any other
    /// choice disables it.
    /// </summary>
    private void objectCbo_EditValueChanged(object sender, EventArgs e)
    {
        if (objectCbo.EditValue.Equals(StringTable.GetString2(-1716732919)))
        {
            simpleButton3.Enabled = true;
            return;
        }
        simpleButton3.Enabled = false;
    }
}
