using System.Collections.Generic;
using SELTENIX.Core.Client.UiTargets;

namespace SELTENIX.Core.Client.Wizzard
{
    /// <summary>Okno kreatora: miejsce widoków kroków i ich przyciski.</summary>
    public partial interface IWizzardUiProvider
    {
        /// <summary>Miejsce, w którym staje widok kroku (UiTarget jego zakresu).</summary>
        IUiTarget GetWizzardTarget();
        /// <summary>Zastępuje przyciski poprzedniego kroku podanymi.</summary>
        void BindCommands(List<WizzardCommand> commands);
    }
}
