using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[hanOdpisNaFunduszPromocji] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IhanOdpisNaFunduszPromocjiDal
	{
		long IdOdpisu { get; }
		long IdDokumentu { get; set; }
		int IdFunduszu { get; set; }
		System.Nullable<decimal> Wartosc { get; set; }
		System.Nullable<decimal> PodstawaJm { get; set; }
		System.Nullable<decimal> PodstawaNetto { get; set; }
		string Nazwa { get; set; }
		System.Nullable<decimal> StawkaNaliczenia { get; set; }
		int SposobNaliczania { get; set; }
	}
}
