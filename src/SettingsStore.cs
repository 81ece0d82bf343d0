using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;

/// <summary>
/// The program's stored settings (company name, address, server, logo...): the row of the
/// tbServerLog table that RecordEditorForm5 writes. It is read on first use and read again by the
/// worker, so changes saved from another station are picked up.
/// </summary>
internal sealed class SettingsStore
{
    private static SettingsStore instance;
    private static DataRow settings;
    private static bool loaded;
    private static Image logo;
    private Timer worker;

    public static SettingsStore GetInstance()
    {
        if (instance == null)
            instance = new SettingsStore();
        return instance;
    }

    /// <summary>
    /// Starts reading the settings again now and then every Settings2.RefreshIntervalMs.
    /// </summary>
    public void StartWorker()
    {
        if (worker == null)
            worker = new Timer(state => Load(SharedState.CurrentSession), null, 0, Settings2.RefreshIntervalMs);
    }

    public void StopWorker()
    {
        if (worker != null)
        {
            worker.Dispose();
            worker = null;
        }
    }

    /// <summary>
    /// Reads the settings again now, over the given connection.
    /// </summary>
    public void LoadSettings(DbConnectionHelper connection)
    {
        Load(connection);
    }

    private static void Load(DbConnectionHelper connection)
    {
        PostgresAccess access = new PostgresAccess(connection);
        access.Prepare("select * from tbServerLog");
        DataTable table = null;
        DataRow row = null;
        if (access.Fill("tbServerLog", ref table, false) == 0 && table.Rows.Count > 0)
            row = table.Rows[0];
        Image image = null;
        if (row != null && row.Table.Columns.Contains("logo") && row["logo"] is byte[])
            image = Image.FromStream(new MemoryStream((byte[])row["logo"]));
        settings = row;
        logo = image;
        loaded = true;
    }

    /// <summary>
    /// The stored value of one setting as text; empty when the setting or the row is missing.
    /// </summary>
    public static string GetSetting(string name)
    {
        if (!loaded)
            Load(SharedState.CurrentSession);
        DataRow row = settings;
        if (row == null || !row.Table.Columns.Contains(name) || row[name] == DBNull.Value)
            return string.Empty;
        return row[name].ToString();
    }

    /// <summary>
    /// The stored logo, printed at the head and foot of reports; null when none is stored.
    /// </summary>
    public static Image HeaderImage
    {
        get
        {
            if (!loaded)
                Load(SharedState.CurrentSession);
            return logo;
        }
    }

    public static Image FooterImage
    {
        get { return HeaderImage; }
        set
        {
            if (!loaded)
                Load(SharedState.CurrentSession);
            logo = value;
        }
    }

    /// <summary>
    /// Doubles each single quote, so the text can stand inside a quoted report string.
    /// </summary>
    public static string EscapeQuotes(string text)
    {
        return text == null ? string.Empty : text.Replace("'", "''");
    }

    /// <summary>
    /// The first day of the month the date falls in, and the last moment of its last day.
    /// </summary>
    public static void GetMonthBounds(DateTime date, out DateTime first, out DateTime last)
    {
        first = new DateTime(date.Year, date.Month, 1);
        last = first.AddMonths(1).AddMilliseconds(-1);
    }
}
