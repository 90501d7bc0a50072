using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[finKasa] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IfinKasaDal
	{
		long IdKasy { get; }
		System.Nullable<int> IdTypuKasy { get; set; }
		string Symbol { get; set; }
		string Nazwa { get; set; }
		string Opis { get; set; }
		System.Nullable<long> IdRachunku { get; set; }
		System.Nullable<int> IdWaluty { get; set; }
		System.Nullable<long> IdNadkasy { get; set; }
		decimal Wartosc { get; set; }
		System.Nullable<decimal> KwotaBO { get; set; }
		string SciezkaDrzewka { get; set; }
		System.Nullable<bool> CzyUtworzycRozrachunekDlaKontrahenta { get; set; }
		System.Nullable<long> IdKontrahenta { get; set; }
		byte[] WersjaRekordu { get; set; }
		byte MetodaRozchoduWaluty { get; set; }
		string MetodaPlatnosci { get; set; }
		System.Nullable<int> TypPlatnosci { get; set; }
		System.Nullable<long> IdLokalizacjiHandlowej { get; set; }
	}
}
