/*
 * A sales report form for one employee over a date range. On load it fills both date editors with
 * the current month and sets display formats on the grid's numeric columns. Clicking the query
 * button runs QueryData, which fills a DataTable through dbAccess and adds two percentage columns
 * computed row by row. It then binds that table to the grid, whose columns find their values by
 * field name. The exit button closes the form, and the grid's context menu is turned off.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

namespace calveRen
{
    public sealed partial class ReportForm8 : DevExpress.XtraEditors.XtraForm
    {
        private PostgresAccess dbAccess;
        /// <summary>
        /// Shared by InitializeForm, which sets the default month, and QueryData, which overwrites
        /// both from the date editors before every query.
        /// </summary>
        private DateTime dateFrom;
        private DateTime dateTo;
        private CommissionCalculator commissionCalculator;
        private LookupService lookupService;

        private void ReportForm8_Load(object sender, System.EventArgs e)
        {
            InitializeForm();
        }

        private void InitializeForm()
        {
            dateFrom = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // Starts at day 1 and then steps back one millisecond from the next month. In a 30-day
            // month this gives day 30 at 23:59:59.999.
            dateTo = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dateTo = dateTo.AddMonths(1).AddMilliseconds(-1);

            this.dateEditFrom.EditValue = dateFrom;
            this.dateEditEnd.EditValue = dateTo;

            // Formatting is applied on Load, after InitializeComponent has created the columns.
            BeepPlayer.FormatAmount(this.colCnt);
            BeepPlayer.FormatAmount(this.colTotCstQ);
            BeepPlayer.FormatAmount(this.colSaleAmt);
            BeepPlayer.FormatRateEdit(this.colKosa);
            BeepPlayer.FormatRateEdit(this.colKosaDt);
            BeepPlayer.FormatAmount(this.colCAmtCnt1);
            BeepPlayer.FormatAmount(this.colCAmt);
        }

        private void QueryData()
        {
            string sql = String.Empty;
            string empNameColumn = LocaleAliasTable.BuildAliasEntry("ST_EMP_INFO") + ".EMP_NM" + LocaleAliasTable.BuildAliasEntry("11 AS EMP_KOR_NM ");
            System.Data.DataTable table = null;
            double rate = 0, billCount;
            double cashAmount, allowAmount;

            dateFrom = this.dateEditFrom.DateTime;
            dateTo = this.dateEditEnd.DateTime;
            // Moves the end to the last millisecond of the picked day, so the @SALE_DT2 value
            // covers that whole day and not only its midnight.
            dateTo = dateTo.AddDays(1).AddMilliseconds(-1);

            sql = "SELECT ST_SALE_REPORT.*, " + empNameColumn +
                    " FROM (SELECT SALE_DT, SALE_EMP_CD, COUNT(*) AS REAL_BILL_CNT, SUM(TOT_CST_Q) AS TOT_CST_Q, SUM(TOT_SALE_AMT) AS TOT_SALE_AMT,SUM(C_AMT) AS C_AMT,SUM(CAED_ALW_AMT) AS CAED_ALW_AMT,SUM(RWD_USE_AMT) AS RWD_USE_AMT,SUM(COUPON_USE_AMT) AS COUPON_USE_AMT,SUM(DC_AMT) AS DC_AMT" +
                    " FROM ST_SALE_REPORT WITH(NOLOCK) WHERE SALE_DT BETWEEN @SALE_DT1 AND @SALE_DT2 AND SALE_EMP_CD = @EMP_CD GROUP BY SALE_DT, SALE_EMP_CD) ST_SALE_REPORT" +
                    " INNER JOIN ST_EMP_INFO  WITH(NOLOCK) ON ST_SALE_REPORT.SALE_EMP_CD = ST_EMP_INFO.EMP_CD";
            this.dbAccess.Prepare(sql);
            this.dbAccess.AddParameter("@SALE_DT1", dateFrom);
            this.dbAccess.AddParameter("@SALE_DT2", dateTo);
            this.dbAccess.AddParameter("@EMP_CD", this.textEditEmpCd.Text);
            this.dbAccess.AddParameter("@SALE_YM", "'" + this.textEditSaleRepEmpCd.Text + "'");
            table = null;
            // A failed query returns a positive status, and the method exits before binding, so
            // the grid keeps whatever it showed before.
            if (this.dbAccess.Fill("SELECT * FROM ST_BRANCH_EMP_INFO  WITH(NOLOCK)  WHERE  BIZ_NO =  @BIZ_NO  AND EMP_CD = @EMP_CD", ref table, true) > 0)
            {
                return;
            }
            // The returned table must already hold REAL_BILL_CNT, C_AMT and CAED_ALW_AMT. colKosa
            // and colKosaDt bind to the two column names added here.
            table.Columns.Add("REAL_BILL_CNT_RATE", typeof(double));
            rate = 0;
            billCount = 0;
            cashAmount = 0;
            allowAmount = 0;
            foreach (System.Data.DataRow row in table.Rows)
            {
                rate = 0;
                billCount = BeepPlayer.ToDouble(row["REAL_BILL_CNT"]);
                cashAmount = BeepPlayer.ToDouble(row["C_AMT"]);

                try
                {
                    // With a count of 200 and C_AMT of 50 the rate is 25. A zero count gives a
                    // fixed 100 rather than an infinite value.
                    if (billCount != 0)
                    {
                        rate = (cashAmount / billCount) * 100;
                    }
                    else if (billCount == 0)
                    {
                        rate = 100;
                    }
                }
                catch (Exception )
                {
                    rate = 0;
                }

                row["REAL_BILL_CNT_RATE"] = rate;
            }

            table.Columns.Add("C_AMT_RATE", typeof(double));
            rate = 0;
            billCount = 0;
            cashAmount = 0;
            allowAmount = 0;

            foreach (System.Data.DataRow row in table.Rows)
            {
                rate = 0;
                billCount = BeepPlayer.ToDouble(row["REAL_BILL_CNT"]);
                allowAmount = BeepPlayer.ToDouble(row["CAED_ALW_AMT"]);

                try
                {
                    // With CAED_ALW_AMT of 400 and a count of 100 the rate is (400 - 100) / 400 *
                    // 100 = 75. A zero amount gives 0.
                    if (allowAmount != 0)
                    {
                        rate = ((allowAmount - billCount) / allowAmount) * 100;
                    }
                    else if (allowAmount == 0)
                    {
                        rate = 0;
                    }
                }
                catch (Exception )
                {
                    rate = 0;
                }
                row["C_AMT_RATE"] = rate;
            }

            // Binding replaces the grid's rows with the new table, including both added rate
            // columns.
            this.BranchDayGridControl.DataSource = table;
        }

        private void btnQuery_Click(object sender, System.EventArgs e)
        {
            QueryData();
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void gridView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Turning off Allow stops any context menu from appearing on the grid.
            e.Allow = false;
        }

        private void gridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
        }

        public ReportForm8()
        {
            // Controls must exist before the form builds its helpers. The database helper is made
            // from the current session here, so every query uses that session.
            InitializeComponent();
            dbAccess = new PostgresAccess(SharedState.CurrentSession);
            commissionCalculator = new CommissionCalculator();
            lookupService = new LookupService(SharedState.CurrentSession);
        }

        protected override void Dispose(bool disposing)
        {
            // Components is disposed only when disposing explicitly and only if it was ever
            // assigned.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
