/*
 * Edits the window title and, for nine cameras, the enabled flag, source and way. Load fills one
 * grid row per camera from Program's static settings. Save copies the grid back into Program and
 * writes each value through TGMTini, with keys numbered 0 to 8.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TGMTcs;

namespace TrackingANPR
{
    public partial class FormOption : Form
    {
        public FormOption()
        {
            InitializeComponent();
        }

        private void FormOption_Load(object sender, EventArgs e)
        {
            // The nine separate flags are gathered into an array so that the loop can index them
            // by camera number.
            bool[] enables = { Program.enableCamera0, Program.enableCamera1, Program.enableCamera2, Program.enableCamera3, Program.enableCamera4,
                Program.enableCamera5, Program.enableCamera6, Program.enableCamera7, Program.enableCamera8 };
            txt_title.Text = Program.title;
            dataGridView1.Rows.Clear();
            // The grid always holds nine rows, because IsEnabled and the save loop read rows 0 to
            // 8 by index.
            for (int i = 0; i < 9; i++)
            {
                // FormMain.AddItem takes an empty way as "Vào".
                dataGridView1.Rows.Add("Camera " + (i + 1), enables[i], Program.cameras[i], Program.ways[i] == "Ra" ? "Ra" : "Vào");
            }
        }

        /// <summary>
        /// Convert.ToBoolean gives false for a null cell value, so an unset checkbox counts as off.
        /// </summary>
        bool IsEnabled(int i)
        {
            return Convert.ToBoolean(dataGridView1.Rows[i].Cells[colEnable.Index].Value);
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Commits a cell that is still being edited, so a change the user just made is already
            // in its Value.
            dataGridView1.EndEdit();
            Program.title = txt_title.Text;
            Program.enableCamera0 = IsEnabled(0);
            Program.enableCamera1 = IsEnabled(1);
            Program.enableCamera2 = IsEnabled(2);
            Program.enableCamera3 = IsEnabled(3);
            Program.enableCamera4 = IsEnabled(4);
            Program.enableCamera5 = IsEnabled(5);
            Program.enableCamera6 = IsEnabled(6);
            Program.enableCamera7 = IsEnabled(7);
            Program.enableCamera8 = IsEnabled(8);
            // New lists are filled in row order, so index i matches camera i.
            Program.cameras = new List<string>();
            Program.ways = new List<string>();

            TGMTini.GetInstance().WriteString("title", Program.title);
            for (int i = 0; i < 9; i++)
            {
                DataGridViewRow row = dataGridView1.Rows[i];
                Program.cameras.Add(Convert.ToString(row.Cells[colSource.Index].Value));
                Program.ways.Add(Convert.ToString(row.Cells[colWay.Index].Value));
                TGMTini.GetInstance().WriteBool("enableCamera" + i, IsEnabled(i));
                TGMTini.GetInstance().WriteString("camera" + i, Program.cameras[i]);
                TGMTini.GetInstance().WriteString("way" + i, Program.ways[i]);
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
