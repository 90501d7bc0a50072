using System;
using Csla;

namespace SELTENIX.ERP.Mag.Client.Editors.Produkcja
{
    /// <summary>Wiersze edycji partii produktów.</summary>
    [Serializable]
    public class PartieMPBindables : BusinessListBase<PartieMPBindables, PartieMPBindable>
    {
    }
}
