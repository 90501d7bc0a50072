using System.Collections.Generic;

namespace SELTENIX.ERP.Uprawnienia.Interfaces
{
	/// <summary>
	/// A user as a business object, with the user's roles.
	/// </summary>
	public interface IuprUzytkownik : IuprUzytkownikDal
	{
		IList<IuprInterRolaUzytkownik> InterRolaUzytkowniks { get; set; }
	}
}
