using System;
using System.Linq;

namespace SELTENIX.ERP.Sys.BO
{
    /// <summary>
    /// Zadanie wykonywane w tle (wiersz [dbo].[sysZadanie]): jego postęp, stan i przerwanie.
    /// </summary>
    [Serializable]
    public partial class sysZadanie
    {
        /// <summary>
        /// Zapisuje postęp zadania (wartość z maksimum i tekst stanu) po stronie serwera.
        /// Zwraca 1, gdy użytkownik przerwał zadanie (CzyPrzerwane), inaczej 0 (także gdy zadania brak).
        /// </summary>
        public static int DataPortal_UaktualnijPodstepZadania(Guid idZadania, int wartosc, int maxWartosc, string status)
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                var zadanie = ctx.sysZadanies.FirstOrDefault(z => z.IdZadania == idZadania);
                if (zadanie == null)
                    return 0;
                zadanie.Wartosc = wartosc;
                zadanie.MaxWartosc = maxWartosc;
                zadanie.Status = status;
                zadanie.DataOstatniejModyfikacji = DateTime.Now;
                ctx.SubmitChanges();
                return zadanie.CzyPrzerwane ? 1 : 0;
            }
        }
    }
}
