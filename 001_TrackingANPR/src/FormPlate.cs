using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TrackingANPR.SQL;

namespace TrackingANPR
{
    public partial class FormPlate : Form
    {
        private static FormPlate m_instance;

        public FormPlate()
        {
            InitializeComponent();
        }

        public static FormPlate GetInstance()
        {
            if (m_instance == null)
            {
                m_instance = new FormPlate();
            }
            return m_instance;
        }

        /// <summary>
        /// Shows the image at path (relative to saveDir) in box, read into memory so that the file
        /// is not locked; the box is emptied when there is no such file.
        /// </summary>
        internal static void ShowImage(PictureBox box, string path)
        {
            Image old = box.Image;
            box.Image = null;
            string file = string.IsNullOrEmpty(path) ? null : Path.Combine(Program.saveDir, path);
            if (file != null && File.Exists(file))
            {
                using (var stream = new MemoryStream(File.ReadAllBytes(file)))
                using (Image image = Image.FromStream(stream))
                {
                    box.Image = new Bitmap(image);
                }
            }
            if (old != null)
            {
                old.Dispose();
            }
        }

        /// <summary>
        /// Reloads each time the form is shown, since the singleton is shown again and again.
        /// </summary>
        private void FormPlate_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
            {
                return;
            }
            cb_group.Items.Clear();
            cb_group.Items.Add("");
            cb_group.Items.AddRange(PlateGroupMgr.GetGroups().ToArray());
            LoadPlates();
        }

        PlateGroup FindGroup(int id)
        {
            return cb_group.Items.OfType<PlateGroup>().FirstOrDefault(g => g.id == id);
        }

        void LoadPlates()
        {
            dgv_plate.Rows.Clear();
            foreach (Plate plate in PlateMgr.GetPlates(txt_search.Text))
            {
                int i = dgv_plate.Rows.Add(plate.text, plate.count, FindGroup(plate.group_id)?.name, plate.lastAppear);
                dgv_plate.Rows[i].Tag = plate;
            }
            dgv_plate_SelectionChanged(dgv_plate, EventArgs.Empty);
        }

        Plate SelectedPlate()
        {
            return dgv_plate.SelectedRows.Count == 0 ? null : (Plate)dgv_plate.SelectedRows[0].Tag;
        }

        private void dgv_plate_SelectionChanged(object sender, EventArgs e)
        {
            Plate plate = SelectedPlate();
            ShowImage(pic_plate, plate?.platePath);
            ShowImage(pic_frame, plate?.framePath);
            // The empty entry stands for no group.
            cb_group.SelectedItem = plate == null ? null : (object)FindGroup(plate.group_id) ?? "";
        }

        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                LoadPlates();
            }
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            LoadPlates();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            Plate plate = SavePlate();
            if (plate != null)
            {
                FormMain.GetInstance().UpdateAllSessionItems(plate.id);
            }
        }

        /// <summary>
        /// Gives the selected plate the chosen group (0 for the empty entry) and saves it.
        /// </summary>
        Plate SavePlate()
        {
            Plate plate = SelectedPlate();
            if (plate == null)
            {
                return null;
            }
            // Read again, so that the reads made while the dialog is open are kept.
            plate = PlateMgr.GetPlate(plate.id);
            dgv_plate.SelectedRows[0].Tag = plate;
            PlateGroup group = cb_group.SelectedItem as PlateGroup;
            plate.group_id = group == null ? 0 : group.id;
            plate.Save();
            dgv_plate.SelectedRows[0].Cells["col_group"].Value = group?.name;
            return plate;
        }
    }
}
