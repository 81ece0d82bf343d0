using System;
using System.Windows.Forms;

internal sealed partial class DefaultHelper
{
    /// <summary>
    /// The kinds of file the transfer jobs read or write.
    /// </summary>
    public enum FileKind
    {
        Csv = 0, Text = 1, Xml = 2, Excel = 3, Zip = 4, Json = 5
    }

    private static string FilterOf(FileKind kind)
    {
        switch (kind)
        {
            case FileKind.Csv: return "CSV files (*.csv)|*.csv";
            case FileKind.Text: return "Text files (*.txt)|*.txt";
            case FileKind.Xml: return "XML files (*.xml)|*.xml";
            case FileKind.Excel: return "Excel files (*.xlsx;*.xls)|*.xlsx;*.xls";
            case FileKind.Zip: return "Zip files (*.zip)|*.zip";
            default: return "JSON files (*.json)|*.json";
        }
    }

    private static string ExtensionOf(FileKind kind)
    {
        switch (kind)
        {
            case FileKind.Csv: return ".csv";
            case FileKind.Text: return ".txt";
            case FileKind.Xml: return ".xml";
            case FileKind.Excel: return ".xlsx";
            case FileKind.Zip: return ".zip";
            default: return ".json";
        }
    }

    /// <summary>
    /// Asks for an existing file of that kind to read; null when the user cancels.
    /// </summary>
    public static string SelectFile(FileKind kind)
    {
        using (OpenFileDialog dialog = new OpenFileDialog())
        {
            dialog.Filter = FilterOf(kind);
            dialog.CheckFileExists = true;
            return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
        }
    }

    /// <summary>
    /// Asks where to write a file of that kind, offering a name made of the non-empty parts
    /// (command, scope, branch) joined by "_"; null when the user cancels.
    /// </summary>
    public static string SelectFile(string command, string scope, string branch, FileKind kind)
    {
        string name = string.Join("_", Array.FindAll(new string[] { command, scope, branch }, part => !string.IsNullOrEmpty(part)));
        using (SaveFileDialog dialog = new SaveFileDialog())
        {
            dialog.Filter = FilterOf(kind);
            dialog.DefaultExt = ExtensionOf(kind);
            dialog.FileName = name + ExtensionOf(kind);
            return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
        }
    }
}
