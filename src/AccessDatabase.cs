using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;

/// <summary>
/// Calls a function of the native library beside the program (myfunc.dll, not part of this code):
/// LoadFrom(path) loads the library, SelectFunction picks the function by name, CheckFunction tells whether it can be used,
/// BeginCall(mode, command) starts a call, BindValue(name, value) binds its values and Call() makes the call.
/// Every step returns 0 on success. Where the library (or the Windows loader) is missing, LoadFrom(path)
/// and CheckFunction return nonzero, and the callers stop there.
/// </summary>
internal sealed class AccessDatabase
{
    public enum LockMode
    {
        None
    }

    /// <summary>
    /// The library function's form as the callers use it: the command text and the bound names and
    /// values, as ANSI strings; 0 means success.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Ansi)]
    private delegate int LibraryFunction(string command, int count,
        [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPStr)] string[] names,
        [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPStr)] string[] values);

    [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
    private static extern IntPtr LoadLibrary(string path);

    [DllImport("kernel32.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
    private static extern IntPtr GetProcAddress(IntPtr module, string name);

    private IntPtr library = IntPtr.Zero;
    private LibraryFunction function;
    private string command = string.Empty;
    private readonly List<string> names = new List<string>();
    private readonly List<string> values = new List<string>();

    /// <summary>
    /// Loads the library at path. Returns 0 when it is loaded, nonzero when it is missing or cannot
    /// be loaded.
    /// </summary>
    public int LoadFrom(string path)
    {
        try
        {
            library = LoadLibrary(path);
        }
        catch (DllNotFoundException)
        {
            library = IntPtr.Zero;
        }
        catch (EntryPointNotFoundException)
        {
            library = IntPtr.Zero;
        }
        return library == IntPtr.Zero ? 1 : 0;
    }

    /// <summary>
    /// Picks the library function by name; with no library loaded or no such function, none is
    /// picked.
    /// </summary>
    public void SelectFunction(string functionName)
    {
        function = null;
        if (library == IntPtr.Zero)
            return;
        IntPtr address = GetProcAddress(library, functionName);
        if (address != IntPtr.Zero)
            function = (LibraryFunction)Marshal.GetDelegateForFunctionPointer(address, typeof(LibraryFunction));
    }

    /// <summary>
    /// 0 when a library function has been picked and can be called, 1 otherwise.
    /// </summary>
    public int CheckFunction()
    {
        return function == null ? 1 : 0;
    }

    /// <summary>
    /// Starts a new call of the given command; the values bound before are dropped.
    /// </summary>
    public void BeginCall(LockMode mode, string commandText)
    {
        command = commandText;
        names.Clear();
        values.Clear();
    }

    /// <summary>
    /// Binds a named value to the current call.
    /// </summary>
    public void BindValue(string name, object value)
    {
        names.Add(name);
        values.Add(Convert.ToString(value, CultureInfo.InvariantCulture));
    }

    /// <summary>
    /// Makes the call with the command and its bound values and returns the function's result
    /// (0 is success); 1 when no function has been picked.
    /// </summary>
    public int Call()
    {
        if (function == null)
            return 1;
        return function(command, names.Count, names.ToArray(), values.ToArray());
    }
}
