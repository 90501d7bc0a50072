/*
 * Represents one ediWariant row (IdWariantu, Nazwa, Opis, CzyDomyslny, Typ) as a CSLA business
 * object that owns three child collections. Static factories either call the DataPortal_* methods
 * in-process when the logical execution location is Server, or go through the CSLA DataPortal
 * otherwise. Overloads taking a DaLinqDataContext attach it to the object so that several objects
 * can write inside one caller-owned transaction. When _Ctx is null, the data methods open their
 * own context and TransactionScope instead. Validation combines synchronous length and required
 * rules with an asynchronous database check that Nazwa is unique. Saves use stored procedures or
 * LINQ entities depending on ConstantsBusinessEntities.CRUDbyProcedures, and then clear
 * CzyDomyslny on the other variants of the same Typ.
 */
namespace SELTENIX.ERP.EDI.BO
{
    using System;
    using SELTENIX.ERP.CslaExtensions;
    using SELTENIX.Core.Interfaces;
    using SELTENIX.Core.Interfaces.Schema;
    using SmartAssembly.Attributes;
    using SELTENIX.ERP.EDI.Interfaces;
    using Csla;
    using Csla.Serialization;
    using System.ComponentModel;
    using System.Linq;
    using System.Text;
    using SELTENIX.ERP.EDI.BO.DAL;
    using System.Data.SqlClient;
    using SELTENIX.ERP.EDI.BO.Schemas;
    using SELTENIX.ERP.EDI.BO.Procedures;
    using Csla.Data;
    using Csla.Reflection;
    using Csla.Core.FieldManager;
    using System.Data.SqlTypes;
    using SELTENIX.ERP.CslaExtensions.Validation;
    using SELTENIX.ERP.EDI.BO.Simple;
    using System.Collections.Generic;
    using System.Transactions;
    using Csla.Validation;
    using System.Data;
    using static SELTENIX.Core.Interfaces.Ops;

    #region Localizations
    
	public partial class ediWariant
	{
		#region Constructors

		/// <summary>
		/// Construction goes only through the static factories, which also set the child, old or
		/// clean flags and optionally the data context.
		/// </summary>
		private ediWariant()
        { /* Require use of factory methods */ }
		#endregion
		#region Helper methods

        #region helper methods for domain specific logic

        /// <summary>
        /// Message that NazwaWymagana puts on the rule result when Nazwa is null or empty; it is
        /// static, so all instances share it.
        /// </summary>
        public static LocalizationKey lkediWariantNazwaJestWymagane = new LocalizationKey("SELTENIX.ERP.EDI") { PurposeEnum = LocalizationPurposeEnum.Log, Key = "ediWariant.Nazwa.JestWymagane", PL = "Nazwa jest wymagana" };

        #endregion

        #endregion

        #region helper methods for domain specific logic

        /// <summary>
        /// Pattern whose {0} receives e.Error.ToString() when the uniqueness query itself fails.
        /// </summary>
        public static LocalizationPattern lpBladPrzySprawdzaniuUnikalnosciNazwy = new LocalizationPattern("SELTENIX.ERP.EDI") { PurposeEnum = LocalizationPurposeEnum.Log, Pattern = "BladPrzySprawdzaniuUnikalnosciNazwy.TrescBledu:{0}", PL = "Błąd przy sprawdzaniu unikalności nazwy. Treść błędu: '{0}'" };
        /// <summary>
        /// One scheduler shared by every ediWariant instance; CzyNazwaUnikalna hands each
        /// uniqueness check to it instead of querying directly.
        /// </summary>
        private static ValidationScheduler validationScheduler = new ValidationScheduler();

        /// <summary>
        /// Runs as the last step of AddBusinessRules, so these rules are added after the length and
        /// required rules declared there.
        /// </summary>
        private void OnAddBusinessRulesAfter()
        {
            // Synchronous rule bound to NazwaProperty, so it is rechecked whenever Nazwa is set
            // through SetProperty.
            ValidationRules.AddRule<ediWariant>(new RuleHandler<ediWariant, RuleArgs>(NazwaWymagana), NazwaProperty);
            // Listing IdWariantuProperty as an extra property makes its value travel with Nazwa in
            // context.PropertyValues, where CzyNazwaUnikalna reads both by name.
            ValidationRules.AddRule(new AsyncRuleHandler(CzyNazwaUnikalna), new AsyncRuleArgs(NazwaProperty, IdWariantuProperty));
        }

        /// <summary>
        /// Fails with Error severity only for null or empty text; a value such as " " passes,
        /// because IsNullOrEmpty does not trim.
        /// </summary>
        private static bool NazwaWymagana(ediWariant wa, RuleArgs args)
        {
            if (string.IsNullOrEmpty(wa.Nazwa))
            {
                args.Description = lkediWariantNazwaJestWymagane.Localize();
                args.Severity = RuleSeverity.Error;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Asynchronous rule that checks whether any other variant already uses this Nazwa. It
        /// completes at once on the server, and also when either value is missing or Nazwa is
        /// empty. Otherwise the scheduler runs CzyNazwaUnikalnaCheck.
        /// </summary>
        private static void CzyNazwaUnikalna(AsyncValidationRuleContext context)
        {
            // ignore validation rule on the server,
            // as validation is for the UI
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                // Completing without touching OutArgs ends the rule here without any query.
                context.Complete();
                return;
            }

            // check validity of property values
            // (using hard-coded property names here for readability,
            // could be replaced by constants)
            if (context.PropertyValues["Nazwa"] == null ||
                context.PropertyValues["IdWariantu"] == null ||
                (string)context.PropertyValues["Nazwa"] == string.Empty)
            {
                // Empty or missing values are left to NazwaWymagana, so no round trip is spent on
                // them.
                context.Complete();
                return;
            };

            // The lambda defers the real query; CzyNazwaUnikalnaCheck receives the same context
            // and must call Complete on it.
            validationScheduler.Check(context, (ctx) => CzyNazwaUnikalnaCheck(ctx));
        }

        /// <summary>
        /// Message set when the count query finds another variant with the same Nazwa.
        /// </summary>
        public static LocalizationKey lkWariantOTakiejNazwieJuzIstnieje = new LocalizationKey("SELTENIX.ERP.EDI") { PurposeEnum = LocalizationPurposeEnum.Log, Key = "lkWariantOTakiejNazwieJuzIstnieje", PL = "Wariant o takiej nazwie już istnieje" };
        /// <summary>
        /// Builds a count query that excludes the variant's own IdWariantu, so an edited variant
        /// does not collide with itself.
        /// </summary>
        private static void CzyNazwaUnikalnaCheck(AsyncValidationRuleContext context)
        {
            // Single quotes in Nazwa are doubled inside the literal. For example, IdWariantu 7 and
            // Nazwa O'Neil give "... where IdWariantu<>7 and Nazwa='O''Neil'". An unsaved object
            // still has IdWariantu 0, so it is compared with every row whose id is not 0.
            string sql = string.Format("select count(1) from ediWariant where IdWariantu<>{0} and Nazwa='{1}'",
                                  (int)context.PropertyValues["IdWariantu"],
                                  ((string)context.PropertyValues["Nazwa"]).Replace("'", "''"));

            ExecuteDataSetQuery query = new ExecuteDataSetQuery(sql);

            // The query runs asynchronously through the data portal, and its result arrives in
            // e.Object.DataSet.
            DataPortal<ExecuteDataSetQuery> dp = new DataPortal<ExecuteDataSetQuery>();
            // The handler is attached before BeginExecute so that the completion is never missed;
            // every branch below ends in context.Complete.
            dp.ExecuteCompleted += (o, e) =>
            {
                // A failed query is reported as a broken rule with the exception text instead of
                // being thrown to the caller.
                if (e.Error != null)
                {
                    // there was an error executing the query
                    context.OutArgs.Description = lpBladPrzySprawdzaniuUnikalnosciNazwy.Localize(e.Error.ToString());
                    context.OutArgs.Severity = RuleSeverity.Error;
                    context.OutArgs.Result = false;
                }
                else
                {

                    // The first cell of the first row holds count(1). Any value above 0, for
                    // example 1, means another variant already has this Nazwa, so the rule fails.
                    if ((int)e.Object.DataSet.Tables[0].Rows[0][0] > 0)
                    {
                        context.OutArgs.Description = lkWariantOTakiejNazwieJuzIstnieje.Localize();
                        context.OutArgs.Severity = RuleSeverity.Error;
                        context.OutArgs.Result = false;
                    }
                    else
                        context.OutArgs.Result = true;
                }
                // Signals the rule engine that the asynchronous check has finished, whatever its
                // outcome.
                context.Complete();
            };


            // Returns immediately; the outcome is set later inside ExecuteCompleted.
            dp.BeginExecute(query);
        }

        #endregion

        #region IFieldsProvider Members
        /// <summary>
        /// Exposes the CSLA field manager so generic code can enumerate this object's field data.
        /// </summary>
        public FieldDataManager GetFields()
        {
            return FieldManager;
        }
        #endregion

        #region MagicMethodForClone
        /// <summary>
        /// Public wrapper over the protected base.MarkAsChild, used by the child factories and
        /// their asynchronous counterparts.
        /// </summary>
        public void MarkAsChild()
        {
            base.MarkAsChild();
        }
		#endregion
		#region IBusinessElement Members
		/// <summary>
		/// Browsable(false) keeps these interface helpers out of property grids and designer
		/// binding lists.
		/// </summary>
		[Browsable(false)]
		public bool IsChild { get { return base.IsChild;} }

		/// <summary>
		/// Boxed IdWariantu, obtained through GetIdValue.
		/// </summary>
		[Browsable(false)]
		public object Uid { get { return GetIdValue(); } }

        /// <summary>
        /// Lookup controls show the Nazwa text, or null when Nazwa is unset.
        /// </summary>
        public string LookupText
        {
            get
            {
                var tmp = Nazwa;
                var niepokaz = false;
                return tmp ;
            }
        }

		/// <summary>
		/// Goes through the static Delete, which deletes in-process on the server and through
		/// DataPortal.Delete elsewhere; the row is removed immediately.
		/// </summary>
		public void DeleteEntity()
		{
			Delete(this);
		}

		/// <summary>
		/// Uses the overridden Save, so after saving this instance is also refreshed from the saved
		/// copy.
		/// </summary>
		public IBusinessElement SaveEntity()
		{
			return this.Save();
		}

		public IBusinessElement CloneEntity()
		{ 
			return base.Clone();
		}
 
       /// <summary>
       /// Reloads by the current IdWariantu and copies the result into this instance; it throws
       /// when the row no longer exists.
       /// </summary>
       public void ReFetchEntity()
        {
            // Fetch new data from database
            Fetch();
        }

		public bool IsEntityValid()
		{
			return this.IsValid;
		}

		/// <summary>
		/// Always true, whatever the validation state; callers must ask IsEntityValid separately.
		/// </summary>
		public bool IsEntitySavable()
		{
			return true;
		}

        public bool IsEntityDirty()
        {
            return this.IsDirty;
        }

        /// <summary>
        /// Adapts the typed completion callback to the IBusinessElement one, carrying over Object,
        /// Error and UserState unchanged.
        /// </summary>
        public void BeginSave(EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            this.BeginSave((object s, DataPortalResult<ediWariant> r) => handler(s, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState)));
        } 

