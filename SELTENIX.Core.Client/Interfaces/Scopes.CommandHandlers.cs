using System;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial class Scope
    {
        /// <summary>Dodaje obsługę polecenia na danym etapie, wywoływaną tylko raz (po wywołaniu jest usuwana).</summary>
        public void AddCommandHandlerOnce(ExecutionStage stage, string commandName, EventHandler handler)
        {
            string key = stage + "|" + commandName;
            EventHandler once = null;
            once = (o, e) =>
            {
                RemoveHandler(key, once);
                handler(o, e);
            };
            AddHandler(key, once);
        }
    }
}
