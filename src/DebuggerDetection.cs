/*
 * Declares the native IsDebuggerPresent import, but IsDebuggerAttached never calls it and always
 * returns false.
 */
using System.Runtime.InteropServices;

internal sealed class DebuggerDetection
{
    [DllImport("kernel32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
    internal static extern bool IsDebuggerPresent();
    public DebuggerDetection()
    {
    }
    public static bool IsDebuggerAttached()
    {
        return false;
    }
}
