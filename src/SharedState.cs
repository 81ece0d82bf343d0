using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

/// <summary>
/// State shared by the whole program: the path of its settings file and the database connection
/// that the forms and access classes are built on. The connection is made from the [Database]
/// section of the settings file; ServerSearchForm replaces it when the user picks another server.
/// </summary>
internal static class SharedState
{
    public static string appInifilePath = Path.Combine(Application.StartupPath, "settings.ini");

    public static DbConnectionHelper CurrentSession = CreateSession();

    private static DbConnectionHelper CreateSession()
    {
        Dictionary<string, string> database = ReadSection(appInifilePath, "Database");
        // Settings2 keeps the same server, port, user, password and database under the names its readers use.
        Settings2.DatabaseHost = ValueOf(database, "Host");
        Settings2.DatabasePort = Convert.ToInt32(ValueOf(database, "Port", "5432"));
        Settings2.DatabaseUser = ValueOf(database, "User");
        Settings2.DatabasePassword = ValueOf(database, "Password");
        Settings2.DatabaseName = ValueOf(database, "Database");
        DbConnectionHelper session = new DbConnectionHelper(Settings2.DatabaseName, Settings2.DatabaseUser, Settings2.DatabasePassword,
            Settings2.DatabaseHost, Settings2.DatabasePort, false);
        // A failed open is not shown here; the first query reports it on its error path.
        session.OpenConnection(false);
        return session;
    }

    private static string ValueOf(Dictionary<string, string> section, string key, string fallback = "")
    {
        string value;
        return section.TryGetValue(key, out value) ? value : fallback;
    }

    /// <summary>
    /// Reads the "key=value" lines of one [section] of an INI file; a missing file gives an empty
    /// section.
    /// </summary>
    public static Dictionary<string, string> ReadSection(string path, string section)
    {
        Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        if (!File.Exists(path))
            return values;
        bool inSection = false;
        foreach (string raw in File.ReadAllLines(path))
        {
            string line = raw.Trim();
            if (line.StartsWith("[") && line.EndsWith("]"))
            {
                inSection = string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
                continue;
            }
            int equals = line.IndexOf('=');
            if (inSection && equals > 0 && !line.StartsWith(";"))
                values[line.Substring(0, equals).Trim()] = line.Substring(equals + 1).Trim();
        }
        return values;
    }
}
