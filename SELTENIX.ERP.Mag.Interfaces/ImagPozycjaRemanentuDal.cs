using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[magPozycjaRemanentu] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface ImagPozycjaRemanentuDal
	{
		long IdPozycji { get; }
		System.Nullable<long> IdDokumentu { get; set; }
		System.Nullable<int> LP { get; set; }
		System.Nullable<long> IdTowaru { get; set; }
		System.Nullable<decimal> IloscWedlugSystemu { get; set; }
		System.Nullable<decimal> IloscStwierdzona { get; set; }
		System.Nullable<int> IdMetodyWydawaniaTowaru { get; set; }
		System.Nullable<int> IdJednostkiMiary { get; set; }
		System.Nullable<decimal> IloscWJednostceMiary { get; set; }
		System.Nullable<decimal> Przelicznik { get; set; }
		System.Nullable<decimal> CenaNetto { get; set; }
		System.Nullable<int> IdStawkiVat { get; set; }
		System.Nullable<decimal> CenaBrutto { get; set; }
	}
}
