using SELTENIX.ERP.Mag.BO.Simple;

namespace SELTENIX.ERP.Konwertery.SeltenixXml
{
	/// <summary>Reads the //Kartoteki/Kontakty/node() entries of the loaded XML document.</summary>
	public class LoadDataKontakty : LoadDataXmlNodes<konKontaktSimple>
	{
		public LoadDataKontakty() : base("//Kartoteki/Kontakty/node()", n => new konKontaktSimple(n), BusinessDataKind.Kontakty) { }
	}
}
