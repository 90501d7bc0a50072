using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Sta.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[staZalacznikDanegoStatusu] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IstaZalacznikDanegoStatusuDal
	{
		long IdZalaczniku { get; }
		long Id { get; set; }
		System.Nullable<long> IdHistorii { get; set; }
		long IdPliku { get; set; }
	}
}
