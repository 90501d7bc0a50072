using System.Collections.Generic;
using System.Linq;

namespace SELTENIX.ERP.API.Server.Services
{
    /// <summary>
    /// Nazwy tabel (sysTabela) wg Id dla pierwszej wersji API, która podaje Id tabeli jako long;
    /// wczytane raz przez Services3.sysTabelaDictionary.
    /// </summary>
    public static class sysTabelaDictionary
    {
        public static Dictionary<long, string> sysTabelaById
        {
            get { return Services3.sysTabelaDictionary.sysTabelaById.ToDictionary(p => (long)p.Key, p => p.Value); }
        }
    }
}
