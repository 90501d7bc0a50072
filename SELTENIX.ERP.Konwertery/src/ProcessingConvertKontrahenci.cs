using System;
using SELTENIX.ERP.Mag.BO.Simple;

namespace SELTENIX.ERP.Konwertery
{
	/// <summary>
	/// Conversion step for konKontrahentSimple items; the load-and-send sequence comes from the base class.
	/// </summary>
	[Serializable]
	public class ProcessingConvertKontrahenci : ProcessingConvertBase<konKontrahentSimple>
	{
		public override BusinessDataKind DataKind { get { return BusinessDataKind.Kontrahenci; } }
		public override string Name { get { return "Konwersja kartoteki kontrahentów"; } }
	}
}
