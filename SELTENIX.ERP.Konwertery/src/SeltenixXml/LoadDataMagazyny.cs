using SELTENIX.ERP.Mag.BO.Simple;

namespace SELTENIX.ERP.Konwertery.SeltenixXml
{
	/// <summary>Reads the //Slowniki/Magazyny/node() entries of the loaded XML document.</summary>
	public class LoadDataMagazyny : LoadDataXmlNodes<magLokalizacjaSimple>
	{
		public LoadDataMagazyny() : base("//Slowniki/Magazyny/node()", n => new magLokalizacjaSimple(n), BusinessDataKind.Magazyny) { }
	}
}
