using System;

namespace SELTENIX.Core.Interfaces
{
    public partial class AsyncProcessingExecutor
    {
        /// <summary>Ostatni przypisany wynik (null, gdy jeszcze żadnego nie było).</summary>
        public EventArgs LastResultArgs
        {
            get { lock (locker) return results.Count == 0 ? null : results[results.Count - 1]; }
        }

        /// <summary>Pierwszy wynik z błędem, w kolejności nadejścia; null, gdy błędów nie było.</summary>
        public EventArgs GetFirstErrorArgs()
        {
            var args = GetFirstErrorArgsOrEmpty();
            return args.GetError() == null ? null : args;
        }
    }
}
