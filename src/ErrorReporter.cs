using System;
using System.Windows.Forms;

/// <summary>
/// Shows an error report (edk: the message, type and stack trace as one text) in the framework's
/// exception dialog; anmv returns 1 when the user chooses to quit the application, 0 to continue.
/// </summary>
internal sealed class ErrorReporter
{
    public string edk = string.Empty;

    public int anmv()
    {
        using (ThreadExceptionDialog dialog = new ThreadExceptionDialog(new Exception(edk)))
        {
            return dialog.ShowDialog() == DialogResult.Abort ? 1 : 0;
        }
    }
}
