namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>Pozycja dokumentu: towar, jednostka z przelicznikiem, ceny i rabat, jak je czytają i ustawiają edytory (ceny zakupu i indywidualne).</summary>
	public partial interface IPozycjaDokumentu
	{
		long IdTowaru { get; set; }
		int? IdJednostkiMiary { get; set; }
		decimal? Przelicznik { get; set; }
		decimal? CenaNetto { get; set; }
		decimal? CenaBrutto { get; set; }
		decimal? Rabat { get; set; }
	}

	/// <summary>Dokument handlowo-magazynowy: jego kontrahent i sposób liczenia cen (od netto albo od brutto).</summary>
	public partial interface IDokumentHandlowoMagazynowy
	{
		long? IdKontrahenta { get; }
		SposobLiczeniaCenEnum SposobWyliczaniaDokumentuE { get; }
	}

	/// <summary>Dokument sprzedaży: jego waluta i kurs.</summary>
	public partial interface IDokumentSprzedazy
	{
		int? IdWaluty { get; set; }
		decimal? KursWaluty { get; set; }
		finWaluta finWaluta { get; set; }
	}

	public partial class hanDokumentHandlowy
	{
		long? IDokumentHandlowoMagazynowy.IdKontrahenta
		{
			get { return IdKontrahenta; }
		}

		/// <summary>Sposób liczenia cen dokumentu (jak <see cref="SposobLiczeniaCenTyp"/>).</summary>
		public SposobLiczeniaCenEnum SposobWyliczaniaDokumentuE
		{
			get { return SposobLiczeniaCenTyp; }
		}
	}

	public partial class magDokumentMagazynowy
	{
		/// <summary>Sposób liczenia cen dokumentu (jak <see cref="SposobLiczeniaCenTyp"/>).</summary>
		public SposobLiczeniaCenEnum SposobWyliczaniaDokumentuE
		{
			get { return SposobLiczeniaCenTyp; }
		}
	}

}
