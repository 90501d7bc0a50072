using System.ComponentModel;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client.Business.Scopes
{
    public partial class SingleBusinessViewScope : IProviderAction
    {
        public void Undo()
        {
            var edytowany = DataSet == null ? null : DataSet.Current as IEditableObject;
            if (edytowany != null)
                edytowany.CancelEdit();
        }
    }
}
