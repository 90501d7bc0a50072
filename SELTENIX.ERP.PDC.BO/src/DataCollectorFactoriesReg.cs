/*
 * Keeps a shared map from a collector key to its factory object. The dictionary is created and
 * given its single entry the first time the property is read.
 */
namespace SELTENIX.ERP.PDC.BO
{
    using System.Collections.Generic;
    using SELTENIX.ERP.PDC.Interfaces.Custom;

    public static class DataCollectorFactoriesReg
    {
        private static Dictionary<string, IDataCollectorFactory> _fact;

        public static Dictionary<string, IDataCollectorFactory> DataCollectorsFactories
        {
            get
            {
                // The entry is added only on this first read. Later reads return the same
                // dictionary, so anything a caller adds to it is seen by every other caller.
                if (_fact == null)
                {
                    _fact = new Dictionary<string, IDataCollectorFactory>();
                    _fact.Add("TelnelixKolektorCE", new DataCollectorTelnelixKolektorCEFactory());
                }
                return _fact;
            }
        }
    }
}
