namespace TrackingANPR
{
    partial class FormOption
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
            this.label1 = new System.Windows.Forms.Label();
            this.txt_title = new TGMTcontrols.RoundedTextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.colCamera = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEnable = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colSource = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWay = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.btn_save = new TGMTcontrols.DefaultButton();
            this.btn_cancel = new TGMTcontrols.DefaultButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Tiêu đề";
            // 
            // txt_title
            // 
            this.txt_title.Button.Visible = false;
            this.txt_title.Location = new System.Drawing.Point(90, 12);
            this.txt_title.Name = "txt_title";
            this.txt_title.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.txt_title.Size = new System.Drawing.Size(582, 32);
            this.txt_title.TabIndex = 1;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCamera,
            this.colEnable,
            this.colSource,
            this.colWay});
            this.dataGridView1.Location = new System.Drawing.Point(12, 56);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new System.Drawing.Size(660, 300);
            this.dataGridView1.TabIndex = 2;
            // 
            // colCamera
            // 
            this.colCamera.HeaderText = "Camera";
            this.colCamera.Name = "colCamera";
            this.colCamera.ReadOnly = true;
            this.colCamera.Width = 100;
            // 
            // colEnable
            // 
            this.colEnable.HeaderText = "Bật";
            this.colEnable.Name = "colEnable";
            this.colEnable.Width = 50;
            // 
            // colSource
            // 
            this.colSource.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colSource.HeaderText = "Nguồn";
            this.colSource.Name = "colSource";
            // 
            // colWay
            // 
            this.colWay.HeaderText = "Hướng";
            this.colWay.Items.AddRange(new object[] {
            "Vào",
            "Ra"});
            this.colWay.Name = "colWay";
            this.colWay.Width = 90;
            // 
            // btn_save
            // 
            this.btn_save.ForeColor = System.Drawing.Color.White;
            this.btn_save.Icon = global::TrackingANPR.Properties.Resources.save_32;
            this.btn_save.Location = new System.Drawing.Point(426, 368);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(120, 40);
            this.btn_save.TabIndex = 3;
            this.btn_save.Text = "Lưu";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.ForeColor = System.Drawing.Color.White;
            this.btn_cancel.Location = new System.Drawing.Point(552, 368);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(120, 40);
            this.btn_cancel.TabIndex = 4;
            this.btn_cancel.Text = "Hủy";
            // 
            // FormOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(684, 420);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.txt_title);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOption";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cài đặt";
            this.Load += new System.EventHandler(this.FormOption_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private TGMTcontrols.RoundedTextBox txt_title;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCamera;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colEnable;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSource;
        private System.Windows.Forms.DataGridViewComboBoxColumn colWay;
        private TGMTcontrols.DefaultButton btn_save;
        private TGMTcontrols.DefaultButton btn_cancel;
    }
}
