using System;
using System.Collections.Generic;

namespace SELTENIX.Core.Interfaces
{
    public static partial class Sync
    {
        /// <summary>
        /// Wykonuje kroki <paramref name="steps"/> z argumentem <paramref name="argument"/>; po ostatnim
        /// woła <paramref name="finished"/> (nadawca: wykonawca kroków) z pierwszym błędem.
        /// </summary>
        public static void BeginRunEnumeratorAH<T>(string name, Func<AsyncProcessingExecutor, T, IEnumerable<int>> steps, T argument, AsyncHandler finished)
        {
            BeginRunEnumeratorAH(name, ape => steps(ape, argument), finished);
        }
    }
}
