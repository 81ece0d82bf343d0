/*
 * Runs a scoped data migration and reports each stage on a status form. RunMigration first reads
 * the pending rows for Settings2.ActiveScope and stops early if that read fails or finds none. It
 * then runs six steps that each submit through their own DataSetBuilder3. After those, it runs
 * three steps that queue commands into one QueryBuilder2 batch on a newly opened connection. Only
 * when that batch executes with code 0 does it export one report per pending row.
 */
using System;
using System.Data;
using System.Windows.Forms;

sealed class PageMigrator
{

    #region Declaration Section

    /// <summary>
    /// Opened in the constructor and replaced by a newly opened connection in RunMigration before
    /// the batched steps. The query batch and the builders in MigrateRecords, MigrateLinkedRecords,
    /// MigrateSubRecords and MigrateDetailRecords use whichever connection is current when they
    /// run.
    /// </summary>
    DbConnectionHelper connectionHelper;
    /// <summary>
    /// Built on the constructor's connection, and it keeps that connection after RunMigration
    /// replaces connectionHelper.
    /// </summary>
    PriceCalculator2 priceCalculator;
    /// <summary>
    /// Receives every progress, failure and export line through ShowStatus.
    /// </summary>
    ConnectionCheckForm statusForm;
    /// <summary>
    /// The connection is opened at construction, so SharedState.CurrentSession must already be able
    /// to build a connection string.
    /// </summary>
    public PageMigrator(ConnectionCheckForm form)
    {
        connectionHelper = new DbConnectionHelper();
        connectionHelper.SetConnectionString(SharedState.CurrentSession.BuildConnectionString());
        connectionHelper.OpenConnection(true);
        priceCalculator = new PriceCalculator2(connectionHelper);
        statusForm = form;
    }

    #endregion

    #region Public Method

    /// <summary>
    /// The integer code from RunMigration is not passed on, so outcomes reach the user only through
    /// the status form. message ends up as the text returned by batch execution, or stays empty if
    /// the run stops before that point.
    /// </summary>
    public void Process(out string message)
    {
        message = string.Empty;
        RunMigration(out message);
    }

    #endregion

    #region Private Method

