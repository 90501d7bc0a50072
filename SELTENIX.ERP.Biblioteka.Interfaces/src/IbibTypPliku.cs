namespace SELTENIX.ERP.Biblioteka.Interfaces 
{
/// <summary>
/// A file type as a business object. Its columns are read through IbibTypPlikuDal, which the business object implements beside this.
/// </summary>
public interface IbibTypPliku
{
}
}
