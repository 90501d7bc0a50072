using System;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>
    /// Jak moduł tworzy dostawcę poleceń przy automatycznej rejestracji typów: Defer odkłada
    /// utworzenie do chwili, gdy pasujący zakres go potrzebuje.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public partial class StaticInstantiationAttribute : Attribute
    {
        public bool Defer { get; set; }
    }
}
