/*
 * Reads machine details through .NET and WMI, namely the first active adapter's physical address,
 * the first disk drive's Model property and each active Wi-Fi or Ethernet adapter's IPv4
 * addresses, and checks a password against a fixed pattern. Every method is static and they share
 * no state.
 */
using System;
using System.Collections;
using System.Management;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text.RegularExpressions;

internal sealed class NetworkInfo
{

    public NetworkInfo()
    {

    }


    public static string GetMacAddress()
    {
        string macAddresses = "";

        // Stops at the first interface that is Up, in enumeration order; returns an empty string
        // when none is Up.
        foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
        {
            if (nic.OperationalStatus == OperationalStatus.Up)
            {
                macAddresses += nic.GetPhysicalAddress().ToString();
                break;
            }
        }

        return macAddresses;
    }


    public static string GetDriveSerial()
    {
        string Serno = string.Empty;
        // Returns the Model property of the first Win32_DiskDrive instance, or an empty string
        // when WMI lists no drives.
        ManagementClass mc = new ManagementClass("Win32_DiskDrive");
        foreach (ManagementObject mo in mc.GetInstances())
        {
            if (Serno.Equals(string.Empty))
            {
                Serno = mo.Properties["Model"].Value.ToString();

                break;
            }
        }

        return Serno;
    }


    public static string GetEmptyIdentifier()
    {
        return null;
    }

    //check password format
    public static bool MatchesPattern(string passwddata)
    {
        // Lookaheads require at least 6 characters, a digit, a lowercase and an uppercase letter:
        // "Passw0rd" matches, "password1" does not.
        Regex regxPassword = new Regex(@"^(?=^.{6,}$)(?=.*\d)(?=.*[a-z])(?=.*[A-Z]).*$");
        bool res = false;

        if (passwddata == string.Empty)
        {
            res = false;

        }
        else
        {
            res = regxPassword.IsMatch(passwddata, 0);
        }

        return res;
    }

    //get Ip local address
    public static ArrayList GetLocalIPv4Addresses()
    {

        ArrayList hsl = new ArrayList();
        foreach (NetworkInterface item in NetworkInterface.GetAllNetworkInterfaces())
        {
            // Only Wi-Fi and Ethernet adapters that are Up are listed; an adapter with no IPv4
            // address still gets an entry with an empty list.
            if (item.NetworkInterfaceType == NetworkInterfaceType.Wireless80211 ||
                item.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
            {
                if (item.OperationalStatus == OperationalStatus.Up)
                {
                    // Each adapter comes as a map from the adapter to its addresses, the form
                    // NetworkAddressForm lists them in.
                    ArrayList addresses = new ArrayList();
                    foreach (UnicastIPAddressInformation ip in item.GetIPProperties().UnicastAddresses)
                    {
                        // Keeps IPv4 addresses only; IPv6 entries are skipped.
                        if (ip.Address.AddressFamily == AddressFamily.InterNetwork)
                        {

                            addresses.Add(ip.Address.ToString());

                        }
                    }
                    hsl.Add(new System.Collections.Generic.Dictionary<NetworkInterface, ArrayList> { { item, addresses } });
                }
            }
        }

        return hsl;
    }
}
