using System;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Brak towaru do realizacji zlecenia produkcyjnego: ile trzeba wydać z magazynu (jednostka podstawowa) i ile
	/// jest tam dostępne.
	/// </summary>
	[Serializable]
	public class BrakiResult
	{
		public string NazwaTowaru { get; set; }
		public string IndeksTowaru { get; set; }
		public string NazwaMagazynu { get; set; }
		public decimal IloscWymagana { get; set; }
		public decimal IloscDostepna { get; set; }
		/// <summary>Nazwa jednostki podstawowej towaru.</summary>
		public string NazwaJednostki { get; set; }
	}
}
