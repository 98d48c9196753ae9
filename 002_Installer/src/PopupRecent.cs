using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Installer
{
    public partial class PopupRecent : Form
    {
        static PopupRecent m_instance;
        static readonly string _recentFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TrackingANPR-CUDA-Installer", "recent.txt");

        public static PopupRecent GetInstance()
        {
            if (m_instance == null)
            {
                m_instance = new PopupRecent();
            }
            return m_instance;
        }

        PopupRecent()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Puts path first in the list of recent install folders, once.
        /// </summary>
        public static void SaveStream(string path)
        {
            List<string> paths = ReadRecent();
            paths.Remove(path);
            paths.Insert(0, path);
            Directory.CreateDirectory(Path.GetDirectoryName(_recentFile));
            File.WriteAllLines(_recentFile, paths);
        }

        static List<string> ReadRecent()
        {
            return File.Exists(_recentFile) ? File.ReadAllLines(_recentFile).ToList() : new List<string>();
        }

        /// <summary>
        /// Shows the recent install folders and gives the chosen one, "" when cancelled.
        /// </summary>
        public string Choose()
        {
            lst_recent.DataSource = ReadRecent();
            if (ShowDialog() != DialogResult.OK || lst_recent.SelectedItem == null)
            {
                return "";
            }
            return (string)lst_recent.SelectedItem;
        }
    }
}
