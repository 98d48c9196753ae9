/*
 * Exercises the plate group dialogs and the two history views against fresh databases, calling
 * their private handlers through Reflect. A group added in FormPlateGroup must then be offered in
 * FormPlate's combo. The single history view splits one session into an entry read and an exit
 * read, while the pairing view shows the session on one row.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TGMTcontrols;
using TrackingANPR;
using TrackingANPR.SQL;
using Xunit;

public class DialogsBTests
{
    [Fact]
    public void GroupAddedInFormPlateGroupIsGivenToAPlateInFormPlate()
    {
        TestDb.Open();
        new Plate { text = "51F-678.90", alphanumeric = "51F67890", count = 1, timeCreate = DateTime.Now, lastAppear = DateTime.Now }.Save();

        var groups = new FormPlateGroup();
        // The Load handler runs before the add, as it does when the dialog opens.
        Reflect.Call(groups, "FormPlateGroup_Load", groups, EventArgs.Empty);
        Reflect.Get<RoundedTextBox>(groups, "txt_name").Text = " VIP ";
        Reflect.Get<CheckBox>(groups, "chk_notify").Checked = true;
        Reflect.Call(groups, "btn_add_Click", groups, EventArgs.Empty);
        PlateGroup group = Assert.Single(PlateGroupMgr.GetGroups());
        // The name was typed with spaces around it and is stored trimmed.
        Assert.Equal("VIP", group.name);
        Assert.True(group.notify);

        FormPlate form = FormPlate.GetInstance();
        form.Show();
        var grid = Reflect.Get<DataGridView>(form, "dgv_plate");
        grid.ClearSelection();
        grid.Rows[0].Selected = true;
        // With only the plate's row selected, the selection handler fills cb_group, where a plate
        // without a group shows an empty string.
        Reflect.Call(form, "dgv_plate_SelectionChanged", grid, EventArgs.Empty);
        var combo = Reflect.Get<ComboBox>(form, "cb_group");
        Assert.Equal("", combo.SelectedItem);
        // The group is picked by id among the PlateGroup items, because the combo also holds that
        // empty string.
        combo.SelectedItem = combo.Items.OfType<PlateGroup>().Single(g => g.id == group.id);
        // The plate is read again while the dialog is open.
        Plate seen = PlateMgr.FindPlate("51F67890");
        seen.count = 5;
        seen.Save();
        // SavePlate must change the group without overwriting the count of 5 saved meanwhile, as
        // the second assert below checks.
        Reflect.Call(form, "SavePlate");

        Assert.Equal(group.id, PlateMgr.FindPlate("51F67890").group_id);
        Assert.Equal(5, PlateMgr.FindPlate("51F67890").count);
        // After the save, the grid's group column shows the group's name.
        Assert.Equal("VIP", grid.Rows[0].Cells["col_group"].Value);
        form.Hide();
    }

    [Fact]
    public void GroupWithoutNameIsRefusedInALabel()
    {
        TestDb.Open();
        var form = new FormPlateGroup();
        // A name made only of spaces counts as empty, so no group is added and the label holds a
        // message.
        Reflect.Get<RoundedTextBox>(form, "txt_name").Text = "  ";
        Reflect.Call(form, "btn_add_Click", form, EventArgs.Empty);

        Assert.Empty(PlateGroupMgr.GetGroups());
        Assert.NotEqual("", Reflect.Get<Label>(form, "lbl_message").Text);
    }

    /// <summary>
    /// Saves one finished session for today, in at 08:00 and out at 17:00. The plate image path is
    /// given relative to saveDir.
    /// </summary>
    static void SaveSessionOfToday(string platePathIn)
    {
        new Session
        {
            textIn = "30A-123.45", alphanumericIn = "30A12345", platePathIn = platePathIn, checkinTime = DateTime.Today.AddHours(8),
            textOut = "30A-123.45", alphanumericOut = "30A12345", checkoutTime = DateTime.Today.AddHours(17),
            status = "Đã về", cameraID = "2", groupName = "VIP"
        }.Save();
    }

    /// <summary>
    /// Types into txt_search and sends Return to its KeyDown handler, which runs the search.
    /// </summary>
    static void Search(Form form, string text)
    {
        var box = Reflect.Get<RoundedTextBox>(form, "txt_search");
        box.Text = text;
        Reflect.Call(form, "txt_search_KeyDown", box, new KeyEventArgs(Keys.Return));
    }

    [Fact]
    public void SingleHistoryListsCheckInAndCheckOutAsTwoReadsNewestFirst()
    {
        string dir = TestDb.Open();
        // saveDir points at the test folder, where in.png is written 20 pixels wide so the loaded
        // picture can be recognised by its width.
        Program.saveDir = dir;
        using (var bmp = new Bitmap(20, 10))
        {
            bmp.Save(Path.Combine(dir, "in.png"));
        }
        SaveSessionOfToday("in.png");

        FormHistorySingle form = FormHistorySingle.GetInstance();
        Search(form, "");
        var grid = Reflect.Get<DataGridView>(form, "dgv_history");
        // The one session gives two rows: the exit read at 17:00 comes first and the entry read at
        // 08:00 second.
        Assert.Equal(2, grid.Rows.Count);
        Assert.Equal("Ra", grid.Rows[0].Cells["col_way"].Value);
        Assert.Equal("Vào", grid.Rows[1].Cells["col_way"].Value);
        Assert.Equal("30A-123.45", grid.Rows[1].Cells["col_text"].Value);
        Assert.Equal(DateTime.Today.AddHours(8), grid.Rows[1].Cells["col_time"].Value);

        grid.ClearSelection();
        grid.Rows[1].Selected = true;
        Reflect.Call(form, "dgv_history_SelectionChanged", grid, EventArgs.Empty);
        Assert.Equal(20, Reflect.Get<PictureBox>(form, "pic_plate").Image.Width);
        // Selecting the entry row loads its plate image, and because no frame path was saved,
        // pic_frame stays empty.
        Assert.Null(Reflect.Get<PictureBox>(form, "pic_frame").Image);

        Search(form, "99Z");
        Assert.Equal(0, grid.Rows.Count);

        // A session from two days ago to today gives each day only its own read.
        new Session { textIn = "29B-111.11", checkinTime = DateTime.Today.AddDays(-2).AddHours(8), textOut = "29B-111.11", checkoutTime = DateTime.Today.AddHours(9) }.Save();
        Search(form, "29B");
        Assert.Equal("Ra", Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells["col_way"].Value);
        // Changing the date pickers alone runs the search again with no extra call, so the grid
        // now holds only that day's entry read.
        Reflect.Get<DateTimePicker>(form, "dtp_from").Value = DateTime.Today.AddDays(-2);
        Reflect.Get<DateTimePicker>(form, "dtp_to").Value = DateTime.Today.AddDays(-2);
        Assert.Equal("Vào", Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells["col_way"].Value);
    }

    [Fact]
    public void PairingHistoryListsASessionOnOneRow()
    {
        TestDb.Open();
        SaveSessionOfToday("");

        FormHistoryPairing form = FormHistoryPairing.GetInstance();
        // The pairing view lists the session once, with the entry text, exit time and status on
        // the same row.
        Search(form, "30A");
        var grid = Reflect.Get<DataGridView>(form, "dgv_history");
        DataGridViewRow row = Assert.Single(grid.Rows.Cast<DataGridViewRow>());
        Assert.Equal("30A-123.45", row.Cells["col_textIn"].Value);
        Assert.Equal(DateTime.Today.AddHours(17), row.Cells["col_timeOut"].Value);
        Assert.Equal("Đã về", row.Cells["col_status"].Value);
    }
}
