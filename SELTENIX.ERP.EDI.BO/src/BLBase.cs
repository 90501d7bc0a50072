/*
 * Keeps a CSLA editable list of child objects and saves their changes in one of two ways. The
 * asynchronous path packs deleted and dirty children, each tagged with a fresh Guid, into a single
 * command sent through the data portal. When it completes, the returned state is copied back onto
 * the matching children. The synchronous path deletes removed children and saves dirty ones one by
 * one, using the list's data context if one was set. Both paths clear DeletedList once they
 * succeed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using SELTENIX.ERP.EDI.BO.DAL;
using System.Data.Linq.Mapping;
using System.ComponentModel.DataAnnotations.Schema;
using Csla;
using Csla.Core;
using SELTENIX.ERP.Sys;
using System.ComponentModel;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.EDI.Interfaces;
using SELTENIX.ERP.EDI.BO.Simple;

namespace SELTENIX.ERP.EDI.BO
{
    [Serializable]
    public class BLBase<T, C> : BusinessListBase<T, C>
        where T : BLBase<T, C>
        where C : BOBase<C>
    {
        public CriteriaBase criteria;
                
        /// <summary>
        /// NonSerialized keeps the context from crossing the data portal, so after deserialization
        /// it stays null until Save(ctx) or Ctx sets it; NotUndoable keeps it out of undo
        /// snapshots.
        /// </summary>
        [NotUndoable]
        [NonSerialized]
        internal DaLinqDataContext _Ctx;

        public static void Synchronize(Action action)
        {
            action();
        }

        [RunLocal]
        protected override void DataPortal_Create()
        {
        }

        [RunLocal]
        protected virtual void Child_Create(CriteriaBase value)
        {
            criteria = value;
        }

        public IParent GetParent()
        {
            return base.Parent;
        }

        public override void BeginSave(EventHandler<SavedEventArgs> handler, object userState)
        {
            BeginSave((o, e) =>
            {
                if (handler != null)
                    handler(o, new Csla.Core.SavedEventArgs(e.Object, e.Error, e.UserState));
            }
            );
        }

        public void BeginSave(EventHandler<DataPortalResult<T>> dp_UpdateCompleted)
        {
            var list = new List<SaveListCommand<C>.ElementOfList>();
            // Only children that already exist in storage are sent for deletion. They are not
            // added to dict, so their returned copies are not merged back.
            foreach (var item in DeletedList)
            {
                var b = (C)item;
                if (b.IsDeleted && !b.IsNew)
                {
                    list.Add(new SaveListCommand<C>.ElementOfList() { Element = b, Guid = System.Guid.NewGuid() });
                }
            }


            // Maps each dirty child's Guid to the instance held in this list, because results come
            // back as separate objects and must be matched to the originals.
            var dict = new Dictionary<Guid, C>();
            foreach (var item in this)
            {
                var b = (C)item;
                if (!b.IsDirty)
                    continue;
                var cmd = new SaveListCommand<C>.ElementOfList() { Element = b, Guid = System.Guid.NewGuid() };
                list.Add(cmd);
                dict.Add(cmd.Guid, cmd.Element);
            }


            var cmdIns = new SaveListCommand<C>();
            cmdIns.List = list;

            DataPortal.BeginExecute<SaveListCommand<C>>(cmdIns, (o, e) => 
            {                
                Sync.SyncDelayed = () =>
                {
                    // On error the list is passed back unchanged and DeletedList is kept, so the
                    // same changes remain pending.
                    if (e.Error != null)
                    {
                        dp_UpdateCompleted(o, new DataPortalResult<T>(this as T, e.Error, null));
                        return;
                    }
                    var lst = e.Object.List;
                    foreach (var el in lst)
                    {
                        C c = null;
                        // Matched children take the saved state through Fetch, and MakeOld marks
                        // them as existing and clean, so a later save updates rather than inserts
                        // them.
                        if (dict.TryGetValue(el.Guid, out c))
                        {
                            c.Fetch(el.Element);
                            c.MakeOld();
                        }
                    }
                    this.DeletedList.Clear();

                    dp_UpdateCompleted(o, new DataPortalResult<T>(this as T, null, null));
                };
            });
        }
        

        [Browsable(false)]
        internal DaLinqDataContext Ctx
        {
            get 
            {
                return _Ctx;
            }
            set
            {
                _Ctx = value;
            }
        }

        /// <summary>
        /// Sets the context first so that the server-side deletes and the child saves in Save share
        /// it.
        /// </summary>
        internal T Save(DaLinqDataContext ctx)
        {
            _Ctx = ctx;
            return Save();
        }
        

        public override T Save()
        {
            foreach (var item in DeletedList)
            {
                var b = (C)item;
                if (b.IsDeleted && !b.IsNew)
                {
                    // On the server a child reuses this list's context and deletes itself;
                    // elsewhere each delete is a separate data portal call.
                    if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                    {
                        b.Ctx = this.Ctx;
                        b.Delete();
                    }
                    else
                    {
                        DataPortal.Delete<C>(b);
                    }
                }

            }

            foreach (var item in this)
            {
                var b = (C)item;
                if (!b.IsDirty)
                    continue;
                b.Save(_Ctx);
            }
            this.DeletedList.Clear();
            return this as T;            
        }        
    }    
}
