using System;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Oznacza metodę cmdXxx dostawcy poleceń jako polecenie "Xxx" (bez parametrów albo z jednym
    /// <c>CommandExecutionContext</c>). Klucze opisują miejsce polecenia w menu.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public partial class GinaCommandAttribute : Attribute
    {
        public GinaCommandAttribute()
        {
            InUi = true;
            ReportUsage = true;
        }

        public string RootKey { get; set; }
        public string CategoryKey { get; set; }
        public string SubCategoryKey { get; set; }
        public string DescriptionKey { get; set; }
        public string CheckedStateHintKey { get; set; }
        public string DifferInAppVars { get; set; }
        public string[] Tags { get; set; }
        /// <summary>Polecenie narzędziowe programisty (tylko w trybie programisty).</summary>
        public bool IsDeveloper { get; set; }
        public bool IsService { get; set; }
        public bool IsDeployment { get; set; }
        public bool IsOffline { get; set; }
        public bool IsDsCurrent { get; set; }
        public bool IsDsEditable { get; set; }
        public bool IsDsChecked { get; set; }
        public bool IsLink { get; set; }
        /// <summary>Polecenie pokazywane w interfejsie.</summary>
        public bool InUi { get; set; }
        public bool MakesProcessing { get; set; }
        public bool Paralell { get; set; }
        /// <summary>Uruchomienie polecenia trafia do ostatnich poleceń nawigatora.</summary>
        public bool ReportUsage { get; set; }
        public bool UsesCheckedState { get; set; }
        public float Frequency { get; set; }
        public int SortId { get; set; }
        public GinaCommandStatus InitialStatus { get; set; }
        public string InitialStatusCause { get; set; }
    }
}
