// Stands in for WMI (System.Management): the class Win32_NetworkAdapterConfiguration, whose
// instances are this machine's real network adapters read through System.Net.NetworkInformation.
using System.Linq;
using System.Net.NetworkInformation;

namespace System.Management
{
    public class ManagementClass : ManagementObject
    {
        private readonly string path;

        public ManagementClass(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// One instance per adapter, the loopback left out as Windows leaves it out of this class.
        /// IPEnabled is true when an IP address is bound to the adapter; MacAddress is the
        /// hardware address as WMI writes it ("00:1A:2B:3C:4D:5E"), null when the adapter has none.
        /// </summary>
        public ManagementObjectCollection GetInstances()
        {
            if (path != "Win32_NetworkAdapterConfiguration")
                throw new NotSupportedException("Only Win32_NetworkAdapterConfiguration is read: " + path);
            var list = new System.Collections.ArrayList();
            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (nic.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                    continue;
                byte[] mac = nic.GetPhysicalAddress().GetAddressBytes();
                var obj = new ManagementObject();
                obj.properties["IPEnabled"] = nic.GetIPProperties().UnicastAddresses.Count > 0;
                obj.properties["MacAddress"] = mac.Length == 0 ? null : string.Join(":", mac.Select(b => b.ToString("X2")));
                list.Add(obj);
            }
            return new ManagementObjectCollection(list);
        }
    }
}
