namespace SELTENIX.ERP.Mag.BO
{
	public partial class wspTypDokumentu
	{
		/// <summary>
		/// Czy typ jest dokumentem sprzedaży: rozchodowy (<see cref="KierunekTypu"/>) dokument handlowy - faktura
		/// (kolumna Faktura typu wczytanego do <see cref="Typy"/>) albo paragon.
		/// </summary>
		public static bool CzyDokumentSprzedazy(int? idTypuDokumentu)
		{
			if (KierunekTypu(idTypuDokumentu) != KierunekDokumentuEnum.Sprzedaz)
				return false;
			wspTypDokumentu typ;
			return idTypuDokumentu == (int)TypDokumentuEnum.Paragon
				|| (idTypuDokumentu.HasValue && Typy.TryGetValue(idTypuDokumentu.Value, out typ) && typ.Faktura);
		}

		/// <summary>Czy typ jest magazynowym dokumentem wydania towaru: WZ, MM albo RW.</summary>
		public static bool CzyWydanieMagazynowe(int? idTypuDokumentu)
		{
			return idTypuDokumentu == (int)TypDokumentuEnum.WZ || idTypuDokumentu == (int)TypDokumentuEnum.MM || idTypuDokumentu == (int)TypDokumentuEnum.RW;
		}
	}
}
