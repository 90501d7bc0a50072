using System;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Lekki opis towaru pozycji dokumentu: identyfikator, nazwa, jednostki i cechy partii, bez pobierania całego towTowar.
	/// </summary>
	[Serializable]
	public partial class TowarSimple
	{
		public long IdTowaru { get; set; }
		public string Nazwa { get; set; }
		public string Indeks { get; set; }
		public int Rodzaj { get; set; }
		public int IdJednostkiPodstawowej { get; set; }
		public int? IdJednostkiSprzedazy { get; set; }
		public int? IdJednostkiZakupu { get; set; }
		public string NazwaJednostkiPodstawowej { get; set; }
		public bool CzyPojedynczaPartia { get; set; }
		public bool CzyWariantWymagany { get; set; }
		public SELTENIX.ERP.Par.BO.parKategoria parKategoria { get; set; }
	}
}
