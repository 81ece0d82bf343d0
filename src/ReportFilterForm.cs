/*
 * A sales-report filter form: it collects a date range, customer and product-category filters, a
 * group-by choice and an item count, then builds SQL text and fills a shared DataSet that report
 * previews, prints and designs read from. The form's Load event fills the filter defaults and sets
 * up the report picker. Each picker request runs LoadReportData, which reads the dates, clears the
 * dataset, builds and runs the query, adds a percent column and appends a header table. The
 * dataset and the date fields are reused across requests, so each request rebuilds them in that
 * order.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using iResLib;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

public sealed class ReportFilterForm : XtraForm
{
    private PostgresAccess postgres;
    private LookupService lookupService;
    private Bootstrapper bootstrapper;
    private DateTime dateBegin;
    private DateTime dateEnd;
    private IContainer components;
    private GroupBox filterGroupBox;
    /// <summary>
    /// Shared by every request; LoadReportData clears its tables before refilling, so results from
    /// an earlier request do not remain.
    /// </summary>
    private DataSet reportDataSet = new DataSet("ds_SumSalesReport");
    private SqliteDatabase sqliteDatabase = new SqliteDatabase();
    private DateEdit dateEndEdit;
    private DateEdit dateBeginEdit;
    private LabelControl dateFromLabel;
    private LabelControl dateToLabel;
    private ImageCollection imageCollection;
    private ReportPickerControl reportPicker;
    private LabelControl groupByLabel;
    private ComboBoxEdit groupByCombo;
    private LabelControl itemUnitLabel;
    private SpinEdit itemCountSpin;
    private LabelControl itemCountLabel;
    private LabelControl emptyHintLabel;
    /// <summary>
    /// Passed to the picker as its user code; the constructor's value also equals one of the two
    /// titles LoadReportData fetches sales data for.
    /// </summary>
    private string reportUserCode = string.Empty;
    private ComboBoxEdit productCombo;
    private LabelControl productLabel;
    private ComboBoxEdit customerCombo;
    private ReportActions reportActions;
    private PriceCalculator2 priceCalculator;

    public ReportFilterForm()
    {
        this.InitializeComponent();
        this.postgres = new PostgresAccess(SharedState.CurrentSession);
        this.lookupService = new LookupService(SharedState.CurrentSession);
        this.bootstrapper = new Bootstrapper();
        this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        this.reportActions = new ReportActions();
        this.reportUserCode = "TotalSalesRe";
        this.sqliteDatabase.Connect();
    }

    private void InitializeFilters()
    {
        // Begin is the 1st of the current month at midnight; end is the 1st of next month minus
        // one millisecond. For a 30-day month, end is day 30 at 23:59:59.999.
        this.dateBegin = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        this.dateEnd = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        this.dateEnd = this.dateEnd.AddMonths(1).AddMilliseconds(-1.0);
        this.dateBeginEdit.EditValue = this.dateBegin;
        this.dateEndEdit.EditValue = this.dateEnd;
        this.lookupService.FillDescriptionCombo(this.customerCombo);
        // An empty value means no filter: BuildSelectColumns adds a filter fragment only when the
        // trimmed value is non-empty.
        this.customerCombo.EditValue = string.Empty;
        this.lookupService.FillCategoryCombo(this.productCombo);
        this.productCombo.EditValue = string.Empty;
        this.groupByCombo.Properties.Items.Clear();
        this.groupByCombo.Properties.Items.Add("Cost Center");
        this.groupByCombo.Properties.Items.Add("Product Class");
        // The salesperson grouping is offered only in Standard mode, the same condition under
        // which BuildSelectColumns adds a third alias to the default column list.
        if (Settings2.BusinessMode == Settings2.BusinessType.Standard)
        {
            this.groupByCombo.Properties.Items.Add("เซลล์ พนักงานขาย");
        }
        this.groupByCombo.Properties.Items.Add("สินค้า");
        // The default entry matches none of the named checks in BuildSelectColumns, so it takes
        // the combined-column branch there.
        this.groupByCombo.EditValue = "สินค้า";
        string startupPath = Settings2.GetLocationReportFile();
        string str2 = Application.StartupPath + @"\Report\";
        this.reportPicker.SetConnectionString(startupPath);
        this.reportPicker.SetUserCode(this.reportUserCode);
        this.reportPicker.SetBasePath(str2);
        this.reportPicker.SetDesignEnabled(true);
        this.reportPicker.SetAddRemoveEnabled(true);
        this.reportPicker.SetFileExtension(Settings2.ReportFileExtension);
        this.reportPicker.RefreshItems();
        // Either condition alone turns design and add/remove back off, so both must pass for them
        // to stay enabled.
        if (!Settings2.ShowFooter)
        {
            this.reportPicker.SetDesignEnabled(false);
            this.reportPicker.SetAddRemoveEnabled(false);
        }
        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Limited)
        {
            this.reportPicker.SetDesignEnabled(false);
            this.reportPicker.SetAddRemoveEnabled(false);
        }
        this.reportPicker.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.reportPicker.MaximumSize = new Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
        this.reportPicker.MinimumSize = new Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
        // The group box height tracks the picker: a picker of 305 px gives a box of 313 px.
        this.filterGroupBox.Height = this.reportPicker.Height + 8;
        // This raises the designer's upper limit of 100 to 200; the designer's minimum of 3 still
        // applies.
        this.itemCountSpin.Properties.MaxValue = 200M;
    }

    private void ReadDateRange()
    {
        this.dateBegin = this.dateBeginEdit.DateTime;
        this.dateEnd = this.dateEndEdit.DateTime;
    }

    private string BuildQuery()
    {
        string str = string.Empty;
        // If ReportMode is neither Summary nor Detail, an empty string is returned and then
        // prepared as the query.
        if (Settings2.ReportMode == Settings2.ConfigMode.Summary)
        {
            str = this.BuildSummaryQuery();
        }
        else if (Settings2.ReportMode == Settings2.ConfigMode.Detail)
        {
            str = this.BuildDetailQuery();
        }
        return str;
    }

    private string BuildDetailQuery()
    {
        // The column list goes between the inner fragments, and the item count is appended as
        // literal text, so 10 becomes "10". The whole is then wrapped in the outer fragments.
        string str = StringTable.GetString2(-1716887647) + this.BuildSelectColumns() + StringTable.GetString2(-1716889108);
        str = str + StringTable.GetString2(-1716739585) + this.itemCountSpin.Value.ToString() + StringTable.GetString2(-1716768566);
        str = StringTable.GetString2(-1716889320) + str + StringTable.GetString2(-1716889358);
        return str;
    }

    private string BuildSummaryQuery()
    {
        // The column list is built twice and inserted at two places, so both parts of the summary
        // query use the same grouping and filters.
        string str = StringTable.GetString2(-1716889393) + this.BuildSelectColumns() + StringTable.GetString2(-1716888912) + this.BuildSelectColumns() + StringTable.GetString2(-1716869885);
        str = str + StringTable.GetString2(-1716739585) + this.itemCountSpin.Value.ToString() + StringTable.GetString2(-1716768566);
        str = StringTable.GetString2(-1716889320) + str + StringTable.GetString2(-1716889358);
        return str;
    }

    private string BuildSelectColumns()
    {
        string str = string.Empty;
        // This list joins two aliases, or three in Standard mode, with a separator fragment; only
        // the fallback branch below uses it.
        string str2 = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644));
        if (Settings2.BusinessMode == Settings2.BusinessType.Standard)
        {
            str2 = str2 + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780451));
        }
        // The match is on the displayed text, so these strings must stay identical to the items
        // added in InitializeFilters.
        if (this.groupByCombo.Text.Equals("Cost Center"))
        {
            str = str + StringTable.GetString2(-1716881150) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644)) + StringTable.GetString2(-1716881181);
        }
        else if (this.groupByCombo.Text.Equals("Product Class"))
        {
            str = str + StringTable.GetString2(-1716881150) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)) + StringTable.GetString2(-1716881181);
        }
        else if (this.groupByCombo.Text.Equals("เซลล์ พนักงานขาย"))
        {
            str = str + StringTable.GetString2(-1716881150) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780451)) + StringTable.GetString2(-1716881181);
        }
        else
        {
            str = str + StringTable.GetString2(-1716881150) + str2 + StringTable.GetString2(-1716881181);
        }
        // Whitespace-only values count as empty after Trim, so no customer filter fragment is
        // added.
        if (!this.customerCombo.EditValue.ToString().Trim().Equals(string.Empty))
        {
            str = str + StringTable.GetString2(-1716870074);
        }
        if (!this.productCombo.EditValue.ToString().Trim().Equals(string.Empty))
        {
            str = str + StringTable.GetString2(-1716726809);
        }
        return str;
    }

    private void LoadSalesData(string query)
    {
        string sql = string.Empty;
        sql = query;
        this.postgres.Prepare(sql);
        // All four parameters are bound whether or not the query text contains the filter
        // fragments.
        this.postgres.AddParameter("fl_sales_date_begin", this.dateBegin);
        this.postgres.AddParameter("fl_sales_date_end", this.dateEnd);
        this.postgres.AddParameter("fl_group_name", this.productCombo.EditValue);
        this.postgres.AddParameter("fl_customer_code", this.customerCombo.EditValue);
        DataTable salesTable = null;
        // When Fill returns a count above zero, the method returns without adding the table, and
        // the dataset then holds only the header table.
        if (this.postgres.Fill("ur_SalesReport", ref salesTable, true) > 0)
        {
            return;
        }
        salesTable.Columns.Add("percent", typeof(Decimal));
        // The first pass sums amounts so the second pass can give each row its share. For amounts
        // 30 and 70, the total is 100 and the percents are 30 and 70.
        Decimal total = 0;
        foreach (DataRow row in salesTable.Rows)
        {
            total += BeepPlayer.ToDecimal(row["amount"]);
        }
        Decimal percent = 0;
        foreach (DataRow row in salesTable.Rows)
        {
            Decimal amount = BeepPlayer.ToDecimal(row["amount"]);
            try
            {
                // When the total is zero, percent keeps its starting 0, so every row gets 0.
                if (total != Decimal.Zero)
                {
                    percent = amount / total * 100;
                }
                row["percent"] = percent;
                continue;
            }
            catch (Exception)
            {
                // A failing row is left without a percent value, and the reset means the next row
                // starts from 0 if its own division is skipped.
                percent = 0;
                continue;
            }
        }
        this.reportDataSet.Tables.Add(salesTable);
    }

    private void AddHeaderTable()
    {
        DataTable headerTable = null;
        ReportRowTable rows = new ReportRowTable();
        // The range text is assembled from table fragments and both dates formatted with the same
        // format string.
        string dateRange = StringTable.GetString2(-1716755285) + this.dateBegin.ToString(StringTable.GetString2(-1716523078)) + StringTable.GetString2(-1716777226) + this.dateEnd.ToString(StringTable.GetString2(-1716523078));
        if (Settings2.IsHighlighted)
        {
            rows.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
        }
        else
        {
            rows.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        }
        // The custom branch sets three keys, while the stored-settings branch sets four, including
        // one the custom branch leaves out.
        if (Settings2.UseCustomHeader)
        {
            rows.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
            rows.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
            rows.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
        }
        else
        {
            rows.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
            rows.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            rows.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
            rows.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
        }
        rows.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        rows.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
        rows.SetValue(StringTable.GetString2(-1716754485), dateRange);
        headerTable = rows.GetTable();
        this.reportDataSet.Tables.Add(headerTable);
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
        this.InitializeFilters();
    }

    private void LoadReportData(string reportTitle)
    {
        // Reading the editors here lets user edits replace the month defaults set at load.
        this.ReadDateRange();
        this.reportDataSet.Tables.Clear();
        // Any other title skips the sales query, and only the header table is added.
        if (reportTitle == "TotalSales")
        {
            this.LoadSalesData(this.BuildQuery());
        }
        else if (reportTitle == "TotalSalesRe")
        {
            this.LoadSalesData(this.BuildQuery());
        }
        this.AddHeaderTable();
    }

    private void OnCloseRequested(object sender, EventArgs e)
    {
        base.Close();
    }

    private void OnDesignRequested(object sender, EventArgs e)
    {
        // The file path is taken before the data is rebuilt. The print and preview handlers follow
        // the same steps and differ only in the final ReportActions call.
        string filePath = this.reportPicker.GetFullFilePath();
        this.LoadReportData(this.reportPicker.GetSelectedTitle());
        ReportActions.OpenReportForm(filePath, this.reportDataSet);
    }

    private void OnPrintRequested(object sender, EventArgs e)
    {
        string filePath = this.reportPicker.GetFullFilePath();
        this.LoadReportData(this.reportPicker.GetSelectedTitle());
        ReportActions.PrintReport(filePath, this.reportDataSet);
    }

    private void OnReportRequested(object sender, EventArgs e)
    {
        string filePath = this.reportPicker.GetFullFilePath();
        this.LoadReportData(this.reportPicker.GetSelectedTitle());
        ReportActions.PreviewReport(filePath, this.reportDataSet);
    }

    private void OnGroupBySelectedIndexChanged(object sender, EventArgs e)
    {
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: it creates the controls and brackets property setup in BeginInit/EndInit
    /// and Suspend/ResumeLayout pairs. The item count gets a default of 10 within 3 to 100, and the
    /// picker starts with empty paths and user code until InitializeFilters replaces them. It also
    /// wires the picker's four requests and the Load event.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportFilterForm));
        this.filterGroupBox = new GroupBox();
        this.emptyHintLabel = new LabelControl();
        this.productCombo = new ComboBoxEdit();
        this.productLabel = new LabelControl();
        this.customerCombo = new ComboBoxEdit();
        this.itemUnitLabel = new LabelControl();
        this.itemCountSpin = new SpinEdit();
        this.itemCountLabel = new LabelControl();
        this.groupByLabel = new LabelControl();
        this.groupByCombo = new ComboBoxEdit();
        this.dateEndEdit = new DateEdit();
        this.dateBeginEdit = new DateEdit();
        this.dateFromLabel = new LabelControl();
        this.dateToLabel = new LabelControl();
        this.imageCollection = new ImageCollection(this.components);
        this.reportPicker = new ReportPickerControl();
        this.filterGroupBox.SuspendLayout();
        this.productCombo.Properties.BeginInit();
        this.customerCombo.Properties.BeginInit();
        this.itemCountSpin.Properties.BeginInit();
        this.groupByCombo.Properties.BeginInit();
        this.dateEndEdit.Properties.VistaTimeProperties.BeginInit();
        this.dateEndEdit.Properties.BeginInit();
        this.dateBeginEdit.Properties.VistaTimeProperties.BeginInit();
        this.dateBeginEdit.Properties.BeginInit();
        this.imageCollection.BeginInit();
        base.SuspendLayout();
        this.filterGroupBox.Controls.Add(this.emptyHintLabel);
        this.filterGroupBox.Controls.Add(this.productCombo);
        this.filterGroupBox.Controls.Add(this.productLabel);
        this.filterGroupBox.Controls.Add(this.customerCombo);
        this.filterGroupBox.Controls.Add(this.itemUnitLabel);
        this.filterGroupBox.Controls.Add(this.itemCountSpin);
        this.filterGroupBox.Controls.Add(this.itemCountLabel);
        this.filterGroupBox.Controls.Add(this.groupByLabel);
        this.filterGroupBox.Controls.Add(this.groupByCombo);
        this.filterGroupBox.Controls.Add(this.dateEndEdit);
        this.filterGroupBox.Controls.Add(this.dateBeginEdit);
        this.filterGroupBox.Controls.Add(this.dateFromLabel);
        this.filterGroupBox.Controls.Add(this.dateToLabel);
        this.filterGroupBox.Location = new Point(12, 13);
        this.filterGroupBox.Name = "Panel1";
        this.filterGroupBox.Size = new Size(0x1a6, 0x139);
        this.filterGroupBox.TabIndex = 0;
        this.filterGroupBox.TabStop = false;
        this.emptyHintLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.emptyHintLabel.AutoSizeMode = LabelAutoSizeMode.Horizontal;
        this.emptyHintLabel.Location = new Point(7, 0x4f);
        this.emptyHintLabel.Name = "Label4";
        this.emptyHintLabel.Size = new Size(70, 13);
        this.emptyHintLabel.TabIndex = 0x88;
        this.emptyHintLabel.Text = "ค่าว่าง / NULL";
        this.productCombo.Location = new Point(80, 0x4c);
        this.productCombo.Name = "cbx_product";
        this.productCombo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        this.productCombo.Size = new Size(0x7b, 20);
        this.productCombo.TabIndex = 0x89;
        this.productLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.productLabel.AutoSizeMode = LabelAutoSizeMode.Horizontal;
        this.productLabel.Location = new Point(7, 0x35);
        this.productLabel.Name = "Label6";
        this.productLabel.Size = new Size(70, 13);
        this.productLabel.TabIndex = 0x86;
        this.productLabel.Text = "สินค้าแบรนด์";
        this.customerCombo.Location = new Point(80, 50);
        this.customerCombo.Name = "cbx_customer";
        this.customerCombo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        this.customerCombo.Size = new Size(0x7b, 20);
        this.customerCombo.TabIndex = 0x87;
        this.itemUnitLabel.AutoSizeMode = LabelAutoSizeMode.Horizontal;
        this.itemUnitLabel.Location = new Point(0x8f, 0xd0);
        this.itemUnitLabel.Name = "Label5";
        this.itemUnitLabel.Size = new Size(70, 13);
        this.itemUnitLabel.TabIndex = 0x85;
        this.itemUnitLabel.Text = StringTable.GetString2(-1716869162);
        this.itemCountSpin.EditValue = 10M;
        this.itemCountSpin.Location = new Point(80, 0xcd);
        this.itemCountSpin.Name = "sed_amount";
        this.itemCountSpin.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        this.itemCountSpin.Properties.DisplayFormat.FormatString = "n0";
        this.itemCountSpin.Properties.Mask.EditMask = "n0";
        this.itemCountSpin.Properties.MaxLength = 3;
        this.itemCountSpin.Properties.MaxValue = 100M;
        this.itemCountSpin.Properties.MinValue = 3M;
        this.itemCountSpin.Size = new Size(0x39, 20);
        this.itemCountSpin.TabIndex = 0x83;
        this.itemCountLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.itemCountLabel.AutoSizeMode = LabelAutoSizeMode.Horizontal;
        this.itemCountLabel.Location = new Point(7, 0xd0);
        this.itemCountLabel.Name = "Label2";
        this.itemCountLabel.Size = new Size(70, 13);
        this.itemCountLabel.TabIndex = 0x84;
        this.itemCountLabel.Text = "จำนวนรายการ";
        this.groupByLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.groupByLabel.AutoSizeMode = LabelAutoSizeMode.Horizontal;
        this.groupByLabel.Location = new Point(7, 0xea);
        this.groupByLabel.Name = "Label1";
        this.groupByLabel.Size = new Size(70, 13);
        this.groupByLabel.TabIndex = 30;
        this.groupByLabel.Text = "จัดกลุ่มสินค้า";
        this.groupByCombo.Location = new Point(80, 0xe7);
        this.groupByCombo.Name = "cbx_filter";
        this.groupByCombo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        this.groupByCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        this.groupByCombo.Size = new Size(0x7b, 20);
        this.groupByCombo.TabIndex = 0x1f;
        this.groupByCombo.SelectedIndexChanged += new EventHandler(this.OnGroupBySelectedIndexChanged);
        this.dateEndEdit.EditValue = null;
        this.dateEndEdit.Location = new Point(0x10f, 0x18);
        this.dateEndEdit.Name = "dt_sales_date_end";
        this.dateEndEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        this.dateEndEdit.Properties.ValidateOnEnterKey = true;
        this.dateEndEdit.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        this.dateEndEdit.Size = new Size(0x7b, 20);
        this.dateEndEdit.TabIndex = 3;
        this.dateBeginEdit.EditValue = null;
        this.dateBeginEdit.Location = new Point(80, 0x18);
        this.dateBeginEdit.Name = "dt_sales_date_begin";
        this.dateBeginEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        this.dateBeginEdit.Properties.ValidateOnEnterKey = true;
        this.dateBeginEdit.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        this.dateBeginEdit.Size = new Size(0x7b, 20);
        this.dateBeginEdit.TabIndex = 1;
        this.dateFromLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.dateFromLabel.AutoSizeMode = LabelAutoSizeMode.Horizontal;
        this.dateFromLabel.Location = new Point(7, 0x1b);
        this.dateFromLabel.Name = "Label6";
        this.dateFromLabel.Size = new Size(70, 13);
        this.dateFromLabel.TabIndex = 0;
        this.dateFromLabel.Text = "ระหว่างวันที่";
        this.dateToLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        this.dateToLabel.AutoSizeMode = LabelAutoSizeMode.Horizontal;
        this.dateToLabel.Location = new Point(0xea, 0x1b);
        this.dateToLabel.Name = "Label7";
        this.dateToLabel.Size = new Size(0x22, 13);
        this.dateToLabel.TabIndex = 2;
        this.dateToLabel.Text = "ถึงวันที่";
        this.imageCollection.ImageSize = new Size(0x20, 0x20);
        this.imageCollection.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("absm.ImageStream");
        this.imageCollection.Images.SetKeyName(0, "e-mail_open_mailbox_download_receive_1_1.ico");
        this.reportPicker.SetDesignEnabled(true);
        this.reportPicker.SetAddRemoveEnabled(true);
        this.reportPicker.SetConnectionString(string.Empty);
        this.reportPicker.SetUserCode(string.Empty);
        this.reportPicker.Location = new Point(440, 0x15);
        this.reportPicker.Name = "RptViewer1";
        this.reportPicker.SetFileExtension(StringTable.GetString2(-1716765545));
        this.reportPicker.Size = new Size(0x1bd, 0x131);
        this.reportPicker.SetBasePath(string.Empty);
        this.reportPicker.SetReportType("TotalSales");
        this.reportPicker.TabIndex = 121;
        this.reportPicker.AddReportRequested(new EventHandler(this.OnReportRequested));
        this.reportPicker.AddPrintRequested(new EventHandler(this.OnPrintRequested));
        this.reportPicker.AddDesignRequested(new EventHandler(this.OnDesignRequested));
        this.reportPicker.AddCloseRequested(new EventHandler(this.OnCloseRequested));
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(0x381, 0x15f);
        base.Controls.Add(this.reportPicker);
        base.Controls.Add(this.filterGroupBox);
        base.Name = "dg_SumSalesReport";
        this.Text = "รายรับและจำนวนสินค้าตามสินค้า อ้างอิงเวลาขาย";
        base.Load += new EventHandler(this.OnFormLoad);
        this.filterGroupBox.ResumeLayout(false);
        this.productCombo.Properties.EndInit();
        this.customerCombo.Properties.EndInit();
        this.itemCountSpin.Properties.EndInit();
        this.groupByCombo.Properties.EndInit();
        this.dateEndEdit.Properties.VistaTimeProperties.EndInit();
        this.dateEndEdit.Properties.EndInit();
        this.dateBeginEdit.Properties.VistaTimeProperties.EndInit();
        this.dateBeginEdit.Properties.EndInit();
        this.imageCollection.EndInit();
        base.ResumeLayout(false);
    }
}
