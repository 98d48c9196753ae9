namespace TrackingANPR
{
    partial class FormLogin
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
            this.txt_userName = new TGMTcontrols.RoundedTextBox();
            this.txt_password = new TGMTcontrols.RoundedTextBox();
            this.lbl_message = new System.Windows.Forms.Label();
            this.btn_login = new TGMTcontrols.DefaultButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Tên đăng nhập";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "Mật khẩu";
            // 
            // txt_userName
            // 
            this.txt_userName.Button.Visible = false;
            this.txt_userName.Location = new System.Drawing.Point(140, 18);
            this.txt_userName.Name = "txt_userName";
            this.txt_userName.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.txt_userName.Size = new System.Drawing.Size(220, 32);
            this.txt_userName.TabIndex = 1;
            // 
            // txt_password
            // 
            this.txt_password.Button.Visible = false;
            this.txt_password.Location = new System.Drawing.Point(140, 63);
            this.txt_password.Name = "txt_password";
            this.txt_password.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.txt_password.PasswordChar = '*';
            this.txt_password.Size = new System.Drawing.Size(220, 32);
            this.txt_password.TabIndex = 3;
            // 
            // lbl_message
            // 
            this.lbl_message.ForeColor = System.Drawing.Color.Red;
            this.lbl_message.Location = new System.Drawing.Point(20, 105);
            this.lbl_message.Name = "lbl_message";
            this.lbl_message.Size = new System.Drawing.Size(340, 20);
            this.lbl_message.TabIndex = 4;
            // 
            // btn_login
            // 
            this.btn_login.ForeColor = System.Drawing.Color.White;
            this.btn_login.Icon = global::TrackingANPR.Properties.Resources.user;
            this.btn_login.Location = new System.Drawing.Point(200, 135);
            this.btn_login.Name = "btn_login";
            this.btn_login.Size = new System.Drawing.Size(160, 40);
            this.btn_login.TabIndex = 5;
            this.btn_login.Text = "Đăng nhập";
            this.btn_login.Click += new System.EventHandler(this.btn_login_Click);
            // 
            // FormLogin
            // 
            this.AcceptButton = this.btn_login;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 191);
            this.Controls.Add(this.btn_login);
            this.Controls.Add(this.lbl_message);
            this.Controls.Add(this.txt_password);
            this.Controls.Add(this.txt_userName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Đăng nhập";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private TGMTcontrols.RoundedTextBox txt_userName;
        private TGMTcontrols.RoundedTextBox txt_password;
        private System.Windows.Forms.Label lbl_message;
        private TGMTcontrols.DefaultButton btn_login;
    }
}
