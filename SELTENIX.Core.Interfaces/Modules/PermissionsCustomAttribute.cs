using System;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Polecenie wymaga uprawnienia <see cref="Action"/> do typu <see cref="CustomType"/>, który nie jest
    /// obiektem biznesowym (np. obiekt ustawień).
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public partial class PermissionsCustomAttribute : Attribute
    {
        public PermissionsCustomAttribute(Type customType, string action)
        {
            CustomType = customType;
            Action = action;
        }

        public Type CustomType { get; private set; }
        public string Action { get; private set; }
    }
}
