using System;

namespace SELTENIX.ERP.EDI.BO
{
    /// <summary>
    /// Plik EDI odczytany na kliencie (ścieżka i treść), wysyłany do importu na serwer; wraca z
    /// błędem importu tego pliku (null, gdy się udał).
    /// </summary>
    [Serializable]
    public class PlikInfo
    {
        public string SciezkaDoPliku { get; set; }
        public string Contents { get; set; }
        public Exception Blad { get; set; }
    }
}
