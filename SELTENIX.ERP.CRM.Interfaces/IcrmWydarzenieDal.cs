using System;
using System.Data.Linq;

namespace SELTENIX.ERP.CRM.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[crmWydarzenie] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IcrmWydarzenieDal
	{
		long IdWydarzenia { get; }
		int IdKalendarza { get; set; }
		int Typ { get; set; }
		System.Nullable<System.DateTime> DataRozpoczecia { get; set; }
		System.Nullable<System.DateTime> DataZakonczenia { get; set; }
		bool CzyCalodniowe { get; set; }
		string Temat { get; set; }
		string Opis { get; set; }
		System.Nullable<int> Kolor { get; set; }
		string Lokalizacja { get; set; }
		string PowtarzanieInfo { get; set; }
		string PrzypomnienieInfo { get; set; }
		string OutlookId { get; set; }
		System.DateTime DataUtworzenia { get; set; }
		System.DateTime DataModyfikacji { get; set; }
		bool CzyUsuniete { get; set; }
	}
}
