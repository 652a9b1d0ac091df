// Stand-in for the Xam.Plugin.Connectivity package (not served here): connected while the machine
// has a network interface that is not down, loopback included.
using System.Linq;
using System.Net.NetworkInformation;

namespace Plugin.Connectivity
{
    public class CrossConnectivity
    {
        public static CrossConnectivity Current { get; } = new CrossConnectivity();

        public bool IsConnected => NetworkInterface.GetAllNetworkInterfaces()
            .Any(n => n.OperationalStatus != OperationalStatus.Down);
    }
}
