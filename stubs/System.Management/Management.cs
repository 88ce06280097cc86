// Stand-in for WMI's System.Management (Mono's throws NotImplementedException, and WMI is a
// Windows service that can't be had here). Answers only what MachineInfo asks, from this machine:
// Win32_Processor's ProcessorId from /proc/cpuinfo (x86 or Arm), and the VolumeSerialNumber of
// win32_logicaldisk.deviceid="C:" from /etc/machine-id. Anything else throws, as WMI does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace System.Management
{
    public class ManagementException : SystemException
    {
        public ManagementException(string message) : base(message)
        {
        }
    }

    public class ManagementClass
    {
        private readonly string className;

        public ManagementClass(string path)
        {
            className = path;
        }

        /// <summary>
        /// Unlike WMI, which returns instances of any class it holds, this stub answers only
        /// Win32_Processor, with one instance carrying just ProcessorId; every other class name
        /// throws ManagementException.
        /// </summary>
        public ManagementObjectCollection GetInstances()
        {
            if (!string.Equals(className, "Win32_Processor", StringComparison.OrdinalIgnoreCase))
            {
                throw new ManagementException("Invalid class " + className);
            }
            PropertyData id = new PropertyData("ProcessorId", ProcessorId());
            return new ManagementObjectCollection(new[] { new ManagementObject(new PropertyDataCollection(id)) });
        }

        // CPUID leaf 1 as Windows shows it: the feature flags (EDX) then the signature (EAX), in hex.
        private static readonly string[] EdxFlags =
        {
            "fpu", "vme", "de", "pse", "tsc", "msr", "pae", "mce", "cx8", "apic", "", "sep", "mtrr", "pge", "mca", "cmov",
            "pat", "pse36", "pn", "clflush", "", "dts", "acpi", "mmx", "fxsr", "sse", "sse2", "ss", "ht", "tm", "ia64", "pbe"
        };

        private static string ProcessorId()
        {
            Dictionary<string, string> cpu = new Dictionary<string, string>();
            foreach (string line in File.ReadLines("/proc/cpuinfo").TakeWhile(l => l.Trim().Length > 0))
            {
                int colon = line.IndexOf(':');
                if (colon > 0)
                {
                    cpu[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                }
            }
            if (!cpu.ContainsKey("cpu family"))
            {
                // Arm: the main id register (MIDR) packed from its fields, 16 hex digits as on x86.
                uint midr = Field(cpu, "CPU implementer") << 24 | Field(cpu, "CPU variant") << 20 | Field(cpu, "CPU architecture") << 16
                    | Field(cpu, "CPU part") << 4 | Field(cpu, "CPU revision");
                return midr.ToString("X16");
            }
            uint family = uint.Parse(cpu["cpu family"], CultureInfo.InvariantCulture);
            uint model = uint.Parse(cpu["model"], CultureInfo.InvariantCulture);
            uint stepping = uint.Parse(cpu["stepping"], CultureInfo.InvariantCulture);
            uint baseFamily = Math.Min(family, 15);
            uint eax = stepping | (model & 0xF) << 4 | baseFamily << 8 | (model >> 4) << 16 | (family - baseFamily) << 20;
            HashSet<string> flags = new HashSet<string>(cpu["flags"].Split(' '));
            uint edx = 0;
            for (int bit = 0; bit < EdxFlags.Length; bit++)
            {
                if (flags.Contains(EdxFlags[bit]))
                {
                    edx |= 1u << bit;
                }
            }
            return edx.ToString("X8") + eax.ToString("X8");
        }

        // A /proc/cpuinfo number, hex with "0x" or decimal.
        private static uint Field(Dictionary<string, string> cpu, string name)
        {
            string value = cpu[name];
            return value.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                ? uint.Parse(value.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture)
                : uint.Parse(value, CultureInfo.InvariantCulture);
        }
    }

    public class ManagementObject
    {
        private readonly string path;
        private PropertyDataCollection properties;

        public ManagementObject(string path)
        {
            this.path = path;
        }

        internal ManagementObject(PropertyDataCollection properties)
        {
            this.properties = properties;
        }

        public PropertyDataCollection Properties
        {
            get
            {
                if (properties == null)
                {
                    Get();
                }
                return properties;
            }
        }

        public object this[string propertyName]
        {
            get { return Properties[propertyName].Value; }
        }

        /// <summary>
        /// Unlike WMI, which looks up any object path, only the C: logical disk is found here. The
        /// path is compared ignoring case after dropping spaces and turning single quotes into
        /// double. Its one property comes from the machine-id file, not the volume.
        /// </summary>
        public void Get()
        {
            string normalized = path.Replace(" ", "").Replace("'", "\"");
            if (!string.Equals(normalized, "win32_logicaldisk.deviceid=\"C:\"", StringComparison.OrdinalIgnoreCase))
            {
                throw new ManagementException("Not found " + path);
            }
            string machineId = File.Exists("/etc/machine-id") ? "/etc/machine-id" : "/var/lib/dbus/machine-id";
            string serial = File.ReadAllText(machineId).Trim().Substring(0, 8).ToUpperInvariant();
            properties = new PropertyDataCollection(new PropertyData("VolumeSerialNumber", serial));
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly ManagementObject[] items;

        internal ManagementObjectCollection(ManagementObject[] items)
        {
            this.items = items;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class PropertyData
    {
        internal PropertyData(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }

        public object Value { get; private set; }
    }

    public class PropertyDataCollection
    {
        private readonly PropertyData[] items;

        internal PropertyDataCollection(params PropertyData[] items)
        {
            this.items = items;
        }

        public PropertyData this[string propertyName]
        {
            get
            {
                PropertyData found = items.FirstOrDefault(p => string.Equals(p.Name, propertyName, StringComparison.OrdinalIgnoreCase));
                if (found == null)
                {
                    throw new ManagementException("Not found " + propertyName);
                }
                return found;
            }
        }
    }
}