        /// <summary>
        /// Same adaptation for the asynchronous reload; the handler receives the freshly fetched
        /// object, not this instance.
        /// </summary>
        public void BeginReFetchEntity(System.EventHandler<Csla.DataPortalResult<IBusinessElement>> handler)
        {
            this.BeginFetch((s, r) => handler(s, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState)));
        }

        #endregion

        #region IEdiWariant Members

        /// <summary>
        /// Returns this object typed as its IediWariant interface.
        /// </summary>
        [Browsable(false)]
        public IediWariant IBusiness
        {
            get { return this; }
        }
		#endregion

		#region Standard Factory Methods
		// New object using factory method.
		public static ediWariant New()
		{
		    // Creates a root object in-process without a data portal hop. DataPortal_Create gives
		    // it an empty ediWariantPozycjas list and CzyDomyslny false, then runs all rules, so
		    // IsValid stays false until Nazwa is set.
		    ediWariant tmp = null;

            bool T = false;
           
            if (T)
                return tmp;

            tmp = new ediWariant();
			tmp.DataPortal_Create();
            // Clearing the dirty flag means BeginSave skips the object until a property changes,
            // while IsNew keeps it on the insert path for Save.
            tmp.MarkClean();
			return tmp;
		}
 
        //To jest overload na użytek transakcji złożonych z wielu bo-ów
        internal static ediWariant New(DaLinqDataContext ctx)
        {
            // Same as New() but attaches the caller's context before creation, so later data
            // portal work on this object can share that connection and transaction.
            ediWariant tmp = null;

            bool T = false;

            if (T)
                return tmp;

            tmp = new ediWariant();
            tmp.Ctx = ctx;
            tmp.DataPortal_Create();
            tmp.MarkClean();
            return tmp;
        }

		// New object using factory method.
		public static ediWariant NewChild()
		{
		    // Like New(), but the object is marked as a child, so outside the server
		    // Save_Generated saves it with DataPortal.Update instead of base.Save.
		    ediWariant tmp = null;

            bool T = false;
           
            if (T)
                return tmp;

            tmp = new ediWariant();
			tmp.DataPortal_Create();
		    tmp.MarkAsChild();
            tmp.MarkClean();
			return tmp;
		}
 
        //To jest overload na użytek transakcji złożonych z wielu bo-ów
        internal static ediWariant NewChild(DaLinqDataContext ctx)
        {
            // Child variant of the context-sharing factory; the context is attached before
            // DataPortal_Create and before the child mark.
            ediWariant tmp = null;

            bool T = false;

            if (T)
                return tmp;

            tmp = new ediWariant();
            tmp.Ctx = ctx;
            tmp.DataPortal_Create();
            tmp.MarkAsChild();
            tmp.MarkClean();
            return tmp;
        }

		// New object using factory method.
		internal static ediWariant NewChild(CriteriaBase criteria)
		{
		    // MethodCaller picks DataPortal_Create by argument type, which reaches the empty
		    // CriteriaBase overload. The child list, the CzyDomyslny default and the rule check
		    // are therefore all skipped, and unlike the parameterless factories MarkClean is not
		    // called.
		    ediWariant tmp = null;

            bool T = false;
           
            if (T)
                return tmp;

            tmp = new ediWariant();
			MethodCaller.CallMethod(tmp, "DataPortal_Create", criteria);
		    tmp.MarkAsChild();
			// The criteria stay on the object, just as in the Get overloads that take criteria.
			tmp.criteria= criteria;
			return tmp;
		}

        //To jest overload na użytek transakcji złożonych z wielu bo-ów
        internal static ediWariant NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            // Context-sharing form of the criteria-based child factory; Ctx is set before the
            // reflective create call.
            ediWariant tmp = null;

            bool T = false;

            if (T)
                return tmp;

