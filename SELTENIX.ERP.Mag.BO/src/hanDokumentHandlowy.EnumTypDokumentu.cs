namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanDokumentHandlowy
	{
		/// <summary>Typy dokumentów sprzedaży (IdTypuDokumentu), jak TypDokumentuEnum.</summary>
		public enum EnumTypDokumentu
		{
			/// <summary>faktura sprzedaży</summary>
			Faktura = TypDokumentuEnum.FakturaSprzedazy,
			/// <summary>korekta faktury sprzedaży</summary>
			FakturaKorygujaca = TypDokumentuEnum.KorektaFakturySprzedazy,
			/// <summary>korekta faktury sprzedaży detalicznej</summary>
			KORKREDYT = TypDokumentuEnum.KorektaFakturySprzedazyDetalicznej,
			/// <summary>paragon</summary>
			PTKP = TypDokumentuEnum.Paragon
		}
	}
}
