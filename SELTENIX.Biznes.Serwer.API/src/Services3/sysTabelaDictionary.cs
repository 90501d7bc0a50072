/*
 * Lazily loads the sysTabela table into a table-id-to-name dictionary once per process and caches
 * it in a static field. Double-checked locking means only the first caller queries the database.
 * Later callers get the same cached instance without locking, and it is never refreshed.
 */
using System.Collections.Generic;
using System.Linq;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.DAL;

namespace SELTENIX.ERP.API.Server.Services3
{
    public static class sysTabelaDictionary
    {
        private static object locker = new object();

        private static Dictionary<int, string> _sysTabelaById;
        public static Dictionary<int, string> sysTabelaById
        {
            get
            {
                // The fast path skips the lock once the cache is filled.
                if (_sysTabelaById == null)
                {
                    lock (locker)
                    {
                        // This second check stops a thread that waited on the lock from reloading
                        // data that another thread has already loaded.
                        if (_sysTabelaById == null)
                        {
                            using (var dc = new DaLinqDataContext(ConstantsBusinessEntities.ConnectionString))
                            {
                                var dictionary = new Dictionary<int, string>();

                                var list = dc.ExecuteQuery<sysTabItem>("select IdTabeli, Nazwa from sysTabela");
                                foreach (var sysT in list)
                                {
                                    // Indexer assignment means a duplicate IdTabeli keeps the last
                                    // name instead of throwing.
                                    dictionary[sysT.IdTabeli] = sysT.Nazwa;
                                }
                                // The field is assigned only after the dictionary is complete, so
                                // readers never see a partly filled map.
                                _sysTabelaById = dictionary;
                            }
                        }
                    }
                }
                return _sysTabelaById;
            }
        }

        /// <summary>
        /// ExecuteQuery fills this type by matching the selected column names to its property
        /// names.
        /// </summary>
        private class sysTabItem
        {
            public int IdTabeli { get; set; }
            public string Nazwa { get; set; }
        }
    }
}
