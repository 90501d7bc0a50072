/*
 * Wraps one staStatusHistoria row as a CSLA editable business object with six scalar fields, two
 * lookup references and two child collections that load on demand. Factory methods build or load
 * instances either directly on the logical server or through the data portal on the client, then
 * set the new, old, clean and child flags that later decide whether a save inserts or updates.
 * Insert, update and delete share one LINQ to SQL context through _Ctx: when none is present they
 * open a transaction scope and a fresh context, otherwise they reuse the caller's context so a
 * parent and its children write together. Writes go through stored procedures or tracked entities
 * depending on ConstantsBusinessEntities.CRUDbyProcedures, and the Fetch family copies a saved or
 * reloaded instance back into the one the caller already holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Csla;
using Csla.Reflection;
using System.Data.SqlClient;
using System.Transactions;

using SmartAssembly.Attributes;

using SELTENIX.ERP.Sta.BO.DAL;

using LocalizationKeys = SELTENIX.Core.Interfaces.LocalizationKeys;
using SELTENIX.Core.Interfaces.Schema;
using SELTENIX.ERP.Sta.BO.Schemas;
using LocalizationPurposeEnum=SELTENIX.Core.Interfaces.LocalizationPurposeEnum;
using LocalizationKey=SELTENIX.Core.Interfaces.LocalizationKey;

using ConstantsBusinessEntities = SELTENIX.ERP.Sta.BO.ConstantsBusinessEntities;

using IGinaMessage = SELTENIX.Core.Interfaces.IGinaMessage;

using SELTENIX.ERP.CslaExtensions.Validation;

using BoServerPermissions = SELTENIX.Core.Interfaces.BoServerPermissions;

using SELTENIX.Core.Interfaces;

using DaLinqDataContext = SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext;

using IstaStatusHistoria = SELTENIX.ERP.Sta.Interfaces.IstaStatusHistoria;
using IstaStatusHistoriaDal = SELTENIX.ERP.Sta.Interfaces.IstaStatusHistoriaDal;

using staStatusHistoriaSimple = SELTENIX.ERP.Sta.BO.Simple.staStatusHistoriaSimple;
using IStaKomentarz = SELTENIX.ERP.Sta.Interfaces.IstaKomentarz;
using staStatus = SELTENIX.ERP.Sta.BO.staStatus;
using IStaStatus = SELTENIX.ERP.Sta.Interfaces.IstaStatus;
using staStatusRekordu = SELTENIX.ERP.Sta.BO.staStatusRekordu;
using IStaStatusRekordu = SELTENIX.ERP.Sta.Interfaces.IstaStatusRekordu;
using staKomentarzs = SELTENIX.ERP.Sta.BO.staKomentarzs;
using staZalacznikDanegoStatusus = SELTENIX.ERP.Sta.BO.staZalacznikDanegoStatusus;


namespace SELTENIX.ERP.Sta.BO
{
	/// <summary>
	/// Generated base class for staStatusHistoria business object.
	/// This class is has all generated code for the business object
	/// Misk methods are in staStatusHistoria.cs
	/// </summary>
	[Serializable]
	public partial class staStatusHistoria : BOBase<staStatusHistoria>
		, ISimpleObjectProvider
		, IstaStatusHistoria
		, IstaStatusHistoriaDal
		, IBusinessElement
		, IUid
		, IFieldsProvider
		{

		#region BusinessProperties and Methods

    #region Business Properties

        #region MakeSimpleObject

        /// <summary>
        /// Builds the flat copy in three passes: scalar columns, then reference objects, then
        /// lists. Each pass is a public method, so a caller can also run one pass on a simple
        /// object it already has.
        /// </summary>
        public IBusinessSimpleElement MakeSimpleObject()
        {
			staStatusHistoriaSimple simple = new staStatusHistoriaSimple();
			LoadColumnToSimple(ref simple);
			LoadFKTablesToSimple(ref simple);
			LoadListsToSimple(ref simple);
			return simple;
        }

		/// <summary>
		/// Copies the six scalar values one to one, so a simple object made from an unsaved
		/// instance carries IdHistorii 0, the default long, because the key is only filled after
		/// insert.
		/// </summary>
		public void LoadColumnToSimple(ref staStatusHistoriaSimple simple)
		{
			simple.IdHistorii = this.IdHistorii;
			simple.Id = this.Id;
			simple.Data = this.Data;
			simple.IdStatusu = this.IdStatusu;
			simple.Opis = this.Opis;
			simple.IdUzytkownika = this.IdUzytkownika;
		}

		/// <summary>
		/// Assigns fresh, empty staStatusSimple and staStatusRekorduSimple objects instead of
		/// copying the loaded staStatus and staStatusRekordu. The result is that both references
		/// are never null, but they carry none of the loaded values.
		/// </summary>
		public void LoadFKTablesToSimple(ref staStatusHistoriaSimple simple)
		{
			simple.staStatus = new SELTENIX.ERP.Sta.BO.Simple.staStatusSimple();
			simple.staStatusRekordu = new SELTENIX.ERP.Sta.BO.Simple.staStatusRekorduSimple();
		}

		/// <summary>
		/// No lists are copied, so staKomentarzs and staZalacznikDanegoStatusus never reach the
		/// simple object through MakeSimpleObject.
		/// </summary>
		public void LoadListsToSimple(ref staStatusHistoriaSimple simple)
		{
		}

		#endregion MakeSimpleObject

	[System.ComponentModel.Browsable(false)]
	public IstaStatusHistoria IBusiness
	{
		// Returns this same instance typed as the interface, so callers reach the explicit
		// interface members further down, such as IstaStatusHistoria.staStatus.
		get { return (IstaStatusHistoria)this; }
	}

    #region Properties

		//if you have added new properties, please add them to Static propeties list below

		public static BusinessPropertyInfo<long> IdHistoriiProperty = RegisterBusinessProperty<long>(typeof(staStatusHistoria), new BusinessPropertyInfo<long>("IdHistorii"));
		/// <summary>
		/// The key has no setter. It is only filled by LoadProperty during a fetch or after a
		/// write, and by SetProperty inside the Fetch methods that copy another instance.
		/// </summary>
		public long IdHistorii
		{
			get { return GetProperty<long>(IdHistoriiProperty); }
		}
		
		public static BusinessPropertyInfo<long> IdProperty = RegisterBusinessProperty<long>(typeof(staStatusHistoria), new BusinessPropertyInfo<long>("Id"));
		/// <summary>
		/// Links the entry to its staStatusRekordu. The staStatusRekordu lookup names Id as its
		/// LookupPropertyName, and DataPortal_Update_Generated overwrites Id when the object
		/// carries a staStatusRekorduCriteria.
		/// </summary>
		public long Id
		{
			get { return GetProperty<long>(IdProperty); }
			set { SetProperty<long>(IdProperty, value); }
		}
		
		public static BusinessPropertyInfo<DateTime?> DataProperty = RegisterBusinessProperty<DateTime?>(typeof(staStatusHistoria), new BusinessPropertyInfo<DateTime?>("Data"));
		public DateTime? Data
		{
			get { return GetProperty<DateTime?>(DataProperty); }
			// SpecifyKind keeps the clock ticks and only replaces the Kind, so a value that
			// arrives marked Utc or Local is stored with the same clock time and Kind Unspecified.
			// A null value passes through untouched.
			set { SetProperty<DateTime?>(DataProperty, value==null ? value : DateTime.SpecifyKind(value.Value, DateTimeKind.Unspecified)); }
		}
		
		public static BusinessPropertyInfo<long?> IdStatusuProperty = RegisterBusinessProperty<long?>(typeof(staStatusHistoria), new BusinessPropertyInfo<long?>("IdStatusu"));
		public long? IdStatusu
		{
			// May be null. Fetch_Generated_DataPortal loads staStatus only when this has a value.
			get { return GetProperty<long?>(IdStatusuProperty); }
			set { SetProperty<long?>(IdStatusuProperty, value); }
		}
		
		public static BusinessPropertyInfo<string> OpisProperty = RegisterBusinessProperty<string>(typeof(staStatusHistoria), new BusinessPropertyInfo<string>("Opis"));
		/// <summary>
		/// The rule in AddBusinessRules caps this at 1000 characters. A longer text is still
		/// stored, but it breaks that rule and leaves the object invalid instead of throwing here.
		/// </summary>
		public string Opis
		{
			get { return GetProperty<string>(OpisProperty); }
			set { SetProperty<string>(OpisProperty, value); }
		}
		
		public static BusinessPropertyInfo<int?> IdUzytkownikaProperty = RegisterBusinessProperty<int?>(typeof(staStatusHistoria), new BusinessPropertyInfo<int?>("IdUzytkownika"));
		public int? IdUzytkownika
		{
			get { return GetProperty<int?>(IdUzytkownikaProperty); }
			set { SetProperty<int?>(IdUzytkownikaProperty, value); }
		}
		
		#endregion //Properties

    #region Property for FKs

		
		/// <summary>
		/// Registered as a lookup tied to IdStatusu through LookupPropertyName. In the shown code,
		/// setting this reference does not change IdStatusu itself.
		/// </summary>
		public static BusinessPropertyInfo<staStatus> staStatusProperty = RegisterBusinessProperty<staStatus>(typeof(staStatusHistoria), new LookupBusinessPropertyInfo<staStatus >("staStatus") {  LookupPropertyName = "IdStatusu"});
		/// <summary>
		/// Gets the czyliNodowa from staStatus.
		/// </summary>
		public staStatus staStatus
		{
			get { return GetProperty<staStatus>(staStatusProperty); }
			set { SetProperty<staStatus>(staStatusProperty, value); }
		}
		
		#region IstaStatusHistoria Members

		IStaStatus IstaStatusHistoria.staStatus
		{
			get { return this.staStatus; }
			// The setter casts the value to staStatus, so assigning any other IStaStatus
			// implementation throws InvalidCastException. Null passes the cast and clears the
			// reference.
			set { this.staStatus = (staStatus)value; }
		}

		#endregion
	  
		
		/// <summary>
		/// Lookup tied to Id through LookupPropertyName. Fetch_Generated_DataPortal fills it with
		/// staStatusRekordu.GetChild(Id) when the field already exists.
		/// </summary>
		public static BusinessPropertyInfo<staStatusRekordu> staStatusRekorduProperty = RegisterBusinessProperty<staStatusRekordu>(typeof(staStatusHistoria), new LookupBusinessPropertyInfo<staStatusRekordu >("staStatusRekordu") {  LookupPropertyName = "Id"});
		/// <summary>
		/// Gets the czyliNodowa from staStatusRekordu.
		/// </summary>
		public staStatusRekordu staStatusRekordu
		{
			get { return GetProperty<staStatusRekordu>(staStatusRekorduProperty); }
			set { SetProperty<staStatusRekordu>(staStatusRekorduProperty, value); }
		}
		
		#region IstaStatusHistoria Members

		IStaStatusRekordu IstaStatusHistoria.staStatusRekordu
		{
			get { return this.staStatusRekordu; }
			// Same cast rule as the staStatus member: only a staStatusRekordu or null can be
			// assigned through the interface.
			set { this.staStatusRekordu = (staStatusRekordu)value; }
		}

		#endregion
	  
		#endregion //FKProperties

    #region Property for Lists

		
		public static BusinessPropertyInfo<staKomentarzs> staKomentarzsProperty = RegisterBusinessProperty<staKomentarzs>(typeof(staStatusHistoria), new BusinessPropertyInfo<staKomentarzs>("staKomentarzs"));
		/// <summary>
		/// Gets the childs from staKomentarz class.
		/// </summary>
		public staKomentarzs staKomentarzs
		{
			get 
			{ 
				// Loading on demand happens only on the logical server, and only while the field
				// is still null. On the client this getter returns whatever was loaded earlier,
				// possibly null; BeginGetstaKomentarzs is the way to fill it there.
				if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server && GetProperty<staKomentarzs>(staKomentarzsProperty) == null)
				{
					// An existing row fetches its comments by IdHistorii. A new row instead asks
					// NewChild with the same criteria, which at that moment carries IdHistorii 0
					// because no key exists before insert.
					if (!IsNew)
						LoadProperty<staKomentarzs>(staKomentarzsProperty, staKomentarzs.GetChild(new staKomentarzs.staStatusHistoriaCriteria(this.IdHistorii), Ctx));
					else
						LoadProperty<staKomentarzs>(staKomentarzsProperty, staKomentarzs.NewChild(new staKomentarzs.staStatusHistoriaCriteria(this.IdHistorii), Ctx));
				}
				return GetProperty<staKomentarzs>(staKomentarzsProperty); 
			}
			set { SetProperty<staKomentarzs>(staKomentarzsProperty, value); }
		}

		#region IstaStatusHistoria Members
		
		IEnumerable<IStaKomentarz> IstaStatusHistoria.staKomentarzs
		{
			get { return this.staKomentarzs; }
			// The setter casts to staKomentarzs, so assigning any other enumerable of
			// IStaKomentarz throws InvalidCastException.
			set { this.staKomentarzs = (staKomentarzs)value; }
		}
				
		#endregion
	
		public static BusinessPropertyInfo<staZalacznikDanegoStatusus> staZalacznikDanegoStatususProperty = RegisterBusinessProperty<staZalacznikDanegoStatusus>(typeof(staStatusHistoria), new BusinessPropertyInfo<staZalacznikDanegoStatusus>("staZalacznikDanegoStatusus"));
		/// <summary>
		/// Gets the childs from staZalacznikDanegoStatusu class.
		/// </summary>
		public staZalacznikDanegoStatusus staZalacznikDanegoStatusus
		{
			get 
			{ 
				// Same rule as staKomentarzs: it loads only on the server and only while null,
				// with GetChild for a stored row and NewChild for a new one, both keyed by
				// IdHistorii.
				if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server && GetProperty<staZalacznikDanegoStatusus>(staZalacznikDanegoStatususProperty) == null)
				{
					if (!IsNew)
						LoadProperty<staZalacznikDanegoStatusus>(staZalacznikDanegoStatususProperty, staZalacznikDanegoStatusus.GetChild(new staZalacznikDanegoStatusus.staStatusHistoriaCriteria(this.IdHistorii), Ctx));
					else
						LoadProperty<staZalacznikDanegoStatusus>(staZalacznikDanegoStatususProperty, staZalacznikDanegoStatusus.NewChild(new staZalacznikDanegoStatusus.staStatusHistoriaCriteria(this.IdHistorii), Ctx));
				}
				return GetProperty<staZalacznikDanegoStatusus>(staZalacznikDanegoStatususProperty); 
			}
			set { SetProperty<staZalacznikDanegoStatusus>(staZalacznikDanegoStatususProperty, value); }
		}

		#region IstaStatusHistoria Members
		
		IEnumerable<SELTENIX.ERP.Sta.Interfaces.IstaZalacznikDanegoStatusu> IstaStatusHistoria.staZalacznikDanegoStatusus
		{
			get { return this.staZalacznikDanegoStatusus; }
			// The setter casts to staZalacznikDanegoStatusus, so any other enumerable throws
			// InvalidCastException; null is accepted.
			set { this.staZalacznikDanegoStatusus = (staZalacznikDanegoStatusus)value; }
		}
				
		#endregion
	
		#endregion //Property for Lists
	
    #region Business Methods

		/// <summary>
		/// Forwards to Csla RegisterProperty and casts the result back, so every static property
		/// field keeps its BusinessPropertyInfo type. LoadProperties relies on that type to call
		/// Load.
		/// </summary>
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}
		
		//if you have added new properties, please add them to Static propeties list below
		public override string ToString()
		{
			// Prints the key only. For example, IdHistorii 42 gives "42", and an unsaved object
			// gives "0".
			return this.IdHistorii.ToString();
		}

		#endregion //Business Methods

    #endregion //Business Properties

	#endregion //BusinessProperties and Methods	

    #region od Core.BusinessBase
	
		protected override object GetIdValue()
		{
			// The key is the identity that GetId and Uid return, so two instances loaded from the
			// same row report the same value.
			return this.IdHistorii;
		}

		public object GetId()
		{
			return GetIdValue();
		}

	#endregion
    #region Factory Methods
		///<summary>
		///For use in unit tests only. Normally you should just call New.
		///</summary>
		public static staStatusHistoria New()
		{
			staStatusHistoria item = null;
			bool cancel = false;
			if (cancel) return item;
			// DataPortal_Create only runs the rules, and MarkClean then leaves the object new but
			// not dirty. The rule results for the default values stay recorded.
			item = new staStatusHistoria();
			item.DataPortal_Create();
			item.MarkClean();
			return item;
		}
		
		internal static staStatusHistoria New(SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
		{
			staStatusHistoria item = null;
			bool cancel = false;
			if (cancel) return item;
			item = new staStatusHistoria();
			// Attaches the caller's context through Ctx before creation. The child list getters
			// pass Ctx on when they load staKomentarzs and staZalacznikDanegoStatusus.
			item.Ctx = ctx;
			item.DataPortal_Create();
			item.MarkClean();
			return item;
		}
		
		public static staStatusHistoria NewChild()
		{
			staStatusHistoria item = null;
			bool cancel = false;
			if (cancel) return item;
			item = new staStatusHistoria();
			item.DataPortal_Create();
			// Marking the object as a child makes it save through its parent. On the client,
			// Save_Generated then routes it through DataPortal.Update instead of base.Save.
			item.MarkAsChild(); 
			item.MarkClean();
			return item;
		}
		
		internal static staStatusHistoria NewChild(SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
		{
			staStatusHistoria item = null;
			bool cancel = false;
			if (cancel) return item;
			item = new staStatusHistoria();
			item.Ctx = ctx;
			item.DataPortal_Create();
			item.MarkAsChild(); 
			item.MarkClean();
			return item;
		}

		internal static staStatusHistoria NewChild(CriteriaBase criteria)
		{
			staStatusHistoria item = null;
			bool cancel = false;
			if (cancel) return item;
			item = new staStatusHistoria();
			// DataPortal_Create(CriteriaBase) is empty, so this reflective call runs no rules. The
			// criteria is kept so DataPortal_Update_Generated can later overwrite IdStatusu or Id
			// from it.
			MethodCaller.CallMethod(item, "DataPortal_Create", criteria);
			item.MarkAsChild();
			item.criteria = criteria;
			return item;
		}

		internal static staStatusHistoria NewChild(CriteriaBase criteria, SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
		{
			staStatusHistoria item = null;
			bool cancel = false;
			if (cancel) return item;
			item = new staStatusHistoria();
			item.Ctx = ctx;
			MethodCaller.CallMethod(item, "DataPortal_Create", criteria);
			item.MarkAsChild();
			item.criteria = criteria;
			return item;
		}
		
		public static void BeginNew(EventHandler<DataPortalResult<staStatusHistoria>> handlercompleted)
		{
			DataPortal<staStatusHistoria> dp = new DataPortal<staStatusHistoria>();
			dp.CreateCompleted += (o,e) =>
								{
									// The result is marked clean before the caller's handler runs.
									// The handler is still called when e.Object is null, so a
									// failed create reaches the caller through the result's error.
									if (e.Object != null)
									{
										e.Object.MarkClean();
									}
									handlercompleted(o,e);
								};
			dp.BeginCreate();
		}
		
		public static void BeginNewChild(EventHandler<DataPortalResult<staStatusHistoria>> handlercompleted)
		{
			DataPortal<staStatusHistoria> dp = new DataPortal<staStatusHistoria>();
			dp.CreateCompleted += (o,e) =>
								{
									if (e.Object != null)
									{
										// The object is marked as a child before being cleaned,
										// which gives the same flags as the synchronous NewChild.
										e.Object.MarkAsChild();
										e.Object.MarkClean();
									}
									
									handlercompleted(o,e);
								};
			dp.BeginCreate();
		}

		public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<staStatusHistoria>> handlercompleted)
		{
			DataPortal<staStatusHistoria> dp = new DataPortal<staStatusHistoria>();
			dp.CreateCompleted += (o,e) =>
								{
									if (e.Object != null)
									{
										e.Object.MarkAsChild();
										e.Object.MarkClean();
									}
									handlercompleted(o,e);
								};
			dp.BeginCreate(criteria);
		}

		public static staStatusHistoria Get(CriteriaBase criteria)
		{
			staStatusHistoria item = null;
			bool cancel = false;
			if (cancel) return item;
			// On the server the instance is built here and MethodCaller invokes the private
			// DataPortal_Fetch overload that takes this criteria. On the client DataPortal.Fetch
			// sends the criteria to the server, which ends in that same method.
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				item = new staStatusHistoria();
				MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
			}
			else
				item = DataPortal.Fetch<staStatusHistoria>(criteria);
			// DataPortal_Update_Generated reads this stored criteria to overwrite foreign keys.
			// MarkOld then makes the object existing and clean, so the next save updates the row
			// instead of inserting it.
			item.criteria = criteria;
			item.MarkOld();
			return item;
		}

		public static staStatusHistoria Get(CriteriaBase criteria, SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
		{
			staStatusHistoria item = null;
			bool cancel = false;
			if (cancel) return item;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				item = new staStatusHistoria();
				item.Ctx = ctx;
				MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
			}
			else
				item = DataPortal.Fetch<staStatusHistoria>(criteria);
			item.criteria = criteria;
			item.MarkOld();
			return item;
		}

		internal static staStatusHistoria GetChild(CriteriaBase criteria)
		{
			staStatusHistoria item = null;
			bool cancel = false;
			if (cancel) return item;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				item = new staStatusHistoria();
				MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
			}
			else
				item = DataPortal.Fetch<staStatusHistoria>(criteria);
			// Child and old flags are set after loading on both paths, so the parent list saves
			// this object with an update.
			item.MarkAsChild();
			item.criteria = criteria;
			item.MarkOld();
			return item;
		}

		internal static staStatusHistoria GetChild(CriteriaBase criteria, SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
		{
			staStatusHistoria item = null;
			bool cancel = false;
			if (cancel) return item;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				item = new staStatusHistoria();
				item.Ctx = ctx;
				MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
			}
			else
				item = DataPortal.Fetch<staStatusHistoria>(criteria);
			item.MarkAsChild();
			item.criteria = criteria;
			item.MarkOld();
			return item;
		}

		public static staStatusHistoria Get(SqlQueryCriteria criteria)
		{
			staStatusHistoria item = null;
			bool cancel = false;
			if (cancel) return item;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				item = new staStatusHistoria();
				MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
			}
			else
				item = DataPortal.Fetch<staStatusHistoria>(criteria);
			item.criteria = criteria;
			item.MarkOld();
			return item;
		}

		internal static staStatusHistoria Get(SqlQueryCriteria criteria, SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
		{
			staStatusHistoria item = null;
			bool cancel = false;
			if (cancel) return item;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				item = new staStatusHistoria();
				item.Ctx = ctx;
				MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
			}
			else
				item = DataPortal.Fetch<staStatusHistoria>(criteria);
			item.criteria = criteria;
			item.MarkOld();
			return item;
		}
		public static void Delete(staStatusHistoria item)
		{
			bool cancel = false;
			if (cancel) return;
			// On the server the item deletes itself right away. On the client the whole item is
			// handed to the data portal, where the DataPortal_Delete(staStatusHistoria) overload
			// forwards to DataPortal_DeleteSelf.
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				item.DataPortal_DeleteSelf();
			}
			else
				DataPortal.Delete<staStatusHistoria>(item);
		}
		
		internal static void Delete(staStatusHistoria item, SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
		{
			bool cancel = false;
			if (cancel) return;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				item.Ctx = ctx;
				item.DataPortal_DeleteSelf();
			}
			else
				DataPortal.Delete<staStatusHistoria>(item);
		}

		internal static void Delete(CriteriaBase criteria)
		{
			bool cancel = false;
			if (cancel) return;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				// The throwaway instance only serves as a target for the reflective call.
				// DataPortal_Delete(SingleCriteria) then loads the real row with Get and deletes
				// that, so an unknown id fails with the not-found error from the fetch.
				staStatusHistoria dummy = new staStatusHistoria();
				MethodCaller.CallMethod(dummy, "DataPortal_Delete", criteria);
			}
			else
				DataPortal.Delete<staStatusHistoria>(criteria);
		}
		
		internal static void Delete(CriteriaBase criteria, SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
		{
			bool cancel = false;
			if (cancel) return;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				staStatusHistoria dummy = new staStatusHistoria();
				dummy.Ctx = ctx;
				MethodCaller.CallMethod(dummy, "DataPortal_Delete", criteria);
			}
			else
				DataPortal.Delete<staStatusHistoria>(criteria);
		}
		
	#endregion

    #region od Core.BusinessBase
		
		/// <summary>
		/// Saves through Save_Generated, then copies the returned instance into this one with
		/// Fetch, so callers holding the original reference see the new key and flags. On the
		/// server Save_Generated returns this same instance, so the copy changes no values and only
		/// reruns MarkOld and sets WasNew.
		/// </summary>
		public override staStatusHistoria Save()
		{
			staStatusHistoria item = null;
			bool cancel = false;
			if (!cancel)
				item = Save_Generated();
			Fetch(item);
			return item;
		}

	#endregion
        
    #region Save Methods
		
		public staStatusHistoria Save_Generated()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				// On the server IsNew alone chooses between insert and update. No dirty check
				// happens here, so an unchanged existing object still enters DataPortal_Update,
				// where the children and IsSelfDirty decide what is written.
				if (this.IsNew)
					DataPortal_Insert();
				else
					DataPortal_Update();
				return this;
			}
			else
			{
				staStatusHistoria item = null;
				// CSLA's base.Save refuses child objects, so a child is sent with
				// DataPortal.Update directly and only a root uses base.Save.
				if (!IsChild)
				{
					item = base.Save();
				}
				else
				{
					item = DataPortal.Update<staStatusHistoria>(this);
				}
				return item;
			}
		}
		
	#endregion
		
    #region Delete method
		public override void Delete()
		{
			bool cancel = false;
			if (!cancel)
				Delete_Generated();
		}

		public void Delete_Generated()
		{
			// The delete is immediate, not a mark-for-deletion: on the server the row is removed
			// at once, and on the client this instance goes through DataPortal.Delete.
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				DataPortal_DeleteSelf();
			}
			else
				DataPortal.Delete<staStatusHistoria>(this);
		}
		
		#endregion

    #region Get Methods
		
		public static staStatusHistoria Get(Int64 id)
		{
			staStatusHistoria item = null;
			bool cancel = false;
			if (cancel) return item;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				item = new staStatusHistoria();
				// The id is wrapped in a SingleCriteria and handled by
				// DataPortal_Fetch(SingleCriteria). When no row has that IdHistorii, that method
				// throws LocalizationKeyException with lkElementNotFound.
				item.DataPortal_Fetch(new SingleCriteria<staStatusHistoria, long>(
					id
					));
			}
			else
				item = DataPortal.Fetch<staStatusHistoria >(new SingleCriteria<staStatusHistoria, long>(
					id
					));
			item.MarkOld();
			return item;
		}
		
		public static staStatusHistoria Get(Int64 id, SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
		{
			staStatusHistoria item = null;
			bool cancel = false;
			if (cancel) return item;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				item = new staStatusHistoria();
				item.Ctx = ctx;
				SingleCriteria<staStatusHistoria, long> criteria = new SingleCriteria<staStatusHistoria, long>(
					id
					);
				// The context is attached before the reflective fetch, so
				// DataPortal_Fetch_Generated uses it and leaves the connection open instead of
				// creating and closing its own.
				MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
			}
			else
				item = DataPortal.Fetch<staStatusHistoria >(new SingleCriteria<staStatusHistoria, long>(
					id
					));
			item.MarkOld();
			return item;
		}
		
		public static staStatusHistoria GetChild(Int64 id)
		{
			staStatusHistoria item = null;
			bool cancel = false;
			if (cancel) return item;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				item = new staStatusHistoria();
				SingleCriteria<staStatusHistoria, long> criteria = new SingleCriteria<staStatusHistoria, long>(
					id
					);
				MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
			}
			else
				item = DataPortal.Fetch<staStatusHistoria >(new SingleCriteria<staStatusHistoria, long>(
					id
					));
			item.MarkAsChild();
			item.MarkOld();
			return item;
		}
		
		internal static staStatusHistoria GetChild(Int64 id, SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
		{
			staStatusHistoria item = null;
			bool cancel = false;
			if (cancel) return item;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				item = new staStatusHistoria();
				item.Ctx = ctx;
				SingleCriteria<staStatusHistoria, long> criteria = new SingleCriteria<staStatusHistoria, long>(
					id
					);
				MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
			}
			else
				item = DataPortal.Fetch<staStatusHistoria >(new SingleCriteria<staStatusHistoria, long>(
					id
					));
			item.MarkAsChild();
			item.MarkOld();
			return item;
		}
		
		public void Fetch()
		{
			// Reloads the row by the current IdHistorii and copies it over this instance. Unsaved
			// edits are overwritten, and changed values are briefly marked dirty by SetProperty
			// until Fetch calls MarkOld.
			staStatusHistoria old = staStatusHistoria.Get(new SingleCriteria<staStatusHistoria, Int64>(
					this.IdHistorii
					));
			Fetch(old);
		}
		
		public static staStatusHistoria Get(object dataObject)
		{
			// Any object is cast to IstaStatusHistoriaDal, so a wrong type throws
			// InvalidCastException. The values are copied straight from the data object without a
			// database query.
			IstaStatusHistoriaDal data = (IstaStatusHistoriaDal)dataObject;
			staStatusHistoria result = new staStatusHistoria();
			result.DataPortal_Fetch(data);
			result.MarkOld();
			return result;
		}

		internal static staStatusHistoria Get(IstaStatusHistoriaDal data)
		{
			staStatusHistoria result = new staStatusHistoria();
			// Copies all six fields, including IdHistorii, then marks the object old. Saving it
			// afterwards updates the existing row.
			result.DataPortal_Fetch(data);
			result.MarkOld();
			return result;
		}
		
		internal static staStatusHistoria Get(IstaStatusHistoriaDal data, SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
		{
			staStatusHistoria result = new staStatusHistoria();
			result.Ctx = ctx;
			result.DataPortal_Fetch(data);
			result.MarkOld();
			return result;
		}

		internal static staStatusHistoria GetChild(IstaStatusHistoriaDal data)
		{
			staStatusHistoria result = new staStatusHistoria();
			result.DataPortal_Fetch(data);
			result.MarkAsChild();
			result.MarkOld();
			return result;
		}
		
		internal static staStatusHistoria GetChild(IstaStatusHistoriaDal data, SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
		{
			staStatusHistoria result = new staStatusHistoria();
			result.Ctx = ctx;
			result.DataPortal_Fetch(data);
			result.MarkAsChild();
			result.MarkOld();
			return result;
		}
		
	#endregion

    #region BeginMethods

		/// <summary>
		/// These flags tell callers that an asynchronous child load is running. They are set before
		/// the call and cleared only in its callback, so they stay true until the portal answers.
		/// </summary>
		public bool BeginGetstaKomentarzsIsRunning = false;
		public bool BeginGetstaZalacznikDanegoStatususIsRunning = false;

		public void BeginSave(EventHandler<DataPortalResult<staStatusHistoria>> handlercompleted)
		{
			bool cancel = false;
			if (cancel) return;

			// An unchanged object is never sent: the handler gets this same instance back at once,
			// with no error.
			if (!this.IsDirty)
			{
				handlercompleted(this, new DataPortalResult<staStatusHistoria>(this, null, null));
				return;
			}
			// When Validate returns false the save stops here, before any portal call is made.
			if (!this.Validate(handlercompleted)) return;
			DataPortal<staStatusHistoria> dp = new DataPortal<staStatusHistoria>();
			// This handler is subscribed before the caller's handler, and handlers run in
			// subscription order. So when handlercompleted runs, this instance already holds the
			// saved values. On error result.Object is null and nothing is copied.
			dp.UpdateCompleted += (o, result) =>
			{
				if (result.Object != null)
					this.Fetch(result.Object);
			};
			dp.UpdateCompleted += handlercompleted;
			dp.BeginUpdate(this);
		}
			
		public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<staStatusHistoria>> handlercompleted)
		{
			DataPortal<staStatusHistoria> dp = new DataPortal<staStatusHistoria>();
			dp.FetchCompleted += (o, result) =>
			{
				if (result.Object != null)
				{
					result.Object.MarkOld();
				}
				handlercompleted(o, result);
			};
			dp.BeginFetch(criteria);
		}

		public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<staStatusHistoria>> handlercompleted)
		{
			DataPortal<staStatusHistoria> dp = new DataPortal<staStatusHistoria>();
			dp.FetchCompleted += (o, result) =>
			{
				if (result.Object != null)
				{
					result.Object.MarkOld();
				}
				handlercompleted(o, result);
			};
			dp.BeginFetch(criteria);
		}

		public static void BeginDelete(staStatusHistoria item, EventHandler<DataPortalResult<staStatusHistoria>> handlercompleted)
		{
			DataPortal.BeginDelete<staStatusHistoria>(item, handlercompleted);
		}

		public static void BeginDelete(Int64 id, EventHandler<DataPortalResult<staStatusHistoria>> handlercompleted)
		{
			// Deleting by id goes through DataPortal_Delete(SingleCriteria), which first loads the
			// row and then deletes it, so the permission and editable checks still apply.
			DataPortal<staStatusHistoria> dp = new DataPortal<staStatusHistoria>();
			dp.DeleteCompleted += handlercompleted;
			dp.BeginDelete(new SingleCriteria<staStatusHistoria, long>(
				id
				));
		}

		public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<staStatusHistoria>> handlercompleted)
		{
			DataPortal<staStatusHistoria> dp = new DataPortal<staStatusHistoria>();
			dp.FetchCompleted += (o, result) =>
			{
				if (result.Object != null)
				{
					result.Object.MarkAsChild();
					result.Object.MarkOld();
				}
				handlercompleted(o, result);
			};
			dp.BeginFetch(criteria);
		}
		
		
		public static void BeginGet(Int64 id, EventHandler<DataPortalResult<staStatusHistoria>> handlercompleted)
		{
			DataPortal<staStatusHistoria> dp = new DataPortal<staStatusHistoria>();
			dp.FetchCompleted += (o, result) =>
			{
				if (result.Object != null)
				{
					result.Object.MarkOld();
				}
				handlercompleted(o, result);
			};
			dp.BeginFetch(new SingleCriteria<staStatusHistoria, long>(
				id
				));
		}
		
		public static void BeginGetChild(Int64 id, EventHandler<DataPortalResult<staStatusHistoria>> handlercompleted)
		{
			DataPortal<staStatusHistoria> dp = new DataPortal<staStatusHistoria>();
			dp.FetchCompleted += (o, result) =>
			{
				if (result.Object != null)
				{
					result.Object.MarkAsChild();
					result.Object.MarkOld();
				}
				handlercompleted(o, result);
			};
			dp.BeginFetch(new SingleCriteria<staStatusHistoria, long>(
				id
				));
		}
		
		public void BeginFetch(EventHandler<DataPortalResult<staStatusHistoria>> handlercompleted)
		{
			DataPortal<staStatusHistoria> dp = new DataPortal<staStatusHistoria>();
			// The fresh copy is merged into this instance before the caller's handler runs, and
			// the handler also receives that copy as the result object.
			dp.FetchCompleted += (o, result) =>
			{
				if (result.Object != null)
				{
					this.Fetch(result.Object);
				}
				handlercompleted(o, result);
			};
			dp.BeginFetch(new SingleCriteria<staStatusHistoria, Int64>(
					this.IdHistorii
					));
		}

		public void BeginGetstaKomentarzs(EventHandler<DataPortalResult<staKomentarzs>> handlercompleted)
		{
			// The list is stored with LoadProperty, so this object is not marked dirty. If the
			// fetch fails, e.Object is null and the property becomes null again, which lets the
			// server-side getter load it later.
			BeginGetstaKomentarzsIsRunning = true;
			staKomentarzs.BeginGetChild(new staKomentarzs.staStatusHistoriaCriteria(IdHistorii), (o, e) =>
			{
				this.LoadProperty<staKomentarzs>(staStatusHistoria.staKomentarzsProperty, e.Object);
				BeginGetstaKomentarzsIsRunning = false;
				if (handlercompleted != null) handlercompleted(this, e);
			});
		}
		
		public void BeginGetstaZalacznikDanegoStatusus(EventHandler<DataPortalResult<staZalacznikDanegoStatusus>> handlercompleted)
		{
			// Same flow as BeginGetstaKomentarzs, but for attachments: the flag is raised,
			// GetChild is keyed by IdHistorii, and the result is stored without marking this
			// object dirty.
			BeginGetstaZalacznikDanegoStatususIsRunning = true;
			staZalacznikDanegoStatusus.BeginGetChild(new staZalacznikDanegoStatusus.staStatusHistoriaCriteria(IdHistorii), (o, e) =>
			{
				this.LoadProperty<staZalacznikDanegoStatusus>(staStatusHistoria.staZalacznikDanegoStatususProperty, e.Object);
				BeginGetstaZalacznikDanegoStatususIsRunning = false;
				if (handlercompleted != null) handlercompleted(this, e);
			});
		}

	#endregion

    #region GetParent methods

	public staStatus GetParentstaStatus()
	{
		// Returns a value only when this object sits inside a staStatusHistorias list. A
		// standalone object, or one under any other parent, gets null, and the list decides which
		// staStatus comes back.
		if (Parent == null || !(Parent is staStatusHistorias)) return null;
		return ((staStatusHistorias)Parent).GetParentstaStatus();
	}
	
	public staStatusRekordu GetParentstaStatusRekordu()
	{
		// Same rule as GetParentstaStatus: only a parent staStatusHistorias list can supply the
		// staStatusRekordu.
		if (Parent == null || !(Parent is staStatusHistorias)) return null;
		return ((staStatusHistorias)Parent).GetParentstaStatusRekordu();
	}

	#endregion

		/// <summary>
		/// These texts match the registered property names. FetchAsNew_Generated compares against
		/// the same literals, so renaming a property means changing both places.
		/// </summary>
		public static class PropertyNames
		{
			public const string IdHistorii = "IdHistorii";
			public const string Id = "Id";
			public const string Data = "Data";
			public const string IdStatusu = "IdStatusu";
			public const string Opis = "Opis";
			public const string IdUzytkownika = "IdUzytkownika";
			public const string staStatus = "staStatus";
			public const string staStatusRekordu = "staStatusRekordu";
			public const string staKomentarzs = "staKomentarzs";
			public const string staZalacznikDanegoStatusus = "staZalacznikDanegoStatusus";
		}


    #region SqlConnection DataPortal
		
		[DoNotObfuscate]
		protected override void DataPortal_Create()
		{
			bool cancel = false;
			if (cancel) return;

			// Sets no default values and only runs the rules, so broken rules for the empty fields
			// are recorded as soon as the object exists.
			ValidationRules.CheckRules();
		}
		
		public static staStatusHistoria New(IstaStatusHistoriaDal data)
		{
			// The data is loaded but the object stays new, so saving it inserts a new row.
			// IdHistorii is not copied, and no rules run.
			staStatusHistoria result = new staStatusHistoria();
			result.LoadProperties(data);
			result.MarkClean();
			return result;
		}

		public void LoadProperties(IstaStatusHistoriaDal data)
		{
			// IdHistorii is left out on purpose here, so the instance keeps its own key, or 0 when
			// it is new.
			IdProperty.Load(this, data.Id);
			DataProperty.Load(this, data.Data);
			IdStatusuProperty.Load(this, data.IdStatusu);
			OpisProperty.Load(this, data.Opis);
			IdUzytkownikaProperty.Load(this, data.IdUzytkownika);
		}
		public void LoadProperties(IstaStatusHistoriaDal data, bool checkRules)
		{
			this.LoadProperties(data);
			// With checkRules true, every rule is checked again against the freshly loaded values.
			// With false, the previous rule results stay in place.
			if (checkRules) ValidationRules.CheckRules();
		}
		
		[DoNotObfuscate]
		private void DataPortal_Fetch(SingleCriteria<staStatusHistoria, long> criteria)
		{
			DataPortal_Fetch_Generated(criteria);
		}
		
		internal void DataPortal_Fetch_Generated(SingleCriteria<staStatusHistoria, long> criteria)
		{
			// Without a shared context, a private one is created and its connection is closed in
			// finally even if the fetch throws. With _Ctx, the caller's connection is left open
			// for the caller's other work.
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
						if (ctx.Connection.State == System.Data.ConnectionState.Open)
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

		private void DataPortal_Fetch_Generated(SingleCriteria<staStatusHistoria, long> criteria, SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
		{
				// FirstOrDefault plus the explicit null check turns a missing row into
				// LocalizationKeyException with lkElementNotFound instead of an exception from the
				// query.
				var data = ctx.staStatusHistorias.Where(p => p.IdHistorii == criteria.Value).FirstOrDefault();
				if (data==null)
					throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
				LoadProperty<long>(IdHistoriiProperty, data.IdHistorii);
				LoadProperty<long>(IdProperty, data.Id);
				LoadProperty<DateTime?>(DataProperty, data.Data);
				LoadProperty<long?>(IdStatusuProperty, data.IdStatusu);
				LoadProperty<string>(OpisProperty, data.Opis);
				LoadProperty<int?>(IdUzytkownikaProperty, data.IdUzytkownika);
		}

		[DoNotObfuscate]
		protected override void DataPortal_Insert()
		{
			DataPortal_Insert_Generated();
		}

		protected void DataPortal_Insert_Generated()
		{
			if (_Ctx == null)
			{
				// The scope from TransactionScopeNew is entered before the context is created and
				// is completed only after every write, including the child list saves.
				using (var session = TransactionScopeNew(BoOperationEnum.Insert))
				{
					using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
					{
						// _Ctx points at the new context only while the insert runs. It is reset
						// in finally, so a later save on this object opens its own scope again.
						_Ctx = ctx;
						try
						{
						  DataPortal_Insert_Generated(ctx);
						}
						finally
						{
						  _Ctx = null;
						  if (ctx.Connection.State == System.Data.ConnectionState.Open)
						  {
							ctx.Connection.Close();
						  }
						}
					}
					// The permission check runs after the insert but before session.Complete. If
					// it throws, Complete is never reached.
					BoServerPermissions.CheckOne(this, "Create");
					session.Complete();
				}
			}
			else
			{
				// With a shared context there is no scope of its own here. The check still runs
				// after the write, and completing the work is left to the owner of _Ctx.
				DataPortal_Insert_Generated(_Ctx);
				BoServerPermissions.CheckOne(this, "Create");
			}

			// WasNew makes a later DataPortal_Update_Generated check "Create" instead of "Update",
			// and Fetch copies this flag onto the caller's instance.
			WasNew = true;
		}
		
		internal void DataPortal_Insert_Generated(SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
		{
			// One switch picks between the stored procedure path and the tracked entity path for
			// every insert.
			if (ConstantsBusinessEntities.CRUDbyProcedures)
				DataPortal_Insert_Procedure_Generated(ctx);
			else
				DataPortal_Insert_Entity_Generated(ctx);
		}

		internal void DataPortal_Insert_Procedure_Generated(SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
		{
			// The procedure returns the key through outIdHistorii. If it comes back null, .Value
			// throws InvalidOperationException before any child is saved. The session user id is
			// parsed with int.Parse before the call runs, so a non-numeric id throws
			// FormatException and nothing is written.
			Int64? outIdHistorii = null;
			ctx.addstaStatusHistoria(ref outIdHistorii,
				this.ReadProperty<long>(IdProperty)
				,
				this.ReadProperty<DateTime?>(DataProperty)
				,
				this.ReadProperty<long?>(IdStatusuProperty)
				,
				this.ReadProperty<string>(OpisProperty)
				,
				this.ReadProperty<int?>(IdUzytkownikaProperty)
				,
				int.Parse(SELTENIX.Core.Interfaces.Ops.CurrentSession.User.UserId)
				);
			this.LoadProperty<long>(IdHistoriiProperty, outIdHistorii.Value);
			// Children are saved after the new key is loaded, and only the lists that were already
			// loaded. A null list is skipped, not fetched.
			if (this.ReadProperty<staKomentarzs>(staKomentarzsProperty) != null)
				this.ReadProperty<staKomentarzs>(staKomentarzsProperty).Save(ctx);
			if (this.ReadProperty<staZalacznikDanegoStatusus>(staZalacznikDanegoStatususProperty) != null)
				this.ReadProperty<staZalacznikDanegoStatusus>(staZalacznikDanegoStatususProperty).Save(ctx);
		}
		
		internal void DataPortal_Insert_Entity_Generated(SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
		{
			// LINQ to SQL only accepts InsertOnSubmit and SubmitChanges while object tracking is
			// on.
			ctx.ObjectTrackingEnabled = true;
			var data = new DAL.staStatusHistoria();
			data.IdHistorii = this.ReadProperty<long>(IdHistoriiProperty);
			data.Id = this.ReadProperty<long>(IdProperty);
			data.Data = this.ReadProperty<DateTime?>(DataProperty);
			data.IdStatusu = this.ReadProperty<long?>(IdStatusuProperty);
			data.Opis = this.ReadProperty<string>(OpisProperty);
			data.IdUzytkownika = this.ReadProperty<int?>(IdUzytkownikaProperty);
			ctx.staStatusHistorias.InsertOnSubmit(data);
			ctx.SubmitChanges();
			// The key is read back from the entity after SubmitChanges, so this instance and the
			// child saves below see the value stored with the row.
			this.LoadProperty<long>(IdHistoriiProperty, data.IdHistorii);
			if (this.ReadProperty<staKomentarzs>(staKomentarzsProperty) != null)
				this.ReadProperty<staKomentarzs>(staKomentarzsProperty).Save(ctx);
			if (this.ReadProperty<staZalacznikDanegoStatusus>(staZalacznikDanegoStatususProperty) != null)
				this.ReadProperty<staZalacznikDanegoStatusus>(staZalacznikDanegoStatususProperty).Save(ctx);
		}
		
		[DoNotObfuscate]
		protected override void DataPortal_Update()
		{
			DataPortal_Update_Generated();
		}

		protected void DataPortal_Update_Generated()
		{
			// Foreign keys come from the criteria this object was created or fetched with, and
			// they replace what was set on the object. For example, a staStatusCriteria carrying
			// IdStatusu 5 sets IdStatusu to 5 before the write. The type is compared exactly, so a
			// subclass of either criteria type matches neither branch.
			if (criteria != null)
			{
				if (criteria.GetType() == typeof(staStatusHistorias.staStatusCriteria))
				{
					var Crit = (staStatusHistorias.staStatusCriteria)criteria;

					LoadProperty<long?>(IdStatusuProperty, Crit.IdStatusu);
				}
				if (criteria.GetType() == typeof(staStatusHistorias.staStatusRekorduCriteria))
				{
					var Crit = (staStatusHistorias.staStatusRekorduCriteria)criteria;

					LoadProperty<long>(IdProperty, Crit.Id);
				}
			}
			if (_Ctx == null)
			{
				using (var session = TransactionScopeNew(BoOperationEnum.Update))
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
						  if (ctx.Connection.State == System.Data.ConnectionState.Open)
						  {
							ctx.Connection.Close();
						  }
						}
					}
					// An object inserted earlier in the same lifetime, with WasNew set, is checked
					// against "Create"; otherwise the check is against "Update".
					if (WasNew)
						BoServerPermissions.CheckOne(this, "Create");
					else
						BoServerPermissions.CheckOne(this, "Update");
					session.Complete();
				}
			}
			else
			{
				DataPortal_Update_Generated(_Ctx);
				if (WasNew)
					BoServerPermissions.CheckOne(this, "Create");
				else
					BoServerPermissions.CheckOne(this, "Update");
			}

		}

		internal void DataPortal_Update_Generated(SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
		{
			if (ConstantsBusinessEntities.CRUDbyProcedures)
				DataPortal_Update_Procedure_Generated(ctx);
			else
				DataPortal_Update_Entity_Generated(ctx);
		}

		internal void DataPortal_Update_Procedure_Generated(SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
		{
			// Children are written first, then the row itself only when IsSelfDirty. Saving a
			// parent whose only changes are in its comments therefore calls no row update.
			if (this.ReadProperty<staKomentarzs>(staKomentarzsProperty) != null)
				this.ReadProperty<staKomentarzs>(staKomentarzsProperty).Save(ctx);
			if (this.ReadProperty<staZalacznikDanegoStatusus>(staZalacznikDanegoStatususProperty) != null)
				this.ReadProperty<staZalacznikDanegoStatusus>(staZalacznikDanegoStatususProperty).Save(ctx);
			if (IsSelfDirty)
			ctx.updatestaStatusHistoria(
				this.ReadProperty<long>(IdHistoriiProperty)
				,
				this.ReadProperty<long>(IdProperty)
				,
				this.ReadProperty<DateTime?>(DataProperty)
				,
				this.ReadProperty<long?>(IdStatusuProperty)
				,
				this.ReadProperty<string>(OpisProperty)
				,
				this.ReadProperty<int?>(IdUzytkownikaProperty)
				,
				int.Parse(SELTENIX.Core.Interfaces.Ops.CurrentSession.User.UserId)

					  );
		}
		
		internal void DataPortal_Update_Entity_Generated(SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
		{
			if (this.ReadProperty<staKomentarzs>(staKomentarzsProperty) != null)
				this.ReadProperty<staKomentarzs>(staKomentarzsProperty).Save(ctx);
			if (this.ReadProperty<staZalacznikDanegoStatusus>(staZalacznikDanegoStatususProperty) != null)
				this.ReadProperty<staZalacznikDanegoStatusus>(staZalacznikDanegoStatususProperty).Save(ctx);
			if (IsSelfDirty)
			{
				ctx.ObjectTrackingEnabled = true;
				// Single throws InvalidOperationException when the row no longer exists or the key
				// matches more than one row.
				var data = ctx.staStatusHistorias.Single(p => p.IdHistorii==IdHistorii);
				data.IdHistorii = this.ReadProperty<long>(IdHistoriiProperty);
				data.Id = this.ReadProperty<long>(IdProperty);
				data.Data = this.ReadProperty<DateTime?>(DataProperty);
				data.IdStatusu = this.ReadProperty<long?>(IdStatusuProperty);
				data.Opis = this.ReadProperty<string>(OpisProperty);
				data.IdUzytkownika = this.ReadProperty<int?>(IdUzytkownikaProperty);
				ctx.SubmitChanges();
				// Reloads the key from the tracked entity after submit, keeping it equal to the
				// stored row.
				this.LoadProperty<long>(IdHistoriiProperty, data.IdHistorii);
			}
		}
		
		[DoNotObfuscate]
		protected override void DataPortal_DeleteSelf()
		{
			DataPortal_DeleteSelf_Generated();
		}
		
		protected void DataPortal_DeleteSelf_Generated()
		{
			// The permission is checked before any scope or context is opened, so a refused delete
			// leaves everything untouched.
			BoServerPermissions.CheckOne(this, "Delete");
			if (_Ctx == null)
			{
				using (var session = TransactionScopeNew(BoOperationEnum.Delete))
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
						  if (ctx.Connection.State == System.Data.ConnectionState.Open)
						  {
							ctx.Connection.Close();
						  }
						}
					}
				session.Complete();
				}
			}
			else
			{
				DataPortal_DeleteSelf_Generated(_Ctx);
			}

		}
		internal void DataPortal_DeleteSelf_Generated(SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
		{

			// An object that is not editable is not deleted. The texts in __messages are joined
			// one per line into the BussinesException message.
			if (!IsEditable)
			{
				StringBuilder sb = new StringBuilder();
				foreach (IGinaMessage message in __messages)
				{
					sb.AppendLine(message.Message);
				}
				throw new BussinesException(sb.ToString());
			}
				
			// DataPortal_SkasujPowiazaneZalaczniki runs first, with the same context and key,
			// before deletestaStatusHistoria removes the row. The delete always uses the
			// procedure, whatever CRUDbyProcedures says.
			DataPortal_SkasujPowiazaneZalaczniki(ctx, this.IdHistorii);

			ctx.deletestaStatusHistoria(this.ReadProperty<long>(IdHistoriiProperty)
					);

		}
		
		[DoNotObfuscate]
		private void DataPortal_Delete(SingleCriteria<staStatusHistoria, long> uniqueIdentifier)
		{
			// Loads a fresh instance and calls its Delete, so the permission and editable checks
			// run against the stored row, not against the criteria.
			staStatusHistoria old = staStatusHistoria.Get(uniqueIdentifier.Value);
			old.Delete();
		}

		[DoNotObfuscate]
		private void DataPortal_Delete(staStatusHistoria item)
		{
			item.DataPortal_DeleteSelf();
		}
		
		[DoNotObfuscate]
		private void DataPortal_Fetch(IstaStatusHistoriaDal data)
		{
			// Unlike LoadProperties, this also copies IdHistorii. LoadProperty marks nothing dirty
			// and runs no rules.
			LoadProperty<long>(IdHistoriiProperty, data.IdHistorii);
			LoadProperty<long>(IdProperty, data.Id);
			LoadProperty<DateTime?>(DataProperty, data.Data);
			LoadProperty<long?>(IdStatusuProperty, data.IdStatusu);
			LoadProperty<string>(OpisProperty, data.Opis);
			LoadProperty<int?>(IdUzytkownikaProperty, data.IdUzytkownika);
		}

		public static staStatusHistoria Get(SqlDataReader datareader, int startindex)
		{
			staStatusHistoria result = new staStatusHistoria();
			// The reader row is read from startindex onward without a query, and the object is
			// marked old so saving updates that row.
			result.DataPortal_Fetch(datareader, startindex);
			result.MarkOld();
			return result;
		}
		
		public static staStatusHistoria GetChild(SqlDataReader datareader, int startindex)
		{
			staStatusHistoria result = new staStatusHistoria();
			result.DataPortal_Fetch(datareader, startindex);
			result.MarkAsChild();
			result.MarkOld();
			return result;
		}
		
		[DoNotObfuscate]
		private void DataPortal_Fetch(SqlDataReader datareader, int startindex)
		{
			// Columns are read in a fixed order from startindex. For example, with startindex 6,
			// IdHistorii is column 6, Opis column 10 and IdUzytkownika column 11. IdHistorii and
			// Id are cast directly, so a DBNull there throws InvalidCastException. The other four
			// map DBNull to null.
			LoadProperty<long>(IdHistoriiProperty, (long)datareader[startindex + 
				0
			]);
			LoadProperty<long>(IdProperty, (long)datareader[startindex + 
				1
			]);
			LoadProperty<DateTime?>(DataProperty, datareader[startindex + 
				2
			] != DBNull.Value ? 
						(DateTime?)datareader[startindex + 
				2
			] : null);
			LoadProperty<long?>(IdStatusuProperty, datareader[startindex + 
				3
			] != DBNull.Value ? 
						(long?)datareader[startindex + 
				3
			] : null);
			LoadProperty<string>(OpisProperty, datareader[startindex + 
				4
			] != DBNull.Value ? 
						(string)datareader[startindex + 
				4
			] : null);
			LoadProperty<int?>(IdUzytkownikaProperty, datareader[startindex + 
				5
			] != DBNull.Value ? 
						(int?)datareader[startindex + 
				5
			] : null);
		}
	[DoNotObfuscate]
	private void DataPortal_Fetch(SqlQueryCriteria value)
	{
		DataPortal_Fetch_SqlQueryCriteria_Generated(value);
	}

	private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value)
	{
		// The criteria is stored first, so DataPortal_Update_Generated later sees this query
		// criteria, which matches neither foreign key branch.
		criteria = value;
		// This path always creates its own context and ignores _Ctx.
		using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
		{
			var data = ctx.ExecuteQuery<SELTENIX.ERP.Sta.BO.DAL.staStatusHistoria>("select * from [dbo].[staStatusHistoria] where " + value.SqlQuery).FirstOrDefault();
            // Only the first returned row is used. When no row comes back, the same
            // lkElementNotFound exception is thrown as for a fetch by id.
            if (data == null)
                throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
			LoadProperty<long>(IdHistoriiProperty, data.IdHistorii);
			LoadProperty<long>(IdProperty, data.Id);
			LoadProperty<DateTime?>(DataProperty, data.Data);
			LoadProperty<long?>(IdStatusuProperty, data.IdStatusu);
			LoadProperty<string>(OpisProperty, data.Opis);
			LoadProperty<int?>(IdUzytkownikaProperty, data.IdUzytkownika);
        }
	}
	
		private void Child_Fetch(IstaStatusHistoriaDal data)
		{
			// The Child_ methods are what the CSLA child data portal calls for a child. They
			// forward to the root methods, so a child takes the same _Ctx, transaction and
			// permission paths.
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



		[DoNotObfuscate]
		private void DataPortal_Create(CriteriaBase criteria)
		{
		}
	#endregion			
    #region constructors

		/// <summary>
		/// The constructor is private, so instances only come from the factory methods, which set
		/// the flags and the context.
		/// </summary>
		private staStatusHistoria()
		{
		}

	#endregion //constructors


		public Csla.Core.FieldManager.FieldDataManager GetFields()
		{
			// Hands out the CSLA field manager, so outside code can inspect the registered fields
			// and check which ones already exist.
			return this.FieldManager;
		}
    #region Private Methods

    public void MarkAsChild()
    {
      // Public wrapper over the protected base method, so code outside the class hierarchy can
      // mark an instance as a child.
      base.MarkAsChild();
    }

    #endregion

    #region Exists command

		public static bool Exists(Int64 IdHistorii)
		{
			// This always goes through DataPortal.Execute, even on the server, and the command
			// opens its own context rather than using _Ctx.
			ExistsCommand command = new ExistsCommand(IdHistorii);
			command = DataPortal.Execute<ExistsCommand>(command);
			return command.Exists;
		}

    /// <summary>
      /// Check if staStatusHistoria already exists
      /// </summary>
      [Serializable]
      public class ExistsCommand : CommandBase
      {
        public bool Exists = false;
		
        /// <summary>
        /// The key to look for. It is serialized with the command so it reaches DataPortal_Execute
        /// on the server.
        /// </summary>
        public long IdHistorii;
        public ExistsCommand(Int64 IdHistorii)
        {
		  this.IdHistorii = IdHistorii;
		  
        }

        [DoNotObfuscate]
        protected override void DataPortal_Execute()
        {
          using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
          {
            var query = ctx.staStatusHistorias.Where(c =>
			c.IdHistorii == IdHistorii
			);
            // Count() > 0 is true for one or more rows with that IdHistorii, and false for none,
            // including the key 0 of an unsaved object.
            Exists = query.Count() > 0;
          }
        }
      }
    #endregion

	[System.ComponentModel.Browsable(false)]
	public bool IsChild { 
	  get {
	  return base.IsChild;
	  }
	}

	[System.ComponentModel.Browsable(false)]  
	public object Uid {
		  get {
		  // Same value as GetId, so Uid changes from 0 to the stored key once an insert completes.
		  return GetIdValue();
		  }
	}
	
	public string LookupText { get { string result = "";bool useLocalized = false; return result; } }

	public void DeleteEntity()
	{
	  // Uses the static Delete, which deletes immediately rather than marking the object for
	  // deletion.
	  Delete(this);
	}

	public IBusinessElement SaveEntity()
	{
	  // Goes through the Save override, so this instance also receives the saved values.
	  return this.Save();
	}

	public IBusinessElement CloneEntity()
	{
	  return this.Clone();
	}

	public void ReFetchEntity()
	{
	  this.Fetch();
	}
	public bool IsEntityValid()
	{
	  return this.IsValid;
	}

	public bool IsEntitySavable()
	{
	  // Reports true regardless of IsValid and IsDirty. Callers that care about those must ask
	  // IsEntityValid and IsEntityDirty.
	  return true;
	}

	public bool IsEntityDirty()
	{
	  return this.IsDirty;
	}

	public void BeginSave(EventHandler<DataPortalResult<IBusinessElement>> handler)
	{
	  // Adapts the typed BeginSave result to the IBusinessElement handler, passing the object,
	  // error and user state through unchanged.
	  this.BeginSave( (object o, DataPortalResult<staStatusHistoria> r) => handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState)));
	}
	
	public void BeginReFetchEntity(EventHandler<DataPortalResult<IBusinessElement>> handler)
	{

	  // The cast to IBusinessElement holds because this class implements IBusinessElement; a null
	  // object passes the cast.
	  this.BeginFetch( (o, r) => handler(o, new DataPortalResult<IBusinessElement>((IBusinessElement)r.Object, r.Error, r.UserState)));

	}

    #region Fetch methods

		public void Fetch_Generated_DataPortal(staStatusHistoria data)
		{
			// All six values are set with SetProperty, which marks them dirty and runs their
			// rules. MarkOld at the end clears the dirty flags again.
			SetProperty<long>(IdHistoriiProperty, data.IdHistorii);
			SetProperty<long>(IdProperty, data.Id);
			SetProperty<DateTime?>(DataProperty, data.Data);
			SetProperty<long?>(IdStatusuProperty, data.IdStatusu);
			SetProperty<string>(OpisProperty, data.Opis);
			SetProperty<int?>(IdUzytkownikaProperty, data.IdUzytkownika);
			// A reference is refreshed only if its field already exists, so this never creates it.
			// Also, staStatus is only loaded when IdStatusu has a value; when IdStatusu is null,
			// the old reference stays in place.
			if (FieldManager.FieldExists(staStatusProperty))
			{
				if (IdStatusu.HasValue)
					SetProperty<staStatus>(staStatusProperty, staStatus.GetChild(IdStatusu.Value));
			}
			if (FieldManager.FieldExists(staStatusRekorduProperty))
			{
				SetProperty<staStatusRekordu>(staStatusRekorduProperty, staStatusRekordu.GetChild(Id));
			}
			this.MarkOld();
		}

		public void FetchThreadSafe_Generated(staStatusHistoria data)
		{
			// LoadProperty copies the values without change notifications or rule checks. The
			// references and child lists are not touched.
			LoadProperty<long>(IdHistoriiProperty, data.IdHistorii);
			LoadProperty<long>(IdProperty, data.Id);
			LoadProperty<DateTime?>(DataProperty, data.Data);
			LoadProperty<long?>(IdStatusuProperty, data.IdStatusu);
			LoadProperty<string>(OpisProperty, data.Opis);
			LoadProperty<int?>(IdUzytkownikaProperty, data.IdUzytkownika);
			this.MarkOld();
		}

		public void FetchAsNew(staStatusHistoria data, string[] properties)
		{
			bool cancel = false;
			if (!cancel)
				FetchAsNew_Generated(data, properties);
		}

		public void FetchAsNew_Generated(staStatusHistoria data, string[] properties)
		{
			// With properties null, all five fields are copied. With an array holding "Opis" and
			// "Data", only those two are copied. IdHistorii is never copied, so this instance
			// keeps its own key.
			if (properties == null || properties.Contains("Id"))
				SetProperty<long>(IdProperty, data.Id);
			if (properties == null || properties.Contains("Data"))
				SetProperty<DateTime?>(DataProperty, data.Data);
			if (properties == null || properties.Contains("IdStatusu"))
				SetProperty<long?>(IdStatusuProperty, data.IdStatusu);
			if (properties == null || properties.Contains("Opis"))
				SetProperty<string>(OpisProperty, data.Opis);
			if (properties == null || properties.Contains("IdUzytkownika"))
				SetProperty<int?>(IdUzytkownikaProperty, data.IdUzytkownika);
		}

		public override void Fetch(staStatusHistoria data)
		{
			bool cancel = false;
			if (!cancel)
				Fetch_Generated(data);
			// MarkOld runs after the copy, so the instance ends clean and not new even though
			// SetProperty marked changed fields dirty. WasNew comes from the source, carrying the
			// Create or Update choice over to the next save.
			this.MarkOld();
			WasNew = data.WasNew;
		}

		public void Fetch_Generated(staStatusHistoria data)
		{
			// Each value is compared before it is set, so an unchanged field raises no change
			// notification and is not marked dirty.
			if (IdHistorii != data.IdHistorii)
				SetProperty<long>(IdHistoriiProperty, data.IdHistorii);
			if (Id != data.Id)
				SetProperty<long>(IdProperty, data.Id);
			if (Data != data.Data)
				SetProperty<DateTime?>(DataProperty, data.Data);
			if (IdStatusu != data.IdStatusu)
				SetProperty<long?>(IdStatusuProperty, data.IdStatusu);
			if (Opis != data.Opis)
				SetProperty<string>(OpisProperty, data.Opis);
			if (IdUzytkownika != data.IdUzytkownika)
				SetProperty<int?>(IdUzytkownikaProperty, data.IdUzytkownika);
			// On the server only scalar values are copied. On the client, references and lists are
			// replaced too, but only with non-null values, so a list missing from data does not
			// erase one loaded here.
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server) return;
			if (data.staStatus != null)
				this.staStatus = data.staStatus;
			if (data.staStatusRekordu != null)
				this.staStatusRekordu = data.staStatusRekordu;
			if (data.staKomentarzs != null)
				this.staKomentarzs = data.staKomentarzs;
			if (data.staZalacznikDanegoStatusus != null)
				this.staZalacznikDanegoStatusus = data.staZalacznikDanegoStatusus;
		}

    #endregion //Fetch methods

    #region Validation rules

		protected override void AddBusinessRules()
		{
			// Three rules: Id required through LongRequired, Data checked by IncorrectDateValue,
			// and Opis limited to 1000 characters. Each rule reports the text of its localization
			// key.
			ValidationRules.AddRule(new Csla.Validation.RuleHandler(GinaRules.LongRequired), new GinaRules.GinaRuleArgs(IdProperty, lkIdRequiredRuleKey.Localize()));
			ValidationRules.AddRule(new Csla.Validation.RuleHandler(GinaRules.IncorrectDateValue), new GinaRules.GinaRuleArgs(DataProperty, lkDataIncorrectDateValueRuleKey.Localize()));
			ValidationRules.AddRule(new Csla.Validation.RuleHandler(GinaRules.StringMaxLength), new GinaRules.MaxLengthRuleArgs(OpisProperty, 1000, lkOpisStringMaxLengthRuleKey.Localize()));
		}

    #endregion //Validation rules

    #region Locks

	/// <summary>
	/// Each key pairs a lookup name under the module with a default Polish text, which Localize
	/// uses as the rule message in AddBusinessRules.
	/// </summary>
	public static LocalizationKey lkIdRequiredRuleKey = new LocalizationKey("SELTENIX.ERP.Sta") { PurposeEnum = LocalizationPurposeEnum.BusinessRule, Key = "staStatusHistoria.Id.JestWymagane", PL = "Należy podać Id" };
	public static LocalizationKey lkDataIncorrectDateValueRuleKey = new LocalizationKey("SELTENIX.ERP.Sta") { PurposeEnum = LocalizationPurposeEnum.BusinessRule, Key = "staStatusHistoria.Data.NieprawidlowaData", PL = "Nieprawidłowa data (Data)" };
	public static LocalizationKey lkOpisStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Sta") { PurposeEnum = LocalizationPurposeEnum.BusinessRule, Key = "staStatusHistoria.Opis.NieMozePrzekraczac1000Znakow", PL = "Długość pola Opis nie może przekraczać 1000 znaków" };
    #endregion //Locks	

    #region Schema definition

	public static ITable SchemaTableDefinition()
	{
		// Looks up the table description registered for this type in the shared schema map.
		return SELTENIX.ERP.Sta.BO.Schemas.Schema.Types[typeof(staStatusHistoria)];
	}
	
	#region Schema methos generated
	/// <summary>
	/// {0} is the table alias. With alias h, the list reads h.IdHistorii h_IdHistorii and so on
	/// through h.IdUzytkownika h_IdUzytkownika, in the same order DataPortal_Fetch(SqlDataReader)
	/// expects.
	/// </summary>
	public const string FieldListSqlFormated = @"
{0}.IdHistorii {0}_IdHistorii
,{0}.Id {0}_Id
,{0}.Data {0}_Data
,{0}.IdStatusu {0}_IdStatusu
,{0}.Opis {0}_Opis
,{0}.IdUzytkownika {0}_IdUzytkownika";
	#endregion

    #endregion //Schema definition

	/// <summary>
	/// Equals the number of columns DataPortal_Fetch(SqlDataReader) reads, so when rows hold
	/// several entities side by side, the next one starts at startindex + 6.
	/// </summary>
	public const int FieldCount = 6;

}
}
