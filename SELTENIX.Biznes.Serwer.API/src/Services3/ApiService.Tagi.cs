/*
 * Deletes a tag by id, and sets exactly the listed tags on one record of a table chosen by numeric
 * id, clearing any others.
 */
using System.Data.Linq.Mapping;
using System.Data.Linq;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.API.ServiceContracts.Interfaces3;
using SELTENIX.ERP.Mag.BO.DAL;

namespace SELTENIX.ERP.API.Server.Services3
{
    public partial class ApiService
    {
        /// <inheritdoc/>>
        public void Tagi_UsunTag(string sessionId, long id)
        {
            CheckSessionId(sessionId);

            var tag = SELTENIX.ERP.Tag.BO.tagTag.Get(id);
            tag.Delete();
        }

        /// <summary>
        /// Zaznacza obiektowi (rekordowi id tabeli idtabeli) dokładnie podane tagi; pozostałe odznacza.
        /// </summary>
        public void Tagi_UstawTagiDlaObiektu(string sessionId, long idtabeli, long id, long[] idtagow)
        {
            CheckSessionId(sessionId);

            // An unknown table id raises a plain Exception, not a validation fault.
            if (!sysTabelaDictionary.sysTabelaById.ContainsKey((int)idtabeli))
                throw new System.Exception("Nie znaleziono tabeli od id" + idtabeli);
            string nazwaTabeli = sysTabelaDictionary.sysTabelaById[(int)idtabeli];

            var tagi = SELTENIX.ERP.Tag.BO.WybierzTagis.New(new SELTENIX.ERP.Tag.BO.WybierzTagis.NazwaTabelaIdRekorduCriteria(nazwaTabeli, new System.Collections.Generic.List<long> { id }));
            // A tag stays marked only if its id is in idtagow, so an empty array clears every tag;
            // with {3}, tag 3 is marked and tag 5 cleared.
            foreach (var tag in tagi)
                tag.Zaznacz = System.Linq.Enumerable.Contains(idtagow, tag.IdTagu);
            // One Save after the loop writes every flag.
            tagi.Save();
        }
    }
}
