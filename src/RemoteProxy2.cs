using System.Data;
using System.Threading;

internal sealed class RemoteProxy2
{
    private Thread workerThread;
    private bool isRunning;
    private int port = 5480;
    private string stateText = string.Empty;
    private bool isBusy;
    private string resultText = string.Empty;
    private byte[] buffer1 = new byte[32];
    private byte[] buffer2 = new byte[32];
    private byte[] buffer3 = new byte[32];
    private byte[] buffer4 = new byte[32];
    private LoadingDialog loadingDialog;

    public RemoteProxy2()
    {
        ResourceHolder.Initialize();
    }

    private void Start()
    {
        EmbeddedResources.GetHost().Execute(EmbeddedResources.GetResourceStream(), "ad\\u(ns7-", new object[] { this });
    }

    private DataTable LoadTable()
    {
        return (DataTable)EmbeddedResources.GetHost().Evaluate(EmbeddedResources.GetResourceStream(), "ot\\Pb_ns5J", new object[] { this });
    }

    public string GetStatus()
    {
        return (string)EmbeddedResources.GetHost().Evaluate(EmbeddedResources.GetResourceStream(), "f>,AD_ns5M", new object[] { this });
    }

    private void Stop()
    {
        EmbeddedResources.GetHost().Execute(EmbeddedResources.GetResourceStream(), "Sw]N]_ns79", new object[] { this });
    }

    public void SendMessage(string message)
    {
        EmbeddedResources.GetHost().Execute(EmbeddedResources.GetResourceStream(), "ad\\u(ns7-", new object[] { this, message });
    }

    public void SendWithState(string message, LoadingDialog dialog)
    {
        EmbeddedResources.GetHost().Execute(EmbeddedResources.GetResourceStream(), "ad\\u(ns7-", new object[] { this, message, dialog });
    }

    private void CheckVersion()
    {
        EmbeddedResources.GetHost().Execute(EmbeddedResources.GetResourceStream(), "=<2q4o0f(ns7-", new object[] { this });
    }

    public void Resume()
    {
        EmbeddedResources.GetHost().Execute(EmbeddedResources.GetResourceStream(), "Sw]N]_ns79", new object[] { this });
    }

    private void SetMessage(string MyM)
    {
        EmbeddedResources.GetHost().Execute(EmbeddedResources.GetResourceStream(), "5M:80J17K:At7G6AJ6@HAM7:>IAo046H5IiMs(ns7-", new object[] { this, MyM });
    }

    private void SetQuantity(int myQty)
    {
        EmbeddedResources.GetHost().Execute(EmbeddedResources.GetResourceStream(), "7IF2GoA@5o;@DEB=8?o<o52:DIo403A<En3ns5-", new object[] { this, myQty });
    }

    private void SetEntry(string MyEn)
    {
        EmbeddedResources.GetHost().Execute(EmbeddedResources.GetResourceStream(), "?3:6G74B:H4o7o575@IFBo,ns7-", new object[] { this, MyEn });
    }

    private void Reset()
    {
        EmbeddedResources.GetHost().Execute(EmbeddedResources.GetResourceStream(), "7:6o1o@D>AEIo:FA7=AH.ns5-", new object[] { this });
    }

    private void SetWorking(bool MyWork)
    {
        EmbeddedResources.GetHost().Execute(EmbeddedResources.GetResourceStream(), ":GJ@5IC:;Lo@D:A,Fo4Go:?Go=3:GDEn;Kns7-", new object[] { this, MyWork });
    }

    public int FindIndex(string aa)
    {
        return (int)EmbeddedResources.GetHost().Evaluate(EmbeddedResources.GetResourceStream(), "TY\\Uc_ns7-", new object[] { this, aa });
    }

    public int GetCount()
    {
        return (int)EmbeddedResources.GetHost().Evaluate(EmbeddedResources.GetResourceStream(), "+i2.9_ns7-", new object[] { this });
    }

    private bool Validate(string paras)
    {
        return (bool)EmbeddedResources.GetHost().Evaluate(EmbeddedResources.GetResourceStream(), "p;+_d_ns79", new object[] { this, paras });
    }

    public int SaveRecord(string Qty, string Gi_n, string PPice, string VAT, int Points, int HQSts, int PntUseFlag)
    {
        return (int)EmbeddedResources.GetHost().Evaluate(EmbeddedResources.GetResourceStream(), ":Vk#g_ns79", new object[] { this, Qty, Gi_n, PPice, VAT, Points, HQSts, PntUseFlag });
    }

    private void Finish()
    {
        EmbeddedResources.GetHost().Execute(EmbeddedResources.GetResourceStream(), "4iJ@IEA6@DG(ns7-", new object[] { this });
    }

    private delegate void WorkCallback();
}
