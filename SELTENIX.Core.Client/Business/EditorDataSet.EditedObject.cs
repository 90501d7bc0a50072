using System;
using System.ComponentModel;

namespace SELTENIX.Core.Client.Business.DataSets
{
    public partial class EditorDataSet
    {
        private object observedObject;
        private PropertyChangedEventHandler editedObjectPropertyChanged;

        /// <summary>
        /// Raised when a property of the edited object (the binding source's current object)
        /// changes; follows the object when another one is set.
        /// </summary>
        public event PropertyChangedEventHandler EditedObjectPropertyChanged
        {
            add
            {
                if (editedObjectPropertyChanged == null)
                {
                    BindingSource.CurrentChanged += (o, e) => Observe(Current);
                    Observe(Current);
                }
                editedObjectPropertyChanged += value;
            }
            remove { editedObjectPropertyChanged -= value; }
        }

        private void Observe(object edited)
        {
            var old = observedObject as INotifyPropertyChanged;
            if (old != null) old.PropertyChanged -= OnEditedObjectPropertyChanged;
            observedObject = edited;
            var npc = edited as INotifyPropertyChanged;
            if (npc != null) npc.PropertyChanged += OnEditedObjectPropertyChanged;
        }

        private void OnEditedObjectPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var h = editedObjectPropertyChanged;
            if (h != null) h(sender, e);
        }
    }
}
