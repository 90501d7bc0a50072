using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[magPartiaRemanentu] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface ImagPartiaRemanentuDal
	{
		long IdPozycjiPartiiRemanentu { get; }
		System.Nullable<long> IdPozycji { get; set; }
		System.Nullable<long> IdPartii { get; set; }
		System.Nullable<decimal> IloscWedlugSystemu { get; set; }
		System.Nullable<decimal> IloscStwierdzona { get; set; }
		System.Nullable<decimal> CenaNetto { get; set; }
		System.Nullable<decimal> CenaBrutto { get; set; }
	}
}
