using System.Collections.Generic;

namespace SELTENIX.ERP.Par.Interfaces
{
	/// <summary>
	/// A parameter type as a business object, with the parameters of that type.
	/// </summary>
	public interface IparTypParametru : IparTypParametruDal
	{
		IList<IparParametr> parParametrs { get; set; }
	}
}
