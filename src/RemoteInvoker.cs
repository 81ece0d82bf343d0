/// <summary>
/// Every method packs its arguments into an object array and hands it, with the stream from
/// EmbeddedResources.GetResourceStream and a string name, to the host from
/// EmbeddedResources.GetHost. Instance methods put this first, and the static BuildBytes passes
/// only the text. Results come back as object and are cast to the declared return type, so a
/// mismatch surfaces as an InvalidCastException. Initialize and SubmitBytes call jvw and return
/// nothing; the rest call antp. The constructor calls Initialize, so the "Init" call runs before
/// any other call on the instance. The class body never touches its three fields itself; the host
/// receives the whole instance.
/// </summary>
internal sealed class RemoteInvoker
{
    private byte[] keyBytes;

    private byte[,] blockTable;

    private byte[] stateBytes;

    public RemoteInvoker()
    {
        Initialize();
    }

    public void Initialize()
    {
        object[] args = new object[] { this };
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "Init", args);
    }

    private int[] ProcessInts(int[] values)
    {
        object[] args = new object[] { this, values };
        return (int[])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "8&iNd_ns6#", args);
    }

    private int[] ProcessInts2(int[] values)
    {
        object[] args = new object[] { this, values };
        return (int[])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "`5]d7_ns6$", args);
    }

    private int[] ProcessInts3(int[] values)
    {
        object[] args = new object[] { this, values };
        return (int[])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "A]D^-_ns6$", args);
    }

    public object[] ProcessBytes(byte[] data)
    {
        object[] args = new object[] { this, data };
        return (object[])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "'#qo/_ns6&", args);
    }

    public void SubmitBytes(byte[] data)
    {
        object[] args = new object[] { this, data };
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "Decrypt", args);
    }

    private byte[] ExpandByte(byte value)
    {
        object[] args = new object[] { this, value };
        return (byte[])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "mDd,`_ns6,", args);
    }

    private string FormatInt(int value)
    {
        object[] args = new object[] { this, value };
        return (string)EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "T#Saf_ns6.", args);
    }

    private string FormatInt2(int value)
    {
        object[] args = new object[] { this, value };
        return (string)EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), ":rC8j_ns63", args);
    }

    private string FormatInt3(int value)
    {
        object[] args = new object[] { this, value };
        return (string)EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "jho'U_ns65", args);
    }

    private int ParseInt(string text)
    {
        object[] args = new object[] { this, text };
        return (int)EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "UVk'h_ns67", args);
    }

    private int ParseInt2(string text)
    {
        object[] args = new object[] { this, text };
        return (int)EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "[)9l$_ns4k", args);
    }

    public byte[] ReadBytes(string text)
    {
        object[] args = new object[] { this, text };
        return (byte[])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "!5ldo_ns4t", args);
    }

    public string LookupString(string text)
    {
        object[] args = new object[] { this, text };
        return (string)EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "^;Iq._ns5*", args);
    }

    private byte[] DecodeBytes(string text)
    {
        object[] args = new object[] { this, text };
        return (byte[])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "LVq*L_ns5!", args);
    }

    public byte[] FetchBytes(string text)
    {
        object[] args = new object[] { this, text };
        return (byte[])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "9#JWd_ns5%", args);
    }

    private byte[] DecodeBytes2(string text)
    {
        object[] args = new object[] { this, text };
        return (byte[])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "f>GSG_ns5&", args);
    }

    public static byte[] BuildBytes(string text)
    {
        object[] args = new object[] { text };
        return (byte[])EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "0Z1lJ_ns5.", args);
    }
}
