/*
 * Maps one configuration-value row (user id, value, machine name, key, modification date, numeric
 * id and Guids) between the database and a CSLA editable business object. Factory methods run the
 * data-portal methods in-process when the logical execution location is Server, and otherwise
 * route them through DataPortal. The Begin variants always go through DataPortal. Insert, update
 * and delete either open their own LINQ to SQL context inside a transaction scope or reuse a
 * context already held in _Ctx, and they use stored procedures or entity tracking depending on
 * ConstantsBusinessEntities.CRUDbyProcedures. After a save or refetch, the returned copy is merged
 * back into the calling instance through Fetch, so references to the original object see the
 * stored state.
 */
using Csla;
using System;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using SELTENIX.ERP.Konfiguracje.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Konfiguracje.BO.DAL;
using SELTENIX.ERP.CslaExtensions.Validation;
using System.ComponentModel;
using SELTENIX.Core.Interfaces.Schema;
using Csla.Validation;
namespace SELTENIX.ERP.Konfiguracje.BO
{
    
    /// <summary>
    /// Implements IkonfWartoscKonfiguracjiDal as well as IkonfWartoscKonfiguracji. An instance can
    /// therefore be passed to the Get and GetChild overloads that take that interface, which copy
    /// its fields into a fresh object.
    /// </summary>
    [Serializable]
    public class konfWartoscKonfiguracji : BOBase<konfWartoscKonfiguracji>, IBusinessElement, IUid, IFieldsProvider, IkonfWartoscKonfiguracji, IkonfWartoscKonfiguracjiDal
    {
        /// <summary>
        /// Number of columns one row occupies in a reader. DataPortal_Fetch(SqlDataReader, int)
        /// reads offsets startindex through startindex+6, so a caller reading several entities from
        /// one joined row advances its start position by this amount.
        /// </summary>
        public const int FieldCount = 7;
        /// <summary>
        /// Column list for building joined queries, where {0} is replaced by a table alias. With
        /// alias w, the first entry becomes w.IdUzytkownika w_IdUzytkownika. The seven columns
        /// appear in the same order as the reader offsets in DataPortal_Fetch(SqlDataReader, int),
        /// so a reader over this list can be handed to Get or GetChild with the list's start
        /// column.
        /// </summary>
        public const string FieldListSqlFormated = "\r\n{0}.IdUzytkownika {0}_IdUzytkownika\r\n,{0}.Wartosc {0}_Wartosc\r\n,{0}.NazwaMaszyny {0}_NazwaMaszyny\r\n,{0}.Klucz {0}_Klucz\r\n,{0}.DataModyfikacji {0}_DataModyfikacji\r\n,{0}.IdWartosciKonfiguracji {0}_IdWartosciKonfiguracji\r\n,{0}.Guids {0}_Guids";

                #region Nested type: ExistsCommand
        /// <summary>
        /// Sprawdzenie, czy konfWartoscKonfiguracji o podanym Id istnieje.
        /// </summary>
        [Serializable()]
        public class ExistsCommand : Csla.CommandBase
        {   
            /// <summary>
            /// Sprawdzenie, czy konfWartoscKonfiguracji o podanym Id istnieje.
            /// </summary>
            public bool Exists;
            /// <summary>
            /// Identyfikator
            /// </summary>
            public long IdWartosciKonfiguracji;
            
            /// <summary>
            /// Only stores the id. Exists stays false until the command is executed through the
            /// data portal.
            /// </summary>
            public ExistsCommand(long IdWartosciKonfiguracji)
            {
                this.IdWartosciKonfiguracji = IdWartosciKonfiguracji;
            }
            
            [SmartAssembly.Attributes.DoNotObfuscate]
            protected override void DataPortal_Execute()
            {
                // Runs wherever the data portal executes the command and always opens its own
                // context, which the using block disposes.
                using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                   var query = ctx.konfWartoscKonfiguracjis.Where(c => c.IdWartosciKonfiguracji == IdWartosciKonfiguracji);
                   // One or more rows with this id give true. Zero rows leave Exists false.
                   Exists = query.Count() > 0;
                   
                }
            }
        }
        #endregion
                #region Factory Methods

        #region DataPortal_Fetch

        /// <summary>
        /// Called by the data portal for single-id criteria, and directly by Get(long) on the
        /// server.
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Fetch(Csla.SingleCriteria<konfWartoscKonfiguracji, System.Int64> criteria)
        {
            DataPortal_Fetch_Generated(criteria);
        }
        
        internal void DataPortal_Fetch_Generated(Csla.SingleCriteria<konfWartoscKonfiguracji, System.Int64> criteria)
        {
            // Without a shared context, the fetch opens its own context with no transaction scope
            // because it only reads. The finally block closes the connection even when the inner
            // call throws the not-found exception.
            if (_Ctx == null)
            { 
            using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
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
                // A caller's context is used as-is. Its connection is neither closed nor disposed
                // here, because its owner manages it.
                DataPortal_Fetch_Generated(criteria, _Ctx);
            }
        }

        private void DataPortal_Fetch_Generated(Csla.SingleCriteria<konfWartoscKonfiguracji, System.Int64> criteria, DaLinqDataContext ctx)
        {
            
            
            // FirstOrDefault returns null when no row has the id. That case becomes a localized
            // not-found exception instead of an object left with default values.
            var p = ctx.konfWartoscKonfiguracjis.Where(o => o.IdWartosciKonfiguracji == criteria.Value).FirstOrDefault();
            if (p == null)
                throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
                
            // LoadProperty stores values without marking the object dirty or running validation
            // rules, so a fetched object starts clean.
            LoadProperty(IdUzytkownikaProperty, p.IdUzytkownika);
            LoadProperty(WartoscProperty, p.Wartosc);
            LoadProperty(NazwaMaszynyProperty, p.NazwaMaszyny);
            LoadProperty(KluczProperty, p.Klucz);
            LoadProperty(DataModyfikacjiProperty, p.DataModyfikacji);
            LoadProperty(IdWartosciKonfiguracjiProperty, p.IdWartosciKonfiguracji);
            LoadProperty(GuidsProperty, p.Guids);
            
            
        }

        #endregion

        #region DataPortal_Insert
        
        
        /// <summary>
        /// Entry point the data portal and Save_Generated call for an object whose IsNew is true.
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
        protected override void DataPortal_Insert()
		{
			DataPortal_Insert_Generated();
		}

        protected void DataPortal_Insert_Generated()
		{
            // With no shared context, the insert gets its own transaction scope and context. With
            // one, it joins the caller's context and leaves transaction handling to the caller.
            if (_Ctx == null)
            { 
			using (System.Transactions.TransactionScope tr = TransactionScopeNew(BoOperationEnum.Insert))
			{
            using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                // Publishing the context in _Ctx while the insert runs lets code reached from it
                // reuse the same connection. The finally block clears _Ctx so later operations on
                // this instance do not pick up a disposed context.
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
    						// tr.Complete(). If CheckOne throws, the scope is disposed without
    						// completing, so the insert is rolled back.
    						BoServerPermissions.CheckOne(this, "Create");
					tr.Complete();
				}
        }
            else
            {
                // With a caller's context there is no local scope to complete. The permission
                // check still runs after the write, and undoing the write on failure depends on
                // whatever transaction the caller holds.
                DataPortal_Insert_Generated(_Ctx);
                BoServerPermissions.CheckOne(this, "Create");
            }
                // Records that this instance was inserted. DataPortal_Update checks Create instead
                // of Update while this is true, and Fetch copies the flag onto the instance that
                // receives a save result.
                WasNew = true;
        }

        internal void DataPortal_Insert_Generated(DaLinqDataContext ctx)
		{
            // The same switch selects procedures or entity tracking for both insert and update.
            if (ConstantsBusinessEntities.CRUDbyProcedures)
                DataPortal_Insert_Procedure_Generated(ctx);
            else
                DataPortal_Insert_Entity_Generated(ctx);
		}
        
