/*
 * Represents one row of the pdcBuforPozycja table as a CSLA business object with eleven mapped
 * columns and a lookup to its pdcBuforNaglowek header. Static factory methods (New, NewChild, Get,
 * GetChild, Delete and their async Begin forms) either call the private DataPortal_* methods
 * directly or send the request through the CSLA data portal. The choice depends on
 * Csla.ApplicationContext.LogicalExecutionLocation. Every database operation runs on a LINQ to SQL
 * DaLinqDataContext, either one the method opens itself or the shared _Ctx field a caller has
 * attached. Writes go through stored procedures or through entity tracking depending on
 * ConstantsBusinessEntities.CRUDbyProcedures, and permission checks through BoServerPermissions
 * run inside the same unit of work. After a save, Fetch copies the returned object's state back
 * into the caller's instance so references held elsewhere stay current.
 */
using System;
using Csla;
using Csla.Core;
using Csla.Data;
using Csla.Reflection;
using Csla.Validation;
using System.Data;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Transactions;
using SELTENIX.ERP.CslaExtensions;
using SmartAssembly.Attributes;
namespace SELTENIX.ERP.PDC.BO
{
  /// <summary>
  /// Implements several interfaces so generic list, lookup and serialization code can handle it
  /// without knowing the concrete type. IpdcBuforPozycjaDal is the same shape used as a
  /// data-transfer source in DataPortal_Fetch, Get and New overloads. The private constructor
  /// forces all creation through the static factories below, which also set the new, old, child and
  /// clean flags consistently.
  /// </summary>
  [Serializable()]
  public class pdcBuforPozycja : BOBase<pdcBuforPozycja>, SELTENIX.Core.Interfaces.ISimpleObjectProvider, SELTENIX.Core.Interfaces.IBusinessElement, SELTENIX.Core.Interfaces.IUid, SELTENIX.Core.Interfaces.IFieldsProvider, SELTENIX.ERP.PDC.Interfaces.IpdcBuforPozycja, SELTENIX.ERP.PDC.Interfaces.IpdcBuforPozycjaDal
  {

#region Generated Constructors
        private pdcBuforPozycja()
        {
        }
#endregion
    /// <summary>
    /// String names of the properties, identical to the names passed to the BusinessPropertyInfo
    /// registrations below and to the literals tested in FetchAsNew_Generated. Renaming one side
    /// without the other breaks selective copying and any binding by name.
    /// </summary>
    public static class PropertyNames
    {
        public const string IdPozycji = "IdPozycji";
        public const string Status = "Status";
        public const string IdNaglowka = "IdNaglowka";
        public const string KodKreskowy = "KodKreskowy";
        public const string Ilosc = "Ilosc";
        public const string IloscDoRealizacji = "IloscDoRealizacji";
        public const string CenaNetto = "CenaNetto";
        public const string CenaBrutto = "CenaBrutto";
        public const string IdTowaru = "IdTowaru";
        public const string IdJednostki = "IdJednostki";
        public const string Indeks = "Indeks";
        public const string pdcBuforNaglowek = "pdcBuforNaglowek";
    }

        /// <summary>
        /// Static registrations run once per type and give the CSLA field manager its property
        /// metadata. IdPozycji has no public setter, so its value only arrives through LoadProperty
        /// in the fetch paths and after an insert.
        /// </summary>
        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<long> IdPozycjiProperty = RegisterBusinessProperty<long>(typeof(pdcBuforPozycja), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<long>("IdPozycji"));
        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<int> StatusProperty = RegisterBusinessProperty<int>(typeof(pdcBuforPozycja), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<int>("Status"));
        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<long> IdNaglowkaProperty = RegisterBusinessProperty<long>(typeof(pdcBuforPozycja), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<long>("IdNaglowka"));
        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> KodKreskowyProperty = RegisterBusinessProperty<string>(typeof(pdcBuforPozycja), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("KodKreskowy"));
        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<decimal?> IloscProperty = RegisterBusinessProperty<decimal?>(typeof(pdcBuforPozycja), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<decimal?>("Ilosc"));
        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<decimal?> IloscDoRealizacjiProperty = RegisterBusinessProperty<decimal?>(typeof(pdcBuforPozycja), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<decimal?>("IloscDoRealizacji"));
        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<decimal?> CenaNettoProperty = RegisterBusinessProperty<decimal?>(typeof(pdcBuforPozycja), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<decimal?>("CenaNetto"));
        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<decimal?> CenaBruttoProperty = RegisterBusinessProperty<decimal?>(typeof(pdcBuforPozycja), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<decimal?>("CenaBrutto"));
        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<long?> IdTowaruProperty = RegisterBusinessProperty<long?>(typeof(pdcBuforPozycja), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<long?>("IdTowaru"));
        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<long?> IdJednostkiProperty = RegisterBusinessProperty<long?>(typeof(pdcBuforPozycja), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<long?>("IdJednostki"));
        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> IndeksProperty = RegisterBusinessProperty<string>(typeof(pdcBuforPozycja), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("Indeks"));
        /// <summary>
        /// The header reference is registered as a lookup whose key is the IdNaglowka property, so
        /// the object can be resolved from that id. No column of its own exists for it: it is
        /// absent from FieldListSqlFormated and from every reader and DTO load.
        /// </summary>
        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<pdcBuforNaglowek> pdcBuforNaglowekProperty = RegisterBusinessProperty<pdcBuforNaglowek>(typeof(pdcBuforPozycja), new SELTENIX.Core.Interfaces.LookupBusinessPropertyInfo<pdcBuforNaglowek>("pdcBuforNaglowek") { LookupPropertyName = "IdNaglowka" });
        /// <summary>
        /// Must equal the number of columns in FieldListSqlFormated and the span read by
        /// DataPortal_Fetch(SqlDataReader, int), offsets 0 to 10. A caller reading several joined
        /// tables from one reader can advance its start index by this amount.
        /// </summary>
        public const int FieldCount = 11;
        /// <summary>
        /// A select-list fragment for string.Format where {0} is the table alias used both as
        /// prefix and in the column alias. With alias "bp" the second line becomes ",bp.Status
        /// bp_Status". The column order matches the offsets read in DataPortal_Fetch(SqlDataReader,
        /// int), so the two must change together.
        /// </summary>
        public const string FieldListSqlFormated = @"
{0}.IdPozycji {0}_IdPozycji
,{0}.Status {0}_Status
,{0}.IdNaglowka {0}_IdNaglowka
,{0}.KodKreskowy {0}_KodKreskowy
,{0}.Ilosc {0}_Ilosc
,{0}.IloscDoRealizacji {0}_IloscDoRealizacji
,{0}.CenaNetto {0}_CenaNetto
,{0}.CenaBrutto {0}_CenaBrutto
,{0}.IdTowaru {0}_IdTowaru
,{0}.IdJednostki {0}_IdJednostki
,{0}.Indeks {0}_Indeks";
         /// <summary>
         /// Builds a flat, non-CSLA copy in three steps: scalar columns, then foreign-key objects,
         /// then child lists. Each step takes the simple object by ref so the same instance is
         /// filled in turn.
         /// </summary>
         public SELTENIX.Core.Interfaces.IBusinessSimpleElement MakeSimpleObject()
        {
            var simple = new SELTENIX.ERP.PDC.BO.Simple.pdcBuforPozycjaSimple();
            LoadColumnToSimple(ref simple);
            LoadFKTablesToSimple(ref simple);
            LoadListsToSimple(ref simple);
            return simple;
        }
        public void LoadColumnToSimple(ref SELTENIX.ERP.PDC.BO.Simple.pdcBuforPozycjaSimple simple)
        {
            simple.IdPozycji = IdPozycji;
            simple.Status = Status;
            simple.IdNaglowka = IdNaglowka;
            simple.KodKreskowy = KodKreskowy;
            simple.Ilosc = Ilosc;
            simple.IloscDoRealizacji = IloscDoRealizacji;
            simple.CenaNetto = CenaNetto;
            simple.CenaBrutto = CenaBrutto;
            simple.IdTowaru = IdTowaru;
            simple.IdJednostki = IdJednostki;
            simple.Indeks = Indeks;
        }
        /// <summary>
        /// The header slot is filled with an empty pdcBuforNaglowekSimple, not with data from the
        /// loaded header. Consumers get a non-null object but must use IdNaglowka to find the real
        /// header.
        /// </summary>
        public void LoadFKTablesToSimple(ref SELTENIX.ERP.PDC.BO.Simple.pdcBuforPozycjaSimple simple)
        {
            simple.pdcBuforNaglowek = new SELTENIX.ERP.PDC.BO.Simple.pdcBuforNaglowekSimple();
        }
        /// <summary>
        /// pdcBuforPozycja has no child collections, so nothing is copied here; the method exists
        /// so MakeSimpleObject can follow the same three-step sequence used elsewhere.
        /// </summary>
        public void LoadListsToSimple(ref SELTENIX.ERP.PDC.BO.Simple.pdcBuforPozycjaSimple simple)
        {
        }
        #region DataPortal
        /// <summary>
        /// Called from DataPortal_Create before ValidationRules.CheckRules, so the rules evaluate
        /// IdNaglowka as -1 rather than the default 0. The criteria-based
        /// DataPortal_Create(CriteriaBase) overload does not call this.
        /// </summary>
        private void OnDataPortal_CreateAfter()
        {
            IdNaglowkaProperty.Load(this, -1);
        }
        [global::SmartAssembly.Attributes.DoNotObfuscate()]
        private void DataPortal_Fetch(SingleCriteria<pdcBuforPozycja, long> criteria)
        {
            bool cancel = false;
            if (!cancel)
                DataPortal_Fetch_Generated(criteria);
        }

