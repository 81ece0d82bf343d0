internal sealed class SharedText
{
    public static string FirstText = string.Empty;
    public static string SecondText = string.Empty;
    public static string ThirdText = string.Empty;
    public static string FourthText = string.Empty;
    public static string FifthText = string.Empty;
    public static string SixthText = string.Empty;
    public static string SeventhText = string.Empty;
    public static string EighthText = string.Empty;
    public static string NinthText = string.Empty;
    public static string TenthText = string.Empty;
    public static string EleventhText = string.Empty;

    // Called once at start-up to set the texts above; what sets them is not in the repository, so
    // they keep their empty values.
    public static void Initialize()
    {
    }
}
