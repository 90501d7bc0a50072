namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[magSpecyfikacjaPartiiDokumentu] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface ImagSpecyfikacjaPartiiDokumentu : ImagSpecyfikacjaPartiiDokumentuDal
	{
		IhanPozycjaDokumentuHandlowego hanPozycjaDokumentuHandlowego { get; set; }
		IhanPozycjaZamowienia hanPozycjaZamowienia { get; set; }
		ImagPartia magPartia { get; set; }
		ImagPozycjaDokumentuMagazynowego magPozycjaDokumentuMagazynowego { get; set; }
		ItowKodKreskowy towKodKreskowy { get; set; }
	}
}
