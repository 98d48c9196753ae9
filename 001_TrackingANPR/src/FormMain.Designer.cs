namespace TrackingANPR
{
    partial class FormMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.panelCamera = new System.Windows.Forms.Panel();
            this.pnCamera3 = new TrackingANPR.UC.CameraView();
            this.pnCamera2 = new TrackingANPR.UC.CameraView();
            this.pnCamera1 = new TrackingANPR.UC.CameraView();
            this.pnCamera0 = new TrackingANPR.UC.CameraView();
            this.timerLoading = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menuPlate = new System.Windows.Forms.ToolStripMenuItem();
            this.menuGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_history = new System.Windows.Forms.ToolStripMenuItem();
            this.càiĐặtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testANPRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuUser = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_changePassword = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_logout = new System.Windows.Forms.ToolStripMenuItem();
            this.timerDirectory = new System.Windows.Forms.Timer(this.components);
            this.timerReport = new System.Windows.Forms.Timer(this.components);
            this.panelRight = new System.Windows.Forms.Panel();
            this.panelResult = new System.Windows.Forms.Integration.ElementHost();
            this.panelSearch = new TGMTcontrols.GradientPanel();
            this.lbl_count = new System.Windows.Forms.Label();
            this.btn_search = new TGMTcontrols.DefaultButton();
            this.txt_search = new TGMTcontrols.RoundedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.timerResource = new System.Windows.Forms.Timer(this.components);
            this.progressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.lblMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl_CPU = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl_RAM = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip2 = new System.Windows.Forms.StatusStrip();
            this.lbl_CUDA = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl_VRAM = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl_diskUsage = new System.Windows.Forms.ToolStripStatusLabel();
            this.timerHouseKeeper = new System.Windows.Forms.Timer(this.components);
            this.panelTop = new TGMTcontrols.GradientPanel();
            this.defaultButton1 = new TGMTcontrols.DefaultButton();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.timerClear = new System.Windows.Forms.Timer(this.components);
            this.panelCamera.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.panelSearch.SuspendLayout();
            this.statusStrip2.SuspendLayout();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelCamera
            // 
            this.panelCamera.Controls.Add(this.pnCamera3);
            this.panelCamera.Controls.Add(this.pnCamera2);
            this.panelCamera.Controls.Add(this.pnCamera1);
            this.panelCamera.Controls.Add(this.pnCamera0);
            this.panelCamera.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCamera.Location = new System.Drawing.Point(0, 123);
            this.panelCamera.Name = "panelCamera";
            this.panelCamera.Size = new System.Drawing.Size(573, 508);
            this.panelCamera.TabIndex = 17;
            // 
            // pnCamera3
            // 
            this.pnCamera3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnCamera3.Location = new System.Drawing.Point(293, 181);
            this.pnCamera3.Name = "pnCamera3";
            this.pnCamera3.Size = new System.Drawing.Size(273, 177);
            this.pnCamera3.TabIndex = 54;
            // 
            // pnCamera2
            // 
            this.pnCamera2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnCamera2.Location = new System.Drawing.Point(-1, 183);
            this.pnCamera2.Name = "pnCamera2";
            this.pnCamera2.Size = new System.Drawing.Size(273, 177);
            this.pnCamera2.TabIndex = 53;
            // 
            // pnCamera1
            // 
            this.pnCamera1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnCamera1.Location = new System.Drawing.Point(293, -2);
            this.pnCamera1.Name = "pnCamera1";
            this.pnCamera1.Size = new System.Drawing.Size(273, 177);
            this.pnCamera1.TabIndex = 52;
            // 
            // pnCamera0
            // 
            this.pnCamera0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnCamera0.Location = new System.Drawing.Point(1, 0);
            this.pnCamera0.Name = "pnCamera0";
            this.pnCamera0.Size = new System.Drawing.Size(273, 177);
            this.pnCamera0.TabIndex = 51;
            // 
            // timerLoading
            // 
            this.timerLoading.Interval = 10;
            this.timerLoading.Tick += new System.EventHandler(this.timerLoading_Tick);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(240)))), ((int)(((byte)(250)))));
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuPlate,
            this.menuGroup,
            this.btn_history,
            this.càiĐặtToolStripMenuItem,
            this.testANPRToolStripMenuItem,
            this.menuUser});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1248, 29);
            this.menuStrip1.TabIndex = 19;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // menuPlate
            // 
            this.menuPlate.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.menuPlate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.menuPlate.Name = "menuPlate";
            this.menuPlate.Size = new System.Drawing.Size(113, 25);
            this.menuPlate.Text = "Danh sách xe";
            this.menuPlate.Click += new System.EventHandler(this.menuPlate_Click);
            // 
            // menuGroup
            // 
            this.menuGroup.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.menuGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.menuGroup.Name = "menuGroup";
            this.menuGroup.Size = new System.Drawing.Size(101, 25);
            this.menuGroup.Text = "Phân nhóm";
            this.menuGroup.Click += new System.EventHandler(this.menuGroup_Click);
            // 
            // btn_history
            // 
            this.btn_history.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.btn_history.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.btn_history.Name = "btn_history";
            this.btn_history.Size = new System.Drawing.Size(70, 25);
            this.btn_history.Text = "Lịch sử";
            this.btn_history.Click += new System.EventHandler(this.btn_history_Click);
            // 
            // càiĐặtToolStripMenuItem
            // 
            this.càiĐặtToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.càiĐặtToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.càiĐặtToolStripMenuItem.Name = "càiĐặtToolStripMenuItem";
            this.càiĐặtToolStripMenuItem.Size = new System.Drawing.Size(69, 25);
            this.càiĐặtToolStripMenuItem.Text = "Cài đặt";
            this.càiĐặtToolStripMenuItem.Click += new System.EventHandler(this.càiĐặtToolStripMenuItem_Click);
            // 
            // testANPRToolStripMenuItem
            // 
            this.testANPRToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.testANPRToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.testANPRToolStripMenuItem.Name = "testANPRToolStripMenuItem";
            this.testANPRToolStripMenuItem.Size = new System.Drawing.Size(96, 25);
            this.testANPRToolStripMenuItem.Text = "Test ANPR";
            this.testANPRToolStripMenuItem.Click += new System.EventHandler(this.testANPRToolStripMenuItem_Click);
            // 
            // menuUser
            // 
            this.menuUser.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.menuUser.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_changePassword,
            this.btn_logout});
            this.menuUser.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuUser.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.menuUser.Name = "menuUser";
            this.menuUser.Size = new System.Drawing.Size(106, 25);
            this.menuUser.Text = "Đăng nhập";
            this.menuUser.Click += new System.EventHandler(this.menuUser_Click);
            // 
            // btn_changePassword
            // 
            this.btn_changePassword.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.btn_changePassword.Name = "btn_changePassword";
            this.btn_changePassword.Size = new System.Drawing.Size(183, 26);
            this.btn_changePassword.Text = "Đổi mật khẩu";
            this.btn_changePassword.Visible = false;
            this.btn_changePassword.Click += new System.EventHandler(this.btn_changePassword_Click);
            // 
            // btn_logout
            // 
            this.btn_logout.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.btn_logout.Name = "btn_logout";
            this.btn_logout.Size = new System.Drawing.Size(183, 26);
            this.btn_logout.Text = "Thoát";
            this.btn_logout.Visible = false;
            this.btn_logout.Click += new System.EventHandler(this.btn_logout_Click);
            // 
            // timerDirectory
            // 
            this.timerDirectory.Interval = 60000;
            this.timerDirectory.Tick += new System.EventHandler(this.timerDirectory_Tick);
            // 
            // timerReport
            // 
            this.timerReport.Interval = 60000;
            this.timerReport.Tick += new System.EventHandler(this.timerReport_Tick);
            // 
            // panelRight
            // 
            this.panelRight.Controls.Add(this.panelResult);
            this.panelRight.Controls.Add(this.panelSearch);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRight.Location = new System.Drawing.Point(573, 123);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(675, 508);
            this.panelRight.TabIndex = 0;
            // 
            // panelResult
            // 
            this.panelResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelResult.Location = new System.Drawing.Point(0, 75);
            this.panelResult.Name = "panelResult";
            this.panelResult.Size = new System.Drawing.Size(675, 433);
            this.panelResult.TabIndex = 38;
            this.panelResult.Text = "elementHost1";
            this.panelResult.Child = null;
            // 
            // panelSearch
            // 
            this.panelSearch.BorderColor = System.Drawing.Color.DarkGray;
            this.panelSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSearch.BorderThickness = 1;
            this.panelSearch.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panelSearch.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.panelSearch.Controls.Add(this.lbl_count);
            this.panelSearch.Controls.Add(this.btn_search);
            this.panelSearch.Controls.Add(this.txt_search);
            this.panelSearch.Controls.Add(this.label1);
            this.panelSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSearch.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelSearch.Location = new System.Drawing.Point(0, 0);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(675, 75);
            this.panelSearch.TabIndex = 37;
            // 
            // lbl_count
            // 
            this.lbl_count.AutoSize = true;
            this.lbl_count.BackColor = System.Drawing.Color.Transparent;
            this.lbl_count.Font = new System.Drawing.Font("Segoe UI Semibold", 35F, System.Drawing.FontStyle.Bold);
            this.lbl_count.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(82)))), ((int)(((byte)(125)))));
            this.lbl_count.Location = new System.Drawing.Point(270, 5);
            this.lbl_count.Name = "lbl_count";
            this.lbl_count.Size = new System.Drawing.Size(295, 62);
            this.lbl_count.TabIndex = 34;
            this.lbl_count.Text = "HÔM NAY: 0";
            // 
            // btn_search
            // 
            this.btn_search.Active1 = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.btn_search.Active2 = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(157)))), ((int)(((byte)(174)))));
            this.btn_search.BackColor = System.Drawing.Color.Transparent;
            this.btn_search.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_search.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.btn_search.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(40)))), ((int)(((byte)(43)))));
            this.btn_search.Icon = global::TrackingANPR.Properties.Resources.search32;
            this.btn_search.ImageLocation = new System.Drawing.Point(0, 0);
            this.btn_search.ImageSize = new System.Drawing.Size(20, 20);
            this.btn_search.Inactive1 = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.btn_search.Inactive2 = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(169)))), ((int)(((byte)(181)))));
            this.btn_search.Location = new System.Drawing.Point(231, 34);
            this.btn_search.Name = "btn_search";
            this.btn_search.Radius = 6;
            this.btn_search.Size = new System.Drawing.Size(33, 33);
            this.btn_search.Stroke = 1;
            this.btn_search.StrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(170)))), ((int)(((byte)(177)))));
            this.btn_search.TabIndex = 33;
            this.btn_search.Transparency = false;
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // txt_search
            // 
            this.txt_search.BackColor = System.Drawing.Color.Transparent;
            this.txt_search.BackgroundColor = System.Drawing.Color.White;
            this.txt_search.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(133)))), ((int)(((byte)(143)))));
            // 
            // 
            // 
            this.txt_search.Button.Active1 = System.Drawing.Color.DodgerBlue;
            this.txt_search.Button.Active2 = System.Drawing.Color.DeepSkyBlue;
            this.txt_search.Button.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.txt_search.Button.Icon = null;
            this.txt_search.Button.ImageLocation = new System.Drawing.Point(0, 0);
            this.txt_search.Button.ImageSize = new System.Drawing.Size(22, 22);
            this.txt_search.Button.Inactive1 = System.Drawing.Color.DeepSkyBlue;
            this.txt_search.Button.Inactive2 = System.Drawing.Color.DodgerBlue;
            this.txt_search.Button.Location = new System.Drawing.Point(0, 0);
            this.txt_search.Button.Name = "";
            this.txt_search.Button.Radius = 0;
            this.txt_search.Button.Stroke = 0;
            this.txt_search.Button.StrokeColor = System.Drawing.Color.Gray;
            this.txt_search.Button.TabIndex = 1;
            this.txt_search.Button.Transparency = false;
            this.txt_search.Button.Visible = false;
            this.txt_search.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.txt_search.ForeColor = System.Drawing.Color.Black;
            this.txt_search.Hint = "Tìm kiếm...";
            this.txt_search.Location = new System.Drawing.Point(12, 35);
            this.txt_search.Multiline = false;
            this.txt_search.Name = "txt_search";
            this.txt_search.NumberOnly = false;
            this.txt_search.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.txt_search.Radius = 4;
            this.txt_search.Size = new System.Drawing.Size(213, 32);
            this.txt_search.TabIndex = 32;
            this.txt_search.TabStop = false;
            this.txt_search.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_search.TextChanged += new System.EventHandler(this.txt_search_TextChanged);
            this.txt_search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_search_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(82)))), ((int)(((byte)(125)))));
            this.label1.Location = new System.Drawing.Point(11, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(201, 25);
            this.label1.TabIndex = 0;
            this.label1.Text = "KẾT QUẢ NHẬN DIỆN";
            // 
            // timerResource
            // 
            this.timerResource.Interval = 1000;
            this.timerResource.Tick += new System.EventHandler(this.timerResource_Tick);
            // 
            // progressBar1
            // 
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(100, 24);
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(240)))), ((int)(((byte)(250)))));
            this.lblMessage.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(586, 25);
            this.lblMessage.Spring = true;
            this.lblMessage.Text = "Status";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_CPU
            // 
            this.lbl_CPU.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.lbl_CPU.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.lbl_CPU.LinkColor = System.Drawing.Color.Blue;
            this.lbl_CPU.Name = "lbl_CPU";
            this.lbl_CPU.Size = new System.Drawing.Size(98, 25);
            this.lbl_CPU.Text = "CPU: 0%  |";
            // 
            // lbl_RAM
            // 
            this.lbl_RAM.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.lbl_RAM.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.lbl_RAM.LinkColor = System.Drawing.Color.Blue;
            this.lbl_RAM.Name = "lbl_RAM";
            this.lbl_RAM.Size = new System.Drawing.Size(86, 25);
            this.lbl_RAM.Text = "RAM: 0  |";
            // 
            // statusStrip2
            // 
            this.statusStrip2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(240)))), ((int)(((byte)(250)))));
            this.statusStrip2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.statusStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.progressBar1,
            this.lblMessage,
            this.lbl_CUDA,
            this.lbl_VRAM,
            this.lbl_CPU,
            this.lbl_RAM,
            this.lbl_diskUsage});
            this.statusStrip2.Location = new System.Drawing.Point(0, 631);
            this.statusStrip2.Name = "statusStrip2";
            this.statusStrip2.Size = new System.Drawing.Size(1248, 30);
            this.statusStrip2.SizingGrip = false;
            this.statusStrip2.TabIndex = 32;
            this.statusStrip2.Text = "statusStrip2";
            // 
            // lbl_CUDA
            // 
            this.lbl_CUDA.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.lbl_CUDA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.lbl_CUDA.LinkColor = System.Drawing.Color.Blue;
            this.lbl_CUDA.Name = "lbl_CUDA";
            this.lbl_CUDA.Size = new System.Drawing.Size(112, 25);
            this.lbl_CUDA.Text = "CUDA: 0%  |";
            this.lbl_CUDA.Visible = false;
            // 
            // lbl_VRAM
            // 
            this.lbl_VRAM.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.lbl_VRAM.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.lbl_VRAM.LinkColor = System.Drawing.Color.Blue;
            this.lbl_VRAM.Name = "lbl_VRAM";
            this.lbl_VRAM.Size = new System.Drawing.Size(114, 25);
            this.lbl_VRAM.Text = "VRAM: 0%  |";
            this.lbl_VRAM.Visible = false;
            // 
            // lbl_diskUsage
            // 
            this.lbl_diskUsage.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.lbl_diskUsage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.lbl_diskUsage.LinkColor = System.Drawing.Color.Blue;
            this.lbl_diskUsage.Name = "lbl_diskUsage";
            this.lbl_diskUsage.Size = new System.Drawing.Size(104, 25);
            this.lbl_diskUsage.Text = "DATA: 0MB";
            // 
            // timerHouseKeeper
            // 
            this.timerHouseKeeper.Interval = 1000;
            this.timerHouseKeeper.Tick += new System.EventHandler(this.timerHouseKeeper_Tick);
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.panelTop.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.panelTop.BorderThickness = 1;
            this.panelTop.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.panelTop.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(241)))), ((int)(((byte)(247)))));
            this.panelTop.Controls.Add(this.defaultButton1);
            this.panelTop.Controls.Add(this.label8);
            this.panelTop.Controls.Add(this.label2);
            this.panelTop.Controls.Add(this.pictureBox1);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.panelTop.Location = new System.Drawing.Point(0, 29);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1248, 94);
            this.panelTop.TabIndex = 31;
            // 
            // defaultButton1
            // 
            this.defaultButton1.Active1 = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.defaultButton1.Active2 = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(157)))), ((int)(((byte)(174)))));
            this.defaultButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.defaultButton1.BackColor = System.Drawing.Color.Transparent;
            this.defaultButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.defaultButton1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.defaultButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(40)))), ((int)(((byte)(43)))));
            this.defaultButton1.Icon = global::TrackingANPR.Properties.Resources.about_24;
            this.defaultButton1.ImageLocation = new System.Drawing.Point(0, 0);
            this.defaultButton1.ImageSize = new System.Drawing.Size(24, 24);
            this.defaultButton1.Inactive1 = System.Drawing.Color.Empty;
            this.defaultButton1.Inactive2 = System.Drawing.Color.Empty;
            this.defaultButton1.Location = new System.Drawing.Point(1203, 28);
            this.defaultButton1.Name = "defaultButton1";
            this.defaultButton1.Radius = 6;
            this.defaultButton1.Size = new System.Drawing.Size(33, 33);
            this.defaultButton1.Stroke = 0;
            this.defaultButton1.StrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(170)))), ((int)(((byte)(177)))));
            this.defaultButton1.TabIndex = 34;
            this.defaultButton1.Transparency = false;
            this.defaultButton1.Click += new System.EventHandler(this.btn_about_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(82)))), ((int)(((byte)(125)))));
            this.label8.Location = new System.Drawing.Point(114, 58);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(417, 25);
            this.label8.TabIndex = 32;
            this.label8.Text = "Giải pháp đếm xe và nhận diện biển số tự động";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(79)))), ((int)(((byte)(109)))));
            this.label2.Location = new System.Drawing.Point(111, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(304, 54);
            this.label2.TabIndex = 31;
            this.label2.Text = "Tracking ANPR";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.pictureBox1.Image = global::TrackingANPR.Properties.Resources.Gemini_Generate_car_128;
            this.pictureBox1.Location = new System.Drawing.Point(21, 7);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(80, 80);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 30;
            this.pictureBox1.TabStop = false;
            // 
            // timerClear
            // 
            this.timerClear.Interval = 2000;
            this.timerClear.Tick += new System.EventHandler(this.timerClear_Tick);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1248, 661);
            this.Controls.Add(this.panelCamera);
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.statusStrip2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormMain";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.SizeChanged += new System.EventHandler(this.FormMain_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMain_KeyDown);
            this.panelCamera.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panelRight.ResumeLayout(false);
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            this.statusStrip2.ResumeLayout(false);
            this.statusStrip2.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Collections.Generic.List<PlateObj> _existPlates = new System.Collections.Generic.List<PlateObj>();
        System.Windows.Forms.Panel panelCamera;
        System.Windows.Forms.Timer timerLoading;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem testANPRToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem btn_history;
        private System.Windows.Forms.ToolStripMenuItem càiĐặtToolStripMenuItem;
        private System.Windows.Forms.Timer timerDirectory;
        private System.Windows.Forms.Timer timerReport;
        TGMTcontrols.GradientPanel panelTop;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label2;
        System.Windows.Forms.PictureBox pictureBox1;
        private TGMTcontrols.GradientPanel panelSearch;
        private TGMTcontrols.DefaultButton btn_search;
        private TGMTcontrols.RoundedTextBox txt_search;
        private System.Windows.Forms.Label label1;
        System.Windows.Forms.Label lbl_count;
        private UC.CameraView pnCamera4 = new UC.CameraView();
        private UC.CameraView pnCamera5 = new UC.CameraView();
        private UC.CameraView pnCamera6 = new UC.CameraView();
        private UC.CameraView pnCamera7 = new UC.CameraView();
        private UC.CameraView pnCamera8 = new UC.CameraView();
        private System.Windows.Forms.Integration.ElementHost panelResult;
        private System.Windows.Forms.Timer timerResource;
        private System.Windows.Forms.ToolStripProgressBar progressBar1;
        private System.Windows.Forms.ToolStripStatusLabel lblMessage;
        private System.Windows.Forms.ToolStripStatusLabel lbl_CPU;
        private System.Windows.Forms.ToolStripStatusLabel lbl_RAM;
        private System.Windows.Forms.StatusStrip statusStrip2;
        private System.Windows.Forms.ToolStripStatusLabel lbl_diskUsage;
        public System.Windows.Forms.Panel panelRight;
        private System.Windows.Forms.Timer timerHouseKeeper;
        private System.Windows.Forms.ToolStripMenuItem menuPlate;
        private System.Windows.Forms.ToolStripMenuItem menuGroup;
        private UC.CameraView pnCamera3;
        private UC.CameraView pnCamera2;
        private UC.CameraView pnCamera1;
        private UC.CameraView pnCamera0;
        private System.Windows.Forms.ToolStripMenuItem menuUser;
        private System.Windows.Forms.ToolStripMenuItem btn_changePassword;
        private System.Windows.Forms.ToolStripMenuItem btn_logout;
        private TGMTcontrols.DefaultButton defaultButton1;
        private System.Windows.Forms.Timer timerClear;
        private System.Windows.Forms.ToolStripStatusLabel lbl_CUDA;
        private System.Windows.Forms.ToolStripStatusLabel lbl_VRAM;
    }
}
