namespace SELTENIX.ERP.Mag.BO
{
	public partial class magDokumentMagazynowy
	{
		/// <summary>Czy ceny towarów dokumentu wprowadza się brutto (dokument liczony od cen brutto, <see cref="SposobLiczeniaCenTyp"/>).</summary>
		public bool CzyTowarWprowadzanyWcenieBrutto
		{
			get { return SposobLiczeniaCenTyp == SposobLiczeniaCenEnum.OdBrutto; }
		}
	}
}
