// Stand-in for the driver-install control DrvInstallCtrl (its interface CDrvrInstallSetup and
// coclass CDrvrInstallSetupClass): the Windows firewall calls. The firewall here is a set of
// opened ports kept for the life of the process.
using System.Collections.Generic;

namespace DrvInstallCtrl
{
    public interface CDrvrInstallSetup
    {
        bool IsFirewallPortOpened(int port, bool udp, string serviceName);
        bool AddFirewallPort(int port, bool udp, string serviceName);
    }

    public class CDrvrInstallSetupClass : CDrvrInstallSetup
    {
        static readonly HashSet<string> s_openedPorts = new HashSet<string>();

        static string Key(int port, bool udp) { return (udp ? "UDP:" : "TCP:") + port; }

        public bool IsFirewallPortOpened(int port, bool udp, string serviceName)
        {
            lock (s_openedPorts) return s_openedPorts.Contains(Key(port, udp));
        }

        public bool AddFirewallPort(int port, bool udp, string serviceName)
        {
            lock (s_openedPorts) s_openedPorts.Add(Key(port, udp));
            return true;
        }
    }
}
