/*
 * Installs a packaged application for the current user from a Windows Forms window. It extracts an
 * embedded zip, seeds a database and a config file, and creates shortcuts, an uninstall batch
 * script and a per-user uninstall registry entry. Four prerequisites (.NET Framework 4.7.2, Visual
 * C++ 2022 x64, CUDA 12.8, cuDNN 9.8) each have a button whose handler starts a worker thread.
 * That thread downloads the installer, runs it elevated and silent, then re-checks what is
 * installed. Workers report back to the controls through Invoke, and the main install button is
 * enabled only after all four checks pass, with CUDA state cached in _cudaCheckResult.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
using System.Windows.Forms;
using TGMTcs;

namespace Installer
{
    public class Form1 : Form
    {
        /// <summary>
        /// Parent folder the embedded zip is extracted into; m_installDir is this folder plus
        /// m_dirName and a separator, and the text-box handler recomputes it by cutting that
        /// segment back out.
        /// </summary>
        string _systemDir;
        /// <summary>
        /// Folder name the install path must contain; it also names the uninstall registry subkey
        /// and begins that entry's display name.
        /// </summary>
        string m_dirName = "TrackingANPR-CUDA";
        /// <summary>
        /// File name of the installed executable, the target of both shortcuts and of the uninstall
        /// entry's icon.
        /// </summary>
        string m_program = "TrackingANPR-CUDA.exe";
        /// <summary>
        /// Shortcut file name for desktop and Start menu; Uninstall also uses it to find shortcuts
        /// made in an earlier session.
        /// </summary>
        string m_shortcutName = "TrackingANPR-CUDA.lnk";

        /// <summary>
        /// Install folder, built in Form1_Shown with a trailing separator;
        /// CreateUninstallShortcutInPrograms appends file names to it directly, so that separator
        /// is expected.
        /// </summary>
        string m_installDir;
        /// <summary>
        /// Paths returned when Install creates shortcuts, empty otherwise; an empty value drops the
        /// matching del line from Uninstall.bat and makes Uninstall fall back to the standard
        /// folder.
        /// </summary>
        string _shortcutDesktopPath = "";
        string _shortcutStartMenuPath = "";
        /// <summary>
        /// Text appended after the name and version in the uninstall entry's DisplayName.
        /// </summary>
        string m_intro = " - Tìm kiếm khuôn mặt";
        /// <summary>
        /// Last TGMTcuda.Check result, read by IsPrerequisiteInstalled; refreshed in Form1_Shown
        /// only when .NET and VC++ are present, and on the worker threads of InstallCUDA and
        /// InstallCUDNN.
        /// </summary>
        TGMTcuda.CheckResult _cudaCheckResult;
        /// <summary>
        /// Set when CUDA or cuDNN installs and verifies in this session; Install's success dialog
        /// then offers an immediate restart.
        /// </summary>
        bool _needReboot;
        /// <summary>
        /// Time of the last progress report, shared by every DownloadFile call; MinValue lets the
        /// first report through at once.
        /// </summary>
        DateTime _lastUpdate = DateTime.MinValue;

        /// <summary>
        /// Re-entrancy guard: txt_installDir_TextChanged may rewrite the text box itself, which
        /// raises TextChanged again.
        /// </summary>
        bool _updatingInstallPath;

        /// <summary>
        /// Designer container, disposed in Dispose.
        /// </summary>
        private IContainer components = null;
        private Label label2;
        private GroupBox groupBox1;
        private TGMTcontrols.BrowseDir txt_installDir;
        private GroupBox groupBox2;
        private Label label1;
        private TGMTcontrols.DefaultButton btn_installNet;
        private TGMTcontrols.DefaultButton btn_installC;
        private Label label3;
        private GroupBox groupBox3;
        private CheckBox chk_createShortcutDesktop;
        private TGMTcontrols.DefaultButton btn_install;
        private TGMTcontrols.DangerButton btn_uninstall;
        /// <summary>
        /// Spinner shown while Install or Uninstall runs on its worker thread and hidden again by
        /// their Invoke callbacks.
        /// </summary>
        private TGMTcontrols.ProcessingControl circle1;
        private TGMTcontrols.ProcessingControl circleC;
        private TGMTcontrols.ProcessingControl circleNet;
        private Label label4;
        private TGMTcontrols.ProcessingControl processingControl1;
        private Panel panel1;
        private Label label6;
        private PictureBox pictureBox1;
        private Label label5;
        private CheckBox chk_createShortcutStartMenu;
        private GroupBox groupBox4;
        private TGMTcontrols.ProcessingControl circleCUDNN;
        private TGMTcontrols.ProcessingControl circleCUDA;
        private TGMTcontrols.DefaultButton btn_installCUDNN;
        private Label label7;
        private TGMTcontrols.DefaultButton btn_installCUDA;
        private Label label8;
        /// <summary>
        /// Shown only when the install folder already existed at startup; holds the keep/delete
        /// choice for existing data.
        /// </summary>
        private GroupBox groupInstalled;
        private PictureBox pictureBox2;
        private Label label9;
        /// <summary>
        /// Its Checked state decides whether Install replaces db.sqlite3 and config.ini, and
        /// whether btn_install_Click asks for confirmation first.
        /// </summary>
        private RadioButton rd_deleteOldData;
        private RadioButton rd_keepOldData;
        private TGMTcontrols.DefaultButton btn_history;
        /// <summary>
        /// Progress labels for the four prerequisite downloads; the designer's placeholder text is
        /// cleared in Form1_Load.
        /// </summary>
        private Label lbl_CUDA;
        private Label lbl_cuDNN;
        private Label lbl_VC;
        private Label lbl_dotNet;

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs before the form is first shown: blanks the four progress labels so they stay empty
        /// until a download reports, and appends the TGMTutil version to the title.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            lbl_dotNet.Text = lbl_VC.Text = lbl_CUDA.Text = lbl_cuDNN.Text = "";
            this.Text += " " + TGMTutil.GetVersion();
        }

        /// <summary>
        /// Runs once the form is visible: picks the default install folder, detects a previous
        /// install and checks the prerequisites in order.
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e)
        {
            // The default parent is the current user's local application data folder; the folder
            // name is appended by plain concatenation, so <LocalAppData>\ becomes
            // <LocalAppData>\TrackingANPR-CUDA\.
            _systemDir = TGMTutil.CorrectPath(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData));
            m_installDir = _systemDir + (m_dirName + Path.DirectorySeparatorChar);
            // An existing folder counts as a previous install: Uninstall is enabled and the button
            // reads "Reinstall", the exact text btn_install_Click compares against before offering
            // to delete data.
            if (Directory.Exists(m_installDir))
            {
                btn_uninstall.Enabled = true;
                btn_install.Text = "Reinstall";
                rd_deleteOldData.Visible = true;
                rd_keepOldData.Visible = true;
                groupInstalled.Visible = true;
            }
            else
            {
                rd_deleteOldData.Visible = false;
                rd_keepOldData.Visible = false;
                groupInstalled.Visible = false;
                // Created before any install runs, so on a later launch the Directory.Exists test
                // above sees it as an existing install.
                Directory.CreateDirectory(m_installDir);
            }

            // Assigning Text raises txt_installDir_TextChanged, which re-derives m_installDir and
            // _systemDir from it.
            txt_installDir.Text = m_installDir;

            // Checks are nested, so a missing earlier item skips the later ones; with .NET
            // missing, TGMTcuda.Check is not run here. Items that pass show "Reinstall" and a
            // check mark but stay clickable, and btn_install is enabled only when all four pass.
            if (TGMTwindows.IsDotNet472Installed())
            {
                btn_installNet.Text = "Reinstall";
                btn_installNet.Icon = Properties.Resources.check_mark_32;
                if (TGMTwindows.IsVc2022Installed())
                {
                    btn_installC.Text = "Reinstall";
                    btn_installC.Icon = Properties.Resources.check_mark_32;

                    _cudaCheckResult = TGMTcuda.Check();
                    // CUDA counts only when both CudaInstalled and CudaAtLeast12_8 hold; cuDNN
                    // below likewise needs both of its flags.
                    if (_cudaCheckResult.CudaInstalled && _cudaCheckResult.CudaAtLeast12_8)
                    {
                        btn_installCUDA.Text = "Reinstall";
                        btn_installCUDA.Icon = Properties.Resources.check_mark_32;
                        if (_cudaCheckResult.CuDnnInstalled && _cudaCheckResult.CuDnnAtLeast9_8)
                        {
                            btn_installCUDNN.Text = "Reinstall";
                            btn_installCUDNN.Icon = Properties.Resources.check_mark_32;
                            btn_install.Enabled = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the install path ending in the program folder and re-derives the two path fields
        /// from whatever the box holds.
        /// </summary>
        private void txt_installDir_TextChanged(object sender, EventArgs e)
        {
            // Reached by the nested TextChanged that the rewrite below raises; that inner call
            // must not normalise again.
            if (_updatingInstallPath)
            {
                return;
            }

            // Set before writing the box so the nested event returns at once instead of
            // re-entering this handler.
            _updatingInstallPath = true;
            // Contains is a substring test, so a path holding m_dirName anywhere is kept as typed;
            // otherwise the folder name and a separator are appended to the corrected path.
            if (!txt_installDir.Text.Contains(m_dirName))
            {
                txt_installDir.Text = TGMTutil.CorrectPath(txt_installDir.Text) + m_dirName + Path.DirectorySeparatorChar;
            }
            // Cleared before the path fields are derived; the nested event has already returned by
            // this point.
            _updatingInstallPath = false;
            m_installDir = TGMTutil.CorrectPath(txt_installDir.Text);
            // Removing every "TrackingANPR-CUDA\" occurrence yields the extraction parent:
            // D:\Apps\TrackingANPR-CUDA\ gives D:\Apps\.
            _systemDir = m_installDir.Replace(m_dirName + Path.DirectorySeparatorChar, "");
            // Passes the resolved path to PopupRecent, the same class btn_history_Click offers
            // earlier paths from.
            PopupRecent.SaveStream(m_installDir);
        }

        /// <summary>
        /// A null or empty choice leaves the box unchanged; a chosen path goes through the
        /// TextChanged normalising above.
        /// </summary>
        private void btn_history_Click(object sender, EventArgs e)
        {
            string path = PopupRecent.GetInstance().Choose();
            if (string.IsNullOrEmpty(path)) return;
            txt_installDir.Text = path;
        }

        /// <summary>
        /// Opens a fixed web address through the shell's default handler.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            Process.Start("https://selnodex.com");
        }

        /// <summary>
        /// Each prerequisite button shows its spinner and runs the installer on a new thread, so
        /// the blocking download and WaitForExit do not freeze the window.
        /// </summary>
        private void btn_installNet_Click(object sender, EventArgs e)
        {
            circleNet.Visible = true;

            Thread th = new Thread(() =>
            {
                InstallDotNet472();
            });
            th.Start();
        }

        /// <summary>
        /// Same pattern for the Visual C++ runtime.
        /// </summary>
        private void btn_installC_Click(object sender, EventArgs e)
        {
            circleC.Visible = true;

            Thread th = new Thread(() =>
            {
                InstallVCRedist2022();
            });
            th.Start();
        }

        /// <summary>
        /// Clears the previous CUDA progress text before the worker starts reporting.
        /// </summary>
        private void btn_installCUDA_Click(object sender, EventArgs e)
        {
            circleCUDA.Visible = true;
            lbl_CUDA.Text = "";

            Thread th = new Thread(() =>
            {
                InstallCUDA();
            });
            th.Start();
        }

        /// <summary>
        /// Same pattern as the other prerequisite buttons, but an existing cuDNN folder blocks the
        /// install first.
        /// </summary>
        private void btn_installCUDNN_Click(object sender, EventArgs e)
        {
            circleCUDNN.Visible = true;
            lbl_cuDNN.Text = "";

            if (Directory.Exists(@"C:\Program Files\NVIDIA\CUDNN\v9.8\bin\\12.8"))
            {
                // The user is asked to remove the folder, Explorer opens on it, the spinner is
                // hidden and no worker starts.
                MessageBox.Show("Vui lòng xóa folder cuDNN trước khi cài đặt: \n C:\\Program Files\\NVIDIA\\CUDNN\\v9.8\\bin\\12.8", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Process.Start("explorer.exe", @"C:\Program Files\NVIDIA\CUDNN\v9.8\bin\12.8");
                circleCUDNN.Visible = false;
                return;
            }

            Thread th = new Thread(() =>
            {
                InstallCUDNN();
            });
            th.Start();
        }

        /// <summary>
        /// Any answer but Yes cancels; otherwise the spinner shows and Uninstall runs on a worker
        /// thread.
        /// </summary>
        private void btn_uninstall_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Dữ liệu và hình ảnh sẽ bị xóa và không thể phục hồi", "Bạn có muốn gỡ chương trình?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                return;
            }

            circle1.Visible = true;
            Thread th = new Thread(() =>
            {
                Uninstall();
            });
            th.Start();
        }

        private void btn_install_Click(object sender, EventArgs e)
        {
            // Runs on the UI thread before the confirmation below, so it happens even when the
            // user then cancels.
            TGMTcuda.ConfigureEnvironmentPaths();
            // Only a reinstall with "delete data" selected asks; a first install, or keeping data,
            // goes straight on.
            if (btn_install.Text == "Reinstall" && rd_deleteOldData.Checked)
            {
                if (MessageBox.Show("Dữ liệu và hình ảnh sẽ bị xóa và không thể phục hồi.", "Bạn có muốn xóa dữ liệu?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                {
                    return;
                }
            }


            circle1.Visible = true;

            Thread th = new Thread(() =>
            {
                // Install receives the option states as plain bools, read when the worker starts.
                Install(chk_createShortcutDesktop.Checked, chk_createShortcutStartMenu.Checked, rd_deleteOldData.Checked);

            });
            th.Start();
        }

        /// <summary>
        /// Order matters. Files are written first, then shortcuts, then Uninstall.bat, which embeds
        /// the shortcut paths just recorded, then the registry entry pointing at that script. Any
        /// exception shows its message and skips the success update; files already written are left
        /// in place.
        /// </summary>
        private void Install(bool createShortcutDesktop, bool createShortcutStartMenu, bool deleteOldData)
        {
            try
            {
                //Extract installer files
                TGMTzip.ExtractZipFromBytes(Properties.Resources.TrackingANPR_CUDA_zip, _systemDir);

                //write database
                string dbFile = Path.Combine(m_installDir, "db.sqlite3");
                // An existing database is replaced from resources only when deleteOldData is set,
                // otherwise kept; a missing one is always written, so a first install gets the
                // bundled copy.
                if (File.Exists(dbFile))
                {
                    if (deleteOldData)
                    {
                        File.Delete(dbFile);
                        File.WriteAllBytes(dbFile, Properties.Resources.db);
                    }
                }
                else
                {
                    File.WriteAllBytes(dbFile, Properties.Resources.db);
                }

                //write config file
                string configFile = Path.Combine(m_installDir, "config.ini");
                // Same rule for config.ini, written as text: a reinstall that keeps data leaves
                // the existing settings untouched.
                if (File.Exists(configFile))
                {
                    if (deleteOldData)
                    {
                        File.Delete(configFile);
                        File.WriteAllText(configFile, Properties.Resources.config);
                    }
                }
                else
                {
                    File.WriteAllText(configFile, Properties.Resources.config);
                }

                string programPath = Path.Combine(m_installDir, m_program);
                if (createShortcutDesktop)
                {
                    // The returned path is kept so Uninstall.bat and Uninstall delete exactly this
                    // file.
                    _shortcutDesktopPath = TGMTwindows.CreateDesktopShortcut(programPath, m_shortcutName, m_program, null);
                }

                if (createShortcutStartMenu)
                {
                    _shortcutStartMenuPath = TGMTwindows.CreateStartMenuShortcut(programPath, m_shortcutName, m_program, null);
                }

                // Must follow the shortcut steps: the script gets a del line only for a non-empty
                // shortcut path.
                CreateUninstallScript();
                CreateUninstallShortcutInPrograms();
            }
            catch (Exception ex)
            {
                // Program files in use or a failed write: the error is shown and nothing is reported installed.
                Invoke(new Action(() =>
                {
                    circle1.Visible = false;
                    MessageBox.Show("Có lỗi xảy ra khi cài đặt: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }));
                return;
            }
            // Success is reported on the UI thread; the install button is disabled and relabelled
            // until an uninstall re-enables it.
            Invoke(new Action(() =>
            {
                circle1.Visible = false;
                btn_uninstall.Enabled = true;
                btn_install.Enabled = false;
                btn_install.Text = "Installed";
                btn_install.Icon = Properties.Resources.check_mark_32;

                string msg = "Cài đặt chương trình thành công.";
                if (createShortcutDesktop)
                {
                    msg += " Chương trình đã tạo shortcut ở desktop.";
                }

                // Only true after CUDA or cuDNN installed in this session; Yes runs shutdown with
                // /r /t 0, an immediate restart.
                if (_needReboot)
                {
                    msg += " Máy tính cần khởi động lại để áp dụng thay đổi.\r\n\r\nNhấn Yes để khởi động lại ngay.\r\nNhấn No để khởi động lại sau.";

                    if (MessageBox.Show(msg, "Thành công", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        Process.Start("shutdown", "/r /t 0");
                    }
                }
                else
                {
                    MessageBox.Show(msg, "Thành công", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }));
        }

        /// <summary>
        /// Deletes the install folder, then the registry entry, then both shortcuts. An exception
        /// stops the remaining steps and shows its message; DeleteUninstallShortcutInPrograms
        /// catches its own errors, so it never blocks the shortcut deletion.
        /// </summary>
        private void Uninstall()
        {
            try
            {
                if (Directory.Exists(m_installDir))
                {
                    // Recursive, so the database, config and any images go with it, which the
                    // confirmation in btn_uninstall_Click warns about.
                    Directory.Delete(m_installDir, true);
                }

                //Remove registry
                DeleteUninstallShortcutInPrograms();

                //Delete desktop shortcut; in a new session the shortcuts are looked for where they are made
                if (_shortcutDesktopPath == "")
                    _shortcutDesktopPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), m_shortcutName);
                if (_shortcutStartMenuPath == "")
                    _shortcutStartMenuPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Programs), m_shortcutName);
                if (File.Exists(_shortcutDesktopPath))
                {
                    File.Delete(_shortcutDesktopPath);
                }

                //Delete Start menu shortcut
                if (File.Exists(_shortcutStartMenuPath))
                {
                    File.Delete(_shortcutStartMenuPath);
                }
            }
            catch (Exception ex)
            {
                // Program files in use: the error is shown and the program is not reported removed.
                Invoke(new Action(() =>
                {
                    circle1.Visible = false;
                    MessageBox.Show("Có lỗi xảy ra khi gỡ cài đặt: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }));
                return;
            }

            // Install is re-enabled only when IsPrerequisiteInstalled still passes; the
            // "installed" group hides and the button text returns to "Install".
            Invoke(new Action(() =>
            {
                circle1.Visible = false;
                btn_uninstall.Enabled = false;
                btn_uninstall.Text = "Uninstalled";

                // .NET and VC++ are re-queried, but CUDA and cuDNN come from the cached
                // _cudaCheckResult.
                btn_install.Enabled = IsPrerequisiteInstalled();
                btn_install.Icon = null;
                btn_install.Text = "Install";



                groupInstalled.Visible = false;
                MessageBox.Show("Gỡ cài đặt chương trình thành công.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }));
        }

        /// <summary>
        /// Downloads the offline installer to the temp folder, runs it elevated and silent, waits
        /// for it, then judges success by TGMTwindows.IsDotNet472Installed rather than by the exit
        /// code.
        /// </summary>
        public void InstallDotNet472()
        {
            string url = "https://go.microsoft.com/fwlink/?linkid=863265";
            string tempPath = Path.Combine(Path.GetTempPath(), "ndp472.exe");

            try
            {
                // Blocks this worker thread until the download ends; a failed download throws into
                // the catch below.
                DownloadFile(url, tempPath, (received, total, percent) =>
                {
                    this.Invoke(new Action(() =>
                    {
                        btn_installNet.Text = "Downloading...";

                        // TotalBytesToReceive is -1 when the server sends no length, so only the
                        // received size is shown; with a length, 52428800 of 104857600 bytes reads
                        // "50 MB/100 MB (50%)".
                        if (total > 0)
                        {
                            lbl_dotNet.Text = $"{FormatBytes(received)}/{FormatBytes(total)} ({percent}%)";
                        }
                        else
                        {
                            lbl_dotNet.Text = FormatBytes(received);
                        }
                    }));
                });

                // Install .NET silently
                var startInfo = new ProcessStartInfo();
                startInfo.FileName = tempPath;
                startInfo.Arguments = "/q /norestart";
                startInfo.UseShellExecute = true;
                // The runas verb asks for elevation and needs UseShellExecute; declining the
                // prompt makes Process.Start throw, which lands in the catch.
                startInfo.Verb = "runas";

                // The null-conditional covers Process.Start returning null when no new process is
                // started.
                Process.Start(startInfo)?.WaitForExit();

                this.Invoke(new Action(() =>
                {
                    circleNet.Visible = false;
                    // A failed or cancelled installer leaves the runtime missing.
                    if (!TGMTwindows.IsDotNet472Installed())
                    {
                        lbl_dotNet.Text = "";
                        MessageBox.Show("Cài đặt .NET Framework 4.7.2 không thành công.", "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    btn_installNet.Enabled = false;
                    btn_installNet.Text = "Installed";
                    btn_installNet.Icon = Properties.Resources.check_mark_32;
                    // The main install button stays disabled until all four prerequisites pass.
                    if (IsPrerequisiteInstalled())
                    {
                        btn_install.Enabled = true;
                    }
                    MessageBox.Show("Cài đặt .NET Framework 4.7.2 thành công.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }));
            }
            catch (Exception ex)
            {
                // Covers download failures, a declined elevation prompt and an installer that
                // cannot start; the spinner and label reset so the button can be used again.
                this.Invoke(new Action(() =>
                {
                    circleNet.Visible = false;
                    lbl_dotNet.Text = "";
                    MessageBox.Show("Có lỗi xảy ra khi cài đặt .NET Framework 4.7.2: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }));
            }
        }

        /// <summary>
        /// Same flow as InstallDotNet472 for the Visual C++ 2022 x64 runtime, with that installer's
        /// quiet switches, judged by TGMTwindows.IsVc2022Installed.
        /// </summary>
        public void InstallVCRedist2022()
        {
            string url = "https://aka.ms/vs/17/release/vc_redist.x64.exe";
            string tempPath = Path.Combine(Path.GetTempPath(), "vc_redist.x64.exe");

            try
            {
                // Download
                DownloadFile(url, tempPath, (received, total, percent) =>
                {
                    this.Invoke(new Action(() =>
                    {
                        btn_installC.Text = "Downloading...";
                        if (total > 0)
                        {
                            lbl_VC.Text = $"{FormatBytes(received)}/{FormatBytes(total)} ({percent}%)";
                        }
                        else
                        {
                            lbl_VC.Text = FormatBytes(received);
                        }
                    }));
                });

                // Install silently
                var startInfo = new ProcessStartInfo();
                startInfo.FileName = tempPath;
                startInfo.Arguments = "/install /quiet /norestart";
                startInfo.UseShellExecute = true;
                startInfo.Verb = "runas";

                Process.Start(startInfo)?.WaitForExit();

                this.Invoke(new Action(() =>
                {
                    circleC.Visible = false;
                    // A failed or cancelled installer leaves the runtime missing.
                    if (!TGMTwindows.IsVc2022Installed())
                    {
                        lbl_VC.Text = "";
                        MessageBox.Show("Cài đặt Visual C++ 2022 x64 không thành công.", "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    btn_installC.Enabled = false;
                    btn_installC.Text = "Installed";
                    btn_installC.Icon = Properties.Resources.check_mark_32;
                    if (IsPrerequisiteInstalled())
                    {
                        btn_install.Enabled = true;
                    }
                    MessageBox.Show("Cài đặt Visual C++ 2022 x64 thành công.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }));
            }
            catch (Exception ex)
            {
                this.Invoke(new Action(() =>
                {
                    circleC.Visible = false;
                    lbl_VC.Text = "";
                    MessageBox.Show("Có lỗi xảy ra khi cài đặt Visual C++ 2022 x64: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }));
            }
        }

        /// <summary>
        /// Downloads and runs the CUDA 12.8 local installer, then refreshes _cudaCheckResult; a
        /// check that still fails after the installer exits is reported as needing a restart, not
        /// as an error.
        /// </summary>
        public void InstallCUDA()
        {
            string url = "https://developer.download.nvidia.com/compute/cuda/12.8.0/local_installers/cuda_12.8.0_571.96_windows.exe";
            string tempPath = Path.Combine(Path.GetTempPath(), "cuda_12.8.0_571.96_windows.exe");

            try
            {
                DownloadFile(url, tempPath, (received, total, percent) =>
                {
                    this.Invoke(new Action(() =>
                    {
                        btn_installCUDA.Text = "Downloading...";
                        if (total > 0)
                        {
                            lbl_CUDA.Text = $"{FormatBytes(received)}/{FormatBytes(total)} ({percent}%)";
                        }
                        else
                        {
                            lbl_CUDA.Text = FormatBytes(received);
                        }
                    }));
                });

                // Relabels the button once the download is done, before the installer starts.
                this.Invoke(new Action(() =>
                {
                    btn_installCUDA.Text = "Installing...";
                }));

                var process = Process.Start(new ProcessStartInfo
                {
                    FileName = tempPath,
                    Arguments = "/install /quiet /norestart",
                    UseShellExecute = true,
                    Verb = "runas"
                });
                
                // No process started: the spinner, label and button text are reset and the method
                // returns, skipping the temp-file cleanup at the end.
                if (process == null)
                {
                    MessageBox.Show("Không thể khởi chạy bộ cài CUDA.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Invoke(new Action(() =>
                    {
                        circleCUDA.Visible = false;
                        lbl_CUDA.Text = "";
                        btn_installCUDA.Text = "Install CUDA";
                    }));
                    return;
                }

                process.WaitForExit();
                // Re-checked on the worker thread after exit; the callback below reads the
                // refreshed value.
                _cudaCheckResult = TGMTcuda.Check();
                this.Invoke(new Action(() =>
                {
                    circleCUDA.Visible = false;
                    lbl_CUDA.Text = "";

                    if (!_cudaCheckResult.CudaInstalled || !_cudaCheckResult.CudaAtLeast12_8)
                    {
                        MessageBox.Show("Vui lòng restart PC để hoàn tất cài đặt CUDA.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    btn_installCUDA.Enabled = false;
                    btn_installCUDA.Text = "Installed";
                    btn_installCUDA.Icon = Properties.Resources.check_mark_32;
                    // Makes Install's success dialog offer a restart.
                    _needReboot = true;
                    if (IsPrerequisiteInstalled())
                    {
                        btn_install.Enabled = true;
                    }
                    MessageBox.Show("Cài đặt CUDA 12.8 thành công.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }));
            }
            catch (Exception ex)
            {
                this.Invoke(new Action(() =>
                {
                    circleCUDA.Visible = false;
                    lbl_CUDA.Text = "";
                    MessageBox.Show("Có lỗi xảy ra khi cài đặt CUDA: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }));
            }

            // Reached after success, a failed check or a caught exception; deletion errors are
            // ignored, so a locked file stays in the temp folder.
            if (File.Exists(tempPath))
            {
                try { File.Delete(tempPath); } catch { }
            }
        }

        /// <summary>
        /// Refuses to start unless a fresh TGMTcuda.Check passes both CUDA flags; then downloads
        /// and runs the cuDNN 9.8 installer and re-checks.
        /// </summary>
        public void InstallCUDNN()
        {
            string url = "https://developer.download.nvidia.com/compute/cudnn/9.8.0/local_installers/cudnn_9.8.0_windows.exe";
            string tempPath = Path.Combine(Path.GetTempPath(), "cudnn_9.8.0_windows.exe");

            try
            {
                _cudaCheckResult = TGMTcuda.Check();
                // This early return skips the temp-file cleanup at the end; nothing has been
                // downloaded yet.
                if (!_cudaCheckResult.CudaInstalled || !_cudaCheckResult.CudaAtLeast12_8)
                {
                    this.Invoke(new Action(() =>
                    {
                        circleCUDNN.Visible = false;
                        lbl_cuDNN.Text = "";
                        MessageBox.Show("Vui lòng cài đặt CUDA 12.8 trước khi cài cuDNN 9.8.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }));
                    return;
                }

                DownloadFile(url, tempPath, (received, total, percent) =>
                {
                    this.Invoke(new Action(() =>
                    {
                        btn_installCUDNN.Text = "Downloading...";
                        if (total > 0)
                        {
                            lbl_cuDNN.Text = $"{FormatBytes(received)}/{FormatBytes(total)} ({percent}%)";
                        }
                        else
                        {
                            lbl_cuDNN.Text = FormatBytes(received);
                        }
                    }));
                });

                this.Invoke(new Action(() =>
                {
                    btn_installCUDNN.Text = "Installing...";
                }));

                var process = Process.Start(new ProcessStartInfo
                {
                    FileName = tempPath,
                    Arguments = "/install /quiet /norestart",
                    UseShellExecute = true,
                    Verb = "runas"
                });

                if (process == null)
                {
                    MessageBox.Show("Không thể khởi chạy bộ cài cuDNN.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Invoke(new Action(() =>
                    {
                        circleCUDNN.Visible = false;
                        lbl_cuDNN.Text = "";
                        btn_installCUDNN.Text = "Install cuDNN";
                    }));
                    return;
                }

                process.WaitForExit();
                // A non-zero exit code is shown but does not end the method; the final verdict
                // comes from TGMTcuda.Check below.
                if (process.ExitCode != 0)
                {
                    MessageBox.Show("cuDNN installation failed: " +  process.ExitCode, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // Runs after the installer and before the re-check.
                TGMTcuda.ConfigureEnvironmentPaths();

                process.WaitForExit();
                _cudaCheckResult = TGMTcuda.Check();
                this.Invoke(new Action(() =>
                {
                    circleCUDNN.Visible = false;
                    lbl_cuDNN.Text = "";

                    // Either cuDNN flag failing is reported as needing a restart, not as an error.
                    if (!_cudaCheckResult.CuDnnInstalled || !_cudaCheckResult.CuDnnAtLeast9_8)
                    {
                        MessageBox.Show("Vui lòng restart PC để hoàn tất cài đặt cuDNN.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    btn_installCUDNN.Enabled = false;
                    btn_installCUDNN.Text = "Installed";
                    btn_installCUDNN.Icon = Properties.Resources.check_mark_32;
                    _needReboot = true;
                    if (IsPrerequisiteInstalled())
                    {
                        btn_install.Enabled = true;
                    }
                    MessageBox.Show("Cài đặt cuDNN 9.8 thành công.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }));
            }
            catch (Exception ex)
            {
                this.Invoke(new Action(() =>
                {
                    circleCUDNN.Visible = false;
                    lbl_cuDNN.Text = "";
                    MessageBox.Show("Có lỗi xảy ra khi cài đặt cuDNN: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }));
            }

            // Same cleanup as InstallCUDA; the two early returns above skip it.
            if (File.Exists(tempPath))
            {
                try { File.Delete(tempPath); } catch { }
            }
        }

    



    /// <summary>
    /// Writes the per-user uninstall entry under HKCU, which Windows lists among installed apps;
    /// CreateSubKey opens an existing key or creates it, so a reinstall overwrites the values.
    /// UninstallString points at the Uninstall.bat that CreateUninstallScript writes.
    /// </summary>
    private void CreateUninstallShortcutInPrograms()
        {
            RegistryKey registry = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\" + m_dirName);
            registry.SetValue("DisplayName", m_dirName + " " + TGMTutil.GetVersion() + m_intro);
            registry.SetValue("UninstallString", m_installDir + "\\Uninstall.bat");
            registry.SetValue("DisplayIcon", m_installDir + m_program);
            registry.SetValue("Publisher", "AlroLor Solution");
            registry.SetValue("DisplayVersion", TGMTutil.GetVersion());
            registry.Close();
        }

        /// <summary>
        /// Removes the entry written above; registry key names are case-insensitive, so "Software"
        /// matches "SOFTWARE".
        /// </summary>
        private void DeleteUninstallShortcutInPrograms()
        {
            string uninstallKeyPath = @"Software\Microsoft\Windows\CurrentVersion\Uninstall";

            try
            {
                using (RegistryKey uninstallKey = Registry.CurrentUser.OpenSubKey(uninstallKeyPath, true))
                {
                    if (uninstallKey != null)
                    {
                        // With false, a missing subkey is not an error; other errors go only to
                        // the console, so Uninstall carries on either way.
                        uninstallKey.DeleteSubKeyTree(m_dirName, false);
                        Console.WriteLine("✅ Registry key deleted successfully.");
                    }
                    else
                    {
                        Console.WriteLine("⚠️ Parent key not found.");
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("❌ Error deleting registry key: " + ex.Message);
            }
        }

        /// <summary>
        /// Writes Uninstall.bat into the install folder. After a one-second pause it deletes the
        /// registry entry, any shortcuts recorded this session, and the install folder recursively.
        /// Empty strings in the array become blank lines. A write failure is only logged, so
        /// Install still reports success.
        /// </summary>
        private void CreateUninstallScript()
        {
            string path = Path.Combine(m_installDir, "Uninstall.bat");
            string[] lines =
            {
                "@echo off",
                "echo Uninstalling " + m_dirName,
                "",

                "timeout /t 1 >nul",

                "",
                "reg delete \"HKCU\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\" + m_dirName + "\" /f",
                _shortcutDesktopPath==""? "" : ("del \"" + _shortcutDesktopPath + "\" /f >nul 2>&1"),
                _shortcutStartMenuPath==""? "" : ("del \"" + _shortcutStartMenuPath + "\" /f >nul 2>&1"),
                "rmdir /s /q \"" + m_installDir,
                "echo Done.",
            };

            try
            {
                // WriteAllLines replaces a script left by an earlier install.
                File.WriteAllLines(path, lines);
                Console.WriteLine("✅ Uninstall.bat created successfully at:");
                Console.WriteLine(path);
            }
            catch (Exception ex)
            {
                Console.WriteLine("❌ Error creating uninstall file: " + ex.Message);
            }
        }

        /// <summary>
        /// Returns false at the first missing item in the order .NET, VC++, CUDA, cuDNN; only the
        /// first two are queried live, the GPU items come from _cudaCheckResult.
        /// </summary>
        private bool IsPrerequisiteInstalled()
        {
            if (!TGMTwindows.IsDotNet472Installed())
            {
                return false;
            }

            if (!TGMTwindows.IsVc2022Installed())
            {
                return false;
            }

            if (!_cudaCheckResult.CudaInstalled || !_cudaCheckResult.CudaAtLeast12_8)
            {
                return false;
            }

            if (!_cudaCheckResult.CuDnnInstalled || !_cudaCheckResult.CuDnnAtLeast9_8)
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Divides by 1024 until the value is below 1024 or the unit is TB, printing at most two
        /// decimals: 1572864 gives 1536 then 1.5, "1.5 MB"; 500 stays "500 B".
        /// </summary>
        private static string FormatBytes(long bytes)
        {
            string[] suffix = { "B", "KB", "MB", "GB", "TB" };
            double d = bytes;
            int i = 0;
            while (d >= 1024 && i < suffix.Length - 1)
            {
                d /= 1024;
                i++;
            }
            return $"{d:0.##} {suffix[i]}";
        }

        /// <summary>
        /// Turns WebClient's event-based download into a blocking call: the completion handler
        /// stores any error and sets the event, and the error is rethrown on the calling thread.
        /// Call it only from a worker thread: WebClient raises its events through the caller's
        /// synchronization context, so on the UI thread WaitOne would block the thread the
        /// completion must run on.
        /// </summary>
        private void DownloadFile(string url, string outputPath, Action<long, long, int> onProgress)
        {
            using (WebClient wc = new WebClient())
            {
                Exception downloadError = null;
                using (var done = new ManualResetEvent(false))
                {
                    wc.DownloadProgressChanged += (s, e) =>
                    {
                        // Throttles progress to one report per second, so the last update before
                        // completion may be skipped.
                        if ((DateTime.Now - _lastUpdate).TotalMilliseconds > 1000)
                        {
                            onProgress?.Invoke(e.BytesReceived, e.TotalBytesToReceive, e.ProgressPercentage);
                            _lastUpdate = DateTime.Now;
                        }
                    };

                    wc.DownloadFileCompleted += (s, e) =>
                    {
                        // e.Error is null on success; it is stored before Set so the waiting
                        // thread sees it.
                        downloadError = e.Error;
                        done.Set();
                    };

                    wc.DownloadFileAsync(new Uri(url), outputPath);
                    done.WaitOne();

                    if (downloadError != null)
                    {
                        // The rethrown exception reaches the caller's catch, which shows its
                        // message.
                        throw downloadError;
                    }
                }
            }
        }

        /// <summary>
        /// Releases the designer's component container, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout. Top-docked groups stack in reverse add order, so panel1,
        /// added last, sits at the top. btn_install and btn_uninstall start disabled, spinners
        /// start hidden, both shortcut boxes are checked and "keep data" is selected.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            label2 = new Label();
            groupBox1 = new GroupBox();
            groupBox2 = new GroupBox();
            label3 = new Label();
            label1 = new Label();
            groupBox3 = new GroupBox();
            chk_createShortcutStartMenu = new CheckBox();
            chk_createShortcutDesktop = new CheckBox();
            label4 = new Label();
            panel1 = new Panel();
            label6 = new Label();
            pictureBox1 = new PictureBox();
            label5 = new Label();
            groupBox4 = new GroupBox();
            lbl_cuDNN = new Label();
            lbl_CUDA = new Label();
            label7 = new Label();
            label8 = new Label();
            groupInstalled = new GroupBox();
            pictureBox2 = new PictureBox();
            label9 = new Label();
            rd_deleteOldData = new RadioButton();
            rd_keepOldData = new RadioButton();
            lbl_dotNet = new Label();
            lbl_VC = new Label();
            circleCUDNN = new TGMTcontrols.ProcessingControl();
            circleCUDA = new TGMTcontrols.ProcessingControl();
            btn_installCUDNN = new TGMTcontrols.DefaultButton();
            btn_installCUDA = new TGMTcontrols.DefaultButton();
            processingControl1 = new TGMTcontrols.ProcessingControl();
            circle1 = new TGMTcontrols.ProcessingControl();
            btn_uninstall = new TGMTcontrols.DangerButton();
            btn_install = new TGMTcontrols.DefaultButton();
            circleC = new TGMTcontrols.ProcessingControl();
            circleNet = new TGMTcontrols.ProcessingControl();
            btn_installC = new TGMTcontrols.DefaultButton();
            btn_installNet = new TGMTcontrols.DefaultButton();
            btn_history = new TGMTcontrols.DefaultButton();
            txt_installDir = new TGMTcontrols.BrowseDir();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox3.SuspendLayout();
            panel1.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            groupBox4.SuspendLayout();
            groupInstalled.SuspendLayout();
            ((ISupportInitialize)pictureBox2).BeginInit();
            SuspendLayout();
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.ForeColor = Color.White;
            label2.Location = new Point(15, 26);
            label2.Name = "label2";
            label2.Size = new Size(117, 21);
            label2.TabIndex = 3;
            label2.Text = "Install directory";
            // 
            // groupBox1
            // 
            groupBox1.BackColor = Color.Transparent;
            groupBox1.Controls.Add(btn_history);
            groupBox1.Controls.Add(txt_installDir);
            groupBox1.Controls.Add(label2);
            groupBox1.Dock = DockStyle.Top;
            groupBox1.Location = new Point(0, 83);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(687, 67);
            groupBox1.TabIndex = 4;
            groupBox1.TabStop = false;
            // 
            // txt_installDir
            // 
            txt_installDir.BackColor = Color.Transparent;
            txt_installDir.BackgroundColor = Color.White;
            txt_installDir.BorderColor = Color.Red;
            txt_installDir.Font = new Font("Segoe UI", 12F);
            txt_installDir.ForeColor = SystemColors.WindowText;
            txt_installDir.Location = new Point(138, 22);
            txt_installDir.Name = "txt_installDir";
            txt_installDir.Padding = new Padding(5);
            txt_installDir.Size = new Size(494, 30);
            txt_installDir.TabIndex = 4;
            txt_installDir.TextChanged += txt_installDir_TextChanged;
            // 
            // groupBox2
            // 
            groupBox2.BackColor = Color.Transparent;
            groupBox2.Controls.Add(lbl_VC);
            groupBox2.Controls.Add(lbl_dotNet);
            groupBox2.Controls.Add(circleC);
            groupBox2.Controls.Add(circleNet);
            groupBox2.Controls.Add(btn_installC);
            groupBox2.Controls.Add(label3);
            groupBox2.Controls.Add(btn_installNet);
            groupBox2.Controls.Add(label1);
            groupBox2.Dock = DockStyle.Top;
            groupBox2.Location = new Point(0, 150);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(687, 136);
            groupBox2.TabIndex = 5;
            groupBox2.TabStop = false;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = Color.Transparent;
            label3.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label3.ForeColor = Color.White;
            label3.Location = new Point(15, 86);
            label3.Name = "label3";
            label3.Size = new Size(111, 21);
            label3.TabIndex = 5;
            label3.Text = "C++ 2022 x64";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.White;
            label1.Location = new Point(15, 34);
            label1.Name = "label1";
            label1.Size = new Size(158, 21);
            label1.TabIndex = 3;
            label1.Text = ".NET framework 4.7.2";
            // 
            // groupBox3
            // 
            groupBox3.BackColor = Color.Transparent;
            groupBox3.Controls.Add(chk_createShortcutStartMenu);
            groupBox3.Controls.Add(chk_createShortcutDesktop);
            groupBox3.Dock = DockStyle.Top;
            groupBox3.Location = new Point(0, 422);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(687, 65);
            groupBox3.TabIndex = 6;
            groupBox3.TabStop = false;
            // 
            // chk_createShortcutStartMenu
            // 
            chk_createShortcutStartMenu.AutoSize = true;
            chk_createShortcutStartMenu.Checked = true;
            chk_createShortcutStartMenu.CheckState = CheckState.Checked;
            chk_createShortcutStartMenu.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chk_createShortcutStartMenu.ForeColor = Color.White;
            chk_createShortcutStartMenu.Location = new Point(258, 23);
            chk_createShortcutStartMenu.Name = "chk_createShortcutStartMenu";
            chk_createShortcutStartMenu.Size = new Size(215, 25);
            chk_createShortcutStartMenu.TabIndex = 16;
            chk_createShortcutStartMenu.Text = "Create Start menu shortcut";
            chk_createShortcutStartMenu.UseVisualStyleBackColor = true;
            // 
            // chk_createShortcutDesktop
            // 
            chk_createShortcutDesktop.AutoSize = true;
            chk_createShortcutDesktop.Checked = true;
            chk_createShortcutDesktop.CheckState = CheckState.Checked;
            chk_createShortcutDesktop.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chk_createShortcutDesktop.ForeColor = Color.White;
            chk_createShortcutDesktop.Location = new Point(21, 23);
            chk_createShortcutDesktop.Name = "chk_createShortcutDesktop";
            chk_createShortcutDesktop.Size = new Size(194, 25);
            chk_createShortcutDesktop.TabIndex = 0;
            chk_createShortcutDesktop.Text = "Create desktop shortcut";
            chk_createShortcutDesktop.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = Color.Transparent;
            label4.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label4.ForeColor = Color.White;
            label4.Location = new Point(12, 13);
            label4.Name = "label4";
            label4.Size = new Size(0, 21);
            label4.TabIndex = 10;
            // 
            // panel1
            // 
            panel1.BackColor = Color.Transparent;
            panel1.Controls.Add(label6);
            panel1.Controls.Add(pictureBox1);
            panel1.Controls.Add(label5);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(687, 83);
            panel1.TabIndex = 15;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = Color.Transparent;
            label6.Font = new Font("Segoe UI", 12F, FontStyle.Bold | FontStyle.Italic);
            label6.ForeColor = Color.White;
            label6.Location = new Point(23, 50);
            label6.Name = "label6";
            label6.Size = new Size(424, 21);
            label6.TabIndex = 16;
            label6.Text = "Install Auto Number Plate Recognition (CUDA) program";
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = Color.Transparent;
            pictureBox1.Image = Properties.Resources.about_24;
            pictureBox1.Location = new Point(637, 11);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(26, 26);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 15;
            pictureBox1.TabStop = false;
            pictureBox1.Click += pictureBox1_Click;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = Color.Transparent;
            label5.Font = new Font("Segoe UI", 14F, FontStyle.Bold | FontStyle.Italic);
            label5.ForeColor = Color.White;
            label5.Location = new Point(23, 16);
            label5.Name = "label5";
            label5.Size = new Size(498, 25);
            label5.TabIndex = 14;
            label5.Text = "Cài đặt chương trình nhận diện biển số tự động (CUDA)";
            // 
            // groupBox4
            // 
            groupBox4.BackColor = Color.Transparent;
            groupBox4.Controls.Add(lbl_cuDNN);
            groupBox4.Controls.Add(lbl_CUDA);
            groupBox4.Controls.Add(circleCUDNN);
            groupBox4.Controls.Add(circleCUDA);
            groupBox4.Controls.Add(btn_installCUDNN);
            groupBox4.Controls.Add(label7);
            groupBox4.Controls.Add(btn_installCUDA);
            groupBox4.Controls.Add(label8);
            groupBox4.Dock = DockStyle.Top;
            groupBox4.Location = new Point(0, 286);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(687, 136);
            groupBox4.TabIndex = 16;
            groupBox4.TabStop = false;
            // 
            // lbl_cuDNN
            // 
            lbl_cuDNN.AutoSize = true;
            lbl_cuDNN.BackColor = Color.Transparent;
            lbl_cuDNN.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lbl_cuDNN.ForeColor = Color.White;
            lbl_cuDNN.Location = new Point(412, 89);
            lbl_cuDNN.Name = "lbl_cuDNN";
            lbl_cuDNN.Size = new Size(71, 21);
            lbl_cuDNN.TabIndex = 10;
            lbl_cuDNN.Text = "Progress";
            // 
            // lbl_CUDA
            // 
            lbl_CUDA.AutoSize = true;
            lbl_CUDA.BackColor = Color.Transparent;
            lbl_CUDA.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lbl_CUDA.ForeColor = Color.White;
            lbl_CUDA.Location = new Point(412, 36);
            lbl_CUDA.Name = "lbl_CUDA";
            lbl_CUDA.Size = new Size(71, 21);
            lbl_CUDA.TabIndex = 9;
            lbl_CUDA.Text = "Progress";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.BackColor = Color.Transparent;
            label7.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label7.ForeColor = Color.White;
            label7.Location = new Point(15, 86);
            label7.Name = "label7";
            label7.Size = new Size(91, 21);
            label7.TabIndex = 5;
            label7.Text = "CUDNN 9.8";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.BackColor = Color.Transparent;
            label8.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label8.ForeColor = Color.White;
            label8.Location = new Point(15, 34);
            label8.Name = "label8";
            label8.Size = new Size(86, 21);
            label8.TabIndex = 3;
            label8.Text = "CUDA 12.8";
            // 
            // groupInstalled
            // 
            groupInstalled.BackColor = Color.Transparent;
            groupInstalled.Controls.Add(pictureBox2);
            groupInstalled.Controls.Add(label9);
            groupInstalled.Controls.Add(rd_deleteOldData);
            groupInstalled.Controls.Add(rd_keepOldData);
            groupInstalled.Dock = DockStyle.Top;
            groupInstalled.Location = new Point(0, 487);
            groupInstalled.Name = "groupInstalled";
            groupInstalled.Size = new Size(687, 77);
            groupInstalled.TabIndex = 17;
            groupInstalled.TabStop = false;
            // 
            // pictureBox2
            // 
            pictureBox2.BackColor = Color.Transparent;
            pictureBox2.Image = Properties.Resources.warning_32;
            pictureBox2.Location = new Point(22, 11);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(26, 26);
            pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox2.TabIndex = 13;
            pictureBox2.TabStop = false;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.BackColor = Color.Transparent;
            label9.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            label9.ForeColor = Color.White;
            label9.Location = new Point(51, 10);
            label9.Name = "label9";
            label9.Size = new Size(219, 21);
            label9.TabIndex = 4;
            label9.Text = "Chương trình đã được cài đặt";
            // 
            // rd_deleteOldData
            // 
            rd_deleteOldData.AutoSize = true;
            rd_deleteOldData.Font = new Font("Segoe UI", 12F);
            rd_deleteOldData.ForeColor = Color.White;
            rd_deleteOldData.Location = new Point(279, 42);
            rd_deleteOldData.Name = "rd_deleteOldData";
            rd_deleteOldData.Size = new Size(190, 25);
            rd_deleteOldData.TabIndex = 2;
            rd_deleteOldData.Text = "Xóa dữ liệu và hình ảnh";
            rd_deleteOldData.UseVisualStyleBackColor = true;
            // 
            // rd_keepOldData
            // 
            rd_keepOldData.AutoSize = true;
            rd_keepOldData.Checked = true;
            rd_keepOldData.Font = new Font("Segoe UI", 12F);
            rd_keepOldData.ForeColor = Color.White;
            rd_keepOldData.Location = new Point(22, 42);
            rd_keepOldData.Name = "rd_keepOldData";
            rd_keepOldData.Size = new Size(244, 25);
            rd_keepOldData.TabIndex = 1;
            rd_keepOldData.TabStop = true;
            rd_keepOldData.Text = "Giữ nguyên dữ liệu và hình ảnh";
            rd_keepOldData.UseVisualStyleBackColor = true;
            // 
            // lbl_dotNet
            // 
            lbl_dotNet.AutoSize = true;
            lbl_dotNet.BackColor = Color.Transparent;
            lbl_dotNet.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lbl_dotNet.ForeColor = Color.White;
            lbl_dotNet.Location = new Point(412, 31);
            lbl_dotNet.Name = "lbl_dotNet";
            lbl_dotNet.Size = new Size(71, 21);
            lbl_dotNet.TabIndex = 10;
            lbl_dotNet.Text = "Progress";
            // 
            // lbl_VC
            // 
            lbl_VC.AutoSize = true;
            lbl_VC.BackColor = Color.Transparent;
            lbl_VC.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lbl_VC.ForeColor = Color.White;
            lbl_VC.Location = new Point(412, 83);
            lbl_VC.Name = "lbl_VC";
            lbl_VC.Size = new Size(71, 21);
            lbl_VC.TabIndex = 11;
            lbl_VC.Text = "Progress";
            // 
            // circleCUDNN
            // 
            circleCUDNN.BackColor = Color.Transparent;
            circleCUDNN.IndexColor = Color.DeepSkyBlue;
            circleCUDNN.Interval = 50;
            circleCUDNN.Location = new Point(369, 81);
            circleCUDNN.Name = "circleCUDNN";
            circleCUDNN.NCircle = 8;
            circleCUDNN.Others = Color.LightGray;
            circleCUDNN.Radius = 3;
            circleCUDNN.Size = new Size(32, 32);
            circleCUDNN.TabIndex = 8;
            circleCUDNN.Text = "processingControl2";
            circleCUDNN.Visible = false;
            // 
            // circleCUDA
            // 
            circleCUDA.BackColor = Color.Transparent;
            circleCUDA.IndexColor = Color.DeepSkyBlue;
            circleCUDA.Interval = 50;
            circleCUDA.Location = new Point(369, 30);
            circleCUDA.Name = "circleCUDA";
            circleCUDA.NCircle = 8;
            circleCUDA.Others = Color.LightGray;
            circleCUDA.Radius = 3;
            circleCUDA.Size = new Size(32, 32);
            circleCUDA.TabIndex = 7;
            circleCUDA.Text = "processingControl1";
            circleCUDA.Visible = false;
            // 
            // btn_installCUDNN
            // 
            btn_installCUDNN.Active1 = Color.DodgerBlue;
            btn_installCUDNN.Active2 = Color.DeepSkyBlue;
            btn_installCUDNN.BackColor = Color.Transparent;
            btn_installCUDNN.DialogResult = DialogResult.OK;
            btn_installCUDNN.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            btn_installCUDNN.ForeColor = Color.White;
            btn_installCUDNN.Icon = null;
            btn_installCUDNN.ImageLocation = new Point(0, 0);
            btn_installCUDNN.ImageSize = new Size(24, 24);
            btn_installCUDNN.Inactive1 = Color.DeepSkyBlue;
            btn_installCUDNN.Inactive2 = Color.DodgerBlue;
            btn_installCUDNN.Location = new Point(200, 80);
            btn_installCUDNN.Name = "btn_installCUDNN";
            btn_installCUDNN.Radius = 6;
            btn_installCUDNN.Size = new Size(150, 36);
            btn_installCUDNN.Stroke = 0;
            btn_installCUDNN.StrokeColor = Color.Gray;
            btn_installCUDNN.TabIndex = 6;
            btn_installCUDNN.Text = "Install";
            btn_installCUDNN.Transparency = false;
            btn_installCUDNN.Click += btn_installCUDNN_Click;
            // 
            // btn_installCUDA
            // 
            btn_installCUDA.Active1 = Color.DodgerBlue;
            btn_installCUDA.Active2 = Color.DeepSkyBlue;
            btn_installCUDA.BackColor = Color.Transparent;
            btn_installCUDA.DialogResult = DialogResult.OK;
            btn_installCUDA.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            btn_installCUDA.ForeColor = Color.White;
            btn_installCUDA.Icon = null;
            btn_installCUDA.ImageLocation = new Point(0, 0);
            btn_installCUDA.ImageSize = new Size(24, 24);
            btn_installCUDA.Inactive1 = Color.DeepSkyBlue;
            btn_installCUDA.Inactive2 = Color.DodgerBlue;
            btn_installCUDA.Location = new Point(200, 29);
            btn_installCUDA.Name = "btn_installCUDA";
            btn_installCUDA.Radius = 6;
            btn_installCUDA.Size = new Size(150, 36);
            btn_installCUDA.Stroke = 0;
            btn_installCUDA.StrokeColor = Color.Gray;
            btn_installCUDA.TabIndex = 4;
            btn_installCUDA.Text = "Install";
            btn_installCUDA.Transparency = false;
            btn_installCUDA.Click += btn_installCUDA_Click;
            // 
            // processingControl1
            // 
            processingControl1.BackColor = Color.Transparent;
            processingControl1.IndexColor = Color.DeepSkyBlue;
            processingControl1.Interval = 50;
            processingControl1.Location = new Point(453, 576);
            processingControl1.Name = "processingControl1";
            processingControl1.NCircle = 8;
            processingControl1.Others = Color.LightGray;
            processingControl1.Radius = 5;
            processingControl1.Size = new Size(48, 51);
            processingControl1.TabIndex = 9;
            processingControl1.Text = "processingControl1";
            processingControl1.Visible = false;
            // 
            // circle1
            // 
            circle1.BackColor = Color.Transparent;
            circle1.IndexColor = Color.DeepSkyBlue;
            circle1.Interval = 50;
            circle1.Location = new Point(453, 576);
            circle1.Name = "circle1";
            circle1.NCircle = 8;
            circle1.Others = Color.LightGray;
            circle1.Radius = 5;
            circle1.Size = new Size(48, 51);
            circle1.TabIndex = 9;
            circle1.Text = "processingControl1";
            circle1.Visible = false;
            // 
            // btn_uninstall
            // 
            btn_uninstall.Active1 = Color.FromArgb(255, 128, 128);
            btn_uninstall.Active2 = Color.FromArgb(192, 0, 0);
            btn_uninstall.BackColor = Color.Transparent;
            btn_uninstall.DialogResult = DialogResult.OK;
            btn_uninstall.Enabled = false;
            btn_uninstall.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            btn_uninstall.ForeColor = Color.White;
            btn_uninstall.Icon = null;
            btn_uninstall.ImageLocation = new Point(0, 0);
            btn_uninstall.ImageSize = new Size(0, 0);
            btn_uninstall.Inactive1 = Color.FromArgb(255, 192, 192);
            btn_uninstall.Inactive2 = Color.Red;
            btn_uninstall.Location = new Point(187, 576);
            btn_uninstall.Name = "btn_uninstall";
            btn_uninstall.Radius = 6;
            btn_uninstall.Size = new Size(123, 51);
            btn_uninstall.Stroke = 0;
            btn_uninstall.StrokeColor = Color.Gray;
            btn_uninstall.TabIndex = 8;
            btn_uninstall.Text = "Uninstall";
            btn_uninstall.Transparency = false;
            btn_uninstall.Click += btn_uninstall_Click;
            // 
            // btn_install
            // 
            btn_install.Active1 = Color.DodgerBlue;
            btn_install.Active2 = Color.DeepSkyBlue;
            btn_install.BackColor = Color.Transparent;
            btn_install.DialogResult = DialogResult.OK;
            btn_install.Enabled = false;
            btn_install.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            btn_install.ForeColor = Color.White;
            btn_install.Icon = null;
            btn_install.ImageLocation = new Point(0, 0);
            btn_install.ImageSize = new Size(32, 32);
            btn_install.Inactive1 = Color.DeepSkyBlue;
            btn_install.Inactive2 = Color.DodgerBlue;
            btn_install.Location = new Point(324, 576);
            btn_install.Name = "btn_install";
            btn_install.Radius = 6;
            btn_install.Size = new Size(123, 51);
            btn_install.Stroke = 0;
            btn_install.StrokeColor = Color.Gray;
            btn_install.TabIndex = 7;
            btn_install.Text = "Install";
            btn_install.Transparency = false;
            btn_install.Click += btn_install_Click;
            // 
            // circleC
            // 
            circleC.BackColor = Color.Transparent;
            circleC.IndexColor = Color.DeepSkyBlue;
            circleC.Interval = 50;
            circleC.Location = new Point(369, 76);
            circleC.Name = "circleC";
            circleC.NCircle = 8;
            circleC.Others = Color.LightGray;
            circleC.Radius = 3;
            circleC.Size = new Size(32, 32);
            circleC.TabIndex = 8;
            circleC.Text = "processingControl2";
            circleC.Visible = false;
            // 
            // circleNet
            // 
            circleNet.BackColor = Color.Transparent;
            circleNet.IndexColor = Color.DeepSkyBlue;
            circleNet.Interval = 50;
            circleNet.Location = new Point(369, 25);
            circleNet.Name = "circleNet";
            circleNet.NCircle = 8;
            circleNet.Others = Color.LightGray;
            circleNet.Radius = 3;
            circleNet.Size = new Size(32, 32);
            circleNet.TabIndex = 7;
            circleNet.Text = "processingControl1";
            circleNet.Visible = false;
            // 
            // btn_installC
            // 
            btn_installC.Active1 = Color.DodgerBlue;
            btn_installC.Active2 = Color.DeepSkyBlue;
            btn_installC.BackColor = Color.Transparent;
            btn_installC.DialogResult = DialogResult.OK;
            btn_installC.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            btn_installC.ForeColor = Color.White;
            btn_installC.Icon = null;
            btn_installC.ImageLocation = new Point(0, 0);
            btn_installC.ImageSize = new Size(24, 24);
            btn_installC.Inactive1 = Color.DeepSkyBlue;
            btn_installC.Inactive2 = Color.DodgerBlue;
            btn_installC.Location = new Point(200, 75);
            btn_installC.Name = "btn_installC";
            btn_installC.Radius = 6;
            btn_installC.Size = new Size(150, 36);
            btn_installC.Stroke = 0;
            btn_installC.StrokeColor = Color.Gray;
            btn_installC.TabIndex = 6;
            btn_installC.Text = "Install";
            btn_installC.Transparency = false;
            btn_installC.Click += btn_installC_Click;
            // 
            // btn_installNet
            // 
            btn_installNet.Active1 = Color.DodgerBlue;
            btn_installNet.Active2 = Color.DeepSkyBlue;
            btn_installNet.BackColor = Color.Transparent;
            btn_installNet.DialogResult = DialogResult.OK;
            btn_installNet.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            btn_installNet.ForeColor = Color.White;
            btn_installNet.Icon = null;
            btn_installNet.ImageLocation = new Point(0, 0);
            btn_installNet.ImageSize = new Size(24, 24);
            btn_installNet.Inactive1 = Color.DeepSkyBlue;
            btn_installNet.Inactive2 = Color.DodgerBlue;
            btn_installNet.Location = new Point(200, 24);
            btn_installNet.Name = "btn_installNet";
            btn_installNet.Radius = 6;
            btn_installNet.Size = new Size(150, 36);
            btn_installNet.Stroke = 0;
            btn_installNet.StrokeColor = Color.Gray;
            btn_installNet.TabIndex = 4;
            btn_installNet.Text = "Install";
            btn_installNet.Transparency = false;
            btn_installNet.Click += btn_installNet_Click;
            // 
            // btn_history
            // 
            btn_history.Active1 = Color.DodgerBlue;
            btn_history.Active2 = Color.DeepSkyBlue;
            btn_history.BackColor = Color.Transparent;
            btn_history.DialogResult = DialogResult.OK;
            btn_history.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            btn_history.ForeColor = Color.White;
            btn_history.Icon = Properties.Resources.history_32;
            btn_history.ImageLocation = new Point(0, 0);
            btn_history.ImageSize = new Size(22, 22);
            btn_history.Inactive1 = Color.Empty;
            btn_history.Inactive2 = Color.Empty;
            btn_history.Location = new Point(637, 22);
            btn_history.Name = "btn_history";
            btn_history.Radius = 6;
            btn_history.Size = new Size(30, 30);
            btn_history.Stroke = 0;
            btn_history.StrokeColor = Color.Gray;
            btn_history.TabIndex = 5;
            btn_history.Transparency = false;
            btn_history.Click += btn_history_Click;
            // 
            // Form1
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            BackgroundImage = Properties.Resources.bg4;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(687, 641);
            Controls.Add(groupInstalled);
            Controls.Add(groupBox3);
            Controls.Add(groupBox4);
            Controls.Add(processingControl1);
            Controls.Add(label4);
            Controls.Add(circle1);
            Controls.Add(btn_uninstall);
            Controls.Add(btn_install);
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            Controls.Add(panel1);
            DoubleBuffered = true;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form1";
            Text = "TrackingANPR-CUDA Installer";
            Load += Form1_Load;
            Shown += Form1_Shown;
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((ISupportInitialize)pictureBox1).EndInit();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            groupInstalled.ResumeLayout(false);
            groupInstalled.PerformLayout();
            ((ISupportInitialize)pictureBox2).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
