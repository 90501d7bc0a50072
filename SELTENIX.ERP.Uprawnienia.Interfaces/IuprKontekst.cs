using System.Collections.Generic;

namespace SELTENIX.ERP.Uprawnienia.Interfaces
{
	/// <summary>
	/// A context as a business object, with its accesses, actions and the two lists of its context-structure links.
	/// </summary>
	public interface IuprKontekst : IuprKontekstDal
	{
		IList<IuprDostepRoli> DostepRolis { get; set; }
		IList<IuprInterKontekstAkcja> InterKontekstAkcjas { get; set; }
		IList<IuprStrukturaKontekstu> StrukturaKontekstus { get; set; }
		IList<IuprStrukturaKontekstu> StrukturaKontekstu1s { get; set; }
	}
}
