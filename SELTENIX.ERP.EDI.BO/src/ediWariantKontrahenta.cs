/*
 * Represents one row of the ediWariantKontrahenta table as a CSLA business object holding a
 * generated Id plus IdWariantu and IdKontrahenta, with validation, dirty tracking and data-portal
 * persistence. The static factories (New, NewChild, Get, GetChild, Delete and the Begin* variants)
 * run the matching DataPortal_* method directly when already executing on the server, and go
 * through the CSLA DataPortal otherwise. The DataPortal_* methods share an optional LINQ to SQL
 * context in _Ctx: when it is null they open their own context and, for writes, a
 * TransactionScope; when it is set they join the caller's context and leave committing to the
 * caller. Insert and update pick stored procedures or entity tracking from
 * ConstantsBusinessEntities.CRUDbyProcedures, and Save copies whatever instance comes back into
 * this one through Fetch, so callers keep using the same reference.
 */
using System;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Csla.Core.FieldManager;
using Csla.Reflection;

using SELTENIX.ERP.EDI.BO.DAL;
using SELTENIX.ERP.EDI.Interfaces;
using Csla.Serialization;
using System.Transactions;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.ERP.CslaExtensions.Validation;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Sys.BO;
using SELTENIX.ERP.EDI.BO.Simple;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.EDI.BO
{
        [Serializable]
        public class ediWariantKontrahenta 
        : BOBase<ediWariantKontrahenta>
        , IBusinessElement
        , IUid
        , IFieldsProvider
        , ISimpleObjectProvider
        , IediWariantKontrahenta 
        , IediWariantKontrahentaDal
        
        {

#region Properties
        /// <summary>
        /// Id has no public setter; it is filled only by the fetch paths and after an insert, so a
        /// newly created object reports 0 until it is saved.
        /// </summary>
        public static BusinessPropertyInfo<System.Int64> IdProperty 
        = RegisterBusinessProperty<System.Int64>(typeof(ediWariantKontrahenta), new BusinessPropertyInfo<System.Int64>("Id"));
        public System.Int64 Id
        {
            get
            {
              return GetProperty(IdProperty);
            }
        }

      /// <summary>
            /// Null not allowed
            /// </summary>
      public static BusinessPropertyInfo<System.Int32> IdWariantuProperty 
      = RegisterBusinessProperty<System.Int32>(typeof(ediWariantKontrahenta), new BusinessPropertyInfo<System.Int32>("IdWariantu") );
      /// <summary>
      /// Writing through SetProperty marks the object dirty and lets CSLA run the rules attached to
      /// this property, here the IntRequired rule added in AddBusinessRules.
      /// </summary>
      public System.Int32 IdWariantu
      {
          get
          {
              return GetProperty(IdWariantuProperty);
          } 
          set
          {
              SetProperty(IdWariantuProperty, value);
          }
      }

      /// <summary>
            /// Null not allowed
            /// </summary>
      public static BusinessPropertyInfo<System.Int64> IdKontrahentaProperty 
      = RegisterBusinessProperty<System.Int64>(typeof(ediWariantKontrahenta), new BusinessPropertyInfo<System.Int64>("IdKontrahenta") );
      /// <summary>
      /// Same pattern as IdWariantu, but with an Int64 value checked by the LongRequired rule.
      /// </summary>
      public System.Int64 IdKontrahenta
      {
          get
          {
              return GetProperty(IdKontrahentaProperty);
          } 
          set
          {
              SetProperty(IdKontrahentaProperty, value);
          }
      }


      /// <summary>
      /// These strings match the names the properties are registered under, so callers can use them
      /// wherever a property name is compared, for example in the properties array passed to
      /// FetchAsNew.
      /// </summary>
      public static class PropertyNames
      {
          public const string Id = "Id";
          public const string IdWariantu = "IdWariantu";
          public const string IdKontrahenta = "IdKontrahenta";
      }





          /// <summary>
          /// Wraps CSLA RegisterProperty and casts the result back, so the static fields keep the
          /// BusinessPropertyInfo type; the cast depends on RegisterProperty returning the same
          /// info object it was given.
          /// </summary>
          protected static BusinessPropertyInfo<P_TYPE> RegisterBusinessProperty<P_TYPE>(Type objectType, BusinessPropertyInfo<P_TYPE> info)
          {
              return (BusinessPropertyInfo<P_TYPE>)RegisterProperty<P_TYPE>(objectType, info);
          }

#endregion

#region Methods

        /// <summary>
        /// Because this returns only the Id, an unsaved object prints as "0".
        /// </summary>
        public override string ToString()
        {
            return Id.ToString();
        }

        /// <summary>
        /// CSLA uses this value as the object's identity; Uid and GetId both read it through this
        /// method, so all three always agree.
        /// </summary>
        protected override object GetIdValue()
        {
            return Id;
        }

        public object GetId()
        {
            return GetIdValue();
        }
        
        /// <summary>
        /// The count query runs inside ExistsCommand on the data portal, so it executes on the
        /// server side and never loads or builds an ediWariantKontrahenta.
        /// </summary>
        public static bool Exists(System.Int64 Id)
        {
                ExistsCommand result = new ExistsCommand(Id);
                result = DataPortal.Execute<ExistsCommand>(result);
                return result.Exists;
        }

        [Browsable(false)]
        public object Uid
        {
            get
            {
                return GetIdValue();
            }
        }

        public string LookupText
        {
            get
            {
                string result = "";
                return result;
            }
        }

        /// <summary>
        /// Goes through the static Delete, which removes the row immediately instead of only
        /// marking the object for deletion.
        /// </summary>
        public void DeleteEntity()
        {
            Delete(this);
        }

        /// <summary>
        /// Save persists the object and then merges the returned instance back into this one, so
        /// the caller's reference also holds the new state.
        /// </summary>
        public IBusinessElement SaveEntity()
        {
            return Save();
        }

        public IBusinessElement CloneEntity()
        {
            return base.Clone();
        }

        /// <summary>
        /// Reloads the row by the current Id and copies it into this instance; when no row has that
        /// Id, the fetch fails with the element-not-found localization key.
        /// </summary>
        public void ReFetchEntity()
        {
            Fetch();
        }

        public bool IsEntityValid()
        {
            return this.IsValid;
        }

        public bool IsEntitySavable()
        {
            return true;
        }

        public bool IsEntityDirty()
        {
            return this.IsDirty;
        }

        /// <summary>
        /// Adapts the typed asynchronous save to the IBusinessElement callback by passing Object,
        /// Error and UserState on unchanged; when the object is not dirty, the typed BeginSave
        /// calls the handler straight away.
        /// </summary>
        public void BeginSave(EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            BeginSave(new EventHandler<DataPortalResult<ediWariantKontrahenta>>((sender, result) =>
            {
                handler(sender, new DataPortalResult<IBusinessElement>(result.Object, result.Error, result.UserState));
            }));
        }

        /// <summary>
        /// By the time the handler runs, the typed BeginFetch has already merged the fetched copy
        /// into this instance.
        /// </summary>
        public void BeginReFetchEntity(EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            BeginFetch(new EventHandler<DataPortalResult<ediWariantKontrahenta>>((sender, result) =>
            {
                handler(sender, new DataPortalResult<IBusinessElement>(result.Object, result.Error, result.UserState));
            }));
        }





#region AddBusinessRules
        /// <summary>
        /// Both foreign values are required, and the broken-rule text comes from the localization
        /// keys declared at the end of the class.
        /// </summary>
        protected override void AddBusinessRules()
        {
            ValidationRules.AddRule(GinaRules.IntRequired, new GinaRules.GinaRuleArgs(IdWariantuProperty , lkIdWariantuRequiredRuleKey.Localize()));
            ValidationRules.AddRule(GinaRules.LongRequired, new GinaRules.GinaRuleArgs(IdKontrahentaProperty , lkIdKontrahentaRequiredRuleKey.Localize()));
        }
#endregion



#region Fetch_Generated

        /// <summary>
        /// Uses SetProperty, so every copied value can raise change notification and rule checks;
        /// MarkOld then flags the object as persisted and clean.
        /// </summary>
        public void Fetch_Generated_DataPortal(ediWariantKontrahenta data)
        {
            SetProperty<System.Int64>(IdProperty, data.Id);
            SetProperty<System.Int32>(IdWariantuProperty, data.IdWariantu);
            SetProperty<System.Int64>(IdKontrahentaProperty, data.IdKontrahenta);
            MarkOld();
        }

        // Fetch_Generated Thread Safe
        public void FetchThreadSafe_Generated(ediWariantKontrahenta data)
        {
            // Unlike the variant above, LoadProperty writes the fields without notifications or
            // rule checks before MarkOld runs.
            LoadProperty<System.Int64>(IdProperty, data.Id);
            LoadProperty<System.Int32>(IdWariantuProperty, data.IdWariantu);
            LoadProperty<System.Int64>(IdKontrahentaProperty, data.IdKontrahenta);
            MarkOld();
        }

        // Fetch_Generated 
        public void FetchAsNew(ediWariantKontrahenta data, string[] properties)
        {
          FetchAsNew_Generated(data, properties);
        }
        public void FetchAsNew_Generated(ediWariantKontrahenta data, string[] properties)
        {
            // A null properties array copies every field; otherwise only the listed names are
            // copied, so passing {"IdKontrahenta"} leaves IdWariantu unchanged. Id is never copied
            // and MarkOld is not called, so the object stays new with its own Id.
            if (properties == null || properties.Contains(IdWariantuProperty.Name))
                SetProperty<System.Int32>(IdWariantuProperty, data.IdWariantu);
            if (properties == null || properties.Contains(IdKontrahentaProperty.Name))
                SetProperty<System.Int64>(IdKontrahentaProperty, data.IdKontrahenta);
        }
        // Fetch_Generated 
        public override void Fetch(ediWariantKontrahenta data)
        {
          // Merges another instance, usually the one returned by the data portal, into this one.
          // MarkOld has to come after the copy because SetProperty marks the object dirty, and
          // WasNew is carried over so that a later update checks the right permission.
          Fetch_Generated(data);
          MarkOld();
          WasNew = data.WasNew;
        }
        public void Fetch_Generated(ediWariantKontrahenta data)
        {
            // A field is set only when it differs, so merging an object with itself, for example
            // Id 5 into Id 5, raises no property changes.
            if (!(Id == data.Id))
                SetProperty<System.Int64>(IdProperty, data.Id);
            if (!(IdWariantu == data.IdWariantu))
                SetProperty<System.Int32>(IdWariantuProperty, data.IdWariantu);
            if (!(IdKontrahenta == data.IdKontrahenta))
                SetProperty<System.Int64>(IdKontrahentaProperty, data.IdKontrahenta);
        }
#endregion

#region DataPortal_FetchCriteria EXISTS

        // DataPortal_Fetch_Criteria  
        [DoNotObfuscate]
        private void DataPortal_Fetch(SingleCriteria<ediWariantKontrahenta, System.Int64> criteria)
        {
		// All fetches by Id go through the generated method, which handles the choice of data
		// context.
		DataPortal_Fetch_Generated(criteria);
        }
        internal void DataPortal_Fetch_Generated(SingleCriteria<ediWariantKontrahenta, System.Int64> criteria)
        {
                // Without a shared context, the fetch creates its own context and closes it; with
                // _Ctx set, it reuses that context and leaves the connection alone. A fetch never
                // stores its own context in _Ctx.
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
                            // Closing here frees the connection even when the query throws, before
                            // the using block disposes the context.
                            if (ctx.Connection.State == ConnectionState.Open)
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

        // DataPortal_Fetch Generated
        private void DataPortal_Fetch_Generated(SingleCriteria<ediWariantKontrahenta, System.Int64> criteria, DaLinqDataContext ctx)
        {
            // FirstOrDefault yields null when no row has the Id, and that null is turned into a
            // LocalizationKeyException instead of returning an empty object.
            SELTENIX.ERP.EDI.BO.DAL.ediWariantKontrahenta data = (from p in ctx.ediWariantKontrahentas
                       where p.Id == criteria.Value
                       select p).FirstOrDefault();
            if (data == null)
                throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
            // LoadProperty fills the fields without marking the object dirty; the calling factory
            // applies MarkOld afterwards.
            LoadProperty<System.Int64>(IdProperty, data.Id);
            LoadProperty<System.Int32>(IdWariantuProperty, data.IdWariantu);
            LoadProperty<System.Int64>(IdKontrahentaProperty, data.IdKontrahenta);
        }
#endregion


#region DataPortal_InsertUpdate EXISTS

        // DataPortal_Insert 
        [DoNotObfuscate]
        protected override void DataPortal_Insert()
        {
		// Root inserts and Child_Insert both end up here.
		DataPortal_Insert_Generated();
        }
        protected void DataPortal_Insert_Generated()
        {
            // When no context is shared, a TransactionScope wraps both the insert and the
            // permission check. _Ctx points at the new context while the insert runs, so work done
            // on this object during the insert uses the same context.
            if (_Ctx == null)
            {
                using (TransactionScope ts = TransactionScopeNew(BoOperationEnum.Insert))
                {
                    using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
                    {
                        // _Ctx is cleared in the finally block so that a failed insert does not
                        // leave a disposed context behind.
                        _Ctx = ctx;
                        try
                        {
                            DataPortal_Insert_Generated(ctx);
                        }
                        finally
                        {
                            _Ctx = null;
                            if (ctx.Connection.State == ConnectionState.Open)
                            {
                                ctx.Connection.Close();
                            }
                        }
                    }
                    // The Create permission is checked after the row is written but inside the
                    // scope, so if CheckOne throws, ts.Complete is never reached and the insert is
                    // rolled back.
                    BoServerPermissions.CheckOne(this, "Create");
                    ts.Complete();
                }
            }
            else
            {
                // With a shared context, no scope is opened here, and committing the work is left
                // to whoever owns _Ctx.
                DataPortal_Insert_Generated(_Ctx);
                BoServerPermissions.CheckOne(this, "Create");
            }
            // WasNew is set only after a successful insert; Save passes it on to the caller's
            // instance through Fetch, and DataPortal_Update uses it to choose between the Create
            // and Update permissions.
            WasNew = true;
        }

        internal void DataPortal_Insert_Generated(DaLinqDataContext ctx)
        {
          // Both branches finish by loading the stored Id back into the object, so callers see the
          // new key whichever path was taken.
          if (ConstantsBusinessEntities.CRUDbyProcedures) 
            DataPortal_Insert_Procedure_Generated(ctx); 
          else 
            DataPortal_Insert_Entity_Generated(ctx);
        }

        
        internal void DataPortal_Insert_Procedure_Generated(DaLinqDataContext ctx)
		{
            // newId starts as null and is passed by ref so the procedure can write the new key
            // into it; if the procedure leaves it null, reading .Value throws
            // InvalidOperationException.
            System.Int64? newId;
            newId = null;
            // The current user's id is stored as a string and parsed here, so a non-numeric value
            // throws FormatException before anything is written.
            ctx.addediWariantKontrahenta(
                    ref newId 
                    ,ReadProperty<System.Int32>(IdWariantuProperty)
                    ,ReadProperty<System.Int64>(IdKontrahentaProperty)
                    ,int.Parse(Ops.CurrentSession.User.UserId)
            );
            LoadProperty<System.Int64>(IdProperty, newId.Value);
        }

        
        internal void DataPortal_Insert_Entity_Generated(DaLinqDataContext ctx)
        {
            // InsertOnSubmit and SubmitChanges need object tracking switched on. The Id copied
            // into the row is the object's current value, which is 0 for an object that has never
            // been saved.
            ctx.ObjectTrackingEnabled = true;
            SELTENIX.ERP.EDI.BO.DAL.ediWariantKontrahenta data = new SELTENIX.ERP.EDI.BO.DAL.ediWariantKontrahenta();
              data.Id = ReadProperty<System.Int64>(IdProperty);
              data.IdWariantu = ReadProperty<System.Int32>(IdWariantuProperty);
              data.IdKontrahenta = ReadProperty<System.Int64>(IdKontrahentaProperty);
            ctx.ediWariantKontrahentas.InsertOnSubmit(data);
            ctx.SubmitChanges();

            // Reading data.Id after SubmitChanges carries any key assigned during the submit back
            // into this object.
            LoadProperty<System.Int64>(IdProperty, data.Id);
        }
#endregion


#region DataPortal_InsertUpdate

        // DataPortal_Update 
        [DoNotObfuscate]
        protected override void DataPortal_Update()
        {
		  // Root updates and Child_Update both end up here.
		  DataPortal_Update_Generated();
        }
        protected void DataPortal_Update_Generated()
        {
            // Uses the same context and transaction handling as the insert. If the object was
            // inserted earlier (WasNew), the Create permission is checked; otherwise the Update
            // permission is checked. In both cases the check runs before ts.Complete, so a refusal
            // rolls the change back.
            if (_Ctx == null)
            {
                using (TransactionScope ts = TransactionScopeNew(BoOperationEnum.Update))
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
                            _Ctx = null;
                            if (ctx.Connection.State == ConnectionState.Open)
                            {
                                ctx.Connection.Close();
                            }
                        }
                    }
                    if (WasNew) BoServerPermissions.CheckOne(this, "Create");
                    else BoServerPermissions.CheckOne(this, "Update");
                    ts.Complete();
                }
            }
            else
            {
                // With a shared context, the update runs on the caller's context, and the caller
                // is responsible for the transaction.
                DataPortal_Update_Generated(_Ctx);
                if (WasNew) BoServerPermissions.CheckOne(this, "Create");
                else BoServerPermissions.CheckOne(this, "Update");
            }
        }

        internal void DataPortal_Update_Generated(DaLinqDataContext ctx)
        {
          // The procedure path and the entity path both skip all database work when only child
          // data, not this object's own fields, changed.
          if (ConstantsBusinessEntities.CRUDbyProcedures)
            DataPortal_Update_Procedure_Generated(ctx); 
          else 
            DataPortal_Update_Entity_Generated(ctx);
        }

        
        internal void DataPortal_Update_Procedure_Generated(DaLinqDataContext ctx)
        {
            // When IsSelfDirty is false, no database call is made, but the permission check in the
            // caller still runs.
            if (IsSelfDirty)
            {
            ctx.updateediWariantKontrahenta(
                  ReadProperty<System.Int64>(IdProperty)
                  ,ReadProperty<System.Int32>(IdWariantuProperty)
                  ,ReadProperty<System.Int64>(IdKontrahentaProperty)
                  ,int.Parse(Ops.CurrentSession.User.UserId)
              );
            }
        }

        
        internal void DataPortal_Update_Entity_Generated(DaLinqDataContext ctx)
        {
            if (IsSelfDirty)
            {
            ctx.ObjectTrackingEnabled = true;
            // Single throws if the row has been deleted in the meantime, so a stale update fails
            // instead of silently doing nothing.
            SELTENIX.ERP.EDI.BO.DAL.ediWariantKontrahenta data
             = (from p in ctx.ediWariantKontrahentas
                    where p.Id == this.Id
                    select p).Single();
              // Id is written back with the same value that was used to select the row, so the key
              // itself does not change.
              data.Id = ReadProperty<System.Int64>(IdProperty);
              data.IdWariantu = ReadProperty<System.Int32>(IdWariantuProperty);
              data.IdKontrahenta = ReadProperty<System.Int64>(IdKontrahentaProperty);

            ctx.SubmitChanges();

            LoadProperty<System.Int64>(IdProperty, data.Id);
        }
        }
