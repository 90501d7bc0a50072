using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Par.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[parParametr] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IparParametrDal
	{
		long IdParametru { get; }
		int IdTabeli { get; set; }
		System.Nullable<long> IdKategorii { get; set; }
		string Nazwa { get; set; }
		bool CzyPoleDodatkowe { get; set; }
		string TypDanych { get; set; }
		string NazwaPolaDodatkowego { get; set; }
		bool CzyMaSlownik { get; set; }
		bool CzySlownikZewnetrzny { get; set; }
		System.Nullable<int> IdTabeliSlownikaZewnetrznego { get; set; }
		string NazwaTabeliSlownika { get; set; }
		bool CzyDodacSlownikAutomatycznie { get; set; }
		bool CzyMultiwybor { get; set; }
		string WartoscDomyslna { get; set; }
		bool CzyWymagany { get; set; }
		System.Nullable<int> SposobPrezentacjiSlownika { get; set; }
		System.Nullable<decimal> Kolejnosc { get; set; }
		int IdTypu { get; set; }
		System.Nullable<int> LiczbaMiejscPoPrzecinku { get; set; }
		string WartoscMin { get; set; }
		string WartoscMax { get; set; }
		System.Nullable<int> LiczbaZnakow { get; set; }
	}
}
