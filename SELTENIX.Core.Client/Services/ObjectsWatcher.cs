using System;
using System.Collections.Generic;

namespace SELTENIX.Core.Client
{
    /// <summary>
    /// Obserwator obiektów interfejsu (słabe odwołania): pokazuje, które obiekty jeszcze żyją.
    /// </summary>
    public partial interface IObjectsWatcher
    {
        void Add(object o);
        IEnumerable<WeakReference> Objects { get; }
    }
}

namespace SELTENIX.Core.Client.Services
{
    public partial class ObjectsWatcher : IObjectsWatcher
    {
        private readonly List<WeakReference> objects = new List<WeakReference>();

        public void Add(object o)
        {
            lock (objects) objects.Add(new WeakReference(o));
        }

        public IEnumerable<WeakReference> Objects
        {
            get { lock (objects) return objects.ToArray(); }
        }
    }
}
