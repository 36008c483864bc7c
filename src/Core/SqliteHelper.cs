/*
 * Runs SQL against a SQLite file named wms.db in the program's folder. Each call opens its own
 * connection.
 */
using System.Data.SQLite;
using System.IO;

namespace lanvevio.Core
{
    /// <summary>
    /// The local store: a SQLite file beside the program.
    /// </summary>
    public static class SqliteHelper
    {
        /// <summary>
        /// This field is public and static, so code that reassigns it changes the store for every
        /// later call that uses it.
        /// </summary>
        public static string ConnString = "Data Source=" + Path.Combine(Path.GetDirectoryName(typeof(SqliteHelper).Assembly.Location), "wms.db");

        public static int ExecuteNonQuery(string sql)
        {
            return ExecuteNonQuery(ConnString, sql, new SQLiteParameter[0]);
        }

        public static int ExecuteNonQuery(string connStr, string sql, SQLiteParameter[] ps)
        {
            // The connection and the command are disposed when the method returns, even if the
            // command throws.
            using (SQLiteConnection conn = new SQLiteConnection(connStr))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
            {
                cmd.Parameters.AddRange(ps);
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The connection closes with the reader.
        /// </summary>
        public static SQLiteDataReader ExecuteReader(string sql, SQLiteParameter[] ps)
        {
            SQLiteConnection conn = new SQLiteConnection(ConnString);
            SQLiteCommand cmd = new SQLiteCommand(sql, conn);
            cmd.Parameters.AddRange(ps);
            conn.Open();
            // The caller must close or dispose the reader, or the connection stays open.
            return cmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
        }
    }
}
