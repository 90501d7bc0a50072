using System;

namespace SELTENIX.Core.Client
{
    public partial class SimpleAsyncQueryEngine<T>
    {
        /// <summary>
        /// Zgłaszane na początku zapytania: obsługa może przygotować kolekcję i wywołać
        /// <see cref="BeginQueryStartedArgs.Proceed"/>, by zapytanie ruszyło.
        /// </summary>
        public event EventHandler<BeginQueryStartedArgs> OnBeginQueryStarted;
    }

    /// <summary>Początek zapytania: jego obiekt i kontynuacja.</summary>
    public partial class BeginQueryStartedArgs : EventArgs
    {
        public object QueryObject { get; set; }
        public Action ProceedAction { get; set; }

        public void Proceed()
        {
            if (ProceedAction != null) ProceedAction();
        }
    }
}
