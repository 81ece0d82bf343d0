/// <summary>
/// The licence values that the forms read under other names than the fields in LicenseInfo.cs.
/// </summary>
internal sealed partial class LicenseInfo
{
	/// <summary>
	/// The number of records a trial or demo copy may hold: the imports and lists stop once the
	/// count passes it.
	/// </summary>
	public static int acfy { get { return TimeoutSeconds; } }
	public static int TrialDays { get { return TimeoutSeconds; } }
	public static int TrialItemLimit { get { return TimeoutSeconds; } }
	public static int RecordLimit { get { return TimeoutSeconds; } }
	public static int MaxRecords { get { return TimeoutSeconds; } }

	/// <summary>
	/// The edition code that the notices and the status poll compare with 100 and 55. It starts at
	/// zero, which is neither, so the edition-bound options stay off until an edition is set.
	/// </summary>
	public static int Edition { get { return RetryCount; } }
	public static int acfx { get { return RetryCount; } }

	/// <summary>The state of the licence check that ValidityForm waits on.</summary>
	public static StatusLevel CurrentStatus { get { return CompressionKind; } }
}
