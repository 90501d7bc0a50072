using System;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client.Business.Scopes
{
    /// <summary>
    /// Zakres operacji na jednym obiekcie typu <see cref="ScopedType"/> (polecenia biznesowe bez
    /// widoku listy).
    /// </summary>
    public partial class BusinessOperationsScope : ViewScope, IBusinessScope
    {
        public BusinessOperationsScope(Scope parentScope) : base(parentScope)
        {
        }

        public Type ScopedType { get; set; }
    }
}
