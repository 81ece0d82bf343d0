public sealed partial class Settings2
{
    /// <summary>
    /// Puts the activation marker back to its not-activated value. Nothing else is known about the
    /// key this prepares, so nothing else is done: no key is stored and no check is passed here.
    /// </summary>
    public static void InitializeKunci()
    {
        LicenseInfo.aktiv = LicenseInfo.aktiF.None;
    }

    /// <summary>
    /// The status of the named activity. No activity status is recorded anywhere in the program,
    /// so every name answers 0 (no status).
    /// </summary>
    public static int KegiatanRespApblok(string activity)
    {
        return 0;
    }
}
