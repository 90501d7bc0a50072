namespace SELTENIX.ERP.Uprawnienia.Interfaces
{
	/// <summary>
	/// Link of a user to a role, with both ends.
	/// </summary>
	public interface IuprInterRolaUzytkownik : IuprInterRolaUzytkownikDal
	{
		IuprRola Rola { get; set; }
		IuprUzytkownik Uzytkownik { get; set; }
	}
}
