public sealed partial class CryptoConfig
{
    /// <summary>
    /// Sets up this configuration for the source given to the constructor. CryptoSource lists no
    /// kinds and no member reads the hasher, encryptor, flags or text, so nothing in the code shows
    /// which algorithms a source picks: the settings are put to their empty start (no hasher, no
    /// encryptor, flags off, no text).
    /// </summary>
    private void Initialize()
    {
        flag1 = false;
        flag2 = false;
        text = string.Empty;
        hasher = null;
        encryptor = null;
    }
}
