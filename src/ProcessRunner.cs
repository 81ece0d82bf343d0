/*
 * Runs a fixed series of database steps over a list of items for a BranchTransferForm and reports
 * progress on its progress tab. It first checks the database file with DiagnosticChecker and stops
 * with a message if either check returns nonzero. It then opens a SqlSession on that file, runs
 * six setup steps, and for each item runs a sequence of DatabaseQueries steps reported in three
 * groups. Each step returns a message and an out count: a count above 0 adds one to the error
 * total and any non-empty message is appended to the current group's text. Only when no step
 * counted an error are per-item flag updates queued and run as one batch, and on success the file
 * path is stored. ProcessState carries values to the ProcessUpdate callbacks that form.Invoke runs
 * on the form's thread.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections;
using System.Windows.Forms;


internal sealed partial class ProcessRunner
{
    private XtraForm form;
    private DbConnectionHelper connectionHelper;
    /// <summary>
    /// Used for the diagnostic check, for opening the session, and as the value saved after a
    /// successful run.
    /// </summary>
    private string databasePath = string.Empty;
    private SqlSession session = new SqlSession();


    public ProcessRunner(DbConnectionHelper helper, XtraForm ownerForm, SqlSession dbSession, string path)
    {
        form = ownerForm;
        session = dbSession;
        databasePath = path;
        connectionHelper = helper;
    }


    /// <summary>
    /// Each element of items must be a DatabaseQueries.NamePair, because both loops cast to it; its
    /// First is passed to every step and its Second selects the flag update. With an empty list
    /// both loops are skipped and the result depends on the setup steps alone.
    /// </summary>
    public void ProcessItems(ArrayList items)
    {
        var lState = new ProcessState();
        lState.Owner = this;
        lState.Items = items;
        lState.ResultMessage = string.Empty;
        lState.CurrentMessage = string.Empty;
        string lErrors;
        int lErrorCount;
        // Reused as the out count of every step; only whether it is above 0 matters, not its size.
        var lSum = 0;
        // Counts failing steps, not failing items: an item whose two steps each return a count
        // above 0 adds 2.
        lErrorCount = 0;
        lState.Counter = 0;
        lState.ProcessedCount = 0d;
        lState.TotalCount = 0d;
        // Sets the progress bar's maximum, so the bar reaches the end when ProcessedCount equals
        // the number of items.
        lState.TotalCount = lState.Items.Count;
        form.Invoke(new ProcessUpdate(lState.ShowStart));


        // Check if Key Exists
        var lPosDb = new DiagnosticChecker(connectionHelper);
        // A nonzero result ends the run here, before any session is opened, so the close at the
        // end is not reached.
        if (lPosDb.Evaluate(databasePath) != UInt16.MinValue)
        {
            lState.ResultMessage = StringTable.GetString2(-1717103751);
            form.Invoke(new ProcessUpdate(lState.ShowFinish));
            return;
        }


        var lString = string.Empty;
        // The issue text returned through lString is appended to the failure message.
        if (lPosDb.CollectAllIssues(out lString) != UInt16.MinValue)
        {
            lState.ResultMessage = StringTable.GetString2(-1717103806) + lString;
            form.Invoke(new ProcessUpdate(lState.ShowFinish));
            return;
        }


        lState.CurrentMessage = StringTable.GetString2(-1717103831);
        // Database Connected / Running
        form.Invoke(new ProcessUpdate(lState.ShowStatus));
        // The checker is released before the session on the same file is opened.
        lPosDb.Release();
        lPosDb = null;

        var lDb = new SqlSession(databasePath);
        // Opening Database
        lDb.SetDatabaseFile(databasePath);
        lDb.Open();
        // The transaction is begun before DatabaseQueries is built on this session, so every step
        // below runs inside it.
        lDb.BeginTransaction();
        var lCls = new DatabaseQueries(connectionHelper, lDb);
        lErrors = string.Empty;
        // The first setup step also takes the active scope and the text of the form's branch
        // selector.
        lState.CurrentMessage = lCls.ExecuteWithStatus(Settings2.ActiveScope, ((BranchTransferForm) form).BranchCombo.EditValue.ToString(), out lSum);
        if (lSum > 0)
            lErrorCount += 1;
        // Each message is prefixed with the same separator string, so several messages become one
        // line of text.
        if (!lState.CurrentMessage.Equals(string.Empty))
            lErrors += StringTable.GetString2(-1716768566) + lState.CurrentMessage;

        lState.CurrentMessage = lCls.ReadSetupStatus(out lSum);
        if (lSum > 0)
            lErrorCount += 1;
        if (!lState.CurrentMessage.Equals(string.Empty))
            lErrors += StringTable.GetString2(-1716768566) + lState.CurrentMessage;


        lState.CurrentMessage = lCls.ReadSetupStatusAlt(out lSum);
        if (lSum > 0)
            lErrorCount += 1;
        if (!lState.CurrentMessage.Equals(string.Empty))
            lErrors += StringTable.GetString2(-1716768566) + lState.CurrentMessage;

        lState.CurrentMessage = lCls.ReadSetupStatusTwo(out lSum);
        if (lSum > 0)
            lErrorCount += 1;
        if (!lState.CurrentMessage.Equals(string.Empty))
            lErrors += StringTable.GetString2(-1716768566) + lState.CurrentMessage;

        lState.CurrentMessage = lCls.ReadSetupStatusThree(out lSum);
        if (lSum > 0)
            lErrorCount += 1;
        if (!lState.CurrentMessage.Equals(string.Empty))
            lErrors += StringTable.GetString2(-1716768566) + lState.CurrentMessage;

        lState.CurrentMessage = lCls.ReadStatusFour(out lSum);
        if (lSum > 0)
            lErrorCount += 1;
        if (!lState.CurrentMessage.Equals(string.Empty))
            lErrors += StringTable.GetString2(-1716768566) + lState.CurrentMessage;


        // Trim makes whitespace-only text count as no errors; either outcome is added as one
        // result line.
        if (lErrors.Trim().Equals(string.Empty))
            lState.CurrentMessage = StringTable.GetString2(-1717101704);
        else
            lState.CurrentMessage = StringTable.GetString2(-1717101778) + lErrors;
        form.Invoke(new ProcessUpdate(lState.ShowLine));

        // Cleared so the per-invoice messages start empty; it is cleared again for each invoice,
        // so one invoice's text never carries into the next.
        lErrors = string.Empty;


        lState.ProcessedCount = 0d;
        // Items are processed in list order; each one runs all of its steps even when an earlier
        // step counted an error.
        foreach (DatabaseQueries.NamePair lRow1 in lState.Items)
        {
            var lInvNo = lRow1.First;
            // lErrors is cleared only here, not between the three groups, so a message from an
            // earlier group also appears in the later group lines of the same item.
            lErrors = string.Empty;

            lState.CurrentMessage = lCls.RunKeyedQueryAlt(lInvNo, out lSum);
            if (lSum > 0)
                lErrorCount += 1;
            if (!lState.CurrentMessage.Equals(string.Empty))
                lErrors += StringTable.GetString2(-1716768566) + lState.CurrentMessage;

            lState.CurrentMessage = lCls.RunKeyedQuery(lInvNo, out lSum);
            if (lSum > 0)
                lErrorCount += 1;
            if (!lState.CurrentMessage.Equals(string.Empty))
                lErrors += StringTable.GetString2(-1716768566) + lState.CurrentMessage;

            lState.CurrentMessage = lCls.LoadColumnDetails(lInvNo, out lSum);
            if (lSum > 0)
                lErrorCount += 1;
            if (!lState.CurrentMessage.Equals(string.Empty))
                lErrors += StringTable.GetString2(-1716768566) + lState.CurrentMessage;

            lState.CurrentMessage = lCls.LoadColumnDetailsAlt(lInvNo, out lSum);
            if (lSum > 0)
                lErrorCount += 1;
            if (!lState.CurrentMessage.Equals(string.Empty))
                lErrors += StringTable.GetString2(-1716768566) + lState.CurrentMessage;


            lState.CurrentMessage = lCls.BuildQueryB(lInvNo, out lSum);
            if (lSum > 0)
                lErrorCount += 1;
            if (!lState.CurrentMessage.Equals(string.Empty))
                lErrors += StringTable.GetString2(-1716768566) + lState.CurrentMessage;

            lState.CurrentMessage = lCls.BuildQueryI(lInvNo, out lSum);
            if (lSum > 0)
                lErrorCount += 1;
            if (!lState.CurrentMessage.Equals(string.Empty))
                lErrors += StringTable.GetString2(-1716768566) + lState.CurrentMessage;

            lState.CurrentMessage = lCls.BuildQueryJ(lInvNo, out lSum);
            if (lSum > 0)
                lErrorCount += 1;
            if (!lState.CurrentMessage.Equals(string.Empty))
                lErrors += StringTable.GetString2(-1716768566) + lState.CurrentMessage;

            lState.CurrentMessage = lCls.BuildQueryK(lInvNo, out lSum);
            if (lSum > 0)
                lErrorCount += 1;
            if (!lState.CurrentMessage.Equals(string.Empty))
                lErrors += StringTable.GetString2(-1716768566) + lState.CurrentMessage;


            lState.CurrentMessage = lCls.BuildQueryN(lInvNo, out lSum);
            if (lSum > 0)
                lErrorCount += 1;
            if (!lState.CurrentMessage.Equals(string.Empty))
                lErrors += StringTable.GetString2(-1716768566) + lState.CurrentMessage;


            lState.CurrentMessage = lCls.BuildQueryL(lInvNo, out lSum);
            if (lSum > 0)
                lErrorCount += 1;
            if (!lState.CurrentMessage.Equals(string.Empty))
                lErrors += StringTable.GetString2(-1716768566) + lState.CurrentMessage;

            lState.CurrentMessage = lCls.BuildFullReportAlt(lInvNo, out lSum);
            if (lSum > 0)
                lErrorCount += 1;
            if (!lState.CurrentMessage.Equals(string.Empty))
                lErrors += StringTable.GetString2(-1716768566) + lState.CurrentMessage;


            // Group 1 summary: a fixed text with the item value when no message was collected,
            // otherwise the collected messages.
            if (lErrors.Trim().Equals(string.Empty))
                lState.CurrentMessage = StringTable.GetString2(-1717101778) + lInvNo + StringTable.GetString2(-1717083084);
            else
                lState.CurrentMessage = StringTable.GetString2(-1717101778) + lErrors;
            // The delegate is created on the first item and reused afterwards. It reads
            // CurrentMessage when run, and Invoke waits for it to finish, so the line shown is the
            // message set just before the call.
            if (lState.ItemStepUpdate == null)
                lState.ItemStepUpdate = new ProcessUpdate(lState.ShowLine);
            form.Invoke(lState.ItemStepUpdate);


            lState.CurrentMessage = lCls.RunOptionO(lInvNo, out lSum);
            if (lSum > 0)
                lErrorCount += 1;
            if (!lState.CurrentMessage.Equals(string.Empty))
                lErrors += StringTable.GetString2(-1716768566) + lState.CurrentMessage;

            lState.CurrentMessage = lCls.RunOptionP(lInvNo, out lSum);
            if (lSum > 0)
                lErrorCount += 1;
            if (!lState.CurrentMessage.Equals(string.Empty))
                lErrors += StringTable.GetString2(-1716768566) + lState.CurrentMessage;

            lState.CurrentMessage = lCls.RunOptionQ(lInvNo, out lSum);
            if (lSum > 0)
                lErrorCount += 1;
            if (!lState.CurrentMessage.Equals(string.Empty))
                lErrors += StringTable.GetString2(-1716768566) + lState.CurrentMessage;

            lState.CurrentMessage = lCls.RunOptionR(lInvNo, out lSum);
            if (lSum > 0)
                lErrorCount += 1;
            if (!lState.CurrentMessage.Equals(string.Empty))
                lErrors += StringTable.GetString2(-1716768566) + lState.CurrentMessage;

            lState.CurrentMessage = lCls.RunOptionS(lInvNo, out lSum);
            if (lSum > 0)
                lErrorCount += 1;
            if (!lState.CurrentMessage.Equals(string.Empty))
                lErrors += StringTable.GetString2(-1716768566) + lState.CurrentMessage;

            lState.CurrentMessage = lCls.RunOptionT(lInvNo, out lSum);
            if (lSum > 0)
                lErrorCount += 1;
            if (!lState.CurrentMessage.Equals(string.Empty))
                lErrors += StringTable.GetString2(-1716768566) + lState.CurrentMessage;

            lState.CurrentMessage = lCls.RunOptionU(lInvNo, out lSum);
            if (lSum > 0)
                lErrorCount += 1;
            if (!lState.CurrentMessage.Equals(string.Empty))
                lErrors += StringTable.GetString2(-1716768566) + lState.CurrentMessage;

            lState.CurrentMessage = lCls.RunOptionW(lInvNo, out lSum);
            if (lSum > 0)
                lErrorCount += 1;
            if (!lState.CurrentMessage.Equals(string.Empty))
                lErrors += StringTable.GetString2(-1716768566) + lState.CurrentMessage;


            // Group 2 summary, built the same way with its own fixed texts.
            if (lErrors.Trim().Equals(string.Empty))
                lState.CurrentMessage = StringTable.GetString2(-1717083121) + lInvNo + StringTable.GetString2(-1717082144);
            else
                lState.CurrentMessage = StringTable.GetString2(-1717083121) + lErrors;
            if (lState.ItemDetailUpdate == null)
                lState.ItemDetailUpdate = new ProcessUpdate(lState.ShowLine);
            form.Invoke(lState.ItemDetailUpdate);

            lState.CurrentMessage = lCls.RunOptionZ(lInvNo, out lSum);
            if (lSum > 0)
                lErrorCount += 1;
            if (!lState.CurrentMessage.Equals(string.Empty))
                lErrors += StringTable.GetString2(-1716768566) + lState.CurrentMessage;

            lState.CurrentMessage = lCls.RunOptionAb(lInvNo, out lSum);
            if (lSum > 0)
                lErrorCount += 1;
            if (!lState.CurrentMessage.Equals(string.Empty))
                lErrors += StringTable.GetString2(-1716768566) + lState.CurrentMessage;

            lState.CurrentMessage = lCls.RunOptionAa(lInvNo, out lSum);
            if (lSum > 0)
                lErrorCount += 1;
            if (!lState.CurrentMessage.Equals(string.Empty))
                lErrors += StringTable.GetString2(-1716768566) + lState.CurrentMessage;

            // Incremented before the message is built, so the count is 1-based: the third item
            // shows 3 and moves the bar to 3 of TotalCount.
            lState.ProcessedCount = lState.ProcessedCount + 1d;
            if (lErrors.Trim().Equals(string.Empty))
                lState.CurrentMessage = StringTable.GetString2(-1717103897) + lState.ProcessedCount.ToString() + StringTable.GetString2(-1717103889) + lInvNo + StringTable.GetString2(-1717103929);
            else
                lState.CurrentMessage = StringTable.GetString2(-1717103897) + lState.ProcessedCount.ToString() + StringTable.GetString2(-1717103889) + lInvNo + StringTable.GetString2(-1717096834) + lErrors;
            if (lState.ItemSummaryUpdate == null)
                lState.ItemSummaryUpdate = new ProcessUpdate(lState.ShowItemDone);
            form.Invoke(lState.ItemSummaryUpdate);
        }
        // Flag updates run only when no setup or item step counted an error; otherwise nothing is
        // queued.
        if (lErrorCount == 0)
        {
            lState.ResultMessage = StringTable.GetString2(-1717082173);

            var lMemo1 = new QueryBuilder2();
            foreach (DatabaseQueries.NamePair lRow1 in lState.Items)
            {
                var lInvNo = lRow1.First;
                // Second is resolved through LocaleAliasTable and compared with FormKinds values.
                // Each matching value picks its own table statement, and one of them filters on a
                // different column; items matching none queue nothing.
                var lPaymentMethod = LocaleAliasTable.ResolveAlias(lRow1.Second);
                if (FormKinds.aalj.Equals(lPaymentMethod) || FormKinds.aalk.Equals(lPaymentMethod) || FormKinds.aalm.Equals(lPaymentMethod))
                {
                    // Every branch follows the same pattern: start a statement, set one value to
                    // true, restrict it to this item's invoice value, and add it to the batch.
                    lMemo1.BeginStatement(QueryBuilder2.QueryMode.Pos, StringTable.GetString2(-1716715332));
                    lMemo1.AddValue(StringTable.GetString2(-1716757742), true);
                    lMemo1.AddCondition(StringTable.GetString2(-1716773040), StringTable.GetString2(-1716768230), lInvNo, string.Empty);
                    lMemo1.AddToBatch();
                }
                else if (FormKinds.aaln.Equals(lPaymentMethod))
                {
                    lMemo1.BeginStatement(QueryBuilder2.QueryMode.Pos, StringTable.GetString2(-1716713581));
                    lMemo1.AddValue(StringTable.GetString2(-1716757742), true);
                    lMemo1.AddCondition(StringTable.GetString2(-1716773040), StringTable.GetString2(-1716768230), lInvNo, string.Empty);
                    lMemo1.AddToBatch();
                }
                else if (FormKinds.aamh.Equals(lPaymentMethod))
                {
                    lMemo1.BeginStatement(QueryBuilder2.QueryMode.Pos, StringTable.GetString2(-1716988042));
                    lMemo1.AddValue(StringTable.GetString2(-1716757742), true);
                    lMemo1.AddCondition(StringTable.GetString2(-1716732746), StringTable.GetString2(-1716768230), lInvNo, string.Empty);
                    lMemo1.AddToBatch();
                }
                else if (FormKinds.aalc.Equals(lPaymentMethod))
                {
                    lMemo1.BeginStatement(QueryBuilder2.QueryMode.Pos, StringTable.GetString2(-1716714882));
                    lMemo1.AddValue(StringTable.GetString2(-1716757742), true);
                    lMemo1.AddCondition(StringTable.GetString2(-1716773040), StringTable.GetString2(-1716768230), lInvNo, string.Empty);
                    lMemo1.AddToBatch();
                }
            }
            var lTerminal = string.Empty;
            // The queued statements are run together here, after the loop; a failed run is reported
            // with its error text, and the path is not saved.
            if (lMemo1.ExecuteBatch(out lTerminal) != 0)
                lState.ResultMessage = StringTable.GetString2(-1717082231) + StringTable.GetString2(-1716768566) + lTerminal;
            else
            {
                // After the batch succeeds the database path is written to the SQLite store under
                // a fixed key, and ShowSaved reveals the result button.
                lMemo1 = null;
                var lMemo = new SqliteDatabase2();
                lMemo.OpenConnection();
                lMemo.UpdateValue(StringTable.GetString2(-1717082210), databasePath);
                lMemo.CloseConnection();
                form.Invoke(new ProcessUpdate(lState.ShowSaved));
            }
        }
        else
        {
            // Any counted step error gives the failure message without running the batch or saving
            // the path.
            lState.ResultMessage = StringTable.GetString2(-1717082231);
        }
        // Finished
        form.Invoke(new ProcessUpdate(lState.ShowFinish));
        // Closing Database
        lDb.Close();
        lDb = null;
    }

    private sealed partial class ProcessState
    {
        public ProcessRunner Owner;
        /// <summary>
        /// Kept as double and cast to int for the progress bar.
        /// </summary>
        public double ProcessedCount;
        public double TotalCount;
        public ArrayList Items;
        public int Counter;
        public string ResultMessage;
        public string CurrentMessage;
        /// <summary>
        /// These three cached delegates all wrap ShowLine or ShowItemDone and are created once per
        /// run, on the first item.
        /// </summary>
        public ProcessUpdate ItemStepUpdate;
        public ProcessUpdate ItemDetailUpdate;
        public ProcessUpdate ItemSummaryUpdate;

        // These run on the form's thread (through Invoke) and report to the BranchTransferForm
        // that started the run: its progress tab shows the bar, the current step and each result.
        public void ShowStart()
        {
            // Switches to the progress tab and locks closing; ShowFinish unlocks it, so each
            // return path calls ShowFinish.
            var lForm = (BranchTransferForm) Owner.form;
            lForm.MainTabs.SelectedTabPage = lForm.ProgressTab;
            lForm.SetBusy(true);
            lForm.SetForceClose(false);
            lForm.CloseButton.Enabled = false;
            lForm.OpenResultButton.Visible = false;
            lForm.SetProgressMaximum((int) TotalCount);
            lForm.SetProgress(0);
        }

        public void ShowStatus()
        {
            ((BranchTransferForm) Owner.form).StatusLabel.Text = CurrentMessage;
        }

        public void ShowLine()
        {
            ((BranchTransferForm) Owner.form).AddResultItem(CurrentMessage);
        }

        /// <summary>
        /// Moves the bar first, then adds the item's summary line.
        /// </summary>
        public void ShowItemDone()
        {
            ((BranchTransferForm) Owner.form).SetProgress((int) ProcessedCount);
            ShowLine();
        }

        public void ShowSaved()
        {
            ((BranchTransferForm) Owner.form).OpenResultButton.Visible = true;
        }

        /// <summary>
        /// Shows the result both as the status and as a result line, then lifts the close lock set
        /// by ShowStart.
        /// </summary>
        public void ShowFinish()
        {
            var lForm = (BranchTransferForm) Owner.form;
            lForm.StatusLabel.Text = ResultMessage;
            lForm.AddResultItem(ResultMessage);
            lForm.SetBusy(false);
            lForm.SetForceClose(true);
            lForm.CloseButton.Enabled = true;
        }
    }

    /// <summary>
    /// Parameterless, so each callback gets its data from ProcessState fields set before Invoke.
    /// </summary>
    private delegate void ProcessUpdate();
}
