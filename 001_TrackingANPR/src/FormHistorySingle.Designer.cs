namespace TrackingANPR
{
    partial class FormHistorySingle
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
            this.panelRight = new System.Windows.Forms.Panel();
            this.dtp_from = new System.Windows.Forms.DateTimePicker();
            this.dtp_to = new System.Windows.Forms.DateTimePicker();
            this.txt_search = new TGMTcontrols.RoundedTextBox();
            this.pic_plate = new System.Windows.Forms.PictureBox();
            this.pic_frame = new System.Windows.Forms.PictureBox();
            this.dgv_history = new System.Windows.Forms.DataGridView();
            this.panelRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_plate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_frame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_history)).BeginInit();
            this.SuspendLayout();
            // 
            // panelRight
            // 
            this.panelRight.Controls.Add(this.txt_search);
            this.panelRight.Controls.Add(this.dtp_to);
            this.panelRight.Controls.Add(this.dtp_from);
            this.panelRight.Controls.Add(this.pic_frame);
            this.panelRight.Controls.Add(this.pic_plate);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(360, 561);
            // 
            // dtp_from
            // 
            this.dtp_from.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_from.Location = new System.Drawing.Point(10, 12);
            this.dtp_from.Name = "dtp_from";
            this.dtp_from.Size = new System.Drawing.Size(165, 27);
            this.dtp_from.ValueChanged += new System.EventHandler(this.dtp_ValueChanged);
            // 
            // dtp_to
            // 
            this.dtp_to.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_to.Location = new System.Drawing.Point(185, 12);
            this.dtp_to.Name = "dtp_to";
            this.dtp_to.Size = new System.Drawing.Size(165, 27);
            this.dtp_to.ValueChanged += new System.EventHandler(this.dtp_ValueChanged);
            // 
            // txt_search
            // 
            this.txt_search.Button.Visible = false;
            this.txt_search.Hint = "Tìm kiếm...";
            this.txt_search.Location = new System.Drawing.Point(10, 48);
            this.txt_search.Name = "txt_search";
            this.txt_search.Padding = new System.Windows.Forms.Padding(5);
            this.txt_search.Size = new System.Drawing.Size(340, 32);
            this.txt_search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_search_KeyDown);
            // 
            // pic_plate
            // 
            this.pic_plate.Location = new System.Drawing.Point(10, 90);
            this.pic_plate.Name = "pic_plate";
            this.pic_plate.Size = new System.Drawing.Size(340, 110);
            this.pic_plate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // pic_frame
            // 
            this.pic_frame.Location = new System.Drawing.Point(10, 210);
            this.pic_frame.Name = "pic_frame";
            this.pic_frame.Size = new System.Drawing.Size(340, 230);
            this.pic_frame.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // dgv_history
            // 
            this.dgv_history.AllowUserToAddRows = false;
            this.dgv_history.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_history.Columns.Add("col_time", "Thời gian");
            this.dgv_history.Columns.Add("col_text", "Biển số");
            this.dgv_history.Columns.Add("col_camera", "Camera");
            this.dgv_history.Columns.Add("col_way", "Hướng");
            this.dgv_history.Columns.Add("col_group", "Nhóm");
            this.dgv_history.Columns["col_time"].DefaultCellStyle.Format = "dd/MM/yyyy HH:mm:ss";
            this.dgv_history.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_history.Name = "dgv_history";
            this.dgv_history.ReadOnly = true;
            this.dgv_history.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_history.Size = new System.Drawing.Size(724, 561);
            this.dgv_history.SelectionChanged += new System.EventHandler(this.dgv_history_SelectionChanged);
            // 
            // FormHistorySingle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 561);
            this.Controls.Add(this.dgv_history);
            this.Controls.Add(this.panelRight);
            this.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.Name = "FormHistorySingle";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lịch sử";
            this.VisibleChanged += new System.EventHandler(this.FormHistorySingle_VisibleChanged);
            this.panelRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_plate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_frame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_history)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelRight;
        private System.Windows.Forms.DateTimePicker dtp_from;
        private System.Windows.Forms.DateTimePicker dtp_to;
        private TGMTcontrols.RoundedTextBox txt_search;
        private System.Windows.Forms.PictureBox pic_plate;
        private System.Windows.Forms.PictureBox pic_frame;
        private System.Windows.Forms.DataGridView dgv_history;
    }
}
