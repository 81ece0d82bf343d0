/*
 * Runs a fixed series of database checks and reports progress on the owning form. Every UI action
 * goes through form.Invoke, which runs it on the form's thread. Each call is a small context
 * object holding the data its callback shows. RunChecks first reads one record value, and a
 * non-empty status shows a message and stops. Otherwise it runs twelve checks in order, each
 * logged and shown in the caption. It counts the checks that returned a positive count and ends
 * with a summary, showing the log first if any check failed.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;

internal sealed partial class ValidationWorker
{
    private XtraForm form;
    private LookupService lookupService;
    private DbConnectionHelper connection;
    private QueryBuilder queryBuilder;
    private string scope;
    private SqlSession session;
    public ValidationWorker(DbConnectionHelper connectionHelper, XtraForm owner, SqlSession sqlSession, string scopeCode)
    {
        queryBuilder = new QueryBuilder();
        scope = string.Empty;
        session = new SqlSession();
        form = owner;
        session = sqlSession;
        scope = scopeCode;
        connection = connectionHelper;
        // The lookup service is built from the connection passed in, not from the session.
        lookupService = new LookupService(connection);
    }
    /// <summary>
    /// Returns false after showing the error on the UI thread when Fill returns a positive
    /// code; otherwise each row's column value is registered.
    /// </summary>
    private bool LoadCodes(string key)
    {
        // The context exists before the query because Fill writes its error text straight into
        // context.resultText, which ShowError later reads on the UI thread.
        LookupContext context = new LookupContext();
        context.owner = this;
        PostgresAccess access = new PostgresAccess(SharedState.CurrentSession);
        var text = StringTable.GetString2(-1717087194);
        access.Prepare(text);
        text = StringTable.GetString2(-1717024364);
        access.AddParameter(text, key);
        DataTable dataTable = null;
        context.resultText = string.Empty;
        text = StringTable.GetString2(-1716779134);
        // A result of 0 or less counts as success, and dataTable is then read row by row.
        if (access.Fill(text, ref dataTable, out context.resultText, true) > 0)
        {
            form.Invoke(new UiCallback(context.ShowError));
            return false;
        }
        foreach (DataRow dataRow in dataTable.Rows)
        {
            // Each row's value in the named column goes to BeepPlayer.Play.
            BeepPlayer.Play(dataRow[StringTable.GetString2(-1716629445)]);
        }
        return true;
    }
    public void RunChecks()
    {
        ProcessState state = new ProcessState();
        state.owner = this;
        state.resultMessage = string.Empty;
        state.lastValue = string.Empty;
        state.lastStatus = string.Empty;
        int count = 0;
        int failures = 0;
        state.errorCount = 0;
        RecordValidator2 validator = new RecordValidator2(connection, session, scope);
        string text = string.Empty;
        // text holds the loaded value and is passed on later to SyncKeyedRecords.
        text = validator.LoadRecordValue(StringTable.GetString2(-1716907271), out state.lastStatus);
        // Any non-empty status stops before a single check runs. A status matching neither of the
        // two table entries shows an empty message.
        if (!state.lastStatus.Equals(string.Empty))
        {
            MessageContext context = new MessageContext();
            context.state = state;
            context.message = string.Empty;
            if (context.state.lastStatus.Equals(StringTable.GetString2(-1717083356)))
                context.message = StringTable.GetString2(-1717086238) + text + StringTable.GetString2(-1717086303);
            else if (context.state.lastStatus.Equals(StringTable.GetString2(-1717083329)))
                context.message = StringTable.GetString2(-1717086326);
            form.Invoke(new UiCallback(context.ShowMessage));
            return;
        }
        // Sets the wait cursor. Only ShowResult restores it, so every path past here has to end
        // with ShowResult.
        form.Invoke(new UiCallback(state.ShowStep1));
        state.lastValue = validator.ValidateLinkedRecords(out count);
        // failures counts checks, not rows. For example, checks returning 5, 0 and 2 rows give
        // failures = 2.
        if (count > 0)
        {
            failures += 1;
        }
        // ShowStep logs every check's message, whatever its count, so the failure box lists all
        // twelve.
        form.Invoke(new UiCallback(state.ShowStep));
        state.lastValue = validator.CheckOrphanedGroups(out count);
        if (count > 0)
        {
            failures += 1;
        }
        form.Invoke(new UiCallback(state.ShowStep));
        state.lastValue = validator.CheckOrphanedTypes(out count);
        if (count > 0)
        {
            failures += 1;
        }
        form.Invoke(new UiCallback(state.ShowStep));
        state.lastValue = validator.CheckOrphanedCodes(out count);
        if (count > 0)
        {
            failures += 1;
        }
        form.Invoke(new UiCallback(state.ShowStep));
        state.lastValue = validator.CheckOrphanedUnits(out count);
        if (count > 0)
        {
            failures += 1;
        }
        form.Invoke(new UiCallback(state.ShowStep));
        state.lastValue = validator.CheckOrphanedAccounts(out count);
        if (count > 0)
        {
            failures += 1;
        }
        form.Invoke(new UiCallback(state.ShowStep));
        state.lastValue = validator.CheckOrphanedItems(out count);
        if (count > 0)
        {
            failures += 1;
        }
        form.Invoke(new UiCallback(state.ShowStep));
        // Receives the value loaded before the checks began.
        state.lastValue = validator.SyncKeyedRecords(out count, text);
        if (count > 0)
        {
            failures += 1;
        }
        form.Invoke(new UiCallback(state.ShowStep));
        state.lastValue = validator.SyncTargetRecords(out count);
        if (count > 0)
        {
            failures += 1;
        }
        form.Invoke(new UiCallback(state.ShowStep));
        state.lastValue = validator.SyncArchiveRecords(out count);
        if (count > 0)
        {
            failures += 1;
        }
        form.Invoke(new UiCallback(state.ShowStep));
        state.lastValue = validator.SyncSourceRecords(out count);
        if (count > 0)
        {
            failures += 1;
        }
        form.Invoke(new UiCallback(state.ShowStep));
        state.lastValue = validator.SyncDeletedRecords(out count);
        if (count > 0)
        {
            failures += 1;
        }
        form.Invoke(new UiCallback(state.ShowStep));
        if (failures == 0)
        {
            state.resultMessage = StringTable.GetString2(-1717086405);
        }
        else
        {
            // Invoke waits for the modal log box to close before the summary is prepared.
            form.Invoke(new UiCallback(state.ShowFailures));
            state.resultMessage = StringTable.GetString2(-1717086451);
        }
        form.Invoke(new UiCallback(state.ShowResult));
    }
    private sealed partial class MessageContext
    {
        public string message;
        public ProcessState state;

        public void ShowMessage()
        {
            // Owned by the worker's form, so the box stays in front of it.
            System.Windows.Forms.MessageBox.Show(state.owner.form, message, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
        }
    }
    private sealed partial class ProcessState
    {
        public ValidationWorker owner;
        public string resultMessage;
        public int errorCount;
        public string lastValue;
        public string lastStatus;
        // The messages of the checks run so far, one a line.
        private string stepMessages = string.Empty;

        public void ShowStep1()
        {
            owner.form.Cursor = System.Windows.Forms.Cursors.WaitCursor;
        }

        // The form's caption shows the message of the check that has just run.
        public void ShowStep()
        {
            owner.form.Text = lastValue;
            // Appends after the caption update, so the log matches the order the checks ran in.
            stepMessages = stepMessages + lastValue + Environment.NewLine;
        }

        public void ShowFailures()
        {
            System.Windows.Forms.MessageBox.Show(owner.form, stepMessages, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        public void ShowResult()
        {
            owner.form.Cursor = System.Windows.Forms.Cursors.Default;
            System.Windows.Forms.MessageBox.Show(owner.form, resultMessage, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }
    }
    private sealed partial class LookupContext
    {
        public string resultText;
        public ValidationWorker owner;

        public void ShowError()
        {
            System.Windows.Forms.MessageBox.Show(owner.form, resultText, AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }
    }

    /// <summary>
    /// A parameterless void delegate, which every UI-thread callback here matches.
    /// </summary>
    private delegate void UiCallback();
}
