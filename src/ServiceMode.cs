/// <summary>
/// The outcomes of the licence service that ValidityForm compares LicenseInfo.CurrentMode with.
/// Success is its own licence state, which no unlicensed or unchecked state (False, the start value)
/// equals.
/// </summary>
internal static class ServiceMode
{
    public const LicenseInfo.AccessLevel Success = LicenseInfo.AccessLevel.Success;
}
