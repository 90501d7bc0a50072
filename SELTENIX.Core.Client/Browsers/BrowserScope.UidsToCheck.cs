using System.Collections.Generic;

namespace SELTENIX.Core.Client.Business.Scopes
{
    public partial class BrowserScope
    {
        /// <summary>Identyfikatory obiektów zaznaczonych po otwarciu listy.</summary>
        public List<object> UidsToCheck { get; set; }
    }
}
