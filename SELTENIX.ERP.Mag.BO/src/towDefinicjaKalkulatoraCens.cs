using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Definicje kalkulatora cen (lista tylko do odczytu w oknie kalkulatora), z wartościami obliczonymi dla towaru.
	/// </summary>
	[Serializable]
	public partial class towDefinicjaKalkulatoraCens : BusinessListBase<towDefinicjaKalkulatoraCens, towDefinicjaKalkulatoraCen>
	{
		internal towDefinicjaKalkulatoraCens()
		{
			MarkAsChild();
		}
	}
}
