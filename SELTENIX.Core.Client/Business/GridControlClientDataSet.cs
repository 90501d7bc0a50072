using System;
using System.Windows.Forms;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Business.DataSets
{
    /// <summary>
    /// Dane listy pokazanej w siatce widoku (wiersze obiektów typu <see cref="DataType"/>): bieżący
    /// obiekt to bieżący wiersz źródła siatki.
    /// </summary>
    public partial class GridControlClientDataSet : IDataSet, IGridControl
    {
        public GridControlClientDataSet(Type dataType, Scope scope)
        {
            DataType = dataType;
            Scope = scope;
        }

        public Type DataType { get; private set; }

        public Scope Scope { get; private set; }

        public BindingSource BindingSource { get; set; }

        /// <summary>Siatka widoku (kontrolka siatki).</summary>
        public object GridControl { get; set; }

        public object Current
        {
            get { return BindingSource.Current; }
        }

        public object CurrentId
        {
            get { var uid = Current as IUid; return uid == null ? null : uid.Uid; }
        }

        public event EventHandler CurrentChanged
        {
            add { BindingSource.CurrentChanged += value; }
            remove { BindingSource.CurrentChanged -= value; }
        }

        private ObjectsInFocus objectsInFocus;

        public ObjectsInFocus ObjectsInFocus
        {
            get
            {
                if (objectsInFocus == null)
                {
                    objectsInFocus = new ObjectsInFocus(() => new[] { Current });
                    BindingSource.CurrentChanged += (o, e) => objectsInFocus.RaiseChanged();
                }
                return objectsInFocus;
            }
        }
    }
}
