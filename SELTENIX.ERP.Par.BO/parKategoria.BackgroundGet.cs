using System;
using System.Threading;
using Csla;

namespace SELTENIX.ERP.Par.BO
{
    public partial class parKategoria
    {
        /// <summary>
        /// Kategoria rekordu z wartościami jego parametrów (jak <see cref="Get(IdRekorduCriteria)"/>),
        /// czytana poza wątkiem okna; handler dostaje ją (albo błąd) z powrotem w wątku wywołującym.
        /// </summary>
        public static void BeginGet(IdRekorduCriteria criteria, EventHandler<DataPortalResult<parKategoria>> handler)
        {
            var kontekst = SynchronizationContext.Current;
            ThreadPool.QueueUserWorkItem(_ =>
            {
                parKategoria wynik = null;
                Exception error = null;
                try { wynik = Get(criteria); }
                catch (Exception ex) { error = ex; }
                SendOrPostCallback koniec = __ => handler(null, new DataPortalResult<parKategoria>(wynik, error, null));
                if (kontekst != null) kontekst.Post(koniec, null);
                else koniec(null);
            });
        }
    }
}
