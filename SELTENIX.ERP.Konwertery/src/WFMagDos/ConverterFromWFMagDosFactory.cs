/*
 * Creates a converter for a folder-based DOS source. It registers loaders for warehouses, product
 * groups, products and customers, and a folder data source with a default path.
 */
using System.Collections.Generic;
using SELTENIX.ERP.Konwertery;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Konwertery.WFMagDos
{
    public class ConverterFromWFMagDosFactory : IDataConverterFactory
    {
        /// <summary>
        /// Holds the converter from the most recent Create call; each call replaces it.
        /// </summary>
        private ConverterFromWFMagDos converter;

        public string Name
        {
            get { return "WF-Mag dla DOS*"; }
        }

        public string Description
        {
            get { return "Przeniesienie danych z systemu WF-Mag dla DOS"; }
        }

        public IDataConverter Create()
        {
            converter = new ConverterFromWFMagDos();
            // The dictionary must exist before AddDataLoader, which writes into it by key.
            converter.DataLoaders = new Dictionary<BusinessDataKind, IDataLoader>();
            converter.AddDataLoader(new LoadDataMagazyny());
            converter.AddDataLoader(new LoadDataGrupyTowarowe());
            converter.AddDataLoader(new LoadDataTowary());
            converter.AddDataLoader(new LoadDataKontrahenci());
            // DataSource is set before FolderParameters is used to set the folder name.
            converter.DataSource = new FolderDataSourceParameters();
            converter.FolderParameters.FolderName = @"c:\WFM4\";

            return converter;
        }
    }
}