#endregion


#region DataPortal_DeleteSelf EXISTS

        // DataPortal_Delete 
        [DoNotObfuscate]
        protected override void DataPortal_DeleteSelf()
        {
		DataPortal_DeleteSelf_Generated();
        }
        protected void DataPortal_DeleteSelf_Generated()
        {
            // The Delete permission is checked before any context or transaction is opened.
            BoServerPermissions.CheckOne(this, "Delete");

                // Without a shared context, the delete gets its own context and TransactionScope,
                // and _Ctx is set while the delete runs, just as in the insert.
                if (_Ctx == null)
                {
                    using (TransactionScope ts = TransactionScopeNew(BoOperationEnum.Delete))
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
                                if (ctx.Connection.State == ConnectionState.Open)
                                {
                                    ctx.Connection.Close();
                                }
                            }
                        }
                        ts.Complete();
                    }
                }
                else
                {
                    DataPortal_DeleteSelf_Generated(_Ctx);
                }
        }

        internal void DataPortal_DeleteSelf_Generated(DaLinqDataContext ctx)
        {
            // An object that is not editable is not deleted; instead, the texts in __messages are
            // joined one per line into a BussinesException.
            if (!IsEditable) { 
                StringBuilder _messages = new StringBuilder();
                foreach (IGinaMessage msg in __messages)
                {
                    _messages.AppendLine( msg.Message );
                }
                throw new BussinesException( _messages.ToString() );
            }
            // DataPortal_SkasujPowiazaneZalaczniki runs with the same context and Id before the
            // row itself is removed, so both steps share one transaction.
            DataPortal_SkasujPowiazaneZalaczniki(ctx, Id);

            // Deletion always uses the stored procedure, whatever CRUDbyProcedures says.
            ctx.deleteediWariantKontrahenta(ReadProperty<System.Int64>(IdProperty));
        }
