/*
 * Gives names to four unsigned 32-bit scanner error codes, so code can refer to them by name
 * rather than by number.
 */
using WIA;

namespace SELTENIX.ERP.Biblioteka.WinForms.WIAAUT
{
    /// <SUMMARY>
    /// WiaScannerError
    /// </SUMMARY>
    public enum WiaScannerError: uint
    {
		LibraryNotInstalled=unchecked((uint)2147746132),
        OutputFileExists=unchecked((uint)2147942480),
        ScannerNotAvailable=unchecked((uint)2149646357),
        OperationCancelled=unchecked((uint)2149646436),
    }
}
