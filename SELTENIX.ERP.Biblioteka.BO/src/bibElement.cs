/*
 * Editable business object for one row of the bibElement table, built on CSLA. It loads its eight
 * columns from a LINQ to SQL context, a SqlDataReader, or an IbibElementDal source. It writes them
 * back through stored procedures or through LINQ entity tracking, depending on
 * ConstantsBusinessEntities.CRUDbyProcedures. Static factory methods check the logical execution
 * location: on the server they call the DataPortal_* methods directly (through MethodCaller for
 * some overloads), and elsewhere they go through the CSLA DataPortal. Insert, update and delete
 * reuse a context set in Ctx; otherwise they open a transaction scope and a fresh context and
 * publish it in _Ctx while the work runs. Save and BeginSave copy the saved object's values back
 * into this instance through Fetch.
 */
#pragma warning disable 109 // Have to use the new keyword to hide the inherited members
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Windows.Input;
using System.IO;
using Csla;
using Csla.Data;
using Csla.Reflection;
using SmartAssembly.Attributes;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.CslaExtensions;
using SELTENIX.ERP.CslaExtensions.Validation;
using SELTENIX.ERP.Biblioteka.BO;
using SELTENIX.ERP.Biblioteka.Interfaces;
using SELTENIX.ERP.Biblioteka.BO.Simple;
using SELTENIX.ERP.Biblioteka.BO.DAL;



namespace SELTENIX.ERP.Biblioteka.BO
{
	[Serializable]
	public class bibElement : BOBase<bibElement>, ISimpleObjectProvider, IBusinessElement, IUid, IFieldsProvider , IbibElement, IbibElementDal
	{
		/// <summary>
		/// Equals the number of columns in FieldListSqlFormated and the number of reader offsets (0
		/// to 7) read by DataPortal_Fetch(SqlDataReader, int).
		/// </summary>
		public const int FieldCount = 8;
		/// <summary>
		/// {0} is replaced by a table alias, and each column is aliased as alias_Column: with "e",
		/// the fourth line becomes "e.Nazwa e_Nazwa". The column order matches the offsets used
		/// when reading a SqlDataReader from a start index.
		/// </summary>
		public const string FieldListSqlFormated = @"
{0}.IdElementu {0}_IdElementu
,{0}.IdTypuElementu {0}_IdTypuElementu
,{0}.DataUtworzenia {0}_DataUtworzenia
,{0}.Nazwa {0}_Nazwa
,{0}.Miniatura {0}_Miniatura
,{0}.RozszerzeniePliku {0}_RozszerzeniePliku
,{0}.Opis {0}_Opis
,{0}.IdGrupy {0}_IdGrupy";


		#region Business Methods




        /// <summary>
        /// Builds the flat simple form in three steps: scalar columns first, then lookup
        /// placeholders, then lists.
        /// </summary>
        public IBusinessSimpleElement MakeSimpleObject()
        {
            var simple = new bibElementSimple();
            LoadColumnToSimple(ref simple);
            LoadFKTablesToSimple(ref simple);
            LoadListsToSimple(ref simple);
            return simple;
        }

        /// <summary>
        /// Copies exactly the eight table columns; lookup objects and the child collection are not
        /// touched here.
        /// </summary>
        public void LoadColumnToSimple(ref bibElementSimple simple)
        {
            simple.IdElementu = this.IdElementu;
            simple.IdTypuElementu = this.IdTypuElementu;
            simple.DataUtworzenia = this.DataUtworzenia;
            simple.Nazwa = this.Nazwa;
            simple.Miniatura = this.Miniatura;
            simple.RozszerzeniePliku = this.RozszerzeniePliku;
            simple.Opis = this.Opis;
            simple.IdGrupy = this.IdGrupy;
        
        }

        /// <summary>
        /// Assigns new, empty simple lookup objects instead of converting the loaded bibGrupa and
        /// bibTypElementu. The simple form therefore carries the foreign key values but no lookup
        /// contents.
        /// </summary>
        public void LoadFKTablesToSimple(ref bibElementSimple simple)
        {
            simple.bibGrupa = new bibGrupaSimple();
            simple.bibTypElementu = new bibTypElementuSimple();
        
        }

        /// <summary>
        /// No child lists are copied, so the bibInterElementObiekts collection does not appear in
        /// the simple form.
        /// </summary>
        public void LoadListsToSimple(ref bibElementSimple simple)
        {
        
        }



        /// <summary>
        /// Create criteria carrying the element type as the int value of a TypElementuEnum member.
        /// The DataPortal routes it to DataPortal_Create(TypElementuCriteria).
        /// </summary>
        [Serializable]
        public class TypElementuCriteria : CriteriaBase
        {
            public int IdTypuElementu;          
            public TypElementuCriteria(TypElementuEnum typElementu)
            {
                this.IdTypuElementu = (int)typElementu;
            }
        }

        /// <summary>
        /// Asynchronous create with a type. handlercompleted is attached to CreateCompleted and
        /// receives the result together with any error. Unlike the parameterless BeginNew, no
        /// MarkClean runs here; the typed create method marks the object clean itself.
        /// </summary>
        public static void BeginNew(TypElementuCriteria criteria, EventHandler<DataPortalResult<bibElement>> handlercompleted)
        {
            DataPortal<bibElement> dp = new DataPortal<bibElement>();
            dp.CreateCompleted += (object sender, DataPortalResult<bibElement> result) =>
            {
                if (result.Object == null)
                {
                    return;
                }
                
            };
            dp.CreateCompleted += handlercompleted;
            dp.BeginCreate(criteria);
        }

        /// <summary>
        /// Always goes through DataPortal.Create, whatever the execution location. This differs
        /// from the parameterless New, which builds the object in place.
        /// </summary>
        public static bibElement New(TypElementuCriteria criteria)
        {
            var element = DataPortal.Create<bibElement>(criteria);
            return element;
        }
        #region DataPortal methods
        /// <summary>
        /// Loads the type id and the matching bibTypElementu child, stamps the creation time, then
        /// runs the validation rules. MarkClean comes last, so broken rules stay recorded but the
        /// new object does not report itself dirty before the user edits it.
        /// </summary>
        [DoNotObfuscate]
        private void DataPortal_Create(TypElementuCriteria criteria)
        {
            IdTypuElementuProperty.Load(this, criteria.IdTypuElementu);
            bibTypElementuProperty.Load(this, bibTypElementu.GetChild(IdTypuElementu));
            // OnDataPortal_CreateAfter reads DateTime.Now again on the next line, so the stored
            // value is the later of the two reads.
            DataUtworzeniaProperty.Load(this, DateTime.Now);
            OnDataPortal_CreateAfter();
            this.ValidationRules.CheckRules();
            this.MarkClean();
        }

        /// <summary>
        /// Shared hook for both create paths. It stamps DataUtworzenia with the local time, because
        /// DateTime.Now is used.
        /// </summary>
        private void OnDataPortal_CreateAfter()
        {
            DataUtworzeniaProperty.Load(this, DateTime.Now);
        }

