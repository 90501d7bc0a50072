// Stands in for RawPrinterHelper, the helper that writes raw bytes (ZPL label text) to a printer
// queue through the Windows spooler. No label printer (and no Windows spooler) is here: nothing is
// sent, and the helper answers false, as it does when the printer cannot be opened.
using System;

public static class RawPrinterHelper
{
    /// <summary>Sends <paramref name="text"/> to the printer queue <paramref name="printerName"/>; false: nothing was printed.</summary>
    public static bool SendStringToPrinter(string printerName, string text)
    {
        return false;
    }
}
