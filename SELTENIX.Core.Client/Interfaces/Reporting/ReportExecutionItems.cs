using System;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>
    /// Co i skąd drukuje wykonanie raportu: zakres wołający, nazwa pliku dokumentu, tytuł,
    /// opcje wykonania bez okna parametrów.
    /// </summary>
    public partial class ReportExecutionItems
    {
        public Scope scope;
        public string documentFileName;
        public string customTitle;
        public ReportExecutionOptions executionOptions;

        /// <summary>Rola poleceń raportu, które wykonanie oferuje (bez - polecenia zwykłe).</summary>
        public ReportCommandRole? commandRole;

        /// <summary>Operator parametru raportu wypełniony z powiązania z zakresem.</summary>
        public IParamOperator BoundParamOperator { get; set; }

        /// <summary>Dane drukowanego obiektu (bieżący obiekt zakresu).</summary>
        public PrintedObjectData printedObjectData = new PrintedObjectData();

        /// <summary>Dopisek do nazwy pliku dokumentu; liczony w chwili eksportu, gdy podano funkcję.</summary>
        public string documentFileNameAddition;
        public Func<string> documentFileNameAdditionFunc;

        public string DocumentFileNameAddition
        {
            get { return documentFileNameAdditionFunc != null ? documentFileNameAdditionFunc() : documentFileNameAddition; }
        }

        /// <summary>Element drukowany wprost (np. siatka widoku), zamiast tego z zakresu.</summary>
        public object itemToBePrinted;

        /// <summary>Kompilacja skryptu raportu z informacjami dla debuggera.</summary>
        public bool IncludeDebugInfo { get; set; }
    }

    /// <summary>Drukowany obiekt: jego typ biznesowy, dane i identyfikator.</summary>
    public partial class PrintedObjectData
    {
        public Type BusinessType;
        public object data;
        public object Id;
    }

    /// <summary>
    /// Wykonanie raportu bez okna parametrów: zestaw zapisanych wartości, wartości "nazwa:wartość"
    /// w liniach, polecenie silnika i jego argument.
    /// </summary>
    public partial class ReportExecutionOptions
    {
        public string ParamListToUse { get; set; }
        public string ParamValuesToUse { get; set; }
        public bool NoUiIfParamsSupplied { get; set; }
        public string CommandName { get; set; }
        public string SubCommandName { get; set; }
        public bool DataParamsInitiated { get; set; }
    }

    /// <summary>Wynik wykonania polecenia raportu.</summary>
    public partial class ReportExecutionResult
    {
    }

    /// <summary>Polecenie silnika wewnętrznego i jego argument (np. format eksportu).</summary>
    public partial class InternalReportExecutionItems
    {
        public string commandName;
        public string subCommandName;
    }

    /// <summary>Po wydrukowaniu raportu: raport, polecenie, jego argument i elementy wykonania.</summary>
    public partial class PrintArgs
    {
        public IReport Report { get; set; }
        public string CommandName { get; set; }
        public string SubCommandName { get; set; }
        public ReportExecutionItems Items { get; set; }
    }

    /// <summary>
    /// Powiązanie parametru raportu z zakresem: wartość zapisana albo zaznaczone, bieżące lub
    /// z zapytania widoku identyfikatory.
    /// </summary>
    public partial class ParamBinding
    {
        public string ParamName { get; set; }
        public string Value { get; set; }
        public bool UseSelectedUids { get; set; }
        public bool UseFocusedUid { get; set; }
        public bool UseQueryUids { get; set; }
    }
}
