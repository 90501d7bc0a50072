using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Report.BO.Interfaces
{
    /// <summary>
    /// Raport skryptowy wykonujący pracę w tle (np. import): dostaje parametry i dane widoku,
    /// BeginExecute kończy się wywołaniem obsługi z ewentualnym błędem.
    /// </summary>
    public interface ICodeAsyncProcessing
    {
        ExtendedDictionary<string, IParamOperator> ParamOperators { get; set; }

        DataSetForReports DataSet { get; set; }

        void BeginExecute(AsyncHandler finished);
    }
}
