/*
 * Turns the chosen month or year, supplier, price category, branch and item mode into a
 * parameterised database query, filters its rows into a detail table, and passes a DataSet to the
 * report preview, print or design actions. On load, showPanel fills the editors and sets up the
 * report picker. Each picker request then calls prepareData, which empties the shared DataSet,
 * adds the detail table only for one report title, and always adds a header table. getBlDetails
 * writes startDate and endDate and getBlTanggal reads them, so the header period comes from the
 * last detail build or, before any build, from the current month set by showPanel.
 */
using System;
using System.Data;
using System.Windows.Forms;

public sealed partial class MonthlyReportForm5 : DevExpress.XtraEditors.XtraForm
{
  private PostgresAccess sqlCommand;
  private LookupService lookupService;
  private Bootstrapper bootstrapper;
  private ReportActions reportActions;
  /// <summary>
  /// Set to the current month by showPanel and replaced by each getBlDetails run; getBlTanggal
  /// formats this pair into the period text.
  /// </summary>
  private DateTime startDate;
  private DateTime endDate;
  private PriceCalculator2 priceCalculator;
  private DataTable dtHasilSales;
  /// <summary>
  /// Shared by every report request: prepareData clears it, then getBlDetails and getBlTanggal add
  /// their tables before it is handed to ReportActions.
  /// </summary>
  private DataSet ds = new DataSet(StringTable.GetString2(-1716772986));
  private SqliteDatabase sqliteDatabase = new SqliteDatabase();
  /// <summary>
  /// Set in the constructor and passed to the report picker as its user code in showPanel, so it
  /// must be assigned before the form loads.
  /// </summary>
  private string sBandingan = string.Empty;
  private int initBulan = -1;

  public MonthlyReportForm5()
  {
    // Runs first so the designer-created controls exist; the Text assignment below then overrides
    // the caption the designer set.
    InitializeComponent();

    this.sqlCommand = new PostgresAccess(SharedState.CurrentSession);
    this.lookupService = new LookupService(SharedState.CurrentSession);
    this.bootstrapper = new Bootstrapper();
    this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
    this.reportActions = new ReportActions();
    this.Text = StringTable.GetString2(-1717234193);
    this.sBandingan = StringTable.GetString2(-1717234239);
    this.sqliteDatabase.Connect();
  }

  private void showPanel()
  {
    // Fills the twelve months and selects the current one, then appends one extra item that
    // getBlDetails treats as the whole-year choice; the 13 drop-down rows show all of them without
    // scrolling.
    BeepPlayer.FillMonths(this.cbBulan);
    this.cbBulan.EditValue = BeepPlayer.GetMonthName(DateTime.Today.Month);
    this.cbBulan.Properties.Items.Add(StringTable.GetString2(-1716732049));
    this.cbBulan.Properties.DropDownRows = 13;

    // The default of -1 skips this block and keeps the current month; 13 selects the appended
    // whole-year item, and any other value from 0 to 13 is looked up as a month name.
    if (this.initBulan >= 0)
    {
      if (this.initBulan == 13)
      {
        this.cbBulan.EditValue = StringTable.GetString2(-1716732049);
      }
      else if (this.initBulan <= 13)
      {
        this.cbBulan.EditValue = BeepPlayer.GetMonthName(this.initBulan);
      }
    }

    this.teTahun.Value = DateTime.Today.Year ;

    this.lookupService.FillDescriptionCombo(this.cbSuplier);
    this.lookupService.FillComboWithEnable(this.cbCabang, true);
    // Appends an extra branch item whose text the getSingkatan and getStatusLaku helpers compare
    // against: while it is selected they return empty strings and add no fragment to the query.
    this.cbCabang.Properties.Items.Add(StringTable.GetString2(-1716737851));
    this.lookupService.FillCategoryCombo(this.cbHargaJual);
    // An empty category leaves cbHargaJual.Text blank, so getFilterSuplierHarga adds no category
    // filter until the user picks one.
    this.cbHargaJual.EditValue = string.Empty;

    this.rgBarang.SelectedIndex = 0;

    // The default range covers the whole current month: the first day at midnight through one
    // millisecond before the first day of the next month. For month 3 it ends at 23:59:59.999 on
    // the 31st.
    this.startDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
    this.endDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
    this.endDate = this.endDate.AddMonths(1).AddMilliseconds(-1);

    string sConnection = Settings2.GetLocationReportFile();
    string sReportPath = Application.StartupPath + StringTable.GetString2(-1717235768);
    this.rptKit.SetConnectionString(sConnection);
    this.rptKit.SetUserCode(this.sBandingan);
    this.rptKit.SetBasePath(sReportPath);
    this.rptKit.SetDesignEnabled(true);
    this.rptKit.SetAddRemoveEnabled(true);
    this.rptKit.SetFileExtension(Settings2.ReportFileExtension);
    this.rptKit.RefreshItems();

    // Either condition alone turns off designing and adding or removing reports; both checks only
    // disable, so their order makes no difference.
    if (!Settings2.ShowFooter)
    {
        this.rptKit.SetDesignEnabled(false);
        this.rptKit.SetAddRemoveEnabled(false);
    }

    if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Restricted)
    {
        this.rptKit.SetDesignEnabled(false);
        this.rptKit.SetAddRemoveEnabled(false);
    }

