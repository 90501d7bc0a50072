/*
 * Keeps one row of the konfWartoscParametru table as an editable business object built on the CSLA
 * framework, with seven columns held as registered properties and a lookup to the parent list of
 * values. A row can be read by id through a LINQ to SQL data context, from a SqlDataReader at a
 * column offset, from any IkonfWartoscParametruDal object, or with a raw WHERE clause. Saving runs
 * insert, update or delete either through stored procedures or through tracked entities, depending
 * on ConstantsBusinessEntities.CRUDbyProcedures. The _Ctx field is shared state: when it is null,
 * an operation opens its own context and transaction, and when it is set, the operation joins the
 * caller's context. Static factories call the portal methods directly on the server or go through
 * DataPortal on a client, then mark the object old or as a child.
 */
#pragma warning disable 1591
namespace SELTENIX.ERP.Konfiguracje.BO
{
    using System;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Transactions;
    using Csla;
    using Csla.Core.FieldManager;
    using Csla.Reflection;
    using SELTENIX.Core.Interfaces;
	using SELTENIX.Core.Interfaces.Schema;
	using SELTENIX.ERP.Konfiguracje.BO.Schemas;
    using SELTENIX.ERP.Konfiguracje.BO.DAL;
    using SELTENIX.ERP.Konfiguracje.Interfaces;

    /// <summary>
    /// Besides the CSLA base, the object takes part in several interfaces, and IBusiness returns
    /// the object itself, so Name and UserId read and write the same properties through
    /// IkonfWartoscParametruDal.
    /// </summary>
    [Serializable]
    public class konfWartoscParametru : BOBase<konfWartoscParametru>, IBusinessElement, IUid, IFieldsProvider, IEditableName, IUserIdInfo, IkonfWartoscParametru, IkonfWartoscParametruDal
    {

        /// <summary>
        /// Must equal the number of columns in FieldListSqlFormated and the number of reader slots
        /// read by DataPortal_Fetch(SqlDataReader, int), which are offsets 0 to 6.
        /// </summary>
        public const int FieldCount = 7;
        
        /// <summary>
        /// The {0} placeholder takes a table alias, and every column is given the name
        /// alias_Column. With the alias "w", the list contains "w.Nazwa w_Nazwa". The column order
        /// must match the offsets read in DataPortal_Fetch(SqlDataReader, int).
        /// </summary>
        public const string FieldListSqlFormated = @"
{0}.IdWartosciParametru {0}_IdWartosciParametru
,{0}.Nazwa {0}_Nazwa
,{0}.Wartosc {0}_Wartosc
,{0}.MiejsceWSystemie {0}_MiejsceWSystemie
,{0}.IdListyWartosci {0}_IdListyWartosci
,{0}.IdUzytkownika {0}_IdUzytkownika
,{0}.UseValue {0}_UseValue";
     

        /// <summary>
        /// CSLA portal entry point for a fetch by primary key. Get(int) calls it directly on the
        /// server, and DataPortal reaches it by reflection on a client.
        /// </summary>
        private void DataPortal_Fetch(SingleCriteria<konfWartoscParametru, int> criteria)
        {
            DataPortal_Fetch_Generated(criteria);
        }

        internal void DataPortal_Fetch_Generated(SingleCriteria<konfWartoscParametru, int> criteria)
        {
            // With no shared context, a private context is opened and disposed here, so the read
            // never joins an outer unit of work. With a shared context, the read uses it and can
            // see that context's uncommitted state.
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
                        // The connection is closed in finally, so it is released even when the row
                        // is missing and the fetch throws.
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

        /// <summary>
        /// Takes the first row whose key matches and throws the localized not-found exception when
        /// there is none. LoadProperty stores the values without running rules or marking the
        /// object dirty.
        /// </summary>
        private void DataPortal_Fetch_Generated(SingleCriteria<konfWartoscParametru, int> criteria, DaLinqDataContext ctx)
        {           
            DAL.konfWartoscParametru data = ctx.konfWartoscParametrus.Where(p => p.IdWartosciParametru == criteria.Value).FirstOrDefault();
            
            if (data == null)
                throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);

            LoadProperty<int>(IdWartosciParametruProperty, data.IdWartosciParametru);
            LoadProperty<string>(NazwaProperty, data.Nazwa);
            LoadProperty<string>(WartoscProperty, data.Wartosc);
            LoadProperty<string>(MiejsceWSystemieProperty, data.MiejsceWSystemie);
            LoadProperty<int?>(IdListyWartosciProperty, data.IdListyWartosci);
            LoadProperty<int?>(IdUzytkownikaProperty, data.IdUzytkownika);
            LoadProperty<bool>(UseValueProperty, data.UseValue);
                
        }

    
    
        /// <summary>
        /// CSLA insert hook. Child_Insert and Save_Generated on the server also reach it.
        /// </summary>
        protected override void DataPortal_Insert()
        {
            DataPortal_Insert_Generated();
        }