#endregion

#region DataPortal_DeleteByCSLA

        [DoNotObfuscate]
        private void DataPortal_Delete(SingleCriteria<ediWariantKontrahenta, System.Int64> uniqueIdentifier)
        {
            // A delete by criteria first loads the object, so the permission and editability
            // checks in DataPortal_DeleteSelf run against the stored row; if no row has that Id,
            // the fetch fails.
            ediWariantKontrahenta item = Get(uniqueIdentifier.Value);
            item.Delete();
        }

        [DoNotObfuscate]
        private void DataPortal_Delete(ediWariantKontrahenta item)
        {
            item.DataPortal_DeleteSelf();
        }

#endregion
#region Fetch_EDI

        [DoNotObfuscate]
        private void DataPortal_Fetch(IediWariantKontrahentaDal data)
        {
            // Copies the fields from any IediWariantKontrahentaDal implementation without marking
            // the object's state; the factories call MarkOld or MarkAsChild themselves.
            LoadProperty<System.Int64>(IdProperty,data.Id);
            LoadProperty<System.Int32>(IdWariantuProperty,data.IdWariantu);
            LoadProperty<System.Int64>(IdKontrahentaProperty,data.IdKontrahenta);
        }

        /// <summary>
        /// Reads three consecutive columns starting at startindex, in the order Id, IdWariantu,
        /// IdKontrahenta; with startindex 4 it reads columns 4, 5 and 6.
        /// </summary>
        public static ediWariantKontrahenta Get(SqlDataReader datareader, int startindex)
        {
            var result = new ediWariantKontrahenta();
            result.DataPortal_Fetch(datareader,startindex);
            result.MarkOld();
            return result;
        }
        /// <summary>
        /// Same as Get, but also marks the result as a child so its parent saves it.
        /// </summary>
        public static ediWariantKontrahenta GetChild(SqlDataReader datareader, int startindex)
        {
            var result = new ediWariantKontrahenta();
            result.DataPortal_Fetch(datareader,startindex);
            result.MarkAsChild();
            result.MarkOld();
            return result;
        }
        [DoNotObfuscate]
        private void DataPortal_Fetch(SqlDataReader datareader, int startindex)
        {
            // The direct casts need exact Int64 and Int32 column types and throw
            // InvalidCastException on DBNull or on any other type.
            LoadProperty<System.Int64>(IdProperty, (System.Int64)datareader[startindex]);
            LoadProperty<System.Int32>(IdWariantuProperty, (System.Int32)datareader[1+startindex]);
            LoadProperty<System.Int64>(IdKontrahentaProperty, (System.Int64)datareader[2+startindex]);
        }
