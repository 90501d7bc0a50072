using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[magRemanent] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface ImagRemanent : ImagRemanentDal
	{
		ImagLokalizacja magLokalizacja { get; set; }
		ImagStatusRemanentu magStatusRemanentu { get; set; }
		IwspTypDokumentu wspTypDokumentu { get; set; }
		IList<ImagPozycjaRemanentu> magPozycjaRemanentus { get; set; }
	}
}
