using static TestDatabase;
using System;
using System.Collections;
using System.Data;
using Xunit;

/// <summary>
/// The record selection, report filter and report data loader jobs, run through their own classes on
/// the local PostgreSQL.
/// </summary>
public class ReportFilterAndDataLoaderTests
{
    [Fact]
    public void ASecondDispatchSendsOnlyTheRowsCheckedNow()
    {
        using (new ModalCloser())
        using (RecordSelectionForm form = new RecordSelectionForm())
        {
            // The grids' rows come through hidden SQL; here each table holds the code and check columns.
            string check = StringTable.GetString2(-1716729970);
            DataTable first = new DataTable();
            first.Columns.Add(StringTable.GetString2(-1716605652));
            first.Columns.Add(check, typeof(bool));
            first.Rows.Add("RS-A", true);
            first.Rows.Add("RS-B", false);
            DataTable second = new DataTable();
            second.Columns.Add(StringTable.GetString2(-1716708529));
            second.Columns.Add(check, typeof(bool));
            CallJoinTests.SetField(form, "firstTable", first);
            CallJoinTests.SetField(form, "secondTable", second);
            CallJoinTests.Call(form, "ProcessSelection");
            // The user unchecks the row already sent, checks the other one and processes again.
            first.Rows[0][check] = false;
            first.Rows[1][check] = true;
            CallJoinTests.Call(form, "ProcessSelection");
            Assert.Equal(new object[] { "RS-B" }, CallJoinTests.Field<ArrayList>(form, "selectedCodes").ToArray());
        }
    }

    [Fact]
    public void TheBillsLastDownloadAndItsLinesAreLoaded()
    {
        Sql("delete from PEPDOWN where BILLNO = 'RDL4-1'; delete from PEPDOWNDETAIL where PEPDOWNID = 927001;"
            + " insert into PEPDOWN (PEPDOWNID, BILLNO) values (927001, 'RDL4-1'); insert into PEPDOWNDETAIL (PEPDOWNID) values (927001)");
        try
        {
            using (new ModalCloser())
            {
                ReportDataLoader4 loader = new ReportDataLoader4("RDL4-1");
                // The third table comes through hidden SQL, so the load stops there; the two tables before it stay.
                loader.BuildDataSet();
                DataSet data = CallJoinTests.Field<DataSet>(loader, "_ds");
                Assert.Equal(1, data.Tables["MP05300_C50_LOAD_PEPDOWN"].Rows.Count);
                Assert.Equal(1, data.Tables["MP05650_C51_LOAD_PEPDOWNDETAIL"].Rows.Count);
            }
        }
        finally
        {
            Sql("delete from PEPDOWN where BILLNO = 'RDL4-1'; delete from PEPDOWNDETAIL where PEPDOWNID = 927001");
        }
    }

    [Fact]
    public void AnInvoiceDetailWithNoLinesStillBuildsItsDataSet()
    {
        Sql("delete from dt_kpspmx where fpzlmxbh = 'RDL3-NONE'");
        using (new ModalCloser())
        {
            ReportDataLoader3 loader = new ReportDataLoader3("RDL3-NONE");
            // The extra-fields table takes its columns from hidden names, so the build stops there; the
            // invoice's two tables before it stay.
            Record.Exception(() => loader.BuildDataSet());
            DataSet data = CallJoinTests.Field<DataSet>(loader, "dataSet");
            Assert.Equal(0, data.Tables["dt_kpspmx"].Rows.Count);
            Assert.Equal(0, data.Tables["dt_fpkplsb"].Rows.Count);
        }
    }

    [Fact]
    public void EveryRowGetsItsAmountInWords()
    {
        DataTable table = new DataTable();
        table.Columns.Add("amount", typeof(decimal));
        table.Rows.Add(12m);
        table.Rows.Add(340m);
        NumberToWords.AddWordsColumn(table, "amount");
        string words = StringTable.GetString2(-1717135992);
        // Each row holds what ToWords gives for its own amount (here its failure text, as its words are hidden).
        Assert.Equal(NumberToWords.ToWords(12m), table.Rows[0][words]);
        Assert.Equal(NumberToWords.ToWords(340m), table.Rows[1][words]);
    }

    [Fact]
    public void TheStockReportRunsToTheEndOfTheLastChosenDay()
    {
        using (new ModalCloser())
        using (ReportFilterForm15 form = new ReportFilterForm15())
        {
            DevExpress.XtraEditors.DateEdit start = CallJoinTests.Field<DevExpress.XtraEditors.DateEdit>(form, "txtCoverageStartDate");
            DevExpress.XtraEditors.DateEdit end = CallJoinTests.Field<DevExpress.XtraEditors.DateEdit>(form, "txtCoverageEndDate");
            start.EditValue = new DateTime(2024, 3, 1);
            // A day picked in the editor (midnight), then the form's own default (the month's last millisecond).
            foreach (DateTime picked in new[] { new DateTime(2024, 3, 15), new DateTime(2024, 4, 1).AddMilliseconds(-1) })
            {
                end.EditValue = picked;
                // The stock query is hidden SQL and fails here; the end date it binds is what counts.
                CallJoinTests.Call(form, "show_and_print_report", "show");
                Assert.Equal(picked.Date.AddDays(1).AddMilliseconds(-1), CallJoinTests.Field<DateTime>(form, "endDate"));
            }
        }
    }

    [Fact]
    public void TheThirdReportRunsTheThirdQuery()
    {
        using (new ModalCloser())
        using (ReportFilterForm10 form = new ReportFilterForm10())
        {
            // The query runs through hidden SQL and fails here; the text it was given is what counts.
            CallJoinTests.Call(form, "PrepareReport", StringTable.GetString2(-1716820240));
            PostgresAccess database = CallJoinTests.Field<PostgresAccess>(form, "database");
            Assert.StartsWith(StringTable.GetString2(-1716866205), CallJoinTests.Field<string>(database, "commandText"));
        }
    }
}
