// Stand-in for EmbeddedResources.GetHost() / GetResourceStream() and the host they give
// (DispatchTableBuilder): method bodies hidden in a resource and run by an interpreter that is not here.
// This host runs no hidden body: each call returns null and changes nothing.
using System.IO;

public static class EmbeddedResources
{
    private static readonly DispatchTableBuilder host = new DispatchTableBuilder();

    public static DispatchTableBuilder GetHost()
    {
        return host;
    }

    // No hidden resource is here; an empty stream stands for it.
    public static Stream GetResourceStream()
    {
        return Stream.Null;
    }
}

public sealed class DispatchTableBuilder
{
    public object antp(Stream stream, string key, params object[] args) { return null; }
    public object antp(string key, object[] args) { return null; }
    public object jvw(Stream stream, string key, params object[] args) { return null; }
    public object Invoke(Stream stream, string key, object[] args) { return null; }
    public void InvokeVoid(Stream stream, string key, object[] args) { }
    public object Run(Stream stream, string key, object[] args) { return null; }
    public object Call(Stream stream, string key, object[] args) { return null; }
    public object Execute(Stream stream, string key, object[] args) { return null; }
    public object Evaluate(Stream stream, string key, object[] args) { return null; }
}
