/*
 * Checks the session and plate data layer against a fresh migrated database. A session is saved at
 * entry, found as inside by its alphanumeric plate, then saved again with its exit fields, and
 * migration is run a second time over existing rows.
 */
using System;
using TGMTcs;
using TrackingANPR;
using TrackingANPR.SQL;
using Xunit;

public class DataTests
{
    [Fact]
    public void EntryThenExitIsOneSessionFromInsideToLeft()
    {
        TestDb.Open();
        var session = new Session { textIn = "30A-123.45", alphanumericIn = "30A12345", status = "Trong bãi", checkinTime = DateTime.Now, cameraID = "1" };
        session.Save();

        // FindSessionInside looks the plate up by its alphanumeric form, and the returned row must
        // be the one just saved.
        Session inside = SessionMgr.FindSessionInside("30A12345");
        Assert.Equal(session.id, inside.id);
        inside.textOut = "30A-123.45";
        inside.alphanumericOut = "30A12345";
        inside.status = "Đã về";
        inside.checkoutTime = DateTime.Now;
        inside.Save();

        // Once the status has changed from "Trong bãi", the plate is no longer found as inside.
        Assert.Null(SessionMgr.FindSessionInside("30A12345"));
        // The search for the text prefix "30A" over today and tomorrow must find exactly one row.
        // This means the exit Save updated the entry row instead of adding a second one, and the
        // row keeps both the entry and the exit fields.
        Session both = Assert.Single(SessionMgr.GetSessions(DateTime.Today, DateTime.Today.AddDays(1), "30A"));
        Assert.Equal("Đã về", both.status);
        Assert.Equal("30A-123.45", both.textIn);
        Assert.Equal("30A12345", both.alphanumericOut);
        Assert.NotNull(both.checkinTime);
        Assert.NotNull(both.checkoutTime);
    }

    [Fact]
    public void MigratingTwiceKeepsTheRows()
    {
        TestDb.Open();
        new Plate { text = "29B-111.11", alphanumeric = "29B11111" }.Save();
        // TestDb.Open already migrated once, so this second run must keep the plate and leave
        // exactly one row in users.
        Util.MigrateDatabase();
        Assert.NotNull(PlateMgr.FindPlate("29B11111"));
        Assert.Equal(1, TGMTsqlite.GetInstance().ExecuteQuery("SELECT * FROM users").Rows.Count);
    }
}
