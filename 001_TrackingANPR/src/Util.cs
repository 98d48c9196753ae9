using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using TGMTcs;
using TrackingANPR.SQL;

namespace TrackingANPR
{
    public static class Util
    {
        /// <summary>
        /// Creates the tables that are missing, so a new or empty db.sqlite3 is ready, and gives
        /// an empty users table its first user (admin, password admin). Rows already there stay.
        /// </summary>
        public static void MigrateDatabase()
        {
            TGMTsqlite db = TGMTsqlite.GetInstance();
            db.ExecuteNonQuery("CREATE TABLE IF NOT EXISTS users (id INTEGER PRIMARY KEY AUTOINCREMENT, userName TEXT UNIQUE NOT NULL, password TEXT NOT NULL, fullName TEXT NOT NULL DEFAULT '')");
            db.ExecuteNonQuery("CREATE TABLE IF NOT EXISTS sessions (id INTEGER PRIMARY KEY AUTOINCREMENT, textIn TEXT, alphanumericIn TEXT, platePathIn TEXT, framePathIn TEXT, checkinTime DATETIME, " +
                "textOut TEXT, alphanumericOut TEXT, platePathOut TEXT, framePathOut TEXT, checkoutTime DATETIME, score REAL, status TEXT, cameraID TEXT, group_id INTEGER NOT NULL DEFAULT 0, groupName TEXT)");
            db.ExecuteNonQuery("CREATE TABLE IF NOT EXISTS plates (id INTEGER PRIMARY KEY AUTOINCREMENT, text TEXT, count INTEGER NOT NULL DEFAULT 0, alphanumeric TEXT UNIQUE, timeCreate DATETIME, " +
                "platePath TEXT, framePath TEXT, lastAppear DATETIME, group_id INTEGER NOT NULL DEFAULT 0)");
            db.ExecuteNonQuery("CREATE TABLE IF NOT EXISTS plate_groups (id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT NOT NULL, showColor BOOLEAN NOT NULL DEFAULT 0, color TEXT, " +
                "warning BOOLEAN NOT NULL DEFAULT 0, soundPath TEXT, notify BOOLEAN NOT NULL DEFAULT 0)");
            if (db.ExecuteQuery("SELECT id FROM users LIMIT 1").Rows.Count == 0)
            {
                db.ExecuteNonQuery("INSERT INTO users (userName, password, fullName) VALUES (?, ?, ?)", "admin", "admin", "Quản trị viên");
            }
        }

        /// <summary>
        /// Creates saveDir\CameraN\yyyy\MM\dd of the day that is today plus numDay, for the nine
        /// cameras.
        /// </summary>
        public static void CreateTodayDir(int numDay)
        {
            DateTime day = DateTime.Today.AddDays(numDay);
            for (int i = 1; i <= 9; i++)
            {
                Directory.CreateDirectory(Path.Combine(Program.saveDir, "Camera" + i, day.ToString("yyyy"), day.ToString("MM"), day.ToString("dd")));
            }
        }

        /// <summary>
        /// Deletes the saveDir\CameraN\yyyy\MM\dd folders of days more than numDayDeleteOldData days
        /// ago, then the month and year folders left empty.
        /// </summary>
        public static void DeleteOldFiles()
        {
            if (!Directory.Exists(Program.saveDir))
            {
                return;
            }
            DateTime oldest = DateTime.Today.AddDays(-Program.numDayDeleteOldData);
            foreach (string camera in Directory.GetDirectories(Program.saveDir, "Camera*"))
            {
                foreach (string year in Directory.GetDirectories(camera))
                {
                    foreach (string month in Directory.GetDirectories(year))
                    {
                        foreach (string day in Directory.GetDirectories(month))
                        {
                            string date = Path.GetFileName(year) + Path.GetFileName(month) + Path.GetFileName(day);
                            if (DateTime.TryParseExact(date, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d) && d < oldest)
                            {
                                Directory.Delete(day, true);
                            }
                        }
                        DeleteIfEmpty(month);
                    }
                    DeleteIfEmpty(year);
                }
            }
        }

        static void DeleteIfEmpty(string dir)
        {
            if (!Directory.EnumerateFileSystemEntries(dir).Any())
            {
                Directory.Delete(dir);
            }
        }

        /// <summary>
        /// Writes the sessions of the day of the minute before now (so one sent at 00:00 holds the
        /// day that ended) to report\yyyy-MM-dd.csv, fields separated by Program.delimiter, and mails
        /// it to emailReceiver when enableEmail and the mailer is set.
        /// </summary>
        public static void SendReport()
        {
            DateTime today = DateTime.Now.AddMinutes(-1).Date;
            string d = Program.delimiter;
            var lines = new List<string> { string.Join(d, "Camera", "Biển số vào", "Giờ vào", "Biển số ra", "Giờ ra", "Trạng thái", "Nhóm") };
            foreach (Session s in SessionMgr.GetSessions(today, today.AddDays(1), ""))
            {
                lines.Add(string.Join(d, s.cameraID, s.textIn, s.checkinTime?.ToString("yyyy-MM-dd HH:mm:ss"), s.textOut,
                    s.checkoutTime?.ToString("yyyy-MM-dd HH:mm:ss"), s.status, s.groupName));
            }
            Directory.CreateDirectory("report");
            string path = Path.Combine("report", today.ToString("yyyy-MM-dd") + ".csv");
            File.WriteAllLines(path, lines, Encoding.UTF8);

            if (Program.enableEmail && Program.mailer != null)
            {
                Program.mailer.SendEmail(Program.emailReceiver, "Báo cáo ngày " + today.ToString("dd/MM/yyyy"),
                    "Số lượt xe trong ngày: " + (lines.Count - 1), path);
            }
        }
    }
}
