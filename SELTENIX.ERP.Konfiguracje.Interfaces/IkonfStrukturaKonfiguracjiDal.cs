using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Konfiguracje.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[konfStrukturaKonfiguracji] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IkonfStrukturaKonfiguracjiDal
	{
		long IdKonfiguracji { get; }
		string Klucz { get; set; }
		string Folder { get; set; }
		string Modul { get; set; }
		bool CzyKontekstUzytkownika { get; set; }
		bool CzyKontekstMaszyny { get; set; }
		string DomyslnaWartosc { get; set; }
		string TypWartosci { get; set; }
		string TypKontrolera { get; set; }
		string ParametryKontrolera { get; set; }
		System.Nullable<bool> CzyPosiadaWartosc { get; set; }
		string Wartosc { get; set; }
		System.Nullable<long> IdNadkonfiguracji { get; set; }
		string SciezkaDrzewka { get; set; }
		bool CzyWidocznaWUI { get; set; }
		decimal Sortowanie { get; set; }
		string Tagi { get; set; }
	}
}
