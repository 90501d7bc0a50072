/*
 * Loads and saves the object through a LINQ to SQL data context. The fetch reads one row by
 * IdDefinicji, and insert and update go either through stored procedures or through entity
 * objects, as ConstantsBusinessEntities.CRUDbyProcedures selects. The _Ctx field decides who owns
 * the context. When _Ctx is null, each operation creates its own context, plus a transaction scope
 * for writes, and points _Ctx at it for the duration. When _Ctx is set, the operation runs inside
 * the caller's context and transaction. Writes check server permissions after the data is written,
 * and child pdcKolektors are saved through the same context.
 */
namespace SELTENIX.ERP.PDC.BO
{
	using System;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel.DataAnnotations;
	using System.Data;
	using System.Data.Linq;
	using Csla;
	using Csla.Data;
	using Csla.Serialization;
	using SELTENIX.ERP.PDC.BO.DAL;
	using SELTENIX.Core.Interfaces;
	using SELTENIX.ERP.CslaExtensions;
	using SELTENIX.ERP.PDC.Interfaces;
	using System.Data.SqlClient;
    using SmartAssembly.Attributes;
    


    // Definicja tworzenia pliku eksportu i importu kolektora
	public partial class pdcDefinicjaKolektora: BOBase<pdcDefinicjaKolektora>
	{
		#region Validation Rules

		          

     
		#endregion

		#region Authorization Rules
     
		#endregion

		#region Factory Methods

		[DoNotObfuscate]
        private void DataPortal_Fetch(SingleCriteria<pdcDefinicjaKolektora, Int32> criteria)
        {
            // OnDataPortalFetchBefore gets bCancel by ref and can set it to skip the generated
            // fetch.
            bool bCancel = false;

            OnDataPortalFetchBefore(criteria, ref bCancel);

            if (!bCancel) DataPortal_Fetch_Generated(criteria);
        }
				
