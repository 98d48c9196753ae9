namespace TrackingANPR
{
    partial class PopupChangePassword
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
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_oldPassword = new TGMTcontrols.RoundedTextBox();
            this.txt_newPassword = new TGMTcontrols.RoundedTextBox();
            this.txt_confirm = new TGMTcontrols.RoundedTextBox();
            this.lbl_message = new System.Windows.Forms.Label();
            this.btn_save = new TGMTcontrols.DefaultButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Mật khẩu cũ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "Mật khẩu mới";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 115);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(130, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "Nhập lại mật khẩu";
            // 
            // txt_oldPassword
            // 
            this.txt_oldPassword.Button.Visible = false;
            this.txt_oldPassword.Location = new System.Drawing.Point(160, 18);
            this.txt_oldPassword.Name = "txt_oldPassword";
            this.txt_oldPassword.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.txt_oldPassword.PasswordChar = '*';
            this.txt_oldPassword.Size = new System.Drawing.Size(220, 32);
            this.txt_oldPassword.TabIndex = 1;
            // 
            // txt_newPassword
            // 
            this.txt_newPassword.Button.Visible = false;
            this.txt_newPassword.Location = new System.Drawing.Point(160, 63);
            this.txt_newPassword.Name = "txt_newPassword";
            this.txt_newPassword.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.txt_newPassword.PasswordChar = '*';
            this.txt_newPassword.Size = new System.Drawing.Size(220, 32);
            this.txt_newPassword.TabIndex = 3;
            // 
            // txt_confirm
            // 
            this.txt_confirm.Button.Visible = false;
            this.txt_confirm.Location = new System.Drawing.Point(160, 108);
            this.txt_confirm.Name = "txt_confirm";
            this.txt_confirm.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.txt_confirm.PasswordChar = '*';
            this.txt_confirm.Size = new System.Drawing.Size(220, 32);
            this.txt_confirm.TabIndex = 5;
            // 
            // lbl_message
            // 
            this.lbl_message.ForeColor = System.Drawing.Color.Red;
            this.lbl_message.Location = new System.Drawing.Point(20, 150);
            this.lbl_message.Name = "lbl_message";
            this.lbl_message.Size = new System.Drawing.Size(360, 20);
            this.lbl_message.TabIndex = 6;
            // 
            // btn_save
            // 
            this.btn_save.ForeColor = System.Drawing.Color.White;
            this.btn_save.Icon = global::TrackingANPR.Properties.Resources.save_32;
            this.btn_save.Location = new System.Drawing.Point(260, 180);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(120, 40);
            this.btn_save.TabIndex = 7;
            this.btn_save.Text = "Lưu";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // PopupChangePassword
            // 
            this.AcceptButton = this.btn_save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 236);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.lbl_message);
            this.Controls.Add(this.txt_confirm);
            this.Controls.Add(this.txt_newPassword);
            this.Controls.Add(this.txt_oldPassword);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PopupChangePassword";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Đổi mật khẩu";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private TGMTcontrols.RoundedTextBox txt_oldPassword;
        private TGMTcontrols.RoundedTextBox txt_newPassword;
        private TGMTcontrols.RoundedTextBox txt_confirm;
        private System.Windows.Forms.Label lbl_message;
        private TGMTcontrols.DefaultButton btn_save;
    }
}
