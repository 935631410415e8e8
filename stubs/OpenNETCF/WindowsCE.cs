// Stand-in for OpenNETCF.WindowsCE (DateTimeHelper, DeviceManagement, MemoryManagement): the device's
// system clock, id and memory. The machine's clock is not changed: the time set is kept as an offset
// from it. The device id is the machine name; the memory figures come from /proc/meminfo (0 elsewhere).
using System;
using System.IO;
using System.Linq;

namespace OpenNETCF.WindowsCE
{
    public static class DateTimeHelper
    {
        private static TimeSpan offset;

        public static DateTime SystemTime
        {
            get { return DateTime.Now + offset; }
            set { offset = value - DateTime.Now; }
        }
    }

    public static class DeviceManagement
    {
        public static string GetDeviceID()
        {
            return Environment.MachineName;
        }
    }

    public static class MemoryManagement
    {
        public static int TotalPhysicalMemory
        {
            get { return MemInfo("MemTotal:"); }
        }

        public static int AvailablePhysicalMemory
        {
            get { return MemInfo("MemAvailable:"); }
        }

        private static int MemInfo(string key)
        {
            if (!File.Exists("/proc/meminfo"))
                return 0;

            var line = File.ReadAllLines("/proc/meminfo").FirstOrDefault(l => l.StartsWith(key));
            return line == null ? 0 : (int) Math.Min(int.MaxValue, long.Parse(line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[1]) * 1024);
        }
    }
}
