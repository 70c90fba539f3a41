// Stand-in for System.Management (WMI), which Mono on Linux does not implement. Only what
// Activation's HardwareInfo calls: ManagementObjectSearcher(query).Get(), ManagementObject.Properties,
// PropertyData.Name/Value. Win32_DiskDrive gives one disk whose SerialNumber is taken from this
// machine's id (/etc/machine-id, 16 hex digits); Win32_ComputerSystem gives Name = the computer name.
using System;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private readonly string className;

        public ManagementObjectSearcher(string queryString)
        {
            string[] words = queryString.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            className = words[words.Length - 1];
        }

        /// <summary>
        /// Unlike WMI, which parses the whole WQL query and returns every matching instance with
        /// all its properties, this Get keys on the query's last word and gives at most one object
        /// with one property.
        /// </summary>
        public List<ManagementObject> Get()
        {
            List<ManagementObject> found = new List<ManagementObject>();
            if (className.Equals("Win32_DiskDrive", StringComparison.OrdinalIgnoreCase))
            {
                foreach (string idFile in new[] { "/etc/machine-id", "/var/lib/dbus/machine-id" })
                {
                    if (File.Exists(idFile))
                    {
                        string id = File.ReadAllText(idFile).Trim();
                        found.Add(new ManagementObject(new PropertyData("SerialNumber", id.Substring(0, Math.Min(16, id.Length)))));
                        break;
                    }
                }
            }
            else if (className.Equals("Win32_ComputerSystem", StringComparison.OrdinalIgnoreCase))
            {
                found.Add(new ManagementObject(new PropertyData("Name", Environment.MachineName)));
            }
            return found;
        }
    }

    public class ManagementObject
    {
        public ManagementObject(params PropertyData[] properties)
        {
            Properties = new List<PropertyData>(properties);
        }

        public List<PropertyData> Properties { get; }
    }

    public class PropertyData
    {
        public PropertyData(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }
        public object Value { get; }
    }
}
