using System;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Business.Scopes
{
    public partial class MultipleBusinessViewScope
    {
        /// <summary>Uruchamia listę (BrowserScope); błąd pokazuje użytkownikowi.</summary>
        public void BeginRun()
        {
            var browser = this as BrowserScope;
            if (browser == null)
                throw new NotSupportedException("Uruchomić można tylko zakres listy (BrowserScope)");
            browser.BeginRun((o, e) => e.WhenErrorThenShow());
        }
    }
}
