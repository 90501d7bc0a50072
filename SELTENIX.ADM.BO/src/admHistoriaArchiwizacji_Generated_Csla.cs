/*
 * Moves values between the business object and the database for each persistence operation.
 * Insert, update and delete pass from the CSLA DataPortal_* override to a _Generated method. That
 * method uses _Ctx when one is attached, or otherwise opens a context and disposes it after that
 * single operation. Insert and update then choose stored procedures or LINQ to SQL entities
 * according to ConstantsBusinessEntities.CRUDbyProcedures. Fetches fill properties with
 * LoadProperty from a context query, a SqlDataReader, a SqlQueryCriteria or interface data, while
 * the Fetch family copies another instance's values with SetProperty, and the criteria field set
 * by the factories is read back during an update.
 */
using Csla;
using SELTENIX.ADM.BO.DAL;
using SELTENIX.ADM.BO.Schemas;
using SELTENIX.ADM.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Schema;
using SELTENIX.ERP.CslaExtensions.Validation;
using System;
using System.Linq;

namespace SELTENIX.ADM.BO
{
    public partial class admHistoriaArchiwizacji
    {

        #region " Data Access "

        /// <summary>
        /// Copies with SetProperty so rules and change notifications run, and loads Podmiot only
        /// when its field already exists; MarkOld then leaves the object clean and not new.
        /// </summary>
        public void Fetch_Generated_DataPortal(SELTENIX.ADM.BO.admHistoriaArchiwizacji data)
        {
            this.SetProperty(IdProperty, data.Id);
            this.SetProperty(IdPodmiotuProperty, data.IdPodmiotu);
            this.SetProperty(DataProperty, data.Data);
            if (FieldManager.FieldExists(PodmiotProperty))
            {
                this.SetProperty(PodmiotProperty, admPodmiot.GetChild(IdPodmiotu));
            }
            MarkOld();
        }

        /// <summary>
        /// Uses LoadProperty, which bypasses rule checks, dirty tracking and notifications, and
        /// skips Podmiot entirely.
        /// </summary>
        public void FetchThreadSafe_Generated(SELTENIX.ADM.BO.admHistoriaArchiwizacji data)
        {
            this.LoadProperty(IdProperty, data.Id);
            this.LoadProperty(IdPodmiotuProperty, data.IdPodmiotu);
            this.LoadProperty(DataProperty, data.Data);
            MarkOld();
        }

        public void FetchAsNew(SELTENIX.ADM.BO.admHistoriaArchiwizacji data, string[] properties)
        {
            FetchAsNew_Generated(data, properties);
        }

        /// <summary>
        /// Copies only IdPodmiotu and Data, never Id, so the target keeps its own identity. A null
        /// properties array copies both; for example { "Data" } copies just Data.
        /// </summary>
        public void FetchAsNew_Generated(SELTENIX.ADM.BO.admHistoriaArchiwizacji data, string[] properties)
        {
            if (properties == null || properties.Contains("IdPodmiotu")) this.SetProperty(IdPodmiotuProperty, data.IdPodmiotu);
            if (properties == null || properties.Contains("Data")) this.SetProperty(DataProperty, data.Data);
        }

        /// <summary>
        /// MarkOld after the copy is needed because the SetProperty calls in Fetch_Generated mark
        /// the object dirty.
        /// </summary>
        public override void Fetch(SELTENIX.ADM.BO.admHistoriaArchiwizacji data)
        {
            Fetch_Generated(data);
            MarkOld();
        }

        /// <summary>
        /// Writes a property only when it differs, so copying an equal object changes nothing, as
        /// in Save on the server where data is this. Podmiot is copied only off the server and only
        /// when the source has one, so a null Podmiot never clears the current value.
        /// </summary>
        public void Fetch_Generated(SELTENIX.ADM.BO.admHistoriaArchiwizacji data)
        {
            if (!(this.Id == data.Id)) this.SetProperty(IdProperty, data.Id);
            if (!(this.IdPodmiotu == data.IdPodmiotu)) this.SetProperty(IdPodmiotuProperty, data.IdPodmiotu);
            if (!(this.Data == data.Data)) this.SetProperty(DataProperty, data.Data);
            if (ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server) return;
            if (data.Podmiot != null)
            {
                this.Podmiot = data.Podmiot;
            }
        }

