/*
 * Holds an ordered list of IntRange values that IntRangeSetParamOperator stores as its value.
 */
using SELTENIX.Core.Interfaces.Params;
using System.Collections.Generic;

namespace SELTENIX.ERP.Report.BO.Params
{
	public class IntRangeSet
	{
		public List<SELTENIX.Core.Interfaces.Params.IntRange> List = new List<SELTENIX.Core.Interfaces.Params.IntRange>();
	}
}
