using System;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Business.Interfaces
{
    public partial interface IBusinessRegistryService
    {
        /// <summary>Zarejestrowane typy biznesowe modułów według pełnej nazwy (to samo co <see cref="Ops.BoTypes"/>).</summary>
        ExtendedDictionary<string, Type> BusinessAssemblyTypes { get; }

        /// <summary>Zarejestrowane typy biznesowe (te same co <see cref="BusinessAssemblyTypes"/>).</summary>
        ExtendedDictionary<string, Type> BusinessTypes { get; }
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

        public ExtendedDictionary<string, Type> BusinessTypes
        {
            get { return BusinessAssemblyTypes; }
        }
    }
}
