using System;
using SELTENIX.ERP.Mag.BO.Simple;

namespace SELTENIX.ERP.Konwertery
{
	/// <summary>
	/// Conversion step for konGrupaKontrahentaSimple items; the load-and-send sequence comes from the base class.
	/// </summary>
	[Serializable]
	public class ProcessingConvertGrupyKontrahentow : ProcessingConvertBase<konGrupaKontrahentaSimple>
	{
		public override BusinessDataKind DataKind { get { return BusinessDataKind.GrupyKontrahentow; } }
		public override string Name { get { return "Konwersja grup kontrahentów"; } }
	}
}
