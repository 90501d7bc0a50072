using System.Linq;
using SELTENIX.ERP.API.Server.Entities3;

namespace SELTENIX.ERP.API.Server.Services3
{
    /// <summary>parametry: aktualizacja i usuwanie kategorii, usuwanie wartości słownikowej</summary>
    public partial class ApiService
    {
        /// <summary>
        /// Nazwa kategorii i jej parametry wg nazw, jak przy dodawaniu (nowe parametry i wartości
        /// słownikowe są dopisywane, typ parametru nadpisywany); z usunBrakujaceSkladniki usuwa też
        /// parametry i wartości słownikowe, których nie podano.
        /// </summary>
        public long Parametry_AktualizujKategorie(string sessionId, long id, bool usunBrakujaceSkladniki, Kategoria kategoria)
        {
            CheckSessionId(sessionId);
            var kat = SELTENIX.ERP.Par.BO.parKategoria.Get(id);
            kat.Nazwa = kategoria.Nazwa;

            var parametry = kategoria.Parametry ?? new Parametr[0];
            foreach (var param in parametry)
            {
                var parametrBO = kat.parParametrs.Where(p => p.Nazwa == param.Nazwa).FirstOrDefault();
                if (parametrBO == null)
                {
                    parametrBO = kat.parParametrs.AddNew();
                    parametrBO.Nazwa = param.Nazwa;
                }
                parametrBO.IdTypu = param.IdTypu;

                var wartosci = param.Wartosci ?? new WartoscParametru[0];
                foreach (var wart in wartosci)
                {
                    var wartoscBO = parametrBO.parSlowniks.Where(s => s.Nazwa == wart.Nazwa).FirstOrDefault();
                    if (wartoscBO == null)
                    {
                        wartoscBO = parametrBO.parSlowniks.AddNew();
                        wartoscBO.Nazwa = wart.Nazwa;
                    }
                }
                if (usunBrakujaceSkladniki)
                    foreach (var s in parametrBO.parSlowniks.Where(s => !wartosci.Any(w => w.Nazwa == s.Nazwa)).ToList())
                        parametrBO.parSlowniks.Remove(s);
            }
            if (usunBrakujaceSkladniki)
                foreach (var p in kat.parParametrs.Where(p => !parametry.Any(w => w.Nazwa == p.Nazwa)).ToList())
                    kat.parParametrs.Remove(p);

            kat.Save();
            return kat.IdKategorii;
        }

        public void Parametry_UsunKategorie(string sessionId, long id)
        {
            CheckSessionId(sessionId);
            SELTENIX.ERP.Par.BO.parKategoria.Get(id).Delete();
        }

        /// <summary>Usuwa wartość słownikową parametru.</summary>
        public void Parametry_UsunWartoscParametru(string sessionId, long id)
        {
            CheckSessionId(sessionId);
            SELTENIX.ERP.Par.BO.parSlownik.Get(id).Delete();
        }
    }
}
