namespace SELTENIX.ERP.Mag.BO
{
	public partial class wspDokumentEdytowany
	{
		/// <summary>Zapis roboczy bez nagłówka dokumentu (zmieniono tylko pozycje).</summary>
		public bool NieZapisujNaglowek { get; set; }
	}
}
