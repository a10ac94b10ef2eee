// Stand-in for System.Management (WMI), which throws on Mono. Compiled into the program, where the
// compiler prefers it over System.Management.dll (CS0436, silenced). It has only what
// Licence.PC_Identity touches, and reads this machine:
//   win32_processor (GetInstances): one instance per physical processor in /proc/cpuinfo, with
//     ProcessorId as WMI gives it (CPUID leaf 1: EDX feature bits then EAX signature, in hex, the
//     EDX bits rebuilt from the "flags" line) and Name ("model name");
//   win32_logicaldisk (Get): drive C is taken to be this machine's root volume, and its
//     VolumeSerialNumber is the first 8 hex digits of /etc/machine-id, in capitals.
// It makes or checks no licence key.
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementBaseObject
    {
        internal readonly Dictionary<string, object> Values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public PropertyDataCollection Properties
        {
            get { return new PropertyDataCollection(Values); }
        }

        public object this[string propertyName]
        {
            get { return Values[propertyName]; }
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
        internal readonly string _path;

        internal ManagementObject() { }

        public ManagementObject(string path)
        {
            _path = path;
        }

        public void Get()
        {
            if (!_path.StartsWith("win32_logicaldisk", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException(_path);
            Values["VolumeSerialNumber"] = File.ReadAllText("/etc/machine-id").Substring(0, 8).ToUpperInvariant();
        }
    }

    public class ManagementClass : ManagementObject
    {
        // Linux names of the CPUID leaf 1 EDX bits, bit 0 first (null: no name).
        static readonly string[] EdxFlags = { "fpu", "vme", "de", "pse", "tsc", "msr", "pae", "mce", "cx8", "apic", null, "sep",
            "mtrr", "pge", "mca", "cmov", "pat", "pse36", "pn", "clflush", null, "dts", "acpi", "mmx", "fxsr", "sse", "sse2", "ss",
            "ht", "tm", "ia64", "pbe" };

        public ManagementClass(string path) : base(path) { }

        public ManagementObjectCollection GetInstances()
        {
            if (!_path.Equals("win32_processor", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException(_path);
            List<ManagementObject> processors = new List<ManagementObject>();
            HashSet<string> seen = new HashSet<string>();
            foreach (string block in File.ReadAllText("/proc/cpuinfo").Split(new[] { "\n\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                Dictionary<string, string> cpu = new Dictionary<string, string>();
                foreach (string line in block.Split('\n'))
                {
                    int colon = line.IndexOf(':');
                    if (colon > 0)
                        cpu[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                }
                string socket;
                cpu.TryGetValue("physical id", out socket);
                if (!seen.Add(socket ?? ""))
                    continue;

                int family = int.Parse(cpu["cpu family"]), model = int.Parse(cpu["model"]), stepping = int.Parse(cpu["stepping"]);
                int eax = stepping | (model & 0xF) << 4 | Math.Min(family, 15) << 8 | (model >> 4 & 0xF) << 16 | Math.Max(family - 15, 0) << 20;
                List<string> flags = new List<string>(cpu["flags"].Split(' '));
                uint edx = 0;
                for (int bit = 0; bit < 32; bit++)
                    if (EdxFlags[bit] != null && flags.Contains(EdxFlags[bit]))
                        edx |= 1u << bit;

                ManagementObject processor = new ManagementObject();
                processor.Values["ProcessorId"] = edx.ToString("X8") + eax.ToString("X8");
                processor.Values["Name"] = cpu["model name"];
                processors.Add(processor);
            }
            return new ManagementObjectCollection(processors);
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        readonly List<ManagementObject> _objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            _objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return _objects.GetEnumerator();
        }
    }

    public class PropertyDataCollection
    {
        readonly Dictionary<string, object> _values;

        internal PropertyDataCollection(Dictionary<string, object> values)
        {
            _values = values;
        }

        public PropertyData this[string propertyName]
        {
            get { return new PropertyData(_values[propertyName]); }
        }
    }

    public class PropertyData
    {
        internal PropertyData(object value)
        {
            Value = value;
        }

        public object Value { get; private set; }
    }
}
