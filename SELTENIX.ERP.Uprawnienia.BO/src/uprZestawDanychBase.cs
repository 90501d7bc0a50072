/*
 * Declares the registered fields of uprZestawDanych with their validation rules and localized
 * messages, along with the async data-portal wrappers and the methods that copy one instance into
 * another. Async saves and fetches subscribe a handler that copies the returned object into the
 * current instance through Fetch before the caller's handler runs, so a caller's reference stays
 * current. The child collection is loaded lazily on the server, or explicitly through
 * BeginGetuprWartoscZestawuDanychs. ExistsCommand checks for an id through the data portal without
 * loading the object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;
using Csla;
using Csla.Data;
using Csla.Core;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Schema;
using SELTENIX.ERP.Uprawnienia.BO.DAL;
using SELTENIX.ERP.Uprawnienia.BO.Schemas;
using SELTENIX.ERP.Uprawnienia.Interfaces; 
using SELTENIX.ERP.CslaExtensions;
using SELTENIX.ERP.CslaExtensions.Validation;
using SmartAssembly.Attributes;


namespace SELTENIX.ERP.Uprawnienia.BO
{
	[Serializable]
	public partial class uprZestawDanych : BOBase<uprZestawDanych>, IBusinessElement, IUid, IFieldsProvider, IuprZestawDanych, IuprZestawDanychDal, ISynchronizable
	{
		/// <summary>
		/// FieldCount equals the five columns read by the reader fetch. In FieldListSqlFormated,
		/// {0} is the table alias: with "z", the first line becomes "z.IdZestawuDanych
		/// z_IdZestawuDanych". The column order must match DataPortal_Fetch(SqlDataReader, int).
		/// </summary>
		public const int FieldCount = 5;		
		public const string FieldListSqlFormated = @"
{0}.IdZestawuDanych {0}_IdZestawuDanych
,{0}.IdKontekstu {0}_IdKontekstu
,{0}.Nazwa {0}_Nazwa
,{0}.FormatZapytania {0}_FormatZapytania
,{0}.Filtr {0}_Filtr";		
		/// <summary>
		/// These names equal the registered property names; FetchAsNew compares caller-supplied
		/// names against the same literals.
		/// </summary>
		public static class PropertyNames
		{
			
			public const string IdZestawuDanych = "IdZestawuDanych";
			public const string IdKontekstu = "IdKontekstu";
			public const string Nazwa = "Nazwa";
			public const string FormatZapytania = "FormatZapytania";
			public const string Filtr = "Filtr";
			public const string uprWartoscZestawuDanychs = "uprWartoscZestawuDanychs";
		}
		//properties
		public static BusinessPropertyInfo<int> IdZestawuDanychProperty = RegisterBusinessProperty<int>(typeof(uprZestawDanych), new BusinessPropertyInfo<int>("IdZestawuDanych"));		
		/// <summary>
		/// Only IdZestawuDanych lacks a public setter; it changes only when loaded from the
		/// database or copied by the methods in this class.
		/// </summary>
		public static BusinessPropertyInfo<int> IdKontekstuProperty = RegisterBusinessProperty<int>(typeof(uprZestawDanych), new BusinessPropertyInfo<int>("IdKontekstu"));		
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(uprZestawDanych), new BusinessPropertyInfo<string>("Nazwa"));		
		public static BusinessPropertyInfo<string> FormatZapytaniaProperty = RegisterBusinessProperty<string>(typeof(uprZestawDanych), new BusinessPropertyInfo<string>("FormatZapytania"));		
		public static BusinessPropertyInfo<string> FiltrProperty = RegisterBusinessProperty<string>(typeof(uprZestawDanych), new BusinessPropertyInfo<string>("Filtr"));		
		/// <summary>
		/// The child collection is a registered property too, so its value lives in the field
		/// manager and the lazy getter can test it for null.
		/// </summary>
		public static BusinessPropertyInfo<uprWartoscZestawuDanychs> uprWartoscZestawuDanychsProperty = RegisterBusinessProperty<uprWartoscZestawuDanychs>(typeof(uprZestawDanych), new BusinessPropertyInfo<uprWartoscZestawuDanychs>("uprWartoscZestawuDanychs"));
		//localization keys
		public static LocalizationKey lkIdKontekstuRequiredRuleKey = new LocalizationKey("SELTENIX.ERP.Uprawnienia") { PurposeEnum = LocalizationPurposeEnum.BusinessRules, Key = "uprZestawDanych.IdKontekstu.JestWymagane", PL = "Należy podać IdKontekstu" };
		/// <summary>
		/// Message for the rule that limits Nazwa to 200 characters, the same limit passed in
		/// AddBusinessRules.
		/// </summary>
		public static LocalizationKey lkNazwaStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Uprawnienia") { PurposeEnum = LocalizationPurposeEnum.BusinessRules, Key = "uprZestawDanych.Nazwa.NieMozePrzekraczac200Znakow", PL = "Długość pola Nazwa nie może przekraczać 200 znaków" };
		//constructors
		private uprZestawDanych()
		{
		}
		//boolean properties
		public bool BeginGetuprWartoscZestawuDanychsIsRunning = false;
		
		//async save with delegate
		public void BeginSave(EventHandler<DataPortalResult<uprZestawDanych>> handlercompleted)
		{
			
			// For an unchanged object the handler is called at once with this object and no error,
			// and the data portal is not contacted.
			if (!this.IsDirty)
			{
				// Object is unchanged so simply invoke the handler
				handlercompleted(this, new DataPortalResult<uprZestawDanych>(this, null, null));
			}
			else
			{
				// When Validate returns false, no update is sent.
				bool canSave = Validate(handlercompleted);
				
				if (!canSave) return;
				
				DataPortal<uprZestawDanych> dp = new DataPortal<uprZestawDanych>();
				// Subscribed before the caller's handler, and multicast delegates run in
				// subscription order, so this instance is refreshed from the saved copy before the
				// caller is notified. On error Object is null, and only the caller's handler acts.
				dp.UpdateCompleted += (sender, result) =>
					{
						if (result.Object == null) return;
						Fetch(result.Object);
					};
				dp.UpdateCompleted += handlercompleted;
				dp.BeginUpdate(this); 
			}
		}
		
		//Get with delegate
		public static void BeginGet(Csla.CriteriaBase criteria, EventHandler<DataPortalResult<uprZestawDanych>> handlercompleted)
		{
			// The fetched object is marked old before the handler runs; on failure the handler
			// receives the error with Object null.
			var dp = new DataPortal<uprZestawDanych>();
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
		
		public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<uprZestawDanych>> handlercompleted)
		{
			// Same as BeginGet(CriteriaBase), for a SQL-condition criteria.
			var dp = new DataPortal<uprZestawDanych>();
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
		
		//async delete with delegate
		public static void BeginDelete(uprZestawDanych item, EventHandler<DataPortalResult<uprZestawDanych>> handlercompleted)
		{
			DataPortal.BeginDelete<uprZestawDanych>(item, handlercompleted);
		}
		
		public static void BeginDelete(int id, EventHandler<DataPortalResult<uprZestawDanych>> handlercompleted)
		{
			var dp = new DataPortal<uprZestawDanych>();
			// On the server this reaches DataPortal_Delete(SingleCriteria), which fetches the row
			// and then deletes it.
			dp.DeleteCompleted += handlercompleted;
			dp.BeginDelete(new SingleCriteria<uprZestawDanych, int>(id)); 
		}

		//Get async with delegate
		public static void BeginGetChild(Csla.CriteriaBase criteria, EventHandler<DataPortalResult<uprZestawDanych>> handlercompleted)
		{
			var dp = new DataPortal<uprZestawDanych>();
			dp.FetchCompleted += (sender, result) =>
				{
					if (result.Object != null)
					{
						// Child variant: the result is marked as a child as well as old.
						result.Object.MarkAsChild();
						result.Object.MarkOld();
					}
					handlercompleted(sender, result);
				};
			dp.BeginFetch(criteria);
		}
		
		public static void BeginGet(int id, EventHandler<DataPortalResult<uprZestawDanych>> handlercompleted)
		{
			var dp = new DataPortal<uprZestawDanych>();
			dp.FetchCompleted += (sender, result) =>
				{
					if (result.Object != null)
					{
						// Async fetch by id; the result is marked old before the handler runs.
						result.Object.MarkOld();
					}
					handlercompleted(sender, result);
				};
			dp.BeginFetch(new SingleCriteria<uprZestawDanych, int>(id));
		}

		public static void BeginGetChild(int id, EventHandler<DataPortalResult<uprZestawDanych>> handlercompleted)
		{
			var dp = new DataPortal<uprZestawDanych>();
			dp.FetchCompleted += (sender, result) =>
				{
					if (result.Object != null)
					{
						// Child variant of the async fetch by id.
						result.Object.MarkAsChild();
						result.Object.MarkOld();
					}
					handlercompleted(sender, result);
				};
			dp.BeginFetch(new SingleCriteria<uprZestawDanych, int>(id));
		}

		public void BeginFetch(EventHandler<DataPortalResult<uprZestawDanych>> handlercompleted)
		{
			// Refreshes this instance asynchronously from the row with its current id; the
			// caller's handler runs after the copy.
			var dp = new DataPortal<uprZestawDanych>();
			dp.FetchCompleted += (sender, result) =>
				{
					if (result.Object != null)
					{
						Fetch(result.Object);
					}
					handlercompleted(sender, result);
				};
			dp.BeginFetch(new SingleCriteria<uprZestawDanych, int>(IdZestawuDanych));
		}

		//fields properties
		
		public int IdZestawuDanych
		{
			// Read-only: the key is assigned by the database on insert.
			get { return GetProperty<int>(IdZestawuDanychProperty); }
		}
		
		public int IdKontekstu
		{
			get
			{
				return GetProperty<int>(IdKontekstuProperty);
			}
			set
			{
				SetProperty<int>(IdKontekstuProperty, value);
			}
		}
		
		public string Nazwa
		{
			get
			{
				return GetProperty<string>(NazwaProperty);
			}
			set
			{
				SetProperty<string>(NazwaProperty, value);
			}
		}
		
		public string FormatZapytania
		{
			get
			{
				return GetProperty<string>(FormatZapytaniaProperty);
			}
			set
			{
				SetProperty<string>(FormatZapytaniaProperty, value);
			}
		}
		
		public string Filtr
		{
			get
			{
				return GetProperty<string>(FiltrProperty);
			}
			set
			{
				SetProperty<string>(FiltrProperty, value);
			}
		}
				
		//children properties
		public uprWartoscZestawuDanychs uprWartoscZestawuDanychs
		{
			get
			{
				// Loads only on the server and only when empty. An existing row loads its children
				// by its id on the shared Ctx; a new object gets an empty collection whose
				// criteria carries the current id (0 before insert). On the client this returns
				// whatever has been loaded, possibly null.
				if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server && GetProperty<uprWartoscZestawuDanychs>(uprWartoscZestawuDanychsProperty) == null)
				{
					if (!IsNew) LoadProperty<uprWartoscZestawuDanychs>(uprWartoscZestawuDanychsProperty, uprWartoscZestawuDanychs.GetChild(new uprWartoscZestawuDanychs.uprZestawDanychCriteria(this.IdZestawuDanych), this.Ctx));  
					else LoadProperty<uprWartoscZestawuDanychs>(uprWartoscZestawuDanychsProperty, uprWartoscZestawuDanychs.NewChild(new uprWartoscZestawuDanychs.uprZestawDanychCriteria(this.IdZestawuDanych), this.Ctx)); 
				}
				return GetProperty<uprWartoscZestawuDanychs>(uprWartoscZestawuDanychsProperty);					
			}
			set
			{
				SetProperty<uprWartoscZestawuDanychs>(uprWartoscZestawuDanychsProperty, value);
			}
		}
		IList<IuprWartoscZestawuDanych> IuprZestawDanych.uprWartoscZestawuDanychs
		{
			get
			{
				return (IList<IuprWartoscZestawuDanych>)uprWartoscZestawuDanychs;
			}
			set
			{
				// The interface setter casts, so a list that is not a uprWartoscZestawuDanychs
				// throws InvalidCastException.
				this.uprWartoscZestawuDanychs = (uprWartoscZestawuDanychs)value;
			}
		}
		
#region Business Rules

		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType,
			BusinessPropertyInfo<P> info)
		{
			// Registers through CSLA's BusinessBase and casts back so that the static fields keep
			// their BusinessPropertyInfo type.
			return (BusinessPropertyInfo<P>)BusinessBase.RegisterProperty<P>(objectType, info);
		}
		//ToString
		public override string ToString()
		{
			// Shows the identifier only, for example "0" for an object not yet inserted.
			return this.IdZestawuDanych.ToString();
		}
		
		#region Factory Methods
		protected override Object GetIdValue()
		{
			// Single source of identity for Uid, GetId and CSLA's own equality handling.
			return IdZestawuDanych;
		}
		
		public  Object GetId()
		{
			return GetIdValue();
		}				

		public static bool Exists(int IdZestawuDanych)
		{
			// Runs the command through the data portal and returns only the flag; no object is
			// loaded.
			var command = new ExistsCommand(IdZestawuDanych);
			command = DataPortal.Execute(command);
			return command.Exists;
		}
		[Serializable]
		public class ExistsCommand : CommandBase
		{
			public bool Exists = false;
			public int IdZestawuDanych;

			public ExistsCommand(int IdZestawuDanych)
			{
				this.IdZestawuDanych = IdZestawuDanych;
			}
			[DoNotObfuscateAttribute]
			protected override void DataPortal_Execute()
			{
				using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					var qry = ctx.uprZestawDanychs.Where(c => c.IdZestawuDanych == this.IdZestawuDanych);
					// True when at least one row has this id.
					this.Exists = (qry.Count() > 0);
				}
			}
		}

		protected override void AddBusinessRules()
		{
			//adding new rules overrides existing ones with same keys
			ValidationRules.AddRule(GinaRules.IntRequired, new GinaRules.GinaRuleArgs(IdKontekstuProperty, lkIdKontekstuRequiredRuleKey.Localize()));
			// Only IdKontekstu (required) and Nazwa (at most 200 characters) have rules;
			// FormatZapytania and Filtr have no limits here.
			ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(NazwaProperty, 200, lkNazwaStringMaxLengthRuleKey.Localize()));
		}
		
		public void Fetch_Generated_DataPortal(uprZestawDanych data)
		{
			// SetProperty raises change notifications and runs rules, and MarkOld then leaves the
			// object clean and existing.
			this.SetProperty<int>(IdZestawuDanychProperty, data.IdZestawuDanych);
			this.SetProperty<int>(IdKontekstuProperty, data.IdKontekstu);
			this.SetProperty<string>(NazwaProperty, data.Nazwa);
			this.SetProperty<string>(FormatZapytaniaProperty, data.FormatZapytania);
			this.SetProperty<string>(FiltrProperty, data.Filtr);
			MarkOld();
		}		
		
		
		
		public void FetchThreadSafe_Generated(uprZestawDanych data)
		{
			// LoadProperty copies the values without change events or rule checks before marking
			// the object old.
			this.LoadProperty<int>(IdZestawuDanychProperty, data.IdZestawuDanych);
			this.LoadProperty<int>(IdKontekstuProperty, data.IdKontekstu);
			this.LoadProperty<string>(NazwaProperty, data.Nazwa);
			this.LoadProperty<string>(FormatZapytaniaProperty, data.FormatZapytania);
			this.LoadProperty<string>(FiltrProperty, data.Filtr);
			MarkOld();
		}
		
		public void FetchAsNew(uprZestawDanych data, string[] properties)
		{
			bool cancel = false;
			if (!cancel) FetchAsNew_Generated(data, properties);
		}

		public void FetchAsNew_Generated(uprZestawDanych data, string[] properties)
		{
			// The identifier is never copied, and the object is not marked old, so it stays new. A
			// null list copies all four fields; {"Nazwa"} copies only the name, and the names are
			// matched exactly, including case.
			if (properties == null || properties.Contains("IdKontekstu")) this.SetProperty<int>(IdKontekstuProperty, data.IdKontekstu);
			if (properties == null || properties.Contains("Nazwa")) this.SetProperty<string>(NazwaProperty, data.Nazwa);
			if (properties == null || properties.Contains("FormatZapytania")) this.SetProperty<string>(FormatZapytaniaProperty, data.FormatZapytania);
			if (properties == null || properties.Contains("Filtr")) this.SetProperty<string>(FiltrProperty, data.Filtr);
		}		
		
		public override void Fetch(uprZestawDanych data)
		{
			// After the copy the object is marked old, and WasNew is copied so that the next
			// update picks the "Create" or "Update" permission correctly.
			bool cancel = false;
			if (!cancel) Fetch_Generated(data);
			MarkOld();
			WasNew = data.WasNew;
		}

		public void Fetch_Generated(uprZestawDanych data)
		{
			// Only differing values are set, so unchanged fields raise no change notification. On
			// the server, copying stops before the children, which the lazy getter loads there.
			if (this.IdZestawuDanych != data.IdZestawuDanych) this.SetProperty<int>(IdZestawuDanychProperty, data.IdZestawuDanych);
			if (this.IdKontekstu != data.IdKontekstu) this.SetProperty<int>(IdKontekstuProperty, data.IdKontekstu);
			if(this.Nazwa != data.Nazwa) this.SetProperty<string>(NazwaProperty, data.Nazwa);
			if(this.FormatZapytania != data.FormatZapytania) this.SetProperty<string>(FormatZapytaniaProperty, data.FormatZapytania);
			if(this.Filtr != data.Filtr) this.SetProperty<string>(FiltrProperty, data.Filtr);

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server) return;
			
			// load child object(s)
			if (data.uprWartoscZestawuDanychs != null)
			{
				// On the client the returned object's children replace this instance's children,
				// but only when they were loaded.
				this.uprWartoscZestawuDanychs = data.uprWartoscZestawuDanychs;
			}
		}
		
		//schema
		public static ITable SchemaTableDefinition() { return (Schemas.Schema.Types[typeof(uprZestawDanych)]); }
		//child async
		
		
		public void BeginGetuprWartoscZestawuDanychs(EventHandler<DataPortalResult<uprWartoscZestawuDanychs>> handlercompleted)
		{
			// The flag stays true until the callback runs. The callback stores the result even
			// when it is null after an error, then clears the flag and calls the handler only if
			// one was given.
			BeginGetuprWartoscZestawuDanychsIsRunning = true;
			uprWartoscZestawuDanychs.BeginGetChild(new uprWartoscZestawuDanychs.uprZestawDanychCriteria(this.IdZestawuDanych), (o, e) => { this.LoadProperty<uprWartoscZestawuDanychs>(uprWartoscZestawuDanychsProperty, e.Object); this.BeginGetuprWartoscZestawuDanychsIsRunning = false; if (handlercompleted != null) { handlercompleted(this, e); } });
		}
		
		#endregion
#endregion
	}
}
