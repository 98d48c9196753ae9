using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using TGMTcs;

namespace TrackingANPR.SQL
{
    /// <summary>
    /// A group of plates: its colour in the result list, a warning sound, and whether its reads
    /// need attention.
    /// </summary>
    public class PlateGroup
    {
        public int id;
        public string name = "";
        public bool showColor;
        /// <summary>A colour name or #RRGGBB.</summary>
        public string color = "";
        public bool warning;
        public string soundPath = "";
        public bool notify;

        /// <summary>
        /// Inserts the group, or updates it once it has an id.
        /// </summary>
        public void Save()
        {
            id = Record.Save("plate_groups", "name, showColor, color, warning, soundPath, notify", id, new object[] { name, showColor, color, warning, soundPath, notify });
        }

        /// <summary>
        /// Deletes the group; its plates are left without a group.
        /// </summary>
        public void Delete()
        {
            TGMTsqlite.GetInstance().ExecuteNonQuery("UPDATE plates SET group_id = 0 WHERE group_id = ?", id);
            TGMTsqlite.GetInstance().ExecuteNonQuery("DELETE FROM plate_groups WHERE id = ?", id);
        }

        public override string ToString()
        {
            return name;
        }

        internal static PlateGroup FromRow(DataRow row)
        {
            return new PlateGroup
            {
                id = Convert.ToInt32(row["id"]),
                name = row["name"] as string ?? "",
                showColor = Convert.ToBoolean(row["showColor"]),
                color = row["color"] as string ?? "",
                warning = Convert.ToBoolean(row["warning"]),
                soundPath = row["soundPath"] as string ?? "",
                notify = Convert.ToBoolean(row["notify"])
            };
        }
    }

    public static class PlateGroupMgr
    {
        /// <summary>
        /// The group with that id, or null (a plate without a group has group_id 0).
        /// </summary>
        public static PlateGroup GetGroup(int id)
        {
            DataTable table = TGMTsqlite.GetInstance().ExecuteQuery("SELECT * FROM plate_groups WHERE id = ?", id);
            return table.Rows.Count == 0 ? null : PlateGroup.FromRow(table.Rows[0]);
        }

        public static List<PlateGroup> GetGroups()
        {
            return TGMTsqlite.GetInstance().ExecuteQuery("SELECT * FROM plate_groups ORDER BY name")
                .Rows.Cast<DataRow>().Select(PlateGroup.FromRow).ToList();
        }
    }
}
