/*
 * Defines a permission data-set value entity built on CSLA, with seven persisted fields and a
 * lookup to its parent uprZestawDanych. Static factories create, fetch and delete instances. Each
 * factory either calls the private DataPortal_* methods directly when it already runs on the
 * logical server, or routes through the CSLA DataPortal from a client. Server-side work reuses the
 * shared _Ctx LINQ context when one is attached, or else opens its own context and, for writes,
 * its own TransactionScope. Permission checks run inside that scope, so a refused Create or Update
 * undoes the write. Async Begin* methods and the IBusinessElement members wrap the same paths for
 * UI callers.
 */
using System;
using System.Linq;
using System.Text;
using System.Linq.Expressions;
using System.Data;
using System.Data.SqlClient;
using SELTENIX.Core.Interfaces.Schema;
using SELTENIX.Core.Interfaces;
using SmartAssembly.Attributes;
using Csla;
using Csla.Core;
using Csla.Data;
using SELTENIX.ERP.CslaExtensions.Validation;
using System.Transactions;
using static SELTENIX.Core.Interfaces.Ops;
using SELTENIX.ERP.Uprawnienia.Interfaces;
using SELTENIX.ERP.Uprawnienia.BO.DAL;

namespace SELTENIX.ERP.Uprawnienia.BO
{
	[Serializable]
	public partial class uprWartoscZestawuDanych : BOBase<uprWartoscZestawuDanych>
	{
		#region Descriptors
		/// <summary>
		/// Key of the row. It is read-only through IdWartosci and is only set by loads, so its
		/// value always comes from the database or from an insert result.
		/// </summary>
		public static BusinessPropertyInfo<int> IdWartosciProperty = RegisterBusinessProperty<int>(typeof(uprWartoscZestawuDanych), new BusinessPropertyInfo<int>("IdWartosci"));
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(uprWartoscZestawuDanych), new BusinessPropertyInfo<string>("Nazwa"));
		public static BusinessPropertyInfo<string> WartoscProperty = RegisterBusinessProperty<string>(typeof(uprWartoscZestawuDanych), new BusinessPropertyInfo<string>("Wartosc"));
		public static BusinessPropertyInfo<int> IdZestawuDanychProperty = RegisterBusinessProperty<int>(typeof(uprWartoscZestawuDanych), new BusinessPropertyInfo<int>("IdZestawuDanych"));
		public static BusinessPropertyInfo<string> PermissionPropertyNameProperty = RegisterBusinessProperty<string>(typeof(uprWartoscZestawuDanych), new BusinessPropertyInfo<string>("PermissionPropertyName"));
		public static BusinessPropertyInfo<string> WartoscSqlProperty = RegisterBusinessProperty<string>(typeof(uprWartoscZestawuDanych), new BusinessPropertyInfo<string>("WartoscSql"));
		public static BusinessPropertyInfo<string> GuidsProperty = RegisterBusinessProperty<string>(typeof(uprWartoscZestawuDanych), new BusinessPropertyInfo<string>("Guids"));
        /// <summary>
        /// Lookup to the parent set. It names IdZestawuDanych as its lookup property, tying the
        /// object reference to the foreign key value registered above.
        /// </summary>
        public static BusinessPropertyInfo<uprZestawDanych> uprZestawDanychProperty = RegisterBusinessProperty<uprZestawDanych>(typeof(uprWartoscZestawuDanych), new LookupBusinessPropertyInfo<uprZestawDanych>("uprZestawDanych") { LookupPropertyName = "IdZestawuDanych" });
        #endregion


        #region Validation Rules
        /// <summary>
        /// Message keys for the three validation rules below. Each carries the key used for lookup
        /// plus Polish fallback text, and Localize() is called once when the rules are added.
        /// </summary>
        public static LocalizationKey lkNazwaStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Uprawnienia") { PurposeEnum = LocalizationPurposeEnum.ValidationRule, Key = "uprWartoscZestawuDanych.Nazwa.NieMozePrzekraczac100Znakow", PL = "Długość pola Nazwa nie może przekraczać 100 znaków"};
        public static LocalizationKey lkIdZestawuDanychRequiredRuleKey = new LocalizationKey("SELTENIX.ERP.Uprawnienia") { PurposeEnum = LocalizationPurposeEnum.ValidationRule, Key = "uprWartoscZestawuDanych.IdZestawuDanych.JestWymagane", PL = "Należy podać IdZestawuDanych"};
        public static LocalizationKey lkPermissionPropertyNameStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Uprawnienia") { PurposeEnum = LocalizationPurposeEnum.ValidationRule, Key = "uprWartoscZestawuDanych.PermissionPropertyName.NieMozePrzekraczac50Znakow", PL = "Długość pola PermissionPropertyName nie może przekraczać 50 znaków"};

        /// <summary>
        /// Rules are added per property. Rules are evaluated when DataPortal_Create or
        /// LoadProperties with checkRules calls CheckRules, and CSLA also checks them when a
        /// property is changed through SetProperty.
        /// </summary>
        protected override void AddBusinessRules()
        {
            #region NazwaProperty
            // Nazwa may hold at most 100 characters, matching the limit stated in its message key.
            ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(NazwaProperty, 100, lkNazwaStringMaxLengthRuleKey.Localize()));
            #endregion

            #region IdZestawuDanychProperty

            // IdZestawuDanych must be supplied; the rule is checked from object creation on, so a
            // fresh object is invalid until a set id is assigned.
            ValidationRules.AddRule(GinaRules.IntRequired, new GinaRules.GinaRuleArgs(IdZestawuDanychProperty, lkIdZestawuDanychRequiredRuleKey.Localize()));

            #endregion

            #region PermissionPropertyNameProperty
            // PermissionPropertyName is limited to 50 characters.
            ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(PermissionPropertyNameProperty, 50, lkPermissionPropertyNameStringMaxLengthRuleKey.Localize()));
            #endregion
