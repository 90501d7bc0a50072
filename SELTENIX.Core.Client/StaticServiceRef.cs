using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client
{
    /// <summary>
    /// Odwołanie do usługi rdzenia: przy każdym odczycie szuka usługi typu T w
    /// <see cref="GinaCoreService.Instance"/>.
    /// </summary>
    public partial class StaticServiceRef<T> where T : class
    {
        public T Reference
        {
            get
            {
                var core = GinaCoreService.Instance;
                return core == null ? null : core.GetService<T>();
            }
        }
    }
}
