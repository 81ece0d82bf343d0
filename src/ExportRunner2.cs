/*
 * Runs an export for a list of item keys and reports each stage to a TransferForm through
 * Control.Invoke. Two DiagnosticChecker checks must pass first. A new SqlSession is then opened on
 * the warehouse database with a transaction, and DatabaseQueries runs six calls without a key,
 * then twelve calls for every key. Each call returns message text and an error count, and both
 * feed one shared errors string and errCount. The form is told to finish whenever the checks pass;
 * before that, only a run where errCount stays zero also executes an update over all keys and
 * writes warehouseCode through SqliteDatabase2.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors.Controls;
using System.Collections;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;

/// <summary>
/// Holds the form, connection helper and warehouse code given at construction; RunExport keeps all
/// of its per-run counters and texts in locals.
/// </summary>
internal sealed class ExportRunner2
{
    /// <summary>
    /// Must really be a TransferForm: every UI update casts it, and any other XtraForm throws
    /// InvalidCastException at the first Invoke.
    /// </summary>
    XtraForm adminScreen;
    /// <summary>
    /// Connection helper shared with DiagnosticChecker and DatabaseQueries; RunExport closes it
    /// with CloseConnection(true) only at the end of a completed run.
    /// </summary>
    DbConnectionHelper DataCtrlObj;
    string warehouseCode = string.Empty;
    SqlSession dbObj = new SqlSession();
    public ExportRunner2(DbConnectionHelper dc, XtraForm n, SqlSession db, string wh)
    {
        adminScreen = n;
        dbObj = db;
        warehouseCode = wh;
        DataCtrlObj = dc;
    }

    public void RunExport(ArrayList items)
    {
        // Counts finished keys and is sent to ShowProgress, while totalCount goes once to
        // StartTransfer.
        double processedCount = 0.0;
        double totalCount = 0.0;
        string statusText = string.Empty;
        string currentText = string.Empty;
        // Collects message text from every query call in the whole run and is never cleared, so
        // once one call returns text, every later key's detail and progress lines take the error
        // branch.
        string errors;
        // Each call overwrites noErr, and errCount rises by one for each call that reports more
        // than zero, whatever the size: a noErr of 3 adds only 1.
        int noErr = 0;
        int errCount = 0;

        totalCount = items.Count;
        // Control.Invoke runs the delegate on the form's thread and waits for it to return, so
        // each lambda reads the captured local before the next assignment changes it.
        adminScreen.Invoke(new ExportUiAction(delegate()
        {
            ((TransferForm)adminScreen).StartTransfer(totalCount);
        }));

        DiagnosticChecker sCtrl = new DiagnosticChecker(DataCtrlObj);
        string msg_ormp = string.Empty;
        // A nonzero result from either check shows an error and returns before any database
        // session opens; in that case the form gets no FinishTransfer call and items is left as
        // passed in.
        if (sCtrl.Evaluate(warehouseCode) != 0)
        {
            statusText = StringTable.GetString2(-1717103751);
            adminScreen.Invoke(new ExportUiAction(delegate()
            {
                ((TransferForm)adminScreen).ShowError(statusText);
            }));
            return;
        }

        if (sCtrl.CollectSecurityIssues(out msg_ormp) != 0)
        {
            statusText = StringTable.GetString2(-1717103806) + msg_ormp;
            adminScreen.Invoke(new ExportUiAction(delegate()
            {
                ((TransferForm)adminScreen).ShowError(statusText);
            }));
            return;
        }

        currentText = StringTable.GetString2(-1717103831);
        adminScreen.Invoke(new ExportUiAction(delegate()
        {
            ((TransferForm)adminScreen).ShowStatus(currentText);
        }));

        sCtrl.Release();
        sCtrl = null;

        // This session is bound to the warehouse database file, and every DatabaseQueries call
        // below runs on it inside the transaction begun next.
        SqlSession dbO = new SqlSession(warehouseCode);
        dbO.SetDatabaseFile(warehouseCode);
        dbO.Open();
        dbO.BeginTransaction();

        DatabaseQueries mprs = new DatabaseQueries(DataCtrlObj, dbO);
        errors = string.Empty;

        // The form's sourceCombo must hold a value here, since a null EditValue makes ToString
        // throw before the first query runs.
        currentText = mprs.ExecuteWithStatus(Settings2.ActiveScope, ((TransferForm)adminScreen).sourceCombo.EditValue.ToString(), out noErr);
        if (noErr > 0)
            errCount++;
        // Each nonempty message is appended after the same separator string, so errors becomes the
        // joined text of every call that reported anything.
        if (!currentText.Equals(string.Empty))
            errors += StringTable.GetString2(-1716768566) + currentText;

        currentText = mprs.ReadSetupStatus(out noErr);
        if (noErr > 0)
            errCount++;
        if (!currentText.Equals(string.Empty))
            errors += StringTable.GetString2(-1716768566) + currentText;

        currentText = mprs.ReadSetupStatusAlt(out noErr);
        if (noErr > 0)
            errCount++;
        if (!currentText.Equals(string.Empty))
            errors += StringTable.GetString2(-1716768566) + currentText;

        currentText = mprs.ReadSetupStatusTwo(out noErr);
        if (noErr > 0)
            errCount++;
        if (!currentText.Equals(string.Empty))
            errors += StringTable.GetString2(-1716768566) + currentText;

        currentText = mprs.ReadSetupStatusThree(out noErr);
        if (noErr > 0)
            errCount++;
        if (!currentText.Equals(string.Empty))
            errors += StringTable.GetString2(-1716768566) + currentText;

        currentText = mprs.ReadStatusFour(out noErr);
        if (noErr > 0)
            errCount++;
        if (!currentText.Equals(string.Empty))
            errors += StringTable.GetString2(-1716768566) + currentText;

        // Trim makes text that is only whitespace count as no error here, while errCount is driven
        // separately by noErr.
        if (errors.Trim().Equals(string.Empty))
        {
            currentText = StringTable.GetString2(-1717101704);
        }
        else
        {
            currentText = StringTable.GetString2(-1717101778) + errors;
        }

        adminScreen.Invoke(new ExportUiAction(delegate()
        {
            ((TransferForm)adminScreen).ShowStatus(currentText);
        }));

        // foreach casts each entry of the ArrayList to string, so an entry that is not a string
        // throws InvalidCastException; each key runs the same twelve calls in this fixed order.
        foreach (string x in items)
        {
            currentText = mprs.RunKeyedQueryAlt(x, out noErr);
            if (noErr > 0)
                errCount++;
            if (!currentText.Equals(string.Empty))
                errors += StringTable.GetString2(-1716768566) + currentText;

            currentText = mprs.RunKeyedQuery(x, out noErr);
            if (noErr > 0)
                errCount++;
            if (!currentText.Equals(string.Empty))
                errors += StringTable.GetString2(-1716768566) + currentText;

            currentText = mprs.BuildQueryA(x, out noErr);
            if (noErr > 0)
                errCount++;
            if (!currentText.Equals(string.Empty))
                errors += StringTable.GetString2(-1716768566) + currentText;

            currentText = mprs.BuildQueryC(x, out noErr);
            if (noErr > 0)
                errCount++;
            if (!currentText.Equals(string.Empty))
                errors += StringTable.GetString2(-1716768566) + currentText;

            currentText = mprs.BuildQueryD(x, out noErr);
            if (noErr > 0)
                errCount++;
            if (!currentText.Equals(string.Empty))
                errors += StringTable.GetString2(-1716768566) + currentText;

            currentText = mprs.BuildQueryE(x, out noErr);
            if (noErr > 0)
                errCount++;
            if (!currentText.Equals(string.Empty))
                errors += StringTable.GetString2(-1716768566) + currentText;

            currentText = mprs.BuildQueryF(x, out noErr);
            if (noErr > 0)
                errCount++;
            if (!currentText.Equals(string.Empty))
                errors += StringTable.GetString2(-1716768566) + currentText;

            currentText = mprs.BuildFullReport(x, out noErr);
            if (noErr > 0)
                errCount++;
            if (!currentText.Equals(string.Empty))
                errors += StringTable.GetString2(-1716768566) + currentText;

            currentText = mprs.BuildQueryH(x, out noErr);
            if (noErr > 0)
                errCount++;
            if (!currentText.Equals(string.Empty))
                errors += StringTable.GetString2(-1716768566) + currentText;

            // The first detail line covers the nine calls above: it names the key when errors is
            // blank and shows the accumulated errors otherwise.
            if (errors.Trim().Equals(string.Empty))
            {
                currentText = StringTable.GetString2(-1717101778) + x + StringTable.GetString2(-1717082297);
            }
            else
            {
                currentText = StringTable.GetString2(-1717101778) + errors;
            }

            adminScreen.Invoke(new ExportUiAction(delegate()
            {
                ((TransferForm)adminScreen).AddDetail(currentText);
            }));

            currentText = mprs.RunOptionX(x, out noErr);
            if (noErr > 0)
                errCount++;
            if (!currentText.Equals(string.Empty))
                errors += StringTable.GetString2(-1716768566) + currentText;

            currentText = mprs.RunOptionY(x, out noErr);
            if (noErr > 0)
                errCount++;
            if (!currentText.Equals(string.Empty))
                errors += StringTable.GetString2(-1716768566) + currentText;

            currentText = mprs.RunOptionV(x, out noErr);
            if (noErr > 0)
                errCount++;
            if (!currentText.Equals(string.Empty))
                errors += StringTable.GetString2(-1716768566) + currentText;

            // The second detail line covers the three option calls and makes the same choice
            // between the key and the errors.
            if (errors.Trim().Equals(string.Empty))
            {
                currentText = StringTable.GetString2(-1717082350) + x + StringTable.GetString2(-1717082144);
            }
            else
            {
                currentText = StringTable.GetString2(-1717082350) + errors;
            }

            adminScreen.Invoke(new ExportUiAction(delegate()
            {
                ((TransferForm)adminScreen).AddDetail(currentText);
            }));

            // The count rises before the progress text is built, so with three keys the lines
            // report 1, 2 and 3.
            processedCount += 1;

            if (errors.Trim().Equals(string.Empty))
            {
                currentText = StringTable.GetString2(-1717103897) + processedCount.ToString() + StringTable.GetString2(-1717103889) + x + StringTable.GetString2(-1717103929);
            }
            else
            {
                currentText = StringTable.GetString2(-1717103897) + processedCount.ToString() + StringTable.GetString2(-1717103889) + x + StringTable.GetString2(-1717096834) + errors;
            }

            adminScreen.Invoke(new ExportUiAction(delegate()
            {
                ((TransferForm)adminScreen).ShowProgress(processedCount, currentText);
            }));
        }

        // A call with noErr above zero anywhere in the run, in the first six calls or for any key,
        // skips the update and the SQLite write and sets only the failure status.
        if (errCount == 0)
        {
            statusText = StringTable.GetString2(-1717082380);
            QueryBuilder2 spp = new QueryBuilder2();
            spp.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1716711293));
            spp.AddValue(StringTable.GetString2(-1716757742), true);
            int tot = 0;
            // Adds one condition per key, with a joining string after every key but the last. For
            // keys A, B and C, tot is 0 for A and 1 for B, so both get the joiner and tot ends at
            // 2; C then matches tot == Count - 1 and gets an empty joiner. An empty list adds no
            // condition.
            foreach (string zx in items)
            {
                if (tot < items.Count - 1)
                {
                    spp.AddCondition(StringTable.GetString2(-1716773040), StringTable.GetString2(-1716768230), zx, StringTable.GetString2(-1717082853));
                    tot += 1;
                }
                else if (tot == items.Count - 1)
                {
                    spp.AddCondition(StringTable.GetString2(-1716773040), StringTable.GetString2(-1716768230), zx, string.Empty);
                }
            }
            spp.AddToBatch();
            string x = string.Empty;

            // The outcome text in x is not inspected, so the SQLite write and TransferUploaded
            // follow whatever the batch reports.
            spp.ExecuteBatch(out x);
            spp = null;

            SqliteDatabase2 localDb = new SqliteDatabase2();
            localDb.OpenConnection();
            localDb.UpdateValue(StringTable.GetString2(-1717103990), warehouseCode);
            localDb.CloseConnection();
            adminScreen.Invoke(new ExportUiAction(delegate()
            {
                ((TransferForm)adminScreen).TransferUploaded();
            }));
        }
        else
        {
            statusText = StringTable.GetString2(-1717082231);
        }

        // Empties the caller's list, so the same ArrayList is empty after a run that got past the
        // checks.
        items.Clear();
        adminScreen.Invoke(new ExportUiAction(delegate()
        {
            ((TransferForm)adminScreen).FinishTransfer(statusText);
        }));
        // The session and the shared helper are closed only here, after FinishTransfer has run on
        // the form's thread.
        dbO.Close();
        dbO = null;
        DataCtrlObj.CloseConnection(true);
    }

    /// <summary>
    /// A parameterless delegate type, so that anonymous methods can be passed to Control.Invoke,
    /// which takes a Delegate.
    /// </summary>
    private delegate void ExportUiAction();
}
