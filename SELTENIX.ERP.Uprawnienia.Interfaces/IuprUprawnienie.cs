using System.Collections.Generic;

namespace SELTENIX.ERP.Uprawnienia.Interfaces
{
	/// <summary>
	/// A permission as a business object, with the role accesses that grant it.
	/// </summary>
	public interface IuprUprawnienie : IuprUprawnienieDal
	{
		IList<IuprDostepRoli> DostepRolis { get; set; }
	}
}
