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
/// the program's configuration, and the upload monitor with Upload Progress Form.
/// </summary>
public class StatusAuditUploadTests
{
    private static MainRibbonForm OpenMainWindow()
    {
        MainRibbonForm main = new MainRibbonForm();
        main.Show();
        Application.DoEvents();
        return main;
    }

    private static void Pump(int milliseconds)
    {
        DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
        while (DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }

    /// <summary>Hides and frees the main window without closing it, since closing it ends the program.</summary>
    private static void Release(MainRibbonForm main)
    {
        main.Hide();
        main.Dispose();
    }

    [Fact]
    public void StatusAndProgressSetOnAWorkerThreadShowInTheMainWindowsStatusBar()
    {
        using (new ModalCloser())
        {
            MainRibbonForm main = OpenMainWindow();
            try
            {
                Thread worker = new Thread(() => { BeepPlayer.SetStatus("Loading rows"); BeepPlayer.ShowProgress(40); });
                worker.Start();
                worker.Join();
                Pump(200);
                Assert.Equal("Loading rows", main.staticItemB.Caption);
                Assert.Equal(40, main.editItemC.EditValue);
                Assert.Equal(BarItemVisibility.Always, main.editItemC.Visibility);

                BeepPlayer.HideProgress();
                Assert.Equal(BarItemVisibility.Never, main.editItemC.Visibility);
            }
            finally
            {
                Release(main);
            }
        }
    }

    /// <summary>Writes one audit entry the way the windows do, in a domain set up from the program's own App.exe.config.</summary>
    private static void WriteAuditEntry()
    {
        EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Save, (string)AppDomain.CurrentDomain.GetData("key"), "audit test", EmptyMarker.AuditSeverity.Info,
            "tester", string.Empty, Environment.MachineName, string.Empty, DateTime.Now, "App", "1.0");
    }

    [Fact]
    public void AuditEntryIsKeptInTheAuditFileOfTheUsersFolder()
    {
        string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "App", "App", "Audit.log");
        // The program makes its user folder on its start (Settings2, DatabaseUpdater).
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        string key = Guid.NewGuid().ToString();
        string folder = Path.GetDirectoryName(typeof(EmptyMarker).Assembly.Location);
        AppDomain program = AppDomain.CreateDomain("App", null, new AppDomainSetup { ApplicationBase = folder, ConfigurationFile = Path.Combine(folder, "App.exe.config") });
        try
        {
            program.SetData("key", key);
            program.DoCallBack(WriteAuditEntry);
        }
        finally
        {
            AppDomain.Unload(program);
        }
        using (StreamReader reader = new StreamReader(new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            Assert.Contains("Audit: ", Array.Find(reader.ReadToEnd().Split('\n'), line => line.Contains("\tAuditAction.Save\t" + key + "\taudit test\t")) ?? string.Empty);
    }

    [Fact]
    public void UploadMonitorStartsWithTheMainWindowAndUploadProgressFormLoadsItsTables()
    {
        using (ModalCloser closer = new ModalCloser())
        {
            SyncUploader.worker = null;
            MainRibbonForm main = OpenMainWindow();
            try
            {
                Assert.NotNull(SyncUploader.worker);
                using (UploadProgressForm form = new UploadProgressForm())
                {
                    form.Show();
                    Pump(500);
                    Assert.Equal(typeof(Image), ((DataTable)form.PrimaryGrid.DataSource).Columns["png"].DataType);
                    Assert.Equal(typeof(Image), ((DataTable)form.SecondaryGrid.DataSource).Columns["png"].DataType);
                }
            }
            finally
            {
                Release(main);
            }
        }
    }
}
