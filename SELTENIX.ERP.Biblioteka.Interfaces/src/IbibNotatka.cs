namespace SELTENIX.ERP.Biblioteka.Interfaces 
{
/// <summary>
/// A note as a business object. Its columns are read through IbibNotatkaDal, which the business object implements beside this.
/// </summary>
public interface IbibNotatka
{
}
}
