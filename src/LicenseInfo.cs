internal sealed partial class LicenseInfo
{
	/// <summary>
	/// Public static fields are shared by the whole AppDomain, so a change made anywhere is seen by
	/// every reader. Their initializers run once, before first use of the class.
	/// </summary>
	public static AccessLevel CurrentMode = AccessLevel.False;
	public static SettingState EvictionMode = SettingState.Management;
	public static StoreType LogVerbosity = StoreType.JAVAHERI;
	public static StatusLevel CompressionKind = StatusLevel.POS1;
	public static int MaxRetries = 55;
	public static double PRICE_AFTER_PERPARATION = 0.0;
	public static double RatioLimit = 0.0;
	public static int TimeoutSeconds = 99;
	public static int RetryCount = 0;
	public static int BatchSize = 3;
	/// <summary>
	/// Text slots start as empty strings, not null.
	/// </summary>
	public static string TextSlot01 = string.Empty;
	public static string REPORT_FACTOR_NATIONALID = string.Empty;
	public static string TextSlot03 = string.Empty;
	public static string TextSlot04 = string.Empty;
	public static string TextSlot05 = string.Empty;
	public static string TextSlot06 = string.Empty;
	public static string TextSlot07 = string.Empty;
	public static string TextSlot08 = string.Empty;
	public static string TextSlot09 = string.Empty;
	public static string TextSlot10 = string.Empty;
	public static string TextSlot11 = string.Empty;
	public static string TextSlot12 = string.Empty;
	public static string TextSlot13 = string.Empty;
	public static string TextSlot14 = string.Empty;
	public static string TextSlot15 = string.Empty;
	public static string SETTING_NAME_KEY = string.Empty;
	/// <summary>
	/// These per-instance arrays start null until assigned.
	/// </summary>
	private string[] networkInterfaceDescription;
	private string[] networkInterfaceDNSSuffix;
	private string[] networkInterfaceGatewayAddress;
	private string[] networkInterfaceHostName;
	private string[] networkInterfaceIPAddress;
	private string[] networkInterfaceIPv6Address;
	private string[] networkInterfaceId;
	private string[] networkInterfaceMACAddress;
	private string[] networkInterfaceName;
	public LicenseInfo()
	{
		// Static fields are already initialized when this runs.
		this.achb();
	}
}
