namespace SELTENIX.ERP.Uprawnienia.Interfaces
{
	/// <summary>
	/// A role's setting for one functionality, with the functionality and the role.
	/// </summary>
	public interface IuprFunkcjonalnoscRoli : IuprFunkcjonalnoscRoliDal
	{
		IdepFunkcjonalnosc depFunkcjonalnosc { get; set; }
		IuprRola uprRola { get; set; }
	}
}
