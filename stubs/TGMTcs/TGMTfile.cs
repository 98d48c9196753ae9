// Replacement for the maker's TGMTcs library (not served): the size of a folder.
using System.IO;
using System.Linq;

namespace TGMTcs
{
    public static class TGMTfile
    {
        /// <summary>
        /// The sizes of every file under dir, in MB; 0 for a missing folder.
        /// </summary>
        public static double GetDiskUsageInMB(string dir)
        {
            if (!Directory.Exists(dir))
            {
                return 0;
            }
            return new DirectoryInfo(dir).EnumerateFiles("*", SearchOption.AllDirectories).Sum(f => f.Length) / 1048576.0;
        }
    }
}
