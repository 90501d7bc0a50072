/*
 * Base class for data converters. It maps each business data kind to the loader that supplies it,
 * and it holds the data source those loaders read from.
 */
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Konwertery
{
    public abstract class ConverterBase : IDataConverter
    {
        private Dictionary<BusinessDataKind, IDataLoader> _dataLoaders;

        public Dictionary<BusinessDataKind, IDataLoader> DataLoaders
        {
            get { return _dataLoaders; }
            set { _dataLoaders = value; }
        }

        public void AddDataLoader(IDataLoader loader)
        {
            // DataLoaders must be assigned before this call. A second loader with the same
            // DataKind replaces the earlier one.
            DataLoaders[loader.DataKind] = loader;
        }

        private IDataSource _dataSource;

        public IDataSource DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; }
        }
    }
}
