using System;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client.Business.Scopes
{
    /// <summary>
    /// Zakres widoku jednego obiektu typu <see cref="ScopedType"/> (bieżący obiekt w DataSet).
    /// </summary>
    public partial class SingleBusinessViewScope : ViewScope, IBusinessScope
    {
        public SingleBusinessViewScope(Scope parentScope) : base(parentScope)
        {
        }

        public Type ScopedType { get; set; }
    }
}
