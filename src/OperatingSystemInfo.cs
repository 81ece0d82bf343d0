/*
 * Reports facts about the running Windows system: process bitness, version parts from
 * Environment.OSVersion, the service-pack string from GetVersionEx, and two descriptive names
 * picked by nested switches. GetEditionName and GetProductName take the major and minor numbers
 * from Environment.OSVersion but the product type, suite mask and service-pack fields from the
 * OsVersionInfoEx structure that GetVersionEx fills. GetEditionName also asks GetProductInfo for
 * an edition code on major version 6. Both name methods store their first result in a static field
 * and return it on later calls without calling into kernel32 again, while the other getters read
 * fresh values each time.
 */
using System;
using System.Runtime.InteropServices;

public static class OperatingSystemInfo
{
    #region
    /// <summary>
    /// Cached result of GetEditionName; null means not yet computed, and an empty result is cached
    /// too because only null triggers a new lookup.
    /// </summary>
    private static string _version;
    /// <summary>
    /// Cached result of GetProductName, following the same null-means-uncomputed rule.
    /// </summary>
    private static string _platform;

    /// <summary>
    /// Reports an edition code through edition for the given version and service-pack numbers; the
    /// return value says whether the code was produced.
    /// </summary>
    [DllImport("Kernel32.dll", EntryPoint = "GetProductInfo")]
    internal extern static bool GetProductInfo(
           int osMajorVersion,
           int osMinorVersion,
           int spMajorVersion,
           int spMinorVersion,
           out int edition
        );
    /// <summary>
    /// Field order and types must match the native OSVERSIONINFOEX layout because GetVersionEx
    /// writes into the structure by position; ServicePack is marshaled as an inline buffer of 128
    /// characters rather than as a pointer.
    /// </summary>
    private struct OsVersionInfoEx
    {
        /// <summary>
        /// Must be set to Marshal.SizeOf of this structure before each GetVersionEx call, as every
        /// caller here does, so the API knows which structure version it receives.
        /// </summary>
        public int Size;
        public int MajorVersion;
        public int MinorVersion;
        public int BuildNumber;
        public int PlatformId;
        [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string ServicePack;
        public short ServicePackMajor;
        public short ServicePackMinor;
        public short SuiteMask;
        public byte ProductType;
        public byte Reserved;
    }
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "GetVersionEx")]
    private static extern bool GetVersionEx(ref OsVersionInfoEx osVersionInfo);
    /// <summary>
    /// IntPtr.Size is 4 in a 32-bit process and 8 in a 64-bit one, giving 32 or 64; it describes
    /// the process, so a 32-bit process on 64-bit Windows reports 32.
    /// </summary>
    public static int GetBitness()
    {
      return IntPtr.Size * 8;
    }
    /// <summary>
    /// Returns the cached value when present; otherwise it builds the name from the version data
    /// and caches it.
    /// </summary>
    public static string GetEditionName()
    {
        if(_version != null)
        {
            return _version;
        }

        // Despite its name this holds the edition name; it stays empty when GetVersionEx fails,
        // when the major version is not 4, 5 or 6, or when no inner case matches.
        string ServicePack = string.Empty;
        short wSuiteMask;
        int Edition;
        byte productType;
      
        System.OperatingSystem environmentOSInfo = Environment.OSVersion;
        OsVersionInfoEx osVersionInfo = new OsVersionInfoEx();
        osVersionInfo.Size = Marshal.SizeOf(typeof(OsVersionInfoEx));

        if (GetVersionEx(ref osVersionInfo))
        {
            // Major and minor come from Environment.OSVersion, while productType and wSuiteMask
            // come from the structure just filled, so the decisions below mix the two sources.
            int majorVersion = environmentOSInfo.Version.Major;
            int minorVersion = environmentOSInfo.Version.Minor;
            productType = osVersionInfo.ProductType;
            wSuiteMask = osVersionInfo.SuiteMask;

            switch (majorVersion)
            {
                case 4:
                    {
                        // Product types other than 1 and 3 match no case and leave the name empty,
                        // here and in the major 5 branch.
                        switch (productType)
                        {
                            case 1://VER_NT_WORKSTATION
                                ServicePack = StringTable.GetString2(-1716769005);
                                break;
                            case 3://VER_NT_SERVER
                                // A set 2 bit in the suite mask selects the first server string;
                                // any other mask selects the second.
                                if ((wSuiteMask & 2) != 0)
                                    ServicePack = StringTable.GetString2(-1716769023);
                                else
                                    ServicePack = StringTable.GetString2(-1716769031);
                                break;
                        }
                        break;
                    }
                case 5:
                    {
                        switch (productType)
                        {
                            case 1:
                                if ((wSuiteMask & 0x00000200) != 0) //VER_SUITE_PERSONAL
                                    ServicePack = StringTable.GetString2(-1716769069);
                                else
                                    ServicePack = StringTable.GetString2(-1716769064);
                                break;
                            case 3:
                                // For major 5 server systems, minor 0 tests two suite bits and
                                // every other minor tests three; the tests run in order and the
                                // first set bit wins, so a mask of 0x82 under minor 0 takes the
                                // 128 branch.
                                switch (minorVersion)
                                {
                                    case 0:
                                        if ((wSuiteMask & 128) != 0) //VER_SUITE_DATACENTER
                                            ServicePack = StringTable.GetString2(-1716769099);
                                        else
                                            if ((wSuiteMask & 2) != 0)
                                            ServicePack = StringTable.GetString2(-1716769107);
                                        else
                                            ServicePack = StringTable.GetString2(-1716769145);
                                        break;

                                    default:
                                        if ((wSuiteMask & 128) != 0)
                                            ServicePack = StringTable.GetString2(-1716769142);
                                        else
                                            if ((wSuiteMask & 2) != 0)
                                            ServicePack = StringTable.GetString2(-1716769159);
                                        else
                                            if ((wSuiteMask & 0x00000400) != 0)
                                            ServicePack = StringTable.GetString2(-1716769176);
                                        else
                                            ServicePack = StringTable.GetString2(-1716769210);
                                        break;
                                }
                                break;
                        }
                        break;
                    }
                case 6:
                    // The service-pack shorts from the structure are widened to int for the call;
                    // if GetProductInfo returns false, or the edition code matches no case below,
                    // the name stays empty.
                    if (GetProductInfo(majorVersion, minorVersion, Convert.ToInt32(osVersionInfo.ServicePackMajor), Convert.ToInt32(osVersionInfo.ServicePackMinor), out Edition))
                    {
                        // Case values are edition codes compared as plain integers and listed in
                        // no numeric order; several map to string entries also used in the major 4
                        // and 5 branches.
                        switch (Edition)
                        {
                            case 6:
                                ServicePack = StringTable.GetString2(-1716769225);
                                break;
                            case 0x00000010:
                                ServicePack = StringTable.GetString2(-1716769224);
                                break;
                            case 0x00000012:
                                ServicePack = StringTable.GetString2(-1716769257);
                                break;
                            case 8:
                                // Uses the same string entry as the major 5, minor 0 branch for
                                // the 128 bit, so changing that entry changes both results.
                                ServicePack = StringTable.GetString2(-1716769099);
                                break;
                            case 0x0000000C:
                                ServicePack = StringTable.GetString2(-1716769275);
                                break;
                            case 0x00000004:
                                // Shares its string entry with the 2-bit branch for major 5 at
                                // minors other than 0.
                                ServicePack = StringTable.GetString2(-1716769159);
                                break;
                            case 0x0000001B:
                                ServicePack = StringTable.GetString2(-1716770327);
                                break;
                            case 0x0000000A:
                                // Shares its string entry with the 2-bit server branch for major
                                // 4.
                                ServicePack = StringTable.GetString2(-1716769023);
                                break;
                            case 0x0000000E:
                                ServicePack = StringTable.GetString2(-1716770362);
                                break;
                            case 0x00000029:
                                ServicePack = StringTable.GetString2(-1716770390);
                                break;
                            case 0x0000000F:
                                ServicePack = StringTable.GetString2(-1716770450);
                                break;
                            case 0x00000026:
                                ServicePack = StringTable.GetString2(-1716770500);
                                break;
                            case 0x00000002:
                                ServicePack = StringTable.GetString2(-1716770556);
                                break;
                            case 0x00000005:
                                ServicePack = StringTable.GetString2(-1716770573);
                                break;
                            case 0x00000003:
                                ServicePack = StringTable.GetString2(-1716770592);
                                break;
                            case 0x0000001A:
                                ServicePack = StringTable.GetString2(-1716770595);
                                break;
                            case 0x0000002A:
                                ServicePack = StringTable.GetString2(-1716770616);
                                break;
                            case 0x0000001E:
                                ServicePack = StringTable.GetString2(-1716770647);
                                break;
                            case 0x00000020:
                                ServicePack = StringTable.GetString2(-1716770714);
                                break;
                            case 0x0000001F:
                                ServicePack = StringTable.GetString2(-1716770764);
                                break;
                            case 0x00000018:
                                ServicePack = StringTable.GetString2(-1716770813);
                                break;
                            case 0x00000023:
                                ServicePack = StringTable.GetString2(-1716769814);
                                break;
                            case 0x00000009:
                                ServicePack = StringTable.GetString2(-1716769887);
                                break;
                            case 0x00000007:
                                // Shares its string entry with the server branch for major 4 taken
                                // when the 2 bit is clear.
                                ServicePack = StringTable.GetString2(-1716769031);
                                break;
                            case 0x0000000D:
                                ServicePack = StringTable.GetString2(-1716769907);
                                break;
                            case 0x00000028:
                                ServicePack = StringTable.GetString2(-1716769965);
                                break;
                            case 0x00000024:
                                ServicePack = StringTable.GetString2(-1716770007);
                                break;
                            case 0x0000000B:
                                ServicePack = StringTable.GetString2(-1716770061);
                                break;
                            case 0x00000017:
                                ServicePack = StringTable.GetString2(-1716770075);
                                break;
                            case 0x00000014:
                                ServicePack = StringTable.GetString2(-1716770107);
                                break;
                            case 0x00000015:
                                ServicePack = StringTable.GetString2(-1716770120);
                                break;
                            case 0x00000016:
                                ServicePack = StringTable.GetString2(-1716770150);
                                break;
                            case 0x00000000:
                                ServicePack = StringTable.GetString2(-1716770181);
                                break;
                            case 0x00000001:
                                ServicePack = StringTable.GetString2(-1716770219);
                                break;
                            case 0x0000001C:
                                ServicePack = StringTable.GetString2(-1716770234);
                                break;
                            case 0x00000011:
                                ServicePack = StringTable.GetString2(-1716770251);
                                break;
                            case 0x0000001D:
                                ServicePack = StringTable.GetString2(-1716770268);
                                break;
                        }
                    }
                    break;
            }
        }
        // The result is cached even when empty, so later calls return it without repeating the
        // lookup.
        _version = ServicePack;
        return ServicePack;
    }
    /// <summary>
    /// Uses the same caching pattern as GetEditionName, but starts from a non-empty default instead
    /// of an empty string.
    /// </summary>
    public static string GetProductName()
    {
        if (_platform != null)
        {
            return _platform;
        }

        // Default name returned when GetVersionEx fails or when no platform, version or
        // product-type case matches.
        string platformName = StringTable.GetString2(-1716770289);
      
        OsVersionInfoEx osInfo = new OsVersionInfoEx();
        osInfo.Size = Marshal.SizeOf(typeof(OsVersionInfoEx));
        if(GetVersionEx(ref osInfo)) {
            // Both numbers may read 6.2 on later Windows releases when the application manifest
            // does not declare them, so those systems can land in the major 6 branch.
            int majorVersion = Environment.OSVersion.Version.Major;
            int minorVersion = Environment.OSVersion.Version.Minor;
            // Only Win32Windows and Win32NT are handled; any other PlatformID keeps the default
            // name.
            switch (Environment.OSVersion.Platform)
            {
                case PlatformID.Win32Windows:
                    {
                        // Only major version 4 is recognised on this platform; any other major
                        // breaks out with the default.
                        if (majorVersion != 4)
                            break;
                        // The service-pack text from the structure is compared for exact,
                        // case-sensitive equality with fixed strings, which tells apart variants
                        // that share a minor number.
                        string CSDVersion = osInfo.ServicePack;
                        // Minor versions 0, 10 and 90 are recognised; others keep the default.
                        switch (minorVersion)
                        {
                            case 0:
                                if (CSDVersion == StringTable.GetString2(-1716767247) || CSDVersion == StringTable.GetString2(-1716767239))
                                    platformName = StringTable.GetString2(-1716767263);
                                else
                                    platformName = StringTable.GetString2(-1716767269);
                                break;
                            case 10:
                                if (CSDVersion == StringTable.GetString2(-1716767286))
                                    platformName = StringTable.GetString2(-1716767310);
                                else
                                    platformName = StringTable.GetString2(-1716767342);
                                break;
                            case 90:
                                platformName = StringTable.GetString2(-1716767359);
                                break;
                        }
                        break;
                    }
                case PlatformID.Win32NT:
                    {
                        // Product type matters only for major 4; majors 3, 5 and 6 choose by
                        // version numbers alone, and product types other than 1 and 3 keep the
                        // default.
                        byte productType = osInfo.ProductType;
                        switch (majorVersion)
                        {
                            case 3:
                                platformName = StringTable.GetString2(-1716767376);
                                break;
                            case 4:
                                switch (productType)
                                {
                                    case 1:
                                        platformName = StringTable.GetString2(-1716767382);
                                        break;
                                    case 3:
                                        platformName = StringTable.GetString2(-1716767419);
                                        break;
                                }
                                break;
                            case 5:
                                switch (minorVersion)
                                {
                                    case 0:
                                        platformName = StringTable.GetString2(-1716767431);
                                        break;
                                    case 1:
                                        platformName = StringTable.GetString2(-1716767466);
                                        break;
                                    case 2:
                                        platformName = StringTable.GetString2(-1716767483);
                                        break;
                                }
                                break;
                            case 6:
                                // Only minors 0, 1 and 3 are listed, so a major 6 system reporting
                                // any other minor, such as 2, keeps the default name.
                                switch (minorVersion)
                                {
                                    case 0:
                                        platformName = StringTable.GetString2(-1716767493);
                                        break;
                                    case 1:
                                        platformName = StringTable.GetString2(-1716767529);
                                        break;
                                    case 3:
                                        platformName = StringTable.GetString2(-1716767545);
                                        break;
                                }
                                break;
                        }
                        break;
                    }
            }
        }
        // Cached unconditionally, including the default, so later calls return it directly.
        _platform = platformName;
        return platformName;
    }
    /// <summary>
    /// Not cached: calls GetVersionEx each time and returns the structure's service-pack text, or
    /// an empty string if the call fails.
    /// </summary>
    public static string GetServicePack()
    {
        string servicePackVersion = string.Empty;
        OsVersionInfoEx osVersionInfo = new OsVersionInfoEx();

        osVersionInfo.Size = Marshal.SizeOf(typeof(OsVersionInfoEx));
        if (GetVersionEx(ref osVersionInfo))
        {
            servicePackVersion = osVersionInfo.ServicePack;
        }
        return servicePackVersion;
    }
    /// <summary>
    /// Reads Environment.OSVersion on every call without caching, like the other version getters
    /// below.
    /// </summary>
    public static int GetBuildNumber()
    {
        return Environment.OSVersion.Version.Build;
    }
    public static string GetVersionString()
    {
        // Version.ToString joins the defined components with dots, so major 6, minor 1, build 7601
        // and revision 0 format as 6.1.7601.0.
        return Environment.OSVersion.Version.ToString();
    }
    public static Version GetVersion()
    {
        return Environment.OSVersion.Version;
    }
    public static int GetMajorVersion()
    {
        return Environment.OSVersion.Version.Major;
    }
    public static int GetMinorVersion()
    {
        return Environment.OSVersion.Version.Minor;
    }
    /// <summary>
    /// Version.Revision is -1 when the revision component is undefined.
    /// </summary>
    public static int GetRevision()
    {
        return Environment.OSVersion.Version.Revision;
    }
    #endregion
}
