using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Xunit;

/// <summary>
/// The parts that the main window joins: the status line and progress that the windows set, the audit log kept by
/// the program's configuration, the upload monitor with Upload Progress Form, and the connection check window's worker.
/// </summary>
public class StatusAuditUploadTests
{
    [Fact]
    public void StatusAndProgressSetOnAWorkerThreadShowInTheMainWindowsStatusBar()
    {
        using (new ModalCloser())
        {
            MainRibbonForm main = MainWindowTests.OpenMainWindow();
            try
            {
                Thread worker = new Thread(() => { BeepPlayer.SetStatusText("Loading rows"); BeepPlayer.SetProgress(40); });
                worker.Start();
                worker.Join();
                MainWindowTests.Pump(200);
                Assert.Equal("Loading rows", main.staticItemB.Caption);
                Assert.Equal(40, main.editItemC.EditValue);
                Assert.Equal(BarItemVisibility.Always, main.editItemC.Visibility);

                BeepPlayer.HideProgress();
                Assert.Equal(BarItemVisibility.Never, main.editItemC.Visibility);
            }
            finally
            {
                MainWindowTests.Release(main);
            }
        }
    }

    /// <summary>
    /// The listener that the program's own App.exe.config declares, made as the runtime makes it from the config (its
    /// type and initializeData), gets the audit entry that a window writes, in Audit.log of the folder the program is
    /// started from (its own, as .ci/start starts it): a relative name, so whichever user starts the program writes it.
    /// </summary>
    [Fact]
    public void AuditEntryIsKeptInTheAuditFileOfTheFolderTheProgramStartsIn()
    {
        string folder = Path.GetDirectoryName(typeof(EmptyMarker).Assembly.Location);
        System.Xml.XmlElement declared = (System.Xml.XmlElement)new System.Xml.XmlDocument { InnerXml = File.ReadAllText(Path.Combine(folder, "App.exe.config")) }
            .SelectSingleNode("/configuration/system.diagnostics/trace/listeners/add[@name='Audit']");
        string file = declared.GetAttribute("initializeData");
        Assert.False(Path.IsPathRooted(file));
        string key = Guid.NewGuid().ToString();
        string started = Environment.CurrentDirectory;
        Environment.CurrentDirectory = folder;
        System.Diagnostics.TraceListener listener = (System.Diagnostics.TraceListener)Activator.CreateInstance(Type.GetType(declared.GetAttribute("type") + ", System"), file);
        System.Diagnostics.Trace.Listeners.Add(listener);
        try
        {
            EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Save, key, "audit test", EmptyMarker.AuditSeverity.Info,
                "tester", string.Empty, Environment.MachineName, string.Empty, DateTime.Now, "App", "1.0");
        }
        finally
        {
            System.Diagnostics.Trace.Listeners.Remove(listener);
            listener.Close();
            Environment.CurrentDirectory = started;
        }
        Assert.Contains("Audit: ", Array.Find(File.ReadAllText(Path.Combine(folder, file)).Split('\n'), line => line.Contains("\tAuditAction.Save\t" + key + "\taudit test\t")) ?? string.Empty);
    }

    [Fact]
    public void UploadMonitorStartsWithTheMainWindowAndUploadProgressFormLoadsItsTables()
    {
        using (ModalCloser closer = new ModalCloser())
        {
            SyncUploader.worker = null;
            MainRibbonForm main = MainWindowTests.OpenMainWindow();
            try
            {
                Assert.NotNull(SyncUploader.worker);
                using (UploadProgressForm form = new UploadProgressForm())
                {
                    form.Show();
                    MainWindowTests.Pump(500);
                    Assert.Equal(typeof(Image), ((DataTable)form.PrimaryGrid.DataSource).Columns["png"].DataType);
                    Assert.Equal(typeof(Image), ((DataTable)form.SecondaryGrid.DataSource).Columns["png"].DataType);
                }
            }
            finally
            {
                MainWindowTests.Release(main);
            }
        }
    }

    [Fact]
    public void ConnectionCheckWorkerIsDoneWithTheWindowWhenTheRunIsReportedFinished()
    {
        using (new ModalCloser())
        using (ConnectionTestForm form = new ConnectionTestForm())
        {
            form.Show();
            // A run as the check button starts it, its worker on a thread of the test so that what it throws is caught.
            Control check = CallJoinTests.Field<Control>(form, "checkButton");
            form.SetRunning(true);
            check.Enabled = false;
            // The user closes the window as soon as the run is reported finished (the check button enabled again).
            int linesAtClose = -1;
            check.EnabledChanged += (s, e) => form.BeginInvoke(new MethodInvoker(() => { form.Close(); linesAtClose = form.ResultList.Items.Count; }));
            Exception error = null;
            Thread worker = new Thread(() => { try { CallJoinTests.Call(form, "RunChecksWorker"); } catch (Exception ex) { error = ex; } });
            worker.Start();
            DateTime end = DateTime.Now.AddSeconds(60);
            while (!form.IsDisposed && DateTime.Now < end)
                Application.DoEvents();
            Assert.True(worker.Join(2000));
            Assert.Null(error);
            // Nothing reaches the window from the worker after it closed.
            Assert.Equal(linesAtClose, form.ResultList.Items.Count);
        }
    }

    [Fact]
    public void UploadImportEndsWhenTheDatabaseCannotBeOpened()
    {
        DbConnectionHelper session = SharedState.CurrentSession;
        using (new ModalCloser())
        {
            MainRibbonForm main = MainWindowTests.OpenMainWindow();
            Thread worker = null;
            try
            {
                // The same database on a port where no server listens.
                SharedState.CurrentSession = new DbConnectionHelper(Settings2.DatabaseName, Settings2.DatabaseUser, Settings2.DatabasePassword, Settings2.DatabaseHost, 1, false);
                worker = new Thread(() => { string msg; RecordImporter2.ImportAll(out msg); });
                worker.Start();
                DateTime end = DateTime.Now.AddSeconds(10);
                while (worker.IsAlive && DateTime.Now < end)
                    MainWindowTests.Pump(50);
                Assert.False(worker.IsAlive);
            }
            finally
            {
                if (worker != null && worker.IsAlive)
                    worker.Abort();
                SharedState.CurrentSession = session;
                MainWindowTests.Release(main);
            }
        }
    }

    [Fact]
    public void UploadImportReportsAFailedSelectOfPendingRecords()
    {
        using (new ModalCloser())
        {
            MainRibbonForm main = MainWindowTests.OpenMainWindow();
            Thread worker = null;
            try
            {
                // The select of pending records is hidden SQL, which the database here refuses.
                int failures = 0;
                string msg = null;
                worker = new Thread(() => { failures = RecordImporter2.ImportAll(out msg); });
                worker.Start();
                DateTime end = DateTime.Now.AddSeconds(10);
                while (worker.IsAlive && DateTime.Now < end)
                    MainWindowTests.Pump(50);
                Assert.False(worker.IsAlive);
                Assert.True(failures > 0);
                Assert.NotEqual(string.Empty, msg);
            }
            finally
            {
                if (worker != null && worker.IsAlive)
                    worker.Abort();
                MainWindowTests.Release(main);
            }
        }
    }
}
