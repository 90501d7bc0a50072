using System;
using Csla;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// A command object run through the data portal, whose caller gets the executed copy back
    /// in AsyncArgs (Key, or Error).
    /// </summary>
    [Serializable]
    public abstract partial class CommandBase<T> : Csla.CommandBase where T : CommandBase<T>
    {
        public void BeginExecute(AsyncHandler<T> handler)
        {
            DataPortal.BeginExecute<T>((T)this, (o, e) => handler(this, new AsyncArgs<T>(e.Object) { Error = e.Error, UserState = e.UserState }));
        }
    }
}
