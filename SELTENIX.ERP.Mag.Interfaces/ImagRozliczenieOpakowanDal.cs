using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[magRozliczenieOpakowan] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface ImagRozliczenieOpakowanDal
	{
		long IdDokumentu { get; }
		string Numer { get; set; }
		System.Nullable<System.DateTime> DataWystawienia { get; set; }
		string MiejsceWystawienia { get; set; }
		System.Nullable<int> IdTypuDokumentu { get; set; }
		System.Nullable<long> IdKontrahenta { get; set; }
		System.Nullable<long> IdDokumentuMagazynowego { get; set; }
		System.Nullable<long> IdDokumentuHandlowego { get; set; }
		System.Nullable<decimal> WartoscKaucji { get; set; }
		string Wystawil { get; set; }
		string Zatwierdzil { get; set; }
		System.Nullable<long> IdLokalizacji { get; set; }
		string NazwaKontrahenta { get; set; }
		string NipKontrahenta { get; set; }
		string UlicaLokalKontrahenta { get; set; }
		string MiejscowoscKontrahenta { get; set; }
		string KodPocztowyKontrahenta { get; set; }
		string WojewodztwoKontrahenta { get; set; }
		string KodKrajuKontrahenta { get; set; }
		string Uwagi { get; set; }
		int TypIdentVATKontrahenta { get; set; }
	}
}