#endregion

        /// <summary>
        /// Tells callers how many reader columns one object uses, so with several objects in one
        /// row the next one starts at startindex + 3.
        /// </summary>
        public const int FieldCount = 3;

        public FieldDataManager GetFields()
        {
            return FieldManager;
        }

        [DoNotObfuscate]
        private void DataPortal_Fetch(SqlQueryCriteria value)
        {
          DataPortal_Fetch_SqlQueryCriteria_Generated(value);
        }

        /// <summary>
        /// The criteria is remembered on the object. value.SqlQuery is placed after WHERE exactly
        /// as given, so it must be a complete condition. Only the first matching row is loaded;
        /// when no row matches, the method throws. This path always opens its own context and
        /// ignores _Ctx.
        /// </summary>
        private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value)
        {
            criteria = value;
              using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
              {
                  SELTENIX.ERP.EDI.BO.DAL.ediWariantKontrahenta data =
                      (from p in ctx.ExecuteQuery<SELTENIX.ERP.EDI.BO.DAL.ediWariantKontrahenta>(@"select * from [dbo].[ediWariantKontrahenta] where " + value.SqlQuery)
                      select p).FirstOrDefault();
                  if (data == null)
                    throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
                  LoadProperty<System.Int64>(IdProperty, data.Id);
              LoadProperty<System.Int32>(IdWariantuProperty, data.IdWariantu);
              LoadProperty<System.Int64>(IdKontrahentaProperty, data.IdKontrahenta);
                  
              }
        }

        /// <summary>
        /// {0} is replaced by a table alias through string.Format; the alias "w" gives "w.Id w_Id,
        /// w.IdWariantu w_IdWariantu, w.IdKontrahenta w_IdKontrahenta", in the same column order
        /// that the reader-based fetch expects.
        /// </summary>
        public const string FieldListSqlFormated = @"
{0}.Id {0}_Id
,{0}.IdWariantu {0}_IdWariantu
,{0}.IdKontrahenta {0}_IdKontrahenta";


        /// <summary>
        /// Makes CSLA's protected MarkAsChild callable from the static factories and from outside
        /// the class.
        /// </summary>
        public void MarkAsChild()
        {
          base.MarkAsChild();
        }

        [Browsable(false)]
        public bool IsChild
        {
            get
            {
                return base.IsChild;
            }
        }

        /// <summary>
        /// These are the entry points the CSLA child data portal calls. They forward to the root
        /// DataPortal_* methods, so children use the same _Ctx, transaction and permission handling
        /// as roots.
        /// </summary>
        private void Child_Fetch(IediWariantKontrahentaDal data)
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

        [DoNotObfuscate]
        private void DataPortal_Create(CriteriaBase criteria)
        {

        }

        /// <summary>
        /// Builds an ediWariantKontrahentaSimple. The foreign-key and list loaders have empty
        /// bodies here, so only the three column values are copied.
        /// </summary>
        public IBusinessSimpleElement MakeSimpleObject()
        {
            var result = new ediWariantKontrahentaSimple();

            LoadColumnToSimple(ref result);
            LoadFKTablesToSimple(ref result);
            LoadListsToSimple(ref result);
            return result;
        }

        public void LoadColumnToSimple(ref ediWariantKontrahentaSimple simple)
        {
            simple.Id = Id;
            simple.IdWariantu = IdWariantu;
            simple.IdKontrahenta = IdKontrahenta;
        }

        public void LoadFKTablesToSimple(ref ediWariantKontrahentaSimple simple)
        {
        }

        public void LoadListsToSimple(ref ediWariantKontrahentaSimple simple)
        {
        }

        [Browsable(false)]
        public SELTENIX.ERP.EDI.Interfaces.IediWariantKontrahenta IBusiness
        {
            get { return this; }
        }

