namespace SELTENIX.ERP.Biblioteka.Interfaces 
{
/// <summary>
/// A file as a business object. Its columns are read through IbibPlikDal, which the business object implements beside this.
/// </summary>
public interface IbibPlik
{
}
}
