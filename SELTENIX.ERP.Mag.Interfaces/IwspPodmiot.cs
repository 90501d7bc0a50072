using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[wspPodmiot] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IwspPodmiot : IwspPodmiotDal
	{
		IList<IhanDokumentFinansowy> hanDokumentFinansowys { get; set; }
		IList<IkonKontakt> konKontakts { get; set; }
		IList<IwspAdres> wspAdress { get; set; }
		IList<IwspElementKontaktu> wspElementKontaktus { get; set; }
	}
}
