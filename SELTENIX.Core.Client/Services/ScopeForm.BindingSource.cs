using System.Windows.Forms;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client.Services
{
    public partial class ScopeForm : IBindingSourceContainer
    {
        /// <summary>Źródło danych widoku okna (widok IBindingSourceContainer), a bez niego - danych edytora zakresu.</summary>
        public BindingSource BindingSource
        {
            get
            {
                var container = Scope.View as IBindingSourceContainer;
                if (container != null) return container.BindingSource;
                var data = Scope.DataSet as EditorDataSet;
                return data == null ? null : data.BindingSource;
            }
        }

        /// <summary>Pokazuje okno modalnie nad oknem właściciela.</summary>
        public void ShowModal(IWin32Window owner)
        {
            ShowDialog(owner);
        }
    }
}
