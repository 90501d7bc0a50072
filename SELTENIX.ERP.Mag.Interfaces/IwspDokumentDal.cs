using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[wspDokument] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IwspDokumentDal
	{
		long IdDokumentu { get; }
		System.Nullable<int> IdTypuDokumentu { get; set; }
		System.Nullable<System.Guid> UID { get; set; }
		System.Nullable<System.Guid> UIDSesjiZakladaSemafor { get; set; }
		System.Nullable<System.DateTime> DataZakladaniaSemafor { get; set; }
		System.Nullable<System.DateTime> DataWygasnieciaSemafor { get; set; }
		System.Nullable<System.DateTime> DataUtworzenia { get; set; }
		System.Nullable<System.DateTime> DataOstatniejModyfikacji { get; set; }
		System.Nullable<int> KtoWprowadzil { get; set; }
		System.Nullable<int> KtoZmodyfikowal { get; set; }
		string IdS { get; set; }
		System.Nullable<System.DateTime> DataEksportuDoFK { get; set; }
		System.Nullable<int> IdLicznika { get; set; }
		System.Nullable<int> Licznik { get; set; }
	}
}
