using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>
    /// Obiekty, na których stoi użytkownik (zaznaczone wiersze listy, a bez zaznaczenia - bieżący
    /// obiekt); dane zakresu podają je przez <see cref="IDataSet.ObjectsInFocus"/>.
    /// </summary>
    public partial class ObjectsInFocus
    {
        private readonly Func<IEnumerable<object>> source;

        public ObjectsInFocus(Func<IEnumerable<object>> source)
        {
            this.source = source;
        }

        public IEnumerable<object> Objects
        {
            get { return source().Where(o => o != null).ToList(); }
        }

        /// <summary>Identyfikatory (Uid) obiektów.</summary>
        public IEnumerable<object> Uids
        {
            get { return Objects.OfType<IUid>().Select(o => o.Uid).ToList(); }
        }

        public int Count
        {
            get { return Objects.Count(); }
        }

        public object FirstObject
        {
            get { return Objects.FirstOrDefault(); }
        }

        public IEnumerable<PropertyAccessor> PropertyAccessors
        {
            get { return Objects.Select(o => o.GetPropertyValueAccessor()).ToList(); }
        }

        /// <summary>Zgłaszane, gdy zmienia się zbiór obiektów.</summary>
        public event EventHandler Changed;

        public void RaiseChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }

    public partial interface IDataSet
    {
        ObjectsInFocus ObjectsInFocus { get; }
    }
}
