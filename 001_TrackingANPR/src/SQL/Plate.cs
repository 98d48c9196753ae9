using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using TGMTcs;

namespace TrackingANPR.SQL
{
    /// <summary>
    /// A vehicle known by its plate: how often it was seen, its first images and its group.
    /// </summary>
    public class Plate
    {
        public int id;
        public string text = "";
        public int count;
        public string alphanumeric = "";
        public DateTime timeCreate;
        public string platePath = "";
        public string framePath = "";
        public DateTime lastAppear;
        public int group_id;

        /// <summary>
        /// Inserts the plate, or updates it once it has an id.
        /// </summary>
        public void Save()
        {
            id = Record.Save("plates", "text, count, alphanumeric, timeCreate, platePath, framePath, lastAppear, group_id", id,
                new object[] { text, count, alphanumeric, timeCreate, platePath, framePath, lastAppear, group_id });
        }

        internal static Plate FromRow(DataRow row)
        {
            return new Plate
            {
                id = Convert.ToInt32(row["id"]),
                text = row["text"] as string ?? "",
                count = Convert.ToInt32(row["count"]),
                alphanumeric = row["alphanumeric"] as string ?? "",
                timeCreate = row["timeCreate"] as DateTime? ?? DateTime.MinValue,
                platePath = row["platePath"] as string ?? "",
                framePath = row["framePath"] as string ?? "",
                lastAppear = row["lastAppear"] as DateTime? ?? DateTime.MinValue,
                group_id = Convert.ToInt32(row["group_id"])
            };
        }
    }

    public static class PlateMgr
    {
        static Plate First(DataTable table)
        {
            return table.Rows.Count == 0 ? null : Plate.FromRow(table.Rows[0]);
        }

        public static Plate FindPlate(string alphanumeric)
        {
            return First(TGMTsqlite.GetInstance().ExecuteQuery("SELECT * FROM plates WHERE alphanumeric = ?", alphanumeric));
        }

        public static Plate GetPlate(int id)
        {
            return First(TGMTsqlite.GetInstance().ExecuteQuery("SELECT * FROM plates WHERE id = ?", id));
        }

        /// <summary>
        /// The plates whose text or alphanumeric contains search, last seen first.
        /// </summary>
        public static List<Plate> GetPlates(string search)
        {
            string like = "%" + (search ?? "") + "%";
            return TGMTsqlite.GetInstance().ExecuteQuery("SELECT * FROM plates WHERE text LIKE ? OR alphanumeric LIKE ? ORDER BY lastAppear DESC", like, like)
                .Rows.Cast<DataRow>().Select(Plate.FromRow).ToList();
        }
    }
}
