using System.Net.NetworkInformation;

sealed class NetworkChecker
{
    /// <summary>
    /// Sends one ping with a 1024-byte payload and a 1000 ms timeout. Returns true only for
    /// IPStatus.Success; a timeout or an unreachable host gives false.
    /// </summary>
    public static bool IsHostReachable(string host)
    {
        bool reachable = false;
        Ping ping = new Ping();
        byte[] buffer = new byte[1024];
        int timeout = 1000;

        // A null or empty host throws before any ping is sent.
        if (host == null || host.Equals(string.Empty) || buffer.Length > 65500)
        {
            throw new System.ArgumentNullException(StringTable.GetString2(-1717034661));
        }

        PingOptions options = new PingOptions();
        PingReply reply = ping.Send(host, timeout, buffer, options);

        if (reply.Status == IPStatus.Success)
            reachable = true;

        return reachable;
    }
}
