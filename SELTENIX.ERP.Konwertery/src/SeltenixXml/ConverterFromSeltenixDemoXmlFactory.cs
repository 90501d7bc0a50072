/*
 * Factory that names and describes the SELTENIX Biznes XML source and creates a new converter for
 * it on each Create call.
 */
using System;
using SELTENIX.ERP.Konwertery.Optima;


namespace SELTENIX.ERP.Konwertery.SeltenixXml
{
	public class ConverterFromSeltenixDemoXmlFactory :IDataConverterFactory
	{
		public IDataConverter Create()
		{
			var conv = new ConverterFromSeltenixDemoXml();
			return conv;
		}

		public String Name
		{
			get { return "SELTENIX Biznes XML"; }
		}

		public string Description
		{
			get { return "Przeniesienie danych z systemu SELTENIX Biznes z pliku XML"; }
		}
	}
}
