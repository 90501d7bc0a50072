using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client.Business.Scopes
{
    /// <summary>
    /// Zakres dopisania: nowy obiekt (<see cref="SingleBusinessViewScope.ObjectToEdit"/>) w edytorze
    /// zarejestrowanym dla typu, jak przy edycji.
    /// </summary>
    public partial class InsertScope : UpdateScope
    {
        public InsertScope(Scope parentScope) : base(parentScope)
        {
        }
    }
}
