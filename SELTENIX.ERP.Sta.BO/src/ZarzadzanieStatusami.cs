/*
 * Loads, edits and saves the list of statuses for one table, together with that table's sort
 * order, and gives generic access to single statuses and status lists. A client calls BeginGet
 * with a table name. DataPortal_Fetch loads the staStatuss child list and copies the table id from
 * the list's criteria. BeginSave first checks validity. It then goes through the data portal,
 * which saves the list and rewrites the staStatusSortowanie rows in one transaction.
 * SqlQueryCriteria carries SQL filter text across mobile serialization. staStatusFactory routes
 * generic create, fetch, delete and query calls to staStatus and staStatuss and reports each
 * asynchronous call to a processing wrapper.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using Csla;
using System.Collections;
using SmartAssembly.Attributes;
namespace SELTENIX.ERP.Sta.BO
{
#pragma warning restore 1591

	/// <summary>
	/// Editable root whose only managed property is the staStatuss child list; its saves always
	/// write the whole list and all sort rows for the table.
	/// </summary>
	[Serializable]
	public class ZarzadzanieStatusami : Csla.BusinessBase<ZarzadzanieStatusami>, SELTENIX.Core.Interfaces.IBusinessElement, SELTENIX.Core.Interfaces.IUid, SELTENIX.Core.Interfaces.IEditableStatus
	{
#pragma warning disable 1591
/// <summary>
/// Assigned only in DataPortal_Fetch; the save paths read the table id from the child list's
/// criteria instead of this field.
/// </summary>
public long IdTabeli;

		/// <summary>
		/// Data access code replaces this value with LoadProperty, so a reload neither marks the
		/// object dirty nor runs rules.
		/// </summary>
		public static PropertyInfo<staStatuss> staStatussProperty = RegisterProperty<staStatuss>(typeof(ZarzadzanieStatusami), new PropertyInfo<staStatuss>("staStatuss"));

		public staStatuss staStatuss { get { return GetProperty(staStatussProperty); } set { SetProperty(staStatussProperty, value); } }

		#region SELTENIX.Core.Interfaces.IBusinessElement Members

		public void BeginReFetchEntity(EventHandler<Csla.DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>> handler)
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// When the object is invalid, no portal call is made: the handler is called at once with a
		/// null object and a ValidationException. Its message joins this object's error with the
		/// error of each invalid child.
		/// </summary>
		public void BeginSave(EventHandler<Csla.DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>> handler)
		{
			if (!IsValid)
			{
				StringBuilder sb = new StringBuilder();
				sb.AppendLine(((IDataErrorInfo)this).Error);
				// Only one level is walked: direct BusinessBase children, and BusinessBase items
				// inside enumerable children.
				foreach (object o in FieldManager.GetChildren())
				{
					if (o is Csla.Core.BusinessBase)
					{
						Csla.Core.BusinessBase bb = (Csla.Core.BusinessBase)o;
						if (!bb.IsValid)
							sb.AppendLine(((IDataErrorInfo)bb).Error);
					}
					else if (o is IEnumerable)
					{
						IEnumerable ie = (IEnumerable)o;
						foreach (object item in ie)
						{
							if (!(item is Csla.Core.BusinessBase))
								continue;

							Csla.Core.BusinessBase bb = (Csla.Core.BusinessBase)item;
							if (!bb.IsValid)
								sb.AppendLine(((IDataErrorInfo)bb).Error);
						}
					}
				}

				handler(this, new Csla.DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>(null, new Csla.Validation.ValidationException(sb.ToString()), null));
				return;
			}

			// The CSLA data portal routes BeginUpdate by object state: a new object goes to
			// DataPortal_Insert, an existing one to DataPortal_Update.
			Csla.DataPortal<ZarzadzanieStatusami> dp = new Csla.DataPortal<ZarzadzanieStatusami>();
			dp.UpdateCompleted += (o, e) =>
				{
					// On success the returned copy's list is loaded into this instance and MarkOld
					// clears the new and dirty flags, so IsEntityDirty then returns false. On
					// error the instance is left unchanged, but the handler still receives it
					// along with the error.
					if ( e.Object != null)
					{
						LoadProperty(staStatussProperty, e.Object.staStatuss);
						MarkOld();
					}

					handler(this, new Csla.DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>(this, e.Error, e.UserState));
				};
			dp.BeginUpdate(this);
		}

		
		public bool IsEntityDirty()
		{
			return IsDirty;
		}
		#endregion

		#region SELTENIX.Core.Interfaces.IAutobindChildField Members

public string LookupText
		  {
			get
			{
return "";
			}
		}
		#endregion
		#region SELTENIX.Core.Interfaces.IUid Members

		public void MarkAsChild()
		{
			throw new NotImplementedException();
		}

		public object Uid
		{
			get { return 1; }
		}

		#endregion

		#region Data Access

		/// <summary>
		/// TransactionScope makes the child save, the delete and the inserts commit or roll back
		/// together. Deleting before inserting replaces the table's sort rows wholesale, so a
		/// removed status leaves no row behind.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope), DoNotObfuscate]
		private void DataPortal_Update()
		{
			using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				LoadProperty(staStatussProperty, staStatuss.Save(ctx));
				// LINQ to SQL ExecuteCommand turns {0} into a command parameter rather than
				// splicing the value into the text.
				ctx.ExecuteCommand("delete staStatusSortowanie where IdTabeli={0}", ((staStatuss.NazwaTabelaCriteria)staStatuss.criteria).IdTabeli);
				InsertSortowanie(ctx);
			}
		}

		[Transactional(TransactionalTypes.TransactionScope), DoNotObfuscate]
		private void DataPortal_Insert()
		{
			using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				LoadProperty(staStatussProperty, staStatuss.Save(ctx));
				// Nothing is deleted here first, so any sort rows already stored for this table id
				// stay in place.
				InsertSortowanie(ctx); 
			}
		}

		/// <summary>
		/// Writes one row per status in the list, keyed by table id and status id. A status whose
		/// IndexSortowania is null makes .Value throw, which aborts the surrounding transaction.
		/// </summary>
		private void InsertSortowanie(SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
		{
			foreach (staStatus singledetail in staStatuss)
			{
				ctx.ExecuteCommand(@"insert into staStatusSortowanie(IdTabeli,IdStatusu,Sortowanie)
                    values ({0},{1},{2})", ((staStatuss.NazwaTabelaCriteria)staStatuss.criteria).IdTabeli, singledetail.IdStatusu, singledetail.IndexSortowania.Value);
			}
		}

		/// <summary>
		/// Carries the table name into the fetch. IdTabeli is settable, but DataPortal_Fetch reads
		/// only NazwaTabeli.
		/// </summary>
		[Serializable]
		public class NazwaTabelaCriteria : Csla.CriteriaBase
		{ 
			private string _NazwaTabeli;
			public NazwaTabelaCriteria(string nazwaTabeli)
				: base(typeof(ZarzadzanieStatusami.NazwaTabelaCriteria)) 
			{
				_NazwaTabeli = nazwaTabeli;
			}
			private long _IdTabeli;
			public long IdTabeli
			{
				get { return _IdTabeli; }
				set { _IdTabeli= value ;}
			}
			public string NazwaTabeli
			{
				get { return _NazwaTabeli; }
			}
		}

		/// <summary>
		/// The handler is attached before BeginFetch, so it also sees a result that completes
		/// immediately.
		/// </summary>
		public static void BeginGet(NazwaTabelaCriteria criteria, EventHandler<DataPortalResult<ZarzadzanieStatusami>> handlercompleted)
		{

			Csla.DataPortal<ZarzadzanieStatusami> dp = new DataPortal<ZarzadzanieStatusami>();
			dp.FetchCompleted += handlercompleted;
			dp.BeginFetch(criteria);
		}


		[DoNotObfuscate]
		private void DataPortal_Fetch(NazwaTabelaCriteria criteria)
		{
			// The table name is rewrapped in the child list's own criteria type; the table id then
			// comes back from that criteria. A criteria of another type would make the cast below
			// yield null and throw.
			LoadProperty(staStatussProperty, SELTENIX.ERP.Sta.BO.staStatuss.GetChild(new staStatuss.NazwaTabelaCriteria( criteria.NazwaTabeli )));
			IdTabeli = (staStatuss.criteria as staStatuss.NazwaTabelaCriteria).IdTabeli;
		}
		#endregion

		/// <summary>
		/// Makes the protected CSLA IsChild flag public, as the implemented interfaces require.
		/// </summary>
		public bool IsChild
		{
			get { return base.IsChild; }
		}

		#region SELTENIX.Core.Interfaces.IEditableStatus Members

		/// <summary>
		/// Starts as true; nothing in this class reads or changes it.
		/// </summary>
		private bool _IsEditable = true;

		public bool IsEditable
		{
			get { return _IsEditable; }
			set { _IsEditable = value; }
		}

		#endregion
	}

		/// <summary>
		/// Carries raw SQL filter text to staStatuss. The private constructor lets the serializer
		/// create an empty instance before OnSetState fills it.
		/// </summary>
		[Serializable]
		public class SqlQueryCriteria : Csla.CriteriaBase
		{ 
			private string sqlQuery;
			private SqlQueryCriteria() 
				: base(typeof(SqlQueryCriteria)){}
			public SqlQueryCriteria(string value)
				: base(typeof(SqlQueryCriteria)) 
			{
				SqlQuery = value;
			}
			public string SqlQuery
			{
				get
				{
					return sqlQuery;
				}
				set
				{
					sqlQuery= value ;
				}
			}

			#region Assign / Get values
			/// <summary>
			/// The key written here must match the one read in OnSetState, or the query is lost
			/// after mobile serialization.
			/// </summary>
			protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
			{
				info.AddValue("SqlQuery",SqlQuery);

				base.OnGetState(info,mode);
			}
			protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
			{
				SqlQuery =(string)info.Values["SqlQuery"].Value;
				base.OnSetState(info,mode);
			}
			#endregion
		}

	/// <summary>
	/// Adapter that exposes staStatus and staStatuss through the framework's generic factory
	/// interfaces. Most asynchronous calls are wrapped with ProcessingStarted and ProcessingEnded
	/// on Wrapper, so Wrapper must be set before they are used.
	/// </summary>
	public class staStatusFactory : SELTENIX.Core.Interfaces.IBusinessObjectFactory, SELTENIX.Core.Interfaces.IFieldsProvider, SELTENIX.Core.Interfaces.IFreeQueryProvider, SELTENIX.Core.Interfaces.IProcessingWrapperContainer, SELTENIX.Core.Interfaces.ICancelQueryProvider, SELTENIX.Core.Interfaces.IBusinessSynchronousObjectFactory
	{
		/// <summary>
		/// Cached on first GetFields call from a new staStatus, then reused.
		/// </summary>
		private Csla.Core.FieldManager.FieldDataManager fields;

		public Csla.Core.FieldManager.FieldDataManager GetFields()
		{
			if(fields == null)
				fields = SELTENIX.ERP.Sta.BO.staStatus.New().GetFields();
			return fields;
		}

		public SELTENIX.Core.Interfaces.IBusinessElement New()
		{
			return SELTENIX.ERP.Sta.BO.staStatus.New();
		}

		public void BeginCreate(EventHandler<Csla.DataPortalResult<object>> handler)
		{
			// ProcessingEnded runs before the caller's handler, so the notification is closed even
			// if the handler throws.
			var processingContext = Wrapper.ProcessingStarted(this, "Create");
			SELTENIX.ERP.Sta.BO.staStatus.BeginNew((o, e) =>
				{
					Wrapper.ProcessingEnded(processingContext, e);
					handler.Invoke(this, new Csla.DataPortalResult<object>((object)e.Object, e.Error, e.UserState));
				});
		}

		//W programach klienta tą metodę wykonujemy jako część BeginCreate odpowiedzialną
		//za zainicjowanie obiektem tworzonego wyniku pierwotnego obiektu utworzonego z danych 
		//podanych przez użytkownika a nie za utworzenie obiektu pierwotnego(które powinno być 
		//wykonane w BeginCreate)
		public void CreatedHandler(object o, Csla.DataPortalResult<SELTENIX.ERP.Sta.BO.staStatus> result)
		{ }

		public void Delete(object uniqueIdentifier)
		{
			SELTENIX.ERP.Sta.BO.staStatus.Delete(new Csla.SingleCriteria<SELTENIX.ERP.Sta.BO.staStatus, object>(uniqueIdentifier));
		}

		public Type FactorizedType
		{
			get { return typeof(SELTENIX.ERP.Sta.BO.staStatus); }
		}

		public SELTENIX.Core.Interfaces.Schema.ITable Schema
		{
			get { return SELTENIX.ERP.Sta.BO.Schemas.Schema.Types[typeof(SELTENIX.ERP.Sta.BO.staStatus)];}
		}

		/// <summary>
		/// The uid must be a boxed long: a boxed int such as 5 fails the unboxing cast with
		/// InvalidCastException.
		/// </summary>
		public void BeginFetch(object uid, EventHandler<Csla.DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>> handler)
		{
			var processingContext = Wrapper.ProcessingStarted(this, "Fetch");
			SELTENIX.ERP.Sta.BO.staStatus.BeginGet((long)uid, (o, r) =>
				{
					Wrapper.ProcessingEnded(processingContext, r);
					handler.Invoke(o, new Csla.DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>(r.Object, r.Error, r.UserState));
				});
		}

		public void BeginDelete(object uidToDelete, EventHandler<Csla.DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>> handler)
		{
			var processingContext = Wrapper.ProcessingStarted(this, "Delete");
			SELTENIX.ERP.Sta.BO.staStatus.BeginDelete((long)uidToDelete, (o, r) =>
				{
					Wrapper.ProcessingEnded(processingContext, r);
					handler.Invoke(o, new Csla.DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>(r.Object, r.Error, r.UserState));
				});
		}

		public void BeginGet(EventHandler<Csla.DataPortalResult<IEnumerable>> handler)
		{
			var processingContext = Wrapper.ProcessingStarted(this, "Get");
			SELTENIX.ERP.Sta.BO.staStatuss.BeginGet((o, r) =>
				{
					Wrapper.ProcessingEnded(processingContext, r);
					handler.Invoke(o, new Csla.DataPortalResult<IEnumerable>(r.Object, r.Error, r.UserState));
				});
		}

		/// <summary>
		/// Unlike BeginGet, this path does not notify Wrapper.
		/// </summary>
		public void BeginGetFiltered(string filter, EventHandler<Csla.DataPortalResult<IEnumerable>> handler)
		{
			SELTENIX.ERP.Sta.BO.staStatuss.BeginGet(new SqlQueryCriteria(filter), (o, r) =>
				{
					handler.Invoke(o, new Csla.DataPortalResult<IEnumerable>(r.Object, r.Error, r.UserState));
				});
		}

		/// <summary>
		/// Returns the Guid of the running query, which CancelQuery takes. On success the
		/// callback's Key is the first table of the returned DataSet; on failure only Error and
		/// UserState are set.
		/// </summary>
		public Guid BeginExecuteSqlQuery(string sqlQuery, EventHandler<SELTENIX.Core.Interfaces.EventArgs<object>> callback)
		{
					var processingContext = Wrapper.ProcessingStarted(this, "ExecuteSqlQuery");
			return StoredProcedures.BeginExecuteDataSetQuery(sqlQuery, (o, e) =>
					{
						Wrapper.ProcessingEnded(processingContext, e);
						if (e.Error == null)
						{
							callback.Invoke(this, new SELTENIX.Core.Interfaces.EventArgs< object> { Key = (object)e.Key.DataSet.Tables[0], UserState = e.UserState });
						}
						else
						{
							callback.Invoke(this, new SELTENIX.Core.Interfaces.EventArgs<object> { Error = e.Error, UserState = e.UserState });
						}
					});

		}

		/// <summary>
		/// Sends an ExecuteDataSetQuery command with Cancel set for that Guid; its completion is
		/// ignored.
		/// </summary>
		public void CancelQuery(Guid guid)
		{
			var dataset = new SELTENIX.ERP.Sta.BO.Procedures.ExecuteDataSetQuery{ Cancel = true, Uid = guid };
			Csla.DataPortal.BeginExecute<SELTENIX.ERP.Sta.BO.Procedures.ExecuteDataSetQuery>(dataset, (o, e)=>{});
		}

		public string UidColumnName
		{
			get
			{
				return "IdStatusu";
			}
		}

		private SELTENIX.Core.Interfaces.ProcessingNotificationWrapper processingWrapper;
		public SELTENIX.Core.Interfaces.ProcessingNotificationWrapper Wrapper
		{
			get { return processingWrapper; }
			set { processingWrapper = value; }
		}

		public SELTENIX.Core.Interfaces.IBusinessElement Fetch(object uniqueIdentifier)
		{
				return SELTENIX.ERP.Sta.BO.staStatus.Get((long)uniqueIdentifier); 
		}

		/// <summary>
		/// Parses the text to a long, so "42" becomes 42L and is passed boxed to Fetch(object).
		/// Non-numeric text throws FormatException.
		/// </summary>
		public SELTENIX.Core.Interfaces.IBusinessElement Fetch(string uniqueIdentifier)
		{
			object uniqueId = long.Parse(uniqueIdentifier);
			return Fetch(uniqueId);
		}

		/// <summary>
		/// Synchronous, with no Wrapper notification, like the other non-Begin methods.
		/// </summary>
		public System.Collections.IEnumerable GetAll()
		{
			return SELTENIX.ERP.Sta.BO.staStatuss.Get();
		}

		public IEnumerable GetFiltered(string filter)
		{
			//Given SQL filter as parameter otherwise every else child-parent
			//client-server mechanism is the same
			return SELTENIX.ERP.Sta.BO.staStatuss.Get(new SqlQueryCriteria(filter));
		}
	}
}

#pragma warning restore 1591
