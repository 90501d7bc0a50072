using System;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client.Business.Scopes
{
    /// <summary>
    /// Zakres widoku wielu obiektów typu <see cref="ScopedType"/> (bieżący obiekt w DataSet).
    /// </summary>
    public partial class MultipleBusinessViewScope : ViewScope, IBusinessScope
    {
        public MultipleBusinessViewScope(Scope parentScope) : base(parentScope)
        {
        }

        public Type ScopedType { get; set; }
    }
}
