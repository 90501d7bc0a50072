/*
 * Loads, creates, saves and deletes one tagInterHoryzontalny row, identified by the pair TableId
 * and Id and carrying one Tagi string, as a CSLA business object built on BOBase. Each static
 * factory first checks whether it already runs on the server. If so, it calls the DataPortal_*
 * methods in-process, optionally with a DaLinqDataContext the caller passes in. Otherwise it goes
 * through Csla.DataPortal. Afterwards it sets the New/Old, clean and child flags. The DataPortal_*
 * methods use the context attached through Ctx when there is one, and otherwise open a fresh one
 * per call. Save and the refetch paths copy returned values back into the calling instance with
 * Fetch, so references the caller already holds stay current.
 */
using System;
using System.Linq;
using Csla;
using Csla.Core.FieldManager;
using Csla.Serialization;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Schema;
namespace SELTENIX.ERP.Tag.BO
{
    /// <summary>
    /// tagInterHoryzontalny
    /// </summary>
    [Serializable]
    public partial class tagInterHoryzontalny : BOBase<tagInterHoryzontalny>, IBusinessElement, IUid, IFieldsProvider, ItagInterHoryzontalny
    {
        /// <summary>
        /// Exposes the CSLA field manager that holds the TableId, Id and Tagi values registered
        /// further down.
        /// </summary>
        public FieldDataManager GetFields()
        {
            return base.FieldManager;
        }

        /// <summary>
        /// Marks this object as Child
        /// </summary>
        public void MarkAsChild()
        {
            // Makes the CSLA MarkAsChild callable from outside the class; once flagged, the object
            // is sent by Save_Generated through DataPortal.Update instead of base.Save.
            base.MarkAsChild();
        }

        /// <summary>
        /// Check if this object is <see cref="T:SELTENIX.ERP.Tag.BO.tagInterHoryzontalny" /> as child.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public new bool IsChild
        {
            // Save_Generated reads this flag to choose between base.Save and DataPortal.Update.
            get { return base.IsChild; }
        }

        /// <summary>
        /// Browsable(false) keeps the property out of designers and property grids. Each read
        /// returns a newly built PrimaryKeysCriteria from GetIdValue, carrying the current TableId
        /// and Id.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public Object Uid
        {
            get { return GetIdValue(); }
        }

        public string LookupText
        {
            get
            {
                string o = "";
                bool iterator = false;
                return o;
            }
        }

        /// <summary>
        /// Deletes this object
        /// </summary>
        public void DeleteEntity()
        {
            // Runs the static Delete, which removes the row at once by TableId and Id rather than
            // only marking the object deleted. On the server that is DataPortal_DeleteSelf;
            // elsewhere it is Csla.DataPortal.Delete with this object as criteria.
            Delete(this);
        }

        /// <summary>
        /// Saves this object.
        /// </summary>
        /// <returns>Saved object.</returns>
        public IBusinessElement SaveEntity()
        {
            // Goes through the overridden Save, so this instance also receives the saved values;
            // the IBusinessElement returned is the object Save returned.
            return Save();
        }

        /// <summary>
        /// Creates clone of this object
        /// </summary>
        /// <returns>Cloned an object.</returns>
        public IBusinessElement CloneEntity()
        {
            // base.Clone from CSLA produces a deep copy of the object; the copy is returned typed
            // as IBusinessElement.
            return base.Clone();
        }

        /// <summary>
        /// Fetches object and reads data from database.
        /// </summary>
        public void ReFetchEntity()
        {
            // Reloads by the current TableId and Id and copies the stored values into this
            // instance. If the row no longer exists, the Single lookup in
            // DataPortal_Fetch_Generated throws.
            Fetch();
        }

        /// <summary>
        /// Check validity of this entity.
        /// </summary>
        /// <returns>Is valid?.</returns>
        public bool IsEntityValid()
        {
            // Reflects the current validation results, such as the LongRequired rule on Id added
            // in AddBusinessRules.
            return IsValid;
        }

        /// <summary>
        /// Check if this entity is savable.
        /// </summary>
        /// <returns>Is savable?.</returns>
        public bool IsEntitySavable()
        {
            // Returns true for every instance, regardless of IsValid or IsDirty.
            return true;
        }

        /// <summary>
        /// Check if this entity is dirty (modified).
        /// </summary>
        /// <returns>Is dirty?.</returns>
        public bool IsEntityDirty()
        {
            // IsDirty is false right after New, Get or Fetch, because those paths call MarkClean
            // or MarkOld. It turns true once a SetProperty call changes a value.
            return IsDirty;
        }

