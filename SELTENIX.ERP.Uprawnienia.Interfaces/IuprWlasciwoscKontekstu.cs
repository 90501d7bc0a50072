using System.Collections.Generic;

namespace SELTENIX.ERP.Uprawnienia.Interfaces
{
	/// <summary>
	/// A context property as a business object, with the role accesses that name it.
	/// </summary>
	public interface IuprWlasciwoscKontekstu : IuprWlasciwoscKontekstuDal
	{
		IList<IuprDostepRoli> uprDostepRolis { get; set; }
	}
}
