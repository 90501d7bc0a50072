using System;
using System.Linq;

using SELTENIX.ERP.Mag.BO.DAL;

namespace SELTENIX.ERP.Synchro.BO
{
    /// <summary>
    /// Odczyt pozycji definicji pobierania danych offline (offDefinicja wskazana przez UID z
    /// wspSlownik): pozycje "Magazyny" i "Rozrachunki" zapisane w edytorze definicji.
    /// </summary>
    public static class offDefinicjaPobieranie
    {
        private const string PozycjaSql = @"select p.{0} from dbo.offPozycjaDefinicji p with (nolock)
inner join dbo.wspSlownik s with (nolock) on s.IdTabeli = dbo.sysFnTableId('offDefinicja') and s.IdRekordu = p.IdDefinicji
where s.UID = {{0}} and p.Nazwa = {{1}}";

        private static string Pozycja(DaLinqDataContext ctx, string offlineDefinitionUid, string kolumna, string nazwa)
        {
            if (String.IsNullOrEmpty(offlineDefinitionUid)) return null;
            return ctx.ExecuteQuery<string>(String.Format(PozycjaSql, kolumna), new Guid(offlineDefinitionUid), nazwa).FirstOrDefault();
        }

        /// <summary>
        /// Guidy magazynów definicji ('guid' w cudzysłowach, po przecinku) jako literał SQL, albo
        /// null, gdy definicja nie wskazuje magazynów.
        /// </summary>
        public static string GetMagazynyUidsStr(DaLinqDataContext ctx, string offlineDefinitionUid)
        {
            string guids = Pozycja(ctx, offlineDefinitionUid, "Guids", "Magazyny");
            if (String.IsNullOrEmpty(guids)) return "null";
            return "'" + guids.Replace("'", "''") + "'";
        }

        /// <summary>
        /// Czy definicja każe pobierać rozrachunki (pozycja "Rozrachunki" ustawiona na tak).
        /// </summary>
        public static bool GetCzyRozrachunki(DaLinqDataContext ctx, string offlineDefinitionUid)
        {
            bool b;
            return bool.TryParse(Pozycja(ctx, offlineDefinitionUid, "Wartosc", "Rozrachunki"), out b) && b;
        }
    }
}
