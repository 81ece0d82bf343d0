using static TestDatabase;
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The branch and limit queries, the tree browser's menu, the application tree's New and the workbook import, run
/// through their own code on the local PostgreSQL.
/// </summary>
public class ImportTransactionAndUpdateTests
{
    [Fact]
    public void BranchIfsCodeChangesOnlyTheNamedBranch()
    {
        Sql("delete from BankBranchLookUp where BankName = 'IT-BANK';"
            + " insert into BankBranchLookUp (BankName, BranchName, IfsCode) values ('IT-BANK', 'IT-1', 1), ('IT-BANK', 'IT-2', 2)");
        try
        {
            new TransactionRepository().InsertRecord("IT-BANK", "IT-1", 11m, 0m);
            Assert.Equal(11m, Sql("select IfsCode from BankBranchLookUp where BankName = 'IT-BANK' and BranchName = 'IT-1'"));
            Assert.Equal(2m, Sql("select IfsCode from BankBranchLookUp where BankName = 'IT-BANK' and BranchName = 'IT-2'"));
        }
        finally
        {
            Sql("delete from BankBranchLookUp where BankName = 'IT-BANK'");
        }
    }

    [Fact]
    public void TreeMenuNewOpensTheAddDialog()
    {
        // The user may add entries here but not delete them.
        string user = "'" + Bootstrapper.CurrentUser + "'";
        Sql("insert into SysUserRight values (" + user + ", 'buttonGruupCashier', " + (int)Bootstrapper.AccessLevel.ayi + ") on conflict do nothing");
        // Adding restarts the cache synchronizer, which the program starts at sign-in.
        new CacheSynchronizer(SharedState.CurrentSession.BuildConnectionString());
        try
        {
            using (ModalCloser closer = new ModalCloser())
            using (TreeBrowserForm form = new TreeBrowserForm())
            {
                form.Show();
                Application.DoEvents();
                CallJoinTests.Call(form, "HandleMenuCommand", null, "mnuNew");
                Assert.Contains(closer.Closed, c => c.StartsWith("CodeEditForm"));
                form.Close();
            }
        }
        finally
        {
            CacheSynchronizer.GetInstance().Stop();
            Sql("delete from SysUserRight where UserCode = " + user + " and FormKey = 'buttonGruupCashier'");
        }
    }

    [Fact]
    public void ApplicationTreeNewOnARootGroupAddsBeneathIt()
    {
        string user = "'" + Bootstrapper.CurrentUser + "'";
        string right = "'" + StringTable.GetString2(-1716776888) + "'";
        Sql("insert into SysUserRight values (" + user + ", " + right + ", " + (int)Bootstrapper.AccessLevel.Add + ") on conflict do nothing");
        new CacheSynchronizer(SharedState.CurrentSession.BuildConnectionString());
        try
        {
            using (ModalCloser closer = new ModalCloser())
            using (ApplicationTreeForm form = new ApplicationTreeForm())
            {
                form.Show();
                Application.DoEvents();
                // A top-level group (code, name, type, price), focused as the user clicks it.
                DevExpress.XtraTreeList.TreeList tree = CallJoinTests.Field<DevExpress.XtraTreeList.TreeList>(form, "treeList");
                tree.SetFocusedNode(tree.AppendNode(new object[] { "G1", "Group one", StringTable.GetString2(-1716767707), "0" }, null));
                CallJoinTests.Call(form, "OnNewClick", null, null);
                // The add dialog is captioned with the parent that the new entry goes under.
                Assert.Contains("CodeEditForm: G1", closer.Closed);
                form.Close();
            }
        }
        finally
        {
            CacheSynchronizer.GetInstance().Stop();
            Sql("delete from SysUserRight where UserCode = " + user + " and FormKey = " + right);
        }
    }

    [Fact]
    public void CreditLimitCountsEveryCreditInvoiceOfTheDay()
    {
        // A limit of 100 and two credit invoices of 30 today: with the running total (which includes today) and a new
        // amount of 10 the limit is passed.
        string today = "'" + DateTime.Today.ToString("yyyy-MM-dd") + "'";
        string mine = "CreditAmt1 = 29.999 and CreditAmt2 = 0.001";
        Sql("delete from Settings_Itmes_Limit where RowIndex = 'IT-L'; delete from Invoice where " + mine + ";"
            + " insert into Settings_Itmes_Limit (RowIndex, MaximumItems, CreditBalance, MaximumCustomerOrder) values ('IT-L', 100, 0, 0);"
            + " insert into Invoice values (" + today + ", 1, 29.999, 0.001, 0, 0, 0), (" + today + ", 1, 29.999, 0.001, 0, 0, 0)");
        try
        {
            using (new ModalCloser())
            {
                Assert.Equal(1, new TransactionRepository().ValidateLimits("IT-L", 10m));
            }
        }
        finally
        {
            Sql("delete from Settings_Itmes_Limit where RowIndex = 'IT-L'; delete from Invoice where " + mine);
        }
    }

    [Fact]
    public void SecondImportRunWhoseFileCannotBeReopenedRestoresTheControls()
    {
        using (new ModalCloser())
        using (SpreadsheetImportForm form = new SpreadsheetImportForm())
        {
            form.Show();
            Application.DoEvents();
            // As a started run leaves them: the workbook of the first run closed, the controls locked; the file can no
            // longer be opened.
            CallJoinTests.SetField(form, "sFName", "/nonexistent/it-import.xls");
            CallJoinTests.SetField(form, "bProcessing", true);
            DevExpress.XtraEditors.SimpleButton openFile = CallJoinTests.Field<DevExpress.XtraEditors.SimpleButton>(form, "btnOpenFile");
            openFile.Enabled = false;
            CallJoinTests.Call(form, "ImportThreadStart");
            Assert.False(CallJoinTests.Field<bool>(form, "bProcessing"));
            Assert.True(openFile.Enabled);
            form.Close();
        }
    }

    [Fact]
    public void TreeMenuCommandThatThrowsIsReported()
    {
        System.Collections.Generic.List<Exception> reported = new System.Collections.Generic.List<Exception>();
        System.Threading.ThreadExceptionEventHandler report = (s, e) => reported.Add(e.Exception);
        Application.ThreadException += report;
        try
        {
            using (Form form = new Form())
            {
                TreeListMenu menu = new TreeListMenu(form, new DevExpress.XtraTreeList.TreeList());
                menu.BuildMenu(true, false, false);
                menu.AddCommandHandler((sender, command) => { throw new InvalidOperationException("it-menu"); });
                CallJoinTests.Field<DevExpress.XtraBars.BarManager>(menu, "barManager").Items[0].PerformClick();
            }
        }
        finally
        {
            Application.ThreadException -= report;
        }
        Assert.Equal("it-menu", Assert.Single(reported).Message);
    }
}
