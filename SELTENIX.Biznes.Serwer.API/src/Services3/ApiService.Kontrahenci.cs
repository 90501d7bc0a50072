/*
 * Checks that a Kontrahent has both a full and a short name, and collects one message per missing
 * value instead of throwing.
 */
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.ServiceModel;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.API.ServiceContracts.Interfaces3;
using SELTENIX.ERP.API.Server.Entities3;
using SELTENIX.ERP.Mag.BO.DAL;

namespace SELTENIX.ERP.API.Server.Services3
{
    public partial class ApiService
    {
        /// <summary>sprawdza czy dane kontrahena sa uzupelnione</summary>
        private List<string> ValidateKontrahent(Kontrahent data)
        {
            // An empty list means the data passed. The two checks run independently, so a
            // contractor missing both names yields two messages, and null counts as missing.
            var errors = new List<string>();
            if (string.IsNullOrEmpty(data.Nazwa)) errors.Add("Brak nazwy kontrahenta");
            if (string.IsNullOrEmpty(data.NazwaKrotka)) errors.Add("Brak nazwy skróconej kontrahenta");

            return errors;
        }
    }
}
