using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using TGMT;
using TrackingANPR;
using TrackingANPR.UC;
using Xunit;
using ZXing;
using ZXing.Common;

public class ReaderTests
{
    /// <summary>
    /// A white frame with the text's QR code drawn at (x, y), size by size pixels.
    /// </summary>
    public static Bitmap Frame(string text, int x, int y, int size)
    {
        var writer = new BarcodeWriter { Format = BarcodeFormat.QR_CODE, Options = new EncodingOptions { Width = size, Height = size, Margin = 0 } };
        var frame = new Bitmap(800, 600);
        using (Bitmap code = writer.Write(text))
        using (Graphics g = Graphics.FromImage(frame))
        {
            g.Clear(Color.White);
            g.DrawImage(code, x, y, size, size);
        }
        return frame;
    }

    static void DefaultRules()
    {
        Program.minQuadScore = 0.7f;
        Program.minTextScore = 0.8f;
        Program.checkMinArea = true;
        Program.minArea = 3000;
        Program.minLength = 6;
    }

    [Fact]
    public void PlateOfAFrameIsReadWithTextAndCorners()
    {
        DefaultRules();
        using (Bitmap frame = Frame("30A-123.45", 200, 100, 300))
        {
            VehiclePlate plate = Assert.Single(PlateReaderMgr.GetInstance().Read(frame));
            Assert.Equal("30A-123.45", plate.text);
            Assert.Equal("30A12345", plate.alphanumeric);
            Assert.Equal(1f, plate.scoreText);
            // The corners lie inside the drawn code, upper-left first, clockwise.
            Assert.InRange(plate.corners[0].X, 200, 260);
            Assert.InRange(plate.corners[0].Y, 100, 160);
            Assert.InRange(plate.corners[2].X, 440, 500);
            Assert.InRange(plate.corners[2].Y, 340, 400);
            Assert.True(plate.corners[1].X > plate.corners[0].X && plate.corners[3].Y > plate.corners[0].Y);
            Assert.False(PlateReaderMgr.GetInstance().IsLicensed);
        }
    }

    [Fact]
    public void EachRuleRejectsWhatItShouldAndKeepsTheRest()
    {
        DefaultRules();
        var good = new VehiclePlate { alphanumeric = "30A12345", scoreQuad = 0.7f, scoreText = 0.8f, area = 3000 };
        Assert.True(PlateReaderMgr.IsAccepted(good));
        Assert.False(PlateReaderMgr.IsAccepted(new VehiclePlate { alphanumeric = "30A12345", scoreQuad = 0.69f, scoreText = 1, area = 5000 }));
        Assert.False(PlateReaderMgr.IsAccepted(new VehiclePlate { alphanumeric = "30A12345", scoreQuad = 1, scoreText = 0.79f, area = 5000 }));
        Assert.False(PlateReaderMgr.IsAccepted(new VehiclePlate { alphanumeric = "30A12", scoreQuad = 1, scoreText = 1, area = 5000 }));
        var small = new VehiclePlate { alphanumeric = "30A12345", scoreQuad = 1, scoreText = 1, area = 2999 };
        Assert.False(PlateReaderMgr.IsAccepted(small));
        Program.checkMinArea = false;
        Assert.True(PlateReaderMgr.IsAccepted(small));
        DefaultRules();

        // Through a read: a code too small for minArea gives no plate.
        using (Bitmap frame = Frame("30A-123.45", 10, 10, 60))
        {
            Assert.Empty(PlateReaderMgr.GetInstance().Read(frame));
        }
    }

    [Fact]
    public void NoMoreThanMaxReaderReadersWorkAtOnce()
    {
        DefaultRules();
        PlateReaderMgr mgr = PlateReaderMgr.GetInstance();
        mgr.MaxReader = 2;
        string[] texts = Enumerable.Range(0, 8).Select(i => "51F-678.9" + i).ToArray();
        var read = new string[texts.Length];
        Parallel.For(0, texts.Length, i =>
        {
            using (Bitmap frame = Frame(texts[i], 100, 100, 300))
            {
                read[i] = mgr.Read(frame).Single().text;
            }
        });
        Assert.Equal(texts, read);
        Assert.InRange(mgr.ReaderCount, 1, 2);
    }

    [Fact]
    public void ExpandedRectGrowsAroundThePlateWithinTheFrame()
    {
        Program.EXPAND_RATIO = 1.5f;
        Assert.Equal(new Rectangle(75, 175, 150, 150), CameraView.ExpandRect(new Rectangle(100, 200, 100, 100), new Size(800, 600)));
        Assert.Equal(new Rectangle(0, 0, 25, 25), CameraView.ExpandRect(new Rectangle(0, 0, 20, 20), new Size(800, 600)));
    }
}
