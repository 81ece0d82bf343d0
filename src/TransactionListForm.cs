/*
 * Lists transactions for a date range, optionally narrowed by search text, and lets a user with
 * access void the selected rows. On Load, InitializeForm builds the local table schema, sets the
 * range to the current calendar month and calls LoadTransactions. LoadTransactions runs a prepared
 * query through the shared dataAccess object and copies each result row into transactionTable, the
 * grid's data source. Voiding goes from ButtonDeleteClick to VoidTransactionRow once per selected
 * row; each row's reversal statements are collected in their own QueryBuilder2 batch, partly by
 * priceCalculator and ReverseLinkedEntries, and executed together before the list is reloaded. The
 * column keys written by LoadTransactions, the FieldNames of the grid columns and the keys
 * VoidTransactionRow reads back are the same strings, so the three must stay in step.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

public sealed class TransactionListForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// One instance serves both LoadTransactions and ReverseLinkedEntries. Each use follows the
    /// order Prepare, then AddParameter, then Fill, so a call to Prepare replaces whatever
    /// statement was prepared before.
    /// </summary>
    private PostgresAccess dataAccess;
    private LookupService lookupService;
    private LookupBinder lookupBinder;
    /// <summary>
    /// Receives the void batch by ref from VoidTransactionRow and ReverseLinkedEntries, so its
    /// checks and removals either run or add statements to the batch that ExecuteBatch runs.
    /// </summary>
    private PriceCalculator2 priceCalculator;
    private Bootstrapper bootstrapper;
    private ProfileStore profileStore;
    private RecordLookup recordLookup;
    /// <summary>
    /// Rebuilt by CreateTransactionTable on every successful load and then bound to
    /// gridTransactions, so any reference to an older instance goes stale after a reload.
    /// </summary>
    private System.Data.DataTable transactionTable;

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Panel panelRight;
    private DevExpress.XtraEditors.SimpleButton buttonClose;
    private DevExpress.XtraGrid.GridControl gridTransactions;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewTransactions;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewSpare;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
    private DevExpress.XtraEditors.SimpleButton buttonDelete;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
    private System.Windows.Forms.Panel panelBottom;
    private System.Windows.Forms.Panel panelTop;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
    private System.Windows.Forms.Label labelDate;
    private DevExpress.XtraEditors.TextEdit textSearch;
    private System.Windows.Forms.Label labelSearch;
    private DevExpress.XtraEditors.SimpleButton buttonReset;
    private DevExpress.XtraEditors.SimpleButton buttonSearch;
    private DevExpress.XtraEditors.LabelControl labelTo;
    private DevExpress.XtraEditors.DateEdit dateTo;
    private DevExpress.XtraEditors.DateEdit dateFrom;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;

    private RecordData recordData = new RecordData();
    /// <summary>
    /// Serves two roles: it is the name passed to Fill when loading, and it is the procedure run by
    /// the final statement of every void batch.
    /// </summary>
    private string procedureName = StringTable.GetString2(-1716988042);
    /// <summary>
    /// Passed to ProfileStore, to the priceCalculator checks and removals, and to the audit entry
    /// written after a successful void.
    /// </summary>
    private string moduleKey = StringTable.GetString2(-1716991272);
    /// <summary>
    /// Every service is built on the same SharedState.CurrentSession. No data is read here; the
    /// first query waits for the Load event.
    /// </summary>
    public TransactionListForm()
    {
        InitializeComponent();

        dataAccess = new PostgresAccess(SharedState.CurrentSession);
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        recordLookup = new RecordLookup(SharedState.CurrentSession);
        lookupBinder = new LookupBinder();
        bootstrapper = new Bootstrapper();
        profileStore = new ProfileStore(moduleKey);

        InitializeDefaults();

    }
    /// <summary>
    /// InitializeForm runs before the styling calls, so the first query happens before BeepPlayer
    /// styles the bottom panel and buttons.
    /// </summary>
    private void FormLoad(object sender, EventArgs e)
    {
        InitializeForm();
        BeepPlayer.ApplyStyle(panelBottom);
        BeepPlayer.ApplyStyle(buttonDelete);
        BeepPlayer.ApplyStyle(buttonClose);
    }
    private string GetFilter()
    {
        return GetDateFilter();
    }
    private string GetDateFilter()
    {
        return StringTable.GetString2(-1716988884) + dateFrom.DateTime.ToString(StringTable.GetString2(-1716988898));
    }
    /// <summary>
    /// Each call builds a new table rather than clearing the old one. Columns added without a type
    /// hold strings, while the amount columns and the date column are typed, so values written to
    /// them must be decimal or DateTime. Every column key here must also appear as a grid column
    /// FieldName for that column to display.
    /// </summary>
    private void CreateTransactionTable()
    {
        transactionTable = null;
        transactionTable = new System.Data.DataTable(StringTable.GetString2(-1716737363));
        transactionTable.Columns.Add(StringTable.GetString2(-1716777419));
        transactionTable.Columns.Add(StringTable.GetString2(-1716737392));
        transactionTable.Columns.Add(StringTable.GetString2(-1716606064));
        transactionTable.Columns.Add(StringTable.GetString2(-1716755260));
        transactionTable.Columns.Add(StringTable.GetString2(-1716760493));
        transactionTable.Columns.Add(StringTable.GetString2(-1716729436));
        transactionTable.Columns.Add(StringTable.GetString2(-1717517472));
        transactionTable.Columns.Add(StringTable.GetString2(-1716748054));
        transactionTable.Columns.Add(StringTable.GetString2(-1716708561));
        transactionTable.Columns.Add(StringTable.GetString2(-1716729196));
        transactionTable.Columns.Add(StringTable.GetString2(-1717532139), typeof(decimal));
        transactionTable.Columns.Add(StringTable.GetString2(-1717219705), typeof(decimal));
        transactionTable.Columns.Add(StringTable.GetString2(-1717219689), typeof(decimal));
        transactionTable.Columns.Add(StringTable.GetString2(-1716988077), typeof(decimal));
        transactionTable.Columns.Add(StringTable.GetString2(-1716988094), typeof(decimal));
        transactionTable.Columns.Add(StringTable.GetString2(-1716988109), typeof(decimal));
        transactionTable.Columns.Add(StringTable.GetString2(-1717529097), typeof(decimal));
        transactionTable.Columns.Add(StringTable.GetString2(-1716729315), typeof(decimal));
        transactionTable.Columns.Add(StringTable.GetString2(-1716713094), typeof(decimal));
        transactionTable.Columns.Add(StringTable.GetString2(-1716777468), typeof(System.DateTime));
        transactionTable.Columns.Add(StringTable.GetString2(-1717223206));
        transactionTable.Columns.Add(StringTable.GetString2(-1717489648));
        transactionTable.Columns.Add(StringTable.GetString2(-1717219901), typeof(decimal));
        transactionTable.Columns.Add(StringTable.GetString2(-1716757889));
        transactionTable.Columns.Add(StringTable.GetString2(-1716760453));
        transactionTable.Columns.Add(StringTable.GetString2(-1716778506));
    }
    private void InitializeDefaults()
    {
    }
    /// <summary>
    /// The grid is unbound first, so nothing from an earlier table shows while the schema and range
    /// are rebuilt. The LookupBinder created in the constructor is replaced here by a fresh one.
    /// </summary>
    private void InitializeForm()
    {
        lookupBinder = new LookupBinder();
        gridTransactions.DataSource = null;
        BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);
        // the column is shown only to users with access
        if (bootstrapper.HasAccess(StringTable.GetString2(-1717489360), Bootstrapper.AccessLevel.Default, false))
        {
            gridColumn13.Visible = true;

        }
        else
        {
            gridColumn13.Visible = false;
        }
        // generate the table schema first
        CreateTransactionTable();
        // set the default parameters/ property
        System.DateTime now = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1);
        // later starts on day 1 of this month. AddMonths(1) moves it to day 1 of next month, and
        // AddSeconds(-1) steps back to 23:59:59 on this month's last day. In December, AddMonths
        // rolls into January of the next year, so the result still lands on the last second of
        // December 31.
        System.DateTime later = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1);
        later = later.AddMonths(1).AddSeconds(-1);  // full month up to its last second
        dateFrom.DateTime = now;
        dateTo.DateTime = later;

        // These BeepPlayer calls run before LoadTransactions, so the columns already carry them
        // when the table is first bound.
        BeepPlayer.ApplyStyle(repositoryItemTextEdit2);
        BeepPlayer.FormatAmount(gridColumn10);
        BeepPlayer.FormatAmount(gridColumn11);
        BeepPlayer.FormatAmount(gridColumn12);
        BeepPlayer.FormatAmount(gridColumn13);
        BeepPlayer.FormatAmount(gridColumn14);
        BeepPlayer.FormatAmount(gridColumn13);
        BeepPlayer.FormatAmount(gridColumn15);
        
        // The first load uses the month range and the empty search text set above.
        LoadTransactions();
    }
    private void SetCaptions(bool value)
    {
    }
    private void SetLocalizedCaptions(bool value)
    {
    }
    private void ComputePeriod()
    {
        System.DateTime now = new System.DateTime(dateFrom.DateTime.Year, dateFrom.DateTime.Month, dateFrom.DateTime.Day);
        now = (now.AddDays(1)).AddSeconds(-1);
        System.DateTime then = new System.DateTime(now.Year, now.Month, 1);
    }
    private void UpdateSummary()
    {
    }
    private void CalculateTotal()
    {
        System.Data.DataTable table = (System.Data.DataTable)gridTransactions.DataSource;
        decimal total = 0;
        // The DataSource is null while the grid is unbound, for example right after InitializeForm
        // clears it, and then no rows are read.
        if (table == null) return;

        foreach (System.Data.DataRow row in table.Rows)
        {
            total += BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716713094)]);
        }

        // decimal.Round without a MidpointRounding argument rounds half to even, so 2.345 at two
        // places gives 2.34 and 2.355 gives 2.36.
        total = decimal.Round(total, Settings2.DecimalPlaces);
        UpdateSummary();
    }
    /// <summary>
    /// Rows are cleared first. If Fill then reports a positive result and the method returns early,
    /// a grid still bound to this same table from the previous load shows no stale rows.
    /// </summary>
    private void LoadTransactions()
    {
        transactionTable.Rows.Clear();
        // building the query text
        string query = StringTable.GetString2(-1717489649);
        // The extra clause is added only when the box is not exactly empty, so text made of spaces
        // still adds it.
        if (!textSearch.Text.Equals(string.Empty))
        {
            query += StringTable.GetString2(-1717488889);
        }
        query += StringTable.GetString2(-1717489039);
        dataAccess.Prepare(query);
        // The three search parameters get the same value: the search text with the same affix
        // string on both sides. The text travels as a parameter value and is not concatenated into
        // the query text.
        dataAccess.AddParameter(StringTable.GetString2(-1716724850), StringTable.GetString2(-1716738338) + textSearch.Text + StringTable.GetString2(-1716738338));
        dataAccess.AddParameter(StringTable.GetString2(-1716724866), StringTable.GetString2(-1716738338) + textSearch.Text + StringTable.GetString2(-1716738338));
        dataAccess.AddParameter(StringTable.GetString2(-1716584894), StringTable.GetString2(-1716738338) + textSearch.Text + StringTable.GetString2(-1716738338));
        // The editors' full DateTime values are sent, time included, so a range ending at 23:59:59
        // covers that whole last day.
        dataAccess.AddParameter(StringTable.GetString2(-1717489062), dateFrom.DateTime);
        dataAccess.AddParameter(StringTable.GetString2(-1717489074), dateTo.DateTime);
        System.Data.DataTable dt = null;
        // A positive return from Fill ends the load here; the grid keeps whatever table it had,
        // emptied at the top of this method.
        if (dataAccess.Fill(procedureName, ref dt, true) > 0)
        {
            return;
        }
        // A new table replaces the cleared one, and the grid is rebound to it after the loop.
        CreateTransactionTable();

        if (dt != null)
        {
            for (int a = 0; a < dt.Rows.Count; a++)
            {
                System.Data.DataRow dr = transactionTable.NewRow();
                // Each source value passes through a BeepPlayer converter before it is stored, so
                // the typed columns receive decimal or DateTime values and not the raw cell
                // objects.
                string transactionid = BeepPlayer.ToText(dt.Rows[a][StringTable.GetString2(-1716777419)]);
                string custAccount = BeepPlayer.ToText(dt.Rows[a][StringTable.GetString2(-1716606064)]);
                // Read once because it is written to two columns. The column that
                // VoidTransactionRow later reads as postedAmount is given this same tax value.
                decimal taxamount = BeepPlayer.ToDecimal(dt.Rows[a][StringTable.GetString2(-1716988109)]);
                dr[StringTable.GetString2(-1716777419)] = transactionid;
                // This column gets one fixed string-table value on every row, not a value from the
                // query.
                dr[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                dr[StringTable.GetString2(-1716606064)] = custAccount;

                // Unlike its neighbours, this column is filled from a source column under a
                // different key.
                dr[StringTable.GetString2(-1716755260)] = BeepPlayer.ToText(dt.Rows[a][StringTable.GetString2(-1717489102)]);
                dr[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(dt.Rows[a][StringTable.GetString2(-1716729436)]);
                dr[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(dt.Rows[a][StringTable.GetString2(-1716748054)]);
                dr[StringTable.GetString2(-1716708561)] = BeepPlayer.ToText(dt.Rows[a][StringTable.GetString2(-1716708561)]);
                dr[StringTable.GetString2(-1716729196)] = BeepPlayer.ToText(dt.Rows[a][StringTable.GetString2(-1716729196)]);
                dr[StringTable.GetString2(-1716988077)] = BeepPlayer.ToDecimal(dt.Rows[a][StringTable.GetString2(-1716988077)]);
                dr[StringTable.GetString2(-1716988094)] = BeepPlayer.ToDecimal(dt.Rows[a][StringTable.GetString2(-1716988094)]);
                dr[StringTable.GetString2(-1716988109)] = taxamount;
                dr[StringTable.GetString2(-1716729315)] = BeepPlayer.ToDecimal(dt.Rows[a][StringTable.GetString2(-1716729315)]);
                dr[StringTable.GetString2(-1716713094)] = BeepPlayer.ToDecimal(dt.Rows[a][StringTable.GetString2(-1716713094)]);
                //create datetime
                dr[StringTable.GetString2(-1716777468)] = BeepPlayer.ToDateValue(dt.Rows[a][StringTable.GetString2(-1716777468)]);
                dr[StringTable.GetString2(-1717529097)] = taxamount;
                dr[StringTable.GetString2(-1717223206)] = BeepPlayer.ToText(dt.Rows[a][StringTable.GetString2(-1717223206)]);
                // Builds a composite key: the reference text, a separator string and the
                // transaction id. VoidTransactionRow reads it back as referenceKey and passes it
                // to CheckUsage.
                dr[StringTable.GetString2(-1717489648)] = BeepPlayer.ToText(dt.Rows[a][StringTable.GetString2(-1717223206)]) + StringTable.GetString2(-1717489119) + transactionid;
                dr[StringTable.GetString2(-1717219901)] = BeepPlayer.ToDecimal(dt.Rows[a][StringTable.GetString2(-1717219901)]);
                dr[StringTable.GetString2(-1716757889)] = BeepPlayer.ToText(dt.Rows[a][StringTable.GetString2(-1716757889)]);
                dr[StringTable.GetString2(-1716778506)] = BeepPlayer.ToText(dt.Rows[a][StringTable.GetString2(-1716778506)]);
                transactionTable.Rows.Add(dr);
            }
        }
        // Rebinding to the new table instance is what makes the loaded rows visible.
        gridTransactions.DataSource = transactionTable;
        dt = null;
    }
    private void ButtonCloseClick(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// adds the reversal of the entries linked to the given transaction to the query.
    /// </summary>
    private void ReverseLinkedEntries(string transactionId, ref QueryBuilder2 query)
    {
        string prefix = string.Empty;
        // This reuses dataAccess, replacing any statement prepared earlier. A positive result from
        // Fill returns without adding anything to the caller's batch.
        dataAccess.Prepare(StringTable.GetString2(-1717516639));
        dataAccess.AddParameter(StringTable.GetString2(-1717541709), transactionId);
        System.Data.DataTable entries = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref entries, true) > 0)
        {
            return;
        }
        foreach (System.Data.DataRow row in entries.Rows)
        {
            prefix = BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]);
            string first = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
            string second = BeepPlayer.ToText(row[StringTable.GetString2(-1717118314)]);
            // Each linked row yields two removals. Their keys are built from the row's prefix
            // column, one fixed separator and two different id columns, and both share the same
            // document arguments. Nothing is executed here; the statements join the caller's
            // batch.
            priceCalculator.RemovePosting(prefix + StringTable.GetString2(-1716780676) + first, BeepPlayer.ToText(row[StringTable.GetString2(-1716777434)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), ref query);
            priceCalculator.RemovePosting(prefix + StringTable.GetString2(-1716780676) + second, BeepPlayer.ToText(row[StringTable.GetString2(-1716777434)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), ref query);
        }
    }
    /// <summary>
    /// voids the selected rows, one by one.
    /// </summary>
    private void ButtonDeleteClick(object sender, EventArgs e)
    {
        int count = 0;
        string user;
        // This check passes true and returns the user name, which is later recorded in the audit
        // entry for each voided row.
        if (!bootstrapper.HasAccess(StringTable.GetString2(-1717489129), Bootstrapper.AccessLevel.Default, true, out user))
        {
            return;
        }
        if (gridViewTransactions.GetSelectedRows().Length == 0)
        {
            MessageBox.Show(StringTable.GetString2(-1716598283), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        // A single confirmation covers the whole selection; answering No stops before any row is
        // touched.
        if (MessageBox.Show(string.Format(StringTable.GetString2(-1716595450)), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
        {
            return;
        }
        // Each row runs its own batch inside VoidTransactionRow, so a failure on one row does not
        // undo the rows already voided, and the loop goes on to the next handle.
        foreach (int rowHandle in gridViewTransactions.GetSelectedRows())
        {
            count++;
            VoidTransactionRow(rowHandle, user);
        }
        if (count == 0)
        {
            MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        // The reload runs only after the loop, so the handles from GetSelectedRows keep pointing
        // at the same rows while they are processed.
        LoadTransactions();
    }
    private void VoidTransactionRow(int rowHandle, string user)
    {
        string documentNo = string.Empty;
        string transactionId = string.Empty;
        string reference = string.Empty;
        string referenceKey = string.Empty;
        string account = string.Empty;
        string customerAccount = string.Empty;
        string description = string.Empty;
        string operatorName = string.Empty;
        decimal taxAmount = 0M;
        decimal postedAmount = 0M;
        decimal serviceAmount = 0M;
        QueryBuilder2 dbslip;

        // Values are read by the same keys LoadTransactions wrote. The decimal cells go through
        // Convert.ToDecimal and the text cells through ToString.
        documentNo = gridViewTransactions.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
        transactionId = gridViewTransactions.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
        reference = gridViewTransactions.GetRowCellValue(rowHandle, StringTable.GetString2(-1717223206)).ToString();
        referenceKey = gridViewTransactions.GetRowCellValue(rowHandle, StringTable.GetString2(-1717489648)).ToString();
        account = gridViewTransactions.GetRowCellValue(rowHandle, StringTable.GetString2(-1716708561)).ToString();
        gridViewTransactions.GetRowCellValue(rowHandle, StringTable.GetString2(-1716737392)).ToString();
        customerAccount = gridViewTransactions.GetRowCellValue(rowHandle, StringTable.GetString2(-1716606064)).ToString();
        taxAmount = System.Convert.ToDecimal(gridViewTransactions.GetRowCellValue(rowHandle, StringTable.GetString2(-1716988109)));
        // This column holds the same value as the tax column, because LoadTransactions writes
        // taxamount into both.
        postedAmount = System.Convert.ToDecimal(gridViewTransactions.GetRowCellValue(rowHandle, StringTable.GetString2(-1717529097)));
        serviceAmount = System.Convert.ToDecimal(gridViewTransactions.GetRowCellValue(rowHandle, StringTable.GetString2(-1717219901)));
        description = gridViewTransactions.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729196)).ToString();
        operatorName = gridViewTransactions.GetRowCellValue(rowHandle, StringTable.GetString2(-1716755260)).ToString();
        // A row with an empty document number returns without any message, and the caller moves on
        // to the next selected row.
        if (documentNo.Equals(string.Empty))
        {
            return;
        }

        // This applies only to rows whose customer account equals one fixed string-table value and
        // whose tax amount is positive. A CheckLineStatus result of 2 blocks the void and names
        // the document in the message.
        if (customerAccount.Equals(StringTable.GetString2(-1716767659)) && taxAmount > decimal.Zero && priceCalculator.CheckLineStatus(reference, documentNo, transactionId, moduleKey) == 2)
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717075723), documentNo), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        // The usage checks run only for a positive tax amount. Mode 0 checks with referenceKey.
        // Extended mode checks by reference and account, and only when ailc differs from a fixed
        // value. Any nonzero result stops the row silently.
        if (taxAmount > decimal.Zero)
        {
            if (Settings2.aiok == 0)
            {
                if (priceCalculator.CheckUsage(transactionId, referenceKey, moduleKey, string.Empty) != 0) return;
            }
            else if (Settings2.aiok == Settings2.ConfigMode.Extended && !Settings2.ailc.Equals(StringTable.GetString2(-1716772351)) && priceCalculator.CheckBatchUsage(transactionId, reference, moduleKey, account, string.Empty) != 0)
            {
                return;
            }
        }

        // One builder per row: every statement added below runs together at ExecuteBatch, and none
        // runs if the method returns before that point.
        dbslip = new QueryBuilder2();
        string errorText = string.Empty;

        // For the fixed customer account, the sign of the tax amount picks the removal: positive
        // removes item entries, negative removes document entries, and zero adds nothing here.
        if (customerAccount.Equals(StringTable.GetString2(-1716767659)))
        {
            if (taxAmount > decimal.Zero)
            {
                priceCalculator.RemoveItemEntries(reference, documentNo, transactionId, moduleKey, ref dbslip);
            }
            else if (taxAmount < decimal.Zero)
            {
                priceCalculator.RemoveDocumentEntries(reference, transactionId, moduleKey, StringTable.GetString2(-1716767659), ref dbslip);
            }
        }

        // The audit record joins the batch in every mode, before any posting statements.
        lookupBinder.WriteSimpleAuditRecord(transactionId, ref dbslip);

        if (Settings2.aiok == 0)
        {
            // The amount is negated before queuing; for example, a postedAmount of 12.50 is queued
            // as -12.50 with a quantity of one.
            priceCalculator.QueueStockMovement(documentNo, account, description, decimal.MinusOne * postedAmount, decimal.One, operatorName, false, ref dbslip);
            if (taxAmount > decimal.Zero)
            {
                priceCalculator.RemovePosting(transactionId, reference, moduleKey, PriceCalculator2.PostingKind.Reversal, ref dbslip);
            }
            else if (taxAmount < decimal.Zero)
            {
                // Linked entries are reversed before the row's own posting is removed, and that
                // removal is passed the document number instead of a posting kind.
                ReverseLinkedEntries(transactionId, ref dbslip);
                priceCalculator.RemovePosting(transactionId, reference, documentNo, ref dbslip);
            }
        }
        else if (Settings2.aiok == Settings2.ConfigMode.Extended)
        {
            if (taxAmount > decimal.Zero)
            {
                priceCalculator.QueueLineCost(transactionId, reference, account, documentNo, postedAmount * decimal.MinusOne, description, serviceAmount, ref dbslip);
            }
            else if (taxAmount < decimal.Zero)
            {
                ReverseLinkedEntries(transactionId, ref dbslip);
                priceCalculator.QueueLineCost(transactionId, reference, account, documentNo, postedAmount * decimal.MinusOne, description, serviceAmount, ref dbslip);
            }
        }

        // Added last, so the procedure keyed on the transaction id runs after every removal and
        // reversal already in the batch.
        dbslip.BeginStatement(QueryBuilder2.QueryMode.Procedure, procedureName);
        dbslip.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), transactionId, string.Empty);
        dbslip.AddToBatch();
        // A result of 0 counts as success; any other value leads to the error report with the text
        // ExecuteBatch returned.
        int result = dbslip.ExecuteBatch(out errorText);
        dbslip = null;
        if (result == 0)
        {
            // The audit entry is written only after the batch succeeds. It records the user
            // returned by the access check and the current local time.
            EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Void, moduleKey, StringTable.GetString2(-1717489140), string.Empty, transactionId, EmptyMarker.AuditSeverity.Info, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, user);
            return;
        }
        // On failure the row stays as it was, and ButtonDeleteClick continues with the next
        // selected row.
        ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1717489873)), errorText);
    }
    private void ButtonPrintClick(object sender, EventArgs e)
    {
    }
    private void ButtonSummaryClick(object sender, EventArgs e)
    {
        UpdateSummary();
    }
    /// <summary>
    /// F11 and F12 are swallowed. Ctrl+End closes the form. Keys.Next is the same value as PageDown
    /// and moves focus from anywhere else to the grid, or from the grid to the delete button.
    /// </summary>
    private void FormKeyDown(object sender, KeyEventArgs e)
    {
        switch (e.KeyCode)
        {
            case Keys.F11://ignore
                {
                    e.Handled = true;
                }
                break;//ignore F11
            case Keys.F12://ignore
                {
                    e.Handled = true;
                }
                break;//ignore F12
            case Keys.P:
                if (e.Control)
                {
                }
                break;
            case Keys.End:
                if (e.Control) ButtonCloseClick(null, null);
                break;
            case Keys.Next:
                if (!gridTransactions.Focused)
                    gridTransactions.Focus();
                else
                    buttonDelete.Focus();
                break;
        }
    }
    /// <summary>
    /// While the grid has focus, GridEnter has turned KeyPreview off, so the form no longer sees
    /// these keys first. Delete starts the void flow, with its access check and confirmation, and
    /// all other keys are forwarded to FormKeyDown by hand.
    /// </summary>
    private void GridKeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Delete)
        {
            ButtonDeleteClick(null, null);
            return;
        }
        FormKeyDown(sender, e);
    }
    private void GridEnter(object sender, EventArgs e)
    {
        // With preview off, a key pressed in the grid reaches FormKeyDown only through
        // GridKeyDown, not a second time through the form.
        KeyPreview = false;
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText33);
    }
    private void GridLeave(object sender, EventArgs e)
    {
        // Restores form-level key handling once focus leaves the grid.
        KeyPreview = true;
    }
    private void ShowHint52(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText52);
    }
    private void ShowHint53(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText53);
    }
    private void ShowHint54(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText54);
    }
    /// <summary>
    /// Wired to the delete button's Enter event; ButtonCloseEnter clears the status text again when
    /// focus reaches the close button.
    /// </summary>
    private void ButtonDeleteEnter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
    }
    private void ShowHint51(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
    }
    private void ClearHint1(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }
    private void ClearHint2(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }
    private void ClearHint3(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }
    private void ButtonCloseEnter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }
    private void ButtonSearchClick(object sender, EventArgs e)
    {
        LoadTransactions();
    }

    private void ButtonResetClick(object sender, EventArgs e)
    {
        // The range runs from today at midnight to the last second of today.
        dateFrom.DateTime = System.DateTime.Today;
        dateTo.DateTime = System.DateTime.Today.AddDays(1).AddSeconds(-1);
        // Clearing the search box means the reload below leaves out the search clause.
        textSearch.EditValue = string.Empty;
        LoadTransactions();
    }
    private void TextSearchKeyDown(object sender, KeyEventArgs e)
    {
        // Pressing Return in the search box runs the same reload as the search button.
        if (e.KeyCode == Keys.Return)
        {
            ButtonSearchClick(null, null);
        }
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
    /// Builds and wires the controls inside BeginInit/SuspendLayout pairs, so their settings apply
    /// together at EndInit/ResumeLayout. Each grid column's FieldName must equal a key created in
    /// CreateTransactionTable. MultiSelect allows several rows to be voided at once. KeyPreview
    /// starts on, and the Load and KeyDown handlers are attached here.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransactionListForm));
        buttonDelete = new DevExpress.XtraEditors.SimpleButton();
        gridTransactions = new DevExpress.XtraGrid.GridControl();
        gridViewTransactions = new DevExpress.XtraGrid.Views.Grid.GridView();
        gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
        gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
        gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
        gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
        gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
        repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
        gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
        gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
        gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
        gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
        gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
        gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
        gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
        gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
        repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
        gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
        gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
        gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
        gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
        gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
        gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
        gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
        panelRight = new System.Windows.Forms.Panel();
        buttonClose = new DevExpress.XtraEditors.SimpleButton();
        gridViewSpare = new DevExpress.XtraGrid.Views.Grid.GridView();
        panelBottom = new System.Windows.Forms.Panel();
        panelTop = new System.Windows.Forms.Panel();
        labelDate = new System.Windows.Forms.Label();
        textSearch = new DevExpress.XtraEditors.TextEdit();
        labelSearch = new System.Windows.Forms.Label();
        buttonReset = new DevExpress.XtraEditors.SimpleButton();
        buttonSearch = new DevExpress.XtraEditors.SimpleButton();
        labelTo = new DevExpress.XtraEditors.LabelControl();
        dateTo = new DevExpress.XtraEditors.DateEdit();
        dateFrom = new DevExpress.XtraEditors.DateEdit();
        gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
        ((System.ComponentModel.ISupportInitialize)gridTransactions).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridViewTransactions).BeginInit();
        ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit2).BeginInit();
        panelRight.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)gridViewSpare).BeginInit();
        panelBottom.SuspendLayout();
        panelTop.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)textSearch.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dateTo.Properties.VistaTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dateTo.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dateFrom.Properties.VistaTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dateFrom.Properties).BeginInit();
        SuspendLayout();
        // buttonDelete
        buttonDelete.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1717486108));
        buttonDelete.Location = new System.Drawing.Point(12, 7);
        buttonDelete.Name = StringTable.GetString2(-1716734164);
        buttonDelete.Size = new System.Drawing.Size(114, 23);
        buttonDelete.TabIndex = 0;
        buttonDelete.TabStop = false;
        buttonDelete.Text = StringTable.GetString2(-1717489960);
        buttonDelete.Click += new System.EventHandler(ButtonDeleteClick);
        buttonDelete.Enter += new System.EventHandler(ButtonDeleteEnter);
        // gridTransactions
        gridTransactions.Dock = System.Windows.Forms.DockStyle.Fill;
        gridTransactions.Location = new System.Drawing.Point(0, 66);
        gridTransactions.MainView = gridViewTransactions;
        gridTransactions.Name = StringTable.GetString2(-1716756042);
        gridTransactions.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemTextEdit1, repositoryItemTextEdit2 });
        gridTransactions.Size = new System.Drawing.Size(904, 316);
        gridTransactions.TabIndex = 1;
        gridTransactions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewTransactions });
        gridTransactions.Enter += new System.EventHandler(GridEnter);
        gridTransactions.KeyDown += new System.Windows.Forms.KeyEventHandler(GridKeyDown);
        gridTransactions.Leave += new System.EventHandler(GridLeave);
        // gridViewTransactions
        gridViewTransactions.AppearancePrint.GroupRow.BackColor = System.Drawing.Color.White;
        gridViewTransactions.AppearancePrint.GroupRow.Options.UseBackColor = true;
        gridViewTransactions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumn1, gridColumn2, gridColumn3, gridColumn4, gridColumn5, gridColumn6, gridColumn7, gridColumn8,
            gridColumn9, gridColumn10, gridColumn11, gridColumn12, gridColumn13, gridColumn14, gridColumn15, gridColumn16,
            gridColumn17, gridColumn18, gridColumn19, gridColumn20, gridColumn21, gridColumn22, gridColumn23 });
        gridViewTransactions.GridControl = gridTransactions;
        gridViewTransactions.Name = StringTable.GetString2(-1716756039);
        gridViewTransactions.OptionsNavigation.AutoMoveRowFocus = false;
        gridViewTransactions.OptionsNavigation.UseTabKey = false;
        gridViewTransactions.OptionsSelection.MultiSelect = true;
        gridViewTransactions.OptionsView.ShowGroupPanel = false;
        // gridColumn1
        gridColumn1.Caption = StringTable.GetString2(-1717486119);
        gridColumn1.FieldName = StringTable.GetString2(-1716777419);
        gridColumn1.Name = StringTable.GetString2(-1716734369);
        gridColumn1.OptionsColumn.AllowEdit = false;
        gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        gridColumn1.OptionsFilter.AllowAutoFilter = false;
        gridColumn1.OptionsFilter.AllowFilter = false;
        gridColumn1.Width = 60;
        // gridColumn2
        gridColumn2.Caption = StringTable.GetString2(-1716734387);
        gridColumn2.FieldName = StringTable.GetString2(-1716737392);
        gridColumn2.Name = StringTable.GetString2(-1716734402);
        gridColumn2.Width = 30;
        // gridColumn3
        gridColumn3.Caption = StringTable.GetString2(-1716606064);
        gridColumn3.FieldName = StringTable.GetString2(-1716606064);
        gridColumn3.Name = StringTable.GetString2(-1717071927);
        gridColumn3.Width = 66;
        // gridColumn4
        gridColumn4.Caption = StringTable.GetString2(-1716776633);
        gridColumn4.FieldName = StringTable.GetString2(-1716755260);
        gridColumn4.Name = StringTable.GetString2(-1717071943);
        // gridColumn5
        gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
        gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        gridColumn5.Caption = StringTable.GetString2(-1716705050);
        gridColumn5.ColumnEdit = repositoryItemTextEdit1;
        gridColumn5.FieldName = StringTable.GetString2(-1716729436);
        gridColumn5.Name = StringTable.GetString2(-1716705066);
        gridColumn5.OptionsColumn.AllowEdit = false;
        gridColumn5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        gridColumn5.OptionsFilter.AllowAutoFilter = false;
        gridColumn5.OptionsFilter.AllowFilter = false;
        gridColumn5.Visible = true;
        gridColumn5.VisibleIndex = 0;
        gridColumn5.Width = 57;
        // repositoryItemTextEdit1
        repositoryItemTextEdit1.AutoHeight = false;
        repositoryItemTextEdit1.Name = StringTable.GetString2(-1716684125);
        // gridColumn6
        gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
        gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        gridColumn6.Caption = StringTable.GetString2(-1716700155);
        gridColumn6.FieldName = StringTable.GetString2(-1716748054);
        gridColumn6.Name = StringTable.GetString2(-1716732888);
        gridColumn6.OptionsColumn.AllowEdit = false;
        gridColumn6.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        gridColumn6.OptionsColumn.ReadOnly = true;
        gridColumn6.OptionsFilter.AllowAutoFilter = false;
        gridColumn6.OptionsFilter.AllowFilter = false;
        gridColumn6.Visible = true;
        gridColumn6.VisibleIndex = 1;
        gridColumn6.Width = 152;
        // gridColumn7
        gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
        gridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        gridColumn7.Caption = StringTable.GetString2(-1716729448);
        gridColumn7.FieldName = StringTable.GetString2(-1716729196);
        gridColumn7.Name = StringTable.GetString2(-1716705138);
        gridColumn7.OptionsColumn.AllowEdit = false;
        gridColumn7.OptionsColumn.AllowFocus = false;
        gridColumn7.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        gridColumn7.OptionsColumn.ReadOnly = true;
        gridColumn7.OptionsFilter.AllowAutoFilter = false;
        gridColumn7.OptionsFilter.AllowFilter = false;
        gridColumn7.Visible = true;
        gridColumn7.VisibleIndex = 2;
        gridColumn7.Width = 55;
        // gridColumn8
        gridColumn8.AppearanceCell.Options.UseTextOptions = true;
        gridColumn8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
        gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        gridColumn8.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
        gridColumn8.Caption = StringTable.GetString2(-1716561390);
        gridColumn8.FieldName = StringTable.GetString2(-1716708561);
        gridColumn8.Name = StringTable.GetString2(-1717514434);
        gridColumn8.OptionsColumn.AllowEdit = false;
        gridColumn8.OptionsColumn.AllowFocus = false;
        gridColumn8.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        gridColumn8.OptionsColumn.ReadOnly = true;
        gridColumn8.OptionsFilter.AllowAutoFilter = false;
        gridColumn8.OptionsFilter.AllowFilter = false;
        gridColumn8.Visible = true;
        gridColumn8.VisibleIndex = 3;
        gridColumn8.Width = 59;
        // gridColumn9
        gridColumn9.AppearanceCell.Options.UseTextOptions = true;
        gridColumn9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        gridColumn9.AppearanceHeader.Options.UseTextOptions = true;
        gridColumn9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        gridColumn9.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
        gridColumn9.Caption = StringTable.GetString2(-1717489995);
        gridColumn9.FieldName = StringTable.GetString2(-1716777468);
        gridColumn9.Name = StringTable.GetString2(-1716856476);
        gridColumn9.OptionsColumn.AllowEdit = false;
        gridColumn9.OptionsColumn.AllowFocus = false;
        gridColumn9.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        gridColumn9.OptionsColumn.ReadOnly = true;
        gridColumn9.OptionsFilter.AllowAutoFilter = false;
        gridColumn9.OptionsFilter.AllowFilter = false;
        gridColumn9.Visible = true;
        gridColumn9.VisibleIndex = 4;
        gridColumn9.Width = 70;
        // gridColumn10
        gridColumn10.AppearanceHeader.Options.UseTextOptions = true;
        gridColumn10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        gridColumn10.Caption = StringTable.GetString2(-1717518189);
        gridColumn10.FieldName = StringTable.GetString2(-1717532139);
        gridColumn10.Name = StringTable.GetString2(-1717518184);
        gridColumn10.OptionsColumn.AllowEdit = false;
        gridColumn10.OptionsColumn.AllowFocus = false;
        gridColumn10.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        gridColumn10.OptionsColumn.ReadOnly = true;
        gridColumn10.OptionsFilter.AllowAutoFilter = false;
        gridColumn10.OptionsFilter.AllowFilter = false;
        gridColumn10.Width = 65;
        // gridColumn11
        gridColumn11.AppearanceHeader.Options.UseTextOptions = true;
        gridColumn11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        gridColumn11.Caption = StringTable.GetString2(-1716733332);
        gridColumn11.FieldName = StringTable.GetString2(-1717219705);
        gridColumn11.Name = StringTable.GetString2(-1717518217);
        gridColumn11.OptionsColumn.AllowEdit = false;
        gridColumn11.OptionsColumn.AllowFocus = false;
        gridColumn11.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        gridColumn11.OptionsColumn.ReadOnly = true;
        gridColumn11.OptionsFilter.AllowAutoFilter = false;
        gridColumn11.OptionsFilter.AllowFilter = false;
        gridColumn11.Width = 65;
        // gridColumn12
        gridColumn12.AppearanceHeader.Options.UseTextOptions = true;
        gridColumn12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        gridColumn12.Caption = StringTable.GetString2(-1716733376);
        gridColumn12.FieldName = StringTable.GetString2(-1717219689);
        gridColumn12.Name = StringTable.GetString2(-1717518235);
        gridColumn12.OptionsColumn.AllowEdit = false;
        gridColumn12.OptionsColumn.AllowFocus = false;
        gridColumn12.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        gridColumn12.OptionsColumn.ReadOnly = true;
        gridColumn12.OptionsFilter.AllowAutoFilter = false;
        gridColumn12.OptionsFilter.AllowFilter = false;
        gridColumn12.Width = 65;
        // gridColumn13
        gridColumn13.AppearanceHeader.Options.UseTextOptions = true;
        gridColumn13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        gridColumn13.Caption = StringTable.GetString2(-1717490013);
        gridColumn13.FieldName = StringTable.GetString2(-1716988077);
        gridColumn13.Name = StringTable.GetString2(-1717518254);
        gridColumn13.OptionsColumn.AllowEdit = false;
        gridColumn13.OptionsColumn.AllowFocus = false;
        gridColumn13.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        gridColumn13.OptionsColumn.ReadOnly = true;
        gridColumn13.OptionsFilter.AllowAutoFilter = false;
        gridColumn13.OptionsFilter.AllowFilter = false;
        gridColumn13.Visible = true;
        gridColumn13.VisibleIndex = 5;
        gridColumn13.Width = 64;
        // gridColumn14
        gridColumn14.AppearanceHeader.Options.UseTextOptions = true;
        gridColumn14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        gridColumn14.Caption = StringTable.GetString2(-1717518274);
        gridColumn14.ColumnEdit = repositoryItemTextEdit2;
        gridColumn14.FieldName = StringTable.GetString2(-1716988094);
        gridColumn14.Name = StringTable.GetString2(-1717518302);
        gridColumn14.OptionsColumn.AllowEdit = false;
        gridColumn14.OptionsColumn.AllowFocus = false;
        gridColumn14.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        gridColumn14.OptionsColumn.ReadOnly = true;
        gridColumn14.OptionsFilter.AllowAutoFilter = false;
        gridColumn14.OptionsFilter.AllowFilter = false;
        gridColumn14.Visible = true;
        gridColumn14.VisibleIndex = 6;
        gridColumn14.Width = 64;
        // repositoryItemTextEdit2
        repositoryItemTextEdit2.AutoHeight = false;
        repositoryItemTextEdit2.Name = StringTable.GetString2(-1716748273);
        // gridColumn15
        gridColumn15.AppearanceHeader.Options.UseTextOptions = true;
        gridColumn15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        gridColumn15.Caption = StringTable.GetString2(-1716870898);
        gridColumn15.FieldName = StringTable.GetString2(-1716988109);
        gridColumn15.Name = StringTable.GetString2(-1716870942);
        gridColumn15.OptionsColumn.AllowEdit = false;
        gridColumn15.OptionsColumn.AllowFocus = false;
        gridColumn15.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        gridColumn15.OptionsColumn.ReadOnly = true;
        gridColumn15.OptionsFilter.AllowAutoFilter = false;
        gridColumn15.OptionsFilter.AllowFilter = false;
        gridColumn15.Visible = true;
        gridColumn15.VisibleIndex = 7;
        gridColumn15.Width = 64;
        // gridColumn16
        gridColumn16.AppearanceHeader.Options.UseTextOptions = true;
        gridColumn16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        gridColumn16.Caption = StringTable.GetString2(-1716729579);
        gridColumn16.FieldName = StringTable.GetString2(-1716729315);
        gridColumn16.Name = StringTable.GetString2(-1716705157);
        gridColumn16.OptionsColumn.AllowEdit = false;
        gridColumn16.OptionsColumn.AllowFocus = false;
        gridColumn16.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        gridColumn16.OptionsColumn.ReadOnly = true;
        gridColumn16.OptionsFilter.AllowAutoFilter = false;
        gridColumn16.OptionsFilter.AllowFilter = false;
        // gridColumn17
        gridColumn17.AppearanceHeader.Options.UseTextOptions = true;
        gridColumn17.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        gridColumn17.Caption = StringTable.GetString2(-1716738430);
        gridColumn17.FieldName = StringTable.GetString2(-1716713094);
        gridColumn17.Name = StringTable.GetString2(-1716684247);
        gridColumn17.OptionsColumn.AllowEdit = false;
        gridColumn17.OptionsColumn.AllowFocus = false;
        gridColumn17.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        gridColumn17.OptionsColumn.ReadOnly = true;
        gridColumn17.OptionsFilter.AllowAutoFilter = false;
        gridColumn17.OptionsFilter.AllowFilter = false;
        // gridColumn18
        gridColumn18.Caption = StringTable.GetString2(-1717514507);
        gridColumn18.FieldName = StringTable.GetString2(-1717529097);
        gridColumn18.Name = StringTable.GetString2(-1717518322);
        gridColumn18.OptionsColumn.AllowEdit = false;
        gridColumn18.OptionsColumn.AllowFocus = false;
        // gridColumn19
        gridColumn19.Caption = StringTable.GetString2(-1717486159);
        gridColumn19.FieldName = StringTable.GetString2(-1717489648);
        gridColumn19.Name = StringTable.GetString2(-1717486165);
        gridColumn19.OptionsColumn.AllowEdit = false;
        gridColumn19.OptionsColumn.AllowFocus = false;
        gridColumn19.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        gridColumn19.OptionsColumn.ReadOnly = true;
        gridColumn19.OptionsFilter.AllowAutoFilter = false;
        gridColumn19.OptionsFilter.AllowFilter = false;
        gridColumn19.Visible = true;
        gridColumn19.VisibleIndex = 8;
        gridColumn19.Width = 74;
        // gridColumn20
        gridColumn20.Caption = StringTable.GetString2(-1717171188);
        gridColumn20.FieldName = StringTable.GetString2(-1717219901);
        gridColumn20.Name = StringTable.GetString2(-1717486201);
        // gridColumn21
        gridColumn21.Caption = StringTable.GetString2(-1716973364);
        gridColumn21.FieldName = StringTable.GetString2(-1716757889);
        gridColumn21.Name = StringTable.GetString2(-1717486217);
        gridColumn21.OptionsColumn.AllowEdit = false;
        gridColumn21.OptionsColumn.AllowFocus = false;
        gridColumn21.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        gridColumn21.OptionsColumn.FixedWidth = true;
        gridColumn21.OptionsFilter.AllowAutoFilter = false;
        gridColumn21.OptionsFilter.AllowFilter = false;
        gridColumn21.Visible = true;
        gridColumn21.VisibleIndex = 9;
        // gridColumn23
        gridColumn23.Caption = StringTable.GetString2(-1716756119);
        gridColumn23.FieldName = StringTable.GetString2(-1716778506);
        gridColumn23.Name = StringTable.GetString2(-1717486234);
        gridColumn23.OptionsColumn.AllowEdit = false;
        gridColumn23.OptionsColumn.AllowFocus = false;
        gridColumn23.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        gridColumn23.OptionsFilter.AllowAutoFilter = false;
        gridColumn23.OptionsFilter.AllowFilter = false;
        gridColumn23.Visible = true;
        gridColumn23.VisibleIndex = 11;
        gridColumn23.Width = 72;
        // panelRight
        panelRight.Controls.Add(buttonClose);
        panelRight.Dock = System.Windows.Forms.DockStyle.Right;
        panelRight.Location = new System.Drawing.Point(802, 0);
        panelRight.Name = StringTable.GetString2(-1716756846);
        panelRight.Size = new System.Drawing.Size(102, 37);
        panelRight.TabIndex = 3;
        // buttonClose
        buttonClose.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716754737));
        buttonClose.Location = new System.Drawing.Point(12, 6);
        buttonClose.Name = StringTable.GetString2(-1716754758);
        buttonClose.Size = new System.Drawing.Size(84, 24);
        buttonClose.TabIndex = 0;
        buttonClose.Text = StringTable.GetString2(-1716754773);
        buttonClose.Click += new System.EventHandler(ButtonCloseClick);
        buttonClose.Enter += new System.EventHandler(ButtonCloseEnter);
        // gridViewSpare
        gridViewSpare.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        gridViewSpare.Name = StringTable.GetString2(-1716756839);
        gridViewSpare.OptionsSelection.EnableAppearanceFocusedCell = false;
        gridViewSpare.OptionsView.ShowGroupPanel = false;
        // panelBottom
        panelBottom.Controls.Add(buttonDelete);
        panelBottom.Controls.Add(panelRight);
        panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
        panelBottom.Location = new System.Drawing.Point(0, 382);
        panelBottom.Name = StringTable.GetString2(-1716756881);
        panelBottom.Size = new System.Drawing.Size(904, 37);
        panelBottom.TabIndex = 2;
        // panelTop
        panelTop.Controls.Add(labelDate);
        panelTop.Controls.Add(textSearch);
        panelTop.Controls.Add(labelSearch);
        panelTop.Controls.Add(buttonReset);
        panelTop.Controls.Add(buttonSearch);
        panelTop.Controls.Add(labelTo);
        panelTop.Controls.Add(dateTo);
        panelTop.Controls.Add(dateFrom);
        panelTop.Dock = System.Windows.Forms.DockStyle.Top;
        panelTop.Location = new System.Drawing.Point(0, 0);
        panelTop.Name = StringTable.GetString2(-1716754785);
        panelTop.Size = new System.Drawing.Size(904, 66);
        panelTop.TabIndex = 0;
        // labelDate
        labelDate.Location = new System.Drawing.Point(9, 13);
        labelDate.Name = StringTable.GetString2(-1716750198);
        labelDate.Size = new System.Drawing.Size(79, 18);
        labelDate.TabIndex = 41;
        labelDate.Text = StringTable.GetString2(-1716758435);
        labelDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // textSearch
        textSearch.Location = new System.Drawing.Point(94, 38);
        textSearch.Name = StringTable.GetString2(-1716739987);
        textSearch.Size = new System.Drawing.Size(543, 20);
        textSearch.TabIndex = 40;
        textSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(TextSearchKeyDown);
        // labelSearch
        labelSearch.Location = new System.Drawing.Point(9, 38);
        labelSearch.Name = StringTable.GetString2(-1716750159);
        labelSearch.Size = new System.Drawing.Size(79, 18);
        labelSearch.TabIndex = 39;
        labelSearch.Text = StringTable.GetString2(-1716740004);
        labelSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // buttonReset
        buttonReset.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716739917));
        buttonReset.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        buttonReset.Location = new System.Drawing.Point(704, 34);
        buttonReset.Name = StringTable.GetString2(-1716739924);
        buttonReset.Size = new System.Drawing.Size(42, 24);
        buttonReset.TabIndex = 38;
        buttonReset.Click += new System.EventHandler(ButtonResetClick);
        // buttonSearch
        buttonSearch.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716739941));
        buttonSearch.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        buttonSearch.Location = new System.Drawing.Point(659, 34);
        buttonSearch.Name = StringTable.GetString2(-1716739977);
        buttonSearch.Size = new System.Drawing.Size(42, 24);
        buttonSearch.TabIndex = 37;
        buttonSearch.Click += new System.EventHandler(ButtonSearchClick);
        // labelTo
        labelTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        labelTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        labelTo.Location = new System.Drawing.Point(223, 16);
        labelTo.Name = StringTable.GetString2(-1716773791);
        labelTo.Size = new System.Drawing.Size(32, 13);
        labelTo.TabIndex = 36;
        labelTo.Text = StringTable.GetString2(-1716754595);
        // dateTo
        dateTo.EditValue = null;
        dateTo.Location = new System.Drawing.Point(258, 13);
        dateTo.Name = StringTable.GetString2(-1717486252);
        dateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        dateTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
        dateTo.Size = new System.Drawing.Size(123, 20);
        dateTo.TabIndex = 35;
        // dateFrom
        dateFrom.EditValue = null;
        dateFrom.Location = new System.Drawing.Point(94, 12);
        dateFrom.Name = StringTable.GetString2(-1717517385);
        dateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        dateFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
        dateFrom.Size = new System.Drawing.Size(123, 20);
        dateFrom.TabIndex = 34;
        // gridColumn22
        gridColumn22.Caption = StringTable.GetString2(-1716757945);
        gridColumn22.FieldName = StringTable.GetString2(-1716760453);
        gridColumn22.Name = StringTable.GetString2(-1717486268);
        gridColumn22.OptionsColumn.AllowEdit = false;
        gridColumn22.OptionsColumn.AllowFocus = false;
        gridColumn22.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        gridColumn22.OptionsColumn.FixedWidth = true;
        gridColumn22.OptionsFilter.AllowAutoFilter = false;
        gridColumn22.OptionsFilter.AllowFilter = false;
        gridColumn22.Visible = true;
        gridColumn22.VisibleIndex = 10;
        gridColumn22.Width = 80;
        // TransactionListForm
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(904, 419);
        Controls.Add(gridTransactions);
        Controls.Add(panelTop);
        Controls.Add(panelBottom);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        KeyPreview = true;
        Name = StringTable.GetString2(-1717486273);
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        Text = StringTable.GetString2(-1717486313);
        Load += new System.EventHandler(FormLoad);
        KeyDown += new System.Windows.Forms.KeyEventHandler(FormKeyDown);
        ((System.ComponentModel.ISupportInitialize)gridTransactions).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridViewTransactions).EndInit();
        ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1).EndInit();
        ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit2).EndInit();
        panelRight.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)gridViewSpare).EndInit();
        panelBottom.ResumeLayout(false);
        panelTop.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)textSearch.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dateTo.Properties.VistaTimeProperties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dateTo.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dateFrom.Properties.VistaTimeProperties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dateFrom.Properties).EndInit();
        ResumeLayout(false);
    }
}
