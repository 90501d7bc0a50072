/*
 * A CSLA business list that saves its items either synchronously or as one asynchronous command.
 * BeginSave collects deleted items that were already persisted plus dirty live items, tags each
 * with a new Guid and sends them together in a SaveListCommand. On success it updates the matching
 * live items from the returned copies and clears DeletedList, inside a callback assigned to
 * Sync.SyncDelayed. Save handles DeletedList first, then the dirty live items, passing _Ctx along,
 * and Save(ctx) sets that context before delegating.
 */
using System;
using System.Collections.Generic;
using Csla;
using System.ComponentModel;
using SELTENIX.Core.Interfaces;
using Csla.Core;
using SELTENIX.ERP.Report.BO.DAL;


namespace SELTENIX.ERP.Report.BO
{
	[Serializable]
    public class BLBase<T, C> : BusinessListBase<T, C>
		where T : BLBase<T, C>
		where C : BOBase<C>
	{
		/// <summary>
		/// Runs the action at once, on the caller's thread.
		/// </summary>
		public static void Synchronize(Action action)
		{
			action();
		}

		/// <summary>
		/// Guard the lists' data portal methods start with; never set, so they always run.
		/// </summary>
		protected static bool fake;

		public CriteriaBase criteria = null;

		/// <summary>
		/// Excluded from serialization and undo, so after crossing the data portal it is null until
		/// Ctx or Save(ctx) sets it.
		/// </summary>
		[NonSerialized, NotUndoable]
		internal DaLinqDataContext _Ctx;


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
            return Parent;
        }


		public override void BeginSave(EventHandler<Csla.Core.SavedEventArgs> handler, object userState)
		{
            // Wraps the typed result in SavedEventArgs; with a null handler, completion is
            // ignored.
            BeginSave(delegate(object o, DataPortalResult<T> e)
            {
                if (handler != null)
                    handler(o, new Csla.Core.SavedEventArgs(e.Object, e.Error, e.UserState));
            });
		}

        public void BeginSave(EventHandler<DataPortalResult<T>> dp_UpdateCompleted)
        {
            var tosave = new List<SaveListCommand<C>.ElementOfList>();
            foreach (C c in DeletedList)
            {
                var subooc = c;

                // New items were never stored, so there is nothing to delete and they are skipped.
                if (subooc.IsDeleted && !subooc.IsNew)
                {
                    tosave.Add(new SaveListCommand<C>.ElementOfList() { Element = subooc, Guid = Guid.NewGuid() });
                }
            }

            // Maps each Guid to its live item so returned elements can be matched back; deleted
            // items are left out, so they are never refreshed.
            var dict = new Dictionary<Guid, C>();
            foreach (var item in this)
            {
                var subooc = item;

                if (!subooc.IsDirty)
                {
                    continue;
                }

                var element = new SaveListCommand<C>.ElementOfList() { Element = subooc, Guid = Guid.NewGuid() };
                
                tosave.Add(element);
                dict.Add(element.Guid, element.Element);
            }

            var xc = new SaveListCommand<C>();
            xc.List = tosave;
            DataPortal.BeginExecute(xc, delegate(object o, DataPortalResult<SaveListCommand<C>> e)
            {
                Sync.SyncDelayed = ()=> {            
                    if (e.Error != null)
                    {
                        // On error the list is handed back unchanged and DeletedList keeps its
                        // items, so a later save sends those deletes again.
                        dp_UpdateCompleted(o, new DataPortalResult<T>((T) this, e.Error, null));
                    }
                    else
                    {
                        var list = e.Object.List;

                        foreach (var elel in list)
                        {
                            C s;
                            if (dict.TryGetValue(elel.Guid, out s))
                            {
                                // The local instance is filled from the returned element rather
                                // than replaced, so references held elsewhere stay valid.
                                s.Fetch(elel.Element);
                                s.MakeOld();
                            }
                        }

                        DeletedList.Clear();
                        dp_UpdateCompleted(o, new DataPortalResult<T>((T) this, null, null));
                    }
                };
            });

        }

        public override T Save()
        {
            foreach (C c in DeletedList)
            {
                if (!c.IsDeleted || c.IsNew) 
                    continue;

                // On the server the item takes the list's context before deleting; elsewhere each
                // delete is a separate data portal call.
                if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
                {
                    c.Ctx = Ctx;
                    c.Delete();
                }
                else
                    DataPortal.Delete<C>(c);

            }

            foreach (C c in this)
            {
                var subooc = c;
                if (!subooc.IsDirty) continue;
                // Uses _Ctx as it stands, which may still be null if no context was ever assigned.
                subooc.Save(_Ctx);
            }

            // Clearing only after both loops means a delete or save that throws leaves DeletedList
            // intact.
            DeletedList.Clear();
            return (T)this;
        }

        [Browsable(false)]
        internal DaLinqDataContext Ctx
        {
            get { return _Ctx; }
            set { _Ctx = value; }
        }

		internal T Save(DaLinqDataContext ctx)
		{
			_Ctx = ctx;
			return Save();
		}
	}
}
