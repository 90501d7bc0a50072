using System.Collections.Generic;

namespace SELTENIX.ERP.Konwertery.Optima
{
    /// <summary>
    /// Builds the Optima converter with its loaders and a SQL Server source the user fills in.
    /// </summary>
    public class ConverterFromOptimaFactory : IDataConverterFactory
    {
        public IDataConverter Create()
        {
            var converter = new ConverterFromOptima();
            converter.DataLoaders = new Dictionary<BusinessDataKind, IDataLoader>();
            converter.AddDataLoader(new LoadDataTypyCen());
            converter.AddDataLoader(new LoadDataKontrahenci());
            converter.AddDataLoader(new LoadDataTowary());
            converter.DataSource = new SqlDataSourceParameters();
            return converter;
        }

        public string Name
        {
            get { return "Optima"; }
        }

        public string Description
        {
            get { return "Przeniesienie danych z systemu Optima"; }
        }
    }
}
