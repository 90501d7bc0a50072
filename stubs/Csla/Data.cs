// Stand-in for CSLA .NET 3.8: Csla.Data.ContextManager<C> (one shared LINQ to SQL DataContext per connection and thread).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Linq;

namespace Csla.Data
{
    /// <summary>
    /// Shares one DataContext per connection string (or connection string name) on the current thread;
    /// it is disposed when the last manager obtained for it is disposed.
    /// </summary>
    public partial class ContextManager<C> : IDisposable where C : DataContext
    {
        [ThreadStatic] private static Dictionary<string, ContextManager<C>> _managers;

        private readonly string _key;
        private readonly C _context;
        private int _refCount;

        private ContextManager(string database)
        {
            _key = database;
            var setting = ConfigurationManager.ConnectionStrings[database];
            string connection = setting == null ? database : setting.ConnectionString;
            _context = (C)Activator.CreateInstance(typeof(C), connection);
        }

        public static ContextManager<C> GetManager(string database)
        {
            if (_managers == null)
                _managers = new Dictionary<string, ContextManager<C>>();
            ContextManager<C> manager;
            if (!_managers.TryGetValue(database, out manager))
                _managers[database] = manager = new ContextManager<C>(database);
            manager._refCount++;
            return manager;
        }

        public C DataContext { get { return _context; } }

        public void Dispose()
        {
            if (--_refCount > 0)
                return;
            _managers.Remove(_key);
            _context.Dispose();
        }
    }
}
