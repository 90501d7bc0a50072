namespace SELTENIX.ERP.Int.Interfaces
{
	/// <summary>
	/// A status mapping, with its definition.
	/// </summary>
	public interface IintMapowanieStatusow : IintMapowanieStatusowDal
	{
		IintDefinicja intDefinicja { get; set; }
	}
}
