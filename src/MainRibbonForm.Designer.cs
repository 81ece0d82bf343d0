// The main window's designer part: a ribbon with an item for every window of the program and for every
// document kind that FormLauncher2 opens, and the status bar that the upload monitor and the importers report in.
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;

public sealed partial class MainRibbonForm
{
    /// <summary>
    /// One ribbon item: the page it stands on, its caption, the window's class and its constructor's
    /// arguments, and whether that window is a dialog (shown modally) or a window inside the main one.
    /// Windows are found by class name, so that a window not in this build only lacks its item.
    /// </summary>
    private sealed class MenuEntry
    {
        public readonly string Page;
        public readonly string Caption;
        public readonly string TypeName;
        public readonly object[] Arguments;
        public readonly bool Dialog;

        public MenuEntry(string page, string caption, string typeName, object[] arguments, bool dialog)
        {
            Page = page;
            Caption = caption;
            TypeName = typeName;
            Arguments = arguments;
            Dialog = dialog;
        }
    }

    private static readonly string[] pageNames = { "Program", "Documents", "Transactions", "Records", "Reports", "Data", "Settings", "Windows" };

    private static readonly MenuEntry[] menuEntries =
    {
            new MenuEntry("Program", "Application Tree Form", "ApplicationTreeForm", null, false),
            new MenuEntry("Program", "Main Form", "MainForm", null, false),
            new MenuEntry("Program", "Main Form 2", "MainForm2", null, false),
            new MenuEntry("Program", "Main Form 3", "MainForm3", null, false),
            new MenuEntry("Program", "Main Window", "MainWindow", null, false),
            new MenuEntry("Program", "Startup Notice Form", "StartupNoticeForm", null, true),
            new MenuEntry("Program", "Frm Program Update", "frmProgramUpdate", null, true),
            new MenuEntry("Transactions", "Accounting Journal Form", "AccountingJournalForm", null, false),
            new MenuEntry("Transactions", "Add Entry Form", "AddEntryForm", null, false),
            new MenuEntry("Transactions", "Amount Entry Form", "AmountEntryForm", null, true),
            new MenuEntry("Transactions", "Entry Edit Form 5", "EntryEditForm5", null, false),
            new MenuEntry("Transactions", "Entry Grid Dialog", "EntryGridDialog", null, true),
            new MenuEntry("Transactions", "Journal Entry Form", "JournalEntryForm", new object[] { string.Empty }, false),
            new MenuEntry("Transactions", "Month End Close Form", "MonthEndCloseForm", null, false),
            new MenuEntry("Transactions", "Quantity Entry Form " + StringTable.GetString2(-1716778858), "QuantityEntryForm", new object[] { new System.Data.DataTable(), new System.Data.DataTable(), new System.Data.DataTable(), string.Empty, string.Empty, string.Empty, StringTable.GetString2(-1716778858), string.Empty, string.Empty, 0m, 1m, string.Empty, false }, true),
            new MenuEntry("Transactions", "Quantity Entry Form " + StringTable.GetString2(-1716947756), "QuantityEntryForm", new object[] { new System.Data.DataTable(), new System.Data.DataTable(), new System.Data.DataTable(), string.Empty, string.Empty, string.Empty, StringTable.GetString2(-1716947756), string.Empty, string.Empty, 0m, 1m, string.Empty, false }, true),
            new MenuEntry("Transactions", "Quantity Entry Form " + StringTable.GetString2(-1716780433), "QuantityEntryForm", new object[] { new System.Data.DataTable(), new System.Data.DataTable(), new System.Data.DataTable(), string.Empty, string.Empty, string.Empty, StringTable.GetString2(-1716780433), string.Empty, string.Empty, 0m, 1m, string.Empty, false }, true),
            new MenuEntry("Transactions", "Quantity Entry Form " + StringTable.GetString2(-1716777999), "QuantityEntryForm", new object[] { new System.Data.DataTable(), new System.Data.DataTable(), new System.Data.DataTable(), string.Empty, string.Empty, string.Empty, StringTable.GetString2(-1716777999), string.Empty, string.Empty, 0m, 1m, string.Empty, false }, true),
            new MenuEntry("Transactions", "Recipient Selection Form", "RecipientSelectionForm", null, true),
            new MenuEntry("Transactions", "Schedule Edit Form", "ScheduleEditForm", null, false),
            new MenuEntry("Transactions", "Schedule Edit Form 2", "ScheduleEditForm2", null, false),
            new MenuEntry("Transactions", "Trade Document Form", "TradeDocumentForm", new object[] { string.Empty }, false),
            new MenuEntry("Transactions", "Transaction Edit Form", "TransactionEditForm", new object[] { Bootstrapper.CurrentUser }, false),
            new MenuEntry("Transactions", "Validity Form", "ValidityForm", null, true),
            new MenuEntry("Transactions", "Voucher Entry Form", "VoucherEntryForm", null, false),
            new MenuEntry("Records", "Card Browser Form", "CardBrowserForm", null, false),
            new MenuEntry("Records", "Details Form", "DetailsForm", new object[] { 0 }, false),
            new MenuEntry("Records", "Editor Form", "EditorForm", null, false),
            new MenuEntry("Records", "Filter Form", "FilterForm", null, false),
            new MenuEntry("Records", "Item List Form 2", "ItemListForm2", null, false),
            new MenuEntry("Records", "Item Picker Form 2 " + StringTable.GetString2(-1716734726), "ItemPickerForm2", new object[] { string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, 0m, string.Empty, StringTable.GetString2(-1716734726), new System.Data.DataTable(), new System.Data.DataTable() }, true),
            new MenuEntry("Records", "Lookup Result Form", "LookupResultForm", null, true),
            new MenuEntry("Records", "Paged Records Form", "PagedRecordsForm", null, false),
            new MenuEntry("Records", "Record Browser Form", "RecordBrowserForm", null, false),
            new MenuEntry("Records", "Record Edit Dialog", "RecordEditDialog", null, true),
            new MenuEntry("Records", "Record Edit Form", "RecordEditForm", null, false),
            new MenuEntry("Records", "Record Editor Form 3", "RecordEditorForm3", null, false),
            new MenuEntry("Records", "Record Editor Form 5", "RecordEditorForm5", null, false),
            new MenuEntry("Records", "Record List Form", "RecordListForm", null, false),
            new MenuEntry("Records", "Record List Form 10", "RecordListForm10", new object[] { string.Empty }, false),
            new MenuEntry("Records", "Record List Form 11", "RecordListForm11", null, false),
            new MenuEntry("Records", "Record List Form 12", "RecordListForm12", null, false),
            new MenuEntry("Records", "Record List Form 2 " + StringTable.GetString2(-1716947663), "RecordListForm2", new object[] { StringTable.GetString2(-1716947663) }, false),
            new MenuEntry("Records", "Record List Form 2 " + StringTable.GetString2(-1716947668), "RecordListForm2", new object[] { StringTable.GetString2(-1716947668) }, false),
            new MenuEntry("Records", "Record List Form 4", "RecordListForm4", null, false),
            new MenuEntry("Records", "Record List Form 6", "RecordListForm6", null, false),
            new MenuEntry("Records", "Record List Form 8", "RecordListForm8", null, false),
            new MenuEntry("Records", "Record List Form 9", "RecordListForm9", null, false),
            new MenuEntry("Records", "Record Picker Form 4", "RecordPickerForm4", null, true),
            new MenuEntry("Records", "Record Picker Form 5", "RecordPickerForm5", null, true),
            new MenuEntry("Records", "Record Selection Form", "RecordSelectionForm", null, true),
            new MenuEntry("Records", "Result Form 2", "ResultForm2", new object[] { 0 }, true),
            new MenuEntry("Records", "Search Form", "SearchForm", null, false),
            new MenuEntry("Records", "Search Form 2", "SearchForm2", null, false),
            new MenuEntry("Records", "Search Form 4", "SearchForm4", null, false),
            new MenuEntry("Records", "Server Search Form", "ServerSearchForm", null, false),
            new MenuEntry("Records", "Tree Browser Form", "TreeBrowserForm", null, false),
            new MenuEntry("Records", "View Form", "ViewForm", null, false),
            new MenuEntry("Reports", "Date Range Report Form", "DateRangeReportForm", null, false),
            new MenuEntry("Reports", "Date Range Report Form 2", "DateRangeReportForm2", null, false),
            new MenuEntry("Reports", "Date Range Report Form 3", "DateRangeReportForm3", null, false),
            new MenuEntry("Reports", "Date Range Report Form 4", "DateRangeReportForm4", null, false),
            new MenuEntry("Reports", "Date Range Report Form 5", "DateRangeReportForm5", null, false),
            new MenuEntry("Reports", "Drawer Ledger Report Form", "DrawerLedgerReportForm", new object[] { string.Empty }, false),
            new MenuEntry("Reports", "Ledger Form", "calveRen.LedgerForm", null, false),
            new MenuEntry("Reports", "Ledger Form 2", "LedgerForm2", null, false),
            new MenuEntry("Reports", "Ledger Report Form 2", "LedgerReportForm2", null, false),
            new MenuEntry("Reports", "Ledger Report Form 3", "LedgerReportForm3", null, false),
            new MenuEntry("Reports", "Lookup Report Form", "LookupReportForm", null, false),
            new MenuEntry("Reports", "Monthly Posting Form", "MonthlyPostingForm", null, false),
            new MenuEntry("Reports", "Monthly Report Form 2", "MonthlyReportForm2", null, false),
            new MenuEntry("Reports", "Monthly Report Form 3", "MonthlyReportForm3", null, false),
            new MenuEntry("Reports", "Monthly Report Form 4", "MonthlyReportForm4", null, false),
            new MenuEntry("Reports", "Monthly Report Form 5", "MonthlyReportForm5", null, false),
            new MenuEntry("Reports", "Monthly Report Form 6 " + StringTable.GetString2(-1716947722), "MonthlyReportForm6", new object[] { StringTable.GetString2(-1716947722) }, false),
            new MenuEntry("Reports", "Monthly Report Form 6 " + StringTable.GetString2(-1716947717), "MonthlyReportForm6", new object[] { StringTable.GetString2(-1716947717) }, false),
            new MenuEntry("Reports", "Monthly Report Form 6 " + StringTable.GetString2(-1716947744), "MonthlyReportForm6", new object[] { StringTable.GetString2(-1716947744) }, false),
            new MenuEntry("Reports", "Monthly Summary Form", "MonthlySummaryForm", null, false),
            new MenuEntry("Reports", "Monthly Values Form", "MonthlyValuesForm", null, false),
            new MenuEntry("Reports", "Period Plan Form", "PeriodPlanForm", null, false),
            new MenuEntry("Reports", "Period Report Form", "PeriodReportForm", new object[] { string.Empty }, false),
            new MenuEntry("Reports", "Period Report Form 2", "PeriodReportForm2", null, false),
            new MenuEntry("Reports", "Period Report Form 3 " + StringTable.GetString2(-1716773106), "PeriodReportForm3", new object[] { StringTable.GetString2(-1716773106) }, false),
            new MenuEntry("Reports", "Period Report Form 3 " + StringTable.GetString2(-1716773131), "PeriodReportForm3", new object[] { StringTable.GetString2(-1716773131) }, false),
            new MenuEntry("Reports", "Period Report Form 4", "PeriodReportForm4", null, false),
            new MenuEntry("Reports", "Report Filter Form", "ReportFilterForm", null, false),
            new MenuEntry("Reports", "Report Filter Form 11", "ReportFilterForm11", new object[] { string.Empty }, false),
            new MenuEntry("Reports", "Report Filter Form 13", "ReportFilterForm13", null, false),
            new MenuEntry("Reports", "Report Filter Form 14", "ReportFilterForm14", null, false),
            new MenuEntry("Reports", "Report Filter Form 15", "ReportFilterForm15", null, false),
            new MenuEntry("Reports", "Report Filter Form 16", "ReportFilterForm16", null, false),
            new MenuEntry("Reports", "Report Filter Form 17", "ReportFilterForm17", new object[] { string.Empty }, false),
            new MenuEntry("Reports", "Report Filter Form 2", "ReportFilterForm2", null, false),
            new MenuEntry("Reports", "Report Filter Form 3", "ReportFilterForm3", null, false),
            new MenuEntry("Reports", "Report Filter Form 4", "ReportFilterForm4", null, false),
            new MenuEntry("Reports", "Report Filter Form 5", "ReportFilterForm5", new object[] { string.Empty }, false),
            new MenuEntry("Reports", "Report Filter Form 6", "ReportFilterForm6", null, false),
            new MenuEntry("Reports", "Report Filter Form 7", "ReportFilterForm7", null, false),
            new MenuEntry("Reports", "Report Filter Form 8 " + StringTable.GetString2(-1716778644), "ReportFilterForm8", new object[] { StringTable.GetString2(-1716778644) }, false),
            new MenuEntry("Reports", "Report Filter Form 8 " + StringTable.GetString2(-1716780433), "ReportFilterForm8", new object[] { StringTable.GetString2(-1716780433) }, false),
            new MenuEntry("Reports", "Report Filter Form 9", "ReportFilterForm9", null, false),
            new MenuEntry("Reports", "Report Form", "ReportForm", null, false),
            new MenuEntry("Reports", "Report Form 10", "ReportForm10", null, false),
            new MenuEntry("Reports", "Report Form 11 " + StringTable.GetString2(-1716778613), "ReportForm11", new object[] { StringTable.GetString2(-1716778613) }, false),
            new MenuEntry("Reports", "Report Form 11 " + StringTable.GetString2(-1716780433), "ReportForm11", new object[] { StringTable.GetString2(-1716780433) }, false),
            new MenuEntry("Reports", "Report Form 11 " + StringTable.GetString2(-1716778644), "ReportForm11", new object[] { StringTable.GetString2(-1716778644) }, false),
            new MenuEntry("Reports", "Report Form 12", "ReportForm12", null, false),
            new MenuEntry("Reports", "Report Form 13", "ReportForm13", null, false),
            new MenuEntry("Reports", "Report Form 14", "ReportForm14", null, false),
            new MenuEntry("Reports", "Report Form 15", "ReportForm15", null, false),
            new MenuEntry("Reports", "Report Form 16", "ReportForm16", null, false),
            new MenuEntry("Reports", "Report Form 17", "ReportForm17", null, false),
            new MenuEntry("Reports", "Report Form 18", "ReportForm18", null, false),
            new MenuEntry("Reports", "Report Form 19", "ReportForm19", null, false),
            new MenuEntry("Reports", "Report Form 2", "ReportForm2", null, false),
            new MenuEntry("Reports", "Report Form 20", "ReportForm20", null, false),
            new MenuEntry("Reports", "Report Form 21 " + StringTable.GetString2(-1716778644), "ReportForm21", new object[] { StringTable.GetString2(-1716778644) }, false),
            new MenuEntry("Reports", "Report Form 21 " + StringTable.GetString2(-1716780433), "ReportForm21", new object[] { StringTable.GetString2(-1716780433) }, false),
            new MenuEntry("Reports", "Report Form 22 " + StringTable.GetString2(-1716778613), "ReportForm22", new object[] { StringTable.GetString2(-1716778613) }, false),
            new MenuEntry("Reports", "Report Form 22 " + StringTable.GetString2(-1716947756), "ReportForm22", new object[] { StringTable.GetString2(-1716947756) }, false),
            new MenuEntry("Reports", "Report Form 23", "ReportForm23", null, false),
            new MenuEntry("Reports", "Report Form 24", "ReportForm24", null, false),
            new MenuEntry("Reports", "Report Form 25", "ReportForm25", null, false),
            new MenuEntry("Reports", "Report Form 26", "ReportForm26", new object[] { string.Empty }, false),
            new MenuEntry("Reports", "Report Form 27", "ReportForm27", null, false),
            new MenuEntry("Reports", "Report Form 28", "ReportForm28", null, false),
            new MenuEntry("Reports", "Report Form 29", "ReportForm29", new object[] { string.Empty }, false),
            new MenuEntry("Reports", "Report Form 3", "ReportForm3", null, false),
            new MenuEntry("Reports", "Report Form 30 " + StringTable.GetString2(-1716861061), "ReportForm30", new object[] { StringTable.GetString2(-1716861061) }, false),
            new MenuEntry("Reports", "Report Form 30 " + StringTable.GetString2(-1716861115), "ReportForm30", new object[] { StringTable.GetString2(-1716861115) }, false),
            new MenuEntry("Reports", "Report Form 31 " + StringTable.GetString2(-1716778644), "ReportForm31", new object[] { StringTable.GetString2(-1716778644) }, false),
            new MenuEntry("Reports", "Report Form 31 " + StringTable.GetString2(-1716780433), "ReportForm31", new object[] { StringTable.GetString2(-1716780433) }, false),
            new MenuEntry("Reports", "Report Form 32", "ReportForm32", null, false),
            new MenuEntry("Reports", "Report Form 34", "ReportForm34", null, false),
            new MenuEntry("Reports", "Report Form 35", "ReportForm35", null, false),
            new MenuEntry("Reports", "Report Form 36", "ReportForm36", null, false),
            new MenuEntry("Reports", "Report Form 37", "ReportForm37", null, false),
            new MenuEntry("Reports", "Report Form 38", "ReportForm38", null, false),
            new MenuEntry("Reports", "Report Form 39", "ReportForm39", null, false),
            new MenuEntry("Reports", "Report Form 4", "ReportForm4", null, false),
            new MenuEntry("Reports", "Report Form 40", "ReportForm40", null, false),
            new MenuEntry("Reports", "Report Form 41", "ReportForm41", new object[] { string.Empty }, false),
            new MenuEntry("Reports", "Report Form 42", "ReportForm42", null, false),
            new MenuEntry("Reports", "Report Form 43", "ReportForm43", new object[] { string.Empty }, false),
            new MenuEntry("Reports", "Report Form 44", "ReportForm44", null, false),
            new MenuEntry("Reports", "Report Form 45", "ReportForm45", null, false),
            new MenuEntry("Reports", "Report Form 46", "ReportForm46", null, false),
            new MenuEntry("Reports", "Report Form 48", "ReportForm48", null, false),
            new MenuEntry("Reports", "Report Form 5", "ReportForm5", null, false),
            new MenuEntry("Reports", "Report Form 6", "ReportForm6", null, false),
            new MenuEntry("Reports", "Report Form 7", "ReportForm7", null, false),
            new MenuEntry("Reports", "Report Form 8", "calveRen.ReportForm8", null, false),
            new MenuEntry("Reports", "Report Form 9", "ReportForm9", null, false),
            new MenuEntry("Reports", "Reports Form", "ReportsForm", null, false),
            new MenuEntry("Reports", "Sales Ledger Form", "SalesLedgerForm", null, false),
            new MenuEntry("Reports", "Sales Report Form", "SalesReportForm", null, false),
            new MenuEntry("Reports", "Sales Report Form 2 " + StringTable.GetString2(-1716780412), "SalesReportForm2", new object[] { StringTable.GetString2(-1716780412) }, false),
            new MenuEntry("Reports", "Sales Report Form 2 " + StringTable.GetString2(-1716780458), "SalesReportForm2", new object[] { StringTable.GetString2(-1716780458) }, false),
            new MenuEntry("Reports", "Search Report Form " + StringTable.GetString2(-1716758612), "SearchReportForm", new object[] { StringTable.GetString2(-1716758612) }, false),
            new MenuEntry("Reports", "Search Report Form " + StringTable.GetString2(-1716759487), "SearchReportForm", new object[] { StringTable.GetString2(-1716759487) }, false),
            new MenuEntry("Reports", "Search Report Form " + StringTable.GetString2(-1716535514), "SearchReportForm", new object[] { StringTable.GetString2(-1716535514) }, false),
            new MenuEntry("Reports", "Yearly Report Form", "YearlyReportForm", null, false),
            new MenuEntry("Reports", "Yearly Report Form 2", "YearlyReportForm2", null, false),
            new MenuEntry("Reports", "Item Movement Report Form " + StringTable.GetString2(-1716991272), "ItemMovementReportForm", new object[] { StringTable.GetString2(-1716991272) }, false),
            new MenuEntry("Data", "Branch Transfer Form", "BranchTransferForm", null, false),
            new MenuEntry("Data", "Data Import Form", "DataImportForm", null, false),
            new MenuEntry("Data", "Data Selection Form", "DataSelectionForm", null, true),
            new MenuEntry("Data", "Excel Import Form", "ExcelImportForm", null, false),
            new MenuEntry("Data", "Export Form 3", "ExportForm3", null, false),
            new MenuEntry("Data", "Export Form 4 " + StringTable.GetString2(-1716535514), "ExportForm4", new object[] { StringTable.GetString2(-1716535514) }, false),
            new MenuEntry("Data", "Export Form 4 " + StringTable.GetString2(-1716758612), "ExportForm4", new object[] { StringTable.GetString2(-1716758612) }, false),
            new MenuEntry("Data", "Import Form 2", "ImportForm2", null, false),
            new MenuEntry("Data", "Import Form 4", "ImportForm4", null, false),
            new MenuEntry("Data", "Import Form 5", "ImportForm5", null, false),
            new MenuEntry("Data", "Report Export Form " + StringTable.GetString2(-1716778644), "ReportExportForm", new object[] { StringTable.GetString2(-1716778644) }, false),
            new MenuEntry("Data", "Report Export Form " + StringTable.GetString2(-1716780433), "ReportExportForm", new object[] { StringTable.GetString2(-1716780433) }, false),
            new MenuEntry("Data", "Spreadsheet Import Form", "SpreadsheetImportForm", null, false),
            new MenuEntry("Data", "Transfer Form", "TransferForm", null, false),
            new MenuEntry("Data", "Transfer Form 2", "TransferForm2", null, false),
            new MenuEntry("Data", "Transfer Form 3", "TransferForm3", null, false),
            new MenuEntry("Data", "Upload Progress Form", "UploadProgressForm", null, true),
            new MenuEntry("Settings", "Configuration Form", "ConfigurationForm", null, false),
            new MenuEntry("Settings", "Configuration Form 2", "ConfigurationForm2", null, false),
            new MenuEntry("Settings", "Connection Setup Form", "ConnectionSetupForm", null, true),
            new MenuEntry("Settings", "Connection Test Form", "ConnectionTestForm", null, true),
            new MenuEntry("Settings", "Database Install Form", "DatabaseInstallForm", null, false),
            new MenuEntry("Settings", "Database Manager Form", "DatabaseManagerForm", null, false),
            new MenuEntry("Settings", "Export Settings Form", "ExportSettingsForm", null, true),
            new MenuEntry("Settings", "Network Address Form", "NetworkAddressForm", null, true),
            new MenuEntry("Settings", "Page List Form", "PageListForm", null, false),
            new MenuEntry("Settings", "Page Manager Form", "PageManagerForm", null, false),
            new MenuEntry("Settings", "Period Settings Form", "PeriodSettingsForm", null, true),
            new MenuEntry("Settings", "Profile Editor Form", "ProfileEditorForm", null, false),
            new MenuEntry("Settings", "User Management Form", "UserManagementForm", null, false),
            new MenuEntry("Windows", "Batch Progress Form", "BatchProgressForm", null, true),
            new MenuEntry("Windows", "Fading Dialog", "FadingDialog", null, true),
            new MenuEntry("Windows", "Info Dialog", "InfoDialog", null, true),
            new MenuEntry("Windows", "Loading Dialog", "LoadingDialog", null, true),
            new MenuEntry("Windows", "Message Dialog", "MessageDialog", new object[] { AppInfo.ApplicationName, string.Empty }, true),
            new MenuEntry("Windows", "Progress Dialog 2", "ProgressDialog2", null, true),
            new MenuEntry("Windows", "Progress Form 4", "ProgressForm4", new object[] { 1 }, true),
    };

