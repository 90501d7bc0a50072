using System.Drawing.Printing;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Report.BO;

namespace SELTENIX.ERP.Report.Client.Interfaces
{
    /// <summary>
    /// A report implemented in code. It gets its data set and parameter operators assigned before
    /// printing.
    /// </summary>
    public interface ICodeWindowsReport
    {
        /// <summary>
        /// Gets or sets the data set.
        /// </summary>
        /// <value>The data set.</value>
        DataSetForReports DataSet { get; set; }

        /// <summary>
        /// Gets or sets the param operators.
        /// </summary>
        /// <value>The param operators.</value>
        ExtendedDictionary<string, IParamOperator> ParamOperators { get; set; }

        /// <summary>
        /// Prints the report without displaying the print dialog.
        /// </summary>
        /// <param name="ps">The printer settings.</param>
		void Print(PrinterSettings ps);
    }
}
