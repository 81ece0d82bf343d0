/// <summary>
/// Reports errors: shows a message with its details in the program's message dialog, or writes it to the
/// error log. The callers name the same two jobs in several ways.
/// </summary>
public static class ErrorReporter2
{
    /// <summary>Shows a message and its details (an error text, or the errors gathered while saving).</summary>
    public static void ShowError(string message, string details)
    {
        using (MessageDialog dialog = new MessageDialog(message, details))
        {
            dialog.ShowDialog();
        }
    }

    public static void Report(string message, string details) { ShowError(message, details); }
    public static void nkj(string message, string details) { ShowError(message, details); }
    public static void Show(string message, string details) { ShowError(message, details); }
    public static void ShowErrors(string message, string details) { ShowError(message, details); }
    public static void cs_ProcessError(string message, string details) { ShowError(message, details); }
    public static void ExceptionError(string message, string details) { ShowError(message, details); }
    public static void ErrorMessageBox(string message, string details) { ShowError(message, details); }
    public static void fnShowException(string message, string details) { ShowError(message, details); }
    public static void Alert(string message, string details) { ShowError(message, details); }

    /// <summary>Writes a message under its source to the error log.</summary>
    public static void Log(string source, string message)
    {
        RecordBrowserForm.AppendLogEntry(source, message);
    }

    public static void LogError(string source, string message) { Log(source, message); }
    public static void mencatat(string source, string message) { Log(source, message); }
    public static void WriteErrorLog(string source, string message) { Log(source, message); }
}
