// Stand-in for the terminal vendor's ServerWiFi.DB: the terminal database (terminal_pc.sdf),
// kept here in a SQLite file through Mono.Data.Sqlite.
using System;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace ServerWiFi
{
    /// <summary>
    /// Connection to the terminal database. Integer values come back as int, as the terminal
    /// database's int columns give them.
    /// </summary>
    public class DB
    {
        private SqliteConnection conn;

        /// <summary>
        /// Opens the database file, creating the terminal tables in a new one.
        /// </summary>
        public bool OpenDB(string path)
        {
            CloseDB();
            try
            {
                conn = new SqliteConnection("Data Source=" + path.Replace('\\', Path.DirectorySeparatorChar));
                conn.Open();
                using (SqliteCommand cmd = new SqliteCommand(Schema, conn))
                    cmd.ExecuteNonQuery();
                return true;
            }
            catch
            {
                conn = null;
                return false;
            }
        }

        public void CloseDB()
        {
            if (conn != null)
                conn.Close();
            conn = null;
        }

        /// <summary>
        /// Runs a statement; 0 when it succeeded, -1 when it failed.
        /// </summary>
        public int SqlCmd(string sql)
        {
            try
            {
                using (SqliteCommand cmd = new SqliteCommand(sql, conn))
                    cmd.ExecuteNonQuery();
                return 0;
            }
            catch
            {
                return -1;
            }
        }

        public DataTable GetDTFromDB(string sql)
        {
            DataTable dt = new DataTable();
            using (SqliteCommand cmd = new SqliteCommand(sql, conn))
            using (SqliteDataReader r = cmd.ExecuteReader())
            {
                for (int i = 0; i < r.FieldCount; i++)
                    dt.Columns.Add(r.GetName(i), r.GetFieldType(i) == typeof(long) ? typeof(int) : r.GetFieldType(i));
                while (r.Read())
                {
                    object[] row = new object[r.FieldCount];
                    for (int i = 0; i < r.FieldCount; i++)
                        row[i] = Int(r.GetValue(i));
                    dt.Rows.Add(row);
                }
            }
            return dt;
        }

        /// <summary>
        /// The first row of the query, or null when it gives none.
        /// </summary>
        public DataRow GetDR(string sql)
        {
            DataTable dt = GetDTFromDB(sql);
            return dt.Rows.Count == 0 ? null : dt.Rows[0];
        }

        /// <summary>
        /// The first value of the query, or null when it is NULL or there is no row.
        /// </summary>
        public object GetValueSQL(string sql)
        {
            using (SqliteCommand cmd = new SqliteCommand(sql, conn))
            {
                object o = cmd.ExecuteScalar();
                return o == DBNull.Value ? null : Int(o);
            }
        }

        private static object Int(object o)
        {
            return o is long ? Convert.ToInt32(o) : o;
        }

        private const string Schema =
            "create table if not exists bazy (id integer primary key, nazwa nvarchar(100), id_bazy_api int, rodzaj int);" +
            "create table if not exists produkty (pid integer primary key, ean nvarchar(50), nazwa nvarchar(100), ilosc float, cena float, id int);" +
            "create table if not exists wielo_kody (pid integer primary key, ean nvarchar(50), ean_dod nvarchar(50), id int);" +
            "create table if not exists dokumenty (pid integer primary key, id int, id_bazy_api int, symbol nvarchar(50), nr_paczki int, data datetime, nazwa_terminal nvarchar(50));" +
            "create table if not exists poz_dok (pid integer primary key, id int, ean nvarchar(50), ilosc float, cena float, uwagi nvarchar(255));";
    }
}
