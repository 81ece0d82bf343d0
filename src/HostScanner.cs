using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Collections;

internal sealed class HostScanner
{
    public delegate void HostFoundHandler(object sender, string address, string hostName);

    public HostScanner(string address, int port)
    {
        this.localAddress = address;
        this.port = port;
    }

    private string localAddress = string.Empty;

    public void AddHostFound(HostFoundHandler handler)
    {
        // Adds the handler without a lock by retrying until no other thread has swapped the
        // delegate in between.
        HostFoundHandler current = this.hostFound;
        HostFoundHandler tmp;
        do
        {
            tmp = current;
            HostFoundHandler comb;
            comb = (HostFoundHandler)System.Delegate.Combine(tmp, handler);
            current = System.Threading.Interlocked.CompareExchange(ref this.hostFound, comb, tmp);
        } while (current != (object)tmp);
    }

    public void RemoveHostFound(HostFoundHandler handler)
    {
        HostFoundHandler current = this.hostFound;
        HostFoundHandler tmp;
        do
        {
            tmp = current;
            HostFoundHandler rem;
            rem = (HostFoundHandler)System.Delegate.Remove(tmp, handler);
            current = System.Threading.Interlocked.CompareExchange(ref this.hostFound, rem, tmp);
        } while (current != (object)tmp);
    }

    public void ScanSubnet()
    {
        string prefix = this.localAddress.Substring(0, this.localAddress.LastIndexOf(@".")) + @".";
        // Probes hosts 1 to 254, skipping 0 and 255, with one Ping each and all sends in flight at
        // once.
        for (int i = 1; i < 255; i++)
        {
            string target = prefix + i.ToString();
            Ping ping = new Ping();
            ping.PingCompleted += new PingCompletedEventHandler(OnPingCompleted);
            ping.SendAsync(target, 5000, target);
        }
    }

    private void OnPingCompleted(object sender, PingCompletedEventArgs e)
    {
        // UserState holds the target string passed to SendAsync, so each reply maps back to its
        // address even when replies arrive out of order.
        string address = (string)e.UserState;
        try
        {
            if (e.Reply != null && e.Reply.Status == IPStatus.Success)
            {
                using (TcpClient client = new TcpClient())
                {
                    try
                    {
                        // A refused or timed-out connect throws and is swallowed, so only hosts
                        // with the port open are reported.
                        client.Connect(address, this.port);
                        string hostName = Dns.GetHostEntry(IPAddress.Parse(address)).HostName;
                        // Throws when no handler is attached; the inner catch swallows it, so such
                        // hosts go unreported.
                        hostFound(null, address, hostName);
                    }
                    catch (System.Exception)
                    {
                    }
                }
            }
        }
        catch (SocketException)
        {
        }
        catch (System.Exception)
        {
            System.Console.WriteLine(address + " is not reachable.");
        }
    }

    private int port; // 后台代码端口

    public string[] ResolveHostNames()
    {
        int i = 0;
        // Sized from the shared static list, which every instance reads and clears.
        string[] s = new string[discoveredHosts.Count];
        foreach (string item in discoveredHosts)
        {
            try
            {
                string hostName = Dns.GetHostEntry(IPAddress.Parse(item)).HostName;
                if (!hostName.Equals(string.Empty) && hostName != null)
                {
                    s[i] = item + '|' + hostName;
                }
                else
                {
                    s[i] = item;
                }
                i++;
            }
            catch (System.Net.Sockets.SocketException)
            {
                // Lookup failures still fill the slot with the bare address, keeping the array
                // free of gaps.
                s[i] = item;
                i++;
            }
        }
        return s;
    }


    public void ClearDiscovered()
    {
        discoveredHosts.Clear();
    }

    private static ArrayList discoveredHosts = new ArrayList();

    private HostFoundHandler hostFound;
}
