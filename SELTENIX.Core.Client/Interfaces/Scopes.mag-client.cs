using System.Collections.Generic;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial class Scope
    {
        private readonly Dictionary<string, List<AsyncEventHandler>> asyncHandlers = new Dictionary<string, List<AsyncEventHandler>>();

        /// <summary>Dodaje obsługę zdarzenia zakresu wywoływaną tylko przy jego pierwszym zgłoszeniu.</summary>
        public void AddHandlerOnce(ScopeEvent scopeEvent, System.EventHandler handler)
        {
            System.EventHandler once = null;
            once = (o, e) =>
            {
                RemoveHandler(scopeEvent.ToString(), once);
                handler(o, e);
            };
            AddHandler(scopeEvent, once);
        }

        /// <summary>
        /// Dodaje asynchroniczną obsługę zdarzenia o podanej nazwie (np. "After.SaveAndClose"); dalsza praca
        /// czeka, aż obsługa wywoła przekazane zakończenie.
        /// </summary>
        public void AddAsyncEventHandler(string eventName, AsyncEventHandler handler)
        {
            List<AsyncEventHandler> list;
            if (!asyncHandlers.TryGetValue(eventName, out list))
                asyncHandlers[eventName] = list = new List<AsyncEventHandler>();
            list.Add(handler);
        }
    }
}
