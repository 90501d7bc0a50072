using System.Collections.Generic;
using System.Linq;

namespace SELTENIX.Core.Client.Business.Scopes
{
    public partial class SelectScope
    {
        /// <summary>
        /// Wynik wyboru: obiekty wskazane w przeglądarce (lista pod kluczem "" - przeglądarka wybiera jeden rodzaj obiektów).
        /// </summary>
        public object Results
        {
            get
            {
                List<object> wybrane = DataSet == null || DataSet.ObjectsInFocus == null
                    ? new List<object>()
                    : DataSet.ObjectsInFocus.Objects.ToList();
                return new Dictionary<string, object> { { "", wybrane } };
            }
        }
    }
}
