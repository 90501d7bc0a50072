/*
 * Binds the generic conversion process to product and service records, under the Towary data kind.
 */
using System;
using SELTENIX.ERP.Mag.BO.Simple;

namespace SELTENIX.ERP.Konwertery
{
	[Serializable]
	public class ProcessingConvertTowary : ProcessingConvertBase<towTowarSimple>
	{
		public override BusinessDataKind DataKind { get { return BusinessDataKind.Towary; } }
		public override string Name { get { return "Konwersja kartoteki towarów i usług"; } }
	} 
}
