/*
 * Gives a report engine readable and writable printer settings.
 */
using System.Drawing.Printing;

namespace SELTENIX.ERP.Report.Client.Engines
{
	internal interface IUsesPrinterSettings
	{
		PrinterSettings Settings { get; set; }
	}
}
