/*
 * Creates a WF-Mag for Windows converter with eleven data loaders registered. It gives the
 * converter a SQL Server data source that defaults to the local server, database WAPRO and
 * integrated security.
 */
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Konwertery.WFMagWin
{
    public class ConverterFromWFMagWinFactory : IDataConverterFactory
    {
        #region IDataConverterFactory Members

        /// <summary>
        /// Holds the converter from the most recent Create; each call replaces it with a new
        /// instance.
        /// </summary>
        ConverterFromWFMagWin converter;

        public IDataConverter Create()
        {
            converter = new ConverterFromWFMagWin();
            // The dictionary must exist before the AddDataLoader calls below.
            converter.DataLoaders = new Dictionary<BusinessDataKind, IDataLoader>();

            converter.AddDataLoader(new LoadDataMagazyny());
            converter.AddDataLoader(new LoadDataTypyCen());
            converter.AddDataLoader(new LoadDataJednostkiMiary());
            converter.AddDataLoader(new LoadDataGrupyKontrahentow());
            converter.AddDataLoader(new LoadDataGrupyTowarowe());
            converter.AddDataLoader(new LoadDataKontrahenci());
            converter.AddDataLoader(new LoadDataTowary());
            converter.AddDataLoader(new LoadDataPracownicy());
            converter.AddDataLoader(new LoadDataKontakty());
            converter.AddDataLoader(new LoadDataBO());
            converter.AddDataLoader(new LoadDataRozrachunki());


            // The server, database and security values below are defaults that are set after the
            // data source object is assigned.
            converter.DataSource = new SqlDataSourceParameters();
            converter.SqlServerParameters.ServerName = "(local)";
            converter.SqlServerParameters.DatabaseName = "WAPRO";
            converter.SqlServerParameters.IntegratedSecurity = true;            

            return converter;
        }

        public string Name
        {
            get { return "WF-Mag dla Windows*"; }
        }


        public string Description
        {
            get { return "Przeniesienie danych z systemu WF-Mag dla Windows"; }
        }

        #endregion

        /// <summary>
        /// Localized radio-button label that asks which company's data should be transferred.
        /// </summary>
        public static LocalizationKey lkWybierzFirmeZKtorejDaneMajaZostacPrzeniesione = new LocalizationKey("SELTENIX.ERP.Konwertery")
        {
            PurposeEnum = LocalizationPurposeEnum.RadioButton,
            Key = "WybierzFirmeZKtorejDaneMajaZostacPrzeniesione",
            PL = "Wybierz firmę z której dane mają zostać przeniesione:"
        };

    }
}
