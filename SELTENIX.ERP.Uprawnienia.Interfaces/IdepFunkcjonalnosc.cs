using System.Collections.Generic;

namespace SELTENIX.ERP.Uprawnienia.Interfaces
{
	/// <summary>
	/// A functionality as a business object, with the roles' settings for it.
	/// </summary>
	public interface IdepFunkcjonalnosc : IdepFunkcjonalnoscDal
	{
		IList<IuprFunkcjonalnoscRoli> uprFunkcjonalnoscRolis { get; set; }
	}
}
