/*
 * Reads, writes and exports Windows registry data below one of four hive roots chosen by a
 * RegistryLocations value. Every path is resolved the same way: getRegRootFromEnum picks the hive,
 * GetRegistryKey opens the section below it, and the key is opened under that section before a
 * value is read or set. Saving a string first creates the section and key when missing, then
 * writes the value with the String kind. Export walks a section depth-first and writes each key
 * header and value in the REGEDIT4 text layout, with byte-based kinds rendered as comma-separated
 * hex that wraps near 76 columns. Read failures reach the caller as exceptions, while
 * SaveRegistryStringValue reports failure by returning false.
 */
using Microsoft.Win32;
using System;
using System.Linq;
using System.Text;
using System.IO;

namespace PelbeRia
{
    internal class RegistryHandler
    {
        /// <summary>
        /// Gets the registry value, type String for the given arguments given.
        /// </summary>
        /// <param name="SectionName">The section name.</param>
        /// <param name="KeyName">Name of the key.</param>
        /// <param name="ValueName">Name of the value.</param>
        /// <returns></returns>
        public static string GetStringValue(RegistryLocations RootKey, string SectionName, string KeyName, string ValueName)
        {
            string strValue = null;
            try
            {
                // A missing value comes back as null, while a value of another kind, such as a
                // DWord, fails this cast with InvalidCastException, which is passed on.
                strValue = (string)GetRegistryValue(RootKey, SectionName, KeyName, ValueName);
            }
            catch (System.Exception err)
            {
                throw err;
            }

            return strValue;
        }

        /// <summary>
        /// Gets the registry value, type Binary for the given arguments given.
        /// </summary>
        /// <param name="RootKey">The root key.</param>
        /// <param name="SectionName">Name of the section.</param>
        /// <param name="KeyName">Name of the key.</param>
        /// <param name="ValueName">Name of the value.</param>
        /// <returns></returns>
        public static byte[] GetBinaryValue(RegistryLocations RootKey, string SectionName, string KeyName, string ValueName)
        {
            // Null when the value is absent; a stored kind other than a byte array fails the cast
            // with InvalidCastException.
            byte[] bArrayValue = (byte[])GetRegistryValue(RootKey, SectionName, KeyName, ValueName);

            return bArrayValue;
        }

        /// <summary>
        /// Gets the registry value, type Binary (as string) for the given arguments given.
        /// </summary>
        /// <param name="RootKey">The root key.</param>
        /// <param name="SectionName">Name of the section.</param>
        /// <param name="KeyName">Name of the key.</param>
        /// <param name="ValueName">Name of the value.</param>
        /// <returns></returns>
        public static string GetBinaryValueAsString(RegistryLocations RootKey, string SectionName, string KeyName, string ValueName)
        {
            string strValue = null;
            byte[] bArrayValue = (byte[])GetRegistryValue(RootKey, SectionName, KeyName, ValueName);
            StringBuilder strBuildy = new StringBuilder();

            // A missing value leaves the array null and this loop throws NullReferenceException,
            // while an empty array yields an empty string.
            foreach (byte b in bArrayValue)
            {
                // The separator goes only between bytes, so {0x01, 0xAB} becomes "01, ab" in
                // lowercase two-digit hex.
                if (strBuildy.Length > 0)
                    strBuildy.Append(", ");
                strBuildy.Append(b.ToString("x2"));
            }

            strValue = strBuildy.ToString();

            return strValue;
        }

        // Export to Reg format, semantics requires all the values are strings
        public static string ExportRegistry(RegistryLocations RootKey, string SectionName)
        {
            string result = null;

            StringBuilder sb = new StringBuilder();

            // The section is opened read-only, and a missing section gives null, so the method
            // returns null rather than a header with no keys.
            RegistryKey key = GetRegistryKey(RootKey, SectionName);
            if (key != null)
            {
                // REGEDIT4 is the header line of the older, non-Unicode .reg text format that
                // Regedit imports.
                sb.AppendLine("REGEDIT4");
                sb.AppendLine(ExportRegistry(key));
                // Only the top key is closed here; each subkey is disposed inside the recursive
                // export.
                key.Close();
                result = sb.ToString();
            }
            return result;
        }

