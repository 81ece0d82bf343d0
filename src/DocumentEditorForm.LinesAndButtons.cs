/*
 * Handles the line-level data and the button and grid actions of the document editor form. The
 * load methods call stored procedures through dataAccess and copy the result rows into the form's
 * tables, converting each cell with the BeepPlayer helpers. RecalculateRows and ApplyOperations
 * walk the grid's bound DataTable, rewrite its computed columns, flag the rows and then recompute
 * the totals. SaveDocument passes several gates and, for insert or update, queues every posting on
 * one QueryBuilder2 batch, partly through WriteItemPostings and WriteDetailPostings, and runs the
 * batch once. The click and selection handlers read the selected grid row, ask the user where
 * needed, and update the tables, totals and mode state. The code shares formMode,
 * itemPostingsFailed, totalAmount and hasChanges across methods.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;

public sealed partial class DocumentEditorForm : XtraForm
{
    /// <summary>
    /// Rebuilds itemTable from a stored procedure called with the document number, copying only
    /// entries whose code has no row in detailsTable yet. The filter reads detailsTable as it
    /// stands at call time, so it can exclude only entries that LoadItems, which fills
    /// detailsTable, has already added. When Fill returns a positive value, the method returns
    /// before BuildItemTable and the table is not rebuilt.
    /// </summary>
    private void LoadPendingItems(string documentNo)
    {
        dataAccess.SetProcedure(StringTable.GetString2(-1717540723));
        dataAccess.AddParameter(StringTable.GetString2(-1717148343), documentNo);
        DataTable result = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref result, true) > 0)
            return;

        BuildItemTable();
        if (result != null)
        {
            for (int index = 0; index < result.Rows.Count; index++)
            {
                // only take entries that are not in the detail table yet
                string entryCode = BeepPlayer.ToText(result.Rows[index][StringTable.GetString2(-1717147871)]);
                // A FindRowIndex result of -1 is the not-found case. Any other index means the
                // entry code already has a detail row, so that result row is skipped and no entry
                // is copied twice.
                if (BeepPlayer.FindRowIndex(detailsTable, StringTable.GetString2(-1717147871), entryCode) == -1)
                {
                    DataRow row = itemTable.NewRow();
                    // Some target columns are filled from differently named source columns, so the
                    // two sides' column names are not interchangeable. Every value here goes
                    // through ToText, including the column written after the entry code, which
                    // LoadItems converts with ToDecimal instead.
                    row[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(result.Rows[index][StringTable.GetString2(-1716777419)]);
                    row[StringTable.GetString2(-1717070208)] = BeepPlayer.ToText(result.Rows[index][StringTable.GetString2(-1717024415)]);
                    row[StringTable.GetString2(-1717070210)] = BeepPlayer.ToText(result.Rows[index][StringTable.GetString2(-1716755260)]);
                    // Each loaded row gets the same fixed flag value. RecalculateRows and
                    // ApplyOperations later overwrite any flag other than the new-row marker,
                    // while rows created by BuildDetailRows start with the new-row marker.
                    row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                    row[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(result.Rows[index][StringTable.GetString2(-1716729436)]);
                    row[StringTable.GetString2(-1717147871)] = entryCode;
                    row[StringTable.GetString2(-1716729579)] = BeepPlayer.ToText(result.Rows[index][StringTable.GetString2(-1716729579)]);
                    row[StringTable.GetString2(-1717070225)] = BeepPlayer.ToText(result.Rows[index][StringTable.GetString2(-1716773040)]);
                    itemTable.Rows.Add(row);
                }
            }
        }
        result = null;
    }
    /// <summary>
    /// Rebuilds detailsTable from a stored procedure called with the document number and the form's
    /// fiscalYear. Unlike LoadPendingItems, nothing is filtered, so every result row becomes a
    /// detail row. On a positive Fill result the method returns before BuildLineTable, leaving
    /// detailsTable as it was.
    /// </summary>
    private void LoadItems(string documentNo)
    {
        dataAccess.SetProcedure(StringTable.GetString2(-1717540850));
        dataAccess.AddParameter(StringTable.GetString2(-1716759929), documentNo);
        dataAccess.AddParameter(StringTable.GetString2(-1716536575), fiscalYear);
        DataTable result = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716596438), ref result, true) > 0)
            return;
        BuildLineTable();
        if (result != null)
        {
            for (int index = 0; index < result.Rows.Count; index++)
            {
                DataRow row = detailsTable.NewRow();
                row[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(result.Rows[index][StringTable.GetString2(-1716777419)]);
                row[StringTable.GetString2(-1717148736)] = BeepPlayer.ToText(result.Rows[index][StringTable.GetString2(-1717148736)]);
                row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                row[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(result.Rows[index][StringTable.GetString2(-1716729436)]);
                row[StringTable.GetString2(-1717147871)] = BeepPlayer.ToText(result.Rows[index][StringTable.GetString2(-1717147871)]);
                row[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(result.Rows[index][StringTable.GetString2(-1716729579)]);
                detailsTable.Rows.Add(row);
            }
        }
        result = null;
    }
    /// <summary>
    /// Rebuilds detailsTable2 from a stored procedure for the document, using the same early return
    /// on a positive Fill result. The quantity, price and line-total columns that RecalculateRows
    /// later reads and rewrites are converted with ToDecimal, as is one further column. The rest
    /// are stored as text.
    /// </summary>
    private void LoadDetails(string documentNo)
    {
        dataAccess.SetProcedure(StringTable.GetString2(-1717539947));
        dataAccess.AddParameter(StringTable.GetString2(-1716759929), documentNo);
        DataTable result = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref result, true) > 0)
            return;
        BuildPaymentTable();
        if (result != null)
        {
            for (int index = 0; index < result.Rows.Count; index++)
            {
                DataRow source = result.Rows[index];
                DataRow row = detailsTable2.NewRow();
                row[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716777419)]);
                row[StringTable.GetString2(-1717117305)] = BeepPlayer.ToText(source[StringTable.GetString2(-1717117305)]);
                row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                row[StringTable.GetString2(-1716606064)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716606064)]);
                // This column is filled from a differently named source column. BuildDetailRows
                // makes the same mapping when it builds rows from lookupService records.
                row[StringTable.GetString2(-1716776633)] = BeepPlayer.ToText(source[StringTable.GetString2(-1717561954)]);
                row[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716729436)]);
                row[StringTable.GetString2(-1716603617)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716603617)]);
                row[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716748054)]);
                row[StringTable.GetString2(-1716760397)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716760397)]);
                row[StringTable.GetString2(-1716729448)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716729448)]);
                row[StringTable.GetString2(-1717565932)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1717565932)]);
                row[StringTable.GetString2(-1717565948)] = BeepPlayer.ToText(source[StringTable.GetString2(-1717565948)]);
                row[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716729579)]);
                row[StringTable.GetString2(-1716738430)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716738430)]);
                detailsTable2.Rows.Add(row);
            }
        }
        result = null;
    }
    /// <summary>
    /// Rebuilds summaryTable from a stored procedure for the document and sums one amount column of
    /// the result into totalAmount.
    /// </summary>
    private void LoadSummary(string documentNo)
    {
        dataAccess.SetProcedure(StringTable.GetString2(-1717540118));
        dataAccess.AddParameter(StringTable.GetString2(-1717071697), documentNo);
        DataRow row;
        DataTable result = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref result, true) > 0)
            return;
        BuildSummaryTable();
        // totalAmount is reset only after a successful Fill, so when Fill fails it keeps the
        // previous sum. Each result row then adds its amount: amounts 10 and 15 leave totalAmount
        // at 25.
        totalAmount = decimal.Zero;
        foreach (DataRow source in result.Rows)
        {
            row = summaryTable.NewRow();
            row[StringTable.GetString2(-1717164534)] = BeepPlayer.ToText(source[StringTable.GetString2(-1717164534)]);
            // Both target columns receive the same source amount, so they hold equal values right
            // after loading.
            row[StringTable.GetString2(-1717165573)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1717071624)]);
            row[StringTable.GetString2(-1717165591)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1717071624)]);
            totalAmount += BeepPlayer.ToDecimal(source[StringTable.GetString2(-1717071624)]);
            summaryTable.Rows.Add(row);
        }
    }
    /// <summary>
    /// Re-prices every row of the grid's bound table. The price comes from
    /// calculator.CalculatePrice, using the row's item, unit and quantity together with the
    /// customer, currency and opening value taken from the form's editors. It is rounded to
    /// Settings2.DecimalPlaces and stored, and the line total is recomputed from it.
    /// </summary>
    private void RecalculateRows()
    {
        decimal price;
        DataTable table = (DataTable) dataGrid.DataSource;
        string itemCode = string.Empty;
        string unitCode = string.Empty;
        price = decimal.Zero;
        decimal quantity;
        quantity = decimal.Zero;
        // UpdateRateEnabled runs before the null check, so the opening editor's enabled state
        // follows the currency even when the grid has no data source.
        UpdateRateEnabled();
        if (table == null)
            return;

        foreach (DataRow row in table.Rows)
        {
            row.BeginEdit();
            itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
            unitCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);
            quantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]);
            // The customer, currency and opening values are read from the editors inside the loop,
            // so every row is priced with the same values as they stand when this runs.
            price = calculator.CalculatePrice(itemCode, customerLookup.EditValue.ToString(), unitCode, quantity, currencyBox.Text, Convert.ToDecimal(openingEdit.EditValue));
            price = Math.Round(price, Settings2.DecimalPlaces);
            row[StringTable.GetString2(-1716729579)] = price;
            // The total is (price − percent/100 × price) × quantity, rounded. For example, price
            // 200, percent 10 and quantity 3 give (200 − 20) × 3 = 540. Division and
            // multiplication bind before the subtraction, so the percentage is taken of the price
            // rather than subtracted as a plain amount.
            row[StringTable.GetString2(-1716738430)] = Math.Round((price - BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716684197)]) / 100m * price) * BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]), Settings2.DecimalPlaces);
            // Every recalculated row is given the modified marker unless it already carries the
            // new-row marker, so recalculation touches all rows, not only edited ones.
            if (!BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
                row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734730);
            row.EndEdit();
        }
        // Totals and the percentage amount are recomputed once, after the loop, not per row.
        // CalculatePercentAmount is invoked with a null sender and args, as a plain method call.
        CalculateTotals();
        CalculatePercentAmount(null, null);
    }
    /// <summary>
    /// Disables openingEdit when the currency text equals Settings2.BaseCurrency and enables it
    /// otherwise. The comparison is case-sensitive string equality.
    /// </summary>
    private void UpdateRateEnabled()
    {
        if (currencyBox.Text.Equals(Settings2.BaseCurrency))
            openingEdit.Enabled = false;
        else
            openingEdit.Enabled = true;
    }
    /// <summary>
    /// Rewrites the rate, computed value and rate-code columns of every grid row according to
    /// modeCombo. In the first mode, each row gets a rate from one of several sources, and its
    /// value is calculator.ApplyRate of the row's line total, that rate and that code. In any other
    /// mode, the three columns are zeroed or cleared. Rows are then flagged the same way as in
    /// RecalculateRows, and the totals are recomputed.
    /// </summary>
    private void ApplyOperations()
    {
        string rateCode;
        decimal rate, amount, value;
        string itemCode, lineCode;

        DataTable table = (DataTable) dataGrid.DataSource;
        itemCode = string.Empty;
        lineCode = string.Empty;
        rateCode = string.Empty;
        rate = decimal.Zero;

        if (table == null)
            return;

        foreach (DataRow row in table.Rows)
        {
            row.BeginEdit();
            itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
            lineCode = BeepPlayer.ToText(row[StringTable.GetString2(-1717148736)]);
            rateCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716554711)]);

            if (modeCombo.Text.Equals(StringTable.GetString2(-1716946377)))
            {
                amount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]);
                value = decimal.Zero;
                // A row with an empty line code takes its rate from the form-wide defaultStatus. A
                // row with a line code gets calculator.GetLineRate for its item and line, and
                // defaultStatus is ignored.
                if (lineCode.Equals(string.Empty))
                {
                    if (defaultStatus.Equals(StringTable.GetString2(-1716777903)))
                    {
                        // Per-item default: GetDefaultRate returns the rate and sets rateCode
                        // through its out parameter, replacing the code read from the row.
                        rate = calculator.GetDefaultRate(itemCode, out rateCode);
                        value = calculator.ApplyRate(amount, rate, rateCode);
                    }
                    else if (defaultStatus.Equals(StringTable.GetString2(-1716766739)))
                    {
                        // Fixed form-wide rate: defaultRate is applied with fixedPriceText as the
                        // code, so every row in this branch gets the same rate.
                        rate = defaultRate;
                        rateCode = fixedPriceText;
                        value = calculator.ApplyRate(amount, rate, rateCode);
                    }
                    else if (defaultStatus.Equals(StringTable.GetString2(-1716766763)))
                    {
                        string referenceCode;
                        // The rate and its code come from the reference in referenceEdit.Text, so
                        // all rows in this branch share them.
                        rate = calculator.GetReferenceRate(referenceEdit.Text, out referenceCode);
                        rateCode = referenceCode;
                        value = calculator.ApplyRate(amount, rate, rateCode);
                    }
                    else
                    {
                        // Fallback for any other defaultStatus: Settings2.MinimumAmount serves as
                        // the rate and Settings2.DefaultRateCode as the code.
                        rate = Settings2.MinimumAmount;
                        rateCode = Settings2.DefaultRateCode;
                        value = calculator.ApplyRate(amount, rate, rateCode);
                    }
                }
                else
                {
                    rate = calculator.GetLineRate(itemCode, lineCode, out rateCode);
                    value = calculator.ApplyRate(amount, rate, rateCode);
                }

                row[StringTable.GetString2(-1716697616)] = rate;
                row[StringTable.GetString2(-1716543027)] = value;
                // In the first mode the code is written back in every branch, so a code already
                // stored on the row is replaced by whatever the rate lookup returned.
                row[StringTable.GetString2(-1716554711)] = rateCode;
            }
            else if (modeCombo.Text.Equals(StringTable.GetString2(-1716536163)))
            {
                // Both remaining modes write the same values: rate and value zero, and an empty
                // code.
                row[StringTable.GetString2(-1716697616)] = 0;
                row[StringTable.GetString2(-1716543027)] = 0;
                row[StringTable.GetString2(-1716554711)] = string.Empty;
            }
            else
            {
                row[StringTable.GetString2(-1716697616)] = 0;
                row[StringTable.GetString2(-1716543027)] = 0;
                row[StringTable.GetString2(-1716554711)] = string.Empty;
            }
            if (!BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
                row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734730);
            row.EndEdit();
        }
        CalculateTotals();
        CalculatePercentAmount(null, null);
    }
    /// <summary>
    /// Saves the edited document after checks on access, a posting limit, the document status and
    /// the history lookup. The confirm argument decides whether the status message and the yes/no
    /// prompt are shown. A blocked status still stops the save when confirm is false. In Initial
    /// mode only the document number is stored. In Insert or Update mode a batch of statements is
    /// built and executed, and the form switches to Saved only when the batch succeeds.
    /// </summary>
    private void SaveDocument(bool confirm)
    {
        // check the user's access before saving changes
        if (formMode == BeepPlayer.EditMode.Insert || formMode == BeepPlayer.EditMode.Update)
        {
            // Access is checked only while inserting or updating. A granted check sets
            // authorizedUser through the out parameter, and that value later goes into the audit
            // record.
            if (!accessChecker.HasAccess(StringTable.GetString2(-1717542495), Bootstrapper.AccessLevel.Save, true, out authorizedUser))
                return;
        }

        string message = string.Empty;
        string documentKey = searchText.Trim();
        string documentText = documentNumber.Text.Trim();
        // In average posting mode, a non-zero CheckLimit result stops the save without any
        // message, whatever confirm is.
        if (Settings2.PostingMode == Settings2.ConfigMode.Average && calculator.CheckLimit(string.Empty, documentKey, amountKey, string.Empty) != 0)
            return;

        // The status lookup is skipped when searchText matches one fixed value. Otherwise a status
        // of 2 blocks the save, and the message appears only when confirm is true.
        if (searchText.Trim().ToUpper() != StringTable.GetString2(-1716760269) && calculator.GetDocumentStatus(documentKey, fiscalYear) == 2)
        {
            if (confirm)
            {
                message = string.Format(StringTable.GetString2(-1717074050), documentText);
                MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            return;
        }
        BeepPlayer.SetProgress(0);
        // A result of 2 from LoadAndShowHistory stops the save. That method also receives confirm.
        if (balanceUpdater.LoadAndShowHistory(documentKey, confirm) == 2)
            return;
        if (confirm)
        {
            // The prompt text for Initial mode differs from the one for Insert or Update. Any
            // other mode leaves the message empty.
            if (formMode == BeepPlayer.EditMode.Initial)
                message = string.Format(StringTable.GetString2(-1717074146), documentText);
            else if (formMode == BeepPlayer.EditMode.Insert || formMode == BeepPlayer.EditMode.Update)
                message = string.Format(StringTable.GetString2(-1716630842), documentText);
            if (MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
        }
        // Initial mode writes nothing to the database. It only stores the document number through
        // connectionHelper, unless it matches the fixed value, and switches to Saved.
        if (formMode == BeepPlayer.EditMode.Initial)
        {
            BeepPlayer.SetProgress(50);
            if (documentNumber.Text.Trim().ToUpper() != StringTable.GetString2(-1716760269))
                connectionHelper.SaveValue(documentText);
            formMode = BeepPlayer.EditMode.Saved;
            ApplyModeState();
            BeepPlayer.SetProgress(100);
        }
        else if (formMode == BeepPlayer.EditMode.Insert || formMode == BeepPlayer.EditMode.Update)
        {
            // All insert and update statements go onto one QueryBuilder2 batch that ExecuteBatch
            // runs together. They are queued in this order: reverse postings (average mode only),
            // audit record, balances, stock, item postings, detail postings, and then two stored
            // procedures keyed on the document.
            QueryBuilder2 query = new QueryBuilder2();
            string error = string.Empty;
            query.BeginBatch();
            BeepPlayer.SetProgress(30);

            if (Settings2.PostingMode == Settings2.ConfigMode.Average)
                calculator.PostEntries(string.Empty, documentKey, fiscalYear, PriceCalculator2.PostingKind.Reverse, ref query);
            configReader.WriteSimpleAuditRecord(documentKey, ref query);
            calculator.UpdateBalances(documentKey, fiscalYear, ref query);
            calculator.UpdateStock(documentKey, fiscalYear, ref query);
            WriteItemPostings(documentKey, ref query);
            // WriteItemPostings sets itemPostingsFailed when its own query fails. The batch is
            // then dropped before ExecuteBatch, so none of the statements queued so far run. The
            // error string passed to ShowError is still empty at this point.
            if (itemPostingsFailed)
            {
                query = null;
                message = string.Format(StringTable.GetString2(-1717201973), documentText);
                ErrorReporter2.ShowError(message, error);
                return;
            }
            BeepPlayer.SetProgress(50);
            WriteDetailPostings(documentKey, ref query);
            BeepPlayer.SetProgress(60);
            // primaryLedgerCode and accountCode name the stored procedures for the last two
            // statements. Each takes the document key as its only condition.
            query.BeginStatement(QueryBuilder2.QueryMode.StoredProcedure, primaryLedgerCode);
            query.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), documentKey, string.Empty);
            query.AddToBatch();
            BeepPlayer.SetProgress(80);
            query.BeginStatement(QueryBuilder2.QueryMode.StoredProcedure, accountCode);
            query.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), documentKey, string.Empty);
            query.AddToBatch();

            // ExecuteBatch returning 0 is success. Any other value shows the error text returned
            // through the out parameter and leaves formMode unchanged, so the user can save again.
            int result = query.ExecuteBatch(out error);
            query = null;

            if (result == 0)
            {
                // The audit entry is skipped while isClosing is set. Dependent forms are closed
                // and the document number stored only after a successful batch.
                if (!isClosing)
                    EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Update, fiscalYear, StringTable.GetString2(-1717542574), string.Empty, documentKey, EmptyMarker.AuditSeverity.Info, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, authorizedUser);
                CloseDependentForms();
                if (documentNumber.Text.Trim().ToUpper() != StringTable.GetString2(-1716760269))
                    connectionHelper.SaveValue(documentText);

                formMode = BeepPlayer.EditMode.Saved;
                ApplyModeState();
                BeepPlayer.SetProgress(100);
            }
            else
            {
                message = string.Format(StringTable.GetString2(-1717201973), documentText);
                ErrorReporter2.ShowError(message, error);
            }
        }
    }
    /// <summary>
    /// WriteItemPostings sets this on every call: false at the start, and true only when its query
    /// fails. SaveDocument reads it right after that call to decide whether to abandon the batch.
    /// </summary>
    private bool itemPostingsFailed;
    /// <summary>
    /// For each item row that the stored procedure returns for the document, queues a typed command
    /// and a typed detail command with the quantity negated. It then queues one closing stored
    /// procedure keyed on the document number. Nothing runs here; statements are only added to the
    /// caller's batch.
    /// </summary>
    private void WriteItemPostings(string documentNo, ref QueryBuilder2 query)
    {
        string itemCode = string.Empty;
        decimal quantity;
        quantity = decimal.Zero;
        dataAccess.SetProcedure(StringTable.GetString2(-1717542242));
        dataAccess.AddParameter(StringTable.GetString2(-1717071697), documentNo);
        DataTable result = null;
        itemPostingsFailed = false;
        // A positive result from Fill means the query failed, and then nothing is queued
        // for this document.
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref result, true) > 0)
        {
            itemPostingsFailed = true;
            return;
        }

        foreach (DataRow row in result.Rows)
        {
            itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1717164534)]);
            quantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717071624)]);
            // The quantity is multiplied by −1, so a row with quantity 5 is posted as −5 to both
            // commands. The fourth argument is always zero.
            balanceUpdater.BuildTypedCommand(itemCode, costCenterCode, quantity * decimal.MinusOne, decimal.Zero, ref query);
            balanceUpdater.BuildTypedDetailCommand(itemCode, costCenterCode, quantity * decimal.MinusOne, decimal.Zero, ref query);
        }
        // This statement is queued whenever Fill succeeded, even when the result has no rows.
        query.BeginStatement(QueryBuilder2.QueryMode.StoredProcedure, StringTable.GetString2(-1717107293));
        query.AddCondition(StringTable.GetString2(-1717071626), StringTable.GetString2(-1716768230), documentNo, string.Empty);
        query.AddToBatch();
    }
    /// <summary>
    /// Reads the document's lines with a select on the same QueryBuilder2 and queues one stock
    /// movement per line, chosen by Settings2.PostingMode. If the select fails or returns no table,
    /// the method returns without queuing anything and without setting any flag, so SaveDocument
    /// carries on.
    /// </summary>
    private void WriteDetailPostings(string documentNo, ref QueryBuilder2 query)
    {
        DataTable lines;
        string commandText = StringTable.GetString2(-1717538704);
        lines = null;
        query.BeginStatement(QueryBuilder2.QueryMode.Select);
        query.SetSql(commandText);
        query.AddValue(StringTable.GetString2(-1716777434), documentNo);
        // query.Fill must return the lines here, before ExecuteBatch, because the per-line
        // statements below are built from them and queued on the same builder.
        if (query.Fill(ref lines) > 0)
            return;
        if (lines == null)
            return;

        foreach (DataRow row in lines.Rows)
        {
            // update the stock for each line
            string locationCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]);
            if (Settings2.PostingMode == Settings2.ConfigMode.Average)
            {
                // Average mode posts the line with its quantity negated, so 4 becomes −4, together
                // with the form's currencyCode and a further decimal column from the line.
                calculator.PostStockMovement(BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), currencyCode, BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]), decimal.MinusOne * BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717022916)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]), false, ref query);
            }
            else if (Settings2.PostingMode == Settings2.ConfigMode.Fifo)
            {
                // FIFO mode computes a net price as the price minus calculator.ComputeDiscount of
                // the price, a percentage column and a type column. If ComputeDiscount returns 15
                // for a price of 100, the net price is 85.
                decimal netPrice = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729315)]) - calculator.ComputeDiscount(BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729315)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716553826)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716606390)]));
                string productionDate = BeepPlayer.ToText(row[StringTable.GetString2(-1717071077)]);
                // In FIFO mode the quantity is passed as stored, without negation, along with the
                // production date, location, document number and referenceEdit.Text. Other posting
                // modes queue nothing for the line.
                calculator.PostStockMovementAt(productionDate, locationCode, documentNo, referenceEdit.Text, BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]), netPrice, BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716553792)]), ref query);
            }
        }
        lines = null;
    }
    /// <summary>
    /// Appends one detailsTable2 row for each record that lookupService.LoadRecordTable returns for
    /// itemCode. Each row is priced with CalculatePrice, using the record's own code, unit and
    /// quantity and the form's customer, currency and opening value. Every new row carries the
    /// new-row marker and groupCode. Its line total is quantity × price without rounding, unlike in
    /// RecalculateRows.
    /// </summary>
    private void BuildDetailRows(string itemCode, string groupCode)
    {
        DataRow row;
        decimal quantity;
        int sequence = 1;

        foreach (DataRow source in lookupService.LoadRecordTable(itemCode).Rows)
        {
            string unitCode;
            decimal price;
            string sourceCode = BeepPlayer.ToText(source[StringTable.GetString2(-1716603617)]);
            unitCode = BeepPlayer.ToText(source[StringTable.GetString2(-1716729448)]);
            string customerCode = customerLookup.EditValue.ToString();
            quantity = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716760397)]);
            decimal opening = Convert.ToDecimal(openingEdit.EditValue);
            price = calculator.CalculatePrice(sourceCode, customerCode, unitCode, quantity, currencyBox.Text, opening);
            decimal lineTotal = quantity * price;
            string separator = StringTable.GetString2(-1716780676);
            // The line key joins the reference text, the item code, the current tick count and a
            // per-call sequence starting at 1, each preceded by the same separator. Two records
            // built within the same tick therefore get keys that differ only in the trailing 1 and
            // 2.
            string lineKey = separator + referenceEdit.Text + separator + itemCode + separator + DateTime.Now.Ticks.ToString() + separator + sequence.ToString();

            row = detailsTable2.NewRow();
            // The item column holds the itemCode passed in, while the record's own code goes into
            // another column and is the code that gets priced.
            row[StringTable.GetString2(-1716729436)] = itemCode;
            row[StringTable.GetString2(-1716606064)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716606064)]);
            row[StringTable.GetString2(-1716776633)] = BeepPlayer.ToText(source[StringTable.GetString2(-1717561954)]);
            row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734726);
            row[StringTable.GetString2(-1716777419)] = lineKey;
            row[StringTable.GetString2(-1717117305)] = groupCode;
            row[StringTable.GetString2(-1716603617)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716603617)]);
            row[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716748054)]);
            row[StringTable.GetString2(-1716760397)] = quantity;
            row[StringTable.GetString2(-1716729448)] = unitCode;
            row[StringTable.GetString2(-1716729579)] = price;
            row[StringTable.GetString2(-1716738430)] = lineTotal;
            detailsTable2.Rows.Add(row);
            sequence++;
        }
    }
    /// <summary>
    /// Runs SaveEntry with confirm set to true between BeginWait and EndWait. The message returned
    /// through the out parameter is not used.
    /// </summary>
    private void OnProcessClick(object sender, System.EventArgs e)
    {
        BeepPlayer.BeginWait();
        string message = string.Empty;
        SaveEntry(true, out message);
        BeepPlayer.EndWait();
    }
    /// <summary>
    /// Requires edit-level access. When the form is already in Insert or Initial mode, it shows a
    /// message and stops. Otherwise it returns the form to Initial mode, clears the inputs,
    /// restores the default view mode and reapplies the mode state.
    /// </summary>
    private void OnResetClick(object sender, System.EventArgs e)
    {
        if (!accessChecker.HasAccess(StringTable.GetString2(-1717542495), Bootstrapper.AccessLevel.Edit, true, out authorizedUser))
            return;
        if (formMode == BeepPlayer.EditMode.Insert || formMode == BeepPlayer.EditMode.Initial)
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1716757242), documentNumber.EditValue), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Question);
            return;
        }

        formMode = BeepPlayer.EditMode.Initial;
        ResetInputs();
        displayMode = BeepPlayer.ViewMode.Default;
        ApplyModeState();
        ResetText();
    }
    private void OnSaveClick(object sender, System.EventArgs e)
    {
        BeepPlayer.BeginWait();
        // Passing true means the status message and the yes/no prompt are shown.
        SaveDocument(true);
        BeepPlayer.EndWait();
    }
    // close button of the dialog
    private void OnCloseClick(object sender, System.EventArgs e)
    {
        this.Close();
    }
    /// <summary>
    /// Adds amount to the totalsTable row whose code matches, creating that row on first use.
    /// Adding 10 and then 5 under one code leaves a single row holding 15. The filter places code
    /// between two fixed fragments, and only the first match is updated.
    /// </summary>
    private void AddToTotals(string code, decimal amount)
    {
        DataRow row;
        DataRow[] found = totalsTable.Select(StringTable.GetString2(-1717126391) + code + StringTable.GetString2(-1716770838));
        if (found.Length == 0)
        {
            row = totalsTable.NewRow();
            row[StringTable.GetString2(-1717164534)] = code;
            row[StringTable.GetString2(-1717126426)] = amount;
            totalsTable.Rows.Add(row);
        }
        else
        {
            DataRow existing = found[0];
            decimal current = BeepPlayer.ToDecimal(existing[StringTable.GetString2(-1717126426)]);
            existing[StringTable.GetString2(-1717126426)] = current + amount;
        }
    }
    /// <summary>
    /// Deletes the selected grid row after a lock check and a confirmation, then removes the
    /// detailsTable rows matched by the line key, renumbers the grid and recomputes the totals. The
    /// cell reads sit in a try with an empty catch. With no selection or a null cell, the exception
    /// is swallowed, itemCode stays empty and the handler returns.
    /// </summary>
    private void OnDeleteRowClick(object sender, System.EventArgs e)
    {
        int rowHandle = -1;
        string itemCode = string.Empty;
        string lineKey = string.Empty;
        string entryFlag = string.Empty;
        string totalKey = string.Empty;
        decimal amount;
        amount = decimal.Zero;
        string documentKey = searchText.Trim();
        try
        {
            rowHandle = gridView.GetSelectedRows()[0];
            itemCode = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
            lineKey = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
            gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716776633)).ToString();
            totalKey = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717126374)).ToString();
            entryFlag = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716737392)).ToString();
            amount = Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717126639)));
        }
        catch (Exception)
        {
        }
        if (itemCode.Equals(string.Empty))
            return;
        // The lock check is skipped when searchText matches the fixed value. A result of 2 shows a
        // message and deletes nothing.
        if (searchText.Trim().ToUpper() != StringTable.GetString2(-1716760269) && calculator.CheckLineLocked(documentKey, itemCode, lineKey, fiscalYear) == 2)
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717075723), itemCode), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        else
        {
            if (MessageBox.Show(string.Format(StringTable.GetString2(-1716734122), itemCode), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                gridView.DeleteRow(rowHandle);
                // After DeleteRow the same handle is selected again, which now points at the row
                // that moved into the deleted position, if there is one.
                gridView.SelectRow(rowHandle);
                // keep the removed amount for later restoring
                if (entryFlag != StringTable.GetString2(-1716734726))
                {
                    // Rows carrying the new-row marker skip this step, so their amount is never
                    // added to totalsTable.
                    AddToTotals(totalKey, amount);
                }
                DataValidationHelpers.DeleteRowsWithValueAlt(detailsTable, lineKey);

                BeepPlayer.RenumberRows((DataTable) dataGrid.DataSource);
                CalculateTotals();
            }
        }
    }
    /// <summary>
    /// Opens CodeEntryForm for the selected row. The cell reads sit in a try with an empty catch.
    /// The (decimal) casts throw when a cell does not hold a boxed decimal, and then values read
    /// later stay at zero while the strings read earlier keep their values. An empty item code, or
    /// one particular operation code, shows a message instead of opening the dialog.
    /// </summary>
    private void OnEditRowClick(object sender, System.EventArgs e)
    {
        int rowHandle = -1;
        string itemCode = string.Empty;
        string operationCode = string.Empty;
        string entryFlag = string.Empty;
        string lineKey = string.Empty;
        decimal quantity;
        quantity = decimal.Zero;
        decimal rate;
        rate = decimal.Zero;
        decimal price;
        price = decimal.Zero;
        try
        {
            rowHandle = gridView.GetSelectedRows()[0];
            itemCode = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
            lineKey = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
            gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729448)).ToString();
            operationCode = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716606064)).ToString();
            entryFlag = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716737392)).ToString();

            quantity = (decimal) gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716760397));
            price = (decimal) gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729579));
            rate = (decimal) gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717063462));
        }
        catch (Exception)
        {
        }

        if (itemCode.Equals(string.Empty))
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717075810)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        if (operationCode.Equals(StringTable.GetString2(-1716767579)))
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717075869)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        // Line total = rate × quantity, so a rate of 4 and a quantity of 3 give 12. CalculateRatio
        // then relates the row's price to this total. Both values go to the dialog along with
        // amountKey, the row flag and detailsTable.
        decimal lineTotal = rate * quantity;

        decimal ratio = calculator.CalculateRatio(price, lineTotal);

        CodeEntryForm dialog = new CodeEntryForm(itemCode, lineKey, null, lineTotal, amountKey, entryFlag, ratio, detailsTable);
        dialog.ShowDialog();

        // ResetFormState runs only when the dialog reports changes. Otherwise the form is left as
        // it was.
        if (dialog.HasChanges())
        {
            ResetFormState();
        }
    }
    private void OnIgnoredEvent(object sender, System.EventArgs e)
    {
    }
    /// <summary>
    /// Updates the editing controls for the new selection. editButton is enabled only for one
    /// operation code, and for a row with an item code the picture, status text and item repository
    /// combo are reloaded. If hasChanges is set, the totals are recomputed once and the flag is
    /// cleared, even when no item row is selected.
    /// </summary>
    private void OnSelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
    {
        int rowHandle = -1;
        string itemCode = string.Empty;
        string operationCode = string.Empty;
        try
        {
            rowHandle = gridView.GetSelectedRows()[0];
            itemCode = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
            operationCode = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716606064)).ToString();
            gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716776633)).ToString();
        }
        catch (Exception)
        {
        }
        // rowHandle stays −1 when the read fails before it is assigned, for example with no
        // selected row, and then the column allows editing.
        if (rowHandle < 0)
            editableColumn.OptionsColumn.AllowEdit = true;
        else
            editableColumn.OptionsColumn.AllowEdit = false;

        if (hasChanges)
        {
            CalculateTotals();
            hasChanges = false;
        }
        if (itemCode.Equals(string.Empty))
        {
            editButton.Enabled = false;
            return;
        }
        if (operationCode.Equals(StringTable.GetString2(-1716767659)))
        {
            editButton.Enabled = true;
        }
        else
        {
            editButton.Enabled = false;
        }

        // For any selected row with an item code, editing is switched off again here, whatever the
        // handle check above decided.
        editableColumn.OptionsColumn.AllowEdit = false;
        // The picture, status label and repository combo are all loaded for the selected row's
        // item code.
        lookupService.LoadPictureAndText(itemCode, logoPicture, statusLabel2);
        auditLog.FillRepositoryComboFromQuery(itemRepository, itemCode);
    }
}
