using SELTENIX.ERP.Mag.BO.Simple;

namespace SELTENIX.ERP.Konwertery.SeltenixXml
{
	/// <summary>Reads the //Kartoteki/Kontrahenci/node() entries of the loaded XML document.</summary>
	public class LoadDataKontrahenci : LoadDataXmlNodes<konKontrahentSimple>
	{
		public LoadDataKontrahenci() : base("//Kartoteki/Kontrahenci/node()", n => new konKontrahentSimple(n), BusinessDataKind.Kontrahenci) { }
	}
}
