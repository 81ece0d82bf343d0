using System.IO;
using System.Windows.Forms;

/// <summary>
/// The program's name as shown in message box captions and written to the audit log, and the
/// start-up check of its settings file.
/// </summary>
internal static class AppInfo
{
    /// <summary>
    /// Caption of the program's message boxes.
    /// </summary>
    public static string abnd = Application.ProductName;

    /// <summary>
    /// Name under which the program writes its audit entries.
    /// </summary>
    public static string abnh = Application.ProductName;

    /// <summary>
    /// Kind of database the program works on.
    /// </summary>
    public static string abnf = "PostgreSQL";

    /// <summary>
    /// Name of the work unit shown in the main window's title.
    /// </summary>
    public static string nama_satker = Application.ProductName;

    public static string appname = Application.ProductName;

    // The other names the callers use for the caption.
    public static string Title { get { return abnd; } }
    public static string Caption { get { return abnd; } }
    public static string AppTitle { get { return abnd; } }
    public static string AppName { get { return abnd; } }
    public static string MessageTitle { get { return abnd; } }
    public static string ApplicationName { get { return abnd; } }
    public static string MessageCaption { get { return abnd; } }
    public static string ProductName { get { return abnd; } }
    public static string ProductTitle { get { return abnd; } }
    public static string ApplicationTitle { get { return abnd; } }
    public static string SysTitle { get { return abnd; } }
    public static string MessageBoxHeader { get { return abnd; } }
    public static string SystemCaption { get { return abnd; } }
    public static string HeadLine { get { return abnd; } }
    public static string AppCaption { get { return abnd; } }
    public static string LoadErrorTitle { get { return abnd; } }
    public static string app_nm { get { return abnd; } }
    public static string cnMsgBoxCaptionError { get { return abnd; } }
    public static string messageBoxCaptionInformation { get { return abnd; } }
    public static string CompanyName { get { return Application.CompanyName; } }

    // The other names the callers use for the audit name.
    public static string ModuleName { get { return abnh; } }
    public static string ProgramName { get { return abnh; } }
    public static string FifthText { get { return abnh; } }
    public static string Version { get { return abnh; } }
    public static string AppCode { get { return abnh; } }
    public static string ProductCode { get { return abnh; } }
    public static string ModuleCode { get { return abnh; } }
    public static string UserId { get { return abnh; } }
    public static string StationId { get { return abnh; } }
    public static string HostName { get { return abnh; } }
    public static string ComputerName { get { return abnh; } }
    public static string ClientName { get { return abnh; } }
    public static string ClientId { get { return abnh; } }
    public static string DatabaseName { get { return abnh; } }
    public static string IpMac { get { return abnh; } }
    public static string StationName { get { return abnh; } }
    public static string app_rgt { get { return abnh; } }
    public static string AppMerchantCode { get { return abnh; } }

    /// <summary>
    /// Checks at start-up that the settings file is there; without it the program cannot reach
    /// its database, and the user is told so.
    /// </summary>
    public static void checkfilenya()
    {
        if (!File.Exists(SharedState.appInifilePath))
            MessageBox.Show("Settings file not found: " + SharedState.appInifilePath, abnd, MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }
}
