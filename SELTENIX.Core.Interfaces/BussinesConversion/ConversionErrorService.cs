using System;
using System.Collections.Generic;

namespace SELTENIX.Core.Interfaces.BussinesConversion
{
    /// <summary>Błąd konwersji jednego rekordu danych z innego systemu (rekord pominięty).</summary>
    public partial class ConversionError
    {
        /// <summary>Element (rodzaj danych), którego dotyczy błąd.</summary>
        public string Source { get; set; }
        public string Description { get; set; }
        /// <summary>Opis rekordu źródłowego (pola i wartości).</summary>
        public string Record { get; set; }
        public Exception ConversionException { get; set; }
    }

    /// <summary>Wspólna lista błędów bieżącej konwersji danych.</summary>
    public partial class ConversionErrorService
    {
        public static readonly ConversionErrorService Instance = new ConversionErrorService();

        private readonly List<ConversionError> errorList = new List<ConversionError>();

        public List<ConversionError> ErrorList
        {
            get { return errorList; }
        }
    }
}
