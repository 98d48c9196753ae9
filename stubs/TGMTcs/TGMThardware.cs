// Replacement for the maker's TGMTcs library (not served): the machine's name and memory.
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace TGMTcs
{
    public static class TGMThardware
    {
        public static string GetPCname()
        {
            return Environment.MachineName;
        }

        [StructLayout(LayoutKind.Sequential)]
        class MEMORYSTATUSEX
        {
            public uint dwLength = (uint)Marshal.SizeOf(typeof(MEMORYSTATUSEX));
            public uint dwMemoryLoad;
            public ulong ullTotalPhys;
            public ulong ullAvailPhys;
            public ulong ullTotalPageFile;
            public ulong ullAvailPageFile;
            public ulong ullTotalVirtual;
            public ulong ullAvailVirtual;
            public ulong ullAvailExtendedVirtual;
        }

        [DllImport("kernel32.dll")]
        static extern bool GlobalMemoryStatusEx([In, Out] MEMORYSTATUSEX buffer);

        /// <summary>
        /// Total and available physical memory in MB, and the percent in use; read from Windows,
        /// or from /proc/meminfo elsewhere.
        /// </summary>
        public static void GetMemory(out double total, out double avail, out double percent)
        {
            if (File.Exists("/proc/meminfo"))
            {
                var kb = File.ReadAllLines("/proc/meminfo").Select(l => l.Split(new[] { ':', ' ' }, StringSplitOptions.RemoveEmptyEntries))
                    .ToDictionary(f => f[0], f => double.Parse(f[1]));
                total = kb["MemTotal"] / 1024;
                avail = kb["MemAvailable"] / 1024;
            }
            else
            {
                var status = new MEMORYSTATUSEX();
                GlobalMemoryStatusEx(status);
                total = status.ullTotalPhys / 1048576.0;
                avail = status.ullAvailPhys / 1048576.0;
            }
            percent = total > 0 ? (total - avail) * 100 / total : 0;
        }
    }
}
