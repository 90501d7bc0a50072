namespace SELTENIX.ERP.Uprawnienia.Interfaces
{
	/// <summary>
	/// A data-set value as a business object: its data set. The columns are read through IuprWartoscZestawuDanychDal, which the business object implements beside this.
	/// </summary>
	public interface IuprWartoscZestawuDanych
	{
		IuprZestawDanych uprZestawDanych { get; set; }
	}
}
