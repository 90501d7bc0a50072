using System.Collections.Generic;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial interface IParamsUser
    {
        /// <summary>Wszystkie parametry (filtry) prezentera.</summary>
        IEnumerable<SELTENIX.Core.Interfaces.Params.ParamOperatorBase> GetParamOperators();

        /// <summary>Pokazuje w widoku parametrów ich bieżące wartości i użycie.</summary>
        void RefreshParamsView();
    }
}
