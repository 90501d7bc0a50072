namespace SELTENIX.ERP.Int.Interfaces
{
	/// <summary>
	/// An entry of a definition, with its definition.
	/// </summary>
	public interface IintPozycjaDefinicji : IintPozycjaDefinicjiDal
	{
		IintDefinicja intDefinicja { get; set; }
	}
}
