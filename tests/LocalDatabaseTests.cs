using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The local SQLite files (UserConfig.db, UserReport.db) that DatabaseUpdater copies from the program's templates into
/// the user's folder on the first start, and the windows that work on them.
/// </summary>
public class LocalDatabaseTests
{
    [Fact]
    public void AddEntryFormSavesTheBranchPasswordIntoTheFirstStartCopy()
    {
        // A first start: no user copy of the configuration yet, so the template beside the program is copied in.
        File.Delete(Settings2.GetLocationConfigFile());
        new DatabaseUpdater().CekLokasiFileConfig();
        using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + Settings2.GetLocationConfigFile() + ";Version=3"))
        {
            connection.Open();
            // The branch whose password the window changes.
            new SQLiteCommand("insert into tbsettingAgency (agencyCode, parGcode) values ('B01', 'old')", connection).ExecuteNonQuery();
        }

        using (ModalCloser closer = new ModalCloser())
        using (AddEntryForm form = new AddEntryForm())
        {
            form.Show();
            Application.DoEvents();
            form.Controls["txtAgencyCode"].Text = "B01";
            form.Controls["txtPassWord"].Text = "new-pass";
            ((IButtonControl)form.Controls["btnOk"]).PerformClick();
            Assert.Single(closer.Closed);
        }

        using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + Settings2.GetLocationConfigFile() + ";Version=3"))
        {
            connection.Open();
            Assert.Equal("new-pass", new SQLiteCommand("select parGcode from tbsettingAgency where agencyCode = 'B01'", connection).ExecuteScalar());
        }
    }

    [Fact]
    public void AddEntryFormStaysOpenForAnUnknownBranch()
    {
        new DatabaseUpdater().CekLokasiFileConfig();
        using (ModalCloser closer = new ModalCloser())
        using (AddEntryForm form = new AddEntryForm())
        {
            form.Show();
            Application.DoEvents();
            form.Controls["txtAgencyCode"].Text = "NO-SUCH-BRANCH";
            form.Controls["txtPassWord"].Text = "new-pass";
            ((IButtonControl)form.Controls["btnOk"]).PerformClick();
            // No branch row was changed, so the window reports the failure and stays open.
            Assert.Single(closer.Closed);
            Assert.True(form.Visible);
        }
    }

    [Fact]
    public void TheLocalConnectionTestPassesWhenItsUserTableReads()
    {
        File.Delete(Settings2.GetLocationConfigFile());
        new DatabaseUpdater().CekLokasiFileConfig();
        using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + Settings2.GetLocationConfigFile() + ";Version=3"))
        {
            connection.Open();
            new SQLiteCommand("create table User (name text)", connection).ExecuteNonQuery();
        }
        Assert.True(DataQueries.TestSqliteConnection());
    }
}
