using System;
using System.Drawing;
using System.Windows.Forms;
using TrackingANPR.SQL;

namespace TrackingANPR
{
    public partial class FormPlateGroup : Form
    {
        /// <summary>
        /// Either "" for no colour or the string last passed to SetColor; ReadFields saves it as
        /// group.color.
        /// </summary>
        string _color = "";

        public FormPlateGroup()
        {
            InitializeComponent();
        }

        private void FormPlateGroup_Load(object sender, EventArgs e)
        {
            LoadGroups(0);
        }

        /// <summary>
        /// Lists the groups and selects the one with id selectID, if any.
        /// </summary>
        void LoadGroups(int selectID)
        {
            lst_group.Items.Clear();
            foreach (PlateGroup group in PlateGroupMgr.GetGroups())
            {
                lst_group.Items.Add(group);
                if (group.id == selectID)
                {
                    // Setting SelectedItem raises SelectedIndexChanged, which refills the edit
                    // fields from this group.
                    lst_group.SelectedItem = group;
                }
            }
        }

        private void lst_group_SelectedIndexChanged(object sender, EventArgs e)
        {
            PlateGroup group = lst_group.SelectedItem as PlateGroup;
            if (group == null)
            {
                return;
            }
            txt_name.Text = group.name;
            SetColor(group.color);
            chk_showColor.Checked = group.showColor;
            chk_warning.Checked = group.warning;
            txt_sound.Text = group.soundPath;
            chk_notify.Checked = group.notify;
        }

        /// <summary>
        /// An empty string shows white with a prompt; any other value must be an HTML colour that
        /// ColorTranslator can parse.
        /// </summary>
        void SetColor(string color)
        {
            _color = color;
            lbl_color.Text = color == "" ? "Chọn màu" : color;
            lbl_color.BackColor = color == "" ? Color.White : ColorTranslator.FromHtml(color);
        }

        private void lbl_color_Click(object sender, EventArgs e)
        {
            using (var dialog = new ColorDialog())
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    Color c = dialog.Color;
                    // X2 pads each channel to two hex digits: R=255, G=10, B=0 gives "#FF0A00".
                    SetColor("#" + c.R.ToString("X2") + c.G.ToString("X2") + c.B.ToString("X2"));
                }
            }
        }

        private void btn_sound_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "Âm thanh|*.wav;*.mp3" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    txt_sound.Text = dialog.FileName;
                }
            }
        }

        /// <summary>
        /// Copies the fields into group; refuses an empty name.
        /// </summary>
        bool ReadFields(PlateGroup group)
        {
            // A name of only spaces counts as empty, and the stored name is trimmed.
            if (txt_name.Text.Trim() == "")
            {
                lbl_message.Text = "Vui lòng nhập tên nhóm";
                return false;
            }
            lbl_message.Text = "";
            group.name = txt_name.Text.Trim();
            group.color = _color;
            group.showColor = chk_showColor.Checked;
            group.warning = chk_warning.Checked;
            group.soundPath = txt_sound.Text;
            group.notify = chk_notify.Checked;
            return true;
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            PlateGroup group = new PlateGroup();
            if (ReadFields(group))
            {
                group.Save();
                // Reselects the new group by the id it has after Save.
                LoadGroups(group.id);
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            PlateGroup group = lst_group.SelectedItem as PlateGroup;
            // With no selection ReadFields is skipped, so nothing is saved and no message is
            // shown.
            if (group != null && ReadFields(group))
            {
                group.Save();
                LoadGroups(group.id);
            }
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            PlateGroup group = lst_group.SelectedItem as PlateGroup;
            if (group != null)
            {
                group.Delete();
                LoadGroups(0);
            }
        }
    }
}