#region New EXISTS

        /// <summary>
        /// DataPortal_Create is called locally, with no portal round-trip, and only runs the rules
        /// against the default field values; MarkClean then makes sure the fresh object does not
        /// count as dirty.
        /// </summary>
        public static ediWariantKontrahenta New()
        {
            ediWariantKontrahenta result = null;
            result = new ediWariantKontrahenta();
            result.DataPortal_Create();
            result.MarkClean();
            return result;
        }

        internal static ediWariantKontrahenta New(DaLinqDataContext ctx)
        {
            ediWariantKontrahenta result = null;
            result = new ediWariantKontrahenta();
            // The given context is stored through Ctx before the create step runs.
            result.Ctx = ctx;
            result.DataPortal_Create();
            result.MarkClean();
            return result;
        }

        public static ediWariantKontrahenta NewChild()
        {
            ediWariantKontrahenta result = null;
              result = new ediWariantKontrahenta();
              result.DataPortal_Create();
            result.MarkAsChild();
            result.MarkClean();
            return result;
        }

        internal static ediWariantKontrahenta NewChild(DaLinqDataContext ctx)
        {
            ediWariantKontrahenta result = null;
            result = new ediWariantKontrahenta();
            result.Ctx = ctx;
            result.DataPortal_Create();
            result.MarkAsChild();
            result.MarkClean();
            return result;
        }

        /// <summary>
        /// The overload of DataPortal_Create that takes criteria is found through MethodCaller by
        /// reflection. Unlike the other NewChild overloads, this one does not call MarkClean; it
        /// keeps the criteria on the object instead.
        /// </summary>
        internal static ediWariantKontrahenta NewChild(Csla.CriteriaBase criteria)
        {
            ediWariantKontrahenta result = null;
            result = new ediWariantKontrahenta();
            MethodCaller.CallMethod(result, "DataPortal_Create", new object[] { criteria });
            result.MarkAsChild();
            result.criteria = criteria;
            return result;
        }

        internal static ediWariantKontrahenta NewChild(Csla.CriteriaBase criteria, DaLinqDataContext ctx)
        {
            ediWariantKontrahenta result = null;
            result = new ediWariantKontrahenta();
            result.Ctx = ctx;
            MethodCaller.CallMethod(result, "DataPortal_Create", new object[] { criteria });
            result.MarkAsChild();
            result.criteria = criteria;
            return result;
        }

        /// <summary>
        /// Creates the object on the data portal and marks it clean only when one actually comes
        /// back; the handler is called in every case, including errors, so it must check
        /// result.Error.
        /// </summary>
        public static void BeginNew(EventHandler<DataPortalResult<ediWariantKontrahenta>> handlercompleted)
        {
            DataPortal<ediWariantKontrahenta> dp = new DataPortal<ediWariantKontrahenta>();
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
        
        public static void BeginNewChild(EventHandler<DataPortalResult<ediWariantKontrahenta>> handlercompleted)
        {
          DataPortal<ediWariantKontrahenta> dp = new DataPortal<ediWariantKontrahenta>();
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

        public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<ediWariantKontrahenta>> handlercompleted)
        {
          DataPortal<ediWariantKontrahenta> dp = new DataPortal<ediWariantKontrahenta>();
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

#region Get EXISTS

        public static ediWariantKontrahenta Get(CriteriaBase criteria)
        {
            ediWariantKontrahenta result = null;
            // On the server, a new instance is created and MethodCaller chooses the private
            // DataPortal_Fetch overload that matches the criteria's type. Elsewhere, the request
            // goes through the DataPortal.
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
              {
                  result = new ediWariantKontrahenta();
                  MethodCaller.CallMethod(result, "DataPortal_Fetch", new object[] { criteria });
              }
              else result = DataPortal.Fetch<ediWariantKontrahenta>(criteria);

            // Whichever path ran, the criteria is stored and the object is marked old, so a later
            // Save performs an update.
            result.criteria = criteria;
            result.MarkOld();
            return result;
        }


        public static ediWariantKontrahenta Get(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            ediWariantKontrahenta result = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                  result = new ediWariantKontrahenta();
                  result.Ctx = ctx;
                  MethodCaller.CallMethod(result, "DataPortal_Fetch", new object[] { criteria });
            }
            else result = DataPortal.Fetch<ediWariantKontrahenta>(criteria);

            result.criteria = criteria;
            result.MarkOld();
            return result;
        }

              internal static ediWariantKontrahenta GetChild(CriteriaBase criteria)
        {
            ediWariantKontrahenta result = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
               result = new  ediWariantKontrahenta();
               MethodCaller.CallMethod(result, "DataPortal_Fetch", new object[] { criteria });
            }
            else result = DataPortal.Fetch<ediWariantKontrahenta>(criteria);

            // Same as Get, with the result also marked as a child.
            result.MarkAsChild();
            result.criteria = criteria;
            result.MarkOld();
            return result;
        }
        internal static ediWariantKontrahenta GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            ediWariantKontrahenta result = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                result = new ediWariantKontrahenta();
                result.Ctx = ctx;
                MethodCaller.CallMethod(result, "DataPortal_Fetch", new object[] { criteria });
            }
            else result = DataPortal.Fetch<ediWariantKontrahenta>(criteria);

            result.MarkAsChild();
            result.criteria = criteria;
            result.MarkOld();
            return result;
        }


        // GetById
        public static ediWariantKontrahenta Get(SqlQueryCriteria criteria)
        {
            ediWariantKontrahenta result = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                  result = new ediWariantKontrahenta();
                  MethodCaller.CallMethod(result, "DataPortal_Fetch", new object[] { criteria });
            }
            else result = DataPortal.Fetch<ediWariantKontrahenta>(criteria);

              result.criteria = criteria;
            result.MarkOld();
            return result;
        }

        internal static ediWariantKontrahenta Get(SqlQueryCriteria criteria, DaLinqDataContext ctx)
        {
            ediWariantKontrahenta result = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                result = new ediWariantKontrahenta();
                result.Ctx = ctx;
                MethodCaller.CallMethod(result, "DataPortal_Fetch", new object[] { criteria });
            }
            else result = DataPortal.Fetch<ediWariantKontrahenta>(criteria);

            result.criteria = criteria;
            result.MarkOld();
            return result;
        }

