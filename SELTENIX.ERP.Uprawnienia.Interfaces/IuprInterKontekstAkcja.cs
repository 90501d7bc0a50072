namespace SELTENIX.ERP.Uprawnienia.Interfaces
{
	/// <summary>
	/// Link of a context to an action, with both ends.
	/// </summary>
	public interface IuprInterKontekstAkcja : IuprInterKontekstAkcjaDal
	{
		IuprAkcja Akcja { get; set; }
		IuprKontekst Kontekst { get; set; }
	}
}
