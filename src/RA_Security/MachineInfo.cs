/*
 * Reads hardware identifiers through WMI: the first non-empty processor ID and the volume serial
 * number of drive C:. GetHDID feeds the license key that Activation.CheckActivation recomputes, so
 * a change to the C: volume's serial changes that key.
 */
using System.Management;

namespace SolvoRio.RA_Security
{
    public class MachineInfo
    {
        /// <summary>
        /// 取CPUID
        /// </summary>
        /// <returns></returns>
        public static string GetCPUID()
        {
            string cpuInfo = string.Empty;//cpu序列号 
            string st = "Win32_Processor";
            string att = "ProcessorId";

            ManagementClass cimobject = new ManagementClass(st);
            ManagementObjectCollection moc = cimobject.GetInstances();
            foreach (ManagementObject mo in moc)
            {
                // The first processor that reports a non-empty ID is kept, and later processors
                // are ignored.
                if (cpuInfo == string.Empty)
                {
                    cpuInfo = System.Convert.ToString(mo.Properties[att].Value);
                }
            }
            return cpuInfo;
        }

        /// <summary>
        /// 获取硬盘ID
        /// </summary>
        /// <returns></returns>
        public static string GetHDID()
        {
            string HDid = string.Empty;

            ManagementObject wmiDisk = new ManagementObject("win32_logicaldisk.deviceid=\"C:\"");

            wmiDisk.Get();
            // This is the logical volume's serial, not the physical disk's. A missing C: drive or
            // an absent property throws.
            HDid = wmiDisk["VolumeSerialNumber"].ToString();

            return HDid;
        } 
    }
}
