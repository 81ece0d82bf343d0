using static TestDatabase;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Npgsql;
using Xunit;

/// <summary>
/// The user rights window and the machine settings window against posdb: the rights rows that SysUserRight holds,
/// and the port settings that the settings row holds.
/// </summary>
public class UserAndSettingsStoreTests
{
    private static T Find<T>(Form form, string name) where T : Control
    {
        return (T)form.Controls.Find(name, true).Single();
    }

    [Fact]
    public void UserManagementFormListsTheRightsRows()
    {
        Sql("insert into SysUser (UserCode, UserGroup) values ('d_test_user', 'D Group') on conflict do nothing; "
            + "insert into SysUserRight (UserCode, FormKey, AccessLevel) values ('d_test_user', 'D.Form', 1), ('d_test_user', 'D.Form', 2), ('d_test_user', 'D.Other', 5) on conflict do nothing");
        using (new ModalCloser())
        using (UserManagementForm form = new UserManagementForm())
        {
            try
            {
                form.Show();
                Application.DoEvents();
                DataTable rows = (DataTable)Find<GridControl>(form, "grdControl").DataSource;
                string[] listed = rows.Rows.Cast<DataRow>().Where(r => "d_test_user".Equals(r["UserName"]))
                    .Select(r => r["RoleName"] + "|" + r["FormID"] + "|" + r["FormName"]).ToArray();
                Assert.Equal(new[] { "D Group|D.Form|D.Form", "D Group|D.Other|D.Other" }, listed);
            }
            finally
            {
                Sql("delete from SysUserRight where UserCode = 'd_test_user'; delete from SysUser where UserCode = 'd_test_user'");
            }
        }
    }

    [Fact]
    public void UserManagementFormDeletesTheSelectedUsersRights()
    {
        Sql("insert into SysUserRight (UserCode, FormKey, AccessLevel) values ('d_gone_user', 'D.Form', 1), ('d_gone_user', 'D.Other', 5) on conflict do nothing");
        using (new ModalCloser())
        using (UserManagementForm form = new UserManagementForm())
        {
            try
            {
                form.Show();
                Application.DoEvents();
                DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)Find<GridControl>(form, "grdControl").MainView;
                DataTable rows = (DataTable)Find<GridControl>(form, "grdControl").DataSource;
                view.SelectRow(rows.Rows.IndexOf(rows.Rows.Cast<DataRow>().First(r => "d_gone_user".Equals(r["UserName"]))));
                // The confirmation is closed unanswered, which the window takes as going on.
                Find<SimpleButton>(form, "sbtDelete").PerformClick();
                Assert.Equal(0L, Sql("select count(*) from SysUserRight where UserCode = 'd_gone_user'"));
            }
            finally
            {
                Sql("delete from SysUserRight where UserCode = 'd_gone_user'");
            }
        }
    }

    [Fact]
    public void ConnectionSetupFormShowsTheSavedPortAgain()
    {
        string before = SettingsStore.GetSetting("MachinePort"), beforeType = SettingsStore.GetSetting("MachinePortType");
        using (new ModalCloser())
        {
            try
            {
                using (ConnectionSetupForm form = new ConnectionSetupForm())
                {
                    form.Show();
                    Application.DoEvents();
                    Find<ComboBoxEdit>(form, "cboMachineCommunication").EditValue = "USB Port";
                    Find<ComboBoxEdit>(form, "cboPortType").EditValue = "Odd";
                    Find<SimpleButton>(form, "btn_OK").PerformClick();
                }
                using (ConnectionSetupForm form = new ConnectionSetupForm())
                {
                    form.Show();
                    Application.DoEvents();
                    Assert.Equal("USB Port", Find<ComboBoxEdit>(form, "cboMachineCommunication").EditValue);
                    Assert.Equal("Odd", Find<ComboBoxEdit>(form, "cboPortType").EditValue);
                }
            }
            finally
            {
                using (NpgsqlConnection connection = new NpgsqlConnection(SharedState.CurrentSession.BuildConnectionString()))
                {
                    connection.Open();
                    NpgsqlCommand restore = new NpgsqlCommand("update tbServerLog set MachinePort = @port, MachinePortType = @type", connection);
                    restore.Parameters.AddWithValue("port", before);
                    restore.Parameters.AddWithValue("type", beforeType);
                    restore.ExecuteNonQuery();
                }
            }
        }
    }

    /// <summary>
    /// Settings2 holds the [Database] values of settings.ini, and Database Install Form shows that server and database
    /// and asks that server, on that port, for its list: the answer comes from the server (whose list query is hidden
    /// SQL here), not a failed connection.
    /// </summary>
    [Fact]
    public void DatabaseInstallFormShowsAndAsksTheServerOfTheSettingsFile()
    {
        System.Collections.Generic.Dictionary<string, string> database = SharedState.ReadSection(SharedState.appInifilePath, "Database");
        Assert.Equal(new[] { database["Host"], database["Port"], database["User"], database["Password"], database["Database"] },
            new[] { Settings2.DatabaseHost, Settings2.DatabasePort.ToString(), Settings2.DatabaseUser, Settings2.DatabasePassword, Settings2.DatabaseName });
        using (ModalCloser closer = new ModalCloser())
        using (DatabaseInstallForm form = new DatabaseInstallForm())
        {
            form.Show();
            MainWindowTests.Pump(3000);
            // The designer names its controls with hidden strings, so they are read by their field names.
            Assert.Equal(database["Host"], CallJoinTests.Field<Control>(form, "Edit2").Text);
            Assert.Equal(database["Database"], CallJoinTests.Field<Control>(form, "ComboBoxEdit1").Text);
            Assert.Contains(closer.Closed, shown => shown.Contains("net_serv"));
        }
    }

    [Fact]
    public void ResponseReaderReadsTheDatasetCount()
    {
        Assert.Equal(3, new XmlReader("<root><dataset_count>3</dataset_count></root>").ReadIntValue());
    }
}
