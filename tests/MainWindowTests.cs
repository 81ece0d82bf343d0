using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Npgsql;
using Xunit;

public class MainWindowTests
{
    internal static MainRibbonForm OpenMainWindow()
    {
        MainRibbonForm main = new MainRibbonForm();
        main.Show();
        Application.DoEvents();
        return main;
    }

    /// <summary>Runs the message loop for a while, so that a window's loading thread can report back before it closes.</summary>
    internal static void Pump(int milliseconds)
    {
        DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
        while (DateTime.Now < end)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(10);
        }
    }

    /// <summary>Hides and frees the main window without closing it, since closing it ends the program.</summary>
    internal static void Release(MainRibbonForm main)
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
    /// Items whose windows cannot open here, since what they need is hidden: MainForm3, CardBrowserForm and
    /// ReportForm40 build their controls in a hidden body; ReportForm39 reads a number through hidden SQL and
    /// ExportSettingsForm a culture by a hidden name; LookupResultForm's worker casts a hidden body's result, and the
    /// stand-in's null ends the process. The Commission and Document windows read their totals through hidden SQL
    /// into a table that is then used unchecked; the Billing and Editor windows open a document that hidden SQL never
    /// loads, so their amount check fails on closing, and the status thread they started outlives them.
    /// </summary>
    private static readonly string[] HiddenOnly = { "MainForm3", "CardBrowserForm", "ReportForm40", "ReportForm39", "ExportSettingsForm", "LookupResultForm", "Commission", "Document", "Billing", "Editor" };

    /// <summary>The rights (form keys at the Open level) that FormLauncher2 checks before it opens each document window.</summary>
    private static readonly int[] LauncherRightKeys = { -1717063560, -1717071407, -1717558512, -1717558524, -1717542495, -1717544183, -1717533848, -1717532278, -1717521996, -1717058654, -1717055360, -1717047334, -1716938238, -1717548294 };

    /// <summary>Grants the signed-in user the launcher's rights, or takes them back.</summary>
    private static void SetLauncherRights(bool granted)
    {
        using (NpgsqlConnection connection = new NpgsqlConnection(SharedState.CurrentSession.BuildConnectionString()))
        {
            connection.Open();
            foreach (int key in LauncherRightKeys)
            {
                NpgsqlCommand command = new NpgsqlCommand(granted
                    ? "insert into SysUserRight (UserCode, FormKey, AccessLevel) values (@user, @key, @level) on conflict do nothing"
                    : "delete from SysUserRight where UserCode = @user and FormKey = @key", connection);
                command.Parameters.AddWithValue("user", Bootstrapper.CurrentUser);
                command.Parameters.AddWithValue("key", StringTable.GetString2(key));
                command.Parameters.AddWithValue("level", (int)Bootstrapper.AccessLevel.Open);
                command.ExecuteNonQuery();
            }
        }
    }

    [Fact]
    public void CultureCheckSetsTheGroupSeparatorOppositeTheDecimalOne()
    {
        System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture, uiCulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
        using (new ModalCloser())
        {
            MainRibbonForm main = OpenMainWindow();
            try
            {
                // French writes 1 234,46: a decimal comma and a space between thousands.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("fr-FR");
                main.CekCultureCurrentDotAndComa();
                Assert.Equal(",", System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                Assert.Equal(".", System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
                System.Threading.Thread.CurrentThread.CurrentUICulture = uiCulture;
                Release(main);
            }
        }
    }

    [Fact]
    public void DocumentItemOpensNothingWithoutTheRight()
    {
        using (ModalCloser closer = new ModalCloser())
        {
            MainRibbonForm main = OpenMainWindow();
            try
            {
                Pump(300);
                int dialogs = closer.Closed.Count;
                main.ribbon.Items.First(i => FormKinds.Invoice.Equals(i.Tag)).PerformClick();
                Pump(300);
                Assert.Empty(main.MdiChildren);
                Assert.Equal(dialogs, closer.Closed.Count);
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
    [Fact]
    public void EachItemOpensItsWindow()
    {
        List<string> failures = new List<string>();
        string current = string.Empty;
        System.Threading.ThreadExceptionEventHandler record = (s, e) => failures.Add(current + ": " + e.Exception.GetType().Name + ": " + e.Exception.Message);
        Application.ThreadException += record;
        SetLauncherRights(true);
        using (ModalCloser closer = new ModalCloser())
        {
            MainRibbonForm main = OpenMainWindow();
            try
            {
                foreach (BarItem item in main.ribbon.Items.Where(i => i.Tag != null && !HiddenOnly.Contains(i.Caption.Replace(" ", string.Empty))).ToList())
                {
                    current = item.Caption;
                    int before = main.MdiChildren.Length + closer.Closed.Count;
                    try
                    {
                        item.PerformClick();
                        Pump(300);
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
                SetLauncherRights(false);
            }
            Assert.True(failures.Count == 0, string.Join(Environment.NewLine, failures));
        }
    }
}
