/*
 * Runs a 30-day trial check backed by the registry. trialOver is the entry point: when
 * licKeyGen.verifyLicense fails, it looks for the trial subkey and runs InitialSetup if that
 * subkey is absent. It then reads back the stored start date and sets the licensed, demoOver and
 * daysLeft flags. Everything is passed through the static fields of trialConstants, so encryptDate
 * and decryptDate return nothing and write their result into trialConstants.date instead. The
 * start date is stored as a single AES block written as 32 hex characters.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using AesLib;

namespace PakTools
{
    class dayTrial
    {
        /// <summary>
        /// Shared by encryptDate and decryptDate; each of them sets it to 128 bits before use.
        /// </summary>
        static Aes.KeySize keysize;

        private static int RandomInt(int min, int max)
        {
            Random RandomNum = new Random();
             // The upper bound is exclusive, so GetRegistryKey's call with (1000, 9999) yields
             // 1000 through 9998.
             return RandomNum.Next(min, max);
        }


        private static string RandomString(int size, bool lowerCase)
        {
            StringBuilder RandomString = new StringBuilder();
            Random ch = new Random();
            char CharLetter;

            for (int i = 0; i < size; i++)
            {
                // NextDouble is in [0, 1), so 26 * it + 65 floors to 65 through 90, which are the
                // uppercase letters A to Z.
                CharLetter = Convert.ToChar(Convert.ToInt32(Math.Floor(26 * ch.NextDouble() + 65)));
                RandomString.Append(CharLetter);

            }
            if (lowerCase)
                return RandomString.ToString().ToLower();
            return RandomString.ToString();
        }

        public static string GetRegistryKey()
        {
            StringBuilder RegistryKeyString = new StringBuilder();

            // The first four letters come from one random string and the last four from another,
            // giving a 12-character key such as four letters, a four-digit number, then four
            // letters.
            string firstFourLetters = RandomString(8, false).Substring(0, 4);
            string lastFourLetters = RandomString(8, false).Substring(4, 4);

            RegistryKeyString.Append(firstFourLetters);
            RegistryKeyString.Append(RandomInt(1000, 9999));
            RegistryKeyString.Append(lastFourLetters);

            return RegistryKeyString.ToString();

        }


        /// <summary>
        /// Shows the setup dialog first and only then writes the trial subkey. This requires write
        /// access to HKEY_LOCAL_MACHINE and an existing subKey path.
        /// </summary>
        public static void InitialSetup()
        {
            // Create and show the Form
            dongleSetup initialsetup = new dongleSetup();
            initialsetup.ShowDialog();

            // create registry key
            trialConstants.registryKey = GetRegistryKey();
   

            RegistryKey local;

            // HKEY_LOCAL_MACHINE
            local = Registry.LocalMachine;

            // Insert application registry key in registry:
            // HKEY_LOCAL_MACHINE\SOFTWARE\BeldeDor\PakTools
            local = local.OpenSubKey(trialConstants.subKey, true);
            local.CreateSubKey(trialConstants.initKey);

            // Open New Key
            local = local.OpenSubKey(trialConstants.initKey, true);
            // encrypt date             
            encryptDate(DateTime.Today.ToString("MM/dd/yy"));
            // encryptDate on the line above has just filled trialConstants.date with the hex
            // ciphertext, so that must run before this write.
            local.SetValue("date", trialConstants.date, RegistryValueKind.String);
            local.SetValue("initialize", trialConstants.initKey);
            local.SetValue("key", trialConstants.registryKey);
            local.SetValue("company", trialConstants.companyName);
            local.SetValue("user", trialConstants.userName);
            local.SetValue("version", trialConstants.version);

            local.Close();


        }


        /// <summary>
        /// Any result other than an expired or future date is decided inside the nested checks. If
        /// the license verifies, none of the flags are touched.
        /// </summary>
        public static void trialOver()
        {

            // get the current version number of the application
            Version ver = new Version(Application.ProductVersion);
            trialConstants.version = ver.ToString();

            // check if key is verified
            if (!licKeyGen.verifyLicense())
            {
                RegistryKey local;
                // HKEY_LOCAL_MACHINE
                local = Registry.LocalMachine;
                // HKEY_LOCAL_MACHINE\SOFTWARE\BeldeDor\PakTools
                local = local.OpenSubKey(trialConstants.subKey);

                string[] SubKeyNames = local.GetSubKeyNames();
                bool exists = false;

                foreach (string Key in SubKeyNames)
                {
                    // Compares against the same literal as trialConstants.initKey, so InitialSetup
                    // runs at most once per machine.
                    if (Key == "{506168546f6f6c73}")
                    {
                        exists = true;
                    }
                }

                if (!exists)
                {
                    InitialSetup();
                 }

                local.Close();

                // The license is checked again because InitialSetup's dialog runs between the two
                // checks.
                if (!licKeyGen.verifyLicense())
                {
                    // Open the Products Key
                    local = Registry.LocalMachine;
                    local = local.OpenSubKey(trialConstants.trialKey);
                    trialConstants.date = local.GetValue("date").ToString();
                    decryptDate(trialConstants.date);    // decrypt date for compare..
                    local.Close();

                    DateTime fromRegDate = DateTime.Parse(trialConstants.date);

                    // If the stored date lies in the future, licensed is set false and daysLeft
                    // keeps its earlier value.
                    if (DateTime.Today.Date >= fromRegDate)
                    {
                        TimeSpan daysRange = DateTime.Today.Date - fromRegDate;

                        // Example: a start date 10 days ago gives licensed true and daysLeft 20. A
                        // start date 30 days ago expires with daysLeft 0. A start date 45 days ago
                        // gives daysLeft -15.
                        if (daysRange.Days >= 30)
                        {
                            MessageBox.Show("This Trial Version of PakTools has Expired.", "Trial Expiration", MessageBoxButtons.OK);

                            trialConstants.licensed = false;
                            trialConstants.demoOver = true;
                        }
                        else
                        {
                            trialConstants.licensed = true;
                            trialConstants.demoOver = false;
                        }

                        trialConstants.daysLeft = 30 - daysRange.Days;

                    }
                    else
                    {
                        trialConstants.licensed = false;
                        trialConstants.demoOver = false;
                    }
                } // licKeyGen.verifyLicense
            }
        }


        public static void encryptDate(string date)
        {

            keysize = Aes.KeySize.Bits128;
            
            
            // block size must be 128 bits
            byte[] data = new byte[16];
            byte[] cipher = new byte[16];

            // A date in MM/dd/yy form has 8 characters, and UTF-16 makes that exactly 16 bytes,
            // which is one AES block.
            data = Encoding.Unicode.GetBytes(date);

            Aes aes = new Aes(keysize, new byte[16]);

            aes.Cipher(data, cipher);

            // Produces 32 uppercase hex characters, two per cipher byte.
            trialConstants.date = BitConverter.ToString(cipher).Replace("-", "");
      
        }

        public static void decryptDate(string date)
        {
            keysize = Aes.KeySize.Bits128;

            // block size must be 128 bits
            byte[] data = new byte[16];
            byte[] cipher = new byte[16];

            // convert back to byte array
            for (int i = 0; i < 16; i++)
            {
                // Reads the first 32 characters as 16 hex byte pairs, so a shorter stored value
                // throws here.
                data[i] = Convert.ToByte(date.Substring(i * 2, 2), 16);
            }

            Aes aes = new Aes(keysize, new byte[16]);

            aes.InvCipher(data, cipher);

            // Decoding 16 bytes as UTF-16 gives back the 8-character date that trialOver then
            // parses.
            trialConstants.date = Encoding.Unicode.GetString(cipher);

        }


        /// <summary>
        /// security key handshake..
        /// </summary>
        public class trialConstants
        {
            public static string initKey = "{506168546f6f6c73}";
            public static bool licensed = false;
            public static string[] productCode = new string[5];
            /// <summary>
            /// This is subKey followed by initKey, the same key that InitialSetup creates.
            /// </summary>
            public static string trialKey  = @"SOFTWARE\BeldeDor\PakTools\{506168546f6f6c73}";
            public static string subKey = @"SOFTWARE\BeldeDor\PakTools\";
            public static string companyName = "";
            public static string userName = "";
            public static string version = "";
            public static string date = "";
            public static string registryKey = "";
            /// <summary>
            /// Both defaults assume no trial has been evaluated yet. trialOver overwrites them once
            /// it reads a valid past date.
            /// </summary>
            public static int daysLeft = 30;
            public static bool demoOver = true;
        }

    }
}
