using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using Csla;
using Csla.Server;
using SmartAssembly.Attributes;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Synchro.BO
{
    /// <summary>
    /// Wersje baz modułów: baza zapisuje wersję każdego modułu, którego skrypty wykonano
    /// (dbo.sysWersjaModulu); baza jest aktualna, gdy ma wersje wszystkich wczytanych modułów programu.
    /// </summary>
    public class DatabaseVerifier
    {
        /// <summary>Moduły programu, których baza (offline) nie ma w bieżącej wersji, według nazwy.</summary>
        public Dictionary<string, BusinessModule> Moduly { get; private set; }

        public DatabaseVerifier()
        {
            Moduly = new Dictionary<string, BusinessModule>();
        }

        /// <summary>Wersje wczytanych modułów programu.</summary>
        public static Dictionary<string, string> WersjeProgramu()
        {
            return Ops.BusinessModules.Values.Where(m => m.Name != null).ToDictionary(m => m.Name, m => m.Version == null ? "" : m.Version.ToString());
        }

        /// <summary>Wersje modułów zapisane w bazie połączenia.</summary>
        public static Dictionary<string, string> WersjeModulow(SqlConnection cn)
        {
            var result = new Dictionary<string, string>();
            var cmd = new SqlCommand("select Modul, Wersja from dbo.sysWersjaModulu", cn);
            using (var r = cmd.ExecuteReader())
                while (r.Read())
                    result[r.GetString(0)] = r.GetString(1);
            return result;
        }

        /// <summary>Nazwy modułów programu, których wersji baza nie ma.</summary>
        public static IEnumerable<string> Nieaktualne(Dictionary<string, string> program, Dictionary<string, string> baza)
        {
            foreach (var m in program)
            {
                string wersja;
                if (!baza.TryGetValue(m.Key, out wersja) || wersja != m.Value)
                    yield return m.Key;
            }
        }

        /// <summary>
        /// Sprawdza wersje baz modułów bazy offline <paramref name="db"/> (przez jej proxy); moduły
        /// do aktualizacji trafiają do <see cref="Moduly"/>. Błąd odczytu bazy jest rzucany.
        /// </summary>
        public void WeryfikujWersjeBazyModulow(string db, AppDomainProxy.Proxy proxy)
        {
            var cmd = new PobierzWersjeModulow();
            object ret = proxy.Update(cmd, new DataPortalContext(Thread.CurrentPrincipal, true)).ReturnObject;
            if (ret is Exception) throw new Exception("Baza " + db + ": " + ((Exception)ret).Message, (Exception)ret);
            var baza = ((PobierzWersjeModulow)ret).Wersje;
            Moduly.Clear();
            foreach (var nazwa in Nieaktualne(WersjeProgramu(), baza))
                Moduly[nazwa] = Ops.BusinessModules[nazwa];
        }
    }

    /// <summary>Wersje modułów zapisane w bazie, w której polecenie jest wykonane.</summary>
    [Serializable]
    public class PobierzWersjeModulow : CommandBase
    {
        public Dictionary<string, string> Wersje { get; private set; }

        [DoNotObfuscate]
        protected override void DataPortal_Execute()
        {
            using (var cn = new SqlConnection(ConstantsBusinessEntities.ConnectionString))
            {
                cn.Open();
                Wersje = DatabaseVerifier.WersjeModulow(cn);
            }
        }
    }
}
