/*
 * Carries an asynchronous result to an AsyncHandler: Error on failure, a nullable Success, and an
 * untyped Argument.
 */
using System;

namespace SELTENIX.Tools
{
    /// <summary>
    /// Wynik operacji asynchronicznej
    /// </summary>
    public class AsyncArgs : EventArgs
    {
        public object Argument { get; set; }

        public Exception Error { get; set; }

        public bool? Success { get; set; }

        public static AsyncArgs Empty = new AsyncArgs();
    }
}
