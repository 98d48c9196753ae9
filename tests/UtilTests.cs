/*
 * Checks Util's folder upkeep under saveDir, where each day gets Camera<n>/yyyy/MM/dd, and checks
 * the daily CSV report. Each test runs against a fresh test folder.
 */
using System;
using System.IO;
using System.Linq;
using TrackingANPR;
using TrackingANPR.SQL;
using Xunit;

public class UtilTests
{
    /// <summary>
    /// Builds the day folder path that Util is expected to create.
    /// </summary>
    static string DayDir(string saveDir, int camera, DateTime day)
    {
        return Path.Combine(saveDir, "Camera" + camera, day.ToString("yyyy"), day.ToString("MM"), day.ToString("dd"));
    }

    [Fact]
    public void FoldersAreMadeForEachCameraOnTheDayTodayPlusNumDay()
    {
        Program.saveDir = TestDb.Open();
        // With 1 the folders are made for tomorrow, as checked for cameras 1 and 9, and today's
        // folder is not made.
        Util.CreateTodayDir(1);
        Assert.True(Directory.Exists(DayDir(Program.saveDir, 1, DateTime.Today.AddDays(1))));
        Assert.True(Directory.Exists(DayDir(Program.saveDir, 9, DateTime.Today.AddDays(1))));
        Assert.False(Directory.Exists(DayDir(Program.saveDir, 1, DateTime.Today)));
    }

    [Fact]
    public void OldDayFoldersAreRemovedAndRecentOnesKept()
    {
        Program.saveDir = TestDb.Open();
        // With a 30-day limit, a folder 31 days old is removed along with its file, while one
        // exactly 30 days old is kept.
        Program.numDayDeleteOldData = 30;
        string old = DayDir(Program.saveDir, 2, DateTime.Today.AddDays(-31));
        string edge = DayDir(Program.saveDir, 2, DateTime.Today.AddDays(-30));
        Directory.CreateDirectory(old);
        File.WriteAllText(Path.Combine(old, "frame.jpg"), "x");
        Directory.CreateDirectory(edge);
        // Today's folder is made first and must survive the cleanup.
        Util.CreateTodayDir(0);

        Util.DeleteOldFiles();

        Assert.False(Directory.Exists(old));
        Assert.True(Directory.Exists(edge));
        Assert.True(Directory.Exists(DayDir(Program.saveDir, 2, DateTime.Today)));
    }

    [Fact]
    public void ReportHoldsTheDaysSessions()
    {
        string dir = TestDb.Open();
        new Session { textIn = "30A-123.45", checkinTime = DateTime.Now.AddMinutes(-1), status = "Trong bãi", cameraID = "1" }.Save();
        new Session { textIn = "29B-111.11", checkinTime = DateTime.Today.AddDays(-2), status = "Trong bãi", cameraID = "1" }.Save();
        Program.delimiter = ";";
        Program.enableEmail = false;
        string cwd = Environment.CurrentDirectory;
        // SendReport writes under report in the working folder, so the working folder is pointed
        // at the test folder and restored in finally.
        Environment.CurrentDirectory = dir;
        try
        {
            Util.SendReport();
            // The file is named for the day a minute ago, the day of the first session. It must
            // hold two lines: the second is that session, starting with camera id 1 and its text,
            // and the session from two days ago is left out.
            string[] lines = File.ReadAllLines(Path.Combine("report", DateTime.Now.AddMinutes(-1).ToString("yyyy-MM-dd") + ".csv"));
            Assert.Equal(2, lines.Length);
            Assert.Equal(new[] { "1", "30A-123.45" }, lines[1].Split(';').Take(2));
        }
        finally
        {
            Environment.CurrentDirectory = cwd;
        }
    }
}