        public static void ExportRegistry(RegistryLocations RootKey, string SectionName, string FileName)
        {
            // When the section does not exist nothing is written and no file is created.
            string s = ExportRegistry(RootKey, SectionName);
            if (s != null)
            {
                // Encoding.Default is the system ANSI code page, which fits the non-Unicode
                // REGEDIT4 format.
                byte[] data = System.Text.Encoding.Default.GetBytes(s);
                // FileMode.Create replaces an existing file of that name or creates a new one.
                using (FileStream fs = new FileStream(FileName, FileMode.Create))
                {
                    fs.Write(data, 0, data.Length);
                    fs.Flush();
                    fs.Close();
                    
                }
            }
        }

        /// <summary>
        /// Saves the registry string value.
        /// </summary>
        /// <param name="RootKey">The root key.</param>
        /// <param name="SectionName">Name of the section.</param>
        /// <param name="KeyName">Name of the key.</param>
        /// <param name="ValueName">Name of the value.</param>
        /// <param name="Value">The value.</param>
        /// <returns></returns>
        public static bool SaveRegistryStringValue(RegistryLocations RootKey, string SectionName, string KeyName, string ValueName, string Value)
        {
            bool bSuccess = false;
            try
            {
                // CreateSubKey opens keys that already exist, so this succeeds on repeated saves
                // and guarantees the path the write below needs.
                RegistryKey RegNew = CreateRegistrySectionKeyValue(RootKey, SectionName, KeyName, ValueName);
                bSuccess = SetRegistryStringValue(RootKey, SectionName, KeyName, ValueName, Value);
            }
            catch
            {
            }
            // Any exception from creating the path or writing the value, such as missing rights on
            // the hive, ends here with false instead of propagating.
            return bSuccess;
        }
        #region Internal Registry Functionality (Non-Public Methods)
        /* Note!! Sections/Keys/Values that don't exist at their given level will result in
         * an exception.
         * 
         * Semantics:
         * If the lowest level Value does not exist the whole set is created
         *      (Section,Key,Value)
         * If the lowest Key level does not exist that section is created
         *      (Section,NonExistantKey,Value) will result in (Section,Key) being created
         * If the lowest Section does not exist than it will be created
         *      (NonExistantSection,Key,Value) will result in (Section,Key,Value) being created
         */
        private static RegistryKey CreateRegistrySectionKeyValue(RegistryLocations RootKey, string SectionName, string KeyName, string ValueName)
        {
            RegistryKey RegValue = null;
            try
            {                    
                RegistryKey RegKey =  CreateRegistrySection(RootKey, SectionName);
                RegistryKey RegNew = RegKey.CreateSubKey(KeyName);
            }
            catch
            {
                throw;
            }
            return RegValue;
        }

        /// <summary>
        /// Creates a new subsection at the lowest level registry entry
        /// </summary>
        /// <param name="RootKey"></param>
        /// <param name="SectionName"></param>
        /// <returns>RegistryKey, null if no key could be created</returns>
        private static RegistryKey CreateRegistrySection(RegistryLocations RootKey, string SectionName)
        {
            RegistryKey RegKey = null;
            try
            {
                RegistryKey RegRoot = getRegRootFromEnum(RootKey);
                // An unmatched RegistryLocations name leaves the root null, so this call throws
                // NullReferenceException, which is rethrown to the caller.
                RegKey = RegRoot.CreateSubKey(SectionName);
            }
            catch
            {
                throw;
            }
            return RegKey;
        }

        /// <summary>
        /// Creates a new subkey at the lowest level registry entry
        /// </summary>
        /// <param name="RootKey"></param>
        /// <param name="SectionName"></param>
        /// <returns>RegistryKey, null if no key could be created</returns>
        private static RegistryKey CreateRegistryKey(RegistryLocations RootKey, string SectionName, string KeyName)
        {
            RegistryKey RegKey = null;
            try
            {
                // The section is opened read-only and is null when missing, in which case
                // CreateSubKey throws NullReferenceException.
                RegistryKey RegSection = GetRegistryKey(RootKey, SectionName);
                RegKey = RegSection.CreateSubKey(KeyName);
            }
            catch
            {
                throw;
            }
            return RegKey;
        }

