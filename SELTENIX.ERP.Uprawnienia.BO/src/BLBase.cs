/*
 * Saves a generic CSLA list's child objects in one of two ways. The asynchronous way packs deleted
 * and dirty children into one SaveListCommand, sends it through the data portal, and copies the
 * returned state back into the originals. The synchronous way first deletes the removed children,
 * then saves the dirty ones, optionally through a shared DaLinqDataContext. Both ways clear
 * DeletedList only after a successful pass.
 */
using System;
using Csla;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Uprawnienia.BO.DAL;

namespace SELTENIX.ERP.Uprawnienia.BO
{
    /// <summary>
    /// Criteria that carries a list of role ids; IdRol is a public field and stays null until set.
    /// </summary>
    [Serializable]
    public class RoleCriteriaBase : CriteriaBase
    {
        public List<int> IdRol;
    }

    [Serializable]
    public class BLBase<T, C> : Csla.BusinessListBase<T, C>
        where T : BLBase<T, C>
        where C : BOBase<C>
    {
        /// <summary>
        /// Set by Child_Create from the criteria passed when the list is created as a child.
        /// </summary>
        public CriteriaBase criteria;

        /// <summary>
        /// Data context for the synchronous save; NonSerialized and NotUndoable keep it out of data
        /// portal transfers and n-level undo snapshots.
        /// </summary>
        [NonSerialized, NotUndoable]
        internal DaLinqDataContext _Ctx;

        /// <summary>
        /// Runs the action at once on the calling thread, with no locking or marshaling.
        /// </summary>
        public static void Synchronize(Action action)
        {
            action();
        }

        /// <summary>
        /// Empty create marked RunLocal, so a new root list needs no server round trip.
        /// </summary>
        [RunLocal]
        protected override void DataPortal_Create()
        {
        }

        [RunLocal]
        protected virtual void Child_Create(CriteriaBase value)
        {
            this.criteria = value;
        }

        public Csla.Core.IParent GetParent()
        {
            return Parent;
        }

#region Asynchronous Saving

        /// <summary>
        /// Saves the specified handler.
        /// </summary>
        /// <param name="handler">The handler.</param>
        /// <param name="userState">State of the user.</param>
        public override void BeginSave(EventHandler<Csla.Core.SavedEventArgs> handler, object userState)
        {
            // Forwards to the overload below and rewraps its DataPortalResult as SavedEventArgs;
            // with a null handler the save still runs but no one is notified.
            this.BeginSave(
                    (o, e) =>
                    {
                        if (handler != null)
                            handler(o, new Csla.Core.SavedEventArgs(e.Object, e.Error, e.UserState));
                    }
            );
        }

        /// <summary>
        /// Aktywuje zapis obiektu listy
        /// </summary>
        /// <param name="dp_UpdateCompleted">funkcja podepała na zdarzenie zakończenia</param>
        public void BeginSave(EventHandler<DataPortalResult<T>> dp_UpdateCompleted)
        {
            // Deleted children go first in the command list; children that are new and deleted are
            // skipped because they were never stored.
            List<SaveListCommand<C>.ElementOfList> list = new List<SaveListCommand<C>.ElementOfList>();

            foreach (C item in this.DeletedList)
            {
                C temp = item as C;
                if (!temp.IsDeleted || temp.IsNew)
                    continue;
                list.Add(new SaveListCommand<C>.ElementOfList()
                {
                    Element = temp,
                    Guid = Guid.NewGuid(),
                });
            }
            
            // We want to retain a way to find the original elements so only changed objects can have the save results copied back into.
            var dict = new Dictionary<Guid, C>();

            // Only dirty children are sent. Each gets a fresh Guid so the reply can be matched to
            // it; deleted children stay out of dict, so nothing is copied back into them.
            foreach (C item in this)
            {
                C temp = item as C;
                if (!temp.IsDirty)
                    continue;

                var item1 = new SaveListCommand<C>.ElementOfList()
                {
                    Element = temp,
                    Guid = Guid.NewGuid(),
                };

                list.Add(item1);
                dict.Add(item1.Guid, item1.Element);
            }

            SaveListCommand<C> command = new SaveListCommand<C>();
            command.List = list;

            // The callback does not finish the save itself; it hands the completion work to
            // Sync.SyncDelayed.
            DataPortal.BeginExecute(command, (sender, e) =>
                {                            
                    SELTENIX.Core.Interfaces.Sync.SyncDelayed = new Action(() =>
                        {
                            if (e.Error != null)
                            {
                                // On error the children stay untouched and DeletedList is kept, so
                                // a later BeginSave sends the same deletions again.
                                dp_UpdateCompleted(sender, new DataPortalResult<T>((T)this, e.Error, null));
                                return;
                            }
                            var items = e.Object.List;

                            foreach (SaveListCommand<C>.ElementOfList item in items)
                            {
                                C temp;
                                // Returned elements whose Guid is not in dict, such as deletions,
                                // are ignored. Matches are refreshed from the server copy by Fetch
                                // before MakeOld is called on them.
                                if (dict.TryGetValue(item.Guid, out temp))
                                {
                                    temp.Fetch(item.Element);
                                    temp.MakeOld();
                                }
                            }

                            this.DeletedList.Clear();
                            dp_UpdateCompleted(sender, new DataPortalResult<T>((T)this, null, null));
                        }
                    );

                }
            );
        }
#endregion

#region Synchronous Saving

        /// <summary>
        /// Gets or sets the CTX.
        /// </summary>
        /// <value>The CTX.</value>
        [System.ComponentModel.Browsable(false)]
        internal DaLinqDataContext Ctx { get { return this._Ctx; } set { this._Ctx = value; } }

        /// <summary>
        /// Saves the specified CTX.
        /// </summary>
        /// <param name="ctx">The CTX.</param>
        /// <returns></returns>
        internal T Save(DaLinqDataContext ctx)
        {
            // The context is stored before saving so that Save passes it to every dirty child and
            // all child saves share it.
            this._Ctx = ctx;
            return this.Save();
        }

        /// <summary>
        /// Saves this instance.
        /// </summary>
        /// <returns></returns>
        public override T Save()
        {
            // Handle Deleted children first
            foreach (C child in this.DeletedList)
            {
                bool needToDelete = child.IsDeleted && !child.IsNew;
                if (needToDelete)
                {
                    // On the server the child deletes itself through this list's context, so the
                    // delete shares that context with the saves. Elsewhere each delete is its own
                    // data portal call.
                    if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                    {
                        // Override with the ctx transactional
                        child.Ctx = Ctx;
                        child.Delete();
                    }
                    else
                    {
                        DataPortal.Delete<C>(child);
                    }
                }
            }


            // Handle Added/Update
            foreach (C child in this)
            {
                if (child.IsDirty)
                {
                    // _Ctx is null unless Save(ctx) or the Ctx setter supplied a context.
                    child.Save(_Ctx);
                }
            }
            // Because the list is cleared only after both loops, an exception partway through
            // leaves DeletedList intact.
            this.DeletedList.Clear();
            return (T)this;
        }
#endregion
    }

}
