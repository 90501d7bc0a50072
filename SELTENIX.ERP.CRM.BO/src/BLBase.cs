/*
 * Manages a CSLA list of child business objects and persists its changes in one of two ways. The
 * asynchronous BeginSave packs deleted and dirty children, each tagged with a fresh Guid, into one
 * SaveListCommand sent through the data portal. It then merges the returned copies back into the
 * existing children by Guid. The synchronous Save walks the same two groups and deletes or saves
 * each child using the list's data context. Both clear DeletedList only once their work finishes
 * without error.
 */
using System;
using System.Collections.Generic;
using Csla;
using System.ComponentModel;
using SELTENIX.Core.Interfaces;
using System.Data.Linq;

namespace SELTENIX.ERP.CRM.BO
{
    [Serializable]
    public class BLBase<T, C> : BusinessListBase<T, C> where T : BLBase<T, C> where C : BOBase<C>
    {
        public CriteriaBase criteria;

        [NonSerialized]
        [NotUndoable]
        internal DAL.DaLinqDataContext _Ctx;

        public static void Synchronize(Action action)
        {
            action();
        }

        /// <summary>
        /// Create() method to make the object new.
        /// </summary>
        [RunLocal]
        protected override void DataPortal_Create()
        {
        }

        /// <summary>
        /// Create() method to make the object new.
        /// </summary>
        [RunLocal]
        protected virtual void Child_Create(CriteriaBase value)
        {
            criteria = value;
        }

        /// <summary>
        /// The form the lists' NewChild(criteria, ctx) call: the same as Child_Create.
        /// </summary>
        [RunLocal]
        protected void DataPortal_Create(CriteriaBase value)
        {
            // Routes through Child_Create, so an override of Child_Create also changes this path.
            Child_Create(value);
        }

        public Csla.Core.IParent GetParent()
        {
            return Parent;
        }

        public override void BeginSave(EventHandler<Csla.Core.SavedEventArgs> handler, object userState)
        {
            // Adapts the typed DataPortalResult callback to SavedEventArgs; with a null handler
            // the result is simply dropped.
            BeginSave((o, e) =>
            {
                if (handler != null)
                    handler(o, new Csla.Core.SavedEventArgs(e.Object, e.Error, e.UserState));
            });
        }

        public void BeginSave(EventHandler<DataPortalResult<T>> dp_UpdateCompleted)
        {
            List<SaveListCommand<C>.ElementOfList> lst = new List<SaveListCommand<C>.ElementOfList>();

            //DeletedList
            foreach (var e in DeletedList)
            {
                // Children that were never stored (IsNew) have nothing to delete on the server, so
                // they are left out.
                if (!e.IsDeleted || e.IsNew)
                    continue;

                lst.Add(new SaveListCommand<C>.ElementOfList() { Element = e, Guid = Guid.NewGuid() });
            }


            //Lista pozostałych obiektów
            var dict = new Dictionary<Guid,C>();

            foreach (var e in this)
            {
                if (!e.IsDirty)
                    continue;

                var o = new SaveListCommand<C>.ElementOfList() { Element = e, Guid = Guid.NewGuid() };
                lst.Add(o);
                // Only dirty children go into the lookup, so returned entries for deleted children
                // are never merged back.
                dict.Add(o.Guid, o.Element);
            }

            SaveListCommand<C> cmd = new SaveListCommand<C>() { List = lst };
            
            DataPortal.BeginExecute<SaveListCommand<C>>(cmd,
                (o, e) =>
                {
                    // The completion work is stored in Sync.SyncDelayed instead of running inside
                    // this callback, so it takes effect only when that delegate is invoked.
                    SELTENIX.Core.Interfaces.Sync.SyncDelayed = delegate()
                    {

                        if (e.Error != null)
                        {
                            dp_UpdateCompleted(o, new DataPortalResult<T>((T)this, e.Error, null));
                            return;
                        }

                        var l = e.Object.List;

                        foreach (var e2 in l)
                        {
                            C old;
                            if (dict.TryGetValue(e2.Guid, out old))
                            {
                                // Refreshes the existing instance in place from the returned copy,
                                // then MakeOld clears its new and dirty state.
                                old.Fetch(e2.Element);
                                old.MakeOld();
                            }
                        }

                        // Reached only on success; after an error the deleted children stay queued
                        // for another attempt.
                        DeletedList.Clear();

                        dp_UpdateCompleted(o, new DataPortalResult<T>((T)this, null, null));
                    };
                });
        }    
        
        [Browsable(false)]
        internal DAL.DaLinqDataContext Ctx
        {
            get { return _Ctx; }
            set { _Ctx = value; }
        }

        internal T Save(DAL.DaLinqDataContext ctx)
        {
            // Must be set before Save(), which reads _Ctx for every dirty child.
            _Ctx = ctx;
            return Save();
        }

       


        public override T Save()
        {
            //DeletedList
            foreach (var e in DeletedList)
            {
                if (!e.IsDeleted || e.IsNew)
                    continue;

                // On the server the child deletes itself through the shared context; elsewhere
                // each deletion is a separate data portal call.
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    e.Ctx = Ctx;
                    e.Delete();
                }
                else
                    DataPortal.Delete<C>(e);
            }

            //Lista pozostałych obiektów
            foreach (var e in this)
            {
                if (!e.IsDirty)
                    continue;

                e.Save(_Ctx);
            }

            DeletedList.Clear();

            return (T)this;
        }
        
    }
}
