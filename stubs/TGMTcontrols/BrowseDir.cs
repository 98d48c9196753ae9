// Replacement for the maker's TGMTcontrols library (not served): a folder path box whose button
// opens a folder browser and puts the chosen folder in the box.
using System.Windows.Forms;

namespace TGMTcontrols
{
    public class BrowseDir : RoundedTextBox
    {
        public BrowseDir()
        {
            Button.Text = "...";
            Button.Click += (s, e) =>
            {
                using (var dialog = new FolderBrowserDialog { SelectedPath = Text })
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        Text = dialog.SelectedPath;
                    }
                }
            };
        }
    }
}
