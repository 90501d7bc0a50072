/*
 * Reads a unit of measure by id into the API's JednostkaMiary shape and renames a payment method.
 * Both methods call CheckSessionId before touching any business object.
 */
using System.ServiceModel;
using SELTENIX.ERP.API.ServiceContracts.Interfaces3;
using SELTENIX.ERP.API.Server.Entities3;
using SELTENIX.ERP.Mag.BO.DAL;


namespace SELTENIX.ERP.API.Server.Services3
{
    /// <summary>słowniki</summary>
    public partial class ApiService
    {
        /// <inheritdoc/>>
        public JednostkaMiary Slowniki_PobierzJednostkeMiary(string sessionId, int id)
        {
            CheckSessionId(sessionId);

            // Existence is checked before Get so that an unknown id reaches the client as a
            // FaultException carrying ApiValidationFault. For example, id=42 produces a message
            // that includes id=42.
            if (!SELTENIX.ERP.Mag.BO.sloJednostkaMiary.Exists(id))
            {
                ApiValidationFault fault = new ApiValidationFault
                    {
                        ErrorList = new[] { string.Format("Brak jednostki miary o podanym id={0}", id) }
                    };
                throw new FaultException<ApiValidationFault>(fault, "Błąd przy pobieraniu jednostki miary");

            }

            var jmsql = SELTENIX.ERP.Mag.BO.sloJednostkaMiary.Get(id);
            var jm = new JednostkaMiary
                {
                    IdJednostki = jmsql.IdJednostki,
                    Nazwa = jmsql.Nazwa,
                    Opis = jmsql.Opis,
                    KodWgEcod = jmsql.KodWgEcod
                };
            return jm;
        }

        public int Slowniki_AktualizujMetodePlatnosci(string sessionId, int id, MetodaPlatnosci metoda)
        {
            CheckSessionId(sessionId);
            // This method does no existence check. Nazwa and Opis are overwritten with whatever
            // the caller sent, null included, and the returned id is read from the item after
            // Save.
            var item = SELTENIX.ERP.Mag.BO.sloMetodaPlatnosci.Get(id);
            item.Nazwa = metoda.Nazwa;
            item.Opis = metoda.Opis;
            item.Save();
            return item.IdMetody;
        }
    }
}
