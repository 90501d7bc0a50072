/*
 * Creates a converter that reads an Access database file. Each Create call builds a new converter
 * and stores it in the field, replacing the previous one. It registers five loaders, attaches
 * Access-file parameters as the data source, and sets a default database path.
 */
using System;
using System.Collections.Generic;

namespace SELTENIX.ERP.Konwertery.WFFakturka
{
	public class ConverterFromWFFakturkaFactory : IDataConverterFactory
	{
		#region Prywatne pola

		private ConverterFromWFFakturka converter;

		#endregion

		#region IDataConverterFactory Members

		public IDataConverter Create()
		{
			converter = new ConverterFromWFFakturka();
			converter.DataLoaders = new Dictionary<BusinessDataKind, IDataLoader>();

			converter.AddDataLoader(new LoadDataGrupyTowarowe());
			converter.AddDataLoader(new LoadDataJednostkiMiary());
			converter.AddDataLoader(new LoadDataKontrahenci());
			converter.AddDataLoader(new LoadDataTowary());
			converter.AddDataLoader(new LoadDataRozrachunki());

			converter.DataSource = new AccessFileDataSourceParameters();

			// The ProgramFiles(x86) variable exists only on 64-bit Windows, so its presence
			// selects the x86 program folder. Otherwise the plain Program Files folder is used.
			if (Environment.GetEnvironmentVariable("ProgramFiles(x86)") != null)
				converter.AccessFileParameters.PathToMdbFile = @"C:\Program Files (x86)\WA-PRO\WF-Fakturka\fakturka.mdb";
			else
				converter.AccessFileParameters.PathToMdbFile = @"C:\Program Files\WA-PRO\WF-Fakturka\fakturka.mdb";

			return converter;
		}

		public string Name
		{
			get
			{
				return "WF-Fakturka*";
			}
		}

		public string Description
		{
			get
			{
				return "Przeniesienie danych z systemu WF-Fakturka";
			}
		}

		#endregion
	}
}
