using System;
using Microsoft.Win32;

namespace SolvoRio.Library.Security
{
    /// <summary>
    /// Static access to string values under one subkey of a base key. SubKey and BaseRegistryKey
    /// are shared, so changing them affects every later call in the process.
    /// </summary>
    public class RegistryInfo
    {
        private static string subKey = @"SOFTWARE\SOLVORIO TECHNOLOGIES";
        /// <summary>
        /// Writing under LocalMachine normally needs administrative rights; without them Write
        /// returns false.
        /// </summary>
        private static RegistryKey baseRegistryKey = Registry.LocalMachine;

        public static string SubKey
        {
            get { return subKey; }
            set { subKey = value; }
        }

        public static RegistryKey BaseRegistryKey
        {
            get { return baseRegistryKey; }
            set { baseRegistryKey = value; }
        }

        /// <summary>
        /// Value names are uppercased on both read and write, so callers may use any case. Returns
        /// null when the subkey or the value is missing, or when the value is not a string.
        /// </summary>
        public static string Read(string KeyName)
        {
            // Opening the registry key
            RegistryKey rk = baseRegistryKey;
            // Open a subKey as read-only
            RegistryKey sk1 = rk.OpenSubKey(subKey);
            // If the RegistrySubKey doesn't exist -> (null)
            if (sk1 == null)
            {
                return null;
            }
            else
            {
                try
                {
                    // If the RegistryKey exists I get its value
                    // or null is returned.
                    return (string)sk1.GetValue(KeyName.ToUpper());
                }
                catch (Exception e)
                {
                    // AAAAAAAAAAARGH, an error!
                    return null;
                }
            }
        }

        /// <summary>
        /// CreateSubKey creates the subkey if it is absent. SetValue picks the registry type from
        /// the runtime type of Value.
        /// </summary>
        public static bool Write(string KeyName, object Value)
        {
            try
            {
                // Setting
                RegistryKey rk = baseRegistryKey;
                // I have to use CreateSubKey 
                // (create or open it if already exits), 
                // 'cause OpenSubKey open a subKey as read-only
                RegistryKey sk1 = rk.CreateSubKey(subKey);
                // Save the value
                sk1.SetValue(KeyName.ToUpper(), Value);

                return true;
            }
            catch (Exception e)
            {
                // AAAAAAAAAAAARGH, an error!
                return false;
            }
        }

        public static bool DeleteKey(string KeyName)
        {
            try
            {
                // Setting
                RegistryKey rk = baseRegistryKey;
                // This creates the subkey even when only a value is being deleted. DeleteValue
                // throws when the value is missing, so that case returns false.
                RegistryKey sk1 = rk.CreateSubKey(subKey);
                // If the RegistrySubKey doesn't exists -> (true)
                if (sk1 == null)
                    return true;
                else
                    sk1.DeleteValue(KeyName.ToUpper());

                return true;
            }
            catch (Exception e)
            {
                // AAAAAAAAAAARGH, an error!
                return false;
            }
        }

        public static bool DeleteSubKeyTree()
        {
            try
            {
                // Setting
                RegistryKey rk = baseRegistryKey;
                // DeleteSubKeyTree removes the subkey with everything below it. An absent subkey
                // still returns true.
                RegistryKey sk1 = rk.OpenSubKey(subKey);
                // If the RegistryKey exists, I delete it
                if (sk1 != null)
                    rk.DeleteSubKeyTree(subKey);

                return true;
            }
            catch (Exception e)
            {
                // AAAAAAAAAAARGH, an error!
                return false;
            }
        }

        /// <summary>
        /// Returns 0 both for a missing subkey and on error, so callers cannot tell those cases
        /// apart.
        /// </summary>
        public static int SubKeyCount()
        {
            try
            {
                // Setting
                RegistryKey rk = baseRegistryKey;
                RegistryKey sk1 = rk.OpenSubKey(subKey);
                // If the RegistryKey exists...
                if (sk1 != null)
                    return sk1.SubKeyCount;
                else
                    return 0;
            }
            catch (Exception e)
            {
                // AAAAAAAAAAAARGH, an error!
                return 0;
            }
        }

        public static int ValueCount()
        {
            try
            {
                // Setting
                RegistryKey rk = baseRegistryKey;
                RegistryKey sk1 = rk.OpenSubKey(subKey);
                // If the RegistryKey exists...
                if (sk1 != null)
                    return sk1.ValueCount;
                else
                    return 0;
            }
            catch (Exception e)
            {
                // AAAAAAAAAAARGH, an error!
                return 0;
            }
        }	
    }
}
