using System;

namespace SELTENIX.Core.Client.Commands
{
    /// <summary>
    /// Oznacza klasę dostawcy poleceń modułu; rdzeń rejestruje dostawców po interfejsie
    /// <see cref="SELTENIX.Core.Client.Interfaces.IRegisteredCommandsProvider"/>, atrybut jest ich znacznikiem.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class CommandsProviderAttribute : Attribute
    {
    }
}