        /// <summary>
        /// Reuses the attached _Ctx when an outer operation has set one, so the read joins that
        /// operation's connection and transaction. Otherwise it opens a private context for the
        /// single query and closes the connection in finally even when the fetch throws, for
        /// example on a missing row.
        /// </summary>
        internal void DataPortal_Fetch_Generated(SingleCriteria<pdcBuforPozycja, long> criteria)
        {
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
          /// Looks the row up by primary key. When no row matches, a LocalizationKeyException with
          /// lkElementNotFound is thrown, so callers of Get(long) never receive an empty object.
          /// LoadProperty stores values without raising change notifications, running rules or
          /// marking the object dirty.
          /// </summary>
          private void DataPortal_Fetch_Generated(SingleCriteria<pdcBuforPozycja, long> criteria, SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
        {
        var q = ctx.pdcBuforPozycjas.Where(p => p.IdPozycji == criteria.Value).FirstOrDefault();
            if (q == null)
                throw new SELTENIX.Core.Interfaces.LocalizationKeyException(SELTENIX.Core.Interfaces.LocalizationKeys.lkElementNotFound);
           LoadProperty<long>(IdPozycjiProperty, (long)q.IdPozycji);
           LoadProperty<int>(StatusProperty, (int)q.Status);
           LoadProperty<long>(IdNaglowkaProperty, (long)q.IdNaglowka);
           LoadProperty<string>(KodKreskowyProperty, (string)q.KodKreskowy);
           LoadProperty<decimal? >(IloscProperty,  q.Ilosc);
           LoadProperty<decimal? >(IloscDoRealizacjiProperty,  q.IloscDoRealizacji);
           LoadProperty<decimal? >(CenaNettoProperty,  q.CenaNetto);
           LoadProperty<decimal? >(CenaBruttoProperty,  q.CenaBrutto);
           LoadProperty<long? >(IdTowaruProperty,  q.IdTowaru);
           LoadProperty<long? >(IdJednostkiProperty,  q.IdJednostki);
           LoadProperty<string>(IndeksProperty, (string)q.Indeks);
        }

        [global::SmartAssembly.Attributes.DoNotObfuscate()]
        protected override void DataPortal_Insert()
        {
            bool cancel = false;
            if (!cancel)
                DataPortal_Insert_Generated();
        }

        /// <summary>
        /// Without an outer context this opens a transaction scope and a data context and publishes
        /// the context in _Ctx while the insert runs. Any code on this object that checks _Ctx
        /// during the insert then shares the same connection. The finally block clears _Ctx even on
        /// failure so a later call does not reuse a disposed context.
        /// </summary>
        protected void DataPortal_Insert_Generated()
        {
            if (_Ctx == null)
            {
                using (var __tr__ = TransactionScopeNew(BOBase<pdcBuforPozycja>.BoOperationEnum.Insert))
                {
                    using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                    {
                        _Ctx = ctx;
                        try
                        {
                            {
                                DataPortal_Insert_Generated(ctx);
                            }
                        }
                        finally
                        {
                            _Ctx = null;
                            if (ctx.Connection.State == ConnectionState.Open)
                                ctx.Connection.Close();
                        }
                    }                     
                    // The Create permission is checked after the row is written but before
                    // Complete. If CheckOne throws, Complete is never reached and the insert is
                    // not committed by this scope.
                    SELTENIX.Core.Interfaces.BoServerPermissions.CheckOne(this, "Create");                    
                    __tr__.Complete();
                }
            }
            else
            {
                {
                    DataPortal_Insert_Generated(_Ctx);
                    SELTENIX.Core.Interfaces.BoServerPermissions.CheckOne(this, "Create");
                }
            }
            // Recorded after either branch so DataPortal_Update_Generated later checks the Create
            // permission instead of Update. Fetch also copies WasNew from the returned object to
            // the caller's instance.
            WasNew = true;
        }

        /// <summary>
        /// The same switch is used for update, so one setting decides whether all writes go through
        /// stored procedures or LINQ to SQL entity tracking. Delete always uses the procedure.
        /// </summary>
        internal void DataPortal_Insert_Generated(SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
        {
          if (ConstantsBusinessEntities.CRUDbyProcedures)
            DataPortal_Insert_Procedure_Generated(ctx);
          else
            DataPortal_Insert_Entity_Generated(ctx);
        }

        /// <summary>
        /// IdPozycji is not sent; addpdcBuforPozycja returns the new key through the ref argument,
        /// which is then loaded into the read-only property. The last argument is the session user
        /// id parsed with int.Parse, which throws FormatException for a non-numeric id. pId.Value
        /// throws InvalidOperationException if the procedure leaves the key null.
        /// </summary>
        internal void DataPortal_Insert_Procedure_Generated(SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
        {
            long? pId = null;            
            ctx.addpdcBuforPozycja(ref pId, ReadProperty<int>(StatusProperty), ReadProperty<long>(IdNaglowkaProperty), ReadProperty<string>(KodKreskowyProperty), ReadProperty<decimal? >(IloscProperty), ReadProperty<decimal? >(IloscDoRealizacjiProperty), ReadProperty<decimal? >(CenaNettoProperty), ReadProperty<decimal? >(CenaBruttoProperty), ReadProperty<long? >(IdTowaruProperty), ReadProperty<long? >(IdJednostkiProperty), ReadProperty<string>(IndeksProperty), int.Parse(SELTENIX.Core.Interfaces.Ops.CurrentSession.User.UserId));
            LoadProperty<long>(IdPozycjiProperty, pId.Value);
        }

        /// <summary>
        /// LINQ to SQL needs object tracking enabled before SubmitChanges can write, so it is
        /// switched on first. IdPozycji is copied from the object, then read back from the entity
        /// after submit, so a key assigned during SubmitChanges reaches the business object.
        /// </summary>
        internal void DataPortal_Insert_Entity_Generated(SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
        {
            ctx.ObjectTrackingEnabled = true;
          var data = new SELTENIX.ERP.PDC.BO.DAL.pdcBuforPozycja();
            data.IdPozycji = ReadProperty<long>(IdPozycjiProperty);
            data.Status = ReadProperty<int>(StatusProperty);
            data.IdNaglowka = ReadProperty<long>(IdNaglowkaProperty);
            data.KodKreskowy = ReadProperty<string>(KodKreskowyProperty);
            data.Ilosc = ReadProperty<decimal? >(IloscProperty);
            data.IloscDoRealizacji = ReadProperty<decimal? >(IloscDoRealizacjiProperty);
            data.CenaNetto = ReadProperty<decimal? >(CenaNettoProperty);
            data.CenaBrutto = ReadProperty<decimal? >(CenaBruttoProperty);
            data.IdTowaru = ReadProperty<long? >(IdTowaruProperty);
            data.IdJednostki = ReadProperty<long? >(IdJednostkiProperty);
            data.Indeks = ReadProperty<string>(IndeksProperty);
            ctx.pdcBuforPozycjas.InsertOnSubmit(data);
            ctx.SubmitChanges();
            LoadProperty<long>(IdPozycjiProperty, data.IdPozycji);
        }

        [global::SmartAssembly.Attributes.DoNotObfuscate()]
        protected override void DataPortal_Update()
        {
            bool cancel = false;
            if (!cancel)
                DataPortal_Update_Generated();
        }

        /// <summary>
        /// An item created under pdcBuforNaglowekCriteria, for example through NewChild(criteria),
        /// takes IdNaglowka from that criteria before every write. A header id set by hand is
        /// therefore replaced by the criteria's value.
        /// </summary>
        protected void DataPortal_Update_Generated()
        {
            if (criteria != null)
            {
                if (criteria.GetType() == typeof(pdcBuforPozycjas.pdcBuforNaglowekCriteria))
                {
                    var pCriteria = (pdcBuforPozycjas.pdcBuforNaglowekCriteria)criteria;
                    this.LoadProperty<Int64>(pdcBuforPozycja.IdNaglowkaProperty, pCriteria.IdNaglowka);
                }
            }
            // Same scope and context handling as DataPortal_Insert_Generated: _Ctx is published
            // during the write and always cleared in finally, and the scope is completed only
            // after the permission check passes.
            if (_Ctx == null)
            {
                using (var __tr__ = TransactionScopeNew(BOBase<pdcBuforPozycja>.BoOperationEnum.Update))
                {
                    using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                    {
                         _Ctx = ctx;
                        try
                        {
                            {
                               DataPortal_Update_Generated(ctx);
                            }
                        }
                        finally
                        {
                            _Ctx = null;
                            if (ctx.Connection.State == ConnectionState.Open)
                                ctx.Connection.Close();
                        }
                    } 
                    // WasNew is true when this instance was inserted earlier, so a second save of
                    // a just-created item is authorized as Create rather than Update. The check
                    // still runs when IsSelfDirty was false and nothing was written.
                    if (WasNew)
                        SELTENIX.Core.Interfaces.BoServerPermissions.CheckOne(this, "Create");
                    else
                        SELTENIX.Core.Interfaces.BoServerPermissions.CheckOne(this, "Update");
                    __tr__.Complete();
                }
            }
            else
            {
                DataPortal_Update_Generated(_Ctx);
                if (WasNew)
                    SELTENIX.Core.Interfaces.BoServerPermissions.CheckOne(this, "Create");
                else
                    SELTENIX.Core.Interfaces.BoServerPermissions.CheckOne(this, "Update");
            }
        }

        internal void DataPortal_Update_Generated(SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
        {
          if (ConstantsBusinessEntities.CRUDbyProcedures)
            DataPortal_Update_Procedure_Generated(ctx);
          else
            DataPortal_Update_Entity_Generated(ctx);
        }

        /// <summary>
        /// Skips the procedure when no own property changed, so a clean object causes no database
        /// call. All columns are sent together, not just the changed ones, with the session user id
        /// parsed as in the insert.
        /// </summary>
        internal void DataPortal_Update_Procedure_Generated(SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
        {
            if (this.IsSelfDirty)
            {
            ctx.updatepdcBuforPozycja(ReadProperty<long>(IdPozycjiProperty), ReadProperty<int>(StatusProperty), ReadProperty<long>(IdNaglowkaProperty), ReadProperty<string>(KodKreskowyProperty), ReadProperty<decimal? >(IloscProperty), ReadProperty<decimal? >(IloscDoRealizacjiProperty), ReadProperty<decimal? >(CenaNettoProperty), ReadProperty<decimal? >(CenaBruttoProperty), ReadProperty<long? >(IdTowaruProperty), ReadProperty<long? >(IdJednostkiProperty), ReadProperty<string>(IndeksProperty), int.Parse(SELTENIX.Core.Interfaces.Ops.CurrentSession.User.UserId));
            }
        }

        /// <summary>
        /// Single throws if the row has been removed since it was loaded, so a concurrent delete
        /// surfaces as an exception rather than a silent insert. All scalar columns overwrite the
        /// tracked entity, and SubmitChanges writes only the differences LINQ to SQL detects.
        /// </summary>
        internal void DataPortal_Update_Entity_Generated(SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
        {
            if (this.IsSelfDirty)
            {
                ctx.ObjectTrackingEnabled = true;
            var data = ctx.pdcBuforPozycjas.Single(o => o.IdPozycji == this.IdPozycji);
            data.IdPozycji = ReadProperty<long>(IdPozycjiProperty);
            data.Status = ReadProperty<int>(StatusProperty);
            data.IdNaglowka = ReadProperty<long>(IdNaglowkaProperty);
            data.KodKreskowy = ReadProperty<string>(KodKreskowyProperty);
            data.Ilosc = ReadProperty<decimal? >(IloscProperty);
            data.IloscDoRealizacji = ReadProperty<decimal? >(IloscDoRealizacjiProperty);
            data.CenaNetto = ReadProperty<decimal? >(CenaNettoProperty);
            data.CenaBrutto = ReadProperty<decimal? >(CenaBruttoProperty);
            data.IdTowaru = ReadProperty<long? >(IdTowaruProperty);
            data.IdJednostki = ReadProperty<long? >(IdJednostkiProperty);
            data.Indeks = ReadProperty<string>(IndeksProperty);
            ctx.SubmitChanges();
                LoadProperty<long>(IdPozycjiProperty, data.IdPozycji);
            }
        }

        [global::SmartAssembly.Attributes.DoNotObfuscate()]
        protected override void DataPortal_DeleteSelf()
        {
            bool cancel = false;
            if (!cancel)
                DataPortal_DeleteSelf_Generated();
        }

        /// <summary>
        /// Unlike insert and update, the Delete permission is checked before any database work, so
        /// a refused delete opens no transaction and touches no rows.
        /// </summary>
        protected void DataPortal_DeleteSelf_Generated()
        {
            SELTENIX.Core.Interfaces.BoServerPermissions.CheckOne(this, "Delete");
            if (_Ctx == null)
            {
                using (var tr = TransactionScopeNew(BOBase<pdcBuforPozycja>.BoOperationEnum.Delete))
                {
                    using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                    {
                         _Ctx = ctx;
                        try
                        {
                            {
                                DataPortal_DeleteSelf_Generated(ctx);
                            }
                        }
                        finally
                        {
                            _Ctx = null;
                            if (ctx.Connection.State == ConnectionState.Open)
                                ctx.Connection.Close();
                        }
                    } 
                    tr.Complete();
                }
            }
            else
            {
                {
                    DataPortal_DeleteSelf_Generated(_Ctx);
                }
            }
        }

        /// <summary>
        /// When the object reports itself not editable, the text of every entry in __messages is
        /// joined line by line into one BussinesException. For two messages "A" and "B" the
        /// exception text is "A", a newline, "B" and a trailing newline.
        /// </summary>
        internal void DataPortal_DeleteSelf_Generated(SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
        {
            if (!IsEditable)
            {
                StringBuilder message = new System.Text.StringBuilder();
                foreach (SELTENIX.Core.Interfaces.IGinaMessage m in __messages)
                    message.AppendLine(m.Message);
                throw new SELTENIX.Core.Interfaces.BussinesException(message.ToString());
            }
            // DataPortal_SkasujPowiazaneZalaczniki runs for this IdPozycji on the same context
            // before the row itself is removed, so both happen inside the same transaction when
            // one is open.
            DataPortal_SkasujPowiazaneZalaczniki(ctx, IdPozycji);
            ctx.deletepdcBuforPozycja(ReadProperty<long>(IdPozycjiProperty));
        }

        /// <summary>
        /// Deletion by key loads the full object first and then deletes that instance, so it takes
        /// two round trips, applies the IsEditable and permission checks, and fails with
        /// lkElementNotFound when the id does not exist.
        /// </summary>
        [global::SmartAssembly.Attributes.DoNotObfuscate()]
        private void DataPortal_Delete(SingleCriteria<pdcBuforPozycja, long> uniqueIdentifier)
        {
            pdcBuforPozycja temp= pdcBuforPozycja.Get(uniqueIdentifier.Value);
            temp.Delete();
         }

        /// <summary>
        /// Receives the object when the data portal is asked to delete an instance, from
        /// Delete(item) or BeginDelete(item), and runs the normal self-delete on it.
        /// </summary>
        [global::SmartAssembly.Attributes.DoNotObfuscate()]
        private void DataPortal_Delete(pdcBuforPozycja item)
        {
            item.DataPortal_DeleteSelf();
         }

        // Template DataPortal methods that load the business object data from another object (DTO) that
        // defines it, via other Get() methods, such as those on the DAL or Workflow classes
        [global::SmartAssembly.Attributes.DoNotObfuscate()]
        private void DataPortal_Fetch(SELTENIX.ERP.PDC.Interfaces.IpdcBuforPozycjaDal data)
        {
            // Copies every column including IdPozycji, so the object takes the identity of the
            // source; callers mark it old afterwards.
            LoadProperty<long>(IdPozycjiProperty, data.IdPozycji);
            LoadProperty<int>(StatusProperty, data.Status);
            LoadProperty<long>(IdNaglowkaProperty, data.IdNaglowka);
            LoadProperty<string>(KodKreskowyProperty, data.KodKreskowy);
            LoadProperty<decimal? >(IloscProperty, data.Ilosc);
            LoadProperty<decimal? >(IloscDoRealizacjiProperty, data.IloscDoRealizacji);
            LoadProperty<decimal? >(CenaNettoProperty, data.CenaNetto);
            LoadProperty<decimal? >(CenaBruttoProperty, data.CenaBrutto);
            LoadProperty<long? >(IdTowaruProperty, data.IdTowaru);
            LoadProperty<long? >(IdJednostkiProperty, data.IdJednostki);
            LoadProperty<string>(IndeksProperty, data.Indeks);
        }
        #endregion

        #region Factory Methods
        /// <summary>
        /// Reads eleven consecutive columns starting at startindex, in FieldListSqlFormated order.
        /// With startindex 5, IdPozycji is taken from column 5 and Indeks from column 15. MarkOld
        /// makes a later save update rather than insert.
        /// </summary>
        public static pdcBuforPozycja Get(SqlDataReader datareader, int startindex){
            pdcBuforPozycja item = new pdcBuforPozycja();
            item.DataPortal_Fetch(datareader, startindex);
            item.MarkOld();
            return item;
            }

        /// <summary>
        /// Same as Get(SqlDataReader, int) but also marks the item as a child, so it is saved
        /// through its parent list and Save_Generated sends it through DataPortal.Update instead of
        /// base.Save.
        /// </summary>
        public static pdcBuforPozycja GetChild(SqlDataReader datareader, int startindex){
            pdcBuforPozycja item = new pdcBuforPozycja();
            item.DataPortal_Fetch(datareader, startindex);
            item.MarkAsChild();
            item.MarkOld();
            return item;
            }

        [global::SmartAssembly.Attributes.DoNotObfuscate()]
        private void DataPortal_Fetch(SqlDataReader datareader, int startindex)
        {
            // The first three columns are cast without a DBNull check, so a NULL in IdPozycji,
            // Status or IdNaglowka raises InvalidCastException. The nullable columns are tested
            // against DBNull.Value and mapped to null.
            LoadProperty<long>(IdPozycjiProperty, (long)datareader[startindex]);
            LoadProperty<int>(StatusProperty, (int)datareader[1 + startindex]);
            LoadProperty<long>(IdNaglowkaProperty, (long)datareader[2 + startindex]);
            LoadProperty<string>(KodKreskowyProperty, datareader[3 + startindex]==DBNull.Value ? null : (string)datareader[3 + startindex]);
            LoadProperty<decimal? >(IloscProperty, datareader[4 + startindex]==DBNull.Value ? (decimal? )null : (decimal? )datareader[4 + startindex]);
            LoadProperty<decimal? >(IloscDoRealizacjiProperty, datareader[5 + startindex]==DBNull.Value ? (decimal? )null : (decimal? )datareader[5 + startindex]);
            LoadProperty<decimal? >(CenaNettoProperty, datareader[6 + startindex]==DBNull.Value ? (decimal? )null : (decimal? )datareader[6 + startindex]);
            LoadProperty<decimal? >(CenaBruttoProperty, datareader[7 + startindex]==DBNull.Value ? (decimal? )null : (decimal? )datareader[7 + startindex]);
            LoadProperty<long? >(IdTowaruProperty, datareader[8 + startindex]==DBNull.Value ? (long? )null : (long? )datareader[8 + startindex]);
            LoadProperty<long? >(IdJednostkiProperty, datareader[9 + startindex]==DBNull.Value ? (long? )null : (long? )datareader[9 + startindex]);
            LoadProperty<string>(IndeksProperty, datareader[10 + startindex]==DBNull.Value ? null : (string)datareader[10 + startindex]);
        }

        [global::SmartAssembly.Attributes.DoNotObfuscate()]
        private void DataPortal_Fetch(SqlQueryCriteria value)
        {
            bool cancel = false;
            if (!cancel)
                DataPortal_Fetch_SqlQueryCriteria_Generated(value);
        }
        /// <summary>
        /// Keeps the criteria on the object, then always opens its own context, ignoring _Ctx. The
        /// text of value.SqlQuery becomes the WHERE condition as given: "IdNaglowka = 7" loads the
        /// first row of that header. No matching row raises lkElementNotFound, and extra matches
        /// are ignored.
        /// </summary>
        private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value)
        {
            criteria = value;
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
             var q = ctx.ExecuteQuery<SELTENIX.ERP.PDC.BO.DAL.pdcBuforPozycja>("select * from [dbo].[pdcBuforPozycja] where " +value.SqlQuery, new object[0]).FirstOrDefault();
            if (q == null)
                throw new SELTENIX.Core.Interfaces.LocalizationKeyException(SELTENIX.Core.Interfaces.LocalizationKeys.lkElementNotFound);
           LoadProperty<long>(IdPozycjiProperty, (long)q.IdPozycji);
           LoadProperty<int>(StatusProperty, (int)q.Status);
           LoadProperty<long>(IdNaglowkaProperty, (long)q.IdNaglowka);
           LoadProperty<string>(KodKreskowyProperty, (string)q.KodKreskowy);
           LoadProperty<decimal? >(IloscProperty,  q.Ilosc);
           LoadProperty<decimal? >(IloscDoRealizacjiProperty,  q.IloscDoRealizacji);
           LoadProperty<decimal? >(CenaNettoProperty,  q.CenaNetto);
           LoadProperty<decimal? >(CenaBruttoProperty,  q.CenaBrutto);
           LoadProperty<long? >(IdTowaruProperty,  q.IdTowaru);
           LoadProperty<long? >(IdJednostkiProperty,  q.IdJednostki);
           LoadProperty<string>(IndeksProperty, (string)q.Indeks);
            }
        }

        /// <summary>
        /// Child_ methods are the entry points CSLA's child data portal calls for items in a parent
        /// collection. Each forwards to the root method, so a child insert or update also checks
        /// permissions and uses or opens a transaction scope like a root save.
        /// </summary>
        private void Child_Fetch(SELTENIX.ERP.PDC.Interfaces.IpdcBuforPozycjaDal data)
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

       /// <summary>
       /// Invoked by name through MethodCaller in NewChild(criteria) and by the data portal for
       /// BeginCreate(criteria). It is empty, so criteria-based creation leaves IdNaglowka at its
       /// default and does not run OnDataPortal_CreateAfter or the validation rules.
       /// </summary>
       [global::SmartAssembly.Attributes.DoNotObfuscate()]
        private void DataPortal_Create(CriteriaBase criteria)
        {
        }

        #region IFieldsProvider Members

        /// <summary>
        /// Exposes the CSLA field manager so callers can inspect field state, for example whether a
        /// field has been initialized.
        /// </summary>
        public Csla.Core.FieldManager.FieldDataManager GetFields()
        {
            return FieldManager;
        }

        #endregion
        #region Getters &Setters
        /// <summary>
        /// Makes the protected CSLA MarkAsChild callable from the factories and from collection
        /// code, turning this object into a child whose saves run through its parent.
        /// </summary>
        public void MarkAsChild()
        {
            base.MarkAsChild();
        }

        [System.ComponentModel.Browsable(false)]
        public bool IsChild
        {
            get { return base.IsChild;}
        }

        #region IUid Members

        [System.ComponentModel.Browsable(false)]
        public object Uid
        {
            get { return GetIdValue(); }
        }

        #endregion
        public String LookupText
        {
            get
            {
                String sLookupText = "";
                bool cancel = false;
                
                return sLookupText;
            }
        }

        /// <summary>
        /// Deletes at once through the static Delete, including the permission check and
        /// related-attachment cleanup.
        /// </summary>
        public void DeleteEntity()
        {
            Delete(this);
        }

        /// <summary>
        /// Goes through the overridden Save, so the instance is refreshed from the saved result and
        /// the returned object is the one from Save_Generated.
        /// </summary>
        public SELTENIX.Core.Interfaces.IBusinessElement SaveEntity()
        {
            return Save();
        }

        public SELTENIX.Core.Interfaces.IBusinessElement CloneEntity()
        {
            return (SELTENIX.Core.Interfaces.IBusinessElement) base.Clone();
        }

        /// <summary>
        /// Reloads from the database by IdPozycji and copies the fresh values into this instance,
        /// overwriting unsaved changes.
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
        /// Adapts the typed async save to the interface's handler type by rewrapping object, error
        /// and user state in a DataPortalResult of IBusinessElement.
        /// </summary>
        public void BeginSave(System.EventHandler<Csla.DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>> handler)
        {
            this.BeginSave(delegate(object o, DataPortalResult<pdcBuforPozycja> r)
            {
                handler(o, new DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>(r.Object, r.Error, r.UserState));
            });
        }

        /// <summary>
        /// The interface version of an async refresh: the row is fetched again by IdPozycji, copied
        /// into this instance and then reported through the handler as an IBusinessElement.
        /// </summary>
        public void BeginReFetchEntity(System.EventHandler<Csla.DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>> handler)
        {
            this.BeginFetch(delegate(object o, DataPortalResult<pdcBuforPozycja> r)
            {
                handler(o, new DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>(r.Object, r.Error, r.UserState));
            });
        }

        [System.ComponentModel.Browsable(false)]
        public SELTENIX.ERP.PDC.Interfaces.IpdcBuforPozycja IBusiness
        {
            get
            {
                return this;
            }
        }

        #endregion
        #region Factory Methods
        /// <summary>
        /// Runs DataPortal_Create in process rather than through the data portal, then MarkClean.
        /// The item stays new but not dirty, so BeginSave reports success without saving until at
        /// least one property is set.
        /// </summary>
        public static pdcBuforPozycja New()
        {
            pdcBuforPozycja item = null;
            bool cancel = false;
            if(cancel)
                return item;
            else
                {item = new pdcBuforPozycja();
                item.DataPortal_Create();
                item.MarkClean();
                return item;}
        }

        /// <summary>
        /// Attaches the caller's context through Ctx before creation, so the new object's later
        /// data operations can share the caller's connection and transaction.
        /// </summary>
        internal static pdcBuforPozycja New(SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
        {
            pdcBuforPozycja item = null;
            bool cancel = false;
            if(cancel)
                return item;
            else
                {item = new pdcBuforPozycja();
                      item.Ctx = ctx;
                item.DataPortal_Create();
                item.MarkClean();
                return item;}
        }

        /// <summary>
        /// Same as New() but marked as a child before being cleaned, so it is saved through its
        /// parent collection.
        /// </summary>
        public static pdcBuforPozycja NewChild()
        {
            pdcBuforPozycja item = null;
            bool cancel = false;
            if(cancel)
                return item;
            else
                {item = new pdcBuforPozycja();
                item.DataPortal_Create();
                item.MarkAsChild();
                item.MarkClean();
                return item;}
        }

        internal static pdcBuforPozycja NewChild(SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
        {
            pdcBuforPozycja item = null;
            bool cancel = false;
            if(cancel)
                return item;
            else
                {item = new pdcBuforPozycja();
                      item.Ctx = ctx;
                item.DataPortal_Create();
                item.MarkAsChild();
                item.MarkClean();
                return item;}
        }

        /// <summary>
        /// Calls DataPortal_Create by name with the criteria; only the empty CriteriaBase overload
        /// receives it, so no defaults or rules are applied and MarkClean is not called. The
        /// criteria is stored so DataPortal_Update_Generated can later take IdNaglowka from a
        /// pdcBuforNaglowekCriteria.
        /// </summary>
        internal static pdcBuforPozycja NewChild(Csla.CriteriaBase criteria)
        {
            pdcBuforPozycja item = null;
            bool cancel = false;
            if(cancel)
                return item;
            else
                {item = new pdcBuforPozycja();
                MethodCaller.CallMethod(item, "DataPortal_Create", criteria);
                item.MarkAsChild();
                        item.criteria = criteria;
                return item;}
        }

        internal static pdcBuforPozycja NewChild(Csla.CriteriaBase criteria, SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
        {
            pdcBuforPozycja item = null;
            bool cancel = false;
            if(cancel)
                return item;
            else
                {item = new pdcBuforPozycja();
                      item.Ctx = ctx;
                MethodCaller.CallMethod(item, "DataPortal_Create", criteria);
                item.MarkAsChild();
                        item.criteria = criteria;
                return item;}
        }

        /// <summary>
        /// Creation runs on the data portal asynchronously; the item is marked clean before the
        /// caller's handler runs. On failure result.Object may be null, so the handler must check
        /// result.Error.
        /// </summary>
        public static void BeginNew(EventHandler<DataPortalResult<pdcBuforPozycja>> handlercompleted)
        {
            DataPortal<pdcBuforPozycja> source = new DataPortal<pdcBuforPozycja>();
            source.CreateCompleted += delegate(object sender, DataPortalResult<pdcBuforPozycja> result)
                {
                  if(result.Object !=null)
                     result.Object.MarkClean();
                    handlercompleted(sender, result);
                };
            source.BeginCreate();
        }

        /// <summary>
        /// As BeginNew, but the created item is also made a child before the handler runs.
        /// </summary>
        public static void BeginNewChild(EventHandler<DataPortalResult<pdcBuforPozycja>> handlercompleted)
        {
            DataPortal<pdcBuforPozycja> source = new DataPortal<pdcBuforPozycja>();
            source.CreateCompleted += delegate(object sender, DataPortalResult<pdcBuforPozycja> result)
                {
                    if (result.Object != null)
                    {
                        result.Object.MarkAsChild();
                                  result.Object.MarkClean();
                    }
                    handlercompleted(sender, result);
                };
            source.BeginCreate();
        }

        /// <summary>
        /// Passes the criteria to the portal's create, which lands in the empty
        /// DataPortal_Create(CriteriaBase). Unlike the synchronous NewChild(criteria), the item is
        /// marked clean here and the criteria is not stored on it.
        /// </summary>
        public static void BeginNewChild(Csla.CriteriaBase criteria, EventHandler<DataPortalResult<pdcBuforPozycja>> handlercompleted)
        {
            DataPortal<pdcBuforPozycja> source = new DataPortal<pdcBuforPozycja>();
            source.CreateCompleted += delegate(object sender, DataPortalResult<pdcBuforPozycja> result)
                {
                    if (result.Object != null)
                    {
                        result.Object.MarkAsChild();
                                  result.Object.MarkClean();
                    }
                    handlercompleted(sender, result);
                };
            source.BeginCreate(criteria);
        }
        /// <summary>
        /// When the logical location is Client, a blank item is filled in process by calling the
        /// DataPortal_Fetch overload matching the criteria type by name; otherwise the request goes
        /// through DataPortal.Fetch. Either way the criteria is kept on the item for later updates
        /// and MarkOld makes the next save an update.
        /// </summary>
        internal static pdcBuforPozycja Get(Csla.CriteriaBase criteria)
        {
            pdcBuforPozycja item = null;
            bool cancel = false;
            if(cancel)
                return item;
            else
                {if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
                     {item = new pdcBuforPozycja();
                     MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);}
                    else
                item = Csla.DataPortal.Fetch<pdcBuforPozycja>(criteria);
                      item.criteria = criteria;
                item.MarkOld();
                return item;}
        }

        /// <summary>
        /// Same as Get(criteria), but an in-process fetch runs on the caller's context, attached
        /// through Ctx before the fetch.
        /// </summary>
        internal static pdcBuforPozycja Get(Csla.CriteriaBase criteria, SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
        {
            pdcBuforPozycja item = null;
            bool cancel = false;
            if(cancel)
                return item;
            else
                {if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
                     {item = new pdcBuforPozycja();
                      item.Ctx = ctx;
                     MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);}
                    else
                item = Csla.DataPortal.Fetch<pdcBuforPozycja>(criteria);
                      item.criteria = criteria;
                item.MarkOld();
                return item;}
        }

        /// <summary>
        /// Same lookup as Get(criteria) with the result marked as a child before MarkOld, so it is
        /// saved through its parent collection.
        /// </summary>
        internal static pdcBuforPozycja GetChild(Csla.CriteriaBase criteria)
        {
            pdcBuforPozycja item = null;
            bool cancel = false;
            if(cancel)
                return item;
            else
                {if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
                     {item = new pdcBuforPozycja();
                     MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);}
                    else
                item = Csla.DataPortal.Fetch<pdcBuforPozycja>(criteria);
                item.MarkAsChild();
                      item.criteria = criteria;
                item.MarkOld();
                return item;}
        }

        internal static pdcBuforPozycja GetChild(Csla.CriteriaBase criteria, SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
        {
            pdcBuforPozycja item = null;
            bool cancel = false;
            if(cancel)
                return item;
            else
                {if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
                     {item = new pdcBuforPozycja();
                      item.Ctx = ctx;
                     MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);}
                    else
                item = Csla.DataPortal.Fetch<pdcBuforPozycja>(criteria);
                item.MarkAsChild();
                      item.criteria = criteria;
                item.MarkOld();
                return item;}
        }

        /// <summary>
        /// Fetches the first row matching a SQL condition through
        /// DataPortal_Fetch(SqlQueryCriteria); the criteria is stored on the item as well.
        /// </summary>
        public static pdcBuforPozycja Get(SqlQueryCriteria criteria)
        {
            pdcBuforPozycja item = null;
            bool cancel = false;
            if(cancel)
                return item;
            else
                {if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
                     {item = new pdcBuforPozycja();
                     MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);}
                    else
                item = Csla.DataPortal.Fetch<pdcBuforPozycja>(criteria);
                      item.criteria = criteria;
                item.MarkOld();
                return item;}
        }

        internal static pdcBuforPozycja Get(SqlQueryCriteria criteria, SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
        {
            pdcBuforPozycja item = null;
            bool cancel = false;
            if(cancel)
                return item;
            else
                {if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
                     {item = new pdcBuforPozycja();
                      item.Ctx = ctx;
                     MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);}
                    else
                item = Csla.DataPortal.Fetch<pdcBuforPozycja>(criteria);
                      item.criteria = criteria;
                item.MarkOld();
                return item;}
        }

        /// <summary>
        /// In process when the logical location is Client, otherwise through the data portal, which
        /// calls DataPortal_Delete(pdcBuforPozycja item) and so the same self-delete.
        /// </summary>
        public static void Delete(pdcBuforPozycja item)
        {
            bool cancel = false;
            if(cancel)
                return;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
             {
             item.DataPortal_DeleteSelf();}
            else
            {
                Csla.DataPortal.Delete<pdcBuforPozycja>(item);}
        }

        internal static void Delete(pdcBuforPozycja item, SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
        {
            bool cancel = false;
            if(cancel)
                return;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
                {item.Ctx = ctx;
                item.DataPortal_DeleteSelf();}
                else
                Csla.DataPortal.Delete<pdcBuforPozycja>(item);
        }

        /// <summary>
        /// The criteria is handed by name to DataPortal_Delete on a blank instance. Only a
        /// SingleCriteria&lt;pdcBuforPozycja, long&gt; matches that overload, which loads the row
        /// by key and deletes it.
        /// </summary>
        internal static void Delete(Csla.CriteriaBase criteria)
        {
            bool cancel = false;
            if(cancel)
                return;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
             {
             pdcBuforPozycja temp = new pdcBuforPozycja();
             MethodCaller.CallMethod(temp, "DataPortal_Delete", criteria);}
            else
            {
                Csla.DataPortal.Delete<pdcBuforPozycja>(criteria);}
        }

        internal static void Delete(Csla.CriteriaBase criteria, SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
        {
            bool cancel = false;
            if(cancel)
                return;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
             {
             pdcBuforPozycja temp = new pdcBuforPozycja();
                      temp.Ctx = ctx;
             MethodCaller.CallMethod(temp, "DataPortal_Delete", criteria);}
            else
            {
                Csla.DataPortal.Delete<pdcBuforPozycja>(criteria);}
        }

        /// <summary>
        /// After saving, Fetch copies the returned object into this instance and marks it old, so
        /// references to this object see the new key and flags. On the in-process path the returned
        /// object is this instance itself.
        /// </summary>
        public override pdcBuforPozycja Save()
        {
            pdcBuforPozycja item = null;
            bool cancel = false;
              if (!cancel)
                  item = Save_Generated();
            Fetch(item);
            return item;
        }

        /// <summary>
        /// In process, new objects are inserted and existing ones updated directly, with no IsValid
        /// or IsDirty check here. A clean existing object still reaches DataPortal_Update, where
        /// IsSelfDirty skips the write but the permission check runs. Through the portal, roots use
        /// base.Save while children call DataPortal.Update directly, because CSLA's Save does not
        /// accept child objects.
        /// </summary>
        public pdcBuforPozycja Save_Generated()
        {

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
            {
                if (base.IsNew)
                    DataPortal_Insert();
                else
                    DataPortal_Update();
                return this;
            }
            else
            {
                pdcBuforPozycja item = null;
                if (!IsChild)
                {
                    item = base.Save();
                }
                else
                {
                    item = Csla.DataPortal.Update<pdcBuforPozycja>(this);
                }
                return item;
            }
        }

        /// <summary>
        /// Overrides CSLA's deferred delete: instead of marking the object for deletion at the next
        /// save, the row is removed immediately.
        /// </summary>
        public override void Delete()
        {
            bool cancel = false;
              if (!cancel)
                  Delete_Generated();
        }

        public void Delete_Generated()
        {
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
            {
                DataPortal_DeleteSelf();
            }
            else
            {
                Csla.DataPortal.Delete<pdcBuforPozycja>(this);
            }
        }

        /// <summary>
        /// Wraps the id in SingleCriteria so the same fetch method serves direct and portal calls.
        /// A missing id raises lkElementNotFound from the fetch, so a null result is never returned
        /// here.
        /// </summary>
        public static pdcBuforPozycja Get(long id)
        {
            pdcBuforPozycja item = null;
            bool cancel = false;
            if (cancel)
                return null;
            else
            {
                if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
                {
                    item = new pdcBuforPozycja();
                    item.DataPortal_Fetch(new Csla.SingleCriteria<pdcBuforPozycja, long>(id));
                }
                else
                {
                    item = Csla.DataPortal.Fetch<pdcBuforPozycja>(new Csla.SingleCriteria<pdcBuforPozycja, long>(id));
                }
                item.MarkOld();
                return item;
            }
        }
        /// <summary>
        /// In process the caller's context is attached first, so the read runs on that connection
        /// instead of opening a new one.
        /// </summary>
        public static pdcBuforPozycja Get(long id, SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
        {
            pdcBuforPozycja item = null;
            bool cancel = false;
            if (cancel)
                return null;
            else
            {
                if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
                {
                    item = new pdcBuforPozycja();
                    item.Ctx = ctx;
                    var ___crit = new Csla.SingleCriteria<pdcBuforPozycja, long>(id);
                    MethodCaller.CallMethod(item, "DataPortal_Fetch", ___crit);
                }
                else
                {
                    item = Csla.DataPortal.Fetch<pdcBuforPozycja>(new Csla.SingleCriteria<pdcBuforPozycja, long>(id));
                }
                item.MarkOld();
                return item;
            }
        }
        /// <summary>
        /// Loads by id like Get(long), then marks the result as a child and old.
        /// </summary>
        public static pdcBuforPozycja GetChild(long id)
        {
            pdcBuforPozycja item = null;
            bool cancel = false;
            if (cancel)
                return null;
            else
            {
                if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
                {
                    item = new pdcBuforPozycja();
                    var ___crit = new Csla.SingleCriteria<pdcBuforPozycja, long>(id);
                    MethodCaller.CallMethod(item, "DataPortal_Fetch", ___crit);
                }
                else
                {
                    item = Csla.DataPortal.Fetch<pdcBuforPozycja>(new Csla.SingleCriteria<pdcBuforPozycja, long>(id));
                }
                item.MarkAsChild();
                item.MarkOld();
                return item;
            }
        }
        internal static pdcBuforPozycja GetChild(long id, SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
        {
            pdcBuforPozycja item = null;
            bool cancel = false;
            if (cancel)
                return null;
            else
            {
                if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
                {
                    item = new pdcBuforPozycja();
                    item.Ctx = ctx;
                    var ___crit = new Csla.SingleCriteria<pdcBuforPozycja, long>(id);
                    MethodCaller.CallMethod(item, "DataPortal_Fetch", ___crit);
                }
                else
                {
                    item = Csla.DataPortal.Fetch<pdcBuforPozycja>(new Csla.SingleCriteria<pdcBuforPozycja, long>(id));
                }
                item.MarkAsChild();
                item.MarkOld();
                return item;
            }
        }
        /// <summary>
        /// Loads a fresh copy by the current IdPozycji through Get(criteria) and merges it into
        /// this instance; unsaved edits are replaced by database values.
        /// </summary>
        public void Fetch()
        {
            pdcBuforPozycja item = pdcBuforPozycja.Get(new Csla.SingleCriteria<pdcBuforPozycja, long>(IdPozycji));
            Fetch(item);
        }

        /// <summary>
        /// Builds an object from a data-transfer source and marks it old, for rows already read
        /// elsewhere.
        /// </summary>
        internal static pdcBuforPozycja Get(SELTENIX.ERP.PDC.Interfaces.IpdcBuforPozycjaDal data)
        {
            pdcBuforPozycja item = new pdcBuforPozycja();
            item.DataPortal_Fetch(data);
            item.MarkOld();
            return item;
        }

        internal static pdcBuforPozycja Get(SELTENIX.ERP.PDC.Interfaces.IpdcBuforPozycjaDal data, SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
        {
            pdcBuforPozycja item = new pdcBuforPozycja();
            item.Ctx = ctx;
            item.DataPortal_Fetch(data);
            item.MarkOld();
            return item;
        }

        internal static pdcBuforPozycja GetChild(SELTENIX.ERP.PDC.Interfaces.IpdcBuforPozycjaDal data)
        {
            pdcBuforPozycja item = new pdcBuforPozycja();
            item.DataPortal_Fetch(data);
            item.MarkAsChild();
            item.MarkOld();
            return item;
        }

        internal static pdcBuforPozycja GetChild(SELTENIX.ERP.PDC.Interfaces.IpdcBuforPozycjaDal data, SELTENIX.ERP.PDC.BO.DAL.DaLinqDataContext ctx)
        {
            pdcBuforPozycja item = new pdcBuforPozycja();
            item.Ctx = ctx;
            item.DataPortal_Fetch(data);
            item.MarkAsChild();
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// A clean object returns its handler immediately with itself and no error, without calling
        /// the data portal. If Validate returns false the method stops without starting the update.
        /// The refresh delegate is subscribed before the caller's handler, so multicast order
        /// copies the saved state into this instance before the caller is notified.
        /// </summary>
        public void BeginSave(EventHandler<DataPortalResult<pdcBuforPozycja>> handlercompleted)
        {
            bool cancel = false;
            if (cancel)
                return;
            if (!this.IsDirty)
            {
                handlercompleted(this, new DataPortalResult<pdcBuforPozycja>(this, null, null));
                return;
            }
            if (!Validate(handlercompleted))
                return;
            DataPortal<pdcBuforPozycja> source = new DataPortal<pdcBuforPozycja>();
            source.UpdateCompleted += delegate(object sender, DataPortalResult<pdcBuforPozycja> result)
                {
                    if (result.Object != null)
                    {
                        Fetch(result.Object);
                    }
                };
            source.UpdateCompleted += handlercompleted;
            source.BeginUpdate(this);
        }

        /// <summary>
        /// Async fetch by any criteria the server-side DataPortal_Fetch overloads accept; the
        /// result is marked old before the handler sees it, and may be null when result.Error is
        /// set.
        /// </summary>
        public static void BeginGet(Csla.CriteriaBase criteria, EventHandler<DataPortalResult<pdcBuforPozycja>> handlercompleted)
        {
            DataPortal<pdcBuforPozycja> source = new DataPortal<pdcBuforPozycja>();
            source.FetchCompleted += delegate(object sender, DataPortalResult<pdcBuforPozycja> result)
                {
                    if (result.Object != null)
                    {
                        result.Object.MarkOld();

                    }
                    handlercompleted(sender, result);
                };
            source.BeginFetch(criteria);
        }

        public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<pdcBuforPozycja>> handlercompleted)
        {
            DataPortal<pdcBuforPozycja> source = new DataPortal<pdcBuforPozycja>();
            source.FetchCompleted += delegate(object sender, DataPortalResult<pdcBuforPozycja> result)
                {
                    if (result.Object != null)
                    {
                        result.Object.MarkOld();

                    }
                    handlercompleted(sender, result);
                };
            source.BeginFetch(criteria);
        }

        /// <summary>
        /// Sends this instance to the portal, where DataPortal_Delete(pdcBuforPozycja item)
        /// performs the self-delete; the caller's handler receives the outcome unchanged.
        /// </summary>
        public static void BeginDelete(pdcBuforPozycja item, EventHandler<DataPortalResult<pdcBuforPozycja>> handlercompleted)
        {

            DataPortal.BeginDelete<pdcBuforPozycja>(item, handlercompleted);



        }

        /// <summary>
        /// Sends only the key, so the server loads the row and then deletes it; an unknown id ends
        /// with the not-found error in the handler.
        /// </summary>
        public static void BeginDelete(long id, EventHandler<DataPortalResult<pdcBuforPozycja>> handlercompleted)
        {
            DataPortal<pdcBuforPozycja> source = new DataPortal<pdcBuforPozycja>();
            source.DeleteCompleted +=handlercompleted;
            source.BeginDelete(new Csla.SingleCriteria<pdcBuforPozycja, long>(id));
        }        
        
        /// <summary>
        /// Async fetch by criteria with the result marked as a child and old before the handler
        /// runs.
        /// </summary>
        public static void BeginGetChild(Csla.CriteriaBase criteria, EventHandler<DataPortalResult<pdcBuforPozycja>> handlercompleted)
        {
            DataPortal<pdcBuforPozycja> source = new DataPortal<pdcBuforPozycja>();
            source.FetchCompleted += delegate(object sender, DataPortalResult<pdcBuforPozycja> result)
                {
                    if (result.Object != null)
                    {
                        result.Object.MarkAsChild();
                        result.Object.MarkOld();

                    }
                    handlercompleted(sender, result);
                };
            source.BeginFetch(criteria);
        }

        /// <summary>
        /// Async fetch by id; the result is marked old so a later save updates the row.
        /// </summary>
        public static void BeginGet(long id, EventHandler<DataPortalResult<pdcBuforPozycja>> handlercompleted)
        {
            DataPortal<pdcBuforPozycja> source = new DataPortal<pdcBuforPozycja>();
            source.FetchCompleted += delegate(object sender, DataPortalResult<pdcBuforPozycja> result)
                {
                    if (result.Object != null)
                    {
                        result.Object.MarkOld();

                    }
                    handlercompleted(sender, result);
                };
            source.BeginFetch(new Csla.SingleCriteria<pdcBuforPozycja, long>(id));
        }

        /// <summary>
        /// Async fetch by id whose result is made a child and marked old before the handler runs.
        /// </summary>
        public static void BeginGetChild(long id, EventHandler<DataPortalResult<pdcBuforPozycja>> handlercompleted)
        {
            DataPortal<pdcBuforPozycja> source = new DataPortal<pdcBuforPozycja>();
            source.FetchCompleted += delegate(object sender, DataPortalResult<pdcBuforPozycja> result)
                {
                    if (result.Object != null)
                    {
                        result.Object.MarkAsChild();
                        result.Object.MarkOld();

                    }
                    handlercompleted(sender, result);
                };
            source.BeginFetch(new Csla.SingleCriteria<pdcBuforPozycja, long>(id));
        }

        /// <summary>
        /// Refreshes this instance in place from an async fetch by its own IdPozycji; the handler
        /// runs after the copy, and is still called with the error when no object came back.
        /// </summary>
        public void BeginFetch(EventHandler<DataPortalResult<pdcBuforPozycja>> handlercompleted)
        {
            DataPortal<pdcBuforPozycja> source = new DataPortal<pdcBuforPozycja>();
            source.FetchCompleted += delegate(object sender, DataPortalResult<pdcBuforPozycja> result)
                {
                  if(result.Object !=null)
                       this.Fetch(result.Object);
                   handlercompleted(sender, result);
                };
            source.BeginFetch(new Csla.SingleCriteria<pdcBuforPozycja, long>(this.IdPozycji));
        }



        /// <summary>
        /// Read-only in public code; set only by fetches and by the key returned from an insert.
        /// </summary>
        public long IdPozycji
        {
            get { return GetProperty<long>(IdPozycjiProperty); }
        }

        public int Status
        {
            get { return GetProperty<int>(StatusProperty); }
            set { SetProperty<int>(StatusProperty, value); }
        }

        public long IdNaglowka
        {
            get { return GetProperty<long>(IdNaglowkaProperty); }
            set { SetProperty<long>(IdNaglowkaProperty, value); }
        }

        public string KodKreskowy
        {
            get { return GetProperty<string>(KodKreskowyProperty); }
            set { SetProperty<string>(KodKreskowyProperty, value); }
        }

        public decimal? Ilosc
        {
            get { return GetProperty<decimal? >(IloscProperty); }
            set { SetProperty<decimal? >(IloscProperty, value); }
        }

        public decimal? IloscDoRealizacji
        {
            get { return GetProperty<decimal? >(IloscDoRealizacjiProperty); }
            set { SetProperty<decimal? >(IloscDoRealizacjiProperty, value); }
        }

        public decimal? CenaNetto
        {
            get { return GetProperty<decimal? >(CenaNettoProperty); }
            set { SetProperty<decimal? >(CenaNettoProperty, value); }
        }

        public decimal? CenaBrutto
        {
            get { return GetProperty<decimal? >(CenaBruttoProperty); }
            set { SetProperty<decimal? >(CenaBruttoProperty, value); }
        }

        public long? IdTowaru
        {
            get { return GetProperty<long? >(IdTowaruProperty); }
            set { SetProperty<long? >(IdTowaruProperty, value); }
        }

        public long? IdJednostki
        {
            get { return GetProperty<long? >(IdJednostkiProperty); }
            set { SetProperty<long? >(IdJednostkiProperty, value); }
        }

        public string Indeks
        {
            get { return GetProperty<string>(IndeksProperty); }
            set { SetProperty<string>(IndeksProperty, value); }
        }

        /// <summary>
        /// Header object registered as a lookup on IdNaglowka. Setting it through SetProperty marks
        /// this object dirty and raises change notifications.
        /// </summary>
        public pdcBuforNaglowek pdcBuforNaglowek
        {
            get { return GetProperty<pdcBuforNaglowek>(pdcBuforNaglowekProperty); }
            set{ SetProperty<pdcBuforNaglowek>(pdcBuforNaglowekProperty, value); }
        }
        #endregion
        #region Implementacja interfejsu IpdcBuforPozycja
        /// <summary>
        /// Casts the interface value to the concrete pdcBuforNaglowek, so assigning another
        /// implementation of IpdcBuforNaglowek throws InvalidCastException.
        /// </summary>
        SELTENIX.ERP.PDC.Interfaces.IpdcBuforNaglowek SELTENIX.ERP.PDC.Interfaces.IpdcBuforPozycja.pdcBuforNaglowek
        {
            get{
                return this.pdcBuforNaglowek;
            }
            set{
                this.pdcBuforNaglowek = (pdcBuforNaglowek)value;
            }
        }
        #endregion

        /// <summary>
        /// Wraps CSLA's RegisterProperty so the static fields keep their BusinessPropertyInfo type;
        /// the cast holds because the same instance passed in is returned.
        /// </summary>
        protected static SELTENIX.Core.Interfaces.BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, SELTENIX.Core.Interfaces.BusinessPropertyInfo<P> info)
        {
            return (SELTENIX.Core.Interfaces.BusinessPropertyInfo<P>) RegisterProperty<P>(objectType, info);
        }

        #region IBusinessObject Members

        /// <summary>
        /// Displays the key, so an item with IdPozycji 42 prints as "42".
        /// </summary>
        public override string ToString()
        {
            return IdPozycji.ToString();
        }

        /// <summary>
        /// CSLA uses this value for identity, and Uid and GetId return it as well.
        /// </summary>
        protected override object GetIdValue()
        {
            return IdPozycji;
        }

        public object GetId()
        {
            return GetIdValue();
        }

        #endregion
        #region Exist
              /// <summary>
              /// Runs the check on the data portal and reads the flag from the returned command,
              /// since execution may happen on another tier.
              /// </summary>
              public static bool Exists(long IdPozycji)
        {
            ExistsCommand command = new ExistsCommand(IdPozycji);
            command = DataPortal.Execute<ExistsCommand>(command);
            return command.Exists;
        }
        /// <summary>
        /// Serializable so it can travel to the server and back; both public fields are carried in
        /// each direction.
        /// </summary>
        [Serializable()]
        public class ExistsCommand : CommandBase
        {
            public ExistsCommand(long IdPozycji)
            {


                this.IdPozycji = IdPozycji;
            }
            public bool Exists;
            public long IdPozycji;

            /// <summary>
            /// Opens its own context and counts matching rows; any count above zero sets Exists.
            /// </summary>
            [global::SmartAssembly.Attributes.DoNotObfuscate()]
            protected override void DataPortal_Execute()
            {

                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    var q = from c in ctx.pdcBuforPozycjas
                                where c.IdPozycji == IdPozycji
                                select c;
                    this.Exists = q.Count() > 0;
                }
            }
        }
        #endregion

        #region Business Methods

        /// <summary>
        /// IdNaglowka must be supplied, KodKreskowy may have at most 20 characters and Indeks at
        /// most 50. A 21-character KodKreskowy breaks the second rule and reports the message from
        /// lkKodKreskowyStringMaxLengthRuleKey. Rules run in DataPortal_Create, on property changes
        /// through SetProperty and in LoadProperties when asked.
        /// </summary>
        protected override void AddBusinessRules()
        {
             ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.LongRequired, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.GinaRuleArgs(IdNaglowkaProperty, lkIdNaglowkaRequiredRuleKey.Localize()));
             ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(KodKreskowyProperty, 20, lkKodKreskowyStringMaxLengthRuleKey.Localize()));
             ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(IndeksProperty, 50, lkIndeksStringMaxLengthRuleKey.Localize()));
        }
        /// <summary>
        /// Each key ties a validation message to a localization entry; PL holds the Polish text
        /// used for that entry.
        /// </summary>
        public static SELTENIX.Core.Interfaces.LocalizationKey lkIdNaglowkaRequiredRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Validation, Key = "pdcBuforPozycja.IdNaglowka.JestWymagane", PL = "Należy podać IdNaglowka"};
        public static SELTENIX.Core.Interfaces.LocalizationKey lkKodKreskowyStringMaxLengthRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Validation, Key = "pdcBuforPozycja.KodKreskowy.NieMozePrzekraczac20Znakow", PL = "Długość pola KodKreskowy nie może przekraczać 20 znaków"};
        public static SELTENIX.Core.Interfaces.LocalizationKey lkIndeksStringMaxLengthRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Validation, Key = "pdcBuforPozycja.Indeks.NieMozePrzekraczac50Znakow", PL = "Długość pola Indeks nie może przekraczać 50 znaków"};


        #endregion

        #region Wrappers

        /// <summary>
        /// Uses SetProperty, so each assignment raises notifications and runs rules, and then
        /// MarkOld resets the flags. The header is reloaded with pdcBuforNaglowek.GetChild only
        /// when its field already exists, avoiding a database read for an unused reference.
        /// </summary>
        public void Fetch_Generated_DataPortal(pdcBuforPozycja data)
        {
           SetProperty<long>(IdPozycjiProperty, data.IdPozycji);
           SetProperty<int>(StatusProperty, data.Status);
           SetProperty<long>(IdNaglowkaProperty, data.IdNaglowka);
           SetProperty<string>(KodKreskowyProperty, data.KodKreskowy);
           SetProperty<decimal? >(IloscProperty, data.Ilosc);
           SetProperty<decimal? >(IloscDoRealizacjiProperty, data.IloscDoRealizacji);
           SetProperty<decimal? >(CenaNettoProperty, data.CenaNetto);
           SetProperty<decimal? >(CenaBruttoProperty, data.CenaBrutto);
           SetProperty<long? >(IdTowaruProperty, data.IdTowaru);
           SetProperty<long? >(IdJednostkiProperty, data.IdJednostki);
           SetProperty<string>(IndeksProperty, data.Indeks);
            if (FieldManager.FieldExists(pdcBuforNaglowekProperty))
            {
                SetProperty<pdcBuforNaglowek>(pdcBuforNaglowekProperty, SELTENIX.ERP.PDC.BO.pdcBuforNaglowek.GetChild(IdNaglowka));
            }
           this.MarkOld();
  
        }
  
        /// <summary>
        /// Uses LoadProperty, which raises no change notifications and runs no rules, then marks
        /// the object old. The header reference is not touched.
        /// </summary>
        public void FetchThreadSafe_Generated(pdcBuforPozycja data)
        {
           LoadProperty<long>(IdPozycjiProperty, data.IdPozycji);
           LoadProperty<int>(StatusProperty, data.Status);
           LoadProperty<long>(IdNaglowkaProperty, data.IdNaglowka);
           LoadProperty<string>(KodKreskowyProperty, data.KodKreskowy);
           LoadProperty<decimal? >(IloscProperty, data.Ilosc);
           LoadProperty<decimal? >(IloscDoRealizacjiProperty, data.IloscDoRealizacji);
           LoadProperty<decimal? >(CenaNettoProperty, data.CenaNetto);
           LoadProperty<decimal? >(CenaBruttoProperty, data.CenaBrutto);
           LoadProperty<long? >(IdTowaruProperty, data.IdTowaru);
           LoadProperty<long? >(IdJednostkiProperty, data.IdJednostki);
           LoadProperty<string>(IndeksProperty, data.Indeks);
           this.MarkOld();
  
        }
  
        public void FetchAsNew(pdcBuforPozycja data, string[] properties)
        {
            bool cancel = false;
            if (!cancel)
                FetchAsNew_Generated(data, properties);
        }

        /// <summary>
        /// Copies every column except IdPozycji, so the target keeps its own identity. A null list
        /// copies all; a list such as {"Ilosc", "CenaNetto"} copies only those two. The names must
        /// match PropertyNames exactly, and the copied values make the object dirty without
        /// changing its new or old state.
        /// </summary>
        public void FetchAsNew_Generated(pdcBuforPozycja data, string[] properties)
        {
            if (properties == null || properties.Contains("Status"))
                SetProperty<int>(StatusProperty, data.Status);
            if (properties == null || properties.Contains("IdNaglowka"))
                SetProperty<long>(IdNaglowkaProperty, data.IdNaglowka);
            if (properties == null || properties.Contains("KodKreskowy"))
                SetProperty<string>(KodKreskowyProperty, data.KodKreskowy);
            if (properties == null || properties.Contains("Ilosc"))
                SetProperty<decimal? >(IloscProperty, data.Ilosc);
            if (properties == null || properties.Contains("IloscDoRealizacji"))
                SetProperty<decimal? >(IloscDoRealizacjiProperty, data.IloscDoRealizacji);
            if (properties == null || properties.Contains("CenaNetto"))
                SetProperty<decimal? >(CenaNettoProperty, data.CenaNetto);
            if (properties == null || properties.Contains("CenaBrutto"))
                SetProperty<decimal? >(CenaBruttoProperty, data.CenaBrutto);
            if (properties == null || properties.Contains("IdTowaru"))
                SetProperty<long? >(IdTowaruProperty, data.IdTowaru);
            if (properties == null || properties.Contains("IdJednostki"))
                SetProperty<long? >(IdJednostkiProperty, data.IdJednostki);
            if (properties == null || properties.Contains("Indeks"))
                SetProperty<string>(IndeksProperty, data.Indeks);
        }

        /// <summary>
        /// After merging, the instance is marked old and takes WasNew from the source, so a later
        /// update checks the same permission the source would.
        /// </summary>
        public override void Fetch(pdcBuforPozycja data)
        {
            bool cancel = false;
            if (!cancel)
                Fetch_Generated(data);
            this.MarkOld();
            this.WasNew = data.WasNew;
        }

        /// <summary>
        /// Each property is set only when its value differs, so unchanged fields raise no
        /// notifications and rules run only for real changes. The header is copied only outside the
        /// Client logical location and only when the source holds one.
        /// </summary>
        public void Fetch_Generated(pdcBuforPozycja data)
        {
            if (IdPozycji != data.IdPozycji)
                SetProperty<long>(IdPozycjiProperty, data.IdPozycji);
            if (Status != data.Status)
                SetProperty<int>(StatusProperty, data.Status);
            if (IdNaglowka != data.IdNaglowka)
                SetProperty<long>(IdNaglowkaProperty, data.IdNaglowka);
            if (KodKreskowy != data.KodKreskowy)
                SetProperty<string>(KodKreskowyProperty, data.KodKreskowy);
            if (Ilosc != data.Ilosc)
                SetProperty<decimal? >(IloscProperty, data.Ilosc);
            if (IloscDoRealizacji != data.IloscDoRealizacji)
                SetProperty<decimal? >(IloscDoRealizacjiProperty, data.IloscDoRealizacji);
            if (CenaNetto != data.CenaNetto)
                SetProperty<decimal? >(CenaNettoProperty, data.CenaNetto);
            if (CenaBrutto != data.CenaBrutto)
                SetProperty<decimal? >(CenaBruttoProperty, data.CenaBrutto);
            if (IdTowaru != data.IdTowaru)
                SetProperty<long? >(IdTowaruProperty, data.IdTowaru);
            if (IdJednostki != data.IdJednostki)
                SetProperty<long? >(IdJednostkiProperty, data.IdJednostki);
            if (Indeks != data.Indeks)
                SetProperty<string>(IndeksProperty, data.Indeks);
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
                return;
            if (data.pdcBuforNaglowek != null)
            {
                this.pdcBuforNaglowek = data.pdcBuforNaglowek;
            }
        }

        public static SELTENIX.Core.Interfaces.Schema.ITable SchemaTableDefinition() { return SELTENIX.ERP.PDC.BO.Schemas.Schema.Types[typeof(pdcBuforPozycja)]; }
        /// <summary>
        /// Only an item inside a pdcBuforPozycjas collection can resolve its header this way; the
        /// collection answers for it. A standalone item or one with another parent gets null.
        /// </summary>
        public pdcBuforNaglowek GetParentpdcBuforNaglowek()
        {
            if (this.Parent == null || !(this.Parent is pdcBuforPozycjas) )
                return null;

            return ((pdcBuforPozycjas)this.Parent).GetParentpdcBuforNaglowek();
        }


        /// <summary>
        /// Applies creation defaults and then runs all rules, so a blank item starts with its
        /// broken rules already recorded.
        /// </summary>
        [global::SmartAssembly.Attributes.DoNotObfuscate()]
        protected override void DataPortal_Create() {
            bool cancel = false;
            if (cancel)
                return;
                OnDataPortal_CreateAfter();
            ValidationRules.CheckRules();
        }


        /// <summary>
        /// Loads values without DataPortal_Create, so no creation defaults are applied and no rules
        /// run. The item is not marked old, so a later save inserts it as a new row.
        /// </summary>
        public static pdcBuforPozycja New(SELTENIX.ERP.PDC.Interfaces.IpdcBuforPozycjaDal data)
        {
            pdcBuforPozycja item = new pdcBuforPozycja();
            item.LoadProperties(data);
            item.MarkClean();
            return item;
        }
        /// <summary>
        /// IdPozycji is left out so a copied row never carries another row's key; the insert
        /// assigns a new one.
        /// </summary>
        public void LoadProperties(SELTENIX.ERP.PDC.Interfaces.IpdcBuforPozycjaDal data)
        {
            StatusProperty.Load(this, data.Status);
            IdNaglowkaProperty.Load(this, data.IdNaglowka);
            KodKreskowyProperty.Load(this, data.KodKreskowy);
            IloscProperty.Load(this, data.Ilosc);
            IloscDoRealizacjiProperty.Load(this, data.IloscDoRealizacji);
            CenaNettoProperty.Load(this, data.CenaNetto);
            CenaBruttoProperty.Load(this, data.CenaBrutto);
            IdTowaruProperty.Load(this, data.IdTowaru);
            IdJednostkiProperty.Load(this, data.IdJednostki);
            IndeksProperty.Load(this, data.Indeks);
        }
        /// <summary>
        /// With checkRules true, all validation rules run on the loaded values so broken rules are
        /// known before saving.
        /// </summary>
        public void LoadProperties(SELTENIX.ERP.PDC.Interfaces.IpdcBuforPozycjaDal data, bool checkRules)
        {
            LoadProperties(data);
            if (checkRules)
                ValidationRules.CheckRules();
        }

        #endregion
    }
}