        /// <summary>
        /// Runs inside the delete transaction, before the element row itself is removed. It deletes
        /// the bibPlik and bibNotatka rows whose key equals this element's id; IdElementu is passed
        /// to ExecuteCommand as parameter {0}.
        /// </summary>
        private void OnDataPortalDeleteBefore(DaLinqDataContext ctx)
        {
            ctx.ExecuteCommand(@"
--delete dbo.bibInterElementObiekt where IdElementu={0}
delete dbo.bibPlik where IdPliku={0}
delete dbo.bibNotatka where IdNotatki={0}
", IdElementu);
        }
        #endregion // DataPortal methods

        #region IUid
        /// <summary>
        /// Metoda udostepniajaca dostep do wewnetrznych flag i informacji o polach i ich wlascisciach.
        /// </summary>
        public Csla.Core.FieldManager.FieldDataManager GetFields()
        {
            // Exposes the CSLA FieldManager, so callers can inspect which fields are loaded and
            // their state.
            return FieldManager;
        }
        /// <summary>
        /// Public wrapper that makes the protected CSLA MarkAsChild callable from factories and
        /// other objects.
        /// </summary>
        public void MarkAsChild()
        {
            base.MarkAsChild();
        }
        /// <summary>
        /// Hidden from designers and property grids; it only reflects the base child flag.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool IsChild { get { return base.IsChild; } }
 
        /// <summary>
        /// Boxed IdElementu, obtained through GetIdValue.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public object Uid
        {
			get
			{
                return this.GetIdValue();
			}
        }
        #endregion // IUid
		#endregion // Business Methods

        #region IBusinessElement Members

        /// <summary>
        /// The text shown in lookups is the Nazwa value, which may be null on a new object.
        /// </summary>
        public String LookupText
        {
            get
            {
                var value = Nazwa;
                return value;
            }
        }

        /// <summary>
        /// Uses the static Delete, which deletes immediately on the server and goes through the
        /// DataPortal elsewhere.
        /// </summary>
        public void DeleteEntity()
        {
            Delete(this);
        }

        /// <summary>
        /// Save also copies the saved values back into this instance before it returns.
        /// </summary>
        public IBusinessElement SaveEntity()
        {
            return Save();
        }

        public IBusinessElement CloneEntity()
        {
            return (IBusinessElement)base.Clone();
        }

        /// <summary>
        /// Reloads all columns from the database by IdElementu and copies them into this instance.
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
        /// Returns true without checking validity or dirtiness.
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
        /// Adapts the typed save callback to the IBusinessElement form. It passes the object, the
        /// error and the UserState through unchanged.
        /// </summary>
        public void BeginSave(EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            BeginSave((object o, DataPortalResult<bibElement> e) => 
                {
                    handler(o, new DataPortalResult<IBusinessElement>(e.Object, e.Error, e.UserState));
                }
            );
        }

        /// <summary>
        /// Same adapter for the in-place asynchronous refetch.
        /// </summary>
        public void BeginReFetchEntity(EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            BeginFetch((o, e) =>
                {
                    handler(o, new DataPortalResult<IBusinessElement>(e.Object, e.Error, e.UserState));
                }
            );
        }
 
        #endregion // IBusinessElement

		#region Factory Methods

		#region DataPortal_Fetch
        /// <summary>
        /// DataPortal entry for fetching by primary key.
        /// </summary>
        [DoNotObfuscate]
        private void DataPortal_Fetch(SingleCriteria<bibElement, long> criteria)
        {
            DataPortal_Fetch_Generated(criteria);
        }
		/// <summary>
		/// When no context is shared, it opens its own context and closes the connection in
		/// finally, even if the fetch throws. A shared Ctx is used as it is, and its connection is
		/// left to whoever owns it.
		/// </summary>
		internal void DataPortal_Fetch_Generated(SingleCriteria<bibElement, long> criteria)
		{
            if (Ctx == null)
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    try
                    {
                        DataPortal_Fetch_Generated(criteria, ctx);
                    }
                    finally
                    {
                        if (ctx.Connection.State == ConnectionState.Open) ctx.Connection.Close();
                    }
                }
            }
            else
            {
                DataPortal_Fetch_Generated(criteria, Ctx);
            }
		}

        private void DataPortal_Fetch_Generated(SingleCriteria<bibElement, long> criteria, DaLinqDataContext ctx)
		{
			// Only the first row with this id is read. A missing row raises the localized
			// not-found exception instead of returning an empty object.
			var row = ctx.bibElements.Where(p => p.IdElementu == criteria.Value).FirstOrDefault();
			if(row == null) throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
            LoadProperty<long>(IdElementuProperty, row.IdElementu);
            LoadProperty<int>(IdTypuElementuProperty, row.IdTypuElementu);
            LoadProperty<DateTime>(DataUtworzeniaProperty, row.DataUtworzenia);
            LoadProperty<string>(NazwaProperty, row.Nazwa);
            // A NULL thumbnail leaves the property at its default value; otherwise the Binary
            // column is copied into a byte[].
            if (row.Miniatura != null) LoadProperty<byte[]>(MiniaturaProperty, System.Linq.Enumerable.ToArray(row.Miniatura.ToArray()));
            LoadProperty<string>(RozszerzeniePlikuProperty, row.RozszerzeniePliku);
            LoadProperty<string>(OpisProperty, row.Opis);
            LoadProperty<int?>(IdGrupyProperty, row.IdGrupy);
		}
		#endregion //DataPortal_Fetch
  
		#region DataPortal_Insert
        /// <summary>
        /// CSLA insert entry; the work is done in the generated method below.
        /// </summary>
        [DoNotObfuscate]
        protected override void DataPortal_Insert()
        {
            DataPortal_Insert_Generated();
        }
		/// <summary>
		/// Without a shared context, the insert and the "Create" permission check run inside one
		/// transaction scope. If CheckOne throws, tx.Complete is not reached and the scope discards
		/// the insert. With a shared Ctx, no scope is opened here, and the caller's transaction
		/// decides.
		/// </summary>
		protected void DataPortal_Insert_Generated()
		{
            if (Ctx == null)
            {
                using (var tx = TransactionScopeNew(BOBase<bibElement>.BoOperationEnum.Insert))
                {
                    using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
                    {
                        // Publishes the context in _Ctx for the duration of the insert so that
                        // code reading Ctx sees it. It is cleared in finally.
                        _Ctx = ctx;
                        try
                        {
                            DataPortal_Insert_Generated(ctx);
                        }
                        finally
                        {
                            if (ctx.Connection.State == ConnectionState.Open) ctx.Connection.Close();
                            _Ctx = null;
                        }
                    }
                    BoServerPermissions.CheckOne(this, "Create");
                    tx.Complete();
                }
            }
            else
            {
                DataPortal_Insert_Generated(Ctx);
                BoServerPermissions.CheckOne(this, "Create");
            }
            // Set after every insert path. DataPortal_Update_Generated reads WasNew to pick the
            // "Create" permission, and Fetch copies it between instances.
            this.WasNew = true;
		}

        /// <summary>
        /// ConstantsBusinessEntities.CRUDbyProcedures chooses between the stored procedure and the
        /// LINQ entity write.
        /// </summary>
        internal void DataPortal_Insert_Generated(DaLinqDataContext ctx)
        {

            if (ConstantsBusinessEntities.CRUDbyProcedures) DataPortal_Insert_Procedure_Generated(ctx); else DataPortal_Insert_Entity_Generated(ctx);
        }

        /// <summary>
        /// The procedure returns the new key through the ref argument, and that key is loaded into
        /// IdElementu. A null Miniatura is passed as null; otherwise the byte[] is cast to Binary.
        /// The user id is parsed from the session with Int32.Parse, so a non-numeric UserId throws
        /// a FormatException.
        /// </summary>
        internal void DataPortal_Insert_Procedure_Generated(DaLinqDataContext ctx)
        {

            long? idElementu = new long?();
            ctx.addbibElement(ref idElementu, ReadProperty(IdTypuElementuProperty), ReadProperty(DataUtworzeniaProperty), ReadProperty(NazwaProperty), Miniatura == null ? null : (Binary)ReadProperty(MiniaturaProperty), ReadProperty(RozszerzeniePlikuProperty), ReadProperty(OpisProperty), ReadProperty(IdGrupyProperty), Int32.Parse(Ops.CurrentSession.User.UserId));
            LoadProperty(IdElementuProperty, idElementu.Value);
            // update child object(s)
            if (ReadProperty(bibInterElementObiektsProperty) != null) ReadProperty(bibInterElementObiektsProperty).Save(ctx);
        }

        /// <summary>
        /// Entity path: object tracking is switched on, a new DAL row is filled from the current
        /// fields, and it is submitted. The key held by dalEl after SubmitChanges is loaded back
        /// into IdElementu.
        /// </summary>
        internal void DataPortal_Insert_Entity_Generated(DaLinqDataContext ctx)
        {

            ctx.ObjectTrackingEnabled = true;
            var dalEl = new DAL.bibElement();
            dalEl.IdElementu = ReadProperty(IdElementuProperty);
            dalEl.IdTypuElementu = ReadProperty(IdTypuElementuProperty);
            dalEl.DataUtworzenia = ReadProperty(DataUtworzeniaProperty);
            dalEl.Nazwa = ReadProperty(NazwaProperty);
            dalEl.Miniatura = ReadProperty(MiniaturaProperty);
            dalEl.RozszerzeniePliku = ReadProperty(RozszerzeniePlikuProperty);
            dalEl.Opis = ReadProperty(OpisProperty);
            dalEl.IdGrupy = ReadProperty(IdGrupyProperty);

            ctx.bibElements.InsertOnSubmit(dalEl);
            ctx.SubmitChanges();
            LoadProperty(IdElementuProperty, dalEl.IdElementu);
            // Reads the field directly rather than through the lazy-loading getter, so only a
            // child collection already loaded is saved. It is saved after the new IdElementu has
            // been loaded.
            if (ReadProperty(bibInterElementObiektsProperty) != null) ReadProperty(bibInterElementObiektsProperty).Save(ctx);

        }
		#endregion //DataPortal_Insert 

