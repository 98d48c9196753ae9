/*
 * Shows the about dialog with the program's version added to its version label.
 */
using System.Windows.Forms;
using TGMTcs;

namespace TrackingANPR
{
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
            InitializeComponent();
            lbl_version.Text = "Phiên bản " + TGMTutil.GetVersion();
        }
    }
}
