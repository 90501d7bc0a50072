namespace SELTENIX.Core.Client.Interfaces
{
    public partial interface IViewForm
    {
        /// <summary>Gdy true, okno przy zamknięciu nie zapisuje swojego układu.</summary>
        bool DontSaveLayout { get; set; }
    }
}

namespace SELTENIX.Core.Client.Services
{
    public partial class ScopeForm
    {
        /// <summary>Okno zakresu nie zapisuje układu; flaga jest dla zgodności z <see cref="SELTENIX.Core.Client.Interfaces.IViewForm"/>.</summary>
        public bool DontSaveLayout { get; set; }
    }
}
