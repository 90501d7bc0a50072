/*
 * Describes the price-type conversion step: its data kind is TypyCen, its display name is fixed,
 * and it handles towTypCenySimple objects.
 */
using System;
using SELTENIX.ERP.Konwertery.Engine;
using SELTENIX.ERP.Mag.BO.Simple;

namespace SELTENIX.ERP.Konwertery
{
	[Serializable]
	public class ProcessingConvertTypyCen : ProcessingConvertBase<towTypCenySimple>
	{
		#region Properties
		public override BusinessDataKind DataKind
		{
			get { return BusinessDataKind.TypyCen; }
		}

		public override string Name
		{
			get { return "Konwersja typów cen"; }
		}

		#endregion
	}
}
