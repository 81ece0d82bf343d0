/*
 * Runs a database export for a list of ids and reports each step to a DataSelectionForm. RunImport
 * can reload the ids from tblarcs, then runs two DiagnosticChecker checks and ends the run with a
 * status if either returns nonzero. It then opens a SqlSession on databasePath inside a
 * transaction, calls six DataAccessor steps once, and calls seven more for every id. Tally counts
 * each step whose code is positive and gathers its text. Every screen change goes through
 * form.Invoke, so the ImportState callbacks run on the form's thread and read the fields RunImport
 * set just before each call.
 */
using System;
using System.Collections;
using System.Data;

using DevExpress.XtraEditors;

internal sealed partial class RecordImporter
{
    private DevExpress.XtraEditors.XtraForm form;

    private DbConnectionHelper connectionHelper;
    private ArrayList ids;
    private bool sync;
    private string databasePath = string.Empty;
    private SqlSession session = new SqlSession();


    /// <summary>
    /// form must be a DataSelectionForm, since RunImport and every ImportState callback cast it to
    /// that type.
    /// </summary>
    public RecordImporter(DbConnectionHelper connectionHelper, DevExpress.XtraEditors.XtraForm form, SqlSession session, string databasePath)
    {
        this.form = form;
        this.session = session;
        this.databasePath = databasePath;
        this.connectionHelper = connectionHelper;
    }

    /// <summary>
    /// When true, RunImport replaces the ids with those read from the database before starting.
    /// </summary>
    public void SetRefreshRequested (bool sync)
    {
        this.sync = sync;
    }

    /// <summary>
    /// The list is kept by reference, and RunImport clears it at the end, so the caller's list ends
    /// up empty. When refresh is off it must be set before RunImport, since ids.Count is read.
    /// </summary>
    public void SetPendingNames (ArrayList ids)
    {
        this.ids = ids;
    }

    private void GetIDs()
    {
        DataTable dt;

        string sql = "SELECT aid FROM tblarcs where (sync = 'True') and isdeleted = 'False';";

        var access = new PostgresAccess(connectionHelper);
        access.Prepare(sql);

        dt = null;

        // A positive return from Fill or a null table leaves ids as it was, so RunImport then uses
        // the list set earlier.
        if (access.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0)
            return;

        if (dt == null)
            return;

        ids = new ArrayList();
        foreach (DataRow dr in dt.Rows)
        {
            string id = BeepPlayer.ToText(dr["aid"]);
            ids.Add(id);
        }
    }

    /// <summary>
    /// Each call with ret above 0 adds one failure, so failures counts steps, not ids; non-empty
    /// text is appended after a separator. For example, ret 3 with empty text adds a failure and no
    /// text, while ret 0 with "x" adds only the text.
    /// </summary>
    private static void Tally(string result, int ret, ref int failures, ref string details)
    {
        if (ret > 0)
            failures++;

        if (!result.Equals(string.Empty))
            details = details + StringTable.GetString2(-1716768566) + result;
    }

