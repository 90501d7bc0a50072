using System.Collections.Generic;

namespace SELTENIX.Core.Client.Business.Scopes
{
    /// <summary>Dane listy z zaznaczaniem wierszy: zaznaczone identyfikatory i obiekty.</summary>
    public partial interface ICheckProvider
    {
        IEnumerator<object> GetCheckedUidsEnumerator();
        IEnumerator<object> GetCheckedObjectsEnumerator();
    }
}
