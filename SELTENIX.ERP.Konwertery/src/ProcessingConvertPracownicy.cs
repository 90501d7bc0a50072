using System;
using SELTENIX.ERP.Mag.BO.Simple;

namespace SELTENIX.ERP.Konwertery
{
	/// <summary>
	/// Conversion step for praPracownikSimple items; the load-and-send sequence comes from the base class.
	/// </summary>
	[Serializable]
	public class ProcessingConvertPracownicy : ProcessingConvertBase<praPracownikSimple>
	{
		public override BusinessDataKind DataKind { get { return BusinessDataKind.Pracownicy; } }
		public override string Name { get { return "Konwersja pracowników"; } }
	}
}