    /// <summary>
    /// Returns 1 when the pending-row read fails or yields no table, 0 when there are no pending
    /// rows, and the connection code when reopening fails.
    /// </summary>
    private int RunMigration(out string message)
    {
        string stepName;
        int failCount;
        string stepMessage;
        int result;
        DataTable openTable;
        QueryBuilder2 query;
        string readError = string.Empty;

        result = -1;
        failCount = 0;
        message = string.Empty;
        DataSetBuilder3 reader = new DataSetBuilder3();
        openTable = null;
        int connectResult;
        String folio, commitMessage;
        DataTable extraTable = null;
        // The pending rows read here stay in openTable until the end, where each row's folio
        // column drives one report export.
        reader.AddTable(StringTable.GetString2(-1716710946));
        reader.ClearEntries();
        reader.AddEntry(StringTable.GetString2(-1716780076), Settings2.ActiveScope);
        // A positive code from this read counts as failure and ends the run before any step
        // touches data.
        if (reader.ReadResultTables(out openTable, out extraTable, out readError) > 0)
        {
            result = 1;
            statusForm.ShowStatus(StringTable.GetString2(-1716711059) + readError);
            return result;
        }
        if (openTable == null)
        {
            result = 1;
            statusForm.ShowStatus(StringTable.GetString2(-1716711059) + readError);
            return result;
        }
        // Zero pending rows is reported and ends the run with 0, so no step runs.
        if (openTable.Rows.Count == 0)
        {
            result = 0;
            statusForm.ShowStatus(StringTable.GetString2(-1716711074));
            return result;
        }
        stepMessage = string.Empty;
        stepName = string.Empty;
        // Steps 1 to 6 submit independently, and a failure only shows the failure text and
        // increments failCount, so the next step still runs. Each status line is the step name,
        // then a fixed success or failure text, then the step's own message.
        int step1Result = MigrateBaseTables(out stepMessage);
        stepName = StringTable.GetString2(-1716711111);
        if (step1Result == 0)
        {
            statusForm.ShowStatus(stepName + StringTable.GetString2(-1716711124) + stepMessage);
        }
        else
        {
            statusForm.ShowStatus(stepName + StringTable.GetString2(-1716711140) + stepMessage);
            failCount++;
        }
        int step2Result = MigrateTable1(out stepMessage);
        stepName = StringTable.GetString2(-1716726847);
        if (step2Result == 0)
        {
            statusForm.ShowStatus(stepName + StringTable.GetString2(-1716711124) + stepMessage);
        }
        else
        {
            statusForm.ShowStatus(stepName + StringTable.GetString2(-1716711140) + stepMessage);
            failCount++;
        }
        int step3Result = MigrateTable2(out stepMessage);
        stepName = StringTable.GetString2(-1716711177);
        if (step3Result == 0)
        {
            statusForm.ShowStatus(stepName + StringTable.GetString2(-1716711124) + stepMessage);
        }
        else
        {
            statusForm.ShowStatus(stepName + StringTable.GetString2(-1716711140) + stepMessage);
            failCount++;
        }
        int step4Result = MigrateTable3(out stepMessage);
        stepName = StringTable.GetString2(-1716711200);
        if (step4Result == 0)
        {
            statusForm.ShowStatus(stepName + StringTable.GetString2(-1716711124) + stepMessage);
        }
        else
        {
            statusForm.ShowStatus(stepName + StringTable.GetString2(-1716711140) + stepMessage);
            failCount++;
        }
        int step5Result = MigrateTable4(out stepMessage);
        stepName = StringTable.GetString2(-1716711208);
        if (step5Result == 0)
        {
            statusForm.ShowStatus(stepName + StringTable.GetString2(-1716711124) + stepMessage);
        }
        else
        {
            statusForm.ShowStatus(stepName + StringTable.GetString2(-1716711140) + stepMessage);
            failCount++;
        }
        int step6Result = MigrateTable5(out stepMessage);
        stepName = StringTable.GetString2(-1716711241);
        if (step6Result == 0)
        {
            statusForm.ShowStatus(stepName + StringTable.GetString2(-1716711124) + stepMessage);
        }
        else
        {
            statusForm.ShowStatus(stepName + StringTable.GetString2(-1716711140) + stepMessage);
            failCount++;
        }
        // A fresh connection is opened for the batched steps. If opening returns non-zero, the run
        // stops before anything is queued and returns that code.
        connectionHelper = new DbConnectionHelper();
        connectionHelper.SetConnectionString(SharedState.CurrentSession.BuildConnectionString());
        connectResult = connectionHelper.OpenConnection(true);
        if (connectResult != 0)
        {
            statusForm.ShowStatus(StringTable.GetString2(-1716711263));
            failCount++;
            return connectResult;
        }
        query = new QueryBuilder2(connectionHelper);
        // Steps 7 to 9 only queue commands into this batch. Nothing they write is applied until
        // ExecuteBatch runs, so their order here is the order in which the commands are queued.
        query.BeginBatch();
        int step7Result = MigrateRecords(ref query, out stepMessage);
        stepName = StringTable.GetString2(-1716711293);
        if (step7Result == 0)
        {
            statusForm.ShowStatus(stepName + StringTable.GetString2(-1716711124) + stepMessage);
        }
        else
        {
            statusForm.ShowStatus(stepName + StringTable.GetString2(-1716711140) + stepMessage);
            failCount++;
        }
        int step8Result = MigrateLinkedRecords(ref query, out stepMessage);
        stepName = StringTable.GetString2(-1716711309);
        if (step8Result == 0)
        {
            statusForm.ShowStatus(stepName + StringTable.GetString2(-1716711124) + stepMessage);
        }
        else
        {
            statusForm.ShowStatus(stepName + StringTable.GetString2(-1716711140) + stepMessage);
            failCount++;
        }
        int step9Result = MigrateDetailRecords(ref query, out stepMessage);
        stepName = StringTable.GetString2(-1716777383);
        if (step9Result == 0)
        {
            statusForm.ShowStatus(stepName + StringTable.GetString2(-1716711124) + stepMessage);
        }
        else
        {
            statusForm.ShowStatus(stepName + StringTable.GetString2(-1716711140) + stepMessage);
            failCount++;
        }
        // A failure in step 7, 8 or 9 is reported, but the batch still executes with whatever was
        // queued.
        commitMessage = string.Empty;
        // All commands queued by steps 7 to 9 are applied here, and the reports below are exported
        // only when this returns 0.
        int commitResult = query.ExecuteBatch(out commitMessage);
        message += commitMessage;
        if (commitResult == 0)
        {
            // Each pending row gets its own ReportBuilder2 keyed by its folio. A positive export
            // code is shown with the folio and the export message, and the loop goes on to the
            // next row.
            foreach (DataRow row in openTable.Rows)
            {
                folio = BeepPlayer.ToText(row[StringTable.GetString2(-1716773040)]);
                string exportMessage = string.Empty;
                ReportBuilder2 report = new ReportBuilder2();
                report.AddTableFromText(StringTable.GetString2(-1716711325));
                report.AddRecord(StringTable.GetString2(-1716732520), folio, 3);
                if (report.ExportReport(out exportMessage) > 0)
                {
                    statusForm.ShowStatus(StringTable.GetString2(-1716711382) + folio + StringTable.GetString2(-1716711421) + exportMessage);
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Submits four fixed table pairs and returns the sum of their codes; for example, codes 0, 0,
    /// 1, 0 give 1, which RunMigration counts as a failure. Each call overwrites error, so message
    /// holds only the fourth call's error text.
    /// </summary>
    private int MigrateBaseTables(out string message)
    {
        string error = string.Empty;
        DataSetBuilder3 builder = new DataSetBuilder3();
        int result = builder.SubmitRecord(StringTable.GetString2(-1716710416), StringTable.GetString2(-1716777607), out error) + builder.SubmitRecord(StringTable.GetString2(-1716710419), StringTable.GetString2(-1716729209), out error) + builder.SubmitRecord(StringTable.GetString2(-1716710439), StringTable.GetString2(-1716764765), out error) + builder.SubmitRecord(StringTable.GetString2(-1716710475), StringTable.GetString2(-1716729196), out error);
        message = error;
        return result;
    }

    /// <summary>
    /// Submits one keyed table for the active scope. The table argument is the same string that
    /// RunMigration shows as this step's name, and MigrateTable2 to MigrateTable5 follow the same
    /// pattern with their own SQL.
    /// </summary>
    private int MigrateTable1(out string message)
    {
        string error = string.Empty;
        String sql = string.Empty;
        DataSetBuilder3 builder = new DataSetBuilder3();
        sql = StringTable.GetString2(-1716710496);
        builder.ClearEntries();
        builder.AddEntry(StringTable.GetString2(-1716780076), Settings2.ActiveScope);
        int result = builder.SubmitRecordKeyed(sql, StringTable.GetString2(-1716726847), StringTable.GetString2(-1716729135), out error);
        message = error;
        return result;
    }

    /// <summary>
    /// Uses the same scoped, keyed submission as MigrateTable1 but with a different SQL text and
    /// key column; MigrateTable2, MigrateTable4 and MigrateTable5 share this key column.
    /// </summary>
    private int MigrateTable3(out string message)
    {
        string error = string.Empty;
        String sql = string.Empty;
        DataSetBuilder3 builder = new DataSetBuilder3();
        sql = StringTable.GetString2(-1716710709);
        builder.ClearEntries();
        builder.AddEntry(StringTable.GetString2(-1716780076), Settings2.ActiveScope);
        int result = builder.SubmitRecordKeyed(sql, StringTable.GetString2(-1716711200), StringTable.GetString2(-1716732746), out error);
        message = error;
        return result;
    }

    /// <summary>
    /// Runs as step 5, between MigrateTable3 and MigrateTable5.
    /// </summary>
    private int MigrateTable4(out string message)
    {
        string error = string.Empty;
        String sql = string.Empty;
        DataSetBuilder3 builder = new DataSetBuilder3();
        sql = StringTable.GetString2(-1716707876);
        builder.ClearEntries();
        builder.AddEntry(StringTable.GetString2(-1716780076), Settings2.ActiveScope);
        int result = builder.SubmitRecordKeyed(sql, StringTable.GetString2(-1716711208), StringTable.GetString2(-1716732746), out error);
        message = error;
        return result;
    }

    /// <summary>
    /// Runs as step 3, right after MigrateTable1, although it is declared later in the class.
    /// </summary>
    private int MigrateTable2(out string message)
    {
        string error = string.Empty;
        String sql = string.Empty;
        DataSetBuilder3 builder = new DataSetBuilder3();
        sql = StringTable.GetString2(-1716708123);
        builder.ClearEntries();
        builder.AddEntry(StringTable.GetString2(-1716780076), Settings2.ActiveScope);
        int result = builder.SubmitRecordKeyed(sql, StringTable.GetString2(-1716711177), StringTable.GetString2(-1716732746), out error);
        message = error;
        return result;
    }

    /// <summary>
    /// Runs last of the six unbatched steps, just before the connection is reopened.
    /// </summary>
    private int MigrateTable5(out string message)
    {
        string error = string.Empty;
        String sql = string.Empty;
        DataSetBuilder3 builder = new DataSetBuilder3();
        sql = StringTable.GetString2(-1716707337);
        builder.ClearEntries();
        builder.AddEntry(StringTable.GetString2(-1716780076), Settings2.ActiveScope);
        int result = builder.SubmitRecordKeyed(sql, StringTable.GetString2(-1716711241), StringTable.GetString2(-1716732746), out error);
        message = error;
        return result;
    }

    /// <summary>
    /// WriteRecords queues its writes into the shared batch and returns the affected rows in
    /// records. For each of those rows, an update is queued that sets one column to
    /// LocaleAliasTable.AliasGroup01Secondary on the row whose key matches. A non-zero WriteRecords
    /// code or a null records table returns at once without queuing the per-row updates.
    /// </summary>
    private int MigrateRecords(ref QueryBuilder2 query, out string message)
    {
        int result = -1;
        string error = string.Empty;
        String sql = string.Empty;
        DataSetBuilder3 builder = new DataSetBuilder3(connectionHelper);
        sql = StringTable.GetString2(-1716707558);
        DataTable records = null;
        string key;
        DataTable changes = null;
        builder.ClearEntries();
        builder.AddEntry(StringTable.GetString2(-1716780076), Settings2.ActiveScope);
        result = builder.WriteRecords(ref query, sql, StringTable.GetString2(-1716711293), StringTable.GetString2(-1716773040), false, out records, out changes, out error);
        if (result != 0)
        {
            message = error;
            return result;
        }
        if (records == null)
        {
            message = error;
            return result;
        }
        foreach (DataRow row in records.Rows)
        {
            key = BeepPlayer.ToText(row[StringTable.GetString2(-1716773040)]);
            // Builds one update through this call sequence and appends it to the batch; nothing is
            // written until ExecuteBatch runs.
            query.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1716711293));
            query.AddValue(StringTable.GetString2(-1716755260), LocaleAliasTable.AliasGroup01Secondary);
            query.AddCondition(StringTable.GetString2(-1716773040), StringTable.GetString2(-1716768230), key, string.Empty);
            query.AddToBatch();
            // With PostingMode 0, the row's sub-records are also handled, and their reversal
            // posting joins the same batch after this row's update.
            if (Settings2.PostingMode == 0)
            {
                string subMessage = string.Empty;
                MigrateSubRecords(key, LocaleAliasTable.AliasGroup01Secondary, Settings2.ActiveScope, ref query, out subMessage);
            }
        }
        message = error;
        return result;
    }

    /// <summary>
    /// Queues its table's writes like MigrateRecords, then walks the returned rows, passing each
    /// reference to priceCalculator and calling ReadScalar for rows with one particular status.
    /// </summary>
    private int MigrateLinkedRecords(ref QueryBuilder2 query, out string message)
    {
        int result = -1;
        string error = string.Empty;
        String sql = string.Empty;
        DataSetBuilder3 builder = new DataSetBuilder3(connectionHelper);
        sql = StringTable.GetString2(-1716707678);
        DataTable records = null;
        string reference, status;
        DataTable changes = null;
        builder.ClearEntries();
        builder.AddEntry(StringTable.GetString2(-1716780076), Settings2.ActiveScope);
        result = builder.WriteRecords(ref query, sql, StringTable.GetString2(-1716711309), StringTable.GetString2(-1716732746), false, out records, out changes, out error);
        if (result != 0)
        {
            message = error;
            return result;
        }
        if (records == null)
        {
            message = error;
            return result;
        }
        foreach (DataRow row in records.Rows)
        {
            string key = BeepPlayer.ToText(row[StringTable.GetString2(-1716773040)]);
            reference = BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]);
            BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]);
            status = BeepPlayer.ToText(row[StringTable.GetString2(-1716712819)]);
            DataSetBuilder3.GetCellDouble(changes, StringTable.GetString2(-1716778572), BeepPlayer.ToText(row[StringTable.GetString2(-1716778572)]));
            // ProcessReference runs for every returned row, whatever its status.
            priceCalculator.ProcessReference(reference);
            if (!status.Equals(StringTable.GetString2(-1716734726)) && status.Equals(StringTable.GetString2(-1716734090)))
            {
                // ReadScalar opens and closes its own connection on each call, so this lookup runs
                // outside the batch, and its returned value is not used here.
                ReadScalar(StringTable.GetString2(-1716711309), key, reference);
            }
        }
        message = error;
        return result;
    }

    /// <summary>
    /// Reads the sub-record table for one key and returns without posting on a non-zero code or a
    /// null table. Otherwise it queues a single reversal posting for the key with the given alias
    /// before walking the rows.
    /// </summary>
    private int MigrateSubRecords(string key, string alias, string scope, ref QueryBuilder2 query, out string message)
    {
        int result = -1;
        string error = string.Empty;
        DataSetBuilder3 builder = new DataSetBuilder3(connectionHelper);
        DataTable records = null;
        DataTable changes = null;
        builder.AddTable(StringTable.GetString2(-1716708996));
        builder.AddEntry(StringTable.GetString2(-1716709276), key);
        result = builder.ReadResultTables(out records, out changes, out error);
        if (result != 0)
        {
            message = error;
            return result;
        }
        if (records == null)
        {
            message = error;
            return result;
        }
        // Queued once per key rather than once per row, and applied only when RunMigration
        // executes the batch.
        priceCalculator.PostEntries(string.Empty, key, alias, PriceCalculator2.PostingKind.Reversal, ref query);
        foreach (DataRow row in records.Rows)
        {
            BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]);
            BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]);
            DataSetBuilder3.GetCellDouble(changes, StringTable.GetString2(-1716709291), BeepPlayer.ToText(row[StringTable.GetString2(-1716709291)]));
            DataSetBuilder3.GetCellDouble(changes, StringTable.GetString2(-1716709309), BeepPlayer.ToText(row[StringTable.GetString2(-1716709309)]));
            BeepPlayer.ToText(row[StringTable.GetString2(-1716709326)]);
            BeepPlayer.ToInt(row[StringTable.GetString2(-1716777468)]);
        }
        message = error;
        return result;
    }

    /// <summary>
    /// The last batched step; its queued writes follow those of MigrateRecords and
    /// MigrateLinkedRecords, and it returns the WriteRecords code unchanged.
    /// </summary>
    private int MigrateDetailRecords(ref QueryBuilder2 query, out string message)
    {
        string error = string.Empty;
        String sql = string.Empty;
        DataSetBuilder3 builder = new DataSetBuilder3(connectionHelper);
        sql = StringTable.GetString2(-1716709344);
        DataTable records = null;
        DataTable changes = null;
        builder.ClearEntries();
        builder.AddEntry(StringTable.GetString2(-1716780076), Settings2.ActiveScope);
        int result = builder.WriteRecords(ref query, sql, StringTable.GetString2(-1716777383), StringTable.GetString2(-1716732746), false, out records, out changes, out error);
        message = error;
        return result;
    }

    #endregion

    #region Common Method

    /// <summary>
    /// Runs one lookup on a separate connection, joining the table name into the SQL text and
    /// binding key and reference as parameters. It returns the value column of the last row read,
    /// so rows holding 2.5 and then 4.0 give 4.0, and it returns 0 when no rows come back.
    /// </summary>
    public double ReadScalar(string table, string key, string reference)
    {
        DbConnectionHelper helper = new DbConnectionHelper();
        helper.SetConnectionString(SharedState.CurrentSession.BuildConnectionString());
        helper.OpenConnection(true);
        PostgresAccess access = new PostgresAccess(helper);
        double value;
        string sql = StringTable.GetString2(-1716708904) + table + StringTable.GetString2(-1716708930);
        access.Prepare(sql);
        access.AddParameter(StringTable.GetString2(-1716700654), key);
        access.AddParameter(StringTable.GetString2(-1716724850), reference);
        DataTable values = null;
        access.Fill(StringTable.GetString2(-1716779134), ref values, true);
        value = 0d;
        foreach (DataRow row in values.Rows)
        {
            value = BeepPlayer.ToDouble(row[StringTable.GetString2(-1716778572)]);
        }
        // Closes only the connection this method opened and leaves the shared connectionHelper as
        // it was.
        helper.CloseConnection(true);
        return value;
    }

    #endregion

}
