using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client.Business.Scopes
{
    /// <summary>
    /// Zakres edycji obiektu <see cref="SingleBusinessViewScope.ObjectToEdit"/> w edytorze
    /// zarejestrowanym dla typu <see cref="SingleBusinessViewScope.ScopedType"/>
    /// (<see cref="SingleBusinessViewScope.BeginRun"/>).
    /// </summary>
    public partial class UpdateScope : SingleBusinessViewScope
    {
        public UpdateScope(Scope parentScope) : base(parentScope)
        {
        }
    }
}
