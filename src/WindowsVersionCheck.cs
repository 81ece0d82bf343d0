/*
 * Computes once, in the static constructor, whether the system is Windows NT 6.0 or later and,
 * only then, whether the process runs interactively. The getters return these cached flags, so the
 * interactive flag stays false before 6.0.
 */
using System;
using System.Runtime.CompilerServices;

internal static class WindowsVersionCheck
{
    // Methods
    static WindowsVersionCheck()
    {
        OperatingSystem os = Environment.OSVersion;
        isVistaOrLater = ((os.Platform == PlatformID.Win32NT) && (os.Version >= new Version(6, 0)));
        if (IsWindowsVistaOrLater()) {
            try {
                isInteractiveSession = CheckInteractiveSession(os);
            } catch {
                // Any exception from the check counts as non-interactive.
                isInteractiveSession = false;
            }
        }
    }

    public static bool IsWindowsVistaOrLater()
    {
        return isVistaOrLater;
    }

    public static bool IsInteractiveSession()
    {
        return isInteractiveSession;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static bool CheckInteractiveSession(OperatingSystem os)
    {
        // Session 0 counts as non-interactive only before 6.2.9200: a 6.1 process in session 0
        // gives false, while 6.2.9200 or later gives true in any session.
        if ((os.Platform == PlatformID.Win32NT) && (os.Version < new Version(6, 2, 9200)) && (System.Diagnostics.Process.GetCurrentProcess().SessionId == 0)) {
            return false;
        }
        return true;
    }

    // Fields
    private static readonly bool isVistaOrLater;
    private static readonly bool isInteractiveSession;
}
