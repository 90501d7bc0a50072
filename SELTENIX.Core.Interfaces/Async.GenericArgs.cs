using System;

namespace SELTENIX.Core.Interfaces
{
    public partial class AsyncArgs<T>
    {
        /// <summary>Wynik bez błędu i bez wartości, typu tej operacji.</summary>
        public static new readonly AsyncArgs<T> Empty = new AsyncArgs<T>();

        /// <summary>Wynik z błędem.</summary>
        public AsyncArgs(Exception error)
        {
            Error = error;
        }
    }
}
