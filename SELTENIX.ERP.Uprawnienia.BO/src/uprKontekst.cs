/*
 * Holds one uprKontekst record (IdKontekstu, Nazwa, CzyTypBo, AppVars, Grupa) and four child
 * collections as Csla managed properties, and reads, inserts, updates and deletes it through a
 * LINQ data context. Each static factory (New, Get, GetChild, Delete) and Save check
 * ApplicationContext.LogicalExecutionLocation: on the server they call the DataPortal_* methods
 * directly, elsewhere they go through DataPortal. Insert, update and delete either reuse the
 * context held in _Ctx, leaving the commit to its owner, or open their own TransactionScope and
 * context, check BoServerPermissions and complete the scope.
 * ConstantsBusinessEntities.CRUDbyProcedures chooses between stored-procedure calls and tracked
 * entity writes. Child collections are loaded lazily only on the server; they are saved after the
 * parent row on insert and before it on update.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Transactions;
using Csla;
using Csla.Reflection;
using SELTENIX.ERP.Uprawnienia.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Uprawnienia.BO.DAL;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.Uprawnienia.BO
{	
	/// <summary>
	/// Serializable so that instances can be passed between client and server through the data
	/// portal.
	/// </summary>
	[Serializable]
	public class uprKontekst : BOBase<uprKontekst>, 
	IBusinessElement, IUid, IFieldsProvider, IuprKontekst,IuprKontekstDal{
		/// <summary>
		/// Number of columns one record takes in a SqlDataReader row:
		/// DataPortal_Fetch(SqlDataReader, startindex) reads offsets startindex to startindex + 4.
		/// </summary>
		public const int FieldCount = 5;
		/// <summary>
		/// Column list for a SELECT, with {0} standing for a table alias; with alias "k" the first
		/// entry becomes "k.IdKontekstu k_IdKontekstu". The five columns are in the order the
		/// reader fetch expects them.
		/// </summary>
		public const string FieldListSqlFormated = @"
{0}.IdKontekstu {0}_IdKontekstu
,{0}.Nazwa {0}_Nazwa
,{0}.CzyTypBo {0}_CzyTypBo
,{0}.AppVars {0}_AppVars
,{0}.Grupa {0}_Grupa";


		/// <summary>
		/// Exposes the Csla FieldManager so outside code can list or read this object's managed
		/// fields.
		/// </summary>
		public Csla.Core.FieldManager.FieldDataManager GetFields(){
			return FieldManager;
		}

		/// <summary>
		/// Oznacza obiekt jako podrzedny dla innego
		/// </summary>
		public void MarkAsChild(){base.MarkAsChild();
	}
		/// <summary>
		/// Zwraca true jeśli obiekt jest akutalnie oznaczony jako dziecko (podrzedny dla innego obiektu)
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public bool IsChild { get { return base.IsChild; } }
		/// <summary>
		/// Wartość jednoznacznie identyfikująca obiekt w aplikacji
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public object Uid { get{ return GetIdValue();} }

		public string LookupText{
			get{
				// The display text is just Nazwa, so it is null when Nazwa is null.
				string lt = Nazwa;
				#region LookupText
				
				#endregion
                           return lt;
			}
		}
		#region IBusinessElement

		/// <summary>
		/// Usuwa encje - ko tylko możliwe jest usunięcie bieżąco edytowanej instancji.
		/// </summary>
		public void DeleteEntity(){
			// Goes through the static Delete(uprKontekst), which on the server deletes at once and
			// elsewhere sends the object through DataPortal.Delete.
			Delete(this);	
		} 

		/// <summary>
		/// Zapisuje encje i zwraca zapisana encje
		/// </summary>
		public IBusinessElement SaveEntity(){
			// Save copies the saved result back into this instance, so either reference shows the
			// stored state afterwards.
			return Save();
		} 
		/// <summary>
		/// Zwraca kopie encji
		/// </summary>
		public IBusinessElement CloneEntity(){
			return Clone();
		} 
		/// <summary>
		/// Pobiera ponownie dane encji
		/// </summary>
		public void ReFetchEntity(){
			// Reloads by the current IdKontekstu through the parameterless Fetch below,
			// overwriting any unsaved field values.
			Fetch();
		} 
		/// <summary>
		/// True jeżeli encja jest w poprawnym stanie i gotowa do zapisu
		/// </summary>
		public bool IsEntityValid(){
			return IsValid;	
		} 
		/// <summary>
		/// True jeżeli encja jest gotowa do zapisu
		/// </summary>
		public bool IsEntitySavable(){
			return true;	
		} 
		/// <summary>
		/// True jeżeli encja zawiera niezapisane zmiany
		/// </summary>
		public bool IsEntityDirty(){
			// IsDirty also counts changes in child collections, unlike the IsSelfDirty checks in
			// the update paths.
			return IsDirty;	
		} 
		/// <summary>
		/// Metoda ukrywająca warstwę Csla - służy do zapisania edytowanej instancji
		/// </summary>
		public void BeginSave(EventHandler<DataPortalResult<IBusinessElement>> handler){
			// Wraps the caller's handler so that the typed uprKontekst result reaches it as a
			// DataPortalResult<IBusinessElement>, keeping the same error and user state.
			BeginSave(new EventHandler<DataPortalResult<uprKontekst>>((o,r)=>{handler(o,new DataPortalResult<IBusinessElement>((IBusinessElement)r.Object,r.Error,r.UserState));}));
		}
		/// <summary>
		/// Pobiera ponownie dane encji - asynchronicznie
		/// </summary>
		public void BeginReFetchEntity(EventHandler<DataPortalResult<IBusinessElement>> handler){
			// Same wrapping as BeginSave, around the asynchronous reload by IdKontekstu.
			BeginFetch(new EventHandler<DataPortalResult<uprKontekst>>((o,r)=>{handler(o,new DataPortalResult<IBusinessElement>((IBusinessElement)r.Object,r.Error,r.UserState));}));
		}
		#endregion
		#region IuprKontekst
		/// <summary>
		/// Property related to IdKontekstu
		/// </summary>
		public  int IdKontekstu
		{
			// Read-only to callers; it changes only through LoadProperty and SetProperty in the
			// fetch and insert paths, and it is 0 until the record is inserted or fetched.
			get { return GetProperty<int>(IdKontekstuProperty); }
		}
		/// <summary>
		/// Property related to Nazwa
		/// </summary>
		public  string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
			// SetProperty marks the object dirty and runs its rules, so a Nazwa longer than 100
			// characters makes IsValid false.
			set { SetProperty<string>(NazwaProperty, value); }
		}
		/// <summary>
		/// Property related to CzyTypBo
		/// </summary>
		public  bool? CzyTypBo
		{
			get { return GetProperty<bool?>(CzyTypBoProperty); }
			// Nullable because the fetch paths map a database NULL to null rather than false.
			set { SetProperty<bool?>(CzyTypBoProperty, value); }
		}
		/// <summary>
		/// Property related to AppVars
		/// </summary>
		public  string AppVars
		{
			get { return GetProperty<string>(AppVarsProperty); }
			set { SetProperty<string>(AppVarsProperty, value); }
		}
		/// <summary>
		/// Property related to Grupa
		/// </summary>
		public  string Grupa
		{
			get { return GetProperty<string>(GrupaProperty); }
			set { SetProperty<string>(GrupaProperty, value); }
		}
		/// <summary>
		/// Property related to DostepRolis
		/// </summary>
		public  uprDostepRolis DostepRolis
		{
			get { 
                // Lazy loading happens only on the server, where data access can run
                // synchronously.
                if(ApplicationContext.LogicalExecutionLocation==ApplicationContext.LogicalExecutionLocations.Server){
					// Loads only while the field is empty. A stored object fetches its children
					// with KontekstCriteria built from IdKontekstu; a new one gets an empty child
					// list built from the same criteria.
					if(GetProperty<uprDostepRolis>(DostepRolisProperty)==null)
						if(!IsNew)
							LoadProperty<uprDostepRolis>(DostepRolisProperty, uprDostepRolis.GetChild(new uprDostepRolis.KontekstCriteria(IdKontekstu),Ctx));
						else
							LoadProperty<uprDostepRolis>(DostepRolisProperty, uprDostepRolis.NewChild((CriteriaBase)new uprDostepRolis.KontekstCriteria(IdKontekstu),Ctx));
				}
                // Outside the server this returns whatever was stored, null until
                // BeginGetDostepRolis, Fetch or the setter has filled it.
                return GetProperty<uprDostepRolis>(DostepRolisProperty); 
            }
			set { SetProperty<uprDostepRolis>(DostepRolisProperty, value); }
		}
		IList<IuprDostepRoli> IuprKontekst.DostepRolis {
			 // Exposes the concrete list through the interface by casting it to the interface list
			 // type.
			 get { return (IList<IuprDostepRoli>)DostepRolis; }
			 // Throws InvalidCastException if the interface caller passes a list that is not a
			 // uprDostepRolis.
			 set { DostepRolis = (uprDostepRolis)value; }
		} 

		/// <summary>
		/// Property related to InterKontekstAkcjas
		/// </summary>
		public  uprInterKontekstAkcjas InterKontekstAkcjas
		{
			get { 
                // Same lazy loading on the server as DostepRolis, for InterKontekstAkcjas.
                if(ApplicationContext.LogicalExecutionLocation==ApplicationContext.LogicalExecutionLocations.Server){
					if(GetProperty<uprInterKontekstAkcjas>(InterKontekstAkcjasProperty)==null)
						if(!IsNew)
							LoadProperty<uprInterKontekstAkcjas>(InterKontekstAkcjasProperty, uprInterKontekstAkcjas.GetChild(new uprInterKontekstAkcjas.KontekstCriteria(IdKontekstu),Ctx));
						else
							LoadProperty<uprInterKontekstAkcjas>(InterKontekstAkcjasProperty, uprInterKontekstAkcjas.NewChild((CriteriaBase)new uprInterKontekstAkcjas.KontekstCriteria(IdKontekstu),Ctx));
				}
                return GetProperty<uprInterKontekstAkcjas>(InterKontekstAkcjasProperty); 
            }
			set { SetProperty<uprInterKontekstAkcjas>(InterKontekstAkcjasProperty, value); }
		}
		IList<IuprInterKontekstAkcja> IuprKontekst.InterKontekstAkcjas {
			 get { return (IList<IuprInterKontekstAkcja>)InterKontekstAkcjas; }
			 set { InterKontekstAkcjas = (uprInterKontekstAkcjas)value; }
		} 

		/// <summary>
		/// Property related to StrukturaKontekstus
		/// </summary>
		public  uprStrukturaKontekstus StrukturaKontekstus
		{
			get { 
                if(ApplicationContext.LogicalExecutionLocation==ApplicationContext.LogicalExecutionLocations.Server){
					// Same lazy loading on the server, with StrukturaKontekstus filled through
					// KontekstCriteria.
					if(GetProperty<uprStrukturaKontekstus>(StrukturaKontekstusProperty)==null)
						if(!IsNew)
							LoadProperty<uprStrukturaKontekstus>(StrukturaKontekstusProperty, uprStrukturaKontekstus.GetChild(new uprStrukturaKontekstus.KontekstCriteria(IdKontekstu),Ctx));
						else
							LoadProperty<uprStrukturaKontekstus>(StrukturaKontekstusProperty, uprStrukturaKontekstus.NewChild((CriteriaBase)new uprStrukturaKontekstus.KontekstCriteria(IdKontekstu),Ctx));
				}
                return GetProperty<uprStrukturaKontekstus>(StrukturaKontekstusProperty); 
            }
			set { SetProperty<uprStrukturaKontekstus>(StrukturaKontekstusProperty, value); }
		}
		IList<IuprStrukturaKontekstu> IuprKontekst.StrukturaKontekstus {
			 get { return (IList<IuprStrukturaKontekstu>)StrukturaKontekstus; }
			 set { StrukturaKontekstus = (uprStrukturaKontekstus)value; }
		} 

		/// <summary>
		/// Property related to StrukturaKontekstu1s
		/// </summary>
		public  uprStrukturaKontekstus StrukturaKontekstu1s
		{
			get { 
                if(ApplicationContext.LogicalExecutionLocation==ApplicationContext.LogicalExecutionLocations.Server){
					// Uses the same collection type as StrukturaKontekstus but loads it through
					// NadKontekstCriteria, so the two properties hold different row sets that
					// refer to this IdKontekstu.
					if(GetProperty<uprStrukturaKontekstus>(StrukturaKontekstu1sProperty)==null)
						if(!IsNew)
							LoadProperty<uprStrukturaKontekstus>(StrukturaKontekstu1sProperty, uprStrukturaKontekstus.GetChild(new uprStrukturaKontekstus.NadKontekstCriteria(IdKontekstu),Ctx));
						else
							LoadProperty<uprStrukturaKontekstus>(StrukturaKontekstu1sProperty, uprStrukturaKontekstus.NewChild((CriteriaBase)new uprStrukturaKontekstus.NadKontekstCriteria(IdKontekstu),Ctx));
				}
                return GetProperty<uprStrukturaKontekstus>(StrukturaKontekstu1sProperty); 
            }
			set { SetProperty<uprStrukturaKontekstus>(StrukturaKontekstu1sProperty, value); }
		}
		IList<IuprStrukturaKontekstu> IuprKontekst.StrukturaKontekstu1s {
			 get { return (IList<IuprStrukturaKontekstu>)StrukturaKontekstu1s; }
			 set { StrukturaKontekstu1s = (uprStrukturaKontekstus)value; }
		} 
		/// <summary>
		/// Registers the property with Csla and casts the result back, so the static fields below
		/// keep the BusinessPropertyInfo type with its Load method.
		/// </summary>
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info) {
			return (BusinessPropertyInfo<P>)RegisterProperty<P>(objectType, info);
		}
		public override string ToString() {
			// The text is the id alone, for example "42", not Nazwa.
			return this.IdKontekstu.ToString();
		}
		#endregion
		protected override object GetIdValue(){
			// The id Csla uses for equality and that Uid and GetId return; it is the boxed
			// IdKontekstu.
			return IdKontekstu;
		}
		public object GetId() {
			return this.GetIdValue();
		}
		[System.ComponentModel.Browsable(false)]
		public IuprKontekst IBusiness { get { return this; } }

		/// <summary>
		/// Private so that instances come only from the static factories and the data portal.
		/// </summary>
		private uprKontekst(){
		}
		#region Existance testing

		/// <summary>
		/// A data-portal command that reports whether a row with the given IdKontekstu exists,
		/// without loading the row.
		/// </summary>
		[Serializable()]
		public class ExistsCommand : CommandBase
		{
			public ExistsCommand(int IdKontekstu){
				this.IdKontekstu = IdKontekstu;
			}
			public bool Exists;
			public int IdKontekstu;
			[DoNotObfuscate]
			protected override void DataPortal_Execute()
			{
				using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					// Counts matching rows in the database; Exists is true for a count of one or
					// more and false for zero.
					var rd = ctx.uprKonteksts.Where(c => c.IdKontekstu == IdKontekstu);
					Exists = rd.Count() > 0;
				}
			}
		}

		//----------------------
		public static bool Exists(int IdKontekstu){
			// Execute may return a different instance than the one passed in, so the result is
			// read from the returned command.
			var cmd = new uprKontekst.ExistsCommand(IdKontekstu);
			cmd = DataPortal.Execute<uprKontekst.ExistsCommand>(cmd);
			return cmd.Exists;
		}
		#endregion
		
		#region Business rules
		/// <summary>
		/// Maximum lengths are 100 characters for Nazwa, 200 for AppVars and 100 for Grupa; each
		/// rule reports its localized message from the keys below. No rule covers CzyTypBo or
		/// IdKontekstu.
		/// </summary>
		protected override void AddBusinessRules()
		{
			
			ValidationRules.AddRule(
				SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, 
				new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(NazwaProperty, 100,lkNazwaStringMaxLengthRuleKey.Localize())
				);
			
			ValidationRules.AddRule(
				SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, 
				new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(AppVarsProperty, 200,lkAppVarsStringMaxLengthRuleKey.Localize())
				);
			
			ValidationRules.AddRule(
				SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, 
				new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(GrupaProperty, 100,lkGrupaStringMaxLengthRuleKey.Localize())
				);
		
		}
		#endregion

		#region Data Access

		[DoNotObfuscate]
		private void DataPortal_Fetch(SingleCriteria<uprKontekst, int> criteria)
		{
			// Entry point the data portal calls for a fetch by id.
			DataPortal_Fetch_Generated(criteria);
		}

		internal void DataPortal_Fetch_Generated(SingleCriteria<uprKontekst, int> criteria)
		{
			// With no shared context the fetch opens its own, and the finally block closes the
			// connection whether the query succeeds or throws.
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
							ctx.Connection.Close();
					}
				}
			}
			else
				DataPortal_Fetch_Generated(criteria, _Ctx);
		}

		private void DataPortal_Fetch_Generated(SingleCriteria<uprKontekst, int> criteria, DaLinqDataContext ctx)
		{
			// Takes the first row whose IdKontekstu equals the criteria value.
			var data = ctx.uprKonteksts.Where(p => p.IdKontekstu == criteria.Value).FirstOrDefault();
			// No matching row raises LocalizationKeyException with lkElementNotFound instead of
			// leaving an object full of default values.
			if (data == null) throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
			// LoadProperty sets values without running rules or marking the object dirty, so the
			// fetched object starts clean.
			LoadProperty<int>(IdKontekstuProperty, data.IdKontekstu);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			LoadProperty<bool?>(CzyTypBoProperty, data.CzyTypBo);
			LoadProperty<string>(AppVarsProperty, data.AppVars);
			LoadProperty<string>(GrupaProperty, data.Grupa);
		}

		[DoNotObfuscate]
		protected override void DataPortal_Insert()
		{
			DataPortal_Insert_Generated();
		}

		protected void DataPortal_Insert_Generated()
		{
			// Without a shared context the insert runs in its own TransactionScope and data
			// context.
			if (_Ctx == null)
			{
				using (TransactionScope scope = TransactionScopeNew(BoOperationEnum.Insert))
				{
					using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
					{
						// _Ctx holds this context during the insert, so code on this instance that
						// tests _Ctx reuses it instead of opening another scope. The finally block
						// clears it so later calls open their own again.
						_Ctx = ctx;
						try
						{
							DataPortal_Insert_Generated(ctx);
						}
						finally
						{
							_Ctx = null;
							if (ctx.Connection.State == ConnectionState.Open)
								ctx.Connection.Close();
						}
					}
					// The permission check runs after the rows are written but before
					// scope.Complete; if CheckOne throws, the scope is disposed without Complete
					// and the transaction is not committed.
					BoServerPermissions.CheckOne(this, "Create");
					scope.Complete();
				}
			}
			else
			{
				// With a shared context there is no scope here, so committing or rolling back
				// belongs to whoever owns _Ctx; the permission check still follows the write.
				DataPortal_Insert_Generated(_Ctx);
				BoServerPermissions.CheckOne(this, "Create");
			}
			// WasNew stays true after a successful insert, so a later DataPortal_Update checks the
			// "Create" permission instead of "Update".
			WasNew = true;
		}

		internal void DataPortal_Insert_Generated(DaLinqDataContext ctx)
		{
			// CRUDbyProcedures decides whether the row is written by the stored-procedure method
			// or through a tracked LINQ entity.
			if (ConstantsBusinessEntities.CRUDbyProcedures)
				DataPortal_Insert_Procedure_Generated(ctx);
			else
				DataPortal_Insert_Entity_Generated(ctx);
		}

		internal void DataPortal_Insert_Procedure_Generated(DaLinqDataContext ctx)
		{
			// newId is passed by ref and filled in by adduprKontekst. The last argument is the
			// current user id parsed with int.Parse, which throws FormatException if the id is not
			// numeric.
			int? newId = null;
			ctx.adduprKontekst(ref newId, ReadProperty<string>(NazwaProperty), ReadProperty<bool?>(CzyTypBoProperty), ReadProperty<string>(AppVarsProperty), ReadProperty<string>(GrupaProperty), int.Parse(Ops.CurrentSession.User.UserId));
			// newId.Value throws InvalidOperationException if the call left newId null.
			LoadProperty<int>(IdKontekstuProperty, newId.Value);
			// Child lists are saved only after the parent's new id is loaded, and only when they
			// were loaded or set; each reuses ctx, so it shares the parent's transaction.
			if (ReadProperty<uprDostepRolis>(DostepRolisProperty) != null) ReadProperty<uprDostepRolis>(DostepRolisProperty).Save(ctx);
			if (ReadProperty<uprInterKontekstAkcjas>(InterKontekstAkcjasProperty) != null) ReadProperty<uprInterKontekstAkcjas>(InterKontekstAkcjasProperty).Save(ctx);
			if (ReadProperty<uprStrukturaKontekstus>(StrukturaKontekstusProperty) != null) ReadProperty<uprStrukturaKontekstus>(StrukturaKontekstusProperty).Save(ctx);
			if (ReadProperty<uprStrukturaKontekstus>(StrukturaKontekstu1sProperty) != null) ReadProperty<uprStrukturaKontekstus>(StrukturaKontekstu1sProperty).Save(ctx);
		}

		internal void DataPortal_Insert_Entity_Generated(DaLinqDataContext ctx)
		{
			// LINQ to SQL accepts InsertOnSubmit and SubmitChanges only with object tracking on.
			ctx.ObjectTrackingEnabled = true;
			var data = new DAL.uprKontekst();
			// The current IdKontekstu, 0 on a new object, is copied to the entity before the
			// insert.
			data.IdKontekstu = ReadProperty<int>(IdKontekstuProperty);
			data.Nazwa = ReadProperty<string>(NazwaProperty);
			data.CzyTypBo = ReadProperty<bool?>(CzyTypBoProperty);
			data.AppVars = ReadProperty<string>(AppVarsProperty);
			data.Grupa = ReadProperty<string>(GrupaProperty);
			ctx.uprKonteksts.InsertOnSubmit(data);
			ctx.SubmitChanges();
			// Reads back the id the entity holds after SubmitChanges, so the object and its
			// children see the stored key.
			LoadProperty<int>(IdKontekstuProperty, data.IdKontekstu);
			if (ReadProperty<uprDostepRolis>(DostepRolisProperty) != null) ReadProperty<uprDostepRolis>(DostepRolisProperty).Save(ctx);
			if (ReadProperty<uprInterKontekstAkcjas>(InterKontekstAkcjasProperty) != null) ReadProperty<uprInterKontekstAkcjas>(InterKontekstAkcjasProperty).Save(ctx);
			if (ReadProperty<uprStrukturaKontekstus>(StrukturaKontekstusProperty) != null) ReadProperty<uprStrukturaKontekstus>(StrukturaKontekstusProperty).Save(ctx);
			if (ReadProperty<uprStrukturaKontekstus>(StrukturaKontekstu1sProperty) != null) ReadProperty<uprStrukturaKontekstus>(StrukturaKontekstu1sProperty).Save(ctx);
		}

		[DoNotObfuscate]
		protected override void DataPortal_Update()
		{
			DataPortal_Update_Generated();
		}

		protected void DataPortal_Update_Generated()
		{
			// Same transaction pattern as insert: own scope and context when _Ctx is null,
			// otherwise the caller's context and commit.
			if (_Ctx == null)
			{
				using (TransactionScope scope = TransactionScopeNew(BoOperationEnum.Update))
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
								ctx.Connection.Close();
						}
					}
					// WasNew chooses the permission: an object inserted earlier in this lifetime
					// is checked for "Create", any other for "Update". A throw here leaves the
					// scope uncompleted.
					if (WasNew) BoServerPermissions.CheckOne(this, "Create"); else BoServerPermissions.CheckOne(this, "Update");
					scope.Complete();
				}
			}
			else
			{
				DataPortal_Update_Generated(_Ctx);
				if (WasNew) BoServerPermissions.CheckOne(this, "Create"); else BoServerPermissions.CheckOne(this, "Update");
			}
		}

		internal void DataPortal_Update_Generated(DaLinqDataContext ctx)
		{
			if (ConstantsBusinessEntities.CRUDbyProcedures)
				DataPortal_Update_Procedure_Generated(ctx);
			else
				DataPortal_Update_Entity_Generated(ctx);
		}

		internal void DataPortal_Update_Procedure_Generated(DaLinqDataContext ctx)
		{
			// Children are saved before the parent row; each list's own Save decides what work it
			// has.
			if (ReadProperty<uprDostepRolis>(DostepRolisProperty) != null) ReadProperty<uprDostepRolis>(DostepRolisProperty).Save(ctx);
			if (ReadProperty<uprInterKontekstAkcjas>(InterKontekstAkcjasProperty) != null) ReadProperty<uprInterKontekstAkcjas>(InterKontekstAkcjasProperty).Save(ctx);
			if (ReadProperty<uprStrukturaKontekstus>(StrukturaKontekstusProperty) != null) ReadProperty<uprStrukturaKontekstus>(StrukturaKontekstusProperty).Save(ctx);
			if (ReadProperty<uprStrukturaKontekstus>(StrukturaKontekstu1sProperty) != null) ReadProperty<uprStrukturaKontekstus>(StrukturaKontekstu1sProperty).Save(ctx);
			// IsSelfDirty looks only at this object's own fields, so a change inside a child list
			// alone does not rewrite the parent row.
			if (IsSelfDirty)
			{
				// Writes every field by id through updateuprKontekst, together with the parsed
				// current user id.
				ctx.updateuprKontekst(ReadProperty<int>(IdKontekstuProperty), ReadProperty<string>(NazwaProperty), ReadProperty<bool?>(CzyTypBoProperty), ReadProperty<string>(AppVarsProperty), ReadProperty<string>(GrupaProperty), int.Parse(Ops.CurrentSession.User.UserId));
			}
		}

		internal void DataPortal_Update_Entity_Generated(DaLinqDataContext ctx)
		{
			if (ReadProperty<uprDostepRolis>(DostepRolisProperty) != null) ReadProperty<uprDostepRolis>(DostepRolisProperty).Save(ctx);
			if (ReadProperty<uprInterKontekstAkcjas>(InterKontekstAkcjasProperty) != null) ReadProperty<uprInterKontekstAkcjas>(InterKontekstAkcjasProperty).Save(ctx);
			if (ReadProperty<uprStrukturaKontekstus>(StrukturaKontekstusProperty) != null) ReadProperty<uprStrukturaKontekstus>(StrukturaKontekstusProperty).Save(ctx);
			if (ReadProperty<uprStrukturaKontekstus>(StrukturaKontekstu1sProperty) != null) ReadProperty<uprStrukturaKontekstus>(StrukturaKontekstu1sProperty).Save(ctx);
			// Children are saved first here too; the parent row is rewritten only when its own
			// fields changed.
			if (IsSelfDirty)
			{
				ctx.ObjectTrackingEnabled = true;
				// Single throws if no row, or more than one row, has this IdKontekstu.
				var data = ctx.uprKonteksts.Single(o => o.IdKontekstu == IdKontekstu);
				data.IdKontekstu = ReadProperty<int>(IdKontekstuProperty);
				data.Nazwa = ReadProperty<string>(NazwaProperty);
				data.CzyTypBo = ReadProperty<bool?>(CzyTypBoProperty);
				data.AppVars = ReadProperty<string>(AppVarsProperty);
				data.Grupa = ReadProperty<string>(GrupaProperty);
				ctx.SubmitChanges();
				// Reloads the id from the tracked entity after the submit.
				LoadProperty<int>(IdKontekstuProperty, data.IdKontekstu);
			}
		}

		[DoNotObfuscate]
		protected override void DataPortal_DeleteSelf()
		{
			DataPortal_DeleteSelf_Generated();
		}

		protected void DataPortal_DeleteSelf_Generated()
		{
			// The delete permission is checked before any transaction or data work, so a refusal
			// changes nothing.
			BoServerPermissions.CheckOne(this, "Delete");
			if (_Ctx == null)
			{
				using (TransactionScope scope = TransactionScopeNew(BoOperationEnum.Delete))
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
								ctx.Connection.Close();
						}
					}
					scope.Complete();
				}
			}
			else
				DataPortal_DeleteSelf_Generated(_Ctx);
		}

		internal void DataPortal_DeleteSelf_Generated(DaLinqDataContext ctx)
		{
			// A non-editable object cannot be deleted: the texts in __messages, one per line,
			// become the message of a BussinesException.
			if (!IsEditable)
			{
				var messages = new StringBuilder();
				foreach (IGinaMessage message in __messages)
					messages.AppendLine(message.Message);
				throw new BussinesException(messages.ToString());
			}
			// DataPortal_SkasujPowiazaneZalaczniki runs with the same context and id before the
			// row itself is deleted, so both share one transaction.
			DataPortal_SkasujPowiazaneZalaczniki(ctx, IdKontekstu);
			ctx.deleteuprKontekst(ReadProperty<int>(IdKontekstuProperty));
		}

		[DoNotObfuscate]
		private void DataPortal_Delete(SingleCriteria<uprKontekst, int> uniqueIdentifier)
		{
			// Deleting by id first fetches the object, then deletes it through its own Delete,
			// which keeps the permission and editability checks.
			uprKontekst item = Get(uniqueIdentifier.Value);
			item.Delete();
		}

		[DoNotObfuscate]
		private void DataPortal_Delete(uprKontekst item)
		{
			// Deleting a passed object skips the fetch and runs its DataPortal_DeleteSelf
			// directly.
			item.DataPortal_DeleteSelf();
		}

		[DoNotObfuscate]
		private void DataPortal_Fetch(IuprKontekstDal data)
		{
			// Copies the five scalar fields from any IuprKontekstDal source without touching the
			// database; child lists are left unloaded.
			LoadProperty<int>(IdKontekstuProperty, data.IdKontekstu);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			LoadProperty<bool?>(CzyTypBoProperty, data.CzyTypBo);
			LoadProperty<string>(AppVarsProperty, data.AppVars);
			LoadProperty<string>(GrupaProperty, data.Grupa);
		}

		/// <summary>
		/// Builds an object from a row of an open reader; startindex lets one row hold several
		/// records side by side. MarkOld makes the object count as stored.
		/// </summary>
		public static uprKontekst Get(SqlDataReader datareader, int startindex)
		{
			var ctyp = new uprKontekst();
			ctyp.DataPortal_Fetch(datareader, startindex);
			ctyp.MarkOld();
			return ctyp;
		}

		/// <summary>
		/// Like Get(SqlDataReader, int), but also marks the object as a child so its parent saves
		/// it.
		/// </summary>
		public static uprKontekst GetChild(SqlDataReader datareader, int startindex)
		{
			var ctyp = new uprKontekst();
			ctyp.DataPortal_Fetch(datareader, startindex);
			ctyp.MarkAsChild();
			ctyp.MarkOld();
			return ctyp;
		}

		[DoNotObfuscate]
		private void DataPortal_Fetch(SqlDataReader datareader, int startindex)
		{
			// The id column is cast straight to int, so a NULL there throws InvalidCastException.
			// For startindex 5 the fields come from columns 5 to 9.
			LoadProperty<int>(IdKontekstuProperty, (int)datareader[startindex]);
			// The other columns turn DBNull into null before casting, so NULL text or bit columns
			// load as null.
			LoadProperty<string>(NazwaProperty, datareader[1 + startindex] == DBNull.Value ? null : (string)datareader[1 + startindex]);
			LoadProperty<bool?>(CzyTypBoProperty, datareader[2 + startindex] == DBNull.Value ? (bool?)null : (bool?)datareader[2 + startindex]);
			LoadProperty<string>(AppVarsProperty, datareader[3 + startindex] == DBNull.Value ? null : (string)datareader[3 + startindex]);
			LoadProperty<string>(GrupaProperty, datareader[4 + startindex] == DBNull.Value ? null : (string)datareader[4 + startindex]);
		}

		[DoNotObfuscate]
		private void DataPortal_Fetch(SqlQueryCriteria value)
		{
			DataPortal_Fetch_SqlQueryCriteria_Generated(value);
		}

		private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value)
		{
			// The criteria are stored on the object before the query runs.
			criteria = value;
			using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				var data = ctx.ExecuteQuery<DAL.uprKontekst>("select * from [dbo].[uprKontekst] where " + value.SqlQuery).FirstOrDefault();
				// If the WHERE clause matches nothing the fetch throws lkElementNotFound; if it
				// matches several rows only the first is used.
				if (data == null) throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
				LoadProperty<int>(IdKontekstuProperty, data.IdKontekstu);
				LoadProperty<string>(NazwaProperty, data.Nazwa);
				LoadProperty<bool?>(CzyTypBoProperty, data.CzyTypBo);
				LoadProperty<string>(AppVarsProperty, data.AppVars);
				LoadProperty<string>(GrupaProperty, data.Grupa);
			}
		}

		/// <summary>
		/// Csla child hooks: each forwards to the matching root method, which opens its own
		/// transaction when _Ctx is null and otherwise uses the shared context.
		/// </summary>
		private void Child_Fetch(IuprKontekstDal data)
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
/// Copies through SetProperty and the public setters, so rules and change notifications run for
/// each field, then MarkOld marks it as stored and not dirty.
/// </summary>
public void Fetch_Generated_DataPortal(uprKontekst data){
	SetProperty<int>(IdKontekstuProperty, data.IdKontekstu);
	this.Nazwa = data.Nazwa;
	this.CzyTypBo = data.CzyTypBo;
	this.AppVars = data.AppVars;
	this.Grupa = data.Grupa;
    MarkOld();
}

/// <summary>
/// Copies with LoadProperty instead, which runs no rules and raises no change events, then marks
/// the object old.
/// </summary>
public void FetchThreadSafe_Generated(uprKontekst data){
	LoadProperty(IdKontekstuProperty, data.IdKontekstu);
	LoadProperty(NazwaProperty, data.Nazwa);
	LoadProperty(CzyTypBoProperty, data.CzyTypBo);
	LoadProperty(AppVarsProperty, data.AppVars);
	LoadProperty(GrupaProperty, data.Grupa);
    MarkOld();
}


		#region Inne właściwosci
			/// <summary>
			/// Copies selected fields into this object as edits, with no MarkOld, so a new object
			/// stays new and dirty.
			/// </summary>
			public void FetchAsNew(uprKontekst data,string[] properties){
				FetchAsNew_Generated(data, properties);
			}
			public void FetchAsNew_Generated(uprKontekst data,string[] properties){
				// A null list copies all four editable fields; a list such as { "Nazwa" } copies
				// only Nazwa. IdKontekstu is never copied, and names are matched exactly and
				// case-sensitively.
				if(properties==null||properties.Contains("Nazwa"))this.Nazwa = data.Nazwa;
				if(properties==null||properties.Contains("CzyTypBo"))this.CzyTypBo = data.CzyTypBo;
				if(properties==null||properties.Contains("AppVars"))this.AppVars = data.AppVars;
				if(properties==null||properties.Contains("Grupa"))this.Grupa = data.Grupa;
			}
		#endregion
/// <summary>
/// Copies another instance's state into this one, then MarkOld, then copies WasNew so the
/// permission choice made in DataPortal_Update follows the object.
/// </summary>
public override void Fetch(uprKontekst data){
	Fetch_Generated(data);
    MarkOld();
	WasNew = data.WasNew;
}

public void Fetch_Generated(uprKontekst data){
	// Each field is set only when it differs, so unchanged values raise no change notification and
	// rerun no rules.
	if(this.IdKontekstu != data.IdKontekstu)SetProperty<int>(IdKontekstuProperty, data.IdKontekstu);
	if(this.Nazwa != data.Nazwa)this.Nazwa = data.Nazwa;
	if(this.CzyTypBo != data.CzyTypBo)this.CzyTypBo = data.CzyTypBo;
	if(this.AppVars != data.AppVars)this.AppVars = data.AppVars;
	if(this.Grupa != data.Grupa)this.Grupa = data.Grupa;
	// On the server the child lists are not copied: the server getters load them on demand, and
	// the saved instance is often this one itself.
	if(ApplicationContext.LogicalExecutionLocation==ApplicationContext.LogicalExecutionLocations.Server)
		return;
	// Elsewhere a child list is taken over only when the source has one, so a null list in the
	// source does not clear a list already loaded here.
	if(data.DostepRolis!=null){DostepRolis = data.DostepRolis;
	}
	if(data.InterKontekstAkcjas!=null){InterKontekstAkcjas = data.InterKontekstAkcjas;
	}
	if(data.StrukturaKontekstus!=null){StrukturaKontekstus = data.StrukturaKontekstus;
	}
	if(data.StrukturaKontekstu1s!=null){StrukturaKontekstu1s = data.StrukturaKontekstu1s;
	}
}

/// <summary>
/// Looks up this type's table definition in the shared schema map by its Type.
/// </summary>
public static SELTENIX.Core.Interfaces.Schema.ITable SchemaTableDefinition(){
	return SELTENIX.ERP.Uprawnienia.BO.Schemas.Schema.Types[typeof(uprKontekst)];
}

/// <summary>
/// True from the call of BeginGetDostepRolis until its callback runs, so a caller can avoid
/// starting a second load.
/// </summary>
public bool BeginGetDostepRolisIsRunning=false;
public void BeginGetDostepRolis(EventHandler<DataPortalResult<uprDostepRolis>> handlercompleted){
	BeginGetDostepRolisIsRunning=true;
	// The child list is fetched asynchronously with KontekstCriteria built from the id as it is
	// when the call starts.
	uprDostepRolis.BeginGetChild(new SELTENIX.ERP.Uprawnienia.BO.uprDostepRolis.KontekstCriteria(IdKontekstu),(o,e)=>{
		// The result is stored even when it is null because of an error; e still reaches the
		// handler with the error, and this object is passed as the sender.
		LoadProperty( DostepRolisProperty, e.Object);
		BeginGetDostepRolisIsRunning=false;
		if(handlercompleted!=null)
			handlercompleted(this,e);
	});
}
/// <summary>
/// Same asynchronous pattern and flag, for InterKontekstAkcjas.
/// </summary>
public bool BeginGetInterKontekstAkcjasIsRunning=false;
public void BeginGetInterKontekstAkcjas(EventHandler<DataPortalResult<uprInterKontekstAkcjas>> handlercompleted){
	BeginGetInterKontekstAkcjasIsRunning=true;
	uprInterKontekstAkcjas.BeginGetChild(new SELTENIX.ERP.Uprawnienia.BO.uprInterKontekstAkcjas.KontekstCriteria(IdKontekstu),(o,e)=>{
		LoadProperty( InterKontekstAkcjasProperty, e.Object);
		BeginGetInterKontekstAkcjasIsRunning=false;
		if(handlercompleted!=null)
			handlercompleted(this,e);
	});
}
/// <summary>
/// Same pattern, loading StrukturaKontekstus with KontekstCriteria.
/// </summary>
public bool BeginGetStrukturaKontekstusIsRunning=false;
public void BeginGetStrukturaKontekstus(EventHandler<DataPortalResult<uprStrukturaKontekstus>> handlercompleted){
	BeginGetStrukturaKontekstusIsRunning=true;
	uprStrukturaKontekstus.BeginGetChild(new SELTENIX.ERP.Uprawnienia.BO.uprStrukturaKontekstus.KontekstCriteria(IdKontekstu),(o,e)=>{
		LoadProperty( StrukturaKontekstusProperty, e.Object);
		BeginGetStrukturaKontekstusIsRunning=false;
		if(handlercompleted!=null)
			handlercompleted(this,e);
	});
}
/// <summary>
/// Same pattern, but through NadKontekstCriteria, filling StrukturaKontekstu1s.
/// </summary>
public bool BeginGetStrukturaKontekstu1sIsRunning=false;
public void BeginGetStrukturaKontekstu1s(EventHandler<DataPortalResult<uprStrukturaKontekstus>> handlercompleted){
	BeginGetStrukturaKontekstu1sIsRunning=true;
	uprStrukturaKontekstus.BeginGetChild(new SELTENIX.ERP.Uprawnienia.BO.uprStrukturaKontekstus.NadKontekstCriteria(IdKontekstu),(o,e)=>{
		LoadProperty( StrukturaKontekstu1sProperty, e.Object);
		BeginGetStrukturaKontekstu1sIsRunning=false;
		if(handlercompleted!=null)
			handlercompleted(this,e);
	});
}
		#region CreateNewEntity
		[DoNotObfuscate]
		protected override void DataPortal_Create()
		{
			// A new object runs all rules at once, so broken rules are known before the user edits
			// anything.
			ValidationRules.CheckRules();
		}

		/// <summary>
		/// The criteria overload does nothing, so objects created through it have no rules checked
		/// at creation.
		/// </summary>
		[DoNotObfuscate]
		private void DataPortal_Create(CriteriaBase criteria)
		{
		}

		/// <summary>
		/// Builds a new, unsaved object from a DAL record: the fields are loaded but the object is
		/// not marked old, so Save inserts it.
		/// </summary>
		public static uprKontekst New
		(IuprKontekstDal data){
			{
				var ctyp = new uprKontekst();
				// LoadProperties skips IdKontekstu, so the copy keeps the default id 0.
				ctyp.LoadProperties(data);
				// MarkClean clears the dirty flag left by the loading.
				ctyp.MarkClean();
				return ctyp;
			}
		}
        #endregion
		/// <summary>
		/// Loads the four editable fields through the BusinessPropertyInfo Load method.
		/// </summary>
		public void LoadProperties(IuprKontekstDal data){
			NazwaProperty.Load(this, data.Nazwa);
			CzyTypBoProperty.Load(this, data.CzyTypBo);
			AppVarsProperty.Load(this, data.AppVars);
			GrupaProperty.Load(this, data.Grupa);
		}

		/// <summary>
		/// With checkRules true the rules run after loading, so IsValid reflects the loaded values.
		/// </summary>
		public void LoadProperties(IuprKontekstDal data, bool checkRules)
		{
			LoadProperties(data);
			if (checkRules) ValidationRules.CheckRules();
		}

		#endregion
		#region Properties
			public static BusinessPropertyInfo<int> IdKontekstuProperty = RegisterBusinessProperty<int>(typeof(uprKontekst), new BusinessPropertyInfo<int>("IdKontekstu"));
			public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(uprKontekst), new BusinessPropertyInfo<string>("Nazwa"));
			public static BusinessPropertyInfo<bool?> CzyTypBoProperty = RegisterBusinessProperty<bool?>(typeof(uprKontekst), new BusinessPropertyInfo<bool?>("CzyTypBo"));
			public static BusinessPropertyInfo<string> AppVarsProperty = RegisterBusinessProperty<string>(typeof(uprKontekst), new BusinessPropertyInfo<string>("AppVars"));
			public static BusinessPropertyInfo<string> GrupaProperty = RegisterBusinessProperty<string>(typeof(uprKontekst), new BusinessPropertyInfo<string>("Grupa"));
			public static BusinessPropertyInfo<uprDostepRolis> DostepRolisProperty = RegisterBusinessProperty<uprDostepRolis>(typeof(uprKontekst), new BusinessPropertyInfo<uprDostepRolis>("DostepRolis"));
			public static BusinessPropertyInfo<uprInterKontekstAkcjas> InterKontekstAkcjasProperty = RegisterBusinessProperty<uprInterKontekstAkcjas>(typeof(uprKontekst), new BusinessPropertyInfo<uprInterKontekstAkcjas>("InterKontekstAkcjas"));
			public static BusinessPropertyInfo<uprStrukturaKontekstus> StrukturaKontekstusProperty = RegisterBusinessProperty<uprStrukturaKontekstus>(typeof(uprKontekst), new BusinessPropertyInfo<uprStrukturaKontekstus>("StrukturaKontekstus"));
			public static BusinessPropertyInfo<uprStrukturaKontekstus> StrukturaKontekstu1sProperty = RegisterBusinessProperty<uprStrukturaKontekstus>(typeof(uprKontekst), new BusinessPropertyInfo<uprStrukturaKontekstus>("StrukturaKontekstu1s"));
			public static class PropertyNames{
				public const string IdKontekstu = "IdKontekstu";
				public const string Nazwa = "Nazwa";
				public const string CzyTypBo = "CzyTypBo";
				public const string AppVars = "AppVars";
				public const string Grupa = "Grupa";
				public const string DostepRolis = "DostepRolis";
				public const string InterKontekstAkcjas = "InterKontekstAkcjas";
				public const string StrukturaKontekstus = "StrukturaKontekstus";
				public const string StrukturaKontekstu1s = "StrukturaKontekstu1s";
			}
		#endregion
		#region LocalizationKeys
		public static LocalizationKey lkNazwaStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Uprawnienia"){PurposeEnum=LocalizationPurposeEnum.ServerValidation,Key="uprKontekst.Nazwa.NieMozePrzekraczac100Znakow",PL="Długość pola Nazwa nie może przekraczać 100 znaków"};
		public static LocalizationKey lkAppVarsStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Uprawnienia"){PurposeEnum=LocalizationPurposeEnum.ServerValidation,Key="uprKontekst.AppVars.NieMozePrzekraczac200Znakow",PL="Długość pola AppVars nie może przekraczać 200 znaków"};
		public static LocalizationKey lkGrupaStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Uprawnienia"){PurposeEnum=LocalizationPurposeEnum.ServerValidation,Key="uprKontekst.Grupa.NieMozePrzekraczac100Znakow",PL="Długość pola Grupa nie może przekraczać 100 znaków"};
		#endregion
	
	#region Factory Methods		
		/// <summary>
		/// Metoda ukrywająca warstwę Csla - tworzy nową instancję encji
		/// </summary>
		public static uprKontekst New(){
			// Creates the object locally without the data portal: rules are checked, then
			// MarkClean leaves it new but not dirty.
			uprKontekst _v=null;
			if(_v!=null) return _v;
			{
				_v = new uprKontekst();
				_v.DataPortal_Create();
				_v.MarkClean();
				return _v;
			}
		}
		/// <summary>
		/// Same as New(), but sets Ctx first so later data work on this object can use the caller's
		/// context.
		/// </summary>
		internal static uprKontekst New(DaLinqDataContext ctx)
		{
			uprKontekst _v=null;
			if(_v!=null) return _v;
			{
				_v = new uprKontekst();_v.Ctx=ctx;
				_v.DataPortal_Create();
				_v.MarkClean();
				return _v;
			}
		}
		public static uprKontekst NewChild(){
			uprKontekst _v=null;
			if(_v!=null) return _v;
			{
				_v = new uprKontekst();
				_v.DataPortal_Create();
				// The child mark means a parent list saves this object; the order is create,
				// MarkAsChild, MarkClean.
				_v.MarkAsChild();
				_v.MarkClean();
				return _v;
			}
		}
		internal static uprKontekst NewChild(DaLinqDataContext ctx)
		{
			uprKontekst _v=null;
			if(_v!=null) return _v;
			{
				_v = new uprKontekst();_v.Ctx=ctx;
				_v.DataPortal_Create();
				_v.MarkAsChild();
				_v.MarkClean();
				return _v;
			}
		}
		internal static uprKontekst NewChild(CriteriaBase criteria)
		{
			uprKontekst _v=null;
			if(_v!=null) return _v;
			{
				_v = new uprKontekst();
				// MethodCaller finds the DataPortal_Create overload by the argument's runtime
				// type, so criteria of type CriteriaBase reach the empty overload above.
				MethodCaller.CallMethod(_v, "DataPortal_Create", criteria);
				_v.MarkAsChild();
				// Unlike the other New factories, this one does not call MarkClean; it keeps the
				// criteria on the object.
				_v.criteria = criteria;
				return _v;
			}
		}
		internal static uprKontekst NewChild(CriteriaBase  criteria, DaLinqDataContext ctx)
		{
			uprKontekst _v=null;
			if(_v!=null) return _v;
			{
				_v = new uprKontekst();_v.Ctx=ctx;
				MethodCaller.CallMethod(_v, "DataPortal_Create", criteria);
				_v.MarkAsChild();
				_v.criteria = criteria;
				return _v;
			}
		}
		/// <summary>
		/// Tworzy obiekt asynchronicznie. Działa podobnie do metoda ukrywającej
		/// warstwę Csla, ale wykonuje połączenie z bazą w wątku i po zakończeniu
		/// wywołuje podana funkcję
		/// </summary>
		/// <param name="handlercompleted">funkcja do wywołania po zakończeniu utworzenia nowej instancji</param>
		public static void BeginNew(EventHandler<DataPortalResult<uprKontekst>> handlercompleted)
		{
			// Creation runs through the data portal and the handler is called when it finishes.
			DataPortal<uprKontekst>  dp = new DataPortal<uprKontekst>();
			dp.CreateCompleted += new EventHandler<DataPortalResult<uprKontekst>>(
				(sender, result)=>
						{	
							// Object is null when creation failed; the handler is still called and
							// gets the error from result.
							if (result.Object != null)
							{
								result.Object.MarkClean();
							}
							handlercompleted(sender, result);
						}
				);
			dp.BeginCreate();
	
		}
		/// <summary>
		/// Tworzy nowa instancję obiektu typu potomnego (dziecko)
		/// </summary>
		/// <param name="handlercompleted">Funkcja do wywołania na zakończenie operacji</param>
		public static void BeginNewChild(EventHandler<DataPortalResult<uprKontekst>> handlercompleted)
		{
			// Same as BeginNew, but marks the created object as a child before MarkClean.
			DataPortal<uprKontekst>  dp = new DataPortal<uprKontekst>();
			dp.CreateCompleted += new EventHandler<DataPortalResult<uprKontekst>>(
				(sender, result)=>
						{	
							if (result.Object != null)
							{
								result.Object.MarkAsChild();
								result.Object.MarkClean();
							}
							handlercompleted(sender, result);
						}
				);
			dp.BeginCreate();
	
		}
		/// <summary>
		/// Tworzy nowa instancję obiektu typu potomnego (dziecko) - używając kryteriów
		/// </summary>
		/// <param name="criteria">kryteria (parametry)</param>
		/// <param name="handlercompleted">Funkcja do wywołania na zakończenie operacji</param>
		public static void BeginNewChild(CriteriaBase criteria,EventHandler<DataPortalResult<uprKontekst>> handlercompleted)
		{
			DataPortal<uprKontekst>  dp = new DataPortal<uprKontekst>();
			dp.CreateCompleted += new EventHandler<DataPortalResult<uprKontekst>>(
				(sender, result)=>
						{	
							if (result.Object != null)
							{
								result.Object.MarkAsChild();
								result.Object.MarkClean();
							}
							handlercompleted(sender, result);
						}
				);
			// The criteria are passed on to the portal's create call.
			dp.BeginCreate(criteria);
	
		}
		/// <summary>
		/// Metoda wykonuje wskazaną metodę na warstwie dostępu do danych za pomocą kryteriów
		/// </summary>
		/// <param name="criteria">Kryteria</param>
		internal static uprKontekst Get(CriteriaBase criteria)
		{										
			uprKontekst  _v = null;
			if(_v != null) return _v;
			{
				// On the server DataPortal_Fetch is called directly by reflection, and
				// MethodCaller picks the overload whose parameter fits the criteria; elsewhere
				// DataPortal.Fetch runs it remotely.
				if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				{
					_v = new uprKontekst();       
					MethodCaller.CallMethod(_v, "DataPortal_Fetch", criteria);
				}
				else
					_v = DataPortal.Fetch<uprKontekst>(criteria);               
				// The criteria are kept on the object and MarkOld is applied on both paths, so the
				// result always counts as a stored record.
				_v.criteria = criteria;
				_v.MarkOld();
				return _v;
			}
		}
		/// <summary>
		/// Metoda wykonuje wskazaną metodę na warstwie dostępu do danych za pomocą kryteriów
		/// </summary>
		/// <param name="criteria">Kryteria</param>
		internal static uprKontekst Get(CriteriaBase criteria, DaLinqDataContext ctx)
		{										
			uprKontekst  _v = null;
			if(_v != null) return _v;
			{
				if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				{
					_v = new uprKontekst();       
					_v.Ctx = ctx;
					MethodCaller.CallMethod(_v, "DataPortal_Fetch", criteria);
				}
				else
					_v = DataPortal.Fetch<uprKontekst>(criteria);               
				_v.criteria = criteria;
				_v.MarkOld();
				return _v;
			}
		}
		/// <summary>
		/// Metoda wykonuje wskazaną metodę na warstwie dostępu do danych za pomocą kryteriów
		/// </summary>
		/// <param name="criteria">Kryteria</param>
		internal static uprKontekst GetChild(CriteriaBase criteria)
		{										
			uprKontekst  _v = null;
			if(_v != null) return _v;
			{
				if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				{
					_v = new uprKontekst();       
					MethodCaller.CallMethod(_v, "DataPortal_Fetch", criteria);
				}
				else
					_v = DataPortal.Fetch<uprKontekst>(criteria);               
				// The child mark is set after the fetch and before MarkOld.
				_v.MarkAsChild();
				_v.criteria = criteria;
				_v.MarkOld();
				return _v;
			}
		}
		/// <summary>
		/// Metoda wykonuje wskazaną metodę na warstwie dostępu do danych za pomocą kryteriów
		/// </summary>
		/// <param name="criteria">Kryteria</param>
		internal static uprKontekst GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
		{										
			uprKontekst  _v = null;
			if(_v != null) return _v;
			{
				if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				{
					_v = new uprKontekst();       
					_v.Ctx = ctx;
					MethodCaller.CallMethod(_v, "DataPortal_Fetch", criteria);
				}
				else
					_v = DataPortal.Fetch<uprKontekst>(criteria);               
				_v.MarkAsChild();
				_v.criteria = criteria;
				_v.MarkOld();
				return _v;
			}
		}
        //tutaj sqlquerycriteria
		public static  uprKontekst Get(SqlQueryCriteria criteria)
		{										
			uprKontekst  _v = null;
			if(_v != null) return _v;
			{
				// SQL-query criteria go through the same server-or-portal choice and reach
				// DataPortal_Fetch(SqlQueryCriteria).
				if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				{
					_v = new uprKontekst();       
					MethodCaller.CallMethod(_v, "DataPortal_Fetch", criteria);
				}
				else
					_v = DataPortal.Fetch<uprKontekst>(criteria);               
				_v.criteria = criteria;
				_v.MarkOld();
				return _v;
			}
		}
		internal static  uprKontekst Get(SqlQueryCriteria criteria, DaLinqDataContext ctx)
		{										
			uprKontekst  _v = null;
			if(_v != null) return _v;
			{
				if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				{
					_v = new uprKontekst();       
					_v.Ctx = ctx;
					MethodCaller.CallMethod(_v, "DataPortal_Fetch", criteria);
				}
				else
					_v = DataPortal.Fetch<uprKontekst>(criteria);               
				_v.criteria = criteria;
				_v.MarkOld();
				return _v;
			}
		}
		/// <summary>
		/// Metoda wykonuje operacje usunęcia obiektu za pomocą warstwy dostępu do danych  - ukryta przed warstwą Csla
		/// </summary>
		/// <param name="item">przekazany obiekt</param>
		public static void Delete(uprKontekst  item)
		{	
			// On the server DataPortal_DeleteSelf runs directly, with its permission and
			// editability checks; elsewhere the object goes through DataPortal.Delete.
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				
				item.DataPortal_DeleteSelf();
			}
			else
				DataPortal.Delete<uprKontekst>(item);
	
		}
		/// <summary>
		/// Metoda wykonuje operacje usunęcia obiektu za pomocą warstwy dostępu do danych  - ukryta przed warstwą Csla
		/// </summary>
		/// <param name="item">przekazany obiekt</param>
		internal static void Delete(uprKontekst  item, DaLinqDataContext ctx)
		{	
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				// Setting Ctx before the delete lets the deletion use the caller's context.
				item.Ctx = ctx;
				item.DataPortal_DeleteSelf();
			}
			else
				DataPortal.Delete<uprKontekst>(item);
	
		}
		/// <summary>
		/// Metoda wykonuje operacje usunęcia obiektu za pomocą warstwy dostępu do danych  - ukryta przed warstwą Csla
		/// </summary>
		/// <param name="criteria">kryteria</param>
		internal static void Delete(CriteriaBase  criteria)
		{	
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				
				// A bare instance exists only to receive the call; MethodCaller chooses the
				// DataPortal_Delete overload that fits the criteria, and a SingleCriteria loads
				// the record before deleting it.
				uprKontekst  _v= new uprKontekst();
				MethodCaller.CallMethod(_v, "DataPortal_Delete", criteria);
			}
			else
				DataPortal.Delete<uprKontekst>(criteria);
	
		}
		/// <summary>
		/// Metoda wykonuje operacje usunęcia obiektu za pomocą warstwy dostępu do danych  - ukryta przed warstwą Csla
		/// </summary>
		/// <param name="criteria">kryteria</param>
		internal static void Delete(CriteriaBase  criteria, DaLinqDataContext ctx)
		{	
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				
				uprKontekst  _v= new uprKontekst();
				_v.Ctx = ctx;
				MethodCaller.CallMethod(_v, "DataPortal_Delete", criteria);
			}
			else
				DataPortal.Delete<uprKontekst>(criteria);
	
		}
		/// <summary>
		/// Metoda ukrywająca warstwę Csla - zapisuje instancję obiektu w bazie danych
		/// </summary>
		public override uprKontekst Save()
		{
			// The save result is copied back into this instance, so callers that keep the old
			// reference see the new id and the cleared dirty state.
			var _v = Save_Generated();
			Fetch(_v);
			
			
			return _v;
		}
		
		/// <summary>
		/// Metoda ukrywająca warstwę Csla - zapisuje instancję obiektu w bazie danych
		/// </summary>

		public  uprKontekst Save_Generated()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				// On the server the object saves itself: insert when new, otherwise update, and
				// this same instance is returned.
				if (base.IsNew) DataPortal_Insert(); else DataPortal_Update();
                return this;
			}
			else
			{
				uprKontekst _v = null;
				// A root object is saved with base.Save, while a child object is sent straight to
				// DataPortal.Update.
				if(!IsChild)
				{
                   _v = base.Save();                  			
				}
				else
				{
					_v = DataPortal.Update<uprKontekst>(this); 
				}
				return _v;
			}
		}
		
		/// <summary>
		/// Metoda ukrywająca warstwę Csla - służy do usunięcia instancji obiektu
		///  za pomocą natywnego połączenia z bazą danych
		/// </summary>
		public override  void Delete()
		{
			Delete_Generated();
		}

		public  void Delete_Generated() 
		{
			// On the server the delete runs at once; elsewhere it goes through DataPortal.Delete
			// with this object.
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server) 
			{							
				DataPortal_DeleteSelf(); 
			} 
			else DataPortal.Delete<uprKontekst>(this); 
			
		}
		/// <summary>
		/// Metoda pozwala na wykonanie operacji pobrania danych zdefiniowaną w warstwie dostępu do danych za pomocą natywnego połączenia
		/// </summary>
		/// <param name="id">Identyfikator</param>
		public static uprKontekst Get(int id)
		{

		uprKontekst _v= null;
		if(_v!=null) return _v;
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server) 
			{
				_v= new uprKontekst();
				// On the server this calls the SingleCriteria fetch directly, which throws
				// lkElementNotFound when no row has this id.
				_v.DataPortal_Fetch(new SingleCriteria<uprKontekst, int>(id));
			}
			else
				_v = DataPortal.Fetch<uprKontekst>(new SingleCriteria<uprKontekst, int>(id)); 
            _v.MarkOld(); 
			return _v;
		}
		}

		public static uprKontekst Get(int id, DaLinqDataContext ctx)
		{

		uprKontekst _v= null;
		if(_v!=null) return _v;
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server) 
			{
				_v= new uprKontekst();
				// Ctx is set before the fetch so the shared context can be used for it.
				_v.Ctx=ctx;
				var criteria = new SingleCriteria<uprKontekst, int>(id);				
				MethodCaller.CallMethod(_v, "DataPortal_Fetch", criteria);
			}
			else
				_v = DataPortal.Fetch<uprKontekst>(new SingleCriteria<uprKontekst, int>(id)); 
            _v.MarkOld(); 
			return _v;
		}
		}


		public static uprKontekst GetChild(int id)
		{

		uprKontekst _v= null;
		if(_v!=null) return _v;
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server) 
			{
				_v= new uprKontekst();
				var criteria = new SingleCriteria<uprKontekst, int>(id);				
				MethodCaller.CallMethod(_v, "DataPortal_Fetch", criteria);
			}
			else
				_v = DataPortal.Fetch<uprKontekst>(new SingleCriteria<uprKontekst, int>(id)); 
			// Children fetched by id are marked as children before MarkOld.
			_v.MarkAsChild();
            _v.MarkOld(); 
			return _v;
		}
		}


		internal static uprKontekst GetChild(int id, DaLinqDataContext ctx)
		{

		uprKontekst _v= null;
		if(_v!=null) return _v;
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server) 
			{
				_v= new uprKontekst();
				_v.Ctx=ctx;
				var criteria = new SingleCriteria<uprKontekst, int>(id);				
				MethodCaller.CallMethod(_v, "DataPortal_Fetch", criteria);
			}
			else
				_v = DataPortal.Fetch<uprKontekst>(new SingleCriteria<uprKontekst, int>(id)); 
			_v.MarkAsChild();
            _v.MarkOld();
			return _v;
		}
		}
		/// <summary>
		/// Metoda służąca do pobrania danych bazujac na wczesniej zdefiniowanym kryterium
		/// </summary>
		public void Fetch()
		{

		// Reloads by the current IdKontekstu and copies the result into this instance; a deleted
		// row makes Get throw lkElementNotFound.
		uprKontekst _v= uprKontekst.Get((CriteriaBase)new SingleCriteria<uprKontekst, int>(IdKontekstu));
		Fetch(_v);
		}
		

		/// <summary>
		/// Builds a stored object from a DAL record without any database access.
		/// </summary>
		internal static uprKontekst Get(IuprKontekstDal data){
			{
				var ctyp = new uprKontekst();
				ctyp.DataPortal_Fetch(data);
				ctyp.MarkOld();
				return ctyp;
			}
		}

		internal static uprKontekst Get(IuprKontekstDal data, DaLinqDataContext ctx){
			{
				var ctyp = new uprKontekst();
				ctyp.Ctx = ctx;
				ctyp.DataPortal_Fetch(data);
				ctyp.MarkOld();
				return ctyp;
			}
		}

		internal static uprKontekst GetChild(IuprKontekstDal data){
			{
				var ctyp = new uprKontekst();
				ctyp.DataPortal_Fetch(data);
				ctyp.MarkAsChild();
				ctyp.MarkOld();
				return ctyp;
			}
		}

		internal static uprKontekst GetChild(IuprKontekstDal data, DaLinqDataContext ctx){
			{
				var ctyp = new uprKontekst();
				ctyp.Ctx = ctx;
				ctyp.DataPortal_Fetch(data);
				ctyp.MarkAsChild();
				ctyp.MarkOld();
				return ctyp;
			}
		}
		#endregion
		#region BeginMethods
		public void BeginSave(EventHandler<DataPortalResult<uprKontekst>> handlercompleted)
		{
			// With nothing dirty the handler is called at once with this object and no error, and
			// no data-portal call is made.
			if(!IsDirty)
			{
				handlercompleted(this, new DataPortalResult<uprKontekst>(this, null, null));
				return;
			}
			// If Validate returns false the method returns without starting an update.
			if (!Validate(handlercompleted))
				return;
			DataPortal<uprKontekst> dp = new DataPortal<uprKontekst>();
			// This handler is added before the caller's, so the saved state is copied into this
			// object before the caller's handler runs; it is skipped when the update failed.
			dp.UpdateCompleted += (o, e) =>{ if(e.Object != null) this.Fetch(e.Object);};
			dp.UpdateCompleted += handlercompleted;
			dp.BeginUpdate(this);
		}		
		/// Asynchroniczne pobranie obiektu
		public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<uprKontekst>> handlercompleted)
		{
			// Asynchronous fetch: a successful result is marked old before the caller's handler
			// gets it.
			DataPortal<uprKontekst>  dp = new DataPortal<uprKontekst>();
			dp.FetchCompleted += new EventHandler<DataPortalResult<uprKontekst>>(
				(sender, result)=>
						{	
							if (result.Object != null)
							{
								result.Object.MarkOld();
							}
							handlercompleted(sender, result);
						}
				);
			dp.BeginFetch(criteria);
		}
        
        //tutaj sqlcriteria
		public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<uprKontekst>> handlercompleted)
		{
			DataPortal<uprKontekst>  dp = new DataPortal<uprKontekst>();
			dp.FetchCompleted += new EventHandler<DataPortalResult<uprKontekst>>(
				(sender, result)=>
						{	
							if (result.Object != null)
							{
								result.Object.MarkOld();
							}
							handlercompleted(sender, result);
						}
				);
			dp.BeginFetch(criteria);
		}
		/// <summary>
		/// Wykonuje usunięcie - asynchronicznie
		/// </summary>
		/// <param name="item">Przekazana instancja obiektu</param>
		public static void BeginDelete(uprKontekst  item, EventHandler<DataPortalResult<uprKontekst>> handlercompleted)
		{
			// Passes the object and handler straight to DataPortal.BeginDelete.
			DataPortal.BeginDelete(item,handlercompleted);
		}
		/// <summary>
		/// Wykonuje usuniecie za pomocą przekazanego identyfikatora - asynchronicznie
		/// </summary>
		/// <param name="id">Identyfikator</param>
		public static void BeginDelete(int id, EventHandler<DataPortalResult<uprKontekst>> handlercompleted)
		{
			DataPortal<uprKontekst> dp = new DataPortal<uprKontekst>();
			// Delete by id goes to the portal as a SingleCriteria, which on the server reaches
			// DataPortal_Delete(SingleCriteria) and loads the record before deleting.
			dp.DeleteCompleted += handlercompleted;
			dp.BeginDelete(new SingleCriteria<uprKontekst, int>(id));
		}
		public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<uprKontekst>> handlercompleted)
		{
			DataPortal<uprKontekst>  dp = new DataPortal<uprKontekst>();
			dp.FetchCompleted += new EventHandler<DataPortalResult<uprKontekst>>(
				(sender, result)=>
						{	
							if (result.Object != null)
							{
								// Child fetches mark the result as child and old before the
								// caller's handler runs.
								result.Object.MarkAsChild();
								result.Object.MarkOld();
							}
							handlercompleted(sender, result);
						}
				);
			dp.BeginFetch(criteria);
		}
		public static void BeginGet(int id, EventHandler<DataPortalResult<uprKontekst>> handlercompleted)
		{
			DataPortal<uprKontekst>  dp = new DataPortal<uprKontekst>();
			dp.FetchCompleted += new EventHandler<DataPortalResult<uprKontekst>>(
				(sender, result)=>
						{	
							if (result.Object != null)
							{
								result.Object.MarkOld();
							}
							handlercompleted(sender, result);
						}
				);
			dp.BeginFetch(new SingleCriteria<uprKontekst, int>(id));
		}
		public static void BeginGetChild(int id, EventHandler<DataPortalResult<uprKontekst>> handlercompleted)
		{
			DataPortal<uprKontekst>  dp = new DataPortal<uprKontekst>();
			dp.FetchCompleted += new EventHandler<DataPortalResult<uprKontekst>>(
				(sender, result)=>
						{	
							if (result.Object != null)
							{
								result.Object.MarkAsChild();
								result.Object.MarkOld();
							}
							handlercompleted(sender, result);
						}
				);
			dp.BeginFetch(new SingleCriteria<uprKontekst, int>(id));
		}
		/// <summary>
		/// Metoda pobierająca asynchronicznie dane do instancji obiektu
		/// </summary>
		/// <param name="handlercompleted">Funkcja wywoływana po zakończeniu operacji asynchroncznej</param>
		public void BeginFetch(EventHandler<DataPortalResult<uprKontekst>> handlercompleted)
		{
					DataPortal<uprKontekst> dp = new DataPortal<uprKontekst>();
					// The reloaded data is copied into this instance before the caller's handler
					// runs; nothing is copied when the fetch failed.
					dp.FetchCompleted += (o, e) =>{if (e.Object != null)this.Fetch(e.Object);};
					dp.FetchCompleted += handlercompleted;
			        dp.BeginFetch(new SingleCriteria<uprKontekst, int>(IdKontekstu));
		}

		#endregion
	}
}
