using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Business.Scopes
{
    public partial class MultipleBusinessViewScope
    {
        /// <summary>Elementy kontekstu zapytania listy (warunki jej wierszy); null, gdy zakres nie jest listą.</summary>
        public ExtendedDictionary<string, object> DataContext
        {
            get { var browser = this as BrowserScope; return browser == null ? null : browser.DataContext; }
        }
    }
}