        internal void DataPortal_Insert_Procedure_Generated(DaLinqDataContext ctx)
        {
            // The timestamp is stamped before any property is read, so the procedure receives the
            // new modification date.
            OnDataPortalInsertBefore(ctx);
            
            // Output parameter, passed by ref, through which the procedure returns the new row's
            // id.
            System.Int64? IdWartosciKonfiguracji = null;

            
            // The current session user id is parsed as int. A non-numeric id makes int.Parse throw
            // FormatException before the procedure runs.
            ctx.addkonfWartoscKonfiguracji(ReadProperty(IdUzytkownikaProperty), ReadProperty(WartoscProperty), ReadProperty(NazwaMaszynyProperty), ReadProperty(KluczProperty), ReadProperty(DataModyfikacjiProperty), ref IdWartosciKonfiguracji, ReadProperty(GuidsProperty), int.Parse(SELTENIX.Core.Interfaces.Ops.CurrentSession.User.UserId));
            
            // .Value throws InvalidOperationException if the procedure left the output null.
            // Otherwise the new id is loaded without marking the object dirty.
            LoadProperty(IdWartosciKonfiguracjiProperty, IdWartosciKonfiguracji.Value);
            
        }

        internal void DataPortal_Insert_Entity_Generated(DaLinqDataContext ctx)
        {
            OnDataPortalInsertBefore(ctx);
            
            // LINQ to SQL rejects InsertOnSubmit and SubmitChanges on a context with object
            // tracking off, so tracking is switched on first.
            ctx.ObjectTrackingEnabled = true;
            
                // All seven fields are copied, including the current id, which is the default 0
                // for an object created by New.
                var tmpp1 = new SELTENIX.ERP.Konfiguracje.BO.DAL.konfWartoscKonfiguracji();
                
                tmpp1.IdUzytkownika = ReadProperty(IdUzytkownikaProperty);
                tmpp1.Wartosc = ReadProperty(WartoscProperty);
                tmpp1.NazwaMaszyny = ReadProperty(NazwaMaszynyProperty);
                tmpp1.Klucz = ReadProperty(KluczProperty);
                tmpp1.DataModyfikacji = ReadProperty(DataModyfikacjiProperty);
                tmpp1.IdWartosciKonfiguracji = ReadProperty(IdWartosciKonfiguracjiProperty);
                tmpp1.Guids = ReadProperty(GuidsProperty);
				
                ctx.konfWartoscKonfiguracjis.InsertOnSubmit(tmpp1);
                ctx.SubmitChanges();

                // Reads the id back after SubmitChanges, so any value the database assigned during
                // the submit reaches the business object.
                LoadProperty(IdWartosciKonfiguracjiProperty, tmpp1.IdWartosciKonfiguracji);
				
        }
        
    


        #endregion

        #region DataPortal_Update
        
        /// <summary>
        /// Entry point for saving an object that is not new. It is also reached through
        /// Child_Update.
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
        protected override void DataPortal_Update()
		{
			DataPortal_Update_Generated();
		}

        protected void DataPortal_Update_Generated()
		{
            // Same structure as the insert. It uses its own scope and context when _Ctx is empty;
            // otherwise it runs on the caller's context with no scope of its own.
            if (_Ctx == null)
            {
			using (System.Transactions.TransactionScope tr = TransactionScopeNew(BoOperationEnum.Update))
			{
            using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                // The context is exposed through _Ctx only for the length of the update. The
                // finally block resets it to null.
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
        
            // The permission is checked after the write and before tr.Complete(). An instance with
            // WasNew set (inserted earlier through this object) is checked for Create, otherwise
            // for Update. A failed check leaves the scope uncompleted, so the update rolls back.
            if (WasNew)
                BoServerPermissions.CheckOne(this, "Create");
                
                else BoServerPermissions.CheckOne(this, "Update");
						tr.Complete();
				}
        }
            else
            {
                DataPortal_Update_Generated(_Ctx);
                // The same Create-or-Update choice applies when running on a caller's context.
                if (WasNew)
                    BoServerPermissions.CheckOne(this, "Create");
                
                else BoServerPermissions.CheckOne(this, "Update");
            }
        }

        /// <summary>
        /// Chooses the procedure or entity path from the same global flag the insert uses.
        /// </summary>
        internal void DataPortal_Update_Generated(DaLinqDataContext ctx)
		{
            if (ConstantsBusinessEntities.CRUDbyProcedures)
                DataPortal_Update_Procedure_Generated(ctx);
            else
                DataPortal_Update_Entity_Generated(ctx);
		}

        internal void DataPortal_Update_Procedure_Generated(DaLinqDataContext ctx)
        {
            // DataModyfikacji is stamped before the dirty check below, so the written row always
            // carries the time of this save.
            OnDataPortalUpdateBefore(ctx);
                        
            // Only a self-dirty object is written. When the check is false, the procedure is not
            // called and the row is left as it was.
            if (IsSelfDirty)
            {
                // Parameters mirror the insert procedure, except that the id goes in as a plain
                // input identifying the row. The user id is again parsed from the session and
                // throws on a non-numeric value.
                ctx.updatekonfWartoscKonfiguracji(ReadProperty(IdUzytkownikaProperty), ReadProperty(WartoscProperty), ReadProperty(NazwaMaszynyProperty), ReadProperty(KluczProperty), ReadProperty(DataModyfikacjiProperty), ReadProperty(IdWartosciKonfiguracjiProperty), ReadProperty(GuidsProperty), int.Parse(SELTENIX.Core.Interfaces.Ops.CurrentSession.User.UserId));
                
            }
        }

        /// <summary>
        /// Entity variant: loads the tracked row, overwrites every column and submits.
        /// </summary>
        internal void DataPortal_Update_Entity_Generated(DaLinqDataContext ctx)
        {
            OnDataPortalUpdateBefore(ctx);

            if (this.IsSelfDirty)
            {
                
                ctx.ObjectTrackingEnabled = true;
                
                // Single() throws when no row, or more than one row, carries this id, so a row
                // removed meanwhile makes the update fail here.
                var tmpp1 = ctx.konfWartoscKonfiguracjis.Where(o => o.IdWartosciKonfiguracji == IdWartosciKonfiguracji).Single();
            
                    tmpp1.IdUzytkownika = ReadProperty(IdUzytkownikaProperty);
                    tmpp1.Wartosc = ReadProperty(WartoscProperty);
                    tmpp1.NazwaMaszyny = ReadProperty(NazwaMaszynyProperty);
                    tmpp1.Klucz = ReadProperty(KluczProperty);
                    tmpp1.DataModyfikacji = ReadProperty(DataModyfikacjiProperty);
                    tmpp1.IdWartosciKonfiguracji = ReadProperty(IdWartosciKonfiguracjiProperty);
                    tmpp1.Guids = ReadProperty(GuidsProperty);
				
					// SubmitChanges sends only the columns whose values differ from what the
					// tracked row held.
					ctx.SubmitChanges();

                    // Reloads the id from the submitted entity so the business object matches the
                    // row after the submit.
                    LoadProperty(IdWartosciKonfiguracjiProperty, tmpp1.IdWartosciKonfiguracji);
				
            }

        }



        #endregion

        #region DataPortal_DeleteSelf
		/// <summary>
		/// Entry point for deleting an existing instance. It is also reached from Delete_Generated,
		/// DataPortal_Delete and Child_DeleteSelf.
		/// </summary>
		[SmartAssembly.Attributes.DoNotObfuscate]
        protected override void DataPortal_DeleteSelf()
		{	
			DataPortal_DeleteSelf_Generated();
		}
		protected void DataPortal_DeleteSelf_Generated()
		{
            // The Delete permission is checked before any context or transaction is created, so a
            // refused delete touches nothing.
            SELTENIX.Core.Interfaces.BoServerPermissions.CheckOne(this, "Delete");

            if (_Ctx == null)
            {
			// Own transaction and context when none is shared. The same _Ctx publishing and reset
			// as insert and update apply.
			using (System.Transactions.TransactionScope tr = TransactionScopeNew(BoOperationEnum.Delete))
			{
            using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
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
						// Completes only if DataPortal_DeleteSelf_Generated returned without
						// throwing. An exception disposes the scope uncompleted, undoing both the
						// related cleanup and the row delete.
						tr.Complete();
				}
        }
            else
            {
                // On a caller's context, no scope is opened here.
                DataPortal_DeleteSelf_Generated(_Ctx);
            }
        }

