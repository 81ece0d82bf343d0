/// <summary>
/// Reports errors: shows a message with its details in the program's message dialog, or writes it to the
/// error log.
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

    /// <summary>Writes a message under its source to the error log.</summary>
    public static void Log(string source, string message)
    {
        RecordBrowserForm.AppendLogEntry(source, message);
    }
}
