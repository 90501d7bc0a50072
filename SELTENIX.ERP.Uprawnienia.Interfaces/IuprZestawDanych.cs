using System.Collections.Generic;

namespace SELTENIX.ERP.Uprawnienia.Interfaces
{
	/// <summary>
	/// A data set as a business object, with its values.
	/// </summary>
	public interface IuprZestawDanych : IuprZestawDanychDal
	{
		IList<IuprWartoscZestawuDanych> uprWartoscZestawuDanychs { get; set; }
	}
}
