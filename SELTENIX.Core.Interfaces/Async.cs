using System;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Zakończenie operacji asynchronicznej: nadawca i jej wynik (błąd w <see cref="AsyncArgs.Error"/>).
    /// </summary>
    public delegate void AsyncHandler(object sender, AsyncArgs args);

    /// <summary>
    /// Zakończenie operacji asynchronicznej z wynikiem typu T (<see cref="AsyncArgs{T}.Key"/>).
    /// </summary>
    public delegate void AsyncHandler<T>(object sender, AsyncArgs<T> args);

    /// <summary>
    /// Wynik operacji asynchronicznej.
    /// </summary>
    public partial class AsyncArgs : EventArgs
    {
        /// <summary>Wynik bez błędu i bez wartości.</summary>
        public static new readonly AsyncArgs Empty = new AsyncArgs();

        /// <summary>Obsługa zakończenia, która nic nie robi.</summary>
        public static readonly AsyncHandler EmptyHandler = delegate { };

        public Exception Error { get; set; }

        public object Argument { get; set; }

        public object UserState { get; set; }

        public static AsyncArgs MakeErrorArgs(Exception error)
        {
            return new AsyncArgs { Error = error };
        }
    }

    /// <summary>
    /// Wynik operacji asynchronicznej z wartością <see cref="Key"/>.
    /// </summary>
    public partial class AsyncArgs<T> : AsyncArgs
    {
        public AsyncArgs()
        {
        }

        public AsyncArgs(T key)
        {
            Key = key;
        }

        public T Key { get; set; }
    }

    /// <summary>
    /// Argumenty zdarzenia z wartością <see cref="AsyncArgs{T}.Key"/>.
    /// </summary>
    public partial class EventArgs<T> : AsyncArgs<T>
    {
        public EventArgs()
        {
        }

        public EventArgs(T key) : base(key)
        {
        }
    }
}