		#region DataPortal_Update
        /// <summary>
        /// CSLA update entry; the work is done in the generated method below.
        /// </summary>
        [DoNotObfuscate]
        protected override void DataPortal_Update()
        {
            DataPortal_Update_Generated();
        }
		/// <summary>
		/// Before writing, a stored bibGrupaCriteria or bibTypElementuCriteria reapplies its key:
		/// an element created under a criteria with IdGrupy 5 is saved with IdGrupy 5. The type
		/// test uses GetType() ==, so only those exact classes match.
		/// </summary>
		protected void DataPortal_Update_Generated()
		{

            if (criteria != null) 
            {
                if (criteria.GetType() == typeof(bibElements.bibGrupaCriteria))
                {
                    var c = (bibElements.bibGrupaCriteria)criteria;
                    LoadProperty(IdGrupyProperty, c.IdGrupy);
                }


                if (criteria.GetType() == typeof(bibElements.bibTypElementuCriteria))
                {
                    var c = (bibElements.bibTypElementuCriteria)criteria;
                    LoadProperty(IdTypuElementuProperty, c.IdTypu);
                }


            }
            // Mirrors the insert flow: a new transaction scope and context when none is shared,
            // with _Ctx set while the update runs.
            if (Ctx == null)
            {
                using (var tx = TransactionScopeNew(BOBase<bibElement>.BoOperationEnum.Update))
                {
                    using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
                    {
                        _Ctx = ctx;
                        try
                        {
                            DataPortal_Update_Generated(ctx);
                        }
                        finally
                        {
                            if (ctx.Connection.State == ConnectionState.Open) ctx.Connection.Close();
                            _Ctx = null;
                        }
                    }

                    // An object inserted earlier in its lifetime (WasNew) is checked against
                    // "Create"; any other object is checked against "Update".
                    if (this.WasNew) BoServerPermissions.CheckOne(this, "Create");
                    else BoServerPermissions.CheckOne(this, "Update");
                    tx.Complete();
                }
            }
            else
            {
                DataPortal_Update_Generated(Ctx);

                if (this.WasNew) BoServerPermissions.CheckOne(this, "Create");
                else BoServerPermissions.CheckOne(this, "Update");
            }

		}

        internal void DataPortal_Update_Generated(DaLinqDataContext ctx)
        {

            // The same switch as for insert chooses the procedure or the entity write.
            if (ConstantsBusinessEntities.CRUDbyProcedures) DataPortal_Update_Procedure_Generated(ctx); else DataPortal_Update_Entity_Generated(ctx);
        }

        /// <summary>
        /// Children are saved first. The element row itself is only updated when IsSelfDirty is
        /// set, so an element with only dirty children issues no update for its own row.
        /// </summary>
        internal void DataPortal_Update_Procedure_Generated(DaLinqDataContext ctx)
        {

            // update child object(s)
            if (ReadProperty(bibInterElementObiektsProperty) != null) ReadProperty(bibInterElementObiektsProperty).Save(ctx);
            if (this.IsSelfDirty) ctx.updatebibElement(ReadProperty(IdElementuProperty), ReadProperty(IdTypuElementuProperty), ReadProperty(DataUtworzeniaProperty), ReadProperty(NazwaProperty), Miniatura == null ? null : (Binary)ReadProperty(MiniaturaProperty), ReadProperty(RozszerzeniePlikuProperty), ReadProperty(OpisProperty), ReadProperty(IdGrupyProperty), Int32.Parse(Ops.CurrentSession.User.UserId));
        }

        /// <summary>
        /// Entity path: Single throws if the row no longer exists. Every column is written back,
        /// and the key read after SubmitChanges is loaded again.
        /// </summary>
        internal void DataPortal_Update_Entity_Generated(DaLinqDataContext ctx)
        {

            // update child object(s)
            if (ReadProperty(bibInterElementObiektsProperty) != null) ReadProperty(bibInterElementObiektsProperty).Save(ctx);
            if (this.IsSelfDirty)
            {
                ctx.ObjectTrackingEnabled = true;
                DAL.bibElement dalEl = ctx.bibElements.Single(o => o.IdElementu == IdElementu);
                dalEl.IdElementu = ReadProperty(IdElementuProperty);
                dalEl.IdTypuElementu = ReadProperty(IdTypuElementuProperty);
                dalEl.DataUtworzenia = ReadProperty(DataUtworzeniaProperty);
                dalEl.Nazwa = ReadProperty(NazwaProperty);
                dalEl.Miniatura = ReadProperty(MiniaturaProperty);
                dalEl.RozszerzeniePliku = ReadProperty(RozszerzeniePlikuProperty);
                dalEl.Opis = ReadProperty(OpisProperty);
                dalEl.IdGrupy = ReadProperty(IdGrupyProperty);

                ctx.SubmitChanges();
                LoadProperty(IdElementuProperty, dalEl.IdElementu);
            }


        }
		#endregion //DataPortal_Update
  
