using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[wspDokument] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IwspDokument : IwspDokumentDal
	{
		IList<ImagDokumentMagazynowy> magDokumentMagazynowys { get; set; }
	}
}