    /// <summary>The document kinds that FormLauncher2.OpenForm opens, each behind its own access check.</summary>
    private static readonly string[] launcherKinds =
    {
            FormKinds.Billing,
            FormKinds.CellRules,
            FormKinds.Commission,
            FormKinds.Document,
            FormKinds.Editor,
            FormKinds.Entry,
            FormKinds.EntryEdit,
            FormKinds.EntryEdit3,
            FormKinds.EntryEditor,
            FormKinds.EntryList,
            FormKinds.Invoice,
            FormKinds.LedgerEntry,
            FormKinds.LedgerEntry2,
            FormKinds.RecordEdit,
    };

    private System.ComponentModel.IContainer components;
    internal RibbonControl ribbon;
    private RibbonStatusBar ribbonStatusBar;
    internal BarButtonItem commandEw;
    internal BarButtonItem commandEo;
    internal BarButtonItem commandEn;
    internal BarStaticItem staticItemA;
    internal BarStaticItem staticItemB;
    internal BarEditItem editItemC;

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.ribbon = new RibbonControl();
        this.ribbonStatusBar = new RibbonStatusBar();
        this.commandEw = new BarButtonItem { Caption = "New" };
        this.commandEo = new BarButtonItem { Caption = "Edit" };
        this.commandEn = new BarButtonItem { Caption = "Delete" };
        this.staticItemA = new BarStaticItem();
        this.staticItemB = new BarStaticItem();
        this.editItemC = new BarEditItem { Edit = new RepositoryItemMarqueeProgressBar(), Visibility = BarItemVisibility.Never };
        this.ribbon.Items.AddRange(new BarItem[] { this.commandEw, this.commandEo, this.commandEn, this.staticItemA, this.staticItemB, this.editItemC });

