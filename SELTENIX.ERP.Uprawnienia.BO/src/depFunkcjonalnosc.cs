/*
 * Maps one depFunkcjonalnosc table row onto a CSLA editable business object with a key, four
 * editable fields and a lazily loaded uprFunkcjonalnoscRolis child collection. Factories, Save and
 * Delete call the DataPortal_ methods in-process on the server or go through the CSLA DataPortal
 * from the client, and Fetch merges results back into the calling instance. Keyed fetches and all
 * writes share the Ctx field: when null, a write opens its own LINQ to SQL context and transaction
 * scope and publishes it in Ctx for child saves; otherwise it joins the caller's context. Writes
 * use stored procedures or tracked entities per ConstantsBusinessEntities.CRUDbyProcedures and
 * check server permissions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Transactions;
using Csla;
using Csla.Data;
using Csla.Validation;
using SELTENIX.ERP.Uprawnienia.Interfaces;
using SELTENIX.ERP.Uprawnienia.BO.DAL;
using SELTENIX.ERP.CslaExtensions;
using System.ComponentModel;
using SmartAssembly.Attributes;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Schema;
using static SELTENIX.Core.Interfaces.Ops;
using SELTENIX.ERP.CslaExtensions.Validation;
using SELTENIX.ERP.Uprawnienia.BO.Schemas;

namespace SELTENIX.ERP.Uprawnienia.BO
{
	/// <summary>
	/// No information available
	/// </summary>
	[Serializable]
	public class depFunkcjonalnosc
		: BOBase<depFunkcjonalnosc>, SELTENIX.Core.Interfaces.IBusinessElement, SELTENIX.Core.Interfaces.IUid, SELTENIX.Core.Interfaces.IFieldsProvider, IdepFunkcjonalnosc, IdepFunkcjonalnoscDal
	{

        /// <summary>
        /// Current number of fields
        /// </summary>
        public const int FieldCount = 5;

        /// <summary>
        /// Formated SQL field list
        /// </summary>
        public const string FieldListSqlFormated =
@"
{0}.IdFunkcjonalnosci {0}_IdFunkcjonalnosci
,{0}.Nazwa {0}_Nazwa
,{0}.CzyAktywna {0}_CzyAktywna
,{0}.StopniowanieDostepu {0}_StopniowanieDostepu
,{0}.AppVars {0}_AppVars";

        /// <summary>
        /// Returns the field manager instance for this business class
        /// </summary>
        /// <returns></returns>
		public Csla.Core.FieldManager.FieldDataManager GetFields()
		{
			// Hands out the base class FieldManager, which holds the values of the properties
			// registered near the end of this class, so IFieldsProvider callers can reach them
			// without the typed accessors.
			return FieldManager;
		}

        /// <summary>
        /// Marks this class and it's decendants as child objects
        /// </summary>
		public void MarkAsChild()
		{
			// Public wrapper over the protected CSLA MarkAsChild; the NewChild and GetChild
			// factories call it, and Save_Generated later reads the resulting IsChild flag to
			// choose how a client-side save is sent.
			base.MarkAsChild();
		}


        /// <summary>
        /// Returns if this instance is set as child
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool IsChild
        {
            // Read by Save_Generated on the client: a root object goes through base.Save, a child
            // straight through DataPortal.Update.
            get { return base.IsChild; }
        }

		#region IdepFunkcjonalnosc

		/// <summary>
		/// Unique identification. For relational solution this
		/// is Id on given table.
		/// </summary>
        [System.ComponentModel.Browsable(false)]
        public object Uid { get { return this.GetIdValue(); } }

		/// <summary>
		/// Text used by drop-down lists. For more details see <see cref="SELTENIX.Core.Interfaces.IBusinessElement.LookupText"/> 
		/// </summary>
		public string LookupText { get { bool isNull = false; return this.Nazwa; } }

		/// <summary>
		/// Removes cuurent entity from back end storage. Uses <see cref="Delete()" /> and
		/// <see cref="Save"/> to correctly save entity
		/// </summary>
		public void DeleteEntity() { Delete((depFunkcjonalnosc)this); }

		/// <summary>
		/// Saves current entity
		/// </summary>
		/// <returns>Returns a reference to itself</returns>
		public SELTENIX.Core.Interfaces.IBusinessElement SaveEntity() { return this.Save(); }

		/// <summary>
		/// Clones this BusinessBase instance. For more information see 
		/// <see cref="SELTENIX.Core.Interfaces.IBusinessElement.CloneEntity"/>
		/// </summary>
		/// <returns>New instance of class</returns>
		public SELTENIX.Core.Interfaces.IBusinessElement CloneEntity() { return Clone(); }

		/// <summary>
		/// No extra information available. See more in <see cref="SELTENIX.Core.Interfaces.IBusinessElement.ReFetchEntity"/>
		/// </summary>
		public void ReFetchEntity() { this.Fetch(); }

		/// <summary>
		/// No extra information available. See more in <see cref="SELTENIX.Core.Interfaces.IBusinessElement.IsEntityValid"/>
		/// </summary>
		public bool IsEntityValid() { return this.IsValid; }


		/// <summary>
		///  No extra information available. See more in <see cref="SELTENIX.Core.Interfaces.IBusinessElement.IsEntitySavable"/>
		/// </summary>
		public bool IsEntitySavable() { return true; }


		/// <summary>
		///  No extra information available. See more in <see cref="SELTENIX.Core.Interfaces.IBusinessElement.IsEntityDirty"/>
		/// </summary>
		public bool IsEntityDirty() { return this.IsDirty; }


		/// <summary>
		/// <para>Saves this object. 
		/// You should call <see cref="IsEntityValid"/> and/or <see cref="IsEntityDirty"/> 
		/// to determine if save opertion makes sense</para>
		/// </summary>
		/// <param name="handler">Handler to invoke</param>
		public void BeginSave(EventHandler<DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>> handler)
		{
			// Adapts the typed BeginSave overload to the IBusinessElement callback by rewrapping
			// Object, Error and UserState into a new result; the typed overload has already merged
			// the saved copy into this instance by the time this lambda runs.
			BeginSave((object sender, DataPortalResult<depFunkcjonalnosc> r) => handler(sender, new DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>(r.Object, r.Error, r.UserState)));
		}

		/// <summary>
		/// Refetches current instance from data storage. Caller is not reinitialized however.
		/// </summary>
		/// <param name="handler">Handler that will be invoked on result.</param>
		public void BeginReFetchEntity(EventHandler<DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>> handler)
		{
			// Same adaptation for BeginFetch, which reloads by IdFunkcjonalnosci and merges the
			// fetched values into this instance before the wrapped handler is called.
			BeginFetch((sender, r) => handler(sender, new DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>(r.Object, r.Error, r.UserState)));
		}

		#endregion

        #region DataPortal_XYZ
        #region Fetch

        /// <summary>
        /// Loads entity from data source using specific criteria. Throws <see cref="LocalizationKeyException"/> if no element is found for given criteria.
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
		private void DataPortal_Fetch(SingleCriteria<depFunkcjonalnosc, int> criteria)
		{
			// Entry the data portal matches by criteria type: a SingleCriteria<depFunkcjonalnosc,
			// int> carries the IdFunkcjonalnosci key, so Get(7) arrives here with criteria.Value
			// equal to 7.
			bool objectIsCustomLoaded = false;

			// The flag is never set to true in this method, so the keyed load below is always
			// taken.
			if (!objectIsCustomLoaded)
				DataPortal_Fetch_Generated(criteria);
		}



		/// <summary>
		/// Chooses the data context for a keyed load: with no context attached in Ctx it creates a
		/// short-lived one and closes its connection afterwards; otherwise it reads through the
		/// caller's context, sharing that connection and any open transaction.
		/// </summary>
		internal void DataPortal_Fetch_Generated(SingleCriteria<depFunkcjonalnosc, int> criteria)
		{
            // Ctx is assigned by the ctx-taking factories and by the write paths below; null means
            // this object runs on its own.
            if (Ctx == null)
            {
                using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    try
                    {
                        DataPortal_Fetch_Generated(criteria, ctx);
                    }
                    finally
                    {
                        // The connection is closed in finally so it is released even when the
                        // query throws, before the using block disposes the context.
                        if (ctx.Connection.State == System.Data.ConnectionState.Open)
                            ctx.Connection.Close();
                    }
                }
            }
            else
            {
                DataPortal_Fetch_Generated(criteria, Ctx);
            }
        }



        /// <summary>
        /// Queries depFunkcjonalnoscs by primary key; FirstOrDefault yields null when no row
        /// matches, and that is turned into a LocalizationKeyException with lkElementNotFound
        /// instead of returning an object with default values.
        /// </summary>
        private void DataPortal_Fetch_Generated(SingleCriteria<depFunkcjonalnosc, int> criteria, DaLinqDataContext ctx)
        {
            var item = (from p in ctx.depFunkcjonalnoscs
						where p.IdFunkcjonalnosci == criteria.Value
						select p).FirstOrDefault(); 
                        
		    if (item == null)
			    throw new SELTENIX.Core.Interfaces.LocalizationKeyException(SELTENIX.Core.Interfaces.LocalizationKeys.lkElementNotFound);
			
			// LoadProperty stores the values without marking the object dirty or running rules, so
			// a freshly fetched object starts clean; the factories mark it old afterwards.
			this.LoadProperty(IdFunkcjonalnosciProperty, item.IdFunkcjonalnosci);
			this.LoadProperty(NazwaProperty, item.Nazwa);
			this.LoadProperty(CzyAktywnaProperty, item.CzyAktywna);
			this.LoadProperty(StopniowanieDostepuProperty, item.StopniowanieDostepu);
			this.LoadProperty(AppVarsProperty, item.AppVars);
		}

		#endregion
		
		#region Insert

		/// <summary>
		/// Inserts new object into data base
		/// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
		protected override void DataPortal_Insert()
		{
			// Reached through the data portal, from Save_Generated on the server when IsNew is
			// true, and from Child_Insert for child objects.
			bool objectIsCustomLoaded = false;

			if (!objectIsCustomLoaded)
				DataPortal_Insert_Generated();
		}


		/// <summary>
        /// Inserts new object into data base.
		/// </summary>
		protected void DataPortal_Insert_Generated()
		{
            // With no outer context the insert owns the unit of work: it opens a transaction scope
            // for the Insert operation, creates a context and publishes it in Ctx so that saving
            // uprFunkcjonalnoscRolis, and any lazy load through that property, runs on the same
            // context.
            if (Ctx == null)
            {
                using (var transactionScopeManager = TransactionScopeNew(depFunkcjonalnosc.BoOperationEnum.Insert))
                {
                    using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
                    {
                        // Ctx must be set before the insert so related objects reach this context;
                        // it is cleared in finally so the object never keeps a reference to a
                        // disposed context.
                        Ctx = ctx;
                        try
                        {
                            // Dispatches to the procedure or entity insert according to
                            // CRUDbyProcedures.
                            DataPortal_Insert_Generated(ctx);
                        }
                        finally
                        {
                            Ctx = null;
                            if (ctx.Connection.State == System.Data.ConnectionState.Open)
                                ctx.Connection.Close();
                        }
                    }

                    // The Create permission check runs after the row and its children are written
                    // but before Complete; if CheckOne throws, Complete is skipped and the scope
                    // ends without being completed.
                    SELTENIX.Core.Interfaces.BoServerPermissions.CheckOne(this, SELTENIX.Core.Interfaces.ObjectAction.Create.ToString());
                    transactionScopeManager.Complete();
                }
            }
            else
            {
                // With an outer context the caller owns the transaction, so no scope is opened or
                // completed here; the permission check still follows the write.
                DataPortal_Insert_Generated(Ctx);
                SELTENIX.Core.Interfaces.BoServerPermissions.CheckOne(this, SELTENIX.Core.Interfaces.ObjectAction.Create.ToString());
            }
            // WasNew records that this instance was inserted; the update path then keeps checking
            // Create instead of Update, and the Fetch merge copies the flag across from a saved
            // copy.
            WasNew = true;
		}

        internal void DataPortal_Insert_Generated(DaLinqDataContext ctx)
        {
            // CRUDbyProcedures is a global switch: true sends the write through the procedure
            // methods on the context, false through tracked LINQ to SQL entities and
            // SubmitChanges.
            if (ConstantsBusinessEntities.CRUDbyProcedures)
                DataPortal_Insert_Procedure_Generated(ctx);
            else
                DataPortal_Insert_Entity_Generated(ctx);
        }

        internal void DataPortal_Insert_Procedure_Generated(DaLinqDataContext ctx)
		{
			// retVal is passed by ref and filled by the procedure with the new key; reading .Value
			// throws InvalidOperationException if it stays null.
			int? retVal = null;
            
            // The arguments are evaluated before the call, so a non-numeric
            // CurrentSession.User.UserId makes Int32.Parse throw a FormatException before anything
            // is written.
            ctx.adddepFunkcjonalnosc(ref retVal, ReadProperty(NazwaProperty), ReadProperty(CzyAktywnaProperty), ReadProperty(StopniowanieDostepuProperty), ReadProperty(AppVarsProperty), Int32.Parse(CurrentSession.User.UserId));
            // The new key is loaded before the child collection is saved, so it is in place when
            // uprFunkcjonalnoscRolis is written on the same context.
            this.LoadProperty(IdFunkcjonalnosciProperty, retVal.Value);
			//zapisanie zaleznosci
			if (this.ReadProperty(uprFunkcjonalnoscRolisProperty) != null)
				this.ReadProperty(uprFunkcjonalnoscRolisProperty).Save(ctx);
		}

        internal void DataPortal_Insert_Entity_Generated(DaLinqDataContext ctx)
        {
            // SubmitChanges needs object tracking, so it is switched on here in case the shared
            // context had it turned off.
            ctx.ObjectTrackingEnabled = true;
            DAL.depFunkcjonalnosc myItem = new DAL.depFunkcjonalnosc();
			myItem.IdFunkcjonalnosci = ReadProperty(IdFunkcjonalnosciProperty);
			myItem.Nazwa = ReadProperty(NazwaProperty);
			myItem.CzyAktywna = ReadProperty(CzyAktywnaProperty);
			myItem.StopniowanieDostepu = ReadProperty(StopniowanieDostepuProperty);
			myItem.AppVars = ReadProperty(AppVarsProperty);

			ctx.depFunkcjonalnoscs.InsertOnSubmit(myItem);
			// SubmitChanges writes the row at once, inside whatever transaction scope is open
			// around this call.
			ctx.SubmitChanges();
			
			this.LoadProperty(IdFunkcjonalnosciProperty, myItem.IdFunkcjonalnosci);

			//zapisanie zaleznosci
			if (this.ReadProperty(uprFunkcjonalnoscRolisProperty) != null)
				this.ReadProperty(uprFunkcjonalnoscRolisProperty).Save(ctx);
		}

		#endregion

		#region Update

		/// <summary>
		/// Updates in the database all changes made to the <see cref="depFunkcjonalnosc"/> object.
		/// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
		protected override void DataPortal_Update()
		{
			// Reached through the data portal, from Save_Generated on the server when IsNew is
			// false, and from Child_Update.
			bool objectIsCustomLoaded = false;

			if (!objectIsCustomLoaded)
				DataPortal_Update_Generated(); 
		}


		/// <summary>
		/// Updates in the database all changes made to the <see cref="depFunkcjonalnosc"/> object.
		/// </summary>
		protected void DataPortal_Update_Generated()
		{
            // Same ownership rule as the insert: a private context and an Update transaction scope
            // when Ctx is null, otherwise the caller's context and transaction.
            if (Ctx == null)
            {
                using (var transactionScopeManager = TransactionScopeNew(depFunkcjonalnosc.BoOperationEnum.Update))
                {
                    using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
                    {
                        Ctx = ctx;
                        try
                        {
                            DataPortal_Update_Generated(ctx);
                        }
                        finally
                        {
                            Ctx = null;
                            if (ctx.Connection.State == System.Data.ConnectionState.Open)
                                ctx.Connection.Close();
                        }
                    }

                    // An object that was inserted during its lifetime (WasNew true) is checked
                    // against Create rather than Update, so a save right after an insert asks only
                    // for the Create right.
                    if (WasNew)
                        SELTENIX.Core.Interfaces.BoServerPermissions.CheckOne(this, SELTENIX.Core.Interfaces.ObjectAction.Create.ToString());
                    else
                        SELTENIX.Core.Interfaces.BoServerPermissions.CheckOne(this, SELTENIX.Core.Interfaces.ObjectAction.Update.ToString());
                    transactionScopeManager.Complete();
                }
            }
            else
            {
                DataPortal_Update_Generated(Ctx);
                if (WasNew)
                    SELTENIX.Core.Interfaces.BoServerPermissions.CheckOne(this, SELTENIX.Core.Interfaces.ObjectAction.Create.ToString());
                else
                    SELTENIX.Core.Interfaces.BoServerPermissions.CheckOne(this, SELTENIX.Core.Interfaces.ObjectAction.Update.ToString());
            }
		}

        internal void DataPortal_Update_Generated(DaLinqDataContext ctx)
        {
            if (ConstantsBusinessEntities.CRUDbyProcedures)
                DataPortal_Update_Procedure_Generated(ctx);
            else
                DataPortal_Update_Entity_Generated(ctx);
        }


        /// <summary>
        /// Children are saved first and even when only they changed: IsSelfDirty covers just this
        /// object's own fields, so an unchanged parent skips the procedure call while its
        /// collection is still written.
        /// </summary>
        internal void DataPortal_Update_Procedure_Generated(DaLinqDataContext ctx)
		{
			//zapisanie zaleznosci
			if (this.ReadProperty(uprFunkcjonalnoscRolisProperty) != null)
				this.ReadProperty(uprFunkcjonalnoscRolisProperty).Save(ctx);
            if (this.IsSelfDirty )
            {
				// The update procedure receives every field, not only changed ones, plus the
				// current user's id parsed as an int.
				ctx.updatedepFunkcjonalnosc(ReadProperty(IdFunkcjonalnosciProperty), ReadProperty(NazwaProperty), ReadProperty(CzyAktywnaProperty), ReadProperty(StopniowanieDostepuProperty), ReadProperty(AppVarsProperty), Int32.Parse(CurrentSession.User.UserId));
            }
		}

        internal void DataPortal_Update_Entity_Generated(DaLinqDataContext ctx)
        {
			//zapisanie zaleznosci
			if (this.ReadProperty(uprFunkcjonalnoscRolisProperty) != null)
				this.ReadProperty(uprFunkcjonalnoscRolisProperty).Save(ctx);

			// The entity path keeps the same order: the child collection first, then the parent
			// row only when its own fields changed.
			if (this.IsSelfDirty)
			{
				ctx.ObjectTrackingEnabled = true;
				// Single throws InvalidOperationException when no row has this key, for example
				// when the row was removed after the object was fetched.
				DAL.depFunkcjonalnosc myItem = ctx.depFunkcjonalnoscs.Single(
				o => o.IdFunkcjonalnosci == this.IdFunkcjonalnosci);
				// The key is assigned the same value the row was just found by, followed by the
				// four editable fields.
				myItem.IdFunkcjonalnosci = ReadProperty(IdFunkcjonalnosciProperty);
				myItem.Nazwa = ReadProperty(NazwaProperty);
				myItem.CzyAktywna = ReadProperty(CzyAktywnaProperty);
				myItem.StopniowanieDostepu = ReadProperty(StopniowanieDostepuProperty);
				myItem.AppVars = ReadProperty(AppVarsProperty);
				ctx.SubmitChanges();
				this.LoadProperty(IdFunkcjonalnosciProperty, myItem.IdFunkcjonalnosci);

			}
		}

		#endregion
		
		#region Delete

		/// <summary>
		/// Deletes instance of this object
		/// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
		protected override void DataPortal_DeleteSelf()
		{
			// Reached from Delete_Generated on the server, from the static Delete(item) overloads,
			// from DataPortal_Delete(depFunkcjonalnosc) and from Child_DeleteSelf.
			bool objectIsCustomLoaded = false;

			if (!objectIsCustomLoaded)
				DataPortal_DeleteSelf_Generated();
		}

		/// <summary>
		/// Delets instance
		/// </summary>
        protected void DataPortal_DeleteSelf_Generated()
		{
            // The Delete permission is checked before any context or transaction is opened, so a
            // refused delete touches nothing.
            SELTENIX.Core.Interfaces.BoServerPermissions.CheckOne(this, SELTENIX.Core.Interfaces.ObjectAction.Delete.ToString());
            if (Ctx == null)
            {
                using (var transactionScopeManager = TransactionScopeNew(depFunkcjonalnosc.BoOperationEnum.Delete))
                {
                    using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
                    {
                        // Publishing the context in Ctx lets the related delete below and any
                        // child access run on this same context.
                        Ctx = ctx;
                        try
                        {
                            DataPortal_DeleteSelf_Generated(ctx);
                        }
                        finally
                        {
                            Ctx = null;
                            if (ctx.Connection.State == System.Data.ConnectionState.Open)
                                ctx.Connection.Close();
                        }
                    }
                    // Complete is reached only when the delete steps finished without throwing.
                    transactionScopeManager.Complete();
                }
            }
            else
            {
                DataPortal_DeleteSelf_Generated(Ctx);
            }
        }


        internal void DataPortal_DeleteSelf_Generated(DaLinqDataContext ctx)
		{
            // IsEditable and __messages come from the base class; when the object is not editable,
            // the collected messages are joined one per line into the BussinesException text and
            // no delete statement runs.
            if (!IsEditable)
            {


                StringBuilder message = new StringBuilder();
                foreach (var msg in __messages)
                {
                    message.AppendLine(msg.Message);
                }
                throw new BussinesException(message.ToString());
            }

			// DataPortal_SkasujPowiazaneZalaczniki runs first with the same context and key, so
			// its work is part of the same transaction as the row delete.
			DataPortal_SkasujPowiazaneZalaczniki(ctx, this.IdFunkcjonalnosci);

			// The row itself is always removed through the deletedepFunkcjonalnosc procedure,
			// whatever CRUDbyProcedures says.
			ctx.deletedepFunkcjonalnosc(ReadProperty(IdFunkcjonalnosciProperty));
		}

		/// <summary>
		/// Deletes entity from data source using specific criteria
		/// </summary>
		[SmartAssembly.Attributes.DoNotObfuscate]
		private void DataPortal_Delete(SingleCriteria<depFunkcjonalnosc, int> uniqueIdentifier)
		{
            // Delete by key loads the object first, so an unknown key surfaces as the
            // lkElementNotFound exception from the fetch; the object's own Delete then applies its
            // permission and editability checks.
            depFunkcjonalnosc myItem = Get(uniqueIdentifier.Value);
            myItem.Delete();
        }

        /// <summary>
        /// Deletes given instance
        /// </summary>
		[SmartAssembly.Attributes.DoNotObfuscate]
		private void DataPortal_Delete(depFunkcjonalnosc item)
		{
			// Used when a whole object is sent as delete criteria; it forwards to that item's
			// DeleteSelf, so the item's own checks and Ctx apply.
			item.DataPortal_DeleteSelf();
		}

		#endregion

		#region Child Fetch

		/// <summary>
		/// Loads <see cref="depFunkcjonalnosc"/> object from the database.
		/// </summary>
		[SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Fetch(IdepFunkcjonalnoscDal data)
		{
			// Loads from any IdepFunkcjonalnoscDal, an interface this class implements itself, so
			// another depFunkcjonalnosc can seed this one; LoadProperty leaves the object clean.
			this.LoadProperty(IdFunkcjonalnosciProperty, data.IdFunkcjonalnosci);
			this.LoadProperty(NazwaProperty, data.Nazwa);
			this.LoadProperty(CzyAktywnaProperty, data.CzyAktywna);
			this.LoadProperty(StopniowanieDostepuProperty, data.StopniowanieDostepu);
			this.LoadProperty(AppVarsProperty, data.AppVars);

		}

        /// <summary>
        /// Returns an instance of <see cref="depFunkcjonalnosc"/> loaded with data from given SqlDataReader.
        /// </summary>
        /// <param name="datareader">SqlDataReader to load from</param>
        public static depFunkcjonalnosc Get(SqlDataReader datareader, int startindex)
        {
            // Builds a root object from the current reader row and marks it old, so a later Save
            // takes the update path rather than insert.
            depFunkcjonalnosc returnedBD = new depFunkcjonalnosc();
            returnedBD.DataPortal_Fetch(datareader, startindex);
            returnedBD.MarkOld();
            return returnedBD;
        }


        /// <summary>
        /// Returns a child instance of <see cref="depFunkcjonalnosc"/> loaded with data from the current record of given SqlDataReader.
        /// </summary>
        /// <param name="datareader"></param>
        /// <param name="startindex"></param>
        /// <returns></returns>
        public static depFunkcjonalnosc GetChild(SqlDataReader datareader, int startindex)
        {
            depFunkcjonalnosc returnedBD = new depFunkcjonalnosc();
            returnedBD.DataPortal_Fetch(datareader, startindex);
            // Marked as child, so a later client-side save goes through DataPortal.Update instead
            // of base.Save.
            returnedBD.MarkAsChild();
            returnedBD.MarkOld();
            return returnedBD;
        }

		/// <summary>
		/// Loads properties from the current data reader record. This routine uses
		/// a brute force approach and loads data from specific columns, by index.
		/// </summary>
		/// <param name="datareader">Loaded data row</param>
		/// <param name="startindex">Zero-based index that indicates which element in values to begin reading. </param>
        [SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Fetch(SqlDataReader datareader, int startindex)
		{			
		    // Columns are read by position from startindex in FieldListSqlFormated order; with
		    // startindex 3 the id is column 3 and AppVars column 7. The id column is read without
		    // a DBNull check, so it must not be null.
		    LoadProperty(IdFunkcjonalnosciProperty, datareader.GetInt32(startindex + 0));
		    // String columns map DBNull to a null string.
		    LoadProperty(NazwaProperty, datareader.IsDBNull(startindex + 1) ? null : datareader.GetString(startindex + 1));
		    // Nullable bit columns map DBNull to a null bool? rather than false.
		    LoadProperty(CzyAktywnaProperty, datareader.IsDBNull(startindex + 2) ? (bool?)null : datareader.GetBoolean(startindex + 2));
		    LoadProperty(StopniowanieDostepuProperty, datareader.IsDBNull(startindex + 3) ? (bool?)null : datareader.GetBoolean(startindex + 3));
		    LoadProperty(AppVarsProperty, datareader.IsDBNull(startindex + 4) ? null : datareader.GetString(startindex + 4));

		}

		/// <summary>
		/// Loads child <see cref="depFunkcjonalnosc"/> object from given data object.
		/// </summary>
		private void Child_Fetch(IdepFunkcjonalnoscDal data)
		{
			// CSLA child data portal entry; it shares the plain data-object load.
			DataPortal_Fetch(data);
		}
		#endregion

		#region SqlQuery

        /// <summary>
        /// Returns the results of the specific query
        /// </summary>
        /// <param name="value">The SQL query to be run</param>
		[SmartAssembly.Attributes.DoNotObfuscate]
		private void DataPortal_Fetch(SqlQueryCriteria value)
		{
			// Reached when Get or BeginGet passes a SqlQueryCriteria; with the flag false the
			// query load always runs.
			bool objectIsCustomLoaded = false;

			if (!objectIsCustomLoaded)
				DataPortal_Fetch_SqlQueryCriteria_Generated(value);
		}

		/// <summary>
        /// Returns the results of the specific query
		/// </summary>
		/// <param name="value"></param>
		private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value)
        {
		    // Stores the criteria on the instance; the Get(SqlQueryCriteria) factories assign it
		    // again after the fetch.
		    this.criteria = value;
			// This path always opens its own context and does not read Ctx, so it never joins a
			// caller's context or transaction.
			using(DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				// ExecuteQuery maps the columns of the select * result to DAL.depFunkcjonalnosc by
				// name; only the first returned row is loaded, so a condition matching several
				// rows yields whichever one the database returns first.
				DAL.depFunkcjonalnosc item = (from p in ctx.ExecuteQuery<DAL.depFunkcjonalnosc>("select * from [dbo].[depFunkcjonalnosc] where "  + value.SqlQuery)
							select p).FirstOrDefault(); 

				// No matching row raises the same lkElementNotFound exception as the keyed fetch.
				if (item == null)
					throw new SELTENIX.Core.Interfaces.LocalizationKeyException(SELTENIX.Core.Interfaces.LocalizationKeys.lkElementNotFound);

				this.LoadProperty(IdFunkcjonalnosciProperty, item.IdFunkcjonalnosci);
				this.LoadProperty(NazwaProperty, item.Nazwa);
				this.LoadProperty(CzyAktywnaProperty, item.CzyAktywna);
				this.LoadProperty(StopniowanieDostepuProperty, item.StopniowanieDostepu);
				this.LoadProperty(AppVarsProperty, item.AppVars);

			}
		}

		#endregion

		#region Child Insert

		/// <summary>
		/// Inserts the <see cref="depFunkcjonalnosc"/> object in the database.
		/// </summary>
		private void Child_Insert()
		{
			// The child insert reuses the root insert, so a child opens its own transaction scope
			// unless Ctx is already set.
			this.DataPortal_Insert();
		}
		#endregion

		#region Child Update

		/// <summary>
		/// Updates in the database all changes made to the <see cref="depFunkcjonalnosc"/> object.
		/// </summary>
		private void Child_Update()
		{
			// The child update reuses the root update with the same Ctx rule.
			this.DataPortal_Update();
		}
		#endregion

		#region Child Delete

		/// <summary>
		/// Deletes instance of this object
		/// </summary>
		private void Child_DeleteSelf()
		{
			// The child delete reuses DeleteSelf, including the permission and editability checks.
			this.DataPortal_DeleteSelf();
		}

		#endregion

        #region "Create"

		/// <summary>
		/// Creates new object
		/// </summary>
		/// <param name="criteria">Criteria</param>
		[SmartAssembly.Attributes.DoNotObfuscate]
		private void DataPortal_Create(CriteriaBase criteria)
		{
		}
		#endregion
		#endregion
		#region IBusinessObject Members

		/// <summary>
		/// No description available.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public IdepFunkcjonalnosc IBusiness { get { return this; } }

		#endregion

		#region New
		/// <summary>
		/// Creates new object
		/// </summary>
		public static depFunkcjonalnosc New()
		{
			// Builds the object locally rather than through the data portal: DataPortal_Create
			// runs the rules, then MarkClean clears the dirty flag while IsNew stays true.
			depFunkcjonalnosc returnedBD = null;
            bool objectIsCustomLoaded = false;
            if (objectIsCustomLoaded)
                return returnedBD;
            else
            {
                returnedBD = new depFunkcjonalnosc();
            }

			// Calls the parameterless DataPortal_Create, which checks the validation rules on the
			// empty object.
			returnedBD.DataPortal_Create();
            returnedBD.MarkClean();
			return returnedBD;
		}



        internal static depFunkcjonalnosc New(DaLinqDataContext ctx)
        {
            depFunkcjonalnosc returnedBD = null;
            bool objectIsCustomLoaded = false;
            if (objectIsCustomLoaded)
                return returnedBD;
            else
            {
                returnedBD = new depFunkcjonalnosc();
            }
            // The context is attached before DataPortal_Create so later saves and lazy child loads
            // on this object join the caller's context.
            returnedBD.Ctx = ctx;
            returnedBD.DataPortal_Create();
            returnedBD.MarkClean();
            return returnedBD;
        }


		/// <summary>
		/// Creates new child object
		/// </summary>
		public static depFunkcjonalnosc NewChild()
		{
			depFunkcjonalnosc returnedBD = null;
            bool objectIsCustomLoaded = false;
            if (objectIsCustomLoaded)
                return returnedBD;
            else
            {
                returnedBD = new depFunkcjonalnosc();
            }

			returnedBD.DataPortal_Create();
			// Child marking comes before MarkClean, matching NewChild(DaLinqDataContext).
			returnedBD.MarkAsChild();
            returnedBD.MarkClean();
			return returnedBD;
		}

        internal static depFunkcjonalnosc NewChild(DaLinqDataContext ctx)
        {
            depFunkcjonalnosc returnedBD = null;
            bool objectIsCustomLoaded = false;
            if (objectIsCustomLoaded)
                return returnedBD;
            else
            {
                returnedBD = new depFunkcjonalnosc();
            }
            returnedBD.Ctx = ctx;
            returnedBD.DataPortal_Create();
            returnedBD.MarkAsChild();
            returnedBD.MarkClean();
            return returnedBD;
        }


        /// <summary>
        /// Invoked by name through MethodCaller, which picks the DataPortal_Create(CriteriaBase)
        /// overload for this argument; that overload has an empty body, so unlike NewChild() no
        /// validation rules run here.
        /// </summary>
        internal static depFunkcjonalnosc NewChild(CriteriaBase criteria)
		{
			depFunkcjonalnosc returnedBD = null;

            bool objectIsCustomLoaded = false;
			if (objectIsCustomLoaded)
				return returnedBD;
			else
			{
                returnedBD = new depFunkcjonalnosc();
				
				Csla.Reflection.MethodCaller.CallMethod(returnedBD, "DataPortal_Create", new object[] { criteria });
				returnedBD.MarkAsChild();			
				returnedBD.criteria = criteria;
			}
			return returnedBD;
		}



        internal static depFunkcjonalnosc NewChild(CriteriaBase criteria,
            DaLinqDataContext ctx)
        {
            depFunkcjonalnosc returnedBD = null;
            bool objectIsCustomLoaded = false;
            if (objectIsCustomLoaded)
                return returnedBD;
            else
            {
                returnedBD = new depFunkcjonalnosc();
                // Ctx is attached before the create call, so the object joins the caller's context
                // from the start.
                returnedBD.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(returnedBD, "DataPortal_Create", new object[] { criteria });
                returnedBD.MarkAsChild();
                returnedBD.criteria = criteria;
            }
            return returnedBD;
        }


		#region Constructors
        /// <summary>
        /// Creates new instance
        /// </summary>
		private depFunkcjonalnosc () {}
		#endregion

		#region Helpers
        /// <summary>
        /// Called, when this instance is created.
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
		protected override void DataPortal_Create()
		{
			bool objectIsCustomLoaded = false;

			if (objectIsCustomLoaded)
				return;

            ValidationRules.CheckRules(); 
		}
		#endregion
		#endregion

		#region Get
        /// <summary>
		/// Asynchronously creates a new <see cref="depFunkcjonalnosc"/> object.
        /// </summary>
        /// <param name="handlercompleted">Handler that will be invoked when opertion is complete.</param>
		public static void BeginNew(EventHandler<DataPortalResult<depFunkcjonalnosc>>  handlercompleted)
		{
             // Asynchronous create runs through the data portal; the null check covers a failed
             // create, and a successful result is marked clean before the caller's handler sees
             // it.
             DataPortal<depFunkcjonalnosc> dataPortal = new DataPortal<depFunkcjonalnosc>();
             dataPortal.CreateCompleted +=
              delegate(object sender, DataPortalResult<depFunkcjonalnosc> result)
              {
                  if (result.Object != null)
                  {
                      result.Object.MarkClean();
                  }
                  handlercompleted(sender, result);
              };
             dataPortal.BeginCreate();
		}

		/// <summary>
        /// Asynchronously creates new instance of <see cref="depFunkcjonalnosc"/> object. 
        /// </summary>
        /// <param name="handlercompleted">Handler that will be invoked when opertion is complete.</param>
		public static void BeginNewChild(EventHandler<DataPortalResult<depFunkcjonalnosc>>  handlercompleted)
		{
             DataPortal<depFunkcjonalnosc> dataPortal = new DataPortal<depFunkcjonalnosc>();
             dataPortal.CreateCompleted +=
              delegate(object sender, DataPortalResult<depFunkcjonalnosc> result)
              {
                  if (result.Object != null)
                  {
                      // The child flag is set on the returned object before MarkClean, as in the
                      // synchronous NewChild.
                      result.Object.MarkAsChild();
                      result.Object.MarkClean();
                  }
                  handlercompleted(sender, result);
              };
             dataPortal.BeginCreate();
		}

		/// <summary>
		/// Asynchronously creates new instance of <see cref="depFunkcjonalnosc"/> object.
		/// </summary>
        /// <param name="criteria">Criteria that defines the data in the child element</param>
        /// <param name="handlercompleted">Handler that will be invoked when opertion is complete.</param>
		public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<depFunkcjonalnosc>>  handlercompleted)
		{

             DataPortal<depFunkcjonalnosc> dataPortal = new DataPortal<depFunkcjonalnosc>();
             dataPortal.CreateCompleted +=
                 delegate(object sender, DataPortalResult<depFunkcjonalnosc> result)
             {
                 if (result.Object != null)
                 {
                     result.Object.MarkAsChild();
                     result.Object.MarkClean();
                 }
                 handlercompleted(sender, result);
             };
             // The criteria is forwarded to BeginCreate, so the portal selects the create overload
             // that matches its runtime type.
             dataPortal.BeginCreate(criteria);
		}


        /// <summary>
        /// The fetch overload is chosen from the runtime criteria type, for example SingleCriteria
        /// or SqlQueryCriteria; the criteria is then kept on the object and the object marked old.
        /// </summary>
        internal static depFunkcjonalnosc Get(CriteriaBase criteria)
        {
			depFunkcjonalnosc returnedBD = null;
            bool objectIsCustomLoaded = false;
            if (objectIsCustomLoaded)
                return returnedBD;
            else
            {
                // On the server the DataPortal_Fetch overload is invoked in-process by reflection;
                // elsewhere the request travels through DataPortal.Fetch.
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    returnedBD = new depFunkcjonalnosc();
                    Csla.Reflection.MethodCaller.CallMethod(returnedBD, "DataPortal_Fetch", new object[] { criteria });
                }
                else
                    returnedBD = DataPortal.Fetch<depFunkcjonalnosc>(criteria);
            }

			returnedBD.criteria = criteria;
            returnedBD.MarkOld();
			return returnedBD;
		}


        internal static depFunkcjonalnosc Get(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            depFunkcjonalnosc returnedBD = null;
            bool objectIsCustomLoaded = false;
            if (objectIsCustomLoaded)
                return returnedBD;
            else
            {
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    returnedBD = new depFunkcjonalnosc();
                    // Ctx is set before the fetch so the keyed load reads through the caller's
                    // context; the client branch cannot carry the context and does not use it.
                    returnedBD.Ctx = ctx;
                    Csla.Reflection.MethodCaller.CallMethod(returnedBD, "DataPortal_Fetch", new object[] { criteria });
                }
                else
                    returnedBD = DataPortal.Fetch<depFunkcjonalnosc>(criteria);
            }

            returnedBD.criteria = criteria;
            returnedBD.MarkOld();
            return returnedBD;
        }



        internal static depFunkcjonalnosc GetChild(CriteriaBase criteria)
        {
			depFunkcjonalnosc returnedBD = null;
            bool objectIsCustomLoaded = false;
			if (objectIsCustomLoaded)
				return returnedBD;
			else
			{
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    returnedBD = new depFunkcjonalnosc();
					Csla.Reflection.MethodCaller.CallMethod(returnedBD, "DataPortal_Fetch", new object[] { criteria });
				}
				else
					returnedBD = DataPortal.Fetch<depFunkcjonalnosc>(criteria);
			}
			
			// Child marking is applied after either branch, so both server and client results end
			// up as children.
			returnedBD.MarkAsChild();
			returnedBD.criteria = criteria;
            returnedBD.MarkOld();
			return returnedBD;
		}


        internal static depFunkcjonalnosc GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            depFunkcjonalnosc returnedBD = null;
            bool objectIsCustomLoaded = false;
            if (objectIsCustomLoaded)
                return returnedBD;
            else
            {
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    returnedBD = new depFunkcjonalnosc();
                    returnedBD.Ctx = ctx;
                    Csla.Reflection.MethodCaller.CallMethod(returnedBD, "DataPortal_Fetch", new object[] { criteria });
                }
                else
                    returnedBD = DataPortal.Fetch<depFunkcjonalnosc>(criteria);
            }

            returnedBD.MarkAsChild();
            returnedBD.criteria = criteria;
            returnedBD.MarkOld();
            return returnedBD;
        }


		/// <summary>
        /// Creates and loads an instance of <see cref="depFunkcjonalnosc"/> object.
		/// </summary>
        /// <param name="criteria">Specifies which element should be returned</param>
		/// <returns>A reference to the fetched <see cref="depFunkcjonalnosc"/> object.</returns>
		public static depFunkcjonalnosc Get(SqlQueryCriteria criteria)
		{
			depFunkcjonalnosc returnedBD = null;
            bool objectIsCustomLoaded = false;
            if (objectIsCustomLoaded)
                return returnedBD;
            else
            {
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    returnedBD = new depFunkcjonalnosc();
                    Csla.Reflection.MethodCaller.CallMethod(returnedBD, "DataPortal_Fetch", new object[] { criteria });
                }
                else
                    returnedBD = DataPortal.Fetch<depFunkcjonalnosc>(criteria);
            }

			returnedBD.criteria = criteria;
			returnedBD.MarkOld();
			return returnedBD;
		}


        /// <summary>
        /// Creates and loads an instance of <see cref="depFunkcjonalnosc"/> object.
        /// </summary>
        /// <param name="criteria">Specifies which element should be returned</param>
        /// <returns>A reference to the fetched <see cref="depFunkcjonalnosc"/> object.</returns>
        internal static depFunkcjonalnosc Get(SqlQueryCriteria criteria, DaLinqDataContext ctx)
        {
            depFunkcjonalnosc returnedBD = null;
            bool objectIsCustomLoaded = false;
            if (objectIsCustomLoaded)
                return returnedBD;
            else
            {
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    returnedBD = new depFunkcjonalnosc();
                    returnedBD.Ctx = ctx;
                    Csla.Reflection.MethodCaller.CallMethod(returnedBD, "DataPortal_Fetch", new object[] { criteria });
                }
                else
                    returnedBD = DataPortal.Fetch<depFunkcjonalnosc>(criteria);
            }

            returnedBD.criteria = criteria;
            returnedBD.MarkOld();
            return returnedBD;
        }

		/// <summary>
		/// Asynchronously saves this instance of <see cref="depFunkcjonalnosc"/> object.
		/// </summary>
		/// <param name="handlercompleted">Handler that will be invoked when opertion is complete.</param>
		public void BeginSave(EventHandler<DataPortalResult<depFunkcjonalnosc>> handlercompleted)
		{
			// With the flag false the save always continues to the dirty check below.
			bool objectIsCustomLoaded = false;
			if (objectIsCustomLoaded)
				return;

			// IsDirty also reflects changes in child properties, unlike the IsSelfDirty used in
			// the update methods.
			if (!this.IsDirty)
			{
				// A clean object skips the server round trip: the handler is called at once,
				// synchronously, with this instance and no error.
				handlercompleted(this, new DataPortalResult<depFunkcjonalnosc>(this, null, null));
			}
			else
			{
				// Validate receives the handler; when it returns false the save stops here and the
				// portal is never called.
				if (!Validate(handlercompleted))
					return;
				DataPortal<depFunkcjonalnosc> dataPortal = new DataPortal<depFunkcjonalnosc>();
				// Handlers run in subscription order: this one first merges the saved object into
				// this instance with Fetch, then the caller's handler runs and sees the updated
				// original.
				dataPortal.UpdateCompleted +=
					delegate(object sender, DataPortalResult<depFunkcjonalnosc> result)
				{
					// A failed save can return no Object; this instance is then left as it was.
					if (result.Object == null)
						return;
					Fetch(result.Object);
				};
				dataPortal.UpdateCompleted += handlercompleted;
				// The saved object comes back as result.Object, and the handler above carries its
				// new key and state into this instance.
				dataPortal.BeginUpdate(this);
			}
		}

		/// <summary>
		/// Asynchronously creates and loads an instance of <see cref="depFunkcjonalnosc"/> object.
		/// </summary>
        /// <param name="criteria">Specifies which element should be returned</param>
		/// <param name="handlercompleted">Handler that will be invoked when opertion is complete.</param>
		public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<depFunkcjonalnosc>>  handlercompleted)
		{
             DataPortal<depFunkcjonalnosc> dataPortal = new DataPortal<depFunkcjonalnosc>();
             dataPortal.FetchCompleted +=
                 delegate(object sender, DataPortalResult<depFunkcjonalnosc> result)
             {
                 if (result.Object != null)
                 {
                     // A fetched object is marked old so a later save takes the update path.
                     result.Object.MarkOld();
                 }
                 handlercompleted(sender, result);
             };
             dataPortal.BeginFetch(criteria);
		}

        /// <summary>
        /// Asynchronously creates and loads an instance of <see cref="depFunkcjonalnosc"/> object.
		/// </summary>
        /// <param name="criteria">Specifies which element should be returned</param>
        /// <param name="handlercompleted">Handler that will be invoked when opertion is complete.</param>
		public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<depFunkcjonalnosc>>  handlercompleted)
		{

             DataPortal<depFunkcjonalnosc> dataPortal = new DataPortal<depFunkcjonalnosc>();
             dataPortal.FetchCompleted +=
                 delegate(object sender, DataPortalResult<depFunkcjonalnosc> result)
             {
                 if (result.Object != null)
                 {
                     result.Object.MarkOld();
                 }
                 handlercompleted(sender, result);
             };
             dataPortal.BeginFetch(criteria);
		}

		/// <summary>
		/// Asynchronously deletes given instance of <see cref="depFunkcjonalnosc"/> object.
		/// </summary>
		/// <param name="item">Instance to delete</param>
		/// <param name="handlercompleted">Handler that will be invoked when opertion is complete.</param>
		public static void BeginDelete(depFunkcjonalnosc item, EventHandler<DataPortalResult<depFunkcjonalnosc>> handlercompleted)
		{
			// The item itself is sent as the delete criteria, which reaches
			// DataPortal_Delete(depFunkcjonalnosc) and so the item's own DeleteSelf.
			DataPortal.BeginDelete<depFunkcjonalnosc>(item, handlercompleted);
		}

		/// <summary>
		/// Asynchronously deletes an instance of <see cref="depFunkcjonalnosc"/> object with given identifier.
		/// </summary>
		/// <param name="id">Identifier that defines specific row in data storage</param>
		/// <param name="handlercompleted">Handler that will be invoked when opertion is complete.</param>
		public static void BeginDelete(int id, EventHandler<DataPortalResult<depFunkcjonalnosc>> handlercompleted)
		{
			DataPortal<depFunkcjonalnosc> dataPortal = new DataPortal<depFunkcjonalnosc>();
			dataPortal.DeleteCompleted += handlercompleted;
			// Delete by id reaches DataPortal_Delete(SingleCriteria), which fetches the object
			// first and then deletes it.
			dataPortal.BeginDelete(new SingleCriteria<depFunkcjonalnosc, int>(id));
		}

		/// <summary>
		/// Asynchronously creates and loads an instance of <see cref="depFunkcjonalnosc"/> object.
		/// </summary>
		/// <param name="criteria">Specifies which element should be returned</param>
		/// <param name="handlercompleted">Handler that will be invoked when opertion is complete.</param>
		public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<depFunkcjonalnosc>> handlercompleted)
		{
             DataPortal<depFunkcjonalnosc> dataPortal = new DataPortal<depFunkcjonalnosc>();
             dataPortal.FetchCompleted +=
                 delegate(object sender, DataPortalResult<depFunkcjonalnosc> result)
             {
                 if (result.Object != null)
                 {
                     // The result is made a child before MarkOld, as in the synchronous GetChild.
                     result.Object.MarkAsChild();
                     result.Object.MarkOld();
                 }
                 handlercompleted(sender, result);
             };
             dataPortal.BeginFetch(criteria);
		}
		#endregion

        #region Delete

        /// <summary>
        /// Deletes existing instance of <see cref="depFunkcjonalnosc"/> object.
        /// </summary>
        public static void Delete(depFunkcjonalnosc item)
        {
			bool objectIsCustomLoaded = false;
			if (objectIsCustomLoaded)
				return;
			
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                // On the server the item deletes itself directly with its permission and
                // editability checks; on the client the item is sent as criteria through
                // DataPortal.Delete.
                item.DataPortal_DeleteSelf();
            }
            else
                DataPortal.Delete<depFunkcjonalnosc>(item);
        }

        internal static void Delete(depFunkcjonalnosc item, DaLinqDataContext ctx)
        {
            bool objectIsCustomLoaded = false;
            if (objectIsCustomLoaded)
                return;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                // Attaching ctx makes the delete join the caller's context and transaction instead
                // of opening its own scope.
                item.Ctx = ctx;
                item.DataPortal_DeleteSelf();
            }
            else
                DataPortal.Delete<depFunkcjonalnosc>(item);
        }


        internal static void Delete(CriteriaBase criteria)
        {
			bool objectIsCustomLoaded = false;
			if (objectIsCustomLoaded)
				return;
			
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                depFunkcjonalnosc myItem = new depFunkcjonalnosc();
                // A fresh instance only carries the reflected call; DataPortal_Delete then loads
                // the real object by key and deletes that one.
                Csla.Reflection.MethodCaller.CallMethod(myItem, "DataPortal_Delete", new object[] { criteria });
            }
            else
                DataPortal.Delete<depFunkcjonalnosc>(criteria);
        }

        internal static void Delete(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            bool objectIsCustomLoaded = false;
            if (objectIsCustomLoaded)
                return;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                depFunkcjonalnosc myItem = new depFunkcjonalnosc();
                myItem.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(myItem, "DataPortal_Delete", new object[] { criteria });
            }
            else
                DataPortal.Delete<depFunkcjonalnosc>(criteria);
        }


        #endregion


		/// <summary>
		/// Saves an instance of <see cref="depFunkcjonalnosc"/> object.
		/// </summary>
		public override depFunkcjonalnosc Save()
		{
			// After saving, the returned object is merged into this instance with Fetch, so
			// callers holding the original reference see the stored key even when the portal
			// returned another instance; on the server Save_Generated returns this, so Fetch
			// merges the object into itself.
			depFunkcjonalnosc returnedBD = null;
			bool objectIsCustomLoaded = false;
			if (!objectIsCustomLoaded)
				returnedBD = Save_Generated();
			
			this.Fetch(returnedBD);
			return returnedBD;
		}

		/// <summary>
        /// Saves an instance of <see cref="depFunkcjonalnosc"/> object.
		/// </summary>
		/// <returns>Saved instance of <see cref="depFunkcjonalnosc"/> object.</returns>
		public depFunkcjonalnosc Save_Generated()
		{
			// On the server the object saves itself: IsNew selects insert, anything else update,
			// and the same instance is returned.
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				// we are on the server, *use* the object
				// and return a result
				if (base.IsNew)
					this.DataPortal_Insert();
				else
					this.DataPortal_Update();
				return this;
			}
			else
			{
				depFunkcjonalnosc returnedBD  = null;
                if (!IsChild)
                {
                    // A root object goes through CSLA's BusinessBase.Save.
                    returnedBD = base.Save();
                }
                else
                {
                    // A child, which BusinessBase.Save does not accept, is sent straight to
                    // DataPortal.Update.
                    returnedBD = DataPortal.Update<depFunkcjonalnosc>(this);
                }
				return returnedBD;
			}
		}

		/// <summary>
        /// Deletes this instance of <see cref="depFunkcjonalnosc"/> object.
		/// </summary>
		public override void Delete()
		{
			bool objectIsCustomLoaded = false;
			if (!objectIsCustomLoaded)
				Delete_Generated();
		}

		/// <summary>
        /// Deletes this instance of <see cref="depFunkcjonalnosc"/> object.
		/// </summary>	
		public void Delete_Generated()
		{
			// Both branches end in DataPortal_DeleteSelf, so the Delete permission and the
			// editability checks always apply.
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				// we are on the server; 
				// pass the reference to server-side code
				this.DataPortal_DeleteSelf();
			}
			else
				// we're not on the server, 
				// pass implementation to server-side code
				DataPortal.Delete<depFunkcjonalnosc>(this);
		}

		#region Id Value and ToString()

		/// <summary>
		/// Returns an instance with given identifier
		/// </summary>
		public static depFunkcjonalnosc Get(int id)
		{
			// Unlike the CriteriaBase overloads, the server branch calls the keyed
			// DataPortal_Fetch directly rather than by reflection; an unknown id throws
			// lkElementNotFound from the fetch.
			depFunkcjonalnosc returnedBD = null;
            bool objectIsCustomLoaded = false;
            if (objectIsCustomLoaded)
                return returnedBD;
            else
            {
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    returnedBD = new depFunkcjonalnosc();
                    returnedBD.DataPortal_Fetch(new SingleCriteria<depFunkcjonalnosc, int>(id));
                }
                else
                    returnedBD = DataPortal.Fetch<depFunkcjonalnosc>(new SingleCriteria<depFunkcjonalnosc, int>(id));
            }

			// MarkOld runs for both branches, so the returned object is treated as existing.
			returnedBD.MarkOld();
			return returnedBD;
		}

        /// <summary>
        /// Returns an instance with given identifier
        /// </summary>
        public static depFunkcjonalnosc Get(int id, DaLinqDataContext ctx)
        {
            depFunkcjonalnosc returnedBD = null;
            bool objectIsCustomLoaded = false;
            if (objectIsCustomLoaded)
                return returnedBD;
            else
            {
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    returnedBD = new depFunkcjonalnosc();
                    // Sets Ctx so the keyed fetch uses the caller's context instead of opening its
                    // own.
                    returnedBD.Ctx = ctx;
                    var criteria = new SingleCriteria<depFunkcjonalnosc, int>(id);
                    Csla.Reflection.MethodCaller.CallMethod(returnedBD, "DataPortal_Fetch", new object[] { criteria });
                }
                else
                    returnedBD = DataPortal.Fetch<depFunkcjonalnosc>(new SingleCriteria<depFunkcjonalnosc, int>(id));
            }

            returnedBD.MarkOld();
            return returnedBD;
        }

		/// <summary>
		/// Returns a child instance with given identifier
		/// </summary>
		public static depFunkcjonalnosc GetChild(int id)
		{
			depFunkcjonalnosc returnedBD = null;
            bool objectIsCustomLoaded = false;
			if (objectIsCustomLoaded)
				return returnedBD;
			else
			{
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    returnedBD = new depFunkcjonalnosc();
                    var criteria = new SingleCriteria<depFunkcjonalnosc, int>(id);
                    Csla.Reflection.MethodCaller.CallMethod(returnedBD, "DataPortal_Fetch", new object[] { criteria });
                }
                else
                    returnedBD = DataPortal.Fetch<depFunkcjonalnosc>(new SingleCriteria<depFunkcjonalnosc, int>(id));	
			}
		
			// The child flag is set after either branch, so client results are children too.
			returnedBD.MarkAsChild();
			returnedBD.MarkOld();
			return returnedBD;
		}

        /// <summary>
        /// Returns a child instance with given identifier
        /// </summary>
        internal static depFunkcjonalnosc GetChild(int id, DaLinqDataContext ctx)
        {
            depFunkcjonalnosc returnedBD = null;
            bool objectIsCustomLoaded = false;
            if (objectIsCustomLoaded)
                return returnedBD;
            else
            {
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    returnedBD = new depFunkcjonalnosc();
                    returnedBD.Ctx = ctx;
                    var criteria = new SingleCriteria<depFunkcjonalnosc, int>(id);
                    Csla.Reflection.MethodCaller.CallMethod(returnedBD, "DataPortal_Fetch", new object[] { criteria });
                }
                else
                    returnedBD = DataPortal.Fetch<depFunkcjonalnosc>(new SingleCriteria<depFunkcjonalnosc, int>(id));
            }

            returnedBD.MarkAsChild();
            returnedBD.MarkOld();
            return returnedBD;
        }



        /// <summary>
		/// Asynchronously retreives an instance of <see cref="depFunkcjonalnosc"/> object.
		/// </summary>
        /// <param name="id">Identifier that defines specific row in data storage</param>
        /// <param name="handlercompleted">Handler that will be invoked when opertion is complete.</param>
		public static void BeginGet(int id,  EventHandler<DataPortalResult<depFunkcjonalnosc>> handlercompleted)
		{
             DataPortal<depFunkcjonalnosc> dataPortal = new DataPortal<depFunkcjonalnosc>();
             dataPortal.FetchCompleted +=
                 delegate(object sender, DataPortalResult<depFunkcjonalnosc> result)
             {
                 if (result.Object != null)
                 {
                     result.Object.MarkOld();
                 }
                 handlercompleted(sender, result);
             };
             // The key is wrapped in the same SingleCriteria that the synchronous Get uses.
             dataPortal.BeginFetch(new SingleCriteria<depFunkcjonalnosc, int>(id));
		}

		/// <summary>
		/// Asynchronously retreives an instance of <see cref="depFunkcjonalnosc"/> object.
		/// </summary>
        /// <param name="id">Identifier that defines specific row in data storage</param>
        /// <param name="handlercompleted">Handler that will be invoked when opertion is complete.</param>
		public static void BeginGetChild(int id,  EventHandler<DataPortalResult<depFunkcjonalnosc>> handlercompleted)
		{
             DataPortal<depFunkcjonalnosc> dataPortal = new DataPortal<depFunkcjonalnosc>();
             dataPortal.FetchCompleted +=
                 delegate(object sender, DataPortalResult<depFunkcjonalnosc> result)
             {
                 if (result.Object != null)
                 {
                     result.Object.MarkAsChild();
                     result.Object.MarkOld();
                 }
                 handlercompleted(sender, result);
             };
             dataPortal.BeginFetch(new SingleCriteria<depFunkcjonalnosc, int>(id));
		}

		/// <summary>
		/// Reloads this instance of <see cref="depFunkcjonalnosc"/> object.
		/// </summary>
		public void Fetch()
		{
			// Reloads by the current IdFunkcjonalnosci and merges the result into this instance;
			// for a new object the key still holds its default, and the lookup throws
			// lkElementNotFound unless a row has that key.
			depFunkcjonalnosc returnedBD = Get(new SingleCriteria<depFunkcjonalnosc , int>(IdFunkcjonalnosci));
			Fetch(returnedBD);
		}

		/// <summary>
		/// Asynchronousl loads instance of <see cref="depFunkcjonalnosc"/> object.
		/// </summary>
		public void BeginFetch( EventHandler<DataPortalResult<depFunkcjonalnosc>> handlercompleted)
		{
             DataPortal<depFunkcjonalnosc> dataPortal = new DataPortal<depFunkcjonalnosc>();
             dataPortal.FetchCompleted +=
                 delegate(object sender, DataPortalResult<depFunkcjonalnosc> result)
             {
                 if (result.Object != null)
                 {
                     // The fetched copy is merged into this instance before the caller's handler
                     // runs; the handler still receives the separate fetched object.
                     Fetch(result.Object);
                 }
                 handlercompleted(sender, result);
             };
             dataPortal.BeginFetch(new SingleCriteria<depFunkcjonalnosc , int>(IdFunkcjonalnosci));
		}

		/// <summary>
		/// Loads an instance of <see cref="depFunkcjonalnosc"/> object.
		/// </summary>
		/// <returns>Instance of <see cref="depFunkcjonalnosc"/> object</returns>
        internal static depFunkcjonalnosc Get(IdepFunkcjonalnoscDal data)
		{
            // Wraps an existing data object as a stored object without a database call; the result
            // is marked old, so a later save updates.
            depFunkcjonalnosc returnedNonEditableBD = new depFunkcjonalnosc();
			returnedNonEditableBD.DataPortal_Fetch(data);
            returnedNonEditableBD.MarkOld();
			return returnedNonEditableBD;
		}

        internal static depFunkcjonalnosc Get(IdepFunkcjonalnoscDal data,
            DaLinqDataContext ctx)
        {
            depFunkcjonalnosc returnedNonEditableBD = new depFunkcjonalnosc();
            // Ctx is attached before loading so later saves and lazy child loads join the caller's
            // context.
            returnedNonEditableBD.Ctx = ctx;
            returnedNonEditableBD.DataPortal_Fetch(data);
            returnedNonEditableBD.MarkOld();
            return returnedNonEditableBD;
        }

        internal static depFunkcjonalnosc GetChild(IdepFunkcjonalnoscDal data)
        {
            depFunkcjonalnosc returnedNonEditableBD = new depFunkcjonalnosc();
			returnedNonEditableBD.DataPortal_Fetch(data);
			// Marked as child before MarkOld, as in the other child factories.
			returnedNonEditableBD.MarkAsChild();
            returnedNonEditableBD.MarkOld();
			return returnedNonEditableBD;
		}

        internal static depFunkcjonalnosc GetChild(IdepFunkcjonalnoscDal data,
            DaLinqDataContext ctx)
        {
            depFunkcjonalnosc returnedNonEditableBD = new depFunkcjonalnosc();
            returnedNonEditableBD.Ctx = ctx;
            returnedNonEditableBD.DataPortal_Fetch(data);
            returnedNonEditableBD.MarkAsChild();
            returnedNonEditableBD.MarkOld();
            return returnedNonEditableBD;
        }

		#endregion

		#region Reader

		/// <summary>
		/// Checks if another instance of given objects with the same parameters exists in the database.
		/// </summary>
        /// <param name="IdFunkcjonalnosci">Parameter of the object</param>
		public static bool Exists(int IdFunkcjonalnosci)
		{
			// The command always goes through DataPortal.Execute, and its Exists field comes back
			// true when at least one row has the given key.
			ExistsCommand command = new ExistsCommand(IdFunkcjonalnosci);
			command = DataPortal.Execute<ExistsCommand>(command);
			return command.Exists;		
		}


		/// <summary>
		/// The sent by client's Exists command
		/// </summary>
		[Serializable()]
		public class ExistsCommand : CommandBase
		{
            /// <summary>
            /// Criteria check result
            /// </summary>
            public bool Exists = false;
					
				/// <summary>
				/// Parameter of the object
				/// </summary>
					public int IdFunkcjonalnosci;
				
			/// <summary>
			/// Creates new command to Exists
			/// </summary>
				/// <param name="IdFunkcjonalnosci">Parameter of the object</param>
				public ExistsCommand(int IdFunkcjonalnosci)
				 {
				this.IdFunkcjonalnosci = IdFunkcjonalnosci;
				}
			
			/// <summary>
			/// Executes check if given object exists
			/// </summary>
			[SmartAssembly.Attributes.DoNotObfuscate]
			protected override void DataPortal_Execute()
			{
				// Opens its own context and ignores any caller context.
				using(DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					var queryResult =
						from c in ctx.depFunkcjonalnoscs
						where c.IdFunkcjonalnosci == IdFunkcjonalnosci
						select c;

					// Count() > 0 turns the keyed query into a yes or no answer; with a primary
					// key the count is 0 or 1.
					this.Exists = queryResult.Count() > 0;
				}
			}
		}

		#endregion

        #region Business Rules

        /// <summary>
        /// Registers length limits only: Nazwa at most 100 characters and AppVars at most 200, each
        /// with its localized message; a 101-character Nazwa exceeds the 100 passed here.
        /// </summary>
        protected override void AddBusinessRules()
        {
            ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(NazwaProperty, 100, lkNazwaStringMaxLengthRuleKey.Localize()));
            ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(AppVarsProperty, 200, lkAppVarsStringMaxLengthRuleKey.Localize()));

		}

		#endregion

        #region Equality / ToString / GetIdValue

        /// <summary>
        /// Returns string representation of this instance
        ///</summary>
        ///<returns>String representing this instance</returns>
        public override string ToString()
        {
            // ToString returns only the key, for example "12", not Nazwa; LookupText is the member
            // that returns the name.
            return IdFunkcjonalnosci.ToString();
        }

		/// <summary>
		/// Returns identifier value of this BO.
		///</summary>
		///<returns>Value identifying this BO</returns>
		protected override object GetIdValue()
		{
			// The key doubles as the CSLA identity, so Uid and GetId both return the boxed
			// IdFunkcjonalnosci.
			return IdFunkcjonalnosci;
		}

		/// <summary>
		/// Returns identifier value of this BO.
		///</summary>
		///<returns>Value identifying this BO</returns>
		public object GetId()
		{
			return GetIdValue();
		}

        #endregion

        #region Fetch_Generated_DataPortal / FetchThreadSafe_Generated

        /// <summary>
        /// Copies through SetProperty, so rules and change notifications run for each field, then
        /// MarkOld clears the new and dirty flags.
        /// </summary>
        public void Fetch_Generated_DataPortal(depFunkcjonalnosc data)
        {
            this.SetProperty(IdFunkcjonalnosciProperty, data.IdFunkcjonalnosci);
            this.SetProperty(NazwaProperty, data.Nazwa);
            this.SetProperty(CzyAktywnaProperty, data.CzyAktywna);
            this.SetProperty(StopniowanieDostepuProperty, data.StopniowanieDostepu);
            this.SetProperty(AppVarsProperty, data.AppVars);
            MarkOld();
        }

        /// <summary>
        /// Same copy as Fetch_Generated_DataPortal but with LoadProperty, which skips rules,
        /// notifications and dirty marking before MarkOld.
        /// </summary>
        public void FetchThreadSafe_Generated(depFunkcjonalnosc data)
        {
            this.LoadProperty(IdFunkcjonalnosciProperty, data.IdFunkcjonalnosci);
            this.LoadProperty(NazwaProperty, data.Nazwa);
            this.LoadProperty(CzyAktywnaProperty, data.CzyAktywna);
            this.LoadProperty(StopniowanieDostepuProperty, data.StopniowanieDostepu);
            this.LoadProperty(AppVarsProperty, data.AppVars);
            MarkOld();
        }

        #endregion

        public void FetchAsNew(depFunkcjonalnosc data, string[] properties)
        {
			bool objectIsCustomLoaded = false;

			// With the flag false, control always reaches FetchAsNew_Generated.
			if (!objectIsCustomLoaded)
				FetchAsNew_Generated(data, properties);
		}


        public void FetchAsNew_Generated(depFunkcjonalnosc data, string[] properties)
        {
            // A null properties array copies every editable field; otherwise only listed names are
            // copied, so new[] { PropertyNames.Nazwa } copies just Nazwa. The key is never copied
            // and the object is not marked old, so it stays new and is inserted as a separate row.
            if (properties == null || properties.Contains(PropertyNames.Nazwa))
                this.SetProperty(NazwaProperty, data.Nazwa);

            if (properties == null || properties.Contains(PropertyNames.CzyAktywna))
                this.SetProperty(CzyAktywnaProperty, data.CzyAktywna);

            if (properties == null || properties.Contains(PropertyNames.StopniowanieDostepu))
                this.SetProperty(StopniowanieDostepuProperty, data.StopniowanieDostepu);

            if (properties == null || properties.Contains(PropertyNames.AppVars))
                this.SetProperty(AppVarsProperty, data.AppVars);
        }

        /// <summary>
        /// Merges a saved or reloaded instance into this one; MarkOld afterwards makes this
        /// instance count as stored and unchanged even though SetProperty marked fields dirty.
        /// </summary>
        public override void Fetch(depFunkcjonalnosc data)
        {
            bool objectIsCustomLoaded = false;

            if (!objectIsCustomLoaded)
                Fetch_Generated(data);

            MarkOld();
            // WasNew follows the merged copy, so after an insert a later update on this instance
            // still checks Create.
            WasNew = data.WasNew;
        }

        public void Fetch_Generated(depFunkcjonalnosc data)
        {
		
			// Each field is set only when it differs, so change notifications fire only for real
			// changes; string and bool? comparisons use value equality.
			if (this.IdFunkcjonalnosci != data.IdFunkcjonalnosci)
                this.SetProperty(IdFunkcjonalnosciProperty, data.IdFunkcjonalnosci);

            if (this.Nazwa != data.Nazwa)
                this.SetProperty(NazwaProperty, data.Nazwa);

            if (this.CzyAktywna != data.CzyAktywna)
                this.SetProperty(CzyAktywnaProperty, data.CzyAktywna);

            if (this.StopniowanieDostepu != data.StopniowanieDostepu)
                this.SetProperty(StopniowanieDostepuProperty, data.StopniowanieDostepu);

            if (this.AppVars != data.AppVars)
                this.SetProperty(AppVarsProperty, data.AppVars);

			// On the server the child collection is left alone so the getter keeps loading it
			// lazily; on the client a non-null collection from data replaces this one, and a null
			// one leaves the current collection in place.
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				return;

			if (data.uprFunkcjonalnoscRolis != null)
			{
				this.uprFunkcjonalnoscRolis = data.uprFunkcjonalnoscRolis;
            }
            
            
        }

        #region Schema

        /// <summary>
        /// Returns information about back-end data storage
        /// </summary>
        /// <returns>ITable implementor that defines properties</returns>
        public static SELTENIX.Core.Interfaces.Schema.ITable SchemaTableDefinition()
        {
            // Looks up the table definition registered for this type in Schema.Types.
            return Schema.Types[typeof(depFunkcjonalnosc)];
        }


        #endregion



        #region BeginGetuprFunkcjonalnoscRolis

        /// <summary>
        ///  Defines if request to the server is underway
        /// </summary>
        public bool BeginGetuprFunkcjonalnoscRolisIsRunning = false;

        /// <summary>
        /// Gets a collection of <see cref="uprFunkcjonalnoscRolis"/> objects related to this object
        /// </summary>
        /// <param name="handlercompleted">Handler that will be invoked when opertion is complete.</param>
        public void BeginGetuprFunkcjonalnoscRolis(EventHandler<DataPortalResult<uprFunkcjonalnoscRolis>> handlercompleted)
        {

           // The flag is set before the request and cleared in the callback whether or not it
           // failed, so callers can poll it before starting another load.
           BeginGetuprFunkcjonalnoscRolisIsRunning = true;
            uprFunkcjonalnoscRolis.BeginGetChild(new uprFunkcjonalnoscRolis.depFunkcjonalnoscCriteria(IdFunkcjonalnosci), (o, e) =>
                    {
                        // The result is loaded without marking this object dirty; a failed request
                        // stores whatever e.Object holds.
                        LoadProperty(depFunkcjonalnosc.uprFunkcjonalnoscRolisProperty, e.Object);
                                BeginGetuprFunkcjonalnoscRolisIsRunning = false;
                      // The handler is optional; a null handler skips the callback.
                      if (handlercompleted != null) handlercompleted(this, e);
                    });
        }

        #endregion



        /// <summary>
        /// Creates new instance and loads with default values from <see cref="IdepFunkcjonalnosc"/> data object.
        /// </summary>
        /// <param name="data">Data object.</param>
        /// <returns>Instance of <see cref="depFunkcjonalnosc"/>.</returns>
        public static depFunkcjonalnosc New(IdepFunkcjonalnoscDal data)
        {
            // Copies the four editable fields while the key keeps its default, then marks clean,
            // leaving the object new so a save inserts it.
            depFunkcjonalnosc returnedNonEditableBD = new depFunkcjonalnosc();
            returnedNonEditableBD.LoadProperties(data);
            returnedNonEditableBD.MarkClean();
            return returnedNonEditableBD;
        }

        /// <summary>
        /// Loads properties with data from <see cref="IdepFunkcjonalnosc"/> data object.
        /// </summary>
        /// <param name="data">Data object.</param>
        public void LoadProperties(IdepFunkcjonalnoscDal data)
        {
            // The key is not copied, so loading from another object never carries its identity
            // over.
            NazwaProperty.Load(this, data.Nazwa);
            CzyAktywnaProperty.Load(this, data.CzyAktywna);
            StopniowanieDostepuProperty.Load(this, data.StopniowanieDostepu);
            AppVarsProperty.Load(this, data.AppVars);
        }

        public void LoadProperties(IdepFunkcjonalnoscDal data, bool checkRules)
        {
            LoadProperties(data);
            // Rules run only when asked and after all four fields are loaded, so each rule sees
            // the final values.
            if (checkRules)
                this.ValidationRules.CheckRules();
        }

        #region BusinessProperties

        /// <summary>
        /// Db name: [IdFunkcjonalnosci]
        /// </summary>
        public int IdFunkcjonalnosci
        {
            // The key has no setter; only fetch, insert and the Fetch merge change it.
            get { return GetProperty(IdFunkcjonalnosciProperty); }
        }

        /// <summary>
        /// Db name: [Nazwa]
        /// </summary>
        public string Nazwa
        {
            get { return GetProperty(NazwaProperty); }
            // SetProperty marks the object dirty and runs the rules registered for the property,
            // including the length limits.
            set { SetProperty(NazwaProperty, value); }
        }

        /// <summary>
        /// Db name: [CzyAktywna]
        /// </summary>
        public bool? CzyAktywna
        {
            get { return GetProperty(CzyAktywnaProperty); }
            set { SetProperty(CzyAktywnaProperty, value); }
        }

        /// <summary>
        /// Db name: [StopniowanieDostepu]
        /// </summary>
        public bool? StopniowanieDostepu
        {
            get { return GetProperty(StopniowanieDostepuProperty); }
            set { SetProperty(StopniowanieDostepuProperty, value); }
        }

        /// <summary>
        /// Db name: [AppVars]
        /// </summary>
        public string AppVars
        {
            get { return GetProperty(AppVarsProperty); }
            set { SetProperty(AppVarsProperty, value); }
        }

        /// <summary>
        /// External reference. Loaded on first access on the server side.
        /// </summary>
        public uprFunkcjonalnoscRolis uprFunkcjonalnoscRolis
        {
            get
            {
                // Lazy load happens only on the server and only while the field is null. An
                // existing object fetches its children by IdFunkcjonalnosci with GetChild; a new
                // object gets a new child collection from NewChild; both pass Ctx so they join any
                // open context.
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server && GetProperty(uprFunkcjonalnoscRolisProperty) == null)
                {
                    if (!IsNew)
                        LoadProperty(uprFunkcjonalnoscRolisProperty, SELTENIX.ERP.Uprawnienia.BO.uprFunkcjonalnoscRolis.GetChild(new SELTENIX.ERP.Uprawnienia.BO.uprFunkcjonalnoscRolis.depFunkcjonalnoscCriteria(IdFunkcjonalnosci), Ctx));
                    else
                        LoadProperty(uprFunkcjonalnoscRolisProperty, SELTENIX.ERP.Uprawnienia.BO.uprFunkcjonalnoscRolis.NewChild((CriteriaBase)new SELTENIX.ERP.Uprawnienia.BO.uprFunkcjonalnoscRolis.depFunkcjonalnoscCriteria(IdFunkcjonalnosci), Ctx));
                }
                // On the client this stays null until BeginGetuprFunkcjonalnoscRolis or a Fetch
                // merge fills it.
                return GetProperty(uprFunkcjonalnoscRolisProperty);
            }
            set { SetProperty(uprFunkcjonalnoscRolisProperty, value); }
        }

        IList<IuprFunkcjonalnoscRoli> IdepFunkcjonalnosc.uprFunkcjonalnoscRolis
        {
            // The interface view casts through object, so it works only when
            // uprFunkcjonalnoscRolis also implements IList<IuprFunkcjonalnoscRoli>; otherwise the
            // cast throws InvalidCastException, while null passes through unchanged.
            get { return (IList<IuprFunkcjonalnoscRoli>)(object)this.uprFunkcjonalnoscRolis; }
            // The setter casts back the same way, so only a uprFunkcjonalnoscRolis instance or
            // null can be assigned through the interface.
            set { this.uprFunkcjonalnoscRolis = (uprFunkcjonalnoscRolis)(object)value; }
        }

        /// <summary>
        /// Registers business property metadata for given type
        /// </summary>
        protected static SELTENIX.Core.Interfaces.BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, SELTENIX.Core.Interfaces.BusinessPropertyInfo<P> info)
        {
            // CSLA's RegisterProperty returns the info it registered, which is cast back to
            // BusinessPropertyInfo; each Property field below is registered once, during static
            // initialization.
            return (SELTENIX.Core.Interfaces.BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
        }

        /// <summary>
        /// Metadata for property IdFunkcjonalnosci
        /// </summary>
		public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<System.Int32> IdFunkcjonalnosciProperty
		 = RegisterBusinessProperty<System.Int32>(typeof(depFunkcjonalnosc), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<System.Int32>("IdFunkcjonalnosci"));
        /// <summary>
        /// Metadata for property Nazwa
        /// </summary>
		public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<System.String> NazwaProperty
		 = RegisterBusinessProperty<System.String>(typeof(depFunkcjonalnosc), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<System.String>("Nazwa"));
        /// <summary>
        /// Metadata for property CzyAktywna
        /// </summary>
		public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<System.Nullable<System.Boolean>> CzyAktywnaProperty
		 = RegisterBusinessProperty<System.Nullable<System.Boolean>>(typeof(depFunkcjonalnosc), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<System.Nullable<System.Boolean>>("CzyAktywna"));
        /// <summary>
        /// Metadata for property StopniowanieDostepu
        /// </summary>
		public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<System.Nullable<System.Boolean>> StopniowanieDostepuProperty
		 = RegisterBusinessProperty<System.Nullable<System.Boolean>>(typeof(depFunkcjonalnosc), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<System.Nullable<System.Boolean>>("StopniowanieDostepu"));
        /// <summary>
        /// Metadata for property AppVars
        /// </summary>
		public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<System.String> AppVarsProperty
		 = RegisterBusinessProperty<System.String>(typeof(depFunkcjonalnosc), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<System.String>("AppVars"));
        /// <summary>
        /// Metadata for property uprFunkcjonalnoscRolis
        /// </summary>
		public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<SELTENIX.ERP.Uprawnienia.BO.uprFunkcjonalnoscRolis> uprFunkcjonalnoscRolisProperty
		 = RegisterBusinessProperty<SELTENIX.ERP.Uprawnienia.BO.uprFunkcjonalnoscRolis>(typeof(depFunkcjonalnosc), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<SELTENIX.ERP.Uprawnienia.BO.uprFunkcjonalnoscRolis>("uprFunkcjonalnoscRolis"));

		#region Dictionary object and validation functions

        /// <summary>
        /// Messages for the length rules in AddBusinessRules; the limits named in these keys and
        /// texts must stay in step with the 100 and 200 passed there.
        /// </summary>
        public static SELTENIX.Core.Interfaces.LocalizationKey lkNazwaStringMaxLengthRuleKey =
            new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.Uprawnienia")
                        {
                            PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.RuleValidator,
                            Key = "depFunkcjonalnosc.Nazwa.NieMozePrzekraczac100Znakow",
                            PL = "Długość pola Nazwa nie może przekraczać 100 znaków"
                        };
        public static SELTENIX.Core.Interfaces.LocalizationKey lkAppVarsStringMaxLengthRuleKey =
            new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.Uprawnienia")
                        {
                            PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.RuleValidator,
                            Key = "depFunkcjonalnosc.AppVars.NieMozePrzekraczac200Znakow",
                            PL = "Długość pola AppVars nie może przekraczać 200 znaków"
                        };

		#endregion

		#endregion

        #region Property Names

        /// <summary>
        /// Properties names available for this class for data binding
        /// </summary>
        public static class PropertyNames
        {
			#region Properties


			/// <summary>
			///Db name: [IdFunkcjonalnosci]
            /// </summary>
			public const string IdFunkcjonalnosci = "IdFunkcjonalnosci";


			/// <summary>
			///Db name: [Nazwa]
            /// </summary>
			public const string Nazwa = "Nazwa";


			/// <summary>
			///Db name: [CzyAktywna]
            /// </summary>
			public const string CzyAktywna = "CzyAktywna";


			/// <summary>
			///Db name: [StopniowanieDostepu]
            /// </summary>
			public const string StopniowanieDostepu = "StopniowanieDostepu";


			/// <summary>
			///Db name: [AppVars]
            /// </summary>
			public const string AppVars = "AppVars";


			/// <summary>
			///External reference
            /// </summary>
			public const string uprFunkcjonalnoscRolis = "uprFunkcjonalnoscRolis";

			#endregion
		}

		#endregion
	}
}
