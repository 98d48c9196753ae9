// Replacement for the maker's TGMTcs library (not served): unpacks a zip held in memory.
using System.IO;
using System.IO.Compression;

namespace TGMTcs
{
    public static class TGMTzip
    {
        /// <summary>
        /// Writes every entry of the zip under folder, replacing files already there.
        /// </summary>
        public static void ExtractZipFromBytes(byte[] bytes, string folder)
        {
            using (var archive = new ZipArchive(new MemoryStream(bytes), ZipArchiveMode.Read))
            {
                foreach (ZipArchiveEntry entry in archive.Entries)
                {
                    string path = Path.Combine(folder, entry.FullName);
                    if (entry.Name == "")
                    {
                        Directory.CreateDirectory(path);
                        continue;
                    }
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    entry.ExtractToFile(path, true);
                }
            }
        }
    }
}