        foreach (string name in pageNames)
        {
            RibbonPage page = new RibbonPage(name);
            page.Groups.Add(new RibbonPageGroup(name));
            this.ribbon.Pages.Add(page);
        }
        RibbonPageGroup program = this.ribbon.Pages[0].Groups[0];
        BarButtonItem import = new BarButtonItem { Caption = "Import" };
        import.ItemClick += (s, e) => ImporToolStripMenuItemClick();
        AddItem(program, import);
        RibbonPageGroup commands = new RibbonPageGroup("Commands");
        commands.ItemLinks.Add(this.commandEw);
        commands.ItemLinks.Add(this.commandEo);
        commands.ItemLinks.Add(this.commandEn);
        this.ribbon.Pages[0].Groups.Add(commands);
        System.Reflection.MethodInfo openForm = WindowType("FormLauncher2")?.GetMethod("OpenForm");
        foreach (string kind in openForm == null ? new string[0] : launcherKinds)
        {
            object[] arguments = { string.Empty, kind };
            BarButtonItem item = new BarButtonItem { Caption = kind, Tag = kind };
            item.ItemClick += (s, e) => Run(() => openForm.Invoke(null, arguments));
            AddItem(this.ribbon.Pages[1].Groups[0], item);
        }
        foreach (MenuEntry entry in menuEntries)
        {
            if (WindowType(entry.TypeName) == null)
                continue;
            BarButtonItem item = new BarButtonItem { Caption = entry.Caption, Tag = entry };
            item.ItemClick += OpenMenuEntry;
            AddItem(this.ribbon.Pages[Array.IndexOf(pageNames, entry.Page)].Groups[0], item);
        }

