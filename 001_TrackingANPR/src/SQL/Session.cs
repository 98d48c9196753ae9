using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using TGMTcs;

namespace TrackingANPR.SQL
{
    /// <summary>
    /// One stay of a vehicle: opened at a "Vào" camera ("Trong bãi"), closed at an exit camera
    /// ("Đã về").
    /// </summary>
    public class Session
    {
        public int id;
        public string textIn = "";
        public string alphanumericIn = "";
        public string platePathIn = "";
        public string framePathIn = "";
        public DateTime? checkinTime;
        public string textOut = "";
        public string alphanumericOut = "";
        public string platePathOut = "";
        public string framePathOut = "";
        public DateTime? checkoutTime;
        public float score;
        public string status = "";
        public string cameraID = "";
        public int group_id;
        public string groupName = "";

        /// <summary>
        /// Inserts the session, or updates it once it has an id.
        /// </summary>
        public void Save()
        {
            id = Record.Save("sessions", "textIn, alphanumericIn, platePathIn, framePathIn, checkinTime, textOut, alphanumericOut, platePathOut, framePathOut, checkoutTime, score, status, cameraID, group_id, groupName", id,
                new object[] { textIn, alphanumericIn, platePathIn, framePathIn, checkinTime, textOut, alphanumericOut, platePathOut, framePathOut, checkoutTime, score, status, cameraID, group_id, groupName });
        }

        internal static Session FromRow(DataRow row)
        {
            return new Session
            {
                id = Convert.ToInt32(row["id"]),
                textIn = row["textIn"] as string ?? "",
                alphanumericIn = row["alphanumericIn"] as string ?? "",
                platePathIn = row["platePathIn"] as string ?? "",
                framePathIn = row["framePathIn"] as string ?? "",
                checkinTime = row["checkinTime"] as DateTime?,
                textOut = row["textOut"] as string ?? "",
                alphanumericOut = row["alphanumericOut"] as string ?? "",
                platePathOut = row["platePathOut"] as string ?? "",
                framePathOut = row["framePathOut"] as string ?? "",
                checkoutTime = row["checkoutTime"] as DateTime?,
                score = Convert.ToSingle(row["score"]),
                status = row["status"] as string ?? "",
                cameraID = row["cameraID"] as string ?? "",
                group_id = Convert.ToInt32(row["group_id"]),
                groupName = row["groupName"] as string ?? ""
            };
        }
    }

    public static class SessionMgr
    {
        /// <summary>
        /// The latest session still "Trong bãi" that entered with this alphanumeric, or null.
        /// </summary>
        public static Session FindSessionInside(string alphanumeric)
        {
            DataTable table = TGMTsqlite.GetInstance().ExecuteQuery(
                "SELECT * FROM sessions WHERE alphanumericIn = ? AND status = ? ORDER BY id DESC LIMIT 1", alphanumeric, "Trong bãi");
            return table.Rows.Count == 0 ? null : Session.FromRow(table.Rows[0]);
        }

        /// <summary>
        /// The sessions that entered or left from 'from' up to 'to', newest first, whose plate text
        /// contains search (any plate when search is empty).
        /// </summary>
        public static List<Session> GetSessions(DateTime from, DateTime to, string search)
        {
            string like = "%" + (search ?? "") + "%";
            DataTable table = TGMTsqlite.GetInstance().ExecuteQuery(
                "SELECT * FROM sessions WHERE ((checkinTime >= ? AND checkinTime < ?) OR (checkoutTime >= ? AND checkoutTime < ?))" +
                " AND (textIn LIKE ? OR textOut LIKE ? OR alphanumericIn LIKE ? OR alphanumericOut LIKE ?) ORDER BY id DESC",
                from, to, from, to, like, like, like, like);
            return table.Rows.Cast<DataRow>().Select(Session.FromRow).ToList();
        }
    }
}
