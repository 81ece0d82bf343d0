/*
 * Shows one customer's ledger for a date range in a grid, and lets the user adjust its balance or
 * delete an entry. On load the range is set to the current month and the customer lookup is
 * filled. Show and Open call LoadLedger, which builds an opening sum from two queries, copies the
 * period rows from a third query into ledgerTable, binds that table to the grid and publishes the
 * running total. selectedCode, selectedName, balance and calculatedBalance carry state between
 * LoadLedger, the adjust dialog and the record picker. The adjust button is enabled by Show or
 * Open and disabled by any later change to the dates or the customer.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

/// <summary>
/// Window that owns the ledger grid, its filter editors and the per-customer state that the
/// handlers below share.
/// </summary>
public sealed class SalesLedgerForm : XtraForm
{
    /// <summary>
    /// Reference of the entry chosen through the adjust dialog or the record picker, passed as a
    /// parameter to LoadLedger's third query. Show resets it to empty.
    /// </summary>
    private string selectedCode = string.Empty;
    /// <summary>
    /// Entry name that goes with selectedCode. It is handed back to the adjust dialog the next time
    /// it opens.
    /// </summary>
    private string selectedName = string.Empty;
    private PostgresAccess database;
    private CommissionCalculator commissionCalculator;
    private LookupService lookupService;
    private PriceCalculator2 priceCalculator;
    /// <summary>
    /// Running total from the last full LoadLedger, or the dialog's balance after an adjustment. It
    /// is sent to the adjust dialog through SetNewLimit.
    /// </summary>
    private decimal balance;
    /// <summary>
    /// Running total from the last full LoadLedger, sent to the adjust dialog through
    /// SetCurrentLimit. Show and Open zero it first.
    /// </summary>
    private decimal calculatedBalance;
    /// <summary>
    /// Rows bound to ledgerGrid. Its column keys must match the grid columns' FieldName values set
    /// in InitializeComponent, or the grid shows empty cells.
    /// </summary>
    private DataTable ledgerTable;
    /// <summary>
    /// Used for the access checks that guard adjusting and deleting. The checks that ask for
    /// authorization also return who authorized the action.
    /// </summary>
    private Bootstrapper bootstrapper;
    private IContainer components;
    private LabelControl customerLabel;
    private LookUpEdit customerLookup;
    private SimpleButton customerPickButton;
    private DateEdit endDateEdit;
    private LabelControl toLabel;
    private LabelControl periodLabel;
    private DateEdit startDateEdit;
    private SimpleButton showButton;
    private PanelControl bottomPanel;
    private SimpleButton closeButton;
    private PanelControl topPanel;
    private DevExpress.XtraGrid.GridControl ledgerGrid;
    private GridView ledgerView;
    private DevExpress.XtraGrid.Columns.GridColumn codeColumn;
    private DevExpress.XtraGrid.Columns.GridColumn dateColumn;
    private DevExpress.XtraGrid.Columns.GridColumn balanceColumn;
    private DevExpress.XtraGrid.Columns.GridColumn amountColumn;
    private SimpleButton postButton;
    private SimpleButton openButton;
    private SimpleButton adjustButton;
    private TextEdit totalEdit;
    private LabelControl totalLabel;
    private DevExpress.XtraGrid.Columns.GridColumn typeColumn;
    private SimpleButton deleteButton;
    private DevExpress.XtraGrid.Columns.GridColumn remarksColumn;

    /// <summary>
    /// InitializeComponent runs first so every control exists before the form is used. The
    /// database, lookup and price helpers all share SharedState.CurrentSession.
    /// </summary>
    public SalesLedgerForm()
    {
        this.InitializeComponent();
        this.database = new PostgresAccess(SharedState.CurrentSession);
        this.commissionCalculator = new CommissionCalculator();
        this.lookupService = new LookupService(SharedState.CurrentSession);
        this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        this.bootstrapper = new Bootstrapper();
    }

    /// <summary>
    /// Replaces ledgerTable with a fresh empty table, so each load starts with no rows. It has six
    /// columns: the two typed decimal back the amount and balance grid columns, and the other four
    /// are string columns because Columns.Add(string) defaults to string.
    /// </summary>
    private void CreateLedgerTable()
    {
        this.ledgerTable = null;
        this.ledgerTable = new DataTable(StringTable.GetString2(-1717543739));
        this.ledgerTable.Columns.Add(StringTable.GetString2(-1716773040));
        this.ledgerTable.Columns.Add(StringTable.GetString2(-1716755260));
        this.ledgerTable.Columns.Add(StringTable.GetString2(-1716777468));
        this.ledgerTable.Columns.Add(StringTable.GetString2(-1716916345), typeof(decimal));
        this.ledgerTable.Columns.Add(StringTable.GetString2(-1716533569), typeof(decimal));
        this.ledgerTable.Columns.Add(StringTable.GetString2(-1716778506));
    }

    private void SalesLedgerForm_Load(object sender, EventArgs e)
    {
        this.InitializeForm();
    }

    /// <summary>
    /// Runs once from the Load event, after InitializeComponent has wired the handlers.
    /// </summary>
    private void InitializeForm()
    {
        this.CreateLedgerTable();
        DateTime startDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        DateTime endDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        // The end is the first of next month minus one second, so in a 30-day month it is day 30
        // at 23:59:59 and covers the whole last day.
        endDate = endDate.AddMonths(1).AddSeconds(-1.0);
        // Setting these dates raises the EditValueChanged handlers, which disable the adjust
        // button, so it starts disabled.
        this.startDateEdit.EditValue = startDate;
        this.endDateEdit.EditValue = endDate;
        this.lookupService.LoadLookupByCode(this.customerLookup, StringTable.GetString2(-1716759487));
        BeepPlayer.FormatAmount(this.amountColumn);
        BeepPlayer.FormatAmount(this.balanceColumn);
        BeepPlayer.FormatAmount(this.totalEdit, false);
        BeepPlayer.ApplyStyle(this.ledgerView);
        BeepPlayer.ApplyStyle(this.balanceColumn);
        BeepPlayer.ApplyStyle(this.codeColumn);
        BeepPlayer.ApplyStyle(this.typeColumn);
        BeepPlayer.ApplyStyle(this.dateColumn);
        BeepPlayer.ApplyStyle(this.amountColumn);
    }

    /// <summary>
    /// Builds the ledger in three steps. The first query sums the opening amount for the customer
    /// from yearStart. The second query adds its rows to that sum and writes one summary row per
    /// result. The third query appends the period rows, and each row's balance-column value is
    /// added to runningBalance. Example: first query rows summing to 100, a second query row of 20,
    /// then period balances 5 and -3 give summary balance 120 and a total of 122. If the second
    /// query returns no rows, runningBalance stays 0.
    /// </summary>
    private void LoadLedger()
    {
        decimal openingBalance = 0M;
        decimal runningBalance = 0M;
        // Convert.ToString turns a null EditValue into an empty string, so null, empty and
        // whitespace-only values all count as no customer.
        if (Convert.ToString(this.customerLookup.EditValue).Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1717543755), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            this.customerLookup.Focus();
            return;
        }
        this.CreateLedgerTable();
        string query = string.Empty;
        DataTable table = null;
        DateTime startDate = this.startDateEdit.DateTime;
        DateTime endDate = this.endDateEdit.DateTime;
        // Settings2.OpeningMonth is passed as the month argument of the DateTime constructor, so it
        // must be 1 to 12 or the constructor throws ArgumentOutOfRangeException.
        DateTime yearStart = new DateTime(Settings2.StartYear, Settings2.OpeningMonth, 1);
        query = StringTable.GetString2(-1716526530);
        this.database.Prepare(query);
        // The first query filters on the customer and yearStart, not on the chosen start date.
        this.database.AddParameter(StringTable.GetString2(-1716523680), this.customerLookup.EditValue);
        this.database.AddParameter(StringTable.GetString2(-1716523691), yearStart);
        table = null;
        // A positive result from Fill stops the load here. ledgerTable has already been
        // rebuilt, but it is not yet bound, so the grid and the total keep what they showed
        // before.
        if (this.database.Fill(StringTable.GetString2(-1716523705), ref table, true) > 0)
        {
            return;
        }
        foreach (DataRow row in table.Rows)
        {
            decimal amount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716775270)]);
            openingBalance += amount;
        }
        // Same parameter names as the first query, but this time the date bound is the start date
        // from the editor.
        query = StringTable.GetString2(-1717543768);
        this.database.Prepare(query);
        this.database.AddParameter(StringTable.GetString2(-1716523680), this.customerLookup.EditValue);
        this.database.AddParameter(StringTable.GetString2(-1716523691), startDate);
        table = null;
        if (this.database.Fill(StringTable.GetString2(-1716523705), ref table, true) > 0)
        {
            return;
        }
        foreach (DataRow row2 in table.Rows)
        {
            decimal amount = BeepPlayer.ToDecimal(row2[StringTable.GetString2(-1716775270)]);
            openingBalance += amount;
            // runningBalance is reset to the cumulative sum on every row, so after this loop it
            // equals openingBalance plus the second query's amounts.
            runningBalance = openingBalance;
            // Each result row becomes a summary row with fixed code and type texts, dated at the
            // editor's start date. Only the balance column is set, and the amount column stays
            // DBNull.
            DataRow row3 = this.ledgerTable.NewRow();
            row3[StringTable.GetString2(-1716773040)] = StringTable.GetString2(-1716774219);
            row3[StringTable.GetString2(-1716777468)] = this.startDateEdit.DateTime;
            row3[StringTable.GetString2(-1716755260)] = StringTable.GetString2(-1716737817);
            row3[StringTable.GetString2(-1716533569)] = runningBalance;
            this.ledgerTable.Rows.Add(row3);
        }
        query = StringTable.GetString2(-1717543076);
        // The stored query text is wrapped between a fixed prefix and suffix before it is
        // prepared.
        query = StringTable.GetString2(-1717190312) + query + StringTable.GetString2(-1717544491);
        this.database.Prepare(query);
        this.database.AddParameter(StringTable.GetString2(-1717026524), startDate);
        this.database.AddParameter(StringTable.GetString2(-1716870112), endDate);
        this.database.AddParameter(StringTable.GetString2(-1716523680), this.customerLookup.EditValue);
        // selectedCode is empty after Show and holds an entry reference after Adjust or Open.
        this.database.AddParameter(StringTable.GetString2(-1717558111), this.selectedCode);
        table = null;
        if (this.database.Fill(StringTable.GetString2(-1716569573), ref table, true) > 0)
        {
            return;
        }
        foreach (DataRow row1 in table.Rows)
        {
            DataRow row4 = this.ledgerTable.NewRow();
            row4[StringTable.GetString2(-1716773040)] = BeepPlayer.ToText(row1[StringTable.GetString2(-1716773040)]);
            row4[StringTable.GetString2(-1716755260)] = BeepPlayer.ToText(row1[StringTable.GetString2(-1716755260)]);
            row4[StringTable.GetString2(-1716777468)] = BeepPlayer.ToText(row1[StringTable.GetString2(-1716777468)]);
            row4[StringTable.GetString2(-1716916345)] = BeepPlayer.ToDecimal(row1[StringTable.GetString2(-1716916345)]);
            row4[StringTable.GetString2(-1716533569)] = BeepPlayer.ToDecimal(row1[StringTable.GetString2(-1716533569)]);
            row4[StringTable.GetString2(-1716778506)] = BeepPlayer.ToText(row1[StringTable.GetString2(-1716778506)]);
            this.ledgerTable.Rows.Add(row4);
            // The total accumulates the value bound to balanceColumn, not the one bound to
            // amountColumn.
            runningBalance += BeepPlayer.ToDecimal(row1[StringTable.GetString2(-1716533569)]);
        }
        // Captures the selected row before rebinding. With no selection, indexing the empty array
        // throws and index stays -1.
        int index = -1;
        try
        {
            index = this.ledgerView.GetSelectedRows()[0];
        }
        catch (Exception)
        {
        }
        this.ledgerView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
        this.ledgerView.OptionsSelection.MultiSelect = true;
        this.ledgerGrid.DataSource = this.ledgerTable;
        this.ledgerView.ClearSelection();
        // Reselects the same row position in the new data. When index is -1, the view is left with
        // no selection.
        this.ledgerView.SelectRow(index);
        // Both balance fields and the big total box get the same final figure. They are only
        // updated when all three queries succeed.
        this.calculatedBalance = runningBalance;
        this.balance = runningBalance;
        this.totalEdit.EditValue = runningBalance;
    }

    private void PostEntries()
    {
    }

    /// <summary>
    /// A result of 1 means the picker confirmed a choice. Any other result clears the customer.
    /// Either way, the change to EditValue disables the adjust button.
    /// </summary>
    private void customerPickButton_Click(object sender, EventArgs e)
    {
        ItemPickerForm4 picker = new ItemPickerForm4();
        if (picker.ShowPicker() != 1)
        {
            this.customerLookup.EditValue = string.Empty;
        }
        else
        {
            // The lookup list is refreshed before the picked key is assigned, so the value is set
            // against the current list.
            this.lookupService.LoadLookupByCode(this.customerLookup, StringTable.GetString2(-1716759487));
            this.customerLookup.EditValue = picker.GetResult();
        }
    }

    /// <summary>
    /// Clears the entry selection and both balances before loading, so the third query runs with an
    /// empty selectedCode. Adjust is enabled only when a customer is set, even if LoadLedger then
    /// stops early.
    /// </summary>
    private void showButton_Click(object sender, EventArgs e)
    {
        this.selectedCode = string.Empty;
        this.selectedName = string.Empty;
        this.balance = 0M;
        this.calculatedBalance = 0M;
        this.SetPostEnabled(true);
        this.SetAdjustEnabled(!Convert.ToString(this.customerLookup.EditValue).Trim().Equals(string.Empty));
        this.LoadLedger();
    }

    private void postButton_Click(object sender, EventArgs e)
    {
        this.PostEntries();
    }

    private void closeButton_Click(object sender, EventArgs e)
    {
        base.Close();
    }

    /// <summary>
    /// Setting Allow to false suppresses the grid's built-in context menu.
    /// </summary>
    private void ledgerView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }

    /// <summary>
    /// Opening the dialog needs access with authorization, and the name returned by that check is
    /// handed to the dialog. A second check, without a prompt, decides whether the dialog allows an
    /// override. On a result of 1, the dialog's reference, name and balance replace the form state,
    /// and the ledger is reloaded with that reference.
    /// </summary>
    private void adjustButton_Click(object sender, EventArgs e)
    {
        string authorizedBy;
        if (!this.bootstrapper.HasAccess(StringTable.GetString2(-1717563341), Bootstrapper.AccessLevel.Open, true, out authorizedBy))
        {
            return;
        }
        bool canApprove = this.bootstrapper.HasAccess(StringTable.GetString2(-1717562427), Bootstrapper.AccessLevel.Approve, false);
        EntryDialog2 dialog = new EntryDialog2();
        dialog.SetEntryName(this.selectedName);
        dialog.SetCustomerCode(this.customerLookup.EditValue.ToString());
        dialog.SetStartDate(this.startDateEdit.DateTime);
        dialog.SetEndDate(this.endDateEdit.DateTime);
        dialog.SetNewLimit(this.balance);
        dialog.SetAllowOverride(canApprove);
        dialog.SetCurrentLimit(this.calculatedBalance);
        dialog.AuthorizedBy = authorizedBy;
        if (dialog.ShowAndGetResult() == 1)
        {
            this.SetPostEnabled(false);
            this.selectedCode = dialog.GetReference();
            this.selectedName = dialog.GetEntryName();
            this.totalEdit.EditValue = dialog.GetBalance();
            // balance is read back from the edit box, so it holds the dialog's figure until
            // LoadLedger overwrites it with the new running total.
            this.balance = BeepPlayer.ToDecimal(this.totalEdit.EditValue);
            this.LoadLedger();
        }
    }

    /// <summary>
    /// Needs a customer. If the picker has no records for that customer, only a message is shown.
    /// After a confirmed pick, the form takes the entry, dates and customer from the picker, and
    /// reloads only when the picked code is not empty.
    /// </summary>
    private void openButton_Click(object sender, EventArgs e)
    {
        if (Convert.ToString(this.customerLookup.EditValue).Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1717543755), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            this.customerLookup.Focus();
            return;
        }
        RecordPickerForm2 picker = new RecordPickerForm2(this.customerLookup.EditValue.ToString());
        if (picker.GetRowCount() <= 0)
        {
            MessageBox.Show(StringTable.GetString2(-1717544528), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            picker = null;
        }
        else if (picker.ShowPicker() == 1)
        {
            this.selectedCode = picker.GetSelectedCode().Trim();
            this.selectedName = picker.GetSelectedName().Trim();
            this.calculatedBalance = 0M;
            // Assigning the dates and customer raises the EditValueChanged handlers, which disable
            // adjust. So SetAdjustEnabled(true) must come after these assignments.
            this.startDateEdit.EditValue = picker.GetStartDate();
            this.endDateEdit.EditValue = picker.GetEndDate();
            this.customerLookup.EditValue = picker.GetSelectedKey();
            if (!this.selectedCode.Equals(string.Empty))
            {
                this.SetPostEnabled(false);
                this.SetAdjustEnabled(true);
                this.LoadLedger();
            }
        }
    }

    private void SetPostEnabled(bool flag)
    {
        this.postButton.Enabled = flag;
    }

    private void SetAdjustEnabled(bool flag)
    {
        this.adjustButton.Enabled = flag;
    }

    /// <summary>
    /// Any change to the date range or customer invalidates the loaded ledger for adjusting, until
    /// Show or Open runs again.
    /// </summary>
    private void startDateEdit_EditValueChanged(object sender, EventArgs e)
    {
        this.SetAdjustEnabled(false);
    }

    private void endDateEdit_EditValueChanged(object sender, EventArgs e)
    {
        this.SetAdjustEnabled(false);
    }

    private void customerLookup_EditValueChanged(object sender, EventArgs e)
    {
        this.SetAdjustEnabled(false);
    }

    /// <summary>
    /// Any failure while reading the selected row's code or type, such as no selection or a null
    /// cell, ends with an error message before any access check. Deletion is allowed only for one
    /// entry type, whose string is also used as the lock key.
    /// </summary>
    private void deleteButton_Click(object sender, EventArgs e)
    {
        int index = -1;
        string code = string.Empty;
        string entryType = string.Empty;
        string message = string.Empty;
        try
        {
            index = this.ledgerView.GetSelectedRows()[0];
            code = this.ledgerView.GetRowCellValue(index, StringTable.GetString2(-1716773040)).ToString();
            entryType = this.ledgerView.GetRowCellValue(index, StringTable.GetString2(-1716755260)).ToString();
        }
        catch (Exception)
        {
            message = StringTable.GetString2(-1717544558);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }
        string authorizedBy;
        if (!this.bootstrapper.HasAccess(StringTable.GetString2(-1717562427), Bootstrapper.AccessLevel.Delete, true, out authorizedBy))
        {
            return;
        }
        if (!entryType.Equals(StringTable.GetString2(-1716688989)))
        {
            message = StringTable.GetString2(-1717544584);
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }
        SessionState session = new SessionState(SharedState.CurrentSession);
        // A locked result from CheckLock aborts the delete without a message from this method.
        if (session.CheckLock(this, StringTable.GetString2(-1716688989), BeepPlayer.EditMode.Delete, code) == SessionState.SessionMode.Locked)
        {
            return;
        }
        message = string.Format(StringTable.GetString2(-1717544669), code);
        if (MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            try
            {
                this.database.Prepare(PostgresAccess.ConnectionPhase.Delete, StringTable.GetString2(-1716689084));
                this.database.AddCondition(StringTable.GetString2(-1716773040), StringTable.GetString2(-1716768230), code, string.Empty);
                // A result of 0 from Execute leads to the audit record and, in multi-user mode, to
                // the lock update for this code.
                if (this.database.Execute() == 0)
                {
                    EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Delete, string.Empty, StringTable.GetString2(-1717544705), string.Empty, code, EmptyMarker.AuditSeverity.Warning, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, authorizedBy);
                    if (Settings2.Mode == Settings2.AppMode.MultiUser)
                    {
                        session.UpdateLock(StringTable.GetString2(-1716688989), BeepPlayer.EditMode.Delete, code, string.Empty);
                    }
                }
                // The grid row is removed and the ledger is then rebuilt from the database
                // whatever Execute returned. A DataException skips both steps and is reported
                // through ErrorReporter2.
                this.ledgerView.DeleteRow(index);
                this.LoadLedger();
            }
            catch (DataException ex)
            {
                message = string.Format(StringTable.GetString2(-1716625977), ex.GetErrorCode(), ex.Message);
                ErrorReporter2.ShowError(StringTable.GetString2(-1716626013), message);
            }
        }
    }

    /// <summary>
    /// Disposes the designer component container, when one exists, before the base form is
    /// disposed.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and lays out the controls. The grid's columns use the same string keys as
    /// CreateLedgerTable for FieldName. The total box is disabled and read-only, and the post and
    /// open buttons are created hidden. The Load, click, value-change and popup-menu handlers are
    /// wired here, so this must run before any of them can fire.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager manager = new ComponentResourceManager(typeof(SalesLedgerForm));
        this.customerLabel = new LabelControl();
        this.customerLookup = new LookUpEdit();
        this.endDateEdit = new DateEdit();
        this.toLabel = new LabelControl();
        this.periodLabel = new LabelControl();
        this.startDateEdit = new DateEdit();
        this.customerPickButton = new SimpleButton();
        this.showButton = new SimpleButton();
        this.bottomPanel = new PanelControl();
        this.deleteButton = new SimpleButton();
        this.closeButton = new SimpleButton();
        this.totalEdit = new TextEdit();
        this.totalLabel = new LabelControl();
        this.adjustButton = new SimpleButton();
        this.postButton = new SimpleButton();
        this.topPanel = new PanelControl();
        this.openButton = new SimpleButton();
        this.ledgerGrid = new DevExpress.XtraGrid.GridControl();
        this.ledgerView = new GridView();
        this.codeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.typeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.dateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.amountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.balanceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.remarksColumn = new DevExpress.XtraGrid.Columns.GridColumn();
        ((ISupportInitialize)this.customerLookup.Properties).BeginInit();
        ((ISupportInitialize)this.endDateEdit.Properties.VistaTimeProperties).BeginInit();
        ((ISupportInitialize)this.endDateEdit.Properties).BeginInit();
        ((ISupportInitialize)this.startDateEdit.Properties.VistaTimeProperties).BeginInit();
        ((ISupportInitialize)this.startDateEdit.Properties).BeginInit();
        ((ISupportInitialize)this.bottomPanel).BeginInit();
        this.bottomPanel.SuspendLayout();
        ((ISupportInitialize)this.totalEdit.Properties).BeginInit();
        ((ISupportInitialize)this.topPanel).BeginInit();
        this.topPanel.SuspendLayout();
        ((ISupportInitialize)this.ledgerGrid).BeginInit();
        ((ISupportInitialize)this.ledgerView).BeginInit();
        base.SuspendLayout();
        this.customerLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.customerLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.customerLabel.Location = new Point(5, 0x29);
        this.customerLabel.Name = StringTable.GetString2(-1716683970);
        this.customerLabel.Size = new Size(0x5c, 13);
        this.customerLabel.TabIndex = 4;
        this.customerLabel.Text = StringTable.GetString2(-1716759469);
        this.customerLookup.Location = new Point(0x67, 0x26);
        this.customerLookup.Name = StringTable.GetString2(-1716758301);
        this.customerLookup.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.customerLookup.Properties.NullText = string.Empty;
        this.customerLookup.Size = new Size(100, 20);
        this.customerLookup.TabIndex = 5;
        this.customerLookup.EditValueChanged += new EventHandler(this.customerLookup_EditValueChanged);
        this.endDateEdit.EditValue = null;
        this.endDateEdit.Location = new Point(0xe2, 12);
        this.endDateEdit.Name = StringTable.GetString2(-1716754649);
        this.endDateEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.endDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        this.endDateEdit.Size = new Size(100, 20);
        this.endDateEdit.TabIndex = 3;
        this.endDateEdit.EditValueChanged += new EventHandler(this.endDateEdit_EditValueChanged);
        this.toLabel.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
        this.toLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.toLabel.Location = new Point(0xd1, 15);
        this.toLabel.Name = StringTable.GetString2(-1716773710);
        this.toLabel.Size = new Size(0x1d, 0x10);
        this.toLabel.TabIndex = 2;
        this.toLabel.Text = StringTable.GetString2(-1716754595);
        this.periodLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.periodLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.periodLabel.Location = new Point(5, 0x10);
        this.periodLabel.Name = StringTable.GetString2(-1716773791);
        this.periodLabel.Size = new Size(0x5c, 13);
        this.periodLabel.TabIndex = 0;
        this.periodLabel.Text = StringTable.GetString2(-1717544728);
        this.startDateEdit.EditValue = null;
        this.startDateEdit.Location = new Point(0x67, 12);
        this.startDateEdit.Name = StringTable.GetString2(-1716754667);
        this.startDateEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.startDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        this.startDateEdit.Size = new Size(100, 20);
        this.startDateEdit.TabIndex = 1;
        this.startDateEdit.EditValueChanged += new EventHandler(this.startDateEdit_EditValueChanged);
        this.customerPickButton.Image = (Image) manager.GetObject(StringTable.GetString2(-1716758315));
        this.customerPickButton.ImageLocation = ImageLocation.MiddleCenter;
        this.customerPickButton.Location = new Point(0xd1, 0x25);
        this.customerPickButton.Name = StringTable.GetString2(-1716758321);
        this.customerPickButton.Size = new Size(0x1b, 0x17);
        this.customerPickButton.TabIndex = 6;
        this.customerPickButton.TabStop = false;
        this.customerPickButton.Click += new EventHandler(this.customerPickButton_Click);
        this.showButton.Image = (Image) manager.GetObject(StringTable.GetString2(-1716727840));
        this.showButton.ImageLocation = ImageLocation.MiddleLeft;
        this.showButton.Location = new Point(0xff, 0x25);
        this.showButton.Name = StringTable.GetString2(-1716733253);
        this.showButton.Size = new Size(0x47, 0x18);
        this.showButton.TabIndex = 7;
        this.showButton.Text = StringTable.GetString2(-1716754848);
        this.showButton.Click += new EventHandler(this.showButton_Click);
        this.bottomPanel.BorderStyle = BorderStyles.NoBorder;
        this.bottomPanel.Controls.Add(this.deleteButton);
        this.bottomPanel.Controls.Add(this.closeButton);
        this.bottomPanel.Controls.Add(this.totalEdit);
        this.bottomPanel.Controls.Add(this.totalLabel);
        this.bottomPanel.Controls.Add(this.adjustButton);
        this.bottomPanel.Dock = DockStyle.Bottom;
        this.bottomPanel.Location = new Point(0, 0x13d);
        this.bottomPanel.Name = StringTable.GetString2(-1716754861);
        this.bottomPanel.Size = new Size(0x2b7, 0x3e);
        this.bottomPanel.TabIndex = 0;
        this.deleteButton.Image = (Image) manager.GetObject(StringTable.GetString2(-1717544766));
        this.deleteButton.Location = new Point(0x199, 10);
        this.deleteButton.Name = StringTable.GetString2(-1717544776);
        this.deleteButton.Size = new Size(0x8f, 30);
        this.deleteButton.TabIndex = 4;
        this.deleteButton.Text = StringTable.GetString2(-1717544812);
        this.deleteButton.Click += new EventHandler(this.deleteButton_Click);
        this.closeButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.closeButton.DialogResult = DialogResult.Cancel;
        this.closeButton.Image = (Image) manager.GetObject(StringTable.GetString2(-1716754737));
        this.closeButton.Location = new Point(600, 0x17);
        this.closeButton.Name = StringTable.GetString2(-1716754758);
        this.closeButton.Size = new Size(0x54, 30);
        this.closeButton.TabIndex = 6;
        this.closeButton.Text = StringTable.GetString2(-1716754773);
        this.closeButton.Click += new EventHandler(this.closeButton_Click);
        this.totalEdit.EditValue = 0M;
        this.totalEdit.Enabled = false;
        this.totalEdit.Location = new Point(0x67, 7);
        this.totalEdit.Name = StringTable.GetString2(-1717544820);
        this.totalEdit.Properties.Appearance.BackColor = Color.White;
        this.totalEdit.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 18f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.totalEdit.Properties.Appearance.Options.UseBackColor = true;
        this.totalEdit.Properties.Appearance.Options.UseFont = true;
        this.totalEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.totalEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.totalEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.totalEdit.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        this.totalEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.totalEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.totalEdit.Properties.ReadOnly = true;
        this.totalEdit.Size = new Size(0xb5, 0x24);
        this.totalEdit.TabIndex = 2;
        this.totalEdit.TabStop = false;
        this.totalLabel.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.totalLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.totalLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.totalLabel.Location = new Point(3, 6);
        this.totalLabel.Name = StringTable.GetString2(-1716764941);
        this.totalLabel.Size = new Size(0x5e, 0x12);
        this.totalLabel.TabIndex = 9;
        this.totalLabel.Text = StringTable.GetString2(-1717544837);
        this.adjustButton.Image = (Image) manager.GetObject(StringTable.GetString2(-1717544856));
        this.adjustButton.Location = new Point(0x12b, 10);
        this.adjustButton.Name = StringTable.GetString2(-1717544882);
        this.adjustButton.Size = new Size(0x68, 30);
        this.adjustButton.TabIndex = 3;
        this.adjustButton.Text = StringTable.GetString2(-1717544902);
        this.adjustButton.Click += new EventHandler(this.adjustButton_Click);
        this.postButton.DialogResult = DialogResult.Cancel;
        this.postButton.Image = (Image) manager.GetObject(StringTable.GetString2(-1716948121));
        this.postButton.Location = new Point(0x1c6, 0x25);
        this.postButton.Name = StringTable.GetString2(-1716948142);
        this.postButton.Size = new Size(0x62, 0x18);
        this.postButton.TabIndex = 5;
        this.postButton.Text = StringTable.GetString2(-1717044219);
        this.postButton.Visible = false;
        this.postButton.Click += new EventHandler(this.postButton_Click);
        this.topPanel.BorderStyle = BorderStyles.NoBorder;
        this.topPanel.Controls.Add(this.startDateEdit);
        this.topPanel.Controls.Add(this.customerPickButton);
        this.topPanel.Controls.Add(this.openButton);
        this.topPanel.Controls.Add(this.showButton);
        this.topPanel.Controls.Add(this.customerLookup);
        this.topPanel.Controls.Add(this.postButton);
        this.topPanel.Controls.Add(this.endDateEdit);
        this.topPanel.Controls.Add(this.customerLabel);
        this.topPanel.Controls.Add(this.toLabel);
        this.topPanel.Controls.Add(this.periodLabel);
        this.topPanel.Dock = DockStyle.Top;
        this.topPanel.Location = new Point(0, 0);
        this.topPanel.Name = StringTable.GetString2(-1716754785);
        this.topPanel.Size = new Size(0x2b7, 0x48);
        this.topPanel.TabIndex = 0;
        this.openButton.Location = new Point(0x14c, 0x25);
        this.openButton.Name = StringTable.GetString2(-1717544920);
        this.openButton.Size = new Size(0x74, 0x18);
        this.openButton.TabIndex = 8;
        this.openButton.Text = StringTable.GetString2(-1717544959);
        this.openButton.Visible = false;
        this.openButton.Click += new EventHandler(this.openButton_Click);
        this.ledgerGrid.Dock = DockStyle.Fill;
        this.ledgerGrid.Location = new Point(0, 0x48);
        this.ledgerGrid.MainView = this.ledgerView;
        this.ledgerGrid.Name = StringTable.GetString2(-1716756042);
        this.ledgerGrid.Size = new Size(0x2b7, 0xf5);
        this.ledgerGrid.TabIndex = 1;
        this.ledgerGrid.ViewCollection.AddRange(new BaseView[] { this.ledgerView });
        this.ledgerView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.codeColumn, this.typeColumn, this.dateColumn, this.amountColumn, this.balanceColumn, this.remarksColumn });
        this.ledgerView.GridControl = this.ledgerGrid;
        this.ledgerView.Name = StringTable.GetString2(-1716756039);
        this.ledgerView.OptionsView.ShowGroupPanel = false;
        this.ledgerView.PopupMenuShowing += new PopupMenuShowingEventHandler(this.ledgerView_PopupMenuShowing);
        this.codeColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.codeColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.codeColumn.Caption = StringTable.GetString2(-1716756053);
        this.codeColumn.FieldName = StringTable.GetString2(-1716773040);
        this.codeColumn.Name = StringTable.GetString2(-1716756072);
        this.codeColumn.OptionsColumn.AllowEdit = false;
        this.codeColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.codeColumn.OptionsColumn.ReadOnly = true;
        this.codeColumn.OptionsFilter.AllowAutoFilter = false;
        this.codeColumn.OptionsFilter.AllowFilter = false;
        this.codeColumn.Visible = true;
        this.codeColumn.VisibleIndex = 0;
        this.codeColumn.Width = 0x68;
        this.typeColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.typeColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.typeColumn.Caption = StringTable.GetString2(-1717543942);
        this.typeColumn.FieldName = StringTable.GetString2(-1716755260);
        this.typeColumn.Name = StringTable.GetString2(-1717543979);
        this.typeColumn.OptionsColumn.AllowEdit = false;
        this.typeColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.typeColumn.OptionsFilter.AllowAutoFilter = false;
        this.typeColumn.OptionsFilter.AllowFilter = false;
        this.typeColumn.Visible = true;
        this.typeColumn.VisibleIndex = 1;
        this.dateColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.dateColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.dateColumn.Caption = StringTable.GetString2(-1716756087);
        this.dateColumn.DisplayFormat.FormatString = StringTable.GetString2(-1716767683);
        this.dateColumn.DisplayFormat.FormatType = FormatType.DateTime;
        this.dateColumn.FieldName = StringTable.GetString2(-1716777468);
        this.dateColumn.Name = StringTable.GetString2(-1716756101);
        this.dateColumn.OptionsColumn.AllowEdit = false;
        this.dateColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.dateColumn.OptionsColumn.ReadOnly = true;
        this.dateColumn.OptionsFilter.AllowAutoFilter = false;
        this.dateColumn.OptionsFilter.AllowFilter = false;
        this.dateColumn.Visible = true;
        this.dateColumn.VisibleIndex = 2;
        this.dateColumn.Width = 0x7d;
        this.amountColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.amountColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.amountColumn.Caption = StringTable.GetString2(-1717543999);
        this.amountColumn.FieldName = StringTable.GetString2(-1716916345);
        this.amountColumn.Name = StringTable.GetString2(-1716684247);
        this.amountColumn.OptionsColumn.AllowEdit = false;
        this.amountColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.amountColumn.OptionsColumn.ReadOnly = true;
        this.amountColumn.OptionsFilter.AllowAutoFilter = false;
        this.amountColumn.OptionsFilter.AllowFilter = false;
        this.amountColumn.Visible = true;
        this.amountColumn.VisibleIndex = 3;
        this.amountColumn.Width = 0x8a;
        this.balanceColumn.AppearanceHeader.Options.UseTextOptions = true;
        this.balanceColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.balanceColumn.Caption = StringTable.GetString2(-1717544005);
        this.balanceColumn.DisplayFormat.FormatType = FormatType.Numeric;
        this.balanceColumn.FieldName = StringTable.GetString2(-1716533569);
        this.balanceColumn.Name = StringTable.GetString2(-1717544043);
        this.balanceColumn.OptionsColumn.AllowEdit = false;
        this.balanceColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.balanceColumn.OptionsColumn.ReadOnly = true;
        this.balanceColumn.OptionsFilter.AllowAutoFilter = false;
        this.balanceColumn.OptionsFilter.AllowFilter = false;
        this.balanceColumn.Visible = true;
        this.balanceColumn.VisibleIndex = 4;
        this.balanceColumn.Width = 0x92;
        this.remarksColumn.Caption = StringTable.GetString2(-1716756119);
        this.remarksColumn.FieldName = StringTable.GetString2(-1716778506);
        this.remarksColumn.Name = StringTable.GetString2(-1717544061);
        this.remarksColumn.OptionsColumn.AllowEdit = false;
        this.remarksColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.remarksColumn.OptionsColumn.ReadOnly = true;
        this.remarksColumn.OptionsFilter.AllowAutoFilter = false;
        this.remarksColumn.OptionsFilter.AllowFilter = false;
        this.remarksColumn.Visible = true;
        this.remarksColumn.VisibleIndex = 5;
        this.remarksColumn.Width = 150;
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(0x2b7, 0x17b);
        base.Controls.Add(this.ledgerGrid);
        base.Controls.Add(this.topPanel);
        base.Controls.Add(this.bottomPanel);
        base.Name = StringTable.GetString2(-1717544078);
        this.Text = StringTable.GetString2(-1717544005);
        this.Load += new EventHandler(this.SalesLedgerForm_Load);
        ((ISupportInitialize)this.customerLookup.Properties).EndInit();
        ((ISupportInitialize)this.endDateEdit.Properties.VistaTimeProperties).EndInit();
        ((ISupportInitialize)this.endDateEdit.Properties).EndInit();
        ((ISupportInitialize)this.startDateEdit.Properties.VistaTimeProperties).EndInit();
        ((ISupportInitialize)this.startDateEdit.Properties).EndInit();
        ((ISupportInitialize)this.bottomPanel).EndInit();
        this.bottomPanel.ResumeLayout(false);
        ((ISupportInitialize)this.totalEdit.Properties).EndInit();
        ((ISupportInitialize)this.topPanel).EndInit();
        this.topPanel.ResumeLayout(false);
        ((ISupportInitialize)this.ledgerGrid).EndInit();
        ((ISupportInitialize)this.ledgerView).EndInit();
        base.ResumeLayout(false);
    }
}
