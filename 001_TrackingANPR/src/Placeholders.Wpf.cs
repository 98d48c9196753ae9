// Placeholder until the WPF result list is written.
namespace TrackingANPR.UC
{
    public class WpfResultList : System.Windows.Controls.UserControl
    {
        public int GetItemCount() => 0; public void RemoveOldestItem() { } public void AddItem(UCresultWPF u) { }
        public void UpdatePlateInAllItems(int id) { } public void SearchItem(string t) { } public void ClearHighlight() { }
    }
    public class UCresultWPF : System.Windows.Controls.UserControl
    {
        public System.Windows.Controls.Border borderRoot; public System.Windows.Controls.Grid gridRoot;
        public int _count, _cameraIdx; public string _text, _alphanumeric, _platePath, _framePath; public float _scoreQuad, _scoreText; public int _area;
        public System.Drawing.Bitmap _bmpPlate, _bmpFrame; public TrackingANPR.SQL.Session _session; public TrackingANPR.SQL.PlateGroup _group; public bool _notify;
        public void UpdateDetails() { }
    }
}
