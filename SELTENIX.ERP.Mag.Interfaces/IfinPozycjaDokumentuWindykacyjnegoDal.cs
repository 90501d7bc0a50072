using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[finPozycjaDokumentuWindykacyjnego] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IfinPozycjaDokumentuWindykacyjnegoDal
	{
		long IdPozycji { get; }
		long IdDokumentu { get; set; }
		string NumerRozrachunku { get; set; }
		System.Nullable<System.DateTime> DataRozrachunku { get; set; }
		System.Nullable<decimal> KwotaRozrachunku { get; set; }
		System.Nullable<System.DateTime> TerminPlatnosci { get; set; }
		string NumerDokumentuWplaty { get; set; }
		System.Nullable<System.DateTime> DataWplaty { get; set; }
		System.Nullable<decimal> KwotaWplaty { get; set; }
		System.Nullable<System.DateTime> DataOd { get; set; }
		System.Nullable<System.DateTime> DataDo { get; set; }
		decimal Odsetki { get; set; }
		System.Nullable<decimal> Stopa { get; set; }
		decimal Saldo { get; set; }
		System.Nullable<int> IloscDniZwloki { get; set; }
		System.Nullable<decimal> SaldoRozrachunku { get; set; }
		System.Nullable<long> IdRozrachunku { get; set; }
		System.Nullable<decimal> SaldoDoObliczen { get; set; }
	}
}
