namespace SELTENIX.ERP.Uprawnienia.Interfaces
{
	/// <summary>
	/// One role access entry as a business object, with the objects its keys point at.
	/// </summary>
	public interface IuprDostepRoli : IuprDostepRoliDal
	{
		IuprAkcja Akcja { get; set; }
		IuprKontekst Kontekst { get; set; }
		IuprRola Rola { get; set; }
		IuprUprawnienie Uprawnienie { get; set; }
		IuprWlasciwoscKontekstu uprWlasciwoscKontekstu { get; set; }
	}
}
