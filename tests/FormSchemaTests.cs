using System;
using Npgsql;
using Xunit;

/// <summary>
/// Jobs that the tables named by the plain SQL of these windows let run, through the program's own classes as the
/// import launcher joins them (a worker started with the window that shows its progress).
/// </summary>
public class FormSchemaTests
{
    // A folder that does not exist: the run stops at its folder check, right after reading its list.
    private const string MissingFile = "/nonexistent-folder/import.db3";

    private static DbConnectionHelper Connect()
    {
        DbConnectionHelper helper = new DbConnectionHelper("posdb", "postgres", string.Empty, "127.0.0.1", 54329, false);
        Assert.Equal(0, helper.OpenConnection(false));
        return helper;
    }

    private static long Run(string sql)
    {
        using (NpgsqlConnection connection = new NpgsqlConnection("Host=127.0.0.1;Port=54329;Username=postgres;Database=posdb"))
        {
            connection.Open();
            return Convert.ToInt64(new NpgsqlCommand(sql, connection).ExecuteScalar() ?? 0L);
        }
    }

    [Fact]
    public void RecordImporterOnSyncCountsTheFlaggedRecords()
    {
        Run("insert into tblarcs (aid, sync, isdeleted) values ('FST-1', true, false), ('FST-2', true, true), ('FST-3', false, false) on conflict do nothing");
        try
        {
            long expected = Run("select count(*) from tblarcs where sync and not isdeleted");
            using (new ModalCloser())
            using (DataSelectionForm form = new DataSelectionForm())
            {
                form.Show();
                RecordImporter importer = new RecordImporter(Connect(), form, null, MissingFile);
                importer.SetRefreshRequested(true);
                importer.RunImport();
                Assert.Equal(expected, form.progressBar.Properties.Maximum);
                Assert.True(form.closeButton.Enabled);
            }
        }
        finally
        {
            Run("delete from tblarcs where aid like 'FST-%'");
        }
    }

    [Fact]
    public void LauncherWorkerLeavesASecondJobRunning()
    {
        using (System.Threading.ManualResetEvent release = new System.Threading.ManualResetEvent(false))
        using (new ModalCloser())
        using (DataSelectionForm form = new DataSelectionForm())
        {
            form.Show();
            LookupLauncher launcher = new LookupLauncher("R02", string.Empty, form);
            CallJoinTests.SetField(launcher, "filePath", MissingFile);
            // A second job, started on the same launcher while the first worker still runs.
            System.Threading.Thread second = new System.Threading.Thread(() => release.WaitOne());
            second.Start();
            CallJoinTests.SetField(launcher, "workerThread", second);
            System.Threading.Thread first = new System.Threading.Thread(() => CallJoinTests.Call(launcher, "RecordImportWorker"));
            first.Start();
            DateTime until = DateTime.Now.AddSeconds(10);
            while (first.IsAlive && DateTime.Now < until)
                System.Windows.Forms.Application.DoEvents();
            bool secondEnded = second.Join(500);
            release.Set();
            Assert.False(first.IsAlive);
            Assert.False(secondEnded);
        }
    }
}
