using System;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO.Procedures;

namespace SELTENIX.ERP.Mag.BO
{
    /// <summary>The module's price procedures run through the data portal; the answer comes in Key.</summary>
    public static partial class StoredProcedures
    {
        public static void Begin_hanPrOstatniaCenaZakupu(long? IdTowaru, long? IdDostawcy, int? SposobPobieraniaCen, decimal? CenaNetto, decimal? CenaBrutto, decimal? Rabat, int? IdWaluty, decimal? KursWaluty, int? IdJednostki, decimal? Przelicznik, EventHandler<EventArgs<hanPrOstatniaCenaZakupu>> callback)
        {
            var command = new hanPrOstatniaCenaZakupu
            {
                IdTowaru = IdTowaru, IdDostawcy = IdDostawcy, SposobPobieraniaCen = SposobPobieraniaCen, CenaNetto = CenaNetto, CenaBrutto = CenaBrutto,
                Rabat = Rabat, IdWaluty = IdWaluty, KursWaluty = KursWaluty, IdJednostki = IdJednostki, Przelicznik = Przelicznik
            };
            DataPortal.BeginExecute<hanPrOstatniaCenaZakupu>(command, (o, e) =>
            {
                if (callback != null) callback(o, new EventArgs<hanPrOstatniaCenaZakupu>() { Key = e.Object, Error = e.Error, UserState = e.UserState });
            });
        }

        public static void Begin_towPrPobierzCeneSprzedazyKontrahenta(long? IdTowaru, long? IdKontrahenta, bool? CzyZnaleziono, decimal? CenaNetto, decimal? CenaBrutto, decimal? Rabat, EventHandler<EventArgs<towPrPobierzCeneSprzedazyKontrahenta>> callback)
        {
            var command = new towPrPobierzCeneSprzedazyKontrahenta
            {
                IdTowaru = IdTowaru, IdKontrahenta = IdKontrahenta, CzyZnaleziono = CzyZnaleziono, CenaNetto = CenaNetto, CenaBrutto = CenaBrutto, Rabat = Rabat
            };
            DataPortal.BeginExecute<towPrPobierzCeneSprzedazyKontrahenta>(command, (o, e) =>
            {
                if (callback != null) callback(o, new EventArgs<towPrPobierzCeneSprzedazyKontrahenta>() { Key = e.Object, Error = e.Error, UserState = e.UserState });
            });
        }
    }
}
