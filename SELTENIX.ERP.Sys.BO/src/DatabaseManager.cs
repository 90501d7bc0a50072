using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Sys.BO
{
    /// <summary>Instalacja baz modułów.</summary>
    public static class DatabaseManager
    {
        /// <summary>
        /// Instaluje w bazie, w której jest wykonane, bazy podanych modułów: skrypty SQL osadzone w
        /// zestawie modułu (zasoby *.sql, w kolejności nazw, paczki rozdzielone liniami GO), potem
        /// zapisuje wersję modułu (dbo.sysWersjaModulu); postęp w zadaniu o podanym Guidzie.
        /// </summary>
        [Serializable]
        public class InstalujCommand : CommandBase
        {
            [Serializable]
            private class Modul
            {
                public string Nazwa;
                public string Zestaw;
                public string Wersja;
            }

            private readonly Guid idZadania;
            private readonly List<Modul> moduly;

            public InstalujCommand(Guid idZadania, List<BusinessModule> moduly)
            {
                this.idZadania = idZadania;
                this.moduly = moduly.Select(m => new Modul
                {
                    Nazwa = m.Name,
                    Zestaw = m.Assembly == null ? null : m.Assembly.FullName,
                    Wersja = m.Version == null ? "" : m.Version.ToString()
                }).ToList();
            }

            protected override void DataPortal_Execute()
            {
                using (var cn = new SqlConnection(ConstantsBusinessEntities.ConnectionString))
                {
                    cn.Open();
                    int i = 0;
                    foreach (var modul in moduly)
                    {
                        if (modul.Zestaw != null)
                        {
                            var zestaw = Assembly.Load(modul.Zestaw);
                            foreach (var zasob in zestaw.GetManifestResourceNames().Where(n => n.EndsWith(".sql", StringComparison.OrdinalIgnoreCase)).OrderBy(n => n))
                            {
                                string skrypt;
                                using (var reader = new StreamReader(zestaw.GetManifestResourceStream(zasob)))
                                    skrypt = reader.ReadToEnd();
                                foreach (var paczka in Regex.Split(skrypt, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase).Where(p => p.Trim().Length > 0))
                                    new SqlCommand(paczka, cn) { CommandTimeout = 0 }.ExecuteNonQuery();
                            }
                        }
                        var cmd = new SqlCommand(@"
if exists (select * from dbo.sysWersjaModulu where Modul = @Modul)
    update dbo.sysWersjaModulu set Wersja = @Wersja where Modul = @Modul
else
    insert into dbo.sysWersjaModulu (Modul, Wersja) values (@Modul, @Wersja)", cn);
                        cmd.Parameters.AddWithValue("@Modul", modul.Nazwa);
                        cmd.Parameters.AddWithValue("@Wersja", modul.Wersja);
                        cmd.ExecuteNonQuery();
                        sysZadanie.DataPortal_UaktualnijPodstepZadania(idZadania, ++i, moduly.Count, modul.Nazwa);
                    }
                }
            }
        }
    }
}
