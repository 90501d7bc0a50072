//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.finRachunekBankowys
// Lista rachunków bankowych podmiotu (the module's list pattern: see towKodKreskowys.cs).
//---------------------------------------------------------------------------
using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class finRachunekBankowys : BLBase<finRachunekBankowys, finRachunekBankowy>
	{
		private finRachunekBankowys()
		{
			AllowNew = true;
		}

		/// <summary>
		/// Pusta lista jako dziecko obiektu nadrzędnego.
		/// </summary>
		internal static finRachunekBankowys NewChild()
		{
			finRachunekBankowys list = new finRachunekBankowys();
			list.MarkAsChild();
			return list;
		}

		protected override object AddNewCore()
		{
			finRachunekBankowy item = finRachunekBankowy.NewChild();
			Add(item);
			return item;
		}
	}
}
