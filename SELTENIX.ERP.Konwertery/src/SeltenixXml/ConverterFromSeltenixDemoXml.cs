/*
 * Configures a converter that reads a single file. The constructor sets a file data source and
 * registers ten data loaders. XDoc parses the file once on first access and caches the result.
 */
using System.Xml;

namespace SELTENIX.ERP.Konwertery.SeltenixXml
{
	public class ConverterFromSeltenixDemoXml : ConverterBase
	{
		public ConverterFromSeltenixDemoXml()
			: base()
		{
			DataSource = new FileDataSourceParameters();
			DataLoaders = new System.Collections.Generic.Dictionary<BusinessDataKind, IDataLoader>();
			AddDataLoader(new LoadDataMagazyny());
			AddDataLoader(new LoadDataTypyCen());
			AddDataLoader(new LoadDataJednostkiMiary());
			AddDataLoader(new LoadDataGrupyKontrahentow());
			AddDataLoader(new LoadDataGrupyTowarowe());
			AddDataLoader(new LoadDataKontrahenci());
			AddDataLoader(new LoadDataTowary());
			AddDataLoader(new LoadDataPracownicy());
			AddDataLoader(new LoadDataKontakty());
			AddDataLoader(new LoadDataDokumentyXml());
		}

		public FileDataSourceParameters FileParameters 
		{
			get 
			{ 
				// Throws InvalidCastException if DataSource is later replaced with another type.
				return ((FileDataSourceParameters)(DataSource)); 
			} 
		}

		private XmlDocument _xdoc;
		public XmlDocument XDoc
		{
			get
			{
				if (_xdoc == null)
				{
					_xdoc = new XmlDocument();
					// FileName must be set before XDoc is first read. A later change of file name
					// does not reload the cached document.
					_xdoc.Load(FileParameters.FileName);
				}
				return _xdoc;
			}
		}
	}
}
