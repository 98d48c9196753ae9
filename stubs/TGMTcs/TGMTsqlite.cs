// Replacement for the maker's TGMTcs library (not served): one SQLite database through Mono's
// SQLite provider. Every value goes in as a parameter: each ? in the SQL takes the next value.
using System.Data;
using Mono.Data.Sqlite;

namespace TGMTcs
{
    public class TGMTsqlite
    {
        static TGMTsqlite m_instance;
        SqliteConnection _conn;
        readonly object _lock = new object();

        public static TGMTsqlite GetInstance()
        {
            if (m_instance == null)
            {
                m_instance = new TGMTsqlite();
            }
            return m_instance;
        }

        /// <summary>
        /// Opens the database file, creating it when missing.
        /// </summary>
        public void LoadDatabase(string path, string password)
        {
            lock (_lock)
            {
                _conn?.Close();
                var builder = new SqliteConnectionStringBuilder { DataSource = path, Version = 3 };
                _conn = new SqliteConnection(builder.ConnectionString);
                _conn.Open();
            }
        }

        SqliteCommand CreateCommand(string sql, object[] values)
        {
            var cmd = new SqliteCommand(sql, _conn);
            foreach (object value in values)
            {
                cmd.Parameters.Add(new SqliteParameter { Value = value });
            }
            return cmd;
        }

        public DataTable ExecuteQuery(string sql, params object[] values)
        {
            lock (_lock)
            {
                using (var cmd = CreateCommand(sql, values))
                using (var reader = cmd.ExecuteReader())
                {
                    var table = new DataTable();
                    table.Load(reader);
                    return table;
                }
            }
        }

        public int ExecuteNonQuery(string sql, params object[] values)
        {
            lock (_lock)
            {
                using (var cmd = CreateCommand(sql, values))
                {
                    return cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Runs an INSERT and gives the id of the new row.
        /// </summary>
        public int Insert(string sql, params object[] values)
        {
            lock (_lock)
            {
                using (var cmd = CreateCommand(sql, values))
                {
                    cmd.ExecuteNonQuery();
                }
                using (var cmd = CreateCommand("SELECT last_insert_rowid()", new object[0]))
                {
                    return System.Convert.ToInt32(cmd.ExecuteScalar());
                }
            }
        }
    }
}
