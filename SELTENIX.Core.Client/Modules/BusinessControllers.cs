using System;
using System.Collections.Generic;

namespace SELTENIX.Core.Client.Business.Interfaces
{
    /// <summary>
    /// Kontrolery typów biznesowych rejestru (<see cref="IBusinessRegistryService.Controllers"/>):
    /// typ kontrolera zarejestrowany dla typu biznesowego (RegController); indeksator tworzy nowy
    /// kontroler dla edytora, a dla typu bez kontrolera daje null.
    /// </summary>
    public partial class BusinessControllers
    {
        private readonly Dictionary<Type, Type> controllerTypes = new Dictionary<Type, Type>();

        public void Register(Type businessType, Type controllerType)
        {
            controllerTypes[businessType] = controllerType;
        }

        public IBusinessController this[Type businessType]
        {
            get
            {
                Type controllerType;
                return controllerTypes.TryGetValue(businessType, out controllerType)
                    ? (IBusinessController)Activator.CreateInstance(controllerType, true) : null;
            }
        }
    }
}
