/*
 * Decides whether the app is registered by comparing a key stored under the current user's
 * registry hive with a code derived from each MAC address of the device. GenerateCode takes five
 * fixed hex digits of a dash-free MAC address and XORs each with 7, giving a five-character code.
 */
using System;
using Microsoft.Win32;

namespace PelbeRia
{
    public class Registration
    {
        private const string REG_SECTION = @"Software\Obtetix Health Services";
        private const string REG_KEY = "Registration";
        private const string REG_VALUE_NAME = "RegistrationKey";

        internal static bool IsRegistered()
        {
            bool bRet = false;
            string regKey = null;

            // Any failure while reading the registry or the MAC addresses leaves the result false.
            try
            {
                regKey = RegistryHandler.GetStringValue(RegistryLocations.CurrentUser, REG_SECTION, REG_KEY, REG_VALUE_NAME);

                if (regKey != null && !regKey.Trim().Equals(""))
                {
                    // NOTE: If a device has multiple (real) network interface, like Bluetooth and WiFi or Wireless NIC then the 
                    // function will return multiple strings...
                    string[] strMACAddrs;

                    strMACAddrs = MacAddresses.GetMacAddresses();

                    foreach (string sMAC in strMACAddrs)
                    {
                        // Dashes are removed so the indexes count hex digits; a match on any one
                        // adapter is enough.
                        if (Registration.GenerateCode(sMAC.Replace("-", "")).Equals(regKey))
                        {
                            bRet = true;
                            break;
                        }
                    }
                }
            }
            catch
            {
            }
            return bRet;
        }

        internal static bool SaveRegistrationCode(string regCode)
        {
            bool bRet = false;

            bRet = RegistryHandler.SaveRegistryStringValue(RegistryLocations.CurrentUser, REG_SECTION, REG_KEY, REG_VALUE_NAME, regCode);
            return bRet;
        }

        internal static bool ValidateCode(string MACAddress, string RegCode)
        {
            bool ret = Registration.GenerateCode(MACAddress.Replace("-", "")).Equals(RegCode);

            return ret;
        }

        public static string GenerateCode(string macAddress)
        {
            string code = null;
            // These indexes assume at least 12 characters, so a shorter string throws from
            // Substring.
            int[] index = { 11, 3, 7, 9, 2 };


            for (int i = 0; i < index.Length; i++)
            {
                code += Registration.EncodeChar(macAddress.Substring(index[i], 1));
            }

            return code;
        }

        private static string EncodeChar(string digit)
        {
            string encoded = null;

            // Example: digit "A" is 10, and 10 XOR 7 is 13, written as "D"; each result is one
            // uppercase hex digit.
            encoded = (int.Parse(digit, System.Globalization.NumberStyles.HexNumber) ^ 0x7).ToString("X");
            return encoded;
        }
    }
}
