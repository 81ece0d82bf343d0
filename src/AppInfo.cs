using System.IO;
using System.Windows.Forms;

/// <summary>
/// The program's name as shown in message box captions and written to the audit log, and the
/// start-up check of its settings file.
/// </summary>
internal static class AppInfo
{
    /// <summary>
    /// The program's name: the caption of its message boxes and the name of its local data folder.
    /// </summary>
    public static string ApplicationName = Application.ProductName;

    /// <summary>
    /// Name under which the program writes its audit entries.
    /// </summary>
    public static string ProgramName = Application.ProductName;

    /// <summary>
    /// Kind of database the program works on.
    /// </summary>
    public static string DatabaseKind = "PostgreSQL";

    /// <summary>
    /// Name of the work unit shown in the main window's title.
    /// </summary>
    public static string nama_satker = Application.ProductName;

    public static string appname = Application.ProductName;

    public static string CompanyName { get { return Application.CompanyName; } }

    /// <summary>
    /// Checks at start-up that the settings file is there; without it the program cannot reach
    /// its database, and the user is told so.
    /// </summary>
    public static void CheckSettingsFile()
    {
        if (!File.Exists(SharedState.appInifilePath))
            MessageBox.Show("Settings file not found: " + SharedState.appInifilePath, ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }
}
