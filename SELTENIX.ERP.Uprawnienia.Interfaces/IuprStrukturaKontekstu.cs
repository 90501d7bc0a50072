namespace SELTENIX.ERP.Uprawnienia.Interfaces
{
	/// <summary>
	/// One link of the context structure, with the context and its parent context.
	/// </summary>
	public interface IuprStrukturaKontekstu : IuprStrukturaKontekstuDal
	{
		IuprKontekst Kontekst { get; set; }
		IuprKontekst NadKontekst { get; set; }
	}
}
