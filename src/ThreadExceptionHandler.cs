/*
 * Handles UI-thread exceptions by building a report of the message, type and stack trace and
 * showing it through ErrorReporter. The application exits when the report returns 1; if reporting
 * itself throws, a fixed message box is shown and the application exits in any case, through
 * finally.
 */
using System;
using System.Windows.Forms;

internal sealed class ThreadExceptionHandler
{
    public ThreadExceptionHandler() { }

    // Error handling
    public void OnThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
    {
        try
        {
            if (ReportException(e.Exception) == 1)
                Application.Exit();
        }
        catch
        {
            try
            {
                MessageBox.Show(StringTable.GetString2(-1717175927), StringTable.GetString2(-1717175927), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Application.Exit();
            }
        }
    }


    // Error reporting
    private int ReportException(Exception exception)
    {
        var lString = "";
        lString += StringTable.GetString2(-1717175961) + exception.Message;
        lString += StringTable.GetString2(-1716527371) + exception.GetType();
        lString += StringTable.GetString2(-1717175974) + exception.StackTrace;
        // The value ShowReport returns decides in OnThreadException whether the application exits.
        return new ErrorReporter {ReportText = lString}.ShowReport();
    }
}