#endregion

#region Delete EXISTS

        /// <summary>
        /// On the server the delete runs in-process; otherwise it goes through the data portal,
        /// which calls DataPortal_Delete with the item.
        /// </summary>
        public static void Delete(ediWariantKontrahenta item)
        {
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item.DataPortal_DeleteSelf();
            }
            else DataPortal.Delete<ediWariantKontrahenta>(item);
        }

        internal static void Delete(ediWariantKontrahenta item, DaLinqDataContext ctx)
        {
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item.Ctx = ctx;
                item.DataPortal_DeleteSelf();
            }
            else DataPortal.Delete<ediWariantKontrahenta>(item);
        }

        internal static void Delete(CriteriaBase criteria)
        {
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
              // The blank instance only serves as the target for reflection; the DataPortal_Delete
              // it runs loads the real row and deletes that.
              ediWariantKontrahenta item = new ediWariantKontrahenta();
                MethodCaller.CallMethod(item, "DataPortal_Delete", new object[] { criteria });
            }
            else DataPortal.Delete<ediWariantKontrahenta>(criteria);
        }

        internal static void Delete(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
              ediWariantKontrahenta item = new ediWariantKontrahenta();
              item.Ctx = ctx;
              MethodCaller.CallMethod(item, "DataPortal_Delete", new object[] { criteria });
            }
            else DataPortal.Delete<ediWariantKontrahenta>(criteria);
        }

#endregion

