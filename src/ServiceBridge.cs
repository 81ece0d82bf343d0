/*
 * Every method forwards to the host from EmbeddedResources, passing the resource stream, a fixed
 * string key and an argument array whose first element is this instance. jvw is used where no
 * result is read, and antp where the result is cast to int, bool or string. The constructor calls
 * myRegistry before creating the LicenseInfo, RemoteInvoker and ProductRegistry, then points the
 * ProductRegistry at the ClassesRoot hive.
 */
using System.Data;
using System.IO;

using Microsoft.Win32;

internal sealed class ServiceBridge
{
    private LicenseInfo myHT01;
    private RemoteInvoker mydbc;
    private DataTable mytable;
    private ProductRegistry myur;
    private byte[] mykey1;
    private byte[] mykey2;
    private byte[] mykey3;
    private byte[] mykey4;
    private ulong mynumber;

    private string mytipe = string.Empty;
    private string mybarcode = string.Empty;
    private string myserverpath = string.Empty;
    private string mykasirpath = string.Empty;
    private string myHT010 = string.Empty;
    private string myHT012 = string.Empty;

    public ServiceBridge()
    {
        // Runs first, so myHT01, mydbc and myur are still null while it executes.
        myRegistry();

        myHT01 = new LicenseInfo();
        mydbc = new RemoteInvoker();
        myur = new ProductRegistry();
        myur.SetLocalMachineKey(Microsoft.Win32.Registry.ClassesRoot);
    }

    public static string SharedTextOne = string.Empty;
    public static string SharedTextTwo = string.Empty;
    public static string SharedTextThree = string.Empty;
    public static string SharedTextFour = string.Empty;
    public static string SharedTextFive = string.Empty;
    public static string SharedTextSix = string.Empty;

    void myRegistry()
    {
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "=C3Tc8I", new object[] { this });
    }
    public void RunSetup()
    {
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "c36itNB", new object[] { this });
    }
    void registrysave(string a, string b, string ao, string hari)
    {
        // The argument order is this, then a, b, ao and hari in the slots after it.
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "=C28qLvB", new object[] { this, a, b, ao, hari });
    }
    void registryload(out string downpayment, out string kasir, out string hari)
    {
        // Slots 1 to 3 start null and are read back into the three out values.
        object[] args = new object[] { this, null, null, null };
        DispatchTableBuilder host = EmbeddedResources.GetHost();
        Stream stream = EmbeddedResources.GetResourceStream();
        try
        {
            host.jvw(stream, "=iSG!_ns7!", args);
        }
        finally
        {
            // Assigned in finally so the out values are set even when jvw throws; each holds
            // whatever its slot had then, possibly null.
            downpayment = (string)args[1];
            kasir = (string)args[2];
            hari = (string)args[3];
        }
    }
    public int GetStatusCode()
    {
        // The result is unboxed by a direct cast, so antp must return a boxed int or the cast
        // throws.
        return (int)(EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "C<\"62_ns7$", new object[] { this }));
    }
    public int QueryTripleCode(string a, string b, string c)
    {
        return (int)(EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "I`B@F_ns7(", new object[] { this, a, b, c }));
    }
    public int QueryPairCode(string a, string b)
    {
        return (int)(EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "il8sU_ns5U", new object[] { this, a, b }));
    }
    bool checkSertifStok(string a, string b, string c)
    {
        // Same direct cast, here requiring a boxed bool.
        return (bool)(EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "R)[+`_ns5[", new object[] { this, a, b, c }));
    }
    string encryptbarcodekasir(string a)
    {
        // A string cast also accepts null, which is then returned as is.
        return (string)(EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "Z,Xc$_ns5]", new object[] { this, a }));
    }
    public int GetItemCode(string a)
    {
        return (int)(EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "V8gKm_ns5g", new object[] { this, a }));
    }
    public int GetVersionCode()
    {
        return (int)(EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "NlK&V_ns7%", new object[] { this }));
    }
}
