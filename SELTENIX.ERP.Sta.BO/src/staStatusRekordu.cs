/*
 * Keeps one row of the staStatusRekordu table as a CSLA business object: seven columns (IdTabeli,
 * IdRekordu, IdStatusu, Opis, Data, IdUzytkownika, Id), plus three child collections and a status
 * lookup. Factory methods check the execution location. On the server they call the DataPortal_*
 * methods directly or by reflection; elsewhere they go through the CSLA data portal, and the
 * Begin* variants do the same asynchronously with callbacks. Writes go through a LINQ to SQL data
 * context, either by stored procedure or by entity depending on CRUDbyProcedures. Each insert and
 * update also writes a staStatusHistoria row, and each delete first removes those rows. The
 * _Ctx/Ctx field lets nested saves, fetches and lazy child loads share one context and
 * transaction. The criteria field is remembered from a fetch so a later update can take IdStatusu
 * from it. When ConstantsBusinessEntities.IgnoreBusinessRules is set, most entry points return
 * early without touching the database.
 */
using System;
using SELTENIX.ERP.Sta.BO.DAL;
using SELTENIX.Core.Interfaces;
using System.Linq;
using System.Transactions;
using System.Data.SqlClient;
using System.Collections.Generic;
using SELTENIX.ERP.Sta.BO.Simple;
using SELTENIX.Core.Interfaces.Schema;
using Csla.Core;
using Csla;
using Csla.Serialization;
using SELTENIX.ERP.Sta.Interfaces;
using System.Text;
using Csla.Serialization.Mobile;
using System.Data.Linq;
using Csla.Core.FieldManager;
using Csla.Validation;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.Sta.BO
{
    [Serializable]
    public partial class staStatusRekordu : 
        BOBase<staStatusRekordu>
        ,IstaStatusRekordu
        ,SELTENIX.ERP.Sta.Interfaces.IstaStatusRekorduDal
        ,SELTENIX.Core.Interfaces.IBusinessElement
        ,SELTENIX.Core.Interfaces.IUid
        ,SELTENIX.Core.Interfaces.IFieldsProvider
        ,SELTENIX.Core.Interfaces.ISimpleObjectProvider
    {
        #region Business Properties and Methods

        /// <summary>
        /// Number of columns this object maps. DataPortal_Fetch(SqlDataReader, startindex) reads
        /// exactly this many consecutive reader columns, at offsets 0 to 6.
        /// </summary>
        public const int FieldCount = 7;
        /// <summary>
        /// Select-list fragment in which {0} is a table alias. Each column is aliased as
        /// alias_Column, so string.Format with "s" gives "s.IdTabeli s_IdTabeli", "s.IdRekordu
        /// s_IdRekordu" and so on. The column order matches the offsets read by
        /// DataPortal_Fetch(SqlDataReader, startindex).
        /// </summary>
        public const string FieldListSqlFormated = "\r\n{0}.IdTabeli {0}_IdTabeli\r\n,{0}.IdRekordu {0}_IdRekordu\r\n,{0}.IdStatusu {0}_IdStatusu\r\n,{0}.Opis {0}_Opis\r\n,{0}.Data {0}_Data\r\n,{0}.IdUzytkownika {0}_IdUzytkownika\r\n,{0}.Id {0}_Id";

        /// <summary>
        /// Busy flags for the three asynchronous child loads. Each is set to true when its
        /// BeginGet* call starts and back to false inside the completion callback, whether or not
        /// the load returned an error.
        /// </summary>
        public bool BeginGetstaKomentarzsIsRunning = false;
        public bool BeginGetstaStatusHistoriasIsRunning = false;
        public bool BeginGetstaZalacznikDanegoStatususIsRunning = false;

        #region Constructors

        /// <summary>
        /// The private base constructor of the staStatusRekordu Business object.
        /// </summary>
        private staStatusRekordu() : base()
        {
        }
        #endregion

        #region Shortname metods
        /// <summary>
        /// With IgnoreBusinessRules set, this returns without ever invoking handlercompleted, so
        /// callers must not wait on the callback in that mode.
        /// </summary>
        public void BeginSave(System.EventHandler<Csla.DataPortalResult<staStatusRekordu>> handlercompleted)
        {
            if (ConstantsBusinessEntities.IgnoreBusinessRules)
                return;

            // Nothing to save: the handler is called at once with this same instance and no error,
            // and no data portal round trip happens.
            if (!this.IsDirty)
            {
                handlercompleted(this, new Csla.DataPortalResult<staStatusRekordu>(this, null, null));
                return;
            }

            // Validate receives the handler, so any reporting of a failed validation is left to
            // it. A false result simply stops the save here.
            if (!Validate(handlercompleted))
                return;

			 Csla.DataPortal<staStatusRekordu> stacklDataPortal = new Csla.DataPortal<staStatusRekordu>();
            // This handler is subscribed before the caller's, so it runs first. It copies the
            // saved object returned by the portal (new Id, server-filled Data and IdUzytkownika)
            // into this instance, so code holding the original reference sees the saved state by
            // the time the caller's handler runs.
            stacklDataPortal.UpdateCompleted += (sender, result) =>
            {
                if (result.Object != null)
                {
                    Fetch(result.Object);
                }
            };
            stacklDataPortal.UpdateCompleted += handlercompleted;
            stacklDataPortal.BeginUpdate(this);
        }
        /// <summary>
        /// Asynchronous fetch by any CSLA criteria. The result is marked old before the caller's
        /// handler sees it, so a later save takes the update path rather than an insert.
        /// </summary>
        public static void BeginGet(Csla.CriteriaBase criteria, System.EventHandler<Csla.DataPortalResult<staStatusRekordu>> handlercompleted)
        {
            Csla.DataPortal<staStatusRekordu> dp = new Csla.DataPortal<staStatusRekordu>();
            dp.FetchCompleted += (sender, result) => {
                if (result.Object != null)
                {
                    result.Object.MarkOld();
                }
                handlercompleted(sender, result);
			};
            dp.BeginFetch(criteria);
        }
        /// <summary>
        /// Same as the CriteriaBase overload, but typed for SqlQueryCriteria. On the server that
        /// criteria is handled by DataPortal_Fetch(SqlQueryCriteria), which runs a raw WHERE
        /// clause.
        /// </summary>
        public static void BeginGet(SqlQueryCriteria criteria, System.EventHandler<Csla.DataPortalResult<staStatusRekordu>> handlercompleted)
        {
            Csla.DataPortal<staStatusRekordu> dp = new Csla.DataPortal<staStatusRekordu>();
            dp.FetchCompleted += (sender, result) => {
                if (result.Object != null)
                {
                    result.Object.MarkOld();
                }
                handlercompleted(sender, result);
			};
            dp.BeginFetch(criteria);
        }
        /// <summary>
        /// Hands the instance to the CSLA data portal, which ends in
        /// DataPortal_Delete(staStatusRekordu) and so in DataPortal_DeleteSelf on the item.
        /// </summary>
        public static void BeginDelete(staStatusRekordu item, System.EventHandler<Csla.DataPortalResult<staStatusRekordu>> handlercompleted)
        {
            Csla.DataPortal.BeginDelete(item, handlercompleted);
        }
        /// <summary>
        /// Deletes by key only. The SingleCriteria reaches DataPortal_Delete(SingleCriteria), which
        /// first loads the row (throwing if it is missing) and then deletes the loaded object.
        /// </summary>
        public static void BeginDelete(long id, System.EventHandler<Csla.DataPortalResult<staStatusRekordu>> handlercompleted)
        {
            var dp = new Csla.DataPortal<staStatusRekordu>();
            dp.DeleteCompleted += handlercompleted;
            dp.BeginDelete(new Csla.SingleCriteria<staStatusRekordu, long>(id));
        }
        /// <summary>
        /// Unlike BeginGetChild(long), this overload only marks the result old and does not mark it
        /// as a child.
        /// </summary>
        public static void BeginGetChild(Csla.CriteriaBase criteria, System.EventHandler<Csla.DataPortalResult<staStatusRekordu>> handlercompleted)
        {
            Csla.DataPortal<staStatusRekordu> dp = new Csla.DataPortal<staStatusRekordu>();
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
        /// Asynchronous fetch of one row by primary key. On the server it is served by
        /// DataPortal_Fetch(SingleCriteria), which throws a LocalizationKeyException when no row
        /// has that Id; the failure then reaches the handler through result.Error.
        /// </summary>
        public static void BeginGet(long id, System.EventHandler<Csla.DataPortalResult<staStatusRekordu>> handlercompleted)
        {
            Csla.DataPortal<staStatusRekordu> dp = new Csla.DataPortal<staStatusRekordu>();
            dp.FetchCompleted += (sender, result) => {
                if (result.Object != null)
                {
                    result.Object.MarkOld();
				}
                handlercompleted(sender, result);
            };
            dp.BeginFetch(new Csla.SingleCriteria<staStatusRekordu, long>(id));
        }
        /// <summary>
        /// Marks the object as a child before marking it old. A child cannot be saved by
        /// BusinessBase.Save and goes through DataPortal.Update instead (see Save_Generated).
        /// </summary>
        public static void BeginGetChild(long id, System.EventHandler<Csla.DataPortalResult<staStatusRekordu>> handlercompleted)
        {
            Csla.DataPortal<staStatusRekordu> dp = new Csla.DataPortal<staStatusRekordu>();
            dp.FetchCompleted += (sender, result) => {
                if (result.Object != null)
                {
                    result.Object.MarkAsChild();
                    result.Object.MarkOld();
				}
                handlercompleted(sender, result);
			};
            dp.BeginFetch(new Csla.SingleCriteria<staStatusRekordu, long>(id));
        }
        /// <summary>
        /// Reloads this instance in place. It fetches a fresh copy by this.Id and copies its values
        /// back with Fetch, then passes the handler the fresh copy rather than this instance.
        /// </summary>
        public void BeginFetch(System.EventHandler<Csla.DataPortalResult<staStatusRekordu>> handlercompleted)
        {
            Csla.DataPortal<staStatusRekordu> dp = new Csla.DataPortal<staStatusRekordu>();
            dp.FetchCompleted += (sender, result) =>
            {
                if (result.Object != null)
                {
                    this.Fetch(result.Object);
                }
                handlercompleted(sender, result);
            };
            dp.BeginFetch(new Csla.SingleCriteria<staStatusRekordu, long>(this.Id));
        }
        #endregion

        #region Factory Methods

        /// <summary>
        /// Synchronous fetch through the data portal. Unlike the other Get overloads, the result is
        /// not marked old here.
        /// </summary>
        public static staStatusRekordu Get(IdTabeliIdCriteria criteria)
        {
            return DataPortal.Fetch<staStatusRekordu>(criteria);
        }
        /// <summary>
        /// The result goes to the caller unchanged; no MarkOld or MarkAsChild is applied.
        /// </summary>
        public static void BeginGet(IdTabeliIdCriteria criteria, System.EventHandler<Csla.DataPortalResult<staStatusRekordu>> handlercompleted)
        {
            Csla.DataPortal<staStatusRekordu> dp = new Csla.DataPortal<staStatusRekordu>();
            dp.FetchCompleted += (sender, result) =>
            {
                handlercompleted(sender, result);
            };
            dp.BeginFetch(criteria);
        }

        /// <summary>
        /// Factory method for new staStatusRekordu.
        /// </summary>
        /// <returns></returns>
        public static staStatusRekordu New()
        {
            // With IgnoreBusinessRules set, this returns null instead of an object. Otherwise
            // DataPortal_Create checks the validation rules, so broken-rule state is known at
            // once, and MarkClean then clears the dirty flag so a fresh object does not count as
            // changed until edited.
            staStatusRekordu r_staStatusRekordu = null;
            if (ConstantsBusinessEntities.IgnoreBusinessRules)
                return r_staStatusRekordu;

            r_staStatusRekordu = new staStatusRekordu();
            r_staStatusRekordu.DataPortal_Create();
            r_staStatusRekordu.MarkClean();
            return r_staStatusRekordu;
        }
        /// <summary>
        /// Ctx is assigned before DataPortal_Create, so the new object, and any child collections
        /// it lazily creates, work inside the caller's data context and transaction.
        /// </summary>
        internal static staStatusRekordu New(SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
        {
            staStatusRekordu r_staStatusRekordu = null;
            if (ConstantsBusinessEntities.IgnoreBusinessRules)
                return r_staStatusRekordu;

            r_staStatusRekordu = new staStatusRekordu();
            r_staStatusRekordu.Ctx = ctx;
            r_staStatusRekordu.DataPortal_Create();
            r_staStatusRekordu.MarkClean();
            return r_staStatusRekordu;
        }
        /// <summary>
        /// Same as New() but marked as a child, so saving goes through DataPortal.Update or the
        /// parent's save rather than BusinessBase.Save.
        /// </summary>
        public static staStatusRekordu NewChild()
        {
            staStatusRekordu r_staStatusRekordu = null;
            if (ConstantsBusinessEntities.IgnoreBusinessRules)
                return r_staStatusRekordu;

            r_staStatusRekordu = new staStatusRekordu();
            r_staStatusRekordu.DataPortal_Create();
            r_staStatusRekordu.MarkAsChild();
            r_staStatusRekordu.MarkClean();
            return r_staStatusRekordu;
        }
        internal static staStatusRekordu NewChild(SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
        {
            staStatusRekordu r_staStatusRekordu = null;
            if (ConstantsBusinessEntities.IgnoreBusinessRules)
                return r_staStatusRekordu;

            r_staStatusRekordu = new staStatusRekordu();
            r_staStatusRekordu.Ctx = ctx;
            r_staStatusRekordu.DataPortal_Create();
            r_staStatusRekordu.MarkAsChild();
            r_staStatusRekordu.MarkClean();
            return r_staStatusRekordu;
        }
        /// <summary>
        /// DataPortal_Create(CriteriaBase) is private and is reached by reflection. Its body is
        /// empty, so no validation rules are checked and MarkClean is not called. The criteria is
        /// stored because DataPortal_Update_Generated later reads IdStatusu from it when it is a
        /// staStatusCriteria.
        /// </summary>
        internal static staStatusRekordu NewChild(CriteriaBase criteria)
        {
            staStatusRekordu r_staStatusRekordu = null;
            if (ConstantsBusinessEntities.IgnoreBusinessRules)
                return r_staStatusRekordu;
            r_staStatusRekordu = new staStatusRekordu();
            Csla.Reflection.MethodCaller.CallMethod(r_staStatusRekordu, "DataPortal_Create", criteria);
            r_staStatusRekordu.MarkAsChild();
            r_staStatusRekordu.criteria = criteria;
            return r_staStatusRekordu;
        }
        /// <summary>
        /// Same as NewChild(criteria), but with the caller's data context attached before creation.
        /// </summary>
        internal static staStatusRekordu NewChild(CriteriaBase criteria, SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
        {
            staStatusRekordu r_staStatusRekordu = null;
            if (ConstantsBusinessEntities.IgnoreBusinessRules)
                return r_staStatusRekordu;
            r_staStatusRekordu = new staStatusRekordu();
            r_staStatusRekordu.Ctx = ctx;
            Csla.Reflection.MethodCaller.CallMethod(r_staStatusRekordu, "DataPortal_Create", criteria);
            r_staStatusRekordu.MarkAsChild();
            r_staStatusRekordu.criteria = criteria;
            return r_staStatusRekordu;
        }

        /// <summary>
        /// Asynchronous creation through the data portal. Only MarkClean is applied, so the object
        /// stays a root object.
        /// </summary>
        public static void BeginNew(System.EventHandler<Csla.DataPortalResult<staStatusRekordu>> handlercompleted)
        {
            Csla.DataPortal<staStatusRekordu> dtp = new Csla.DataPortal<staStatusRekordu>();
            dtp.CreateCompleted += (sender, result) =>
            {
                if (result.Object != null)
                {
                    result.Object.MarkClean();
                }
                handlercompleted(sender, result);
            };
            dtp.BeginCreate();
        }
        /// <summary>
        /// Asynchronous creation of a child object. It is marked as a child and clean before the
        /// handler runs.
        /// </summary>
        public static void BeginNewChild(System.EventHandler<Csla.DataPortalResult<staStatusRekordu>> handlercompleted)
        {
            Csla.DataPortal<staStatusRekordu> dtp = new Csla.DataPortal<staStatusRekordu>();
            dtp.CreateCompleted += (sender, result) =>
            {
                if (result.Object != null)
                {
                    result.Object.MarkAsChild();
                    result.Object.MarkClean();
                }
                handlercompleted(sender, result);
            };
            dtp.BeginCreate();

        }
        /// <summary>
        /// Passes the criteria to BeginCreate, which on the server reaches the empty
        /// DataPortal_Create(CriteriaBase). Unlike NewChild(criteria), the criteria is not stored
        /// on the result.
        /// </summary>
        public static void BeginNewChild(CriteriaBase criteria, System.EventHandler<Csla.DataPortalResult<staStatusRekordu>> handlercompleted)
        {
            Csla.DataPortal<staStatusRekordu> dtp = new Csla.DataPortal<staStatusRekordu>();
            dtp.CreateCompleted += (sender, result) =>
            {
                if (result.Object != null)
                {
                    result.Object.MarkAsChild();
                    result.Object.MarkClean();
                }
                handlercompleted(sender, result);
            };
            dtp.BeginCreate(criteria);
        }

        #endregion

        #region Factory Methods

        /// <summary>
        /// Factory method for loading a staStatusRekordu object, based on given parameters for the SqlQueryCriteria.
        /// </summary>
        /// <returns>A staStatusRekordu object.</returns>
        public static staStatusRekordu Get(CriteriaBase criteria)
        {
            // Returns null when IgnoreBusinessRules is set, so callers chaining members on the
            // result fail in that mode.
            staStatusRekordu r_staStatusRekordu = null;
            if (ConstantsBusinessEntities.IgnoreBusinessRules)
                return r_staStatusRekordu;
            // On the server a fresh instance is filled by reflection, so the private
            // DataPortal_Fetch overload matching the criteria's type is picked. Elsewhere the
            // request goes through the data portal.
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                r_staStatusRekordu = new staStatusRekordu();
                Csla.Reflection.MethodCaller.CallMethod(r_staStatusRekordu, "DataPortal_Fetch", criteria);
            }
            else
                r_staStatusRekordu = DataPortal.Fetch<staStatusRekordu>(criteria);
            // The criteria is kept on the object. A staStatusRekordus.staStatusCriteria stored
            // here later forces IdStatusu during DataPortal_Update_Generated.
            r_staStatusRekordu.criteria = criteria;
            r_staStatusRekordu.MarkOld();
            return r_staStatusRekordu;
        }
        /// <summary>
        /// Factory method for loading a staStatusRekordu object, based on given parameters for the SqlQueryCriteria.
        /// </summary>
        /// <returns>A staStatusRekordu object.</returns>
        public static staStatusRekordu Get(CriteriaBase criteria, SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
        {
            // Same as Get(CriteriaBase), but on the server the caller's context is attached first.
            // It only matters to fetch overloads that read _Ctx, such as the SingleCriteria one.
            staStatusRekordu r_staStatusRekordu = null;
            if (ConstantsBusinessEntities.IgnoreBusinessRules)
                return r_staStatusRekordu;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
				r_staStatusRekordu = new staStatusRekordu();
                r_staStatusRekordu.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(r_staStatusRekordu, "DataPortal_Fetch", criteria);
			}
            else
                r_staStatusRekordu = DataPortal.Fetch<staStatusRekordu>(criteria);
            r_staStatusRekordu.criteria = criteria;
            r_staStatusRekordu.MarkOld();
            return r_staStatusRekordu;
        }
        /// <summary>
        /// Loads as a child. MarkAsChild is applied on both the server path and the data portal
        /// path.
        /// </summary>
        internal static staStatusRekordu GetChild(CriteriaBase criteria)
        {
            staStatusRekordu r_staStatusRekordu = null;
            if (ConstantsBusinessEntities.IgnoreBusinessRules)
                return r_staStatusRekordu;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
            r_staStatusRekordu = new staStatusRekordu();
            Csla.Reflection.MethodCaller.CallMethod(r_staStatusRekordu, "DataPortal_Fetch", criteria);
			}
            else
                r_staStatusRekordu = DataPortal.Fetch<staStatusRekordu>(criteria);
            r_staStatusRekordu.MarkAsChild();
            r_staStatusRekordu.criteria = criteria;
            r_staStatusRekordu.MarkOld();
            return r_staStatusRekordu;
        }
        /// <summary>
        /// Child load that attaches the caller's data context on the server, so lazy child
        /// collections loaded later reuse it.
        /// </summary>
        internal static staStatusRekordu GetChild(CriteriaBase criteria, SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
        {
            staStatusRekordu r_staStatusRekordu = null;
            if (ConstantsBusinessEntities.IgnoreBusinessRules)
                return r_staStatusRekordu;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
            r_staStatusRekordu = new staStatusRekordu();
            r_staStatusRekordu.Ctx = ctx;
            Csla.Reflection.MethodCaller.CallMethod(r_staStatusRekordu, "DataPortal_Fetch", criteria);
			}
            else
                r_staStatusRekordu = DataPortal.Fetch<staStatusRekordu>(criteria);
            r_staStatusRekordu.MarkAsChild();
            r_staStatusRekordu.criteria = criteria;
            r_staStatusRekordu.MarkOld();
            return r_staStatusRekordu;
        }
        /// <summary>
        /// Factory method for loading a staStatusRekordu object, based on given SqlQueryCriteria.
        /// </summary>
        /// <returns>A reference to the fetched staStatusRekordu.</returns>
        public static staStatusRekordu Get(SqlQueryCriteria criteria)
        {
            // Loads through an SQL WHERE condition. On the server this ends in
            // DataPortal_Fetch(SqlQueryCriteria), which always opens its own data context.
            staStatusRekordu r_staStatusRekordu = null;
            if (ConstantsBusinessEntities.IgnoreBusinessRules)
                return r_staStatusRekordu;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                r_staStatusRekordu = new staStatusRekordu();
                Csla.Reflection.MethodCaller.CallMethod(r_staStatusRekordu, "DataPortal_Fetch", criteria);
			}
            else
                r_staStatusRekordu = DataPortal.Fetch<staStatusRekordu>(criteria);
            r_staStatusRekordu.criteria = criteria;
            r_staStatusRekordu.MarkOld();
            return r_staStatusRekordu;
        }
        /// <summary>
        /// The ctx is attached, but the SqlQueryCriteria fetch opens its own context regardless, so
        /// the attached one is only used by later lazy child loads and saves.
        /// </summary>
        internal static staStatusRekordu Get(SqlQueryCriteria criteria, SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
        {
            staStatusRekordu r_staStatusRekordu = null;
            if (ConstantsBusinessEntities.IgnoreBusinessRules)
                return r_staStatusRekordu;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                r_staStatusRekordu = new staStatusRekordu();
                r_staStatusRekordu.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(r_staStatusRekordu, "DataPortal_Fetch", criteria);

			}
            else
                r_staStatusRekordu = DataPortal.Fetch<staStatusRekordu>(criteria);
            r_staStatusRekordu.criteria = criteria;
            r_staStatusRekordu.MarkOld();
            return r_staStatusRekordu;
        }
        /// <summary>
        /// Factory method for deleting a staStatusRekordu object.
        /// </summary>
        public static void Delete(staStatusRekordu item)
        {
            // On the server the item deletes itself directly, using its own _Ctx if one is set.
            // Elsewhere the delete goes through the data portal.
            if (ConstantsBusinessEntities.IgnoreBusinessRules)
                return;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item.DataPortal_DeleteSelf();
			}
            else
                DataPortal.Delete<staStatusRekordu>(item);
        }
        /// <summary>
        /// Attaches the caller's context before deleting, so the permission check and all deletes
        /// happen inside the caller's transaction, with no new TransactionScope opened.
        /// </summary>
        internal static void Delete(staStatusRekordu item, SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
        {
            if (ConstantsBusinessEntities.IgnoreBusinessRules)
                return;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item.Ctx = ctx;
                item.DataPortal_DeleteSelf();
			}
            else
                DataPortal.Delete<staStatusRekordu>(item);
        }
        /// <summary>
        /// Deletes by criteria on a throwaway instance. Reflection picks the private
        /// DataPortal_Delete overload matching the criteria's runtime type.
        /// </summary>
        internal static void Delete(CriteriaBase criteria)
        {
            if (ConstantsBusinessEntities.IgnoreBusinessRules)
                return;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                staStatusRekordu o_staStatusRekordu = new staStatusRekordu();
                Csla.Reflection.MethodCaller.CallMethod(o_staStatusRekordu, "DataPortal_Delete", criteria);
			}
            else
                DataPortal.Delete<staStatusRekordu>(criteria);
        }
        /// <summary>
        /// Same as Delete(criteria), with the caller's context attached to the throwaway instance.
        /// </summary>
        internal static void Delete(CriteriaBase criteria, SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
        {
            if (ConstantsBusinessEntities.IgnoreBusinessRules)
                return;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                staStatusRekordu o_staStatusRekordu = new staStatusRekordu();
                o_staStatusRekordu.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(o_staStatusRekordu, "DataPortal_Delete", criteria);

			}
            else
                DataPortal.Delete<staStatusRekordu>(criteria);
        }
        /// <summary>
        /// After the save, Fetch copies the returned object's values (such as a new Id) back into
        /// this instance, so the caller's existing reference is up to date as well as the returned
        /// one.
        /// </summary>
        public override staStatusRekordu Save()
        {
            staStatusRekordu r_staStatusRekordu = null;

            if (!ConstantsBusinessEntities.IgnoreBusinessRules)
                r_staStatusRekordu = Save_Generated();
            Fetch(r_staStatusRekordu);
            return r_staStatusRekordu;
        }
        public staStatusRekordu Save_Generated()
        {
            // On the server the insert or update runs in-process and this same instance is
            // returned. IsNew selects insert versus update.
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                if (this.IsNew)
                    this.DataPortal_Insert();
                else
                    this.DataPortal_Update();
				
				return this;
            }
            else
            {
                staStatusRekordu r_staStatusRekordu = null;
                // BusinessBase.Save does not accept child objects, so children are sent with
                // DataPortal.Update, which returns a new instance.
                if (!this.IsChild)
                {
                    r_staStatusRekordu = base.Save();
                }
                else
                {
                    r_staStatusRekordu = DataPortal.Update(this);
                }
                return r_staStatusRekordu;
            }
        }
        /// <summary>
        /// Skipped entirely when IgnoreBusinessRules is set.
        /// </summary>
        public override void Delete()
        {
            if (!ConstantsBusinessEntities.IgnoreBusinessRules)
                Delete_Generated();
        }
        public void Delete_Generated()
        {
            // On the server the row is deleted in-process with DataPortal_DeleteSelf; otherwise
            // the data portal is asked to delete this instance.
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                this.DataPortal_DeleteSelf();
			}
            else
                DataPortal.Delete<staStatusRekordu>(this);
        }

        /// <summary>
        /// Factory method for loading a staStatusRekordu object, based on given parameters.
        /// </summary>
        /// <param name="id">The Id parameter of the staStatusRekordu to fetch.</param>
        /// <returns>A reference to the fetched staStatusRekordu.</returns>
        public static staStatusRekordu Get(long id)
        {
            // Returns null when IgnoreBusinessRules is set. A missing row surfaces as the
            // LocalizationKeyException from DataPortal_Fetch_Generated, not as a null result.
            staStatusRekordu r_staStatusRekordu = null;
            if (ConstantsBusinessEntities.IgnoreBusinessRules)
                return r_staStatusRekordu;

            // On the server DataPortal_Fetch is called directly because it is accessible inside
            // the class. No context is attached, so DataPortal_Fetch_Generated opens and closes
            // its own.
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                r_staStatusRekordu = new staStatusRekordu();
                r_staStatusRekordu.DataPortal_Fetch(new Csla.SingleCriteria<staStatusRekordu, long>(id));
			}
            else
                r_staStatusRekordu = DataPortal.Fetch<staStatusRekordu>(new Csla.SingleCriteria<staStatusRekordu, long>(id));
			r_staStatusRekordu.MarkOld();
            return r_staStatusRekordu;
        }
        /// <summary>
        /// Factory method for loading a staStatusRekordu object, based on given parameters.
        /// </summary>
        /// <param name="id">The Id parameter of the staStatusRekordu to fetch.</param>
        /// <returns>A reference to the fetched staStatusRekordu.</returns>
        public static staStatusRekordu Get(long id, SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
        {
            // Attaches the caller's context first, so DataPortal_Fetch_Generated reads through
            // that context instead of opening a new one.
            staStatusRekordu r_staStatusRekordu = null;
            if (ConstantsBusinessEntities.IgnoreBusinessRules)
                return r_staStatusRekordu;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
				r_staStatusRekordu = new staStatusRekordu();
                r_staStatusRekordu.Ctx = ctx;
                Csla.SingleCriteria<staStatusRekordu, long> crt = new Csla.SingleCriteria<staStatusRekordu, long>(id);
                Csla.Reflection.MethodCaller.CallMethod(r_staStatusRekordu, "DataPortal_Fetch", crt);
			}
            else
                r_staStatusRekordu = DataPortal.Fetch<staStatusRekordu>(new Csla.SingleCriteria<staStatusRekordu, long>(id));
			r_staStatusRekordu.MarkOld();
            return r_staStatusRekordu;
        }
        /// <summary>
        /// Factory method for loading a staStatusRekordu object, based on given parameters.
        /// </summary>
        /// <param name="id">The Id parameter of the staStatusRekordu to fetch.</param>
        /// <returns>A reference to the fetched staStatusRekordu.</returns>
        public static staStatusRekordu GetChild(long id)
        {
            // Child variant of Get(long). MarkAsChild is applied after the load on both paths.
            staStatusRekordu r_staStatusRekordu = null;
            if (ConstantsBusinessEntities.IgnoreBusinessRules)
                return r_staStatusRekordu;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                r_staStatusRekordu = new staStatusRekordu();
                Csla.SingleCriteria<staStatusRekordu, long> crt = new Csla.SingleCriteria<staStatusRekordu, long>(id);
                Csla.Reflection.MethodCaller.CallMethod(r_staStatusRekordu, "DataPortal_Fetch", crt);
			}
            else
                r_staStatusRekordu = DataPortal.Fetch<staStatusRekordu>(new Csla.SingleCriteria<staStatusRekordu, long>(id));
            r_staStatusRekordu.MarkAsChild();
            r_staStatusRekordu.MarkOld();
            return r_staStatusRekordu;
        }
        /// <summary>
        /// Factory method for loading a staStatusRekordu object, based on given parameters.
        /// </summary>
        /// <param name="id">The Id parameter of the staStatusRekordu to fetch.</param>
        /// <returns>A reference to the fetched staStatusRekordu.</returns>
        internal static staStatusRekordu GetChild(long id, SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
        {
            // Child load by Id that reads through the caller's context on the server.
            staStatusRekordu r_staStatusRekordu = null;
            if (ConstantsBusinessEntities.IgnoreBusinessRules)
                return r_staStatusRekordu;

            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
				r_staStatusRekordu = new staStatusRekordu();
                r_staStatusRekordu.Ctx = ctx;
                Csla.SingleCriteria<staStatusRekordu, long> crt = new Csla.SingleCriteria<staStatusRekordu, long>(id);
                Csla.Reflection.MethodCaller.CallMethod(r_staStatusRekordu, "DataPortal_Fetch", crt);
			}
            else
                r_staStatusRekordu = DataPortal.Fetch<staStatusRekordu>(new Csla.SingleCriteria<staStatusRekordu, long>(id));
            r_staStatusRekordu.MarkAsChild();
            r_staStatusRekordu.MarkOld();
            return r_staStatusRekordu;
        }

        /// <summary>
        /// Reloads this staStatusRekordu object from the database.
        /// </summary>
        public void Fetch()
        {
            // The SingleCriteria binds to the Get(CriteriaBase) overload, which stores the
            // criteria and marks the copy old. Fetch(Self) then copies the database values into
            // this instance.
            staStatusRekordu Self = Get(new Csla.SingleCriteria<staStatusRekordu, long>(Id));
            Fetch(Self);
        }

        /// <summary>
        /// Factory method for loading a staStatusRekordu object, based on given parameters.
        /// </summary>
        /// <param name="dataObject">The IstaStatusRekordu to copy your values from.</param>
        /// <returns>A reference to the fetched staStatusRekordu.</returns>
        public static staStatusRekordu Get(object dataObject)
        {
            // The cast throws InvalidCastException if dataObject does not implement
            // IstaStatusRekorduDal. Since this class implements that interface, another
            // staStatusRekordu can be passed to copy all seven columns, Id included.
            SELTENIX.ERP.Sta.Interfaces.IstaStatusRekorduDal dto = (SELTENIX.ERP.Sta.Interfaces.IstaStatusRekorduDal)dataObject;
            staStatusRekordu my = new staStatusRekordu();
            my.DataPortal_Fetch(dto);
            my.MarkOld();
            return my;
        }
        /// <summary>
        /// Builds an object from any IstaStatusRekorduDal source without a database call. The Id is
        /// copied too, and the object is marked old so a later save updates that Id.
        /// </summary>
        internal static staStatusRekordu Get(SELTENIX.ERP.Sta.Interfaces.IstaStatusRekorduDal data)
        {
            staStatusRekordu my = new staStatusRekordu();
            my.DataPortal_Fetch(data);
            my.MarkOld();
            return my;
        }
        /// <summary>
        /// Same copy, with the caller's context attached for later lazy loads and saves.
        /// </summary>
        internal static staStatusRekordu Get(SELTENIX.ERP.Sta.Interfaces.IstaStatusRekorduDal data, SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
        {
            staStatusRekordu my = new staStatusRekordu();
            my.Ctx = ctx;
            my.DataPortal_Fetch(data);
            my.MarkOld();
            return my;
        }
        /// <summary>
        /// Copy from a data object, marked as a child and old.
        /// </summary>
        internal static staStatusRekordu GetChild(SELTENIX.ERP.Sta.Interfaces.IstaStatusRekorduDal data)
        {
            staStatusRekordu my = new staStatusRekordu();
            my.DataPortal_Fetch(data);
            my.MarkAsChild();
            my.MarkOld();
            return my;
        }
        internal static staStatusRekordu GetChild(SELTENIX.ERP.Sta.Interfaces.IstaStatusRekorduDal data, SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
        {
            staStatusRekordu my = new staStatusRekordu();
            my.Ctx = ctx;
            my.DataPortal_Fetch(data);
            my.MarkAsChild();
            my.MarkOld();
            return my;
        }

        #endregion

        /// <summary>
        /// Localization key with a Polish default text for the case of a record that has no status
        /// assigned. Nothing in this class reads it.
        /// </summary>
        public static SELTENIX.Core.Interfaces.LocalizationKey lkNieMaPrzydzielonegoStatusu = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.Sta")
            {
                PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.UserInterface,
                Key = "NieMaPrzydzielonegoStatusu",
                PL = "Nie ma przydzielonego statusu"
            };

        /// <summary>
        /// Column properties registered with CSLA through RegisterBusinessProperty. Their names
        /// must equal the public property names and the PropertyNames constants, because
        /// GetProperty, SetProperty and FetchAsNew look them up by these infos and names.
        /// </summary>
        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<long> IdTabeliProperty = RegisterBusinessProperty<long>(typeof(staStatusRekordu), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<long>("IdTabeli"));
        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<long> IdRekorduProperty = RegisterBusinessProperty<long>(typeof(staStatusRekordu), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<long>("IdRekordu"));
        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<long?> IdStatusuProperty = RegisterBusinessProperty<long?>(typeof(staStatusRekordu), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<long?>("IdStatusu"));
        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> OpisProperty = RegisterBusinessProperty<string>(typeof(staStatusRekordu), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("Opis"));
        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<DateTime?> DataProperty = RegisterBusinessProperty<DateTime?>(typeof(staStatusRekordu), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<DateTime?>("Data"));
        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<int?> IdUzytkownikaProperty = RegisterBusinessProperty<int?>(typeof(staStatusRekordu), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<int?>("IdUzytkownika"));
        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<long> IdProperty = RegisterBusinessProperty<long>(typeof(staStatusRekordu), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<long>("Id"));

        public long IdTabeli
        {
            get { return GetProperty<long>(IdTabeliProperty); }
            set { SetProperty<long>(IdTabeliProperty, value); }
        }
        public long IdRekordu
        {
            get { return GetProperty<long>(IdRekorduProperty); }
            set { SetProperty<long>(IdRekorduProperty, value); }
        }
        public long? IdStatusu
        {
            get { return GetProperty<long?>(IdStatusuProperty); }
            set { SetProperty<long?>(IdStatusuProperty, value); }
        }
        public string Opis
        {
            get { return GetProperty<string>(OpisProperty); }
            set { SetProperty<string>(OpisProperty, value); }
        }
        public DateTime? Data
        {
            get { return GetProperty<DateTime?>(DataProperty); }
            // A non-null value is stored with Kind Unspecified and the same clock digits. For
            // example, DateTime.UtcNow at 12:00 (Kind Utc) set by OnDataPortalInsertBefore is kept
            // as 12:00 Unspecified, so the UTC meaning is not carried by the value itself.
            set { SetProperty<DateTime?>(DataProperty, value.HasValue ? DateTime.SpecifyKind(value.Value, DateTimeKind.Unspecified) : value); }
        }
        public int? IdUzytkownika
        {
            get { return GetProperty<int?>(IdUzytkownikaProperty); }
            set { SetProperty<int?>(IdUzytkownikaProperty, value); }
        }
        /// <summary>
        /// Read-only from outside. It is filled only by LoadProperty or SetProperty inside the
        /// class, after a fetch or insert.
        /// </summary>
        public long Id
        {
            get { return GetProperty<long>(IdProperty); }
        }

        /// <summary>
        /// Lookup property bound by LookupPropertyName to IdStatusu. Fetch_Generated_DataPortal
        /// fills it from IdStatusu only when its field already exists in the FieldManager.
        /// </summary>
        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<staStatus> staStatusProperty = RegisterBusinessProperty<staStatus>(typeof(staStatusRekordu), new SELTENIX.Core.Interfaces.LookupBusinessPropertyInfo<staStatus>("staStatus")
            {
                LookupPropertyName = "IdStatusu",
            });
        public staStatus staStatus
        {
            get { return GetProperty<staStatus>(staStatusProperty); }
            set { SetProperty<staStatus>(staStatusProperty, value); }
        }
        SELTENIX.ERP.Sta.Interfaces.IstaStatus SELTENIX.ERP.Sta.Interfaces.IstaStatusRekordu.staStatus
        {
            get { return this.staStatus; }
            // Explicit interface setter. The cast throws if the value is an IstaStatus that is not
            // a staStatus.
            set { this.staStatus = (staStatus)value; }
        }
        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<staKomentarzs> staKomentarzsProperty = RegisterBusinessProperty<staKomentarzs>(typeof(staStatusRekordu), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<staKomentarzs>("staKomentarzs"));
        public staKomentarzs staKomentarzs
        {
            get
            {
                // Lazy loading runs only on the server. A saved object loads its comments by
                // this.Id through the shared Ctx; a new object gets an empty child list bound to
                // the same criteria. On the client the getter returns whatever was loaded earlier,
                // possibly null, and BeginGetstaKomentarzs must be used to load it.
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    if (GetProperty<staKomentarzs>(staKomentarzsProperty) == null)
                    {
                        if (!this.IsNew)
                            LoadProperty<staKomentarzs>(staKomentarzsProperty, staKomentarzs.GetChild(new SELTENIX.ERP.Sta.BO.staKomentarzs.staStatusRekorduCriteria(this.Id), this.Ctx));
                        else
                            LoadProperty<staKomentarzs>(staKomentarzsProperty, staKomentarzs.NewChild(new SELTENIX.ERP.Sta.BO.staKomentarzs.staStatusRekorduCriteria(this.Id), this.Ctx));
                    }
                }
                return GetProperty<staKomentarzs>(staKomentarzsProperty);
            }
            // SetProperty marks the object dirty, and the new collection is saved with this object
            // in the DataPortal_Insert and Update methods.
            set { SetProperty<staKomentarzs>(staKomentarzsProperty, value); }
        }
        System.Collections.Generic.IEnumerable<SELTENIX.ERP.Sta.Interfaces.IstaKomentarz> SELTENIX.ERP.Sta.Interfaces.IstaStatusRekordu.staKomentarzs
        {
            get { return this.staKomentarzs; }
            // The cast throws if the interface value is not a staKomentarzs instance.
            set { this.staKomentarzs = (staKomentarzs)value; }
        }
        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<staStatusHistorias> staStatusHistoriasProperty = RegisterBusinessProperty<staStatusHistorias>(typeof(staStatusRekordu), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<staStatusHistorias>("staStatusHistorias"));
        public staStatusHistorias staStatusHistorias
        {
            get
            {
                // Same server-only lazy load as staKomentarzs, for the status-history child
                // collection. It is fetched by this.Id when the object is saved, or created empty
                // when the object is new.
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    if (GetProperty<staStatusHistorias>(staStatusHistoriasProperty) == null)
                    {
                        if (!this.IsNew)
                            LoadProperty<staStatusHistorias>(staStatusHistoriasProperty, staStatusHistorias.GetChild(new SELTENIX.ERP.Sta.BO.staStatusHistorias.staStatusRekorduCriteria(this.Id), this.Ctx));
                        else
                            LoadProperty<staStatusHistorias>(staStatusHistoriasProperty, staStatusHistorias.NewChild(new SELTENIX.ERP.Sta.BO.staStatusHistorias.staStatusRekorduCriteria(this.Id), this.Ctx));
                    }
                }
                return GetProperty<staStatusHistorias>(staStatusHistoriasProperty);
            }
            // The collection set here is saved in the DataPortal_Insert and Update methods before,
            // or after, this object's own row, depending on the path.
            set { SetProperty<staStatusHistorias>(staStatusHistoriasProperty, value); }
        }
        System.Collections.Generic.IEnumerable<SELTENIX.ERP.Sta.Interfaces.IstaStatusHistoria> SELTENIX.ERP.Sta.Interfaces.IstaStatusRekordu.staStatusHistorias
        {
            get { return this.staStatusHistorias; }
            set { this.staStatusHistorias = (staStatusHistorias)value; }
        }
        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<staZalacznikDanegoStatusus> staZalacznikDanegoStatususProperty = RegisterBusinessProperty<staZalacznikDanegoStatusus>(typeof(staStatusRekordu), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<staZalacznikDanegoStatusus>("staZalacznikDanegoStatusus"));
        public staZalacznikDanegoStatusus staZalacznikDanegoStatusus
        {
            get
            {
                // Same server-only lazy load as staKomentarzs, for the attachment collection. On
                // the client it stays null until BeginGetstaZalacznikDanegoStatusus has completed.
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    if (GetProperty<staZalacznikDanegoStatusus>(staZalacznikDanegoStatususProperty) == null)
                    {
                        if (!this.IsNew)
                            LoadProperty<staZalacznikDanegoStatusus>(staZalacznikDanegoStatususProperty, staZalacznikDanegoStatusus.GetChild(new SELTENIX.ERP.Sta.BO.staZalacznikDanegoStatusus.staStatusRekorduCriteria(this.Id), this.Ctx));
                        else
                            LoadProperty<staZalacznikDanegoStatusus>(staZalacznikDanegoStatususProperty, staZalacznikDanegoStatusus.NewChild(new SELTENIX.ERP.Sta.BO.staZalacznikDanegoStatusus.staStatusRekorduCriteria(this.Id), this.Ctx));
                    }
                }
                return GetProperty<staZalacznikDanegoStatusus>(staZalacznikDanegoStatususProperty);
            }
            set { SetProperty<staZalacznikDanegoStatusus>(staZalacznikDanegoStatususProperty, value); }
        }
        System.Collections.Generic.IEnumerable<SELTENIX.ERP.Sta.Interfaces.IstaZalacznikDanegoStatusu> SELTENIX.ERP.Sta.Interfaces.IstaStatusRekordu.staZalacznikDanegoStatusus
        {
            get { return this.staZalacznikDanegoStatusus; }
            set { this.staZalacznikDanegoStatusus = (staZalacznikDanegoStatusus)value; }
        }


        /// <summary>
        /// Thin wrapper over CSLA's BusinessBase.RegisterProperty. The cast back holds because the
        /// same BusinessPropertyInfo instance that is passed in is returned.
        /// </summary>
        protected static SELTENIX.Core.Interfaces.BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, SELTENIX.Core.Interfaces.BusinessPropertyInfo<P> info)
        {
            return (SELTENIX.Core.Interfaces.BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
        }
        public override string ToString()
        {
            return this.Id.ToString();
        }
        /// <summary>
        /// The primary key doubles as the CSLA identity value, so Equals-style identity, Uid and
        /// GetId all rely on Id. Two new objects both share Id 0 until they are saved.
        /// </summary>
        protected override object GetIdValue()
        {
            return this.Id;
        }

        public object GetId()
        {
            return this.GetIdValue();
        }

        /// <summary>
        /// Gets a value indicating whether a staStatusRekordu object exists in the database.
        /// </summary>
        /// <param name="Id">The Id of the staStatusRekordu to look for.</param>
        /// <returns>True if a staStatusRekordu with the provided Id exists, false otherwise.</returns>
        public static bool Exists(long Id)
        {
            // Runs ExistsCommand through the data portal, so the count query executes wherever the
            // portal runs it, and reads back the Exists flag set there.
            ExistsCommand cmd = new ExistsCommand(Id);
            cmd = DataPortal.Execute<ExistsCommand>(cmd);
            return cmd.Exists;
        }

        /// <summary>
        /// Criteria carrying a table name and Id through the constructor. CzyPosiadaStatusy and
        /// IdTabeli stay at false and 0 unless the caller sets them after construction.
        /// </summary>
        [Serializable()]
        public class IdTabeliIdCriteria : Csla.CriteriaBase
        {
            public string NazwaTabeli;
            public long Id;

            public bool CzyPosiadaStatusy;
            public long IdTabeli;

            public IdTabeliIdCriteria(string nazwaTabeli, long id)
            {
                this.NazwaTabeli = nazwaTabeli;
                this.Id = id;
            }
        }

        #region Exists Command

        [Serializable()]
        public class ExistsCommand : Csla.CommandBase
        {
            public bool Exists;
            public long Id;

            public ExistsCommand(long Id) {                this.Id = Id;            }

            [DoNotObfuscateAttribute]
            protected override void DataPortal_Execute()
            {
                // Opens a fresh data context just for this query and disposes it when done,
                // independent of any _Ctx on a business object.
                using (SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx = SELTENIX.ERP.Sta.BO.ConstantsBusinessEntities.NewLinqDataContext())
                {
                    var select=ctx.staStatusRekordus.Where(c => c.Id == this.Id);
                    // Count() over the Where is evaluated in the database, so only a number comes
                    // back, and any count above zero means the Id exists.
                    this.Exists = select.Count() > 0;
                   

                }
            }
        }

        #endregion

        #region Rules
        /// <summary>
        /// Four rules apply. IdTabeli and IdRekordu are required longs, Opis allows at most 1000
        /// characters (1001 breaks the rule), and Data is checked by IncorrectDateValue. Each
        /// rule's message comes from the localization keys below.
        /// </summary>
        protected override void AddBusinessRules()
        {
            base.ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.LongRequired, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.GinaRuleArgs(IdTabeliProperty, lkIdTabeliRequiredRuleKey.Localize()));
            base.ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.LongRequired, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.GinaRuleArgs(IdRekorduProperty, lkIdRekorduRequiredRuleKey.Localize()));
            base.ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(OpisProperty, 1000, lkOpisStringMaxLengthRuleKey.Localize()));
            base.ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.IncorrectDateValue, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.GinaRuleArgs(DataProperty, lkDataIncorrectDateValueRuleKey.Localize()));
        }
        #endregion

        /// <summary>
        /// Localization keys for the rule messages, with Polish default texts. Key names follow the
        /// pattern staStatusRekordu.Property.Rule.
        /// </summary>
        public static SELTENIX.Core.Interfaces.LocalizationKey lkIdTabeliRequiredRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.Sta")
        {
            PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Rules,
            Key = "staStatusRekordu.IdTabeli.JestWymagane",
            PL = "Należy podać IdTabeli",
        };
        public static SELTENIX.Core.Interfaces.LocalizationKey lkIdRekorduRequiredRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.Sta")
        {
            PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Rules,
            Key = "staStatusRekordu.IdRekordu.JestWymagane",
            PL = "Należy podać IdRekordu",
        };
        public static SELTENIX.Core.Interfaces.LocalizationKey lkOpisStringMaxLengthRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.Sta")
        {
            PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Rules,
            Key = "staStatusRekordu.Opis.NieMozePrzekraczac1000Znakow",
            PL = "Długość pola Opis nie może przekraczać 1000 znaków",
        };
        public static SELTENIX.Core.Interfaces.LocalizationKey lkDataIncorrectDateValueRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.Sta")
        {
            PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Rules,
            Key = "staStatusRekordu.Data.NieprawidlowaData",
            PL = "Nieprawidłowa data (Data)",
        };

        /// <summary>
        /// Copies all seven columns with SetProperty, which marks fields dirty and runs rules, then
        /// MarkOld clears the dirty state at the end. The staStatus lookup is refreshed with
        /// staStatus.GetChild(IdStatusu) only if its field already exists and IdStatusu is not
        /// null; otherwise the lookup is left as it was.
        /// </summary>
        public void Fetch_Generated_DataPortal(SELTENIX.ERP.Sta.BO.staStatusRekordu data)
        {
            SetProperty<long>(IdTabeliProperty, data.IdTabeli);
            SetProperty<long>(IdRekorduProperty, data.IdRekordu);
            SetProperty<long?>(IdStatusuProperty, data.IdStatusu);
            SetProperty<string>(OpisProperty, data.Opis);
            SetProperty<DateTime?>(DataProperty, data.Data);
            SetProperty<int?>(IdUzytkownikaProperty, data.IdUzytkownika);
            SetProperty<long>(IdProperty, data.Id);
            if (FieldManager.FieldExists(staStatusProperty))
            {
                long index;
                if (IdStatusu != null)
                {
                    index = (long)IdStatusu;
                    SetProperty<staStatus>(staStatusProperty, SELTENIX.ERP.Sta.BO.staStatus.GetChild(index));
                }
            }
            
            MarkOld();
        }

        /// <summary>
        /// Same copy using LoadProperty, which neither runs rules nor raises change notifications.
        /// The staStatus lookup and the child collections are not touched.
        /// </summary>
        public void FetchThreadSafe_Generated(SELTENIX.ERP.Sta.BO.staStatusRekordu data)
        {
            LoadProperty<long>(IdTabeliProperty, data.IdTabeli);
            LoadProperty<long>(IdRekorduProperty, data.IdRekordu);
            LoadProperty<long?>(IdStatusuProperty, data.IdStatusu);
            LoadProperty<string>(OpisProperty, data.Opis);
            LoadProperty<DateTime?>(DataProperty, data.Data);
            LoadProperty<int?>(IdUzytkownikaProperty, data.IdUzytkownika);
            LoadProperty<long>(IdProperty, data.Id);
            
            MarkOld();
        }

        /// <summary>
        /// Skipped when IgnoreBusinessRules is set. Otherwise it copies column values from another
        /// object into this one without changing Id or the new/old state.
        /// </summary>
        public void FetchAsNew(SELTENIX.ERP.Sta.BO.staStatusRekordu data, string[] properties)
        {
            if (!ConstantsBusinessEntities.IgnoreBusinessRules)
                FetchAsNew_Generated(data, properties);
        }

        /// <summary>
        /// A null properties array copies all six non-key columns. Otherwise only the listed names
        /// are copied; for example, properties = { PropertyNames.Opis } copies just Opis. Id is
        /// never copied, so a new object stays new and is inserted with its own key.
        /// </summary>
        public void FetchAsNew_Generated(SELTENIX.ERP.Sta.BO.staStatusRekordu data, string[] properties)
        {
            if (properties == null || properties.Contains(PropertyNames.IdTabeli))
                SetProperty<long>(IdTabeliProperty, data.IdTabeli);
            if (properties == null || properties.Contains(PropertyNames.IdRekordu))
                SetProperty<long>(IdRekorduProperty, data.IdRekordu);
            if (properties == null || properties.Contains(PropertyNames.IdStatusu))
                SetProperty<long?>(IdStatusuProperty, data.IdStatusu);
            if (properties == null || properties.Contains(PropertyNames.Opis))
                SetProperty<string>(OpisProperty, data.Opis);
            if (properties == null || properties.Contains(PropertyNames.Data))
                SetProperty<DateTime?>(DataProperty, data.Data);
            if (properties == null || properties.Contains(PropertyNames.IdUzytkownika))
                SetProperty<int?>(IdUzytkownikaProperty, data.IdUzytkownika);
        }

        /// <summary>
        /// Fetch_Generated is skipped under IgnoreBusinessRules, but MarkOld and the WasNew copy
        /// always run. WasNew carries over so the update path later checks the "Create" permission
        /// instead of "Update".
        /// </summary>
        public override void Fetch(SELTENIX.ERP.Sta.BO.staStatusRekordu data)
        {
            if (!ConstantsBusinessEntities.IgnoreBusinessRules)
                Fetch_Generated(data);
			this.MarkOld();    
            this.WasNew = data.WasNew;
        }

        public void Fetch_Generated(SELTENIX.ERP.Sta.BO.staStatusRekordu data)
        {
            // Each column is set only when it differs, so unchanged values do not run rules or
            // raise property-changed events. Id is included because Fetch is used after an insert
            // to take over the new key.
            if (this.IdTabeli != data.IdTabeli)
                SetProperty<long>(IdTabeliProperty, data.IdTabeli);
            if (this.IdRekordu != data.IdRekordu)
                SetProperty<long>(IdRekorduProperty, data.IdRekordu);
            if (this.IdStatusu != data.IdStatusu)
                SetProperty<long?>(IdStatusuProperty, data.IdStatusu);
            if (this.Opis != data.Opis)
                SetProperty<string>(OpisProperty, data.Opis);
            if (this.Data != data.Data)
                SetProperty<DateTime?>(DataProperty, data.Data);
            if (this.IdUzytkownika != data.IdUzytkownika)
                SetProperty<int?>(IdUzytkownikaProperty, data.IdUzytkownika);
            if (this.Id != data.Id)
                SetProperty<long>(IdProperty, data.Id);
            
            // On the server the method stops after the columns. Related objects are copied only on
            // the client, and only when the source has them loaded.
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                return;

            if (data.staStatus != null)
            {
                this.staStatus = data.staStatus;
            }
            if (data.staKomentarzs != null)
            {
                this.staKomentarzs = data.staKomentarzs;
            }
            if (data.staStatusHistorias != null)
            {
                this.staStatusHistorias = data.staStatusHistorias;
            }
            if (data.staZalacznikDanegoStatusus != null)
            {
                this.staZalacznikDanegoStatusus = data.staZalacznikDanegoStatusus;
            }
        }

        /// <summary>
        /// Looks up this type's table definition in the shared Schema.Types map. The indexer throws
        /// if the type was never registered there.
        /// </summary>
        public static SELTENIX.Core.Interfaces.Schema.ITable SchemaTableDefinition()
        {
            return SELTENIX.ERP.Sta.BO.Schemas.Schema.Types[typeof(SELTENIX.ERP.Sta.BO.staStatusRekordu)];
        }

        /// <summary>
        /// Asynchronous loader for the client side, where the lazy getter does not load anything.
        /// The result, even a null object on error, is placed with LoadProperty, so the parent is
        /// not marked dirty. The busy flag is cleared before the optional handler runs.
        /// </summary>
        public void BeginGetstaKomentarzs(EventHandler<DataPortalResult<SELTENIX.ERP.Sta.BO.staKomentarzs>> handlercompleted)
        {
            this.BeginGetstaKomentarzsIsRunning = true;

            SELTENIX.ERP.Sta.BO.staKomentarzs.BeginGetChild(new SELTENIX.ERP.Sta.BO.staKomentarzs.staStatusRekorduCriteria(this.Id)
                , (o, e) =>
                    {
                        this.LoadProperty<staKomentarzs>(staKomentarzsProperty, e.Object);
                        this.BeginGetstaKomentarzsIsRunning = false;
                        if (handlercompleted != null)
                            handlercompleted(this, e);
                    });

        }
        /// <summary>
        /// Asynchronous load of the status-history children by this.Id, following the same pattern
        /// and flag handling as BeginGetstaKomentarzs.
        /// </summary>
        public void BeginGetstaStatusHistorias(EventHandler<DataPortalResult<SELTENIX.ERP.Sta.BO.staStatusHistorias>> handlercompleted)
        {
            this.BeginGetstaStatusHistoriasIsRunning = true;

            SELTENIX.ERP.Sta.BO.staStatusHistorias.BeginGetChild(new SELTENIX.ERP.Sta.BO.staStatusHistorias.staStatusRekorduCriteria(this.Id)
                , (o, e) =>
                    {
                        this.LoadProperty<staStatusHistorias>(staStatusHistoriasProperty, e.Object);
                        this.BeginGetstaStatusHistoriasIsRunning = false;
                        if (handlercompleted != null)
                            handlercompleted(this, e);
                    });

        }
        /// <summary>
        /// Asynchronous load of the attachment children by this.Id, following the same pattern and
        /// flag handling as BeginGetstaKomentarzs.
        /// </summary>
        public void BeginGetstaZalacznikDanegoStatusus(EventHandler<DataPortalResult<SELTENIX.ERP.Sta.BO.staZalacznikDanegoStatusus>> handlercompleted)
        {
            this.BeginGetstaZalacznikDanegoStatususIsRunning = true;

            SELTENIX.ERP.Sta.BO.staZalacznikDanegoStatusus.BeginGetChild(new SELTENIX.ERP.Sta.BO.staZalacznikDanegoStatusus.staStatusRekorduCriteria(this.Id)
                , (o, e) =>
                    {
                        this.LoadProperty<staZalacznikDanegoStatusus>(staZalacznikDanegoStatususProperty, e.Object);
                        this.BeginGetstaZalacznikDanegoStatususIsRunning = false;
                        if (handlercompleted != null)
                            handlercompleted(this, e);
                    });

        }

        // metody znajdujące parenta:
        public SELTENIX.ERP.Sta.BO.staStatus GetParentstaStatus()
        {
            // Returns null unless this object sits in a staStatusRekordus list. In that case the
            // list is asked for its own parent status.
            if (base.Parent == null || !(base.Parent is SELTENIX.ERP.Sta.BO.staStatusRekordus))
                return null;

            SELTENIX.ERP.Sta.BO.staStatusRekordus tmpParent = (SELTENIX.ERP.Sta.BO.staStatusRekordus)base.Parent;
            return tmpParent.GetParentstaStatus();
        }
        #region Data Access

        // called to create a new object
        [DoNotObfuscateAttribute]protected override void DataPortal_Create()
        {
            // Called by the New factories. It only checks the validation rules so that
            // required-field messages exist before the user edits anything.
            if (ConstantsBusinessEntities.IgnoreBusinessRules)
                return;
            base.ValidationRules.CheckRules();
        }
        /// <summary>
        /// Builds an object from a data object without a database call. Id is not copied and
        /// MarkOld is not applied, so the object stays new and a save inserts it.
        /// </summary>
        public static staStatusRekordu New(SELTENIX.ERP.Sta.Interfaces.IstaStatusRekorduDal data)
        {
            SELTENIX.ERP.Sta.BO.staStatusRekordu tmp = new staStatusRekordu();
            tmp.LoadProperties(data);
            tmp.MarkClean();
            return tmp;
        }

        /// <summary>
        /// Copies the six non-key columns from the data object. Id is left unchanged.
        /// </summary>
        public void LoadProperties(SELTENIX.ERP.Sta.Interfaces.IstaStatusRekorduDal data)
        {
            IdTabeliProperty.Load(this, data.IdTabeli);
            IdRekorduProperty.Load(this, data.IdRekordu);
            IdStatusuProperty.Load(this, data.IdStatusu);
            OpisProperty.Load(this, data.Opis);
            DataProperty.Load(this, data.Data);
            IdUzytkownikaProperty.Load(this, data.IdUzytkownika);
        }

        /// <summary>
        /// With checkRules true, all validation rules are re-run after loading; with false, the
        /// broken-rule state from before the load stays as it was.
        /// </summary>
        public void LoadProperties(SELTENIX.ERP.Sta.Interfaces.IstaStatusRekorduDal data, bool checkRules)
        {
            this.LoadProperties(data);
            if (checkRules)
                base.ValidationRules.CheckRules();
        }

        /// <summary>
        /// Runs before every update. A missing Data is filled with the current UTC time,
        /// IdUzytkownika is always overwritten with the session user, and an IdStatusu of -1 is
        /// stored as null. These are SetProperty calls, so the object becomes self-dirty and the
        /// row is written even if nothing else changed.
        /// </summary>
        private void OnDataPortalUpdateBefore(SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
        {
            if (Data == null)
                Data = DateTime.UtcNow;
            IdUzytkownika = SELTENIX.Core.Interfaces.Ops.CurrentSession.UserIdInt;
            if(IdStatusu==-1)
                IdStatusu=null;
        }

        /// <summary>
        /// Writes a staStatusHistoria row copying this object's Id, status, text, date and user
        /// through the same context, so it commits or rolls back with the update. It runs even when
        /// IsSelfDirty was false and no update statement was issued.
        /// </summary>
        private void OnDataPortalUpdateAfter(SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
        {
            var element = SELTENIX.ERP.Sta.BO.staStatusHistoria.New();
            element.Id = this.Id;
            element.IdStatusu = this.IdStatusu;
            element.Opis = this.Opis;
            element.Data = this.Data;
            element.IdUzytkownika = this.IdUzytkownika;
            element.Save(ctx);
        }
        /// <summary>
        /// The same defaults as before an update, applied before the insert statement so the stored
        /// row already carries Data, IdUzytkownika and a nulled -1 status.
        /// </summary>
        private void OnDataPortalInsertBefore(SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
        {
            if (Data == null)
                Data = DateTime.UtcNow;
            if(IdStatusu==-1)
                IdStatusu=null;
            IdUzytkownika = SELTENIX.Core.Interfaces.Ops.CurrentSession.UserIdInt;
        }
        /// <summary>
        /// Runs after the new Id has been loaded, so the history row copies the key of the row just
        /// inserted.
        /// </summary>
        private void OnDataPortalInsertAfter(SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
        {
            var element = SELTENIX.ERP.Sta.BO.staStatusHistoria.New();
            element.Id = this.Id;
            element.IdStatusu = this.IdStatusu;
            element.Opis = this.Opis;
            element.Data = this.Data;
            element.IdUzytkownika = this.IdUzytkownika;
            element.Save(ctx);
        }

        /// <summary>
        /// Entry point for key lookups. Under IgnoreBusinessRules nothing is loaded and the object
        /// keeps its default values.
        /// </summary>
        [DoNotObfuscateAttribute]private void DataPortal_Fetch(Csla.SingleCriteria<staStatusRekordu, long> criteria)
        {
            if (!ConstantsBusinessEntities.IgnoreBusinessRules)
                DataPortal_Fetch_Generated(criteria);
        }
        internal void DataPortal_Fetch_Generated(Csla.SingleCriteria<staStatusRekordu, long> criteria)
        {
            // Without a shared context a temporary one is opened and its connection closed in
            // finally; with _Ctx set, the caller's context and connection are reused and left
            // open.
            if (this._Ctx == null)
            {
                using (SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx = SELTENIX.ERP.Sta.BO.ConstantsBusinessEntities.NewLinqDataContext())
                {
                    try
                    {
                        DataPortal_Fetch_Generated(criteria, ctx);
                    }
                    finally
                    {
                        if (ctx.Connection.State == System.Data.ConnectionState.Open)
                            ctx.Connection.Close();
                    }
                }
            }
            else
            {
                DataPortal_Fetch_Generated(criteria, this._Ctx);
            }
        }
        private void DataPortal_Fetch_Generated(Csla.SingleCriteria<staStatusRekordu, long> criteria, SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
        {
            // At most one row is read by Id. A missing row raises LocalizationKeyException with
            // the element-not-found key instead of leaving an empty object.
            SELTENIX.ERP.Sta.BO.DAL.staStatusRekordu searchedValue = ctx.staStatusRekordus.Where(p => p.Id == criteria.Value).FirstOrDefault();
            if (searchedValue == null)
                throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
            LoadProperty<long>(IdTabeliProperty, searchedValue.IdTabeli);
            LoadProperty<long>(IdRekorduProperty, searchedValue.IdRekordu);
            LoadProperty<long?>(IdStatusuProperty, searchedValue.IdStatusu);
            LoadProperty<string>(OpisProperty, searchedValue.Opis);
            LoadProperty<DateTime?>(DataProperty, searchedValue.Data);
            LoadProperty<int?>(IdUzytkownikaProperty, searchedValue.IdUzytkownika);
            LoadProperty<long>(IdProperty, searchedValue.Id);
        }

        /// <summary>
        /// Insert entry used by CSLA and by Save_Generated on the server. Nothing is written under
        /// IgnoreBusinessRules.
        /// </summary>
        [DoNotObfuscateAttribute]protected override void DataPortal_Insert()
        {
            if (!ConstantsBusinessEntities.IgnoreBusinessRules)
                DataPortal_Insert_Generated();
        }
        protected void DataPortal_Insert_Generated()
        {
            // Without a shared context, a TransactionScope and a new context are opened, and the
            // context is put in _Ctx while the insert runs so nested code that reads it reuses the
            // same context. The finally block clears _Ctx again even when the insert throws.
            if (this._Ctx == null)
            {
                using (TransactionScope ts = TransactionScopeNew(BoOperationEnum.Insert))
                {
                    using (SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx = SELTENIX.ERP.Sta.BO.ConstantsBusinessEntities.NewLinqDataContext())
                    {
                        this._Ctx = ctx;
                        try
                        {
                            DataPortal_Insert_Generated(ctx);
                        }
                        finally
                        {
                            _Ctx = null;
                            if (ctx.Connection.State == System.Data.ConnectionState.Open)
                                ctx.Connection.Close();
                        }
                    }
                    // The "Create" permission is checked after the row and its history are written
                    // but before Complete. If CheckOne throws, the scope is disposed without
                    // completing and the insert is rolled back.
                    SELTENIX.Core.Interfaces.BoServerPermissions.CheckOne(this, "Create");
                    ts.Complete();
                }
            }
            else
            {
                // Inside a caller's context no scope is opened here, so committing or rolling back
                // is up to the caller.
                DataPortal_Insert_Generated(this._Ctx);
                SELTENIX.Core.Interfaces.BoServerPermissions.CheckOne(this, "Create");
            }
            // Remembered so that an update of the same instance checks the "Create" permission
            // instead of "Update".
            this.WasNew = true;
        }
        internal void DataPortal_Insert_Generated(SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
        {
            // CRUDbyProcedures chooses between the stored-procedure path and the LINQ entity path.
            // Both run the same before/after hooks and child saves.
            if (SELTENIX.ERP.Sta.BO.ConstantsBusinessEntities.CRUDbyProcedures)
                DataPortal_Insert_Procedure_Generated(ctx);
            else
                DataPortal_Insert_Entity_Generated(ctx);
        }
        /// <summary>
        /// OnDataPortalInsertBefore runs first so its defaults reach the procedure. The procedure
        /// returns the key through newId, and newId.Value throws if it comes back null. The
        /// session's UserId string goes through int.Parse, which throws FormatException if it is
        /// not numeric.
        /// </summary>
        internal void DataPortal_Insert_Procedure_Generated(SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
        {
            OnDataPortalInsertBefore(ctx);

            long? newId = null;
            ctx.addstaStatusRekordu(
                ReadProperty<long>(IdTabeliProperty)
                , ReadProperty<long>(IdRekorduProperty)
                , ReadProperty<long?>(IdStatusuProperty)
                , ReadProperty<string>(OpisProperty)
                , ReadProperty<DateTime?>(DataProperty)
                , ReadProperty<int?>(IdUzytkownikaProperty)
                , ref newId
                , int.Parse(SELTENIX.Core.Interfaces.Ops.CurrentSession.User.UserId));
            LoadProperty<long>(IdProperty, newId.Value);
            OnDataPortalInsertAfter(ctx);

            // Child collections are saved only after the new Id has been loaded, all on the same
            // context. Collections that were never loaded are null and are skipped.
            if (ReadProperty<staKomentarzs>(staKomentarzsProperty) != null)
                ReadProperty<staKomentarzs>(staKomentarzsProperty).Save(ctx);
            if (ReadProperty<staStatusHistorias>(staStatusHistoriasProperty) != null)
                ReadProperty<staStatusHistorias>(staStatusHistoriasProperty).Save(ctx);
            if (ReadProperty<staZalacznikDanegoStatusus>(staZalacznikDanegoStatususProperty) != null)
                ReadProperty<staZalacznikDanegoStatusus>(staZalacznikDanegoStatususProperty).Save(ctx);
        }
        /// <summary>
        /// ObjectTrackingEnabled must be true for InsertOnSubmit and SubmitChanges to work on this
        /// context. tmp.Id is given the current property value, 0 for a new object, and the key is
        /// read back from tmp after SubmitChanges.
        /// </summary>
        internal void DataPortal_Insert_Entity_Generated(SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
        {
            OnDataPortalInsertBefore(ctx);

            ctx.ObjectTrackingEnabled = true;
            SELTENIX.ERP.Sta.BO.DAL.staStatusRekordu tmp = new SELTENIX.ERP.Sta.BO.DAL.staStatusRekordu();
            tmp.IdTabeli = ReadProperty<long>(IdTabeliProperty);
            tmp.IdRekordu = ReadProperty<long>(IdRekorduProperty);
            tmp.IdStatusu = ReadProperty<long?>(IdStatusuProperty);
            tmp.Opis = ReadProperty<string>(OpisProperty);
            tmp.Data = ReadProperty<DateTime?>(DataProperty);
            tmp.IdUzytkownika = ReadProperty<int?>(IdUzytkownikaProperty);
            tmp.Id = ReadProperty<long>(IdProperty);
            ctx.staStatusRekordus.InsertOnSubmit(tmp);
            ctx.SubmitChanges();
            LoadProperty<long>(IdProperty, tmp.Id);
            OnDataPortalInsertAfter(ctx);

            if (ReadProperty<staKomentarzs>(staKomentarzsProperty) != null)
                ReadProperty<staKomentarzs>(staKomentarzsProperty).Save(ctx);
            if (ReadProperty<staStatusHistorias>(staStatusHistoriasProperty) != null)
                ReadProperty<staStatusHistorias>(staStatusHistoriasProperty).Save(ctx);
            if (ReadProperty<staZalacznikDanegoStatusus>(staZalacznikDanegoStatususProperty) != null)
                ReadProperty<staZalacznikDanegoStatusus>(staZalacznikDanegoStatususProperty).Save(ctx);
        }

        /// <summary>
        /// Update entry used by CSLA and by Save_Generated on the server. Nothing is written under
        /// IgnoreBusinessRules.
        /// </summary>
        [DoNotObfuscateAttribute]protected override void DataPortal_Update()
        {
            if(!ConstantsBusinessEntities.IgnoreBusinessRules)
                DataPortal_Update_Generated();
        }
        protected void DataPortal_Update_Generated()
        {
            //oddaje na serwer dane filtra statusu, aby sprawdzic czy mozliwe jest zapisanie:
            if (criteria != null)
            {
                // The exact type is compared, so subclasses of staStatusCriteria do not match.
                // LoadProperty overwrites IdStatusu without marking the field dirty or running
                // rules.
                if (criteria.GetType() == typeof(SELTENIX.ERP.Sta.BO.staStatusRekordus.staStatusCriteria))
                {
                    SELTENIX.ERP.Sta.BO.staStatusRekordus.staStatusCriteria tmpCriteria = (SELTENIX.ERP.Sta.BO.staStatusRekordus.staStatusCriteria)criteria;
                    LoadProperty<long?>(IdStatusuProperty, tmpCriteria.IdStatusu);
                }
            }

            // Without a shared context, a TransactionScope and a new context are opened and
            // exposed through _Ctx during the update, then cleared in finally, the same way as for
            // an insert.
            if (this._Ctx == null)
            {
                using (TransactionScope ts = TransactionScopeNew(BoOperationEnum.Update))
                {
                    using (SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx = SELTENIX.ERP.Sta.BO.ConstantsBusinessEntities.NewLinqDataContext())
                    {
                        this._Ctx = ctx;
                        try
                        {
                            DataPortal_Update_Generated(ctx);
                        }
                        finally
                        {
                            _Ctx = null;
                            if (ctx.Connection.State == System.Data.ConnectionState.Open)
                                ctx.Connection.Close();
                        }
                    }
                    // An object inserted earlier in this instance's life (WasNew) is checked
                    // against "Create", otherwise against "Update". The check comes before
                    // Complete, so a throwing check rolls the update back.
                    if (this.WasNew)
                        SELTENIX.Core.Interfaces.BoServerPermissions.CheckOne(this, "Create");
                    else
                        SELTENIX.Core.Interfaces.BoServerPermissions.CheckOne(this, "Update");
                    ts.Complete();
                }
            }
            else
            {
                // Within a caller's context the same permission rule applies, but the commit is
                // left to the caller's scope.
                DataPortal_Update_Generated(this._Ctx);
                if (this.WasNew)
                    SELTENIX.Core.Interfaces.BoServerPermissions.CheckOne(this, "Create");
                else
                    SELTENIX.Core.Interfaces.BoServerPermissions.CheckOne(this, "Update");
            }
        }
        internal void DataPortal_Update_Generated(SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
        {
            if (SELTENIX.ERP.Sta.BO.ConstantsBusinessEntities.CRUDbyProcedures)
                DataPortal_Update_Procedure_Generated(ctx);
            else
                DataPortal_Update_Entity_Generated(ctx);
        }
        /// <summary>
        /// Child collections are saved before this row. The row itself is sent to the procedure
        /// only when IsSelfDirty, which OnDataPortalUpdateBefore always sets by assigning
        /// IdUzytkownika. The history row follows in every case.
        /// </summary>
        internal void DataPortal_Update_Procedure_Generated(SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
        {
            OnDataPortalUpdateBefore(ctx);

            if (ReadProperty<staKomentarzs>(staKomentarzsProperty) != null)
                ReadProperty<staKomentarzs>(staKomentarzsProperty).Save(ctx);
            if (ReadProperty<staStatusHistorias>(staStatusHistoriasProperty) != null)
                ReadProperty<staStatusHistorias>(staStatusHistoriasProperty).Save(ctx);
            if (ReadProperty<staZalacznikDanegoStatusus>(staZalacznikDanegoStatususProperty) != null)
                ReadProperty<staZalacznikDanegoStatusus>(staZalacznikDanegoStatususProperty).Save(ctx);
            
            if (this.IsSelfDirty)
                ctx.updatestaStatusRekordu(
                    ReadProperty<long>(IdTabeliProperty)
                    , ReadProperty<long>(IdRekorduProperty)
                    , ReadProperty<long?>(IdStatusuProperty)
                    , ReadProperty<string>(OpisProperty)
                    , ReadProperty<DateTime?>(DataProperty)
                    , ReadProperty<int?>(IdUzytkownikaProperty)
                    , ReadProperty<long>(IdProperty)
                    , int.Parse(SELTENIX.Core.Interfaces.Ops.CurrentSession.User.UserId));
            OnDataPortalUpdateAfter(ctx);
        }
        /// <summary>
        /// Entity variant of the update, with the same order: defaults, then children, then this
        /// row, then history.
        /// </summary>
        internal void DataPortal_Update_Entity_Generated(SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
        {
            OnDataPortalUpdateBefore(ctx);

            if (ReadProperty<staKomentarzs>(staKomentarzsProperty) != null)
                ReadProperty<staKomentarzs>(staKomentarzsProperty).Save(ctx);
            if (ReadProperty<staStatusHistorias>(staStatusHistoriasProperty) != null)
                ReadProperty<staStatusHistorias>(staStatusHistoriasProperty).Save(ctx);
            if (ReadProperty<staZalacznikDanegoStatusus>(staZalacznikDanegoStatususProperty) != null)
                ReadProperty<staZalacznikDanegoStatusus>(staZalacznikDanegoStatususProperty).Save(ctx);
            
            if (this.IsSelfDirty)
            {
                ctx.ObjectTrackingEnabled = true;
                // Single throws InvalidOperationException if no row, or more than one row, has
                // this Id. The tracked entity is changed field by field and written by
                // SubmitChanges.
                SELTENIX.ERP.Sta.BO.DAL.staStatusRekordu tmp = ctx.staStatusRekordus.Single(o => o.Id == Id);
                tmp.IdTabeli = ReadProperty<long>(IdTabeliProperty);
                tmp.IdRekordu = ReadProperty<long>(IdRekorduProperty);
                tmp.IdStatusu = ReadProperty<long?>(IdStatusuProperty);
                tmp.Opis = ReadProperty<string>(OpisProperty);
                tmp.Data = ReadProperty<DateTime?>(DataProperty);
                tmp.IdUzytkownika = ReadProperty<int?>(IdUzytkownikaProperty);
                tmp.Id = ReadProperty<long>(IdProperty);
                
                ctx.SubmitChanges();
                LoadProperty<long>(IdProperty, tmp.Id);

            }
            OnDataPortalUpdateAfter(ctx);
        }


        // called to handle physical deletion
        // high level (entry from data portal); check permissions and live process
        [DoNotObfuscateAttribute]protected override void DataPortal_DeleteSelf()
        {
            // Delete entry used by CSLA and by the static Delete methods. Nothing is deleted under
            // IgnoreBusinessRules.
            if (!ConstantsBusinessEntities.IgnoreBusinessRules)
                DataPortal_DeleteSelf_Generated();
        }
        protected void DataPortal_DeleteSelf_Generated()
        {
            // The "Delete" permission is checked before any context or transaction is opened, so a
            // refused delete touches nothing.
            SELTENIX.Core.Interfaces.BoServerPermissions.CheckOne(this, "Delete");
            // Without a shared context, the deletes run in their own TransactionScope and context,
            // exposed through _Ctx until the finally block clears it.
            if (this._Ctx == null)
            {
                using (TransactionScope ts = TransactionScopeNew(BoOperationEnum.Delete))
                {
                    using (SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx = SELTENIX.ERP.Sta.BO.ConstantsBusinessEntities.NewLinqDataContext())
                    {
                        this._Ctx = ctx;
                        try
                        {
                            DataPortal_DeleteSelf_Generated(ctx);
                        }
                        finally
                        {
                            _Ctx = null;
                            if (ctx.Connection.State == System.Data.ConnectionState.Open)
                                ctx.Connection.Close();
                        }
                    }
                    ts.Complete();
                }
            }
            else
            {
                DataPortal_DeleteSelf_Generated(this._Ctx);
            }
        }
        internal void DataPortal_DeleteSelf_Generated(SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
        {
            // When the object is not editable, the texts of all messages in __messages are joined
            // one per line into a BussinesException, and nothing is deleted.
            if (!IsEditable)
            {
                StringBuilder sb = new StringBuilder();
                foreach (IGinaMessage ginaMessage in __messages)
                {
                    sb.AppendLine(ginaMessage.Message);
                }
                throw new BussinesException(sb.ToString());
            }

            // Dependent rows are removed before the record itself: first the history rows, then
            // the related attachments, and finally the row by Id through the delete procedure. All
            // three run on one context.
            OnDataPortalDeleteBefore(ctx);
            DataPortal_SkasujPowiazaneZalaczniki(ctx,this.Id);
            ctx.deletestaStatusRekordu(ReadProperty<long>(IdProperty));
        }
        [DoNotObfuscateAttribute]private void DataPortal_Delete(Csla.SingleCriteria<staStatusRekordu,long> uniqueIdentifier)
        {
            // Deletes by key by first loading the object, which throws if the Id is missing.
            // Delete then takes the server or data portal path.
            staStatusRekordu tmp = staStatusRekordu.Get(uniqueIdentifier.Value);
            tmp.Delete();
        }
        /// <summary>
        /// Target of the data portal delete for an instance. It runs the instance's own
        /// DataPortal_DeleteSelf.
        /// </summary>
        [DoNotObfuscateAttribute]private void DataPortal_Delete(SELTENIX.ERP.Sta.BO.staStatusRekordu item)
        {
            item.DataPortal_DeleteSelf();
        }
        /// <summary>
        /// Copies all seven columns from a data object with LoadProperty, so no rules run and
        /// nothing is marked dirty.
        /// </summary>
        [DoNotObfuscateAttribute]private void DataPortal_Fetch(SELTENIX.ERP.Sta.Interfaces.IstaStatusRekorduDal data)
        {
            LoadProperty<long>(IdTabeliProperty, data.IdTabeli);
            LoadProperty<long>(IdRekorduProperty, data.IdRekordu);
            LoadProperty<long?>(IdStatusuProperty, data.IdStatusu);
            LoadProperty<string>(OpisProperty, data.Opis);
            LoadProperty<DateTime?>(DataProperty, data.Data);
            LoadProperty<int?>(IdUzytkownikaProperty, data.IdUzytkownika);
            LoadProperty<long>(IdProperty, data.Id);
        }

        /// <summary>
        /// Reads one object from the current row of an open reader, starting at startindex. For
        /// example, with startindex 7 the columns 7 to 13 are read in the order of
        /// FieldListSqlFormated. The reader is not advanced or closed.
        /// </summary>
        public static staStatusRekordu Get(SqlDataReader datareader, int startindex)
        {
            staStatusRekordu my = new staStatusRekordu();
            my.DataPortal_Fetch(datareader, startindex);
            my.MarkOld();
            return my;
        }
        public static staStatusRekordu GetChild(SqlDataReader datareader, int startindex)
        {
            staStatusRekordu my = new staStatusRekordu();
            my.DataPortal_Fetch(datareader, startindex);
            my.MarkAsChild();
            my.MarkOld();
            return my;
        }
        [DoNotObfuscateAttribute]private void DataPortal_Fetch(SqlDataReader datareader, int startindex)
        {
            // IdTabeli, IdRekordu and Id are cast directly, so a DBNull in those columns throws
            // InvalidCastException. The nullable columns map DBNull to null.
            LoadProperty<long>(IdTabeliProperty, (long)datareader[startindex + 0]);
            LoadProperty<long>(IdRekorduProperty, (long)datareader[startindex + 1]);
            LoadProperty<long?>(IdStatusuProperty, datareader[startindex + 2] != DBNull.Value ? (long?)datareader[startindex + 2] : null);
            LoadProperty<string>(OpisProperty, datareader[startindex + 3] != DBNull.Value ? (string)datareader[startindex + 3] : null);
            LoadProperty<DateTime?>(DataProperty, datareader[startindex + 4] != DBNull.Value ? (DateTime?)datareader[startindex + 4] : null);
            LoadProperty<int?>(IdUzytkownikaProperty, datareader[startindex + 5] != DBNull.Value ? (int?)datareader[startindex + 5] : null);
            LoadProperty<long>(IdProperty, (long)datareader[startindex + 6]);
        }

        /// <summary>
        /// Entry point for WHERE-clause queries. Nothing is loaded under IgnoreBusinessRules.
        /// </summary>
        [DoNotObfuscateAttribute]private void DataPortal_Fetch(SqlQueryCriteria value)
        {
            if(!ConstantsBusinessEntities.IgnoreBusinessRules)
                DataPortal_Fetch_SqlQueryCriteria_Generated(value);
        }
        /// <summary>
        /// The criteria is stored first, so it is kept even when the lookup below throws. A new
        /// context is always opened here, whether or not _Ctx is set.
        /// </summary>
        private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value)
        {
            criteria = value;
            using (SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx = SELTENIX.ERP.Sta.BO.ConstantsBusinessEntities.NewLinqDataContext())
            {
                // value.SqlQuery is appended as-is after "where". For example, "IdRekordu = 5"
                // gives select * from [dbo].[staStatusRekordu] where IdRekordu = 5. Only the first
                // returned row is used, and none raises the element-not-found exception.
                SELTENIX.ERP.Sta.BO.DAL.staStatusRekordu searchedValue = ctx.ExecuteQuery<SELTENIX.ERP.Sta.BO.DAL.staStatusRekordu>("select * from [dbo].[staStatusRekordu] where " + value.SqlQuery).FirstOrDefault();
                if (searchedValue == null)
                    throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
                LoadProperty<long>(IdTabeliProperty, searchedValue.IdTabeli);
                LoadProperty<long>(IdRekorduProperty, searchedValue.IdRekordu);
                LoadProperty<long?>(IdStatusuProperty, searchedValue.IdStatusu);
                LoadProperty<string>(OpisProperty, searchedValue.Opis);
                LoadProperty<DateTime?>(DataProperty, searchedValue.Data);
                LoadProperty<int?>(IdUzytkownikaProperty, searchedValue.IdUzytkownika);
                LoadProperty<long>(IdProperty, searchedValue.Id);
            }
        }

        /// <summary>
        /// CSLA child data portal hooks. They forward to the DataPortal_* methods, so a child takes
        /// the same insert, update and delete path as a root, including its transaction handling.
        /// </summary>
        private void Child_Fetch(SELTENIX.ERP.Sta.Interfaces.IstaStatusRekorduDal data)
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
        /// Target of the criteria-based NewChild and BeginNewChild. Its empty body means no
        /// validation rules are checked for objects created this way.
        /// </summary>
        [DoNotObfuscateAttribute]private void DataPortal_Create(CriteriaBase criteria)
        {

        }
        private void OnDataPortalDeleteBefore(SELTENIX.ERP.Sta.BO.DAL.DaLinqDataContext ctx)
        {
            // ExecuteCommand passes this.Id as a command parameter in place of {0}. It removes
            // every history row keyed by this record's Id, and must run before the record is
            // deleted.
            ctx.ExecuteCommand("delete staStatusHistoria where Id={0}",this.Id);
        }
        #endregion

        #region MakeSimpleObject

        /// <summary>
        /// Builds a flat copy for transport or display: the seven columns, an empty staStatusSimple
        /// placeholder for the lookup, and no child lists.
        /// </summary>
        public SELTENIX.Core.Interfaces.IBusinessSimpleElement MakeSimpleObject()
        {
            var ret = new SELTENIX.ERP.Sta.BO.Simple.staStatusRekorduSimple();
            LoadColumnToSimple(ref ret);

            LoadFKTablesToSimple(ref ret);
            LoadListsToSimple(ref ret);

            return ret;
        }
        public void LoadColumnToSimple(ref SELTENIX.ERP.Sta.BO.Simple.staStatusRekorduSimple simple)
        {
            simple.IdTabeli = IdTabeli;
            simple.IdRekordu = IdRekordu;
            simple.IdStatusu = IdStatusu;
            simple.Opis = Opis;
            simple.Data = Data;
            simple.IdUzytkownika = IdUzytkownika;
            simple.Id = Id;
            
        }
        public void LoadFKTablesToSimple(ref SELTENIX.ERP.Sta.BO.Simple.staStatusRekorduSimple simple)
        {
            // The placeholder is a newly constructed staStatusSimple with none of this object's
            // staStatus values copied in.
            simple.staStatus = new SELTENIX.ERP.Sta.BO.Simple.staStatusSimple();
        }
        public void LoadListsToSimple(ref SELTENIX.ERP.Sta.BO.Simple.staStatusRekorduSimple simple)
        {
        }

        #endregion

        #region Nowe w CSLA 3.8.2 zmiany na IPropertyInfo

        /// <summary>
        /// Name constants matching the registered property names. FetchAsNew_Generated compares the
        /// caller's list against the column constants; the last four name the related-object
        /// properties.
        /// </summary>
        public static class PropertyNames
        {
            public const string IdTabeli = "IdTabeli";
            public const string IdRekordu = "IdRekordu";
            public const string IdStatusu = "IdStatusu";
            public const string Opis = "Opis";
            public const string Data = "Data";
            public const string IdUzytkownika = "IdUzytkownika";
            public const string Id = "Id";

            public const string staStatus = "staStatus";
            public const string staKomentarzs = "staKomentarzs";
            public const string staStatusHistorias = "staStatusHistorias";
            public const string staZalacznikDanegoStatusus = "staZalacznikDanegoStatusus";
        }

        /// <summary>
        /// These five properties are registered but are not among the seven columns of
        /// FieldListSqlFormated. No fetch, LoadProperties or save method of this class reads or
        /// writes them, so they hold only what callers set.
        /// </summary>
        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> NazwaStatusuProperty = RegisterBusinessProperty<string>(typeof(staStatusRekordu), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("NazwaStatusu"));
        public string NazwaStatusu
        {
            get { return GetProperty<string>(NazwaStatusuProperty); }
            set { SetProperty<string>(NazwaStatusuProperty, value); }
        }
        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> NazwaAktualnegoStatusuProperty = RegisterBusinessProperty<string>(typeof(staStatusRekordu), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("NazwaAktualnegoStatusu"));
        public string NazwaAktualnegoStatusu
        {
            get
            {
                // On the application server the stored text is passed through LocalizeEncoded
                // before it is returned; everywhere else the raw stored value is returned.
                if (SELTENIX.Core.Interfaces.Ops.PhysicalExecutionLocation == ExecutionLocationEnum.AppServer)
                    return SELTENIX.Core.Interfaces.Ops.Localizator.LocalizeEncoded(GetProperty<string>(NazwaAktualnegoStatusuProperty));
                else
                    return GetProperty<string>(NazwaAktualnegoStatusuProperty);
            }
            set { SetProperty<string>(NazwaAktualnegoStatusuProperty, value); }
        }
        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<long?> IdAktualnegoStatusuProperty = RegisterBusinessProperty<long?>(typeof(staStatusRekordu), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<long?>("IdAktualnegoStatusu"));
        public long? IdAktualnegoStatusu
        {
            get { return GetProperty<long?>(IdAktualnegoStatusuProperty); }
            set { SetProperty<long?>(IdAktualnegoStatusuProperty, value); }
        }
        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<DateTime?> DataAktualnegoStatusuProperty = RegisterBusinessProperty<DateTime?>(typeof(staStatusRekordu), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<DateTime?>("DataAktualnegoStatusu"));
        public DateTime? DataAktualnegoStatusu
        {
            get { return GetProperty<DateTime?>(DataAktualnegoStatusuProperty); }
            set { SetProperty<DateTime?>(DataAktualnegoStatusuProperty, value); }
        }
        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> OpisAktualnegoStatusuProperty = RegisterBusinessProperty<string>(typeof(staStatusRekordu), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<string>("OpisAktualnegoStatusu"));
        public string OpisAktualnegoStatusu
        {
            get { return GetProperty<string>(OpisAktualnegoStatusuProperty); }
            set { SetProperty<string>(OpisAktualnegoStatusuProperty, value); }
        }
        public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<int?> IdAktualnegoUzytkownikaProperty = RegisterBusinessProperty<int?>(typeof(staStatusRekordu), new SELTENIX.Core.Interfaces.BusinessPropertyInfo<int?>("IdAktualnegoUzytkownika"));
        public int? IdAktualnegoUzytkownika
        {
            get { return GetProperty<int?>(IdAktualnegoUzytkownikaProperty); }
            set { SetProperty<int?>(IdAktualnegoUzytkownikaProperty, value); }
        }
        /// <summary>
        /// Exposes CSLA's FieldManager, so callers can inspect field state, such as whether a lazy
        /// child field exists yet.
        /// </summary>
        public Csla.Core.FieldManager.FieldDataManager GetFields()
        {
            return FieldManager;
        }
        /// <summary>
        /// Public wrapper around the protected CSLA MarkAsChild, for collections or callers outside
        /// this class.
        /// </summary>
        public void MarkAsChild()
        {
            base.MarkAsChild();
        }
        [System.ComponentModel.Browsable(false)]
        public bool IsChild
        {
            get { return base.IsChild; }
        }
        /// <summary>
        /// Same value as GetIdValue, which is the primary key Id.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public object Uid
        {
            get { return GetIdValue(); }
        }
        [System.ComponentModel.Browsable(false)]
        public SELTENIX.ERP.Sta.Interfaces.IstaStatusRekordu IBusiness
        {
            get { return this; }
        }
        public string LookupText
        {
            get
            {
                string tekst = "";
				

                return tekst;
            }
        }

        #region IBusinessElement Members

        /// <summary>
        /// IBusinessElement adapter: the static Delete, which checks the execution location, is
        /// used instead of the instance Delete.
        /// </summary>
        public void DeleteEntity()
        {
            staStatusRekordu.Delete(this);
        }

        /// <summary>
        /// Save returns the saved instance and also refreshes this one.
        /// </summary>
        public SELTENIX.Core.Interfaces.IBusinessElement SaveEntity()
        {
            return this.Save();
        }

        /// <summary>
        /// Uses CSLA's Clone, a serialized deep copy of this object.
        /// </summary>
        public SELTENIX.Core.Interfaces.IBusinessElement CloneEntity()
        {
            return this.Clone();
        }

        /// <summary>
        /// Reloads from the database by Id through Fetch(), which throws if the row no longer
        /// exists.
        /// </summary>
        public void ReFetchEntity()
        {
            this.Fetch();
        }

        public bool IsEntityValid()
        {
            return this.IsValid;
        }

        /// <summary>
        /// Returns true regardless of validity or permissions; the checks happen during the save
        /// itself.
        /// </summary>
        public bool IsEntitySavable()
        {
            return true;
        }

        public bool IsEntityDirty()
        {
            return this.IsDirty;
        }

        #endregion

        /// <summary>
        /// Adapts the typed BeginSave to the IBusinessElement callback by re-wrapping object, error
        /// and user state. Like the typed version, the handler is not called under
        /// IgnoreBusinessRules.
        /// </summary>
        public void BeginSave(EventHandler<DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>> handler)
        {
            this.BeginSave((object o, DataPortalResult<staStatusRekordu> r) => handler(o, new DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>(r.Object, r.Error, r.UserState)));
        }

        /// <summary>
        /// Adapts BeginFetch in the same way. The handler receives the freshly fetched copy, while
        /// this instance has already been updated by Fetch.
        /// </summary>
        public void BeginReFetchEntity(EventHandler<DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>> handler)
        {
            this.BeginFetch((o, r) => handler(o, new DataPortalResult<SELTENIX.Core.Interfaces.IBusinessElement>((SELTENIX.Core.Interfaces.IBusinessElement)r.Object, r.Error, r.UserState)));
        }

        #endregion

        #endregion
    }
}
