namespace SELTENIX.ERP.Uprawnienia.Interfaces
{
	/// <summary>
	/// A business-object type as a business object. The columns are read through IuprTypBoDal, which the business object implements beside this.
	/// </summary>
	public interface IuprTypBo
	{
	}
}
