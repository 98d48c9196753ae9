/*
 * Drives the options, plate test, login and change-password dialogs through their private handlers
 * via Reflect, as clicks would. The results are checked in Program's static fields, in config.ini,
 * in the database and in each form's message label. Each test sets the Program fields it depends
 * on first, because those fields keep whatever value an earlier test left.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TGMTcontrols;
using TGMTcs;
using TrackingANPR;
using TrackingANPR.SQL;
using Xunit;
using ZXing;
using ZXing.Common;

// The forms share Program's static fields, so they run one at a time with the other db tests.
public class DialogsATests
{
    /// <summary>
    /// The Guid in the name gives each call its own path in the temp folder.
    /// </summary>
    static string TempFile(string extension)
    {
        return Path.Combine(Path.GetTempPath(), "anpr-" + Guid.NewGuid().ToString("N") + extension);
    }

    /// <summary>
    /// Sets the text of one of the form's RoundedTextBox fields, found by its designer field name.
    /// </summary>
    static void SetText(Form frm, string field, string text)
    {
        Reflect.Get<RoundedTextBox>(frm, field).Text = text;
    }

    [Fact]
    public void OptionsAreSavedIntoProgramAndConfigIni()
    {
        // A fresh ini path is loaded, so the values read back at the end can only come from this
        // save.
        string ini = TempFile(".ini");
        TGMTini.GetInstance().LoadConfig(ini, "TrackingANPR");
        Program.title = "Bãi A";
        Program.enableCamera3 = true;
        Program.enableCamera8 = false;
        // Nine camera slots, indexes 0 to 8, with every way empty except slot 3.
        Program.cameras = Enumerable.Range(0, 9).Select(i => "cam" + i).ToList();
        Program.ways = Enumerable.Repeat("", 9).ToList();
        Program.ways[3] = "Ra";

        var frm = new FormOption();
        // The Load handler fills the form from Program's fields, so it must run before the title
        // and grid rows are edited.
        Reflect.Call(frm, "FormOption_Load", null, EventArgs.Empty);
        SetText(frm, "txt_title", "Bãi B");
        // Row 8 is the ninth camera. Enabling it and giving it a source and a way should reach
        // enableCamera8, cameras[8] and ways[8], while slot 3 stays enabled and slot 0 stays off.
        DataGridViewRow row = Reflect.Get<DataGridView>(frm, "dataGridView1").Rows[8];
        row.Cells["colEnable"].Value = true;
        row.Cells["colSource"].Value = "rtsp://cam9";
        row.Cells["colWay"].Value = "Ra";
        Reflect.Call(frm, "btn_save_Click", null, EventArgs.Empty);

        Assert.Equal("Bãi B", Program.title);
        Assert.True(Program.enableCamera8 && Program.enableCamera3 && !Program.enableCamera0);
        Assert.Equal(new[] { "cam3", "rtsp://cam9" }, new[] { Program.cameras[3], Program.cameras[8] });
        // ways[0] was empty before the save and comes back as "Vào", so an empty way is saved as
        // that value, while slot 3 keeps its "Ra".
        Assert.Equal(new[] { "Vào", "Ra", "Ra" }, new[] { Program.ways[0], Program.ways[3], Program.ways[8] });

        // Loading the same file again reads what the save wrote to disk rather than any value held
        // in memory.
        TGMTini.GetInstance().LoadConfig(ini, "TrackingANPR");
        TGMTini config = TGMTini.GetInstance();
        Assert.Equal("Bãi B", config.ReadString("title", ""));
        Assert.True(config.ReadBool("enableCamera8", false) && config.ReadBool("enableCamera3", false) && !config.ReadBool("enableCamera0", true));
        Assert.Equal(new[] { "cam3", "rtsp://cam9" }, new[] { config.ReadString("camera3", ""), config.ReadString("camera8", "") });
        Assert.Equal(new[] { "Vào", "Ra", "Ra" }, new[] { config.ReadString("way0", ""), config.ReadString("way3", ""), config.ReadString("way8", "") });
    }

    [Fact]
    public void TestAnprListsThePlateOfAnImageOrSaysNoneIsFound()
    {
        // The acceptance thresholds are set first, because they keep whatever values an earlier
        // test gave them.
        Program.minQuadScore = 0.7f;
        Program.minTextScore = 0.8f;
        Program.checkMinArea = true;
        Program.minArea = 1000;
        Program.minLength = 6;
        string withPlate = TempFile(".png");
        string blank = TempFile(".png");
        // A 200 by 200 QR code of "30A-123.45" is drawn at 220,140 on a white 640 by 480 image.
        // The blank copy is saved before the drawing, so the two files differ only by the code.
        var writer = new BarcodeWriter { Format = BarcodeFormat.QR_CODE, Options = new EncodingOptions { Width = 200, Height = 200 } };
        using (Bitmap qr = writer.Write("30A-123.45"))
        using (var image = new Bitmap(640, 480))
        using (Graphics g = Graphics.FromImage(image))
        {
            g.Clear(Color.White);
            image.Save(blank, ImageFormat.Png);
            g.DrawImage(qr, 220, 140);
            image.Save(withPlate, ImageFormat.Png);
        }

        FormDiag frm = FormDiag.GetInstance();
        Reflect.Call(frm, "ReadImage", withPlate);
        // Exactly one read must be listed, showing the text and its alphanumeric form separated by
        // " | ".
        string item = Assert.Single(Reflect.Get<ListBox>(frm, "listBox1").Items.Cast<object>()).ToString();
        Assert.Contains("30A-123.45 | 30A12345", item);
        Point corner;
        using (var original = new Bitmap(withPlate))
        {
            // The reader is run again on the saved file to find its third corner. The form's shown
            // image must be red at that point, which proves the form marked the read on the
            // picture.
            corner = PlateReaderMgr.GetInstance().Read(original)[0].corners[2];
        }
        var shown = (Bitmap)Reflect.Get<PictureBox>(frm, "pictureBox1").Image;
        Assert.Equal(Color.Red.ToArgb(), shown.GetPixel(corner.X, corner.Y).ToArgb());

        Reflect.Call(frm, "ReadImage", blank);
        // For the blank image the list ends up empty and the label shows the not-found message.
        Assert.Empty(Reflect.Get<ListBox>(frm, "listBox1").Items);
        Assert.Equal("Không tìm thấy biển số", Reflect.Get<Label>(frm, "lbl_message").Text);
    }

    [Fact]
    public void LoginSetsTheUserOnlyWithTheRightPassword()
    {
        TestDb.Open();
        // user is cleared so that a value left by another test cannot satisfy the first check.
        Program.user = null;
        var frm = new FormLogin();
        SetText(frm, "txt_userName", "admin");
        SetText(frm, "txt_password", "wrong");
        Reflect.Call(frm, "btn_login_Click", null, EventArgs.Empty);
        Assert.Null(Program.user);
        Assert.Equal("Sai tên đăng nhập hoặc mật khẩu", Reflect.Get<Label>(frm, "lbl_message").Text);

        // The same form is used again with the right password, so a failed attempt does not stop
        // the next one from logging in.
        SetText(frm, "txt_password", "admin");
        Reflect.Call(frm, "btn_login_Click", null, EventArgs.Empty);
        Assert.Equal("admin", Program.user.Password);
    }

    [Fact]
    public void ChangePasswordNeedsTheOldPasswordAndTwoEqualNewOnes()
    {
        TestDb.Open();
        Program.user = UserMgr.Login("admin", "admin");
        var frm = new PopupChangePassword();
        // Clears the label, fills the three boxes, clicks save and returns the label text. An
        // empty result therefore means the save gave no message.
        Func<string, string, string, string> save = (oldPassword, newPassword, confirm) =>
        {
            Reflect.Get<Label>(frm, "lbl_message").Text = "";
            SetText(frm, "txt_oldPassword", oldPassword);
            SetText(frm, "txt_newPassword", newPassword);
            SetText(frm, "txt_confirm", confirm);
            Reflect.Call(frm, "btn_save_Click", null, EventArgs.Empty);
            return Reflect.Get<Label>(frm, "lbl_message").Text;
        };

        // Each rejected case must leave a message: a wrong old password, a confirmation that
        // differs, and an empty new password. The old password must still log in after all three.
        Assert.NotEqual("", save("wrong", "secret", "secret"));
        Assert.NotEqual("", save("admin", "secret", "other"));
        Assert.NotEqual("", save("admin", "", ""));
        Assert.NotNull(UserMgr.Login("admin", "admin"));

        // Only the valid change leaves the label empty, after which the new password logs in and
        // the old one fails.
        Assert.Equal("", save("admin", "secret", "secret"));
        Assert.NotNull(UserMgr.Login("admin", "secret"));
        Assert.Null(UserMgr.Login("admin", "admin"));
    }
}
