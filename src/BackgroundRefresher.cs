/*
 * Polls the database on a worker thread and, when the polled number is above zero, has the owner
 * form's UI thread open a RecordsForm. The constructor opens its own connection from the current
 * session and reads the polling interval once. Start runs the loop; Stop aborts it and closes the
 * connection. Each cycle queries only when both EnableSorting and AutoRefresh are on, swallows any
 * exception and then sleeps, so one failed cycle does not end polling. The popup field is written
 * on the UI thread and read by the worker, which keeps a second popup from opening while one is
 * still open.
 */
using System;
using System.Threading;
using System.Data;
using System.Windows.Forms;

internal sealed class BackgroundRefresher
{
    private delegate void RefreshHandler();
    DbConnectionHelper connection;
    PostgresAccess access;
    Thread worker;
    /// <summary>
    /// Milliseconds between cycles, read from Settings2 once in the constructor, so later changes
    /// to the setting take effect only on a new instance.
    /// </summary>
    int interval;
    RefreshHandler popupInvoker;
    RecordsForm popup;
    Form owner;
    public BackgroundRefresher(Form ownerForm)
    {
        connection = new DbConnectionHelper();
        connection.SetConnectionString(SharedState.CurrentSession.BuildConnectionString());
        connection.OpenConnection(true);
        access = new PostgresAccess(connection);
        owner = ownerForm;
        popupInvoker = new RefreshHandler(showPopup);
        interval = Settings2.RefreshIntervalMs;
    }
    public void Start()
    {
        // The thread is not marked as a background thread, so its endless loop keeps running until
        // Stop aborts it.
        worker = new Thread(SoNegShow);
        worker.Start();
    }
    public void Stop()
    {
        try
        {
            worker.Abort();
            connection.CloseConnection(false);
        }
        catch (Exception)
        {
        }
    }
    private void SoNegShow()
    {
        decimal NumberOfOnHand;
        NumberOfOnHand = 0;
        while (true)
        {
            try
            {
                if (Settings2.EnableSorting)
                {
                    if (Settings2.AutoRefresh)
                    {
                        NumberOfOnHand = get_NumberOfOnHand();
                    }
                    else
                    {
                        NumberOfOnHand = 0;
                    }
                }
                else
                {
                    NumberOfOnHand = 0;
                }
                // Invoke is used only when called off the UI thread, which is always true for this
                // worker; a popup opens on a cycle that finds records unless one is still open.
                if (NumberOfOnHand > 0 && (popup == null || popup.IsDisposed) && (!BeepPlayer.IsFormNameOpen(StringTable.GetString2(-1716941090))) && owner.InvokeRequired)
                {
                    owner.Invoke(popupInvoker);
                }
            }
            catch (Exception)
            {
            }
            Thread.Sleep(interval);
        }
    }
    /// <summary>
    /// Returns the value from the last result row, or zero when there are no rows or Fill reports
    /// an error. A Fill result above zero is treated as failure, and its message is shown before
    /// returning.
    /// </summary>
    private decimal get_NumberOfOnHand()
    {
        string sSelect = string.Empty;
        decimal value;
        value = default(decimal);
        DateTime day = System.DateTime.Today;

        DateTime dFirtMonth, dLastMonth;
        SettingsStore.GetMonthBounds(day, out dFirtMonth, out dLastMonth);
        sSelect = StringTable.GetString2(-1716941108) + Settings2.DecimalPlaces.ToString() + StringTable.GetString2(-1716941284) + Settings2.DecimalPlaces.ToString() + StringTable.GetString2(-1716941891);
        // Each cycle replaces the access object from the constructor with a new one on the same
        // connection.
        access = new PostgresAccess(connection);
        access.Prepare(sSelect);
        access.AddParameter(StringTable.GetString2(-1716939436), dFirtMonth);
        access.AddParameter(StringTable.GetString2(-1716962787), day);
        DataTable hashTable = null;
        string error;
        if (access.Fill(StringTable.GetString2(-1716779134), ref hashTable, out error, false) > 0)
        {
            // Shown on the owner's thread, as the popup is: a message box of this worker's own runs a second message
            // loop beside the main thread's, and Mono's graphics library (libgdiplus) is not safe for that.
            if (owner.InvokeRequired)
                owner.Invoke(new MethodInvoker(delegate
                {
                    if (!owner.IsDisposed)
                        MessageBox.Show(error, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }));
            return value;
        }
        // Each row overwrites value, so with several rows only the last one counts.
        foreach (DataRow dr in hashTable.Rows)
        {
            value = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716939451)]);
        }
        return value;
    }
    /// <summary>
    /// Runs on the UI thread through Invoke and hands the popup the worker's own connection, so
    /// both use one connection object.
    /// </summary>
    private void showPopup()
    {
        popup = new RecordsForm(connection);
        popup.Owner = owner;
        popup.Show();
    }
}
