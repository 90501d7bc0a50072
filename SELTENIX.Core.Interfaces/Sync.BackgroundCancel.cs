using System;

namespace SELTENIX.Core.Interfaces
{
    public static partial class Sync
    {
        /// <summary>
        /// Sprawdza, czy zadanie w tle o podanym identyfikatorze przerwano; ustawia je program przy starcie
        /// (zapis zadania w bazie - sysZadanie.CzyPrzerwane).
        /// </summary>
        public static Func<Guid, bool> BackgroundWorkCancelCheck { get; set; }

        /// <summary>
        /// Czy użytkownik przerwał zadanie w tle <paramref name="idZadania"/> (np. oknem postępu); bez
        /// sprawdzania ustawionego przez program - nie.
        /// </summary>
        public static bool BackgroundWorkWasCanceled(Guid idZadania)
        {
            var check = BackgroundWorkCancelCheck;
            return check != null && check(idZadania);
        }
    }
}
