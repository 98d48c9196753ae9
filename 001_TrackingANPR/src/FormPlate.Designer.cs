namespace TrackingANPR
{
    partial class FormPlate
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
            this.txt_search = new TGMTcontrols.RoundedTextBox();
            this.btn_search = new TGMTcontrols.DefaultButton();
            this.btn_save = new TGMTcontrols.DefaultButton();
            this.cb_group = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pic_frame = new System.Windows.Forms.PictureBox();
            this.pic_plate = new System.Windows.Forms.PictureBox();
            this.dgv_plate = new System.Windows.Forms.DataGridView();
            this.panelRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_frame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_plate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_plate)).BeginInit();
            this.SuspendLayout();
            // 
            // panelRight
            // 
            this.panelRight.Controls.Add(this.btn_search);
            this.panelRight.Controls.Add(this.txt_search);
            this.panelRight.Controls.Add(this.btn_save);
            this.panelRight.Controls.Add(this.cb_group);
            this.panelRight.Controls.Add(this.label1);
            this.panelRight.Controls.Add(this.pic_frame);
            this.panelRight.Controls.Add(this.pic_plate);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(360, 561);
            // 
            // txt_search
            // 
            this.txt_search.Button.Visible = false;
            this.txt_search.Hint = "Tìm kiếm...";
            this.txt_search.Location = new System.Drawing.Point(10, 9);
            this.txt_search.Name = "txt_search";
            this.txt_search.Padding = new System.Windows.Forms.Padding(5);
            this.txt_search.Size = new System.Drawing.Size(301, 32);
            this.txt_search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_search_KeyDown);
            // 
            // btn_search
            // 
            this.btn_search.Icon = global::TrackingANPR.Properties.Resources.search32;
            this.btn_search.Location = new System.Drawing.Point(317, 9);
            this.btn_search.Name = "btn_search";
            this.btn_search.Size = new System.Drawing.Size(33, 33);
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // btn_save
            // 
            this.btn_save.ForeColor = System.Drawing.Color.White;
            this.btn_save.Icon = global::TrackingANPR.Properties.Resources.save_32;
            this.btn_save.Location = new System.Drawing.Point(10, 460);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(110, 36);
            this.btn_save.Text = "Lưu";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // cb_group
            // 
            this.cb_group.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_group.Location = new System.Drawing.Point(70, 422);
            this.cb_group.Name = "cb_group";
            this.cb_group.Size = new System.Drawing.Size(280, 28);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 425);
            this.label1.Name = "label1";
            this.label1.Text = "Nhóm";
            // 
            // pic_frame
            // 
            this.pic_frame.Location = new System.Drawing.Point(10, 180);
            this.pic_frame.Name = "pic_frame";
            this.pic_frame.Size = new System.Drawing.Size(340, 230);
            this.pic_frame.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // pic_plate
            // 
            this.pic_plate.Location = new System.Drawing.Point(10, 60);
            this.pic_plate.Name = "pic_plate";
            this.pic_plate.Size = new System.Drawing.Size(340, 110);
            this.pic_plate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // dgv_plate
            // 
            this.dgv_plate.AllowUserToAddRows = false;
            this.dgv_plate.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_plate.Columns.Add("col_text", "Biển số");
            this.dgv_plate.Columns.Add("col_count", "Số lần");
            this.dgv_plate.Columns.Add("col_group", "Nhóm");
            this.dgv_plate.Columns.Add("col_lastAppear", "Lần cuối");
            this.dgv_plate.Columns["col_lastAppear"].DefaultCellStyle.Format = "dd/MM/yyyy HH:mm:ss";
            this.dgv_plate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_plate.Name = "dgv_plate";
            this.dgv_plate.ReadOnly = true;
            this.dgv_plate.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_plate.Size = new System.Drawing.Size(624, 561);
            this.dgv_plate.SelectionChanged += new System.EventHandler(this.dgv_plate_SelectionChanged);
            // 
            // FormPlate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.dgv_plate);
            this.Controls.Add(this.panelRight);
            this.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.Name = "FormPlate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Danh sách xe";
            this.VisibleChanged += new System.EventHandler(this.FormPlate_VisibleChanged);
            this.panelRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_frame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_plate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_plate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelRight;
        private TGMTcontrols.RoundedTextBox txt_search;
        private TGMTcontrols.DefaultButton btn_search;
        private TGMTcontrols.DefaultButton btn_save;
        private System.Windows.Forms.ComboBox cb_group;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pic_frame;
        private System.Windows.Forms.PictureBox pic_plate;
        private System.Windows.Forms.DataGridView dgv_plate;
    }
}
