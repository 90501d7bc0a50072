using System.Collections.Generic;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>Prezenter, który prowadzi zakresy podrzędne swojego widoku.</summary>
    public partial interface ISubScopesProvider
    {
        List<ViewScope> GetSubScopes();
    }
}
