/*
 * Shows one grid row per session from SessionMgr, filtered by the date pickers and the search
 * text, and the selected session's check-in and check-out plate images. LoadHistory reruns when
 * the form becomes visible, when a picker changes, or when Enter is pressed in the search box;
 * each row keeps its Session in Tag for the selection handler.
 */
using System;
using System.Windows.Forms;
using TrackingANPR.SQL;

namespace TrackingANPR
{
    /// <summary>
    /// The history as sessions: the check-in beside the check-out on one row.
    /// </summary>
    public partial class FormHistoryPairing : Form
    {
        private static FormHistoryPairing m_instance;

        public FormHistoryPairing()
        {
            InitializeComponent();
        }

        public static FormHistoryPairing GetInstance()
        {
            if (m_instance == null)
            {
                m_instance = new FormHistoryPairing();
            }
            return m_instance;
        }

        /// <summary>
        /// Reloads each time the form is shown, since the singleton is shown again and again.
        /// </summary>
        private void FormHistoryPairing_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
            {
                return;
            }
            LoadHistory();
        }

        void LoadHistory()
        {
            dgv_history.Rows.Clear();
            // The end passed is midnight after the to-day, so that whole day is covered: from the
            // 3rd to the 5th asks from the 3rd 00:00 up to the 6th 00:00.
            foreach (Session s in SessionMgr.GetSessions(dtp_from.Value.Date, dtp_to.Value.Date.AddDays(1), txt_search.Text))
            {
                int i = dgv_history.Rows.Add(s.textIn, s.checkinTime, s.textOut, s.checkoutTime, s.status, s.cameraID, s.groupName);
                dgv_history.Rows[i].Tag = s;
            }
            // Called directly so the pictures follow the reloaded grid, with null paths when no
            // row ends up selected.
            dgv_history_SelectionChanged(dgv_history, EventArgs.Empty);
        }

        private void dgv_history_SelectionChanged(object sender, EventArgs e)
        {
            // With no selected row the session is null, and ?. turns both paths into null.
            Session s = dgv_history.SelectedRows.Count == 0 ? null : (Session)dgv_history.SelectedRows[0].Tag;
            FormPlate.ShowImage(pic_in, s?.platePathIn);
            FormPlate.ShowImage(pic_out, s?.platePathOut);
        }

        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter reloads, not each keystroke.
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
