using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[hanTransakcja] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IhanTransakcjaDal
	{
		long IdTransakcji { get; }
		System.Nullable<long> IdRozrachunku { get; set; }
		System.Nullable<long> Z_IdRozrachunku { get; set; }
		System.Nullable<long> DoIdRozrachunku { get; set; }
		System.Nullable<long> IdKontrahenta { get; set; }
		System.Nullable<long> IdDokumentuHandlowego { get; set; }
		System.Nullable<long> IdDokumentuFinansowego { get; set; }
		System.Nullable<long> IdPozycjiDokumentuFinansowego { get; set; }
		System.Nullable<decimal> Kwota { get; set; }
		System.Nullable<long> IdKasy { get; set; }
		System.Nullable<decimal> SaldoRozrachunkuPoTransakcji { get; set; }
		System.Nullable<decimal> SaldoKasyPoTransakcji { get; set; }
		System.Nullable<System.DateTime> Data { get; set; }
		System.Nullable<int> IdWaluty { get; set; }
		System.Nullable<decimal> KursWaluty { get; set; }
		System.Nullable<decimal> KwotaBazowa { get; set; }
		System.Nullable<decimal> SaldoBazoweRozrachunkuPoTransakcji { get; set; }
		System.Nullable<decimal> SaldoBazoweKasyPoTransakcji { get; set; }
	}
}