        internal void DataPortal_Fetch_Generated(SingleCriteria<pdcDefinicjaKolektora, Int32> criteria)
        {
            // A null _Ctx means no caller context; a new one is created and disposed here, and its
            // connection is closed in finally even if the fetch throws.
            if (this._Ctx == null)
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    try
                    {
DataPortal_Fetch_Generated(criteria, ctx);
					}
					finally
					{
						if(ctx.Connection.State == ConnectionState.Open) { ctx.Connection.Close(); }
					}
				}
			}
			else
			{
				DataPortal_Fetch_Generated(criteria, this._Ctx);
			}
		}        
		
		private void DataPortal_Fetch_Generated(SingleCriteria<pdcDefinicjaKolektora, Int32> criteria, DaLinqDataContext ctx)
		{
            // A missing row does not leave the object half-filled: FirstOrDefault yields null and
            // lkElementNotFound is thrown before any property is loaded.
            var data = ctx.pdcDefinicjaKolektoras.Where(p=>p.IdDefinicji==criteria.Value).FirstOrDefault();
            if (data==null) throw new LocalizationKeyException(SELTENIX.Core.Interfaces.LocalizationKeys.lkElementNotFound);

            // LoadProperty sets the values without running validation or marking the object dirty,
            // so a freshly fetched object starts clean.
            this.LoadProperty<Int32>(IdDefinicjiProperty, data.IdDefinicji);
            this.LoadProperty<String>(NazwaProperty, data.Nazwa);
            this.LoadProperty<String>(KodProperty, data.Kod);
            this.LoadProperty<String>(FolderProperty, data.Folder);
            this.LoadProperty<String>(DProgramProperty, data.DProgram);
            this.LoadProperty<String>(DProgramArgsProperty, data.DProgramArgs);
            this.LoadProperty<Int32?>(DSeparatorProperty, data.DSeparator);
            this.LoadProperty<String>(DPlikProperty, data.DPlik);
            this.LoadProperty<Int32?>(DStronaKodowaProperty, data.DStronaKodowa);
            this.LoadProperty<String>(DPole1Property, data.DPole1);
            this.LoadProperty<String>(DPole2Property, data.DPole2);
            this.LoadProperty<String>(DPole3Property, data.DPole3);
            this.LoadProperty<String>(DPole4Property, data.DPole4);
            this.LoadProperty<String>(DPole5Property, data.DPole5);
            this.LoadProperty<String>(DPole6Property, data.DPole6);
            this.LoadProperty<String>(DPole7Property, data.DPole7);
            this.LoadProperty<String>(DPole8Property, data.DPole8);
            this.LoadProperty<String>(DPole9Property, data.DPole9);
            this.LoadProperty<String>(DPole10Property, data.DPole10);
            this.LoadProperty<String>(UProgramProperty, data.UProgram);
            this.LoadProperty<String>(UProgramArgsProperty, data.UProgramArgs);
            this.LoadProperty<Int32?>(USeparatorProperty, data.USeparator);
            this.LoadProperty<String>(UPlikProperty, data.UPlik);
            this.LoadProperty<Int32?>(UStronaKodowaProperty, data.UStronaKodowa);
            this.LoadProperty<String>(UPole1Property, data.UPole1);
            this.LoadProperty<String>(UPole2Property, data.UPole2);
            this.LoadProperty<String>(UPole3Property, data.UPole3);
            this.LoadProperty<String>(UPole4Property, data.UPole4);
            this.LoadProperty<String>(UPole5Property, data.UPole5);
            this.LoadProperty<String>(UPole6Property, data.UPole6);
            this.LoadProperty<String>(UPole7Property, data.UPole7);
            this.LoadProperty<String>(UPole8Property, data.UPole8);
            this.LoadProperty<String>(UPole9Property, data.UPole9);
            this.LoadProperty<String>(UPole10Property, data.UPole10);
            
	     }
		#endregion

		#region DataPortal methods It contains also crdh rights methods.

		[DoNotObfuscate]
        protected override void DataPortal_Insert()
        {
            bool bCancel = false;
            
            if (!bCancel) DataPortal_Insert_Generated();
            
        }

        protected void DataPortal_Insert_Generated()
        {
        
			// With no outer context, the insert owns the transaction scope and the data context;
			// otherwise both belong to the caller.
			if(this._Ctx == null)
			{
				using (System.Transactions.TransactionScope ts = TransactionScopeNew(BoOperationEnum.Insert))
				{
					using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
					{
						// Code that reads _Ctx during the insert uses this context, and finally
						// resets it so a later save starts with its own context again.
						this._Ctx = ctx;
						try
						{
									DataPortal_Insert_Generated(ctx);
						}
						finally
						{
							_Ctx = null;
							if(ctx.Connection.State == ConnectionState.Open) { ctx.Connection.Close(); }
						}
					}

					// The Create permission is checked after the row is written but before
					// ts.Complete; if the check throws, the scope is disposed uncommitted and the
					// insert is rolled back.
					Core.Interfaces.BoServerPermissions.CheckOne(this, nameof(Core.Interfaces.BoServerPermissions.Create));
					ts.Complete();
				}
			}
			else
			{
				// Inside a caller's context, nothing is committed here; the caller's transaction
				// decides the outcome of both the insert and the permission check.
				DataPortal_Insert_Generated(this._Ctx);
						Core.Interfaces.BoServerPermissions.CheckOne(this, nameof(Core.Interfaces.BoServerPermissions.Create));
			}
		
			// DataPortal_Update_Generated reads WasNew to choose the Create or the Update
			// permission check.
			this.WasNew = true;
		}
		
        internal void DataPortal_Insert_Generated(DaLinqDataContext ctx)
        {
	    	// One switch picks stored procedures or entity inserts for every object saved through
	    	// this path.
	    	if (ConstantsBusinessEntities.CRUDbyProcedures) DataPortal_Insert_Procedure_Generated(ctx);
			else DataPortal_Insert_Entity_Generated(ctx);
        }
        
        internal void DataPortal_Insert_Procedure_Generated(DaLinqDataContext ctx)
        {
            // The procedure returns the new key through the ref parameter; every other column plus
            // the current user id is passed in.
            int? outIdDefinicji = default(int?);
            // UserId is a string parsed with int.Parse, which throws FormatException if it is not
            // numeric and aborts the insert.
            ctx.addpdcDefinicjaKolektora(ref outIdDefinicji, ReadProperty<String>(NazwaProperty), ReadProperty<String>(KodProperty), ReadProperty<String>(FolderProperty), ReadProperty<String>(DProgramProperty), ReadProperty<String>(DProgramArgsProperty), ReadProperty<Int32?>(DSeparatorProperty), ReadProperty<String>(DPlikProperty), ReadProperty<Int32?>(DStronaKodowaProperty), ReadProperty<String>(DPole1Property), ReadProperty<String>(DPole2Property), ReadProperty<String>(DPole3Property), ReadProperty<String>(DPole4Property), ReadProperty<String>(DPole5Property), ReadProperty<String>(DPole6Property), ReadProperty<String>(DPole7Property), ReadProperty<String>(DPole8Property), ReadProperty<String>(DPole9Property), ReadProperty<String>(DPole10Property), ReadProperty<String>(UProgramProperty), ReadProperty<String>(UProgramArgsProperty), ReadProperty<Int32?>(USeparatorProperty), ReadProperty<String>(UPlikProperty), ReadProperty<Int32?>(UStronaKodowaProperty), ReadProperty<String>(UPole1Property), ReadProperty<String>(UPole2Property), ReadProperty<String>(UPole3Property), ReadProperty<String>(UPole4Property), ReadProperty<String>(UPole5Property), ReadProperty<String>(UPole6Property), ReadProperty<String>(UPole7Property), ReadProperty<String>(UPole8Property), ReadProperty<String>(UPole9Property), ReadProperty<String>(UPole10Property), int.Parse(SELTENIX.Core.Interfaces.Ops.CurrentSession.User.UserId));
            // .Value throws InvalidOperationException if the procedure leaves the key null; the
            // key is set before the child collection is saved.
            base.LoadProperty<int>(IdDefinicjiProperty, outIdDefinicji.Value);
			
			// zapisanie obiektów zależnych - obiekty child
			if(ReadProperty<pdcKolektors>(pdcKolektorsProperty)!=null) ReadProperty<pdcKolektors>(pdcKolektorsProperty).Save(ctx);
	    }
	 	
	    internal void DataPortal_Insert_Entity_Generated(DaLinqDataContext ctx)
        {
		    // Tracking must be on for InsertOnSubmit and SubmitChanges to work with this context.
		    ctx.ObjectTrackingEnabled = true;
			
			var data = new SELTENIX.ERP.PDC.BO.DAL.pdcDefinicjaKolektora();
			
			// For a new object this copies the current IdDefinicji, which is read back after
			// SubmitChanges.
			data.IdDefinicji = ReadProperty<Int32>(IdDefinicjiProperty);
			data.Nazwa = ReadProperty<String>(NazwaProperty);
			data.Kod = ReadProperty<String>(KodProperty);
			data.Folder = ReadProperty<String>(FolderProperty);
			data.DProgram = ReadProperty<String>(DProgramProperty);
			data.DProgramArgs = ReadProperty<String>(DProgramArgsProperty);
			data.DSeparator = ReadProperty<Int32?>(DSeparatorProperty);
			data.DPlik = ReadProperty<String>(DPlikProperty);
			data.DStronaKodowa = ReadProperty<Int32?>(DStronaKodowaProperty);
			data.DPole1 = ReadProperty<String>(DPole1Property);
			data.DPole2 = ReadProperty<String>(DPole2Property);
			data.DPole3 = ReadProperty<String>(DPole3Property);
			data.DPole4 = ReadProperty<String>(DPole4Property);
			data.DPole5 = ReadProperty<String>(DPole5Property);
			data.DPole6 = ReadProperty<String>(DPole6Property);
			data.DPole7 = ReadProperty<String>(DPole7Property);
			data.DPole8 = ReadProperty<String>(DPole8Property);
			data.DPole9 = ReadProperty<String>(DPole9Property);
			data.DPole10 = ReadProperty<String>(DPole10Property);
			data.UProgram = ReadProperty<String>(UProgramProperty);
			data.UProgramArgs = ReadProperty<String>(UProgramArgsProperty);
			data.USeparator = ReadProperty<Int32?>(USeparatorProperty);
			data.UPlik = ReadProperty<String>(UPlikProperty);
			data.UStronaKodowa = ReadProperty<Int32?>(UStronaKodowaProperty);
			data.UPole1 = ReadProperty<String>(UPole1Property);
			data.UPole2 = ReadProperty<String>(UPole2Property);
			data.UPole3 = ReadProperty<String>(UPole3Property);
			data.UPole4 = ReadProperty<String>(UPole4Property);
			data.UPole5 = ReadProperty<String>(UPole5Property);
			data.UPole6 = ReadProperty<String>(UPole6Property);
			data.UPole7 = ReadProperty<String>(UPole7Property);
			data.UPole8 = ReadProperty<String>(UPole8Property);
			data.UPole9 = ReadProperty<String>(UPole9Property);
			data.UPole10 = ReadProperty<String>(UPole10Property);
			
            ctx.pdcDefinicjaKolektoras.InsertOnSubmit(data);
			// SubmitChanges writes the row at once, inside whatever transaction surrounds the
			// context.
			ctx.SubmitChanges();

			// Reading data.IdDefinicji after the submit brings any key value the database set back
			// into the object before the children are saved.
			this.LoadProperty<Int32>(IdDefinicjiProperty, data.IdDefinicji);

			// zapisanie obiektów zależnych - obiekty child
			if(ReadProperty<pdcKolektors>(pdcKolektorsProperty)!=null) ReadProperty<pdcKolektors>(pdcKolektorsProperty).Save(ctx);
 	    }

		[DoNotObfuscate]
        protected override void DataPortal_Update()
        {
			bool bCancel = false;
			if (!bCancel)
			DataPortal_Update_Generated();
		}
		
        protected void DataPortal_Update_Generated()
        {
	        // Follows the same ownership pattern as insert: own scope and context when _Ctx is
	        // null, else the caller's.
	        if(this._Ctx == null)
			{
				using (System.Transactions.TransactionScope ts = TransactionScopeNew(BoOperationEnum.Update))
				{
					using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
					{
						this._Ctx = ctx;
						try
						{
									DataPortal_Update_Generated(ctx);
						}
						finally
						{
							_Ctx = null;
							if(ctx.Connection.State == ConnectionState.Open) { ctx.Connection.Close(); }
						}
					}

					// An object just inserted in this session (WasNew) is checked for Create, any
					// other for Update; a failed check throws before ts.Complete and rolls the
					// update back.
					if (this.WasNew) Core.Interfaces.BoServerPermissions.CheckOne(this, nameof(Core.Interfaces.BoServerPermissions.Create));
					else Core.Interfaces.BoServerPermissions.CheckOne(this, nameof(Core.Interfaces.BoServerPermissions.Update));
					ts.Complete();
				}
			}
			else
			{
				// With a caller's context, the permission check still runs, but commit is left to
				// the caller.
				DataPortal_Update_Generated(this._Ctx);
						if (this.WasNew) Core.Interfaces.BoServerPermissions.CheckOne(this, nameof(Core.Interfaces.BoServerPermissions.Create));
						else Core.Interfaces.BoServerPermissions.CheckOne(this, nameof(Core.Interfaces.BoServerPermissions.Update));
			}
		}
		
        internal void DataPortal_Update_Generated(DaLinqDataContext ctx)
        {
	    	// The same CRUDbyProcedures switch as insert chooses procedures or entities for the
	    	// update.
	    	if (ConstantsBusinessEntities.CRUDbyProcedures) DataPortal_Update_Procedure_Generated(ctx);
			else DataPortal_Update_Entity_Generated(ctx);
        }
        
        /// <summary>
        /// Children are saved before the parent row; the parent procedure runs only when this
        /// object's own fields changed, so a change only in pdcKolektors never calls
        /// updatepdcDefinicjaKolektora.
        /// </summary>
        internal void DataPortal_Update_Procedure_Generated(DaLinqDataContext ctx)
        {
			// zapisanie obiektów zależnych - obiekty child
			if(ReadProperty<pdcKolektors>(pdcKolektorsProperty)!=null) ReadProperty<pdcKolektors>(pdcKolektorsProperty).Save(ctx);
		
			// zapisanie obiektu
			if (this.IsSelfDirty)
			{
				// Sends the key, every column and the parsed current user id; a non-numeric UserId
				// throws before the update.
				ctx.updatepdcDefinicjaKolektora(ReadProperty<Int32>(IdDefinicjiProperty), ReadProperty<String>(NazwaProperty), ReadProperty<String>(KodProperty), ReadProperty<String>(FolderProperty), ReadProperty<String>(DProgramProperty), ReadProperty<String>(DProgramArgsProperty), ReadProperty<Int32?>(DSeparatorProperty), ReadProperty<String>(DPlikProperty), ReadProperty<Int32?>(DStronaKodowaProperty), ReadProperty<String>(DPole1Property), ReadProperty<String>(DPole2Property), ReadProperty<String>(DPole3Property), ReadProperty<String>(DPole4Property), ReadProperty<String>(DPole5Property), ReadProperty<String>(DPole6Property), ReadProperty<String>(DPole7Property), ReadProperty<String>(DPole8Property), ReadProperty<String>(DPole9Property), ReadProperty<String>(DPole10Property), ReadProperty<String>(UProgramProperty), ReadProperty<String>(UProgramArgsProperty), ReadProperty<Int32?>(USeparatorProperty), ReadProperty<String>(UPlikProperty), ReadProperty<Int32?>(UStronaKodowaProperty), ReadProperty<String>(UPole1Property), ReadProperty<String>(UPole2Property), ReadProperty<String>(UPole3Property), ReadProperty<String>(UPole4Property), ReadProperty<String>(UPole5Property), ReadProperty<String>(UPole6Property), ReadProperty<String>(UPole7Property), ReadProperty<String>(UPole8Property), ReadProperty<String>(UPole9Property), ReadProperty<String>(UPole10Property), int.Parse(SELTENIX.Core.Interfaces.Ops.CurrentSession.User.UserId));
			}
	    }
	    #endregion
	}
	
	
}
