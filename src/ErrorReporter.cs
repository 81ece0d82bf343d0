using System;
using System.Windows.Forms;

/// <summary>
/// Shows an error report (ReportText: the message, type and stack trace as one text) in the framework's
/// exception dialog; ShowReport returns 1 when the user chooses to quit the application, 0 to continue.
/// </summary>
internal sealed class ErrorReporter
{
    public string ReportText = string.Empty;

    public int ShowReport()
    {
        using (ThreadExceptionDialog dialog = new ThreadExceptionDialog(new Exception(ReportText)))
        {
            return dialog.ShowDialog() == DialogResult.Abort ? 1 : 0;
        }
    }
}
