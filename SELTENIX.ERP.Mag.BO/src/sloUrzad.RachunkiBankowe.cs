using System;
using System.Linq;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class sloUrzad
	{
		/// <summary>Rachunki bankowe urzędu (finRachunekBankowy.IdPodmiotu = IdUrzedu).</summary>
		public finRachunekBankowys finRachunekBankowys
		{
			get { return ChildList(finRachunekBankowysProperty, finRachunekBankowys.NewChild, ctx => finRachunekBankowys.GetChild(ctx.finRachunekBankowys.Where(r => r.IdPodmiotu == IdUrzedu))); }
		}
		public static BusinessPropertyInfo<finRachunekBankowys> finRachunekBankowysProperty = RegisterBusinessProperty<finRachunekBankowys>(typeof(sloUrzad), new BusinessPropertyInfo<finRachunekBankowys>("finRachunekBankowys"));
	}
}
