using System.Collections.Generic;

/// <summary>
/// Addresses of the licence, registration and update server that ServerClient posts to: the
/// server's base address from the settings file, followed by the part of each request kept in
/// ConfigDefaults' text fields.
/// </summary>
internal sealed partial class ConfigDefaults
{
    /// <summary>
    /// The base address when settings.ini gives none: the server is looked for on this machine.
    /// </summary>
    private const string LocalServerUrl = "http://127.0.0.1/";

    /// <summary>
    /// The server's base address: "Url" of the [Server] section of settings.ini, this machine when
    /// it is not set.
    /// </summary>
    public static string GetServerUrl()
    {
        Dictionary<string, string> server = SharedState.ReadSection(SharedState.appInifilePath, "Server");
        string url;
        if (!server.TryGetValue("Url", out url) || url.Length == 0)
            url = LocalServerUrl;
        return url;
    }

    public static string GetRegistrationUrl() { return GetServerUrl() + TitleText; }

    public static string GetReportUrl() { return GetServerUrl() + PrefixText; }

    public static string GetQueryUrl() { return GetServerUrl() + SuffixText; }

    /// <summary>
    /// A path, not a whole address: ServerClient joins it to the address it checks.
    /// </summary>
    public static string GetCheckPath() { return MessageText; }

    public static string GetFetchUrl() { return GetServerUrl() + RemarkText; }

    public static string GetActivationUrl() { return GetServerUrl() + NoteText; }

    public static string GetUpdateUrl() { return GetServerUrl() + HintText; }

    public static string GetUpdateBackupUrl() { return GetServerUrl() + CaptionText; }
}