		#region DataPortal_DeleteSelf
        /// <summary>
        /// CSLA delete-self entry; the work is done in the generated method below.
        /// </summary>
        [DoNotObfuscate]
        protected override void DataPortal_DeleteSelf()
        {
            DataPortal_DeleteSelf_Generated();
        }
		/// <summary>
		/// The "Delete" permission check runs before any context or transaction is opened. Without
		/// a shared Ctx, the delete runs in its own transaction scope and context.
		/// </summary>
		protected void DataPortal_DeleteSelf_Generated()
		{
            BoServerPermissions.CheckOne(this, "Delete");

            if (Ctx == null)
            {
                using (var tx = TransactionScopeNew(BOBase<bibElement>.BoOperationEnum.Delete))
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
                            if (ctx.Connection.State == ConnectionState.Open) ctx.Connection.Close();
                            _Ctx = null;
                        }
                    }
                    tx.Complete();
                }
            }
            else
            {
                DataPortal_DeleteSelf_Generated(Ctx);
            }
		}

        /// <summary>
        /// A non-editable element is refused. The inherited __messages texts are joined one per
        /// line into a BussinesException. Otherwise dependent rows are removed first: the bibPlik
        /// and bibNotatka rows, then the attachments through DataPortal_SkasujPowiazaneZalaczniki.
        /// The element row is deleted by procedure last.
        /// </summary>
        internal void DataPortal_DeleteSelf_Generated(DaLinqDataContext ctx)
        {

            if (!IsEditable)
            {

                var ex = new System.Text.StringBuilder();
                foreach (IGinaMessage message in __messages)
                {
                    ex.AppendLine(message.Message);
                }
                throw new BussinesException(ex.ToString());
            }


            OnDataPortalDeleteBefore(ctx);



            DataPortal_SkasujPowiazaneZalaczniki(ctx, IdElementu);
            ctx.deletebibElement(ReadProperty(IdElementuProperty));
        }
		#endregion //DataPortal_DeleteSelf

		#region DataPortal_Delete
        /// <summary>
        /// Delete by key loads the element first and then deletes that instance. On the server this
        /// ends in DataPortal_DeleteSelf.
        /// </summary>
        [DoNotObfuscate]
		private void DataPortal_Delete(SingleCriteria<bibElement, long> uniqueIdentifier)
		{

			var toDelete = bibElement.Get(uniqueIdentifier.Value);
			toDelete.Delete();

		}

        /// <summary>
        /// Deletes the given instance through its own delete-self path.
        /// </summary>
        [DoNotObfuscate]
        private void DataPortal_Delete(bibElement item)
        {
            item.DataPortal_DeleteSelf();
        }
		#endregion //DataPortal_Delete



		#region DataPortal_Fetch

        /// <summary>
        /// Loads the eight columns from any IbibElementDal implementation. A null Miniatura leaves
        /// the property at its default value; otherwise it is copied into a new array.
        /// </summary>
        [DoNotObfuscate]
        private void DataPortal_Fetch(IbibElementDal data)
        {
            LoadProperty(IdElementuProperty, data.IdElementu);
            LoadProperty(IdTypuElementuProperty, data.IdTypuElementu);
            LoadProperty(DataUtworzeniaProperty, data.DataUtworzenia);
            LoadProperty(NazwaProperty, data.Nazwa);
            if (data.Miniatura != null) LoadProperty(MiniaturaProperty, System.Linq.Enumerable.ToArray(data.Miniatura));
            LoadProperty(RozszerzeniePlikuProperty, data.RozszerzeniePliku);
            LoadProperty(OpisProperty, data.Opis);
            LoadProperty(IdGrupyProperty, data.IdGrupy);
        }

		/// <summary>
		/// Builds an existing, non-child element from a reader row; MarkOld makes a later save take
		/// the update path.
		/// </summary>
		public static bibElement Get(SqlDataReader datareader, int startindex)
		{
			bibElement element = new bibElement();
			element.DataPortal_Fetch(datareader, startindex);
			element.MarkOld();
			return element;
		}

        /// <summary>
        /// Same as Get(SqlDataReader, int), but also marked as a child for use inside a parent
        /// collection.
        /// </summary>
        public static bibElement GetChild(SqlDataReader datareader, int startindex)
        {
            bibElement element = new bibElement();
            element.DataPortal_Fetch(datareader, startindex);
            element.MarkAsChild();
            element.MarkOld();
            return element;
        }
        /// <summary>
        /// Columns are read at startindex plus 0 to 7; with startindex 8, IdElementu is read at 8
        /// and IdGrupy at 15. Only Miniatura, RozszerzeniePliku, Opis and IdGrupy are checked for
        /// DBNull. The first four columns are cast directly, so a DBNull there raises
        /// InvalidCastException.
        /// </summary>
        [DoNotObfuscate]
        private void DataPortal_Fetch(SqlDataReader datareader, int startindex)
		{

			LoadProperty(IdElementuProperty, (long)datareader[startindex]);
			LoadProperty(IdTypuElementuProperty, (int)datareader[1 + startindex]);
			LoadProperty(DataUtworzeniaProperty, (DateTime)datareader[2 + startindex]);
			LoadProperty(NazwaProperty, (string)datareader[3 + startindex]);
            LoadProperty(MiniaturaProperty, datareader[4 + startindex] == DBNull.Value? null : (byte[])datareader[4 + startindex]);
			LoadProperty(RozszerzeniePlikuProperty, datareader[5 + startindex] == DBNull.Value? null : (string)datareader[5 + startindex]);
			LoadProperty(OpisProperty, datareader[6 + startindex] == DBNull.Value? null : (string)datareader[6 + startindex]);
            LoadProperty(IdGrupyProperty, datareader[7 + startindex] != DBNull.Value ? (int?)datareader[7 + startindex] : new int?());
		}
		#endregion //DataPortal_Fetch



		#region Criteria
        /// <summary>
        /// DataPortal entry for fetching by a SQL condition.
        /// </summary>
        [DoNotObfuscate]
		private void DataPortal_Fetch(SqlQueryCriteria value)
		{
            DataPortal_Fetch_SqlQueryCriteria_Generated(value);
		}
		/// <summary>
		/// Stores the criteria on the object, then always opens its own context and ignores Ctx.
		/// The SqlQuery text is appended after "where" exactly as given. Only the first returned
		/// row is loaded, and an empty result raises the localized not-found exception.
		/// </summary>
		private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value)
		{
            criteria = value;
			using(DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext()){
			var row = ctx.ExecuteQuery<DAL.bibElement>(@"select * from [dbo].[bibElement] where " + value.SqlQuery).FirstOrDefault();
			if(row == null) throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
			LoadProperty<long>(IdElementuProperty, row.IdElementu);
			LoadProperty<int>(IdTypuElementuProperty, row.IdTypuElementu);
			LoadProperty<DateTime>(DataUtworzeniaProperty, row.DataUtworzenia);
			LoadProperty<string>(NazwaProperty, row.Nazwa);
			LoadProperty<byte[]>(MiniaturaProperty, row.Miniatura == null ? null : row.Miniatura.ToArray());
			LoadProperty<string>(RozszerzeniePlikuProperty, row.RozszerzeniePliku);
			LoadProperty<string>(OpisProperty, row.Opis);
			LoadProperty<int?>(IdGrupyProperty, row.IdGrupy);
			}
		}

		/// <summary>
		/// The CSLA child data portal hooks reuse the root methods, so child and root objects load
		/// and save the same way.
		/// </summary>
		private void Child_Fetch(IbibElementDal data)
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
		#endregion //Criteria
		#endregion //Factory Methods
  

		#region Create

        /// <summary>
        /// Leaves all fields at their defaults. The NewChild overloads that take a criteria store
        /// it on the object after this call.
        /// </summary>
        [DoNotObfuscate]
		private void DataPortal_Create(CriteriaBase criteria)
		{
		}
		#endregion //Create



		#region New
        #region IbibElement

		/// <summary>
		/// Returns this instance typed as IbibElement.
		/// </summary>
		[Browsable(false)]
		public IbibElement IBusiness
		{
			get
			{
				return (IbibElement)this;
			}
		}

		#endregion


		#region New
		/// <summary>
		/// Builds the object in place, without the DataPortal. DataPortal_Create stamps the time
		/// and runs the rules, and MarkClean clears the dirty flag so that an unchanged new object
		/// does not count as edited.
		/// </summary>
		public static bibElement New()
		{

			bibElement item = null;
            bool cancel=false; if (cancel) return item;
            item = new bibElement();
            item.DataPortal_Create(); item.MarkClean();
			return item;
		}
        /// <summary>
        /// Ctx is set before creation, so a later save, fetch or delete of this object uses that
        /// context instead of opening its own.
        /// </summary>
        internal static bibElement New(DaLinqDataContext ctx)
        {

            bibElement item = null; bool cancel = false; if (cancel) return item; item = new bibElement(); item.Ctx = ctx; item.DataPortal_Create(); item.MarkClean(); return item;
        }

		#region child
		/// <summary>
		/// Same as New, but marked as a child, so it is saved through its parent or through
		/// DataPortal.Update.
		/// </summary>
		public static bibElement NewChild()
		{

			bibElement item = null;
            bool cancel=false; if (cancel) return item;
            item = new bibElement();
            item.DataPortal_Create();
            item.MarkAsChild();item.MarkClean();
			return item;
		}
        internal static bibElement NewChild(DaLinqDataContext ctx)
        { 

            bibElement item = null; bool cancel = false; if (cancel) return item; item = new bibElement(); item.Ctx = ctx; item.DataPortal_Create();
            item.MarkAsChild();item.MarkClean();
            return item;
        }

		/// <summary>
		/// MethodCaller invokes a DataPortal_Create overload, with the criteria as argument. Unlike
		/// NewChild(), no MarkClean is called. The criteria is kept so that
		/// DataPortal_Update_Generated can copy the parent key into the object when it is saved.
		/// </summary>
		internal static bibElement NewChild(CriteriaBase criteria)
		{
    
            bibElement item = null;
            bool cancel=false; if (cancel) return item;
            item = new bibElement();
            MethodCaller.CallMethod(item, "DataPortal_Create", criteria);
            item.MarkAsChild();
            item.criteria = criteria;
			return item;
		}
        internal static bibElement NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {

            bibElement item = null; bool cancel = false; if (cancel) return item; item = new bibElement(); item.Ctx = ctx;
            MethodCaller.CallMethod(item, "DataPortal_Create", criteria);
            item.MarkAsChild();
            item.criteria = criteria;
            return item;
        }
		#endregion
		#endregion


        #region BeginNew
        /// <summary>
        /// The created object is marked clean before handlercompleted runs. The handler is called
        /// even when the object is null, so it must check result.Error.
        /// </summary>
        public static void BeginNew(EventHandler<DataPortalResult<bibElement>> handlercompleted)
        {
            var dp = new DataPortal<bibElement>();
            dp.CreateCompleted += (object sender, DataPortalResult<bibElement> result) =>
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
        /// As BeginNew, but the result is also marked as a child before it is handed to the caller.
        /// </summary>
        public static void BeginNewChild(EventHandler<DataPortalResult<bibElement>> handlercompleted)
        {
            var dp = new DataPortal<bibElement>();
            dp.CreateCompleted += (object sender, DataPortalResult<bibElement> result) =>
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
        /// Sends the criteria to the server create; the result is marked as a child and clean
        /// before the handler runs.
        /// </summary>
        public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<bibElement>> handlercompleted)
        {
            var dp = new DataPortal<bibElement>();
            dp.CreateCompleted += (object sender, DataPortalResult<bibElement> result) =>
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
        #endregion // BeginNew



		#region Get
        /// <summary>
        /// On the server, MethodCaller invokes a DataPortal_Fetch overload, with the criteria as
        /// argument; elsewhere the DataPortal fetches. The criteria is stored for later updates,
        /// and MarkOld makes the next save an update.
        /// </summary>
        internal static bibElement Get(CriteriaBase criteria)
        {
            bibElement item = null; bool cancel = false; if (cancel) return item;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server) { item = new bibElement(); MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria); }
            else item = DataPortal.Fetch<bibElement>(criteria);
            item.criteria = criteria;
            item.MarkOld();
            return item;
        }
        /// <summary>
        /// Same as Get(CriteriaBase), but a server-side fetch runs in the given context.
        /// </summary>
        internal static bibElement Get(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            bibElement item = null; bool cancel = false; if (cancel) return item;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server) { item = new bibElement(); item.Ctx = ctx; MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria); }
            else item = DataPortal.Fetch<bibElement>(criteria);
            item.criteria = criteria;
            item.MarkOld();
            return item;
        }
        /// <summary>
        /// Criteria fetch that also marks the result as a child.
        /// </summary>
        internal static bibElement GetChild(CriteriaBase criteria)
        {
            bibElement item = null;
            bool cancel = false; if (cancel) return item;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server) { item = new bibElement(); MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria); }
            else item = DataPortal.Fetch<bibElement>(criteria);
            item.MarkAsChild();
            item.criteria = criteria;
            item.MarkOld();
            return item;
        }
        internal static bibElement GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            bibElement item = null; bool cancel = false; if (cancel) return item;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server) { item = new bibElement(); item.Ctx = ctx; MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria); }
            else item = DataPortal.Fetch<bibElement>(criteria);
            item.MarkAsChild();
            item.criteria = criteria;
            item.MarkOld();
            return item;
        }   
        /// <summary>
        /// Fetch by SQL condition; on the server it ends in
        /// DataPortal_Fetch_SqlQueryCriteria_Generated.
        /// </summary>
        public static bibElement Get(SqlQueryCriteria criteria)
        {

            bibElement item = null; bool cancel = false; if (cancel) return item;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server) { item = new bibElement(); MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria); }
            else item = DataPortal.Fetch<bibElement>(criteria);
            item.criteria = criteria;
            item.MarkOld();
            return item;
        }
        internal static bibElement Get(SqlQueryCriteria criteria, DaLinqDataContext ctx)
        {

            bibElement item = null; bool cancel = false; if (cancel) return item;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server) { item = new bibElement(); item.Ctx = ctx; MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria); }
            else item = DataPortal.Fetch<bibElement>(criteria);
            item.criteria = criteria;
            item.MarkOld();
            return item;
        }

		/// <summary>
		/// The fetched object is marked old before the handler runs. The handler also receives
		/// failed results, where the object is null.
		/// </summary>
		public static void BeginGet(Csla.CriteriaBase criteria, EventHandler<DataPortalResult<bibElement>> handlercompleted)
		{

            DataPortal<bibElement> dp = new DataPortal<bibElement>();
            dp.FetchCompleted += (object sender, DataPortalResult<bibElement> result) =>
            {
                if (result.Object != null)
                {
                    result.Object.MarkOld();
                }
                handlercompleted(sender, result);
            };
            dp.BeginFetch(criteria);
		}



        public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<bibElement>> handlercompleted)
        {
            DataPortal<bibElement> dp = new DataPortal<bibElement>();
            dp.FetchCompleted += (object sender, DataPortalResult<bibElement> result) =>
            {
                if (result.Object != null)
                {
                    result.Object.MarkOld();
                }
                handlercompleted(sender, result);
            };
            dp.BeginFetch(criteria);
        }
		#endregion //Get

		#region Delete
        /// <summary>
        /// On the server the row is deleted at once through DataPortal_DeleteSelf; elsewhere the
        /// object is sent to the DataPortal for deletion.
        /// </summary>
        public static void Delete(bibElement item)
        {
            bool cancel = false; if (cancel) return;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server) { item.DataPortal_DeleteSelf(); }
            else DataPortal.Delete<bibElement>(item);
        }
        /// <summary>
        /// Assigns the given context to the item first, so the server-side delete runs in the
        /// caller's transaction.
        /// </summary>
        internal static void Delete(bibElement item, DaLinqDataContext ctx)
        {
            bool cancel = false; if (cancel) return; if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server) { item.Ctx = ctx; item.DataPortal_DeleteSelf(); }
            else DataPortal.Delete<bibElement>(item);
        }
        /// <summary>
        /// On the server a blank instance is used only to invoke a DataPortal_Delete overload, with
        /// the criteria as argument, through MethodCaller.
        /// </summary>
        internal static void Delete(CriteriaBase criteria)
        {
            bool cancel = false;
            if (cancel) return;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server) { var item = new bibElement(); MethodCaller.CallMethod(item, "DataPortal_Delete", criteria); }
            else DataPortal.Delete<bibElement>(criteria);
        }
        internal static void Delete(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            bool cancel = false; if (cancel) return;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server) { var item = new bibElement(); item.Ctx = ctx; MethodCaller.CallMethod(item, "DataPortal_Delete", criteria); }
            else DataPortal.Delete<bibElement>(criteria);
        }
		#endregion //Delete


		#region Save
		/// <summary>
		/// Save_Generated may return this instance (server) or a new one from the DataPortal
		/// (client). Fetch then copies that result into this instance, so callers holding this
		/// reference see the saved key and values.
		/// </summary>
		public override bibElement Save()
		{

            bibElement savedObject = null; bool cancel = false;
            if (!cancel) savedObject = Save_Generated();
            Fetch(savedObject);
			return savedObject;
		}

		/// <summary>
		/// On the server, IsNew chooses between insert and update, and this instance is returned.
		/// On a client, a root object uses base.Save; a child goes straight to DataPortal.Update,
		/// because CSLA's BusinessBase.Save rejects child objects.
		/// </summary>
		public bibElement Save_Generated()
		{

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                if (this.IsNew) DataPortal_Insert(); else DataPortal_Update();
                return this;
            }
            else
            {
                bibElement savedObject = null;
                if (!this.IsChild)
                {
                    savedObject = base.Save();
                }
                else
                {
                    savedObject = DataPortal.Update<bibElement>(this);
                }
                return savedObject;
            }
        
		}
		#endregion //Save

		#region Delete
		/// <summary>
		/// Unlike the usual CSLA Delete, which only marks an object for deletion, this deletes the
		/// row immediately through Delete_Generated.
		/// </summary>
		public override void Delete()
		{

			bool cancel=false; if (!cancel) Delete_Generated();
		}


		/// <summary>
		/// On the server the delete runs at once; otherwise the object is sent to the DataPortal.
		/// </summary>
		public void Delete_Generated()
        {
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                DataPortal_DeleteSelf();
                return;
            }
            DataPortal.Delete(this);

		}
		#endregion




		#region Get
		/// <summary>
		/// The server path calls the private fetch directly. Both paths throw the not-found
		/// exception when no row has this id.
		/// </summary>
		public static bibElement Get(long id)
		{

            bibElement item = null; bool cancel = false; if (cancel) return item;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server) { item = new bibElement(); item.DataPortal_Fetch(new SingleCriteria<bibElement, long>(id)); }
            else item = DataPortal.Fetch<bibElement>(new SingleCriteria<bibElement, long>(id));
            item.MarkOld();
            return item;
		}
        /// <summary>
        /// Server-side fetch by id in the given context, invoked through MethodCaller.
        /// </summary>
        public static bibElement Get(long id, DaLinqDataContext ctx)
        {

            bibElement item = null; bool cancel = false; if (cancel) return item;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server) { item = new bibElement(); item.Ctx = ctx; var c = new SingleCriteria<bibElement, long>(id); MethodCaller.CallMethod(item, "DataPortal_Fetch", c); }
            else item = DataPortal.Fetch<bibElement>(new SingleCriteria<bibElement, long>(id));
            item.MarkOld();
            return item;
        }





        /// <summary>
        /// Fetch by id, marked as a child and old.
        /// </summary>
        public static bibElement GetChild(long id)
        {

            bibElement item = null; bool cancel = false; if (cancel) return item;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server) { item = new bibElement(); var c = new SingleCriteria<bibElement, long>(id); MethodCaller.CallMethod(item, "DataPortal_Fetch", c); }
            else item = DataPortal.Fetch<bibElement>(new SingleCriteria<bibElement, long>(id));
            item.MarkAsChild();item.MarkOld();
            return item;
        }

        internal static bibElement GetChild(long id, DaLinqDataContext ctx)
        { 

            bibElement item = null; bool cancel = false; if (cancel) return item; if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server) { item = new bibElement(); item.Ctx = ctx; var c = new SingleCriteria<bibElement, long>(id); MethodCaller.CallMethod(item, "DataPortal_Fetch", c); }
            else item = DataPortal.Fetch<bibElement>(new SingleCriteria<bibElement, long>(id));
            item.MarkAsChild(); item.MarkOld();
            return item;
        }

		/// <summary>
		/// Loads a fresh copy by the current IdElementu and copies its values into this instance,
		/// which also marks it old.
		/// </summary>
		public void Fetch()
		{

            bibElement element = Get(new SingleCriteria<bibElement, long>((long)IdElementu));
			this.Fetch(element);
		}







		/// <summary>
		/// Wraps an existing data row as an old, non-child element without touching the database.
		/// </summary>
		public static bibElement Get(IbibElementDal data)
		{
            bibElement element = new bibElement();
            element.DataPortal_Fetch(data);
			element.MarkOld();
			return element;
		}
        /// <summary>
        /// As Get(IbibElementDal), with Ctx set so that later saves of this object use the given
        /// context.
        /// </summary>
        public static bibElement Get(IbibElementDal data, DaLinqDataContext ctx)
        { 

            bibElement element = new bibElement();
            element.Ctx = ctx;
            element.DataPortal_Fetch(data);
            element.MarkOld();
            return element;
        }


        /// <summary>
        /// Wraps an existing data row as an old child element.
        /// </summary>
        public static bibElement GetChild(IbibElementDal data)
        {
            bibElement element = new bibElement();
            element.DataPortal_Fetch(data);
            element.MarkAsChild(); element.MarkOld();
            return element;
        }

        public static bibElement GetChild(IbibElementDal data, DaLinqDataContext ctx)
        { 

            bibElement element = new bibElement();
            element.Ctx = ctx;
            element.DataPortal_Fetch(data);
            element.MarkAsChild(); element.MarkOld();
            return element;
        }



        /// <summary>
        /// True from the start of BeginGetbibInterElementObiekts until its callback has loaded the
        /// collection.
        /// </summary>
        public bool BeginGetbibInterElementObiektsIsRunning = false;



        #endregion

        #region Constructor

        /// <summary>
        ///		Initializes a new instance of the <see cref="bibElement" /> class.
		///		<see cref="New" /> 
        ///		<see cref="NewChild" /> 
        ///		<see cref="Get" />
        ///		<see cref="GetChild" /> 
        /// </summary>
        private bibElement()
        { /* Require use of factory methods */ }




        #endregion



        #region BeginSave
        /// <summary>
        /// A clean object skips the server: the handler is called synchronously with this instance
        /// and no error. When Validate returns false, nothing is sent. The first UpdateCompleted
        /// subscriber copies a successful result into this instance, and handlercompleted runs
        /// after it, because delegates are invoked in the order they were added.
        /// </summary>
        public void BeginSave(EventHandler<DataPortalResult<bibElement>> handlercompleted)
		{
            bool cancel = false; if (cancel) return;
            if (!IsDirty)
			{
				// No save necessary; raise completion event immediately.
                handlercompleted(this, new DataPortalResult<bibElement>(this, null, null));
                return;
			}
            if (!this.Validate(handlercompleted)) return;

            DataPortal<bibElement> dp = new DataPortal<bibElement>();
            dp.UpdateCompleted += (object sender, DataPortalResult<bibElement> result) =>
            {
                if (result.Object == null) return;
                Fetch(result.Object);
            };
            dp.UpdateCompleted += handlercompleted;
            dp.BeginUpdate(this);
        }

        #endregion //BeginSave


        #region BeginGet
        /// <summary>
        /// Deletes the given instance asynchronously through the DataPortal.
        /// </summary>
        public static void BeginDelete(bibElement item, EventHandler<DataPortalResult<bibElement>> handlercompleted)
        {
            DataPortal.BeginDelete<bibElement>(item, handlercompleted);
        }

        /// <summary>
        /// Deletes by key asynchronously; the handler receives the DataPortal result unchanged.
        /// </summary>
        public static void BeginDelete(long id, EventHandler<DataPortalResult<bibElement>> handlercompleted)
        {
            DataPortal<bibElement> dp = new DataPortal<bibElement>();
            dp.DeleteCompleted += handlercompleted;
            dp.BeginDelete(new SingleCriteria<bibElement, long>(id));
        }

        /// <summary>
        /// The fetched object is marked as a child and old before the handler runs.
        /// </summary>
        public static void BeginGetChild(Csla.CriteriaBase criteria, EventHandler<DataPortalResult<bibElement>> handlercompleted)
        {
            DataPortal<bibElement> dp = new DataPortal<bibElement>();
            dp.FetchCompleted += (object sender, DataPortalResult<bibElement> result) =>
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
        /// Asynchronous fetch by key; the result is marked old before the handler runs.
        /// </summary>
        public static void BeginGet(long id, EventHandler<DataPortalResult<bibElement>> handlercompleted)
        {
            DataPortal<bibElement> dp = new DataPortal<bibElement>();
            dp.FetchCompleted += (object sender, DataPortalResult<bibElement> result) =>
            {
                if (result.Object != null)
                {
                    result.Object.MarkOld();
                }
                handlercompleted(sender, result);
            };
            dp.BeginFetch(new SingleCriteria<bibElement, long>(id));
        }

        public static void BeginGetChild(long id, EventHandler<DataPortalResult<bibElement>> handlercompleted)
        {
            DataPortal<bibElement> dp = new DataPortal<bibElement>();
            dp.FetchCompleted += (object sender, DataPortalResult<bibElement> result) =>
            {
                if (result.Object != null)
                {
                    result.Object.MarkAsChild();
                    result.Object.MarkOld();
                }
                handlercompleted(sender, result);
            };
            dp.BeginFetch(new SingleCriteria<bibElement, long>(id));
        }

        /// <summary>
        /// Refreshes this instance in place from the server by its current IdElementu. The handler
        /// also runs on failure, in which case this instance is left unchanged.
        /// </summary>
        public void BeginFetch(EventHandler<DataPortalResult<bibElement>> handlercompleted)
        {
            DataPortal<bibElement> dp = new DataPortal<bibElement>();
            dp.FetchCompleted += (object sender, DataPortalResult<bibElement> result) =>
            {
                if (result.Object != null)
                {
                    this.Fetch(result.Object);
                }
                handlercompleted(sender, result);
            };
            dp.BeginFetch(new SingleCriteria<bibElement, long>(IdElementu));
        }
        #endregion //BeginGet


        #region Public Properties
        /// <summary> Gets the Id value for the bibElement type.</summary>
        public long IdElementu
        {
            // Read-only; set only by loads, inserts and copies from another instance.
            get { return GetProperty(IdElementuProperty); }
        }

        /// <summary> Gets or sets the IdTypuElementu value for the bibElement type.</summary>
        public int IdTypuElementu
        {
            get { return GetProperty(IdTypuElementuProperty); }
            set { SetProperty(IdTypuElementuProperty, value); }
        }

        /// <summary> Gets or sets the DataUtworzenia value for the bibElement type.</summary>
        public DateTime DataUtworzenia
        {
            get { return GetProperty(DataUtworzeniaProperty); }
            // The kind is set to Unspecified without changing the clock value: a UTC time of 12:00
            // is stored as 12:00 with kind Unspecified.
            set { SetProperty<DateTime>(DataUtworzeniaProperty, DateTime.SpecifyKind(value, DateTimeKind.Unspecified)); }
        }
        /// <summary> Gets or sets the Nazwa value for the bibElement type.</summary>
        public string Nazwa
        {
            get { return GetProperty(NazwaProperty); }
            set { SetProperty(NazwaProperty, value); }
        }
        /// <summary> Gets or sets the Miniatura value for the bibElement type.</summary>
        public byte[] Miniatura
        {
            get { return GetProperty(MiniaturaProperty); }
            set { SetProperty(MiniaturaProperty, value); }
        }
        /// <summary> Gets or sets the RozszerzeniePliku value for the bibElement type.</summary>
        public string RozszerzeniePliku
        {
            get { return GetProperty(RozszerzeniePlikuProperty); }
            set { SetProperty(RozszerzeniePlikuProperty, value); }
        }
        /// <summary> Gets or sets the Opis value for the bibElement type.</summary>
        public string Opis
        {
            get { return GetProperty(OpisProperty); }
            set { SetProperty(OpisProperty, value); }
        }
        /// <summary> Gets or sets the IdGrupy value for the bibElement type.</summary>
        public int? IdGrupy
        {
            get { return GetProperty(IdGrupyProperty); }
            set { SetProperty(IdGrupyProperty, value); }
        }
        /// <summary> Gets or sets the bibGrupa value for the bibElement type.</summary>
        public bibGrupa bibGrupa
        {
            get { return GetProperty(bibGrupaProperty); }
            set { SetProperty(bibGrupaProperty, value); }
        }
        /// <summary>
        /// The explicit interface setter casts the value to bibGrupa, so any other IbibGrupa
        /// implementation throws an InvalidCastException.
        /// </summary>
        IbibGrupa IbibElement.bibGrupa
        {
            get { return this.bibGrupa; }
            set { this.bibGrupa = (bibGrupa)value; }
        }
        /// <summary> Gets or sets the bibTypElementu value for the bibElement type.</summary>
        public bibTypElementu bibTypElementu
        {
            get { return GetProperty(bibTypElementuProperty); }
            set { SetProperty(bibTypElementuProperty, value); }
        }
        /// <summary>
        /// Same cast rule as for bibGrupa: only a bibTypElementu instance can be assigned through
        /// the interface.
        /// </summary>
        IbibTypElementu IbibElement.bibTypElementu
        {
            get { return this.bibTypElementu; }
            set { this.bibTypElementu = (bibTypElementu)value; }
        }
        /// <summary> Gets or sets the bibInterElementObiektsProperty value for the bibElement type.</summary>
        public bibInterElementObiekts bibInterElementObiekts
        {
            // Lazy load, only on the server and only while the field is empty. An existing element
            // fetches its collection by IdElementu; a new one gets an empty child collection. Both
            // use this.Ctx. On a client the stored value, possibly null, is returned;
            // BeginGetbibInterElementObiekts loads it asynchronously.
            get
            {
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server && GetProperty(bibInterElementObiektsProperty) == null)
                {
                    if (!this.IsNew) LoadProperty(bibInterElementObiektsProperty, bibInterElementObiekts.GetChild(new bibInterElementObiekts.bibElementCriteria((long)IdElementu), this.Ctx));
                    else LoadProperty(bibInterElementObiektsProperty, bibInterElementObiekts.NewChild(new bibInterElementObiekts.bibElementCriteria((long)IdElementu), this.Ctx));
                }
                return GetProperty(bibInterElementObiektsProperty);
            }
            set { SetProperty(bibInterElementObiektsProperty, value); }
        }
        /// <summary>
        /// Casts in both directions, so only a bibInterElementObiekts collection can be assigned
        /// through the interface.
        /// </summary>
        IList<SELTENIX.ERP.Biblioteka.Interfaces.IbibInterElementObiekt> IbibElement.bibInterElementObiekts
        {
            get { return (IList<SELTENIX.ERP.Biblioteka.Interfaces.IbibInterElementObiekt>)this.bibInterElementObiekts; }
            set { this.bibInterElementObiekts = (bibInterElementObiekts)value; }
        }

        #endregion

        #region Bus Rules
        /// <summary>
        /// Registers with CSLA and casts the returned info back to the extended
        /// BusinessPropertyInfo type, so the static fields keep the Load helper.
        /// </summary>
        protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
        {
            return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
        }

        #region Property Infos
        /// <summary>
        /// The static fields register one property each with CSLA when the type is initialized. The
        /// string names must match the public property names and the PropertyNames constants.
        /// </summary>
        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<long> IdElementuProperty = RegisterBusinessProperty(typeof(bibElement), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<long>("IdElementu"));

        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<int> IdTypuElementuProperty = RegisterBusinessProperty(typeof(bibElement), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<int>("IdTypuElementu"));

        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<DateTime> DataUtworzeniaProperty = RegisterBusinessProperty(typeof(bibElement), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<DateTime>("DataUtworzenia"));

        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty(typeof(bibElement), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("Nazwa"));

        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<byte[]> MiniaturaProperty = RegisterBusinessProperty(typeof(bibElement), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<byte[]>("Miniatura"));

        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> RozszerzeniePlikuProperty = RegisterBusinessProperty(typeof(bibElement), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("RozszerzeniePliku"));

        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> OpisProperty = RegisterBusinessProperty(typeof(bibElement), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("Opis"));
        
        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<int?> IdGrupyProperty = RegisterBusinessProperty<int?>(typeof(bibElement), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<int?>("IdGrupy"));


        //Lookups
        //--------------


        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<bibGrupa> bibGrupaProperty = RegisterBusinessProperty<bibGrupa>(typeof(bibElement), new SELTENIX.Core.Interfaces.LookupBusinessPropertyInfo<bibGrupa>("bibGrupa"){LookupPropertyName = "IdGrupy"});


        /// <summary>
        /// Lookup property keyed by the name "IdTypu"; the group lookup, registered the same way,
        /// is keyed by "IdGrupy".
        /// </summary>
        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<bibTypElementu> bibTypElementuProperty = RegisterBusinessProperty<bibTypElementu>(typeof(bibElement), new SELTENIX.Core.Interfaces.LookupBusinessPropertyInfo<bibTypElementu>("bibTypElementu"){LookupPropertyName = "IdTypu"});

        //Childs
        //-------------
		public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<bibInterElementObiekts> bibInterElementObiektsProperty = RegisterBusinessProperty<bibInterElementObiekts>(typeof(bibElement), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<bibInterElementObiekts>("bibInterElementObiekts"));


        #endregion

        /// <summary>
        /// The primary key is the object's identity; GetId, Uid and ToString are all built on it.
        /// </summary>
        protected override object GetIdValue()
        {
            return IdElementu;
        }

        public object GetId()
        {
            return GetIdValue();
        }




        public override string ToString()
        {
            return  IdElementu.ToString();
        }

        /// <summary>
        /// Executes ExistsCommand through the DataPortal and returns its flag, without loading the
        /// element.
        /// </summary>
        public static bool Exists(long IdElementu)
        {
            var q = new ExistsCommand(IdElementu);
            q = DataPortal.Execute(q);
            return q.Exists;
        }

        #region Loaders
        /// <summary>
        /// Command object: the key travels to the server, and Exists comes back set to true when at
        /// least one row has that key.
        /// </summary>
        [Serializable]
        public class ExistsCommand : CommandBase
        {
            public bool Exists;
            public long IdElementu;
            public ExistsCommand(long IdElementu)
            {
                this.IdElementu = IdElementu;
            }
            [DoNotObfuscate]
            protected override void DataPortal_Execute()
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    var s = ctx.bibElements.Where(c => c.IdElementu == this.IdElementu);
                    Exists = s.Count() > 0;
                }
            }
        }
        #endregion // Loaders
        #endregion // Bus Rules


        #region Validation Rules
        /// <summary>
        /// IdTypuElementu must be given, and DataUtworzenia must be a valid date. Nazwa is required
        /// and at most 100 characters, RozszerzeniePliku at most 30, and Opis at most 1000. Each
        /// rule's message comes from one of the localization keys below.
        /// </summary>
        protected override void AddBusinessRules()
        {
            ValidationRules.AddRule(GinaRules.IntRequired, new GinaRules.GinaRuleArgs(IdTypuElementuProperty, lkIdTypuElementuRequiredRuleKey.Localize()));

            ValidationRules.AddRule(GinaRules.IncorrectDateValue, new GinaRules.GinaRuleArgs(DataUtworzeniaProperty, lkDataUtworzeniaIncorrectDateValueRuleKey.Localize()));

            ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(NazwaProperty, 100, lkNazwaStringMaxLengthRuleKey.Localize()));
            
            ValidationRules.AddRule(GinaRules.StringRequired, new GinaRules.GinaRuleArgs(NazwaProperty, lkNazwaRequiredRuleKey.Localize()));

            ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(RozszerzeniePlikuProperty, 30, lkRozszerzeniePlikuStringMaxLengthRuleKey.Localize()));

            ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(OpisProperty, 1000, lkOpisStringMaxLengthRuleKey.Localize()));
        }
        #endregion // Validation Rules





        #region Localizable keys
        /// <summary>
        /// Each key holds a resource key and its Polish default text; the rules above call Localize
        /// on them for their messages.
        /// </summary>
        public static SELTENIX.Core.Interfaces.LocalizationKey lkIdTypuElementuRequiredRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.Biblioteka") {PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.BusinessObject, Key = "bibElement.IdTypuElementu.JestWymagane", PL = "Należy podać IdTypuElementu" };

        public static SELTENIX.Core.Interfaces.LocalizationKey lkDataUtworzeniaIncorrectDateValueRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.Biblioteka") {PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.BusinessObject, Key = "bibElement.DataUtworzenia.NieprawidlowaData", PL = "Nieprawidłowa data (DataUtworzenia)" };

        public static SELTENIX.Core.Interfaces.LocalizationKey lkNazwaStringMaxLengthRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.Biblioteka") {PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.BusinessObject, Key = "bibElement.Nazwa.NieMozePrzekraczac100Znakow", PL = "Długość pola Nazwa nie może przekraczać 100 znaków" };

        public static SELTENIX.Core.Interfaces.LocalizationKey lkNazwaRequiredRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.Biblioteka") {PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.BusinessObject, Key = "bibElement.Nazwa.JestWymagane", PL = "Należy podać Nazwa" };

        public static SELTENIX.Core.Interfaces.LocalizationKey lkRozszerzeniePlikuStringMaxLengthRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.Biblioteka") {PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.BusinessObject, Key = "bibElement.RozszerzeniePliku.NieMozePrzekraczac30Znakow", PL = "Długość pola RozszerzeniePliku nie może przekraczać 30 znaków" };

        public static SELTENIX.Core.Interfaces.LocalizationKey lkOpisStringMaxLengthRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.Biblioteka") {PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.BusinessObject, Key = "bibElement.Opis.NieMozePrzekraczac1000Znakow", PL = "Długość pola Opis nie może przekraczać 1000 znaków" };

        #endregion

        #endregion


        #region Fetch
        /// <summary>
        /// Copies the columns with SetProperty, so changes are marked and notified. Each lookup is
        /// refreshed only when its field already exists in the FieldManager, and the group is
        /// refreshed only when IdGrupy has a value. MarkOld then clears the new and dirty state.
        /// </summary>
        public void Fetch_Generated_DataPortal(bibElement data)
        {
            this.SetProperty<long>(IdElementuProperty, data.IdElementu);
            this.SetProperty<int>(IdTypuElementuProperty, data.IdTypuElementu);
            this.SetProperty<DateTime>(DataUtworzeniaProperty, data.DataUtworzenia);
            this.SetProperty<string>(NazwaProperty, data.Nazwa);
            this.SetProperty<byte[]>(MiniaturaProperty, data.Miniatura);
            this.SetProperty<string>(RozszerzeniePlikuProperty, data.RozszerzeniePliku);
            this.SetProperty<string>(OpisProperty, data.Opis);
            this.SetProperty<int?>(IdGrupyProperty, data.IdGrupy);

            if (FieldManager.FieldExists(bibGrupaProperty))
            {
                int kk;
                if (data.IdGrupy != null) { kk = (int)data.IdGrupy; this.SetProperty<bibGrupa>(bibGrupaProperty, bibGrupa.GetChild(kk)); }
            }
            if (FieldManager.FieldExists(bibTypElementuProperty))
            {
                this.SetProperty<bibTypElementu>(bibTypElementuProperty, bibTypElementu.GetChild(data.IdTypuElementu));
            }
            this.MarkOld();
        }
        /// <summary>
        /// Uses LoadProperty, which bypasses rule checks and change notifications, then marks the
        /// object old.
        /// </summary>
        public void FetchThreadSafe_Generated(bibElement data)
        {
            this.LoadProperty<long>(IdElementuProperty, data.IdElementu);
            this.LoadProperty<int>(IdTypuElementuProperty, data.IdTypuElementu);
            this.LoadProperty<DateTime>(DataUtworzeniaProperty, data.DataUtworzenia);
            this.LoadProperty<string>(NazwaProperty, data.Nazwa);
            this.LoadProperty<byte[]>(MiniaturaProperty, data.Miniatura);
            this.LoadProperty<string>(RozszerzeniePlikuProperty, data.RozszerzeniePliku);
            this.LoadProperty<string>(OpisProperty, data.Opis);
            this.LoadProperty<int?>(IdGrupyProperty, data.IdGrupy);
            this.MarkOld();
     
        }
        
        public void FetchAsNew(bibElement data, String[] properties)
        {
            bool cancel = false;
            if (!cancel) FetchAsNew_Generated(data, properties);
        }
        /// <summary>
        /// Copies every column except IdElementu, so the object keeps its own key and new state. A
        /// null list copies all seven; {"Nazwa","Opis"} copies only those two. Names must match the
        /// PropertyNames constants.
        /// </summary>
        public void FetchAsNew_Generated(bibElement data, String[] properties)
        {
            if (properties == null || properties.Contains("IdTypuElementu")) this.SetProperty<int>(IdTypuElementuProperty, data.IdTypuElementu);
            if (properties == null || properties.Contains("DataUtworzenia")) this.SetProperty<DateTime>(DataUtworzeniaProperty, data.DataUtworzenia);
            if (properties == null || properties.Contains("Nazwa")) this.SetProperty<string>(NazwaProperty, data.Nazwa);
            if (properties == null || properties.Contains("Miniatura")) this.SetProperty<byte[]>(MiniaturaProperty, data.Miniatura);
            if (properties == null || properties.Contains("RozszerzeniePliku")) this.SetProperty<string>(RozszerzeniePlikuProperty, data.RozszerzeniePliku);
            if (properties == null || properties.Contains("Opis")) this.SetProperty<string>(OpisProperty, data.Opis);
            if (properties == null || properties.Contains("IdGrupy")) this.SetProperty<int?>(IdGrupyProperty, data.IdGrupy);
        }
        /// <summary>
        /// After copying, MarkOld clears the new and dirty flags, and WasNew is taken from the
        /// source, so permission checks after a save still know the object was inserted.
        /// </summary>
        public override void Fetch(bibElement data)
        {
            bool cancel = false; if (!cancel) Fetch_Generated(data);
            this.MarkOld();
            this.WasNew = data.WasNew;
        }
        /// <summary>
        /// Only values that differ are set, which avoids needless change events. Miniatura is
        /// compared by array reference, so an equal but distinct array is still assigned. On the
        /// server it returns before lookups and children; on a client, non-null lookups and
        /// children from the source replace this object's ones.
        /// </summary>
        public void Fetch_Generated(bibElement data)
        {
            if (this.IdElementu != data.IdElementu) this.SetProperty<long>(IdElementuProperty, data.IdElementu);
            if (this.IdTypuElementu != data.IdTypuElementu) this.SetProperty<int>(IdTypuElementuProperty, data.IdTypuElementu);
            if (this.DataUtworzenia != data.DataUtworzenia) this.SetProperty<DateTime>(DataUtworzeniaProperty, data.DataUtworzenia);
            if (this.Nazwa != data.Nazwa) this.SetProperty<string>(NazwaProperty, data.Nazwa);
            if (this.Miniatura != data.Miniatura) this.SetProperty<byte[]>(MiniaturaProperty, data.Miniatura);
            if (this.RozszerzeniePliku != data.RozszerzeniePliku) this.SetProperty<string>(RozszerzeniePlikuProperty, data.RozszerzeniePliku);
            if (this.Opis != data.Opis) this.SetProperty<string>(OpisProperty, data.Opis);
            if (this.IdGrupy != data.IdGrupy) this.SetProperty<int?>(IdGrupyProperty, data.IdGrupy);

			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server) return;

            if (data.bibGrupa != null) { this.bibGrupa = data.bibGrupa; }
            if (data.bibTypElementu != null) { this.bibTypElementu = data.bibTypElementu; }
            if (data.bibInterElementObiekts != null) { this.bibInterElementObiekts = data.bibInterElementObiekts;}
        }




        /// <summary>
        /// Returns the schema entry registered for this type in Schemas.Schema.Types.
        /// </summary>
        public static SELTENIX.Core.Interfaces.Schema.ITable SchemaTableDefinition()
        {
            return Schemas.Schema.Types[typeof(bibElement)];
        }


        #endregion

		/// <summary>
		/// Loads the child collection asynchronously by IdElementu. The callback stores e.Object
		/// even when the load failed, in which case null is stored. It then clears the running flag
		/// and calls handlercompleted if one was given.
		/// </summary>
		public void BeginGetbibInterElementObiekts(EventHandler<DataPortalResult<bibInterElementObiekts>> handlercompleted)
		{
			BeginGetbibInterElementObiektsIsRunning = true;
			bibInterElementObiekts.BeginGetChild(new bibInterElementObiekts.bibElementCriteria((long)IdElementu),
			(o, e) =>
			{
			    LoadProperty<bibInterElementObiekts>(bibElement.bibInterElementObiektsProperty, e.Object);
				BeginGetbibInterElementObiektsIsRunning = false;
				if (handlercompleted != null) handlercompleted(this, e);
			}
			);
		}


        #region Methods

        /// <summary>
        /// Asks the parent bibElements collection for its group. The result is null when this
        /// object has no parent or when the parent is of another type.
        /// </summary>
        public bibGrupa GetParentbibGrupa()
        {
            if (this.Parent == null || !(this.Parent is bibElements)) return null;
            return ((bibElements)this.Parent).GetParentbibGrupa();
        }
        /// <summary>
        /// Same as GetParentbibGrupa, but for the parent collection's element type.
        /// </summary>
        public bibTypElementu GetParentbibTypElementu()
        {
            if (this.Parent == null || !(this.Parent is bibElements)) return null;
            return ((bibElements)this.Parent).GetParentbibTypElementu();
        }

        #endregion

        #region DataPortal methods
        /// <summary>
        /// Parameterless create: stamps the time and runs the rules. It does not mark the object
        /// clean; New and NewChild do that after calling it.
        /// </summary>
        [DoNotObfuscate]
		protected override void DataPortal_Create()
		{
            bool cancel=false; if (cancel) return;
            OnDataPortal_CreateAfter();
            this.ValidationRules.CheckRules();
		}
        #endregion

        /// <summary>
        /// Makes a new, unsaved element pre-filled from a data row. IdElementu is not copied, so a
        /// save inserts a new row.
        /// </summary>
        public static bibElement New(IbibElementDal data)
        {
            bibElement element = new bibElement();
            element.LoadProperties(data);
            
            element.MarkClean();
            return element;
        }
        
        /// <summary>
        /// Copies seven columns, all except IdElementu, using the property Load helper and without
        /// running rules.
        /// </summary>
        public void LoadProperties(IbibElementDal data)
        {
            IdTypuElementuProperty.Load(this, data.IdTypuElementu);
            DataUtworzeniaProperty.Load(this, data.DataUtworzenia);
            NazwaProperty.Load(this, data.Nazwa);
            MiniaturaProperty.Load(this, data.Miniatura);
            RozszerzeniePlikuProperty.Load(this, data.RozszerzeniePliku);
            OpisProperty.Load(this, data.Opis);
            IdGrupyProperty.Load(this, data.IdGrupy);
        }

        /// <summary>
        /// Same load, optionally followed by a full rule check, so broken rules are recorded for
        /// the loaded values.
        /// </summary>
        public void LoadProperties(IbibElementDal data, bool checkRules)
        {
            this.LoadProperties(data);
            if(checkRules) this.ValidationRules.CheckRules();
        }

		/// <summary>
		/// Property name constants that match the registered property names; FetchAsNew checks its
		/// filter list against these names.
		/// </summary>
		public static class PropertyNames
		{
			public const string IdElementu = "IdElementu";
			public const string IdTypuElementu = "IdTypuElementu";
			public const string DataUtworzenia = "DataUtworzenia";
			public const string Nazwa = "Nazwa";
			public const string Miniatura = "Miniatura";
			public const string RozszerzeniePliku = "RozszerzeniePliku";
			public const string Opis = "Opis";
			public const string IdGrupy = "IdGrupy";
			public const string bibGrupa = "bibGrupa";
			public const string bibTypElementu = "bibTypElementu";
			public const string bibInterElementObiekts = "bibInterElementObiekts";
		}

	}

}
