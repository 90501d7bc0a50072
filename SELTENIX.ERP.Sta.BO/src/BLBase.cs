using System;
using Csla;

namespace SELTENIX.ERP.Sta.BO
{
    /// <summary>
    /// Base of the module's lists (the module pattern of ADM/EDI BLBase): the criteria a list was read
    /// with, and a save that shares the caller's data context.
    /// </summary>
    [Serializable]
    public class BLBase<T, C> : BusinessListBase<T, C>
        where T : BLBase<T, C>
        where C : BOBase<C>
    {
        public CriteriaBase criteria;

        /// <summary>
        /// Not serialized nor undone: after crossing the data portal it is null until Save(ctx) sets it.
        /// </summary>
        [NonSerialized]
        [NotUndoable]
        internal DAL.DaLinqDataContext _Ctx;

        internal DAL.DaLinqDataContext Ctx
        {
            get { return _Ctx; }
            set { _Ctx = value; }
        }

        /// <summary>
        /// An empty list has nothing to load.
        /// </summary>
        [RunLocal]
        protected override void DataPortal_Create()
        {
        }

        /// <summary>
        /// Calls a data portal method of this list by name (the overload that fits the arguments).
        /// </summary>
        internal object CallMethod(string method, object[] parameters)
        {
            return Csla.Reflection.MethodCaller.CallMethod(this, method, parameters);
        }

        internal T Save(DAL.DaLinqDataContext ctx)
        {
            _Ctx = ctx;
            return Save();
        }

        /// <summary>
        /// Deletes the removed stored items, then saves each changed item; on the server both use this
        /// list's data context.
        /// </summary>
        public override T Save()
        {
            foreach (C item in this.DeletedList)
            {
                if (item.IsDeleted && !item.IsNew)
                {
                    if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                    {
                        item.Ctx = this.Ctx;
                        item.Delete();
                    }
                    else
                        DataPortal.Delete<C>(item);
                }
            }
            foreach (C item in this)
            {
                if (!item.IsDirty)
                    continue;
                item.Save(this._Ctx);
            }
            this.DeletedList.Clear();
            return (T)this;
        }
    }
}