        [SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Fetch(Csla.SingleCriteria<admHistoriaArchiwizacji, long> criteria)
        {
            DataPortal_Fetch_Generated(criteria);
        }
        /// <summary>
        /// Reuses _Ctx when one is attached; otherwise a context is created for this fetch alone
        /// and disposed afterwards.
        /// </summary>
        internal void DataPortal_Fetch_Generated(Csla.SingleCriteria<admHistoriaArchiwizacji, long> criteria)
        {
            if (_Ctx == null)
            {
                using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    DataPortal_Fetch_Generated(criteria, ctx);
                }
            }
            else
            {
                DataPortal_Fetch_Generated(criteria, _Ctx);
            }
        }
        
        private void DataPortal_Fetch_Generated(Csla.SingleCriteria<admHistoriaArchiwizacji, long> criteria, DaLinqDataContext ctx)
        {
            // FirstOrDefault plus the null check turns a missing Id into the localized
            // element-not-found exception rather than an empty object.
            var result = (from p in ctx.admHistoriaArchiwizacjis
                         where p.Id == criteria.Value
                         select p).FirstOrDefault();

            if (result == null)
                throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);

            this.LoadProperty(admHistoriaArchiwizacji.IdProperty, result.Id);
            this.LoadProperty(admHistoriaArchiwizacji.IdPodmiotuProperty, result.IdPodmiotu);
            this.LoadProperty(admHistoriaArchiwizacji.DataProperty, result.Data);
        }

        [SmartAssembly.Attributes.DoNotObfuscate]
        protected override void DataPortal_Insert()
        {
            DataPortal_Insert_Generated();
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Insert_Generated()
        {
            if (_Ctx == null)
            {
                using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    DataPortal_Insert_Generated(ctx);
                }
            }
            else
            {
                DataPortal_Insert_Generated(_Ctx);
            }
        }
        
        internal void DataPortal_Insert_Generated(DaLinqDataContext ctx)
        {
            // This single global switch decides between procedures and entity inserts for every
            // object of this type.
            if (ConstantsBusinessEntities.CRUDbyProcedures)
                DataPortal_Insert_Procedure_Generated(ctx);
            else
                DataPortal_Insert_Entity_Generated(ctx);
        }

        internal void DataPortal_Insert_Procedure_Generated(DaLinqDataContext ctx)
        {
            System.Nullable<long> loadResult = null;
            // The procedure returns the new key through loadResult, and if it comes back null,
            // .Value throws InvalidOperationException. Int32.Parse throws when the session user id
            // is not an integer string.
            ctx.addadmHistoriaArchiwizacji(ref loadResult, ReadProperty(IdPodmiotuProperty), ReadProperty(DataProperty), Int32.Parse(SELTENIX.Core.Interfaces.Ops.CurrentSession.User.UserId));
            LoadProperty(IdProperty, loadResult.Value);
        }
        
        internal void DataPortal_Insert_Entity_Generated(DaLinqDataContext ctx)
        {
            // SubmitChanges requires object tracking to be enabled on the context.
            ctx.ObjectTrackingEnabled = true;

            var item = new SELTENIX.ADM.BO.DAL.admHistoriaArchiwizacji();
            item.Id = ReadProperty(IdProperty);
            item.IdPodmiotu = ReadProperty(IdPodmiotuProperty);
            item.Data = ReadProperty(DataProperty);

            ctx.admHistoriaArchiwizacjis.InsertOnSubmit(item);
            ctx.SubmitChanges();

            // Reads the key back after SubmitChanges, so a key set during the insert reaches Id.
            LoadProperty(IdProperty, item.Id);

        }

