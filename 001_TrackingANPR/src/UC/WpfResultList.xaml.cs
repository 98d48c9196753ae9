using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using TrackingANPR.SQL;

namespace TrackingANPR.UC
{
    /// <summary>
    /// The scrolling list of reads hosted in FormMain.panelResult, newest first.
    /// </summary>
    public partial class WpfResultList : UserControl
    {
        public WpfResultList()
        {
            InitializeComponent();
        }

        public int GetItemCount()
        {
            return stackItems.Children.Count;
        }

        public void RemoveOldestItem()
        {
            if (stackItems.Children.Count > 0)
            {
                stackItems.Children.RemoveAt(stackItems.Children.Count - 1);
            }
        }

        public void AddItem(UCresultWPF item)
        {
            stackItems.Children.Insert(0, item);
        }

        /// <summary>
        /// Highlights the items whose plate text or alphanumeric contains text, compared on letters
        /// and digits without case ("30A123" finds "30A-123.45"), and scrolls to the first.
        /// </summary>
        public void SearchItem(string text)
        {
            ClearHighlight();
            string key = LettersAndDigits(text);
            if (key == "")
            {
                return;
            }

            UCresultWPF first = null;
            foreach (UCresultWPF item in stackItems.Children)
            {
                if (LettersAndDigits(item._text).Contains(key) || LettersAndDigits(item._alphanumeric).Contains(key))
                {
                    item.BorderBrush = Brushes.Orange;
                    item.BorderThickness = new Thickness(3);
                    if (first == null)
                    {
                        first = item;
                    }
                }
            }
            first?.BringIntoView();
        }

        public void ClearHighlight()
        {
            foreach (UCresultWPF item in stackItems.Children)
            {
                item.ClearValue(Control.BorderBrushProperty);
                item.ClearValue(Control.BorderThicknessProperty);
            }
        }

        /// <summary>
        /// Shows the plate's current group on every item of that plate, colours them as AddItem
        /// does, and records the group on their sessions.
        /// </summary>
        public void UpdatePlateInAllItems(int plateID)
        {
            Plate plate = PlateMgr.GetPlate(plateID);
            if (plate == null)
            {
                return;
            }
            PlateGroup group = PlateGroupMgr.GetGroup(plate.group_id);

            // The check-in and check-out items of one stay hold two copies of one session; the
            // newer (check-out) copy is the whole record, so each session is saved once, from its
            // newest item, and the older copy never undoes the check-out.
            HashSet<int> saved = new HashSet<int>();
            foreach (UCresultWPF item in stackItems.Children)
            {
                if (item._alphanumeric != plate.alphanumeric)
                {
                    continue;
                }
                item._group = group;
                item._notify = group != null && group.notify;
                item.ShowGroup();

                if (group != null && group.showColor && group.color != "")
                {
                    Brush brush = (Brush)new BrushConverter().ConvertFrom(group.color);
                    item.borderRoot.Background = brush;
                    item.gridRoot.Background = brush;
                }
                else
                {
                    item.borderRoot.ClearValue(Border.BackgroundProperty);
                    item.gridRoot.ClearValue(Panel.BackgroundProperty);
                }

                item._session.group_id = group == null ? 0 : group.id;
                item._session.groupName = group == null ? "" : group.name;
                if (saved.Add(item._session.id))
                {
                    item._session.Save();
                }
            }
        }

        static string LettersAndDigits(string s)
        {
            return new string((s ?? "").Where(char.IsLetterOrDigit).ToArray()).ToUpperInvariant();
        }
    }
}
