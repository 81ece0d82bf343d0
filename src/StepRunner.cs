/*
 * Builds a two-column work queue from database queries, then on a background thread runs each
 * queued record through a headless edit form chosen by its kind, showing progress as it goes.
 * Start and StartFromTable first fill the queue on the calling thread through a LoadQueue
 * overload, then hand it to ProcessQueue on a new thread. ProcessQueue calls ProcessItem for each
 * row, and ProcessItem may follow up with ProcessLinked. Every window update goes through the
 * owner's Invoke. The queue is complete before the worker reads it.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;

internal sealed class StepRunner
{
    XtraForm _owner { get; set; }
    /// <summary>
    /// Stays null until InitQueue runs. ProcessQueue reads its Rows, so a LoadQueue overload must
    /// run first, as Start and StartFromTable make sure.
    /// </summary>
    DataTable _queue { set; get; }
    System.Threading.Thread _worker { set; get; }
    /// <summary>
    /// The progress window, created and shown by ShowProgress and closed by HideProgress, both on
    /// the UI thread.
    /// </summary>
    ProgressForm2 _progress { set; get; }
    MainRibbonForm _mainForm { set; get; }
    LookupService _lookup { set; get; }
    string _key = string.Empty;
    string _scope = string.Empty;
    /// <summary>
    /// A parameterless callback handed to the owner's Invoke so that worker-thread code can run
    /// window updates on the UI thread.
    /// </summary>
    private delegate void UiAction();
    public StepRunner(string scope, string key, XtraForm owner)
    {
        _scope = scope;
        _key = key;
        _queue = null;
        _owner = owner;
        // The lookup service and the main form are fetched once here and reused for every queued
        // item.
        _lookup = new LookupService(SharedState.CurrentSession);
        _mainForm = MainRibbonForm.GetInstance();
    }
    private void InitQueue()
    {
        // Recreated on each call, so loading again discards any earlier queue. Both columns hold
        // text, read back under the same names in ProcessQueue as the code and the kind.
        _queue = new DataTable(StringTable.GetString2(-1717475244));
        _queue.Columns.Add(StringTable.GetString2(-1716773040));
        _queue.Columns.Add(StringTable.GetString2(-1716755260));
    }
    private void LoadQueue()
    {
        // Runs one query filtered by key and scope. For each returned row with a positive sum it
        // runs a second query by that row's source id and appends every row of that result to the
        // queue.
        PostgresAccess db = new PostgresAccess(SharedState.CurrentSession);
        string query = string.Empty;
        decimal first = 0m;
        decimal second = 0m;
        decimal third = 0m;
        InitQueue();
        query = StringTable.GetString2(-1717475264);
        db.Prepare(query);
        db.AddParameter(StringTable.GetString2(-1716706921), _key);
        db.AddParameter(StringTable.GetString2(-1716577562), _scope);
        string sourceId = string.Empty;
        DataTable result = null;
        // A positive value from Fill ends loading at once. The worker still starts on whatever has
        // been queued, which at this point is nothing.
        if (db.Fill(StringTable.GetString2(-1716779134), ref result, true) > 0)
        {
            return;
        }
        foreach (DataRow row in result.Rows)
        {
            // The three sums are taken from the current row only, so each row is judged on its
            // own amounts.
            first = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716737838)]);
            second = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717161287)]);
            third = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717161301)]);
            sourceId = BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]);
            // A row qualifies when any one sum is above zero. Sums of 0, 0 and 5 qualify, while 0,
            // 0 and 0, or all negative values, skip the row.
            if (first > 0 || second > 0 || third > 0)
            {
                query = StringTable.GetString2(-1717474392);
                db.Prepare(query);
                db.AddParameter(StringTable.GetString2(-1716572510), sourceId);
                result = null;
                // A failure here stops the whole load, keeping the rows already appended for
                // earlier source ids.
                if (db.Fill(StringTable.GetString2(-1716779134), ref result, true) > 0)
                {
                    return;
                }
                foreach (DataRow item in result.Rows)
                {
                    DataRow queued = _queue.NewRow();
                    queued[StringTable.GetString2(-1716773040)] = BeepPlayer.ToText(item[StringTable.GetString2(-1716773040)]);
                    queued[StringTable.GetString2(-1716755260)] = BeepPlayer.ToText(item[StringTable.GetString2(-1716755260)]);
                    _queue.Rows.Add(queued);
                }
            }
        }
    }
    private void LoadQueue(DataTable source)
    {
        // The same two-stage load, except that the first query runs once per row of the given
        // table, with that row's code added to the key and scope.
        PostgresAccess db = new PostgresAccess(SharedState.CurrentSession);
        string query = string.Empty;
        decimal first = 0m;
        decimal second = 0m;
        decimal third = 0m;
        // The queue is created before the null check, so a null source still leaves an empty table
        // and ProcessQueue finds no rows rather than a null queue.
        InitQueue();
        if (source == null)
        {
            return;
        }
        foreach (DataRow sourceRow in source.Rows)
        {
            string code = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716777419)]);
            query = StringTable.GetString2(-1717474635);
            db.Prepare(query);
            db.AddParameter(StringTable.GetString2(-1716706921), _key);
            db.AddParameter(StringTable.GetString2(-1716577562), _scope);
            db.AddParameter(StringTable.GetString2(-1716572510), code);
            string sourceId = string.Empty;
            DataTable result = null;
            // A failure on any code ends the load, so codes later in the source are never queried.
            if (db.Fill(StringTable.GetString2(-1716779134), ref result, true) > 0)
            {
                return;
            }
            foreach (DataRow row in result.Rows)
            {
                // The sums are taken from the current row only, so each row, for every code, is
                // judged on its own amounts.
                first = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716737838)]);
                second = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717161287)]);
                third = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717161301)]);
                sourceId = BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]);
                if (first > 0 || second > 0 || third > 0)
                {
                    query = StringTable.GetString2(-1717474392);
                    db.Prepare(query);
                    db.AddParameter(StringTable.GetString2(-1716572510), sourceId);
                    result = null;
                    if (db.Fill(StringTable.GetString2(-1716779134), ref result, true) > 0)
                    {
                        return;
                    }
                    foreach (DataRow item in result.Rows)
                    {
                        DataRow queued = _queue.NewRow();
                        queued[StringTable.GetString2(-1716773040)] = BeepPlayer.ToText(item[StringTable.GetString2(-1716773040)]);
                        queued[StringTable.GetString2(-1716755260)] = BeepPlayer.ToText(item[StringTable.GetString2(-1716755260)]);
                        _queue.Rows.Add(queued);
                    }
                }
            }
        }
    }
    private void ProcessQueue()
    {
        // Runs on the worker thread and walks the queue in order. With an empty queue nothing is
        // shown and the main form stays enabled.
        string formKind;
        string code = string.Empty;
        formKind = string.Empty;
        int done, total;
        string mode = string.Empty;
        done = 0;
        total = 0;
        total = _queue.Rows.Count;
        if (total > 0)
        {
            _progress = new ProgressForm2();
            // Invoke blocks until ShowProgress has run on the UI thread, and that also disables
            // the main form until HideProgress runs.
            _owner.Invoke(new UiAction(ShowProgress));
            foreach (DataRow row in _queue.Rows)
            {
                code = BeepPlayer.ToText(row[StringTable.GetString2(-1716773040)]);
                formKind = BeepPlayer.ToText(row[StringTable.GetString2(-1716755260)]);
                formKind = LocaleAliasTable.ResolveAlias(formKind);
                // The mode is refreshed only for rows whose resolved kind matches this value.
                // Other rows get the value from the last matching row, or the empty string if none
                // has matched yet.
                if (formKind.Equals(StringTable.GetString2(-1716780405)))
                {
                    mode = _lookup.GetFieldValueByQuery(code, StringTable.GetString2(-1717014444));
                }
                // The result of ProcessItem is not checked, so a failing item still counts as done
                // and the loop moves on.
                ProcessItem(code, formKind, mode);
                done++;
                // The percentage grows in equal steps. With four rows the step is 25, and the bar
                // shows 25, 50, 75 and 100.
                double step = 100d / total;
                int percent = (int)(step * done);
                string message = StringTable.GetString2(-1717474813) + code;
                // The percentage and the message are declared inside the loop, so each delegate
                // captures that row's own values.
                _owner.Invoke(new UiAction(delegate
                {
                    _progress.ShowProgress(percent, message);
                }));
            }
            // Re-enables the main form and closes the window only after the last row.
            _owner.Invoke(new UiAction(HideProgress));
        }
    }
    public void Start()
    {
        // Loading the queue runs on the caller's thread and blocks it during the queries; only the
        // processing moves to the new thread.
        LoadQueue();
        _worker = new System.Threading.Thread(ProcessQueue);
        _worker.Start();
    }
    public void StartFromTable(DataTable source)
    {
        LoadQueue(source);
        _worker = new System.Threading.Thread(ProcessQueue);
        _worker.Start();
    }
    private int ProcessItem(string code, string formKind, string mode)
    {
        // Starts at -1, which is what comes back for kinds that reach no form call. A form call
        // returning zero counts as success.
        int result = -1;
        string message = string.Empty;
        // After a successful FormKinds.aali run the method does not return; it falls through to
        // the checks below, which return the zero result unless another branch also matches.
        if (formKind.Equals(FormKinds.aali))
        {
            // The mode read in ProcessQueue chooses between the entry form and the invoice form.
            if (mode.Equals(StringTable.GetString2(-1716766739)))
            {
                EntryEditForm4 entryForm = new EntryEditForm4(code, formKind);
                entryForm.ReloadForEdit();
                result = entryForm.OpenRecord(out message);
                entryForm.Close();
                // Each form is closed and disposed right after its single call, so no form stays
                // open between items.
                entryForm.Dispose();
            }
            else
            {
                InvoiceEditForm invoiceForm = new InvoiceEditForm(code, formKind);
                invoiceForm.RefreshAll();
                result = invoiceForm.RefreshWithMessage(out message);
                invoiceForm.Close();
                invoiceForm.Dispose();
            }
            if (result != 0)
            {
                return result;
            }
        }
        if (!formKind.Equals(FormKinds.aalv))
        {
            if (formKind.Equals(FormKinds.aalj))
            {
                EditorForm2 editorForm = new EditorForm2(code, formKind);
                editorForm.LoadForView();
                result = editorForm.SaveInBackground(out message);
                editorForm.Close();
                editorForm.Dispose();
                if (result != 0)
                {
                    return result;
                }
                // Linked records are processed only after this save returns zero; a failure
                // returns before reaching them.
                ProcessLinked(code);
            }
            else if (formKind.Equals(FormKinds.aalk))
            {
                EntryForm3 entryForm3 = new EntryForm3(code, formKind);
                entryForm3.LoadHeadless();
                result = entryForm3.SaveHeadless(out message);
                entryForm3.Close();
                entryForm3.Dispose();
                if (result != 0)
                {
                    return result;
                }
                ProcessLinked(code);
            }
            else
            {
                if (formKind.Equals(FormKinds.aalp))
                {
                    EntryForm5 entryForm5 = new EntryForm5(code, formKind);
                    entryForm5.Refresh();
                    result = entryForm5.LoadRecord(out message);
                    entryForm5.Close();
                    entryForm5.Dispose();
                    // Returns directly, so this kind never goes on to ProcessLinked.
                    return result;
                }
                if (!formKind.Equals(FormKinds.aalh))
                {
                    if (formKind.Equals(FormKinds.aamb))
                    {
                        RecordEditForm2 recordForm = new RecordEditForm2(code, StringTable.GetString2(-1716778858));
                        recordForm.RefreshView();
                        result = recordForm.TrySave(out message);
                        recordForm.Close();
                        recordForm.Dispose();
                        return result;
                    }
                }
            }
        }
        return result;
    }
    private void ProcessLinked(string code)
    {
        // Queries the rows linked to the code and reloads each one through a billing form, putting
        // its code in the main form's title first. The first nonzero status stops the remaining
        // rows, and the method reports nothing back to ProcessItem.
        PostgresAccess db = new PostgresAccess(SharedState.CurrentSession);
        string query = string.Empty;
        string tableName = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999));
        query = StringTable.GetString2(-1717471751) + tableName + StringTable.GetString2(-1716766662);
        db.Prepare(query);
        db.AddParameter(StringTable.GetString2(-1716706921), code);
        DataTable result = null;
        int status = db.Fill(StringTable.GetString2(-1716779134), ref result, true);
        // Unlike the load methods, zero or a negative status counts as success here. A positive
        // status skips all linked rows.
        if (status <= 0)
        {
            foreach (DataRow row in result.Rows)
            {
                string linkedCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716773040)]);
                string linkedKind = BeepPlayer.ToText(row[StringTable.GetString2(-1716755260)]);
                string statusText = StringTable.GetString2(-1717474813) + linkedCode;
                _owner.Invoke(new UiAction(delegate
                {
                    _mainForm.Text = statusText;
                }));
                BillingForm2 billingForm = new BillingForm2(linkedCode, linkedKind);
                billingForm.ReloadRecordForced();
                string message = string.Empty;
                status = billingForm.ReloadRecordWithMessage(out message);
                billingForm.Close();
                billingForm.Dispose();
                if (status != 0)
                {
                    return;
                }
            }
        }
    }
    private void ShowProgress()
    {
        // Runs on the UI thread through Invoke and replaces the instance ProcessQueue created, so
        // this is the window that is shown and later updated.
        _progress = new ProgressForm2();
        _progress.Owner = _owner;
        _progress.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        _progress.SetProgressMaximum(100);
        _progress.Show();
        // The main form stays disabled until HideProgress runs after the last row.
        _mainForm.Enabled = false;
    }
    private void HideProgress()
    {
        _mainForm.Enabled = true;
        // Also runs through Invoke on the UI thread and undoes ShowProgress in reverse order.
        _progress.Close();
    }
}
