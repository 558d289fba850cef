/*
 * Builds a two-part identifier: the native MakeUid call fills the high and low halves, then the
 * last byte of the first IP-enabled adapter's MAC address, found through WMI, is added into low.
 * The result is stored in the static MobIDvariable.mobID for other code to read.
 */
using System;
using System.Net;
using System.Runtime.InteropServices;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Management;

namespace PakTools
{
    class MobID
    {
        //Function to make the MobID
        [DllImport("MobID.dll")]
        public static extern void MakeUid(ref MobID_t mobID);

        public struct MobID_t
        {
            public int high;
            public int low;
        }

        public static class MobIDvariable
        {
            /// <summary>
            /// Each createMobID call overwrites this, so readers see the most recent ID.
            /// </summary>
            static public MobID_t mobID = new MobID_t();
        }

        public static void createMobID()
        {
            MobID.MobID_t mobID = new MobID_t();
            mobID.low = 0;
            mobID.high = 0;


            //Make the first part of the MobID.
            MakeUid(ref mobID);


            //2nd Part - Last Byte of Mac Address
            string[] list_of_mac_addresses = new string[100];
            ManagementObjectSearcher objMOS = new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapterConfiguration");
            int number = 0;
            foreach (ManagementObject objMo in objMOS.Get())
            {
                // Keeps adapters that have IP enabled and a MAC, skips duplicates and stops once
                // all 100 slots are filled.
                if ((bool)objMo["IPEnabled"] &&
                    objMo["MacAddress"] != null &&
                    number < list_of_mac_addresses.Length &&
                    Array.IndexOf(list_of_mac_addresses, objMo["MacAddress"].ToString()) < 0)
                {
                    list_of_mac_addresses[number] = (string)objMo["MacAddress"];
                    number++;
                }
            }

            // Only the first kept adapter is used; without one the MAC part adds 0.
            string MACADDR = list_of_mac_addresses[0] ?? "00:00:00:00:00:00";

            // Characters 15-16 are the last pair of the colon-separated form, so "...:1F" gives
            // 31.
            int tmpLowLastPart = int.Parse(MACADDR.Substring(15, 2), System.Globalization.NumberStyles.HexNumber);
            // On a little-endian host this moves the byte to the top, so 31 becomes 0x1F000000
            // before it is added.
            tmpLowLastPart = System.Net.IPAddress.HostToNetworkOrder(tmpLowLastPart);
            mobID.low = mobID.low + tmpLowLastPart;



            MobIDvariable.mobID = mobID;

        }
    }
}