;
        }

        #endregion

        #region Factory Methods

        /// <summary>
        /// Private so that every instance comes from a factory, which sets the child flag, the
        /// context and the new/old state in the right order.
        /// </summary>
        private uprWartoscZestawuDanych()
        {
        }

        /// <summary>
        /// Creates a root object, runs its rules through DataPortal_Create, then clears the dirty
        /// flag so the untouched new object does not count as changed, while it stays new so Save
        /// inserts it.
        /// </summary>
        public static uprWartoscZestawuDanych New()
        {
            uprWartoscZestawuDanych item = new uprWartoscZestawuDanych();
            item.DataPortal_Create();
            item.MarkClean();
            return item;
        }

        /// <summary>
        /// Same as New() but binds the object to the caller's context before creation, so later
        /// server-side operations reuse that context and its transaction instead of opening their
        /// own.
        /// </summary>
        internal static uprWartoscZestawuDanych New(DaLinqDataContext ctx)
        {
            uprWartoscZestawuDanych item = new uprWartoscZestawuDanych();
            item.Ctx = ctx;
            item.DataPortal_Create();
            item.MarkClean();
            return item;
        }

        /// <summary>
        /// Child variant of New(): MarkAsChild must happen before the object is added to a parent
        /// collection, because child objects are saved through the parent rather than by their own
        /// Save.
        /// </summary>
        public static uprWartoscZestawuDanych NewChild()
        {
            uprWartoscZestawuDanych item = new uprWartoscZestawuDanych();
            item.DataPortal_Create();
            item.MarkAsChild();
            item.MarkClean();
            return item;
        }

        internal static uprWartoscZestawuDanych NewChild(DaLinqDataContext ctx)
        {
            uprWartoscZestawuDanych item = new uprWartoscZestawuDanych();
            item.Ctx = ctx;
            item.DataPortal_Create();
            item.MarkAsChild();
            item.MarkClean();
            return item;
        }

        /// <summary>
        /// Invokes the private DataPortal_Create(CriteriaBase) by name, which does nothing, so no
        /// rules are checked here and no MarkClean is done. The criteria is kept so
        /// DataPortal_Update can later copy IdZestawuDanych from a uprZestawDanychCriteria.
        /// </summary>
        internal static uprWartoscZestawuDanych NewChild(CriteriaBase criteria)
        {
            uprWartoscZestawuDanych item = new uprWartoscZestawuDanych();
            Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Create", criteria);
            item.MarkAsChild();
            item.criteria = criteria;
            return item;
        }

        internal static uprWartoscZestawuDanych NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            uprWartoscZestawuDanych item = new uprWartoscZestawuDanych();
            item.Ctx = ctx;
            Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Create", criteria);
            item.MarkAsChild();
            item.criteria = criteria;
            return item;
        }

        /// <summary>
        /// Async create through the data portal. The object is marked clean before the caller's
        /// handler runs, and a failed create (null Object) is passed to the handler unchanged.
        /// </summary>
        public static void BeginNew(EventHandler<DataPortalResult<uprWartoscZestawuDanych>> handlercompleted)
        {
            var dp = new DataPortal<uprWartoscZestawuDanych>();
            dp.CreateCompleted += (o, e) =>
                {
                    if (e.Object != null)
                    {
                        e.Object.MarkClean();
                    }
                    handlercompleted(o, e);
                };
            dp.BeginCreate();
        }

        /// <summary>
        /// Like BeginNew, but the result is also made a child before the handler sees it.
        /// </summary>
        public static void BeginNewChild(EventHandler<DataPortalResult<uprWartoscZestawuDanych>> handlercompleted)
        {
            var dp = new DataPortal<uprWartoscZestawuDanych>();
            dp.CreateCompleted += (o, e) =>
                {
                    if (e.Object != null)
                    {
                        e.Object.MarkAsChild();
                        e.Object.MarkClean();
                    }
                    handlercompleted(o, e);
                };
            dp.BeginCreate();
        }

        /// <summary>
        /// The criteria is passed to BeginCreate, so the portal picks the criteria overload of
        /// DataPortal_Create.
        /// </summary>
        public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<uprWartoscZestawuDanych>> handlercompleted)
        {
            var dp = new DataPortal<uprWartoscZestawuDanych>();
            dp.CreateCompleted += (o, e) =>
                {
                    if (e.Object != null)
                    {
                        e.Object.MarkAsChild();
                        e.Object.MarkClean();
                    }
                    handlercompleted(o, e);
                };
            dp.BeginCreate(criteria);
        }

        /// <summary>
        /// On the logical server the fetch is invoked by reflection on a new instance, so the
        /// private DataPortal_Fetch overload matching the runtime criteria type runs without a
        /// portal round trip. On a client the portal performs the fetch. Either way the criteria is
        /// stored and the object is marked old so the next save is an update.
        /// </summary>
        internal static uprWartoscZestawuDanych Get(CriteriaBase criteria)
        {
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                uprWartoscZestawuDanych child = new uprWartoscZestawuDanych();
                Csla.Reflection.MethodCaller.CallMethod(child, "DataPortal_Fetch", criteria);
                child.criteria = criteria;
                child.MarkOld();
                return (uprWartoscZestawuDanych)child;
            }
            else
            {
                uprWartoscZestawuDanych child = DataPortal.Fetch<uprWartoscZestawuDanych>(criteria);
                child.criteria = criteria;
                child.MarkOld();
                return (uprWartoscZestawuDanych)child;
            }
        }

        /// <summary>
        /// The context is applied only on the server branch. A client-side fetch goes through the
        /// portal, where the supplied context cannot be used.
        /// </summary>
        internal static uprWartoscZestawuDanych Get(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                uprWartoscZestawuDanych child = new uprWartoscZestawuDanych();
                child.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(child, "DataPortal_Fetch", criteria);
                child.criteria = criteria;
                child.MarkOld();
                return (uprWartoscZestawuDanych)child;
            }
            else
            {
                uprWartoscZestawuDanych child = DataPortal.Fetch<uprWartoscZestawuDanych>(criteria);
                child.criteria = criteria;
                child.MarkOld();
                return (uprWartoscZestawuDanych)child;
            }
        }

        /// <summary>
        /// Marks the fetched object as a child before MarkOld, so it can be saved only through its
        /// parent collection.
        /// </summary>
        internal static uprWartoscZestawuDanych GetChild(CriteriaBase criteria)
        {
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                uprWartoscZestawuDanych child = new uprWartoscZestawuDanych();
                Csla.Reflection.MethodCaller.CallMethod(child, "DataPortal_Fetch", criteria);
                child.MarkAsChild();
                child.criteria = criteria;
                child.MarkOld();
                return (uprWartoscZestawuDanych)child;
            }
            else
            {
                uprWartoscZestawuDanych child = DataPortal.Fetch<uprWartoscZestawuDanych>(criteria);
                child.MarkAsChild();
                child.criteria = criteria;
                child.MarkOld();
                return (uprWartoscZestawuDanych)child;
            }
        }

        internal static uprWartoscZestawuDanych GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                uprWartoscZestawuDanych child = new uprWartoscZestawuDanych();
                child.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(child, "DataPortal_Fetch", criteria);
                child.MarkAsChild();
                child.criteria = criteria;
                child.MarkOld();
                return (uprWartoscZestawuDanych)child;
            }
            else
            {
                uprWartoscZestawuDanych child = DataPortal.Fetch<uprWartoscZestawuDanych>(criteria);
                child.MarkAsChild();
                child.criteria = criteria;
                child.MarkOld();
                return (uprWartoscZestawuDanych)child;
            }
        }

        /// <summary>
        /// Public entry for fetching the first row matching a raw SQL condition. Either branch ends
        /// up in DataPortal_Fetch(SqlQueryCriteria), which always opens its own context.
        /// </summary>
        public static uprWartoscZestawuDanych Get(SqlQueryCriteria criteria)
        {
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                uprWartoscZestawuDanych child = new uprWartoscZestawuDanych();
                Csla.Reflection.MethodCaller.CallMethod(child, "DataPortal_Fetch", criteria);
                child.criteria = criteria;
                child.MarkOld();
                return (uprWartoscZestawuDanych)child;
            }
            else
            {
                uprWartoscZestawuDanych child = DataPortal.Fetch<uprWartoscZestawuDanych>(criteria);
                child.criteria = criteria;
                child.MarkOld();
                return (uprWartoscZestawuDanych)child;
            }
        }

        /// <summary>
        /// The ctx argument is set on the object, but the SqlQueryCriteria fetch it reaches always
        /// creates a fresh context of its own.
        /// </summary>
        internal static uprWartoscZestawuDanych Get(SqlQueryCriteria criteria, DaLinqDataContext ctx)
        {
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                uprWartoscZestawuDanych child = new uprWartoscZestawuDanych();
                child.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(child, "DataPortal_Fetch", criteria);
                child.criteria = criteria;
                child.MarkOld();
                return (uprWartoscZestawuDanych)child;
            }
            else
            {
                uprWartoscZestawuDanych child = DataPortal.Fetch<uprWartoscZestawuDanych>(criteria);
                child.criteria = criteria;
                child.MarkOld();
                return (uprWartoscZestawuDanych)child;
            }
        }

        /// <summary>
        /// Deletes an already loaded object. On the server this is a direct call into
        /// DataPortal_DeleteSelf, which checks the Delete permission first.
        /// </summary>
        public static void Delete(uprWartoscZestawuDanych item)
        {
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item.DataPortal_DeleteSelf();
            }
            else
            {
                DataPortal.Delete<uprWartoscZestawuDanych>(item);
            }
        }

        /// <summary>
        /// The context is attached only when running on the server; the portal path ignores it.
        /// </summary>
        internal static void Delete(uprWartoscZestawuDanych item, DaLinqDataContext ctx)
        {
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item.Ctx = ctx;
                item.DataPortal_DeleteSelf();
            }
            else
            {
                DataPortal.Delete<uprWartoscZestawuDanych>(item);
            }
        }

        /// <summary>
        /// Deletes by criteria. On the server the private DataPortal_Delete overload matching the
        /// criteria type is called on a blank instance; for a SingleCriteria that overload loads
        /// the row by id and then deletes it.
        /// </summary>
        internal static void Delete(CriteriaBase criteria)
        {
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                uprWartoscZestawuDanych child = new uprWartoscZestawuDanych();
                Csla.Reflection.MethodCaller.CallMethod(child, "DataPortal_Delete", criteria);
            }
            else
            {
                DataPortal.Delete<uprWartoscZestawuDanych>(criteria);
            }
        }

        internal static void Delete(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                uprWartoscZestawuDanych child = new uprWartoscZestawuDanych();
                child.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(child, "DataPortal_Delete", criteria);
            }
            else
            {
                DataPortal.Delete<uprWartoscZestawuDanych>(criteria);
            }
        }
        #endregion

        #region Save overrides
        /// <summary>
        /// After the save, the returned object's values, state and WasNew flag are copied back into
        /// this instance through Fetch, so callers holding this reference see the stored values,
        /// for example the IdWartosci assigned on insert.
        /// </summary>
        public override uprWartoscZestawuDanych Save()
        {
            uprWartoscZestawuDanych item = Save_Generated();
            Fetch(item);
            return item;
        }

        #region Save Generated
        /// <summary>
        /// On the server the object saves itself: insert when new, update otherwise, and it returns
        /// this. On a client, roots use the standard CSLA Save, while children go straight to
        /// DataPortal.Update because the standard Save does not accept child objects.
        /// </summary>
        public uprWartoscZestawuDanych Save_Generated()
        {
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                if (IsNew) DataPortal_Insert(); else DataPortal_Update();
                return this;
            }
            else
            {
                uprWartoscZestawuDanych child = default(uprWartoscZestawuDanych);
                if (!IsChild)
                {
                    child = base.Save();
                }
                else
                {
                    child = DataPortal.Update<uprWartoscZestawuDanych>(this);
                }
                return (uprWartoscZestawuDanych)child;
            }
        }
        #endregion

        #endregion

        #region Delete overrides

        /// <summary>
        /// Instance delete, taking the same server or portal choice as the static Delete(item).
        /// </summary>
        public override void Delete()
        {
            Delete_Generated();
        }

        #region Delete Generated
        public void Delete_Generated()
        {
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                DataPortal_DeleteSelf();
            }
            else
            {
                DataPortal.Delete<uprWartoscZestawuDanych>(this);
            }
        }
        #endregion
        #endregion

        #region Get & GetChild
        #region Get By Identity
        /// <summary>
        /// Fetches one object by key. On the server the private fetch is called directly on a new
        /// instance; a missing id surfaces as LocalizationKeyException with lkElementNotFound. The
        /// result is marked old in both branches.
        /// </summary>
        public static uprWartoscZestawuDanych Get(int id)
        {
            uprWartoscZestawuDanych result;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                result = new uprWartoscZestawuDanych();
                result.DataPortal_Fetch(new SingleCriteria<uprWartoscZestawuDanych, int>(id));
            }
            else
            {
                result = DataPortal.Fetch<uprWartoscZestawuDanych>(new SingleCriteria<uprWartoscZestawuDanych, int>(id));
            }
            result.MarkOld();
            return (uprWartoscZestawuDanych)result;
        }

        /// <summary>
        /// Reflection is used here to reach DataPortal_Fetch with the SingleCriteria after the
        /// context is attached, so the fetch reads through the caller's context instead of a new
        /// one.
        /// </summary>
        public static uprWartoscZestawuDanych Get(int id, DaLinqDataContext ctx)
        {
            uprWartoscZestawuDanych result;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                result = new uprWartoscZestawuDanych();
                result.Ctx = ctx;
                var p = new SingleCriteria<uprWartoscZestawuDanych, int>(id);
                Csla.Reflection.MethodCaller.CallMethod(result, "DataPortal_Fetch", p);
            }
            else
            {
                result = DataPortal.Fetch<uprWartoscZestawuDanych>(new SingleCriteria<uprWartoscZestawuDanych, int>(id));
            }
            result.MarkOld();
            return (uprWartoscZestawuDanych)result;
        }

        /// <summary>
        /// Same lookup as Get(int) but the result is marked as a child, for objects added to a
        /// parent collection.
        /// </summary>
        public static uprWartoscZestawuDanych GetChild(int id)
        {
            uprWartoscZestawuDanych result;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                result = new uprWartoscZestawuDanych();
                var p = new SingleCriteria<uprWartoscZestawuDanych, int>(id);
                Csla.Reflection.MethodCaller.CallMethod(result, "DataPortal_Fetch", p);
            }
            else
            {
                result = DataPortal.Fetch<uprWartoscZestawuDanych>(new SingleCriteria<uprWartoscZestawuDanych, int>(id));
            }
            result.MarkAsChild();
            result.MarkOld();
            return (uprWartoscZestawuDanych)result;
        }

        internal static uprWartoscZestawuDanych GetChild(int id, DaLinqDataContext ctx)
        {
            uprWartoscZestawuDanych result;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                result = new uprWartoscZestawuDanych();
                result.Ctx = ctx;
                var p = new SingleCriteria<uprWartoscZestawuDanych, int>(id);
                Csla.Reflection.MethodCaller.CallMethod(result, "DataPortal_Fetch", p);
            }
            else
            {
                result = DataPortal.Fetch<uprWartoscZestawuDanych>(new SingleCriteria<uprWartoscZestawuDanych, int>(id));
            }
            result.MarkAsChild();
            result.MarkOld();
            return (uprWartoscZestawuDanych)result;
        }


        /// <summary>
        /// Reloads this instance from the database using its current IdWartosci. The fresh copy is
        /// merged by Fetch(record), so only values that differ raise property changes and the
        /// object ends up clean.
        /// </summary>
        public void Fetch()
        {
            uprWartoscZestawuDanych record = Get(new SingleCriteria<uprWartoscZestawuDanych, int>(this.IdWartosci));
            Fetch(record);
        }

        #endregion




        #region Get By IuprWartoscZestawuDanychDal
        /// <summary>
        /// Builds an object from a row that is already loaded through the DAL interface, with no
        /// database access, and marks it old.
        /// </summary>
        internal static uprWartoscZestawuDanych Get(IuprWartoscZestawuDanychDal data)
        {
            uprWartoscZestawuDanych item = new uprWartoscZestawuDanych();
            item.DataPortal_Fetch(data);
            item.MarkOld();
            return item;
        }

        internal static uprWartoscZestawuDanych Get(IuprWartoscZestawuDanychDal data, DaLinqDataContext ctx)
        {
            uprWartoscZestawuDanych item = new uprWartoscZestawuDanych();
            item.Ctx = ctx;
            item.DataPortal_Fetch(data);
            item.MarkOld();
            return item;
        }

        internal static uprWartoscZestawuDanych GetChild(IuprWartoscZestawuDanychDal data)
        {
            uprWartoscZestawuDanych item = new uprWartoscZestawuDanych();
            item.DataPortal_Fetch(data);
            item.MarkAsChild();
            item.MarkOld();
            return item;
        }

        internal static uprWartoscZestawuDanych GetChild(IuprWartoscZestawuDanychDal data, DaLinqDataContext ctx)
        {
            uprWartoscZestawuDanych item = new uprWartoscZestawuDanych();
            item.Ctx = ctx;
            item.DataPortal_Fetch(data);
            item.MarkAsChild();
            item.MarkOld();
            return item;
        }
        #endregion

        /// <summary>
        /// Builds an object from the current row of an open reader, for example a joined query that
        /// places this entity's seven columns starting at startindex.
        /// </summary>
        public static uprWartoscZestawuDanych Get(SqlDataReader datareader, int startindex)
        {
            uprWartoscZestawuDanych item = new uprWartoscZestawuDanych();
            item.DataPortal_Fetch(datareader, startindex);
            item.MarkOld();
            return (uprWartoscZestawuDanych)item;
        }

        public static uprWartoscZestawuDanych GetChild(SqlDataReader datareader, int startindex)
        {
            uprWartoscZestawuDanych item = new uprWartoscZestawuDanych();
            item.DataPortal_Fetch(datareader, startindex);
            item.MarkAsChild();
            item.MarkOld();
            return (uprWartoscZestawuDanych)item;
        }

        /// <summary>
        /// Columns are read by position, not by name, in the order of FieldListSqlFormated. With
        /// startindex 7, IdWartosci is read from column 7 and Guids from column 13. String columns
        /// turn DBNull into null, while the two int columns are cast directly, so a DBNull in them
        /// throws.
        /// </summary>
        [DoNotObfuscate]
        private void DataPortal_Fetch(SqlDataReader datareader, int startindex)
        {
            LoadProperty(IdWartosciProperty, (int)datareader[startindex]);
            LoadProperty(NazwaProperty, datareader[1 + startindex] == DBNull.Value ? null : (string)datareader[1 + startindex]);
            LoadProperty(WartoscProperty, datareader[2 + startindex] == DBNull.Value ? null : (string)datareader[2 + startindex]);
            LoadProperty(IdZestawuDanychProperty, (int)datareader[3 + startindex]);
            LoadProperty(PermissionPropertyNameProperty, datareader[4 + startindex] == DBNull.Value ? null : (string)datareader[4 + startindex]);
            LoadProperty(WartoscSqlProperty, datareader[5 + startindex] == DBNull.Value ? null : (string)datareader[5 + startindex]);
            LoadProperty(GuidsProperty, datareader[6 + startindex] == DBNull.Value ? null : (string)datareader[6 + startindex]);
        }
        #endregion

        #region Fetch
        #region Fetch By Identity InSession

        
        /// <summary>
        /// Adapts the typed BeginSave to the IBusinessElement handler by rewrapping the object,
        /// error and user state of the result.
        /// </summary>
        public void BeginSave(EventHandler<DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>> handler)
        {
            BeginSave((EventHandler<DataPortalResult<uprWartoscZestawuDanych>>)((o, r) => handler(o, new DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>(r.Object, r.Error, r.UserState))));
        }
        
        /// <summary>
        /// Same adaptation around BeginFetch, which reloads this instance by its id.
        /// </summary>
        public void BeginReFetchEntity(EventHandler<DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>> handler)
        {
            BeginFetch((EventHandler<DataPortalResult<uprWartoscZestawuDanych>>)((o, r) => handler(o, new DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>(r.Object, r.Error, r.UserState))));
        }


        [DoNotObfuscate]
        private void DataPortal_Fetch(SingleCriteria<uprWartoscZestawuDanych, int> criteria)
        {
            DataPortal_Fetch_Generated(criteria);
        }


        #region Fetch By Identity
        /// <summary>
        /// Uses the attached _Ctx when present. Otherwise it creates a context only for this read
        /// and closes its connection in finally, so the connection is released even when the row is
        /// missing and an exception is thrown.
        /// </summary>
        internal void DataPortal_Fetch_Generated(SingleCriteria<uprWartoscZestawuDanych, int> criteria)
        {
            if(_Ctx == null)
            {
               using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
               {
                    try
                    {
                        DataPortal_Fetch_Generated(criteria, ctx);
                    }
                    finally
                    {
                        if (ctx.Connection.State == ConnectionState.Open)
                        {
                            ctx.Connection.Close();
                        }
                    }
               }
            }
            else
            {
                DataPortal_Fetch_Generated(criteria, _Ctx);
            }
        }

        /// <summary>
        /// Reads the first row with the given key and copies all seven columns with LoadProperty,
        /// which sets values without marking the object dirty or running rules.
        /// </summary>
        private void DataPortal_Fetch_Generated(SingleCriteria<uprWartoscZestawuDanych, int> criteria, DaLinqDataContext ctx)
        {
            var record = ctx.uprWartoscZestawuDanychs
                             .Where(p => p.IdWartosci == criteria.Value)
                             .FirstOrDefault();
            if (record == null)
                throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
            LoadProperty(IdWartosciProperty, record.IdWartosci);
            LoadProperty(NazwaProperty, record.Nazwa);
            LoadProperty(WartoscProperty, record.Wartosc);
            LoadProperty(IdZestawuDanychProperty, record.IdZestawuDanych);
            LoadProperty(PermissionPropertyNameProperty, record.PermissionPropertyName);
            LoadProperty(WartoscSqlProperty, record.WartoscSql);
            LoadProperty(GuidsProperty, record.Guids);
        }

        [DoNotObfuscate]
        private void DataPortal_Fetch(SqlQueryCriteria value)
        {
            DataPortal_Fetch_SqlQueryCriteria_Generated(value);
        }

        /// <summary>
        /// The criteria is stored before the query runs. The caller's SqlQuery text is appended
        /// after "where", so SqlQuery "IdZestawuDanych = 5" becomes select * from
        /// [dbo].[uprWartoscZestawuDanych] where IdZestawuDanych = 5, and the first returned row is
        /// loaded. No row gives lkElementNotFound.
        /// </summary>
        private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value)
        {
            criteria = value;
            using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                var record = ctx.ExecuteQuery<DAL.uprWartoscZestawuDanych>("select * from [dbo].[uprWartoscZestawuDanych] where " + value.SqlQuery)
                                 .FirstOrDefault();
                if (record == null)
                    throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
                LoadProperty(IdWartosciProperty, record.IdWartosci);
                LoadProperty(NazwaProperty, record.Nazwa);
                LoadProperty(WartoscProperty, record.Wartosc);
                LoadProperty(IdZestawuDanychProperty, record.IdZestawuDanych);
                LoadProperty(PermissionPropertyNameProperty, record.PermissionPropertyName);
                LoadProperty(WartoscSqlProperty, record.WartoscSql);
                LoadProperty(GuidsProperty, record.Guids);
            }
        }




        #endregion
        #endregion


            #region Insert
        [DoNotObfuscate]
        protected override void DataPortal_Insert()
        {
            DataPortal_Insert_Generated();
        }

        /// <summary>
        /// Without an attached context, the insert runs inside a new TransactionScope and context.
        /// The context is published through _Ctx during the call and cleared in finally so the
        /// object never keeps a disposed context. The Create permission is checked after the row is
        /// written but before ts.Complete, so a refused check leaves the scope incomplete and the
        /// insert is rolled back.
        /// </summary>
        protected void DataPortal_Insert_Generated()
        {
            if (_Ctx == null)
            {
                using (TransactionScope ts = TransactionScopeNew(BoOperationEnum.Insert))
                {
                    using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                    {
                        _Ctx = ctx;

                        try
                        {
                            DataPortal_Insert_Generated(ctx);
                        }
                        finally
                        {
                            _Ctx = null;
                            if (ctx.Connection.State == ConnectionState.Open)
                            {
                                ctx.Connection.Close();
                            }
                        }
                    }

                    Core.Interfaces.BoServerPermissions.CheckOne(this, "Create");
                    ts.Complete();
                }
            }
            else
            {
                // With an external context the caller owns the transaction; the permission check
                // still follows the write.
                DataPortal_Insert_Generated(_Ctx);

                Core.Interfaces.BoServerPermissions.CheckOne(this, "Create");
            }

            // Recorded so a later update of this object within the same flow is checked against
            // Create rather than Update, and Fetch copies it across saves.
            WasNew = true;
        }

        /// <summary>
        /// CRUDbyProcedures selects stored procedures or LINQ entity writes for both insert and
        /// update.
        /// </summary>
        internal void DataPortal_Insert_Generated(DaLinqDataContext ctx)
        {
            if (ConstantsBusinessEntities.CRUDbyProcedures)
                DataPortal_Insert_Procedure_Generated(ctx);
            else
                DataPortal_Insert_Entity_Generated(ctx);
        }


        /// <summary>
        /// The procedure returns the new key through the ref parameter, and the current user's id
        /// is parsed from the session. A non-numeric UserId throws FormatException, and a procedure
        /// that leaves the key null makes .Value throw.
        /// </summary>
        internal void DataPortal_Insert_Procedure_Generated(DaLinqDataContext ctx)
        {
            int? _IdWartosciResult = null;
            ctx.adduprWartoscZestawuDanych(ref _IdWartosciResult
              , ReadProperty(NazwaProperty)
              , ReadProperty(WartoscProperty)
              , ReadProperty(IdZestawuDanychProperty)
              , ReadProperty(PermissionPropertyNameProperty)
              , ReadProperty(WartoscSqlProperty)
              , ReadProperty(GuidsProperty)
              , Int32.Parse(CurrentSession.User.UserId));

            LoadProperty(IdWartosciProperty, _IdWartosciResult.Value);
        }

        /// <summary>
        /// Object tracking must be on for SubmitChanges to write. After the submit, the entity's
        /// IdWartosci is read back and loaded, which is how the object learns its new key.
        /// </summary>
        internal void DataPortal_Insert_Entity_Generated(DaLinqDataContext ctx)
        {
            ctx.ObjectTrackingEnabled = true;

            var item = new DAL.uprWartoscZestawuDanych();

            item.IdWartosci = ReadProperty(IdWartosciProperty);
            item.Nazwa = ReadProperty(NazwaProperty);
            item.Wartosc = ReadProperty(WartoscProperty);
            item.IdZestawuDanych = ReadProperty(IdZestawuDanychProperty);
            item.PermissionPropertyName = ReadProperty(PermissionPropertyNameProperty);
            item.WartoscSql = ReadProperty(WartoscSqlProperty);
            item.Guids = ReadProperty(GuidsProperty);

            ctx.uprWartoscZestawuDanychs.InsertOnSubmit(item);
            ctx.SubmitChanges();

            LoadProperty(IdWartosciProperty, item.IdWartosci);
        }
        #endregion

        #region Update
        [DoNotObfuscate]
        protected override void DataPortal_Update()
        {
            DataPortal_Update_Generated();
        }

        /// <summary>
        /// For children created under a uprZestawDanychCriteria, IdZestawuDanych is taken from the
        /// criteria before writing, so the row is tied to the set the criteria names regardless of
        /// what was set on the property.
        /// </summary>
        protected void DataPortal_Update_Generated()
        {
            if (criteria != null)
            {
                if (criteria.GetType() == typeof(uprWartoscZestawuDanychs.uprZestawDanychCriteria))
                {
                    uprWartoscZestawuDanychs.uprZestawDanychCriteria c = (uprWartoscZestawuDanychs.uprZestawDanychCriteria)(object)criteria;
                    LoadProperty(IdZestawuDanychProperty, c.IdZestawuDanych);
                }
            }

            // Same transaction, context and rollback-on-refusal pattern as the insert. The
            // permission action depends on WasNew: an object inserted earlier in the same flow is
            // still checked as Create.
            if (_Ctx == null)
            {
                using (TransactionScope ts = TransactionScopeNew(BoOperationEnum.Update))
                {
                    using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                    {
                        _Ctx = ctx;
                        try
                        {
                            DataPortal_Update_Generated(ctx);
                        }
                        finally
                        {
                            _Ctx = null;
                            if (ctx.Connection.State == ConnectionState.Open)
                            {
                                ctx.Connection.Close();
                            }
                        }
                    }

                    if(WasNew)
                        Core.Interfaces.BoServerPermissions.CheckOne(this, "Create");
                    else
                        Core.Interfaces.BoServerPermissions.CheckOne(this, "Update");
                    ts.Complete();
                }
            }
            else
            {
                DataPortal_Update_Generated(_Ctx);
                if(WasNew)
                    Core.Interfaces.BoServerPermissions.CheckOne(this, "Create");
                else
                    Core.Interfaces.BoServerPermissions.CheckOne(this, "Update");
            }
        }


        internal void DataPortal_Update_Generated(DaLinqDataContext ctx)
        {
            if (ConstantsBusinessEntities.CRUDbyProcedures)
                DataPortal_Update_Procedure_Generated(ctx);
            else
                DataPortal_Update_Entity_Generated(ctx);
        }

        /// <summary>
        /// The procedure is called only when this object's own fields changed, so saving a clean
        /// object does nothing here.
        /// </summary>
        internal void DataPortal_Update_Procedure_Generated(DaLinqDataContext ctx)
        {
			if (this.IsSelfDirty)
				ctx.updateuprWartoscZestawuDanych(ReadProperty(IdWartosciProperty)
				                                      , ReadProperty(NazwaProperty)
				                                      , ReadProperty(WartoscProperty)
				                                      , ReadProperty(IdZestawuDanychProperty)
				                                      , ReadProperty(PermissionPropertyNameProperty)
				                                      , ReadProperty(WartoscSqlProperty)
				                                      , ReadProperty(GuidsProperty)
				                                      , Int32.Parse(CurrentSession.User.UserId));
        }

        /// <summary>
        /// Loads the tracked row by the current IdWartosci with Single, which throws when no row or
        /// more than one row matches, then overwrites every column and submits.
        /// </summary>
        internal void DataPortal_Update_Entity_Generated(DaLinqDataContext ctx)
        {
			if (this.IsSelfDirty)
			{
				ctx.ObjectTrackingEnabled = true;
	            var item = ctx.uprWartoscZestawuDanychs.Single(o => o.IdWartosci == IdWartosci);
					item.IdWartosci = ReadProperty(IdWartosciProperty);
					item.Nazwa = ReadProperty(NazwaProperty);
					item.Wartosc = ReadProperty(WartoscProperty);
					item.IdZestawuDanych = ReadProperty(IdZestawuDanychProperty);
					item.PermissionPropertyName = ReadProperty(PermissionPropertyNameProperty);
					item.WartoscSql = ReadProperty(WartoscSqlProperty);
					item.Guids = ReadProperty(GuidsProperty);
					ctx.SubmitChanges();
	            LoadProperty(IdWartosciProperty, item.IdWartosci);	
	        }
		}

        #endregion

        #region Self Delete
        [DoNotObfuscate]
        protected override void DataPortal_DeleteSelf()
        {
            DataPortal_DeleteSelf_Generated();
        }

        /// <summary>
        /// The Delete permission is checked before any transaction or context is opened, so a
        /// refused delete touches nothing. The rest follows the same transaction and context
        /// pattern as insert and update.
        /// </summary>
        protected void DataPortal_DeleteSelf_Generated()
        {
            Core.Interfaces.BoServerPermissions.CheckOne(this, "Delete");
            if (_Ctx == null)
            {
                using (TransactionScope ts = TransactionScopeNew(BoOperationEnum.Delete))
                {
                    using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                    {
                        _Ctx = ctx;
                        try
                        {
                            DataPortal_DeleteSelf_Generated(ctx);
                        }
                        finally
                        {
                            _Ctx = null;
                            if (ctx.Connection.State == ConnectionState.Open)
                            {
                                ctx.Connection.Close();
                            }
                        }
                    }

                    ts.Complete();
                }
            }
            else
            {
                DataPortal_DeleteSelf_Generated(_Ctx);
            }
        }

        /// <summary>
        /// An object that is not editable is refused with a BussinesException whose text joins
        /// every entry of __messages, one per line.
        /// </summary>
        internal void DataPortal_DeleteSelf_Generated(DaLinqDataContext ctx)
        {
            if (!IsEditable)
            {
                StringBuilder sbmsgs = new StringBuilder();
                foreach (IGinaMessage m in __messages)
                {
                    sbmsgs.AppendLine(m.Message);
                }

                throw new BussinesException(sbmsgs.ToString());
            }


            

            
        // Runs with the same context before the row itself is removed, so its work shares the
        // delete's transaction.
        DataPortal_SkasujPowiazaneZalaczniki(ctx, IdWartosci);

			// Deletion always goes through the delete procedure, whatever CRUDbyProcedures says.
			ctx.deleteuprWartoscZestawuDanych(ReadProperty(IdWartosciProperty));
        }

        #endregion

        #region Child Delete

        /// <summary>
        /// Criteria delete loads the object by id and deletes it as an instance, so the permission
        /// and editability checks in DataPortal_DeleteSelf still apply.
        /// </summary>
        [DoNotObfuscate]
        private void DataPortal_Delete(SingleCriteria<uprWartoscZestawuDanych, int> uniqueIdentifier)
        {
            uprWartoscZestawuDanych item = uprWartoscZestawuDanych.Get(uniqueIdentifier.Value);
            item.Delete();
        }

        [DoNotObfuscate]
        private void DataPortal_Delete(uprWartoscZestawuDanych item)
        {
            item.DataPortal_DeleteSelf();
        }


        #endregion
        #endregion

        #region Data Access

        #region Fetch

        /// <summary>
        /// Copies all seven values, including the key, from a DAL row with LoadProperty, so the
        /// object is not made dirty.
        /// </summary>
        [DoNotObfuscate]
        private void DataPortal_Fetch(IuprWartoscZestawuDanychDal data)
        {
            LoadProperty(IdWartosciProperty, data.IdWartosci);
            LoadProperty(NazwaProperty, data.Nazwa);
            LoadProperty(WartoscProperty, data.Wartosc);
            LoadProperty(IdZestawuDanychProperty, data.IdZestawuDanych);
            LoadProperty(PermissionPropertyNameProperty, data.PermissionPropertyName);
            LoadProperty(WartoscSqlProperty, data.WartoscSql);
            LoadProperty(GuidsProperty, data.Guids);
        }

        /// <summary>
        /// CSLA's child data portal calls these Child_ methods by name. They forward to the root
        /// methods, so children get the same transaction, context and permission handling.
        /// </summary>
        private void Child_Fetch(IuprWartoscZestawuDanychDal data)
        {
            DataPortal_Fetch(data);
        }

        private void Child_Insert()
        {
            DataPortal_Insert();
        }

        private void Child_Update()
        {
            DataPortal_Update();
        }

        private void Child_DeleteSelf()
        {
            DataPortal_DeleteSelf();
        }




        /// <summary>
        /// Copies another instance's values with SetProperty, which runs rules and change
        /// notifications. It loads the parent set lookup by IdZestawuDanych only when that field
        /// already exists, then marks the object old.
        /// </summary>
        public void Fetch_Generated_DataPortal(uprWartoscZestawuDanych data)
        {
            this.SetProperty(IdWartosciProperty, data.IdWartosci);
            this.SetProperty(NazwaProperty, data.Nazwa);
            this.SetProperty(WartoscProperty, data.Wartosc);
            this.SetProperty(IdZestawuDanychProperty, data.IdZestawuDanych);
            this.SetProperty(PermissionPropertyNameProperty, data.PermissionPropertyName);
            this.SetProperty(WartoscSqlProperty, data.WartoscSql);
            this.SetProperty(GuidsProperty, data.Guids);
            if (this.FieldManager.FieldExists(uprZestawDanychProperty))
            {
                this.SetProperty(uprZestawDanychProperty, uprZestawDanych.GetChild(IdZestawuDanych));
            }

            this.MarkOld();
        }

        /// <summary>
        /// Same copy with LoadProperty, so no rules or notifications run, and the lookup is not
        /// touched.
        /// </summary>
        public void FetchThreadSafe_Generated(uprWartoscZestawuDanych data)
        {
            this.LoadProperty(IdWartosciProperty, data.IdWartosci);
            this.LoadProperty(NazwaProperty, data.Nazwa);
            this.LoadProperty(WartoscProperty, data.Wartosc);
            this.LoadProperty(IdZestawuDanychProperty, data.IdZestawuDanych);
            this.LoadProperty(PermissionPropertyNameProperty, data.PermissionPropertyName);
            this.LoadProperty(WartoscSqlProperty, data.WartoscSql);
            this.LoadProperty(GuidsProperty, data.Guids);
            this.MarkOld();
        }


        public void FetchAsNew(uprWartoscZestawuDanych data, string[] properties)
        {
            FetchAsNew_Generated(data, properties);
        }

        /// <summary>
        /// Copies every field except IdWartosci, and leaves the new/old state unchanged. A null
        /// properties array copies all six, while an array such as {"Nazwa"} copies only Nazwa;
        /// names must match exactly.
        /// </summary>
        public void FetchAsNew_Generated(uprWartoscZestawuDanych data, string[] properties)
        {
							if (properties == null || properties.Contains("Nazwa")) this.SetProperty(NazwaProperty, data.Nazwa);
							if (properties == null || properties.Contains("Wartosc")) this.SetProperty(WartoscProperty, data.Wartosc);
							if (properties == null || properties.Contains("IdZestawuDanych")) this.SetProperty(IdZestawuDanychProperty, data.IdZestawuDanych);
							if (properties == null || properties.Contains("PermissionPropertyName")) this.SetProperty(PermissionPropertyNameProperty, data.PermissionPropertyName);
							if (properties == null || properties.Contains("WartoscSql")) this.SetProperty(WartoscSqlProperty, data.WartoscSql);
							if (properties == null || properties.Contains("Guids")) this.SetProperty(GuidsProperty, data.Guids);
        }


        /// <summary>
        /// Merges the saved or refetched copy into this instance and then marks it old, so the
        /// object is clean afterwards even though the merge used SetProperty.
        /// </summary>
        public override void Fetch(uprWartoscZestawuDanych data)
        {
            Fetch_Generated(data);
            this.MarkOld();
            WasNew = data.WasNew;
        }

        /// <summary>
        /// Each field is set only when it differs, so unchanged values raise no notifications. On
        /// the server the method returns before the lookup is copied, and on a client a null lookup
        /// in the source never clears an existing one.
        /// </summary>
        public void Fetch_Generated(uprWartoscZestawuDanych data)
        {
            if(IdWartosci != data.IdWartosci) this.SetProperty(IdWartosciProperty, data.IdWartosci);
            if(Nazwa != data.Nazwa) this.SetProperty(NazwaProperty, data.Nazwa);
            if(Wartosc != data.Wartosc) this.SetProperty(WartoscProperty, data.Wartosc);
            if(IdZestawuDanych != data.IdZestawuDanych) this.SetProperty(IdZestawuDanychProperty, data.IdZestawuDanych);
            if(PermissionPropertyName != data.PermissionPropertyName) this.SetProperty(PermissionPropertyNameProperty, data.PermissionPropertyName);
            if(WartoscSql != data.WartoscSql) this.SetProperty(WartoscSqlProperty, data.WartoscSql);
            if(Guids != data.Guids) this.SetProperty(GuidsProperty, data.Guids);
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server) return;
            if (data.uprZestawDanych != null)
            {
                this.uprZestawDanych = data.uprZestawDanych;
            }
        }






        #endregion



        /// <summary>
        /// Returns this type's table description from the shared schema registry, keyed by the CLR
        /// type.
        /// </summary>
        public static ITable SchemaTableDefinition()
        {
            return SELTENIX.ERP.Uprawnienia.BO.Schemas.Schema.Types[typeof(uprWartoscZestawuDanych)];
        }

        /// <summary>
        /// Reaches the parent set through the owning uprWartoscZestawuDanychs collection. It
        /// returns null when the object has no parent or its parent is any other type.
        /// </summary>
        public uprZestawDanych GetParentuprZestawDanych()
        {
            if (Parent == null) return null;
            if (!(Parent is uprWartoscZestawuDanychs)) return null;
            return ((uprWartoscZestawuDanychs)Parent).GetParentuprZestawDanych();
        }

        #endregion



        /// <summary>
        /// Creation only checks rules, so a new object immediately reports the broken
        /// IdZestawuDanych rule until a set id is given.
        /// </summary>
        [DoNotObfuscate]
        protected override void DataPortal_Create()
        {
            ValidationRules.CheckRules();
        }

        [DoNotObfuscate]
        private void DataPortal_Create(CriteriaBase criteria)
        {
        }





        #region Load properties

        /// <summary>
        /// Builds a new, clean object from DAL data. IdWartosci is not copied, so it keeps its
        /// default and a save inserts a new row.
        /// </summary>
        public static uprWartoscZestawuDanych New(IuprWartoscZestawuDanychDal data)
        {
            var item = new uprWartoscZestawuDanych();
            item.LoadProperties(data);
            item.MarkClean();

            return item;
        }

        /// <summary>
        /// Copies the six non-key fields through each descriptor's Load; IdWartosci is left as it
        /// is.
        /// </summary>
        public void LoadProperties(IuprWartoscZestawuDanychDal data)
        {
            NazwaProperty.Load(this, data.Nazwa);
            WartoscProperty.Load(this, data.Wartosc);
            IdZestawuDanychProperty.Load(this, data.IdZestawuDanych);
            PermissionPropertyNameProperty.Load(this, data.PermissionPropertyName);
            WartoscSqlProperty.Load(this, data.WartoscSql);
            GuidsProperty.Load(this, data.Guids);
        }

        /// <summary>
        /// Optionally re-checks all rules after loading, for callers that need IsValid to reflect
        /// the loaded data.
        /// </summary>
        public void LoadProperties(IuprWartoscZestawuDanychDal data, bool checkRules)
        {
            LoadProperties(data);

            if (checkRules) ValidationRules.CheckRules();
        }
        #endregion
        #region Uid Entity Members

        public int IdWartosci
        {
            get { return GetProperty(IdWartosciProperty); }
        }

        public string Nazwa
        {
            get { return GetProperty(NazwaProperty); }
            set { SetProperty(NazwaProperty, value); }
        }

        public string Wartosc
        {
            get { return GetProperty(WartoscProperty); }
            set { SetProperty(WartoscProperty, value); }
        }

        public int IdZestawuDanych
        {
            get { return GetProperty(IdZestawuDanychProperty); }
            set { SetProperty(IdZestawuDanychProperty, value); }
        }

        public string PermissionPropertyName
        {
            get { return GetProperty(PermissionPropertyNameProperty); }
            set { SetProperty(PermissionPropertyNameProperty, value); }
        }

        public string WartoscSql
        {
            get { return GetProperty(WartoscSqlProperty); }
            set { SetProperty(WartoscSqlProperty, value); }
        }

        public string Guids
        {
            get { return GetProperty(GuidsProperty); }
            set { SetProperty(GuidsProperty, value); }
        }
      
        /// <summary>
        /// Object view of the parent set, stored under uprZestawDanychProperty, which is linked to
        /// IdZestawuDanych.
        /// </summary>
        public uprZestawDanych uprZestawDanych
        {
            get { return GetProperty(uprZestawDanychProperty); }
            set { SetProperty(uprZestawDanychProperty, value); }
        }
        /// <summary>
        /// Interface form of the lookup. The setter casts, so assigning an IuprZestawDanych of any
        /// other class throws InvalidCastException.
        /// </summary>
        SELTENIX.ERP.Uprawnienia.Interfaces.IuprZestawDanych IuprWartoscZestawuDanych.uprZestawDanych
        {
            get { return this.uprZestawDanych; }
            set { this.uprZestawDanych = (uprZestawDanych)value; }
        }
        #endregion

        #region Additional properties

        /// <summary>
        /// Registers the descriptor with CSLA's property registry and returns it typed as the
        /// project's BusinessPropertyInfo, so static fields keep the richer type.
        /// </summary>
        protected static SELTENIX.Core.Interfaces.BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, SELTENIX.Core.Interfaces.BusinessPropertyInfo<P> info)
        {
            PropertyInfo<P> piInternal = Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
            // it works since its superset of PropertyInfo
            return (SELTENIX.Core.Interfaces.BusinessPropertyInfo<P>)piInternal;
        }
        
        /// <summary>
        /// Shows the key, so an unsaved object prints 0.
        /// </summary>
        public override string ToString()
        {
            return this.IdWartosci.ToString();
        }

        #region Get Id

        /// <summary>
        /// IdWartosci is the identity used by GetId and Uid.
        /// </summary>
        protected override object GetIdValue()
        {
            return this.IdWartosci;
        }

        public object GetId()
        {
            return GetIdValue();
        }
        #endregion

        #region Exist

        /// <summary>
        /// Runs ExistsCommand through the data portal, so the database check happens on the server
        /// even when called from a client.
        /// </summary>
        public static bool Exists(int IdWartosci)
        {
            uprWartoscZestawuDanych.ExistsCommand result = new uprWartoscZestawuDanych.ExistsCommand(IdWartosci);
            result = DataPortal.Execute<uprWartoscZestawuDanych.ExistsCommand>(result);
            return result.Exists;
        }

        [System.Serializable()]
        public class ExistsCommand : CommandBase
        {
            public bool Exists;
            public int IdWartosci;

            #region Factory Methods

            public ExistsCommand(int IdWartosci)
            {
                this.IdWartosci = IdWartosci;
            }
            #endregion
            #region Methods

            /// <summary>
            /// Opens a context only for this query and sets Exists when at least one row has the
            /// key.
            /// </summary>
            [DoNotObfuscate]
            protected override void DataPortal_Execute()
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    var linqResult = from c in ctx.uprWartoscZestawuDanychs
                                     where (c.IdWartosci == IdWartosci)
                                     select c;

                    Exists = linqResult.Count() > 0;
                }
            }

            #endregion
        }
        #endregion



        #endregion
       
    }

    public partial class uprWartoscZestawuDanych : IuprWartoscZestawuDanych, IuprWartoscZestawuDanychDal, IBusinessElement, IFieldsProvider, IUid
    {
        /// <summary>
        /// Matches the seven columns read by the reader fetch and listed in FieldListSqlFormated.
        /// </summary>
        public const int FieldCount = 7;

        public Csla.Core.FieldManager.FieldDataManager GetFields()
        {
            return this.FieldManager;
        }

        /// <summary>
        /// Column list for SELECT statements. {0} is the table alias, so formatting with "w" yields
        /// w.IdWartosci w_IdWartosci and so on. The prefixed aliases keep columns distinct in
        /// joins, and the order matches the positional reads in DataPortal_Fetch(SqlDataReader,
        /// int).
        /// </summary>
        public const string FieldListSqlFormated = "\r\n{0}.IdWartosci {0}_IdWartosci\r\n,{0}.Nazwa {0}_Nazwa\r\n,{0}.Wartosc {0}_Wartosc\r\n,{0}.IdZestawuDanych {0}_IdZestawuDanych\r\n,{0}.PermissionPropertyName {0}_PermissionPropertyName\r\n,{0}.WartoscSql {0}_WartoscSql\r\n,{0}.Guids {0}_Guids";

        /// <summary>
        /// Public wrapper that exposes the protected CSLA MarkAsChild to other code.
        /// </summary>
        public void MarkAsChild()
        {
            base.MarkAsChild();
        }

        [System.ComponentModel.Browsable(false)]
		public bool IsChild
        {
            get { return base.IsChild; }
        }

        [System.ComponentModel.Browsable(false)]
        public object Uid
        {
            get { return this.GetIdValue(); }            
        }

        /// <summary>
        /// Display text for lookups is Nazwa, which may be null.
        /// </summary>
        public string LookupText
        {
            get
            {
                
                        var item = this.Nazwa;
                        return item;
                
            }
        }
        
        
        #region IBusinessEntity

        /// <summary>
        /// Deletes through the static Delete(item) path, taking the same server or portal choice.
        /// </summary>
        public void DeleteEntity() { Delete(this); }
        public IBusinessElement SaveEntity() { return this.Save(); }

        
        
        
		public IBusinessElement CloneEntity() { return Clone(); }


		public void ReFetchEntity()
		{
			this.Fetch();
		}

        public bool IsEntityValid()
        {
            return this.IsValid;
        }
        /// <summary>
        /// Always reports savable; validity is reported separately by IsEntityValid.
        /// </summary>
        public bool IsEntitySavable()
        {
            return true;
        }
        public bool IsEntityDirty()
        {
            return this.IsDirty;
        }
        #endregion



        #region IuprWartoscZestawuDanych
        [System.ComponentModel.Browsable(false)]
        public IuprWartoscZestawuDanych IBusiness { get { return this; } }

        /// <summary>
        /// String names of the properties, including the uprZestawDanych lookup, matching the names
        /// used by FetchAsNew and the descriptors.
        /// </summary>
        public static class PropertyNames
        {
            #region Property Names

            public const string IdWartosci = "IdWartosci";
			public const string Nazwa = "Nazwa";
			public const string Wartosc = "Wartosc";
			public const string IdZestawuDanych = "IdZestawuDanych";
			public const string PermissionPropertyName = "PermissionPropertyName";
			public const string WartoscSql = "WartoscSql";
			public const string Guids = "Guids";
            public const string uprZestawDanych = "uprZestawDanych";

            #endregion
        }


        #region Business Methods
        
        /// <summary>
        /// A clean object completes at once with itself and no error, without a portal call.
        /// Otherwise Validate decides whether to continue. The merge handler is subscribed before
        /// the caller's, so when the caller's handler runs, this instance already holds the saved
        /// values.
        /// </summary>
        public void BeginSave(EventHandler<DataPortalResult<uprWartoscZestawuDanych>> handlercompleted)
        {
            if (!this.IsDirty)
            {
                handlercompleted(this, new DataPortalResult<uprWartoscZestawuDanych>(this, null, null));
            }
            else
            {
                if (!Validate(handlercompleted)) return;
                DataPortal<uprWartoscZestawuDanych> dp = new DataPortal<uprWartoscZestawuDanych>();
                dp.UpdateCompleted += (sender, result) =>
                    {
                        if (result.Object == null) return;
                        Fetch(result.Object);
                    };
                dp.UpdateCompleted += handlercompleted;
                dp.BeginUpdate(this);
            }
        }
        
		/// <summary>
		/// Async fetch that marks the result old before the caller's handler runs; errors reach the
		/// handler with a null Object.
		/// </summary>
		public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<uprWartoscZestawuDanych>> handlercompleted)
		{
		    DataPortal<uprWartoscZestawuDanych> dp = new DataPortal<uprWartoscZestawuDanych>();
		    dp.FetchCompleted += (sender, result) =>
		    	{
		    		if (result.Object != null)
		    		    result.Object.MarkOld();
		    		
					handlercompleted(sender, result);
		    	};
		    dp.BeginFetch(criteria);
		}
		

		public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<uprWartoscZestawuDanych>> handlercompleted)
		{
		    DataPortal<uprWartoscZestawuDanych> dp = new DataPortal<uprWartoscZestawuDanych>();
		    dp.FetchCompleted += (sender, result) =>
		    	{
		    		if (result.Object != null)
		    		    result.Object.MarkOld();
		    		
					handlercompleted(sender, result);
		    	};
		    dp.BeginFetch(criteria);
		}
		

		public static void BeginDelete(uprWartoscZestawuDanych item, EventHandler<DataPortalResult<uprWartoscZestawuDanych>> handlercompleted)
		{
			DataPortal.BeginDelete<uprWartoscZestawuDanych>(item, handlercompleted);
		}

		
		/// <summary>
		/// Deletes by id through the portal, which reaches DataPortal_Delete(SingleCriteria): load,
		/// then self-delete with its checks.
		/// </summary>
		public static void BeginDelete(int id, EventHandler<DataPortalResult<uprWartoscZestawuDanych>> handlercompleted)
		{
		    DataPortal<uprWartoscZestawuDanych> dp = new DataPortal<uprWartoscZestawuDanych>();
		    dp.DeleteCompleted += handlercompleted;
		    dp.BeginDelete(new SingleCriteria<uprWartoscZestawuDanych, int>(id));
		}
		
		 
        
		/// <summary>
		/// Async child fetch; the result is made a child and old before the handler sees it.
		/// </summary>
		public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<uprWartoscZestawuDanych>> handlercompleted)
		{
		    DataPortal<uprWartoscZestawuDanych> dp = new DataPortal<uprWartoscZestawuDanych>();
		    dp.FetchCompleted += (sender, result) =>
		    	{
		    		if (result.Object != null)
		    		{
		    		    result.Object.MarkAsChild();
		    			result.Object.MarkOld();
		    		}
					handlercompleted(sender, result);
		    	};
		    dp.BeginFetch(criteria);
		}
		
		public static void BeginGet(int id, EventHandler<DataPortalResult<uprWartoscZestawuDanych>> handlercompleted)
		{
		    DataPortal<uprWartoscZestawuDanych> dp = new DataPortal<uprWartoscZestawuDanych>();
		    dp.FetchCompleted += (sender, result) =>
		    	{
		    		if (result.Object != null)
		    			result.Object.MarkOld();
					handlercompleted(sender, result);
		    	};
		    dp.BeginFetch(new SingleCriteria<uprWartoscZestawuDanych, int>(id));
		}
		
		public static void BeginGetChild(int id, EventHandler<DataPortalResult<uprWartoscZestawuDanych>> handlercompleted)
		{
		    DataPortal<uprWartoscZestawuDanych> dp = new DataPortal<uprWartoscZestawuDanych>();
		    dp.FetchCompleted += (sender, result) =>
		    	{
		    		if (result.Object != null)
		    		{
		    		    result.Object.MarkAsChild();
		    			result.Object.MarkOld();
		    		}
					handlercompleted(sender, result);
		    	};
		    dp.BeginFetch(new SingleCriteria<uprWartoscZestawuDanych, int>(id));
		}
		
		
		
		/// <summary>
		/// Async refetch of this instance by its current id. The result is merged into this object
		/// through Fetch before the caller's handler runs.
		/// </summary>
		public void BeginFetch(EventHandler<DataPortalResult<uprWartoscZestawuDanych>> handlercompleted)
		{
		    uprWartoscZestawuDanych parent = this;
		    DataPortal<uprWartoscZestawuDanych> dp = new DataPortal<uprWartoscZestawuDanych>();
		    dp.FetchCompleted += (sender, result) =>
		    	{
		    		if (result.Object != null)
		    			parent.Fetch(result.Object);
					handlercompleted(sender, result);
		    	};
		    dp.BeginFetch(new SingleCriteria<uprWartoscZestawuDanych, int>(this.IdWartosci));
		}
		
		#endregion

        #endregion
    }
}
