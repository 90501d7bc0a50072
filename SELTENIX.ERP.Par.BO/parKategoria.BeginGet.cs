using System;
using Csla;

namespace SELTENIX.ERP.Par.BO
{
    public partial class parKategoria
    {
        /// <summary>
        /// Pobiera asynchronicznie kategorię wg kryteriów podanych jako ich typ bazowy: kategorię rekordu tabeli
        /// (<see cref="IdRekorduCriteria"/>) albo kategorię zapytania (<see cref="QuerCriteria"/>).
        /// </summary>
        public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<parKategoria>> handler)
        {
            IdRekorduCriteria idRekordu = criteria as IdRekorduCriteria;
            if (idRekordu != null)
            {
                BeginGet(idRekordu, handler);
                return;
            }
            QuerCriteria zapytanie = criteria as QuerCriteria;
            if (zapytanie != null)
            {
                BeginGet(zapytanie, handler);
                return;
            }
            DataPortal.BeginFetch<parKategoria>(criteria, handler);
        }
    }
}
