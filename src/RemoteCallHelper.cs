/// <summary>
/// Passes three strings out, and reads one string back, through the host object from
/// EmbeddedResources, giving each call its resource stream and a method name.
/// </summary>
internal sealed class RemoteCallHelper
{
    public static void SendToServer(string first, string second, string third)
    {
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "SetVariable", new object[] { first, second, third });
    }

    public static string ReceiveFromServer()
    {
        return ((string)EmbeddedResources.GetHost().antp(EmbeddedResources.GetResourceStream(), "A&H:(_ns7D", (object[])null));
    }
}
