using System;
using System.Collections.Generic;

namespace SELTENIX.Core.Client
{
    /// <summary>
    /// An object whose properties are given at run time: the header's columns name the keys the
    /// indexer takes; each value set is reported through <see cref="OnPropertyChanged"/>.
    /// </summary>
    public abstract partial class Bindable2
    {
        /// <summary>The property (column) names of a <see cref="Bindable2"/>.</summary>
        public partial class Header
        {
            public Header()
            {
                Columns = new List<string>();
            }

            public List<string> Columns { get; private set; }
        }

        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public Header TypeProperties { get; set; }

        public object this[string name]
        {
            get
            {
                CheckColumn(name);
                object value;
                return values.TryGetValue(name, out value) ? value : null;
            }
            set
            {
                CheckColumn(name);
                values[name] = value;
                OnPropertyChanged(name);
            }
        }

        private void CheckColumn(string name)
        {
            if (TypeProperties == null || !TypeProperties.Columns.Contains(name))
                throw new ArgumentException("Brak kolumny " + name + " w nagłówku", "name");
        }

        public abstract void OnPropertyChanged(string propertyName);
    }
}
