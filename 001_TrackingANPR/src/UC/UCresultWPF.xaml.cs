using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using TrackingANPR.SQL;

namespace TrackingANPR.UC
{
    /// <summary>
    /// One read in the result list: plate image, texts, frame thumbnail. FormMain.AddItem sets the
    /// fields, then UpdateDetails shows them and saves the session.
    /// </summary>
    public partial class UCresultWPF : UserControl
    {
        public int _count;
        public int _cameraIdx;
        public string _text = "";
        public string _alphanumeric = "";
        public float _scoreQuad;
        public float _scoreText;
        public int _area;
        public string _platePath = "";
        public string _framePath = "";
        public System.Drawing.Bitmap _bmpPlate;
        public System.Drawing.Bitmap _bmpFrame;
        public Session _session;
        public PlateGroup _group;
        public bool _notify;

        public UCresultWPF()
        {
            InitializeComponent();
        }

        public void UpdateDetails()
        {
            // Copies of its own: AddItem clears _bmpPlate and _bmpFrame right after this call.
            imgPlate.Source = ToBitmapSource(_bmpPlate, 240);
            imgFrame.Source = ToBitmapSource(_bmpFrame, 240);

            lblText.Text = "#" + _count + "  " + _text;
            lblCamera.Text = "Camera " + (_cameraIdx + 1);
            System.DateTime? time = _session.status == "Đã về" ? _session.checkoutTime : _session.checkinTime;
            lblTime.Text = time?.ToString("HH:mm:ss dd/MM/yyyy") + " - " + _session.status;
            lblScore.Text = "Điểm: " + _scoreQuad.ToString("0.00") + " / " + _scoreText.ToString("0.00");
            ShowGroup();

            // Nothing else stores the session AddItem builds.
            _session.Save();
        }

        /// <summary>
        /// Shows _group's name and, when _notify, the attention badge.
        /// </summary>
        internal void ShowGroup()
        {
            lblGroup.Text = _group == null ? "" : "Nhóm: " + _group.name;
            badgeNotify.Visibility = _notify ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// A frozen copy of bmp, decoded at most decodeWidth pixels wide.
        /// </summary>
        static BitmapSource ToBitmapSource(System.Drawing.Bitmap bmp, int decodeWidth)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
                ms.Position = 0;
                BitmapImage image = new BitmapImage();
                image.BeginInit();
                image.CacheOption = BitmapCacheOption.OnLoad;
                if (bmp.Width > decodeWidth)
                {
                    image.DecodePixelWidth = decodeWidth;
                }
                image.StreamSource = ms;
                image.EndInit();
                image.Freeze();
                return image;
            }
        }
    }
}
