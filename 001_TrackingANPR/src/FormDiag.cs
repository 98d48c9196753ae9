/*
 * Lets the user pick an image file, runs the shared plate reader on it, and shows the image with
 * each found plate outlined in red beside a list of the readings. btn_open_Click passes the chosen
 * path to ReadImage, which rebuilds the picture, the list and the message on every call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TGMT;

namespace TrackingANPR
{
    public partial class FormDiag : Form
    {
        /// <summary>
        /// The one shared FormDiag, created on first request by GetInstance.
        /// </summary>
        private static FormDiag m_instance;

        public FormDiag()
        {
            InitializeComponent();
        }

        public static FormDiag GetInstance()
        {
            if (m_instance == null)
            {
                m_instance = new FormDiag();
            }
            return m_instance;
        }

        private void btn_open_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "Ảnh|*.jpg;*.jpeg;*.png;*.bmp";
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    ReadImage(ofd.FileName);
                }
            }
        }

        /// <summary>
        /// Reads the plates of the image, shows it with each plate's corners drawn and lists them.
        /// </summary>
        private void ReadImage(string path)
        {
            // A copy, so the file is not kept locked and the image can be drawn on.
            Bitmap bmp;
            using (Bitmap file = new Bitmap(path))
            {
                bmp = new Bitmap(file);
            }
            // Plates are read before anything is drawn, so the red outlines never become part of
            // the image being recognised.
            List<VehiclePlate> plates = PlateReaderMgr.GetInstance().Read(bmp);

            // Cleared first so the list shows only the current image's plates.
            listBox1.Items.Clear();
            using (Graphics g = Graphics.FromImage(bmp))
            using (Pen pen = new Pen(Color.Red, 3))
            {
                foreach (VehiclePlate plate in plates)
                {
                    g.DrawPolygon(pen, plate.corners);
                    listBox1.Items.Add(string.Format("{0} | {1} | quad: {2:0.00} | text: {3:0.00} | area: {4}",
                        plate.text, plate.alphanumeric, plate.scoreQuad, plate.scoreText, plate.area));
                }
            }
            // Each call makes a new bitmap, so the previous one is disposed here rather than left
            // holding its memory.
            if (pictureBox1.Image != null)
            {
                pictureBox1.Image.Dispose();
            }
            pictureBox1.Image = bmp;
            // The empty string clears a message left by an earlier image with no plates.
            lbl_message.Text = plates.Count == 0 ? "Không tìm thấy biển số" : "";
        }
    }
}