    public void RunImport()
    {
        ImportState state = new ImportState();
        state.Owner = this;
        state.StatusMessage = string.Empty;
        state.ResultText = string.Empty;
        state.ProcessedCount = 0;
        state.TotalCount = 0;

        string details;
        int failures = 0;
        int ret = 0;

        if (this.sync)
            GetIDs();

        // TotalCount is taken before the checks, so the progress bar maximum is the list size even
        // if the run stops early.
        state.TotalCount = ids.Count;
        state.CurrentIndex = 0;
        form.Invoke(new UiCallback(state.ShowStart));

        string issues = string.Empty;
        DiagnosticChecker checker = new DiagnosticChecker(connectionHelper);
        if (checker.Evaluate(databasePath) != 0)
        {
            state.StatusMessage = StringTable.GetString2(-1717103751);
            ((DataSelectionForm)form).Invoke(new UiCallback(state.FinishWithStatus));
            return;
        }

        if (checker.CollectStorageIssues(out issues) != 0)
        {
            state.StatusMessage = StringTable.GetString2(-1717103806) + issues;
            ((DataSelectionForm)form).Invoke(new UiCallback(state.FinishWithStatus));
            return;
        }

        state.ResultText = StringTable.GetString2(-1717101622);
        ((DataSelectionForm)form).Invoke(new UiCallback(state.ShowResult));
        checker.Release();
        checker = null;

        SqlSession db = new SqlSession(databasePath);
        db.SetDatabaseFile(databasePath);
        db.Open();
        db.BeginTransaction();
        DataAccessor accessor = new DataAccessor(connectionHelper, db);

        details = string.Empty;
        // These six steps run once per run, and their texts are shown together as one list item
        // after the summary text.
        state.ResultText = accessor.RunProcedureWithOutput(Settings2.ActiveScope, string.Empty, out ret);
        Tally(state.ResultText, ret, ref failures, ref details);
        state.ResultText = accessor.ReadMessage(out ret);
        Tally(state.ResultText, ret, ref failures, ref details);
        state.ResultText = accessor.ReadNotice(out ret);
        Tally(state.ResultText, ret, ref failures, ref details);
        state.ResultText = accessor.ReadWarning(out ret);
        Tally(state.ResultText, ret, ref failures, ref details);
        state.ResultText = accessor.ReadError(out ret);
        Tally(state.ResultText, ret, ref failures, ref details);
        state.ResultText = accessor.ReadInfo(out ret);
        Tally(state.ResultText, ret, ref failures, ref details);

        if (details.Trim().Equals(string.Empty))
            state.ResultText = StringTable.GetString2(-1717101704);
        else
            state.ResultText = StringTable.GetString2(-1717101778) + details;

        ((DataSelectionForm)form).Invoke(new UiCallback(state.AddResult));

        // details is cleared only here, not per id, so each row's text also carries every message
        // gathered from earlier ids.
        details = string.Empty;
        state.ProcessedCount = 0;

        foreach (string id in ids)
        {
            state.ResultText = accessor.ExecuteLookup(id, out ret);
            Tally(state.ResultText, ret, ref failures, ref details);
            state.ResultText = accessor.ExecuteUpdate(id, out ret);
            Tally(state.ResultText, ret, ref failures, ref details);
            state.ResultText = accessor.ExecuteDelete(id, out ret);
            Tally(state.ResultText, ret, ref failures, ref details);
            state.ResultText = accessor.ExecuteInsert(id, out ret);
            Tally(state.ResultText, ret, ref failures, ref details);
            state.ResultText = accessor.ExecuteSelect(id, out ret);
            Tally(state.ResultText, ret, ref failures, ref details);
            state.ResultText = accessor.ExecuteBatch(id, out ret);
            Tally(state.ResultText, ret, ref failures, ref details);
            state.ResultText = accessor.ExecuteSummary(id, out ret);
            Tally(state.ResultText, ret, ref failures, ref details);

            // ProcessedCount counts the ids done, and ShowRowProgress casts it to int for the
            // progress bar; for example, the third id moves the bar to 3 of TotalCount.
            state.ProcessedCount = state.ProcessedCount + 1;

            if (details.Trim().Equals(string.Empty))
                state.ResultText = "Removing " + state.ProcessedCount.ToString() + " record of " + id + " ...";
            else
                state.ResultText = "Removing " + state.ProcessedCount.ToString() + " record of " + id + StringTable.GetString2(-1717096834) + details;

            ((DataSelectionForm)form).Invoke(state.RowCallback ?? (state.RowCallback = new UiCallback(state.ShowRowProgress)));
        }

        db.Close();
        db = null;
        connectionHelper.CloseConnection(true);

        // failures covers both the once-per-run steps and every id step, so one positive code
        // anywhere makes the run report failure and skips saving databasePath to the local store.
        if (failures == 0)
        {
            state.StatusMessage = "Exporting Sales Successful.";
            state.StatusMessage = state.StatusMessage + StringTable.GetString2(-1717103650) + state.TotalCount.ToString() + StringTable.GetString2(-1717101879);

            SqliteDatabase2 local = new SqliteDatabase2();
            local.OpenConnection();
            local.UpdateValue(StringTable.GetString2(-1717103990), databasePath);
            local.CloseConnection();
        }
        else
            state.StatusMessage = StringTable.GetString2(-1717101930);

        ids.Clear();
        ((DataSelectionForm)form).Invoke(new UiCallback(state.FinishWithStatus));
    }

    private sealed partial class ImportState
    {
        public RecordImporter Owner;
        /// <summary>
        /// Kept as doubles and cast to int when passed to the progress bar.
        /// </summary>
        public double ProcessedCount;
        public double TotalCount;
        public int CurrentIndex;
        public string StatusMessage;
        public string ResultText;
        /// <summary>
        /// Set on the first row, so the same delegate is reused for every later row.
        /// </summary>
        public UiCallback RowCallback;

        // These run on the form's thread (through Invoke) and report to the DataSelectionForm
        // that started the run: its list tab shows the progress, each step's text and the result.
        public void ShowStart()
        {
            DataSelectionForm view = (DataSelectionForm)Owner.form;
            view.mainTabs.SelectedTabPage = view.tabList;
            view.SetBusy(true);
            // Closing the form and the Close button stay disabled until Finish runs, which happens
            // on every path that RunImport returns through.
            view.SetAllowClose(false);
            view.closeButton.Enabled = false;
            view.exportButton.Visible = false;
            view.SetProgressMaximum((int)TotalCount);
            view.SetProgressValue(0);
        }

        public void FinishWithStatus() { Finish(StatusMessage); }

        public void ShowResult() { ((DataSelectionForm)Owner.form).statusLabel.Text = ResultText; }

        public void AddResult() { ((DataSelectionForm)Owner.form).AddListItem(ResultText); }

        public void ShowRowProgress()
        {
            DataSelectionForm view = (DataSelectionForm)Owner.form;
            view.SetProgressValue((int)ProcessedCount);
            view.AddListItem(ResultText);
        }

        // Ends the run: shows the closing text and lets the form close again.
        private void Finish(string text)
        {
            DataSelectionForm view = (DataSelectionForm)Owner.form;
            view.statusLabel.Text = text;
            view.AddListItem(text);
            view.SetBusy(false);
            view.SetAllowClose(true);
            view.closeButton.Enabled = true;
        }
    }

    /// <summary>
    /// Parameterless delegate that every form.Invoke call in RunImport wraps an ImportState method
    /// in.
    /// </summary>
    private delegate void UiCallback();
}
