namespace TrackingANPR
{
    partial class FormPlateGroup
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
            this.lst_group = new System.Windows.Forms.ListBox();
            this.txt_name = new TGMTcontrols.RoundedTextBox();
            this.lbl_color = new System.Windows.Forms.Label();
            this.chk_showColor = new System.Windows.Forms.CheckBox();
            this.chk_warning = new System.Windows.Forms.CheckBox();
            this.txt_sound = new TGMTcontrols.RoundedTextBox();
            this.chk_notify = new System.Windows.Forms.CheckBox();
            this.btn_add = new TGMTcontrols.DefaultButton();
            this.btn_save = new TGMTcontrols.DefaultButton();
            this.btn_delete = new TGMTcontrols.DangerButton();
            this.lbl_message = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lst_group
            // 
            this.lst_group.Dock = System.Windows.Forms.DockStyle.Left;
            this.lst_group.IntegralHeight = false;
            this.lst_group.Name = "lst_group";
            this.lst_group.Size = new System.Drawing.Size(220, 331);
            this.lst_group.SelectedIndexChanged += new System.EventHandler(this.lst_group_SelectedIndexChanged);
            // 
            // txt_name
            // 
            this.txt_name.Button.Visible = false;
            this.txt_name.Hint = "Tên nhóm";
            this.txt_name.Location = new System.Drawing.Point(236, 10);
            this.txt_name.Name = "txt_name";
            this.txt_name.Padding = new System.Windows.Forms.Padding(5);
            this.txt_name.Size = new System.Drawing.Size(374, 32);
            // 
            // lbl_color
            // 
            this.lbl_color.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_color.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_color.Location = new System.Drawing.Point(236, 56);
            this.lbl_color.Name = "lbl_color";
            this.lbl_color.Size = new System.Drawing.Size(374, 30);
            this.lbl_color.Text = "Chọn màu";
            this.lbl_color.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_color.Click += new System.EventHandler(this.lbl_color_Click);
            // 
            // chk_showColor
            // 
            this.chk_showColor.AutoSize = true;
            this.chk_showColor.Location = new System.Drawing.Point(236, 95);
            this.chk_showColor.Name = "chk_showColor";
            this.chk_showColor.Text = "Hiện màu";
            // 
            // chk_warning
            // 
            this.chk_warning.AutoSize = true;
            this.chk_warning.Location = new System.Drawing.Point(236, 127);
            this.chk_warning.Name = "chk_warning";
            this.chk_warning.Text = "Cảnh báo, âm thanh:";
            // 
            // txt_sound
            // 
            this.txt_sound.Button.Icon = global::TrackingANPR.Properties.Resources.folder_32px;
            this.txt_sound.Location = new System.Drawing.Point(236, 155);
            this.txt_sound.Name = "txt_sound";
            this.txt_sound.Padding = new System.Windows.Forms.Padding(5);
            this.txt_sound.Size = new System.Drawing.Size(374, 32);
            this.txt_sound.Button.Click += new System.EventHandler(this.btn_sound_Click);
            // 
            // chk_notify
            // 
            this.chk_notify.AutoSize = true;
            this.chk_notify.Location = new System.Drawing.Point(236, 195);
            this.chk_notify.Name = "chk_notify";
            this.chk_notify.Text = "Thông báo";
            // 
            // btn_add
            // 
            this.btn_add.ForeColor = System.Drawing.Color.White;
            this.btn_add.Location = new System.Drawing.Point(236, 240);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(110, 36);
            this.btn_add.Text = "Thêm";
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // btn_save
            // 
            this.btn_save.ForeColor = System.Drawing.Color.White;
            this.btn_save.Icon = global::TrackingANPR.Properties.Resources.save_32;
            this.btn_save.Location = new System.Drawing.Point(356, 240);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(110, 36);
            this.btn_save.Text = "Lưu";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.ForeColor = System.Drawing.Color.White;
            this.btn_delete.Location = new System.Drawing.Point(476, 240);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(110, 36);
            this.btn_delete.Text = "Xóa";
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // lbl_message
            // 
            this.lbl_message.AutoSize = true;
            this.lbl_message.ForeColor = System.Drawing.Color.Red;
            this.lbl_message.Location = new System.Drawing.Point(236, 290);
            this.lbl_message.Name = "lbl_message";
            // 
            // FormPlateGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 331);
            this.Controls.Add(this.lbl_message);
            this.Controls.Add(this.btn_delete);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_add);
            this.Controls.Add(this.chk_notify);
            this.Controls.Add(this.txt_sound);
            this.Controls.Add(this.chk_warning);
            this.Controls.Add(this.chk_showColor);
            this.Controls.Add(this.lbl_color);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.lst_group);
            this.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormPlateGroup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Phân nhóm";
            this.Load += new System.EventHandler(this.FormPlateGroup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox lst_group;
        private TGMTcontrols.RoundedTextBox txt_name;
        private System.Windows.Forms.Label lbl_color;
        private System.Windows.Forms.CheckBox chk_showColor;
        private System.Windows.Forms.CheckBox chk_warning;
        private TGMTcontrols.RoundedTextBox txt_sound;
        private System.Windows.Forms.CheckBox chk_notify;
        private TGMTcontrols.DefaultButton btn_add;
        private TGMTcontrols.DefaultButton btn_save;
        private TGMTcontrols.DangerButton btn_delete;
        private System.Windows.Forms.Label lbl_message;
    }
}
