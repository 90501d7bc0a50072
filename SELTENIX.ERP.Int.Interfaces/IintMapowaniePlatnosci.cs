namespace SELTENIX.ERP.Int.Interfaces
{
	/// <summary>
	/// A payment mapping, with its definition.
	/// </summary>
	public interface IintMapowaniePlatnosci : IintMapowaniePlatnosciDal
	{
		IintDefinicja intDefinicja { get; set; }
	}
}
