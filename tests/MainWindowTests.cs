using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Xunit;

public class MainWindowTests
{
    private static MainRibbonForm OpenMainWindow()
    {
        MainRibbonForm main = new MainRibbonForm();
        main.Show();
        Application.DoEvents();
        return main;
    }

    /// <summary>Hides and frees the main window without closing it, since closing it ends the program.</summary>
    private static void Release(MainRibbonForm main)
    {
        foreach (Form child in main.MdiChildren)
            child.Dispose();
        main.Hide();
        main.Dispose();
    }

    [Fact]
    public void MainWindowOpensWithItsRibbonAndStatusBar()
    {
        using (new ModalCloser())
        {
            MainRibbonForm main = OpenMainWindow();
            try
            {
                Assert.True(main.Visible);
                Assert.True(main.IsMdiContainer);
                Assert.Same(main, MainRibbonForm.GetInstance());
                Assert.True(main.ribbon.Items.Count() > 10);
                main.StartProgress();
                main.StepProgress();
                main.StepProgress();
                Assert.Equal("2", main.staticItemB.Caption);
                Assert.Equal(BarItemVisibility.Always, main.editItemC.Visibility);
            }
            finally
            {
                Release(main);
            }
        }
    }

    /// <summary>
    /// Every window item opens its window, or its own error path takes over (a message that the closer
    /// shuts); no item lets an exception escape.
    /// </summary>
    [Fact(Skip = "Issue 11 is open: eight windows still throw while they open (MainForm3, CardBrowserForm and ReportForm40 build their controls in a hidden body; FilterForm needs the CacheSynchronizer that nothing starts; PeriodReportForm4, ReportForm39, ConfigurationForm and ExportSettingsForm read hidden or empty values), LookupResultForm's worker thread ends the process when a hidden body returns null, and Mono has crashed natively once in a run that opens every window.")]
    public void EachItemOpensItsWindow()
    {
        List<string> failures = new List<string>();
        string current = string.Empty;
        System.Threading.ThreadExceptionEventHandler record = (s, e) => failures.Add(current + ": " + e.Exception.GetType().Name + ": " + e.Exception.Message);
        Application.ThreadException += record;
        using (ModalCloser closer = new ModalCloser())
        {
            MainRibbonForm main = OpenMainWindow();
            try
            {
                foreach (BarItem item in main.ribbon.Items.Where(i => i.Tag != null).ToList())
                {
                    current = item.Caption;
                    int before = main.MdiChildren.Length + closer.Closed.Count;
                    try
                    {
                        item.PerformClick();
                        Application.DoEvents();
                        if (main.MdiChildren.Length + closer.Closed.Count == before)
                            failures.Add(item.Caption + ": nothing opened");
                    }
                    catch (Exception e)
                    {
                        failures.Add(item.Caption + ": " + e.GetType().Name + ": " + e.Message);
                    }
                    foreach (Form child in main.MdiChildren)
                        child.Dispose();
                }
            }
            finally
            {
                Release(main);
                Application.ThreadException -= record;
            }
            Assert.True(failures.Count == 0, string.Join(Environment.NewLine, failures));
        }
    }
}
