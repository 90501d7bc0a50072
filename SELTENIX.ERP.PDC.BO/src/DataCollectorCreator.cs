using System;
using Csla;
using SELTENIX.ERP.PDC.Interfaces.Custom;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.PDC.BO
{
    /// <summary>
    /// Builds the driver of a stored collector on the portal side: the collector and its definition
    /// are read, and the definition's code picks a registered driver factory; a definition with no
    /// registered driver is a text-file collector.
    /// </summary>
    [Serializable]
    public class DataCollectorCreator : CommandBase
    {
        public int IdKolektora { get; private set; }

        /// <summary>The driver built (an <see cref="IDataCollector"/>).</summary>
        public object DataCollector { get; private set; }

        public DataCollectorCreator(int idKolektora)
        {
            IdKolektora = idKolektora;
        }

        [DoNotObfuscate]
        protected override void DataPortal_Execute()
        {
            var kol = pdcKolektor.Get(IdKolektora);
            var def = pdcDefinicjaKolektora.Get(kol.IdDefinicjiKolektora);
            DataCollector = Create(kol, def);
        }

        /// <summary>The driver for the collector with the given definition.</summary>
        public static IDataCollector Create(pdcKolektor kol, pdcDefinicjaKolektora def)
        {
            IDataCollectorFactory factory;
            if (def.Kod != null && DataCollectorFactoriesReg.DataCollectorsFactories.TryGetValue(def.Kod, out factory))
            {
                var collector = factory.Create();
                collector.Name = kol.Nazwa;
                collector.Key = def.Kod;
                return collector;
            }
            return TextFileCollectorCreator.Create(kol, def);
        }

        public void BeginCreate(EventHandler<DataPortalResult<DataCollectorCreator>> finished)
        {
            DataPortal.BeginExecute(this, finished);
        }
    }
}
