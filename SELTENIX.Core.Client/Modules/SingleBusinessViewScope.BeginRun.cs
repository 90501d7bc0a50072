using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Business.Scopes
{
    public partial class SingleBusinessViewScope
    {
        /// <summary>Uruchamia edytor; błąd pokazuje użytkownikowi.</summary>
        public void BeginRun()
        {
            BeginRun((o, e) => e.WhenErrorThenShow());
        }
    }
}
