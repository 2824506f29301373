// Stands in for System.Management's ManagementObjectSearcher, ManagementObjectCollection, ManagementObject and
// ManagementBaseObject (WMI). Answers Win32_Processor, Win32_OperatingSystem and Win32_LogicalDisk from this machine's
// own data, in the shape Windows gives: a 16-hex-digit ProcessorId, "C:" for the root filesystem, an 8-hex-digit serial.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementBaseObject
    {
        internal readonly Dictionary<string, object> Values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// A property the stub did not fill throws KeyNotFoundException; WMI throws
        /// ManagementException for a property name it does not know.
        /// </summary>
        public object this[string propertyName] => Values[propertyName];
    }

    public class ManagementObject : ManagementBaseObject
    {
    }

    public class ManagementObjectCollection : IEnumerable
    {
        readonly List<ManagementObject> items;

        internal ManagementObjectCollection(List<ManagementObject> items) { this.items = items; }

        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    public class ManagementObjectSearcher
    {
        // CPUID leaf 1 EDX bits, in the names /proc/cpuinfo gives them.
        static readonly string[] EdxFlags = { "fpu", "vme", "de", "pse", "tsc", "msr", "pae", "mce", "cx8", "apic", "", "sep",
            "mtrr", "pge", "mca", "cmov", "pat", "pse36", "pn", "clflush", "", "dts", "acpi", "mmx", "fxsr", "sse", "sse2",
            "ss", "ht", "tm", "ia64", "pbe" };

        readonly string query;

        public ManagementObjectSearcher(string queryString) { query = queryString; }

        public ManagementObjectCollection Get()
        {
            var found = new List<ManagementObject>();
            // Each result carries just the one or two properties set below, where a WMI object
            // carries every property of its class.
            var o = new ManagementObject();
            string wmiClass = Regex.Match(query, @"\bFROM\s+(\w+)", RegexOptions.IgnoreCase).Groups[1].Value;
            if (wmiClass.Equals("Win32_Processor", StringComparison.OrdinalIgnoreCase))
                o.Values["ProcessorId"] = ProcessorId();
            else if (wmiClass.Equals("Win32_OperatingSystem", StringComparison.OrdinalIgnoreCase))
                o.Values["SystemDrive"] = "C:";
            else if (wmiClass.Equals("Win32_LogicalDisk", StringComparison.OrdinalIgnoreCase))
            {
                Match caption = Regex.Match(query, @"caption\s*=\s*'([^']*)'", RegexOptions.IgnoreCase);
                if (caption.Success && !caption.Groups[1].Value.Equals("C:", StringComparison.OrdinalIgnoreCase))
                    return new ManagementObjectCollection(found);
                o.Values["Caption"] = "C:";
                o.Values["VolumeSerialNumber"] = VolumeSerialNumber();
            }
            else
                return new ManagementObjectCollection(found);
            found.Add(o);
            return new ManagementObjectCollection(found);
        }

        // Windows gives CPUID(1).EDX then CPUID(1).EAX; both are rebuilt from the first processor in /proc/cpuinfo.
        static string ProcessorId()
        {
            var info = new Dictionary<string, string>();
            foreach (string line in File.ReadLines("/proc/cpuinfo"))
            {
                if (line.Trim().Length == 0) break;
                int colon = line.IndexOf(':');
                if (colon > 0) info[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
            }
            Func<string, int> num = key => info.TryGetValue(key, out string v) && int.TryParse(v, out int n) ? n : 0;
            int family = num("cpu family"), model = num("model"), stepping = num("stepping");
            int eax = stepping | (model & 0xF) << 4 | Math.Min(family, 0xF) << 8 | (model >> 4) << 16 | Math.Max(family - 0xF, 0) << 20;
            var flags = new HashSet<string>((info.TryGetValue("flags", out string f) ? f : "").Split(' '));
            uint edx = 0;
            for (int bit = 0; bit < 32; bit++)
                if (EdxFlags[bit].Length > 0 && flags.Contains(EdxFlags[bit])) edx |= 1u << bit;
            return edx.ToString("X8") + eax.ToString("X8");
        }

        // The first four bytes of the root filesystem's UUID (ext2/3/4 superblock); /etc/machine-id if it cannot be read.
        static string VolumeSerialNumber()
        {
            try
            {
                string device = File.ReadLines("/proc/mounts").Select(l => l.Split(' ')).First(p => p.Length > 1 && p[1] == "/")[0];
                using (var disk = File.OpenRead(device))
                {
                    var sb = new byte[1024];
                    disk.Seek(1024, SeekOrigin.Begin);
                    if (disk.Read(sb, 0, sb.Length) == sb.Length && sb[0x38] == 0x53 && sb[0x39] == 0xEF)
                        return BitConverter.ToString(sb, 0x68, 4).Replace("-", "");
                }
            }
            catch (Exception) { }
            return File.ReadAllText("/etc/machine-id").Trim().Substring(0, 8).ToUpperInvariant();
        }
    }
}
