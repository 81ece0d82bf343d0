/*
 * Shows a grid of records of one of two types, chosen by the string passed to the constructor. The
 * user can tick a posted flag and set a post date on each row, and those changes are written with
 * journal entries in one batch. InitializeMode picks the lookup list, captions, table and report
 * names for the type. LoadData builds a query from the lookup filter and search text, binds the
 * result to the grid and refreshes the total. editMode and filterChanged are the shared state:
 * edits to the posted or post-date columns set Edit, which guards refresh and closing, and filter
 * edits block printing until a new search runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

public sealed class RecordListForm2 : DevExpress.XtraEditors.XtraForm
{
    private PostgresAccess database;
    private LookupService lookupService;
    private LookupBinder lookupBinder;
    private PriceCalculator2 priceCalculator;
    private Bootstrapper security;
    /// <summary>
    /// Starts as View, returns to View after a successful save, and becomes Edit through
    /// MarkEdited. Refresh prompts in Edit or Delete, and closing prompts in Edit or Add.
    /// </summary>
    private BeepPlayer.EditMode editMode;
    /// <summary>
    /// Set whenever the lookup or search value changes, and cleared only when LoadData binds new
    /// results. Print and design refuse to run while it is set, so the printed header filters match
    /// the printed rows.
    /// </summary>
    private bool filterChanged;
    /// <summary>
    /// Set to null before each fill in LoadData, so it stays null when no fill has produced a
    /// table; PreparePrintData and the print handlers test for that null.
    /// </summary>
    private DataTable resultTable;
    private System.ComponentModel.IContainer components;
    private Panel panelTop;
    private Panel panelBottom;
    private SimpleButton btnClose;
    private SimpleButton btnSave;
    private LabelControl lblTotal;
    private TextEdit txtTotal;
    private DevExpress.XtraGrid.GridControl gridControl;
    private GridView gridView;
    private GridColumn colDocumentNo;
    private GridColumn colPostDate;
    private GridColumn colDate;
    private GridColumn colAmount;
    private GridColumn colPartner;
    private GridColumn colPosted;
    private RepositoryItemCheckEdit repositoryCheckEdit;
    private LabelControl lblLookup;
    private LookUpEdit lookupFilter;
    private LabelControl lblSearch;
    private TextEdit txtSearch;
    private Panel panelTotal;
    private SimpleButton btnRefresh;
    private SimpleButton btnClear;
    private SimpleButton btnSearch;
    private GridColumn colDescription;
    private SimpleButton btnDesign;
    private SimpleButton btnPrint;
    private GridColumn colReference;
    private GridColumn colAccount;
    private string recordType = string.Empty;
    private string tableName = string.Empty;
    private string reportName = string.Empty;
    private string reportTitle = string.Empty;
    /// <summary>
    /// Rebuilt by PreparePrintData on every print or design: the result table first, then the
    /// header table.
    /// </summary>
    private DataSet printDataSet = new DataSet(StringTable.GetString2(-1716772986));
    private string outputName = string.Empty;
    /// <summary>
    /// Both are set in InitializeMode, but SaveChanges overwrites counterAccount from each grid
    /// row, so after a save it holds the value of the last row read.
    /// </summary>
    private string defaultAccount = string.Empty;
    private string counterAccount = string.Empty;
    /// <summary>
    /// Passed to the audit record written after a successful save.
    /// </summary>
    public string MenuName = string.Empty;

    /// <summary>
    /// Only stores the type and creates the helpers; the type-specific setup waits for the Load
    /// event. A type matching neither known value leaves tableName, reportTitle and outputName at
    /// their empty defaults.
    /// </summary>
    public RecordListForm2(string type)
    {
        InitializeComponent();
        database = new PostgresAccess(SharedState.CurrentSession);
        recordType = type;
        lookupService = new LookupService(SharedState.CurrentSession);
        lookupBinder = new LookupBinder();
        editMode = BeepPlayer.EditMode.View;
        security = new Bootstrapper();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
    }

    /// <summary>
    /// Must run before the first LoadData, because it loads the lookup list and empties the filter
    /// that LoadData reads.
    /// </summary>
    private void InitializeMode()
    {
        BeepPlayer.FormatAmount(colAmount);
        BeepPlayer.FormatAmount(txtTotal, true);

        // The two branches set the same fields, differing only in the table strings used, so a
        // field added to one branch belongs in the other as well.
        if (recordType.Equals(StringTable.GetString2(-1716947663)))
        {
            lookupService.LoadLookupByCode(lookupFilter, StringTable.GetString2(-1716758612));
            lblLookup.Text = StringTable.GetString2(-1716758595);
            colPartner.Caption = StringTable.GetString2(-1717464470);
            this.Text = StringTable.GetString2(-1717444368);
            tableName = StringTable.GetString2(-1717444401);
            reportTitle = StringTable.GetString2(-1716733044);
            outputName = StringTable.GetString2(-1717444444);
            defaultAccount = lookupBinder.LookupNameAlias(StringTable.GetString2(-1716753626));
            counterAccount = lookupBinder.LookupNameAlias(StringTable.GetString2(-1717444440));
        }
        else if (recordType.Equals(StringTable.GetString2(-1716947668)))
        {
            lookupService.LoadLookupByCode(lookupFilter, StringTable.GetString2(-1716759487));
            lblLookup.Text = StringTable.GetString2(-1716759469);
            colPartner.Caption = StringTable.GetString2(-1717464556);
            this.Text = StringTable.GetString2(-1717444475);
            tableName = StringTable.GetString2(-1717444525);
            reportTitle = StringTable.GetString2(-1716732109);
            outputName = StringTable.GetString2(-1717444553);
            defaultAccount = lookupBinder.LookupNameAlias(StringTable.GetString2(-1716753807));
            counterAccount = lookupBinder.LookupNameAlias(StringTable.GetString2(-1717444549));
        }

        // An empty filter makes the first LoadData leave out the lookup fragment, so every record
        // of the type is listed.
        lookupFilter.EditValue = string.Empty;
        reportName = StringTable.GetString2(-1717444568);
        btnDesign.Visible = false;
    }

    /// <summary>
    /// The query is a fixed head, an optional lookup fragment when a filter value is chosen, and a
    /// fixed tail, all three picked by record type.
    /// </summary>
    private void LoadData()
    {
        string query = string.Empty;

        if (recordType.Equals(StringTable.GetString2(-1716947663)))
        {
            query = StringTable.GetString2(-1717444603);
            // A null EditValue is read as an empty string, the same as the value InitializeMode and
            // the clear button set.
            if (!Convert.ToString(lookupFilter.EditValue).Equals(string.Empty))
            {
                query += StringTable.GetString2(-1717443919);
            }
            query += StringTable.GetString2(-1717443957);
        }
        else if (recordType.Equals(StringTable.GetString2(-1716947668)))
        {
            query = StringTable.GetString2(-1717444080);
            if (!Convert.ToString(lookupFilter.EditValue).Equals(string.Empty))
            {
                query += StringTable.GetString2(-1717441341);
            }
            query += StringTable.GetString2(-1717441380);
        }

        database.Prepare(query);
        // Both parameters are bound every time, even when the lookup fragment was left out. The
        // search text is wrapped on both sides by the same table string before binding.
        database.AddParameter(StringTable.GetString2(-1716850944), lookupFilter.EditValue);
        database.AddParameter(StringTable.GetString2(-1717462186),
            StringTable.GetString2(-1716738338) + txtSearch.Text + StringTable.GetString2(-1716738338));

        resultTable = null;
        // A positive result from Fill returns early and leaves the grid source, the total and
        // filterChanged as they were, so print stays blocked until a later search succeeds.
        if (database.Fill(StringTable.GetString2(-1717462183), ref resultTable, true) > 0)
        {
            return;
        }

        // filterChanged is cleared only here, after binding, so a failed search cannot unblock
        // printing.
        gridControl.DataSource = resultTable;
        filterChanged = false;
        UpdateTotal();
    }

    /// <summary>
    /// Sums the amount column of every row bound to the grid; for rows of 100.50 and 200 the box
    /// shows 300.50. It needs the grid source to be a DataTable, which LoadData binds before
    /// calling it.
    /// </summary>
    private void UpdateTotal()
    {
        DataTable table = (DataTable)gridControl.DataSource;
        decimal total = 0;

        foreach (DataRow row in table.Rows)
        {
            total += BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716984828)]);
        }

        txtTotal.EditValue = total;
    }

    /// <summary>
    /// Reads every grid row, not only edited ones, and queues all statements on one builder;
    /// nothing reaches the database until ExecuteBatch. A failed detail fill returns before that
    /// point, so none of the queued statements for earlier rows are written.
    /// </summary>
    private void SaveChanges()
    {
        if (recordType.Equals(StringTable.GetString2(-1716947663)))
        {
            // Rights are checked on every save, whether or not a posted flag or date has been
            // changed, since the save writes journal entries for every row.
            if (!security.HasAccess(StringTable.GetString2(-1717441489), Bootstrapper.AccessLevel.Edit, true))
            {
                return;
            }
        }
        else if (recordType.Equals(StringTable.GetString2(-1716947668))
            && !security.HasAccess(StringTable.GetString2(-1717441509), Bootstrapper.AccessLevel.Edit, true))
        {
            return;
        }

        string errorMessage = string.Empty;
        string documentNo = string.Empty;
        string account = string.Empty;
        string reference = string.Empty;
        DataTable source = (DataTable)gridControl.DataSource;
        bool isPosted = false;
        decimal amount = 0;
        QueryBuilder2 builder = new QueryBuilder2();

        foreach (DataRow row in source.Rows)
        {
            // The sequence restarts at 1 for each row and is passed by reference, so the detail
            // entries and the row's own posting entry number on from one another.
            int sequence = 1;
            isPosted = false;
            documentNo = BeepPlayer.ToText(row[StringTable.GetString2(-1716773040)]);
            reference = BeepPlayer.ToText(row[StringTable.GetString2(-1716708561)]);
            isPosted = BeepPlayer.ToBool(row[StringTable.GetString2(-1716983825)]);
            amount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716984828)]);
            // This replaces the counterAccount set by InitializeMode, so the posting entry below
            // uses the account stored on the row itself.
            counterAccount = BeepPlayer.ToText(row[StringTable.GetString2(-1716984798)]);
            account = BeepPlayer.ToText(row[StringTable.GetString2(-1716778506)]);
            DateTime postDate = BeepPlayer.ToDateTime(row[StringTable.GetString2(-1716777468)]);

            string detailQuery = string.Empty;
            if (recordType.Equals(StringTable.GetString2(-1716947663)))
            {
                detailQuery = StringTable.GetString2(-1717440522);
            }
            else if (recordType.Equals(StringTable.GetString2(-1716947668)))
            {
                detailQuery = StringTable.GetString2(-1717440922);
            }

            // Detail lines are fetched per document number inside the loop, one query per grid
            // row.
            DataTable details = null;
            database.Prepare(detailQuery);
            database.AddParameter(StringTable.GetString2(-1716706921), documentNo);
            if (database.Fill(StringTable.GetString2(-1717442925), ref details, true) > 0)
            {
                return;
            }

            // Detail entries are queued whether or not the row is ticked as posted. Each passes
            // zero before its detail amount and a memo built from the item code and item account.
            foreach (DataRow detail in details.Rows)
            {
                string itemCode = BeepPlayer.ToText(detail[StringTable.GetString2(-1716985202)]);
                string itemAccount = BeepPlayer.ToText(detail[StringTable.GetString2(-1716778506)]);
                string detailAccount = BeepPlayer.ToText(detail[StringTable.GetString2(-1716722494)]);
                string detailReference = BeepPlayer.ToText(detail[StringTable.GetString2(-1716984757)]);
                decimal detailAmount = BeepPlayer.ToDecimal(detail[StringTable.GetString2(-1717011142)]);
                string memo = StringTable.GetString2(-1716985249) + itemCode + StringTable.GetString2(-1716771662) + itemAccount;

                if (recordType.Equals(StringTable.GetString2(-1716947663)))
                {
                    lookupBinder.PostMonthlyEntries(documentNo, postDate, detailAccount, decimal.Zero, detailAmount, memo, reference,
                        LookupBinder.DefaultReportOptions, StringTable.GetString2(-1716767707), detailReference, ref builder, ref sequence);
                }
                else if (recordType.Equals(StringTable.GetString2(-1716947668)))
                {
                    lookupBinder.PostMonthlyEntries(documentNo, postDate, detailAccount, decimal.Zero, detailAmount, memo, reference,
                        LookupBinder.DefaultReportOptions, StringTable.GetString2(-1716767571), detailReference, ref builder, ref sequence);
                }
            }

            // The posted flag is written for every row, and the post date only when the row is
            // posted, so unticking a row leaves its stored date unchanged.
            builder.BeginStatement(QueryBuilder2.QueryMode.Update, tableName);
            builder.AddValue(StringTable.GetString2(-1716983825), isPosted);
            if (isPosted)
            {
                builder.AddValue(StringTable.GetString2(-1717047604), postDate);
            }
            builder.AddCondition(StringTable.GetString2(-1716773040), StringTable.GetString2(-1716768230), documentNo, string.Empty);
            builder.AddToBatch();

            // Only posted rows get the entry for the row's own amount and account, which passes
            // the amount before zero.
            if (isPosted)
            {
                if (recordType.Equals(StringTable.GetString2(-1716947663)))
                {
                    lookupBinder.PostPeriodEntries(documentNo, postDate, counterAccount, string.Empty, amount, decimal.Zero, account, reference,
                        LookupBinder.DefaultReportOptions, StringTable.GetString2(-1716767707), string.Empty, ref builder, ref sequence);
                }
                else if (recordType.Equals(StringTable.GetString2(-1716947668)))
                {
                    lookupBinder.PostPeriodEntries(documentNo, postDate, counterAccount, string.Empty, amount, decimal.Zero, account, reference,
                        LookupBinder.DefaultReportOptions, StringTable.GetString2(-1716767571), string.Empty, ref builder, ref sequence);
                }
            }
        }

        // A zero error count means the whole batch succeeded. The builder is dropped afterwards
        // because a new one is created on each save.
        int errorCount = builder.ExecuteBatch(out errorMessage);
        builder = null;

        if (errorCount == 0)
        {
            // documentNo here still holds the last row read in the loop, or is empty when the grid
            // had no rows.
            EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Post, string.Empty, StringTable.GetString2(-1717442310), string.Empty,
                documentNo, EmptyMarker.AuditSeverity.Info, Bootstrapper.CurrentUser, Settings2.Remarks,
                BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName,
                Application.ProductVersion, MenuName);
            MessageBox.Show(string.Format(StringTable.GetString2(-1716536448)), AppInfo.ApplicationName,
                MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Returning to View before reloading stops refresh and close from asking about changes
            // that are already saved.
            editMode = BeepPlayer.EditMode.View;
            LoadData();
            return;
        }

        // On failure editMode is not reset and the grid keeps the user's edits, so the save can be
        // retried.
        ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1717442972)), errorMessage);
    }

    /// <summary>
    /// Clearing first matters because a DataTable can belong to only one DataSet, and adding
    /// resultTable again without removing it would throw.
    /// </summary>
    private void PreparePrintData()
    {
        printDataSet.Tables.Clear();

        if (resultTable == null)
        {
            MessageBox.Show(StringTable.GetString2(-1717442983), AppInfo.ApplicationName,
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }

        printDataSet.Tables.Add(resultTable);

        DataTable headerTable = null;
        ReportRowTable header = new ReportRowTable();

        // The company name comes from the live settings object or from the settings store,
        // depending on the highlight flag.
        if (Settings2.IsHighlighted)
        {
            header.SetValue(StringTable.GetString2(-1716755302), Settings2.CompanyName);
        }
        else
        {
            header.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        }

        // The custom branch sets three header lines, while the store branch sets four keys,
        // including one the custom branch does not touch.
        if (Settings2.UseCustomHeader)
        {
            header.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
            header.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
            header.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
        }
        else
        {
            header.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
            header.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
            header.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
            header.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
        }

        header.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
        header.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
        // The header also records the form title, the filter text and the search text, so the
        // report shows what produced the rows.
        header.SetValue(StringTable.GetString2(-1716754485), this.Text);
        header.SetValue(StringTable.GetString2(-1716733936), lookupFilter.Text);
        header.SetValue(StringTable.GetString2(-1716733938), txtSearch.Text);
        header.SetValue(StringTable.GetString2(-1716904430), reportTitle);

        headerTable = header.GetTable();
        printDataSet.Tables.Add(headerTable);
    }

    /// <summary>
    /// The style is applied first, then InitializeMode prepares the type and empties the filter,
    /// and LoadData runs last because it depends on both.
    /// </summary>
    private void RecordListForm2_Load(object sender, EventArgs e)
    {
        BeepPlayer.ApplyStyle(gridView);
        InitializeMode();
        LoadData();
    }

    /// <summary>
    /// Clearing the boxes does not search again. If the values change, their change events set
    /// filterChanged, so print stays blocked until the next search.
    /// </summary>
    private void btnClear_Click(object sender, EventArgs e)
    {
        txtSearch.EditValue = string.Empty;
        lookupFilter.EditValue = string.Empty;
    }

    private void btnSearch_Click(object sender, EventArgs e)
    {
        LoadData();
    }

    /// <summary>
    /// Handles the form's previewed keys and keys forwarded from the grid. F11 and F12 run save and
    /// refresh only while their buttons are enabled, and Ctrl+End closes the form.
    /// </summary>
    private void RecordListForm2_KeyDown(object sender, KeyEventArgs e)
    {
        // Return sends a key sequence from the table; the switch below still runs afterwards.
        if (e.KeyCode == Keys.Return)
        {
            SendKeys.Send(StringTable.GetString2(-1716776417));
        }

        switch (e.KeyCode)
        {
            case Keys.F11:
                e.Handled = true;
                if (btnSave.Enabled)
                    btnSave_Click(null, null);
                break;
            case Keys.F12:
                e.Handled = true;
                if (btnRefresh.Enabled)
                    btnRefresh_Click(null, null);
                break;
            case Keys.End:
                if (e.Control)
                    btnClose_Click(null, null);
                break;
            // Page Down moves focus to the grid, or from the grid on to the save button; Page Up
            // returns to the lookup filter.
            case Keys.Next:
                if (!gridControl.Focused)
                    gridControl.Focus();
                else
                    btnSave.Focus();
                break;
            case Keys.Prior:
                lookupFilter.Focus();
                break;
            default:
                break;
        }
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
        SaveChanges();
    }

    /// <summary>
    /// Unsaved edits prompt before reloading, because LoadData rebinds the grid and discards them.
    /// </summary>
    private void btnRefresh_Click(object sender, EventArgs e)
    {
        if (editMode == BeepPlayer.EditMode.Edit || editMode == BeepPlayer.EditMode.Delete)
        {
            if (MessageBox.Show(string.Format(StringTable.GetString2(-1717443037)), AppInfo.ApplicationName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
        }

        LoadData();
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// KeyPreview is off while the grid has focus, and gridControl_KeyDown forwards the keys
    /// instead. With both active, a key pressed in the grid would reach the form handler twice.
    /// </summary>
    private void gridControl_Enter(object sender, EventArgs e)
    {
        this.KeyPreview = false;
    }

    private void gridControl_Leave(object sender, EventArgs e)
    {
        this.KeyPreview = true;
    }

    /// <summary>
    /// With pending edits, both Yes and Cancel keep the form open, and only No lets it close.
    /// </summary>
    private void RecordListForm2_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (editMode == BeepPlayer.EditMode.Edit || editMode == BeepPlayer.EditMode.Add)
        {
            DialogResult result = MessageBox.Show(string.Format(StringTable.GetString2(-1716599790)), AppInfo.ApplicationName,
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                e.Cancel = true;
                return;
            }
            if (result == DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }
        }
    }

    /// <summary>
    /// Only the posted and post-date columns mark the form as edited, since the other columns
    /// cannot be edited.
    /// </summary>
    private void gridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
        if (e.Column.FieldName.Equals(StringTable.GetString2(-1716983825)))
        {
            MarkEdited();
            return;
        }

        if (e.Column.FieldName.Equals(StringTable.GetString2(-1716777468)))
        {
            MarkEdited();
        }
    }

    private void MarkEdited()
    {
        editMode = BeepPlayer.EditMode.Edit;
    }

    private void gridControl_KeyDown(object sender, KeyEventArgs e)
    {
        RecordListForm2_KeyDown(sender, e);
    }

    private void lookupFilter_EditValueChanged(object sender, EventArgs e)
    {
        filterChanged = true;
    }

    private void txtSearch_EditValueChanged(object sender, EventArgs e)
    {
        filterChanged = true;
    }

    /// <summary>
    /// Printing uses the last bound result. When the filters have changed since then, focus goes to
    /// the search button and nothing is printed.
    /// </summary>
    private void btnPrint_Click(object sender, EventArgs e)
    {
        if (filterChanged)
        {
            MessageBox.Show(StringTable.GetString2(-1717444107), AppInfo.ApplicationName,
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            btnSearch.Focus();
            return;
        }

        PreparePrintData();
        if (resultTable == null)
        {
            return;
        }

        QueryResultForm resultForm = new QueryResultForm(string.Empty, outputName);
        resultForm.SetResultSet(printDataSet);
        // Either record type sets the same output name.
        if (recordType.Equals(StringTable.GetString2(-1716947663)))
        {
            resultForm.SetOutputName(StringTable.GetString2(-1717442362));
        }
        else if (recordType.Equals(StringTable.GetString2(-1716947668)))
        {
            resultForm.SetOutputName(StringTable.GetString2(-1717442362));
        }
        resultForm.ShowDialog();
    }

    /// <summary>
    /// The design button is hidden by InitializeMode, so this runs only if it is made visible
    /// again. It follows the same filter check and data preparation as print.
    /// </summary>
    private void btnDesign_Click(object sender, EventArgs e)
    {
        string name = reportName;

        if (filterChanged)
        {
            MessageBox.Show(StringTable.GetString2(-1717444107), AppInfo.ApplicationName,
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            btnSearch.Focus();
            return;
        }

        PreparePrintData();
        if (resultTable == null)
        {
            return;
        }

        // The report file path is the startup folder, a table string, the report name and the
        // configured extension joined as plain strings.
        ReportActions.OpenReportForm(Application.StartupPath + StringTable.GetString2(-1716733029) + name + Settings2.ReportFileExtension, printDataSet);
    }

    /// <summary>
    /// Turns off the grid's built-in popup menus.
    /// </summary>
    private void gridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: the filters are on the top panel, the action buttons and total on the
    /// bottom panel, and the grid fills the rest. Only the posted and post-date columns lack
    /// AllowEdit set to false, so they are the only editable columns.
    /// </summary>
    private void InitializeComponent()
    {
        this.panelTop = new Panel();
        this.btnClear = new SimpleButton();
        this.btnSearch = new SimpleButton();
        this.lblSearch = new LabelControl();
        this.txtSearch = new TextEdit();
        this.lblLookup = new LabelControl();
        this.lookupFilter = new LookUpEdit();
        this.panelBottom = new Panel();
        this.btnDesign = new SimpleButton();
        this.btnPrint = new SimpleButton();
        this.btnRefresh = new SimpleButton();
        this.panelTotal = new Panel();
        this.btnClose = new SimpleButton();
        this.txtTotal = new TextEdit();
        this.lblTotal = new LabelControl();
        this.btnSave = new SimpleButton();
        this.gridControl = new DevExpress.XtraGrid.GridControl();
        this.gridView = new GridView();
        this.colDocumentNo = new GridColumn();
        this.colReference = new GridColumn();
        this.colPartner = new GridColumn();
        this.colDate = new GridColumn();
        this.colAmount = new GridColumn();
        this.colDescription = new GridColumn();
        this.colAccount = new GridColumn();
        this.colPosted = new GridColumn();
        this.repositoryCheckEdit = new RepositoryItemCheckEdit();
        this.colPostDate = new GridColumn();
        this.panelTop.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookupFilter.Properties)).BeginInit();
        this.panelBottom.SuspendLayout();
        this.panelTotal.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtTotal.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryCheckEdit)).BeginInit();
        this.SuspendLayout();
        // 
        // panelTop
        // 
        this.panelTop.Controls.Add(this.btnClear);
        this.panelTop.Controls.Add(this.btnSearch);
        this.panelTop.Controls.Add(this.lblSearch);
        this.panelTop.Controls.Add(this.txtSearch);
        this.panelTop.Controls.Add(this.lblLookup);
        this.panelTop.Controls.Add(this.lookupFilter);
        this.panelTop.Dock = DockStyle.Top;
        this.panelTop.Location = new System.Drawing.Point(0, 0);
        this.panelTop.Name = StringTable.GetString2(-1716762223);
        this.panelTop.Size = new System.Drawing.Size(757, 73);
        this.panelTop.TabIndex = 0;
        // 
        // btnClear
        // 
        this.btnClear.Image = iResLib.Properties.Resources.refresh_16;
        this.btnClear.ImageLocation = ImageLocation.MiddleLeft;
        this.btnClear.Location = new System.Drawing.Point(495, 36);
        this.btnClear.Name = StringTable.GetString2(-1716739924);
        this.btnClear.Size = new System.Drawing.Size(42, 24);
        this.btnClear.TabIndex = 5;
        this.btnClear.Click += new EventHandler(this.btnClear_Click);
        // 
        // btnSearch
        // 
        this.btnSearch.Image = iResLib.Properties.Resources.magnifier;
        this.btnSearch.Location = new System.Drawing.Point(427, 36);
        this.btnSearch.Name = StringTable.GetString2(-1716739977);
        this.btnSearch.Size = new System.Drawing.Size(62, 24);
        this.btnSearch.TabIndex = 4;
        this.btnSearch.Text = StringTable.GetString2(-1717484119);
        this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
        // 
        // lblSearch
        // 
        this.lblSearch.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.lblSearch.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblSearch.Location = new System.Drawing.Point(5, 41);
        this.lblSearch.Name = StringTable.GetString2(-1716773791);
        this.lblSearch.Size = new System.Drawing.Size(76, 13);
        this.lblSearch.TabIndex = 2;
        this.lblSearch.Text = StringTable.GetString2(-1717046889);
        // 
        // txtSearch
        // 
        this.txtSearch.Location = new System.Drawing.Point(87, 38);
        this.txtSearch.Name = StringTable.GetString2(-1717073471);
        this.txtSearch.Size = new System.Drawing.Size(334, 20);
        this.txtSearch.TabIndex = 3;
        this.txtSearch.EditValueChanged += new EventHandler(this.txtSearch_EditValueChanged);
        // 
        // lblLookup
        // 
        this.lblLookup.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.lblLookup.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblLookup.Location = new System.Drawing.Point(5, 15);
        this.lblLookup.Name = StringTable.GetString2(-1717444221);
        this.lblLookup.Size = new System.Drawing.Size(76, 13);
        this.lblLookup.TabIndex = 0;
        this.lblLookup.Text = StringTable.GetString2(-1716758595);
        // 
        // lookupFilter
        // 
        this.lookupFilter.Location = new System.Drawing.Point(87, 12);
        this.lookupFilter.Name = StringTable.GetString2(-1716758301);
        this.lookupFilter.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        this.lookupFilter.Properties.NullText = string.Empty;
        this.lookupFilter.Size = new System.Drawing.Size(129, 20);
        this.lookupFilter.TabIndex = 1;
        this.lookupFilter.EditValueChanged += new EventHandler(this.lookupFilter_EditValueChanged);
        // 
        // panelBottom
        // 
        this.panelBottom.Controls.Add(this.btnDesign);
        this.panelBottom.Controls.Add(this.btnPrint);
        this.panelBottom.Controls.Add(this.btnRefresh);
        this.panelBottom.Controls.Add(this.panelTotal);
        this.panelBottom.Controls.Add(this.btnSave);
        this.panelBottom.Dock = DockStyle.Bottom;
        this.panelBottom.Location = new System.Drawing.Point(0, 335);
        this.panelBottom.Name = StringTable.GetString2(-1716762362);
        this.panelBottom.Size = new System.Drawing.Size(757, 66);
        this.panelBottom.TabIndex = 2;
        // 
        // btnDesign
        // 
        this.btnDesign.Image = iResLib.Properties.Resources.design_16;
        this.btnDesign.Location = new System.Drawing.Point(299, 30);
        this.btnDesign.Name = StringTable.GetString2(-1716765361);
        this.btnDesign.Size = new System.Drawing.Size(84, 30);
        this.btnDesign.TabIndex = 34;
        this.btnDesign.Text = StringTable.GetString2(-1716765377);
        this.btnDesign.Click += new EventHandler(this.btnDesign_Click);
        // 
        // btnPrint
        // 
        this.btnPrint.Image = iResLib.Properties.Resources.printer;
        this.btnPrint.Location = new System.Drawing.Point(209, 30);
        this.btnPrint.Name = StringTable.GetString2(-1716754710);
        this.btnPrint.Size = new System.Drawing.Size(84, 30);
        this.btnPrint.TabIndex = 33;
        this.btnPrint.Text = StringTable.GetString2(-1716754725);
        this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
        // 
        // btnRefresh
        // 
        this.btnRefresh.Image = iResLib.Properties.Resources.refresh_16;
        this.btnRefresh.Location = new System.Drawing.Point(99, 30);
        this.btnRefresh.Name = StringTable.GetString2(-1716765406);
        this.btnRefresh.Size = new System.Drawing.Size(84, 30);
        this.btnRefresh.TabIndex = 1;
        this.btnRefresh.Text = StringTable.GetString2(-1716773378);
        this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
        // 
        // panelTotal
        // 
        this.panelTotal.Controls.Add(this.btnClose);
        this.panelTotal.Controls.Add(this.txtTotal);
        this.panelTotal.Controls.Add(this.lblTotal);
        this.panelTotal.Dock = DockStyle.Right;
        this.panelTotal.Location = new System.Drawing.Point(467, 0);
        this.panelTotal.Name = StringTable.GetString2(-1716762359);
        this.panelTotal.Size = new System.Drawing.Size(290, 66);
        this.panelTotal.TabIndex = 2;
        // 
        // btnClose
        // 
        this.btnClose.Image = iResLib.Properties.Resources.Tutup_16;
        this.btnClose.Location = new System.Drawing.Point(198, 30);
        this.btnClose.Name = StringTable.GetString2(-1716754758);
        this.btnClose.Size = new System.Drawing.Size(84, 30);
        this.btnClose.TabIndex = 2;
        this.btnClose.Text = StringTable.GetString2(-1716754773);
        this.btnClose.Click += new EventHandler(this.btnClose_Click);
        // 
        // txtTotal
        // 
        this.txtTotal.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.txtTotal.Location = new System.Drawing.Point(157, 6);
        this.txtTotal.Name = StringTable.GetString2(-1716697100);
        this.txtTotal.Properties.Appearance.Options.UseTextOptions = true;
        this.txtTotal.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.txtTotal.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.txtTotal.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        this.txtTotal.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
        this.txtTotal.Properties.EditFormat.FormatType = FormatType.Numeric;
        this.txtTotal.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.txtTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtTotal.Properties.ReadOnly = true;
        this.txtTotal.Size = new System.Drawing.Size(125, 20);
        this.txtTotal.TabIndex = 1;
        this.txtTotal.TabStop = false;
        // 
        // lblTotal
        // 
        this.lblTotal.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.lblTotal.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblTotal.Location = new System.Drawing.Point(101, 9);
        this.lblTotal.Name = StringTable.GetString2(-1716764885);
        this.lblTotal.Size = new System.Drawing.Size(50, 13);
        this.lblTotal.TabIndex = 0;
        this.lblTotal.Text = StringTable.GetString2(-1716721872);
        // 
        // btnSave
        // 
        this.btnSave.Image = iResLib.Properties.Resources.save;
        this.btnSave.Location = new System.Drawing.Point(9, 30);
        this.btnSave.Name = StringTable.GetString2(-1716764821);
        this.btnSave.Size = new System.Drawing.Size(84, 30);
        this.btnSave.TabIndex = 0;
        this.btnSave.Text = StringTable.GetString2(-1716764837);
        this.btnSave.Click += new EventHandler(this.btnSave_Click);
        // 
        // gridControl
        // 
        this.gridControl.Dock = DockStyle.Fill;
        this.gridControl.Location = new System.Drawing.Point(0, 73);
        this.gridControl.MainView = this.gridView;
        this.gridControl.Name = StringTable.GetString2(-1716756042);
        this.gridControl.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryCheckEdit});
        this.gridControl.Size = new System.Drawing.Size(757, 262);
        this.gridControl.TabIndex = 1;
        this.gridControl.ViewCollection.AddRange(new BaseView[] {
            this.gridView});
        this.gridControl.Enter += new EventHandler(this.gridControl_Enter);
        this.gridControl.KeyDown += new KeyEventHandler(this.gridControl_KeyDown);
        this.gridControl.Leave += new EventHandler(this.gridControl_Leave);
        // 
        // gridView
        // 
        this.gridView.Columns.AddRange(new GridColumn[] {
            this.colDocumentNo,
            this.colReference,
            this.colPartner,
            this.colDate,
            this.colAmount,
            this.colDescription,
            this.colAccount,
            this.colPosted,
            this.colPostDate});
        this.gridView.GridControl = this.gridControl;
        this.gridView.Name = StringTable.GetString2(-1716756039);
        this.gridView.OptionsView.ShowGroupPanel = false;
        this.gridView.PopupMenuShowing += new PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
        this.gridView.CellValueChanged += new CellValueChangedEventHandler(this.gridView_CellValueChanged);
        // 
        // colDocumentNo
        // 
        this.colDocumentNo.AppearanceHeader.Options.UseTextOptions = true;
        this.colDocumentNo.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colDocumentNo.Caption = StringTable.GetString2(-1716756053);
        this.colDocumentNo.FieldName = StringTable.GetString2(-1716773040);
        this.colDocumentNo.Name = StringTable.GetString2(-1717045494);
        this.colDocumentNo.OptionsColumn.AllowEdit = false;
        this.colDocumentNo.OptionsColumn.AllowFocus = false;
        this.colDocumentNo.OptionsColumn.ReadOnly = true;
        this.colDocumentNo.OptionsFilter.AllowAutoFilter = false;
        this.colDocumentNo.OptionsFilter.AllowFilter = false;
        this.colDocumentNo.Visible = true;
        this.colDocumentNo.VisibleIndex = 0;
        this.colDocumentNo.Width = 119;
        // 
        // colReference
        // 
        this.colReference.AppearanceHeader.Options.UseTextOptions = true;
        this.colReference.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colReference.Caption = StringTable.GetString2(-1716973418);
        this.colReference.FieldName = StringTable.GetString2(-1716708561);
        this.colReference.Name = StringTable.GetString2(-1717484428);
        this.colReference.OptionsColumn.AllowEdit = false;
        this.colReference.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colReference.OptionsFilter.AllowAutoFilter = false;
        this.colReference.OptionsFilter.AllowFilter = false;
        this.colReference.Visible = true;
        this.colReference.VisibleIndex = 1;
        // 
        // colPartner
        // 
        this.colPartner.AppearanceHeader.Options.UseTextOptions = true;
        this.colPartner.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colPartner.Caption = StringTable.GetString2(-1716733406);
        this.colPartner.FieldName = StringTable.GetString2(-1716938344);
        this.colPartner.Name = StringTable.GetString2(-1716733426);
        this.colPartner.OptionsColumn.AllowEdit = false;
        this.colPartner.OptionsFilter.AllowAutoFilter = false;
        this.colPartner.OptionsFilter.AllowFilter = false;
        this.colPartner.Visible = true;
        this.colPartner.VisibleIndex = 2;
        this.colPartner.Width = 178;
        // 
        // colDate
        // 
        this.colDate.AppearanceHeader.Options.UseTextOptions = true;
        this.colDate.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colDate.Caption = StringTable.GetString2(-1716753098);
        this.colDate.FieldName = StringTable.GetString2(-1716777607);
        this.colDate.Name = StringTable.GetString2(-1716748249);
        this.colDate.OptionsColumn.AllowEdit = false;
        this.colDate.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colDate.OptionsFilter.AllowAutoFilter = false;
        this.colDate.OptionsFilter.AllowFilter = false;
        this.colDate.Visible = true;
        this.colDate.VisibleIndex = 3;
        this.colDate.Width = 67;
        // 
        // colAmount
        // 
        this.colAmount.AppearanceHeader.Options.UseTextOptions = true;
        this.colAmount.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colAmount.Caption = StringTable.GetString2(-1717045664);
        this.colAmount.FieldName = StringTable.GetString2(-1716984828);
        this.colAmount.Name = StringTable.GetString2(-1716748270);
        this.colAmount.OptionsColumn.AllowEdit = false;
        this.colAmount.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colAmount.OptionsFilter.AllowAutoFilter = false;
        this.colAmount.OptionsFilter.AllowFilter = false;
        this.colAmount.Visible = true;
        this.colAmount.VisibleIndex = 4;
        this.colAmount.Width = 91;
        // 
        // colDescription
        // 
        this.colDescription.AppearanceHeader.Options.UseTextOptions = true;
        this.colDescription.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colDescription.Caption = StringTable.GetString2(-1717442376);
        this.colDescription.FieldName = StringTable.GetString2(-1716732520);
        this.colDescription.Name = StringTable.GetString2(-1716732772);
        this.colDescription.OptionsColumn.AllowEdit = false;
        this.colDescription.OptionsColumn.ReadOnly = true;
        this.colDescription.OptionsFilter.AllowAutoFilter = false;
        this.colDescription.OptionsFilter.AllowFilter = false;
        this.colDescription.Visible = true;
        this.colDescription.VisibleIndex = 5;
        this.colDescription.Width = 123;
        // 
        // colAccount
        // 
        this.colAccount.AppearanceHeader.Options.UseTextOptions = true;
        this.colAccount.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colAccount.Caption = StringTable.GetString2(-1716756119);
        this.colAccount.FieldName = StringTable.GetString2(-1716778506);
        this.colAccount.Name = StringTable.GetString2(-1717442412);
        this.colAccount.OptionsColumn.AllowEdit = false;
        this.colAccount.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colAccount.OptionsFilter.AllowAutoFilter = false;
        this.colAccount.OptionsFilter.AllowFilter = false;
        this.colAccount.Visible = true;
        this.colAccount.VisibleIndex = 6;
        // 
        // colPosted
        // 
        this.colPosted.AppearanceHeader.Options.UseTextOptions = true;
        this.colPosted.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colPosted.Caption = StringTable.GetString2(-1717444254);
        this.colPosted.ColumnEdit = this.repositoryCheckEdit;
        this.colPosted.FieldName = StringTable.GetString2(-1716983825);
        this.colPosted.Name = StringTable.GetString2(-1716600276);
        this.colPosted.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colPosted.OptionsFilter.AllowAutoFilter = false;
        this.colPosted.OptionsFilter.AllowFilter = false;
        this.colPosted.Visible = true;
        this.colPosted.VisibleIndex = 7;
        this.colPosted.Width = 72;
        // 
        // repositoryCheckEdit
        // 
        this.repositoryCheckEdit.AutoHeight = false;
        this.repositoryCheckEdit.Name = StringTable.GetString2(-1717444257);
        // 
        // colPostDate
        // 
        this.colPostDate.AppearanceHeader.Options.UseTextOptions = true;
        this.colPostDate.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colPostDate.Caption = StringTable.GetString2(-1717444275);
        this.colPostDate.FieldName = StringTable.GetString2(-1716777468);
        this.colPostDate.Name = StringTable.GetString2(-1716856476);
        this.colPostDate.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colPostDate.OptionsFilter.AllowAutoFilter = false;
        this.colPostDate.OptionsFilter.AllowFilter = false;
        this.colPostDate.Visible = true;
        this.colPostDate.VisibleIndex = 8;
        this.colPostDate.Width = 86;
        // 
        // RecordListForm2
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(757, 401);
        this.Controls.Add(this.gridControl);
        this.Controls.Add(this.panelBottom);
        this.Controls.Add(this.panelTop);
        this.KeyPreview = true;
        this.Name = StringTable.GetString2(-1717442419);
        this.Text = StringTable.GetString2(-1717442438);
        this.FormClosing += new FormClosingEventHandler(this.RecordListForm2_FormClosing);
        this.Load += new EventHandler(this.RecordListForm2_Load);
        this.KeyDown += new KeyEventHandler(this.RecordListForm2_KeyDown);
        this.panelTop.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lookupFilter.Properties)).EndInit();
        this.panelBottom.ResumeLayout(false);
        this.panelTotal.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.txtTotal.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryCheckEdit)).EndInit();
        this.ResumeLayout(false);
    }
}
