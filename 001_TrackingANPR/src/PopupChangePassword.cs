using System;
using System.Windows.Forms;

namespace TrackingANPR
{
    public partial class PopupChangePassword : Form
    {
        public PopupChangePassword()
        {
            InitializeComponent();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            if (txt_oldPassword.Text != Program.user.Password)
            {
                lbl_message.Text = "Mật khẩu cũ không đúng";
                return;
            }
            if (txt_newPassword.Text == "")
            {
                lbl_message.Text = "Mật khẩu mới không được để trống";
                return;
            }
            if (txt_newPassword.Text != txt_confirm.Text)
            {
                lbl_message.Text = "Mật khẩu nhập lại không khớp";
                return;
            }
            Program.user.ChangePassword(txt_newPassword.Text);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
