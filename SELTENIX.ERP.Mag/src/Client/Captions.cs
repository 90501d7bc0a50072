using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.ERP.Mag.Client
{
    /// <summary>Widoczność części okien według funkcjonalności programu.</summary>
    public static class Captions
    {
        /// <summary>Czy część okna związana z funkcjonalnością jest widoczna: funkcjonalność nie jest zabroniona (Denied).</summary>
        public static bool Visible(string funkcjonalnosc)
        {
            return Cops.Core.GetService<IFunctionalityService>().GetFunctionalityState(funkcjonalnosc).Effective != FunctionalityStatus.Denied;
        }
    }
}
