using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client.Business.Scopes
{
    /// <summary>
    /// Zakres wyboru: lista obiektów typu <see cref="BrowserScope.ScopedType"/> z poleceniem
    /// wynikowym "Select", które zamyka listę; obsługi jego etapów po wykonaniu (PostExecute,
    /// PostExecution) dostają wybrany obiekt: bieżący obiekt DataSet, a przy liście z zaznaczaniem -
    /// zaznaczone obiekty.
    /// </summary>
    public partial class SelectScope : BrowserScope
    {
        public SelectScope(Scope parentScope) : base(parentScope)
        {
            ResultCommands.Add("Select");
        }

        public SelectModeEnum SelectMode { get; set; }

        // UidToSelect (obiekt, na którym lista się ustawia) i UidsToCheck (obiekty zaznaczone po otwarciu listy) ma każda lista: BrowserScope.
    }
}