#region Save EXISTS

        /// <summary>
        /// Save_Generated may return this or a new instance from the portal. Fetch merges it back,
        /// so for example a new Id reaches the caller's reference. When this itself is returned,
        /// the merge changes no field and only calls MarkOld.
        /// </summary>
        public override ediWariantKontrahenta Save()
        {
            ediWariantKontrahenta result = null;
            result = Save_Generated();
            Fetch(result);
            
            return result;
        }

        #endregion

        /// <summary>
        /// Save an instance of the ediWariantKontrahenta class.
        /// </summary>
        public ediWariantKontrahenta Save_Generated()
        {
            // On the server, IsNew alone decides between insert and update, with no portal
            // round-trip and no validity check at this point.
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                if (base.IsNew)
                  DataPortal_Insert();
                else
                  DataPortal_Update();
                return this;
            }
            else
            {
                ediWariantKontrahenta result = null;
                // A root object is saved through CSLA's base.Save. A child goes through
                // DataPortal.Update directly, because base.Save does not accept child objects.
                if (!IsChild)
                {
                    result = base.Save();
                }
                else
                {
                    result = DataPortal.Update<ediWariantKontrahenta>(this);
                }
                return result;
            }
        }

        #region Delete EXISTS

        public override void Delete()
        {
            Delete_Generated();
        }

        /// <summary>
        /// Deletes an instance of the ediWariantKontrahenta class.
        /// </summary>
        public void Delete_Generated()
        {
            // Overrides CSLA's Delete to remove the row immediately instead of marking the object
            // for a deferred delete on the next save.
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                DataPortal_DeleteSelf();
            else
                DataPortal.Delete<ediWariantKontrahenta>(this);
        }

        #endregion
        #region GetById EXISTS

        /// <summary>
        /// The returned object is marked old before the caller's handler runs; the handler runs
        /// even if the fetch failed.
        /// </summary>
        public static void BeginGet(Csla.CriteriaBase criteria, EventHandler<DataPortalResult<ediWariantKontrahenta>> handlercompleted)
        {
          DataPortal<ediWariantKontrahenta> dp = new DataPortal<ediWariantKontrahenta>();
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
        public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<ediWariantKontrahenta>> handlercompleted)
        {
            DataPortal<ediWariantKontrahenta> dp = new DataPortal<ediWariantKontrahenta>();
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
        /// The handler is passed to the portal unchanged, so it gets exactly the portal's result.
        /// </summary>
        public static void BeginDelete(ediWariantKontrahenta item, EventHandler<DataPortalResult<ediWariantKontrahenta>> handlercompleted)
        {
            DataPortal.BeginDelete<ediWariantKontrahenta>(item, handlercompleted);
        }
        /// <summary>
        /// Deletes by criteria, which on the server loads the row and then deletes it through
        /// DataPortal_DeleteSelf.
        /// </summary>
        public static void BeginDelete(System.Int64 id, EventHandler<DataPortalResult<ediWariantKontrahenta>> handlercompleted)
        {
            DataPortal<ediWariantKontrahenta> dp = new DataPortal<ediWariantKontrahenta>();
            dp.DeleteCompleted += handlercompleted;
            dp.BeginDelete(new SingleCriteria<ediWariantKontrahenta, System.Int64>(id));
        }


    /// <summary>
    /// Like BeginGet, but the returned object is also marked as a child before the handler runs.
    /// </summary>
    public static void BeginGetChild(Csla.CriteriaBase criteria, EventHandler<DataPortalResult<ediWariantKontrahenta>> handlercompleted)
    {
      DataPortal<ediWariantKontrahenta> dp = new DataPortal<ediWariantKontrahenta>();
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

        public static void BeginGet(System.Int64 id, EventHandler<DataPortalResult<ediWariantKontrahenta>> handlercompleted)
        {
            DataPortal<ediWariantKontrahenta> dp = new DataPortal<ediWariantKontrahenta>();
            dp.FetchCompleted += (sender, result) =>
            {
                if (result.Object != null)
                {
                    result.Object.MarkOld();
                }
                handlercompleted(sender, result);
            };
            dp.BeginFetch(new SingleCriteria<ediWariantKontrahenta, System.Int64>(id));
        }

        public static void BeginGetChild(System.Int64 id, EventHandler<DataPortalResult<ediWariantKontrahenta>> handlercompleted)
        {
            DataPortal<ediWariantKontrahenta> dp = new DataPortal<ediWariantKontrahenta>();
            dp.FetchCompleted += (sender, result) =>
            {
                if (result.Object != null)
                {
                    result.Object.MarkAsChild();
                    result.Object.MarkOld();
                }
                handlercompleted(sender, result);
            };
            dp.BeginFetch(new SingleCriteria<ediWariantKontrahenta, System.Int64>(id));
        }

        /// <summary>
        /// The server branch calls the private fetch directly instead of going through
        /// MethodCaller, and unlike the criteria overloads it does not store any criteria.
        /// </summary>
        public static ediWariantKontrahenta Get(System.Int64 id)
        {
            ediWariantKontrahenta result = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                result = new ediWariantKontrahenta();
                result.DataPortal_Fetch(new SingleCriteria<ediWariantKontrahenta, System.Int64>(id));
            }
            else result = DataPortal.Fetch<ediWariantKontrahenta>(new SingleCriteria<ediWariantKontrahenta, System.Int64>(id));

            result.MarkOld();
            return result;
        }

        public static ediWariantKontrahenta Get(System.Int64 id, DaLinqDataContext ctx)
        {
            ediWariantKontrahenta result = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                result = new ediWariantKontrahenta();
                result.Ctx = ctx;
                SingleCriteria<ediWariantKontrahenta, System.Int64> crit = new SingleCriteria<ediWariantKontrahenta, System.Int64>(id);
                MethodCaller.CallMethod(result, "DataPortal_Fetch", new object[] { crit });
            }
            else result = DataPortal.Fetch<ediWariantKontrahenta>(new SingleCriteria<ediWariantKontrahenta, System.Int64>(id));

            result.MarkOld();
            return result;
        }

        public static ediWariantKontrahenta GetChild(System.Int64 id)
         {
            ediWariantKontrahenta result = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
               result = new  ediWariantKontrahenta();
               SingleCriteria<ediWariantKontrahenta, System.Int64> crit = new SingleCriteria<ediWariantKontrahenta, System.Int64>(id);
               MethodCaller.CallMethod(result, "DataPortal_Fetch", new object[] { crit });
            }
            else result = DataPortal.Fetch<ediWariantKontrahenta>(new SingleCriteria<ediWariantKontrahenta, System.Int64>(id));

            result.MarkAsChild();
            result.MarkOld();
            return result;
        }

        internal static ediWariantKontrahenta GetChild(System.Int64 id, DaLinqDataContext ctx)
        {
            ediWariantKontrahenta result = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                result = new ediWariantKontrahenta();
                result.Ctx = ctx;
                SingleCriteria<ediWariantKontrahenta, System.Int64> crit = new SingleCriteria<ediWariantKontrahenta, System.Int64>(id);
                MethodCaller.CallMethod(result, "DataPortal_Fetch", new object[] { crit });
            }
            else result = DataPortal.Fetch<ediWariantKontrahenta>(new SingleCriteria<ediWariantKontrahenta, System.Int64>(id));

            result.MarkAsChild();
            result.MarkOld();
            return result;
        }

        /// <summary>
        /// Reloads by the current Id and merges the result into this instance; an unsaved object
        /// has Id 0, so it looks up the row with Id 0.
        /// </summary>
        public void Fetch()
        {
            var temp = Get(new SingleCriteria<ediWariantKontrahenta, System.Int64>(Id));
            Fetch(temp);
        }

        /// <summary>
        /// The cast throws InvalidCastException when dataObject does not implement
        /// IediWariantKontrahentaDal.
        /// </summary>
        public static ediWariantKontrahenta Get(object dataObject)
        {
            IediWariantKontrahentaDal dal = (IediWariantKontrahentaDal)dataObject;
            var result = new ediWariantKontrahenta();
            result.DataPortal_Fetch(dal);
            result.MarkOld();
            return result;
        }

        internal static ediWariantKontrahenta Get(IediWariantKontrahentaDal data)
        {
            var result = new ediWariantKontrahenta();
            result.DataPortal_Fetch(data);
            result.MarkOld();
            return result;
        }

        internal static ediWariantKontrahenta Get(IediWariantKontrahentaDal data, DaLinqDataContext ctx)
        {
            // The context is attached before the fields are loaded; the fetch itself reads only
            // from data and does not query the database.
            var result = new ediWariantKontrahenta();
            result.Ctx = ctx;
            result.DataPortal_Fetch(data);
            result.MarkOld();
            return result;
        }

        internal static ediWariantKontrahenta GetChild(IediWariantKontrahentaDal data)
        {
            var result = new ediWariantKontrahenta();
            result.DataPortal_Fetch(data);
            result.MarkAsChild();
            result.MarkOld();
            return result;
        }

        internal static ediWariantKontrahenta GetChild(IediWariantKontrahentaDal data, DaLinqDataContext ctx)
        {
            var result = new ediWariantKontrahenta();
            result.Ctx = ctx;
            result.DataPortal_Fetch(data);
            result.MarkAsChild();
            result.MarkOld();
            return result;
        }

        /// <summary>
        /// Start an instance of the ediWariantKontrahenta class.
        /// </summary>
        private ediWariantKontrahenta()
        {
            /* force use of factory methods */
        }
