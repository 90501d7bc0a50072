using System;

namespace SELTENIX.Core.Client.Business.DataSets
{
    public partial class BindingSourceDataSet
    {
        /// <summary>Zmiana bieżącego elementu źródła.</summary>
        public event EventHandler CurrentChanged
        {
            add { BindingSource.CurrentChanged += value; }
            remove { BindingSource.CurrentChanged -= value; }
        }
    }
}
