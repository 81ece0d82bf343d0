/*
 * Runs a fixed sequence of ConfigReader steps for one warehouse and logs each result on a
 * MainForm. BuildReport first reads two settings and a default value, stopping at the first read
 * that reports an error, then runs LoadTable on the second setting. One QueryBuilder2 batch is
 * then passed by reference through twenty-nine steps, and some of them also fill a three-column
 * table and a shared error count. If that count ends above zero, the table is shown in a dialog
 * and the batch never runs. Otherwise the batch runs once, and if it succeeds two
 * RunMonthlyProcedure calls follow.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Data.SQLite;
using DevExpress.XtraGrid;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;

internal sealed class ReportBuilder4
{
    /// <summary>
    /// Must be a MainForm: every log, progress and close call casts it.
    /// </summary>
    XtraForm adminScreen;
    LookupService btnObj;
    /// <summary>
    /// Shared connection helper passed to LookupService, PostgresAccess and ConfigReader.
    /// </summary>
    DbConnectionHelper DataCtrlObj;
    QueryBuilder queryBuilder = new QueryBuilder();
    string warehouseCode = string.Empty;
    /// <summary>
    /// The constructor replaces this default instance with the caller's session, which is then
    /// handed to ConfigReader.
    /// </summary>
    SqlSession dbObj = new SqlSession();
    public ReportBuilder4(DbConnectionHelper dc, XtraForm n, SqlSession db, string wh)
    {
        adminScreen = n;
        dbObj = db;
        warehouseCode = wh;
        DataCtrlObj = dc;
        btnObj = new LookupService(DataCtrlObj);
    }
    /// <summary>
    /// Runs a query with paths as its only parameter. When Fill reports a nonzero result it logs
    /// errorText and returns false; otherwise it passes one column of every row to BeepPlayer.Play
    /// and returns true, which includes a result with no rows.
    /// </summary>
    private bool LoadTable(string paths)
    {
        PostgresAccess rdr = new PostgresAccess(DataCtrlObj);
        rdr.Prepare(StringTable.GetString2(-1717087194));
        rdr.AddParameter(StringTable.GetString2(-1717024364), paths);
        System.Data.DataTable dt = null;
        string errorText = string.Empty;

        // Fill's return value is read as a failure signal: any value above zero means errorText
        // holds the reason to log.
        if (rdr.Fill(StringTable.GetString2(-1716779134), ref dt, out errorText, true) > 0)
        {
            adminScreen.Invoke(new BuildUiAction(delegate() { ((MainForm)adminScreen).AddLogEntry(errorText); }));
            return false;
        }
        foreach (System.Data.DataRow dr in dt.Rows)
        {
            BeepPlayer.Play(dr[StringTable.GetString2(-1716629445)]);
        }
        return true;

    }
    public void BuildReport()
    {
        int code = 0;
        string lastResult = string.Empty;
        string lastError = string.Empty;
        string summary = string.Empty;
        ConfigReader mdObj;
        string dn_filepath;
        string cn_filepath;
        string tn_filepath;
        string s;

        mdObj = new ConfigReader(DataCtrlObj, dbObj, warehouseCode);
        s = string.Empty;
        dn_filepath = string.Empty;
        cn_filepath = string.Empty;
        tn_filepath = string.Empty;
        // All three reads follow the same rule: a nonempty lastError ends the build. Only two
        // known error values produce a message; any other error leaves message empty, and an empty
        // log entry is still added before the return.
        s = mdObj.ReadSettingWithCheck(StringTable.GetString2(-1716907271), out lastError);
        if (!lastError.Equals(string.Empty))
        {
            string message = string.Empty;
            // For the first known error, the value that was read is placed inside the message
            // text.
            if (lastError.Equals(StringTable.GetString2(-1717083356)))
            {
                message = StringTable.GetString2(-1717084678) + s + StringTable.GetString2(-1717086303);
            }
            else if (lastError.Equals(StringTable.GetString2(-1717083329)))
            {
                message = StringTable.GetString2(-1717084738);
            }

            adminScreen.Invoke(new BuildUiAction(delegate() { ((MainForm)adminScreen).AddLogEntry(message); }));
            return;
        }
        dn_filepath = mdObj.ReadSettingWithCheck(StringTable.GetString2(-1716840845), out lastError);
        if (!lastError.Equals(string.Empty))
        {

            string message = string.Empty;
            if (lastError.Equals(StringTable.GetString2(-1717083356)))
            {
                message = StringTable.GetString2(-1717084828) + dn_filepath + StringTable.GetString2(-1717086303);
            }
            else if (lastError.Equals(StringTable.GetString2(-1717083329)))
            {
                message = StringTable.GetString2(-1717084889);
            }

            adminScreen.Invoke(new BuildUiAction(delegate() { ((MainForm)adminScreen).AddLogEntry(message); }));
            return;
        }
        cn_filepath = mdObj.ReadDefaultSetting(out lastError);
        if (!lastError.Equals(string.Empty))
        {
            string message = string.Empty;
            if (lastError.Equals(StringTable.GetString2(-1717083356)))
            {
                message = StringTable.GetString2(-1717084948) + cn_filepath + StringTable.GetString2(-1717085053);
            }
            else if (lastError.Equals(StringTable.GetString2(-1717083329)))
            {
                message = StringTable.GetString2(-1717085145);
            }

            adminScreen.Invoke(new BuildUiAction(delegate() { ((MainForm)adminScreen).AddLogEntry(message); }));
            return;
        }

        // From here on, every return first passes true to SetCloseAllowed: after a LoadTable
        // failure, after the error dialog, and at the end of the run. The three settings failures
        // above return without that call.
        if (!LoadTable(dn_filepath))
        {
            ((MainForm)adminScreen).SetCloseAllowed(true);
            return;
        }
        ((MainForm)adminScreen).QueryValue(dn_filepath);

        tn_filepath = ((MainForm)adminScreen).QueryValue(s);

        // code is still 0 here, so progress is set to zero before any step runs.
        adminScreen.Invoke(new BuildUiAction(delegate() { ((MainForm)adminScreen).SetProgress(code); }));

        // A table with three text columns, filled by reference in four steps alongside err_arr and
        // shown to the user only when err_arr ends above zero.
        DataTable mytb = new DataTable(StringTable.GetString2(-1716737363));
        mytb.Columns.Add(StringTable.GetString2(-1717088152));
        mytb.Columns.Add(StringTable.GetString2(-1716776633));
        mytb.Columns.Add(StringTable.GetString2(-1716973360));
        int err_arr = 0;
        QueryBuilder2 sqlObj;
        int errCntr = 0;
        sqlObj = new QueryBuilder2();
        // BeginBatch starts the single batch here and the one ExecuteBatch below runs it, so
        // nothing the steps add takes effect until all twenty-nine have run and err_arr is still
        // zero.
        sqlObj.BeginBatch();

        lastResult = mdObj.ApplyFirstBatch(ref sqlObj);
        // Invoke waits until AddLogEntry has run, so the lambda reads this step's lastResult
        // before the next step overwrites it.
        adminScreen.Invoke(new BuildUiAction(delegate() { ((MainForm)adminScreen).AddLogEntry(lastResult); }));

        lastResult = mdObj.ApplyFifthBatch(ref sqlObj);
        adminScreen.Invoke(new BuildUiAction(delegate() { ((MainForm)adminScreen).AddLogEntry(lastResult); }));

        lastResult = mdObj.ApplySixthBatch(ref sqlObj);
        adminScreen.Invoke(new BuildUiAction(delegate() { ((MainForm)adminScreen).AddLogEntry(lastResult); }));

        lastResult = mdObj.ApplySeventhBatch(ref sqlObj);
        adminScreen.Invoke(new BuildUiAction(delegate() { ((MainForm)adminScreen).AddLogEntry(lastResult); }));

        lastResult = mdObj.ApplyEighthBatch(ref sqlObj);
        adminScreen.Invoke(new BuildUiAction(delegate() { ((MainForm)adminScreen).AddLogEntry(lastResult); }));

        lastResult = mdObj.QueueMissingRows(ref sqlObj);
        adminScreen.Invoke(new BuildUiAction(delegate() { ((MainForm)adminScreen).AddLogEntry(lastResult); }));

        lastResult = mdObj.ApplyFourthBatch(ref sqlObj);
        adminScreen.Invoke(new BuildUiAction(delegate() { ((MainForm)adminScreen).AddLogEntry(lastResult); }));

        lastResult = mdObj.ApplySecondBatch(ref sqlObj);
        adminScreen.Invoke(new BuildUiAction(delegate() { ((MainForm)adminScreen).AddLogEntry(lastResult); }));

        lastResult = mdObj.ApplyThirdBatch(ref sqlObj);
        adminScreen.Invoke(new BuildUiAction(delegate() { ((MainForm)adminScreen).AddLogEntry(lastResult); }));

        lastResult = mdObj.ApplyItemsWithValue(ref sqlObj, dn_filepath);
        adminScreen.Invoke(new BuildUiAction(delegate() { ((MainForm)adminScreen).AddLogEntry(lastResult); }));

        lastResult = mdObj.ApplyDetailBatchAlt(ref sqlObj);
        adminScreen.Invoke(new BuildUiAction(delegate() { ((MainForm)adminScreen).AddLogEntry(lastResult); }));

        lastResult = mdObj.ApplyDetailBatchThird(ref sqlObj);
        adminScreen.Invoke(new BuildUiAction(delegate() { ((MainForm)adminScreen).AddLogEntry(lastResult); }));

        lastResult = mdObj.ApplyDetailBatch(ref sqlObj);
        adminScreen.Invoke(new BuildUiAction(delegate() { ((MainForm)adminScreen).AddLogEntry(lastResult); }));

        lastResult = mdObj.ApplyDetailBatchFourth(ref sqlObj);
        adminScreen.Invoke(new BuildUiAction(delegate() { ((MainForm)adminScreen).AddLogEntry(lastResult); }));

        // err_arr is shared by reference across eight steps; any of them can raise it, and a
        // nonzero total at the end blocks the whole batch.
        lastResult = mdObj.ApplyPrimaryAliasRows(ref sqlObj, ref mytb, ref err_arr);
        adminScreen.Invoke(new BuildUiAction(delegate() { ((MainForm)adminScreen).AddLogEntry(lastResult); }));

        lastResult = mdObj.ApplyLinkedRows(ref sqlObj, dn_filepath);
        adminScreen.Invoke(new BuildUiAction(delegate() { ((MainForm)adminScreen).AddLogEntry(lastResult); }));

        lastResult = mdObj.ApplyTypedAliasRows(ref sqlObj, ref mytb, ref err_arr);
        adminScreen.Invoke(new BuildUiAction(delegate() { ((MainForm)adminScreen).AddLogEntry(lastResult); }));

        lastResult = mdObj.ApplyPostedRows(ref sqlObj, ref mytb, ref err_arr);
        adminScreen.Invoke(new BuildUiAction(delegate() { ((MainForm)adminScreen).AddLogEntry(lastResult); }));

        lastResult = mdObj.ApplyLinkedRowsWithPosting(ref sqlObj, dn_filepath);
        adminScreen.Invoke(new BuildUiAction(delegate() { ((MainForm)adminScreen).AddLogEntry(lastResult); }));

        lastResult = mdObj.ApplySecondaryAliasRows(ref sqlObj, ref mytb, ref err_arr);
        adminScreen.Invoke(new BuildUiAction(delegate() { ((MainForm)adminScreen).AddLogEntry(lastResult); }));

        lastResult = mdObj.QueueMissingRowsWithFlag(ref sqlObj);
        adminScreen.Invoke(new BuildUiAction(delegate() { ((MainForm)adminScreen).AddLogEntry(lastResult); }));

        lastResult = mdObj.QueueNameRows(ref sqlObj);
        adminScreen.Invoke(new BuildUiAction(delegate() { ((MainForm)adminScreen).AddLogEntry(lastResult); }));

        lastResult = mdObj.QueueActiveRows(ref sqlObj);
        adminScreen.Invoke(new BuildUiAction(delegate() { ((MainForm)adminScreen).AddLogEntry(lastResult); }));

        lastResult = mdObj.QueueInactiveRows(ref sqlObj);
        adminScreen.Invoke(new BuildUiAction(delegate() { ((MainForm)adminScreen).AddLogEntry(lastResult); }));

        lastResult = mdObj.QueueCodeRows(ref sqlObj);
        adminScreen.Invoke(new BuildUiAction(delegate() { ((MainForm)adminScreen).AddLogEntry(lastResult); }));

        lastResult = mdObj.PostPurchaseJournals(ref sqlObj, tn_filepath, ref err_arr);
        adminScreen.Invoke(new BuildUiAction(delegate() { ((MainForm)adminScreen).AddLogEntry(lastResult); }));

        lastResult = mdObj.PostPaymentJournals(ref sqlObj, tn_filepath, ref err_arr);
        adminScreen.Invoke(new BuildUiAction(delegate() { ((MainForm)adminScreen).AddLogEntry(lastResult); }));

        lastResult = mdObj.PostSalesJournals(ref sqlObj, tn_filepath, ref err_arr);
        adminScreen.Invoke(new BuildUiAction(delegate() { ((MainForm)adminScreen).AddLogEntry(lastResult); }));

        lastResult = mdObj.PostBalanceJournals(ref sqlObj, ref err_arr);
        adminScreen.Invoke(new BuildUiAction(delegate() { ((MainForm)adminScreen).AddLogEntry(lastResult); }));

        // The dialog is modal and the method returns straight after it closes, leaving the batch
        // unexecuted and no summary logged.
        if (err_arr > 0)
        {
            RecordPickerForm msg_frm = new RecordPickerForm(StringTable.GetString2(-1716557956));
            msg_frm.LoadData(mytb);
            msg_frm.SetMessage(String.Format(StringTable.GetString2(-1717088162)));
            msg_frm.StartPosition = FormStartPosition.CenterScreen;
            msg_frm.ShowDialog();
            adminScreen.Invoke(new BuildUiAction(delegate() { ((MainForm)adminScreen).SetCloseAllowed(true); }));
            return;
        }
        else
        {
            // A nonzero return from ExecuteBatch is the only thing that raises errCntr, so the
            // summary reflects the batch alone. For example, a return of 0 runs both procedures,
            // leaves errCntr at 0 and logs the first summary text.
            if (sqlObj.ExecuteBatch(out lastError) != 0)
            {
                lastResult = StringTable.GetString2(-1717086605);
                errCntr += 1;
            }
            else
            {
                // Runs for s and then for dn_filepath, logging each result; neither runs unless
                // the batch succeeded.
                lastResult = mdObj.RunMonthlyProcedure(s);
                adminScreen.Invoke(new BuildUiAction(delegate() { ((MainForm)adminScreen).AddLogEntry(lastResult); }));
                lastResult = mdObj.RunMonthlyProcedure(dn_filepath);
                adminScreen.Invoke(new BuildUiAction(delegate() { ((MainForm)adminScreen).AddLogEntry(lastResult); }));
                lastResult = StringTable.GetString2(-1717086648);

            }
            // Logs either the failure text for the batch or the closing text set after the two
            // procedure results.
            adminScreen.Invoke(new BuildUiAction(delegate() { ((MainForm)adminScreen).AddLogEntry(lastResult); }));
            adminScreen.Invoke(new BuildUiAction(delegate() { ((MainForm)adminScreen).SetCloseAllowed(true); }));

            if (errCntr == 0)
            {
                summary = StringTable.GetString2(-1717084219);
            }
            else
            {
                summary = StringTable.GetString2(-1717086451);

            }
            adminScreen.Invoke(new BuildUiAction(delegate() { ((MainForm)adminScreen).AddLogEntry(summary); }));
        }
    }

    /// <summary>
    /// A parameterless delegate type, so that anonymous methods can be passed to Control.Invoke.
    /// </summary>
    private delegate void BuildUiAction();
}
