namespace SELTENIX.Core.Client
{
    public partial class SimpleAsyncQueryEngine<T>
    {
        /// <summary>
        /// Blokada przeszukiwania kolekcji: silniki przeszukujące tę samą kolekcję (np. wspólną pamięć podręczną)
        /// dostają tę samą, by nie czytały jej w tym samym czasie.
        /// </summary>
        public object queryLocker = new object();
    }
}
