/*
 * Finds the addresses of active adapters of one interface type and decides whether a destination
 * names this machine. DestinationIsLocalhost checks DNS results for loopback or the host's own
 * addresses first, then falls back to a caller-supplied list such as the one GetLocalIPv4 returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace CytaTro.Server.DraroTec.Helper
{
    public abstract class NetworkHelper
    {
        public static List<string> GetLocalIPv4(NetworkInterfaceType _type)
        {
            List<string> output = new List<string>();

            foreach (NetworkInterface item in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (item.NetworkInterfaceType == _type && item.OperationalStatus == OperationalStatus.Up)
                {
                    // Both IPv4 and IPv6 unicast addresses are kept, as text.
                    output.AddRange(item.GetIPProperties().UnicastAddresses.Where(t => (t.Address.AddressFamily == AddressFamily.InterNetwork || t.Address.AddressFamily == AddressFamily.InterNetworkV6)).Select(r => r.Address.ToString()));
                }
            }
            return output;
        }

        public static bool DestinationIsLocalhost(List<string> localIPs_, string destination)
        {

            try
            {
                // The match is case-sensitive, so "LOCALHOST" goes to DNS unchanged.
                if (String.Equals(destination, "localhost"))
                    destination = "127.0.0.1";

                IPAddress[] resolvedDestination = Dns.GetHostAddresses(destination);
                IPAddress[] hostIPList = Dns.GetHostAddresses(Dns.GetHostName());

                foreach (var item in resolvedDestination)
                {
                    if (IPAddress.IsLoopback(item)) return true;
                    if (hostIPList.Contains(item)) return true;
                }
            }

            catch { }

            // Reached when nothing matched or any resolution step threw; the list is compared
            // without regard to case.
            return localIPs_.Contains(destination, StringComparer.CurrentCultureIgnoreCase);

        }


    }
}
