using System;

namespace SELTENIX.ERP.EDI.Interfaces
{
	/// <summary>
	/// Columns of an EDI document line (what ediDokumentPozycjaSimple copies), as the business object hands them on.
	/// </summary>
	public interface IediDokumentPozycjaDal
	{
		long IdPozycji { get; }
		long IdDokumentu { get; set; }
		System.Nullable<int> NrLinii { get; set; }
		string KodKreskowy { get; set; }
		string NazwaProduktu { get; set; }
		System.Nullable<decimal> Ilosc { get; set; }
		string JednostkaMiary { get; set; }
		System.Nullable<decimal> CenaNetto { get; set; }
		string Uwagi { get; set; }
		System.Nullable<long> IdTowaru { get; set; }
		System.Nullable<long> IdJednostki { get; set; }
	}
}
