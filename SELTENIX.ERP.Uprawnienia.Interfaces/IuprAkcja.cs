using System.Collections.Generic;

namespace SELTENIX.ERP.Uprawnienia.Interfaces
{
	/// <summary>
	/// An action as a business object, with the role accesses and contexts that name it.
	/// </summary>
	public interface IuprAkcja : IuprAkcjaDal
	{
		IList<IuprDostepRoli> DostepRolis { get; set; }
		IList<IuprInterKontekstAkcja> InterKontekstAkcjas { get; set; }
	}
}