        internal void DataPortal_DeleteSelf_Generated(DaLinqDataContext ctx)
		{
            // An object that is not editable is not deleted. Its messages become the exception
            // text, one per line, so two messages appear as two lines.
            if(!IsEditable)
            {
                StringBuilder sb=new StringBuilder();
                foreach (IGinaMessage info in this.__messages)
                {
                    sb.AppendLine(info.Message);
                }
                throw new BussinesException(sb.ToString());
            }

            // DataPortal_SkasujPowiazaneZalaczniki runs first on the same context with this id,
            // then the row is removed. The row delete always uses the delete procedure, whatever
            // CRUDbyProcedures says.
            DataPortal_SkasujPowiazaneZalaczniki(ctx, IdWartosciKonfiguracji);
            ctx.deletekonfWartoscKonfiguracji(ReadProperty(IdWartosciKonfiguracjiProperty));
		}
        #endregion

        #region DataPortal static Delete
		/// <summary>
		/// Delete by id loads the row first, which throws the not-found exception when it is
		/// missing. It then deletes through the loaded instance, so that instance's permission and
		/// editability checks apply. The lookup uses the parameterless Get, which does not pass
		/// this instance's context along.
		/// </summary>
		[SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Delete(Csla.SingleCriteria<konfWartoscKonfiguracji, System.Int64> uniqueIdentifier)
        {
            var tmpp = Get(uniqueIdentifier.Value);

            tmpp.Delete();
				
        }        
        
        
		
        [SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Delete(konfWartoscKonfiguracji item)
        {
            // Delete given an instance: runs that instance's own DataPortal_DeleteSelf, with
            // whatever context it holds.
            item.DataPortal_DeleteSelf();
        }
        #endregion
        #region DataPortal_Fetch(data)
		/// <summary>
		/// Copies a DAL row, or any implementation of the interface, with LoadProperty, so the
		/// result is clean. Used by Child_Fetch and the Get and GetChild overloads taking
		/// IkonfWartoscKonfiguracjiDal.
		/// </summary>
		[SmartAssembly.Attributes.DoNotObfuscate]
		private void DataPortal_Fetch(IkonfWartoscKonfiguracjiDal data)
        {
            LoadProperty(IdUzytkownikaProperty, data.IdUzytkownika);
            LoadProperty(WartoscProperty, data.Wartosc);
            LoadProperty(NazwaMaszynyProperty, data.NazwaMaszyny);
            LoadProperty(KluczProperty, data.Klucz);
            LoadProperty(DataModyfikacjiProperty, data.DataModyfikacji);
            LoadProperty(IdWartosciKonfiguracjiProperty, data.IdWartosciKonfiguracji);
            LoadProperty(GuidsProperty, data.Guids);
            
        }
        #endregion
        #region Factory Methods (SqlDataReader, int)
        /// <param name="datareader">SqlDataReader</param>
		/// <param name="startindex">Numer pola od którego ma się rozpocząć odczytywanie</param>
        public static konfWartoscKonfiguracji Get(SqlDataReader datareader, int startindex)
        {
            // Builds the object straight from the reader without the data portal. MarkOld flags it
            // as existing so a later Save updates instead of inserting.
            konfWartoscKonfiguracji item = new konfWartoscKonfiguracji();
            item.DataPortal_Fetch(datareader, startindex);
            item.MarkOld();
            return item;
        }
        
        /// <param name="datareader">SqlDataReader</param>
		/// <param name="startindex">Numer pola od którego ma się rozpocząć odczytywanie</param>
        public static konfWartoscKonfiguracji GetChild(SqlDataReader datareader, int startindex)
        {
            // Same as Get, but also marked as a child so a parent list can own and save it.
            konfWartoscKonfiguracji item = new konfWartoscKonfiguracji();
            item.DataPortal_Fetch(datareader, startindex);
            item.MarkAsChild();
            item.MarkOld();
            return item;
        }
        
		[SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Fetch(SqlDataReader datareader, int startindex)
        {
            // Offsets relative to startindex are: 0 user id, 1 value, 2 machine name, 3 key, 4
            // modification date, 5 id and 6 Guids. With startindex 7, for example, the id is read
            // from column 12. The two integer columns, documented as non-nullable, are cast
            // directly; the other columns map DBNull to null.
            LoadProperty(IdUzytkownikaProperty, (System.Int32)datareader[startindex]);
            LoadProperty(WartoscProperty, datareader[1+startindex] == DBNull.Value ? null : (System.String)datareader[1+startindex]);
            LoadProperty(NazwaMaszynyProperty, datareader[2+startindex] == DBNull.Value ? null : (System.String)datareader[2+startindex]);
            LoadProperty(KluczProperty, datareader[3+startindex] == DBNull.Value ? null : (System.String)datareader[3+startindex]);
            LoadProperty(DataModyfikacjiProperty, datareader[4+startindex] == DBNull.Value ? null : (Nullable<System.DateTime>)datareader[4+startindex]);
            LoadProperty(IdWartosciKonfiguracjiProperty, (System.Int64)datareader[5+startindex]);
            LoadProperty(GuidsProperty, datareader[6+startindex] == DBNull.Value ? null : (System.String)datareader[6+startindex]);
            
        }
        



        #endregion
		#region DataPortal_Fetch (SqlQueryCriteria)
		/// <summary>
		/// Fetch by SqlQueryCriteria, reached from Get(SqlQueryCriteria) and
		/// BeginGet(SqlQueryCriteria).
		/// </summary>
		[SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Fetch(SqlQueryCriteria value)
        {
			DataPortal_Fetch_SqlQueryCriteria_Generated(value);
        }
		private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value)
		{
            // Keeps the criteria on the instance, as the factory methods also do, before querying.
            criteria = value;
            
            // Always opens its own context and does not look at _Ctx.
            using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                // value.SqlQuery is placed after where. Only the first returned row is used, and
                // no rows give the not-found exception.
                var p = ctx.ExecuteQuery<SELTENIX.ERP.Konfiguracje.BO.DAL.konfWartoscKonfiguracji>("select * from [dbo].[konfWartoscKonfiguracji] where " + value.SqlQuery).FirstOrDefault();
                if (p == null)
                    throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
                    
                LoadProperty(IdUzytkownikaProperty, p.IdUzytkownika);
                LoadProperty(WartoscProperty, p.Wartosc);
                LoadProperty(NazwaMaszynyProperty, p.NazwaMaszyny);
                LoadProperty(KluczProperty, p.Klucz);
                LoadProperty(DataModyfikacjiProperty, p.DataModyfikacji);
                LoadProperty(IdWartosciKonfiguracjiProperty, p.IdWartosciKonfiguracji);
                LoadProperty(GuidsProperty, p.Guids);
                
            }
		        
		}
		#endregion
        #region Child
        /// <summary>
        /// These child data-portal hooks forward to the root versions. A child saved within its
        /// parent therefore runs the same context reuse, transaction and permission logic as a root
        /// object.
        /// </summary>
        private void Child_Fetch(IkonfWartoscKonfiguracjiDal data)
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
        #endregion
        #region DataPortal_Create
		/// <summary>
		/// Creating with criteria leaves every field at its default and runs no validation, unlike
		/// the parameterless DataPortal_Create, which checks all rules.
		/// </summary>
		[SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Create(Csla.CriteriaBase criteria)
        {
        }
		#endregion
        #endregion
        #region Metody wywoływane przed zapisem
        
        /// <summary>
		/// Metoda wywoływana w metodzie DataPortal_Insert, ustawia datę modyfikacji
		/// </summary>
		/// <param name="ctx">Obiekt kontekstu bazydanych</param>
        private void OnDataPortalInsertBefore(DaLinqDataContext ctx)
        {
            // Stamps the current UTC time. The DataModyfikacji setter relabels it as
            // DateTimeKind.Unspecified before storing, and because the stamp goes through
            // SetProperty, the field is marked dirty.
            DataModyfikacji = DateTime.UtcNow;
        }
        /// <summary>
		/// Metoda wywoływana w metodzie DataPortal_Update, ustawia datę modyfikacji
		/// </summary>
		/// <param name="ctx">Obiekt kontekstu bazydanych</param>
        private void OnDataPortalUpdateBefore(DaLinqDataContext ctx)
        {
            // Same stamping as on insert, applied before the update decides whether to write.
            DataModyfikacji = DateTime.UtcNow;
        }

        #endregion

        #region Implementacja interfejsów IBusinessElement, IUid, IFieldsProvider
        
        /// <summary>
        /// Exposes CSLA's field manager so code working through IFieldsProvider can enumerate field
        /// values without knowing this type.
        /// </summary>
        public Csla.Core.FieldManager.FieldDataManager GetFields()
        {
            return FieldManager;
        }

        /// <summary>
        /// Makes CSLA's protected MarkAsChild public so factory and list code outside the class can
        /// flag instances as children.
        /// </summary>
        public new void MarkAsChild()
        {
            base.MarkAsChild();
        }

        [Browsable(false)]
        public new bool IsChild
        {
            get { return base.IsChild; }
        }
        
        /// <summary>
        /// The id boxed as object, so generic code can key items without knowing the type.
        /// </summary>
        [Browsable(false)]
        public object Uid 
        {
            get
            { 
                    return GetIdValue();
            }
        }

        /// <summary>
        /// Always returns an empty string; no field contributes to the lookup text.
        /// </summary>
        public string LookupText
	    {
            get
	        {
                string result = "";
                
                return result;
		  
	        }
	    }

        /// <summary>
        /// Goes through the static Delete: on the server the row is deleted immediately, otherwise
        /// the request travels through DataPortal.
        /// </summary>
        public void DeleteEntity()
        {
            Delete(this);
        }

        /// <summary>
        /// Uses the overridden Save, so the saved state is merged into this instance before it is
        /// returned.
        /// </summary>
        public IBusinessElement SaveEntity()
        {
            return Save();
        }

        /// <summary>
        /// Returns CSLA's clone of the object, cast to the interface type.
        /// </summary>
        public IBusinessElement CloneEntity()
        {
            return (IBusinessElement)Clone();
        }

        public void ReFetchEntity()
        {
            // Reloads this instance from the database by its current id and overwrites its fields.
            this.Fetch();
        }

        public bool IsEntityValid()
        {
            return IsValid;
        }

        /// <summary>
        /// Always true, whatever the validation or dirty state.
        /// </summary>
        public bool IsEntitySavable()
        {
            return true;
        }

        public bool IsEntityDirty()
        {
            return IsDirty;
        }

        /// <summary>
        /// Adapts the typed BeginSave callback to the interface callback. The object, error and
        /// user state are passed through unchanged.
        /// </summary>
        public void BeginSave(EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            this.BeginSave((object s, DataPortalResult<konfWartoscKonfiguracji> r) => handler(s, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState)));
        }
        public void BeginReFetchEntity(EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            // Same adaptation for refetching. The merge into this instance happens in BeginFetch
            // before the wrapper runs.
            this.BeginFetch((s, r) => handler(s, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState)));
        }

        /// <summary>
        /// Exposes the object through its business interface without copying.
        /// </summary>
        [Browsable(false)]
        public IkonfWartoscKonfiguracji IBusiness
        {
            get { return this; }
        }


        #endregion

        
            #region Statyczne metody - Get ...
                        #region Metoda New
        /// <summary>
        /// Tworzy nowy obiekt. Wersja dostępna z UI.
        /// </summary>
        public static konfWartoscKonfiguracji New()
        {
            // DataPortal_Create runs all rules, so a fresh object already reports broken rules
            // such as the missing IdUzytkownika. MarkClean then clears the dirty flag so the
            // untouched object is not reported as changed.
            konfWartoscKonfiguracji  item=null;
            item = new konfWartoscKonfiguracji();
            item.DataPortal_Create();
            item.MarkClean();
            return item;
        }
        
        /// <summary>
		/// Tworzy nowy obiekt. Wersja dostępna z UI.
		/// </summary>
        internal static konfWartoscKonfiguracji New(DaLinqDataContext ctx)
        {
            konfWartoscKonfiguracji  item=null;
            item = new konfWartoscKonfiguracji();
			// The given context is attached before creation, so data-portal operations on this
			// object can run within the caller's context.
			item.Ctx = ctx;
            item.DataPortal_Create();
            item.MarkClean();
            return item;
        }

        /// <summary>
        /// Tworzy  nowy obiekt. Wersja przeznaczona do wykorzystania w kodzie serwerowym.
        /// </summary>
        public static konfWartoscKonfiguracji NewChild()
        {
            konfWartoscKonfiguracji  item=null;
            item = new konfWartoscKonfiguracji();
            item.DataPortal_Create();
            // The child flag is set before MarkClean. The parent, not the object itself, is then
            // responsible for saving it.
            item.MarkAsChild();
			item.MarkClean();
            return item;
        }
        
		/// <summary>
        /// Tworzy  nowy obiekt. Wersja przeznaczona do wykorzystania w kodzie serwerowym.
        /// </summary>
        internal static konfWartoscKonfiguracji NewChild(DaLinqDataContext ctx)
        {
            konfWartoscKonfiguracji  item=null;

            item = new konfWartoscKonfiguracji();
			item.Ctx = ctx;

            item.DataPortal_Create();
            item.MarkAsChild();
            item.MarkClean();
            return item;
        }
		#endregion
        #region Metoda New (CriteriaBase)
        /// <summary>
        /// Tworzy nowy obiekt. Wersja dla kodu serwerowego.
        /// </summary>
        internal static konfWartoscKonfiguracji NewChild(CriteriaBase criteria)
        {
            konfWartoscKonfiguracji  item=null;

            item = new konfWartoscKonfiguracji();
            // MethodCaller dispatches by reflection to the DataPortal_Create overload matching the
            // criteria. The CriteriaBase overload is empty, so no rules run, and unlike New this
            // path does not call MarkClean.
            Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Create", criteria);
            item.MarkAsChild();
            // Stores the criteria on the new item for later use by the instance.
            item.criteria = criteria;
            return item;
        }

		/// <summary>
		/// Tworzy nowy obiekt. Wersja dla kodu serwerowego.
		/// </summary>
		/// <param name="criteria">Kryterium</param>
        /// <param name="ctx">Obiekt kontekstu bazy danych</param>
        internal static konfWartoscKonfiguracji NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            konfWartoscKonfiguracji  item=null;

            item = new konfWartoscKonfiguracji();
			item.Ctx = ctx;
            Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Create", criteria);
            item.MarkAsChild();
            item.criteria = criteria;
            return item;
        }
        #endregion
        #region Metoda BeginNew

