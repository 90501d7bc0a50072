using System;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Business.Interfaces
{
    public partial interface IBusinessRegistryService
    {
        /// <summary>Zarejestrowane typy biznesowe modułów według pełnej nazwy (to samo co <see cref="Ops.BoTypes"/>).</summary>
        ExtendedDictionary<string, Type> BusinessAssemblyTypes { get; }
    }
}

namespace SELTENIX.Core.Client.Business
{
    public partial class BusinessRegistryService
    {
        public ExtendedDictionary<string, Type> BusinessAssemblyTypes
        {
            get { return Ops.BoTypes; }
        }
    }
}