#endregion

#region Save EXISTS

        /// <summary>
        /// A clean object calls the handler at once with itself and never contacts the portal.
        /// Otherwise the save happens only when Validate returns true.
        /// </summary>
        public void BeginSave(EventHandler<DataPortalResult<ediWariantKontrahenta>> handlercompleted)
        {
            if (!this.IsDirty)
            {
                handlercompleted(this, new DataPortalResult<ediWariantKontrahenta>(this, null, null));
            }
            else if (Validate(handlercompleted))
            {
              DataPortal<ediWariantKontrahenta> dp = new DataPortal<ediWariantKontrahenta>();
              // This handler is subscribed before the caller's, so the returned object is merged
              // into this instance before handlercompleted runs. When Object is null because of an
              // error, no merge is done.
              dp.UpdateCompleted += (sender, result) =>
              {
                    if (result.Object == null) return;
                    Fetch(result.Object);
              };
              dp.UpdateCompleted += handlercompleted;
              dp.BeginUpdate(this);
            }
        }
        #endregion


#region UPDATE_OBJECT
        /// <summary>
        /// The fetched copy is merged into this instance before the handler is called; on failure
        /// the handler is still called with the error.
        /// </summary>
        public void BeginFetch(EventHandler<DataPortalResult<ediWariantKontrahenta>> handlercompleted)
        {
            DataPortal<ediWariantKontrahenta> dp = new DataPortal<ediWariantKontrahenta>();
            dp.FetchCompleted += (sender, result) =>
            {
                if (result.Object != null)
                {
                    Fetch(result.Object);
                }
                handlercompleted(sender, result);
            };
            dp.BeginFetch(new SingleCriteria<ediWariantKontrahenta, System.Int64>(Id));
        }
#endregion

        /// <summary>
        /// Looks up this type's table definition in the shared schema registry, keyed by the CLR
        /// type.
        /// </summary>
        public static SELTENIX.Core.Interfaces.Schema.ITable SchemaTableDefinition()
        {
            return SELTENIX.ERP.EDI.BO.Schemas.Schema.Types[typeof(ediWariantKontrahenta)];
        }

#region EXISTS
        /// <summary>
        /// Checks if the object exists at the server by Id
        /// </summary>
        [Serializable]
        public class ExistsCommand : CommandBase
        {

            /// <summary>
            /// Filled by DataPortal_Execute on the server; the caller reads it from the command
            /// instance the portal returns.
            /// </summary>
            public bool Exists;
            public System.Int64 Id;

            public ExistsCommand(System.Int64 Id)
            {
                this.Id = Id;
            }
            [DoNotObfuscate]
            protected override void DataPortal_Execute()
            {
                // Always opens its own context; Count() > 0 is true when at least one row has the
                // Id.
                using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    var query =
                        from c in ctx.ediWariantKontrahentas
                    where c.Id == Id
                        select c;
                    Exists = query.Count() > 0;
                        
                }
            }
        }
#endregion

        /// <summary>
        /// Sets no defaults, so both foreign values start at 0 and the required rules are checked
        /// against those values.
        /// </summary>
        [DoNotObfuscate]
        protected override void DataPortal_Create()
        {
            ValidationRules.CheckRules();
        }
        /// <summary>
        /// Copies only IdWariantu and IdKontrahenta, so Id stays 0 and the object stays new; saving
        /// it inserts a new row instead of updating the source row. Rules are not checked on this
        /// path.
        /// </summary>
        public static ediWariantKontrahenta New(IediWariantKontrahentaDal data)
        {
            var result = new ediWariantKontrahenta();
            result.LoadProperties(data);
            result.MarkClean();
            return result;
        }
        public void LoadProperties(IediWariantKontrahentaDal data)
        {
            // Id is deliberately not copied, which is what lets New(data) produce an unsaved copy.
            IdWariantuProperty.Load(this, data.IdWariantu);
            IdKontrahentaProperty.Load(this, data.IdKontrahenta);
        }
        public void LoadProperties(IediWariantKontrahentaDal data, bool checkRules)
        {
            LoadProperties(data);
            // Rule checking is optional because the plain LoadProperties does not run any rules.
            if (checkRules) ValidationRules.CheckRules();
        }
#region LOCALIZATION - RULES



    /// <summary>
    /// These keys supply the broken-rule texts used in AddBusinessRules; PL holds the default text
    /// that Localize can fall back to.
    /// </summary>
    public static LocalizationKey lkIdWariantuRequiredRuleKey = new LocalizationKey("SELTENIX.ERP.EDI") { PurposeEnum = LocalizationPurposeEnum.BusinessRules, Key = "ediWariantKontrahenta.IdWariantu.JestWymagane", PL = @"Należy podać IdWariantu"};
    public static LocalizationKey lkIdKontrahentaRequiredRuleKey = new LocalizationKey("SELTENIX.ERP.EDI") { PurposeEnum = LocalizationPurposeEnum.BusinessRules, Key = "ediWariantKontrahenta.IdKontrahenta.JestWymagane", PL = @"Należy podać IdKontrahenta"};
#endregion

#endregion
    }

}
