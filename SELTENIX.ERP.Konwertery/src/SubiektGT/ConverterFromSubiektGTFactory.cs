/*
 * Builds a Subiekt GT converter with a fresh loader dictionary, four registered loaders and
 * default SQL Server connection settings, and returns a new instance on every Create call.
 */
using System.Collections.Generic;
using SELTENIX.ERP.Konwertery.WFMagWin;

namespace SELTENIX.ERP.Konwertery.SubiektGT
{
    public class ConverterFromSubiektGTFactory : IDataConverterFactory
    {
        /// <summary>
        /// Holds only the most recently created converter; each Create call overwrites it.
        /// </summary>
        private ConverterFromSubiektGT converter;

        public IDataConverter Create()
        {
            converter = new ConverterFromSubiektGT();

            //rejestracja loaderów danych
            converter.DataLoaders = new Dictionary<BusinessDataKind, IDataLoader>();

            converter.AddDataLoader(new LoadDataTypyCen());
            converter.AddDataLoader(new LoadDataGrupyKontrahentow());
            converter.AddDataLoader(new LoadDataKontrahenci());

            converter.AddDataLoader(new LoadDataTowary());

            converter.DataSource = new SqlDataSourceParameters();

            // The defaults point at a local SQLEXPRESS instance and the Subiekt database, using
            // Windows authentication instead of a login and password.
            converter.SqlServerParameters.ServerName = @"(local)\SQLEXPRESS";
            converter.SqlServerParameters.DatabaseName = "Subiekt";
            converter.SqlServerParameters.IntegratedSecurity = true;

            return converter;
        }

        public string Name
        {
            get { return "Subiekt GT**"; }
        }


        public string Description
        {
            get { return "Przeniesienie danych z systemu Subiekt GT"; }
        }

    }
}
