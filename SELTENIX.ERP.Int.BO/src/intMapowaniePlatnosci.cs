/*
 * Wraps one row of the intMapowaniePlatnosci table (six columns) in a CSLA business object that
 * can be created, fetched, saved and deleted, either as a root or as a child of a list. The static
 * factories branch on ApplicationContext.LogicalExecutionLocation. On the client they run the
 * DataPortal_* methods in process, through MethodCaller when the target is private. Elsewhere they
 * go through the CSLA DataPortal, which runs the same methods. Each data method reuses the shared
 * Ctx context when a caller has set it; otherwise it opens its own DaLinqDataContext and, for
 * writes, a TransactionScope, then clears Ctx. Writes use stored procedures or LINQ entities
 * depending on ConstantsBusinessEntities.CRUDbyProcedures, and after Save the returned copy is
 * merged back into this instance by Fetch.
 */
using System;
using System.Linq;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.ComponentModel;
using Csla;
using Csla.Data;
using Csla.Reflection;
using SmartAssembly.Attributes;

using SELTENIX.Core.Interfaces;
using static SELTENIX.Core.Interfaces.Ops;
using SELTENIX.Core.Interfaces.Schema;
using SELTENIX.ERP.Int.Interfaces;

using SELTENIX.ERP.Int.BO.Simple;

using SELTENIX.ERP.CslaExtensions;
using SELTENIX.ERP.CslaExtensions.Validation;

using System.Transactions;
using SELTENIX.ERP.Int.BO.DAL;





namespace SELTENIX.ERP.Int.BO
{
	/// <summary>
	/// Editable business object for a single mapping row, usable as a root or, after MarkAsChild,
	/// as an item of the intMapowaniePlatnoscis list (see GetParentintDefinicja). Its key is
	/// IdMapowania. The only related object it can hold is intDefinicja, which is looked up through
	/// IdDefinicji.
	/// </summary>
	[Serializable]
    public class intMapowaniePlatnosci : BOBase<intMapowaniePlatnosci>, IintMapowaniePlatnosci, IintMapowaniePlatnosciDal, IBusinessElement, IUid, IFieldsProvider, ISimpleObjectProvider
    {
        /// <summary>
        /// Ilość kolumn w tabeli na bazie, których bazuje Business Object (wyłączając columny o polach binarnych)
        /// </summary>
        public const int FieldCount = 6;

        /// <summary>
        /// Lista kolumn dla Where zapytania SQL wykonywanych przez Data Access Layer w formacie do odczytu (*)
        /// </summary>
        public const string FieldListSqlFormated = @"
{0}.IdMapowania {0}_IdMapowania
,{0}.IdDefinicji {0}_IdDefinicji
,{0}.NazwaPlatnosci {0}_NazwaPlatnosci
,{0}.NazwaDostawy {0}_NazwaDostawy
,{0}.IdTypuIntegracji {0}_IdTypuIntegracji
,{0}.IdKasy {0}_IdKasy";

        #region properties

        /// <summary>
        /// Registered with plain RegisterProperty instead of RegisterBusinessProperty. No fetch,
        /// insert, update, copy or reader method in this class reads or writes it, so its value
        /// lives only on the in-memory instance.
        /// </summary>
        public static PropertyInfo<String> NazwaPunktuFinansowegoProperty = RegisterProperty(typeof(intMapowaniePlatnosci), new PropertyInfo<string>("NazwaPunktuFinansowego"));
        /// <summary>
        /// Goes through CSLA GetProperty/SetProperty, so a set raises the usual change notification
        /// and marks the object dirty like any other edited field.
        /// </summary>
        public String NazwaPunktuFinansowego
        {
            get
            {
            	return GetProperty(NazwaPunktuFinansowegoProperty);
            }
            set
            {
            	SetProperty(NazwaPunktuFinansowegoProperty, value);
            }
        }
        
        
        /// <summary>
        /// Public wrapper over the protected CSLA MarkClean, so outside code can clear IsDirty as
        /// well. The factories below use it so that a freshly created object reports no pending
        /// changes; IsNew stays true.
        /// </summary>
        public void MarkClean()
        {
            base.MarkClean();
        }
        

        /// <summary>
        /// Backing field for the setter only; the getter below never reads it.
        /// </summary>
        public static PropertyInfo<String> NazwaTypuIntegracjiProperty = RegisterProperty(typeof(intMapowaniePlatnosci), new PropertyInfo<string>("NazwaTypuIntegracji"));
        /// <summary>
        /// The getter derives the text from IdTypuIntegracji through the shared lookup list and
        /// ignores any value stored by the setter. Example: IdTypuIntegracji = 2 returns "Odczyt ze
        /// sklepu bez potwierdzenia", 11 returns "Zapis do sklepu", and 5 or null returns "".
        /// </summary>
        public String NazwaTypuIntegracji
        {
            get
            {
            	// A null type id has no entry to look up, so it short-circuits to an empty string
            	// instead of comparing against Key.
            	if(!this.IdTypuIntegracji.HasValue) return "";

            	// Linear search over the four-entry list; if the list held duplicate keys,
            	// FirstOrDefault would pick the earliest one.
            	IdWithName found = GetIdsWithNames().Where(w=> w.Key == IdTypuIntegracji.Value).FirstOrDefault();

				if(found!=null) return found.Value;
				
				// An id that is set but absent from the list, such as 7, also yields an empty
				// string rather than an exception.
				return "";
            }
            set
            {
            	SetProperty(NazwaTypuIntegracjiProperty, value);
            }
        }
        
        /// <summary>
        /// Integration types of a payment mapping (IdTypuIntegracji), as in nazwyIntegracji below:
        /// 11 prepayments written to the shop.
        /// </summary>
        public enum WersjaIntegracji
        {
            /// <summary>
            /// Same numeric value as the Key 11 entry in nazwyIntegracji, so
            /// (int)WersjaIntegracji.ShoperPrzedplaty can be compared directly with
            /// IdTypuIntegracji.
            /// </summary>
            ShoperPrzedplaty = 11,
        }

  	    /// <summary>
  	    /// One static list shared by every instance and every caller. GetIdsWithNames hands out
  	    /// this same List object, so a change made through the returned reference is seen by all
  	    /// later lookups, including NazwaTypuIntegracji.
  	    /// </summary>
  	    private static List<IdWithName> nazwyIntegracji = new List<IdWithName>
            {
                new IdWithName{Key = 0,  Value="Brak"}
                ,new IdWithName{Key = 1, Value="Odczyt ze sklepu po potwierdzeniu"}
                ,new IdWithName{Key = 2, Value="Odczyt ze sklepu bez potwierdzenia"}
                ,new IdWithName{Key = 11, Value="Zapis do sklepu"}
            };

        /// <summary>
        /// Declared static new, so it hides a same-named member of the base type. Callers get this
        /// class's list only when they call through intMapowaniePlatnosci.
        /// </summary>
        public static new List<IdWithName> GetIdsWithNames()
        {
            return nazwyIntegracji;
        }
        


