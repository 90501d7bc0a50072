using System.Windows.Forms;

namespace SELTENIX.ERP.Report.Client.Engines
{
	/// <summary>
	/// Implemented by controls that collect extra report parameters and hand them back as one
	/// object.
	/// </summary>
	internal interface IExtraParamsControl
	{
		object GetExtraParams();
	}

    /// <summary>
    /// An interface describing methods defined for forms implementing ``IUsesExtraParams``:
    /// AssignExtraParams(object extraParams) and GetExtraParamsControl(Scope scope, IReport rep, IParamValueCollectionManager pvManager);
    /// </summary>
    interface IUsesExtraParams
    {
        /// <summary>
        /// Builds the control for the given scope, report and parameter manager. Its result is
        /// later passed to AssignExtraParams.
        /// </summary>
        Control GetExtraParamsControl(Core.Client.Interfaces.Scope scope,Core.Interfaces.IReport rep, Core.Controls.Params.IParamValueCollectionManager pvManager);
        void AssignExtraParams(object extraParams);
    }
}
