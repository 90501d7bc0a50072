using System.Collections.Generic;
using SELTENIX.Core.Client;

namespace SELTENIX.Core.Controls.AutoComplete
{
    public partial interface IAsyncQueryEngine
    {
        /// <summary>
        /// Parametry zapytania (nazwa, wartość): silnik zapytań SQL przekazuje je poleceniu jako jego
        /// parametry (w tekście zapytania: @nazwa); obsługa <see cref="OnBeforeQueryStarted"/> może je
        /// ustawić przed każdym zapytaniem.
        /// </summary>
        IDictionary<string, object> Parameters { get; }
    }

    /// <summary>Parametry zapytania silnika (nazwa, wartość), czyszczone i ustawiane przed zapytaniem.</summary>
    public partial class PriorityParameterContainer : Dictionary<string, object>
    {
    }
}

namespace SELTENIX.Core.Client
{
    public partial class SimpleAsyncQueryEngine<T>
    {
        private readonly SELTENIX.Core.Controls.AutoComplete.PriorityParameterContainer parameters = new SELTENIX.Core.Controls.AutoComplete.PriorityParameterContainer();

        /// <summary>Parametry zapytania; lista w pamięci nie wykonuje SQL, więc ich nie czyta.</summary>
        public IDictionary<string, object> Parameters
        {
            get { return parameters; }
        }
    }
}

namespace SELTENIX.Core.Client.Interfaces
{
    public partial class CompositeQueryEngine
    {
        private readonly SELTENIX.Core.Controls.AutoComplete.PriorityParameterContainer parameters = new SELTENIX.Core.Controls.AutoComplete.PriorityParameterContainer();

        /// <summary>Parametry zapytania; silniki składowe mają własne (<see cref="CompositeEngineElement.Engine"/>).</summary>
        public IDictionary<string, object> Parameters
        {
            get { return parameters; }
        }
    }
}
