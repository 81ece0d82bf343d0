/*
 * Builds a yearly report of month-by-month balances for three account groups and passes it to a
 * report preview or template editor. For each month from 1 to 12, LoadDataReport sets the shared
 * date fields, and LoadRptData binds them as parameters to a statement on st1 before reading a
 * balance table with a second query. The rbNon77 check box chooses both the table that gets rows
 * and the template file name. A header table built from settings is added last, and the finished
 * ds5 is handed to ReportActions.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;

public sealed partial class MonthlySummaryForm : DevExpress.XtraEditors.XtraForm
{
    #region Field Definition======
    DataSet ds5 = new DataSet("DataSet");
    PostgresAccess st1;
    LookupService bSQL;
    /// <summary>
    /// LoadDataReport writes these and LoadRptData reads them right after, so each month's values
    /// overwrite the previous month's.
    /// </summary>
    DateTime d1, d2, dTo, dxFrom, dxTo, tgl1;
    /// <summary>
    /// Both tables are rebuilt on every load and both are added to ds5, though only one of them
    /// gets rows.
    /// </summary>
    DataTable dtL = null;
    DataTable dtR = null;
    private System.ComponentModel.IContainer components;

    string sRptPath = string.Empty;
    string namaFile = string.Empty;
    string namaFile2 = string.Empty;
    #endregion
    //~~~~~~~[ PUBLIC ]
    #region Constructor Definition===
    public MonthlySummaryForm()
    {
        InitializeComponent();
        st1 = new PostgresAccess(SharedState.CurrentSession);
        bSQL = new LookupService(SharedState.CurrentSession);
        sRptPath = Application.StartupPath + @"\templatereport\";
    }
    #endregion

    #region Generate Tables
    /// <summary>
    /// Columns added without a type hold strings, so the account codes and the "nu" month name are
    /// text.
    /// </summary>
    private void MakeTableLR()
    {
        dtL = null;
        dtL = new DataTable("HARTA");
        dtL.Columns.Add("akun");
        dtL.Columns.Add("nominal", typeof(decimal));
        dtL.Columns.Add("nu");

        dtR = null;
        dtR = new DataTable("MODALHUTANG");
        dtR.Columns.Add("sequ");
        dtR.Columns.Add("modalakhir", typeof(decimal));
        dtR.Columns.Add("modalakunbuka");
        dtR.Columns.Add("nominalhutang", typeof(decimal));
        dtR.Columns.Add("akunhutang");
        dtR.Columns.Add("nominallaba", typeof(decimal));
        dtR.Columns.Add("nu");
    }
    #endregion
    #region Static Method
    private void InitContol()
    {
        // Changing the year raises EditValueChanged, which refreshes fTarget with the current
        // month's range.
        fTahun.Value = DateTime.Today.Year;
        namaFile = "LapOmset77";
        namaFile2 = "LapOmsetNon77";

        // Either condition alone disables the template-edit button.
        if (!Settings2.ShowFooter)
        {
            cmdExcel.Enabled = false;
        }
        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.mrg)
        {
            cmdExcel.Enabled = false;
        }
    }
    private void LoadDataReport(int bln)
    {
        int month = bln;
        // Example: year 2024 and bln 3 give d1 = 1 Mar 2024, dTo = 31 Mar 2024 23:59:59.999 and d2
        // = 29 Feb 2024 23:59:59.999, one millisecond before the month starts.
        d1 = new DateTime(Convert.ToInt32(fTahun.EditValue), month, 1);
        dTo = d1.AddMonths(1).AddMilliseconds(-1);
        d2 = d1.AddMilliseconds(-1);
        // The displayed range and tgl1 come from the bounds that SettingsStore derives from d1,
        // not from d1 and dTo.
        SettingsStore.GetMonthBounds(d1, out dxFrom, out dxTo);

        fTarget.Text = "Tanggal dari " + dxFrom.ToString("d MMM yy") + " sampai " + dxTo.ToString("d MMM yy");

        tgl1 = dxFrom;

    }

    private void LoadRptData()
    {
        // clear tables
        DataRow row = null;
        // Clearing is needed because a DataSet rejects a second table with the same name, so
        // repeated clicks would otherwise fail.
        ds5.Tables.Clear();
        MakeTableLR();
        string sqlQry = string.Empty;
        for (var i = 1; i <= 12; i++)
        {
            LoadDataReport(i);
            sqlQry = st1.qsSelOmSetB1;
            st1.Prepare(sqlQry);
            st1.AddParameter(":sqldate", tgl1);
            st1.AddParameter(":sqldate2", d2);
            st1.AddParameter(":sqldate3", d1);
            st1.AddParameter(":sqldate4", dTo);
            st1.AddParameter(":mod", Bootstrapper.CurrentUser);
            st1.AddParameter(":FlagDel", Settings2.SyncFlag);
            st1.AddParameter(":OJKpoint", 1);
            st1.AddParameter(":absensi", Settings2.DecimalPlaces);
            // A positive result ends the whole load early, before any table is added, so the
            // caller then passes ds5 with no tables.
            if (st1.Execute() > 0)
            {
                return;
            }

            sqlQry = st1.qsSelOmBalance;
            st1.Prepare(sqlQry);
            DataTable dt = null;
            // The ref argument receives the filled balance table, and a positive result ends the
            // load in the same way as the statement above.
            if (st1.Fill("HARTA", ref dt, true) > 0) { return; };

            String akuntipe = String.Empty;
            String akun77 = String.Empty;
            String akunnon77 = String.Empty;
            String akunlain = String.Empty;
            decimal nominal = 0;

            decimal totakun77 = 0;
            decimal totakunnon77 = 0;
            decimal totakunlain = 0;

            // Each code group sums its nominals, and its account number string is set only if at
            // least one matching row appears, so it stays empty otherwise. Example: rows b77 = 100
            // and 000001 = 50 give akun77 "2364" and totakun77 150.
            foreach (DataRow r in dt.Rows)
            {
                akuntipe = BeepPlayer.ToText(r["akun"]);
                nominal = BeepPlayer.ToDecimal(r["nominal"]);
                if (akuntipe.Equals("b77") || akuntipe.Equals("000001"))
                {
                    akun77 = "2364";
                    totakun77 += nominal;
                }
                if (akuntipe.Equals("bnon") || akuntipe.Equals("000002"))
                {
                    akunnon77 = "1364";
                    totakunnon77 += nominal;
                }
                if (akuntipe.Equals("blain"))
                {
                    akunlain = "1363";
                    totakunlain += nominal;
                }
            }

            // When checked, each month becomes one wide row in dtR with the three groups in
            // separate columns. Otherwise each month becomes three rows in dtL, which makes 36
            // rows for the year.
            if (rbNon77.Checked)
            {
                row = dtR.NewRow();
                row["nu"] = BeepPlayer.GetMonthName(i);
                row["sequ"] = akun77;
                row["modalakunbuka"] = akunnon77;
                row["akunhutang"] = akunlain;
                row["modalakhir"] = totakun77;
                row["nominalhutang"] = totakunnon77;
                row["nominallaba"] = totakunlain;
                dtR.Rows.Add(row);
            }
            else
            {
                row = dtL.NewRow();
                row["nu"] = BeepPlayer.GetMonthName(i);
                row["akun"] = akun77;
                row["nominal"] = totakun77;
                dtL.Rows.Add(row);

                row = dtL.NewRow();
                row["nu"] = BeepPlayer.GetMonthName(i);
                row["akun"] = akunnon77;
                row["nominal"] = totakunnon77;
                dtL.Rows.Add(row);

                row = dtL.NewRow();
                row["nu"] = BeepPlayer.GetMonthName(i);
                row["akun"] = akunlain;
                row["nominal"] = totakunlain;
                dtL.Rows.Add(row);
            }
        }
        ds5.Tables.Add(dtL);
        ds5.Tables.Add(dtR);

        {
            // The period label uses the spin editor's displayed text.
            string periode = "Tahun " + fTahun.Text;
            DataTable dt = null;
            ReportRowTable rowTable = new ReportRowTable();
            if (Settings2.IsHighlighted)
            {
                rowTable.SetValue("header", Settings2.CustomHeader);
            }
            else
            {
                rowTable.SetValue("header", SettingsStore.GetSetting("NamaUsaha"));
            }
            // The custom branch does not set "kota", so that value is filled only from
            // SettingsStore.
            if (Settings2.UseCustomHeader)
            {
                rowTable.SetValue("alamat1", Settings2.HeaderLine1);
                rowTable.SetValue("alamat2", Settings2.HeaderLine2);
                rowTable.SetValue("telepon", Settings2.HeaderLine3);
            }
            else
            {
                rowTable.SetValue("alamat1", SettingsStore.GetSetting("Alamat1"));
                rowTable.SetValue("kota", SettingsStore.GetSetting("Kota"));
                rowTable.SetValue("alamat2", SettingsStore.GetSetting("Alamat2"));
                rowTable.SetValue("telepon", SettingsStore.GetSetting("Telepon"));
            }
            rowTable.SetValue("footer1", SettingsStore.GetSetting("Footer1"));
            rowTable.SetValue("footer2", SettingsStore.GetSetting("Footer2"));
            rowTable.SetValue("periode", periode);
            dt = rowTable.GetTable();
            ds5.Tables.Add(dt);
        }
    }

    #endregion
    #region Static event Procedure	

    private void Form1_Load(object sender, System.EventArgs e)
    {
        InitContol();
    }

    /// <summary>
    /// Picks the template name from the check box, rebuilds all data, then opens the template for
    /// editing with ds5 bound to it.
    /// </summary>
    private void cmdExcel_Click(object sender, EventArgs e)
    {
        string namaFle = string.Empty;
        if (rbNon77.Checked)
        {
            namaFle = namaFile2;
        }
        else
        {
            namaFle = namaFile;
        }
        LoadRptData();
        // The path is the start-up template folder, then the file name, then the module suffix
        // from settings.
        ReportActions.OpenReportForm(sRptPath + @"\" + namaFle + Settings2.ModuleSuffix, ds5);
    }

    /// <summary>
    /// Works the same way as the template-edit handler but opens a preview instead.
    /// </summary>
    private void cmdPrint_Click(object sender, EventArgs e)
    {
        string namaFle = string.Empty;
        if (rbNon77.Checked)
        {
            namaFle = namaFile2;
        }
        else
        {
            namaFle = namaFile;
        }
        LoadRptData();
        ReportActions.PreviewReport(sRptPath + @"\" + namaFle + Settings2.ModuleSuffix, ds5);
    }

    private void cmdEksit_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Whatever the selected year, the month used is always today's month. Only fTarget and the
    /// date fields change here, and LoadRptData recomputes them for every month.
    /// </summary>
    private void fbulan_EditValueChanged(object sender, EventArgs e)
    {
        LoadDataReport(DateTime.Today.Month);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion


}