        protected void DataPortal_Insert_Generated()
        {
            // The object owns the transaction only when no context was handed in. While the insert
            // runs, _Ctx points at the new context, and the finally block resets it to null so
            // that a later operation on this object opens a fresh context.
            if (_Ctx == null)
            {
                using (TransactionScope tr = TransactionScopeNew(BoOperationEnum.Insert))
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
                            if (ctx.Connection.State == System.Data.ConnectionState.Open)
                            {
                                ctx.Connection.Close();
                            }
                        }
                    }
                    // The Create permission is checked after the row is written but before
                    // tr.Complete. If CheckOne throws, the scope is disposed without completing
                    // and the insert is rolled back.
                    BoServerPermissions.CheckOne(this, "Create");  
                    tr.Complete();
                }               
            }
            else
            {
                // With a caller's context there is no local transaction, so if the permission
                // check fails, undoing the insert is left to whoever owns that context.
                DataPortal_Insert_Generated(_Ctx);
                BoServerPermissions.CheckOne(this, "Create");
            }
            // WasNew stays true for the rest of this object's life, so a later update on the same
            // instance is checked against the Create permission rather than Update.
            WasNew = true;    
        }

        internal void DataPortal_Insert_Generated(DaLinqDataContext ctx)
        {
            // The flag is read on every call, so the same object can be written by procedure or by
            // entity depending on configuration at save time.
            if(ConstantsBusinessEntities.CRUDbyProcedures)
                DataPortal_Insert_Procedure_Generated(ctx);
            else
                DataPortal_Insert_Entity_Generated(ctx);
        }

        /// <summary>
        /// The key column is not sent. The procedure returns it through the ref parameter, and the
        /// current session user's id is appended as a last argument after being parsed to int.
        /// </summary>
        internal void DataPortal_Insert_Procedure_Generated(DaLinqDataContext ctx)
        {
            int? insertedId;

            insertedId = null;
            
            // Int32.Parse throws FormatException before anything is written if the session's
            // UserId is not numeric text.
            ctx.addkonfWartoscParametru(ref insertedId, 
                
                ReadProperty<string>(NazwaProperty),
                ReadProperty<string>(WartoscProperty),
                ReadProperty<string>(MiejsceWSystemieProperty),
                ReadProperty<int? >(IdListyWartosciProperty),
                ReadProperty<int? >(IdUzytkownikaProperty),
                ReadProperty<bool >(UseValueProperty)
                
                , Int32.Parse(SELTENIX.Core.Interfaces.Ops.CurrentSession.User.UserId));
                    
            // insertedId.Value throws InvalidOperationException if the procedure left the output
            // parameter null, so the object never keeps a key of 0 by mistake.
            LoadProperty<int>(IdWartosciParametruProperty, insertedId.Value);
        }
        
        /// <summary>
        /// LINQ to SQL only queues and submits inserts when object tracking is on, so tracking is
        /// switched on before the entity is created.
        /// </summary>
        internal void DataPortal_Insert_Entity_Generated(DaLinqDataContext ctx)
        {
            ctx.ObjectTrackingEnabled = true;
            DAL.konfWartoscParametru data = new DAL.konfWartoscParametru();

            data.IdWartosciParametru= ReadProperty<int>(IdWartosciParametruProperty);
            data.Nazwa= ReadProperty<string>(NazwaProperty);
            data.Wartosc= ReadProperty<string>(WartoscProperty);
            data.MiejsceWSystemie= ReadProperty<string>(MiejsceWSystemieProperty);
            data.IdListyWartosci= ReadProperty<int? >(IdListyWartosciProperty);
            data.IdUzytkownika= ReadProperty<int? >(IdUzytkownikaProperty);
            data.UseValue= ReadProperty<bool>(UseValueProperty);
                
           
            // InsertOnSubmit only queues the row. SubmitChanges on the next line sends it, inside
            // the ambient transaction when one is open.
            ctx.konfWartoscParametrus.InsertOnSubmit(data);
            
            ctx.SubmitChanges();
                    
            // The key is read back from the entity after SubmitChanges, so the business object
            // takes whatever value the database and mapping assigned.
            LoadProperty<int>(IdWartosciParametruProperty, data.IdWartosciParametru);
        }

    
        /// <summary>
        /// CSLA update hook, also reached from Child_Update and from Save_Generated for objects
        /// that are not new.
        /// </summary>
        protected override void DataPortal_Update()
        {
            DataPortal_Update_Generated();
        }

        protected void DataPortal_Update_Generated()
        {
			// An object created with the list criteria of konfWartoscParametrus has its
			// IdListyWartosci overwritten from that criteria before every save. The check compares
			// exact types, so a subclass of that criteria does not match.
			if(criteria != null)
			{
				if (criteria.GetType() == typeof(konfWartoscParametrus.konfListaWartosciParametrowCriteria))
				{
					var myCriteria = (konfWartoscParametrus.konfListaWartosciParametrowCriteria)(object)criteria;
	                LoadProperty<int? >(IdListyWartosciProperty, myCriteria.IdListyWartosci);
				}
			}

            // Same ownership pattern as the insert: a local context and transaction only when _Ctx
            // is null, with _Ctx reset in finally.
            if (_Ctx == null)
            {
                using (TransactionScope tr = TransactionScopeNew(BoOperationEnum.Update))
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
                    // The permission name depends on WasNew. An object inserted earlier in its
                    // life is checked for Create, and otherwise for Update. A failed check stops
                    // tr.Complete and rolls the write back.
                    if (WasNew)
                        BoServerPermissions.CheckOne(this, "Create");
                    else
                        BoServerPermissions.CheckOne(this, "Update");  
                    tr.Complete();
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

        internal void DataPortal_Update_Generated(DaLinqDataContext ctx)
        {
            if(ConstantsBusinessEntities.CRUDbyProcedures)
                DataPortal_Update_Procedure_Generated(ctx);
            else
                DataPortal_Update_Entity_Generated(ctx);
        }

        internal void DataPortal_Update_Procedure_Generated(DaLinqDataContext ctx)
        {
            // Only this object's own changes trigger the procedure call. A clean object, or one
            // whose only changes are in children, sends nothing.
            if (this.IsSelfDirty)
            {
                // The arguments are the key, the six data columns in declaration order, and then
                // the parsed session user id. Int32.Parse throws if the UserId text is not
                // numeric.
                ctx.updatekonfWartoscParametru(
                    
                    ReadProperty<int>(IdWartosciParametruProperty),
                   
                    ReadProperty<string>(NazwaProperty),
                    ReadProperty<string>(WartoscProperty),
                    ReadProperty<string>(MiejsceWSystemieProperty),
                    ReadProperty<int? >(IdListyWartosciProperty),
                    ReadProperty<int? >(IdUzytkownikaProperty),
                    ReadProperty<bool >(UseValueProperty)
                
        , Int32.Parse(SELTENIX.Core.Interfaces.Ops.CurrentSession.User.UserId));
            

            }
        }


        internal void DataPortal_Update_Entity_Generated(DaLinqDataContext ctx)
        {
            // Skips the database entirely when IsSelfDirty is false, just like the procedure path.
            if (this.IsSelfDirty)
            {
                ctx.ObjectTrackingEnabled = true;
                // Single throws InvalidOperationException when no row, or more than one row, has
                // this key, so updating a row that was deleted elsewhere fails here instead of
                // inserting it.
                DAL.konfWartoscParametru data = ctx.konfWartoscParametrus.Single(o => o.IdWartosciParametru== this.IdWartosciParametru);

                // The key is written back with its own value, and the six data columns are copied
                // from the business object. Only values LINQ to SQL sees as changed end up in the
                // UPDATE.
                data.IdWartosciParametru = ReadProperty<int>(IdWartosciParametruProperty);
                data.Nazwa = ReadProperty<string>(NazwaProperty);
                data.Wartosc = ReadProperty<string>(WartoscProperty);
                data.MiejsceWSystemie = ReadProperty<string>(MiejsceWSystemieProperty);
                data.IdListyWartosci = ReadProperty<int? >(IdListyWartosciProperty);
                data.IdUzytkownika = ReadProperty<int? >(IdUzytkownikaProperty);
                data.UseValue = ReadProperty<bool>(UseValueProperty);
                
                
                ctx.SubmitChanges();
       
                // The key is reloaded after submit so the object stays in step with the tracked
                // entity.
                LoadProperty<int>(IdWartosciParametruProperty, data.IdWartosciParametru);

            }
        }
    
        protected override void DataPortal_DeleteSelf()
        {
            DataPortal_DeleteSelf_Generated();
        }

        /// <summary>
        /// Unlike insert and update, the Delete permission is checked first, before any context or
        /// transaction exists, so a refused delete never touches the database.
        /// </summary>
        protected void DataPortal_DeleteSelf_Generated()
        {
            BoServerPermissions.CheckOne(this, "Delete");
            // A local context and transaction are used only when no shared context is set, and
            // _Ctx is cleared in finally, as in the other write paths.
            if (_Ctx == null)
            {
                using (TransactionScope tr = TransactionScopeNew(BoOperationEnum.Delete))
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
                    tr.Complete();
                }               
            }
            else
            {
                DataPortal_DeleteSelf_Generated(_Ctx);
            }           
        }

        internal void DataPortal_DeleteSelf_Generated(DaLinqDataContext ctx)
        {
            // When IsEditable is false, nothing is deleted. Every text in __messages becomes one
            // line of the BussinesException message.
            if (!this.IsEditable)
            {
                System.Text.StringBuilder message = new System.Text.StringBuilder();
                foreach (SELTENIX.Core.Interfaces.IGinaMessage msg in __messages)
                {
                    message.AppendLine(msg.Message);
                }

                throw new SELTENIX.Core.Interfaces.BussinesException(message.ToString());
            }
		
            // DataPortal_SkasujPowiazaneZalaczniki is called with this key before the row's own
            // delete procedure, on the same context. When this method opened the scope, both calls
            // share one transaction, and a failure in either leaves tr.Complete unreached.
            DataPortal_SkasujPowiazaneZalaczniki(ctx, IdWartosciParametru);
            ctx.deletekonfWartoscParametru(ReadProperty<int>(IdWartosciParametruProperty));
        }
        
        /// <summary>
        /// A delete by key first loads the object through Get(int), so a missing key raises
        /// not-found, and the delete then runs the same permission and IsEditable checks as
        /// deleting a loaded object.
        /// </summary>
        private void DataPortal_Delete(SingleCriteria<konfWartoscParametru, int> uniqueIdentifier)
        {

            konfWartoscParametru data = Get(uniqueIdentifier.Value);
            data.Delete();
        }
        
        /// <summary>
        /// A delete given an instance runs that instance's DataPortal_DeleteSelf, so it uses
        /// whatever context the instance already holds.
        /// </summary>
        private void DataPortal_Delete(konfWartoscParametru item)
        {
            item.DataPortal_DeleteSelf();
        }
    
    
        /// <summary>
        /// Copies all seven columns, key included, from any object that implements the DAL
        /// interface. LoadProperty leaves the object clean and skips rules.
        /// </summary>
        private void DataPortal_Fetch(IkonfWartoscParametruDal data)
        {
        
            LoadProperty<int>(IdWartosciParametruProperty, data.IdWartosciParametru);
            LoadProperty<string>(NazwaProperty, data.Nazwa);
            LoadProperty<string>(WartoscProperty, data.Wartosc);
            LoadProperty<string>(MiejsceWSystemieProperty, data.MiejsceWSystemie);
            LoadProperty<int? >(IdListyWartosciProperty, data.IdListyWartosci);
            LoadProperty<int? >(IdUzytkownikaProperty, data.IdUzytkownika);
            LoadProperty<bool>(UseValueProperty, data.UseValue);
        }
        
        /// <summary>
        /// Used when the object's columns sit inside a wider result set. MarkOld makes a later Save
        /// go to update rather than insert.
        /// </summary>
        public static konfWartoscParametru Get(SqlDataReader datareader, int startindex)
        {
            konfWartoscParametru obj = new konfWartoscParametru();

            obj.DataPortal_Fetch(datareader, startindex);


            obj.MarkOld();
            return obj;
        }

        /// <summary>
        /// Same as Get(SqlDataReader, int), but the object is also marked as a child, so it must be
        /// saved through its parent or through DataPortal.Update.
        /// </summary>
        public static konfWartoscParametru GetChild(SqlDataReader datareader, int startindex)
        {
            konfWartoscParametru obj = new konfWartoscParametru();

            obj.DataPortal_Fetch(datareader, startindex);


            obj.MarkAsChild();
            obj.MarkOld();
            return obj;
        }

        /// <summary>
        /// Columns are read at startindex plus 0 to 6. With startindex 3, the key is at 3, Nazwa at
        /// 4 and UseValue at 9. DBNull becomes null for the nullable columns, while the key and
        /// UseValue are cast directly, so DBNull there throws InvalidCastException.
        /// </summary>
        private void DataPortal_Fetch(SqlDataReader datareader, int startindex)
        {
        
            LoadProperty<int>(IdWartosciParametruProperty, (int)datareader[startindex]);
            LoadProperty<string>(NazwaProperty, datareader[1+startindex] == DBNull.Value ? null : (string)datareader[1+startindex]);
            LoadProperty<string>(WartoscProperty, datareader[2+startindex] == DBNull.Value ? null : (string)datareader[2+startindex]);
            LoadProperty<string>(MiejsceWSystemieProperty, datareader[3+startindex] == DBNull.Value ? null : (string)datareader[3+startindex]);
            LoadProperty<int? >(IdListyWartosciProperty, datareader[4+startindex] == DBNull.Value ? default(int?) : (int?)datareader[4+startindex]);
            LoadProperty<int? >(IdUzytkownikaProperty, datareader[5+startindex] == DBNull.Value ? default(int?) : (int?)datareader[5+startindex]);
            LoadProperty<bool>(UseValueProperty, (bool)datareader[6+startindex]);
        }

        private void DataPortal_Fetch(SqlQueryCriteria value)
        {
            DataPortal_Fetch_SqlQueryCriteria_Generated(value);
        }

        /// <summary>
        /// The criteria is kept for later saves. The query text is appended after "where", only the
        /// first matching row is used, and when nothing matches the not-found exception is thrown.
        /// This path always opens its own context and ignores _Ctx.
        /// </summary>
        private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value)
        {
            criteria = value;
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                var data = ctx.ExecuteQuery<DAL.konfWartoscParametru>("select * from [dbo].[konfWartoscParametru] where " + value.SqlQuery).FirstOrDefault();
                if (data == null)
                    throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);

                LoadProperty<int>(IdWartosciParametruProperty, data.IdWartosciParametru);
                LoadProperty<string>(NazwaProperty, data.Nazwa);
                LoadProperty<string>(WartoscProperty, data.Wartosc);
                LoadProperty<string>(MiejsceWSystemieProperty, data.MiejsceWSystemie);
                LoadProperty<int?>(IdListyWartosciProperty, data.IdListyWartosci);
                LoadProperty<int?>(IdUzytkownikaProperty, data.IdUzytkownika);
                LoadProperty<bool>(UseValueProperty, data.UseValue);
                
            }
        }
    
    
        /// <summary>
        /// The Child_ methods hand each child operation to the matching root portal method, so
        /// children get the same context, transaction and permission handling as root objects.
        /// </summary>
        private void Child_Fetch(IkonfWartoscParametruDal data)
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
        /// NewChild(CriteriaBase) reaches this overload through MethodCaller, so objects created
        /// that way skip the rule check that the parameterless DataPortal_Create runs.
        /// </summary>
        private void DataPortal_Create(CriteriaBase criteria)
        {
        }
    
    
        /// <summary>
        /// Exposes CSLA's field manager, so a caller can inspect field state such as whether the
        /// lookup field has been created.
        /// </summary>
        public FieldDataManager GetFields()
        {
            return FieldManager;
        }
    
       
    
        /// <summary>
        /// Public wrapper around the base MarkAsChild, used by the factory methods and async
        /// callbacks after an object has been built.
        /// </summary>
        public void MarkAsChild()
        {
            base.MarkAsChild();
        }
    
        [System.ComponentModel.Browsable(false)]
        public bool IsChild
        {
            get
            {
                return base.IsChild;
            }
        }
    
    
        /// <summary>
        /// The identity is the integer key, boxed as object.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public object Uid
        {
            get
            {
                return GetIdValue();
            }
        }
        
        /// <summary>
        /// Text shown when this row appears in a lookup. It is null when Nazwa is null.
        /// </summary>
        public string LookupText {
            get
            {
                var result = Nazwa;
                return result;
            }
        }
    
        /// <summary>
        /// Deletes immediately through the static Delete, rather than marking the object for
        /// deletion to be done at the next save.
        /// </summary>
        public void DeleteEntity()
        {
            Delete(this);
        }

        /// <summary>
        /// Goes through the Save override, so this object is refreshed from the saved result before
        /// the result is returned.
        /// </summary>
        public IBusinessElement SaveEntity()
        {
            return Save();
        }

        public IBusinessElement CloneEntity()
        {
            return Clone();
        }
        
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
        /// Wraps the caller's handler so the typed portal result is passed on as a DataPortalResult
        /// of IBusinessElement, with the same object, error and user state.
        /// </summary>
        public void BeginSave(EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            this.BeginSave(delegate(object o, DataPortalResult<konfWartoscParametru> r) { handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState)); });
        }

        /// <summary>
        /// Forwards to BeginFetch, so the reloaded values are copied into this instance before the
        /// wrapped handler runs.
        /// </summary>
        public void BeginReFetchEntity(EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            this.BeginFetch(delegate(object o, DataPortalResult<konfWartoscParametru> r) { handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState)); });
        }

        /// <summary>
        /// Reading gives an empty string when IdUzytkownika is null. Writing uses int.Parse, so
        /// "15" sets 15, and null or non-numeric text throws before the property changes.
        /// </summary>
        public string UserId { get { return ((IkonfWartoscParametruDal)IBusiness).IdUzytkownika.ToString(); } set { ((IkonfWartoscParametruDal)IBusiness).IdUzytkownika = int.Parse(value); } }

        public string Name { get { return ((IkonfWartoscParametruDal)IBusiness).Nazwa; } set { ((IkonfWartoscParametruDal)IBusiness).Nazwa = value; } }

		/// <summary>
		/// Returns this object itself, not a copy.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public IkonfWartoscParametru IBusiness
        {
			get
			{
				return this;
			}
		}

        /// <summary>
        /// DataPortal_Create runs the validation rules, so broken rules are known at once.
        /// MarkClean then clears the dirty flag while the object stays new, so a first Save still
        /// inserts.
        /// </summary>
        public static konfWartoscParametru New()
        {
            konfWartoscParametru obj = default(konfWartoscParametru);

            obj = new konfWartoscParametru();
            obj.DataPortal_Create();

			obj.MarkClean();
            return obj;
        }

        /// <summary>
        /// Ctx is assigned before creation, so later saves and deletes of this object join the
        /// caller's context instead of opening a transaction of their own.
        /// </summary>
        internal static konfWartoscParametru New(DaLinqDataContext ctx)
        {
            konfWartoscParametru obj = default(konfWartoscParametru);

            obj = new konfWartoscParametru();
            obj.Ctx = ctx;
            obj.DataPortal_Create();

			obj.MarkClean();
            return obj;
        }

        /// <summary>
        /// Marked as a child before being marked clean, so the object is saved through its parent
        /// collection or through DataPortal.Update in Save_Generated.
        /// </summary>
        public static konfWartoscParametru NewChild()
        {
            konfWartoscParametru obj = default(konfWartoscParametru);

            obj = new konfWartoscParametru();
            obj.DataPortal_Create();
            obj.MarkAsChild();

			obj.MarkClean();
            return obj;
        }

        internal static konfWartoscParametru NewChild(DaLinqDataContext ctx)
        {
            konfWartoscParametru obj = default(konfWartoscParametru);

            obj = new konfWartoscParametru();
            obj.Ctx = ctx;
            obj.DataPortal_Create();
            obj.MarkAsChild();

			obj.MarkClean();
            return obj;
        }

        /// <summary>
        /// The object is not marked clean afterwards. The stored criteria is what
        /// DataPortal_Update_Generated later reads to set IdListyWartosci.
        /// </summary>
        internal static konfWartoscParametru NewChild(CriteriaBase criteria)
        {
            konfWartoscParametru obj = default(konfWartoscParametru);

            obj = new konfWartoscParametru();
			MethodCaller.CallMethod(obj, "DataPortal_Create", criteria);

            obj.MarkAsChild();
            obj.criteria = criteria;

            return obj;
        }

        /// <summary>
        /// Same as NewChild(CriteriaBase), but with the caller's context attached before creation.
        /// </summary>
        internal static konfWartoscParametru NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            konfWartoscParametru obj = default(konfWartoscParametru);

            obj = new konfWartoscParametru();
            obj.Ctx = ctx;
			MethodCaller.CallMethod(obj, "DataPortal_Create", criteria);

            obj.MarkAsChild();
            obj.criteria = criteria;

            return obj;
        }


        /// <summary>
        /// The completion handler marks the created object clean before the caller's handler sees
        /// it, matching the synchronous New. On error the object is null and only the handler runs.
        /// </summary>
        public static void BeginNew(EventHandler<DataPortalResult<konfWartoscParametru>> handlercompleted)
        {
            var dp = new DataPortal<konfWartoscParametru>();
            dp.CreateCompleted += (sender, result) => {
				if (result.Object != null)
				{
					result.Object.MarkClean();
				}
				handlercompleted(sender, result);
			};
            dp.BeginCreate();
        }
        
        /// <summary>
        /// Also marks the object as a child in the completion handler, before marking it clean and
        /// calling the caller's handler.
        /// </summary>
        public static void BeginNewChild(EventHandler<DataPortalResult<konfWartoscParametru>> handlercompleted)
        {
            var dp = new DataPortal<konfWartoscParametru>();
            dp.CreateCompleted += (sender, result) => {
				if (result.Object != null)
				{
					result.Object.MarkAsChild();
					result.Object.MarkClean();
				}
				handlercompleted(sender, result);
			};
            dp.BeginCreate();
        }

        public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<konfWartoscParametru>> handlercompleted)
        {
            var dp = new DataPortal<konfWartoscParametru>();
            dp.CreateCompleted += (sender, result) => {
				if (result.Object != null)
				{
					result.Object.MarkAsChild();
					result.Object.MarkClean();
				}
				handlercompleted(sender, result);
			};
            dp.BeginCreate(criteria);
        }


        /// <summary>
        /// On the server, MethodCaller picks the DataPortal_Fetch overload that matches the runtime
        /// type of the criteria. On a client the whole fetch goes through DataPortal. In both cases
        /// the criteria is then stored on the object, which is marked old.
        /// </summary>
        public static konfWartoscParametru Get(CriteriaBase criteria)
        {
            konfWartoscParametru obj = default(konfWartoscParametru);

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new konfWartoscParametru();
				MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
            }
            else
                obj = DataPortal.Fetch<konfWartoscParametru>(criteria);

            obj.criteria = criteria;
            obj.MarkOld();
            return obj;
        }
        
        /// <summary>
        /// The context is used only on the server. A client fetch through DataPortal ignores it.
        /// </summary>
        public static konfWartoscParametru Get(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            konfWartoscParametru obj = default(konfWartoscParametru);

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new konfWartoscParametru();
                obj.Ctx = ctx;
				MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
            }
            else
                obj = DataPortal.Fetch<konfWartoscParametru>(criteria);

            obj.criteria = criteria;
            obj.MarkOld();
            return obj;
        }

        /// <summary>
        /// Same as Get(CriteriaBase), but the result is also marked as a child before the criteria
        /// is stored.
        /// </summary>
        internal static konfWartoscParametru GetChild(CriteriaBase criteria)
        {
            konfWartoscParametru obj = default(konfWartoscParametru);

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new konfWartoscParametru();
				MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
            }
            else
                obj = DataPortal.Fetch<konfWartoscParametru>(criteria);

			obj.MarkAsChild();
            obj.criteria = criteria;
            obj.MarkOld();
            return obj;
        }
        
        internal static konfWartoscParametru GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            konfWartoscParametru obj = default(konfWartoscParametru);

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new konfWartoscParametru();
                obj.Ctx = ctx;
				MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
            }
            else
                obj = DataPortal.Fetch<konfWartoscParametru>(criteria);

			obj.MarkAsChild();
            obj.criteria = criteria;
            obj.MarkOld();
            return obj;
        }
        
        /// <summary>
        /// The SqlQueryCriteria overload reaches DataPortal_Fetch_SqlQueryCriteria_Generated, which
        /// returns the first row matching the criteria's WHERE text.
        /// </summary>
        public static konfWartoscParametru Get(SqlQueryCriteria criteria)
        {
            konfWartoscParametru obj = default(konfWartoscParametru);

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new konfWartoscParametru();
				MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
            }
            else
                obj = DataPortal.Fetch<konfWartoscParametru>(criteria);

            obj.criteria = criteria;
            obj.MarkOld();
            return obj;
        }
        
        internal static konfWartoscParametru Get(SqlQueryCriteria criteria, DaLinqDataContext ctx)
        {
            konfWartoscParametru obj = default(konfWartoscParametru);

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new konfWartoscParametru();
                obj.Ctx = ctx;
				MethodCaller.CallMethod(obj, "DataPortal_Fetch", criteria);
            }
            else
                obj = DataPortal.Fetch<konfWartoscParametru>(criteria);

            obj.criteria = criteria;
            obj.MarkOld();
            return obj;
        }
        
        /// <summary>
        /// On the server, the object's own delete runs in process. On a client, DataPortal carries
        /// the object to the server, where DataPortal_Delete(konfWartoscParametru) runs it.
        /// </summary>
        public static void Delete(konfWartoscParametru item)
        {
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item.DataPortal_DeleteSelf();
            }
            else
                DataPortal.Delete<konfWartoscParametru>(item);
        }

        /// <summary>
        /// The caller's context is given to the item before deleting, but only on the server. The
        /// client branch ignores the context.
        /// </summary>
        internal static void Delete(konfWartoscParametru item, DaLinqDataContext ctx)
        {
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item.Ctx = ctx;
                item.DataPortal_DeleteSelf();
            }
            else
                DataPortal.Delete<konfWartoscParametru>(item);
        }
        
        /// <summary>
        /// On the server, MethodCaller picks the DataPortal_Delete overload for the criteria type.
        /// For key criteria, the row is loaded and then deleted.
        /// </summary>
        internal static void Delete(CriteriaBase criteria) {
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
				var o = new konfWartoscParametru();
				MethodCaller.CallMethod(o, "DataPortal_Delete", criteria);
            }
            else
                DataPortal.Delete<konfWartoscParametru>(criteria);
        }

        internal static void Delete(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
				var o = new konfWartoscParametru();
				o.Ctx = ctx;
				MethodCaller.CallMethod(o, "DataPortal_Delete", criteria);
            }
            else
                DataPortal.Delete<konfWartoscParametru>(criteria);
        }

		/// <summary>
		/// Save_Generated may return a different instance, for example one sent back by the data
		/// portal. Fetch copies its values and WasNew into this object and marks it old, so callers
		/// holding this reference see the new key.
		/// </summary>
		public override konfWartoscParametru Save()
        {
            konfWartoscParametru result = default(konfWartoscParametru);
            result = Save_Generated();
            Fetch(result);
            return result;
        }

        /// <summary>
        /// On the server, insert or update is chosen by IsNew and this same instance is returned.
        /// On a client, a root object goes through base.Save with CSLA's checks, while a child goes
        /// straight to DataPortal.Update, because CSLA's Save does not accept child objects.
        /// </summary>
        public konfWartoscParametru Save_Generated()
        {

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                if (IsNew)
                    DataPortal_Insert();
                else
                    DataPortal_Update();

                return this;
            }
            else
            {
                konfWartoscParametru result = default(konfWartoscParametru);

                if (!IsChild)
                {
                    result = base.Save();
                }
                else
                {
                    result = DataPortal.Update(this);
                }

                return result;
            }
        }

        /// <summary>
        /// Deletes right away instead of only marking the object deleted, as the base Delete would,
        /// by sending the call to Delete_Generated.
        /// </summary>
        public override void Delete()
        {
            Delete_Generated();
        }
        
        /// <summary>
        /// On the server, DataPortal_DeleteSelf runs in this process. On a client, the object is
        /// sent through DataPortal.Delete.
        /// </summary>
        public void Delete_Generated()
        {
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                DataPortal_DeleteSelf();
            }
            else
                DataPortal.Delete<konfWartoscParametru>(this);
        }



        /// <summary>
        /// On the server, the private key fetch is called directly, so it runs with whatever _Ctx
        /// the new object has, which is none here.
        /// </summary>
        public static konfWartoscParametru Get(int id)
        {
            konfWartoscParametru obj = default(konfWartoscParametru);

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new konfWartoscParametru();

                obj.DataPortal_Fetch(new SingleCriteria<konfWartoscParametru, int>(id));
            }
            else
                obj = DataPortal.Fetch<konfWartoscParametru>(new SingleCriteria<konfWartoscParametru, int>(id));

            obj.MarkOld();
            return obj;
        }

        /// <summary>
        /// The context is assigned before MethodCaller invokes the key fetch, so on the server the
        /// read runs on the caller's context. The client branch ignores the context.
        /// </summary>
        public static konfWartoscParametru Get(int id, DaLinqDataContext ctx)
        {
            konfWartoscParametru obj = default(konfWartoscParametru);

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new konfWartoscParametru();

                obj.Ctx = ctx;
				var myCriteria = new SingleCriteria<konfWartoscParametru, int>(id);
				MethodCaller.CallMethod(obj, "DataPortal_Fetch", myCriteria);
            }
            else
                obj = DataPortal.Fetch<konfWartoscParametru>(new SingleCriteria<konfWartoscParametru, int>(id));

            obj.MarkOld();
            return obj;
        }



        /// <summary>
        /// Same as Get(int), but the fetched object is marked as a child before being marked old.
        /// </summary>
        public static konfWartoscParametru GetChild(int id)
        {
            konfWartoscParametru obj = default(konfWartoscParametru);

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new konfWartoscParametru();

				var myCriteria = new SingleCriteria<konfWartoscParametru, int>(id);
				MethodCaller.CallMethod(obj, "DataPortal_Fetch", myCriteria);
            }
            else
                obj = DataPortal.Fetch<konfWartoscParametru>(new SingleCriteria<konfWartoscParametru, int>(id));

            obj.MarkAsChild();
            obj.MarkOld();
            return obj;
        }

        internal static konfWartoscParametru GetChild(int id, DaLinqDataContext ctx)
        {
            konfWartoscParametru obj = default(konfWartoscParametru);

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                obj = new konfWartoscParametru();

                obj.Ctx = ctx;
				var myCriteria = new SingleCriteria<konfWartoscParametru, int>(id);
				MethodCaller.CallMethod(obj, "DataPortal_Fetch", myCriteria);
            }
            else
                obj = DataPortal.Fetch<konfWartoscParametru>(new SingleCriteria<konfWartoscParametru, int>(id));

            obj.MarkAsChild();
            obj.MarkOld();
            return obj;
        }
        
        /// <summary>
        /// Reloads this row from the database by its current key and copies the fresh values over
        /// this instance. It throws not-found if the row was deleted in the meantime.
        /// </summary>
        public void Fetch()
        {
            konfWartoscParametru result = Get((CriteriaBase)new SingleCriteria<konfWartoscParametru, int>(this.IdWartosciParametru));
            Fetch(result);
        }

        /// <summary>
        /// The argument must implement IkonfWartoscParametruDal, otherwise the cast throws
        /// InvalidCastException. The key is copied as well, and the result is marked old.
        /// </summary>
        public static konfWartoscParametru Get(object dataObject)
        {
            IkonfWartoscParametruDal data = (IkonfWartoscParametruDal)dataObject;
            konfWartoscParametru obj = new konfWartoscParametru();

            obj.DataPortal_Fetch(data);
            obj.MarkOld();
            return obj;
        }

        internal static konfWartoscParametru Get(IkonfWartoscParametruDal data)
        {
            konfWartoscParametru obj = new konfWartoscParametru();

            obj.DataPortal_Fetch(data);
            obj.MarkOld();
            return obj;
        }

        /// <summary>
        /// Also attaches the caller's context, so later saves of the returned object join that
        /// context.
        /// </summary>
        internal static konfWartoscParametru Get(IkonfWartoscParametruDal data, DaLinqDataContext ctx)
        {
            konfWartoscParametru obj = new konfWartoscParametru();

            obj.Ctx = ctx;

            obj.DataPortal_Fetch(data);

            obj.MarkOld();
            
            return obj;
        }
        /// <summary>
        /// Builds a child object from any DAL row, copying the key as well, and marks it old.
        /// </summary>
        internal static konfWartoscParametru GetChild(IkonfWartoscParametruDal data)
        {
            konfWartoscParametru obj = new konfWartoscParametru();

            obj.DataPortal_Fetch(data);
            obj.MarkAsChild();
            obj.MarkOld();
            return obj;
        }

        internal static konfWartoscParametru GetChild(IkonfWartoscParametruDal data, DaLinqDataContext ctx)
        {
            konfWartoscParametru obj = new konfWartoscParametru();

            obj.Ctx = ctx;

            obj.DataPortal_Fetch(data);
            obj.MarkAsChild();
            obj.MarkOld();
            return obj;
        }

        /// <summary>
        /// The private constructor forces creation through the factory methods. The data portal and
        /// MethodCaller create instances by reflection.
        /// </summary>
        private konfWartoscParametru()
        {
        
        }
    
        /// <summary>
        /// A clean object is not sent anywhere, and the handler receives this object at once.
        /// </summary>
        public void BeginSave(EventHandler<DataPortalResult<konfWartoscParametru>> handlercompleted)
        {
            if (!this.IsDirty)
            {
                handlercompleted(this, new DataPortalResult<konfWartoscParametru>(this, null, null));
            }
            else
            {
                // When Validate returns false, this method returns without starting the portal
                // update.
                if (!Validate(handlercompleted))
                    return;

                // The first subscriber copies the saved result into this object before the
                // caller's handler runs, because handlers run in subscription order. When the
                // result object is null, as after an error, nothing is copied, but the caller's
                // handler still runs.
                var dp = new DataPortal<konfWartoscParametru>();
                dp.UpdateCompleted +=
                    (object sender, DataPortalResult<konfWartoscParametru> result) =>
                    {
                        if (result.Object == null)
                            return;

                        Fetch(result.Object);
                    };
                dp.UpdateCompleted += handlercompleted;
                dp.BeginUpdate(this);
            }
        }
    
        /// <summary>
        /// The completion handler marks the fetched object old before passing it on, so a later
        /// save updates it rather than inserting it.
        /// </summary>
        public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<konfWartoscParametru>> handlercompleted)
        {
            var dp = new DataPortal<konfWartoscParametru>();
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

        public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<konfWartoscParametru>> handlercompleted)
        {
            var dp = new DataPortal<konfWartoscParametru>();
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
        /// Passes the instance and handler straight to DataPortal, and the delete runs on the
        /// server through DataPortal_Delete(konfWartoscParametru).
        /// </summary>
        public static void BeginDelete(konfWartoscParametru item, EventHandler<DataPortalResult<konfWartoscParametru>> handlercompleted)
        {
            DataPortal.BeginDelete<konfWartoscParametru>(item, handlercompleted);
        }

        /// <summary>
        /// Deletes by key through DataPortal_Delete(SingleCriteria), which loads the row first, so
        /// the deleted row must still exist.
        /// </summary>
        public static void BeginDelete(int id, EventHandler<DataPortalResult<konfWartoscParametru>> handlercompleted)
        {
            var dp = new DataPortal<konfWartoscParametru>();
            dp.DeleteCompleted += handlercompleted;
            dp.BeginDelete(new SingleCriteria<konfWartoscParametru, int>(id));
        }
    
        /// <summary>
        /// The completion handler marks the result both as a child and old before the caller's
        /// handler runs.
        /// </summary>
        public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<konfWartoscParametru>> handlercompleted)
        {
            var dp = new DataPortal<konfWartoscParametru>();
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

        public static void BeginGet(int id, EventHandler<DataPortalResult<konfWartoscParametru>> handlercompleted)
        {
            var dp = new DataPortal<konfWartoscParametru>();
            dp.FetchCompleted += (sender, result) =>
            {
                if (result.Object != null)
                {
                    result.Object.MarkOld();
                }
                handlercompleted(sender, result);
            };
            dp.BeginFetch(new SingleCriteria<konfWartoscParametru, int>(id));
        }

        public static void BeginGetChild(int id, EventHandler<DataPortalResult<konfWartoscParametru>> handlercompleted)
        {
            var dp = new DataPortal<konfWartoscParametru>();
            dp.FetchCompleted += (sender, result) =>
            {
                if (result.Object != null)
                {
					result.Object.MarkAsChild();
                    result.Object.MarkOld();
                }
                handlercompleted(sender, result);
            };
            dp.BeginFetch(new SingleCriteria<konfWartoscParametru, int>(id));
        }

        /// <summary>
        /// BeginFetch metoda pozwala odświeżyć aktualny obiekt
        /// </summary>
        public void BeginFetch(EventHandler<DataPortalResult<konfWartoscParametru>> handlercompleted)
        {
            var dp = new DataPortal<konfWartoscParametru>();
            dp.FetchCompleted += (sender, result) =>
            {
                if (result.Object != null)
                {
                    // Values are copied into this instance only when the fetch returned an object.
                    // The caller's handler is called in every case and receives the fetched copy,
                    // not this instance.
                    this.Fetch(result.Object);
                }
                handlercompleted(sender, result);
            };
            dp.BeginFetch(new SingleCriteria<konfWartoscParametru, int>(this.IdWartosciParametru));
        }
    
    

	
	
		/// <summary>
		/// Read-only from outside. It is set only by the fetch paths, by reading back after an
		/// insert, and by the Fetch copies.
		/// </summary>
		public int IdWartosciParametru 
		{
			get 
			{
				return GetProperty<int>(IdWartosciParametruProperty);
			}

			
		}
		
      
		/// <summary>
		/// Limited to 50 characters by the rule added in AddBusinessRules. Used as the lookup text
		/// and as Name.
		/// </summary>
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
		
       

		/// <summary>
		/// No length rule is registered for Wartosc.
		/// </summary>
		public string Wartosc 
		{
			get 
			{
				return GetProperty<string>(WartoscProperty);
			}

			set
			{
				SetProperty<string>(WartoscProperty, value);
			}
		}
		
       

		/// <summary>
		/// Limited to 200 characters by the rule added in AddBusinessRules.
		/// </summary>
		public string MiejsceWSystemie 
		{
			get 
			{
				return GetProperty<string>(MiejsceWSystemieProperty);
			}

			set
			{
				SetProperty<string>(MiejsceWSystemieProperty, value);
			}
		}
		
       

		/// <summary>
		/// Key of the linked list of values. The lookup property konfListaWartosciParametrow is
		/// registered against it, and list criteria can overwrite it when the object is saved.
		/// </summary>
		public int? IdListyWartosci 
		{
			get 
			{
				return GetProperty<int? >(IdListyWartosciProperty);
			}

			set
			{
				SetProperty<int? >(IdListyWartosciProperty, value);
			}
		}
		
       

		/// <summary>
		/// Backing value for UserId, which converts it to and from text.
		/// </summary>
		public int? IdUzytkownika 
		{
			get 
			{
				return GetProperty<int? >(IdUzytkownikaProperty);
			}

			set
			{
				SetProperty<int? >(IdUzytkownikaProperty, value);
			}
		}
		
       

		public bool UseValue 
		{
			get 
			{
				return GetProperty<bool>(UseValueProperty);
			}

			set
			{
				SetProperty<bool>(UseValueProperty, value);
			}
		}
		
       
	
		
		#region child_definitions
		
		/// <summary>
		/// Lookup to the linked list. Fetch_Generated_DataPortal loads it only when its field
		/// already exists, and Fetch_Generated copies it only on the client.
		/// </summary>
		public konfListaWartosciParametrow konfListaWartosciParametrow
		{
			get 
			{
				return GetProperty<konfListaWartosciParametrow>(konfListaWartosciParametrowProperty);
			}
			set
			{
				SetProperty<konfListaWartosciParametrow>(konfListaWartosciParametrowProperty, value);
			}
		}
		IkonfListaWartosciParametrow SELTENIX.ERP.Konfiguracje.Interfaces.IkonfWartoscParametru.konfListaWartosciParametrow 
		{
			get
			{
				return this.konfListaWartosciParametrow;
			}
			set
			{
				// The explicit interface setter casts to the concrete class, so assigning any
				// other IkonfListaWartosciParametrow throws InvalidCastException.
				this.konfListaWartosciParametrow = (konfListaWartosciParametrow)value;
			}
		}
		
		#endregion
    	
        /// <summary>
        /// Registers a property with CSLA and returns it as BusinessPropertyInfo, so the static
        /// property fields below keep their specific type.
        /// </summary>
        protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
        {
            return (BusinessPropertyInfo<P>)RegisterProperty<P>(objectType, info);

        }
        
        /// <summary>
        /// The key alone, so a new object whose key is still the default shows "0".
        /// </summary>
        public override string ToString()
        {
            return IdWartosciParametru.ToString();
        }
        
        protected override object GetIdValue()
        {
            return IdWartosciParametru;
        }

        public object GetId()
        {
            return GetIdValue();
        }

        /// <summary>
        /// A CSLA command object that runs on the data portal's server side and carries the key in
        /// and the answer back.
        /// </summary>
        [Serializable()]
        public class ExistsCommand : CommandBase
        {
            public int IdWartosciParametru;
            public bool Exists;

            public ExistsCommand(int IdWartosciParametru)
            {
                this.IdWartosciParametru = IdWartosciParametru;
            }

            protected override void DataPortal_Execute()
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    var q = ctx.konfWartoscParametrus.Where(c => c.IdWartosciParametru == this.IdWartosciParametru);
                    // True when at least one row has the key. A private context is opened and
                    // disposed for each check.
                    Exists = q.Count() > 0;
                }
            }
        }
        	
		/// <summary>
		/// Reads the answer from the instance Execute returns, because a remote portal sends back a
		/// separate copy of the command.
		/// </summary>
		public static bool Exists(int IdWartosciParametru)
        {
            ExistsCommand cmd= new ExistsCommand(IdWartosciParametru);

            cmd = Csla.DataPortal.Execute(cmd);
            return cmd.Exists;
        }
        
        /// <summary>
        /// Two maximum-length rules: 50 for Nazwa and 200 for MiejsceWSystemie, each with its
        /// localized message key. The other columns have no rules here.
        /// </summary>
        protected override void AddBusinessRules()
        {

            ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(NazwaProperty, 50, lkNazwaStringMaxLengthRuleKey.Localize()));
            ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(MiejsceWSystemieProperty, 200, lkMiejsceWSystemieStringMaxLengthRuleKey.Localize()));
        }
    	
        /// <summary>
        /// SetProperty runs rules and change notification for each column. The lookup is loaded
        /// only when its field already exists and IdListyWartosci has a value. MarkOld at the end
        /// clears the dirty state those assignments caused.
        /// </summary>
        public void Fetch_Generated_DataPortal(konfWartoscParametru data)
        {
        
            SetProperty<int>(IdWartosciParametruProperty, data.IdWartosciParametru);
            SetProperty<string>(NazwaProperty, data.Nazwa);
            SetProperty<string>(WartoscProperty, data.Wartosc);
            SetProperty<string>(MiejsceWSystemieProperty, data.MiejsceWSystemie);
            SetProperty<int? >(IdListyWartosciProperty, data.IdListyWartosci);
            SetProperty<int? >(IdUzytkownikaProperty, data.IdUzytkownika);
            SetProperty<bool>(UseValueProperty, data.UseValue);

			if (FieldManager.FieldExists(konfListaWartosciParametrowProperty))
			{
				if (IdListyWartosci != null)
				{
					var myid = IdListyWartosci.Value;
					SetProperty<konfListaWartosciParametrow>(konfListaWartosciParametrowProperty, konfListaWartosciParametrow.GetChild(myid));
				}
			}
			MarkOld();
        }
    
        /// <summary>
        /// Uses LoadProperty instead of SetProperty, so no rules, change events or dirty marking
        /// happen during the copy before MarkOld.
        /// </summary>
        public void FetchThreadSafe_Generated(konfWartoscParametru data)
        {

            LoadProperty<int>(IdWartosciParametruProperty, data.IdWartosciParametru);
            LoadProperty<string>(NazwaProperty, data.Nazwa);
            LoadProperty<string>(WartoscProperty, data.Wartosc);
            LoadProperty<string>(MiejsceWSystemieProperty, data.MiejsceWSystemie);
            LoadProperty<int? >(IdListyWartosciProperty, data.IdListyWartosci);
            LoadProperty<int? >(IdUzytkownikaProperty, data.IdUzytkownika);
            LoadProperty<bool>(UseValueProperty, data.UseValue);
	        MarkOld();
        }

        /// <summary>
        /// Copies data onto this object without touching its key or its new or old state. A null
        /// array copies every column, and otherwise only the named columns are copied.
        /// </summary>
        public void FetchAsNew(konfWartoscParametru data, string[] properties)
        {
            FetchAsNew_Generated(data, properties);
        }

        public void FetchAsNew_Generated(konfWartoscParametru data, string[] properties)
        {
            // Contains compares whole names with case, so ["Nazwa", "UseValue"] copies exactly
            // those two columns and "nazwa" copies nothing. The key is never copied on this path.
            if (properties == null || properties.Contains("Nazwa"))
                SetProperty<string>(NazwaProperty, data.Nazwa);
            if (properties == null || properties.Contains("Wartosc"))
                SetProperty<string>(WartoscProperty, data.Wartosc);
            if (properties == null || properties.Contains("MiejsceWSystemie"))
                SetProperty<string>(MiejsceWSystemieProperty, data.MiejsceWSystemie);
            if (properties == null || properties.Contains("IdListyWartosci"))
                SetProperty<int? >(IdListyWartosciProperty, data.IdListyWartosci);
            if (properties == null || properties.Contains("IdUzytkownika"))
                SetProperty<int? >(IdUzytkownikaProperty, data.IdUzytkownika);
            if (properties == null || properties.Contains("UseValue"))
                SetProperty<bool>(UseValueProperty, data.UseValue);
        }

        /// <summary>
        /// After the copy, the object is marked old and WasNew is taken from the source, so
        /// permission checks on later saves match what happened to the saved copy.
        /// </summary>
        public override void Fetch(konfWartoscParametru data)
        {
            Fetch_Generated(data);
			MarkOld();
            WasNew = data.WasNew;
        }
    
        public void Fetch_Generated(konfWartoscParametru data)
        {

            // Each column is compared before it is set, so unchanged values raise no change
            // notification or rule checks.
            if(IdWartosciParametru != data.IdWartosciParametru)
                SetProperty<int>(IdWartosciParametruProperty, data.IdWartosciParametru);
            if(Nazwa != data.Nazwa)
                SetProperty<string>(NazwaProperty, data.Nazwa);
            if(Wartosc != data.Wartosc)
                SetProperty<string>(WartoscProperty, data.Wartosc);
            if(MiejsceWSystemie != data.MiejsceWSystemie)
                SetProperty<string>(MiejsceWSystemieProperty, data.MiejsceWSystemie);
            if(IdListyWartosci != data.IdListyWartosci)
                SetProperty<int? >(IdListyWartosciProperty, data.IdListyWartosci);
            if(IdUzytkownika != data.IdUzytkownika)
                SetProperty<int? >(IdUzytkownikaProperty, data.IdUzytkownika);
            if(UseValue != data.UseValue)
                SetProperty<bool>(UseValueProperty, data.UseValue);
            // On the server the method returns here, so the lookup object is copied only on the
            // client.
            if(ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                return;

			// A null lookup in the source leaves this object's lookup as it was instead of
			// clearing it.
			if (data.konfListaWartosciParametrow != null)
			{
				konfListaWartosciParametrow = data.konfListaWartosciParametrow;
			}

        }

        /// <summary>
        /// Gets this type's table definition from the schema's Types map, keyed by the runtime
        /// type.
        /// </summary>
        public static ITable SchemaTableDefinition()
        {
            return SELTENIX.ERP.Konfiguracje.BO.Schemas.Schema.Types[typeof(konfWartoscParametru)];
        }

    
		/// <summary>
		/// Returns null unless the object sits in a konfWartoscParametrus collection. Otherwise the
		/// collection answers.
		/// </summary>
		public konfListaWartosciParametrow GetParentkonfListaWartosciParametrow()
        {
            if (Parent == null || !(Parent is konfWartoscParametrus))
                return null;
            else
                return ((konfWartoscParametrus)Parent).GetParentkonfListaWartosciParametrow();
        }
        
        /// <summary>
        /// Runs all rules at creation, so a new object with a Nazwa over 50 characters, for
        /// example, is already invalid before its first save.
        /// </summary>
        protected override void DataPortal_Create()
        {
            ValidationRules.CheckRules();
        }

        /// <summary>
        /// Copies the six data columns but not the key, and marks the object clean without running
        /// rules. The result stays new, so saving it inserts a new row.
        /// </summary>
        public static konfWartoscParametru New(IkonfWartoscParametruDal data)
        {
            konfWartoscParametru result = new konfWartoscParametru();
            result.LoadProperties(data);
            result.MarkClean();
            return result;
        }
        /// <summary>
        /// The key is never loaded here, so the object keeps its own key.
        /// </summary>
        public void LoadProperties(IkonfWartoscParametruDal data)
        {

            NazwaProperty.Load(this, data.Nazwa);
            WartoscProperty.Load(this, data.Wartosc);
            MiejsceWSystemieProperty.Load(this, data.MiejsceWSystemie);
            IdListyWartosciProperty.Load(this, data.IdListyWartosci);
            IdUzytkownikaProperty.Load(this, data.IdUzytkownika);
            UseValueProperty.Load(this, data.UseValue);

        }

        /// <summary>
        /// Rules are run only when asked, after all six columns have been loaded.
        /// </summary>
        public void LoadProperties(IkonfWartoscParametruDal data, bool checkRules)
        {
            LoadProperties(data);

            if (checkRules)
                ValidationRules.CheckRules();
        }
        
        /// <summary>
        /// These names are the strings FetchAsNew_Generated compares against, so a renamed property
        /// has to change in both places.
        /// </summary>
        public static class PropertyNames
        {
            public const string IdWartosciParametru = @"IdWartosciParametru";
            public const string Nazwa = @"Nazwa";
            public const string Wartosc = @"Wartosc";
            public const string MiejsceWSystemie = @"MiejsceWSystemie";
            public const string IdListyWartosci = @"IdListyWartosci";
            public const string IdUzytkownika = @"IdUzytkownika";
            public const string UseValue = @"UseValue";
            public const string konfListaWartosciParametrow = @"konfListaWartosciParametrow";

        }
        
        public static BusinessPropertyInfo<int> IdWartosciParametruProperty = RegisterBusinessProperty<int>(typeof(konfWartoscParametru), new BusinessPropertyInfo<int>("IdWartosciParametru")
        );
        
        public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(konfWartoscParametru), new BusinessPropertyInfo<string>("Nazwa")
        );
        /// <summary>
        /// The message key read by the Nazwa length rule through Localize(), with a default Polish
        /// text.
        /// </summary>
        public static LocalizationKey lkNazwaStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Konfiguracje") { PurposeEnum = LocalizationPurposeEnum.ValidationRuleMessage, Key = @"konfWartoscParametru.Nazwa.NieMozePrzekraczac50Znakow", PL = @"Długość pola Nazwa nie może przekraczać 50 znaków"};
        
        public static BusinessPropertyInfo<string> WartoscProperty = RegisterBusinessProperty<string>(typeof(konfWartoscParametru), new BusinessPropertyInfo<string>("Wartosc")
        );
        
        public static BusinessPropertyInfo<string> MiejsceWSystemieProperty = RegisterBusinessProperty<string>(typeof(konfWartoscParametru), new BusinessPropertyInfo<string>("MiejsceWSystemie")
        );
        /// <summary>
        /// The message key for the 200-character MiejsceWSystemie rule, read through Localize() in
        /// AddBusinessRules.
        /// </summary>
        public static LocalizationKey lkMiejsceWSystemieStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Konfiguracje") { PurposeEnum = LocalizationPurposeEnum.ValidationRuleMessage, Key = @"konfWartoscParametru.MiejsceWSystemie.NieMozePrzekraczac200Znakow", PL = @"Długość pola MiejsceWSystemie nie może przekraczać 200 znaków"};
        
        public static BusinessPropertyInfo<int? > IdListyWartosciProperty = RegisterBusinessProperty<int? >(typeof(konfWartoscParametru), new BusinessPropertyInfo<int? >("IdListyWartosci")
        );
        
        public static BusinessPropertyInfo<int? > IdUzytkownikaProperty = RegisterBusinessProperty<int? >(typeof(konfWartoscParametru), new BusinessPropertyInfo<int? >("IdUzytkownika")
        );

        
        public static BusinessPropertyInfo<bool> UseValueProperty = RegisterBusinessProperty<bool>(typeof(konfWartoscParametru), new BusinessPropertyInfo<bool>("UseValue")
        );

        
        /// <summary>
        /// Registered as a lookup property, with LookupPropertyName tying the list object to the
        /// IdListyWartosci key column.
        /// </summary>
        public static BusinessPropertyInfo<konfListaWartosciParametrow> konfListaWartosciParametrowProperty = RegisterBusinessProperty<konfListaWartosciParametrow>(typeof(konfWartoscParametru), new LookupBusinessPropertyInfo<konfListaWartosciParametrow>("konfListaWartosciParametrow"){ LookupPropertyName = "IdListyWartosci" }
        );
    }
}
#pragma warning restore 1591
