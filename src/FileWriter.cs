using System.IO;
using System.Text;

/// <summary>
/// Sends printer text (receipt lines and printer commands) to a printer port or a shared printer path,
/// which the system opens as a file.
/// </summary>
public static class FileWriter
{
    /// <summary>Appends the text to the port or file, in the code page of the receipt printers (437),
    /// so each character stays one byte.</summary>
    public static void WriteText(string port, string text)
    {
        byte[] bytes = Encoding.GetEncoding(437).GetBytes(text ?? string.Empty);
        using (FileStream stream = new FileStream(port, FileMode.Append, FileAccess.Write))
        {
            stream.Write(bytes, 0, bytes.Length);
        }
    }

}
