namespace Installer
{
    partial class PopupRecent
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
            this.lst_recent = new System.Windows.Forms.ListBox();
            this.btn_choose = new TGMTcontrols.DefaultButton();
            this.btn_cancel = new TGMTcontrols.DefaultButton();
            this.SuspendLayout();
            // 
            // lst_recent
            // 
            this.lst_recent.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.lst_recent.Location = new System.Drawing.Point(12, 12);
            this.lst_recent.Name = "lst_recent";
            this.lst_recent.Size = new System.Drawing.Size(460, 194);
            this.lst_recent.TabIndex = 0;
            // 
            // btn_choose
            // 
            this.btn_choose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_choose.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.btn_choose.ForeColor = System.Drawing.Color.White;
            this.btn_choose.Icon = global::Installer.Properties.Resources.check_mark_32;
            this.btn_choose.ImageSize = new System.Drawing.Size(20, 20);
            this.btn_choose.Location = new System.Drawing.Point(268, 216);
            this.btn_choose.Name = "btn_choose";
            this.btn_choose.Size = new System.Drawing.Size(100, 36);
            this.btn_choose.TabIndex = 1;
            this.btn_choose.Text = "Chọn";
            // 
            // btn_cancel
            // 
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.btn_cancel.ForeColor = System.Drawing.Color.White;
            this.btn_cancel.Location = new System.Drawing.Point(372, 216);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(100, 36);
            this.btn_cancel.TabIndex = 2;
            this.btn_cancel.Text = "Hủy";
            // 
            // PopupRecent
            // 
            this.AcceptButton = this.btn_choose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(484, 264);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_choose);
            this.Controls.Add(this.lst_recent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PopupRecent";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Thư mục cài đặt gần đây";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox lst_recent;
        private TGMTcontrols.DefaultButton btn_choose;
        private TGMTcontrols.DefaultButton btn_cancel;
    }
}
