/*
 * Converts values to SQL-ready text, and builds or parses SQL Server connection strings.
 * MakeConnectionString output ends with ';', which lets each pattern in
 * ExtractConnectionStringParts match the last key too, since every pattern needs a closing ';'.
 */
using System;

using System.Text;
using System.Data.SqlClient;
using System.Globalization;
using System.Text.RegularExpressions;

namespace SELTENIX.Wcf.Services
{
    public static class SqlHelper
    {
        public class ConnectionStringParts
        {
            public string ServerName; 
            public string DatabaseName;
            public string UserName;
            public string UserPwd;
            public bool IsIntegrated;
        }
        /// <summary>
        /// Dates keep only the day as yyyyMMdd, so any time of day is dropped. Floating and decimal
        /// numbers use en-US formatting, so 2.5 becomes "2.5" whatever the thread culture. Null
        /// stays null.
        /// </summary>
        public static string ToSqlString(object value)
        {
            if (value == null)
                return null;
            else if (value is DateTime)
                return ((DateTime)value).ToString("yyyyMMdd");
            else if (value is double)
                return ((double)value).ToString(ci);
            else if (value is float)
                return ((float)value).ToString(ci);
            else if (value is decimal)
                return ((decimal)value).ToString(ci);
            else
                return value.ToString();
        }

        /// <summary>
        /// Each value is taken lazily up to the first ';'. For example, "Data Source=srv;Initial
        /// Catalog=db;" gives ServerName "srv" and DatabaseName "db"; a missing key leaves its
        /// field null.
        /// </summary>
        public static ConnectionStringParts ExtractConnectionStringParts(string connectionString)
        {
            var res = new ConnectionStringParts();
            Match m = null;
            m = Regex.Match(connectionString, "Initial Catalog=(?'text'.*?);");
            // Regex.Match never returns null; a failed match has an empty Value.
            if (m != null && m.Value != "")
            {
                res.DatabaseName = m.Groups["text"].Value;
            };

            m = Regex.Match(connectionString, "Data Source=(?'text'.*?);");
            if (m != null && m.Value != "")
            {
                res.ServerName= m.Groups["text"].Value;
            };


            m = Regex.Match(connectionString, "User ID=(?'text'.*?);");
            if (m != null && m.Value != "")
            {
                res.UserName= m.Groups["text"].Value;
            };

            m = Regex.Match(connectionString, "Password=(?'text'.*?);");
            if (m != null && m.Value != "")
            {
                res.UserPwd= m.Groups["text"].Value;
            };

            m = Regex.Match(connectionString, "Integrated Security=(?'text'.*?);");
            // Only the exact text False, or no key at all, leaves IsIntegrated false; values such
            // as True or SSPI set it.
            if (m != null && m.Value != "" && m.Groups["text"].Value != "False")
            {
                res.IsIntegrated = true;
            };

            return res;
        }

        private static bool IsNullOrEmpty(string input)
        {
            return input == null || input == string.Empty;
        }

        static CultureInfo ci = new CultureInfo("en-US");

        public static string MakeConnectionString(string server, string database, string app, string user, string pwd, bool integraded, bool usePooling, bool azure)
        {
            var sb = new SqlConnectionStringBuilder();
            sb.DataSource = server ?? string.Empty;
            if (!IsNullOrEmpty(database))
                sb.InitialCatalog = database;
            if(!IsNullOrEmpty(app))
                sb.ApplicationName = app;
            if (integraded)
                sb.IntegratedSecurity = true;
            else
            {
                // With integrated security the user and password arguments are ignored; otherwise
                // null ones become empty strings.
                sb.UserID = user ?? string.Empty;
                sb.Password = pwd ?? string.Empty;
            }
            sb.Pooling = usePooling;
            // MaxPoolSize is set to 100 only when pooling is on; the ConnectTimeout of 20 is in
            // seconds.
            if(usePooling)
                sb.MaxPoolSize = 100;
            sb.ConnectTimeout = 20;

            return sb.ConnectionString + ";";
        }
    }
}