            tmp = new ediWariant();
            tmp.Ctx = ctx;
            MethodCaller.CallMethod(tmp, "DataPortal_Create", criteria);
            tmp.MarkAsChild();
            tmp.criteria = criteria;
            return tmp;
        }

	    /// <summary>
	    /// Asynchronous create through the portal. The handler is attached before BeginCreate, and
	    /// a successful result is marked clean before the caller sees it. The caller's handler is
	    /// always invoked, even on error with a null Object.
	    /// </summary>
	    public static void BeginNew(EventHandler<DataPortalResult<ediWariant>> handlercompleted)
		{
			DataPortal<ediWariant> dp = new DataPortal<ediWariant>();
			dp.CreateCompleted += (sender, result) => 
            { 
				if (result.Object != null) 
				{
					result.Object.MarkClean();
				}
				handlercompleted(sender, result);
			};
			dp.BeginCreate();
		}


		/// <summary>
		/// Asynchronous child create; a successful object is marked as a child and as clean before
		/// the handler runs.
		/// </summary>
		public static void BeginNewChild(EventHandler<DataPortalResult<ediWariant>> handlercompleted)
		{
			DataPortal<ediWariant> dp = new DataPortal<ediWariant>();
			dp.CreateCompleted += (sender, result) =>
            {
				if (result.Object != null) 
				{
					result.Object.MarkAsChild();
					result.Object.MarkClean();
				}
				handlercompleted(sender, result);
			};
			dp.BeginCreate();
		}
		/// <summary>
		/// Passes the criteria to the portal's create call; on success the object is made a clean
		/// child, as in the overload without criteria.
		/// </summary>
		public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<ediWariant>> handlercompleted)
		{
			DataPortal<ediWariant> dp = new DataPortal<ediWariant>();
			dp.CreateCompleted += (sender, result) => 
            {
				if (result.Object != null) 
				{
					result.Object.MarkAsChild();
					result.Object.MarkClean();
				}
				handlercompleted(sender, result);
			};
			dp.BeginCreate(criteria);
		}


		// Factory methods    
		public static ediWariant Get(CriteriaBase criteria)
		{
		    // Loads by an arbitrary criteria object. On the server, MethodCaller picks the
		    // DataPortal_Fetch overload that matches the runtime criteria type, so a
		    // SingleCriteria<ediWariant, int> reaches the by-id fetch.
		    ediWariant tmp = null;

            bool T = false;

            if (T)
                return tmp;

            // Code already running on the server builds the object in-process instead of crossing
            // the data portal again.
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                tmp = new ediWariant();
                // do a local data portal fetch thing
                MethodCaller.CallMethod(tmp, "DataPortal_Fetch", criteria);
            }
            else
            {
                tmp = DataPortal.Fetch<ediWariant>(criteria);
            }

            tmp.criteria= criteria;
            // MarkOld makes a later Save take the update path instead of insert.
            tmp.MarkOld();
			return tmp;
		}

        //To jest overload na użytek transakcji złożonych z wielu bo-ów
        public static ediWariant Get(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            // The context is attached only in the server branch; the client branch fetches through
            // DataPortal.Fetch without it.
            ediWariant tmp = null;

            bool T = false;

            if (T)
                return tmp;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                tmp = new ediWariant();
                tmp.Ctx = ctx;
                // do a local data portal fetch thing
                MethodCaller.CallMethod(tmp, "DataPortal_Fetch", criteria);
            }
            else
                tmp = DataPortal.Fetch<ediWariant>(criteria);

            tmp.criteria = criteria;
            tmp.MarkOld();
            return tmp;
        }


        internal static ediWariant GetChild(CriteriaBase criteria) 
		{
		    // Same lookup as Get(CriteriaBase), but the result is marked as a child before being
		    // marked old.
		    ediWariant tmp = null;

            bool T = false;

            if (T)
                return tmp;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                tmp = new ediWariant();
                // do a local data portal fetch thing
                MethodCaller.CallMethod(tmp, "DataPortal_Fetch", criteria);
            }
            else
            {
                tmp = DataPortal.Fetch<ediWariant>(criteria);
            }

		    tmp.MarkAsChild();
			tmp.criteria= criteria;
            tmp.MarkOld();
			return tmp;
		}

        //To jest overload na użytek transakcji złożonych z wielu bo-ów
        internal static ediWariant GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            ediWariant tmp = null;

            bool T = false;

            if (T)
                return tmp;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                tmp = new ediWariant();
                tmp.Ctx = ctx;
                // do a local data portal fetch thing
                MethodCaller.CallMethod(tmp, "DataPortal_Fetch", criteria);
            }
            else
                tmp = DataPortal.Fetch<ediWariant>(criteria);

            tmp.MarkAsChild();
            tmp.criteria = criteria;
            tmp.MarkOld();
            return tmp;
        }

        public static ediWariant Get(SqlQueryCriteria criteria)
        {
            // Fetch by a raw SQL filter. On the server this reaches
            // DataPortal_Fetch(SqlQueryCriteria), which appends SqlQuery to a select on ediWariant
            // and keeps the first row.
            ediWariant tmp = null;

            bool T = false;

            if (T)
                return tmp;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                tmp = new ediWariant();
                // do a local data portal fetch thing
                MethodCaller.CallMethod(tmp, "DataPortal_Fetch", criteria);
            }
            else
                tmp = DataPortal.Fetch<ediWariant>(criteria);

            tmp.criteria = criteria;
            tmp.MarkOld();
            return tmp;
        }

        //To jest overload na użytek transakcji złożonych z wielu bo-ów
        internal static ediWariant Get(SqlQueryCriteria criteria, DaLinqDataContext ctx)
        {
            ediWariant tmp = null;

            bool T = false;

            if (T)
                return tmp;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                tmp = new ediWariant();
                tmp.Ctx = ctx;
                // do a local data portal fetch thing
                MethodCaller.CallMethod(tmp, "DataPortal_Fetch", criteria);
            }
            else
                tmp = DataPortal.Fetch<ediWariant>(criteria);

            tmp.criteria = criteria;
            tmp.MarkOld();
            return tmp;
        }
		
		// Deletes object from database.
		public static void Delete(ediWariant item)
		{
		    // On the server the row is deleted directly. Elsewhere DataPortal.Delete passes the
		    // item itself, which on the portal side reaches DataPortal_Delete(ediWariant) and then
		    // DataPortal_DeleteSelf.
		    bool T = false;

		    if (T)
		        return;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				// do a local data portal Delete thing
                item.DataPortal_DeleteSelf();		    
            }
			else
			{
			    DataPortal.Delete<ediWariant>(item);
			}

		}

        //To jest overload na użytek transakcji złożonych z wielu bo-ów
        internal static void Delete(ediWariant item, DaLinqDataContext ctx)
        {
            // In the server branch the caller's context is attached first, so the delete joins the
            // caller's transaction instead of opening its own.
            bool T = false;

            if (T)
                return;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                // do a local data portal Delete thing
                item.Ctx = ctx;
                item.DataPortal_DeleteSelf();
            }
            else
            {
                DataPortal.Delete<ediWariant>(item);
            }

        }

        internal static void Delete(CriteriaBase criteria)
        {
            // On the server a blank instance receives the criteria by reflection. For a
            // SingleCriteria this loads the real object by id and calls its Delete.
            bool T = false;

            if (T)
                return;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                ediWariant tmp = new ediWariant();
                MethodCaller.CallMethod(tmp, "DataPortal_Delete", criteria);
            }
            else
            {
                DataPortal.Delete<ediWariant>(criteria);
            }

        }

        //To jest overload na użytek transakcji złożonych z wielu bo-ów
        internal static void Delete(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            // Context-sharing form of the criteria-based delete; the context is attached only to
            // the blank instance used for the reflective call.
            bool T = false;

            if (T)
                return;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                ediWariant tmp = new ediWariant();
                tmp.Ctx = ctx;
                MethodCaller.CallMethod(tmp, "DataPortal_Delete", criteria);
            }
            else
            {
                DataPortal.Delete<ediWariant>(criteria);
            }

        }
		// Saves the object to database.
        public override ediWariant Save()
        {
            // Saves, then copies the saved object's values back into this instance. References the
            // caller holds therefore see, for example, the new IdWariantu after an insert.
            ediWariant result = null;

            bool T = false;

            if (!T)
                result = Save_Generated();

            // Fetch(ediWariant) copies the columns, marks this instance old and takes over WasNew.
            // On the server result is this same instance, so it copies onto itself.
            Fetch(result);

            return result;
        }

        public ediWariant Save_Generated()
        {
            // On the server, IsNew alone decides between insert and update, and the same instance
            // is returned.
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                // do a local data portal Save thing

                if (this.IsNew)
                    DataPortal_Insert();
                else
                    DataPortal_Update();

                return this;
            }
            else
            {
                ediWariant savedObject = null;
                // CSLA's Save refuses child objects, so children go straight to DataPortal.Update
                // while roots use base.Save with its usual checks.
                if (!this.IsChild)
                {
                    savedObject = (ediWariant)base.Save();
                }
                else
                {
                    savedObject = DataPortal.Update(this);
                }
                // return the savedObject

                return savedObject;
            }
        }

        // Deletes the object from database.
		public override void Delete()
		{
            // Unlike CSLA's default mark-for-deletion, this Delete removes the row right away
            // through Delete_Generated.
            bool T = false;

            if (!T)
			    Delete_Generated();
		}
        public void Delete_Generated()
		{
			// Deletes in-process on the server and through the portal elsewhere; in both cases the
			// delete happens now, not at the next save.
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
			    // do a local data portal Delete thing
			    DataPortal_DeleteSelf();		    
            }
			else
			{
			    DataPortal.Delete<ediWariant>(this);
			}

		}

		// Called by grid for instantiating the selected object.

        public static ediWariant Get(int id)
		{
		    // Loads by primary key. For example, Get(15) fetches the row whose IdWariantu is 15
		    // and throws LocalizationKeyException when none exists. Unlike Get(CriteriaBase), the
		    // criteria is not stored on the object.
		    ediWariant tmp = null;

            bool T = false;

            if (T)
                return tmp;

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
			    tmp =  new ediWariant();
                // do a local data portal fetch thing
                tmp.DataPortal_Fetch(new SingleCriteria<ediWariant, int>(id));
            }
			else
			{
                tmp = DataPortal.Fetch<ediWariant>(new SingleCriteria<ediWariant, int>(id));
			}
            tmp.MarkOld();
		    return tmp;
        }

        //To jest overload na użytek transakcji złożonych z wielu bo-ów
        public static ediWariant Get(int id, DaLinqDataContext ctx)
        {
            // Primary-key fetch that shares the caller's context on the server, reaching the by-id
            // DataPortal_Fetch through MethodCaller.
            ediWariant tmp = null;

            bool T = false;

            if (T)
                return tmp;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                tmp = new ediWariant();
                tmp.Ctx = ctx;
                // do a local data portal fetch thing
                var criteria = new SingleCriteria<ediWariant, int>(id);
                MethodCaller.CallMethod(tmp, "DataPortal_Fetch",criteria);
            }
            else
                tmp = DataPortal.Fetch<ediWariant>(new SingleCriteria<ediWariant, int>(id));

            tmp.MarkOld();
            return tmp;
        }

        public static ediWariant GetChild(int id)
        {
            // Primary-key fetch whose result is marked as a child and as old.
            ediWariant tmp = null;

            bool T = false;

            if (T)
                return tmp;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                tmp = new ediWariant();
                // do a local data portal fetch thing
                var criteria = new SingleCriteria<ediWariant, int>(id);
                MethodCaller.CallMethod(tmp, "DataPortal_Fetch",criteria);
            }
            else
            {
                tmp = DataPortal.Fetch<ediWariant>(new SingleCriteria<ediWariant, int>(id));
            }
            tmp.MarkAsChild();
            tmp.MarkOld();
            return tmp;
        }

        //To jest overload na użytek transakcji złożonych z wielu bo-ów
        internal static ediWariant GetChild(int id, DaLinqDataContext ctx)
        {
            // Child primary-key fetch that shares the caller's context on the server; on the
            // client the context is not used.
            ediWariant tmp = null;

            bool T = false;

            if (T)
                return tmp;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                tmp = new ediWariant();
                tmp.Ctx = ctx;
                // do a local data portal fetch thing
                var criteria = new SingleCriteria<ediWariant, int>(id);
                MethodCaller.CallMethod(tmp, "DataPortal_Fetch", criteria);
            }
            else
                tmp = DataPortal.Fetch<ediWariant>(new SingleCriteria<ediWariant, int>(id));
            tmp.MarkAsChild();
            tmp.MarkOld();
            return tmp;
        }

        
        // Reloads the object from database.
		public void Fetch()
		{
            // Reloads by the current IdWariantu, then copies the values, and on the client the
            // non-null child lists, into this instance.
            var tmp = Get((CriteriaBase)new SingleCriteria<ediWariant, int>(this.IdWariantu));
			Fetch(tmp);
		}

        public static ediWariant Get(object dataObject)
        {
            // The argument must implement IediWariantDal, otherwise the cast throws
            // InvalidCastException. The copy happens in-process with no data portal, context or
            // child lists.
            IediWariantDal data = (IediWariantDal)dataObject;
            ediWariant tmp = new ediWariant();
            tmp.DataPortal_Fetch(data);
            tmp.MarkOld();
            return tmp;
        }

        internal static ediWariant Get(IediWariantDal data)
        {
            // Typed form of the in-process load; the five columns come straight from the data
            // object and the result is marked old.
            ediWariant tmp = new ediWariant();
            tmp.DataPortal_Fetch(data);
            tmp.MarkOld();
            return tmp;
        }

        //To jest overload na użytek transakcji złożonych z wielu bo-ów
        internal static ediWariant Get(IediWariantDal data, DaLinqDataContext ctx)
        {
            // Like Get(IediWariantDal) but attaches the caller's context, which later lazy child
            // loads on the server can reuse.
            ediWariant tmp = new ediWariant();
            tmp.Ctx = ctx;
            tmp.DataPortal_Fetch(data);
            tmp.MarkOld();
            return tmp;
        }

        internal static ediWariant GetChild(IediWariantDal data)
        {
            // In-process load from a data object, marked as a child before being marked old.
            ediWariant tmp = new ediWariant();
            tmp.DataPortal_Fetch(data);
            tmp.MarkAsChild();
            tmp.MarkOld();
            return tmp;
        }

        //To jest overload na użytek transakcji złożonych z wielu bo-ów
        internal static ediWariant GetChild(IediWariantDal data, DaLinqDataContext ctx)
        {
            ediWariant tmp = new ediWariant();
            tmp.Ctx = ctx;
            tmp.DataPortal_Fetch(data);
            tmp.MarkAsChild();
            tmp.MarkOld();
            return tmp;
        }

        public void BeginSave(EventHandler<DataPortalResult<ediWariant>> handlercompleted)
        {
            // A clean object is reported back at once as its own result with no error, and no
            // portal call is made.
            bool T = false;

            if (T)
                return;

            if (!this.IsDirty)
            {
                handlercompleted(this, new DataPortalResult<ediWariant>(this, null, null));
            }
            else
            {
                // When Validate returns false the method ends here without starting an update.
                if (!Validate(handlercompleted))
                    return;

                DataPortal<ediWariant> dp = new DataPortal<ediWariant>();
                // Handlers run in the order they are attached, so this instance is refreshed from
                // the saved copy before the caller's handler runs. A null result, such as after an
                // error, leaves the instance unchanged.
                dp.UpdateCompleted += (sender, result) =>
                {
                    if (result.Object == null)
                        return;
                    Fetch(result.Object);
                };
                dp.UpdateCompleted += handlercompleted;
                dp.BeginUpdate(this);
            }
        }

        public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<ediWariant>> handlercompleted)
        {
            // Asynchronous fetch by criteria; a successful result is marked old, and the handler
            // is called whether or not the fetch succeeded.
            DataPortal<ediWariant> dp = new DataPortal<ediWariant>();
            dp.FetchCompleted += (sender, result) =>
            {
                if (result.Object != null)
                {
                    result.Object.MarkOld();
                }
                handlercompleted(sender, result);
            };
            dp.BeginFetch(criteria);
        }

        public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<ediWariant>> handlercompleted)
        {
            // Same asynchronous flow for a raw SQL filter; a successful result is marked old
            // before the caller's handler runs.
            DataPortal<ediWariant> dp = new DataPortal<ediWariant>();
            dp.FetchCompleted += (sender, result) =>
            {
                if (result.Object != null)
                {
                    result.Object.MarkOld();
                }
                handlercompleted(sender, result);
            };
            dp.BeginFetch(criteria);
        }

        public static void BeginDelete(ediWariant item, EventHandler<DataPortalResult<ediWariant>> handlercompleted)
        {
            // The handler receives the portal's result unchanged; nothing is refreshed locally.
            DataPortal.BeginDelete(item, handlercompleted);
        }

        public static void BeginDelete(int id, EventHandler<DataPortalResult<ediWariant>> handlercompleted)
        {
            // Deletes by id; on the portal side DataPortal_Delete(SingleCriteria) loads the object
            // first and then deletes it.
            DataPortal<ediWariant> dp = new DataPortal<ediWariant>();
            dp.DeleteCompleted += handlercompleted;
            dp.BeginDelete(new SingleCriteria<ediWariant, int>(id)); 
        }

 

        /// <summary>
        /// Each flag is set by the matching BeginGet* child loader and cleared in its callback
        /// whether or not e.Error is set; it only signals that a load is in flight.
        /// </summary>
        public bool BeginGetediDokumentHandlowysIsRunning = false;
        public bool BeginGetediWariantPozycjasIsRunning = false;
        public bool BeginGetediZamowieniesIsRunning = false; 
	    // Called by grid for instantiating the selected object.
        public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<ediWariant>> handlercompleted)
		{
			// Asynchronous child fetch; a successful result is marked as a child and as old before
			// the handler runs.
			DataPortal<ediWariant> dp = new DataPortal<ediWariant>();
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

        public static void BeginGet(int id, EventHandler<DataPortalResult<ediWariant>> handlercompleted)
		{
			// Asynchronous primary-key fetch that marks a successful result old.
			DataPortal<ediWariant> dp = new DataPortal<ediWariant>();
			dp.FetchCompleted += (sender, result) =>
			{
				if (result.Object != null) 
				{
					result.Object.MarkOld();
				}
				handlercompleted(sender, result);
			};
			dp.BeginFetch(new SingleCriteria<ediWariant, int>(id));
		}
		public static void BeginGetChild(int id, EventHandler<DataPortalResult<ediWariant>> handlercompleted)
		{
			// Asynchronous primary-key child fetch that marks a successful result as a child and
			// as old.
			DataPortal<ediWariant> dp = new DataPortal<ediWariant>();
			dp.FetchCompleted += (sender, result) => 
            { 
				if (result.Object != null) 
				{
					result.Object.MarkAsChild();
					result.Object.MarkOld();
				}
				handlercompleted(sender, result);
			};
			dp.BeginFetch(new SingleCriteria<ediWariant, int>(id));
		}



		public void BeginFetch(EventHandler<DataPortalResult<ediWariant>> handlercompleted)
		{
			// Reloads this instance asynchronously by its IdWariantu. The values are copied into
			// this object, but the handler's result.Object is the separately fetched copy.
			var dp = new DataPortal<ediWariant>();
			dp.FetchCompleted += (sender, result) => 
            { 
				if (result.Object != null) 
				{
					Fetch(result.Object);
				}
				handlercompleted(sender, result);
			};
			dp.BeginFetch(new SingleCriteria<ediWariant, int>(this.IdWariantu));
		}


		#endregion

		#region Object Authorization

		#endregion

        #region Validation Rules

        #endregion
	}

	#endregion
	#region Properties

	partial class ediWariant : BOBase<ediWariant>, IBusinessElement, IUid, IFieldsProvider, IediWariant, IediWariantDal, ISimpleObjectProvider
	{
        /// <summary>
        /// The five persisted columns, in the same order as FieldListSqlFormated and the reader
        /// offsets in DataPortal_Fetch(SqlDataReader, int).
        /// </summary>
        public const int FieldCount = 5;
        /// <summary>
        /// {0} is a table alias. Alias w yields "w.IdWariantu w_IdWariantu", "w.Nazwa w_Nazwa" and
        /// so on through w_Typ, matching startindex offsets 0 to 4 of the reader load.
        /// </summary>
        public const string FieldListSqlFormated = "\r\n{0}.IdWariantu {0}_IdWariantu\r\n,{0}.Nazwa {0}_Nazwa\r\n,{0}.Opis {0}_Opis\r\n,{0}.CzyDomyslny {0}_CzyDomyslny\r\n,{0}.Typ {0}_Typ";

        #region ExistsCommand
        /// <summary>
        /// Command object used to determine if a given
        /// Wariant exists in the database.
        /// </summary>
        [Serializable()]
        public class ExistsCommand : CommandBase
        {
            /// <summary>
            /// Exists is the output filled on the portal side; IdWariantu is the key to look for.
            /// </summary>
            public bool Exists;
            public int IdWariantu;

            public ExistsCommand(int IdWariantu)
            {
                this.IdWariantu = IdWariantu;
            }

            [DoNotObfuscate]
            protected override void DataPortal_Execute()
            {
                // Always opens its own context and ignores any attached one; Exists becomes true
                // when at least one row has the key.
                using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    IQueryable<SELTENIX.ERP.EDI.BO.DAL.ediWariant> query =
                    from c in ctx.ediWariants
                    where c.IdWariantu == IdWariantu
                    select c;
                    this.Exists = query.Count() > 0;
                }
            }
        }

        #endregion
        #region Key Properties

        /// <summary>
        /// Read-only from outside; it changes only through LoadProperty or SetProperty inside the
        /// class, for example after an insert or a fetch.
        /// </summary>
        public int IdWariantu
        {
            get { return GetProperty<int>(IdWariantuProperty); }
        }

        #region Property Changed event helpers

        /// <summary>
        /// These strings are the names registered for the properties. CzyNazwaUnikalna reads
        /// PropertyValues with the same literals, so renaming one side breaks the uniqueness check.
        /// </summary>
        public static class PropertyNames
        {
            public const string IdWariantu = "IdWariantu";

            public const string Nazwa = "Nazwa";

            public const string Opis = "Opis";

            public const string CzyDomyslny = "CzyDomyslny";

            public const string Typ = "Typ";

            public const string ediDokumentHandlowys = "ediDokumentHandlowys";

            public const string ediWariantPozycjas = "ediWariantPozycjas";

            public const string ediZamowienies = "ediZamowienies";
        }
	
    
        /// <summary>
        /// Registered through RegisterBusinessProperty so the field manager knows the key property;
        /// the id properties of new objects start at 0.
        /// </summary>
        public static BusinessPropertyInfo<int> IdWariantuProperty = RegisterBusinessProperty<int>(typeof(ediWariant), new BusinessPropertyInfo<int>(PropertyNames.IdWariantu));

		#endregion
		#endregion
		#region Business Properties and Methods

		/// <summary>
		/// Nazwa carries a 100-character limit, a required rule and the asynchronous uniqueness
		/// check.
		/// </summary>
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(ediWariant), new BusinessPropertyInfo<string>(PropertyNames.Nazwa));
        
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
			set 
            {
                // SetProperty raises change notification and reruns the Nazwa rules, including
                // scheduling the uniqueness query on the client.
                SetProperty<string>(NazwaProperty, value); 
			}
		}

        #region helper methods for domain specific logic

        #endregion

		public static BusinessPropertyInfo<string> OpisProperty = RegisterBusinessProperty<string>(typeof(ediWariant), new BusinessPropertyInfo<string>(PropertyNames.Opis));
        
		public string Opis
		{
			get { return GetProperty<string>(OpisProperty); }
			set 
            {
                SetProperty<string>(OpisProperty, value); 
			}
		}

        #region helper methods for domain specific logic

        #endregion

		/// <summary>
		/// New objects start with false. When true after an insert or update, ResetujDomyslne
		/// clears the flag on the other variants of the same Typ.
		/// </summary>
		public static BusinessPropertyInfo<bool?> CzyDomyslnyProperty = RegisterBusinessProperty<bool?>(typeof(ediWariant), new BusinessPropertyInfo<bool?>(PropertyNames.CzyDomyslny));
        
		public bool? CzyDomyslny
		{
			get { return GetProperty<bool?>(CzyDomyslnyProperty); }
			set 
            {
                SetProperty<bool?>(CzyDomyslnyProperty, value); 
			}
		}

        #region helper methods for domain specific logic

        #endregion

		/// <summary>
		/// Limited to 50 characters; Typ is the group within which only one variant keeps
		/// CzyDomyslny set.
		/// </summary>
		public static BusinessPropertyInfo<string> TypProperty = RegisterBusinessProperty<string>(typeof(ediWariant), new BusinessPropertyInfo<string>(PropertyNames.Typ));
        
		public string Typ
		{
			get { return GetProperty<string>(TypProperty); }
			set 
            {
                SetProperty<string>(TypProperty, value); 
			}
		}

        #region helper methods for domain specific logic

        #endregion

		/// <summary>
		/// Child list of ediDokumentHandlowys linked by IdWariantu and saved together with this
		/// object.
		/// </summary>
		public static BusinessPropertyInfo<ediDokumentHandlowys> ediDokumentHandlowysProperty = RegisterBusinessProperty<ediDokumentHandlowys>(typeof(ediWariant), new BusinessPropertyInfo<ediDokumentHandlowys>(PropertyNames.ediDokumentHandlowys));
        
        public ediDokumentHandlowys ediDokumentHandlowys
        {
            get
            {
                // On the server an empty property is loaded on first read: an existing object
                // fetches its children by IdWariantu, and a new one gets an empty child list; both
                // use Ctx. On the client the value stays null until BeginGetediDokumentHandlowys
                // loads it.
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server && GetProperty<ediDokumentHandlowys>(ediDokumentHandlowysProperty) == null)
                {
                if (!(IsNew))
                    LoadProperty<ediDokumentHandlowys>(ediDokumentHandlowysProperty, ediDokumentHandlowys.GetChild(new ediDokumentHandlowys.ediWariantCriteria(IdWariantu), Ctx));

                else
                    LoadProperty<ediDokumentHandlowys>(ediDokumentHandlowysProperty, ediDokumentHandlowys.NewChild((CriteriaBase)new ediDokumentHandlowys.ediWariantCriteria(IdWariantu), Ctx));
                }
                return GetProperty<ediDokumentHandlowys>(ediDokumentHandlowysProperty);
            }
            set
            {
                SetProperty<ediDokumentHandlowys>(ediDokumentHandlowysProperty, value);
            }
        }

        /// <summary>
        /// The interface setter casts, so any IEnumerable that is not an ediDokumentHandlowys
        /// throws InvalidCastException.
        /// </summary>
        IEnumerable<IediDokumentHandlowy> IediWariant.ediDokumentHandlowys
        {
	        get { return this.ediDokumentHandlowys;}
	        set { this.ediDokumentHandlowys = (ediDokumentHandlowys)value;}
        }

		/// <summary>
		/// Child list of positions; DataPortal_Create and OnDataPortalFetchAfter fill it in
		/// advance, so it is rarely null.
		/// </summary>
		public static BusinessPropertyInfo<ediWariantPozycjas> ediWariantPozycjasProperty = RegisterBusinessProperty<ediWariantPozycjas>(typeof(ediWariant), new BusinessPropertyInfo<ediWariantPozycjas>(PropertyNames.ediWariantPozycjas));
        
        public ediWariantPozycjas ediWariantPozycjas
        {
            get
            {
                // Same lazy server-side load as the other child lists, using the
                // ediWariantPozycjas criteria by IdWariantu and Ctx.
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server && GetProperty<ediWariantPozycjas>(ediWariantPozycjasProperty) == null)
                {
                if (!(IsNew))
                    LoadProperty<ediWariantPozycjas>(ediWariantPozycjasProperty, ediWariantPozycjas.GetChild(new ediWariantPozycjas.ediWariantCriteria(IdWariantu), Ctx));

                else
                    LoadProperty<ediWariantPozycjas>(ediWariantPozycjasProperty, ediWariantPozycjas.NewChild((CriteriaBase)new ediWariantPozycjas.ediWariantCriteria(IdWariantu), Ctx));
                }
                return GetProperty<ediWariantPozycjas>(ediWariantPozycjasProperty);
            }
            set
            {
                SetProperty<ediWariantPozycjas>(ediWariantPozycjasProperty, value);
            }
        }

        /// <summary>
        /// The interface setter casts to ediWariantPozycjas and throws InvalidCastException for any
        /// other collection type.
        /// </summary>
        IEnumerable<IediWariantPozycja> IediWariant.ediWariantPozycjas
        {
	        get { return this.ediWariantPozycjas;}
	        set { this.ediWariantPozycjas = (ediWariantPozycjas)value;}
        }

		/// <summary>
		/// Child list of ediZamowienies linked by IdWariantu; it is loaded lazily on the server or
		/// through BeginGetediZamowienies on the client.
		/// </summary>
		public static BusinessPropertyInfo<ediZamowienies> ediZamowieniesProperty = RegisterBusinessProperty<ediZamowienies>(typeof(ediWariant), new BusinessPropertyInfo<ediZamowienies>(PropertyNames.ediZamowienies));
        
        public ediZamowienies ediZamowienies
        {
            get
            {
                // Loads existing children by IdWariantu, or an empty list for a new object, only
                // on the server and only while the property is still null.
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server && GetProperty<ediZamowienies>(ediZamowieniesProperty) == null)
                {
                if (!(IsNew))
                    LoadProperty<ediZamowienies>(ediZamowieniesProperty, ediZamowienies.GetChild(new ediZamowienies.ediWariantCriteria(IdWariantu), Ctx));

                else
                    LoadProperty<ediZamowienies>(ediZamowieniesProperty, ediZamowienies.NewChild((CriteriaBase)new ediZamowienies.ediWariantCriteria(IdWariantu), Ctx));
                }
                return GetProperty<ediZamowienies>(ediZamowieniesProperty);
            }
            set
            {
                SetProperty<ediZamowienies>(ediZamowieniesProperty, value);
            }
        }

        /// <summary>
        /// The interface setter casts to ediZamowienies and throws InvalidCastException for any
        /// other collection type.
        /// </summary>
        IEnumerable<IediZamowienie> IediWariant.ediZamowienies
        {
	        get { return this.ediZamowienies;}
	        set { this.ediZamowienies = (ediZamowienies)value;}
        }

		#endregion
	}
	#endregion
	#region Factory Methods

    [Serializable]
	partial class ediWariant
	{
        #region Business Methods
        /// <summary>
        /// Casts CSLA's registered property info back to the BusinessPropertyInfo&lt;P&gt; that the
        /// property fields are declared with.
        /// </summary>
        protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
        {
            return (BusinessPropertyInfo<P>)RegisterProperty<P>(objectType, info);
        }

        /// <summary>
        /// Shows the key, for example "15", or "0" for an unsaved object.
        /// </summary>
        public override string ToString()
        {
            return this.IdWariantu.ToString();
        }

        /// <summary>
        /// Single source of the id for Uid and GetId.
        /// </summary>
        protected override object GetIdValue()
        {
            return this.IdWariantu;
        }

        public object GetId()
        {
            return GetIdValue();
        }
        /// <summary>
        /// Always goes through DataPortal.Execute, even on the server, and blocks until the command
        /// returns.
        /// </summary>
        public static bool Exists(int IdWariantu)
        {
            ExistsCommand result = new ExistsCommand(IdWariantu);
            result = DataPortal.Execute<ExistsCommand>(result);
            return result.Exists;
        }
		#endregion
		#region Validation Rules

        /// <summary>
        /// Rules are added in this order: Nazwa length at most 100, Nazwa required, Typ length at
        /// most 50, then the rules from OnAddBusinessRulesAfter. Each message is localized when the
        /// rule is added, not when it later fails.
        /// </summary>
        protected override void AddBusinessRules()
		{
            ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(NazwaProperty, 100, lkNazwaStringMaxLengthRuleKey.Localize()));
            ValidationRules.AddRule(GinaRules.StringRequired, new GinaRules.GinaRuleArgs(NazwaProperty, lkNazwaRequiredRuleKey.Localize()));

            ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(TypProperty, 50, lkTypStringMaxLengthRuleKey.Localize()));

            OnAddBusinessRulesAfter();

        }

        #endregion

        #region Localizations
        /// <summary>
        /// Messages for the length and required rules above; each is localized once, when
        /// AddBusinessRules registers the rule.
        /// </summary>
        public static LocalizationKey lkNazwaStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.EDI") { PurposeEnum = LocalizationPurposeEnum.Log, Key = "ediWariant.Nazwa.NieMozePrzekraczac100Znakow", PL = "Długość pola Nazwa nie może przekraczać 100 znaków" };
        public static LocalizationKey lkNazwaRequiredRuleKey = new LocalizationKey("SELTENIX.ERP.EDI") { PurposeEnum = LocalizationPurposeEnum.Log, Key = "ediWariant.Nazwa.JestWymagane", PL = "Należy podać Nazwa" };
        public static LocalizationKey lkTypStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.EDI") { PurposeEnum = LocalizationPurposeEnum.Log, Key = "ediWariant.Typ.NieMozePrzekraczac50Znakow", PL = "Długość pola Typ nie może przekraczać 50 znaków" };
        #endregion

        #region Fetch

        /// <summary>
        /// Copies all five values with SetProperty, which raises notifications and reruns rules,
        /// then marks the object old.
        /// </summary>
        public void Fetch_Generated_DataPortal(ediWariant data)
        {
            SetProperty<int>(IdWariantuProperty, data.IdWariantu);
            SetProperty<string>(NazwaProperty, data.Nazwa);
            SetProperty<string>(OpisProperty, data.Opis);
            SetProperty<bool?>(CzyDomyslnyProperty, data.CzyDomyslny);
            SetProperty<string>(TypProperty, data.Typ);
            MarkOld();
        }

        /// <summary>
        /// Same copy through LoadProperty, which bypasses change notification and rule checks, then
        /// marks the object old.
        /// </summary>
        public void FetchThreadSafe_Generated(ediWariant data)
        {
            LoadProperty<int>(IdWariantuProperty, data.IdWariantu);
            LoadProperty<string>(NazwaProperty, data.Nazwa);
            LoadProperty<string>(OpisProperty, data.Opis);
            LoadProperty<bool?>(CzyDomyslnyProperty, data.CzyDomyslny);
            LoadProperty<string>(TypProperty, data.Typ);
            MarkOld();
        }

        public void FetchAsNew(ediWariant data, String[] properties)
        {
            bool T = false;

            if (!T)
                FetchAsNew_Generated(data, properties);
        }

        /// <summary>
        /// Copies chosen columns but never IdWariantu, so the target keeps its own identity. A null
        /// list copies all four; {"Opis"} copies only Opis.
        /// </summary>
        public void FetchAsNew_Generated(ediWariant data, String[] properties)
        {
            if (properties == null || properties.Contains("Nazwa"))
                SetProperty<string>(NazwaProperty, data.Nazwa);
            if (properties == null || properties.Contains("Opis"))
                SetProperty<string>(OpisProperty, data.Opis);
            if (properties == null || properties.Contains("CzyDomyslny"))
                SetProperty<bool?>(CzyDomyslnyProperty, data.CzyDomyslny);
            if (properties == null || properties.Contains("Typ"))
                SetProperty<string>(TypProperty, data.Typ);
        }

        /// <summary>
        /// After the values are copied, the object is marked old and clean. WasNew is taken over
        /// from the source, so a later update of an object just inserted still checks the "Create"
        /// permission.
        /// </summary>
        public override void Fetch(ediWariant data)
        {
            bool T = false;

            if (!T)
                Fetch_Generated(data);

            //Wcześniej nie było, ale tak powinno być.
            this.MarkOld();
            WasNew = data.WasNew;
        }

        /// <summary>
        /// Each column is set only when it differs, so unchanged values raise no notifications and
        /// rerun no rules.
        /// </summary>
        public void Fetch_Generated(ediWariant data)
        {
            if (!(IdWariantu == data.IdWariantu))
                SetProperty<int>(IdWariantuProperty, data.IdWariantu);
            if (Nazwa != data.Nazwa)
                SetProperty<string>(NazwaProperty, data.Nazwa);
            if (Opis != data.Opis)
                SetProperty<string>(OpisProperty, data.Opis);
            if (CzyDomyslny != data.CzyDomyslny)
                SetProperty<bool?>(CzyDomyslnyProperty, data.CzyDomyslny);
            if (Typ != data.Typ)
                SetProperty<string>(TypProperty, data.Typ);
            // On the server the child lists are left alone; on the client they are replaced only
            // when the source has them loaded.
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                return;

	        if (data.ediDokumentHandlowys != null)
	        {
	            this.ediDokumentHandlowys = data.ediDokumentHandlowys;
	        }
	        if (data.ediWariantPozycjas != null)
	        {
	            this.ediWariantPozycjas = data.ediWariantPozycjas;
	        }
	        if (data.ediZamowienies != null)
	        {
	            this.ediZamowienies = data.ediZamowienies;
	        }
        }
        #endregion

        #region schema
        /// <summary>
        /// Looks up this type's table definition in the shared Schema.Types map.
        /// </summary>
        public static ITable SchemaTableDefinition()
        {
            return (Schema.Types[typeof(ediWariant)]);
        }
        #endregion
    	#region BeginGetChilds

        public void BeginGetediDokumentHandlowys(EventHandler<DataPortalResult<ediDokumentHandlowys>> handlercompleted)
        {
            // The flag is raised before the asynchronous call and cleared in its callback, which
            // loads e.Object without marking this object dirty. On error a null list is loaded.
            // The handler may be null, and it receives this object as the sender.
            BeginGetediDokumentHandlowysIsRunning = true;

            

            BO.ediDokumentHandlowys.BeginGetChild(new ediDokumentHandlowys.ediWariantCriteria(IdWariantu), (o,e)=>
                    {
                        LoadProperty<ediDokumentHandlowys>(ediDokumentHandlowysProperty, e.Object);
                        BeginGetediDokumentHandlowysIsRunning = false;
                        if (handlercompleted != null)
                            handlercompleted(this, e);
                    });
        }

        public void BeginGetediWariantPozycjas(EventHandler<DataPortalResult<ediWariantPozycjas>> handlercompleted)
        {
            // Asynchronous load of the positions by IdWariantu; the result replaces the current
            // list through LoadProperty, and the flag is cleared when the callback runs.
            BeginGetediWariantPozycjasIsRunning = true;

            

            BO.ediWariantPozycjas.BeginGetChild(new ediWariantPozycjas.ediWariantCriteria(IdWariantu), (o,e)=>
                    {
                        LoadProperty<ediWariantPozycjas>(ediWariantPozycjasProperty, e.Object);
                        BeginGetediWariantPozycjasIsRunning = false;
                        if (handlercompleted != null)
                            handlercompleted(this, e);
                    });
        }

        public void BeginGetediZamowienies(EventHandler<DataPortalResult<ediZamowienies>> handlercompleted)
        {
            // Asynchronous load of the ediZamowienies children, following the same flag, load and
            // callback sequence as the other two loaders.
            BeginGetediZamowieniesIsRunning = true;

            

            BO.ediZamowienies.BeginGetChild(new ediZamowienies.ediWariantCriteria(IdWariantu), (o,e)=>
                    {
                        LoadProperty<ediZamowienies>(ediZamowieniesProperty, e.Object);
                        BeginGetediZamowieniesIsRunning = false;
                        if (handlercompleted != null)
                            handlercompleted(this, e);
                    });
        }

        #endregion
        #region DataPortal


        /// <summary>
        /// Runs for new objects: it applies defaults and then checks all rules, so missing Nazwa is
        /// reported at once.
        /// </summary>
        [DoNotObfuscate]
        protected override void DataPortal_Create()
        {
            bool T = false;

            if (T)
                return;

            OnDataPortal_CreateAfter();
            ValidationRules.CheckRules();
        }
        
        /// <summary>
        /// Starts with an empty positions list and CzyDomyslny false rather than null.
        /// </summary>
        private void OnDataPortal_CreateAfter()
        {
            ediWariantPozycjasProperty.Load(this, ediWariantPozycjas.NewChild());
            CzyDomyslnyProperty.Load(this, false);
        }

        /// <summary>
        /// Builds a new object from a data object without DataPortal_Create. IdWariantu is not
        /// copied, the object stays new and clean, and no positions list is created and no rules
        /// are run.
        /// </summary>
        public static ediWariant New(IediWariantDal data)
        {
            ediWariant tmp = new ediWariant();
            tmp.LoadProperties(data);
            tmp.MarkClean();
            return tmp;
        }

        /// <summary>
        /// Copies the four editable columns only; IdWariantu is left untouched.
        /// </summary>
        public void LoadProperties(IediWariantDal data)
        {
            NazwaProperty.Load(this, data.Nazwa);
            OpisProperty.Load(this, data.Opis);
            CzyDomyslnyProperty.Load(this, data.CzyDomyslny);
            TypProperty.Load(this, data.Typ);
        }

        /// <summary>
        /// Copies the columns and, only when checkRules is true, reruns every rule so IsValid
        /// reflects the new values.
        /// </summary>
        public void LoadProperties(IediWariantDal data, bool checkRules)
        {
            LoadProperties(data);

            if (checkRules)
                ValidationRules.CheckRules();
        }

        /// <summary>
        /// Builds a plain ediWariantSimple. Both loaders for linked tables and lists are empty, so
        /// only the five columns are carried over.
        /// </summary>
        public IBusinessSimpleElement MakeSimpleObject()
        {
            ediWariantSimple tmp = new ediWariantSimple();

            LoadColumnToSimple(ref tmp);
            LoadFKTablesToSimple(ref tmp);
            LoadListsToSimple(ref tmp);
            return tmp;
        }

        public void LoadColumnToSimple(ref ediWariantSimple simple)
        {
            simple.IdWariantu = this.IdWariantu;
            simple.Nazwa = this.Nazwa;
            simple.Opis = this.Opis;
            simple.CzyDomyslny = this.CzyDomyslny;
            simple.Typ = this.Typ;
        }

        public void LoadFKTablesToSimple(ref ediWariantSimple simple)
        {

        }

        public void LoadListsToSimple(ref ediWariantSimple simple)
        {

        }
        #region Basic DataPortal operations

        /// <summary>
        /// By-id fetch, reached from the portal and directly from Get(int).
        /// </summary>
        [DoNotObfuscate]
        private void DataPortal_Fetch(SingleCriteria<ediWariant, int> criteria)
        {
            bool T = false;

            if (!T)
                DataPortal_Fetch_Generated(criteria);
        }

        internal void DataPortal_Fetch_Generated(SingleCriteria<ediWariant, int> criteria)
        {
            // Uses the attached context when present; otherwise it opens a context whose
            // connection is closed in finally, even when the row is missing and an exception is
            // thrown.
            if (_Ctx == null)
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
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

        private void DataPortal_Fetch_Generated(SingleCriteria<ediWariant, int> criteria, DaLinqDataContext ctx)
        {
            // FirstOrDefault returns null for an unknown id, which becomes
            // LocalizationKeyException instead of a partly filled object.
            var data =(from p in ctx.ediWariants where p.IdWariantu == criteria.Value select p).FirstOrDefault();

            if (data == null) throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);

            LoadProperty<int>(IdWariantuProperty, data.IdWariantu);
            LoadProperty<string>(NazwaProperty, data.Nazwa);
            LoadProperty<string>(OpisProperty, data.Opis);
            LoadProperty<bool?>(CzyDomyslnyProperty, data.CzyDomyslny);
            LoadProperty<string>(TypProperty, data.Typ);

            // The positions are loaded through the same context, so they belong to the same
            // connection and transaction.
            OnDataPortalFetchAfter(ctx);

        }
        /// <summary>
        /// Only the positions are loaded eagerly; the other two child lists load lazily on the
        /// server or through the BeginGet* methods.
        /// </summary>
        private void OnDataPortalFetchAfter(DaLinqDataContext ctx)
        {
            LoadProperty<ediWariantPozycjas>(
                ediWariantPozycjasProperty, ediWariantPozycjas.GetChild(new ediWariantPozycjas.ediWariantCriteria(IdWariantu), ctx)
            );
        }


        /// <summary>
        /// Insert entry point, used by the portal, by Save_Generated on the server and by
        /// Child_Insert.
        /// </summary>
        [DoNotObfuscate]
        protected override void DataPortal_Insert()
        {
            bool T = false;

            if (!T)
                DataPortal_Insert_Generated();
        }

        /// <summary>
        /// Load a new Wariant.
        /// </summary>
        protected void DataPortal_Insert_Generated()
        {
            // Without an attached context, the insert runs in its own TransactionScope and
            // context. The permission check comes after the writes but before ts.Complete, so if
            // CheckOne throws, the scope is disposed without Complete and the insert is rolled
            // back. With an attached context, the caller's transaction governs.
            if (_Ctx == null)
            {
                using (TransactionScope ts = TransactionScopeNew(BoOperationEnum.Insert))
                {

                    using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                    {
                        // Attaching the context for the duration of the insert lets nested work
                        // see it; it is detached again in finally.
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

                    BoServerPermissions.CheckOne(this, "Create");

                    ts.Complete();
                }
            }
            else
            {
                DataPortal_Insert_Generated(_Ctx);
                BoServerPermissions.CheckOne(this, "Create");
            }

            // Read by DataPortal_Update_Generated to choose the "Create" permission, and copied by
            // Fetch(ediWariant).
            WasNew = true;
        }

        internal void DataPortal_Insert_Generated(DaLinqDataContext ctx)
        {
            // A global switch selects stored procedures or LINQ entity writes; both paths end with
            // the same child handling.
            if (ConstantsBusinessEntities.CRUDbyProcedures)
                DataPortal_Insert_Procedure_Generated(ctx);
            else
                DataPortal_Insert_Entity_Generated(ctx);
        }

        internal void DataPortal_Insert_Procedure_Generated(DaLinqDataContext ctx)
        {
				// addediWariant fills this ref parameter with the new key. .Value throws
				// InvalidOperationException if it stays null, and int.Parse throws FormatException
				// for a non-numeric UserId.
				int? _IdWariantu = null;

                ctx.addediWariant(ref _IdWariantu, ReadProperty<string>(NazwaProperty), ReadProperty<string>(OpisProperty), ReadProperty<bool?>(CzyDomyslnyProperty), ReadProperty<string>(TypProperty),
                      int.Parse(CurrentSession.User.UserId));

				// The new key must be loaded before OnDataPortalInsertAfter, because
				// UstawIdDlaChildow copies it into the new positions.
				LoadProperty<int>(IdWariantuProperty, _IdWariantu.Value);
				OnDataPortalInsertAfter(ctx);

                // Children are saved after the parent row exists, in the fixed order
                // ediDokumentHandlowys, ediWariantPozycjas, ediZamowienies, all through the same
                // context.
                if (ReadProperty<ediDokumentHandlowys>(ediDokumentHandlowysProperty) != null)
                    ReadProperty<ediDokumentHandlowys>(ediDokumentHandlowysProperty).Save(ctx);
                if (ReadProperty<ediWariantPozycjas>(ediWariantPozycjasProperty) != null)
                    ReadProperty<ediWariantPozycjas>(ediWariantPozycjasProperty).Save(ctx);
                if (ReadProperty<ediZamowienies>(ediZamowieniesProperty) != null)
                    ReadProperty<ediZamowienies>(ediZamowieniesProperty).Save(ctx);

        }

        internal void DataPortal_Insert_Entity_Generated(DaLinqDataContext ctx)
        {
            // LINQ to SQL refuses SubmitChanges while object tracking is off, so tracking is
            // turned on before the entity is queued.
            ctx.ObjectTrackingEnabled = true;
            SELTENIX.ERP.EDI.BO.DAL.ediWariant data = new SELTENIX.ERP.EDI.BO.DAL.ediWariant();
            data.IdWariantu = ReadProperty<int>(IdWariantuProperty);
            data.Nazwa = ReadProperty<string>(NazwaProperty);
            data.Opis = ReadProperty<string>(OpisProperty);
            data.CzyDomyslny = ReadProperty<bool?>(CzyDomyslnyProperty);
            data.Typ = ReadProperty<string>(TypProperty);

            ctx.ediWariants.InsertOnSubmit(data);
            ctx.SubmitChanges();

            // Reading data.IdWariantu after SubmitChanges brings back any value the database
            // assigned.
            LoadProperty<int>(IdWariantuProperty, data.IdWariantu);
            OnDataPortalInsertAfter(ctx);

            if (ReadProperty<ediDokumentHandlowys>(ediDokumentHandlowysProperty) != null)
                ReadProperty<ediDokumentHandlowys>(ediDokumentHandlowysProperty).Save(ctx);
            if (ReadProperty<ediWariantPozycjas>(ediWariantPozycjasProperty) != null)
                ReadProperty<ediWariantPozycjas>(ediWariantPozycjasProperty).Save(ctx);
            if (ReadProperty<ediZamowienies>(ediZamowieniesProperty) != null)
                ReadProperty<ediZamowienies>(ediZamowieniesProperty).Save(ctx);
        }

        #region OnDataPortalInsertAfter
        /// <summary>
        /// Keys are handed to the children first, then the other defaults are cleared.
        /// </summary>
        private void OnDataPortalInsertAfter(DaLinqDataContext ctx)
        {
            UstawIdDlaChildow(ctx);
            ResetujDomyslne(ctx);
        }
        #endregion
        #region ResetujDomyslne

        /// <summary>
        /// Keeps at most one default per Typ. For example, saving variant 7 of Typ A with
        /// CzyDomyslny true sets czydomyslny to 0 on every other variant of Typ A. A value of false
        /// or null changes nothing.
        /// </summary>
        private void ResetujDomyslne(DaLinqDataContext ctx)
        {
            if (CzyDomyslny==true)
            {
                // ExecuteCommand sends {0} and {1} as query parameters, not as text spliced into
                // the SQL.
                ctx.ExecuteCommand("update ediWariant set czydomyslny=0 where typ={0} and idWariantu<>{1}",Typ,IdWariantu);
            }
        }
        #endregion

        /// <summary>
        /// Before an update, new positions receive this key and context so their own save can use
        /// them.
        /// </summary>
        private void OnDataPortalUpdateBefore(DaLinqDataContext ctx)
        {
            UstawIdDlaChildow(ctx);
        }

        /// <summary>
        /// After an update, defaults are reset just as after an insert, even when only child lists
        /// changed.
        /// </summary>
        private void OnDataPortalUpdateAfter(DaLinqDataContext ctx)
        {
            ResetujDomyslne(ctx);
        }

        /// <summary>
        /// Rows in ediWariantPozycja and ediWariantKontrahenta that point at this variant are
        /// deleted before the variant row itself.
        /// </summary>
        private void OnDataPortalDeleteBefore(DaLinqDataContext ctx)
        {
            ctx.ExecuteCommand("delete dbo.ediWariantPozycja where IdWariantu={0}", IdWariantu);
            ctx.ExecuteCommand("delete dbo.ediWariantKontrahenta where IdWariantu={0}", IdWariantu);
        }

        /// <summary>
        /// Only positions still marked new are touched. On the server, reading ediWariantPozycjas
        /// may itself load the list through Ctx. For example, after inserting id 42, each new
        /// position gets IdWariantu 42 and the context.
        /// </summary>
        private void UstawIdDlaChildow(DaLinqDataContext ctx)
        {
            foreach (ediWariantPozycja pozycja in this.ediWariantPozycjas)
            {
                if (pozycja.IsNew)
                {
                    pozycja.IdWariantu = IdWariantu;
                    pozycja.Ctx = ctx;
                }
            }
        }

        /// <summary>
        /// Update entry point, used by the portal, by Save_Generated on the server and by
        /// Child_Update.
        /// </summary>
        [DoNotObfuscate]
        protected override void DataPortal_Update()
        {
            bool T = false;

            if (!T)
                DataPortal_Update_Generated();
        }

        protected void DataPortal_Update_Generated()
        {
            // Same transaction handling as the insert. The permission checked is "Create" when
            // WasNew is set and "Update" otherwise, and it runs before ts.Complete so a refusal
            // rolls back the writes.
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

                    if (this.WasNew)
                        BoServerPermissions.CheckOne(this, "Create");
                    else
                        BoServerPermissions.CheckOne(this, "Update");


                    ts.Complete();
                }
            }
            else
            {
                DataPortal_Update_Generated(_Ctx);
                if (this.WasNew)
                    BoServerPermissions.CheckOne(this, "Create");
                else
                    BoServerPermissions.CheckOne(this, "Update");
            }
        }

        internal void DataPortal_Update_Generated(DaLinqDataContext ctx)
        {
                // The same global switch as for inserts chooses procedure or entity writes.
                if (ConstantsBusinessEntities.CRUDbyProcedures)
                    DataPortal_Update_Procedure_Generated(ctx);
                else
                    DataPortal_Update_Entity_Generated(ctx);
        }
        internal void DataPortal_Update_Procedure_Generated(DaLinqDataContext ctx)
        {
            // Child lists are saved before this row. The row is rewritten only when IsSelfDirty,
            // so changes that exist only in children leave it untouched, but defaults are always
            // reset afterwards.
            OnDataPortalUpdateBefore(ctx);

            if (ReadProperty<ediDokumentHandlowys>(ediDokumentHandlowysProperty) != null)
                ReadProperty<ediDokumentHandlowys>(ediDokumentHandlowysProperty).Save(ctx);
            if (ReadProperty<ediWariantPozycjas>(ediWariantPozycjasProperty) != null)
                ReadProperty<ediWariantPozycjas>(ediWariantPozycjasProperty).Save(ctx);
            if (ReadProperty<ediZamowienies>(ediZamowieniesProperty) != null)
                ReadProperty<ediZamowienies>(ediZamowieniesProperty).Save(ctx);
            if (this.IsSelfDirty)
            {
                {
                            ctx.updateediWariant(ReadProperty<int>(IdWariantuProperty), ReadProperty<string>(NazwaProperty), ReadProperty<string>(OpisProperty), ReadProperty<bool?>(CzyDomyslnyProperty), ReadProperty<string>(TypProperty),
                                  int.Parse(CurrentSession.User.UserId));

                }
            }
            OnDataPortalUpdateAfter(ctx);
        }

        /// <summary>
        /// Entity form of the update, with the same order: children first, then the row only if it
        /// changed itself, then the reset of defaults.
        /// </summary>
        internal void DataPortal_Update_Entity_Generated(DaLinqDataContext ctx)
        {
            OnDataPortalUpdateBefore(ctx);

            if (ReadProperty<ediDokumentHandlowys>(ediDokumentHandlowysProperty) != null)
                ReadProperty<ediDokumentHandlowys>(ediDokumentHandlowysProperty).Save(ctx);
            if (ReadProperty<ediWariantPozycjas>(ediWariantPozycjasProperty) != null)
                ReadProperty<ediWariantPozycjas>(ediWariantPozycjasProperty).Save(ctx);
            if (ReadProperty<ediZamowienies>(ediZamowieniesProperty) != null)
                ReadProperty<ediZamowienies>(ediZamowieniesProperty).Save(ctx);
            if (this.IsSelfDirty)
            {
                ctx.ObjectTrackingEnabled = true;
                // Single throws InvalidOperationException when the row no longer exists, which
                // aborts the update.
                SELTENIX.ERP.EDI.BO.DAL.ediWariant data = ctx.ediWariants.Single(o => o.IdWariantu == this.IdWariantu);
                data.IdWariantu = ReadProperty<int>(IdWariantuProperty);
                data.Nazwa = ReadProperty<string>(NazwaProperty);
                data.Opis = ReadProperty<string>(OpisProperty);
                data.CzyDomyslny = ReadProperty<bool?>(CzyDomyslnyProperty);
                data.Typ = ReadProperty<string>(TypProperty);
                ctx.SubmitChanges();

                LoadProperty<int>(IdWariantuProperty, data.IdWariantu);
            }
            OnDataPortalUpdateAfter(ctx);
        }

        /// <summary>
        /// Delete entry point, used by the portal, the static Delete methods and Child_DeleteSelf.
        /// </summary>
        [DoNotObfuscate]
        protected override void DataPortal_DeleteSelf()
        {
            bool T = false;

            if (!T)
                DataPortal_DeleteSelf_Generated();
        }

        protected void DataPortal_DeleteSelf_Generated()
        {
            // The permission is checked before any transaction is opened or any row is touched.
            BoServerPermissions.CheckOne(this, "Delete");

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
        /// A non-editable object throws BussinesException, carrying its __messages one per line,
        /// before anything is deleted.
        /// </summary>
        internal void DataPortal_DeleteSelf_Generated(DaLinqDataContext ctx)
        {
            if (!IsEditable)
            {
                StringBuilder buffer = new StringBuilder();
                foreach (IGinaMessage message in this.__messages)
                {
                    buffer.AppendLine(message.Message);
                }
                throw new BussinesException(buffer.ToString());

            }

            // Dependent rows go first, then the attachments through
            // DataPortal_SkasujPowiazaneZalaczniki, and finally the variant row through
            // deleteediWariant.
            OnDataPortalDeleteBefore(ctx);

            #region Skasowanie powiązanych załączników
            DataPortal_SkasujPowiazaneZalaczniki(ctx, IdWariantu);
            #endregion

            ctx.deleteediWariant(ReadProperty<int>(IdWariantuProperty));
        }

        /// <summary>
        /// Deleting by id loads a separate instance and calls its Delete, which runs its own delete
        /// with its own context and transaction.
        /// </summary>
        [DoNotObfuscate]
        private void DataPortal_Delete(SingleCriteria<ediWariant, int> uniqueIdentifier)
        {
            ediWariant obj = ediWariant.Get(uniqueIdentifier.Value);
            obj.Delete();
        }
        /// <summary>
        /// Portal target for DataPortal.Delete(item); it deletes the instance that was passed in.
        /// </summary>
        [DoNotObfuscate]
        private void DataPortal_Delete(ediWariant item)
        {
            item.DataPortal_DeleteSelf();
        }

        #endregion

        #region Fetch

        /// <summary>
        /// Copies all five columns, including IdWariantu, from a data object; no children are
        /// loaded, and the callers set the old or child state.
        /// </summary>
        [DoNotObfuscate]
        private void DataPortal_Fetch(IediWariantDal data)
        {
            LoadProperty<int>(IdWariantuProperty, data.IdWariantu);
            LoadProperty<string>(NazwaProperty, data.Nazwa);
            LoadProperty<string>(OpisProperty, data.Opis);
            LoadProperty<bool?>(CzyDomyslnyProperty, data.CzyDomyslny);
            LoadProperty<string>(TypProperty, data.Typ);

        }

        /// <summary>
        /// Builds an object from the current reader row, reading five consecutive columns starting
        /// at startindex, and marks it old.
        /// </summary>
        public static ediWariant Get(SqlDataReader datareader, int startindex)
        {
            ediWariant tmp = new ediWariant();
            tmp.DataPortal_Fetch(datareader, startindex);
            tmp.MarkOld();
            return tmp;
        }
        /// <summary>
        /// Reader-based load whose result is marked as a child and as old.
        /// </summary>
        public static ediWariant GetChild(SqlDataReader datareader, int startindex)
        {
            ediWariant tmp = new ediWariant();
            tmp.DataPortal_Fetch(datareader, startindex);
            tmp.MarkAsChild();
            tmp.MarkOld();
            return tmp;
        }
        /// <summary>
        /// With startindex 3, IdWariantu comes from column 3, Nazwa from 4, Opis from 5,
        /// CzyDomyslny from 6 and Typ from 7. IdWariantu and Nazwa are cast directly, so DBNull
        /// there throws InvalidCastException; the other three map DBNull to null.
        /// </summary>
        [DoNotObfuscate]
        private void DataPortal_Fetch(SqlDataReader datareader, int startindex)
        {
            LoadProperty<int>(IdWariantuProperty, (int)(datareader[startindex]));
            LoadProperty<string>(NazwaProperty, (string)(datareader[1+startindex]));
            LoadProperty<string>(OpisProperty, datareader[2+startindex] == DBNull.Value ? null : (string)(datareader[2+startindex]));
            LoadProperty<bool?>(CzyDomyslnyProperty, datareader[3+startindex] == DBNull.Value ? (bool?)null : (bool?)(datareader[3+startindex]));
            LoadProperty<string>(TypProperty, datareader[4+startindex] == DBNull.Value ? null : (string)(datareader[4+startindex]));
        }

        /// <summary>
        /// Entry for SqlQueryCriteria from the portal and from the server branch of
        /// Get(SqlQueryCriteria).
        /// </summary>
        [DoNotObfuscate]
        private void DataPortal_Fetch(SqlQueryCriteria value)
        {
            bool T = false;

            if (!T)
                DataPortal_Fetch_SqlQueryCriteria_Generated(value);
        }
        private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value)
        {
            // Always opens its own context and ignores any attached one. SqlQuery follows "where"
            // as is, so "IdWariantu = 5" gives "select * from [dbo].[ediWariant] where IdWariantu
            // = 5". With no ordering, the first row returned is kept, and no row throws
            // LocalizationKeyException.
            this.criteria = value;
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                var data = ctx.ExecuteQuery<SELTENIX.ERP.EDI.BO.DAL.ediWariant>("select * from [dbo].[ediWariant] where " + value.SqlQuery).FirstOrDefault();

                if (data == null) throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);

                LoadProperty<int>(IdWariantuProperty, data.IdWariantu);
                LoadProperty<string>(NazwaProperty, data.Nazwa);
                LoadProperty<string>(OpisProperty, data.Opis);
                LoadProperty<bool?>(CzyDomyslnyProperty, data.CzyDomyslny);
                LoadProperty<string>(TypProperty, data.Typ);

            }
        }
        #endregion

        #region Child Data Access

        /// <summary>
        /// CSLA's child data portal hooks reuse the root methods, so child saves and deletes follow
        /// the same transaction and context rules as a root.
        /// </summary>
        private void Child_Fetch(IediWariantDal data)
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
        /// Target of criteria-based creation; its empty body leaves every default unset and runs no
        /// rules.
        /// </summary>
        [DoNotObfuscate]
        private void DataPortal_Create(CriteriaBase criteria)
        {


        }

        #endregion
        #endregion
    }
	#endregion
}
