/*
 * Declares static entry points into the native library imkrep.dll, so managed code can call its
 * query, parameter, variable and report functions directly. The class keeps no state of its own,
 * and every member with a DllImport attribute is a static extern bound by its entry-point name.
 * Each import uses the cdecl calling convention and Unicode marshalling: strings cross as
 * null-terminated UTF-16 buffers, and bool parameters without a MarshalAs attribute cross as
 * 4-byte values. The runtime loads the library and resolves each export on first use. A missing
 * DLL raises DllNotFoundException and a missing export raises EntryPointNotFoundException at that
 * first call.
 */
using System.Windows.Forms;
using System.Management;



//Crystal Report ====================================
internal sealed class ReportEngine
{
    /// <summary>
    /// Sends four UTF-16 strings and a 32-bit int. Passing null for a string sends a null pointer
    /// to the native side.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("imkrep.dll", EntryPoint = "SetConParam",
                                             CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
                                             CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void SetConParam(string mpcReportFile, string mpcFieldTypes, string mpcFieldHeaders, string mpcOutFile, int mpnOutType);

    //Connect & Close----------------
    [System.Runtime.InteropServices.DllImport("imkrep.dll", EntryPoint = "ConnectDB",
                                            CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
                                            CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern int ConnectDB();

    /// <summary>
    /// Takes no arguments and returns nothing, so the caller gets no indication of whether the
    /// close succeeded.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("imkrep.dll", EntryPoint = "CloseDB",
                                            CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
                                            CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void CloseDB();

    /// <summary>
    /// Unlike most imports here, this one returns an int whose meaning comes from the native
    /// library, so callers should check it. The preview argument is a string, not a bool.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("imkrep.dll", EntryPoint = "RptPrepareReport",
                                            CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
                                            CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern int RptPrepareReport(string mpcPreview);

    /// <summary>
    /// The printer is passed by name as a UTF-16 string; the managed side does not check it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("imkrep.dll", EntryPoint = "SetPrinter",
                                            CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
                                            CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void SetPrinter(string mpcPrinter);


    /// <summary>
    /// The SQL text passes through unchanged. With no return value, this call cannot report a
    /// problem with the text.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("imkrep.dll", EntryPoint = "QryCreateQuery",
                                            CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
                                            CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void QryCreateQuery(string mpcSQL);

    /// <summary>
    /// Returns an int status. The bool is sent as a 4-byte Win32 BOOL by default, so the native
    /// export must take a value of that width for the cdecl stack to line up.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("imkrep.dll", EntryPoint = "QryOpen",
                                            CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
                                            CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern int QryOpen(string mpcFilter, bool mpbByOwner);

    [System.Runtime.InteropServices.DllImport("imkrep.dll", EntryPoint = "QryClose",
                                            CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
                                            CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void QryClose();

    /// <summary>
    /// The double comes back by value from the native function; only the field name crosses as
    /// UTF-16.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("imkrep.dll", EntryPoint = "QryGetValueDouble",
                                             CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
                                             CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern double QryGetValueDouble(string mpcFieldName);

    /// <summary>
    /// The native UTF-16 result is copied into a new managed string on each call.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("imkrep.dll", EntryPoint = "QryGetValueString",
                                             CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
                                             CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern string QryGetValueString(string mpcFieldName);

    [System.Runtime.InteropServices.DllImport("imkrep.dll", EntryPoint = "QryAddParamString",
                                            CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
                                            CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void QryAddParamString(string mpcParamName, string mpcParamValue);

    /// <summary>
    /// The date travels as six separate 32-bit ints in the order year, month, day, hour, minute,
    /// second, so callers must split a DateTime into these fields themselves.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("imkrep.dll", EntryPoint = "QryAddParamDate",
                                            CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
                                            CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void QryAddParamDate(string mpcParamName,
                                             int mpcParamYear, int mpcParamMonth, int mpcParamDay, int mpcParamHour, int mpcParamMinute, int mpcParamSecond);


    [System.Runtime.InteropServices.DllImport("imkrep.dll", EntryPoint = "RptDesign",
                                            CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
                                            CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void RptDesign();

    [System.Runtime.InteropServices.DllImport("imkrep.dll", EntryPoint = "RptShow",
                                            CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
                                            CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void RptShow();

    /// <summary>
    /// The single bool is marshalled as a 4-byte value, as in QryOpen.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("imkrep.dll", EntryPoint = "RptPrint",
                                            CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
                                            CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void RptPrint(bool mpcPrompt);


    [System.Runtime.InteropServices.DllImport("imkrep.dll", EntryPoint = "AddVarCategory",
                                            CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
                                            CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void AddVarCategory(string mpcVariableName);

    /// <summary>
    /// The value crosses as a 64-bit double next to its UTF-16 name.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("imkrep.dll", EntryPoint = "AddVariableNumber",
                                            CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
                                            CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void AddVariableNumber(string mpcVariableName, double mpcVariableValue);


    [System.Runtime.InteropServices.DllImport("imkrep.dll", EntryPoint = "AddVariableString",
                                            CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
                                            CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void AddVariableString(string mpcVariableName, string mpcVariableValue);

    /// <summary>
    /// Two strings and a bool, with no return value, so no result reaches the caller.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("imkrep.dll", EntryPoint = "CreateSingleQuery",
                                            CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
                                            CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void CreateSingleQuery(string mpcReport, string mpcParams, bool mpbPreview);


    /// <summary>
    /// Same shape as CreateSingleQuery, with two extra strings placed before the bool. Swapping the
    /// two middle strings still compiles but sends them to the wrong native parameters.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("imkrep.dll", EntryPoint = "CreateSingleQueryWStrParam",
                                            CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
                                            CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void CreateSingleQueryWStrParam(string mpcReport, string mpcParams, string mpcParam1, string mpcParam2, bool mpcPreview);

    /// <summary>
    /// All extern members are static, so an instance holds nothing, and creating one does not load
    /// the library.
    /// </summary>
    public ReportEngine()
    {
    }
}
