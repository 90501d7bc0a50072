using System.Linq;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
    /// <summary>
    /// Dane firmy użytkownika z lokalizacji handlowych.
    /// </summary>
    public static partial class DaneFirmyController
    {
        /// <summary>
        /// Dane firmy (lokalizacja 1: nazwa, nazwa krótka, NIP, adres) odczytane od razu z bazy, np. na
        /// serwerze bez konfiguracji klienta (bez numeru konta kasy z konfiguracji).
        /// </summary>
        public static DaneFirmy ReadDaneFirmySync()
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                var lok = ctx.hanLokalizacjas.Single(l => l.IdLokalizacji == 1);
                var adres = ctx.wspAdress.FirstOrDefault(a => a.IdAdresu == lok.IdAdresu);
                return new DaneFirmy
                {
                    IdLokalizacji = lok.IdLokalizacji,
                    Nazwa = lok.Nazwa,
                    NazwaKrotka = lok.NazwaKrotka,
                    NIP = lok.NIP,
                    AdresFirmy = adres == null ? new Adres() : new Adres { UlicaLokal = adres.UlicaLokal, KodPocztowy = adres.KodPocztowy, Miejscowosc = adres.Miejscowosc, KodKraju = adres.KodKraju }
                };
            }
        }
    }
}
