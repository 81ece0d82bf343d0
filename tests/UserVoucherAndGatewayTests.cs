using static TestDatabase;
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Xunit;

/// <summary>
/// The user rights window, the voucher entry window, the XML record gateway and the
/// local-to-server validator, each run on plain input against the local PostgreSQL.
/// </summary>
public class UserVoucherAndGatewayTests
{
    [Fact]
    public void UserManagementFormKeepsTheSignedInUsersRightsWhateverTheCase()
    {
        // The signed-in user's code is stored in lower case, as the rows of SysUserRight hold it.
        string before = Bootstrapper.CurrentUser;
        Sql("insert into SysUserRight (UserCode, FormKey, AccessLevel) values ('d_self_user', 'D.Form', 1), ('d_self_user', 'D.Other', 5) on conflict do nothing");
        try
        {
            Bootstrapper.CurrentUser = "d_self_user";
            using (new ModalCloser())
            using (UserManagementForm form = new UserManagementForm())
            {
                form.Show();
                Application.DoEvents();
                GridControl grid = (GridControl)form.Controls.Find("grdControl", true).Single();
                DataTable rows = (DataTable)grid.DataSource;
                ((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).SelectRow(rows.Rows.IndexOf(rows.Rows.Cast<DataRow>().First(r => "d_self_user".Equals(r["UserName"]))));
                // The user selects their own row and presses Delete; the refusal is closed.
                ((SimpleButton)form.Controls.Find("sbtDelete", true).Single()).PerformClick();
                Assert.Equal(2L, Sql("select count(*) from SysUserRight where UserCode = 'd_self_user'"));
            }
        }
        finally
        {
            Bootstrapper.CurrentUser = before;
            Sql("delete from SysUserRight where UserCode = 'd_self_user'");
        }
    }

    [Theory]
    [InlineData("Payment", "Ccode", "PayEnd", "SalesPay")]
    [InlineData("Stock", "ItemNo", "StockEnd", "StockMove")]
    [InlineData("SalesItem", "ItemNo", "ItemEnd", "SalesItem")]
    public void GatewayInsertsEveryRecordOfTheXmlWithItsFields(string mode, string first, string last, string table)
    {
        // Two records of three fields each, as the counter sends them.
        string xml = "<Data Version=\"1\" Type=\"Upload\"><Section Name=\"" + table + "\" Mode=\"" + mode + "\">"
            + "<Field Name=\"" + first + "\">R-1</Field><Field Name=\"Qty\">1</Field><Field Name=\"" + last + "\"></Field>"
            + "<Field Name=\"" + first + "\">R-2</Field><Field Name=\"Qty\">2</Field><Field Name=\"" + last + "\"></Field>"
            + "</Section></Data>";
        QueryBuilder2 batch = new QueryBuilder2();
        batch.BeginBatch();
        new XmlRecordGateway().ApplyXmlData(batch, xml);
        ArrayList queued = CallJoinTests.Field<ArrayList>(batch, "_queuedSql");
        string insert = "insert into " + table + " (" + first + ", Qty, " + last + ") values (@p0, @p1, @p2)";
        Assert.Equal(new object[] { insert, insert }, queued.ToArray());
    }

    [Fact]
    public void GatewayImportReportsAQueryThatFailsAsAnError()
    {
        // The station's query names a table that this database does not hold, so it fails.
        string xml = "<Data Version=\"1\" Type=\"Import\"><Query>select UserCode from StationLock</Query></Data>";
        string error;
        using (new ModalCloser())
            new XmlRecordGateway().ImportRecord(xml, out error);
        Assert.NotEqual(string.Empty, error);
    }

    [Fact]
    public void SourceSyncReportsAFailedLocalReadAsStatusTwo()
    {
        // A fresh local database holds none of the tables, so its first read fails.
        string local = Path.Combine(Path.GetTempPath(), "uvg-local-" + Guid.NewGuid().ToString("N") + ".db");
        try
        {
            RecordValidator2 validator = new RecordValidator2(SharedState.CurrentSession, new SqlSession(), local);
            int status;
            validator.SyncSourceRecords(out status);
            Assert.Equal(2, status);
        }
        finally
        {
            File.Delete(local);
        }
    }

    [Fact]
    public void VoucherSaveWithNoTypeChosenShowsTheMessage()
    {
        using (ModalCloser closer = new ModalCloser())
        using (VoucherEntryForm form = new VoucherEntryForm())
        {
            form.Show();
            for (int i = 0; i < 20; i++)
                Application.DoEvents();
            // No transaction type is chosen; the grid holds the (empty) table of the movements.
            CallJoinTests.Field<ComboBoxEdit>(form, "cboIslemTuru").EditValue = null;
            CallJoinTests.Field<GridControl>(form, "gcDonemHareketleri").DataSource = new DataTable();
            Assert.Null(Record.Exception(() => CallJoinTests.Call(form, "SaveMovements")));
            Assert.Contains(closer.Closed, c => c.Contains(StringTable.GetString2(-1717062732)));
            form.Close();
        }
    }
}
