using System.Collections.Generic;

namespace SELTENIX.Core.Controls.AutoComplete
{
    public partial class FreeQueryEngine
    {
        private readonly PriorityParameterContainer parameters = new PriorityParameterContainer();

        /// <summary>
        /// Parametry zapytań silnika (zostają między zapytaniami): idą do polecenia SQL razem z
        /// parametrami warunków zapytania (<see cref="Query"/>); przy tej samej nazwie wygrywa ten stąd.
        /// </summary>
        public IDictionary<string, object> Parameters
        {
            get { return parameters; }
        }
    }
}
