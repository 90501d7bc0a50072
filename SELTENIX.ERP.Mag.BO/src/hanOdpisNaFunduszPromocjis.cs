using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Odpisy dokumentu handlowego na fundusze promocji.
	/// </summary>
	[Serializable]
	public partial class hanOdpisNaFunduszPromocjis : BLBase<hanOdpisNaFunduszPromocjis, hanOdpisNaFunduszPromocji>
	{
		private hanOdpisNaFunduszPromocjis()
		{
		}

		/// <summary>
		/// Pusta lista jako dziecko obiektu nadrzędnego.
		/// </summary>
		internal static hanOdpisNaFunduszPromocjis NewChild()
		{
			hanOdpisNaFunduszPromocjis list = new hanOdpisNaFunduszPromocjis();
			list.MarkAsChild();
			return list;
		}

		internal static hanOdpisNaFunduszPromocjis GetChild(System.Collections.Generic.IEnumerable<DAL.hanOdpisNaFunduszPromocji> data)
		{
			hanOdpisNaFunduszPromocjis list = new hanOdpisNaFunduszPromocjis();
			list.RaiseListChangedEvents = false;
			foreach (DAL.hanOdpisNaFunduszPromocji row in data)
				list.Add(hanOdpisNaFunduszPromocji.GetChild(row));
			list.RaiseListChangedEvents = true;
			list.MarkAsChild();
			return list;
		}
	}
}
