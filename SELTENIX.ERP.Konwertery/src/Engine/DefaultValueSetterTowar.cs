using System;
using SELTENIX.ERP.Mag.BO.Simple;

namespace SELTENIX.ERP.Konwertery.Engine
{
	/// <summary>
	/// Defaults of a new product: an active goods item with no base price yet.
	/// </summary>
	public class DefaultValueSetterTowar : IDefaultValuesSetter
	{
		public void SetValues(object objectToSet)
		{
			var tow = (towTowarSimple) objectToSet;
			tow.Rodzaj = 1;
			tow.IdTypuTowaru = 1;
			tow.Aktywny = 1;
			tow.CenaBazowa = 0;
		}
	}
}
