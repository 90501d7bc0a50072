using SELTENIX.Core.Client.Business.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial class Scope
    {
        /// <summary>
        /// Nazwa kontekstu uprawnień zakresu: pełna nazwa typu biznesowego zakresu; null, gdy zakres
        /// nie pracuje na typie biznesowym.
        /// </summary>
        public string PermissionContextName
        {
            get
            {
                var businessScope = this as IBusinessScope;
                return businessScope == null || businessScope.ScopedType == null ? null : businessScope.ScopedType.FullName;
            }
        }
    }
}
