using System;

namespace SELTENIX.Core.Client.Business.Interfaces
{
    public partial interface IEditorDataSet
    {
        /// <summary>Zmiana bieżącego obiektu albo którejś jego wartości.</summary>
        event EventHandler CurrentItemChanged;
    }
}

namespace SELTENIX.Core.Client.Business.DataSets
{
    public partial class EditorDataSet
    {
        /// <summary>
        /// Raised by the binding source when its current object or a value of it changes.
        /// </summary>
        public event EventHandler CurrentItemChanged
        {
            add { BindingSource.CurrentItemChanged += value; }
            remove { BindingSource.CurrentItemChanged -= value; }
        }
    }
}
