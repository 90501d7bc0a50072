namespace SELTENIX.ERP.Mag.BO
{
	public partial class wspPozycjaDokumentuEdytowanego
	{
		/// <summary>Koszt pozycji w zapisie roboczym (po stronie klienta; tabela wspPozycjaDokumentuEdytowanego go nie zapisuje).</summary>
		public decimal? Koszt { get; set; }
	}
}
