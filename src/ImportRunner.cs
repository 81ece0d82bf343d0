/*
 * Reads two settings through ConfigReader and, if either read reports an error code, shows a
 * message on the dialog and stops. Otherwise it checks the second value with a parameterized query
 * in CheckSource, then queues rows into a QueryBuilder2 batch and runs it, reporting two progress
 * steps. The small nested context classes carry a message and the shared ImportState into
 * parameterless ImportUpdate callbacks, which form.Invoke runs on the dialog's thread. The owner
 * form must be a ProgressDialog2, since the progress callbacks cast it to that type.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Windows.Forms;

internal sealed partial class ImportRunner
{
    /// <summary>
    /// Target of every Invoke here; the progress callbacks cast it to ProgressDialog2.
    /// </summary>
    private XtraForm form;
    private LookupService lookup;
    private DbConnectionHelper connectionHelper;
    private QueryBuilder queryBuilder = new QueryBuilder();
    private string configKey = string.Empty;
    private SqlSession session = new SqlSession();


    /// <summary>
    /// The field initializers for session are replaced by the caller's objects; the LookupService
    /// is built on the same connection helper.
    /// </summary>
    public ImportRunner(DbConnectionHelper helper, XtraForm ownerForm, SqlSession dbSession, string key)
    {
        form = ownerForm;
        session = dbSession;
        configKey = key;
        connectionHelper = helper;
        lookup = new LookupService(connectionHelper);
    }


    // Delegate
    private delegate void ImportUpdate();


    // The methods below run on the dialog's thread (through Invoke) and report on its progress
    // page.
    private void ShowEnd(string text)
    {
        // Used for every ending, success or error: it writes the text to both the status label and
        // the log, then lifts the close lock that ShowStart set.
        var lDialog = (ProgressDialog2) form;
        lDialog.statusLabel.Text = text;
        lDialog.AddLogMessage(text);
        lDialog.SetBlockClose(false);
        lDialog.SetAllowClose(true);
        lDialog.closeButton.Enabled = true;
    }


    /// <summary>
    /// Steps run in a fixed order: first setting, second setting, source check, start, queue, batch
    /// run, finish. Any failure before the start step returns without locking the dialog.
    /// </summary>
    public void RunImport()
    {
        var lState = new ImportState();
        lState.Owner = this;
        lState.StatusMessage = string.Empty;
        lState.QueueMessage = string.Empty;
        lState.ErrorCode = string.Empty;
        lState.RowCount = 0;

        var lVal = new ConfigReader(connectionHelper, session, configKey);
        var lFirst = string.Empty;
        var lSecond = string.Empty;
        // An empty ErrorCode means the read succeeded. Two known codes are mapped to messages; any
        // other code leaves ErrorMessage empty, so ShowEnd shows an empty status.
        lFirst = lVal.ReadSettingWithCheck(StringTable.GetString2(-1716907271), out lState.ErrorCode);
        if (!lState.ErrorCode.Equals(string.Empty))
        {
            var lPrimary = new PrimaryErrorContext();
            lPrimary.State = lState;
            lPrimary.ErrorMessage = string.Empty;
            if (lPrimary.State.ErrorCode.Equals(StringTable.GetString2(-1717083356)))
                lPrimary.ErrorMessage = StringTable.GetString2(-1717088046) + lFirst + StringTable.GetString2(-1717086303);
            else if (lPrimary.State.ErrorCode.Equals(StringTable.GetString2(-1717083329)))
                lPrimary.ErrorMessage = StringTable.GetString2(-1717088084);
            form.Invoke(new ImportUpdate(lPrimary.ShowError));
            return;
        }

        // The second read writes its code into the same ErrorCode field, replacing the first
        // read's empty result.
        lSecond = lVal.ReadSettingWithCheck(StringTable.GetString2(-1716840845), out lState.ErrorCode);
        if (!lState.ErrorCode.Equals(string.Empty))
        {
            var lScope = new SecondaryErrorContext();
            lScope.State = lState;
            lScope.ErrorMessage = string.Empty;
            if (lScope.State.ErrorCode.Equals(StringTable.GetString2(-1717083356)))
                lScope.ErrorMessage = StringTable.GetString2(-1717088046) + lSecond + StringTable.GetString2(-1717086303);
            else if (lScope.State.ErrorCode.Equals(StringTable.GetString2(-1717083329)))
                lScope.ErrorMessage = StringTable.GetString2(-1717088084);
            form.Invoke(new ImportUpdate(lScope.ShowError));
            return;
        }

        // CheckSource returns false only after it has shown its own message box, so the dialog is
        // closed here with no further message.
        if (!CheckSource(lSecond))
        {
            form.Invoke(new ImportUpdate(() =>
            {
                ((ProgressDialog2) form).SetAllowClose(true);
                ((ProgressDialog2) form).Close();
            }));
            return;
        }

        ((ProgressDialog2) form).QueryFirstValue(lSecond);
        form.Invoke(new ImportUpdate(lState.ShowStart));

        var lKey = new QueryBuilder2();
        // QueueSubjectRows fills lKey by reference; the text it returns is logged as progress step
        // 1.
        lState.QueueMessage = lVal.QueueSubjectRows(ref lKey);
        form.Invoke(new ImportUpdate(lState.ShowQueued));

        // A return of 0 is success; on any other value ShowFailed logs the error text before the
        // failure status is set.
        if (lKey.ExecuteBatch(out lState.ErrorCode) == 0)
        {
            lState.StatusMessage = StringTable.GetString2(-1717087268);
        }
        else
        {
            form.Invoke(new ImportUpdate(lState.ShowFailed));
            lState.StatusMessage = StringTable.GetString2(-1717087321);
        }
        form.Invoke(new ImportUpdate(lState.ShowFinished));
    }


    /// <summary>
    /// Runs a query with value as its single parameter. Fill returning more than 0 means failure,
    /// with the text in Feedback; otherwise each returned row's column value is passed to
    /// BeepPlayer.ToText and the check passes.
    /// </summary>
    private bool CheckSource(string value)
    {
        // Built before the query so the feedback text can be carried to the Invoke callback.
        var lContext = new ExecutionContext();
        lContext.Importer = this;
        var lQuery = new PostgresAccess(SharedState.CurrentSession);
        lQuery.Prepare(StringTable.GetString2(-1717087194));
        lQuery.AddParameter(StringTable.GetString2(-1717024364), value);
        DataTable lRows = null;
        lContext.Feedback = string.Empty;
        if (lQuery.Fill(StringTable.GetString2(-1716779134), ref lRows, out lContext.Feedback, true) > 0)
        {
            form.Invoke(new ImportUpdate(lContext.ShowFeedback));
            return false;
        }

        foreach (DataRow lRow in lRows.Rows)
            BeepPlayer.ToText(lRow[StringTable.GetString2(-1716629445)]);
        return true;
    }


    private sealed partial class SecondaryErrorContext
    {
        public string ErrorMessage;
        public ImportState State;

        /// <summary>
        /// Lets form.Invoke call a parameterless method while still passing the message chosen in
        /// RunImport.
        /// </summary>
        public void ShowError()
        {
            State.Owner.ShowEnd(ErrorMessage);
        }
    }


    private sealed partial class PrimaryErrorContext
    {
        public string ErrorMessage;
        public ImportState State;

        public void ShowError()
        {
            State.Owner.ShowEnd(ErrorMessage);
        }
    }


    private sealed partial class ExecutionContext
    {
        public string Feedback;
        public ImportRunner Importer;

        // The dialog is closed right after this, so the text is shown in a message box.
        public void ShowFeedback()
        {
            MessageBox.Show(Importer.form, Feedback, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }


    private sealed partial class ImportState
    {
        public ImportRunner Owner;
        public int RowCount;
        public string QueueMessage;
        /// <summary>
        /// Written directly by the out arguments of ReadSettingWithCheck and ExecuteBatch.
        /// </summary>
        public string ErrorCode;
        public string StatusMessage;

        // Two steps are shown: the rows queued, then the batch run.
        public void ShowStart()
        {
            // Blocks closing while the batch runs; ShowEnd undoes these three settings.
            var lDialog = (ProgressDialog2) Owner.form;
            lDialog.SetBlockClose(true);
            lDialog.SetAllowClose(false);
            lDialog.closeButton.Enabled = false;
            lDialog.SetProgressMaximum(2);
            lDialog.SetProgressValue(0);
        }

        public void ShowQueued()
        {
            var lDialog = (ProgressDialog2) Owner.form;
            lDialog.AddLogMessage(QueueMessage);
            lDialog.SetProgressValue(1);
        }

        public void ShowFailed()
        {
            ((ProgressDialog2) Owner.form).AddLogMessage(ErrorCode);
        }

        public void ShowFinished()
        {
            ((ProgressDialog2) Owner.form).SetProgressValue(2);
            Owner.ShowEnd(StatusMessage);
        }
    }
}
