using System.Linq;
using SELTENIX.ERP.Par.BO.DAL;

namespace SELTENIX.ERP.Par.BO
{
    public partial class parKategoria
    {
        public partial class IdRekorduCriteria
        {
            /// <summary>
            /// Parametry rekordu są tylko do odczytu: towar (Towary) ma kody kreskowe
            /// (TowaryKodyKreskowe) albo dostawy - partie (MagazynSpecyfikacja) - z własnymi
            /// parametrami; ustawiane przy odczycie kategorii rekordu.
            /// </summary>
            public bool ReadOnly { get; set; }
        }

        /// <summary>Czy towar ma kody kreskowe albo partie z zapisanymi parametrami.</summary>
        private static bool CzyParametryTylkoDoOdczytu(DaLinqDataContext ctx, IdRekorduCriteria criteria)
        {
            if (criteria.IdTabeli != (int)TablicaEnum.Towary)
                return false;
            return CzySaParametry(ctx, (int)TablicaEnum.TowaryKodyKreskowe, "select IdKodu from dbo.towKodKreskowy where IdTowaru = {0}", criteria.IdRekordu)
                || CzySaParametry(ctx, (int)ParKategoria_IDTABELI_Enum.MagazynSpecyfikacja, "select IdPartii from dbo.magPartia where IdTowaru = {0}", criteria.IdRekordu);
        }

        /// <summary>Czy któryś z rekordów (zapytanie o ich identyfikatory) ma wiersz w tabeli wartości parametrów tabeli idTabeli.</summary>
        private static bool CzySaParametry(DaLinqDataContext ctx, int idTabeli, string rekordy, long idTowaru)
        {
            if (!ctx.parTabelas.Any(t => t.IdTabeli == idTabeli))
                return false;
            return ctx.ExecuteQuery<int>("select count(*) from " + NazwaTabeliParametrow(ctx, idTabeli) + " where IdRekordu in (" + rekordy + ")", idTowaru).First() > 0;
        }
    }
}
