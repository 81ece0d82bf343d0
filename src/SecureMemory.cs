/// <summary>
/// Clears values that held secret data once they are no longer needed.
/// </summary>
internal static class SecureMemory
{
    public static void ZeroMemory(ref char value)
    {
        value = '\0';
    }
}
