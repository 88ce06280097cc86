/*
 * Reads two hardware identifiers through WMI: the ProcessorId of the first Win32_Processor
 * instance that yields non-empty text, and the VolumeSerialNumber of logical disk C:. The two
 * static methods share no state and can be called in either order.
 */
using System.Management; // need to add a reference to system.management.dll

namespace SolvoRio.Library.Security
{
    public class MachineInfo
    {
        public static string GetCPUID()
        {
            string motherboard = string.Empty;
            string strProductID = string.Empty;
            ManagementClass mc = new ManagementClass("Win32_Processor");
            ManagementObjectCollection moc = mc.GetInstances();
            foreach (ManagementObject mo in moc)
            {
                // Later processors are still enumerated but cannot replace a value once one is
                // non-empty.
                if (motherboard == string.Empty)
                {
                    motherboard = System.Convert.ToString(mo.Properties["ProcessorId"].Value);
                }
            }
            return motherboard;
        }


        public static string GetHDID()
        {
            string HDid = string.Empty;
            ManagementObject disk = new ManagementObject("win32_logicaldisk.deviceid=\"C:\"");
            disk.Get();
            HDid = disk["VolumeSerialNumber"].ToString();

            return HDid;
        }
    }
}
