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
    /// One ribbon item: the page it stands on, its caption, how it makes its window, and whether that
    /// window is a dialog (shown modally) or a window inside the main one.
    /// </summary>
    private sealed class MenuEntry
    {
        public readonly string Page;
        public readonly string Caption;
        public readonly Func<Form> Create;
        public readonly bool Dialog;

        public MenuEntry(string page, string caption, Func<Form> create, bool dialog)
        {
            Page = page;
            Caption = caption;
            Create = create;
            Dialog = dialog;
        }
    }

    private static readonly string[] pageNames = { "Program", "Documents", "Transactions", "Records", "Reports", "Data", "Settings", "Windows" };

    private static readonly MenuEntry[] menuEntries =
    {
            new MenuEntry("Program", "Application Tree Form", () => new ApplicationTreeForm(), false),
            new MenuEntry("Program", "Main Form", () => new MainForm(), false),
            new MenuEntry("Program", "Main Form 2", () => new MainForm2(), false),
            new MenuEntry("Program", "Main Form 3", () => new MainForm3(), false),
            new MenuEntry("Program", "Main Window", () => new MainWindow(), false),
            new MenuEntry("Program", "Startup Notice Form", () => new StartupNoticeForm(), true),
            new MenuEntry("Program", "Frm Program Update", () => new frmProgramUpdate(), true),
            new MenuEntry("Transactions", "Accounting Journal Form", () => new AccountingJournalForm(), false),
            new MenuEntry("Transactions", "Add Entry Form", () => new AddEntryForm(), false),
            new MenuEntry("Transactions", "Amount Entry Form", () => new AmountEntryForm(), true),
            new MenuEntry("Transactions", "Entry Edit Form 5", () => new EntryEditForm5(), false),
            new MenuEntry("Transactions", "Entry Grid Dialog", () => new EntryGridDialog(), true),
            new MenuEntry("Transactions", "Journal Entry Form", () => new JournalEntryForm(string.Empty), false),
            new MenuEntry("Transactions", "Month End Close Form", () => new MonthEndCloseForm(), false),
            new MenuEntry("Transactions", "Quantity Entry Form " + StringTable.GetString2(-1716778858), () => new QuantityEntryForm(new System.Data.DataTable(), new System.Data.DataTable(), new System.Data.DataTable(), string.Empty, string.Empty, string.Empty, StringTable.GetString2(-1716778858), string.Empty, string.Empty, 0m, 1m, string.Empty), true),
            new MenuEntry("Transactions", "Quantity Entry Form " + StringTable.GetString2(-1716947756), () => new QuantityEntryForm(new System.Data.DataTable(), new System.Data.DataTable(), new System.Data.DataTable(), string.Empty, string.Empty, string.Empty, StringTable.GetString2(-1716947756), string.Empty, string.Empty, 0m, 1m, string.Empty), true),
            new MenuEntry("Transactions", "Quantity Entry Form " + StringTable.GetString2(-1716780433), () => new QuantityEntryForm(new System.Data.DataTable(), new System.Data.DataTable(), new System.Data.DataTable(), string.Empty, string.Empty, string.Empty, StringTable.GetString2(-1716780433), string.Empty, string.Empty, 0m, 1m, string.Empty), true),
            new MenuEntry("Transactions", "Quantity Entry Form " + StringTable.GetString2(-1716777999), () => new QuantityEntryForm(new System.Data.DataTable(), new System.Data.DataTable(), new System.Data.DataTable(), string.Empty, string.Empty, string.Empty, StringTable.GetString2(-1716777999), string.Empty, string.Empty, 0m, 1m, string.Empty), true),
            new MenuEntry("Transactions", "Recipient Selection Form", () => new RecipientSelectionForm(), true),
            new MenuEntry("Transactions", "Schedule Edit Form", () => new ScheduleEditForm(), false),
            new MenuEntry("Transactions", "Schedule Edit Form 2", () => new ScheduleEditForm2(), false),
            new MenuEntry("Transactions", "Trade Document Form", () => new TradeDocumentForm(string.Empty), false),
            new MenuEntry("Transactions", "Transaction Edit Form", () => new TransactionEditForm(Bootstrapper.CurrentUser), false),
            new MenuEntry("Transactions", "Validity Form", () => new ValidityForm(), true),
            new MenuEntry("Transactions", "Voucher Entry Form", () => new VoucherEntryForm(), false),
            new MenuEntry("Records", "Card Browser Form", () => new CardBrowserForm(), false),
            new MenuEntry("Records", "Details Form", () => new DetailsForm(0), false),
            new MenuEntry("Records", "Editor Form", () => new EditorForm(), false),
            new MenuEntry("Records", "Filter Form", () => new FilterForm(), false),
            new MenuEntry("Records", "Item List Form 2", () => new ItemListForm2(), false),
            new MenuEntry("Records", "Item Picker Form 2 " + StringTable.GetString2(-1716734726), () => new ItemPickerForm2(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, 0m, string.Empty, StringTable.GetString2(-1716734726), new System.Data.DataTable(), new System.Data.DataTable()), true),
            new MenuEntry("Records", "Lookup Result Form", () => new LookupResultForm(), true),
            new MenuEntry("Records", "Paged Records Form", () => new PagedRecordsForm(), false),
            new MenuEntry("Records", "Record Browser Form", () => new RecordBrowserForm(), false),
            new MenuEntry("Records", "Record Edit Dialog", () => new RecordEditDialog(), true),
            new MenuEntry("Records", "Record Edit Form", () => new RecordEditForm(), false),
            new MenuEntry("Records", "Record Editor Form 3", () => new RecordEditorForm3(), false),
            new MenuEntry("Records", "Record Editor Form 5", () => new RecordEditorForm5(), false),
            new MenuEntry("Records", "Record List Form", () => new RecordListForm(), false),
            new MenuEntry("Records", "Record List Form 10", () => new RecordListForm10(string.Empty), false),
            new MenuEntry("Records", "Record List Form 11", () => new RecordListForm11(), false),
            new MenuEntry("Records", "Record List Form 12", () => new RecordListForm12(), false),
            new MenuEntry("Records", "Record List Form 2 " + StringTable.GetString2(-1716947663), () => new RecordListForm2(StringTable.GetString2(-1716947663)), false),
            new MenuEntry("Records", "Record List Form 2 " + StringTable.GetString2(-1716947668), () => new RecordListForm2(StringTable.GetString2(-1716947668)), false),
            new MenuEntry("Records", "Record List Form 4", () => new RecordListForm4(), false),
            new MenuEntry("Records", "Record List Form 6", () => new RecordListForm6(), false),
            new MenuEntry("Records", "Record List Form 8", () => new RecordListForm8(), false),
            new MenuEntry("Records", "Record List Form 9", () => new RecordListForm9(), false),
            new MenuEntry("Records", "Record Picker Form 4", () => new RecordPickerForm4(), true),
            new MenuEntry("Records", "Record Picker Form 5", () => new RecordPickerForm5(), true),
            new MenuEntry("Records", "Record Selection Form", () => new RecordSelectionForm(), true),
            new MenuEntry("Records", "Result Form 2", () => new ResultForm2(0), true),
            new MenuEntry("Records", "Search Form", () => new SearchForm(), false),
            new MenuEntry("Records", "Search Form 2", () => new SearchForm2(), false),
            new MenuEntry("Records", "Search Form 4", () => new SearchForm4(), false),
            new MenuEntry("Records", "Server Search Form", () => new ServerSearchForm(), false),
            new MenuEntry("Records", "Tree Browser Form", () => new TreeBrowserForm(), false),
            new MenuEntry("Records", "View Form", () => new ViewForm(), false),
            new MenuEntry("Reports", "Date Range Report Form", () => new DateRangeReportForm(), false),
            new MenuEntry("Reports", "Date Range Report Form 2", () => new DateRangeReportForm2(), false),
            new MenuEntry("Reports", "Date Range Report Form 3", () => new DateRangeReportForm3(), false),
            new MenuEntry("Reports", "Date Range Report Form 4", () => new DateRangeReportForm4(), false),
            new MenuEntry("Reports", "Date Range Report Form 5", () => new DateRangeReportForm5(), false),
            new MenuEntry("Reports", "Drawer Ledger Report Form", () => new DrawerLedgerReportForm(string.Empty), false),
            new MenuEntry("Reports", "Ledger Form", () => new calveRen.LedgerForm(), false),
            new MenuEntry("Reports", "Ledger Form 2", () => new LedgerForm2(), false),
            new MenuEntry("Reports", "Ledger Report Form 2", () => new LedgerReportForm2(), false),
            new MenuEntry("Reports", "Ledger Report Form 3", () => new LedgerReportForm3(), false),
            new MenuEntry("Reports", "Lookup Report Form", () => new LookupReportForm(), false),
            new MenuEntry("Reports", "Monthly Posting Form", () => new MonthlyPostingForm(), false),
            new MenuEntry("Reports", "Monthly Report Form 2", () => new MonthlyReportForm2(), false),
            new MenuEntry("Reports", "Monthly Report Form 3", () => new MonthlyReportForm3(), false),
            new MenuEntry("Reports", "Monthly Report Form 4", () => new MonthlyReportForm4(), false),
            new MenuEntry("Reports", "Monthly Report Form 5", () => new MonthlyReportForm5(), false),
            new MenuEntry("Reports", "Monthly Report Form 6 " + StringTable.GetString2(-1716947722), () => new MonthlyReportForm6(StringTable.GetString2(-1716947722)), false),
            new MenuEntry("Reports", "Monthly Report Form 6 " + StringTable.GetString2(-1716947717), () => new MonthlyReportForm6(StringTable.GetString2(-1716947717)), false),
            new MenuEntry("Reports", "Monthly Report Form 6 " + StringTable.GetString2(-1716947744), () => new MonthlyReportForm6(StringTable.GetString2(-1716947744)), false),
            new MenuEntry("Reports", "Monthly Summary Form", () => new MonthlySummaryForm(), false),
            new MenuEntry("Reports", "Monthly Values Form", () => new MonthlyValuesForm(), false),
            new MenuEntry("Reports", "Period Plan Form", () => new PeriodPlanForm(), false),
            new MenuEntry("Reports", "Period Report Form", () => new PeriodReportForm(string.Empty), false),
            new MenuEntry("Reports", "Period Report Form 2", () => new PeriodReportForm2(), false),
            new MenuEntry("Reports", "Period Report Form 3 " + StringTable.GetString2(-1716773106), () => new PeriodReportForm3(StringTable.GetString2(-1716773106)), false),
            new MenuEntry("Reports", "Period Report Form 3 " + StringTable.GetString2(-1716773131), () => new PeriodReportForm3(StringTable.GetString2(-1716773131)), false),
            new MenuEntry("Reports", "Period Report Form 4", () => new PeriodReportForm4(), false),
            new MenuEntry("Reports", "Report Filter Form", () => new ReportFilterForm(), false),
            new MenuEntry("Reports", "Report Filter Form 11", () => new ReportFilterForm11(string.Empty), false),
            new MenuEntry("Reports", "Report Filter Form 13", () => new ReportFilterForm13(), false),
            new MenuEntry("Reports", "Report Filter Form 14", () => new ReportFilterForm14(), false),
            new MenuEntry("Reports", "Report Filter Form 15", () => new ReportFilterForm15(), false),
            new MenuEntry("Reports", "Report Filter Form 16", () => new ReportFilterForm16(), false),
            new MenuEntry("Reports", "Report Filter Form 17", () => new ReportFilterForm17(string.Empty), false),
            new MenuEntry("Reports", "Report Filter Form 2", () => new ReportFilterForm2(), false),
            new MenuEntry("Reports", "Report Filter Form 3", () => new ReportFilterForm3(), false),
            new MenuEntry("Reports", "Report Filter Form 4", () => new ReportFilterForm4(), false),
            new MenuEntry("Reports", "Report Filter Form 5", () => new ReportFilterForm5(string.Empty), false),
            new MenuEntry("Reports", "Report Filter Form 6", () => new ReportFilterForm6(), false),
            new MenuEntry("Reports", "Report Filter Form 7", () => new ReportFilterForm7(), false),
            new MenuEntry("Reports", "Report Filter Form 8 " + StringTable.GetString2(-1716778644), () => new ReportFilterForm8(StringTable.GetString2(-1716778644)), false),
            new MenuEntry("Reports", "Report Filter Form 8 " + StringTable.GetString2(-1716780433), () => new ReportFilterForm8(StringTable.GetString2(-1716780433)), false),
            new MenuEntry("Reports", "Report Filter Form 9", () => new ReportFilterForm9(), false),
            new MenuEntry("Reports", "Report Form", () => new ReportForm(), false),
            new MenuEntry("Reports", "Report Form 10", () => new ReportForm10(), false),
            new MenuEntry("Reports", "Report Form 11 " + StringTable.GetString2(-1716778613), () => new ReportForm11(StringTable.GetString2(-1716778613)), false),
            new MenuEntry("Reports", "Report Form 11 " + StringTable.GetString2(-1716780433), () => new ReportForm11(StringTable.GetString2(-1716780433)), false),
            new MenuEntry("Reports", "Report Form 11 " + StringTable.GetString2(-1716778644), () => new ReportForm11(StringTable.GetString2(-1716778644)), false),
            new MenuEntry("Reports", "Report Form 12", () => new ReportForm12(), false),
            new MenuEntry("Reports", "Report Form 13", () => new ReportForm13(), false),
            new MenuEntry("Reports", "Report Form 14", () => new ReportForm14(), false),
            new MenuEntry("Reports", "Report Form 15", () => new ReportForm15(), false),
            new MenuEntry("Reports", "Report Form 16", () => new ReportForm16(), false),
            new MenuEntry("Reports", "Report Form 17", () => new ReportForm17(), false),
            new MenuEntry("Reports", "Report Form 18", () => new ReportForm18(), false),
            new MenuEntry("Reports", "Report Form 19", () => new ReportForm19(), false),
            new MenuEntry("Reports", "Report Form 2", () => new ReportForm2(), false),
            new MenuEntry("Reports", "Report Form 20", () => new ReportForm20(), false),
            new MenuEntry("Reports", "Report Form 21 " + StringTable.GetString2(-1716778644), () => new ReportForm21(StringTable.GetString2(-1716778644)), false),
            new MenuEntry("Reports", "Report Form 21 " + StringTable.GetString2(-1716780433), () => new ReportForm21(StringTable.GetString2(-1716780433)), false),
            new MenuEntry("Reports", "Report Form 22 " + StringTable.GetString2(-1716778613), () => new ReportForm22(StringTable.GetString2(-1716778613)), false),
            new MenuEntry("Reports", "Report Form 22 " + StringTable.GetString2(-1716947756), () => new ReportForm22(StringTable.GetString2(-1716947756)), false),
            new MenuEntry("Reports", "Report Form 23", () => new ReportForm23(), false),
            new MenuEntry("Reports", "Report Form 24", () => new ReportForm24(), false),
            new MenuEntry("Reports", "Report Form 25", () => new ReportForm25(), false),
            new MenuEntry("Reports", "Report Form 26", () => new ReportForm26(string.Empty), false),
            new MenuEntry("Reports", "Report Form 27", () => new ReportForm27(), false),
            new MenuEntry("Reports", "Report Form 28", () => new ReportForm28(), false),
            new MenuEntry("Reports", "Report Form 29", () => new ReportForm29(string.Empty), false),
            new MenuEntry("Reports", "Report Form 3", () => new ReportForm3(), false),
            new MenuEntry("Reports", "Report Form 30 " + StringTable.GetString2(-1716861061), () => new ReportForm30(StringTable.GetString2(-1716861061)), false),
            new MenuEntry("Reports", "Report Form 30 " + StringTable.GetString2(-1716861115), () => new ReportForm30(StringTable.GetString2(-1716861115)), false),
            new MenuEntry("Reports", "Report Form 31 " + StringTable.GetString2(-1716778644), () => new ReportForm31(StringTable.GetString2(-1716778644)), false),
            new MenuEntry("Reports", "Report Form 31 " + StringTable.GetString2(-1716780433), () => new ReportForm31(StringTable.GetString2(-1716780433)), false),
            new MenuEntry("Reports", "Report Form 32", () => new ReportForm32(), false),
            new MenuEntry("Reports", "Report Form 34", () => new ReportForm34(), false),
            new MenuEntry("Reports", "Report Form 35", () => new ReportForm35(), false),
            new MenuEntry("Reports", "Report Form 36", () => new ReportForm36(), false),
            new MenuEntry("Reports", "Report Form 37", () => new ReportForm37(), false),
            new MenuEntry("Reports", "Report Form 38", () => new ReportForm38(), false),
            new MenuEntry("Reports", "Report Form 39", () => new ReportForm39(), false),
            new MenuEntry("Reports", "Report Form 4", () => new ReportForm4(), false),
            new MenuEntry("Reports", "Report Form 40", () => new ReportForm40(), false),
            new MenuEntry("Reports", "Report Form 41", () => new ReportForm41(string.Empty), false),
            new MenuEntry("Reports", "Report Form 42", () => new ReportForm42(), false),
            new MenuEntry("Reports", "Report Form 43", () => new ReportForm43(string.Empty), false),
            new MenuEntry("Reports", "Report Form 44", () => new ReportForm44(), false),
            new MenuEntry("Reports", "Report Form 45", () => new ReportForm45(), false),
            new MenuEntry("Reports", "Report Form 46", () => new ReportForm46(), false),
            new MenuEntry("Reports", "Report Form 48", () => new ReportForm48(), false),
            new MenuEntry("Reports", "Report Form 5", () => new ReportForm5(), false),
            new MenuEntry("Reports", "Report Form 6", () => new ReportForm6(), false),
            new MenuEntry("Reports", "Report Form 7", () => new ReportForm7(), false),
            new MenuEntry("Reports", "Report Form 8", () => new calveRen.ReportForm8(), false),
            new MenuEntry("Reports", "Report Form 9", () => new ReportForm9(), false),
            new MenuEntry("Reports", "Reports Form", () => new ReportsForm(), false),
            new MenuEntry("Reports", "Sales Ledger Form", () => new SalesLedgerForm(), false),
            new MenuEntry("Reports", "Sales Report Form", () => new SalesReportForm(), false),
            new MenuEntry("Reports", "Sales Report Form 2 " + StringTable.GetString2(-1716780412), () => new SalesReportForm2(StringTable.GetString2(-1716780412)), false),
            new MenuEntry("Reports", "Sales Report Form 2 " + StringTable.GetString2(-1716780458), () => new SalesReportForm2(StringTable.GetString2(-1716780458)), false),
            new MenuEntry("Reports", "Search Report Form " + StringTable.GetString2(-1716758612), () => new SearchReportForm(StringTable.GetString2(-1716758612)), false),
            new MenuEntry("Reports", "Search Report Form " + StringTable.GetString2(-1716759487), () => new SearchReportForm(StringTable.GetString2(-1716759487)), false),
            new MenuEntry("Reports", "Search Report Form " + StringTable.GetString2(-1716535514), () => new SearchReportForm(StringTable.GetString2(-1716535514)), false),
            new MenuEntry("Reports", "Yearly Report Form", () => new YearlyReportForm(), false),
            new MenuEntry("Reports", "Yearly Report Form 2", () => new YearlyReportForm2(), false),
            new MenuEntry("Reports", "Adu " + StringTable.GetString2(-1716991272), () => new adu(StringTable.GetString2(-1716991272)), false),
            new MenuEntry("Data", "Branch Transfer Form", () => new BranchTransferForm(), false),
            new MenuEntry("Data", "Data Import Form", () => new DataImportForm(), false),
            new MenuEntry("Data", "Data Selection Form", () => new DataSelectionForm(), true),
            new MenuEntry("Data", "Excel Import Form", () => new ExcelImportForm(), false),
            new MenuEntry("Data", "Export Form 3", () => new ExportForm3(), false),
            new MenuEntry("Data", "Export Form 4 " + StringTable.GetString2(-1716535514), () => new ExportForm4(StringTable.GetString2(-1716535514)), false),
            new MenuEntry("Data", "Export Form 4 " + StringTable.GetString2(-1716758612), () => new ExportForm4(StringTable.GetString2(-1716758612)), false),
            new MenuEntry("Data", "Import Form 2", () => new ImportForm2(), false),
            new MenuEntry("Data", "Import Form 4", () => new ImportForm4(), false),
            new MenuEntry("Data", "Import Form 5", () => new ImportForm5(), false),
            new MenuEntry("Data", "Report Export Form " + StringTable.GetString2(-1716778644), () => new ReportExportForm(StringTable.GetString2(-1716778644)), false),
            new MenuEntry("Data", "Report Export Form " + StringTable.GetString2(-1716780433), () => new ReportExportForm(StringTable.GetString2(-1716780433)), false),
            new MenuEntry("Data", "Spreadsheet Import Form", () => new SpreadsheetImportForm(), false),
            new MenuEntry("Data", "Transfer Form", () => new TransferForm(), false),
            new MenuEntry("Data", "Transfer Form 2", () => new TransferForm2(), false),
            new MenuEntry("Data", "Transfer Form 3", () => new TransferForm3(), false),
            new MenuEntry("Data", "Upload Progress Form", () => new UploadProgressForm(), true),
            new MenuEntry("Settings", "Configuration Form", () => new ConfigurationForm(), false),
            new MenuEntry("Settings", "Configuration Form 2", () => new ConfigurationForm2(), false),
            new MenuEntry("Settings", "Connection Setup Form", () => new ConnectionSetupForm(), true),
            new MenuEntry("Settings", "Connection Test Form", () => new ConnectionTestForm(), true),
            new MenuEntry("Settings", "Database Install Form", () => new DatabaseInstallForm(), false),
            new MenuEntry("Settings", "Database Manager Form", () => new DatabaseManagerForm(), false),
            new MenuEntry("Settings", "Export Settings Form", () => new ExportSettingsForm(), true),
            new MenuEntry("Settings", "Network Address Form", () => new NetworkAddressForm(), true),
            new MenuEntry("Settings", "Page List Form", () => new PageListForm(), false),
            new MenuEntry("Settings", "Page Manager Form", () => new PageManagerForm(), false),
            new MenuEntry("Settings", "Period Settings Form", () => new PeriodSettingsForm(), true),
            new MenuEntry("Settings", "Profile Editor Form", () => new ProfileEditorForm(), false),
            new MenuEntry("Settings", "User Management Form", () => new UserManagementForm(), false),
            new MenuEntry("Windows", "Batch Progress Form", () => new BatchProgressForm(), true),
            new MenuEntry("Windows", "Fading Dialog", () => new FadingDialog(), true),
            new MenuEntry("Windows", "Info Dialog", () => new InfoDialog(), true),
            new MenuEntry("Windows", "Loading Dialog", () => new LoadingDialog(), true),
            new MenuEntry("Windows", "Message Dialog", () => new MessageDialog(AppInfo.AppTitle, string.Empty), true),
            new MenuEntry("Windows", "Progress Dialog 2", () => new ProgressDialog2(), true),
            new MenuEntry("Windows", "Progress Form 4", () => new ProgressForm4(), true),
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
        foreach (string kind in launcherKinds)
        {
            string current = kind;
            BarButtonItem item = new BarButtonItem { Caption = kind };
            item.ItemClick += (s, e) => FormLauncher2.OpenForm(string.Empty, current);
            AddItem(this.ribbon.Pages[1].Groups[0], item);
        }
        foreach (MenuEntry entry in menuEntries)
        {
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

    /// <summary>Opens an item's window: a dialog modally, any other window inside the main one.</summary>
    private void OpenMenuEntry(object sender, ItemClickEventArgs e)
    {
        MenuEntry entry = (MenuEntry)e.Item.Tag;
        Form form = entry.Create();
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
