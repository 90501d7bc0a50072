/*
 * A point given as two integer fields, x then y.
 */
using System.Drawing.Printing;
using Microsoft.Win32;

namespace SELTENIX.ERP.Report.Client.Engines
{
	internal struct POINTL
	{
		public int x;
		public int y;
	}
}