        public static void BeginNew(EventHandler<DataPortalResult<konfWartoscKonfiguracji>> handlercompleted)
        {
            DataPortal<konfWartoscKonfiguracji> dp = new DataPortal<konfWartoscKonfiguracji>();
            // A successful create is flagged clean before the caller's handler sees it. A failed
            // create gives a null object, which reaches the handler unchanged along with the
            // error.
            dp.CreateCompleted += (sender, result) =>
            {
                if (result.Object != null)
                {
                    
                    result.Object.MarkClean();
                }
                handlercompleted(sender, result);
            };
            // Returns at once; the handler runs when the asynchronous create finishes.
            dp.BeginCreate();
        }

        public static void BeginNewChild(EventHandler<DataPortalResult<konfWartoscKonfiguracji>> handlercompleted)
        {

            

            DataPortal<konfWartoscKonfiguracji> dp = new DataPortal<konfWartoscKonfiguracji>();
            dp.CreateCompleted += (sender, result) =>
            {
                if (result.Object != null)
                {
                    // Both flags are applied only to a non-null result, so a failed create still
                    // reaches the handler.
                    result.Object.MarkAsChild();
                    result.Object.MarkClean();
                }
                handlercompleted(sender, result);
            };
            dp.BeginCreate();
        }

        public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<konfWartoscKonfiguracji>> handlercompleted)
        {
            
            DataPortal<konfWartoscKonfiguracji> dp = new DataPortal<konfWartoscKonfiguracji>();
            dp.CreateCompleted += (sender, result) =>
            {
                if (result.Object != null)
                {
                    result.Object.MarkAsChild();
                    result.Object.MarkClean();
                }
                handlercompleted(sender, result);
            };
            // The criteria travels to the server-side DataPortal_Create overload that accepts it.
            dp.BeginCreate(criteria);
        }
        #endregion
        #region Metoda Get (CriteriaBase)

        public static konfWartoscKonfiguracji Get(CriteriaBase criteria)
		{
            konfWartoscKonfiguracji item = null;

            // On the server, a new instance is fetched in-process, with reflection choosing the
            // DataPortal_Fetch overload for the criteria's runtime type. Elsewhere
            // DataPortal.Fetch performs the call and returns a different instance.
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new konfWartoscKonfiguracji();
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else
                item = DataPortal.Fetch<konfWartoscKonfiguracji>(criteria);
            // The criteria is kept on the item, and MarkOld marks it as existing so Save will
            // update rather than insert.
            item.criteria = criteria;
            item.MarkOld();
            return item;
		}

        public static konfWartoscKonfiguracji Get(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            konfWartoscKonfiguracji item = null;

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new konfWartoscKonfiguracji();
                // The context is attached only on the server path. A remote fetch ignores the ctx
                // argument.
                item.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else
                item = DataPortal.Fetch<konfWartoscKonfiguracji>(criteria);
            item.criteria = criteria;
            item.MarkOld();
            return item;
        }

        internal static konfWartoscKonfiguracji GetChild(CriteriaBase criteria)
        {
            konfWartoscKonfiguracji item = null;

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new konfWartoscKonfiguracji();
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else
                item = DataPortal.Fetch<konfWartoscKonfiguracji>(criteria);
            // The child flag is applied after the fetch, on both the local and the remote path.
            item.MarkAsChild();
            item.criteria = criteria;
            item.MarkOld();
            return item;
        }
        
		internal static konfWartoscKonfiguracji GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            konfWartoscKonfiguracji item = null;

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new konfWartoscKonfiguracji();
                item.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else
                item = DataPortal.Fetch<konfWartoscKonfiguracji>(criteria);
            item.MarkAsChild();
            item.criteria = criteria;
            item.MarkOld();
            return item;
        }
		#endregion
        #region Metoda Get (SqlQueryCriteria)

        /// <summary>
        /// Same local-or-remote choice as Get(CriteriaBase), but for an SQL condition handled by
        /// DataPortal_Fetch(SqlQueryCriteria).
        /// </summary>
        public static konfWartoscKonfiguracji Get(SqlQueryCriteria criteria)
		{
			konfWartoscKonfiguracji item = null;

			if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
			{
			    item = new konfWartoscKonfiguracji();
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
			}
			else
				item = DataPortal.Fetch<konfWartoscKonfiguracji>(criteria);
			item.criteria = criteria;
            item.MarkOld();
			return item;
		}
		
        internal static konfWartoscKonfiguracji Get(SqlQueryCriteria criteria, DaLinqDataContext ctx)
        {
            konfWartoscKonfiguracji item = null;

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new konfWartoscKonfiguracji();
                item.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else
                item = DataPortal.Fetch<konfWartoscKonfiguracji>(criteria);
            item.criteria = criteria;
            item.MarkOld();
            return item;
        }
		#endregion
        #region Metoda Delete

        public static void Delete(konfWartoscKonfiguracji item)
        {
            // On the server, DataPortal_DeleteSelf runs directly and handles the permission check,
            // transaction and context itself.
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                item.DataPortal_DeleteSelf();
            }
            else
                DataPortal.Delete<konfWartoscKonfiguracji>(item);
        }

        internal static void Delete(konfWartoscKonfiguracji item, DaLinqDataContext ctx)
        {
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                // Attaches the caller's context before deleting so the delete can join it.
                item.Ctx = ctx;
                item.DataPortal_DeleteSelf();
            }
            else
                DataPortal.Delete<konfWartoscKonfiguracji>(item);
        }

        internal static void Delete(CriteriaBase criteria)
        {
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                konfWartoscKonfiguracji item = new konfWartoscKonfiguracji();
                // Reflection calls DataPortal_Delete with the criteria. For a single-id criteria,
                // that overload fetches the row and deletes it.
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Delete", criteria);
            }
            else
                DataPortal.Delete<konfWartoscKonfiguracji>(criteria);
        }

        internal static void Delete(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                konfWartoscKonfiguracji item = new konfWartoscKonfiguracji();
                item.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Delete", criteria);
            }
            else
                DataPortal.Delete<konfWartoscKonfiguracji>(criteria);
        }
        #endregion
        #region Metoda Save

        /// <summary>
        /// Save_Generated returns either this or a new instance from the data portal. Fetch copies
        /// its fields and WasNew into this, so references the caller already holds see the saved
        /// state, such as a newly assigned id.
        /// </summary>
        public override konfWartoscKonfiguracji Save()
        {
            konfWartoscKonfiguracji item = null;
            item = Save_Generated();
            Fetch(item);
            return item;
        }

        public konfWartoscKonfiguracji Save_Generated()
        {
            // On the server, IsNew alone picks insert or update. No validity or dirty check
            // happens on this path before the write.
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                if (IsNew)
                    DataPortal_Insert();
                else
                    DataPortal_Update();
                return this;
            }
            else
            {
                konfWartoscKonfiguracji item = null;
                // A root object goes through base.Save. A child goes straight to
                // DataPortal.Update, because CSLA's Save rejects direct saves of child objects.
                if (!IsChild)
                    item = base.Save();
                else
                    item = DataPortal.Update<konfWartoscKonfiguracji>(this);
                return item;
            }
        }

        public override void Delete()
        {
            Delete_Generated();
        }

        public void Delete_Generated()
        {
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                // On the server the delete runs in-process; elsewhere the whole object is sent
                // through the data portal.
                DataPortal_DeleteSelf();
            }
            else
                DataPortal.Delete<konfWartoscKonfiguracji>(this);
        }
        #endregion
        #region Metoda Get (id)

        /// <summary>
        /// On the server, the private fetch is called directly with a single-id criteria. The
        /// not-found exception propagates to the caller.
        /// </summary>
        public static konfWartoscKonfiguracji Get(long id)
        {
            konfWartoscKonfiguracji item = null;

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new konfWartoscKonfiguracji();
                item.DataPortal_Fetch(new Csla.SingleCriteria<konfWartoscKonfiguracji, System.Int64>(id));
            }
            else
                item = DataPortal.Fetch<konfWartoscKonfiguracji>(new Csla.SingleCriteria<konfWartoscKonfiguracji, System.Int64>(id));
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// Same as Get(long), but on the server the caller's context is attached first and the
        /// fetch runs through reflection.
        /// </summary>
        public static konfWartoscKonfiguracji Get(long id, DaLinqDataContext ctx)
        {
            konfWartoscKonfiguracji item = null;

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new konfWartoscKonfiguracji();
                item.Ctx = ctx;
                Csla.SingleCriteria<konfWartoscKonfiguracji, System.Int64> criteria = new Csla.SingleCriteria<konfWartoscKonfiguracji, System.Int64>(id);
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else
                item = DataPortal.Fetch<konfWartoscKonfiguracji>(new Csla.SingleCriteria<konfWartoscKonfiguracji, System.Int64>(id));
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// Public child variant of Get(long): the fetched object is flagged as a child before being
        /// returned.
        /// </summary>
        public static konfWartoscKonfiguracji GetChild(long id)
        {
            konfWartoscKonfiguracji item = null;

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new konfWartoscKonfiguracji();
                Csla.SingleCriteria<konfWartoscKonfiguracji, System.Int64> criteria = new Csla.SingleCriteria<konfWartoscKonfiguracji, System.Int64>(id);
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else
                item = DataPortal.Fetch<konfWartoscKonfiguracji>(new Csla.SingleCriteria<konfWartoscKonfiguracji, System.Int64>(id));
            item.MarkAsChild();
            item.MarkOld();
            return item;
        }

        internal static konfWartoscKonfiguracji GetChild(long id, DaLinqDataContext ctx)
        {
            konfWartoscKonfiguracji item = null;

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new konfWartoscKonfiguracji();
                item.Ctx = ctx;
                Csla.SingleCriteria<konfWartoscKonfiguracji, System.Int64> criteria = new Csla.SingleCriteria<konfWartoscKonfiguracji, System.Int64>(id);
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            }
            else
                item = DataPortal.Fetch<konfWartoscKonfiguracji>(new Csla.SingleCriteria<konfWartoscKonfiguracji, System.Int64>(id));
            item.MarkAsChild();
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// Refetches by current id through the criteria overload and copies the result over this
        /// instance's fields, leaving it marked old.
        /// </summary>
        public void Fetch()
        {
            konfWartoscKonfiguracji item = Get((CriteriaBase)new Csla.SingleCriteria<konfWartoscKonfiguracji, System.Int64>(IdWartosciKonfiguracji));
            Fetch(item);
        }
        #endregion
        #region Metoda Get (data)

        /// <summary>
        /// Accepts any object but casts it to IkonfWartoscKonfiguracjiDal. An object of another
        /// type throws InvalidCastException.
        /// </summary>
        public static konfWartoscKonfiguracji Get(object dataObject)
        {
            IkonfWartoscKonfiguracjiDal data = (IkonfWartoscKonfiguracjiDal)dataObject;
            konfWartoscKonfiguracji item = new konfWartoscKonfiguracji();
            item.DataPortal_Fetch(data);
            item.MarkOld();
            return item;
        }

        internal static konfWartoscKonfiguracji Get(IkonfWartoscKonfiguracjiDal data)
        {
            konfWartoscKonfiguracji item = new konfWartoscKonfiguracji();
            item.DataPortal_Fetch(data);
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// Attaches the given context to the copy so its later saves can run within the caller's
        /// context.
        /// </summary>
        internal static konfWartoscKonfiguracji Get(IkonfWartoscKonfiguracjiDal data, DaLinqDataContext ctx)
        {
            konfWartoscKonfiguracji item = new konfWartoscKonfiguracji();
            item.Ctx = ctx;
            item.DataPortal_Fetch(data);
            item.MarkOld();
            return item;
        }

        internal static konfWartoscKonfiguracji GetChild(IkonfWartoscKonfiguracjiDal data)
        {
            konfWartoscKonfiguracji item = new konfWartoscKonfiguracji();
            item.DataPortal_Fetch(data);
            item.MarkAsChild();
            item.MarkOld();
            return item;
        }

        internal static konfWartoscKonfiguracji GetChild(IkonfWartoscKonfiguracjiDal data, DaLinqDataContext ctx)
        {
            konfWartoscKonfiguracji item = new konfWartoscKonfiguracji();
            item.Ctx = ctx;
            item.DataPortal_Fetch(data);
            item.MarkAsChild();
            item.MarkOld();
            return item;
        }
        #endregion

        /// <summary>
        /// Private so instances come only from the factory methods, which set the new, old and
        /// child flags consistently.
        /// </summary>
        private konfWartoscKonfiguracji()
        {
        }

        #region Metoda BeginSave

        public void BeginSave(EventHandler<DataPortalResult<konfWartoscKonfiguracji>> handlercompleted)
        {
            // A clean object is not sent anywhere. The handler is called at once, synchronously,
            // with this instance and no error.
            if (!this.IsDirty)
            {
                handlercompleted(this, new DataPortalResult<konfWartoscKonfiguracji>(this, null, null));
            }
            else
            {
                // Validate reports false for an invalid object and stops the save before anything
                // is sent.
                if (!Validate(handlercompleted))
                    return;
                DataPortal<konfWartoscKonfiguracji> dp = new DataPortal<konfWartoscKonfiguracji>();
                // Handlers run in subscription order, so the saved copy is merged into this
                // instance before the caller's handler runs. A null result from a failed save
                // skips the merge, but the caller's handler still receives the error.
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
        #endregion
        #region Metoda BeginGet
        public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<konfWartoscKonfiguracji>> handlercompleted)
        {

            DataPortal<konfWartoscKonfiguracji> dp = new DataPortal<konfWartoscKonfiguracji>();
            dp.FetchCompleted += (sender, result) =>
            {
                // Marks a successfully fetched object as existing. A failed fetch reaches the
                // handler with a null object.
                if (result.Object != null)
                    result.Object.MarkOld();
                handlercompleted(sender, result);
            };
            dp.BeginFetch(criteria);
        }
        public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<konfWartoscKonfiguracji>> handlercompleted)
		{

    		DataPortal<konfWartoscKonfiguracji> dp = new DataPortal<konfWartoscKonfiguracji>();
            dp.FetchCompleted += (sender, result) =>
            {
                if (result.Object != null)
                    result.Object.MarkOld();
                handlercompleted(sender, result);
            };
            dp.BeginFetch(criteria);
		}
		#endregion
        #region Metoda BeginDelete
        public static void BeginDelete(konfWartoscKonfiguracji item, EventHandler<DataPortalResult<konfWartoscKonfiguracji>> handlercompleted)
        {
            
			// Passes the whole instance to the data portal, which calls
			// DataPortal_Delete(konfWartoscKonfiguracji) on the server.
			DataPortal.BeginDelete<konfWartoscKonfiguracji>(item, handlercompleted);
        }
		/// <summary>
		/// Deletes by id through DataPortal_Delete(SingleCriteria), which loads the row before
		/// deleting it. A missing row surfaces as an error in the handler.
		/// </summary>
		public static void BeginDelete(long id, EventHandler<DataPortalResult<konfWartoscKonfiguracji>> handlercompleted)
        {
            DataPortal<konfWartoscKonfiguracji> dp = new DataPortal<konfWartoscKonfiguracji>();
            dp.DeleteCompleted += handlercompleted;
            dp.BeginDelete(new Csla.SingleCriteria<konfWartoscKonfiguracji, System.Int64>(id));
			
        }

		#endregion
        #region Metoda BeginGet (id)
        public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<konfWartoscKonfiguracji>> handlercompleted)
        {
            // Fetched children are flagged before the handler runs, so a parent can add them
            // without extra marking.
            DataPortal<konfWartoscKonfiguracji> dp = new DataPortal<konfWartoscKonfiguracji>();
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

        public static void BeginGet(long id, EventHandler<DataPortalResult<konfWartoscKonfiguracji>> handlercompleted)
        {
            // Asynchronous counterpart of Get(long).
            DataPortal<konfWartoscKonfiguracji> dp = new DataPortal<konfWartoscKonfiguracji>();
            dp.FetchCompleted += (sender, result) =>
            {
                if (result.Object != null)
                    result.Object.MarkOld();
                handlercompleted(sender, result);
            };
            dp.BeginFetch(new Csla.SingleCriteria<konfWartoscKonfiguracji, System.Int64>(id));
        }
        
        

        public static void BeginGetChild(long id,
            EventHandler<DataPortalResult<konfWartoscKonfiguracji>> handlercompleted)
        {
            

            DataPortal<konfWartoscKonfiguracji> dp = new DataPortal<konfWartoscKonfiguracji>();
            dp.FetchCompleted += (sender, result) =>
            {
                if (result.Object != null)
                {
                    result.Object.MarkAsChild();
                    result.Object.MarkOld();
                }
                handlercompleted(sender, result);
            };
            dp.BeginFetch(new Csla.SingleCriteria<konfWartoscKonfiguracji, System.Int64>(id));
        }
		#endregion
		#region Metoda BeginFetch (this)
        
        /// <summary>
        /// Refetches this instance's own id and merges the result before the caller's handler is
        /// invoked. The merge is skipped when the fetch fails.
        /// </summary>
        public void BeginFetch(EventHandler<DataPortalResult<konfWartoscKonfiguracji>> handlercompleted)
		{

            DataPortal<konfWartoscKonfiguracji> dp = new DataPortal<konfWartoscKonfiguracji>();
            dp.FetchCompleted += (sender, result) =>
            {
                if(result.Object!=null)
                Fetch(result.Object);
                handlercompleted(sender, result);
            };
            dp.BeginFetch(new Csla.SingleCriteria<konfWartoscKonfiguracji, System.Int64>(IdWartosciKonfiguracji));


        }
		#endregion

        #endregion

        #region Zachowanie - konfWartoscKonfiguracja BO metody
        #region Properties

        
        #region Metadane właściwości
        
        
        /// <summary>
        /// Metadane właściwości IdUzytkownika
		/// </summary>
        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<System.Int32> IdUzytkownikaProperty = RegisterBusinessProperty<System.Int32>(typeof(konfWartoscKonfiguracji), new BusinessPropertyInfo<System.Int32>("IdUzytkownika"));

        /// <summary>
        /// Metadane właściwości Wartosc
		/// </summary>
        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<System.String> WartoscProperty = RegisterBusinessProperty<System.String>(typeof(konfWartoscKonfiguracji), new BusinessPropertyInfo<System.String>("Wartosc"));

        /// <summary>
        /// Metadane właściwości NazwaMaszyny
		/// </summary>
        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<System.String> NazwaMaszynyProperty = RegisterBusinessProperty<System.String>(typeof(konfWartoscKonfiguracji), new BusinessPropertyInfo<System.String>("NazwaMaszyny"));

        /// <summary>
        /// Metadane właściwości Klucz
		/// </summary>
        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<System.String> KluczProperty = RegisterBusinessProperty<System.String>(typeof(konfWartoscKonfiguracji), new BusinessPropertyInfo<System.String>("Klucz"));

        /// <summary>
        /// Metadane właściwości DataModyfikacji
		/// </summary>
        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<Nullable<System.DateTime>> DataModyfikacjiProperty = RegisterBusinessProperty<Nullable<System.DateTime>>(typeof(konfWartoscKonfiguracji), new BusinessPropertyInfo<Nullable<System.DateTime>>("DataModyfikacji"));

        /// <summary>
        /// Metadane właściwości IdWartosciKonfiguracji
		/// </summary>
        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<System.Int64> IdWartosciKonfiguracjiProperty = RegisterBusinessProperty<System.Int64>(typeof(konfWartoscKonfiguracji), new BusinessPropertyInfo<System.Int64>("IdWartosciKonfiguracji"));

        /// <summary>
        /// Metadane właściwości Guids
		/// </summary>
        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<System.String> GuidsProperty = RegisterBusinessProperty<System.String>(typeof(konfWartoscKonfiguracji), new BusinessPropertyInfo<System.String>("Guids"));
        
        

        /// <summary>
        /// Registers the info with CSLA and casts the returned registration back to its typed form.
        /// The static property fields rely on this for the typed info used by GetProperty,
        /// SetProperty and LoadProperty.
        /// </summary>
        protected static SELTENIX.Core.Interfaces.BusinessPropertyInfo<P> RegisterBusinessProperty<P>(System.Type objectType, SELTENIX.Core.Interfaces.BusinessPropertyInfo<P> info)
        {
            return (SELTENIX.Core.Interfaces.BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
        }

        
        #endregion

        #region Wlaściwości


        #region public System.Int32 IdUzytkownika


        /// <summary>
        /// <para>W bazie danych typ int4, nie może przyjąć wartości null.</para>
        /// </summary>
        public System.Int32 IdUzytkownika
        {
          get
          {
              
             return GetProperty<System.Int32>(IdUzytkownikaProperty);
          }
          set
          {
               // SetProperty marks the object dirty and re-runs the rules attached to this
               // property, including the required-value rule.
               SetProperty<System.Int32>(IdUzytkownikaProperty, value);
          }
        }
        #endregion


        #region public System.String Wartosc


        /// <summary>
        /// Optional text. No length rule is registered for it, unlike NazwaMaszyny and Klucz.
        /// </summary>
        public System.String Wartosc
        {
          get
          {
              
             return GetProperty<System.String>(WartoscProperty);
          }
          set
          {
               SetProperty<System.String>(WartoscProperty, value);
          }
        }
        #endregion


        #region public System.String NazwaMaszyny


        public System.String NazwaMaszyny
        {
          get
          {
              
             return GetProperty<System.String>(NazwaMaszynyProperty);
          }
          set
          {
               // Limited by the rule in AddBusinessRules to 100 characters.
               SetProperty<System.String>(NazwaMaszynyProperty, value);
          }
        }
        #endregion


        #region public System.String Klucz


        public System.String Klucz
        {
          get
          {
              
             return GetProperty<System.String>(KluczProperty);
          }
          set
          {
               // Limited by the rule in AddBusinessRules to 200 characters.
               SetProperty<System.String>(KluczProperty, value);
          }
        }
        #endregion


        #region public Nullable<System.DateTime> DataModyfikacji


        public Nullable<System.DateTime> DataModyfikacji
        {
          get
          {
              
             return GetProperty<Nullable<System.DateTime>>(DataModyfikacjiProperty);
          }
          set
          {
               // The kind is forced to Unspecified without shifting the clock value: a UTC 12:00
               // is stored as an unspecified 12:00. A value therefore compares the same whether it
               // came from DateTime.UtcNow or from the database, and null stays null.
               SetProperty<Nullable<System.DateTime>>(DataModyfikacjiProperty, value == null ? null : (Nullable<System.DateTime>)System.DateTime.SpecifyKind(value.Value, DateTimeKind.Unspecified));
          }
        }
        #endregion


        #region public System.Int64 IdWartosciKonfiguracji


        /// <summary>
        /// Identyfikator
        /// <para>W bazie danych typ int8, nie może przyjąć wartości null.</para>
        /// </summary>
        public System.Int64 IdWartosciKonfiguracji
        {
          // Read-only to callers. The id changes only through LoadProperty and SetProperty in the
          // fetch, insert, update and merge methods.
          get
          {
              
             return GetProperty<System.Int64>(IdWartosciKonfiguracjiProperty);
          }
        }
        #endregion


        #region public System.String Guids


        public System.String Guids
        {
          get
          {
              
             return GetProperty<System.String>(GuidsProperty);
          }
          set
          {
               // Guids is copied through all fetch, save and merge paths like the other fields,
               // and no rule is attached to it.
               SetProperty<System.String>(GuidsProperty, value);
          }
        }
        #endregion
        #endregion
        #endregion

        

        
        public override string ToString()
        {
            // Shows the numeric id, for example 0 for an object that has not been inserted yet.
            return IdWartosciKonfiguracji.ToString();
        }

        /// <summary>
        /// Source for Uid and GetId, so both always report the current IdWartosciKonfiguracji.
        /// </summary>
        protected override object GetIdValue()
        {
            return IdWartosciKonfiguracji;
        }


        public object GetId()
        {
            return GetIdValue();
        }
        /// <summary>
        /// gets a value indicating whether item exists
        /// </summary> 
        public static bool Exists(long IdWartosciKonfiguracji)
        {
            // Exists runs without loading the object, so a missing id gives false instead of the
            // not-found exception.
            ExistsCommand command = new ExistsCommand(IdWartosciKonfiguracji);
            // The result is taken from the returned command, because a remote data portal sends
            // back a new instance rather than updating the one passed in.
            command = Csla.DataPortal.Execute<ExistsCommand>(command);
            return command.Exists;
        }


        /// <summary>
        /// Rules use the localized keys declared at the end of the class. NazwaMaszyny is limited
        /// to 100 characters and Klucz to 200, so a 201-character Klucz breaks its rule.
        /// </summary>
        protected override void AddBusinessRules()
        {
            ValidationRules.AddRule(GinaRules.IntRequired, new GinaRules.GinaRuleArgs(IdUzytkownikaProperty, lkIdUzytkownikaRequiredRuleKey.Localize()));
            ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(NazwaMaszynyProperty, 100, lkNazwaMaszynyStringMaxLengthRuleKey.Localize()));
            ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(KluczProperty, 200, lkKluczStringMaxLengthRuleKey.Localize()));
            ValidationRules.AddRule(GinaRules.IncorrectDateValue, new GinaRules.GinaRuleArgs(DataModyfikacjiProperty, lkDataModyfikacjiIncorrectDateValueRuleKey.Localize()));
        }

        #region Fetch
        /// <summary>
        /// Uses SetProperty, which marks fields dirty and runs rules. MarkOld then leaves the
        /// object flagged as existing.
        /// </summary>
        public void Fetch_Generated_DataPortal(konfWartoscKonfiguracji data)
        {
            
            SetProperty(IdUzytkownikaProperty, data.IdUzytkownika);
            SetProperty(WartoscProperty, data.Wartosc);
            SetProperty(NazwaMaszynyProperty, data.NazwaMaszyny);
            SetProperty(KluczProperty, data.Klucz);
            SetProperty(DataModyfikacjiProperty, data.DataModyfikacji);
            SetProperty(IdWartosciKonfiguracjiProperty, data.IdWartosciKonfiguracji);
            SetProperty(GuidsProperty, data.Guids);
            
            this.MarkOld();
            

            
        }

        /// <summary>
        /// Same copy as Fetch_Generated_DataPortal, but with LoadProperty: no change notifications
        /// and no rule checks occur while the fields are filled.
        /// </summary>
        public void FetchThreadSafe_Generated(konfWartoscKonfiguracji data)
        {
            
            LoadProperty(IdUzytkownikaProperty, data.IdUzytkownika);
            LoadProperty(WartoscProperty, data.Wartosc);
            LoadProperty(NazwaMaszynyProperty, data.NazwaMaszyny);
            LoadProperty(KluczProperty, data.Klucz);
            LoadProperty(DataModyfikacjiProperty, data.DataModyfikacji);
            LoadProperty(IdWartosciKonfiguracjiProperty, data.IdWartosciKonfiguracji);
            LoadProperty(GuidsProperty, data.Guids);
            
            this.MarkOld();
            
        }


        
        /// <summary>
        /// Copies selected values from a reference object into this one, typically a new object
        /// built as a copy.
        /// </summary>
        public void FetchAsNew(konfWartoscKonfiguracji data,string[] properties)
        {
            FetchAsNew_Generated(data, properties);
        }
		
		/// <summary>
		/// A null list copies all five copyable fields. Otherwise only the named fields are copied,
		/// so {"Klucz"} copies just Klucz. IdUzytkownika and the id are never copied, and
		/// SetProperty marks every copied field dirty.
		/// </summary>
		public void FetchAsNew_Generated(konfWartoscKonfiguracji data,string[] properties)
        {
            //kopiowanie informacji z obiektu referencyjnego do nowego obiektu
		
			    if (properties == null || properties.Contains("Wartosc"))
                SetProperty(WartoscProperty, data.Wartosc);
			    
				if (properties == null || properties.Contains("NazwaMaszyny"))
                SetProperty(NazwaMaszynyProperty, data.NazwaMaszyny);
			    
				if (properties == null || properties.Contains("Klucz"))
                SetProperty(KluczProperty, data.Klucz);
			    
				if (properties == null || properties.Contains("DataModyfikacji"))
                SetProperty(DataModyfikacjiProperty, data.DataModyfikacji);
			    
				if (properties == null || properties.Contains("Guids"))
                SetProperty(GuidsProperty, data.Guids);
			    
				
        }
        #endregion
        
        #region Fetch
        /// <summary>
        /// Merges another instance into this one, then marks this old and takes over its WasNew
        /// flag. Save, refetch and BeginSave use this to bring the saved or reloaded state into the
        /// calling instance.
        /// </summary>
        public override void Fetch(konfWartoscKonfiguracji data)
        {
			Fetch_Generated(data);
            
            this.MarkOld();
            WasNew = data.WasNew;
        }
        
        /// <summary>
        /// Each field is set only when it differs, so unchanged values raise no change
        /// notifications and run no rules. When data is this same instance, nothing is set.
        /// </summary>
        public void Fetch_Generated(konfWartoscKonfiguracji data)
        {
			    if (IdUzytkownika != data.IdUzytkownika)
                    SetProperty(IdUzytkownikaProperty, data.IdUzytkownika);
			    
				if (Wartosc != data.Wartosc)
                    SetProperty(WartoscProperty, data.Wartosc);
			    
				if (NazwaMaszyny != data.NazwaMaszyny)
                    SetProperty(NazwaMaszynyProperty, data.NazwaMaszyny);
			    
				if (Klucz != data.Klucz)
                    SetProperty(KluczProperty, data.Klucz);
			    
				if (DataModyfikacji != data.DataModyfikacji)
                    SetProperty(DataModyfikacjiProperty, data.DataModyfikacji);
			    
				if (IdWartosciKonfiguracji != data.IdWartosciKonfiguracji)
                    SetProperty(IdWartosciKonfiguracjiProperty, data.IdWartosciKonfiguracji);
			    
				if (Guids != data.Guids)
                    SetProperty(GuidsProperty, data.Guids);
        }
        #endregion


		/// <summary>
		/// Looks up the table schema registered for this type in Schemas.Schema.Types.
		/// </summary>
		public static ITable SchemaTableDefinition()
        {
            return Schemas.Schema.Types[typeof(konfWartoscKonfiguracji)];
        }
        #region DataPortal_Create
        [SmartAssembly.Attributes.DoNotObfuscate]
        protected override void DataPortal_Create()
        {
            // Runs every rule once at creation, so broken rules such as the missing IdUzytkownika
            // appear before any edit.
            ValidationRules.CheckRules();
        }
        #endregion
        /// <summary>
        /// Builds a new object from DAL values. It stays new, because MarkClean does not mark it
        /// old, so a Save inserts it.
        /// </summary>
        public static konfWartoscKonfiguracji New(IkonfWartoscKonfiguracjiDal data)
        {
            konfWartoscKonfiguracji item = new konfWartoscKonfiguracji(); 
            item.LoadProperties(data);
            item.MarkClean(); 
            return item;
        }

        /// <summary>
        /// Copies every field except IdWartosciKonfiguracji, so an object built this way keeps the
        /// default id until it is inserted.
        /// </summary>
        public void LoadProperties(IkonfWartoscKonfiguracjiDal data)
        {              
            IdUzytkownikaProperty.Load(this, data.IdUzytkownika);
            WartoscProperty.Load(this, data.Wartosc);
            NazwaMaszynyProperty.Load(this, data.NazwaMaszyny);
            KluczProperty.Load(this, data.Klucz);
            DataModyfikacjiProperty.Load(this, data.DataModyfikacji);
            GuidsProperty.Load(this, data.Guids);
            
        }
        /// <summary>
        /// The same copy, optionally followed by a full rule check so validation reflects the
        /// loaded values.
        /// </summary>
        public void LoadProperties(IkonfWartoscKonfiguracjiDal data,bool checkRules)
        {
            LoadProperties(data);                      
            if (checkRules)
                ValidationRules.CheckRules();
                
        }
        
        
        #endregion
        #region Enums

        /// <summary>
        /// Constant names matching the strings FetchAsNew_Generated looks for in its property list.
        /// </summary>
        public static class PropertyNames
        {
        
            public const string IdUzytkownika = "IdUzytkownika";

            public const string Wartosc = "Wartosc";

            public const string NazwaMaszyny = "NazwaMaszyny";

            public const string Klucz = "Klucz";

            public const string DataModyfikacji = "DataModyfikacji";

            public const string IdWartosciKonfiguracji = "IdWartosciKonfiguracji";

            public const string Guids = "Guids";
        }
        #endregion
        #region Tłumaczenia zasobów
        /// <summary>
        /// Localized rule messages. Each entry names its module, marks the text for the GUI, gives
        /// a lookup key and the Polish text. AddBusinessRules passes Localize() of each entry as
        /// the message of the matching rule.
        /// </summary>
        public static SELTENIX.Core.Interfaces.LocalizationKey lkIdUzytkownikaRequiredRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.Konfiguracje"){PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.GUI, Key= "konfWartoscKonfiguracji.IdUzytkownika.JestWymagane",PL= "Należy podać IdUzytkownika"};
        public static SELTENIX.Core.Interfaces.LocalizationKey lkNazwaMaszynyStringMaxLengthRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.Konfiguracje"){PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.GUI, Key= "konfWartoscKonfiguracji.NazwaMaszyny.NieMozePrzekraczac100Znakow",PL= "Długość pola NazwaMaszyny nie może przekraczać 100 znaków"};
        public static SELTENIX.Core.Interfaces.LocalizationKey lkKluczStringMaxLengthRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.Konfiguracje"){PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.GUI, Key= "konfWartoscKonfiguracji.Klucz.NieMozePrzekraczac200Znakow",PL= "Długość pola Klucz nie może przekraczać 200 znaków"};
        public static SELTENIX.Core.Interfaces.LocalizationKey lkDataModyfikacjiIncorrectDateValueRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.Konfiguracje"){PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.GUI, Key= "konfWartoscKonfiguracji.DataModyfikacji.NieprawidlowaData",PL= "Nieprawidłowa data (DataModyfikacji)"};
        #endregion
    }
}
