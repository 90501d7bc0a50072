namespace SELTENIX.Core.Client.Business.Interfaces
{
    public partial interface IBusinessRegistryService
    {
        /// <summary>Kontrolery zarejestrowane dla typów biznesowych.</summary>
        BusinessControllers Controllers { get; }
    }
}

namespace SELTENIX.Core.Client.Business
{
    using SELTENIX.Core.Client.Business.Interfaces;

    public partial class BusinessRegistryService
    {
        private readonly BusinessControllers controllers = new BusinessControllers();

        public BusinessControllers Controllers
        {
            get { return controllers; }
        }
    }
}
