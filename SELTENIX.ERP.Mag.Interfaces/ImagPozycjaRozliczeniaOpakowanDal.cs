using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[magPozycjaRozliczeniaOpakowan] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface ImagPozycjaRozliczeniaOpakowanDal
	{
		long IdPozycji { get; }
		System.Nullable<long> IdDokumentu { get; set; }
		System.Nullable<long> IdPozycjiDokumentuMagazynowego { get; set; }
		System.Nullable<long> IdPozycjiDokumentuHandlowego { get; set; }
		System.Nullable<long> IdTowaru { get; set; }
		System.Nullable<long> IdLokalizacjiMagazynu { get; set; }
		string Opis { get; set; }
		System.Nullable<decimal> Kaucja { get; set; }
		System.Nullable<decimal> WartoscKaucji { get; set; }
		bool CzyPozycjaModyfikowana { get; set; }
		System.Nullable<decimal> Mnoznik { get; set; }
		System.Nullable<decimal> Wydano { get; set; }
		System.Nullable<decimal> Przyjeto { get; set; }
	}
}