        this.ribbonStatusBar.ItemLinks.Add(this.staticItemA);
        this.ribbonStatusBar.ItemLinks.Add(this.staticItemB);
        this.ribbonStatusBar.ItemLinks.Add(this.editItemC);

        this.IsMdiContainer = true;
        this.ClientSize = new System.Drawing.Size(1024, 700);
        this.WindowState = FormWindowState.Maximized;
        this.Name = "MainRibbonForm";
        this.Controls.Add(this.ribbonStatusBar);
        this.Controls.Add(this.ribbon);
        this.FormClosed += new FormClosedEventHandler(this.tb_FormClosed);
    }

    private void AddItem(RibbonPageGroup group, BarItem item)
    {
        this.ribbon.Items.Add(item);
        group.ItemLinks.Add(item);
    }

    private static Type WindowType(string name)
    {
        return typeof(MainRibbonForm).Assembly.GetType(name);
    }

    /// <summary>Runs a call made through reflection, letting its own exception through as it is.</summary>
    private static object Run(Func<object> call)
    {
        try
        {
            return call();
        }
        catch (System.Reflection.TargetInvocationException e)
        {
            System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            throw;
        }
    }

    /// <summary>Opens an item's window: a dialog modally, any other window inside the main one.</summary>
    private void OpenMenuEntry(object sender, ItemClickEventArgs e)
    {
        MenuEntry entry = (MenuEntry)e.Item.Tag;
        Form form = (Form)Run(() => Activator.CreateInstance(WindowType(entry.TypeName), entry.Arguments));
        if (entry.Dialog)
        {
            using (form)
                form.ShowDialog(this);
            return;
        }
        form.MdiParent = this;
        form.Show();
    }
}
