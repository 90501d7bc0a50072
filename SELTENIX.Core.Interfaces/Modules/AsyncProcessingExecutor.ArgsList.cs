using System;
using System.Collections.Generic;

namespace SELTENIX.Core.Interfaces
{
    public partial class AsyncProcessingExecutor
    {
        /// <summary>Wyniki przypisane dotąd (<see cref="AssignResult"/>), w kolejności nadejścia.</summary>
        public List<EventArgs> argsList
        {
            get { return results; }
        }
    }
}