        /// <summary>
        /// Creates a new value at the lowest level registry entry
        /// </summary>
        /// <param name="RootKey"></param>
        /// <param name="SectionName"></param>
        /// <param name="KeyName"></param>
        /// <param name="ValueName"></param>
        /// <returns>true if the value was created</returns>
        private static bool CreateRegistryValueKey(RegistryLocations RootKey, string SectionName, string KeyName, string ValueName)
        {
            bool bSuccess = false;
            try
            {
                RegistryKey RegSection = GetRegistryKey(RootKey, SectionName);
                RegistryKey RegKey = RegSection.OpenSubKey(KeyName, true);
                // Writes an empty string as a placeholder value; a missing key makes OpenSubKey
                // return null and this call throw.
                RegKey.SetValue(ValueName, "", RegistryValueKind.String);
                bSuccess = true;
            }
            catch
            {
                throw;
            }
            return bSuccess;
        }

        private static string ExportRegistry(RegistryKey key)
        {
           string result = null;
           StringBuilder sb = new StringBuilder();
           // The leading newline puts a blank line before each key block; key.Name is the full
           // path beginning with the hive name.
           sb.AppendLine(Environment.NewLine + "[" + key.Name.Replace(@"\\", @"\") + "]");

           // Values of this key are written first, then each subkey depth-first, so every child
           // block follows its parent.
           sb.Append(ExportRegistryValues(key));

           foreach (string subKeyName in key.GetSubKeyNames())
           {             
               // Opened read-only; a subkey that disappears between listing and opening returns
               // null and is skipped.
               using (RegistryKey subKey = key.OpenSubKey(subKeyName))
               {
                   if (subKey != null)
                       sb.AppendLine(ExportRegistry(subKey));
               }
           }

           result = sb.ToString();
           return result;
        }

        private static string ExportRegistryValues(RegistryKey key)
        {
            string result = null;
            StringBuilder sb = new StringBuilder();

            // The list includes an empty name for the key's default value when that value is set.
            string[] valueNames = key.GetValueNames();
            foreach (string valueName in valueNames)
            {
                sb.AppendLine(GetValueAsString(key, valueName));
            }

            result = sb.ToString();
            return result;
        }

        private static string GetValueAsString(RegistryKey key, string valueName)
        {
            string result = null;
            
            // The kind is read separately because the returned object alone cannot tell a String
            // from an ExpandString.
            RegistryValueKind valueType = key.GetValueKind(valueName);
            object value = GetRegistryValue(key, valueName);
            result = ConvertValueToString(value, valueName, valueType);
            
            return result;
        }

        private static string ConvertValueToString(object Value, string ValueName, RegistryValueKind valueType)
        {
            string result = null;
            StringBuilder sb = new StringBuilder();
            // An empty name is the key's default value, which the format writes as @=.
            if (ValueName.Equals(""))
                sb.Append("@=");
            else
                sb.Append("\"" + ValueName + "\"=");

            switch (valueType)
            {
                case RegistryValueKind.String:
                    // Backslashes are doubled before quotes are escaped, so the backslash added
                    // for a quote is not doubled again: C:\a"b becomes "C:\\a\"b".
                    sb.Append("\"" + ((string)Value).Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"");
                    break;
                case RegistryValueKind.DWord:
                    sb.Append("dword:");
                    // "x2" pads to at least two hex digits but does not fix the width: 255 gives
                    // ff, 4096 gives 1000 and -1 gives ffffffff.
                    sb.Append(((System.Int32)Value).ToString("x2"));
                    break;
                case RegistryValueKind.ExpandString:
                    sb.Append("hex(2):");
                    // The text is stored as UTF-16 little-endian bytes with a terminating null, so
                    // "%P%" becomes 25,00,50,00,25,00,00,00.
                    sb.Append(ConvertBinaryToString(Encoding.Unicode.GetBytes((string)Value + "\0"), sb));

                    break;
                case RegistryValueKind.MultiString:
                    sb.Append("hex(7):");
                    StringBuilder strArray = new StringBuilder();
                    // Each string gets its own null and one extra null ends the list, so {"a","b"}
                    // becomes 61,00,00,00,62,00,00,00,00,00.
                    foreach (string strVal in (string[])Value)
                    {
                        strArray.Append(strVal + "\0");
                    }
                    sb.Append(ConvertBinaryToString(Encoding.Unicode.GetBytes(strArray.ToString() + "\0"), sb));
                    break;
                case RegistryValueKind.Binary:
                    sb.Append("hex:");
                    sb.Append(ConvertBinaryToString(Value, sb));
                    break;
                case RegistryValueKind.QWord:
                    sb.Append("hex(b):");
                    // Eight bytes in the machine's byte order; on a little-endian machine 1
                    // becomes 01,00,00,00,00,00,00,00.
                    sb.Append(ConvertBinaryToString(BitConverter.GetBytes((long)Value), sb));
                    break;
                // Any other kind, such as None, is written as the name prefix with no data.
                default:
                    break;

            }

            result = sb.ToString();

            return result;
        }

        private static string ConvertBinaryToString(object Value, StringBuilder sb)
        {
            string result = null;

            int lines = 1;
            int sCounter = 0;
            byte[] Val = (byte[])Value;
            // The count starts at the builder's current length, so the name and type prefix
            // already written count toward the width of the first line.
            int curLen = sb.Length;

            // Bytes are written straight into the passed builder, and the returned value stays
            // null, so the caller's Append of the result adds nothing.
            foreach (byte hbit in Val)
            {
                sb.Append(hbit.ToString("x2"));
                curLen += 2;
                sCounter++;
                // A comma follows every byte except the last.
                if (sCounter != Val.Length)
                {
                    sb.Append(",");
                    curLen++;
                }
                // Once a line passes 76 characters and bytes remain, it ends with a backslash
                // continuation and the next starts with two spaces, hence the reset to 2.
                if (curLen > 76 && sCounter < Val.Length)
                {
                    sb.AppendLine("\\");
                    sb.Append("  ");
                    lines++;
                    curLen = 2;
                }
            }

            return result;
        }

        private static object GetRegistryValue(RegistryLocations RootKey, string SectionName, string KeyName, string ValueName)
        {
            object objValue = null;

            try
            {
                // A missing section or key makes a later call in this block throw
                // NullReferenceException, which is rethrown; a missing value only returns null.
                RegistryKey RegSection = GetRegistryKey(RootKey, SectionName);
                RegistryKey RegKey = RegSection.OpenSubKey(KeyName);
                objValue = RegKey.GetValue(ValueName);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }

            return objValue;
        }

        private static bool SetRegistryStringValue(RegistryLocations RootKey, string SectionName, string KeyName, string ValueName, string Value)
        {
            bool bSuccess = false;
            try
            {
                RegistryKey RegSection = GetRegistryKey(RootKey, SectionName);
                // The key is opened writable so SetValue can store the value, while the section
                // above it stays read-only.
                RegistryKey RegKey = RegSection.OpenSubKey(KeyName, true);
                RegKey.SetValue(ValueName, Value, RegistryValueKind.String);
                bSuccess = true;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return bSuccess;
        }

        private static object GetRegistryValue(RegistryKey RegKey, string ValueName)
        {
            object objValue = null;
            
            try
            {
                // DoNotExpandEnvironmentNames keeps %VAR% text as stored, so an exported
                // ExpandString holds the raw form rather than the expanded path.
                objValue = RegKey.GetValue(ValueName, null, RegistryValueOptions.DoNotExpandEnvironmentNames);
            }
            catch (System.Exception err)
            {
                // Unlike the other readers, this one reports the error in a message box and
                // returns null instead of throwing.
                System.Windows.Forms.MessageBox.Show("Error:\n" + err.Message);
            }

            return objValue;
        }

        private static RegistryKey GetRegistryKey(RegistryLocations RootKey, string SectionName)
        {
            RegistryKey RegKey = null;
            try
            {
                RegistryKey RegRoot = getRegRootFromEnum(RootKey);
                // Opened read-only; OpenSubKey returns null for a missing section instead of
                // throwing.
                RegKey = RegRoot.OpenSubKey(SectionName);
            }
            catch
            {
                throw;
            }
            return RegKey;
        }
        
        private static RegistryKey getRegRootFromEnum(RegistryLocations RootKey)
        {
            RegistryKey RegRoot = null;
            // The hive is matched by enum member name; any other name leaves RegRoot null, and
            // callers then fail with NullReferenceException.
            switch (RootKey.ToString())
            {
                case "ClassesRoot":
                    RegRoot = Registry.ClassesRoot;
                    break;
                case "CurrentUser":
                    RegRoot = Microsoft.Win32.Registry.CurrentUser;
                    break;
                case "LocalMachine":
                    RegRoot = Microsoft.Win32.Registry.LocalMachine;
                    break;
                case "Users":
                    RegRoot = Registry.Users;
                    break;
            }
            return RegRoot;
        }

        #endregion
    }
}
