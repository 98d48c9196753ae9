// Replacement for the maker's TGMTcs library (not served): small helpers of both programs.
using System;
using System.Linq;
using System.Reflection;

namespace TGMTcs
{
    public static class TGMTutil
    {
        static readonly Random _random = new Random();

        /// <summary>
        /// The version of the running program.
        /// </summary>
        public static string GetVersion()
        {
            return (Assembly.GetEntryAssembly() ?? Assembly.GetCallingAssembly()).GetName().Version.ToString();
        }

        public static string RandomString(int length)
        {
            const string chars = "abcdefghijklmnopqrstuvwxyz0123456789";
            lock (_random)
            {
                return new string(Enumerable.Range(0, length).Select(i => chars[_random.Next(chars.Length)]).ToArray());
            }
        }

        /// <summary>
        /// The folder path ending in a separator, so that callers can append a name to it.
        /// </summary>
        public static string CorrectPath(string dir)
        {
            if (dir.EndsWith("\\") || dir.EndsWith("/"))
            {
                return dir;
            }
            return dir + System.IO.Path.DirectorySeparatorChar;
        }
    }
}
