using SELTENIX.ERP.Mag.BO.Simple;

namespace SELTENIX.ERP.Konwertery.SeltenixXml
{
	/// <summary>Reads the //Kartoteki/Towary/node() entries of the loaded XML document.</summary>
	public class LoadDataTowary : LoadDataXmlNodes<towTowarSimple>
	{
		public LoadDataTowary() : base("//Kartoteki/Towary/node()", n => new towTowarSimple(n), BusinessDataKind.Towary) { }
	}
}
