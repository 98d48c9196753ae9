// Stand-in for the maker's GPU helper: the GPU stack is a device and is not rebuilt. It reports
// what this machine has from the marks that the CUDA and cuDNN installers leave: the CUDA_PATH
// variable (its folder vX.Y) and the folders ProgramFiles\NVIDIA\CUDNN\vX.Y.
using System;
using System.IO;
using System.Linq;

namespace TGMTcs
{
    public class TGMTcuda
    {
        public struct CheckResult
        {
            public bool CudaInstalled;
            public bool CudaAtLeast12_8;
            public bool CuDnnInstalled;
            public bool CuDnnAtLeast9_8;
        }

        static TGMTcuda m_instance;

        public static TGMTcuda GetInstance()
        {
            if (m_instance == null)
            {
                m_instance = new TGMTcuda();
            }
            return m_instance;
        }

        /// <summary>
        /// True where the NVIDIA management library is installed.
        /// </summary>
        public bool InitNvml()
        {
            return File.Exists(Path.Combine(Environment.SystemDirectory, "nvml.dll"));
        }

        /// <summary>
        /// GPU use in %, VRAM used and total in MB. No device is read by this stand-in: zeros.
        /// </summary>
        public Tuple<int, int, int> GetUsage()
        {
            return Tuple.Create(0, 0, 0);
        }

        static string ReadVariable(string name)
        {
            return Environment.GetEnvironmentVariable(name) ?? Environment.GetEnvironmentVariable(name, EnvironmentVariableTarget.Machine);
        }

        // The version in a folder named vX.Y, or null.
        static Version FolderVersion(string dir)
        {
            string name = Path.GetFileName(dir.TrimEnd('\\', '/'));
            return name.StartsWith("v") && Version.TryParse(name.Substring(1), out Version v) ? v : null;
        }

        static string CudaDir()
        {
            string dir = ReadVariable("CUDA_PATH");
            return !string.IsNullOrEmpty(dir) && Directory.Exists(dir) ? dir : null;
        }

        // The newest cuDNN folder, or null.
        static string CuDnnDir()
        {
            string root = Path.Combine(ReadVariable("ProgramFiles") ?? "", "NVIDIA", "CUDNN");
            if (!Directory.Exists(root))
            {
                return null;
            }
            return Directory.GetDirectories(root).Where(d => FolderVersion(d) != null).OrderBy(FolderVersion).LastOrDefault();
        }

        public static CheckResult Check()
        {
            var result = new CheckResult();
            string cuda = CudaDir();
            string cudnn = CuDnnDir();
            result.CudaInstalled = cuda != null;
            result.CudaAtLeast12_8 = cuda != null && FolderVersion(cuda) >= new Version(12, 8);
            result.CuDnnInstalled = cudnn != null;
            result.CuDnnAtLeast9_8 = cudnn != null && FolderVersion(cudnn) >= new Version(9, 8);
            return result;
        }

        /// <summary>
        /// Puts the CUDA and cuDNN bin folders on the user's PATH, each once.
        /// </summary>
        public static void ConfigureEnvironmentPaths()
        {
            string path = Environment.GetEnvironmentVariable("PATH", EnvironmentVariableTarget.User) ?? "";
            var parts = path.Split(new[] { Path.PathSeparator }, StringSplitOptions.RemoveEmptyEntries).ToList();
            string cuda = CudaDir();
            string cudnn = CuDnnDir();
            if (cuda != null)
            {
                parts.Add(Path.Combine(cuda, "bin"));
                if (cudnn != null)
                {
                    Version v = FolderVersion(cuda);
                    parts.Add(Path.Combine(cudnn, "bin", v == null ? "" : v.Major + "." + v.Minor));
                }
            }
            Environment.SetEnvironmentVariable("PATH", string.Join(Path.PathSeparator.ToString(), parts.Distinct()), EnvironmentVariableTarget.User);
        }
    }
}
