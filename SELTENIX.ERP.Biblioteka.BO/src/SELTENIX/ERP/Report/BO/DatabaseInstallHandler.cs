/*
 * Rebuilds library element thumbnails once, after all databases are installed. Hook subscribes to
 * the installer's event. The handler looks in sysoperacja for a fixed operation uid. If the uid is
 * absent, it rebuilds 150-pixel thumbnails for every element of type 2, unless a size setting
 * already exists. Either way it then writes the uid, so later installs skip the work.
 */
using SELTENIX.Core.Interfaces.Database;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using SELTENIX.ERP.Biblioteka.BO;
using System.Drawing;
using SELTENIX.ERP.Biblioteka.BO.DAL;
using SELTENIX.ERP.Biblioteka.Interfaces;
using System.Threading;

namespace SELTENIX.ERP.Report.BO
{
    public class DatabaseInstallHandler : IDatabaseInstallHandler
    {
        #region IDatabaseInstallHandler Members

        /// <summary>
        /// Each call adds another subscription; a repeated run finds the marker row already written
        /// and does nothing.
        /// </summary>
        public void Hook(IDatabaseInstaller installer)
        {
            installer.AllDatabasesInstalled += new AllDatabasesInstalledHandler(installer_AllDatabasesInstalled);
        }

        /// <summary>
        /// Every statement runs on the caller's connection. The handler opens it only if it is
        /// closed and leaves it open afterwards.
        /// </summary>
        void installer_AllDatabasesInstalled(object o, AllDatabasesInstalledArgs args)
        {
            SqlConnection connection = args.Connection;
            if (connection.State == System.Data.ConnectionState.Closed)
                connection.Open();
            bool any = false;
            // any becomes true only when the marker row is missing.
            SqlCommand cmd = new SqlCommand("if exists (select top 1 1 from sysoperacja where uidoperacji = '17b1e79c-abdc-4c8c-a2f0-745b1a0c6e2d') select 1 else select 0", connection);
            using (cmd)
            {
                if (cmd.ExecuteScalar().ToString() == "0")
                    any = true;
            }

            if (any)
            {
                List<long> plikiDoZmieniania = new List<long>();

                // The ids are collected and the reader is disposed before any further command,
                // because a connection serves one open reader at a time.
                cmd = new SqlCommand("select idElementu from bibElement where idTypuElementu = 2", connection);
                SqlDataReader dr;
                using (cmd)
                {
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // The unboxing cast needs the column to come back as bigint; any other
                        // type throws InvalidCastException.
                        plikiDoZmieniania.Add((long)dr[0]);
                    }
                    dr.Dispose();
                }

                int size = 150;

                // A size setting for user 0 turns any off, which leaves the thumbnails untouched,
                // but the marker below is still written.
                cmd = new SqlCommand("select top 1 Wartosc from konfwartosckonfiguracji where klucz like 'biblioteka.rozmiar%' and iduzytkownika = 0", connection);
                using (cmd)
                {
                    dr = cmd.ExecuteReader();
                    if (dr.HasRows)
                    {
                        any = false;
                    }
                    dr.Dispose();
                }

                if (any)
                {
                    int size2 = 0;
                    foreach (long id in plikiDoZmieniania)
                    {
                        byte[] img = null;
                        // The element id is used as the bibplik key; a missing or empty blob skips
                        // that element.
                        cmd = new SqlCommand("select plik from bibplik where idPliku = @idPliku", connection);
                        using (cmd)
                        {
                            cmd.Parameters.AddWithValue("idPliku", id);
                            img = cmd.ExecuteScalar() as byte[];
                        }

                        if (img == null || img.Length == 0)
                            continue;

                        if (size == 0)
                            continue;

                        Image i = ImageHelper.CreateThumbnail(img, size);

                        byte[] miniatura = ImageHelper.ImageToByteArrayForThumbnail(i);

                        cmd = new SqlCommand("update bibElement set miniatura = @miniatura where idelementu = @idElementu", connection);
                        using (cmd)
                        {
                            cmd.Parameters.AddWithValue("miniatura", miniatura);
                            cmd.Parameters.AddWithValue("idElementu", id);
                            cmd.ExecuteNonQuery();
                        }
                        size2++;
                        // Pauses one second after every 100 updated rows, e.g. after the 100th and
                        // the 200th; skipped elements are not counted.
                        if (size2 % 100 == 0)
                        {
                            Thread.Sleep(1000);
                        }
                    }
                }
                // Written whenever the marker was missing, even when the size setting suppressed
                // the refresh, so the check above never passes again.
                cmd = new SqlCommand("insert into sysoperacja (uidoperacji, nazwa, czas) values ('17b1e79c-abdc-4c8c-a2f0-745b1a0c6e2d', 'Odświeżenie miniatur biblioteki 100', getdate())", connection);
                using (cmd)
                {
                   cmd.ExecuteNonQuery();
                }
                
                
            }
        }

        #endregion
    }
}
