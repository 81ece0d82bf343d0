/*
 * Every member other than the constructor packs the instance and its arguments into an object
 * array. It passes that array, the stream from EmbeddedResources.GetResourceStream and a string
 * key to the object returned by EmbeddedResources.GetHost. Methods with a result call antp and
 * cast what it returns to int, bool or string. The others call jvw with an empty key. ReadState
 * gets its outputs back through the array slots the call fills in.
 */
using System.IO;

internal sealed class HostRegistryReader
{
    private string name = string.Empty;
    private LicenseInfo licenseInfo;
    private RemoteInvoker remoteInvoker;
    private System.Data.DataTable dataTable;
    private string fileName = string.Empty;
    private string sectionName = string.Empty;
    private string indexName = string.Empty;
    private string secondIndexName = string.Empty;
    private string thirdIndexName = string.Empty;
    private ProductRegistry registry;
    /// <summary>
    /// hostName, sessionId and version are static, so a value written through any instance is seen
    /// by every instance in the process.
    /// </summary>
    public static string hostName = string.Empty;
    public static string sessionId = string.Empty;
    private byte[] firstBuffer;
    private byte[] secondBuffer;
    private byte[] thirdBuffer;
    private byte[] fourthBuffer;
    private ulong code;
    public static string version = string.Empty;

    private void Initialize()
    {
        object[] args = new object[1] { this };
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "", args);
    }

    /// <summary>Конструктор</summary>
    public HostRegistryReader()
    {
        // The dispatch runs before licenseInfo, remoteInvoker and registry are assigned, so at
        // that point they are still null. The string fields already hold their empty initial
        // values.
        this.Initialize();
        this.licenseInfo = new LicenseInfo();
        this.remoteInvoker = new RemoteInvoker();
        this.registry = new ProductRegistry();
        // The root key handed to the registry helper is Registry.ClassesRoot.
        this.registry.SetLocalMachineKey(Microsoft.Win32.Registry.ClassesRoot);
    }

    public void RunPublicCall()
    {
        object[] args = new object[1] { this };
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "", args);
    }

    private void Open(string first, string second, string third, string fourth)
    {
        object[] args = new object[5] { this, first, second, third, fourth };
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "", args);
    }

    private void ReadState(out string first, out string second, out string third)
    {
        // Slot 0 carries the instance and slots 1 to 3 start as null and receive the three
        // outputs.
        object[] args = new object[4] { this, null, null, null };
        DispatchTableBuilder host = EmbeddedResources.GetHost();
        Stream stream = EmbeddedResources.GetResourceStream();
        try
        {
            host.jvw(stream, "", args);
        }
        finally
        {
            first = (string)args[1];
            second = (string)args[2];
            third = (string)args[3];
        }
    }

    public int QueryStatus()
    {
        object[] args = new object[1] { this };
        // The returned object is unboxed to int, so a null or a non-int result throws instead of
        // giving a status.
        return (int)EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), ",K@^@_ns6B", args);
    }

    public int QueryStatusFor(string first, string second)
    {
        object[] args = new object[3] { this, first, second };
        return (int)EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "R)[+`_ns6N", args);
    }

    private bool Select(string first, string second, string third)
    {
        object[] args = new object[4] { this, first, second, third };
        return (bool)EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "fuD\"L_ns6R", args);
    }

    private string Lookup(string key)
    {
        object[] args = new object[2] { this, key };
        return (string)EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "o#AYe_ns6T", args);
    }

    public int QueryLength(string key)
    {
        object[] args = new object[2] { this, key };
        return (int)EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "-cX-D_ns6j", args);
    }

    public int QueryFlags()
    {
        object[] args = new object[1] { this };
        return (int)EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "FiMD=_ns6I", args);
    }

    public string QueryName()
    {
        object[] args = new object[1] { this };
        return (string)EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "7)m3a_ns6o", args);
    }
}
