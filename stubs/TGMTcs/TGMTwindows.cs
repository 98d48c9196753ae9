// Replacement for the maker's TGMTcs library (not served): the prerequisite checks read the
// registry values that the .NET Framework and Visual C++ installers write; shortcuts are Shell
// Link (.lnk) files written in the folders the system names.
using System;
using System.IO;
using System.Text;
using Microsoft.Win32;

namespace TGMTcs
{
    public static class TGMTwindows
    {
        static int ReadInt(string key, string name)
        {
            using (RegistryKey k = Registry.LocalMachine.OpenSubKey(key))
            {
                object value = k?.GetValue(name);
                return value == null ? 0 : Convert.ToInt32(value);
            }
        }

        /// <summary>
        /// Release 461808 is .NET Framework 4.7.2.
        /// </summary>
        public static bool IsDotNet472Installed()
        {
            return ReadInt(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full", "Release") >= 461808;
        }

        /// <summary>
        /// The Visual C++ 2015-2022 x64 runtime, at version 14.30 (2022) or later.
        /// </summary>
        public static bool IsVc2022Installed()
        {
            const string key = @"SOFTWARE\Microsoft\VisualStudio\14.0\VC\Runtimes\x64";
            return ReadInt(key, "Installed") == 1 && ReadInt(key, "Major") == 14 && ReadInt(key, "Minor") >= 30;
        }

        public static string CreateDesktopShortcut(string target, string shortcutName, string description, string icon)
        {
            return CreateShortcut(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), target, shortcutName, description);
        }

        public static string CreateStartMenuShortcut(string target, string shortcutName, string description, string icon)
        {
            return CreateShortcut(Environment.GetFolderPath(Environment.SpecialFolder.Programs), target, shortcutName, description);
        }

        /// <summary>
        /// Writes a shell link to target in folder and gives its path; "" where the system names
        /// no such folder.
        /// </summary>
        static string CreateShortcut(string folder, string target, string shortcutName, string description)
        {
            if (string.IsNullOrEmpty(folder))
            {
                return "";
            }
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, shortcutName);
            using (var w = new BinaryWriter(File.Create(path)))
            {
                // Header: size, CLSID, flags HasLinkInfo | HasName | HasWorkingDir | IsUnicode,
                // then attributes, times, size, icon index, show normal.
                w.Write(0x4C);
                w.Write(new Guid("00021401-0000-0000-C000-000000000046").ToByteArray());
                w.Write(0x02 | 0x04 | 0x10 | 0x80);
                w.Write(0);
                w.Write(new byte[24]);
                w.Write(0);
                w.Write(0);
                w.Write(1);
                w.Write(new byte[12]);

                // LinkInfo: a VolumeID of a fixed drive and the target as local base path.
                byte[] basePath = Encoding.Default.GetBytes(target + "\0");
                const int headerSize = 0x1C, volumeSize = 0x11;
                w.Write(headerSize + volumeSize + basePath.Length + 1);
                w.Write(headerSize);
                w.Write(1);
                w.Write(headerSize);
                w.Write(headerSize + volumeSize);
                w.Write(0);
                w.Write(headerSize + volumeSize + basePath.Length);
                w.Write(volumeSize);
                w.Write(3);
                w.Write(0);
                w.Write(0x10);
                w.Write((byte)0);
                w.Write(basePath);
                w.Write((byte)0);

                // StringData: name (description), working folder.
                foreach (string s in new[] { description, Path.GetDirectoryName(target) })
                {
                    w.Write((ushort)s.Length);
                    w.Write(Encoding.Unicode.GetBytes(s));
                }
                w.Write(0);
            }
            return path;
        }
    }
}
