// Stand-in for CSLA .NET 3.8: Csla.BusinessBase<T>.BeginSave(bool forceUpdate, handler).
using System;

namespace Csla
{
    public abstract partial class BusinessBase<T>
    {
        /// <summary>
        /// Saves asynchronously; with <paramref name="forceUpdate"/> a new object is saved as an
        /// update of an existing one (marked old and dirty first).
        /// </summary>
        public void BeginSave(bool forceUpdate, EventHandler<Core.SavedEventArgs> handler)
        {
            if (forceUpdate && IsNew)
            {
                MarkOld();
                MarkDirty(true);
            }
            BeginSave(handler, null);
        }
    }
}
