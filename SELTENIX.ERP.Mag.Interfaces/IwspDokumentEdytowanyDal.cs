using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[wspDokumentEdytowany] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IwspDokumentEdytowanyDal
	{
		System.Guid UIDDokumentu { get; set; }
		System.Nullable<System.Guid> UIDSesji { get; set; }
		byte[] Dane { get; set; }
		System.Nullable<int> IdTypuDokumentu { get; set; }
		System.Nullable<System.DateTime> DataUtworzenia { get; set; }
		System.Nullable<System.DateTime> DataModyfikacji { get; set; }
		int Status { get; set; }
		System.Nullable<long> IdUzytkownika { get; set; }
		long IdRekordu { get; }
	}
}
