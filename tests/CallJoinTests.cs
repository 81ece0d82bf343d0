using static TestDatabase;
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Npgsql;
using Xunit;

/// <summary>
/// A month report, a document's line delete, a record list and a lookup report, each run through its own form as the
/// program joins it, against the local PostgreSQL (the tables of src/schema.sql).
/// </summary>
public class CallJoinTests
{
    internal static object Call(object target, string method, params object[] args)
    {
        return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
    }

    internal static void SetField(object target, string name, object value)
    {
        target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
    }

    internal static T Field<T>(object form, string name)
    {
        return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
    }

    [Fact]
    public void MonthsDefaultRangeIsAcceptedAndOneIntoNextMonthRefused()
    {
        using (new ModalCloser())
        using (DateRangeReportForm5 form = new DateRangeReportForm5())
        {
            form.Show();
            Assert.True((bool)Call(form, "R_VerifyInputTable"));
            DevExpress.XtraEditors.DateEdit end = Field<DevExpress.XtraEditors.DateEdit>(form, "R_Tanggal2DateEdit");
            end.EditValue = end.DateTime.AddDays(1);
            Assert.False((bool)Call(form, "R_VerifyInputTable"));
        }
    }

    [Fact]
    public void LineDeleteStopsOnlyAtAPostedLine()
    {
        // The user's rights to delete a line and, on a stored document, to override; a ledger posting of one item on
        // the document.
        string user = "'" + Bootstrapper.CurrentUser + "'", delete = "'" + StringTable.GetString2(-1717541526) + "'", over = "'" + StringTable.GetString2(-1717558524) + "'";
        Sql("insert into SysUserRight values (" + user + ", " + delete + ", " + (int)Bootstrapper.AccessLevel.Delete + "), (" + user + ", " + over + ", "
            + (int)Bootstrapper.AccessLevel.Override + ") on conflict do nothing; insert into ledger_entry (entry_kind, document_no, item_code) values ('cj', 'CJ-1', 'CJ-POSTED')");
        try
        {
            using (ModalCloser closer = new ModalCloser())
            using (EntryForm3 form = new EntryForm3("CJ-1", string.Empty))
            {
                form.Show();
                for (int i = 0; i < 20; i++)
                    Application.DoEvents();
                // The document's lines come through hidden SQL; here the grid holds one posted and one unposted line.
                DataTable lines = new DataTable();
                foreach (int key in new[] { -1716729436, -1716777419, -1716776633, -1717535248, -1717538288, -1717535264 })
                    lines.Columns.Add(StringTable.GetString2(key));
                lines.Columns.Add(StringTable.GetString2(-1716558952), typeof(bool));
                lines.Rows.Add("Posted", "CJ-POSTED", "", "", "", "", false);
                lines.Rows.Add("Unposted", "CJ-NEW", "", "", "", "", false);
                Field<DevExpress.XtraGrid.GridControl>(form, "gridControl").DataSource = lines;
                DevExpress.XtraGrid.Views.Grid.GridView view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView");
                DevExpress.XtraEditors.SimpleButton deleteLine = Field<DevExpress.XtraEditors.SimpleButton>(form, "addButton2");

                // The posted line is kept without the delete prompt; the unposted one goes on to it. (Selecting a line
                // shows the hidden-SQL message of its picture, counted before the delete.)
                view.SelectRow(0);
                int shown = closer.Closed.Count;
                deleteLine.PerformClick();
                Assert.Equal(shown, closer.Closed.Count);
                view.ClearSelection();
                view.SelectRow(1);
                shown = closer.Closed.Count;
                deleteLine.PerformClick();
                Assert.Equal(shown + 1, closer.Closed.Count);
                // Closing stops the window's status thread, which would otherwise outlive it.
                form.Close();
            }
        }
        finally
        {
            Sql("delete from SysUserRight where UserCode = " + user + " and FormKey in (" + delete + ", " + over + "); delete from ledger_entry where entry_kind = 'cj'");
        }
    }

    [Fact]
    public void RecordListShowsTheRowsOfItsCategory()
    {
        Sql("insert into Cate2s (t1, d, CategenId) values ('CJ shown', 'one', 1), ('CJ other', 'two', 2)");
        try
        {
            using (new ModalCloser())
            using (RecordListForm4 form = new RecordListForm4())
            {
                form.Show();
                DataTable rows = (DataTable)Field<DevExpress.XtraGrid.GridControl>(form, "gridControl").DataSource;
                Assert.Single(rows.Select("t1 like 'CJ %'"));
                Assert.Equal("CJ shown", rows.Select("t1 like 'CJ %'")[0]["c"]);
            }
        }
        finally
        {
            Sql("delete from Cate2s where t1 like 'CJ %'");
        }
    }

    [Fact]
    public void LookupReportReadsTheRowsOfTheCodeGiven()
    {
        Sql("insert into eks_tag (reacefid) values ('CJ-TAG-1'), ('CJ-TAG-2')");
        try
        {
            using (new ModalCloser())
            using (LookupReportForm form = new LookupReportForm())
            {
                form.Show();
                // The codes the lookup offers come through hidden SQL; here it offers the two codes, and one is chosen.
                DevExpress.XtraEditors.LookUpEdit code = Field<DevExpress.XtraEditors.LookUpEdit>(form, "cobaAda");
                DataTable codes = new DataTable();
                codes.Columns.Add("code");
                codes.Rows.Add("CJ-TAG-1");
                codes.Rows.Add("CJ-TAG-2");
                code.Properties.DataSource = codes;
                code.Properties.ValueMember = code.Properties.DisplayMember = "code";
                code.EditValue = "CJ-TAG-2";
                // The report's header row then names its columns in plain text, which the hidden-string header table
                // lacks; the rows read before that are what is checked here.
                Record.Exception(() => Field<DevExpress.XtraEditors.SimpleButton>(form, "btnExcel").PerformClick());
                DataTable rows = Field<DataSet>(form, "m_dataset").Tables[0];
                Assert.Single(rows.Rows);
                Assert.Equal("CJ-TAG-2", rows.Rows[0]["reacefid"]);
            }
        }
        finally
        {
            Sql("delete from eks_tag where reacefid like 'CJ-%'");
        }
    }
}
