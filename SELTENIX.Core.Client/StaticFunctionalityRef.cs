using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client
{
    /// <summary>
    /// Stała referencja na funkcjonalność programu o podanej nazwie: jej stan czytany jest przy każdym
    /// odczycie Value z usługi funkcjonalności (IFunctionalityService) rdzenia.
    /// </summary>
    public partial class StaticFunctionalityRef
    {
        private static readonly StaticServiceRef<IFunctionalityService> fser = new StaticServiceRef<IFunctionalityService>();

        public StaticFunctionalityRef(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        /// <summary>Stan funkcjonalności; bez usługi funkcjonalności - Undefined.</summary>
        public FunctionalityState Value
        {
            get
            {
                var service = fser.Reference;
                return service == null ? new FunctionalityState { Effective = FunctionalityStatus.Undefined } : service.GetFunctionalityState(Name);
            }
        }
    }
}
