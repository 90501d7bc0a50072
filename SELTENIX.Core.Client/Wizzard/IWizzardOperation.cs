using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Wizzard
{
    /// <summary>Operacja kreatora uruchamiana przyciskiem kroku; wynik: czy się wykonała.</summary>
    public partial interface IWizzardOperation
    {
        string Name { get; }
        void BeginExecute(WizzardController controller, AsyncHandler<bool> finished);
    }
}
