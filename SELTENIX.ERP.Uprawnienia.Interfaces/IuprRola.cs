using System.Collections.Generic;

namespace SELTENIX.ERP.Uprawnienia.Interfaces
{
	/// <summary>
	/// A role as a business object, with its accesses, its users and its functionality settings.
	/// </summary>
	public interface IuprRola : IuprRolaDal
	{
		IList<IuprDostepRoli> DostepRolis { get; set; }
		IList<IuprInterRolaUzytkownik> InterRolaUzytkowniks { get; set; }
		IList<IuprFunkcjonalnoscRoli> uprFunkcjonalnoscRolis { get; set; }
	}
}