        [SmartAssembly.Attributes.DoNotObfuscate]
        protected override void DataPortal_Update()
        {
            DataPortal_Update_Generated();
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Update_Generated()
        {
            // A PodmiotCriteria kept by the criteria-based factories sets IdPodmiotu to the
            // criteria's value before writing, overriding any edit. The check is an exact type
            // match, so derived criteria types do not trigger it.
            if (this.criteria != null)
            {
                if (this.criteria.GetType() == typeof(admHistoriaArchiwizacjis.PodmiotCriteria))
                {
                    var argument = (admHistoriaArchiwizacjis.PodmiotCriteria)this.criteria;
                    this.LoadProperty(admHistoriaArchiwizacji.IdPodmiotuProperty, argument.IdPodmiotu);
                }
            }
            
            if (_Ctx == null)
            {
                using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    DataPortal_Update_Generated(ctx);
                }
            }
            else
            {
                DataPortal_Update_Generated(_Ctx);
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
            // Clean objects are skipped, so saving an unchanged object makes no database call; the
            // entity path below does the same.
            if (this.IsSelfDirty)
            {
                ctx.updateadmHistoriaArchiwizacji(ReadProperty(IdProperty), ReadProperty(IdPodmiotuProperty), ReadProperty(DataProperty), Int32.Parse(SELTENIX.Core.Interfaces.Ops.CurrentSession.User.UserId));
            }
        }

        internal void DataPortal_Update_Entity_Generated(DaLinqDataContext ctx)
        {
            if (this.IsSelfDirty)
            {
                ctx.ObjectTrackingEnabled = true;

                // Single throws if no row, or more than one row, has this Id.
                var item = ctx.admHistoriaArchiwizacjis.Single(o => o.Id == this.Id);
                item.Id = ReadProperty(IdProperty);
                item.IdPodmiotu = ReadProperty(IdPodmiotuProperty);
                item.Data = ReadProperty(DataProperty);
                ctx.SubmitChanges();
                LoadProperty(IdProperty, item.Id);

            }
        }

        [SmartAssembly.Attributes.DoNotObfuscate]
        protected override void DataPortal_DeleteSelf()
        {
            DataPortal_DeleteSelf_Generated();
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_DeleteSelf_Generated()
        {
            if (_Ctx == null)
            {
                using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    DataPortal_DeleteSelf_Generated(ctx);
                }
            }
            else
            {
                DataPortal_DeleteSelf_Generated(_Ctx);
            }
        }

        internal void DataPortal_DeleteSelf_Generated(DaLinqDataContext ctx)
        {
            // Always uses the delete procedure, whatever CRUDbyProcedures says.
            ctx.deleteadmHistoriaArchiwizacji(ReadProperty(IdProperty));
        }


        [SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Delete(Csla.SingleCriteria<admHistoriaArchiwizacji, long> uniqueIdentifier)
        {
            // Loads the row first, so a missing Id throws element-not-found before anything is
            // deleted.
            admHistoriaArchiwizacji temp = Get(uniqueIdentifier.Value);
            temp.Delete();
        }

        [SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Delete(SELTENIX.ADM.BO.admHistoriaArchiwizacji item)
        {
            item.DataPortal_DeleteSelf();
        }

        [SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Fetch(SELTENIX.ADM.Interfaces.IadmHistoriaArchiwizacjiDal data)
        {
            this.LoadProperty(IdProperty, data.Id);
            this.LoadProperty(IdPodmiotuProperty, data.IdPodmiotu);
            this.LoadProperty(DataProperty, data.Data);
        }

        #endregion


        #region " Data Access Portal - support for forward only cursors and other readers "

        public static admHistoriaArchiwizacji Get(System.Data.SqlClient.SqlDataReader datareader, int startindex)
        {
            admHistoriaArchiwizacji obj = new admHistoriaArchiwizacji();
            obj.DataPortal_Fetch(datareader, startindex);
            obj.MarkOld();
            return obj;
        }

        public static admHistoriaArchiwizacji GetChild(System.Data.SqlClient.SqlDataReader datareader, int startindex)
        {
            admHistoriaArchiwizacji obj = new admHistoriaArchiwizacji();
            obj.DataPortal_Fetch(datareader, startindex);
            obj.MarkAsChild();
            obj.MarkOld();
            return obj;
        }

        [SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Fetch(System.Data.SqlClient.SqlDataReader datareader, int startindex)
        {
            // Reads three consecutive columns from startindex in FieldListSqlFormated order; with
            // startindex 3, Id is column 3, IdPodmiotu column 4 and Data column 5. Only Data maps
            // DBNull to null; the casts for Id and IdPodmiotu throw if those columns are DBNull.
            LoadProperty(IdProperty, (long)datareader[startindex]);
            LoadProperty(IdPodmiotuProperty, (Guid)datareader[1+startindex]);
            LoadProperty(DataProperty, datareader[2+startindex] == System.DBNull.Value ? new System.Nullable<DateTime>() : (System.Nullable<DateTime>)datareader[2+startindex]);
        }

        [SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Fetch(SqlQueryCriteria value)
        {
            DataPortal_Fetch_SqlQueryCriteria_Generated(value);
        }

        /// <summary>
        /// Keeps the criteria on the object and always opens its own context, ignoring any _Ctx.
        /// </summary>
        private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value)
        {
            this.criteria = value;
            using (SELTENIX.ADM.BO.DAL.DaLinqDataContext ctx = SELTENIX.ADM.BO.ConstantsBusinessEntities.NewLinqDataContext())
            {
                var item = ctx.ExecuteQuery<SELTENIX.ADM.BO.DAL.admHistoriaArchiwizacji>("select * from [dbo].[admHistoriaArchiwizacji] where " + value.SqlQuery).FirstOrDefault();
                // Only the first matching row is used; no match throws element-not-found.
                if (item == null)
                    throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);

                LoadProperty(IdProperty, item.Id);
                LoadProperty(IdPodmiotuProperty, item.IdPodmiotu);
                LoadProperty(DataProperty, item.Data);

            }
        }


        #endregion

        #region " Child Data Access "

        /// <summary>
        /// The CSLA child data portal calls these, and each one forwards to the matching root
        /// data-access method.
        /// </summary>
        private void Child_Fetch(SELTENIX.ADM.Interfaces.IadmHistoriaArchiwizacjiDal data)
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

        #region " Create and Load Properties "

        [SmartAssembly.Attributes.DoNotObfuscate]
        protected override void DataPortal_Create()
        {
            // Checking rules at creation makes broken rules visible before the user edits
            // anything.
            ValidationRules.CheckRules();
        }

        /// <summary>
        /// Creation with criteria does nothing, so objects made this way start with no rules
        /// checked.
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Create(Csla.CriteriaBase criteria)
        {
        }




        /// <summary>
        /// Builds an object from interface data: IdPodmiotu and Data are copied but not Id, and the
        /// object stays new but is marked clean.
        /// </summary>
        public static SELTENIX.ADM.BO.admHistoriaArchiwizacji New(SELTENIX.ADM.Interfaces.IadmHistoriaArchiwizacjiDal data)
        {
            admHistoriaArchiwizacji obj = new admHistoriaArchiwizacji();
            obj.LoadProperties(data);
            obj.MarkClean();
            return obj;
        }

        public void LoadProperties(SELTENIX.ADM.Interfaces.IadmHistoriaArchiwizacjiDal data)
        {
            IdPodmiotuProperty.Load(this, data.IdPodmiotu);
            DataProperty.Load(this, data.Data);
        }

        public void LoadProperties(SELTENIX.ADM.Interfaces.IadmHistoriaArchiwizacjiDal data, bool checkRules)
        {
            // Pass true to re-evaluate all rules after the copy.
            LoadProperties(data);
            if (checkRules)
                ValidationRules.CheckRules();
        }
        #endregion


        #region " GetParent "

        /// <summary>
        /// Returns null unless the parent is an admHistoriaArchiwizacjis list; otherwise it asks
        /// that list for its own parent Podmiot.
        /// </summary>
        public SELTENIX.ADM.BO.admPodmiot GetParentPodmiot()
        {
            if (this.Parent == null) return null;
            if (!(this.Parent is SELTENIX.ADM.BO.admHistoriaArchiwizacjis)) return null;
            return ((SELTENIX.ADM.BO.admHistoriaArchiwizacjis)this.Parent).GetParentPodmiot();
        }


        #endregion

    }
}
