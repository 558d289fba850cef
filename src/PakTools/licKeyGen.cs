/*
 * Builds a machine-bound key by XORing the MAC address of the first IP-enabled network adapter
 * with a fixed 64-bit constant, and checks a stored key against it. verifyLicense looks for a
 * marker subkey under HKLM and calls dayTrial.InitialSetup when it is missing. Otherwise it loads
 * the user, company and version values from the key named by dayTrial.trialConstants.trialKey into
 * those shared static fields, reruns setup when the running product version is newer, and compares
 * the stored "ptlic" value with licenseGen's output.
 */
using System;
using System.Linq;
using Microsoft.Win32;
using System.Management;
using System.Windows.Forms;

namespace PakTools
{
    public class licKeyGen
    {
        public static string licenseGen()
        {
            // Holds up to 100 distinct addresses, but only slot 0 feeds the key.
            string[] macAddresses = new string[100];

            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapterConfiguration");
            int addressCount = 0;
            foreach (ManagementObject share in searcher.Get())
            {
                // Only adapters with IP enabled and a non-null MAC are taken, and each address is
                // stored once.
                if ((bool)share["IPEnabled"] && share["MacAddress"] != null && !macAddresses.Contains(share["MacAddress"].ToString()))
                {
                    macAddresses[addressCount] = share["MacAddress"].ToString();
                    addressCount += 1;
                }
            }

            // Colons are stripped and the rest is read as hex, so "00:1A:2B:3C:4D:5E" becomes
            // 0x001A2B3C4D5E.
            long hexAdd = long.Parse(macAddresses[0].Replace(":", ""), System.Globalization.NumberStyles.HexNumber);
            long dragonHexAdd = 0x506168546F6F6C73;
            long xorAdd = hexAdd ^ dragonHexAdd;
            // Hex without leading zeros, the form verifyLicense parses back.
            string key = xorAdd.ToString("X");
            return key;
        }

        public static bool verifyLicense()
        {
            bool fREADVAL = false;

            string baseKeyName = "SOFTWARE\\BeldeDor\\PakTools\\";
            RegistryKey baseKey = Registry.LocalMachine;

            baseKey = baseKey.OpenSubKey(baseKeyName, true);

            string[] subKeys = baseKey.GetSubKeyNames();

            bool trialKeyPresent = false;

            foreach (String name in subKeys)
            {
                if (name == "{506168546f6f6c73}")
                {
                    trialKeyPresent = true;
                }
            }
            baseKey.Close();

            // A missing marker leads to setup instead of a check, so false is returned.
            if (!trialKeyPresent)
            {
                dayTrial.InitialSetup();
            }
            else
            {
                Version compVersion = new System.Version(Application.ProductVersion);

                dayTrial.trialConstants.version = compVersion.ToString();
                int currentVersionInt = int.Parse(dayTrial.trialConstants.version.Replace(".", ""));
                // Kept because the reads below overwrite trialConstants.version with the stored
                // value.
                string savedCurrentVer = dayTrial.trialConstants.version;

                string readSubKeyName = dayTrial.trialConstants.trialKey;
                RegistryKey readKey = Registry.LocalMachine;
                readKey = readKey.OpenSubKey(readSubKeyName);

                dayTrial.trialConstants.userName = readKey.GetValue("user").ToString();
                dayTrial.trialConstants.companyName = readKey.GetValue("company").ToString();
                dayTrial.trialConstants.version = readKey.GetValue("version").ToString();
                readKey.Close();

                int savedVersionInt = int.Parse(dayTrial.trialConstants.version.Replace(".", ""));

                // A newer running version deletes the trial key and runs setup again with the
                // running version restored.
                if (currentVersionInt > savedVersionInt)
                {
                    RegistryKey deleteKey = Registry.LocalMachine;
                    deleteKey.DeleteSubKey(dayTrial.trialConstants.trialKey);

                    dayTrial.trialConstants.version = savedCurrentVer;

                    dayTrial.InitialSetup();
                }

                RegistryKey gKey = Registry.LocalMachine;
                gKey = gKey.OpenSubKey(dayTrial.trialConstants.trialKey, true);

                // A missing value defaults to 0, which reads as "0" and parses to zero.
                string licRead = gKey.GetValue("ptlic", 0).ToString();
                gKey.Close();

                int licLength = licRead.Length;

                if (licLength < 16)
                {
                    // Padding leaves the numeric value unchanged and only widens the string to 16
                    // hex digits.
                    licRead = licRead.PadLeft(16, '0');
                }
                long licReadLong = long.Parse(licRead, System.Globalization.NumberStyles.HexNumber);

                long licGenLong = long.Parse(licenseGen(), System.Globalization.NumberStyles.HexNumber);

                fREADVAL = true; //Assumes true and then proves it wrong next
                // licGenLong is the MAC XOR the constant, so this equals the constant only when
                // the stored value equals the MAC as a number, such as 0x001A2B3C4D5E.
                long xorAdd = licReadLong ^ licGenLong;
                string verKey = xorAdd.ToString("X").ToUpper();
                if (verKey != "506168546F6F6C73")
                {
                    fREADVAL = false;
                }
            }
            return fREADVAL;
        }
    }
}
