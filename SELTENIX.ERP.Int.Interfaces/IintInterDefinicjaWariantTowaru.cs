namespace SELTENIX.ERP.Int.Interfaces
{
	/// <summary>
	/// Link of a definition to a product variant in the shop, as a business object.
	/// </summary>
	public interface IintInterDefinicjaWariantTowaru : IintInterDefinicjaWariantTowaruDal
	{
	}
}
