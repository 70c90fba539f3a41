/*
 * Reads identifying values of this machine through WMI: a disk drive serial number, turned into a
 * decimal string, and the computer name. Both go through one helper that queries a WMI class and
 * picks out one named property.
 */
using System.Management;

namespace Activation
{
    public class HardwareInfo
    {
        public string GetHardwareID()
        {
            string HardWareList = HardwareList("Win32_DiskDrive", "SerialNumber");
            // The serial must be hex digits that fit in 64 bits, or ulong.Parse throws; for
            // example "1A" gives "26".
            string result_ = $"{ulong.Parse(HardWareList, System.Globalization.NumberStyles.HexNumber)}";
            return result_;
        }

        public string GetComputerName()
        {
            string HardWareList = HardwareList("Win32_ComputerSystem", "Name");
            return HardWareList;
        }

        private string HardwareList(string Key, string PropertyName)
        {
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM " + Key);

            foreach (ManagementObject mObject in searcher.Get())
            {
                foreach (PropertyData property in mObject.Properties)
                {
                    if (property.Name == PropertyName)
                    {
                        Key = (string)property.Value;
                        break;
                    }
                }
            }
            // With several matching objects, such as several drives, the last match wins; if none
            // has the property, the WMI class name passed in comes back.
            return Key;
        }
    }
}
