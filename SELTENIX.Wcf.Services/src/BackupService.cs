/*
 * Backs up one SQL Server database to a file under the configured backups root, and reports backup
 * as the only allowed operation. BackupDb builds a connection string through
 * SqlHelper.MakeConnectionString. It derives a file name from the server, the database and a
 * minute timestamp, then runs a BACKUP DATABASE statement filled in from BackupCommandFormat.
 */
using SELTENIX.Backup.Interfaces;
using SELTENIX.Konfiguracje.Serwisy;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace SELTENIX.Wcf.Services
{
    class BackupService : IDatabaseBackupService
    {
        public void BackupDb(string serverName, string databaseName, string userName, string userPwd)
        {
            var cfg = ConfigurationController.Instance.GetBackups();
            string path = cfg.BackupsRootPath;

            var cn = new SqlConnection();
            cn.ConnectionString = SqlHelper.MakeConnectionString(serverName, databaseName, "SELTENIX Backup", userName, userPwd, false, false, false);
            // No separator comes before the timestamp: server "SQL01\INST" with database "Shop"
            // gives "SQL01\INST_Shop" followed by twelve digits, and the loop below turns that
            // into "SQL01_INST_Shop" plus the same digits.
            string backupName = serverName + "_" + databaseName + DateTime.Now.ToString("yyyyMMddHHmm");
            StringBuilder sb = new StringBuilder();
            foreach (var c in backupName)
            {
                if (!Char.IsLetterOrDigit(c))
                    sb.Append('_');
                else
                    sb.Append(c);
            }
            string backupPath = Path.Combine(path, sb.ToString());

            cn.Open();
            // The database name sits inside brackets, so each ']' is doubled; the path sits inside
            // an N'...' literal, so each single quote is doubled. SQL Server writes the file
            // itself, so BackupsRootPath must be a path the server can reach.
            var cmd = new SqlCommand(string.Format(BackupCommandFormat, (databaseName ?? "").Replace("]", "]]"), backupPath.Replace("'", "''")), cn);
            try
            {
                cmd.ExecuteNonQuery();
            }
            finally
            {
                // Closes the connection whether the backup succeeds or throws.
                cn.Dispose();
            }
        }

        public void DeleteBackup(string uid)
        {
            throw new NotImplementedException();
        }

        public AllowedOperations GetAllowedOperations()
        {
            var res = new AllowedOperations()
            {
                Backup = true,
                GetBackupLink = false,
                ReadBackupsList = false,
                Restore = false
            };
            return res;
        }

        public string GetBackupLink(string uid)
        {
            throw new NotImplementedException();
        }

        public List<BackupInfo> ReadDbBackupsList(string serverName, string databaseName)
        {
            throw new NotImplementedException();
        }

        public void RestoreDb(string serverName, string databaseName, string userName, string userPwd, string backupUid)
        {
            throw new NotImplementedException();
        }


        private string BackupCommandFormat = "Backup DATABASE [{0}] To DISK = N'{1}' WITH  FORMAT;";
    }
}
