using System;
using SELTENIX.ERP.Mag.BO.Simple;

namespace SELTENIX.ERP.Konwertery
{
	/// <summary>
	/// Conversion step for konKontaktSimple items; the load-and-send sequence comes from the base class.
	/// </summary>
	[Serializable]
	public class ProcessingConvertKontakty : ProcessingConvertBase<konKontaktSimple>
	{
		public override BusinessDataKind DataKind { get { return BusinessDataKind.Kontakty; } }
		public override string Name { get { return "Konwersja kontaktów"; } }
	}
}