    this.rptKit.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;
    this.rptKit.MaximumSize = new global::System.Drawing.Size(Settings2.DefaultWidth, Settings2.DefaultHeight);
    this.rptKit.MinimumSize = new global::System.Drawing.Size(Settings2.ReferenceWidth, Settings2.ReferenceHeight);
    // The input group box is sized to the picker's height after its size limits are applied, so
    // the two panels line up.
    this.gbxinput.Height = this.rptKit.Height + 8;

  }

  /// <summary>
  /// Returns a fixed fragment unless the extra branch item added in showPanel is selected, in which
  /// case it returns an empty string; the getSingkatan helpers below follow the same pattern, each
  /// with its own fragment and the same cbCabang test.
  /// </summary>
  private string getStatusLaku()
  {
    string parameterStatus = string.Empty;

    if (!this.cbCabang.Text.Equals(StringTable.GetString2(-1716737851)))
    {
      parameterStatus += StringTable.GetString2(-1716573744);
    }

    return parameterStatus ;
  }
  private string getSingkatanCabang()
  {
    string parameterCabang = string.Empty;

    if (!this.cbCabang.Text.Equals(StringTable.GetString2(-1716737851)))
    {
      parameterCabang += StringTable.GetString2(-1716573790);
    }

    return parameterCabang;
  }
  private string getSingkatanKategori()
  {
    string parameterKategori = string.Empty;

    if (!this.cbCabang.Text.Equals(StringTable.GetString2(-1716737851)))
    {
      parameterKategori += StringTable.GetString2(-1716573834);
    }
    return parameterKategori;
  }

  private string getSingkatanSuplier()
  {
    string parameterSuplier = string.Empty;

    if (!this.cbCabang.Text.Equals(StringTable.GetString2(-1716737851)))
    {
      parameterSuplier += StringTable.GetString2(-1716573864);
    }

    return parameterSuplier;
  }
  private string getSingkatanHargaJual()
  {
    string parameterKodeBrg = string.Empty;

    if (!this.cbCabang.Text.Equals(StringTable.GetString2(-1716737851)))
    {
      parameterKodeBrg += StringTable.GetString2(-1716573911);
    }
    return parameterKodeBrg;
  }

  private string getSingkatanBulanBulan()
  {
    string parameterTCabang = string.Empty;

    if (!this.cbCabang.Text.Equals(StringTable.GetString2(-1716737851)))
    {
      parameterTCabang += StringTable.GetString2(-1716573956);
    }
    return parameterTCabang;
  }
  private string getSingkatanIDTahun()
  {
    string parameterCabangTo = string.Empty;

    if (!this.cbCabang.Text.Equals(StringTable.GetString2(-1716737851)))
    {
      parameterCabangTo += StringTable.GetString2(-1716574006);
    }
    return parameterCabangTo;
  }
  private string getSingkatanMinimalPembelian()
  {
    string parameterTBarangFrom = string.Empty;

    if (!this.cbCabang.Text.Equals(StringTable.GetString2(-1716737851)))
    {
      parameterTBarangFrom += StringTable.GetString2(-1716574053);
    }

    return parameterTBarangFrom;
  }

  /// <summary>
  /// Builds the detail table: it works out the date range from the month and year editors,
  /// assembles and runs the query, then copies the rows that pass the item-mode filter into a new
  /// table added to ds.
  /// </summary>
  private void getBlDetails()
  {
    string sQuery = string.Empty;
    int bulan = 0;
    int tahun = 0;
    DateTime tglAwal;
    DateTime tglAkhir;
    DateTime tglSaldoAwal;
    DateTime tglSebelum;
    DateTime hariSebelum;

    // Whole-year choice: bulan is fixed at 1 and the range ends at the last millisecond of
    // December of the chosen year.
    if (this.cbBulan.Text.Equals(StringTable.GetString2(-1716732049)))
    {
      this.dtHasilSales = null;
      bulan = 1;
      tahun = Convert.ToInt32(this.teTahun.Value);
      // Here Settings2.EndMonth and Settings2.OpeningMonth are passed as the month argument of the
      // DateTime constructor. The year view therefore starts on the first day of that month, not
      // in January. A value outside 1 to 12 throws ArgumentOutOfRangeException.
      if (tahun == Settings2.EndYear)
      {
        tglAwal = new DateTime(Settings2.EndYear, Settings2.EndMonth, 1);
      }
      else if (tahun == Settings2.StartYear)
      {
        tglAwal = new DateTime(Settings2.StartYear, Settings2.OpeningMonth, 1);
      }
      else
      {
        tglAwal = new DateTime(tahun, bulan, 1);
      }
      // The first of December plus one month is the first of January of the next year, and minus
      // one millisecond gives the final instant of December.
      tglAkhir = new DateTime(tahun, 12, 1).AddMonths(1).AddMilliseconds(-1);
    }
    else
    {
      // Single month: from the first of the month to one millisecond before the first of the next.
      // For month 2 of a leap year this ends on the 29th at 23:59:59.999.
      bulan = BeepPlayer.GetMonthNumber(this.cbBulan.Text);
      tahun = Convert.ToInt32(this.teTahun.Value);
      this.dtHasilSales = null;
      tglAwal = new DateTime(tahun, bulan, 1);
      tglAkhir = new DateTime(tahun, bulan, 1).AddMonths(1).AddMilliseconds(-1);
    }

    this.startDate = tglAwal;
    this.endDate = tglAkhir;

    // The opening-balance date is built from the settings' start year and opening month; it is
    // bound as a parameter on every run, not only in the start year.
    tglSaldoAwal = new DateTime(Settings2.StartYear, Settings2.OpeningMonth, 1);
    // tglSebelum is the last second of the day before the range starts. With tglAwal on the first
    // of month 3, it is the last day of month 2 at 23:59:59.
    hariSebelum = tglAwal.AddDays(-1);
    tglSebelum = new DateTime(hariSebelum.Year, hariSebelum.Month, hariSebelum.Day, 23, 59, 59);

    // In the start year, tglSebelum collapses to the opening-balance date. This happens for the
    // whole-year choice, and for a month whose number equals Settings2.OpeningMonth.
    if (tahun == Settings2.StartYear)
    {
      if (this.cbBulan.Text.Equals(StringTable.GetString2(-1716732049)))
      {
        tglSebelum = tglSaldoAwal;
      }
      if (bulan == Settings2.OpeningMonth)
      {
        tglSebelum = tglSaldoAwal;
      }
    }

    // The outer query wraps getSubQuery and repeats the same fragment and helper sequence, so a
    // filter fragment added here usually also needs its counterpart in getSubQuery and a matching
    // parameter below.
    sQuery = StringTable.GetString2(-1717234247) + this.getSubQuery()
      + StringTable.GetString2(-1717234444) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780405)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780423)) + StringTable.GetString2(-1716570831) + this.getStatusLaku() + this.getFilterSuplierHarga()
      + StringTable.GetString2(-1717233837) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570208)) + StringTable.GetString2(-1716570831) + this.getSingkatanCabang() + this.getFilterSuplierHarga()
      + StringTable.GetString2(-1717235212) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596)) + StringTable.GetString2(-1716570622) + this.getSingkatanKategori() + this.getFilterSuplierHarga()
      + StringTable.GetString2(-1717235544) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596)) + StringTable.GetString2(-1716572065) + this.getSingkatanKategori() + this.getFilterSuplierHarga()
      + StringTable.GetString2(-1717234866) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570208)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780433)) + StringTable.GetString2(-1716570831) + this.getSingkatanCabang() + this.getFilterSuplierHarga()
      + StringTable.GetString2(-1717232156) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780405)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780423)) + StringTable.GetString2(-1716570831) + this.getStatusLaku() + this.getFilterSuplierHarga()
      + StringTable.GetString2(-1717232506) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780433)) + StringTable.GetString2(-1716570831) + this.getSingkatanCabang() + this.getFilterSuplierHarga()
      + StringTable.GetString2(-1717231863) + this.getSingkatanHargaJual() + this.getFilterSuplierHarga()
      + StringTable.GetString2(-1717233227) + this.getSingkatanSuplier() + this.getFilterSuplierHarga()
      + StringTable.GetString2(-1717233544) + this.getSingkatanBulanBulan() + this.getFilterSuplierHarga()
      + StringTable.GetString2(-1717232833) + this.getSingkatanBulanBulan() + this.getFilterSuplierHarga()
      + StringTable.GetString2(-1717213709);

    // Parameters are bound after Prepare by name: the branch value, then the opening-balance,
    // day-before, start and end dates, then the supplier and category values. They are bound
    // whether or not the matching filter fragments were added.
    this.sqlCommand.Prepare(sQuery);
    this.sqlCommand.AddParameter(StringTable.GetString2(-1716780076), this.cbCabang.EditValue);
    this.sqlCommand.AddParameter(StringTable.GetString2(-1716888434), tglSaldoAwal);
    this.sqlCommand.AddParameter(StringTable.GetString2(-1716888451), tglSebelum);
    this.sqlCommand.AddParameter(StringTable.GetString2(-1716755217), tglAwal);
    this.sqlCommand.AddParameter(StringTable.GetString2(-1716774203), tglAkhir);
    this.sqlCommand.AddParameter(StringTable.GetString2(-1716780076), this.cbCabang.EditValue);
    this.sqlCommand.AddParameter(StringTable.GetString2(-1716584910), this.cbSuplier.EditValue);
    this.sqlCommand.AddParameter(StringTable.GetString2(-1716724928), this.cbHargaJual.EditValue);

    if (this.sqlCommand.Fill(StringTable.GetString2(-1716752118), ref this.dtHasilSales, true) > 0)
    {
      return;
    }

    DataTable dt1 = new DataTable(StringTable.GetString2(-1716752118));
    dt1.Columns.Add(StringTable.GetString2(-1716729135), typeof(string));
    dt1.Columns.Add(StringTable.GetString2(-1716729181), typeof(string));
    dt1.Columns.Add(StringTable.GetString2(-1716764765), typeof(string));
    dt1.Columns.Add(StringTable.GetString2(-1716729209), typeof(string));
    dt1.Columns.Add(StringTable.GetString2(-1716729205), typeof(string));
    dt1.Columns.Add(StringTable.GetString2(-1716778585), typeof(string));
    dt1.Columns.Add(StringTable.GetString2(-1716844100), typeof(decimal));
    dt1.Columns.Add(StringTable.GetString2(-1716737810), typeof(decimal));
    dt1.Columns.Add(StringTable.GetString2(-1716737838), typeof(decimal));
    dt1.Columns.Add(StringTable.GetString2(-1716596443), typeof(decimal));

    // The minimum from the spin editor is read once; its range is 2 to 9999 and its default is 10.
    // Only mode 1 uses it.
    decimal valLabaBersih = Convert.ToDecimal(this.teMinimalPembelian.EditValue);

    foreach (DataRow rowHasilSales in this.dtHasilSales.Rows)
      {
        // BeepPlayer.ToDecimal is used for every quantity, so the filters below compare decimals
        // whatever the column type in the result.
        decimal qtyTglPreview = BeepPlayer.ToDecimal(rowHasilSales[StringTable.GetString2(-1716844100)]);
        decimal qtyKeluar1 = BeepPlayer.ToDecimal(rowHasilSales[StringTable.GetString2(-1716737810)]);
        decimal qtyBeli1 = BeepPlayer.ToDecimal(rowHasilSales[StringTable.GetString2(-1716737838)]);
        decimal qtyCost2 = BeepPlayer.ToDecimal(rowHasilSales[StringTable.GetString2(-1716596443)]);

        // Mode 0 keeps rows whose first two quantities sum to more than zero and whose third is
        // zero or negative. For example, 5, 0 and 0 is kept, while 5, 0 and 1 is dropped.
        if (this.rgBarang.SelectedIndex == 0)
        {
          if (qtyTglPreview + qtyKeluar1 > 0 && qtyBeli1 <= 0)
          {
            string sTo = BeepPlayer.ToText(rowHasilSales[StringTable.GetString2(-1716729135)]);
            string sFrom = BeepPlayer.ToText(rowHasilSales[StringTable.GetString2(-1716729181)]);
            string sUser = BeepPlayer.ToText(rowHasilSales[StringTable.GetString2(-1716764765)]);
            string sName = BeepPlayer.ToText(rowHasilSales[StringTable.GetString2(-1716729209)]);
            string sCabang = BeepPlayer.ToText(rowHasilSales[StringTable.GetString2(-1716729205)]);
            string sDesk = BeepPlayer.ToText(rowHasilSales[StringTable.GetString2(-1716778585)]);

            DataRow row = dt1.NewRow();
            row[StringTable.GetString2(-1716729135)] = sTo;
            row[StringTable.GetString2(-1716729181)] = sFrom;
            row[StringTable.GetString2(-1716764765)] = sUser;
            row[StringTable.GetString2(-1716729209)] = sName;
            row[StringTable.GetString2(-1716729205)] = sCabang;
            row[StringTable.GetString2(-1716778585)] = sDesk;
            row[StringTable.GetString2(-1716844100)] = qtyTglPreview;
            row[StringTable.GetString2(-1716737810)] = qtyKeluar1;
            row[StringTable.GetString2(-1716737838)] = qtyBeli1;
            row[StringTable.GetString2(-1716596443)] = qtyCost2;

            dt1.Rows.Add(row);
          }
        }
        else if(this.rgBarang.SelectedIndex == 1)
        {
            // Mode 1 also needs the third quantity strictly between zero and the minimum, and the
            // fourth above zero. With a minimum of 10, the quantities 3, 0, 4 and 1 are kept, but
            // a third quantity of 10 is dropped.
            if (qtyTglPreview + qtyKeluar1 > 0 && qtyBeli1 > 0 && qtyBeli1 < valLabaBersih && qtyCost2 > 0)
            {
                string sTo = BeepPlayer.ToText(rowHasilSales[StringTable.GetString2(-1716729135)]);
                string sFrom = BeepPlayer.ToText(rowHasilSales[StringTable.GetString2(-1716729181)]);
                string sUser = BeepPlayer.ToText(rowHasilSales[StringTable.GetString2(-1716764765)]);
                string sName = BeepPlayer.ToText(rowHasilSales[StringTable.GetString2(-1716729209)]);
                string sCabang = BeepPlayer.ToText(rowHasilSales[StringTable.GetString2(-1716729205)]);
                string sDesk = BeepPlayer.ToText(rowHasilSales[StringTable.GetString2(-1716778585)]);

                DataRow row = dt1.NewRow();
                row[StringTable.GetString2(-1716729135)] = sTo;
                row[StringTable.GetString2(-1716729181)] = sFrom;
                row[StringTable.GetString2(-1716764765)] = sUser;
                row[StringTable.GetString2(-1716729209)] = sName;
                row[StringTable.GetString2(-1716729205)] = sCabang;
                row[StringTable.GetString2(-1716778585)] = sDesk;
                row[StringTable.GetString2(-1716844100)] = qtyTglPreview;
                row[StringTable.GetString2(-1716737810)] = qtyKeluar1;
                row[StringTable.GetString2(-1716737838)] = qtyBeli1;
                row[StringTable.GetString2(-1716596443)] = qtyCost2;

                dt1.Rows.Add(row);
            }
        }
      }

    // The detail table has a fixed name, so adding it again to a DataSet that already holds it
    // would throw; prepareData clears ds before each build for that reason.
    this.ds.Tables.Add(dt1);
  }

  /// <summary>
  /// Returns the inner part of the query using the same filter helpers, in the same sequence, as
  /// the outer part built in getBlDetails.
  /// </summary>
  private string getSubQuery()
  {
    return StringTable.GetString2(-1717213815) + this.getSingkatanIDTahun() + this.getFilterSuplierHarga()
      + StringTable.GetString2(-1717214187) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780405)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780423)) + StringTable.GetString2(-1716570831) + this.getStatusLaku() + this.getFilterSuplierHarga()
      + StringTable.GetString2(-1717213518) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570208)) + StringTable.GetString2(-1716570831) + this.getSingkatanCabang() + this.getFilterSuplierHarga()
      + StringTable.GetString2(-1717214894) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596)) + StringTable.GetString2(-1716570622) + this.getSingkatanKategori() + this.getFilterSuplierHarga()
      + StringTable.GetString2(-1717214224) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596)) + StringTable.GetString2(-1716572065) + this.getSingkatanKategori() + this.getFilterSuplierHarga()
      + StringTable.GetString2(-1717214575) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570208)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780433)) + StringTable.GetString2(-1716570831) + this.getSingkatanCabang() + this.getFilterSuplierHarga()
      + StringTable.GetString2(-1717211855) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780405)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780423)) + StringTable.GetString2(-1716570831) + this.getStatusLaku() + this.getFilterSuplierHarga()
      + StringTable.GetString2(-1717211182) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780433)) + StringTable.GetString2(-1716570831) + this.getSingkatanCabang() + this.getFilterSuplierHarga()
      + StringTable.GetString2(-1717211584) + this.getSingkatanHargaJual() + this.getFilterSuplierHarga()
      + StringTable.GetString2(-1717212937) + this.getSingkatanSuplier() + this.getFilterSuplierHarga()
      + StringTable.GetString2(-1717212228) + this.getSingkatanBulanBulan() + this.getFilterSuplierHarga()
      + StringTable.GetString2(-1717212547) + this.getSingkatanBulanBulan() + this.getFilterSuplierHarga()
      + StringTable.GetString2(-1717209797);
  }

  /// <summary>
  /// Adds the supplier fragment when the supplier text is non-blank and the category fragment when
  /// the category text is non-blank, so it can return both, one or neither. Because of the Trim,
  /// whitespace-only text counts as blank.
  /// </summary>
  private string getFilterSuplierHarga()
  {
    string parameterFilter = string.Empty;

    if (!this.cbSuplier.Text.Trim().Equals(string.Empty))
    {
      parameterFilter += StringTable.GetString2(-1716870074);
    }

    if (!this.cbHargaJual.Text.Trim().Equals(string.Empty))
    {
      parameterFilter += StringTable.GetString2(-1716726809);
    }

    return parameterFilter;
  }

  private void getBlTanggal()
  {
    DataTable dtDaftarInventory = null;

    ReportRowTable sql = new ReportRowTable();
    // The period text comes from startDate and endDate, so it shows whatever range the last
    // getBlDetails run, or showPanel, left in those fields.
    string strBulanTahun = StringTable.GetString2(-1716755285) + this.startDate.ToString(StringTable.GetString2(-1716523078)) + StringTable.GetString2(-1716777226) + this.endDate.ToString(StringTable.GetString2(-1716523078));

    // The title comes from the settings value when IsHighlighted is on and from the stored setting
    // otherwise.
    if (Settings2.IsHighlighted)
    {
        sql.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
    }
    else
    {
        sql.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
    }

    // The custom branch sets three header values; the stored-setting branch sets four, including
    // one key the custom branch does not set.
    if (Settings2.UseCustomHeader)
    {
        sql.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
        sql.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
        sql.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
    }
    else
    {
        sql.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
        sql.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
        sql.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
        sql.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
    }

    sql.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
    sql.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
    sql.SetValue(StringTable.GetString2(-1716754485), strBulanTahun);

    dtDaftarInventory = sql.GetTable();

    this.ds.Tables.Add(dtDaftarInventory);
  }

  /// <summary>
  /// Shared by preview, print and design: it clears all tables first, runs the detail query only
  /// for one specific report title, and always adds the header table.
  /// </summary>
  private void prepareData(string sJudul)
  {
    this.ds.Tables.Clear();

    if (sJudul == StringTable.GetString2(-1717209898))
    {
      this.getBlDetails();
    }

    this.getBlTanggal();
  }

  private void MonthlyReportForm5_Load(object sender, EventArgs e)
  {
    this.showPanel();
  }

  private void btnBack_Click(object sender, EventArgs e)
  {
    this.Close();
  }

  private void rptKit_CloseRequested(object sender, EventArgs e)
  {
    this.Close();
  }

  /// <summary>
  /// The file path is read before prepareData runs, and prepareData must finish before ds is handed
  /// over, because the report needs the tables it adds.
  /// </summary>
  private void rptKit_DesignRequested(object sender, EventArgs e)
  {
    string reportPath = this.rptKit.GetFullFilePath();
    this.prepareData(this.rptKit.GetSelectedTitle());
    ReportActions.OpenReportForm(reportPath, this.ds);
  }

  private void rptKit_PrintRequested(object sender, EventArgs e)
  {
    string reportPath = this.rptKit.GetFullFilePath();
    this.prepareData(this.rptKit.GetSelectedTitle());
    ReportActions.PrintReport(reportPath, this.ds);
  }

  /// <summary>
  /// The minimum-quantity editor is used only by mode 1 in getBlDetails, so it is disabled while
  /// mode 0 is selected.
  /// </summary>
  private void bgBarang_SelectedIndexChanged(object sender, EventArgs e)
  {
    if (this.rgBarang.SelectedIndex == 0)
    {
        this.teMinimalPembelian.Enabled = false;
        return;
    }

    this.teMinimalPembelian.Enabled = true;
  }

  /// <summary>
  /// Runs the same steps as printing and design, ending in a preview of the selected report file
  /// with the freshly built ds.
  /// </summary>
  private void rptKit_ReportRequested(object sender, EventArgs e)
  {
      string reportPath = this.rptKit.GetFullFilePath();
      this.prepareData(this.rptKit.GetSelectedTitle());
      ReportActions.PreviewReport(reportPath, this.ds);
  } 
}
