using System;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Business.DataSets
{
    /// <summary>
    /// Dane edytora: edytowany obiekt w <see cref="BindingSource"/>; ustawienie nowego obiektu
    /// (<see cref="BeginSetEditedObject"/>) zgłasza zakresowi ObjectToEditInitialized,
    /// BusinessObjectChanged i OnBindingCompleted.
    /// </summary>
    public partial class EditorDataSet : IDataSet
    {
        public Scope Scope { get; set; }

        public BindingSource BindingSource { get; set; }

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

        /// <summary>
        /// Ustawia edytowany obiekt; <paramref name="finished"/> dostaje <paramref name="userState"/>
        /// w UserState.
        /// </summary>
        public void BeginSetEditedObject(object editedObject, object userState, AsyncHandler finished)
        {
            BindingSource.DataSource = editedObject;
            if (Scope != null)
            {
                Scope.TriggerEvent(ScopeEvent.ObjectToEditInitialized.ToString());
                Scope.TriggerEvent(ScopeEvent.BusinessObjectChanged.ToString());
                Scope.TriggerEvent(ScopeEvent.OnBindingCompleted);
            }
            if (finished != null) finished(this, new AsyncArgs { UserState = userState });
        }
    }
}
