using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[magTransakcja] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface ImagTransakcjaDal
	{
		long IdTransakcji { get; }
		long IdTowaru { get; set; }
		long IdPartii { get; set; }
		long IdLokalizacji { get; set; }
		System.Nullable<long> Z_IdLokalizacji { get; set; }
		System.Nullable<long> DoIdLokalizacji { get; set; }
		decimal Ilosc { get; set; }
		long IdPozycjiDokumentu { get; set; }
		System.DateTime Data { get; set; }
		System.Nullable<decimal> IloscPoTransakcji { get; set; }
		System.Nullable<decimal> CenaNettoZakupu { get; set; }
		System.Nullable<decimal> CenaBruttoZakupu { get; set; }
		System.Nullable<decimal> DodatkowyKosztNetto { get; set; }
		System.Nullable<decimal> DodatkowyKosztBrutto { get; set; }
	}
}
