// Stand-in for WMI's System.Management, which Mono does not implement (it throws
// NotImplementedException). Answers the Win32_NetworkAdapterConfiguration query from this
// machine's own network interfaces, through System.Net.NetworkInformation.
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private readonly string query;

        public ManagementObjectSearcher(string queryString)
        {
            query = queryString;
        }

        /// <summary>
        /// One object per interface with a 6-byte hardware address, in the order the system
        /// lists them.
        /// </summary>
        public IEnumerable<ManagementObject> Get()
        {
            if (!query.Contains("Win32_NetworkAdapterConfiguration"))
                throw new NotSupportedException(query);
            foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
            {
                byte[] address = adapter.GetPhysicalAddress().GetAddressBytes();
                if (address.Length != 6 || adapter.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                    continue;
                ManagementObject configuration = new ManagementObject();
                configuration.properties["MacAddress"] = string.Join(":", address.Select(b => b.ToString("X2")));
                configuration.properties["IPEnabled"] = adapter.OperationalStatus == OperationalStatus.Up
                    && adapter.GetIPProperties().UnicastAddresses.Count > 0;
                yield return configuration;
            }
        }
    }

    public class ManagementObject
    {
        internal readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
        }
    }
}
