/// <summary>
/// How the running program reaches its server: normally (the zero value), offline (the background
/// sync and its status line stand still) or over UDP (no connection test worker runs). Nothing in
/// the code switches it, so it stays at the normal state unless set.
/// </summary>
internal static class AppState
{
    public enum AppMode
    {
        Normal = 0, Offline = 1, UDP = 2
    }

    public static AppMode CurrentMode;
}
