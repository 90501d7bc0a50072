using System;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Business.DataSets
{
    /// <summary>
    /// Dane zakresu z BindingSource widoku: bieżący obiekt to bieżący element źródła.
    /// </summary>
    public partial class BindingSourceDataSet : IDataSet
    {
        public BindingSourceDataSet(Scope scope, BindingSource bindingSource)
        {
            Scope = scope;
            BindingSource = bindingSource;
        }

        public Scope Scope { get; private set; }

        public BindingSource BindingSource { get; private set; }

        /// <summary>Typ obiektów źródła.</summary>
        public Type DataType { get; set; }

        public object Current
        {
            get { return BindingSource.Current; }
        }

        public object CurrentId
        {
            get { var uid = Current as IUid; return uid == null ? null : uid.Uid; }
        }
    }
}