        /// <summary>
        /// Saves this object asynchronously.
        /// </summary>
        public void BeginSave(EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            // Adapts an IBusinessElement handler to the typed BeginSave below. The delegate
            // rewraps Object, Error and UserState unchanged, so an object that is not dirty still
            // reaches the handler at once without a data portal trip.
            BeginSave(
                delegate(System.Object o, DataPortalResult<tagInterHoryzontalny> r) { handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState)); });
        }

        /// <summary>
        /// Fetches object and reads data from database asynchronously.
        /// </summary>
        public void BeginReFetchEntity(EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            // Same adaptation for the instance BeginFetch, which reloads by TableId and Id and
            // copies the result into this instance before the wrapped handler runs.
            BeginFetch(
                delegate(System.Object o, DataPortalResult<tagInterHoryzontalny> r) { handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState)); });
        }

        /// <summary>
        /// Allows to work with this entity as with <see cref="ItagInterHoryzontalny"/>
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public ItagInterHoryzontalny IBusiness
        {
            // Returns this very instance typed as ItagInterHoryzontalny.
            get { return this; }
        }

        #region Factory Methods

        /// <summary>
        /// Factory method. Creates a new <see cref="tagInterHoryzontalny"/> object.
        /// </summary>
        /// <returns>A reference to the created <see cref="tagInterHoryzontalny"/> object.</returns>
        public static tagInterHoryzontalny New()
        {
            // On the server, the object is built and DataPortal_Create runs in-process, which
            // checks the rules; elsewhere, Csla.DataPortal.Create does the same through the
            // portal. MarkClean then leaves an object that is new but not dirty, so the typed
            // BeginSave hands it back unsent until a property changes.
            tagInterHoryzontalny ret = null;
            if (ret != null) return ret;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                ret = new tagInterHoryzontalny();
                ret.DataPortal_Create();
            }
            else
                ret = Csla.DataPortal.Create<tagInterHoryzontalny>();
            ret.MarkClean();
            return ret;
        }

        /// <summary>
        /// Same as New, except that on the server the caller's context is set through Ctx before
        /// DataPortal_Create. Later insert, update and delete calls then reuse that context. Off
        /// the server the ctx argument is not used.
        /// </summary>
        internal static tagInterHoryzontalny New(SELTENIX.ERP.Tag.BO.DAL.DaLinqDataContext ctx)
        {
            tagInterHoryzontalny ret = null;
            if (ret != null) return ret;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                ret = new tagInterHoryzontalny();
                ret.Ctx = ctx;
                ret.DataPortal_Create();
            }
            else
                ret = Csla.DataPortal.Create<tagInterHoryzontalny>();
            ret.MarkClean();
            return ret;
        }

        /// <summary>
        /// Factory method. Creates a new <see cref="tagInterHoryzontalny"/> object as a child object.
        /// </summary>
        /// <returns>A reference to the created <see cref="tagInterHoryzontalny"/> object.</returns>
        public static tagInterHoryzontalny NewChild()
        {
            // Like New, plus MarkAsChild, which makes Save_Generated use DataPortal.Update for
            // this object instead of base.Save.
            tagInterHoryzontalny ret = null;
            if (ret != null) return ret;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                ret = new tagInterHoryzontalny();
                ret.DataPortal_Create();
            }
            else
                ret = Csla.DataPortal.Create<tagInterHoryzontalny>();
            ret.MarkAsChild();
            ret.MarkClean();
            return ret;
        }

        /// <summary>
        /// Child creation that attaches the caller's context on the server; the ctx argument is not
        /// used when the data portal path is taken.
        /// </summary>
        internal static tagInterHoryzontalny NewChild(SELTENIX.ERP.Tag.BO.DAL.DaLinqDataContext ctx)
        {
            tagInterHoryzontalny ret = null;
            if (ret != null) return ret;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                ret = new tagInterHoryzontalny();
                ret.Ctx = ctx;
                ret.DataPortal_Create();
            }
            else
                ret = Csla.DataPortal.Create<tagInterHoryzontalny>();
            ret.MarkAsChild();
            ret.MarkClean();
            return ret;
        }

        /// <summary>
        /// Off the server, the criteria goes to DataPortal.Create; on the server, DataPortal_Create
        /// runs without it. Unlike the parameterless NewChild, no MarkClean follows, and the
        /// criteria is stored on the object.
        /// </summary>
        internal static tagInterHoryzontalny NewChild( Csla.CriteriaBase criteria)
        {
            tagInterHoryzontalny ret = null;
            if (ret != null) return ret;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                ret = new tagInterHoryzontalny();
                ret.DataPortal_Create();
            }
            else
                ret = Csla.DataPortal.Create<tagInterHoryzontalny>(criteria);
            ret.MarkAsChild();
            ret.criteria = criteria;
            return ret;
        }

        /// <summary>
        /// Criteria-based child creation with the caller's context attached on the server; as in
        /// the overload above, no MarkClean call follows.
        /// </summary>
        internal static tagInterHoryzontalny NewChild( Csla.CriteriaBase criteria, SELTENIX.ERP.Tag.BO.DAL.DaLinqDataContext ctx)
        {
            tagInterHoryzontalny ret = null;
            if (ret != null) return ret;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                ret = new tagInterHoryzontalny();
                ret.Ctx = ctx;
                ret.DataPortal_Create();
            }
            else
                ret = Csla.DataPortal.Create<tagInterHoryzontalny>(criteria);
            ret.MarkAsChild();
            ret.criteria = criteria;
            return ret;
        }

        /// <summary>
        /// Factory method. Asynchronously creates a new <see cref="tagInterHoryzontalny"/> object.
        /// </summary>
        /// <param name="handlercompleted">An <see cref="EventHandler" /> to call when the
        /// creation operation has completed.</param>
        public static void BeginNew(EventHandler<DataPortalResult<tagInterHoryzontalny>> handlercompleted)
        {
            // The MarkClean handler is subscribed before the caller's handler, and event handlers
            // run in the order added, so the caller already sees a clean object. A failed create
            // leaves result.Object null, which the check skips.
            Csla.DataPortal<tagInterHoryzontalny> dp = new Csla.DataPortal<tagInterHoryzontalny>();
            dp.CreateCompleted += (o, result) =>
            {
                if (result.Object != null)
                    result.Object.MarkClean();
            };
            dp.CreateCompleted += handlercompleted;
            dp.BeginCreate();
        }

        /// <summary>
        /// Factory method. Asynchronously creates a new <see cref="tagInterHoryzontalny"/> object.
        /// </summary>
        /// <param name="handlercompleted">An <see cref="EventHandler" /> to call when the
        /// creation operation has completed.</param>
        public static void BeginNewChild(EventHandler<DataPortalResult<tagInterHoryzontalny>> handlercompleted)
        {
            // The first handler only marks the result as a child; unlike the synchronous NewChild,
            // it does not call MarkClean.
            Csla.DataPortal<tagInterHoryzontalny> dp = new Csla.DataPortal<tagInterHoryzontalny>();
            dp.CreateCompleted += (o, result) =>
            {
                if (result.Object != null)
                    result.Object.MarkAsChild();
            };
            dp.CreateCompleted += handlercompleted;
            dp.BeginCreate();
        }

        /// <summary>
        /// Factory method. Asynchronously creates a new <see cref="tagInterHoryzontalny"/> object.
        /// </summary>
        /// <param name="handlercompleted">An <see cref="EventHandler" /> to call when the
        /// creation operation has completed.</param>
        public static void BeginNewChild( Csla.CriteriaBase criteria,
            EventHandler<DataPortalResult<tagInterHoryzontalny>> handlercompleted)
        {
            // Same as BeginNewChild, except that the criteria is forwarded to BeginCreate.
            Csla.DataPortal<tagInterHoryzontalny> dp = new Csla.DataPortal<tagInterHoryzontalny>();
            dp.CreateCompleted += (o, result) =>
            {
                if (result.Object != null)
                    result.Object.MarkAsChild();
            };
            dp.CreateCompleted += handlercompleted;
            dp.BeginCreate(criteria);
        }

        /// <summary>
        /// Factory method. Loads a <see cref="tagInterHoryzontalny"/> object, based on given criteria.
        /// </summary>
        /// <returns>A reference to the created <see cref="tagInterHoryzontalny"/> object.</returns>
        internal static tagInterHoryzontalny Get( Csla.CriteriaBase criteria)
        {
            // On the server, a PrimaryKeysCriteria is cast so the typed DataPortal_Fetch runs the
            // keyed Single lookup; any other criteria goes to DataPortal_Fetch as given. The
            // criteria is kept on the object, and MarkOld makes a later Save update the row rather
            // than insert it.
            tagInterHoryzontalny ret = null;
            if (ret != null) return ret;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                ret = new tagInterHoryzontalny();
                if (criteria is PrimaryKeysCriteria)
                    ret.DataPortal_Fetch((PrimaryKeysCriteria)criteria);
                else
                    ret.DataPortal_Fetch(criteria);
            }
            else
                ret = Csla.DataPortal.Fetch<tagInterHoryzontalny>(criteria);
            ret.criteria = criteria;
            ret.MarkOld();
            return ret;
        }

        /// <summary>
        /// Keyed or criteria-based load with the caller's context attached before the fetch, so the
        /// lookup runs in that context instead of a new one.
        /// </summary>
        internal static tagInterHoryzontalny Get( Csla.CriteriaBase criteria, SELTENIX.ERP.Tag.BO.DAL.DaLinqDataContext ctx)
        {
            tagInterHoryzontalny ret = null;
            if (ret != null) return ret;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                ret = new tagInterHoryzontalny();
                ret.Ctx = ctx;
                if (criteria is PrimaryKeysCriteria)
                    ret.DataPortal_Fetch((PrimaryKeysCriteria)criteria);
                else
                    ret.DataPortal_Fetch(criteria);
            }
            else
                ret = Csla.DataPortal.Fetch<tagInterHoryzontalny>(criteria);
            ret.criteria = criteria;
            ret.MarkOld();
            return ret;
        }

        /// <summary>
        /// Factory method. Loads a <see cref="tagInterHoryzontalny"/> object, based on given criteria.
        /// </summary>
        /// <returns>A reference to the created <see cref="tagInterHoryzontalny"/> object.</returns>
        internal static tagInterHoryzontalny GetChild( Csla.CriteriaBase criteria)
        {
            // As Get, but MarkAsChild is applied first, so the loaded object is saved through
            // DataPortal.Update.
            tagInterHoryzontalny ret = null;
            if (ret != null) return ret;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                ret = new tagInterHoryzontalny();
                if (criteria is PrimaryKeysCriteria)
                    ret.DataPortal_Fetch((PrimaryKeysCriteria)criteria);
                else
                    ret.DataPortal_Fetch(criteria);
            }
            else
                ret = Csla.DataPortal.Fetch<tagInterHoryzontalny>(criteria);
            ret.MarkAsChild();
            ret.criteria = criteria;
            ret.MarkOld();
            return ret;
        }

        /// <summary>
        /// Child load that uses the caller's context on the server.
        /// </summary>
        internal static tagInterHoryzontalny GetChild( Csla.CriteriaBase criteria, SELTENIX.ERP.Tag.BO.DAL.DaLinqDataContext ctx)
        {
            tagInterHoryzontalny ret = null;
            if (ret != null) return ret;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                ret = new tagInterHoryzontalny();
                ret.Ctx = ctx;
                if (criteria is PrimaryKeysCriteria)
                    ret.DataPortal_Fetch((PrimaryKeysCriteria)criteria);
                else
                    ret.DataPortal_Fetch(criteria);
            }
            else
                ret = Csla.DataPortal.Fetch<tagInterHoryzontalny>(criteria);
            ret.MarkAsChild();
            ret.criteria = criteria;
            ret.MarkOld();
            return ret;
        }

        /// <summary>
        /// Loads the single row matched by the SQL where-clause text in the criteria (see
        /// DataPortal_Fetch_SqlQueryCriteria_Generated). Because the query ends in Single, it
        /// throws when zero rows or more than one row match.
        /// </summary>
        public static tagInterHoryzontalny Get( SqlQueryCriteria criteria)
        {
            tagInterHoryzontalny ret = null;
            if (ret != null) return ret;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                ret = new tagInterHoryzontalny();
                ret.DataPortal_Fetch(criteria);
            }
            else
                ret = Csla.DataPortal.Fetch<tagInterHoryzontalny>(criteria);
            ret.criteria = criteria;
            ret.MarkOld();
            return ret;
        }

        /// <summary>
        /// The context is set on the object, but the SQL fetch path opens its own DaLinqDataContext
        /// regardless, so ctx only takes part in later insert, update and delete calls.
        /// </summary>
        internal static tagInterHoryzontalny Get( SqlQueryCriteria criteria, SELTENIX.ERP.Tag.BO.DAL.DaLinqDataContext ctx)
        {
            tagInterHoryzontalny ret = null;
            if (ret != null) return ret;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                ret = new tagInterHoryzontalny();
                ret.Ctx = ctx;
                ret.DataPortal_Fetch(criteria);
            }
            else
                ret = Csla.DataPortal.Fetch<tagInterHoryzontalny>(criteria);
            ret.criteria = criteria;
            ret.MarkOld();
            return ret;
        }

        #endregion

        #region Delete Methods

        /// <summary>
        /// Factory method. Deletes a <see cref="tagInterHoryzontalny"/> object, based on given parameters.
        /// </summary>
        public static void Delete(tagInterHoryzontalny item)
        {
            bool iterator = false;
            if (iterator) return;
            // On the server, the item deletes itself by its TableId and Id. Elsewhere, the whole
            // item is sent as the delete criteria, which fits the private DataPortal_Delete
            // overload that takes a tagInterHoryzontalny and calls DataPortal_DeleteSelf on it.
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                item.DataPortal_DeleteSelf();
            }
            else
            {
                Csla.DataPortal.Delete<tagInterHoryzontalny>(item);
            }
        }

        internal static void Delete(tagInterHoryzontalny item, SELTENIX.ERP.Tag.BO.DAL.DaLinqDataContext ctx)
        {
            bool iterator = false;
            if (iterator) return;
            // Attaches the caller's context so the delete uses it; off the server the ctx argument
            // is not used.
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                item.Ctx = ctx;
                item.DataPortal_DeleteSelf();
            }
            else
            {
                Csla.DataPortal.Delete<tagInterHoryzontalny>(item);
            }
        }

        internal static void Delete(Csla.CriteriaBase criteria)
        {
            bool iterator = false;
            if (iterator) return;
            // Deletes without loading the row. A blank object receives only the keys from a
            // PrimaryKeysCriteria in DataPortal_Delete, and the keys are all
            // DataPortal_DeleteSelf_Generated reads. Example: criteria (3, 42) loads TableId 3 and
            // Id 42, and that row is deleted.
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                tagInterHoryzontalny obj = new tagInterHoryzontalny();
                if (criteria is PrimaryKeysCriteria)
                    obj.DataPortal_Delete((PrimaryKeysCriteria)criteria);
                else
                    obj.DataPortal_Delete(criteria);
            }
            else
            {
                Csla.DataPortal.Delete<tagInterHoryzontalny>(criteria);
            }
        }

        internal static void Delete(Csla.CriteriaBase criteria, SELTENIX.ERP.Tag.BO.DAL.DaLinqDataContext ctx)
        {
            bool iterator = false;
            if (iterator) return;
            // Same keyed delete, with the caller's context placed on the blank object first.
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                tagInterHoryzontalny obj = new tagInterHoryzontalny();
                obj.Ctx = ctx;
                if (criteria is PrimaryKeysCriteria)
                    obj.DataPortal_Delete((PrimaryKeysCriteria)criteria);
                else
                    obj.DataPortal_Delete(criteria);
            }
            else
            {
                Csla.DataPortal.Delete<tagInterHoryzontalny>(criteria);
            }
        }


        #endregion

        #region Save Override

        /// <summary>
        /// Saves through Save_Generated, then copies the returned object's values into this
        /// instance with Fetch, which also calls MarkOld. On the server Save_Generated returns
        /// this, so the copy changes no field and only clears the New and dirty state. Off the
        /// server, this instance picks up what the data portal returned.
        /// </summary>
        public override tagInterHoryzontalny Save()
        {
            tagInterHoryzontalny ret = null;
            bool iterator = false;
            if (!iterator)
                ret = Save_Generated();
            Fetch(ret);
            return ret;
        }

        #endregion

        /// <summary>
        /// Saves this object (generated).
        /// </summary>
        public tagInterHoryzontalny Save_Generated()
        {
            // IsNew chooses the operation. Objects from New or NewChild are still new and get
            // DataPortal_Insert; anything that has gone through MarkOld (Get, Fetch, an earlier
            // Save) gets DataPortal_Update.
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                if (base.IsNew)
                    DataPortal_Insert();
                else DataPortal_Update();
                return this;
            }
            else
            {
                tagInterHoryzontalny ret = null;
                // Non-child objects go through base.Save with its CSLA checks. Child objects are
                // sent straight to DataPortal.Update, because CSLA does not let a child object
                // save itself.
                if (!IsChild)
                {
                    ret = base.Save();
                }
                else
                {
                    ret = Csla.DataPortal.Update<tagInterHoryzontalny>(this);
                }
                return ret;
            }
        }

        #region Delete Instance Override

        /// <summary>
        /// Replaces the CSLA mark-for-deletion behaviour: calling Delete removes the row at once
        /// through Delete_Generated instead of waiting for a Save.
        /// </summary>
        public override void Delete()
        {
            bool iterator = false;
            if (!iterator)
                Delete_Generated();
        }

        #endregion

        /// <summary>
        /// Deletes instance of this object (generated).
        /// </summary>
        public void Delete_Generated()
        {
            // On the server, DataPortal_DeleteSelf runs in-process; elsewhere, this object is
            // handed to Csla.DataPortal.Delete as its criteria.
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                DataPortal_DeleteSelf();
            }
            else
            {
                Csla.DataPortal.Delete<tagInterHoryzontalny>(this);
            }
        }

        #region GetById Methods

        /// <summary>
        /// Wraps the two keys in a PrimaryKeysCriteria; unlike Get(criteria), it does not store a
        /// criteria on the object. Example: Get(7, 100) loads the row with TableId 7 and Id 100, or
        /// throws if there is none.
        /// </summary>
        public static tagInterHoryzontalny Get(long tableid, long id)
        {
            tagInterHoryzontalny ret = null;
            bool iterator = false;
            if (ret != null) return ret;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                ret = new tagInterHoryzontalny();
                ret.DataPortal_Fetch(new PrimaryKeysCriteria(tableid, id));
            }
            else
            {
                ret = Csla.DataPortal.Fetch<tagInterHoryzontalny>(new PrimaryKeysCriteria(tableid, id));
            }
            ret.MarkOld();
            return ret;
        }

        /// <summary>
        /// Keyed load that uses the caller's context on the server.
        /// </summary>
        internal static tagInterHoryzontalny Get(long tableid, long id, SELTENIX.ERP.Tag.BO.DAL.DaLinqDataContext ctx)
        {
            tagInterHoryzontalny ret = null;
            bool iterator = false;
            if (ret != null) return ret;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                ret = new tagInterHoryzontalny();
                ret.Ctx = ctx;
                ret.DataPortal_Fetch(new PrimaryKeysCriteria(tableid, id));
            }
            else
            {
                ret = Csla.DataPortal.Fetch<tagInterHoryzontalny>(new PrimaryKeysCriteria(tableid, id));
            }
            ret.MarkOld();
            return ret;
        }

        /// <summary>
        /// Keyed child load: MarkOld, then MarkAsChild, so a later save updates the row through
        /// DataPortal.Update.
        /// </summary>
        public static tagInterHoryzontalny GetChild(long tableid, long id)
        {
            tagInterHoryzontalny ret = null;
            bool iterator = false;
            if (ret != null) return ret;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                ret = new tagInterHoryzontalny();
                ret.DataPortal_Fetch(new PrimaryKeysCriteria(tableid, id));
            }
            else
            {
                ret = Csla.DataPortal.Fetch<tagInterHoryzontalny>(new PrimaryKeysCriteria(tableid, id));
            }
            ret.MarkOld();
            ret.MarkAsChild();
            return ret;
        }

        /// <summary>
        /// Keyed child load that shares the caller's context on the server.
        /// </summary>
        internal static tagInterHoryzontalny GetChild(long tableid, long id, SELTENIX.ERP.Tag.BO.DAL.DaLinqDataContext ctx)
        {
            tagInterHoryzontalny ret = null;
            bool iterator = false;
            if (ret != null) return ret;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                ret = new tagInterHoryzontalny();
                ret.Ctx = ctx;
                ret.DataPortal_Fetch(new PrimaryKeysCriteria(tableid, id));
            }
            else
            {
                ret = Csla.DataPortal.Fetch<tagInterHoryzontalny>(new PrimaryKeysCriteria(tableid, id));
            }
            ret.MarkOld();
            ret.MarkAsChild();
            return ret;
        }

        #endregion

        #region Refreshing Methods

        public void Fetch()
        {
            // Get builds a separate object for the current keys, and Fetch copies only the
            // differing fields into this instance. References held elsewhere stay valid, and
            // unchanged fields raise no change notifications.
            tagInterHoryzontalny ret = Get(new PrimaryKeysCriteria(TableId, Id));
            Fetch(ret);
        }


        #endregion

        #region Generated Factory Methods

        /// <summary>
        /// Factory method. Loads a <see cref="tagInterHoryzontalny"/> object from the given data entity.
        /// </summary>
        /// <param name="data">The data entity to use.</param>
        /// <returns>A reference to the fetched <see cref="tagInterHoryzontalny"/> object.</returns>
        internal static tagInterHoryzontalny Get(SELTENIX.ERP.Tag.BO.DAL.tagInterHoryzontalny data)
        {
            // Wraps a DAL row that is already loaded, so no query runs and no data portal is
            // involved. LoadProperty copies the values without notifications, and MarkOld makes a
            // later save an update.
            tagInterHoryzontalny obj = new tagInterHoryzontalny();
            obj.DataPortal_Fetch(data);
            obj.MarkOld();
            return obj;
        }

        /// <summary>
        /// Factory method. Loads a <see cref="tagInterHoryzontalny"/> object from the given data entity
        ///  using external context <param name="ctx"></param>.
        /// </summary>
        /// <param name="data">The data entity to use.</param>
        /// <returns>A reference to the fetched <see cref="tagInterHoryzontalny"/> object.</returns>
        internal static tagInterHoryzontalny Get(SELTENIX.ERP.Tag.BO.DAL.tagInterHoryzontalny data, SELTENIX.ERP.Tag.BO.DAL.DaLinqDataContext ctx)
        {
            // As above, but the caller's context stays on the object for later save or delete
            // calls.
            tagInterHoryzontalny obj = new tagInterHoryzontalny();
            obj.Ctx = ctx;
            obj.DataPortal_Fetch(data);
            obj.MarkOld();
            return obj;
        }

        /// <summary>
        /// Factory method. Loads a <see cref="tagInterHoryzontalny"/> object from the given data entity
        ///  as a child.
        /// </summary>
        /// <param name="data">The data entity to use.</param>
        /// <returns>A reference to the fetched <see cref="tagInterHoryzontalny"/> object.</returns>
        internal static tagInterHoryzontalny GetChild(SELTENIX.ERP.Tag.BO.DAL.tagInterHoryzontalny data)
        {
            // Wraps an already loaded DAL row as a child object that is old and not new.
            tagInterHoryzontalny obj = new tagInterHoryzontalny();
            obj.DataPortal_Fetch(data);
            obj.MarkAsChild();
            obj.MarkOld();
            return obj;
        }

        /// <summary>
        /// Factory method. Loads a <see cref="tagInterHoryzontalny"/> object from the given data entity
        ///  as a child using external context<param name="ctx"></param>.
        /// </summary>
        /// <param name="data">The data entity to use.</param>
        /// <returns>A reference to the fetched <see cref="tagInterHoryzontalny"/> object.</returns>
        internal static tagInterHoryzontalny GetChild(SELTENIX.ERP.Tag.BO.DAL.tagInterHoryzontalny data, SELTENIX.ERP.Tag.BO.DAL.DaLinqDataContext ctx)
        {
            // Child wrapper that also keeps the caller's context on the object.
            tagInterHoryzontalny obj = new tagInterHoryzontalny();
            obj.Ctx = ctx;
            obj.DataPortal_Fetch(data);
            obj.MarkAsChild();
            obj.MarkOld();
            return obj;
        }

        #endregion

        #region Constructor

        private tagInterHoryzontalny()
        { /* Force use of Factory Methods */
        }

        #endregion


        /// <summary>
        /// Saves this object asynchronously and re-fetches it after the update.
        /// </summary>
        /// <param name="handlercompleted">Method to execute after operation was completed.</param>
        public void BeginSave(EventHandler<DataPortalResult<tagInterHoryzontalny>> handlercompleted)
        {
            bool iterator = false;
            if (iterator) return;
            // A clean object goes straight back to the handler with no error and nothing is sent.
            // This includes a newly created object that was never edited, since New calls
            // MarkClean.
            if (!this.IsDirty)
            {
                handlercompleted(this, new DataPortalResult<tagInterHoryzontalny>(this, null, null));
            }
            else
            {
                // When Validate returns false, the method returns without starting an update.
                if (!Validate(handlercompleted)) return;
                Csla.DataPortal<tagInterHoryzontalny> dp = new Csla.DataPortal<tagInterHoryzontalny>();
                // Subscribed before the caller's handler, so by the time the caller's handler runs
                // this instance has been refreshed from the saved object and marked old by Fetch.
                // A failed update leaves a.Object null and this instance as it was.
                dp.UpdateCompleted += (o, a) =>
                {
                    if (a.Object != null)
                    {
                        Fetch(a.Object);
                    }
                };
                dp.UpdateCompleted += handlercompleted;
                dp.BeginUpdate(this);
            }
        }

        #region Async Factory Methods



        public static void BeginGet(Csla.CriteriaBase criteria,
            EventHandler<DataPortalResult<tagInterHoryzontalny>> handlercompleted)
        {
            // The MarkOld handler runs before the caller's handler, so the loaded object counts as
            // existing and a later save updates it.
            Csla.DataPortal<tagInterHoryzontalny> dp = new Csla.DataPortal<tagInterHoryzontalny>(); dp.FetchCompleted += (o, r) =>
            { if (r.Object != null) r.Object.MarkOld(); };
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }

        public static void BeginGet(SqlQueryCriteria criteria,
            EventHandler<DataPortalResult<tagInterHoryzontalny>> handlercompleted)
        {
            // Same as above for SQL criteria; the result is marked old before the caller's handler
            // runs.
            Csla.DataPortal<tagInterHoryzontalny> dp = new Csla.DataPortal<tagInterHoryzontalny>(); dp.FetchCompleted += (o, r) =>
            { if (r.Object != null) r.Object.MarkOld(); };
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }

        public static void BeginDelete(tagInterHoryzontalny item,
            EventHandler<DataPortalResult<tagInterHoryzontalny>> handlercompleted)
        {
            // The item itself is the criteria. No handler of its own is attached, so the caller
            // receives the data portal result as is.
            Csla.DataPortal.BeginDelete<tagInterHoryzontalny>(item, handlercompleted);
        }

        public static void BeginDelete(long tableid, long id,
            EventHandler<DataPortalResult<tagInterHoryzontalny>> handlercompleted)
        {
            // Deletes by key without loading the row first. The keys travel in a
            // PrimaryKeysCriteria, which DataPortal_Delete copies onto a blank object before
            // DataPortal_DeleteSelf.
            Csla.DataPortal<tagInterHoryzontalny> dp = new Csla.DataPortal<tagInterHoryzontalny>();
            dp.DeleteCompleted += handlercompleted;
            dp.BeginDelete(new PrimaryKeysCriteria(tableid, id));
        }

        /// <summary>
        /// Factory method. Asynchronously loads a <see cref="tagInterHoryzontalny"/> object as a child.
        /// </summary>
        /// <param name="handlercompleted">An <see cref="EventHandler" /> to call when the
        /// load operation has completed.</param>
        public static void BeginGetChild(Csla.CriteriaBase criteria, EventHandler<DataPortalResult<tagInterHoryzontalny>> handlercompleted)
        {
            // Only MarkOld is applied before the caller's handler runs.
            Csla.DataPortal<tagInterHoryzontalny> dp = new Csla.DataPortal<tagInterHoryzontalny>(); dp.FetchCompleted += (o, r) =>
            { if (r.Object != null) r.Object.MarkOld(); };
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }

        /// <summary>
        /// Factory method. Asynchronously loads a <see cref="tagInterHoryzontalny"/> object.
        /// </summary>
        /// <param name="handlercompleted">An <see cref="EventHandler" /> to call when the
        /// load operation has completed.</param>
        public static void BeginGet(long tableid, long id, EventHandler<DataPortalResult<tagInterHoryzontalny>> handlercompleted)
        {
            // Asynchronous keyed load. The keys go in a PrimaryKeysCriteria, and the result is
            // marked old before the caller's handler runs.
            Csla.DataPortal<tagInterHoryzontalny> dp = new Csla.DataPortal<tagInterHoryzontalny>(); dp.FetchCompleted += (o, r) =>
            { if (r.Object != null) r.Object.MarkOld(); };
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(new PrimaryKeysCriteria(tableid, id));
        }

        public static void BeginGetChild(long tableid, long id, EventHandler<DataPortalResult<tagInterHoryzontalny>> handlercompleted)
        {
            // Marks the result as a child and as old before the caller's handler runs, in line
            // with the synchronous GetChild(long, long).
            Csla.DataPortal<tagInterHoryzontalny> dp = new Csla.DataPortal<tagInterHoryzontalny>(); dp.FetchCompleted += (o, r) =>
            {
                if (r.Object != null)
                {
                    r.Object.MarkAsChild(); r.Object.MarkOld();
                }
            };
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(new PrimaryKeysCriteria(tableid, id));
        }

        /// <summary>
        /// Refreshes this instance in place. The first handler copies the loaded values in through
        /// Fetch; the caller's handler then receives the separately loaded object.
        /// </summary>
        public void BeginFetch(EventHandler<DataPortalResult<tagInterHoryzontalny>> handlercompleted)
        {
            Csla.DataPortal<tagInterHoryzontalny> dp = new Csla.DataPortal<tagInterHoryzontalny>();
            dp.FetchCompleted += (o, r) =>
            {
                if (r.Object != null)
                {
                    Fetch(r.Object);
                }
            }; dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(new PrimaryKeysCriteria(TableId, Id));
        }

        #endregion

        #region Fields Properties

        /// <summary>
        /// First half of the compound key; together with Id it selects the row in every keyed
        /// fetch, update and delete. SetProperty marks the field dirty and raises change
        /// notifications.
        /// </summary>
        public long TableId
        {
            get
            {
                return GetProperty(TableIdProperty);
            }
            set
            {
                SetProperty(TableIdProperty, value);
            }
        }

        /// <summary>
        /// Second half of the key, and the only property with a validation rule (LongRequired).
        /// </summary>
        public long Id
        {
            get
            {
                return GetProperty(IdProperty);
            }
            set
            {
                SetProperty(IdProperty, value);
            }
        }

        /// <summary>
        /// The only non-key value. FetchAsNew copies it, and DataPortal_Update_Generated writes it
        /// together with both keys.
        /// </summary>
        public string Tagi
        {
            get
            {
                return GetProperty(TagiProperty);
            }
            set
            {
                SetProperty(TagiProperty, value);
            }
        }



        #endregion

        #region IDataErrorInfo
        /// <summary>
        /// Registers a property with CSLA and casts the returned info back to
        /// BusinessPropertyInfo&lt;P&gt;, so the static fields below keep that type.
        /// </summary>
        protected static Core.Interfaces.BusinessPropertyInfo<P> RegisterBusinessProperty<P>(
            Type objectType, Core.Interfaces.BusinessPropertyInfo<P> info)
        {
            return (Core.Interfaces.BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
        }


        /// <summary>
        /// Criteria of <see cref="tagInterHoryzontalny"/>
        /// </summary>
        [Serializable]
        public class PrimaryKeysCriteria: Csla.CriteriaBase
        {
            /// <summary>
            /// Holds the compound key used by every keyed fetch and delete and returned by
            /// GetIdValue.
            /// </summary>
            private long _TableId;
            public long TableId
            {
                get { return _TableId; }
                set { _TableId = value; }
            }
            private long _Id;
            public long Id
            {
                get { return _Id; }
                set { _Id = value; }
            }

            public PrimaryKeysCriteria(long tableid, long id) : base (typeof (tagInterHoryzontalny.PrimaryKeysCriteria))
            {
                this.TableId = tableid;
                this.Id = id;
            }
        }

        #endregion

        #region Business Properties and Methods

        /// <summary>
        /// Static fields initialize in declaration order when the type is first used, so all three
        /// properties are registered before any instance reads or writes them.
        /// </summary>
        public static BusinessPropertyInfo<long> TableIdProperty =
            RegisterBusinessProperty<long>(typeof(tagInterHoryzontalny), new BusinessPropertyInfo<long>("TableId"));
        public static BusinessPropertyInfo<long> IdProperty =
            RegisterBusinessProperty<long>(typeof(tagInterHoryzontalny), new BusinessPropertyInfo<long>("Id"));
        public static BusinessPropertyInfo<string> TagiProperty =
            RegisterBusinessProperty<string>(typeof(tagInterHoryzontalny), new BusinessPropertyInfo<string>("Tagi"));

        /// <summary>
        /// Names of the properties of <see cref="tagInterHoryzontalny"/>.
        /// </summary>
        public static class PropertyNames
        {
            /// <summary>
            /// These strings must match the names given to the registrations above;
            /// FetchAsNew_Generated compares against the same Tagi name.
            /// </summary>
            public const string TableId = "TableId";
            public const string Id = "Id";
            public const string Tagi = "Tagi";
        }

        public override string ToString()
        {
            // Shows only TableId, so rows that share a TableId but differ in Id print alike; for
            // example, keys (5, 9) and (5, 12) both give 5.
            return TableId.ToString();
        }

        protected override object GetIdValue()
        {
            // Builds a new PrimaryKeysCriteria from the current keys on each call; Uid and GetId
            // both return this value.
            return new PrimaryKeysCriteria(TableId,Id);
        }

        public object GetId()
        {
            return GetIdValue();
        }

        /// <summary>
        /// Checks if <see cref="tagInterHoryzontalny" /> object of given keys exists.
        /// </summary>
        /// <param name="TableId">The table id of <see cref="tagInterHoryzontalny" /> object.</param>
        /// <param name="Id">The id of <see cref="tagInterHoryzontalny" /> object.</param>
        /// <returns>True if object exists, otherwise false.</returns>
        public static bool Exists(long TableId,long Id)
        {
            // DataPortal.Execute returns the executed command, which can be a different instance
            // once it has crossed the portal, so Exists is read from the returned cmd.
            ExistsCommand cmd = new ExistsCommand(TableId,Id);
            cmd = DataPortal.Execute<ExistsCommand>(cmd);
            return cmd.Exists;
        }

        /// <summary>
        /// Command that will execute query to check if an element exists in table and will
        /// return results to invocation method.
        /// </summary>
        [Serializable]
        public class ExistsCommand : CommandBase
        {
            /// <summary>
            /// Set by DataPortal_Execute; it stays false until the command has run.
            /// </summary>
            public bool Exists;
            public long TableId;
            public long Id;
            public ExistsCommand(long TableId,long Id)
            {
                this.TableId = TableId;
                this.Id = Id;
            }
            protected override void DataPortal_Execute()
            {
                // Opens a context for this check alone and disposes it afterwards. One or more
                // matching rows give true; zero rows give false.
                using (SELTENIX.ERP.Tag.BO.DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    var result = from c in ctx.tagInterHoryzontalnys where c.TableId == TableId&& c.Id == Id select c;
                    Exists = (result.Count() == 0) ? false : true;
                }
            }
        }


        #endregion

        #region Business Rules

        protected override void AddBusinessRules()
        {
            // Only Id gets a rule; TableId and Tagi are not checked here. DataPortal_Create runs
            // CheckRules, so new objects start with this rule already evaluated, and IsEntityValid
            // reports the result.
            ValidationRules.AddRule(
                SELTENIX.ERP.CslaExtensions.Validation.GinaRules.LongRequired, tagInterHoryzontalny.IdProperty);
        }



        #endregion

        #region Generated DataPortal_XYZ

        /// <summary>
        /// Loads properties of <see cref="tagInterHoryzontalny"/> from <param name="data"></param>
        /// raising property change notifications, and marks this object as old.
        /// </summary>
        public void Fetch_Generated_DataPortal( tagInterHoryzontalny data)
        {
            // SetProperty raises change notifications and marks each field dirty; the MarkOld at
            // the end then clears both the dirty state and the New flag.
            base.SetProperty(TableIdProperty, data.TableId);
            base.SetProperty(IdProperty, data.Id);
            base.SetProperty(TagiProperty, data.Tagi);
            this.MarkOld();
        }

        /// <summary>
        /// This override is provided to load object graph in a thread-safe manner without
        /// raising NotifyPropertyChanged events (needed for InvokeGet methods).
        /// </summary>
        public void FetchThreadSafe_Generated( tagInterHoryzontalny data)
        {
            // LoadProperty stores values without change notifications or dirty marking, so nothing
            // bound to the object is notified during the load.
            base.LoadProperty(TableIdProperty, data.TableId);
            base.LoadProperty(IdProperty, data.Id);
            base.LoadProperty(TagiProperty, data.Tagi);
            this.MarkOld();
        }

        /// <summary>
        /// Copies the given non-key properties of <see cref="tagInterHoryzontalny" />
        /// when it is fetched for initializing list.
        /// </summary>
        public void FetchAsNew(tagInterHoryzontalny data, string[] properties)
        {
            bool iterator =false;
            if (!iterator)
                FetchAsNew_Generated(data,properties);
        }

        /// <summary>
        /// Copies the given non-key properties of <see cref="tagInterHoryzontalny" />
        /// when it is fetched for initializing list.
        /// </summary>
        public void FetchAsNew_Generated(tagInterHoryzontalny data, string[] properties)
        {
            // A null list means copy every non-key value; otherwise only listed names are copied.
            // Keys are never copied, so the object keeps its own TableId and Id. Example: a list
            // holding Tagi copies Tagi, while a list holding only TableId copies nothing.
            // SetProperty leaves a copied value dirty.
            if (properties == null || properties.Contains("Tagi"))
                base.SetProperty<string>(TagiProperty, data.Tagi);
        }


        /// <summary>
        /// Loads properties and child properties of <see cref="tagInterHoryzontalny"/> from <param name="data"></param>. 
        /// This override is provided by code generators to fetch object and child values.
        /// </summary>
        public override void Fetch( tagInterHoryzontalny data)
        {
            bool iterator = false;
            if (!iterator) Fetch_Generated(data);
            // MarkOld after the copy leaves the object old and clean, whatever the copy changed,
            // so Save and BeginSave treat it as stored.
            this.MarkOld();
        }

        /// <summary>
        /// Loads properties and child properties of <see cref="tagInterHoryzontalny"/> from <param name="data"></param>.
        /// </summary>
        public void Fetch_Generated( tagInterHoryzontalny data)
        {
            // Each field is written only when it differs, so an identical source raises no
            // notifications. A differing key is overwritten too, which changes the row that later
            // updates and deletes address.
            if (TableId != data.TableId)
                base.SetProperty(TableIdProperty, data.TableId);
            if (Id != data.Id)
                base.SetProperty(IdProperty, data.Id);
            if (Tagi != data.Tagi)
                base.SetProperty(TagiProperty, data.Tagi);
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
            }

        }
        #endregion

        #region ORM mapping

        public static ITable SchemaTableDefinition()
        {
            // Looks up this type's table definition in Schema.Types, which is keyed by Type.
            return SELTENIX.ERP.Tag.BO.Schemas.Schema.Types[typeof(tagInterHoryzontalny)];
        }
        #endregion

        #region Creation, Database Access, and Deletion

        /// <summary>
        /// Initializes a new instance of <see cref="tagInterHoryzontalny"/> object.
        /// </summary>
        protected override void DataPortal_Create()
        {
            bool iterator = false;
            if (iterator) return;
            // Evaluates the validation rules on the fresh object, so IsValid already reflects them
            // before any property is set.
            ValidationRules.CheckRules();
        }


        #region Import supporting routines

        private void DataPortal_Fetch_Generated(PrimaryKeysCriteria criteria)
        {
            // Without an attached context, a new one is opened and disposed after the fetch. With
            // one, the fetch runs in it, and this method does not dispose it.
            if (_Ctx == null)
            {
                using (SELTENIX.ERP.Tag.BO.DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    DataPortal_Fetch_Generated(criteria, ctx);
                }
            }
            else
            {
                DataPortal_Fetch_Generated(criteria, _Ctx);
            }
        }

        internal void DataPortal_Fetch_Generated(PrimaryKeysCriteria criteria, SELTENIX.ERP.Tag.BO.DAL.DaLinqDataContext ctx)
        {
            // Single throws when no row, or more than one row, has the given TableId and Id, so a
            // missing row surfaces as an exception from every keyed load.
            SELTENIX.ERP.Tag.BO.DAL.tagInterHoryzontalny data =
                ctx.tagInterHoryzontalnys.Single<SELTENIX.ERP.Tag.BO.DAL.tagInterHoryzontalny>(
p => 					 p.TableId == criteria.TableId &&  					 p.Id == criteria.Id);
            // Fills the fields without notifications or dirty marking; the calling factories then
            // apply MarkOld.
            base.LoadProperty(TableIdProperty, data.TableId);
            base.LoadProperty(IdProperty, data.Id);
            base.LoadProperty(TagiProperty, data.Tagi);
        }

        /// <summary>
        /// Loads properties and child properties of <see cref="tagInterHoryzontalny"/>.
        /// </summary>
        /// <param name="criteria">The Criteria.</param>
        private void DataPortal_Fetch(PrimaryKeysCriteria criteria)
        {
            bool iterator = false;
            if (!iterator)
                DataPortal_Fetch_Generated(criteria);
        }


        #endregion

        /// <summary>
        /// Inserts a new <see cref="tagInterHoryzontalny"/> object in the database.
        /// </summary>
        protected override void DataPortal_Insert()
        {
            bool iterator = false;
            if (!iterator) DataPortal_Insert_Generated();
        }

        [Csla.Transactional(Csla.TransactionalTypes.TransactionScope)]
        protected void DataPortal_Insert_Generated()
        {
            // Same context rule as the fetch: each insert opens its own context unless one is
            // attached.
            if (_Ctx == null)
            {
                using (SELTENIX.ERP.Tag.BO.DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    DataPortal_Insert_Generated(ctx);
                }
            }
            else
            {
                DataPortal_Insert_Generated(_Ctx);
            }
        }

        internal void DataPortal_Insert_Generated(SELTENIX.ERP.Tag.BO.DAL.DaLinqDataContext ctx)
        {
            // Always inserts, passing TableId, Id and Tagi in that order. The object stops being
            // new only when a caller such as Save runs Fetch or MarkOld afterwards.
            ctx.addtagInterHoryzontalny( 			 base.ReadProperty(TableIdProperty), 			 base.ReadProperty(IdProperty), 			 base.ReadProperty(TagiProperty));
        }

        /// <summary>
        /// Updates in the database all changes made to the <see cref="tagInterHoryzontalny"/>.
        /// </summary>
        protected override void DataPortal_Update()
        {
            bool iterator = false;
            if (!iterator) DataPortal_Update_Generated();
        }

        [Csla.Transactional(Csla.TransactionalTypes.TransactionScope)]
        protected void DataPortal_Update_Generated()
        {
            // Same context rule: each update opens its own context unless one is attached.
            if (_Ctx == null)
            {
                using (SELTENIX.ERP.Tag.BO.DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    DataPortal_Update_Generated(ctx);
                }
            }
            else
            {
                DataPortal_Update_Generated(_Ctx);
            }
        }

        internal void DataPortal_Update_Generated(SELTENIX.ERP.Tag.BO.DAL.DaLinqDataContext ctx)
        {
            // The update call is made only when this object's own fields changed, so a clean
            // object costs no database call.
            if (this.IsSelfDirty)
            {
                ctx.updatetagInterHoryzontalny( 				 base.ReadProperty(TableIdProperty), 				 base.ReadProperty(IdProperty), 				 base.ReadProperty(TagiProperty));
            }
        }

        /// <summary>
        /// Self deletes the <see cref="tagInterHoryzontalny"/> object.
        /// </summary>
        protected override void DataPortal_DeleteSelf()
        {
            bool iterator = false;
            if (!iterator) DataPortal_DeleteSelf_Generated();
        }

        [Csla.Transactional(Csla.TransactionalTypes.TransactionScope)]
        protected void DataPortal_DeleteSelf_Generated()
        {
            // Same context rule: each delete opens its own context unless one is attached.
            if (_Ctx == null)
            {
                using (SELTENIX.ERP.Tag.BO.DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    DataPortal_DeleteSelf_Generated(ctx);
                }
            }
            else
            {
                DataPortal_DeleteSelf_Generated(_Ctx);
            }
        }

        internal void DataPortal_DeleteSelf_Generated(SELTENIX.ERP.Tag.BO.DAL.DaLinqDataContext ctx)
        {
            // Only the two keys are passed, which is why the keyed delete works on a blank object
            // that holds nothing but the keys.
            ctx.deletetagInterHoryzontalny(base.ReadProperty(TableIdProperty), base.ReadProperty(IdProperty));
        }


        private void DataPortal_Delete(tagInterHoryzontalny item)
        {
            // Deletes the passed item, not this instance, so the item's own keys and context are
            // used.
            item.DataPortal_DeleteSelf();
        }

        private void DataPortal_Delete(PrimaryKeysCriteria criteria)
        {
            // The keys must be loaded before DataPortal_DeleteSelf runs, because the delete reads
            // them from this object.
            base.LoadProperty(TableIdProperty, criteria.TableId);
            base.LoadProperty(IdProperty, criteria.Id);
            DataPortal_DeleteSelf();
        }




        private void DataPortal_Fetch(SELTENIX.ERP.Tag.BO.DAL.tagInterHoryzontalny data)
        {
            // Used by Get(data), GetChild(data) and Child_Fetch; copies the DAL row without
            // notifications or dirty marking.
            base.LoadProperty(TableIdProperty, data.TableId);
            base.LoadProperty(IdProperty, data.Id);
            base.LoadProperty(TagiProperty, data.Tagi);
        }

        private void DataPortal_Fetch(SqlQueryCriteria value)
        {
            bool iterator = false;
            if (!iterator) DataPortal_Fetch_SqlQueryCriteria_Generated(value);
        }

        private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value)
        {
            // Stores the SQL criteria on the object, then selects from
            // [dbo].[tagInterHoryzontalny] with value.SqlQuery appended after where; Single
            // requires exactly one matching row. This path always opens its own context and never
            // reads _Ctx.
            criteria = value;
            using (SELTENIX.ERP.Tag.BO.DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                SELTENIX.ERP.Tag.BO.DAL.tagInterHoryzontalny data =
                ctx.ExecuteQuery<SELTENIX.ERP.Tag.BO.DAL.tagInterHoryzontalny>("select * from [dbo].[tagInterHoryzontalny] where " + value.SqlQuery).Single(); base.LoadProperty(TableIdProperty, data.TableId); base.LoadProperty(IdProperty, data.Id); base.LoadProperty(TagiProperty, data.Tagi);
            }
        }

        /// <summary>
        /// Child data portal entry points. Each forwards to its DataPortal_* counterpart, so child
        /// and root objects share one persistence path, including the choice between _Ctx and a
        /// fresh context.
        /// </summary>
        private void Child_Fetch(SELTENIX.ERP.Tag.BO.DAL.tagInterHoryzontalny data) { DataPortal_Fetch(data); }
        private void Child_Insert() { DataPortal_Insert(); }
        private void Child_Update() { DataPortal_Update(); }
        private void Child_DeleteSelf() { DataPortal_DeleteSelf(); }

        private void DataPortal_Create(Csla.CriteriaBase criteria)
        {
        }

        #endregion
    } // class
} // namespace
