using System;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client
{
    /// <summary>Wartość liczona przy pierwszym odczycie i zapamiętywana.</summary>
    public partial class StaticRef<T>
    {
        private readonly Lazy<T> value;

        public StaticRef(Func<T> factory)
        {
            value = new Lazy<T>(factory);
        }

        public T Reference
        {
            get { return value.Value; }
        }
    }
}

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>Kontrolka, która rozszerza zakres, w którym stoi (np. o polecenia).</summary>
    public partial interface IScopeExtender
    {
        void Extend(Scope scope);
    }
}
