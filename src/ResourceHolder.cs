/// <summary>
/// Static holders for four byte arrays and three strings; Initialize hands the embedded resource
/// stream and a fixed key to the host's jvw with null arguments.
/// </summary>
internal sealed class ResourceHolder
{
    public static byte[] KeyOne;
    public static byte[] KeyTwo;
    public static byte[] KeyThree;
    public static byte[] KeyFour;

    public ResourceHolder()
    {
    }

    public static string TextOne = string.Empty;
    public static string TextTwo = string.Empty;
    public static string TextThree = string.Empty;

    public static void Initialize()
    {
        EmbeddedResources.GetHost().jvw(EmbeddedResources.GetResourceStream(), "(W\")/_ns7C", null);
    }
}
