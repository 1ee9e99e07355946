using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;

namespace PelbeRia
{
    /// <summary>
    /// MAC addresses of the device's network adapters.
    /// </summary>
    public class MacAddresses
    {
        /// <summary>
        /// The MAC address of each network adapter, as hex bytes with "-" between them, for
        /// example "00-1A-2B-3C-4D-5E". Loopback adapters and adapters without an address are
        /// left out.
        /// </summary>
        public static string[] GetMacAddresses()
        {
            List<string> macAddresses = new List<string>();

            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (nic.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                    continue;

                byte[] bytes = nic.GetPhysicalAddress().GetAddressBytes();
                if (bytes.Length == 0 || Array.TrueForAll(bytes, b => b == 0))
                    continue;

                string mac = BitConverter.ToString(bytes);
                if (!macAddresses.Contains(mac))
                    macAddresses.Add(mac);
            }

            return macAddresses.ToArray();
        }
    }
}
