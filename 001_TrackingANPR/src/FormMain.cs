/*
 * Runs the main window of a plate-recognition tracker. It reads settings from the ini store into
 * Program's static fields, loads the SQLite database on a BackgroundWorker, and only after that
 * succeeds starts the timers and the camera panels. Camera panels report each read through
 * AddItem, which saves the frame and plate images under Program.saveDir, builds an entry or exit
 * Session, updates the Plate record and adds a result card to the hosted WPF list. IsPlateExist
 * and timerHouseKeeper share _existPlates, a list of recent reads used to drop repeats.
 * Program.cameras, Program.ways and the enableCameraN flags are indexed 0 to 8 in the same order,
 * so LoadConfiguration must fill them before anything indexes them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using TGMTcontrols;
using TGMTcs;
using TrackingANPR.SQL;
using TrackingANPR.UC;
using RapidFuzz.Net;

namespace TrackingANPR
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Backing field for GetInstance; it stays null until the first call creates the form.
        /// </summary>
        private static FormMain m_instance;
        /// <summary>
        /// Reads added since start or since the last midnight reset; AddItem increments it and
        /// shows it in lbl_count, and both the directory and housekeeper timers set it back to zero
        /// at 00:00.
        /// </summary>
        int _count;
        /// <summary>
        /// Set at the end of FormMain_Load, right after the loader starts rather than after it
        /// finishes, so SizeChanged events during InitializeComponent and before Load do not run
        /// the layout.
        /// </summary>
        bool _inited = false;
        /// <summary>
        /// Result list hosted in panelResult; search, highlight, trimming and card insertion all go
        /// through it.
        /// </summary>
        UC.WpfResultList _wpfResultList;
        /// <summary>
        /// Created on a pool thread in ShowHardwareUsage, which starts timerResource only
        /// afterwards, so the first tick finds it set.
        /// </summary>
        PerformanceCounter _cpuCounter;


        public FormMain()
        {
            // The designer code must run first, because the lines below use panelResult and
            // menuUser.
            InitializeComponent();

            // Double buffering with user painting stops the camera grid flickering when it is
            // resized or redrawn.
            DoubleBuffered = true;
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            UpdateStyles();

            //wpf
            _wpfResultList = new WpfResultList();
            // The WPF list can only appear inside WinForms through the ElementHost, which takes it
            // as its single child.
            this.panelResult.Child = _wpfResultList;

            // The login menu stays hidden; menuUser_Click, btn_changePassword and btn_logout can
            // only be reached if something makes it visible again.
            menuUser.Visible = false;
        }

        /// <summary>
        /// Returns the one shared window, creating it on first use; later calls return the same
        /// object even after it has been closed.
        /// </summary>
        public static FormMain GetInstance()
        {
            if (m_instance == null)
            {
                m_instance = new FormMain();
            }
            return m_instance;
        }

        /// <summary>
        /// Settings are read and the window is shown before the slow work starts; DoEvents lets the
        /// window paint, so the user sees "Initializing..." while the database loads in the
        /// background.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            LoadConfiguration();
            DisplayTitle();
            Show();
            System.Windows.Forms.Application.DoEvents();
            PrintMessage("Initializing...", 2000);

            // WorkerReportsProgress must be true, or ReportProgress in DoWork throws; the worker
            // is created on the UI thread, so its progress and completed handlers run there and
            // may touch controls.
            var workerLoading = new BackgroundWorker() { WorkerReportsProgress = true };
            workerLoading.DoWork += workerLoading_DoWork;
            workerLoading.ProgressChanged += workerLoading_ProgressChanged;
            workerLoading.RunWorkerCompleted += workerLoading_RunWorkerCompleted;
            workerLoading.RunWorkerAsync();
            _inited = true;
        }

        /// <summary>
        /// Relays out the camera grid on every resize once loading has begun.
        /// </summary>
        private void FormMain_SizeChanged(object sender, EventArgs e)
        {
            if (!_inited)
            {
                return;
            }
            UpdateUI();
        }

        /// <summary>
        /// DisconnectCameras also runs in FormClosing, so Stop is called on every panel twice
        /// during a normal close.
        /// </summary>
        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            DisconnectCameras();
        }

        /// <summary>
        /// Each setting falls back to the current Program value when the key is missing, so
        /// Program's defaults apply on a first run. The camera and way lists are rebuilt in index
        /// order, camera0 to camera8 and way0 to way8, because every other method looks up camera N
        /// at list index N.
        /// </summary>
        void LoadConfiguration()
        {
            Program.title = TGMTini.GetInstance().ReadString("title", Program.title);
            Program.enableSound = TGMTini.GetInstance().ReadBool("enableSound", Program.enableSound);
            Program.saveDir = TGMTini.GetInstance().ReadString("saveDir", Program.saveDir);
            Program.enableDeleteOldData = TGMTini.GetInstance().ReadBool("enableDeleteOldData", Program.enableDeleteOldData);
            Program.numDayDeleteOldData = TGMTini.GetInstance().ReadInt("numDayDeleteOldData", Program.numDayDeleteOldData);
            Program.minLength = TGMTini.GetInstance().ReadInt("minLength", Program.minLength);
            Program.showError = TGMTini.GetInstance().ReadBool("showError", Program.showError);
            Program.delay = TGMTini.GetInstance().ReadInt("delay", Program.delay);
            Program.method = TGMTini.GetInstance().ReadString("method", Program.method);

            Program.enableCamera0 = TGMTini.GetInstance().ReadBool("enableCamera0", Program.enableCamera0);
            Program.enableCamera1 = TGMTini.GetInstance().ReadBool("enableCamera1", Program.enableCamera1);
            Program.enableCamera2 = TGMTini.GetInstance().ReadBool("enableCamera2", Program.enableCamera2);
            Program.enableCamera3 = TGMTini.GetInstance().ReadBool("enableCamera3", Program.enableCamera3);
            Program.cameras = new List<string>();
            Program.cameras.Add(TGMTini.GetInstance().ReadString("camera0", "").Replace("\"", ""));
            Program.cameras.Add(TGMTini.GetInstance().ReadString("camera1", "").Replace("\"", ""));
            Program.cameras.Add(TGMTini.GetInstance().ReadString("camera2", "").Replace("\"", ""));
            Program.cameras.Add(TGMTini.GetInstance().ReadString("camera3", "").Replace("\"", ""));
            Program.ways = new List<string>() {
                TGMTini.GetInstance().ReadString("way0", ""),
                TGMTini.GetInstance().ReadString("way1", ""),
                TGMTini.GetInstance().ReadString("way2", ""),
                TGMTini.GetInstance().ReadString("way3", "")
                };


            Program.enableCamera4 = TGMTini.GetInstance().ReadBool("enableCamera4", Program.enableCamera4);
            Program.enableCamera5 = TGMTini.GetInstance().ReadBool("enableCamera5", Program.enableCamera5);
            Program.enableCamera6 = TGMTini.GetInstance().ReadBool("enableCamera6", Program.enableCamera6);
            Program.enableCamera7 = TGMTini.GetInstance().ReadBool("enableCamera7", Program.enableCamera7);
            Program.enableCamera8 = TGMTini.GetInstance().ReadBool("enableCamera8", Program.enableCamera8);
            Program.cameras.Add(TGMTini.GetInstance().ReadString("camera4", "").Replace("\"", ""));
            Program.cameras.Add(TGMTini.GetInstance().ReadString("camera5", "").Replace("\"", ""));
            Program.cameras.Add(TGMTini.GetInstance().ReadString("camera6", "").Replace("\"", ""));
            Program.cameras.Add(TGMTini.GetInstance().ReadString("camera7", "").Replace("\"", ""));
            Program.cameras.Add(TGMTini.GetInstance().ReadString("camera8", "").Replace("\"", ""));
            Program.ways.Add(TGMTini.GetInstance().ReadString("way4", ""));
            Program.ways.Add(TGMTini.GetInstance().ReadString("way5", ""));
            Program.ways.Add(TGMTini.GetInstance().ReadString("way6", ""));
            Program.ways.Add(TGMTini.GetInstance().ReadString("way7", ""));
            Program.ways.Add(TGMTini.GetInstance().ReadString("way8", ""));

            Program.weightPath = TGMTini.GetInstance().ReadString("weightPath", Program.weightPath);
            Program.classesPath = TGMTini.GetInstance().ReadString("classesPath", Program.classesPath);
            Program.inputWidth = TGMTini.GetInstance().ReadInt("inputWidth", Program.inputWidth);
            Program.inputHeight = TGMTini.GetInstance().ReadInt("inputHeight", Program.inputHeight);
            // A missing key, zero or a negative value keeps the current Program.maxReader, so the
            // reader pool is never set to zero readers.
            int maxReader = TGMTini.GetInstance().ReadInt("maxReader", Program.maxReader);
            if (maxReader > 0)
            {
                Program.maxReader = maxReader;
            }

            Program.minQuadScore = TGMTini.GetInstance().ReadFloat("minQuadScore", Program.minQuadScore);
            Program.minTextScore = TGMTini.GetInstance().ReadFloat("minTextScore", Program.minTextScore);
            Program.checkMinArea = TGMTini.GetInstance().ReadBool("checkMinArea", Program.checkMinArea);
            Program.minArea = TGMTini.GetInstance().ReadInt("minArea", Program.minArea);
            Program.checkDuplicate = TGMTini.GetInstance().ReadBool("checkDuplicate", Program.checkDuplicate);
            Program.secondDuplicate = TGMTini.GetInstance().ReadInt("secondDuplicate", Program.secondDuplicate);
            Program.numResult = TGMTini.GetInstance().ReadInt("numResult", Program.numResult);
            Program.drawOutput = TGMTini.GetInstance().ReadBool("drawOutput", Program.drawOutput);

            Program.enableEmail = TGMTini.GetInstance().ReadBool("enableEmail", false);
            Program.emailSender = TGMTini.GetInstance().ReadString("emailSender", "");
            Program.emailReceiver = TGMTini.GetInstance().ReadString("emailReceiver", "");
            Program.passwordSender = TGMTini.GetInstance().ReadString("passwordSender", "");
            Program.reportHour = TGMTini.GetInstance().ReadInt("reportHour", Program.reportHour);
            Program.reportMinute = TGMTini.GetInstance().ReadInt("reportMinute", Program.reportMinute);

            Program.enableCloud = TGMTini.GetInstance().ReadBool("enableCloud", Program.enableCloud);
            Program.emailCloud = TGMTini.GetInstance().ReadString("emailCloud", "");
            Program.secretKey = TGMTini.GetInstance().ReadString("secretKey", "");
            Program.parkName = TGMTini.GetInstance().ReadString("parkName", TGMThardware.GetPCname());
            Program.host = TGMTini.GetInstance().ReadString("url", Program.host);

            // The input folder and an empty ROI.txt are created relative to the working directory,
            // so later reads of these paths do not fail on a first run.
            Directory.CreateDirectory("input");
            if (File.Exists("ROI.txt") == false)
            {
                File.Create("ROI.txt").Close();
            }
            // Runs the layout even though _inited is still false, so the grid already matches the
            // camera count when the window first appears.
            UpdateUI();

            // With no enabled camera that also has a source, the user is told to configure cameras
            // in the settings menu; loading still goes on.
            if (CountCamera() == 0)
            {
                MessageBox.Show("Vui lòng cài đặt camera trong menu Cài đặt.",
                    "Thông báo", 
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }

        private void FormMain_KeyDown(object sender, KeyEventArgs e)
        {
            // F11 is caught but does nothing; every other key is ignored as well.
            switch(e.KeyCode)
            {
                case Keys.F11:
                    break;
            }
        }


        #region menu
        /// <summary>
        /// Only acts while nobody is logged in; after a successful login the menu shows the user's
        /// full name and reveals change-password and logout, and a cancelled dialog leaves
        /// Program.user null and the menu unchanged.
        /// </summary>
        private void menuUser_Click(object sender, EventArgs e)
        {
            if (Program.user == null)
            {
                FormLogin frm = new FormLogin();
                frm.ShowDialog();
                if (Program.user != null)
                {
                    menuUser.Text = Program.user.FullName;
                    btn_changePassword.Visible = true;
                    btn_logout.Visible = true;
                }
            }
        }

        private void btn_changePassword_Click(object sender, EventArgs e)
        {
            PopupChangePassword frm = new PopupChangePassword();
            frm.ShowDialog();
        }

        /// <summary>
        /// Logging out resets exactly what menuUser_Click set after a login: the user, the menu
        /// text and both sub-items.
        /// </summary>
        private void btn_logout_Click(object sender, EventArgs e)
        {
            Program.user = null;
            menuUser.Text = "Đăng nhập";
            btn_changePassword.Visible = false;
            btn_logout.Visible = false;
        }
        #endregion

        #region load database
        /// <summary>
        /// Runs on a pool thread, so it must not touch controls; progress text goes through
        /// ReportProgress. Any exception thrown here ends the worker and arrives as e.Error in
        /// workerLoading_RunWorkerCompleted.
        /// </summary>
        private void workerLoading_DoWork(object sender, DoWorkEventArgs e)
        {
            var worker = sender as BackgroundWorker;
            worker?.ReportProgress(10, "Loading database...");
            // The database must be loaded before MigrateDatabase and before anything that reads
            // plates, groups or sessions.
            TGMTsqlite.GetInstance().LoadDatabase("db.sqlite3", "");
            Util.MigrateDatabase();
            worker?.ReportProgress(30, "Initializing services...");

            // A mailer is built only when both the sender and its password are set; with either
            // one empty Program.mailer stays as it was.
            if (Program.emailSender != "" && Program.passwordSender != "")
            {
                Program.mailer = new TGMTemail();
                Program.mailer.Init(Program.emailSender, Program.passwordSender, "smtp.gmail.com", 587);
            }

            worker?.ReportProgress(50, "Creating directories...");
            Util.CreateTodayDir(0);

            // The reader pool size takes the value from LoadConfiguration, which is always
            // positive.
            PlateReaderMgr.GetInstance().MaxReader = Program.maxReader;

            Directory.CreateDirectory("report");
            Directory.CreateDirectory("plates");
        }

        /// <summary>
        /// Shows the text passed to ReportProgress; the percentage is not used, and a null state
        /// falls back to "Loading...".
        /// </summary>
        private void workerLoading_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            PrintMessage(e.UserState?.ToString() ?? "Loading...", 2000);
        }

        /// <summary>
        /// The progress bar is reset whether loading failed or not.
        /// </summary>
        private void workerLoading_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            StopProgressbar();
            // A failed load is shown, and nothing that needs the database is started.
            if (e.Error != null)
            {
                MessageBox.Show("Lỗi khởi tạo: " + e.Error.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Hardware counters are set up off the UI thread, since creating the CPU performance
            // counter can be slow.
            Task.Run(() => ShowHardwareUsage());
            // Program.inited, the timers and the cameras only start after a successful load, so
            // none of them runs against a missing database.
            Program.inited = true;
            PrintMessage("", 2000);
            timerDirectory.Start();
            timerReport.Start();
            timerHouseKeeper.Start();
            StartCamera();
        }
        #endregion
        #region STATUS
        /// <summary>
        /// Can be called from any thread: off the UI thread it re-posts itself with BeginInvoke and
        /// returns. Stopping timerClear first keeps an older message's timeout from wiping the new
        /// text early; an empty message clears the label and starts no timer, and a timeout of 0 or
        /// less keeps the message until the next call. For example PrintError("x", 5000) shows red
        /// "(14:05:09)x" and clears it about five seconds later.
        /// </summary>
        void SetStatusMessage(Color color, string message, int timeout = 2000)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() => { SetStatusMessage(color, message, timeout); }));
                return;
            }
            timerClear.Stop();
            lblMessage.ForeColor = color;
            if (message == "")
            {
                lblMessage.Text = "";
            }
            else
            {
                // "HH" is the 24-hour clock, so 14:05:09 shows as (14:05:09).
                lblMessage.Text = DateTime.Now.ToString("(HH:mm:ss)") + message;
            }

            if (message != "" && timeout > 0)
            {
                timerClear.Interval = timeout;
                timerClear.Start();
            }
        }

        /// <summary>
        /// Red variant of SetStatusMessage; the two wrappers below differ only in colour.
        /// </summary>
        public void PrintError(string message, int timeout = 2000)
        {
            SetStatusMessage(Color.Red, message, timeout);
        }

        public void PrintSuccess(string message, int timeout = 2000)
        {
            SetStatusMessage(Color.Green, message, timeout);
        }

        public void PrintMessage(string message, int timeout = 2000)
        {
            SetStatusMessage(Color.Black, message, timeout);
        }

        /// <summary>
        /// Starts the looping progress animation; timerLoading ticks every 10 ms.
        /// </summary>
        public void StartProgressbar()
        {
            timerLoading.Start();
        }

        /// <summary>
        /// Stopping the timer and moving the bar back to its minimum leaves an empty bar until the
        /// next start.
        /// </summary>
        public void StopProgressbar()
        {
            timerLoading.Stop();
            progressBar1.Value = progressBar1.Minimum;
        }

        /// <summary>
        /// The bar wraps at its maximum, so it cycles from Minimum+1 up to Maximum. Resetting
        /// before the increment keeps Value from going past Maximum, which would throw.
        /// </summary>
        private void timerLoading_Tick(object sender, EventArgs e)
        {
            if (progressBar1.Value >= progressBar1.Maximum)
            {
                progressBar1.Value = progressBar1.Minimum;
            }
            progressBar1.Value += 1;
        }
        #endregion

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            DisconnectCameras();
        }

        /// <summary>
        /// The camera sources, ways and enable flags are copied before the dialog opens, because
        /// FormOption writes its changes straight into Program's fields. Only when OK was pressed
        /// and at least one of the three lists changed are the cameras stopped, restarted and laid
        /// out again; a title-only change only refreshes the window title.
        /// </summary>
        private void ShowFormOption()
        {
            List<string> oldCameras = new List<string>(Program.cameras);
            List<string> oldWays = new List<string>(Program.ways);
            List<bool> cameraEnableds = new List<bool>() { Program.enableCamera0, Program.enableCamera1, Program.enableCamera2, Program.enableCamera3, Program.enableCamera4, Program.enableCamera5, Program.enableCamera6, Program.enableCamera7, Program.enableCamera8 };
            FormOption frm = new FormOption();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                DisplayTitle();

                List<bool> newCameraEnableds = new List<bool>() { Program.enableCamera0, Program.enableCamera1, Program.enableCamera2, Program.enableCamera3, Program.enableCamera4, Program.enableCamera5, Program.enableCamera6, Program.enableCamera7, Program.enableCamera8 };
                // Cameras restart only when the sources, the ways or the enable flags changed.
                if (oldCameras.SequenceEqual(Program.cameras) == false
                    || oldWays.SequenceEqual(Program.ways) == false
                    || cameraEnableds.SequenceEqual(newCameraEnableds) == false)
                {
                    DisconnectCameras();
                    StartCamera();
                    UpdateUI();
                }
            }
        }


        #region MENU COMMANDS
        private void càiĐặtToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowFormOption();
        }

        private void testANPRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormDiag.GetInstance().ShowDialog();
        }

        private void menuPlate_Click(object sender, EventArgs e)
        {
            FormPlate.GetInstance().ShowDialog();
        }

        private void menuGroup_Click(object sender, EventArgs e)
        {
            FormPlateGroup frm = new FormPlateGroup();
            frm.ShowDialog();
        }

        /// <summary>
        /// Any method value other than exactly "Single" opens the pairing history.
        /// </summary>
        private void btn_history_Click(object sender, EventArgs e)
        {
            if (Program.method == "Single")
            {
                FormHistorySingle.GetInstance().ShowDialog();
            }
            else
            {
                FormHistoryPairing.GetInstance().ShowDialog();
            }
        }


        private void btn_about_Click(object sender, EventArgs e)
        {
            FormAbout frm = new FormAbout();
            frm.ShowDialog();
        }

        #endregion

        #region search
        /// <summary>
        /// Enter in the search box runs the same search as the button.
        /// </summary>
        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SearchItem();
            }
        }

        /// <summary>
        /// Emptying the box only clears the highlight; typing text does not search until Enter or
        /// the button.
        /// </summary>
        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            if (txt_search.Text == "")
            {
                _wpfResultList.ClearHighlight();
            }
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            SearchItem();
        }


        #endregion

        /// <summary>
        /// Ticks every 60 s. When a tick lands in the minute 00:00 the day counter is reset; every
        /// tick also calls Util.CreateTodayDir(1) and refreshes the disk usage label for
        /// Program.saveDir.
        /// </summary>
        private void timerDirectory_Tick(object sender, EventArgs e)
        {
            if (DateTime.Now.Hour == 0)
            {
                if (DateTime.Now.Minute == 0)
                {
                    _count = 0;
                    lbl_count.Text = "HÔM NAY: 0";
                }
            }
            Util.CreateTodayDir(1);
            lbl_diskUsage.Text = "DATA: " +  TGMTfile.GetDiskUsageInMB(Program.saveDir).ToString("N0") + " MB";
        }

        /// <summary>
        /// One-shot: it stops itself, so a status message is cleared only once per SetStatusMessage
        /// call.
        /// </summary>
        private void timerClear_Tick(object sender, EventArgs e)
        {
            timerClear.Stop();
            lblMessage.Text = "";
        }
        /// <summary>
        /// Ticks every 60 s and compares hour and minute, so a report is sent on each tick that
        /// falls inside the configured minute. It runs on a pool thread so that sending mail does
        /// not block the UI.
        /// </summary>
        private void timerReport_Tick(object sender, EventArgs e)
        {
            if (DateTime.Now.Hour == Program.reportHour)
            {
                if (DateTime.Now.Minute == Program.reportMinute)
                {
                    Task.Run(() => Util.SendReport());
                }
            }
        }

        /// <summary>
        /// Ticks every second once ShowHardwareUsage has started it. The first NextValue of a
        /// PerformanceCounter is 0, so the CPU label shows a real value from the second tick on.
        /// </summary>
        private void timerResource_Tick(object sender, EventArgs e)
        {
            lbl_CPU.Text = "CPU: " + _cpuCounter.NextValue().ToString("F1") + "%  |";
            TGMThardware.GetMemory(out double total, out double avail, out double percent);
            lbl_RAM.Text = $"RAM: {total:N0} / {avail:N0} MB ({percent:N0}%)  |";

            // GPU figures are read only when the NVML library is present in System32; without it
            // the CUDA and VRAM labels keep their last text.
            if (File.Exists(@"C:\Windows\System32\nvml.dll") == true)
            {
                var usage = TGMTcuda.GetInstance().GetUsage();
                int gpuUsage = usage.Item1;
                int vramUsed = usage.Item2;
                int vramTotal = usage.Item3;
                lbl_CUDA.Text = $"CUDA: {gpuUsage}%  |";
                // Used memory is divided as a double and then truncated, so 2048 MB used of 8192
                // MB gives 25%.
                int vramPercent = (int)(vramUsed / (double)vramTotal * 100);
                lbl_VRAM.Text = $"VRAM: {vramUsed:N0}/{vramTotal:N0} MB ({vramPercent}%)  |";
            }
        }

        /// <summary>
        /// Runs every second. The list is walked backwards so RemoveAt does not shift the entries
        /// still to be checked. Age is truncated to whole seconds and must be strictly greater than
        /// secondDuplicate, so with secondDuplicate = 5 an entry 5.9 s old stays and one 6.0 s old
        /// goes.
        /// </summary>
        private void timerHouseKeeper_Tick(object sender, EventArgs e)
        {
            for (int i = _existPlates.Count - 1; i >= 0; i--)
            {
                if ((int)(DateTime.Now - _existPlates[i].timeCreate).TotalSeconds > Program.secondDuplicate)
                {
                    _existPlates.RemoveAt(i);
                }
            }

            var now = DateTime.Now;
            // Every tick inside the minute 00:00 resets the counter and, when old-data deletion is
            // on, starts Util.DeleteOldFiles on a pool thread, so that work can be started several
            // times in that minute.
            if (now.Hour == 0 && now.Minute == 0)
            {
                _count = 0;
                lbl_count.Text = "HÔM NAY: 0";

                if (Program.enableDeleteOldData == true)
                {
                    Task.Run(() => Util.DeleteOldFiles());
                }
            }
        }
        #region UTILITIES
        /// <summary>
        /// Builds the title as an optional custom title, the fixed product name, the version and a
        /// fixed tagline; an empty title drops the leading part and its separator.
        /// </summary>
        void DisplayTitle()
        {
            this.Text = "";
            if (Program.title != "")
            {
                this.Text = Program.title + " | ";
            }
            this.Text += "Tracking ANPR [CUDA] ";
            this.Text += TGMTutil.GetVersion();
            this.Text += " | Phần mềm nhận diện biển số tự động";
        }

        /// <summary>
        /// Runs on a pool thread, so every control change is posted back with BeginInvokeSafe. The
        /// GPU labels are shown only when NVML initialises, which keeps them hidden on machines
        /// without it.
        /// </summary>
        void ShowHardwareUsage()
        {
            _cpuCounter = new PerformanceCounter("Processor", "% Processor Time", "_Total");
            TGMTthread.BeginInvokeSafe(this, new Action(() => {
                timerResource.Start();
            }));
            // The labels are set on the UI thread as well.
            string diskUsage = "DATA: " + TGMTfile.GetDiskUsageInMB(Program.saveDir).ToString("N0") + " MB";
            TGMTthread.BeginInvokeSafe(this, new Action(() => { lbl_diskUsage.Text = diskUsage; }));


            if(TGMTcuda.GetInstance().InitNvml() == true)
            {
                TGMTthread.BeginInvokeSafe(this, new Action(() => {
                    lbl_CUDA.Visible = true;
                    lbl_VRAM.Visible = true;
                }));
            }
        }

        /// <summary>
        /// Cameras are started one by one on a background task, 100 ms apart, skipping any that are
        /// disabled or have an empty source. Invoke runs each panel's Start on the UI thread and
        /// waits for it, so the starts never overlap; the number passed is the camera index, which
        /// must match the position in Program.cameras and Program.ways.
        /// </summary>
        void StartCamera()
        {
            int delay = 100;
            Task.Run(async () =>
            {
                if (Program.enableCamera0 == true && Program.cameras[0] != "")
                {
                    pnCamera0.Invoke(new Action(() => { pnCamera0.Start(0); }));
                    await Task.Delay(delay);
                }
                if (Program.enableCamera1 == true && Program.cameras[1] != "")
                {
                    pnCamera1.Invoke(new Action(() => { pnCamera1.Start(1); }));
                    await Task.Delay(delay);
                }
                if (Program.enableCamera2 == true && Program.cameras[2] != "")
                {
                    pnCamera2.Invoke(new Action(() => { pnCamera2.Start(2); }));
                    await Task.Delay(delay);
                }
                if (Program.enableCamera3 == true && Program.cameras[3] != "")
                {
                    pnCamera3.Invoke(new Action(() => { pnCamera3.Start(3); }));
                    await Task.Delay(delay);
                }
                if (Program.enableCamera4 == true && Program.cameras[4] != "")
                {
                    pnCamera4.Invoke(new Action(() => { pnCamera4.Start(4); }));
                    await Task.Delay(delay);
                }
                if (Program.enableCamera5 == true && Program.cameras[5] != "")
                {
                    pnCamera5.Invoke(new Action(() => { pnCamera5.Start(5); }));
                    await Task.Delay(delay);
                }
                if (Program.enableCamera6 == true && Program.cameras[6] != "")
                {
                    pnCamera6.Invoke(new Action(() => { pnCamera6.Start(6); }));
                    await Task.Delay(delay);
                }
                if (Program.enableCamera7 == true && Program.cameras[7] != "")
                {
                    pnCamera7.Invoke(new Action(() => { pnCamera7.Start(7); }));
                    await Task.Delay(delay);
                }
                if (Program.enableCamera8 == true && Program.cameras[8] != "")
                {
                    pnCamera8.Invoke(new Action(() => { pnCamera8.Start(8); }));
                    await Task.Delay(delay);
                }
            });
        }


        /// <summary>
        /// Stop is called on all nine panels, started or not. Panels 4 to 8 are also taken off
        /// panelCamera, because only the nine-camera branch of UpdateUI adds them and a smaller
        /// layout must not show them.
        /// </summary>
        void DisconnectCameras()
        {
            this.pnCamera0.Stop();
            this.pnCamera1.Stop();
            this.pnCamera2.Stop();
            this.pnCamera3.Stop();
            this.pnCamera4.Stop();
            this.pnCamera5.Stop();
            this.pnCamera6.Stop();
            this.pnCamera7.Stop();
            this.pnCamera8.Stop();

            if (panelCamera.Controls.Contains(pnCamera4))
            {
                panelCamera.Controls.Remove(pnCamera4);
            }
            if (panelCamera.Controls.Contains(pnCamera5))
            {
                panelCamera.Controls.Remove(pnCamera5);
            }
            if (panelCamera.Controls.Contains(pnCamera6))
            {
                panelCamera.Controls.Remove(pnCamera6);
            }
            if (panelCamera.Controls.Contains(pnCamera7))
            {
                panelCamera.Controls.Remove(pnCamera7);
            }
            if (panelCamera.Controls.Contains(pnCamera8))
            {
                panelCamera.Controls.Remove(pnCamera8);
            }
        }

        /// <summary>
        /// Posted to the UI thread, so it may be called from any thread; the Contains check adds
        /// the contact suffix to the title only once however many times it is called.
        /// </summary>
        public void OnNoLicense()
        {
            TGMTthread.BeginInvokeSafe(this, new Action(() =>
            {
                if (this.Text.Contains("0900.123.456") == false)
                {
                    this.Text += " | Liên hệ: 0900.123.456";
                }
            }));
        }

        /// <summary>
        /// Writes to labels and WPF controls without marshalling, so it must be called on the UI
        /// thread. Files go under Program.saveDir in CameraN\year\month\day\ with N one-based, so
        /// camIdx 2 writes to Camera3; the name is the timestamp to the second plus five random
        /// characters, so two reads in the same second get different files.
        /// </summary>
        public void AddItem(Bitmap bmpFrame, Bitmap bmpPlate, int camIdx, Rectangle expandedRect, TGMT.VehiclePlate plate)
        {
            DateTime now = DateTime.Now;
            string subDir = $"Camera{camIdx + 1}\\{now.Year}\\{now.ToString("MM")}\\{now.ToString("dd")}\\";
            Directory.CreateDirectory(Path.Combine(Program.saveDir, subDir));
            string filename = now.ToString("yyyy-MM-dd-HH-mm-ss") + "_" + TGMTutil.RandomString(5);
            // These paths stay relative to Program.saveDir; they are what the session, the card
            // and the plate record store.
            string framePath = subDir + filename + "_frame.jpg";
            string platePath = subDir + filename + "_plate.jpg";

            try
            {
                // The clone is what gets saved; the 8 px box is drawn on the caller's bmpFrame,
                // which is later handed to the result card, and the saved file only gets a 4 px
                // box when drawOutput is on.
                using (Bitmap frame = TGMTimage.FastClone(bmpFrame))
                {
                    TGMTdraw.DrawRectangle(bmpFrame, expandedRect, Color.Lime, false, 8);

                    if (Program.drawOutput == true)
                    {
                        TGMTdraw.DrawRectangle(frame, expandedRect, Color.Lime, false, 4);
                    }

                    frame.Save(Path.Combine(Program.saveDir, framePath), ImageFormat.Jpeg);
                }

                using (Bitmap bmp = TGMTimage.FastClone(bmpPlate))
                {
                    Bitmap bmpSave = bmp;
                    // Plate crops narrower than 200 px are enlarged to 200 px wide before saving;
                    // wider ones are saved as they are.
                    if (bmp.Width < 200)
                    {
                        bmpSave = TGMTimage.ResizeBitmapByWidth(bmp, 200);
                    }
                    bmpSave.Save(Path.Combine(Program.saveDir, platePath), ImageFormat.Jpeg);
                    // A resized copy is a separate bitmap and is disposed here; the clone itself
                    // is disposed by the using block.
                    if (bmpSave != bmp)
                    {
                        bmpSave.Dispose();
                    }
                }
                _count++;

                PlateObj obj = new PlateObj();
                obj.plate = plate;
                obj.expandedRect = expandedRect;
                obj.timeCreate = DateTime.Now;

                // Recording the read here lets IsPlateExist treat the same plate as a repeat until
                // timerHouseKeeper ages it out.
                _existPlates.Add(obj);

                // At most numResult cards are kept: when the list is full the oldest is removed
                // before the new one is added.
                if (_wpfResultList.GetItemCount() >= Program.numResult)
                {
                    _wpfResultList.RemoveOldestItem();
                }

                string way = Program.ways[camIdx];
                Session session = null;
                // An empty way or "Vào" is treated as an entry and always opens a new session with
                // the in-fields and status "Trong bãi". Any other way is an exit: it fills the
                // out-fields of the open session for this plate, or of a fresh session when none
                // is found, and sets status "Đã về".
                if (way == "" || way == "Vào")
                {
                    session = new Session();
                    session.textIn = plate.text;
                    session.alphanumericIn = plate.alphanumeric;
                    session.platePathIn = platePath;
                    session.framePathIn = framePath;
                    session.score = plate.scoreText;
                    session.status = "Trong bãi";
                    session.checkinTime = DateTime.Now;
                }
                else
                {
                    session = SessionMgr.FindSessionInside(plate.alphanumeric);
                    if (session == null)
                    {
                        session = new Session();
                    }
                    session.textOut = plate.text;
                    session.alphanumericOut = plate.alphanumeric;
                    session.platePathOut = platePath;
                    session.framePathOut = framePath;
                    session.status = "Đã về";
                    session.checkoutTime = DateTime.Now;
                }
                // The camera ID is stored one-based, matching the CameraN folder.
                session.cameraID = (camIdx + 1).ToString();

                //UCresult
                UCresultWPF ucr = new UCresultWPF();

                //***********PLATES

                Plate pl = PlateMgr.FindPlate(plate.alphanumeric);
                PlateGroup group = null;
                // Group colour and warning sound apply only to plates already registered to an
                // existing group. The colour string goes through WPF's BrushConverter, so it must
                // be a form that converter accepts, such as a named colour or #RRGGBB, or the read
                // ends in the catch below.
                if (pl != null)
                {
                    group = PlateGroupMgr.GetGroup(pl.group_id);
                    if (group != null)
                    {
                        session.group_id = group.id;
                        session.groupName = group.name;
                        if (group.showColor && group.color != "")
                        {
                            System.Windows.Media.Brush brush = (System.Windows.Media.Brush)new System.Windows.Media.BrushConverter().ConvertFrom(group.color);
                            ucr.borderRoot.Background = brush;
                            ucr.gridRoot.Background = brush;
                        }

                        if (group.warning == true)
                        {
                            string soundPath = group.soundPath;
                            if (soundPath != "" && File.Exists(soundPath))
                            {
                                TGMTsound.PlaySoundAsync(soundPath);
                            }
                        }
                    }
                }

                // An unknown plate gets a new record with count 0, which the increment below turns
                // into 1 on its first sighting.
                if (pl == null)
                {
                    pl = new Plate();
                    pl.text = plate.text;
                    pl.count = 0;
                    pl.alphanumeric = plate.alphanumeric;
                    pl.timeCreate = DateTime.Now;
                }

                //-----------copy bien vao plate
                Directory.CreateDirectory(Path.Combine(Program.saveDir, "plates\\" + plate.alphanumeric));
                string platePathNew = Path.Combine("plates\\" + plate.alphanumeric, Path.GetFileName(platePath));
                string framePathNew = Path.Combine("plates\\" + plate.alphanumeric, Path.GetFileName(framePath));
                // Copies the images into plates\<alphanumeric>\. Since each file name carries a
                // timestamp and random characters, the target is normally new, so the copy runs
                // and the record points at the latest images.
                if (!File.Exists(Path.Combine(Program.saveDir, platePathNew)))
                {
                    File.Copy(Path.Combine(Program.saveDir, platePath), Path.Combine(Program.saveDir, platePathNew), true);
                    pl.platePath = platePathNew;
                }

                if (!File.Exists(Path.Combine(Program.saveDir, framePathNew)))
                {
                    File.Copy(Path.Combine(Program.saveDir, framePath), Path.Combine(Program.saveDir, framePathNew), true);
                    pl.framePath = framePathNew;
                }

                pl.count++;
                pl.lastAppear = DateTime.Now;
                // The plate record is saved on every read, updated count and last-seen time
                // included.
                pl.Save();

                // Only plates in a group can trigger a notification; the card receives this flag.
                bool notify = false;
                if (group != null)
                {
                    notify = group.notify;
                }

                lbl_count.Text = "HÔM NAY: " + _count.ToString();
                ucr._count = _count;
                ucr._cameraIdx = camIdx;
                ucr._text = plate.text;
                ucr._alphanumeric = plate.alphanumeric;
                ucr._scoreQuad = plate.scoreQuad;
                ucr._scoreText = plate.scoreText;
                ucr._area = plate.area;
                ucr._platePath = platePath;
                ucr._framePath = framePath;
                ucr._bmpPlate = bmpPlate;
                ucr._bmpFrame = bmpFrame;
                ucr._session = session;
                ucr._group = group;
                ucr._notify = notify;
                // The frame and plate bitmaps are only lent to the card for UpdateDetails; the
                // finally block clears the references even if it throws.
                try
                {
                    ucr.UpdateDetails();
                }
                finally
                {
                    ucr._bmpPlate = null;
                    ucr._bmpFrame = null;
                }
                _wpfResultList.AddItem(ucr);
            }
            catch (Exception ex)
            {
                // The read is not lost in silence: its error is shown in the status bar.
                PrintError(ex.Message);
            }
        }

        /// <summary>
        /// Forwards to the result list so every card showing the given plate ID is refreshed.
        /// </summary>
        public void UpdateAllSessionItems(int plateID)
        {
            _wpfResultList.UpdatePlateInAllItems(plateID);
        }

        void SearchItem()
        {
            _wpfResultList.SearchItem(txt_search.Text);
        }

        /// <summary>
        /// Lays out the camera grid in 16:9 tiles with 40 px added for each tile's decoration. With
        /// panelCamera 573 px wide a single camera gets 573 x 362, two to four cameras get 286 x
        /// 200 tiles in a 2 x 2 grid, and five or more get 191 x 147 tiles in a 3 x 3 grid. Zero
        /// cameras fall into the 2 x 2 branch. Positions are offsets from pnCamera0, so moving it
        /// moves the whole grid.
        /// </summary>
        void UpdateUI()
        {
            int w = panelCamera.Width;
            int hw = w / 2;
            int decor = 40;
            int h = (int)(hw / 16.0 * 9) + decor;

            int numCamera = CountCamera();

            if (numCamera == 1)
            {
                pnCamera0.Width = panelCamera.Width;
                pnCamera0.Height = (int)(pnCamera0.Width / 16.0 * 9) + decor;
                pnCamera1.Visible = false;
                pnCamera2.Visible = false;
                pnCamera3.Visible = false;
            }
            else if (numCamera <= 4)
            {
                pnCamera1.Visible = pnCamera2.Visible = pnCamera3.Visible = true;
                pnCamera0.Width = pnCamera1.Width = pnCamera2.Width = pnCamera3.Width = hw;
                pnCamera0.Height = pnCamera1.Height = pnCamera2.Height = pnCamera3.Height = h;
                pnCamera1.Location = new Point(pnCamera0.Location.X + pnCamera0.Width, pnCamera0.Location.Y);
                pnCamera2.Location = new Point(pnCamera0.Location.X, pnCamera1.Location.Y + pnCamera1.Height);
                pnCamera3.Location = new Point(pnCamera1.Location.X, pnCamera1.Location.Y + pnCamera1.Height);
            }
            else
            {
                // Panels 4 to 8 are added to panelCamera only here, and removed again by
                // DisconnectCameras.
                int w3 = panelCamera.Width / 3;
                int h3 = (int)(w3 / 16.0 * 9) + decor;

                this.panelCamera.Controls.Add(pnCamera4);
                this.panelCamera.Controls.Add(pnCamera5);
                this.panelCamera.Controls.Add(pnCamera6);
                this.panelCamera.Controls.Add(pnCamera7);
                this.panelCamera.Controls.Add(pnCamera8);

                pnCamera7.Visible = pnCamera8.Visible = true;
                this.pnCamera6.Visible = this.pnCamera5.Visible = this.pnCamera4.Visible = true;
                this.pnCamera2.Visible = this.pnCamera3.Visible = this.pnCamera1.Visible = true;
                this.pnCamera0.Visible = true;

                this.pnCamera7.Width = this.pnCamera8.Width = this.pnCamera6.Width = this.pnCamera5.Width = this.pnCamera4.Width = this.pnCamera2.Width = this.pnCamera3.Width = this.pnCamera1.Width = this.pnCamera0.Width = w3;
                this.pnCamera7.Height = this.pnCamera8.Height = this.pnCamera6.Height = this.pnCamera5.Height = this.pnCamera4.Height = this.pnCamera2.Height = this.pnCamera3.Height = this.pnCamera1.Height = this.pnCamera0.Height = h3;

                // 0 1 2
                // 3 4 5
                // 6 7 8
                this.pnCamera1.Location = new Point(this.pnCamera0.Location.X + this.pnCamera0.Width, this.pnCamera0.Location.Y);
                this.pnCamera2.Location = new Point(this.pnCamera0.Location.X + this.pnCamera0.Width * 2, this.pnCamera1.Location.Y);

                this.pnCamera3.Location = new Point(this.pnCamera0.Location.X, this.pnCamera1.Location.Y + this.pnCamera1.Height);
                this.pnCamera4.Location = new Point(this.pnCamera0.Location.X + this.pnCamera0.Width, this.pnCamera3.Location.Y);
                this.pnCamera5.Location = new Point(this.pnCamera0.Location.X + this.pnCamera0.Width * 2, this.pnCamera3.Location.Y);

                this.pnCamera6.Location = new Point(this.pnCamera0.Location.X, this.pnCamera4.Location.Y + this.pnCamera4.Height);
                this.pnCamera7.Location = new Point(this.pnCamera0.Location.X + this.pnCamera0.Width, this.pnCamera6.Location.Y);
                this.pnCamera8.Location = new Point(this.pnCamera0.Location.X + this.pnCamera0.Width * 2, this.pnCamera6.Location.Y);
            }
        }


        /// <summary>
        /// A camera counts only when it is enabled and has a non-empty source, the same test
        /// StartCamera uses; the result is 0 to 9.
        /// </summary>
        int CountCamera()
        {
            int n = 0;
            if (Program.enableCamera0 == true && Program.cameras[0] != "")
            {
                n++;
            }
            if (Program.enableCamera1 == true && Program.cameras[1] != "")
            {
                n++;
            }
            if (Program.enableCamera2 == true && Program.cameras[2] != "")
            {
                n++;
            }
            if (Program.enableCamera3 == true && Program.cameras[3] != "")
            {
                n++;
            }

            if (Program.enableCamera4 == true && Program.cameras[4] != "")
            {
                n++;
            }
            if (Program.enableCamera5 == true && Program.cameras[5] != "")
            {
                n++;
            }
            if (Program.enableCamera6 == true && Program.cameras[6] != "")
            {
                n++;
            }
            if (Program.enableCamera7 == true && Program.cameras[7] != "")
            {
                n++;
            }
            if (Program.enableCamera8 == true && Program.cameras[8] != "")
            {
                n++;
            }
            return n;
        }

        /// <summary>
        /// Returns true when a read repeats a recent one: first an exact alphanumeric match, then a
        /// RapidFuzz partial ratio above 80, or above 60 when that entry was refreshed in the last
        /// 10 seconds. Every hit resets the entry's time, so a plate seen again and again stays in
        /// the list and keeps being rejected. The rectangle is not used in the match.
        /// </summary>
        public bool IsPlateExist(string alphanumeric, Rectangle expandedRectangle)
        {
            for (int i = 0; i < _existPlates.Count; i++)
            {
                if (_existPlates[i].plate.alphanumeric == alphanumeric)
                {
                    _existPlates[i].timeCreate = DateTime.Now;
                    return true;
                }
            }
            
            for (int i = 0; i < _existPlates.Count; i++)
            {
                PlateObj item = _existPlates[i];
                // PartialRatio scores 0 to 100 by how well the shorter string fits inside the
                // longer, so a read that drops or adds one character still scores high against the
                // stored plate.
                double partialscore= FuzzyMatcher.PartialRatio(alphanumeric, item.plate.alphanumeric, 0);
                if(partialscore > 80)
                {
                    _existPlates[i].timeCreate = DateTime.Now;
                    return true;
                }
                if(partialscore > 60)
                {
                    var timespan = DateTime.Now - item.timeCreate;
                    if (timespan.TotalSeconds < 10)
                    {
                        _existPlates[i].timeCreate = DateTime.Now;
                        return true;
                    }
                }
            }

            return false;


        }
        #endregion
    }
}