        /// <summary>
        /// Each business property is registered through the local RegisterBusinessProperty helper,
        /// which forwards to CSLA and casts back to BusinessPropertyInfo. The key is a plain int
        /// defaulting to 0; the other columns are nullable and map one to one onto the six columns
        /// of FieldListSqlFormated.
        /// </summary>
        public static BusinessPropertyInfo<int> IdMapowaniaProperty = RegisterBusinessProperty<int>(typeof (intMapowaniePlatnosci), new BusinessPropertyInfo<int>("IdMapowania"));
        public static BusinessPropertyInfo<System.Nullable<int>> IdDefinicjiProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof (intMapowaniePlatnosci), new BusinessPropertyInfo<System.Nullable<int>>("IdDefinicji"));
        public static BusinessPropertyInfo<string> NazwaPlatnosciProperty = RegisterBusinessProperty<string>(typeof (intMapowaniePlatnosci), new BusinessPropertyInfo<string>("NazwaPlatnosci"));
        public static BusinessPropertyInfo<string> NazwaDostawyProperty = RegisterBusinessProperty<string>(typeof (intMapowaniePlatnosci), new BusinessPropertyInfo<string>("NazwaDostawy"));
        public static BusinessPropertyInfo<System.Nullable<int>> IdTypuIntegracjiProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof (intMapowaniePlatnosci), new BusinessPropertyInfo<System.Nullable<int>>("IdTypuIntegracji"));
        public static BusinessPropertyInfo<System.Nullable<long>> IdKasyProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof (intMapowaniePlatnosci), new BusinessPropertyInfo<System.Nullable<long>>("IdKasy"));
        /// <summary>
        /// Lookup property bound to IdDefinicji through LookupPropertyName. It is filled only by
        /// Fetch_Generated_DataPortal, when the field already exists and IdDefinicji has a value,
        /// and by Fetch_Generated from another instance; the row fetches never load it.
        /// </summary>
        public static BusinessPropertyInfo<intDefinicja> intDefinicjaProperty = RegisterBusinessProperty<intDefinicja>(typeof (intMapowaniePlatnosci), new LookupBusinessPropertyInfo<intDefinicja>("intDefinicja") { LookupPropertyName = "IdDefinicji"});


        #endregion

        /// <summary>
        /// Exposes the same instance typed as its business interface, hidden from property grids by
        /// Browsable(false).
        /// </summary>
        [Browsable(false)]
        public IintMapowaniePlatnosci IBusiness { get { return this; }}
        
        #region static constructors
        /// <summary>
        /// Builds a new root in process. DataPortal_Create is called directly rather than through
        /// the portal, so only the validation rules run; no database access happens. MarkClean then
        /// leaves IsNew true but IsDirty false. As a result, BeginSave ignores the object until a
        /// property is edited.
        /// </summary>
        public static intMapowaniePlatnosci New()
        {
            intMapowaniePlatnosci item = null;
            bool IncReadonly = false; 
            if (IncReadonly) return item; 
            
            item = new intMapowaniePlatnosci();
            item.DataPortal_Create();
            item.MarkClean();
            return item;
        }

        /// <summary>
        /// Same as New(), but stores the caller's context in Ctx first. Later insert, update,
        /// delete or fetch calls on this instance then run inside that context and the caller's
        /// transaction instead of opening their own.
        /// </summary>
        internal static intMapowaniePlatnosci New(DaLinqDataContext ctx)
        {
            intMapowaniePlatnosci item = null;
            bool IncReadonly = false; 
            if (IncReadonly) return item; 
            
            item = new intMapowaniePlatnosci();
            item.Ctx = ctx;
            item.DataPortal_Create();
            item.MarkClean();
            return item;
        }
        
        /// <summary>
        /// MarkAsChild changes how Save_Generated behaves on the server side. A child is sent
        /// through DataPortal.Update, whereas a root is sent through base.Save.
        /// </summary>
        public static intMapowaniePlatnosci NewChild()
        {
            intMapowaniePlatnosci item = null;
            bool IncReadonly = false; 
            if (IncReadonly) return item;
            
            item = new intMapowaniePlatnosci();
            item.DataPortal_Create();
            item.MarkAsChild();
            item.MarkClean();
            return item;
        }

        /// <summary>
        /// Child variant that also binds the caller's context, so a parent list can save its
        /// children within one connection.
        /// </summary>
        internal static intMapowaniePlatnosci NewChild(DaLinqDataContext ctx)
        {
            intMapowaniePlatnosci item = null;
            bool IncReadonly = false; 
            if (IncReadonly) return item;
            
            item = new intMapowaniePlatnosci();
            item.Ctx = ctx;
            item.DataPortal_Create();
            item.MarkAsChild();
            item.MarkClean();
            return item;
        }

        /// <summary>
        /// Creates the child through the private DataPortal_Create(CriteriaBase) overload by
        /// reflection. That overload has an empty body, so, unlike New(), no rules are checked and
        /// MarkClean is not called. The stored criteria is read later by
        /// DataPortal_Update_Generated: for an intDefinicjaCriteria it forces IdDefinicji before
        /// each write.
        /// </summary>
        internal static intMapowaniePlatnosci NewChild(CriteriaBase criteria)
        {
            intMapowaniePlatnosci item = null;
            bool IncReadonly = false; 
            if (IncReadonly) return item;
            
            item = new intMapowaniePlatnosci();
            MethodCaller.CallMethod(item, "DataPortal_Create", criteria);
            item.MarkAsChild();
            item.criteria = criteria;
            return item;
        }
        
        /// <summary>
        /// Criteria-based child creation bound to the caller's context; Ctx is set before the
        /// create call so anything it triggers sees the same context.
        /// </summary>
        internal static intMapowaniePlatnosci NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            intMapowaniePlatnosci item = null;
            bool IncReadonly = false; 
            if (IncReadonly) return item;
            
            item = new intMapowaniePlatnosci();
            item.Ctx = ctx;
            MethodCaller.CallMethod(item, "DataPortal_Create", criteria);
            item.MarkAsChild();
            item.criteria = criteria;
            return item;
        }

        /// <summary>
        /// Asynchronous create through the data portal. The wrapper clears the dirty flag on
        /// success and always forwards to the caller's handler. When the create failed,
        /// result.Object is null and only the error reaches the handler.
        /// </summary>
        public static void BeginNew(EventHandler<DataPortalResult<intMapowaniePlatnosci>> handlercompleted)
        {
            DataPortal<intMapowaniePlatnosci> dp = new DataPortal<intMapowaniePlatnosci>();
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
        /// Asynchronous child create; both marks are applied before the caller's handler sees the
        /// object.
        /// </summary>
        public static void BeginNewChild(EventHandler<DataPortalResult<intMapowaniePlatnosci>> handlercompleted)
        {
            DataPortal<intMapowaniePlatnosci> dp = new DataPortal<intMapowaniePlatnosci>();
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
        /// Passes the criteria to the portal's create. Unlike the synchronous NewChild(criteria),
        /// the returned object does not keep the criteria in its criteria field, so the IdDefinicji
        /// override in DataPortal_Update_Generated does not apply to it.
        /// </summary>
        public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<intMapowaniePlatnosci>> handlercompleted)
        {
            DataPortal<intMapowaniePlatnosci> dp = new DataPortal<intMapowaniePlatnosci>();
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
        #endregion
        #region static fetchers

        /// <summary>
        /// On the client, MethodCaller chooses the private DataPortal_Fetch overload by the runtime
        /// type of criteria: a SingleCriteria reaches the key lookup, and a SqlQueryCriteria
        /// reaches the raw WHERE query. Storing criteria afterwards keeps it for
        /// DataPortal_Update_Generated. MarkOld sets IsNew and IsDirty to false, so a later save
        /// performs an update.
        /// </summary>
        public static intMapowaniePlatnosci Get(CriteriaBase criteria)
        {
            intMapowaniePlatnosci item = null;
            bool IncReadonly = false; 
            if (IncReadonly) return item;
            
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
            {
                item = new intMapowaniePlatnosci();
                MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else 
                item = DataPortal.Fetch<intMapowaniePlatnosci>(criteria);
			item.criteria = criteria;
			item.MarkOld();
			return item;
		}
		
		/// <summary>
		/// The ctx argument is applied only on the client path. On the other path DataPortal.Fetch
		/// builds the object itself, so the returned instance has no Ctx from this call.
		/// </summary>
		public static intMapowaniePlatnosci Get(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            intMapowaniePlatnosci item = null;
            bool IncReadonly = false; 
            if (IncReadonly) return item;
            
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
            {
                item = new intMapowaniePlatnosci();
                item.Ctx = ctx;
                MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else 
                item = DataPortal.Fetch<intMapowaniePlatnosci>(criteria);
			item.criteria = criteria;
			item.MarkOld();
			return item;
		}
		
		/// <summary>
		/// Child fetch: same dispatch as Get(criteria), with MarkAsChild applied before MarkOld so
		/// the object is saved through DataPortal.Update.
		/// </summary>
		internal static intMapowaniePlatnosci GetChild(CriteriaBase criteria)
        {
            intMapowaniePlatnosci item = null;
            bool IncReadonly = false; 
            if (IncReadonly) return item;
            
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
            {
                item = new intMapowaniePlatnosci();
                MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else 
                item = DataPortal.Fetch<intMapowaniePlatnosci>(criteria);
			item.MarkAsChild();
			item.criteria = criteria;
			item.MarkOld();
			return item;
		}

		/// <summary>
		/// Child fetch bound to the caller's context on the client path only.
		/// </summary>
		internal static intMapowaniePlatnosci GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            intMapowaniePlatnosci item = null;
            bool IncReadonly = false; 
            if (IncReadonly) return item;
            
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
            {
                item = new intMapowaniePlatnosci();
                item.Ctx = ctx;
                MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else 
                item = DataPortal.Fetch<intMapowaniePlatnosci>(criteria);
			item.MarkAsChild();
			item.criteria = criteria;
			item.MarkOld();
			return item;
		}

		/// <summary>
		/// The client path ends in DataPortal_Fetch_SqlQueryCriteria_Generated, which stores the
		/// criteria itself as well; the assignment here covers the portal path.
		/// </summary>
		public static intMapowaniePlatnosci Get(SqlQueryCriteria criteria)
        {
            intMapowaniePlatnosci item = null;
            bool IncReadonly = false; 
            if (IncReadonly) return item;
            
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
            {
                item = new intMapowaniePlatnosci();
                MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else 
                item = DataPortal.Fetch<intMapowaniePlatnosci>(criteria);
			item.criteria = criteria;
			item.MarkOld();
			return item;
		}
		
		/// <summary>
		/// Even on the client path the supplied ctx is not used for the query:
		/// DataPortal_Fetch_SqlQueryCriteria_Generated always opens its own context. The ctx only
		/// stays in Ctx for later saves and deletes.
		/// </summary>
		internal static intMapowaniePlatnosci Get(SqlQueryCriteria criteria, DaLinqDataContext ctx)
        {
            intMapowaniePlatnosci item = null;
            bool IncReadonly = false; 
            if (IncReadonly) return item;
            
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
            {
                item = new intMapowaniePlatnosci();
                item.Ctx = ctx;
                MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else 
                item = DataPortal.Fetch<intMapowaniePlatnosci>(criteria);
			item.criteria = criteria;
			item.MarkOld();
			return item;
		}

        /// <summary>
        /// On the client the item deletes itself in process, using its own Ctx if one is set.
        /// Otherwise the object is handed to the portal, which ends in the private
        /// DataPortal_Delete(intMapowaniePlatnosci) overload.
        /// </summary>
        public static void Delete(intMapowaniePlatnosci item)
        {
            bool IncReadonly = false; 
            if (IncReadonly) return;
            
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
            {
                item.DataPortal_DeleteSelf();
            } else
                DataPortal.Delete<intMapowaniePlatnosci>(item);
        }
        
        /// <summary>
        /// Sets item.Ctx and leaves it set after the delete, because
        /// DataPortal_DeleteSelf_Generated only clears Ctx when it opened the context itself.
        /// </summary>
        internal static void Delete(intMapowaniePlatnosci item, DaLinqDataContext ctx)
        {
            bool IncReadonly = false; 
            if (IncReadonly) return;
            
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
            {
                item.Ctx = ctx;
                item.DataPortal_DeleteSelf();
            } else
                DataPortal.Delete<intMapowaniePlatnosci>(item);
        }

        /// <summary>
        /// The blank instance only serves as a target for reflection. For a SingleCriteria,
        /// DataPortal_Delete loads the real row by key and deletes that fresh object, so an unknown
        /// key fails with the element-not-found exception from the fetch.
        /// </summary>
        internal static void Delete(CriteriaBase criteria)
        {
            bool IncReadonly = false; 
            if (IncReadonly) return;
            
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
            {
                intMapowaniePlatnosci item = new intMapowaniePlatnosci();
                MethodCaller.CallMethod(item, "DataPortal_Delete", criteria);
            } else
                DataPortal.Delete<intMapowaniePlatnosci>(criteria);
        }
        
        /// <summary>
        /// The ctx is set on the blank instance, but DataPortal_Delete fetches the row with
        /// Get(int) and no context. The fetched object therefore opens its own connection and
        /// transaction for the delete.
        /// </summary>
        internal static void Delete (CriteriaBase criteria, DaLinqDataContext ctx)
        {
            bool IncReadonly = false; 
            if (IncReadonly) return;
            
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
            {
                intMapowaniePlatnosci item = new intMapowaniePlatnosci();
                item.Ctx = ctx;
                MethodCaller.CallMethod(item, "DataPortal_Delete", criteria);
            } else
                DataPortal.Delete<intMapowaniePlatnosci>(criteria);
        }
        #endregion

        #region save object
        /// <summary>
        /// Save this object
        /// </summary>
        public override intMapowaniePlatnosci Save()
        {
            // Save_Generated may return a different instance, depending on the path. Fetch(item)
            // copies its values, including a key generated by an insert and WasNew, back into this
            // object and marks it old. The caller's existing reference therefore reflects the
            // saved state.
            intMapowaniePlatnosci item = null;
            bool IncReadonly = false; 
            if (!IncReadonly)
                item = Save_Generated();
            Fetch(item);
    		return item;
        }
        
        /// <summary>
        /// Chooses insert or update from IsNew. The client path calls the data methods directly and
        /// returns this, so the validity and dirtiness checks that base.Save applies on the other
        /// path are not made here. Permission checks still run inside the insert and update
        /// methods.
        /// </summary>
        public intMapowaniePlatnosci Save_Generated()
        {
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
			{
				if (IsNew)
				DataPortal_Insert();
				else
				DataPortal_Update();
				return this;
			}
            else
            {
            	intMapowaniePlatnosci V_item = null;
				if (!IsChild)
				{
	                // Root objects use CSLA's own save, which also runs its validity checks and
	                // picks insert, update or delete from the object's state.
	                V_item = base.Save();
	            }
	            else
	            {
                    // Children cannot be saved through base.Save, so they are sent to
                    // DataPortal.Update directly and the portal's returned copy is passed back.
                    V_item = (intMapowaniePlatnosci)DataPortal.Update(this);
	            }
	            return V_item;
            }
        }

    	#endregion
        #region Delete object
        /// <summary>
        /// Delete this object
        /// </summary>
        public override void Delete()
        {
            bool IncReadonly = false; 
            if (!IncReadonly)
                Delete_Generated();
        }
        
        /// <summary>
        /// On the portal path the whole object is passed as the delete criteria, which ends in
        /// DataPortal_Delete(intMapowaniePlatnosci) and then DataPortal_DeleteSelf on the
        /// server-side copy.
        /// </summary>
        public void Delete_Generated()
        {        
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
			{
				DataPortal_DeleteSelf();
			}
            else
                DataPortal.Delete<intMapowaniePlatnosci>(this);
        }
		#endregion

        #region SQL query methods
        /// <summary>
        /// The key lookup runs in process on the client, with no criteria stored.
        /// DataPortal_Update_Generated therefore never applies the intDefinicjaCriteria override to
        /// objects fetched this way. An id with no row raises the element-not-found
        /// LocalizationKeyException.
        /// </summary>
        public static intMapowaniePlatnosci Get(int id)
        {
            intMapowaniePlatnosci item = null;
            bool IncReadonly = false; 
            if (IncReadonly) return item;
            
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
            {
                item = new intMapowaniePlatnosci();
                item.DataPortal_Fetch(new SingleCriteria<intMapowaniePlatnosci, int>(id));
            }
            else
                item = DataPortal.Fetch<intMapowaniePlatnosci>(new SingleCriteria<intMapowaniePlatnosci, int>(id));
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// The context is applied only on the client path; it is also kept for later saves and
        /// deletes on the returned object.
        /// </summary>
        public static intMapowaniePlatnosci Get(int id, DaLinqDataContext ctx)
        {
            intMapowaniePlatnosci item = null;
            bool IncReadonly = false; 
            if (IncReadonly) return item;
            
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
            {
                item = new intMapowaniePlatnosci();
                item.Ctx = ctx;
                SingleCriteria<intMapowaniePlatnosci, int> criteria = new SingleCriteria<intMapowaniePlatnosci, int>(id);
                MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else
                item = DataPortal.Fetch<intMapowaniePlatnosci>(new SingleCriteria<intMapowaniePlatnosci, int>(id));
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// Child fetch by key. Unlike the criteria overloads, this one does not keep a criteria
        /// object on the item.
        /// </summary>
        public static intMapowaniePlatnosci GetChild(int id)
        {
            intMapowaniePlatnosci item = null;
            bool IncReadonly = false; 
            if (IncReadonly) return item;
            
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
            {
                item = new intMapowaniePlatnosci();
                SingleCriteria<intMapowaniePlatnosci, int> criteria = new SingleCriteria<intMapowaniePlatnosci, int>(id);
                MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else
                item = DataPortal.Fetch<intMapowaniePlatnosci>(new SingleCriteria<intMapowaniePlatnosci, int>(id));
            item.MarkAsChild();
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// Child fetch by key that reuses the caller's context on the client path.
        /// </summary>
        internal static intMapowaniePlatnosci GetChild(int id, DaLinqDataContext ctx)
        {
            intMapowaniePlatnosci item = null;
            bool IncReadonly = false; 
            if (IncReadonly) return item;
            
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
            {
                item = new intMapowaniePlatnosci();
                item.Ctx = ctx;
                SingleCriteria<intMapowaniePlatnosci, int> criteria = new SingleCriteria<intMapowaniePlatnosci, int>(id);
                MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else
                item = DataPortal.Fetch<intMapowaniePlatnosci>(new SingleCriteria<intMapowaniePlatnosci, int>(id));
            item.MarkAsChild();
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// Reloads this object from the database by its current key and merges the result in
        /// through Fetch(item). The reload ignores this instance's Ctx. For an unsaved object with
        /// IdMapowania 0, no row is usually found and the element-not-found exception is thrown.
        /// </summary>
        public void Fetch()
        {
            intMapowaniePlatnosci item = Get(new SingleCriteria<intMapowaniePlatnosci, int>(IdMapowania));
            Fetch(item);
        }
        #endregion

        #region Fetch from data access layer
        /// <summary>
        /// Builds the object from an already loaded data record without any database access. A
        /// dataObject that does not implement IintMapowaniePlatnosciDal makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public static intMapowaniePlatnosci Get(object dataObject)
        {
            IintMapowaniePlatnosciDal dataObject1 = (IintMapowaniePlatnosciDal)dataObject;
            intMapowaniePlatnosci item = new intMapowaniePlatnosci();
            item.DataPortal_Fetch(dataObject1);
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// Copies all six columns, including the key, from the record and marks the result old, so
        /// saving it issues an update of that row.
        /// </summary>
        internal static intMapowaniePlatnosci Get(IintMapowaniePlatnosciDal data)
        {
            intMapowaniePlatnosci item = new intMapowaniePlatnosci();
            item.DataPortal_Fetch(data);
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// The ctx is not needed for loading; it is kept in Ctx so that later saves and deletes of
        /// this object join the caller's context.
        /// </summary>
        internal static intMapowaniePlatnosci Get(IintMapowaniePlatnosciDal data, DaLinqDataContext ctx)
        {
            intMapowaniePlatnosci item = new intMapowaniePlatnosci();
            item.Ctx = ctx;
            item.DataPortal_Fetch(data);
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// Child built from a record, as used when a parent list materialises its items from query
        /// results.
        /// </summary>
        internal static intMapowaniePlatnosci GetChild(IintMapowaniePlatnosciDal data)
        {
            intMapowaniePlatnosci item = new intMapowaniePlatnosci();
            item.DataPortal_Fetch(data);
            item.MarkAsChild();
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// Child built from a record and bound to the parent's context for later writes.
        /// </summary>
        internal static intMapowaniePlatnosci GetChild(IintMapowaniePlatnosciDal data, DaLinqDataContext ctx)
        {
            intMapowaniePlatnosci item = new intMapowaniePlatnosci();
            item.Ctx = ctx;
            item.DataPortal_Fetch(data);
            item.MarkAsChild();
            item.MarkOld();
            return item;
        }
        #endregion

        #region constructor
        /// <summary>
        /// Private so instances come only from the factories, which set the CSLA state flags (new,
        /// old, child, clean) that the save paths rely on.
        /// </summary>
        private intMapowaniePlatnosci()
        { /* require use of factory methods */ }
        #endregion
        #region Begin methods

        /// <summary>
        /// An unchanged object completes at once: the handler is called synchronously with this
        /// object and no error, and no portal call is made. Otherwise, when Validate returns true,
        /// an asynchronous update starts.
        /// </summary>
        public void BeginSave(EventHandler<DataPortalResult<intMapowaniePlatnosci>> handlercompleted)
        {
            bool IncReadonly = false; 
            if (IncReadonly) return;
            
            if (!IsDirty)
            {
                handlercompleted(this, new DataPortalResult<intMapowaniePlatnosci>(this, null, null));
                return;
            }
		    if (!Validate(handlercompleted))
			    return;
            DataPortal<intMapowaniePlatnosci> dp = new DataPortal<intMapowaniePlatnosci>();
            dp.UpdateCompleted +=
                (sender, result) => { if (result.Object != null) Fetch(result.Object); };
            dp.UpdateCompleted += handlercompleted;
            dp.BeginUpdate(this);
        }

        /// <summary>
        /// Asynchronous counterpart of Get(criteria). The criteria is not stored on the result
        /// here, so the intDefinicjaCriteria override in updates does not apply to objects loaded
        /// this way.
        /// </summary>
        public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<intMapowaniePlatnosci>> handlercompleted)
        {
            DataPortal<intMapowaniePlatnosci> dp = new DataPortal<intMapowaniePlatnosci>();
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

        /// <summary>
        /// Same as the criteria version, but the portal's server side runs the raw WHERE query
        /// overload.
        /// </summary>
        public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<intMapowaniePlatnosci>> handlercompleted)
        {
            DataPortal<intMapowaniePlatnosci> dp = new DataPortal<intMapowaniePlatnosci>();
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

        /// <summary>
        /// The object itself is the delete criteria, so the portal ends in
        /// DataPortal_Delete(intMapowaniePlatnosci), which calls DataPortal_DeleteSelf on the
        /// received copy.
        /// </summary>
        public static void BeginDelete(intMapowaniePlatnosci item, EventHandler<DataPortalResult<intMapowaniePlatnosci>> handlercompleted)
        {
            DataPortal.BeginDelete(item, handlercompleted);
        }

        /// <summary>
        /// Deletes by key only. The portal's DataPortal_Delete(SingleCriteria) loads the row first,
        /// so a missing id surfaces as the not-found error in the handler's result.
        /// </summary>
        public static void BeginDelete(int id, EventHandler<DataPortalResult<intMapowaniePlatnosci>> handlercompleted)
        {
            DataPortal<intMapowaniePlatnosci> dp = new DataPortal<intMapowaniePlatnosci>();
            dp.DeleteCompleted += handlercompleted;
            dp.BeginDelete(new SingleCriteria<intMapowaniePlatnosci, int>(id));
        }

        /// <summary>
        /// Asynchronous child fetch; the child and old marks are applied before the caller's
        /// handler sees the object.
        /// </summary>
        public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<intMapowaniePlatnosci>> handlercompleted)
        {
            DataPortal<intMapowaniePlatnosci> dp = new DataPortal<intMapowaniePlatnosci>();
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

        /// <summary>
        /// Asynchronous fetch by key, wrapped in a SingleCriteria for the portal.
        /// </summary>
        public static void BeginGet(int id, EventHandler<DataPortalResult<intMapowaniePlatnosci>> handlercompleted)
        {
            DataPortal<intMapowaniePlatnosci> dp = new DataPortal<intMapowaniePlatnosci>();
            dp.FetchCompleted += (sender, result) =>
            {
            if (result.Object != null)
            {
                result.Object.MarkOld();
            }
            handlercompleted(sender, result);
            };
            dp.BeginFetch(new SingleCriteria<intMapowaniePlatnosci, int>(id));
        }

        /// <summary>
        /// Asynchronous child fetch by key.
        /// </summary>
        public static void BeginGetChild(int id, EventHandler<DataPortalResult<intMapowaniePlatnosci>> handlercompleted)
        {
            DataPortal<intMapowaniePlatnosci> dp = new DataPortal<intMapowaniePlatnosci>();
            dp.FetchCompleted += (sender, result) =>
            {
            if (result.Object != null)
            {
                result.Object.MarkAsChild();
                result.Object.MarkOld();
            }
            handlercompleted(sender, result);
            };
            dp.BeginFetch(new SingleCriteria<intMapowaniePlatnosci, int>(id));
        }

        /// <summary>
        /// Refreshes this instance from the database by its current IdMapowania. The handler
        /// receives the freshly fetched copy in result.Object, while this object has already been
        /// updated through Fetch.
        /// </summary>
        public void BeginFetch(EventHandler<DataPortalResult<intMapowaniePlatnosci>> handlercompleted)
        {
            DataPortal<intMapowaniePlatnosci> dp = new DataPortal<intMapowaniePlatnosci>();
            dp.FetchCompleted += (sender, result) =>
            {
                if (result.Object != null)
                {
                    Fetch(result.Object);
                }
                handlercompleted(sender, result);
            };
            dp.BeginFetch(new SingleCriteria<intMapowaniePlatnosci, int>(IdMapowania));
	    }
        #endregion
        #region Properties
        /// <summary>
        /// Read-only to callers. It is set only by the fetch paths and by the insert methods after
        /// the row has been written.
        /// </summary>
        public int IdMapowania
        {
            get { return GetProperty<int>(IdMapowaniaProperty); }
        }
        public System.Nullable<int> IdDefinicji
        {
            get { return GetProperty<System.Nullable<int>>(IdDefinicjiProperty); }
            set { SetProperty<System.Nullable<int>>(IdDefinicjiProperty, value); }
        }
        public string NazwaPlatnosci
        {
            get { return GetProperty<string>(NazwaPlatnosciProperty); }
            set { SetProperty<string>(NazwaPlatnosciProperty, value); }
        }
        public string NazwaDostawy
        {
            get { return GetProperty<string>(NazwaDostawyProperty); }
            set { SetProperty<string>(NazwaDostawyProperty, value); }
        }
        public System.Nullable<int> IdTypuIntegracji
        {
            get { return GetProperty<System.Nullable<int>>(IdTypuIntegracjiProperty); }
            set { SetProperty<System.Nullable<int>>(IdTypuIntegracjiProperty, value); }
        }
        public System.Nullable<long> IdKasy
        {
            get { return GetProperty<System.Nullable<long>>(IdKasyProperty); }
            set { SetProperty<System.Nullable<long>>(IdKasyProperty, value); }
        }
        public SELTENIX.ERP.Int.BO.intDefinicja intDefinicja
        {
            get { return GetProperty<SELTENIX.ERP.Int.BO.intDefinicja>(intDefinicjaProperty); }
            set { SetProperty<SELTENIX.ERP.Int.BO.intDefinicja>(intDefinicjaProperty, value); }
        }
        /// <summary>
        /// Explicit interface member: the setter casts to the concrete intDefinicja, so passing any
        /// other IintDefinicja implementation throws InvalidCastException.
        /// </summary>
        IintDefinicja IintMapowaniePlatnosci.intDefinicja { get { return intDefinicja; } set { intDefinicja = (intDefinicja)value; } }
        #endregion
        
        #region Lookup properties
        #endregion
        #region // Factory BO
        /// <summary>
        /// Wraps CSLA RegisterProperty so the registration returns the typed BusinessPropertyInfo
        /// instead of the base PropertyInfo. The cast holds because the same info object that was
        /// passed in is returned.
        /// </summary>
        protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
        {
            return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
        }
        #endregion
        #region DAL methods
        /// <summary>
        /// Text form is just the key, so an unsaved object prints 0 until an insert loads the
        /// generated id.
        /// </summary>
        public override string ToString()
        {
            return IdMapowania.ToString();
        }

        /// <summary>
        /// CSLA identity value; GetId and Uid both return it, so all three agree on IdMapowania.
        /// </summary>
        protected override object GetIdValue()
        {
			return IdMapowania;
        }

        public object GetId()
        {
	    	return GetIdValue();
        }
        #endregion
		#region CommandMethods
		/// <summary>
		/// Serializable so it can travel through the data portal and come back with Exists filled
		/// in. The fields are public because the caller reads the result from the returned copy.
		/// </summary>
		[Serializable]
        public class ExistsCommand : CommandBase
        {
			public bool Exists;
			public int IdMapowania;

            public ExistsCommand(int IdMapowania)
            {
                this.IdMapowania = IdMapowania;
            }
            [DoNotObfuscate]
            protected override void DataPortal_Execute()
            {
				// Always opens its own context, even when the caller holds one, so this check does
				// not see uncommitted rows written through another context.
				using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					var queryResult = from c in ctx.intMapowaniePlatnoscis
						where c.IdMapowania == IdMapowania
						select c;
                    // Count() is translated into a SQL count over the key filter; any count above
                    // zero, so 1 for an existing key, sets Exists to true.
                    Exists = queryResult.Count() > 0;
				}
            }
        }

		/// <summary>
		/// The command is reassigned from Execute because the portal can return a different
		/// instance; reading the original object would miss the result.
		/// </summary>
		public static bool Exists(int IdMapowania)
        {
            ExistsCommand command = new ExistsCommand(IdMapowania);

            command = DataPortal.Execute<ExistsCommand>(command);

            return command.Exists;
        }
		#endregion
		#region Validation Rules
        /// <summary>
        /// Both names are limited to 100 characters, and the messages come from the localization
        /// keys at the end of the class. A 101-character NazwaPlatnosci breaks the first rule and
        /// makes IsValid false until it is shortened.
        /// </summary>
        protected override void AddBusinessRules()
        {
			base.ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(NazwaPlatnosciProperty, 100, lkNazwaPlatnosciStringMaxLengthRuleKey.Localize()));
			base.ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(NazwaDostawyProperty, 100, lkNazwaDostawyStringMaxLengthRuleKey.Localize()));
        }
        #endregion
        #region FetchIBusines methods
        #region Fetch_Generated_DataPortal
        /// <summary>
        /// Uses SetProperty, so each assignment goes through change tracking and rules, and the
        /// final MarkOld then clears IsNew and the dirty flag. The related intDefinicja is loaded
        /// only if its field already exists in the FieldManager and IdDefinicji is set; each such
        /// call fetches that object with intDefinicja.GetChild.
        /// </summary>
        public void Fetch_Generated_DataPortal(intMapowaniePlatnosci data)
        {
            this.SetProperty<int>(IdMapowaniaProperty, data.IdMapowania);
            this.SetProperty<System.Nullable<int>>(IdDefinicjiProperty, data.IdDefinicji);
            this.SetProperty<string>(NazwaPlatnosciProperty, data.NazwaPlatnosci);
            this.SetProperty<string>(NazwaDostawyProperty, data.NazwaDostawy);
            this.SetProperty<System.Nullable<int>>(IdTypuIntegracjiProperty, data.IdTypuIntegracji);
            this.SetProperty<System.Nullable<long>>(IdKasyProperty, data.IdKasy);
            if(FieldManager.FieldExists(intDefinicjaProperty))
            {
                if(IdDefinicji.HasValue)
                {
                	int id = IdDefinicji.Value;
                    this.SetProperty<SELTENIX.ERP.Int.BO.intDefinicja>(intDefinicjaProperty, SELTENIX.ERP.Int.BO.intDefinicja.GetChild(id));
                }
            }
            this.MarkOld();
        }
        #endregion
        #region FetchThreadSafe_Generated_DataPortal
        /// <summary>
        /// LoadProperty writes the fields without rule checks, dirty marking or change
        /// notifications. The related intDefinicja is left untouched.
        /// </summary>
        public void FetchThreadSafe_Generated(intMapowaniePlatnosci data)
        {
            this.LoadProperty<int>(IdMapowaniaProperty, data.IdMapowania);
            this.LoadProperty<System.Nullable<int>>(IdDefinicjiProperty, data.IdDefinicji);
            this.LoadProperty<string>(NazwaPlatnosciProperty, data.NazwaPlatnosci);
            this.LoadProperty<string>(NazwaDostawyProperty, data.NazwaDostawy);
            this.LoadProperty<System.Nullable<int>>(IdTypuIntegracjiProperty, data.IdTypuIntegracji);
            this.LoadProperty<System.Nullable<long>>(IdKasyProperty, data.IdKasy);
            this.MarkOld();
        }
        #endregion
        #region FetchAsNew
        /// <summary>
        /// Copies values from another object into this one without copying its key, so this object
        /// keeps its own IdMapowania and state.
        /// </summary>
        public void FetchAsNew(intMapowaniePlatnosci data, string[] properties)
        {
            bool IncReadonly = false; 
            if (!IncReadonly)
                FetchAsNew_Generated(data, properties);
        }

        public void FetchAsNew_Generated(intMapowaniePlatnosci data, string[] properties)
        {
            // A null list copies all five non-key columns. Otherwise names are matched exactly,
            // case-sensitive: properties = {"NazwaPlatnosci"} copies only that column. Values go
            // through SetProperty, so the object ends up dirty.
            if(properties == null || properties.Contains("IdDefinicji")) this.SetProperty<System.Nullable<int>>(IdDefinicjiProperty, data.IdDefinicji);
            if(properties == null || properties.Contains("NazwaPlatnosci")) this.SetProperty<string>(NazwaPlatnosciProperty, data.NazwaPlatnosci);
            if(properties == null || properties.Contains("NazwaDostawy")) this.SetProperty<string>(NazwaDostawyProperty, data.NazwaDostawy);
            if(properties == null || properties.Contains("IdTypuIntegracji")) this.SetProperty<System.Nullable<int>>(IdTypuIntegracjiProperty, data.IdTypuIntegracji);
            if(properties == null || properties.Contains("IdKasy")) this.SetProperty<System.Nullable<long>>(IdKasyProperty, data.IdKasy);
        }
		#endregion
		#region Fetch
		/// <summary>
		/// Merges a saved or reloaded copy into this object, then marks it old. WasNew is taken
		/// from the copy, so after a save that inserted, a later update on this object is checked
		/// against the "Create" permission instead of "Update".
		/// </summary>
		public override void Fetch(intMapowaniePlatnosci data)
        {
            bool IncReadonly = false; 
            if (!IncReadonly)
                Fetch_Generated(data);
            this.MarkOld();
            WasNew = data.WasNew;
        }
        
        public void Fetch_Generated(intMapowaniePlatnosci data)
        {
            // Each column is compared first and passed to SetProperty only when it differs from
            // the current value.
            if(IdMapowania!=data.IdMapowania) this.SetProperty<int>(IdMapowaniaProperty, data.IdMapowania);
            if(IdDefinicji!=data.IdDefinicji) this.SetProperty<System.Nullable<int>>(IdDefinicjiProperty, data.IdDefinicji);
            if(NazwaPlatnosci!=data.NazwaPlatnosci) this.SetProperty<string>(NazwaPlatnosciProperty, data.NazwaPlatnosci);
            if(NazwaDostawy!=data.NazwaDostawy) this.SetProperty<string>(NazwaDostawyProperty, data.NazwaDostawy);
            if(IdTypuIntegracji!=data.IdTypuIntegracji) this.SetProperty<System.Nullable<int>>(IdTypuIntegracjiProperty, data.IdTypuIntegracji);
            if(IdKasy!=data.IdKasy) this.SetProperty<System.Nullable<long>>(IdKasyProperty, data.IdKasy);
            
            // On the client the copy stops here, so the related intDefinicja is copied only on the
            // other execution path.
            if(ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client) return;
            // no child list loads
            
            if(data.intDefinicja != null) 
            {
	            // A null intDefinicja in the source does not clear the one already held by this
	            // object.
	            this.intDefinicja = data.intDefinicja;
            }
        }
        #endregion

        #endregion
        #region DeleteAttachements

        /// <summary>
        /// Returns the schema entry registered for this type in the assembly's shared schema table.
        /// </summary>
        public static ITable SchemaTableDefinition()
        {
            return SELTENIX.ERP.Int.BO.Schemas.Schema.Types[typeof(intMapowaniePlatnosci)];
        }
        #endregion
        #region Parent
        
        /// <summary>
        /// Returns null for a root, or for a child whose parent is not an intMapowaniePlatnoscis
        /// list; otherwise the list supplies the related definition.
        /// </summary>
        public intDefinicja GetParentintDefinicja()
        {
            if (Parent == null || !(Parent is intMapowaniePlatnoscis)) return null;
            return ((intMapowaniePlatnoscis)Parent).GetParentintDefinicja();
        }

        #endregion
        #region DataPortal partial methods

        /// <summary>
        /// Only runs the validation rules against the default values; no defaults are set and
        /// nothing is read from the database.
        /// </summary>
        [DoNotObfuscate]
        protected override void DataPortal_Create()
        {
            bool IncReadonly = false; 
            if (IncReadonly) return;
            
            this.ValidationRules.CheckRules();
        }
        
        // Load properties from an IintMapowaniePlatnosciDal
        public static intMapowaniePlatnosci New(IintMapowaniePlatnosciDal data)
        {
            // The key is not copied, so the object stays new with IdMapowania 0 and saving it
            // inserts a new row with the other five values.
            intMapowaniePlatnosci new_item = new intMapowaniePlatnosci();
            new_item.LoadProperties(data);
            new_item.MarkClean();
            return new_item;
        }
        
        /// <summary>
        /// Loads the five non-key columns through the business property infos; IdMapowania is left
        /// as it is.
        /// </summary>
        public void LoadProperties(IintMapowaniePlatnosciDal data)
        {
            IdDefinicjiProperty.Load(this, data.IdDefinicji);
            NazwaPlatnosciProperty.Load(this, data.NazwaPlatnosci);
            NazwaDostawyProperty.Load(this, data.NazwaDostawy);
            IdTypuIntegracjiProperty.Load(this, data.IdTypuIntegracji);
            IdKasyProperty.Load(this, data.IdKasy);
        }
        
        /// <summary>
        /// With checkRules true, all rules run again after loading, so broken-rule state matches
        /// the loaded values.
        /// </summary>
        public void LoadProperties(IintMapowaniePlatnosciDal data, bool checkRules)
        {
            LoadProperties(data);
            if(checkRules) this.ValidationRules.CheckRules();
        }
        #endregion
        #region Csla/Wpf interface implementations
        /// <summary>
        /// Exposes CSLA's field manager for code that works with fields generically.
        /// </summary>
        public Csla.Core.FieldManager.FieldDataManager GetFields() { return this.FieldManager; }

        /// <summary>
        /// Public wrapper so outside code, such as a parent list, can mark an instance as a child.
        /// </summary>
        public void MarkAsChild()
        {
            base.MarkAsChild();
        }
        
        /// <summary>
        /// Gets a value indicating whether this instance is child.
        /// </summary>
        /// <value><c>true</c> if this instance is child; otherwise, <c>false</c>.</value>
        [Browsable(false)]
        public bool IsChild
        {
            // Wrapper over CSLA's IsChild, hidden from property grids by Browsable(false).
            get { return base.IsChild; }
        }

        /// <summary>
        /// Gets the unique identifier.
        /// </summary>
        /// <value>The unique identifier.</value>
        [Browsable(false)]
        public object Uid
        {
            get { return this.GetIdValue(); }
        }

        /// <summary>
        /// Gets the look up text.
        /// </summary>
        /// <value>The look up text.</value>
        public string LookupText
        {
            // Always returns an empty string.
            get 
			{
			    String LookupText = "";
				
				return LookupText;
			}
        }
        
        /// <summary>
        /// Goes through the static Delete(item), so the client-or-portal branching applies here as
        /// well.
        /// </summary>
        public void DeleteEntity()
        {
            Delete(this);
        }

        /// <summary>
        /// Uses the overridden Save, so the saved state is merged back into this instance before it
        /// is returned.
        /// </summary>
        public IBusinessElement SaveEntity()
        {
            return Save();
        }

        /// <summary>
        /// CSLA's Clone creates a full copy of the object graph, including state flags and
        /// Ctx-independent values.
        /// </summary>
        public IBusinessElement CloneEntity()
        {
            return Clone();
        }

        /// <summary>
        /// Same as Fetch(): reload by key and merge into this instance.
        /// </summary>
        public void ReFetchEntity()
        {
            Fetch();
        }

        public bool IsEntityValid()
        {
            return this.IsValid;
        }

        /// <summary>
        /// Always true, whatever IsValid or IsDirty report.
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
        /// Adapts the caller's IBusinessElement handler to the typed BeginSave, passing the object,
        /// error and user state through unchanged.
        /// </summary>
        public void BeginSave(EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            BeginSave((object o, DataPortalResult<intMapowaniePlatnosci> r) => handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState)));
        }

        /// <summary>
        /// Same adaptation for the asynchronous refresh by key.
        /// </summary>
        public void BeginReFetchEntity(EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            BeginFetch((object o, DataPortalResult<intMapowaniePlatnosci> r) => handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState)));
        }
        #endregion
        #region DataAccessPortal methods
        #region DataPortal_Fetch
        [DoNotObfuscate]
        private void DataPortal_Fetch(SingleCriteria<intMapowaniePlatnosci, int> criteria)
        {
            bool IncReadonly = false; 
            if (!IncReadonly)
                DataPortal_Fetch_Generated(criteria);
        }

        /// <summary>
        /// With no shared context it opens one for this fetch only and closes its connection in
        /// finally, even when the lookup throws. With Ctx set, it queries inside the caller's
        /// context and leaves the connection alone.
        /// </summary>
        internal void DataPortal_Fetch_Generated(SingleCriteria<intMapowaniePlatnosci, int> criteria)
        {
            if(Ctx == null)
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    try
                    {
                        DataPortal_Fetch_Generated(criteria, ctx); 
                    }
                    finally
                    {
                        if (ctx.Connection.State == ConnectionState.Open) { ctx.Connection.Close(); }
                    }
                } 
            else
                DataPortal_Fetch_Generated(criteria, Ctx); 
        }
        
        /// <summary>
        /// Load values from DaLinqDataContext to Business Properties
        /// </summary>
        private void DataPortal_Fetch_Generated(
            SingleCriteria<intMapowaniePlatnosci, int> criteria
            , DaLinqDataContext ctx)
        {
            // Filters by the key, so at most one row is expected. A missing row throws the
            // localized element-not-found exception instead of leaving an empty object.
            DAL.intMapowaniePlatnosci  item = 
                ctx.intMapowaniePlatnoscis.Where(p => p.IdMapowania == criteria.Value).FirstOrDefault();
            if (item == null) 
                throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
            
            // LoadProperty sets the fields without rule checks or dirty marking; the callers then
            // mark the object old. intDefinicja is not loaded here.
            this.LoadProperty<int>(IdMapowaniaProperty, item.IdMapowania);
            this.LoadProperty<System.Nullable<int>>(IdDefinicjiProperty, item.IdDefinicji);
            this.LoadProperty<string>(NazwaPlatnosciProperty, item.NazwaPlatnosci);
            this.LoadProperty<string>(NazwaDostawyProperty, item.NazwaDostawy);
            this.LoadProperty<System.Nullable<int>>(IdTypuIntegracjiProperty, item.IdTypuIntegracji);
            this.LoadProperty<System.Nullable<long>>(IdKasyProperty, item.IdKasy);
        }
        #endregion
        #region DataPortal_Insert
        [DoNotObfuscate]
        protected override void DataPortal_Insert()
        {
            bool IncReadonly = false; 
            if (!IncReadonly)
                DataPortal_Insert_Generated();
        }
        
        /// <summary>
        /// With no shared context, the insert runs in its own TransactionScope and context. Ctx
        /// points at that context for the duration and is reset in finally so the instance never
        /// keeps a disposed context. The permission check follows the write but precedes Complete,
        /// so a refused permission rolls the insert back.
        /// </summary>
        protected void DataPortal_Insert_Generated()
        {
            if(Ctx == null)
            {
                using (TransactionScope tran = TransactionScopeNew(BoOperationEnum.Insert)) 
                {            
                    // wykonaj połączenie
                    using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                    {
                        Ctx = ctx;
                        try
                        {
                            DataPortal_Insert_Generated(ctx);
                        }
                        finally
                        {
                            Ctx = null;
                            if (ctx.Connection.State == ConnectionState.Open) { ctx.Connection.Close(); }
                        }
                    }
                    BoServerPermissions.CheckOne(this, "Create");
                    tran.Complete();
                }
            }
            else
            {
                // prefetched
                DataPortal_Insert_Generated(Ctx);
                BoServerPermissions.CheckOne(this, "Create");
            }
	        
	        // Reached only when the insert and the permission check succeed; Fetch later copies
	        // this flag onto the caller's instance.
	        WasNew = true;
        }

        internal void DataPortal_Insert_Generated(DaLinqDataContext ctx)
        {
            // A global switch chooses between stored-procedure and LINQ entity writes; both paths
            // end with the new key loaded into IdMapowania.
            if(ConstantsBusinessEntities.CRUDbyProcedures)
                DataPortal_Insert_Procedure_Generated(ctx);
            else
                DataPortal_Insert_Entity_Generated(ctx);
        }
        
        internal void DataPortal_Insert_Procedure_Generated(DaLinqDataContext ctx)
        {
            System.Nullable<int> IdMapowania = null;
            // The procedure returns the new key through the ref parameter and also receives the
            // current user id, parsed as int; a non-numeric UserId throws FormatException. If the
            // procedure leaves the key null, .Value throws InvalidOperationException.
            ctx.addintMapowaniePlatnosci(ref IdMapowania, this.ReadProperty<System.Nullable<int>>(IdDefinicjiProperty), this.ReadProperty<string>(NazwaPlatnosciProperty), this.ReadProperty<string>(NazwaDostawyProperty), this.ReadProperty<System.Nullable<int>>(IdTypuIntegracjiProperty), this.ReadProperty<System.Nullable<long>>(IdKasyProperty), int.Parse(CurrentSession.User.UserId));
            this.LoadProperty<int>(IdMapowaniaProperty, IdMapowania.Value);
        }
        
        internal void DataPortal_Insert_Entity_Generated(DaLinqDataContext ctx)
        {
			// LINQ to SQL can only insert and submit through a context with object tracking on, so
			// it is switched on before the entity is attached.
			ctx.ObjectTrackingEnabled = true;
            
			var item = new DAL.intMapowaniePlatnosci();
			item.IdMapowania = this.ReadProperty<int>(IdMapowaniaProperty);
			item.IdDefinicji = this.ReadProperty<System.Nullable<int>>(IdDefinicjiProperty);
			item.NazwaPlatnosci = this.ReadProperty<string>(NazwaPlatnosciProperty);
			item.NazwaDostawy = this.ReadProperty<string>(NazwaDostawyProperty);
			item.IdTypuIntegracji = this.ReadProperty<System.Nullable<int>>(IdTypuIntegracjiProperty);
			item.IdKasy = this.ReadProperty<System.Nullable<long>>(IdKasyProperty);
			
			ctx.intMapowaniePlatnoscis.InsertOnSubmit(item);
			
            // Writes the row immediately inside the current context and transaction, not deferred
            // to the caller.
            ctx.SubmitChanges();

			// fetch new Identyfikator to BO
            this.LoadProperty<int>(IdMapowaniaProperty, item.IdMapowania);
        }
        #endregion
        #region DataPortal_Update
        [DoNotObfuscate]
        protected override void DataPortal_Update()
        {
            bool IncReadonly = false; 
            if (!IncReadonly)
                DataPortal_Update_Generated();
        }
        
        protected void DataPortal_Update_Generated()
        {
            // For objects created or fetched with an intDefinicjaCriteria, IdDefinicji is
            // overwritten from the criteria before every update, replacing any value edited in
            // between. The type check is exact, so subclasses of that criteria do not match.
            if(criteria != null) 
	            if(criteria.GetType() == typeof(intMapowaniePlatnoscis.intDefinicjaCriteria))
                {
                    intMapowaniePlatnoscis.intDefinicjaCriteria itemCriteria = (intMapowaniePlatnoscis.intDefinicjaCriteria)criteria;
                    this.LoadProperty<System.Nullable<int>>(IdDefinicjiProperty, itemCriteria.IdDefinicji);
                }
            
            // Same context, transaction and Ctx-reset handling as the insert path.
            if(Ctx == null)
            {
                using (TransactionScope tran = TransactionScopeNew(BoOperationEnum.Update))
                {            
                    // wykonaj połączenie
                    using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                    {
                        Ctx = ctx;
                        try
                        {
                            DataPortal_Update_Generated(ctx); 
                        }
                        finally
                        {
                            Ctx = null;
                            if (ctx.Connection.State == ConnectionState.Open) { ctx.Connection.Close(); }
                        }
                    }
                    // Objects that came from an insert are checked against "Create" and all others
                    // against "Update". As with inserts, a refused permission inside the local
                    // scope prevents Complete and undoes the write.
                    if(WasNew)
                        BoServerPermissions.CheckOne(this, "Create");
                    else
                        BoServerPermissions.CheckOne(this, "Update");
                    
                    tran.Complete();
                }
            }
            else
            {
                // prefetched
                DataPortal_Update_Generated(Ctx); 
                
                if(WasNew)
                    BoServerPermissions.CheckOne(this, "Create");
                else
                    BoServerPermissions.CheckOne(this, "Update");
            }
        }
        
        internal void DataPortal_Update_Generated(DaLinqDataContext ctx)
        {
            // Same global switch as for inserts.
            if(ConstantsBusinessEntities.CRUDbyProcedures)
                DataPortal_Update_Procedure_Generated(ctx);
            else
                DataPortal_Update_Entity_Generated(ctx);
        }

        internal void DataPortal_Update_Procedure_Generated(DaLinqDataContext ctx)
        {
        	// Only a changed object is written, but the permission check in
        	// DataPortal_Update_Generated still runs for an unchanged one.
        	if (IsSelfDirty)
        	{
            	// All five columns plus the current user id are sent, keyed by IdMapowania; a
            	// non-numeric UserId throws FormatException.
            	ctx.updateintMapowaniePlatnosci(this.ReadProperty<int>(IdMapowaniaProperty), this.ReadProperty<System.Nullable<int>>(IdDefinicjiProperty), this.ReadProperty<string>(NazwaPlatnosciProperty), this.ReadProperty<string>(NazwaDostawyProperty), this.ReadProperty<System.Nullable<int>>(IdTypuIntegracjiProperty), this.ReadProperty<System.Nullable<long>>(IdKasyProperty), int.Parse(CurrentSession.User.UserId));
            }
        }
        
        internal void DataPortal_Update_Entity_Generated(DaLinqDataContext ctx)
        {
        	if (IsSelfDirty)
        	{
				ctx.ObjectTrackingEnabled = true;
				
				// Single throws InvalidOperationException when the row no longer exists (or if
				// more than one matched), so the update fails instead of writing nothing.
				var item = ctx.intMapowaniePlatnoscis.Single(o => o.IdMapowania == this.IdMapowania);
					
				// Reassigns the key with its own value; the remaining assignments carry the edited
				// columns into the tracked entity for SubmitChanges.
				item.IdMapowania = this.ReadProperty<int>(IdMapowaniaProperty);
				item.IdDefinicji = this.ReadProperty<System.Nullable<int>>(IdDefinicjiProperty);
				item.NazwaPlatnosci = this.ReadProperty<string>(NazwaPlatnosciProperty);
				item.NazwaDostawy = this.ReadProperty<string>(NazwaDostawyProperty);
				item.IdTypuIntegracji = this.ReadProperty<System.Nullable<int>>(IdTypuIntegracjiProperty);
				item.IdKasy = this.ReadProperty<System.Nullable<long>>(IdKasyProperty);
				
	            ctx.SubmitChanges();
	            
	            // fetch new Identyfikator to BO
	            this.LoadProperty<int>(IdMapowaniaProperty, item.IdMapowania);
	        }
	        
        }
        #endregion

        #region DataPortal_DeleteSelf
        [DoNotObfuscate]
        protected override void DataPortal_DeleteSelf()
        {
            bool IncReadonly = false; 
            if (!IncReadonly)
                DataPortal_DeleteSelf_Generated();
        }

        protected void DataPortal_DeleteSelf_Generated()
        {
        	// Unlike insert and update, the permission is checked before any database work, so a
        	// refused delete touches nothing.
        	BoServerPermissions.CheckOne(this, "Delete");

            // Same context, transaction and Ctx-reset pattern as insert and update; with a shared
            // Ctx it runs in the caller's scope.
            if(Ctx == null)
            {
                using (TransactionScope tran = TransactionScopeNew(BoOperationEnum.Delete)) 
                {            
                    using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                    {
                        Ctx = ctx;
                        try
                        {
                            DataPortal_DeleteSelf_Generated(ctx);
                        }
                        finally
                        {
                            Ctx = null;
                            if (ctx.Connection.State == ConnectionState.Open) { ctx.Connection.Close(); }
                        }
                    }
                    tran.Complete();
                }
            }
            else
            {
                // prefetched
                DataPortal_DeleteSelf_Generated(Ctx);
            }
        }
        
        internal void DataPortal_DeleteSelf_Generated(DaLinqDataContext ctx)
        {
        	
            // A non-editable object refuses deletion with a BussinesException. Its text holds the
            // Message of each entry in __messages, one per line.
            if (!IsEditable)
            {
            	var strbld = new System.Text.StringBuilder();

                foreach(IGinaMessage message in __messages)
                {
                    strbld.AppendLine(message.Message);
                }
                throw new BussinesException(strbld.ToString());
            }
            
            // Related attachments are removed first, through the same context, so both steps share
            // the transaction and commit or roll back together.
            DataPortal_SkasujPowiazaneZalaczniki(ctx, IdMapowania);

            // The row itself is always removed by the stored procedure, whichever CRUDbyProcedures
            // setting is in effect.
            ctx.deleteintMapowaniePlatnosci(this.ReadProperty<int>(IdMapowaniaProperty));
        }
        
        [DoNotObfuscate]
        private void DataPortal_Delete(SingleCriteria<intMapowaniePlatnosci, int> uniqueIdentifier)
        {
            var item = Get( (int)uniqueIdentifier.Value);
            
            item.Delete();
        }
        
        [DoNotObfuscate]
        private void DataPortal_Delete(intMapowaniePlatnosci item)
        {
            item.DataPortal_DeleteSelf();
        }
        
        #endregion

        /// <summary>
        /// Loads all six columns, key included, straight from the record without rule checks;
        /// intDefinicja is not loaded.
        /// </summary>
        [DoNotObfuscate]
        private void DataPortal_Fetch(IintMapowaniePlatnosciDal data)
        {
            this.LoadProperty<int>(IdMapowaniaProperty, data.IdMapowania);
            this.LoadProperty<System.Nullable<int>>(IdDefinicjiProperty, data.IdDefinicji);
            this.LoadProperty<string>(NazwaPlatnosciProperty, data.NazwaPlatnosci);
            this.LoadProperty<string>(NazwaDostawyProperty, data.NazwaDostawy);
            this.LoadProperty<System.Nullable<int>>(IdTypuIntegracjiProperty, data.IdTypuIntegracji);
            this.LoadProperty<System.Nullable<long>>(IdKasyProperty, data.IdKasy);
        }
        
        #region SqlDataReader
        #region Get/GetChild methods
        /// <summary>
        /// Reads six consecutive columns starting at startindex, in the order of
        /// FieldListSqlFormated; with startindex 6, for example, it reads columns 6 to 11. The
        /// reader must already be positioned on a row.
        /// </summary>
        public static intMapowaniePlatnosci Get(SqlDataReader datareader, int startindex)
        {
           intMapowaniePlatnosci item = new intMapowaniePlatnosci();
           item.DataPortal_Fetch(datareader, startindex);
           item.MarkOld();
           return item;
        }

        /// <summary>
        /// Child version used when a parent reads several items from one reader.
        /// </summary>
        public static intMapowaniePlatnosci GetChild(SqlDataReader datareader, int startindex)
        {
           intMapowaniePlatnosci item = new intMapowaniePlatnosci();
           item.DataPortal_Fetch(datareader, startindex);
           item.MarkAsChild();
           item.MarkOld();
           return item;
        }
        #endregion
        #region DataPortal_Fetch

        [DoNotObfuscate]
        private void DataPortal_Fetch(SqlDataReader datareader, int startindex)
        {
            // The key column is unboxed with no DBNull check, so a NULL there throws. Every other
            // column maps DBNull to null.
            this.LoadProperty<int>(IdMapowaniaProperty, (System.Int32)(datareader[startindex]));
            this.LoadProperty<System.Nullable<int>>(IdDefinicjiProperty, (datareader[1 + startindex] == DBNull.Value) ? (System.Nullable<int>)null : (System.Nullable<int>)(datareader[1 + startindex]));
            this.LoadProperty<string>(NazwaPlatnosciProperty, (datareader[2 + startindex] == DBNull.Value) ? (System.String)null : (System.String)(datareader[2 + startindex]));
            this.LoadProperty<string>(NazwaDostawyProperty, (datareader[3 + startindex] == DBNull.Value) ? (System.String)null : (System.String)(datareader[3 + startindex]));
            this.LoadProperty<System.Nullable<int>>(IdTypuIntegracjiProperty, (datareader[4 + startindex] == DBNull.Value) ? (System.Nullable<int>)null : (System.Nullable<int>)(datareader[4 + startindex]));
            // Each cast is an unboxing, so the column types must match exactly: an int column read
            // here as IdKasy would throw InvalidCastException because a boxed int does not unbox
            // to long?.
            this.LoadProperty<System.Nullable<long>>(IdKasyProperty, (datareader[5 + startindex] == DBNull.Value) ? (System.Nullable<long>)null : (System.Nullable<long>)(datareader[5 + startindex]));
        }
        #endregion
        #endregion
        #region DataPortal_Fetch SqlQueryCriteria
        [DoNotObfuscate]
        private void DataPortal_Fetch(SqlQueryCriteria value)
        {
            bool IncReadonly = false; 
            if (!IncReadonly)
                DataPortal_Fetch_SqlQueryCriteria_Generated(value);
        }
        
        /// <summary>
        /// Stores the criteria, then always queries through its own new context, ignoring Ctx.
        /// SqlQuery is appended as text after "where", so it must be a complete condition, for
        /// example IdDefinicji = 5.
        /// </summary>
        private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value)
        {
			criteria = value;
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                // Only the first returned row is used, in whatever order the server returns
                // matches.
                DAL.intMapowaniePlatnosci item =
                      ctx.ExecuteQuery<DAL.intMapowaniePlatnosci>(@"select * from [dbo].[intMapowaniePlatnosci] where " + value.SqlQuery).FirstOrDefault();

                // No matching row raises the same localized not-found exception as the key lookup.
                if (item == null) 
	                throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
                
                this.LoadProperty<int>(IdMapowaniaProperty, item.IdMapowania);
                this.LoadProperty<System.Nullable<int>>(IdDefinicjiProperty, item.IdDefinicji);
                this.LoadProperty<string>(NazwaPlatnosciProperty, item.NazwaPlatnosci);
                this.LoadProperty<string>(NazwaDostawyProperty, item.NazwaDostawy);
                this.LoadProperty<System.Nullable<int>>(IdTypuIntegracjiProperty, item.IdTypuIntegracji);
                this.LoadProperty<System.Nullable<long>>(IdKasyProperty, item.IdKasy);
            }
        }
        #endregion
        
        #region Child DataPortal methods
        /// <summary>
        /// CSLA child data portal hook that reuses the record fetch.
        /// </summary>
        private void Child_Fetch(IintMapowaniePlatnosciDal data)
        {
            DataPortal_Fetch(data);
        }

        /// <summary>
        /// Child insert, update and delete route to the root data methods, so children follow the
        /// same Ctx, transaction and permission rules.
        /// </summary>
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
        #endregion
        #region DataProtal_Create CriteriaBase
        /// <summary>
        /// Reached only from NewChild(criteria) through MethodCaller; its body sets nothing and
        /// checks no rules.
        /// </summary>
        [DoNotObfuscate]
        private void DataPortal_Create(CriteriaBase criteria)
        {
        }
        #endregion
        #region MakeSimpleObject
        /// <summary>
        /// Builds a plain simple copy in three steps: columns, then foreign-key objects, then
        /// lists.
        /// </summary>
        public IBusinessSimpleElement MakeSimpleObject()
        {
            intMapowaniePlatnosciSimple simple = new intMapowaniePlatnosciSimple();
            LoadColumnToSimple(ref simple);
            LoadFKTablesToSimple(ref simple);
            LoadListsToSimple(ref simple);
            return simple;
        }
        
        /// <summary>
        /// Copies the six column values one to one, key included.
        /// </summary>
        public void LoadColumnToSimple(ref intMapowaniePlatnosciSimple simple)
        {
			simple.IdMapowania = this.IdMapowania;
			simple.IdDefinicji = this.IdDefinicji;
			simple.NazwaPlatnosci = this.NazwaPlatnosci;
			simple.NazwaDostawy = this.NazwaDostawy;
			simple.IdTypuIntegracji = this.IdTypuIntegracji;
			simple.IdKasy = this.IdKasy;
        }

        /// <summary>
        /// The simple copy's intDefinicja is a new empty object and is not filled from this
        /// object's intDefinicja.
        /// </summary>
        public void LoadFKTablesToSimple(ref intMapowaniePlatnosciSimple simple)
        {
			simple.intDefinicja = new intDefinicjaSimple();
        }

        public void LoadListsToSimple(ref intMapowaniePlatnosciSimple simple)

        {
        }
        #endregion

        #endregion
        #region localization
        
		/// <summary>
		/// Message key for the 100-character rule on NazwaPlatnosci; PL holds the Polish text shown
		/// when the rule breaks.
		/// </summary>
		public static LocalizationKey lkNazwaPlatnosciStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Int")
		{
			PurposeEnum = LocalizationPurposeEnum.ErrorForValidationRule,
			Key = "intMapowaniePlatnosci.NazwaPlatnosci.NieMozePrzekraczac100Znakow",
			PL = "Długość pola NazwaPlatnosci nie może przekraczać 100 znaków"
		};
		/// <summary>
		/// Message key for the 100-character rule on NazwaDostawy.
		/// </summary>
		public static LocalizationKey lkNazwaDostawyStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Int")
		{
			PurposeEnum = LocalizationPurposeEnum.ErrorForValidationRule,
			Key = "intMapowaniePlatnosci.NazwaDostawy.NieMozePrzekraczac100Znakow",
			PL = "Długość pola NazwaDostawy nie może przekraczać 100 znaków"
		};
		#endregion
		/// <summary>
		/// Name constants matching the registered property names. They can fill the properties
		/// array of FetchAsNew, whose exact, case-sensitive matching makes typos silently skip a
		/// column.
		/// </summary>
		public static class PropertyNames
		{
            public const string IdMapowania = "IdMapowania";
            public const string IdDefinicji = "IdDefinicji";
            public const string NazwaPlatnosci = "NazwaPlatnosci";
            public const string NazwaDostawy = "NazwaDostawy";
            public const string IdTypuIntegracji = "IdTypuIntegracji";
            public const string IdKasy = "IdKasy";
            public const string intDefinicja = "intDefinicja";
		}
        

    }
}
