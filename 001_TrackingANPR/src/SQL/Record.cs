using System.Linq;
using TGMTcs;

namespace TrackingANPR.SQL
{
    /// <summary>
    /// The insert-or-update that the Save of every record shares.
    /// </summary>
    static class Record
    {
        /// <summary>
        /// Inserts the values into the table's columns (named in that order, comma-separated) when
        /// id is 0, else updates the row with that id; gives the row's id.
        /// </summary>
        internal static int Save(string table, string columns, int id, object[] values)
        {
            string[] names = columns.Split(',').Select(c => c.Trim()).ToArray();
            if (id == 0)
            {
                return TGMTsqlite.GetInstance().Insert(
                    "INSERT INTO " + table + " (" + string.Join(", ", names) + ") VALUES (" + string.Join(", ", names.Select(n => "?")) + ")", values);
            }
            TGMTsqlite.GetInstance().ExecuteNonQuery(
                "UPDATE " + table + " SET " + string.Join(", ", names.Select(n => n + " = ?")) + " WHERE id = ?", values.Concat(new object[] { id }).ToArray());
            return id;
        }
    }
}
