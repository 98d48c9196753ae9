using System;
using System.IO;
using TGMTcs;
using TrackingANPR;

// Program's settings and the database are shared by every test, so the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Opens a new database file in a folder of its own and migrates it, as FormMain's loader does.
/// </summary>
static class TestDb
{
    public static string Open()
    {
        string dir = Path.Combine(Path.GetTempPath(), "anpr-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        TGMTsqlite.GetInstance().LoadDatabase(Path.Combine(dir, "db.sqlite3"), "");
        Util.MigrateDatabase();
        return dir;
    }
}
