using System.Collections.Generic;
using System.Linq;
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

        /// <summary>
        /// Zgłasza zdarzenia polecenia <paramref name="prefix"/> + jego nazwa i <paramref name="prefix"/> + "AllCommands"
        /// (np. "Before.Ok", "Before.AllCommands"; nadawca: kontekst polecenia): najpierw obsługi zwykłe (gdy
        /// <paramref name="args"/> nie niesie błędu), potem asynchroniczne (<see cref="BeginRunAsyncHandlers"/>).
        /// </summary>
        internal void BeginTriggerCommandEvent(string prefix, string commandName, object sender, AsyncArgs args, AsyncHandler finished)
        {
            var names = new[] { prefix + commandName, prefix + "AllCommands" };
            List<System.EventHandler> list;
            foreach (var name in names)
                if (args.Error == null && handlers.TryGetValue(name, out list))
                    foreach (var h in list.ToList()) h(sender, args);
            BeginRunAsyncHandlers(names, sender, args, finished);
        }

        /// <summary>
        /// Woła po kolei obsługi asynchroniczne zdarzeń o podanych nazwach (AddAsyncEventHandler), każdą po zakończeniu
        /// poprzedniej; zakończenie z błędem albo z nadawcą true (przerwanie) pomija pozostałe; <paramref name="finished"/>
        /// dostaje nadawcę i wynik ostatniego zakończenia.
        /// </summary>
        private void BeginRunAsyncHandlers(IEnumerable<string> eventNames, object sender, AsyncArgs args, AsyncHandler finished)
        {
            var queue = new Queue<AsyncEventHandler>(eventNames.Where(asyncHandlers.ContainsKey).SelectMany(n => asyncHandlers[n].ToList()));
            AsyncHandler next = null;
            next = (o, e) =>
            {
                if (queue.Count == 0 || e.Error != null || true.Equals(o)) finished(o, e);
                else queue.Dequeue()(sender, args, next);
            };
            next(sender, AsyncArgs.Empty);
        }
    }
}
