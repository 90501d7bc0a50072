using System.Windows.Forms;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>Widok, którego kontrolki są związane ze źródłem <see cref="BindingSource"/> (zakres edycji podaje mu obiekt).</summary>
    public partial interface IBindingSourceContainer
    {
        BindingSource BindingSource { get; }
    }
}
