using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Report.BO.Interfaces
{
    /// <summary>
    /// Raport skryptowy (kod w definicji raportu): dostaje parametry i dane widoku, a Execute
    /// wypełnia RawOutput tekstem do eksportu lub drukarki.
    /// </summary>
    public interface ICodeRawReport
    {
        ExtendedDictionary<string, IParamOperator> ParamOperators { get; set; }

        DataSetForReports DataSet { get; set; }

        string RawOutput { get; }

        void Execute();
    }
}
