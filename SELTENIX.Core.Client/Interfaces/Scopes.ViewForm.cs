using System.Collections.Generic;
using System.Windows.Forms;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial interface IViewForm
    {
        /// <summary>Kontrolka, która dostaje fokus po pokazaniu okna.</summary>
        Control StartupControl { get; set; }

        /// <summary>Menu podręczne z poleceniami zakresu: z paska głównego (includeMainToolbar) i z podanych elementów.</summary>
        IPopupMenu CreatePopupMenu(bool includeMainToolbar, List<ToolbarElement> additionalItemsList);

        /// <summary>Rejestruje grupę funkcjonalności (elementy okna włączane/ukrywane razem).</summary>
        void RegisterFunctionalityGroup(string groupName);

        /// <summary>Ustawia stan grupy funkcjonalności.</summary>
        void SetFunctionalityGroupState(string groupName, GroupStateEnum state);
    }

    public partial class Scope
    {
        /// <summary>Czy zakres albo któryś z zakresów nadrzędnych jest właśnie zamykany.</summary>
        public bool IsDisposingNow
        {
            get
            {
                for (Scope s = this; s != null; s = s.ParentScope)
                    if (s.IsDisposing) return true;
                return false;
            }
        }
    }
}
