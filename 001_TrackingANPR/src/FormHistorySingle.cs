using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TrackingANPR.SQL;

namespace TrackingANPR
{
    /// <summary>
    /// The history as single reads: a session gives a "Vào" row for its check-in and a "Ra" row
    /// for its check-out.
    /// </summary>
    public partial class FormHistorySingle : Form
    {
        private static FormHistorySingle m_instance;

        public FormHistorySingle()
        {
            InitializeComponent();
        }

        public static FormHistorySingle GetInstance()
        {
            if (m_instance == null)
            {
                m_instance = new FormHistorySingle();
            }
            return m_instance;
        }

        /// <summary>
        /// Reloads each time the form is shown, since the singleton is shown again and again.
        /// </summary>
        private void FormHistorySingle_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
            {
                return;
            }
            LoadHistory();
        }

        void LoadHistory()
        {
            // Each read: time, plate text, camera, way, group, plate image, frame image.
            var reads = new List<object[]>();
            DateTime from = dtp_from.Value.Date, to = dtp_to.Value.Date.AddDays(1);
            foreach (Session s in SessionMgr.GetSessions(from, to, txt_search.Text))
            {
                // A session may touch the range with one read only; each read must lie in it.
                if (s.checkinTime >= from && s.checkinTime < to)
                {
                    reads.Add(new object[] { s.checkinTime.Value, s.textIn, s.cameraID, "Vào", s.groupName, s.platePathIn, s.framePathIn });
                }
                if (s.checkoutTime >= from && s.checkoutTime < to)
                {
                    reads.Add(new object[] { s.checkoutTime.Value, s.textOut, s.cameraID, "Ra", s.groupName, s.platePathOut, s.framePathOut });
                }
            }

            dgv_history.Rows.Clear();
            foreach (object[] read in reads.OrderByDescending(r => (DateTime)r[0]))
            {
                int i = dgv_history.Rows.Add(read[0], read[1], read[2], read[3], read[4]);
                dgv_history.Rows[i].Tag = read;
            }
            dgv_history_SelectionChanged(dgv_history, EventArgs.Empty);
        }

        private void dgv_history_SelectionChanged(object sender, EventArgs e)
        {
            object[] read = dgv_history.SelectedRows.Count == 0 ? null : (object[])dgv_history.SelectedRows[0].Tag;
            FormPlate.ShowImage(pic_plate, read == null ? null : (string)read[5]);
            FormPlate.ShowImage(pic_frame, read == null ? null : (string)read[6]);
        }

        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                LoadHistory();
            }
        }

        private void dtp_ValueChanged(object sender, EventArgs e)
        {
            LoadHistory();
        }
    }
}
