namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[hanDodatkowyKoszt] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IhanDodatkowyKoszt : IhanDodatkowyKosztDal
	{

	}
}
