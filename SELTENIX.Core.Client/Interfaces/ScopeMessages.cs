using System.Collections;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial class ScopeMessages : IEnumerable<IGinaMessage>
    {
        /// <summary>Komunikaty zakresu, w kolejności dodania.</summary>
        public IEnumerator<IGinaMessage> GetEnumerator()
        {
            return MessagesList.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
