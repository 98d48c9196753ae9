/*
 * Login dialog that checks the typed name and password with UserMgr.Login; on success it stores
 * the user in Program.user and closes.
 */
using System;
using System.Windows.Forms;
using TrackingANPR.SQL;

namespace TrackingANPR
{
    public partial class FormLogin : Form
    {
        public FormLogin()
        {
            InitializeComponent();
        }

        private void btn_login_Click(object sender, EventArgs e)
        {
            User user = UserMgr.Login(txt_userName.Text, txt_password.Text);
            if (user == null)
            {
                lbl_message.Text = "Sai tên đăng nhập hoặc mật khẩu";
                return;
            }
            Program.user = user;
            // A caller using ShowDialog gets OK only after a successful login.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
