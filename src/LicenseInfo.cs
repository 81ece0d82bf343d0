internal sealed partial class LicenseInfo
{
	/// <summary>
	/// These static values are shared by every instance and by the whole process. The constructor
	/// does not touch them, so they keep these starting values until other code assigns them.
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
	/// The nine arrays are parallel: the same index in each refers to the same interface, and after
	/// construction all of them have the same length.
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
		// The arrays are filled once, here. An instance therefore shows the interfaces present
		// when it was built, and adapter changes made afterwards are not seen.
		this.achb();
	}
	/// <summary>
	/// Fills the per-interface arrays, one entry per network interface in the order the system lists
	/// them: description, DNS suffix, first gateway, host name, first IPv4 and IPv6 address, id,
	/// hardware address and name. An interface without a gateway or an address gets an empty
	/// string there.
	/// </summary>
	private void achb()
	{
		// With no interfaces, count is zero, every array is created empty and the loop never runs.
		System.Net.NetworkInformation.NetworkInterface[] interfaces = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
		int count = interfaces.Length;
		networkInterfaceDescription = new string[count];
		networkInterfaceDNSSuffix = new string[count];
		networkInterfaceGatewayAddress = new string[count];
		networkInterfaceHostName = new string[count];
		networkInterfaceIPAddress = new string[count];
		networkInterfaceIPv6Address = new string[count];
		networkInterfaceId = new string[count];
		networkInterfaceMACAddress = new string[count];
		networkInterfaceName = new string[count];
		// The host name belongs to the whole machine, so it is read once and the same value is
		// copied into every entry.
		string hostName = System.Net.NetworkInformation.IPGlobalProperties.GetIPGlobalProperties().HostName;
		for (int i = 0; i < count; i++)
		{
			System.Net.NetworkInformation.NetworkInterface adapter = interfaces[i];
			System.Net.NetworkInformation.IPInterfaceProperties properties = adapter.GetIPProperties();
			networkInterfaceDescription[i] = adapter.Description;
			networkInterfaceDNSSuffix[i] = properties.DnsSuffix;
			networkInterfaceGatewayAddress[i] = properties.GatewayAddresses.Count > 0 ? properties.GatewayAddresses[0].Address.ToString() : string.Empty;
			networkInterfaceHostName[i] = hostName;
			// Starting both slots empty lets the Length checks below tell whether an address of
			// that family has already been stored.
			networkInterfaceIPAddress[i] = string.Empty;
			networkInterfaceIPv6Address[i] = string.Empty;
			foreach (System.Net.NetworkInformation.UnicastIPAddressInformation address in properties.UnicastAddresses)
			{
				// Only the first address of each family is kept. For an interface that lists two
				// IPv4 addresses and then one IPv6 address, the IPv4 slot gets the first one and
				// the second is skipped. Addresses of any other family are ignored.
				if (address.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork && networkInterfaceIPAddress[i].Length == 0)
				{
					networkInterfaceIPAddress[i] = address.Address.ToString();
				}
				else if (address.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6 && networkInterfaceIPv6Address[i].Length == 0)
				{
					networkInterfaceIPv6Address[i] = address.Address.ToString();
				}
			}
			networkInterfaceId[i] = adapter.Id;
			// The hardware address is written as hexadecimal digits with no separators between the
			// bytes.
			networkInterfaceMACAddress[i] = adapter.GetPhysicalAddress().ToString();
			networkInterfaceName[i] = adapter.Name;
		}
	}
}
