using System.Collections.Generic;
using System.Linq;

namespace SELTENIX.Core.Client.Business.Interfaces
{
    public abstract partial class BusinessController<T>
    {
        /// <summary>Włącza albo wyłącza edycję wskazanych właściwości.</summary>
        protected void ChangeBusinessEnabled(IEnumerable<IPropertyInfo> properties, bool enabled)
        {
            ChangeBusinessEnabled(properties.Select(p => p.Name).ToArray(), enabled);
        }
    }
}
