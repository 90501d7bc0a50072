using System;
using System.Collections.Generic;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial interface ICoreService
    {
        /// <summary>
        /// Jak <see cref="ScopeBeginsRunning"/>, ale każda obsługa jest wołana tylko dla pierwszego zakresu, który
        /// zacznie pracę po jej dodaniu (potem jest usuwana).
        /// </summary>
        event EventHandler ScopeBeginsRunningOnce;
    }

    public partial class GinaCoreService
    {
        private List<EventHandler> scopeBeginsRunningOnce;

        public event EventHandler ScopeBeginsRunningOnce
        {
            add
            {
                lock (this)
                {
                    if (scopeBeginsRunningOnce == null)
                    {
                        scopeBeginsRunningOnce = new List<EventHandler>();
                        ScopeBeginsRunning += RunScopeBeginsRunningOnce;
                    }
                    scopeBeginsRunningOnce.Add(value);
                }
            }
            remove
            {
                lock (this)
                    if (scopeBeginsRunningOnce != null) scopeBeginsRunningOnce.Remove(value);
            }
        }

        /// <summary>Woła obsługi dodane do <see cref="ScopeBeginsRunningOnce"/> i je usuwa.</summary>
        private void RunScopeBeginsRunningOnce(object sender, EventArgs e)
        {
            EventHandler[] handlers;
            lock (this)
            {
                handlers = scopeBeginsRunningOnce.ToArray();
                scopeBeginsRunningOnce.Clear();
            }
            foreach (var handler in handlers) handler(sender, e);
        }
    }
}
