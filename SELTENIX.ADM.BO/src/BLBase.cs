/*
 * Holds a CSLA business list of C items and saves it either as an asynchronous sequence of data
 * portal deletes and updates or synchronously in one pass. Both save paths handle the stored items
 * in DeletedList first, then each dirty item, and then clear DeletedList; the asynchronous path
 * clears it only when the sequence reports no error. A data context passed to Save(ctx) is kept in
 * _Ctx and handed to the items, so the items of one save share it.
 */
namespace SELTENIX.ADM.BO
{
    using System;
    using System.Data.Linq;
    using System.ComponentModel;
    using System.Linq.Expressions;
    using Csla;
    using Csla.Server;
    using Csla.Core;
    using SmartAssembly.Attributes;
    using SELTENIX.ADM.BO.DAL;
    using SELTENIX.Core.Interfaces;

    [Serializable]
    public class BLBase<T, C> : Csla.BusinessListBase<T, C>
        where T : BLBase<T, C>
        where C : BOBase<C>
    {
        /// <summary>
        /// Set by Child_Create; nothing in this class reads it afterwards.
        /// </summary>
        public CriteriaBase criteria;
        /// <summary>
        /// Excluded from serialization and undo, so the context is null after the list is
        /// deserialized on the other side of a data portal call.
        /// </summary>
        [NonSerialized]
        [NotUndoable]
        internal DaLinqDataContext _Ctx;

        /// <summary>
        /// Runs the action at once on the calling thread, with no locking or dispatching added.
        /// </summary>
        public static void Synchronize(Action action)
        {
            action();
        }

        #region DataPortal & Child Methods

        [RunLocal]
        protected override void DataPortal_Create()
        {
        }


        [RunLocal]
        protected virtual void Child_Create(CriteriaBase value)
        {
            this.criteria = value;
        }

        #endregion

        #region GetParent
        /// <summary> 
        /// Returns the parent object, which is a base class.
        /// </summary>
        /// <returns>as Csla.Core.IParent</returns>
        public Csla.Core.IParent GetParent()
        {
            return this.Parent;
        }
        #endregion

        #region Update/Insert

        public override void BeginSave(EventHandler<Csla.Core.SavedEventArgs> handler, object userState)
        {
            // Adapts the typed data portal result to SavedEventArgs; with a null handler the save
            // still runs, just without a callback.
            this.BeginSave((object o, Csla.DataPortalResult<T> e) =>
            {
                if (handler != null)
                    handler(o, new Csla.Core.SavedEventArgs(
                        e.Object, e.Error, e.UserState));

            });
        }
        /**
       * Perform a batch save opperation on the data
       */
        public void BeginSave(EventHandler<Csla.DataPortalResult<T>> dp_UpdateCompleted)
        {
            OperationsSequence operations = new OperationsSequence();


            //Remove the deleted items first
            foreach( var item in ( this.DeletedList)){
                // Items that were never stored need no delete call, so only deleted items that are
                // not new get an operation.
                if ((item.IsDeleted && !item.IsNew))
                {
                    operations.Add(new Operation<DataPortalResult<C>>((a, handler) =>
                    {
                        // The delete result is passed on to handler, so the sequence learns when
                        // this step has finished.
                        Csla.DataPortal.BeginDelete<C>(item, (o, e) =>
                        {
                            Console.WriteLine("Deleted {0}", item.ToString());
                            handler(o, e);
                        });
                    }));
                    
                }
                
            }


            foreach (var item in this)
            {
                if (item.IsDirty)
                {
                    operations.Add(new Operation<DataPortalResult<C>>((a, handler) =>
                    {
                        var dp = new DataPortal<C>();
                        dp.UpdateCompleted += (o, e) =>
                        {
                            Console.WriteLine("Updated {0}", item.ToString());
                            // Passes the object returned by the server to item.Fetch, so the
                            // instance held in the list takes up the saved result.
                            item.Fetch(e.Object);
                            handler(o, e);
                        };
                        dp.BeginUpdate(item);
                    }));
                   
                }
            }

            operations.Completed += (object o, EventArgs<bool> e) =>
            {

                Console.WriteLine("Commpleted");
                // Stored deletes are done once the sequence succeeds, so they are not sent again.
                if (e.Error == null)
                    this.DeletedList.Clear();
                // Reports the list itself as the result, along with the sequence's error and user
                // state.
                dp_UpdateCompleted(o, new Csla.DataPortalResult<T>(this as T, e.Error, e.UserState));
           
            };

            operations.RunInOrder();
        }


        [Browsable(false)]
        internal DaLinqDataContext Ctx
        {
            get { 
                return _Ctx;
            }
            set {
                _Ctx = value;
            }
        }

        /// <summary>
        /// Keeps the given context so that Save hands it to each dirty item and, on the server, to
        /// each deleted item.
        /// </summary>
        internal T Save(DaLinqDataContext ctx)
        {
            this._Ctx = ctx;
            return this.Save();
        }
        /**
         * Synchronously perform batch insert/update opperations the data
         */
        public override T Save()
        {
            foreach (C item in this.DeletedList)
            {
                if (item.IsDeleted && !item.IsNew)
                {
                    // On the server, each delete runs directly on the shared context; elsewhere,
                    // it goes through the data portal, one call per item.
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

            //This is the safest route to go, because nothing but deleted items sit around
            //after saving.
            this.DeletedList.Clear();

            // Returns this same instance rather than a new one.
            return (T)this;
        }


        #endregion
    }

}
