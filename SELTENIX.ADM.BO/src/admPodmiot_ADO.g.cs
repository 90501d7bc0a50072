using System;
using System.Linq;
using System.ComponentModel;
using Csla;
using SELTENIX.ADM.BO.DAL;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Schema;
using SELTENIX.ADM.Interfaces;
using SELTENIX.ADM.BO.Schemas;
using System.Data.SqlClient;

namespace SELTENIX.ADM.BO {
    public partial class admPodmiot {

        #region Metody Type Safe
        public const int FieldCount = 15 ;

        public const string FieldListSqlFormated = @"
{0}.IdPodmiotu {0}_IdPodmiotu
,{0}.Token {0}_Token
,{0}.DataUtworzenia {0}_DataUtworzenia
,{0}.DataOstatniejArchiwizacji {0}_DataOstatniejArchiwizacji
,{0}.KodStatusu {0}_KodStatusu
,{0}.NIP {0}_NIP
,{0}.Nazwa {0}_Nazwa
,{0}.NazwaBazyDanych {0}_NazwaBazyDanych
,{0}.UlicaLokal {0}_UlicaLokal
,{0}.KodPocztowy {0}_KodPocztowy
,{0}.Miejscowosc {0}_Miejscowosc
,{0}.DataOstatniejAktualizacji {0}_DataOstatniejAktualizacji
,{0}.Produkt {0}_Produkt
,{0}.CzyDaneDemo {0}_CzyDaneDemo
,{0}.ZgodaNaPrzetwarzanieDanych {0}_ZgodaNaPrzetwarzanieDanych";
        #endregion

        #region Obiekt Factory Metody

        /// <summary>
        /// Criteria: SingleCriteria<admPodmiot, System.Guid> (don't use this). 
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Fetch(SingleCriteria<admPodmiot, System.Guid> criteria) {
            bool hasBeenImplemented = false;
            if (!hasBeenImplemented)
                DataPortal_Fetch_Generated(criteria);
                
        }

        internal void DataPortal_Fetch_Generated(SingleCriteria<admPodmiot, System.Guid> criteria) {
            if (Ctx == null) {
                using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext()) {
                    DataPortal_Fetch_Generated(criteria, ctx);
                }
            } else {
                DataPortal_Fetch_Generated(criteria, Ctx);
            }
        }

        private void DataPortal_Fetch_Generated(SingleCriteria<admPodmiot, System.Guid> criteria, DaLinqDataContext ctx) {
            var data = ctx.admPodmiots.Where(p => p.IdPodmiotu == criteria.Value).FirstOrDefault();
            if (data == null)
                throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);

            LoadProperty<System.Guid>(IdPodmiotuProperty, data.IdPodmiotu);
            LoadProperty<System.String>(TokenProperty, data.Token);
            LoadProperty<System.DateTime?>(DataUtworzeniaProperty, data.DataUtworzenia);
            LoadProperty<System.DateTime?>(DataOstatniejArchiwizacjiProperty, data.DataOstatniejArchiwizacji);
            LoadProperty<System.Byte?>(KodStatusuProperty, data.KodStatusu);
            LoadProperty<System.String>(NIPProperty, data.NIP);
            LoadProperty<System.String>(NazwaProperty, data.Nazwa);
            LoadProperty<System.String>(NazwaBazyDanychProperty, data.NazwaBazyDanych);
            LoadProperty<System.String>(UlicaLokalProperty, data.UlicaLokal);
            LoadProperty<System.String>(KodPocztowyProperty, data.KodPocztowy);
            LoadProperty<System.String>(MiejscowoscProperty, data.Miejscowosc);
            LoadProperty<System.DateTime?>(DataOstatniejAktualizacjiProperty, data.DataOstatniejAktualizacji);
            LoadProperty<System.String>(ProduktProperty, data.Produkt);
            LoadProperty<System.Boolean>(CzyDaneDemoProperty, data.CzyDaneDemo);
            LoadProperty<System.Boolean>(ZgodaNaPrzetwarzanieDanychProperty, data.ZgodaNaPrzetwarzanieDanych);
        }

#endregion

#region Obiekt Insert Metody

        /// <summary> 
        /// Updates this business object in the underlying database.
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
        protected override void DataPortal_Insert() {
            bool hasBeenImplemented = false;
            if (!hasBeenImplemented)
                DataPortal_Insert_Generated();
                
        }

        [TransactionalAttribute(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Insert_Generated() {
            if (Ctx == null) {
                using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext()) {
                    DataPortal_Insert_Generated(ctx);
                }
            } else {
                DataPortal_Insert_Generated(Ctx);
            }
        }

        internal void DataPortal_Insert_Generated(DaLinqDataContext ctx) {
            if (ConstantsBusinessEntities.CRUDbyProcedures)
                DataPortal_Insert_Procedure_Generated(ctx);
            else
                DataPortal_Insert_Entity_Generated(ctx);
        }

        internal void DataPortal_Insert_Procedure_Generated(DaLinqDataContext ctx) {
            ctx.addadmPodmiot(ReadProperty<System.Guid>(IdPodmiotuProperty),
                              ReadProperty<System.String>(TokenProperty),
                              ReadProperty<System.DateTime?>(DataUtworzeniaProperty),
                              ReadProperty<System.DateTime?>(DataOstatniejArchiwizacjiProperty),
                              ReadProperty<System.Byte?>(KodStatusuProperty),
                              ReadProperty<System.String>(NIPProperty),
                              ReadProperty<System.String>(NazwaProperty),
                              ReadProperty<System.String>(NazwaBazyDanychProperty),
                              ReadProperty<System.String>(UlicaLokalProperty),
                              ReadProperty<System.String>(KodPocztowyProperty),
                              ReadProperty<System.String>(MiejscowoscProperty),
                              ReadProperty<System.DateTime?>(DataOstatniejAktualizacjiProperty),
                              ReadProperty<System.String>(ProduktProperty),
                              ReadProperty<System.Boolean>(CzyDaneDemoProperty),
                              ReadProperty<System.Boolean>(ZgodaNaPrzetwarzanieDanychProperty),
                int.Parse(SELTENIX.Core.Interfaces.Ops.CurrentSession.User.UserId));
            if (ReadProperty<admKontakts>(admKontaktsProperty) != null)
                ReadProperty<admKontakts>(admKontaktsProperty).Save(ctx);
            if (ReadProperty<admHistoriaArchiwizacjis>(HistoriaArchiwizacjisProperty) != null)
                ReadProperty<admHistoriaArchiwizacjis>(HistoriaArchiwizacjisProperty).Save(ctx);
        }

        internal void DataPortal_Insert_Entity_Generated(DaLinqDataContext ctx) {
            ctx.ObjectTrackingEnabled = true;

            SELTENIX.ADM.BO.DAL.admPodmiot data = new SELTENIX.ADM.BO.DAL.admPodmiot();
            data.IdPodmiotu = ReadProperty<System.Guid>(IdPodmiotuProperty);
            data.Token = ReadProperty<System.String>(TokenProperty);
            data.DataUtworzenia = ReadProperty<System.DateTime?>(DataUtworzeniaProperty);
            data.DataOstatniejArchiwizacji = ReadProperty<System.DateTime?>(DataOstatniejArchiwizacjiProperty);
            data.KodStatusu = ReadProperty<System.Byte?>(KodStatusuProperty);
            data.NIP = ReadProperty<System.String>(NIPProperty);
            data.Nazwa = ReadProperty<System.String>(NazwaProperty);
            data.NazwaBazyDanych = ReadProperty<System.String>(NazwaBazyDanychProperty);
            data.UlicaLokal = ReadProperty<System.String>(UlicaLokalProperty);
            data.KodPocztowy = ReadProperty<System.String>(KodPocztowyProperty);
            data.Miejscowosc = ReadProperty<System.String>(MiejscowoscProperty);
            data.DataOstatniejAktualizacji = ReadProperty<System.DateTime?>(DataOstatniejAktualizacjiProperty);
            data.Produkt = ReadProperty<System.String>(ProduktProperty);
            data.CzyDaneDemo = ReadProperty<System.Boolean>(CzyDaneDemoProperty);
            data.ZgodaNaPrzetwarzanieDanych = ReadProperty<System.Boolean>(ZgodaNaPrzetwarzanieDanychProperty);

            ctx.admPodmiots.InsertOnSubmit(data);
            ctx.SubmitChanges();
            if (ReadProperty<admKontakts>(admKontaktsProperty) != null)
                ReadProperty<admKontakts>(admKontaktsProperty).Save(ctx);
            if (ReadProperty<admHistoriaArchiwizacjis>(HistoriaArchiwizacjisProperty) != null)
                ReadProperty<admHistoriaArchiwizacjis>(HistoriaArchiwizacjisProperty).Save(ctx);
        }

#endregion

#region Obiekt Update Metody
  
        /// <summary> 
        /// Updates this business object in the underlying database.
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
        protected override void DataPortal_Update() {
            bool hasBeenImplemented = false;
            if (!hasBeenImplemented)
                DataPortal_Update_Generated();
                
        }

        [TransactionalAttribute(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Update_Generated() {
            if (Ctx == null) {
                using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext()) {
                    DataPortal_Update_Generated(ctx);
                }
            } else {
                DataPortal_Update_Generated(Ctx);
            }
        }

        internal void DataPortal_Update_Generated(DaLinqDataContext ctx) {
            if (ConstantsBusinessEntities.CRUDbyProcedures)
                DataPortal_Update_Procedure_Generated(ctx);
            else
                DataPortal_Update_Entity_Generated(ctx);
        }

        internal void DataPortal_Update_Procedure_Generated(DaLinqDataContext ctx) {
            if (ReadProperty<admKontakts>(admKontaktsProperty) != null)
                ReadProperty<admKontakts>(admKontaktsProperty).Save(ctx);
            if (ReadProperty<admHistoriaArchiwizacjis>(HistoriaArchiwizacjisProperty) != null)
                ReadProperty<admHistoriaArchiwizacjis>(HistoriaArchiwizacjisProperty).Save(ctx);
            if (this.IsSelfDirty) {
                ctx.updateadmPodmiot(ReadProperty<System.Guid>(IdPodmiotuProperty),
                                  ReadProperty<System.String>(TokenProperty),
                                  ReadProperty<System.DateTime?>(DataUtworzeniaProperty),
                                  ReadProperty<System.DateTime?>(DataOstatniejArchiwizacjiProperty),
                                  ReadProperty<System.Byte?>(KodStatusuProperty),
                                  ReadProperty<System.String>(NIPProperty),
                                  ReadProperty<System.String>(NazwaProperty),
                                  ReadProperty<System.String>(NazwaBazyDanychProperty),
                                  ReadProperty<System.String>(UlicaLokalProperty),
                                  ReadProperty<System.String>(KodPocztowyProperty),
                                  ReadProperty<System.String>(MiejscowoscProperty),
                                  ReadProperty<System.DateTime?>(DataOstatniejAktualizacjiProperty),
                                  ReadProperty<System.String>(ProduktProperty),
                                  ReadProperty<System.Boolean>(CzyDaneDemoProperty),
                                  ReadProperty<System.Boolean>(ZgodaNaPrzetwarzanieDanychProperty),
                int.Parse(SELTENIX.Core.Interfaces.Ops.CurrentSession.User.UserId));
            }
        }

        internal void DataPortal_Update_Entity_Generated(DaLinqDataContext ctx) {
            if (ReadProperty<admKontakts>(admKontaktsProperty) != null)
                ReadProperty<admKontakts>(admKontaktsProperty).Save(ctx);
            if (ReadProperty<admHistoriaArchiwizacjis>(HistoriaArchiwizacjisProperty) != null)
                ReadProperty<admHistoriaArchiwizacjis>(HistoriaArchiwizacjisProperty).Save(ctx);
            if (this.IsSelfDirty) {
                ctx.ObjectTrackingEnabled = true;

                SELTENIX.ADM.BO.DAL.admPodmiot data = ctx.admPodmiots.Single(o => o.IdPodmiotu == this.IdPodmiotu);
                data.IdPodmiotu = ReadProperty<System.Guid>(IdPodmiotuProperty);
                data.Token = ReadProperty<System.String>(TokenProperty);
                data.DataUtworzenia = ReadProperty<System.DateTime?>(DataUtworzeniaProperty);
                data.DataOstatniejArchiwizacji = ReadProperty<System.DateTime?>(DataOstatniejArchiwizacjiProperty);
                data.KodStatusu = ReadProperty<System.Byte?>(KodStatusuProperty);
                data.NIP = ReadProperty<System.String>(NIPProperty);
                data.Nazwa = ReadProperty<System.String>(NazwaProperty);
                data.NazwaBazyDanych = ReadProperty<System.String>(NazwaBazyDanychProperty);
                data.UlicaLokal = ReadProperty<System.String>(UlicaLokalProperty);
                data.KodPocztowy = ReadProperty<System.String>(KodPocztowyProperty);
                data.Miejscowosc = ReadProperty<System.String>(MiejscowoscProperty);
                data.DataOstatniejAktualizacji = ReadProperty<System.DateTime?>(DataOstatniejAktualizacjiProperty);
                data.Produkt = ReadProperty<System.String>(ProduktProperty);
                data.CzyDaneDemo = ReadProperty<System.Boolean>(CzyDaneDemoProperty);
                data.ZgodaNaPrzetwarzanieDanych = ReadProperty<System.Boolean>(ZgodaNaPrzetwarzanieDanychProperty);

                ctx.SubmitChanges();
            }
        }
#endregion

#region Obiekt Delete Self Metody

        /// <summary> 
        /// Self deletes the business object from the underlying database.
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
        protected override void DataPortal_DeleteSelf() {
            bool hasBeenImplemented = false;
            if (!hasBeenImplemented)
                DataPortal_DeleteSelf_Generated();
                
        }

        [TransactionalAttribute(TransactionalTypes.TransactionScope)]
        protected void DataPortal_DeleteSelf_Generated() {
            if (Ctx == null) {
                using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext()) {
                    DataPortal_DeleteSelf_Generated(ctx);
                }
            } else {
                DataPortal_DeleteSelf_Generated(Ctx);
            }
        }

        internal void DataPortal_DeleteSelf_Generated(DaLinqDataContext ctx) {
            ctx.deleteadmPodmiot(ReadProperty<System.Guid>(IdPodmiotuProperty));
        }

#endregion

#region Obiekt Delete Metody

        /// <summary> 
        /// Criteria: SingleCriteria<admPodmiot, System.Guid> 
        /// <para>Deletes an instance of this type from the underlying database using supplied criteria.</para>
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Delete(SingleCriteria<admPodmiot, System.Guid> uniqueIdentifier) {
            admPodmiot item = admPodmiot.Get(uniqueIdentifier.Value);
            item.Delete();
        }

        /// <summary> 
        /// Criteria: admPodmiot (don't use this). 
        /// <para>Deletes an instance of this type from the underlying database using supplied criteria.</para>
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Delete(admPodmiot item) {
            item.DataPortal_DeleteSelf();
        }
#endregion

#region Child Obiekt Factory Metody

        [SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Fetch(SELTENIX.ADM.Interfaces.IadmPodmiotDal data) {
            LoadProperty<System.Guid>(IdPodmiotuProperty, data.IdPodmiotu);
            LoadProperty<System.String>(TokenProperty, data.Token);
            LoadProperty<System.DateTime?>(DataUtworzeniaProperty, data.DataUtworzenia);
            LoadProperty<System.DateTime?>(DataOstatniejArchiwizacjiProperty, data.DataOstatniejArchiwizacji);
            LoadProperty<System.Byte?>(KodStatusuProperty, data.KodStatusu);
            LoadProperty<System.String>(NIPProperty, data.NIP);
            LoadProperty<System.String>(NazwaProperty, data.Nazwa);
            LoadProperty<System.String>(NazwaBazyDanychProperty, data.NazwaBazyDanych);
            LoadProperty<System.String>(UlicaLokalProperty, data.UlicaLokal);
            LoadProperty<System.String>(KodPocztowyProperty, data.KodPocztowy);
            LoadProperty<System.String>(MiejscowoscProperty, data.Miejscowosc);
            LoadProperty<System.DateTime?>(DataOstatniejAktualizacjiProperty, data.DataOstatniejAktualizacji);
            LoadProperty<System.String>(ProduktProperty, data.Produkt);
            LoadProperty<System.Boolean>(CzyDaneDemoProperty, data.CzyDaneDemo);
            LoadProperty<System.Boolean>(ZgodaNaPrzetwarzanieDanychProperty, data.ZgodaNaPrzetwarzanieDanych);
        }
  
        public static admPodmiot Get(System.Data.SqlClient.SqlDataReader datareader, int startindex) {
            admPodmiot item = new admPodmiot();
            item.DataPortal_Fetch(datareader, startindex);
            item.MarkOld();
            return item;
        }

        public static admPodmiot GetChild(System.Data.SqlClient.SqlDataReader datareader, int startindex) {
            admPodmiot item = new admPodmiot();
            item.DataPortal_Fetch(datareader, startindex);
            item.MarkAsChild();
            item.MarkOld();
            return item;
        }

        [SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Fetch(System.Data.SqlClient.SqlDataReader datareader, int startindex) {
            LoadProperty<System.Guid>(IdPodmiotuProperty, (System.Guid)datareader[startindex]);
            LoadProperty<System.String>(TokenProperty, datareader[1 + startindex] == DBNull.Value ? null : (System.String)datareader[1 + startindex]);
            LoadProperty<System.DateTime?>(DataUtworzeniaProperty, datareader[2 + startindex] != DBNull.Value ? (System.DateTime?)datareader[2 + startindex] : null);
            LoadProperty<System.DateTime?>(DataOstatniejArchiwizacjiProperty, datareader[3 + startindex] != DBNull.Value ? (System.DateTime?)datareader[3 + startindex] : null);
            LoadProperty<System.Byte?>(KodStatusuProperty, datareader[4 + startindex] != DBNull.Value ? (System.Byte?)datareader[4 + startindex] : null);
            LoadProperty<System.String>(NIPProperty, datareader[5 + startindex] == DBNull.Value ? null : (System.String)datareader[5 + startindex]);
            LoadProperty<System.String>(NazwaProperty, datareader[6 + startindex] == DBNull.Value ? null : (System.String)datareader[6 + startindex]);
            LoadProperty<System.String>(NazwaBazyDanychProperty, datareader[7 + startindex] == DBNull.Value ? null : (System.String)datareader[7 + startindex]);
            LoadProperty<System.String>(UlicaLokalProperty, datareader[8 + startindex] == DBNull.Value ? null : (System.String)datareader[8 + startindex]);
            LoadProperty<System.String>(KodPocztowyProperty, datareader[9 + startindex] == DBNull.Value ? null : (System.String)datareader[9 + startindex]);
            LoadProperty<System.String>(MiejscowoscProperty, datareader[10 + startindex] == DBNull.Value ? null : (System.String)datareader[10 + startindex]);
            LoadProperty<System.DateTime?>(DataOstatniejAktualizacjiProperty, datareader[11 + startindex] != DBNull.Value ? (System.DateTime?)datareader[11 + startindex] : null);
            LoadProperty<System.String>(ProduktProperty, datareader[12 + startindex] == DBNull.Value ? null : (System.String)datareader[12 + startindex]);
            LoadProperty<System.Boolean>(CzyDaneDemoProperty, (bool)datareader[13 + startindex]);
            LoadProperty<System.Boolean>(ZgodaNaPrzetwarzanieDanychProperty, (bool)datareader[14 + startindex]);
        }

        /// <summary>
        /// Criteria: SqlQueryCriteria (don't use this). 
        /// </summary>
        [SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Fetch(SqlQueryCriteria value) {
            bool hasBeenImplemented = false;
            if (!hasBeenImplemented)
                DataPortal_Fetch_SqlQueryCriteria_Generated(value);
                
        }

        private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value) {
            this.criteria = value;
            using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext()) {
                SELTENIX.ADM.BO.DAL.admPodmiot data = ctx.ExecuteQuery<SELTENIX.ADM.BO.DAL.admPodmiot>("select * from [dbo].[admPodmiot] where " + value.SqlQuery).FirstOrDefault();
                if (data == null)
                    throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);

                LoadProperty<System.Guid>(IdPodmiotuProperty, data.IdPodmiotu);
                LoadProperty<System.String>(TokenProperty, data.Token);
                LoadProperty<System.DateTime?>(DataUtworzeniaProperty, data.DataUtworzenia);
                LoadProperty<System.DateTime?>(DataOstatniejArchiwizacjiProperty, data.DataOstatniejArchiwizacji);
                LoadProperty<System.Byte?>(KodStatusuProperty, data.KodStatusu);
                LoadProperty<System.String>(NIPProperty, data.NIP);
                LoadProperty<System.String>(NazwaProperty, data.Nazwa);
                LoadProperty<System.String>(NazwaBazyDanychProperty, data.NazwaBazyDanych);
                LoadProperty<System.String>(UlicaLokalProperty, data.UlicaLokal);
                LoadProperty<System.String>(KodPocztowyProperty, data.KodPocztowy);
                LoadProperty<System.String>(MiejscowoscProperty, data.Miejscowosc);
                LoadProperty<System.DateTime?>(DataOstatniejAktualizacjiProperty, data.DataOstatniejAktualizacji);
                LoadProperty<System.String>(ProduktProperty, data.Produkt);
                LoadProperty<System.Boolean>(CzyDaneDemoProperty, data.CzyDaneDemo);
                LoadProperty<System.Boolean>(ZgodaNaPrzetwarzanieDanychProperty, data.ZgodaNaPrzetwarzanieDanych);
            }
        }
#endregion

#region Child Obiekt Fetch Metody

        private void Child_Fetch(SELTENIX.ADM.Interfaces.IadmPodmiotDal data) {
            DataPortal_Fetch(data);
        }
#endregion

#region Child Obiekt Insert Metody

        private void Child_Insert() {
            DataPortal_Insert();
        }
#endregion

#region Child Obiekt Update Metody

        private void Child_Update() {
            DataPortal_Update();
        }
#endregion

#region Child Delete Self Metody

        private void Child_DeleteSelf() {
            DataPortal_DeleteSelf();
        }

#endregion

#region Create Metoda

        [SmartAssembly.Attributes.DoNotObfuscate]
        private void DataPortal_Create(CriteriaBase criteria) {
            OnDataPortalCreate(criteria);
        }
#endregion

#region Metody Type Safe


        public Csla.Core.FieldManager.FieldDataManager GetFields() {
            return FieldManager;
        }
        
        public void MarkAsChild() {
            base.MarkAsChild();
        }
        
        [Browsable(false)]
        public bool IsChild { get { return base.IsChild; } }
        
        [Browsable(false)]
        public object Uid {
            get { return GetIdValue(); }
        }
        
        public string LookupText {
            get {return Nazwa;}
        }

        public void DeleteEntity() {
            admPodmiot.Delete(this);
        }
        
        public IBusinessElement SaveEntity() {
            return Save();
        }
 
       public IBusinessElement CloneEntity() {
            return Clone();
        }
        
        public void ReFetchEntity() {
            Fetch();
        }  

        public bool IsEntityValid() {
            return IsValid;
        }   
 
        public bool IsEntitySavable() {
            return true;
        }

        public bool IsEntityDirty() {
            return IsDirty;
        }

        public void BeginSave(EventHandler<DataPortalResult<IBusinessElement>> handler) {
            this.BeginSave( (object o, DataPortalResult<admPodmiot> r) => handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState))
                          );
        }
        
        public void BeginReFetchEntity(EventHandler<DataPortalResult<IBusinessElement>> handler) {
            this.BeginFetch( (o, r) => handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState))
                          );
        }
#endregion

#region Metody statyczne Type Safe

        public static admPodmiot NewClientSide() {
            return new admPodmiot();
        }

#endregion
        #region OnDataPortalCreate

        private void OnDataPortalCreate(CriteriaBase criteria) {
            bool initiated = false;
            if (initiated) return;
            LoadProperty<System.Guid>(IdPodmiotuProperty, System.Guid.NewGuid());
            this.ValidationRules.CheckRules();
        }
        #endregion OnDataPortalCreate

#region Child metody statyczne Type Safe

        public static admPodmiot New() {
            admPodmiot item = null;

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server) {
                item = new admPodmiot();
                item.DataPortal_Create();
            } else
                item = DataPortal.Create<admPodmiot>();

            item.MarkClean();
            return item;
        }

        internal static admPodmiot New(DaLinqDataContext ctx) {
            admPodmiot item = null;

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server) {
                item = new admPodmiot();
                item.Ctx = ctx;
                item.DataPortal_Create();
            } else
                item = DataPortal.Create<admPodmiot>();

            item.MarkClean();
            return item;
        }

        public static admPodmiot NewChild() {
            admPodmiot item = null;

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server) {
                item = new admPodmiot();
                item.DataPortal_Create();
            } else
                item = DataPortal.Create<admPodmiot>();

            item.MarkAsChild();
            item.MarkClean();
            return item;
        }

        internal static admPodmiot NewChild(DaLinqDataContext ctx) {
            admPodmiot item = null;

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server) {
                item = new admPodmiot();
                item.Ctx = ctx;
                item.DataPortal_Create();
            } else
                item = DataPortal.Create<admPodmiot>();

            item.MarkAsChild();
            item.MarkClean();
            return item;
        }

        internal static admPodmiot NewChild(CriteriaBase criteria) {
            admPodmiot item = null;

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server) {
                item = new admPodmiot();
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Create", criteria);
            } else
                item = DataPortal.Create<admPodmiot>(criteria);

            item.MarkAsChild();
            item.criteria = criteria;
            return item;
        }

        internal static admPodmiot NewChild(CriteriaBase criteria, DaLinqDataContext ctx) {
            admPodmiot item = null;

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server) {
                item = new admPodmiot();
                item.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Create", criteria);
            } else
                item = DataPortal.Create<admPodmiot>(criteria);

            item.MarkAsChild();
            item.criteria = criteria;
            return item;
        }

        public static void BeginNew(EventHandler<DataPortalResult<admPodmiot>> handlercompleted) {
            DataPortal<admPodmiot> dp = new DataPortal<admPodmiot>();
            dp.CreateCompleted += (sender, result) => {
                if (result.Object != null) {
                    result.Object.MarkClean();
                }
                handlercompleted(sender, result);
            };
            dp.BeginCreate();
        }

        public static void BeginNewChild(EventHandler<DataPortalResult<admPodmiot>> handlercompleted) {
            DataPortal<admPodmiot> dp = new DataPortal<admPodmiot>();
            dp.CreateCompleted += (sender, result) => {
                if (result.Object != null) {
                    result.Object.MarkAsChild();
                    result.Object.MarkClean();
                }
                handlercompleted(sender, result);
            };
            dp.BeginCreate();
        }

        public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<admPodmiot>> handlercompleted) {
            DataPortal<admPodmiot> dp = new DataPortal<admPodmiot>();
            dp.CreateCompleted += (sender, result) => {
                if (result.Object != null) {
                    result.Object.MarkAsChild();
                    result.Object.MarkClean();
                }
                handlercompleted(sender, result);
            };
            dp.BeginCreate(criteria);
        }

        /// <summary>
        /// Criteria: SingleCriteria<admPodmiot, System.Guid> (don't use this). 
        /// </summary>
        internal static admPodmiot Get(CriteriaBase criteria) {
            admPodmiot item = null;

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server) {
                item = new admPodmiot();
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            } else
                item = DataPortal.Fetch<admPodmiot>(criteria);

            item.criteria = criteria;
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// Criteria: SingleCriteria<admPodmiot, System.Guid> (don't use this). 
        /// </summary>
        internal static admPodmiot Get(CriteriaBase criteria, DaLinqDataContext ctx) {
            admPodmiot item = null;

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server) {
                item = new admPodmiot();
                item.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            } else
                item = DataPortal.Fetch<admPodmiot>(criteria);

            item.criteria = criteria;
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// Criteria: SingleCriteria<admPodmiot, System.Guid> (don't use this). 
        /// </summary>
        internal static admPodmiot GetChild(CriteriaBase criteria) {
            admPodmiot item = null;

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server) {
                item = new admPodmiot();
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            } else
                item = DataPortal.Fetch<admPodmiot>(criteria);

            item.MarkAsChild();
            item.criteria = criteria;
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// Criteria: SingleCriteria<admPodmiot, System.Guid> (don't use this). 
        /// </summary>
        internal static admPodmiot GetChild(CriteriaBase criteria, DaLinqDataContext ctx) {
            admPodmiot item = null;

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server) {
                item = new admPodmiot();
                item.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            } else
                item = DataPortal.Fetch<admPodmiot>(criteria);

            item.MarkAsChild();
            item.criteria = criteria;
            item.MarkOld();
            return item;
        }

        public static admPodmiot Get(SqlQueryCriteria criteria) {
            admPodmiot item = null;

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server) {
                item = new admPodmiot();
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            } else
                item = DataPortal.Fetch<admPodmiot>(criteria);

            item.criteria = criteria;
            item.MarkOld();
            return item;
        }

        internal static admPodmiot Get(SqlQueryCriteria criteria, DaLinqDataContext ctx) {
            admPodmiot item = null;

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server) {
                item = new admPodmiot();
                item.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            } else
                item = DataPortal.Fetch<admPodmiot>(criteria);

            item.criteria = criteria;
            item.MarkOld();
            return item;
        }

        public static void Delete(admPodmiot item) {
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server) {
                item.DataPortal_DeleteSelf();
            } else
                DataPortal.Delete<admPodmiot>(item);
        }

        internal static void Delete(admPodmiot item, DaLinqDataContext ctx) {
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server) {
                item.Ctx = ctx;
                item.DataPortal_DeleteSelf();
            } else
                DataPortal.Delete<admPodmiot>(item);
        }

        internal static void Delete(CriteriaBase criteria) {
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server) {
                admPodmiot item = new admPodmiot();
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Delete", criteria);
            } else
                DataPortal.Delete<admPodmiot>(criteria);
        }

        internal static void Delete(CriteriaBase criteria, DaLinqDataContext ctx) {
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server) {
                admPodmiot item = new admPodmiot();
                item.Ctx = ctx;
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Delete", criteria);
            } else
                DataPortal.Delete<admPodmiot>(criteria);
        }
#endregion

#region Sync. SaveChanges

        // Sync
        public override admPodmiot Save() {
            admPodmiot item = null;
            bool cancel = false;
            if (!cancel) item = Save_Generated();
            this.Fetch(item);
            return item;
        }

        // generated Save
        public admPodmiot Save_Generated() {
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server) {
                if (base.IsNew)
                    DataPortal_Insert();
                else
                    DataPortal_Update();
                return this;
            } else {
                admPodmiot item = null;
                if (!this.IsChild) {
                    item = base.Save();
                } else {
                    item = DataPortal.Update<admPodmiot>(this);
                }
                return item;
            }

        }
#endregion

#region Sync. Metoda DeleteSelf

        public override void Delete() {
            bool cancel = false;
            if (!cancel) Delete_Generated();

        }

        // generated DateDeleteSelf
        public void Delete_Generated() {
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server) {
                DataPortal_DeleteSelf();
            } else {
                Csla.DataPortal.Delete(this);
            }
        }
#endregion

#region Sync. Metody statyczne

        /// <summary>
        /// Get an admPodmiot object by its unique data.
        /// </summary>
        /// <param name="id">System.Guid value containing the business object IdPodmiotu.</param>
        /// <returns>Returns an instance of admPodmiot.</returns>
        public static admPodmiot Get(System.Guid id) {
            admPodmiot item = null;

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server) {
                item = new admPodmiot();

                item.DataPortal_Fetch(new SingleCriteria<admPodmiot, System.Guid>(id));
            } else
                item = DataPortal.Fetch<admPodmiot>(new SingleCriteria<admPodmiot, System.Guid>(id));
            item.MarkOld();
            return item;
        }

        internal static admPodmiot Get(System.Guid id, DaLinqDataContext ctx) {
            admPodmiot item = null;

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server) {
                item = new admPodmiot();
                item.Ctx = ctx;
                SingleCriteria<admPodmiot, System.Guid> criteria = new SingleCriteria<admPodmiot, System.Guid>(id);
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            } else
                item = DataPortal.Fetch<admPodmiot>(new SingleCriteria<admPodmiot, System.Guid>(id));
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// Get (or create) an admPodmiot object by its unique data.
        /// </summary>
        /// <param name="id">System.Guid value containing the business object IdPodmiotu.</param>
        /// <returns>Returns an instance of admPodmiot.</returns>
        public static admPodmiot GetChild(System.Guid id) {
            admPodmiot item = null;

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server) {
                item = new admPodmiot();
                SingleCriteria<admPodmiot, System.Guid> criteria = new SingleCriteria<admPodmiot, System.Guid>(id);
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            } else
                item = DataPortal.Fetch<admPodmiot>(new SingleCriteria<admPodmiot, System.Guid>(id));

            item.MarkAsChild();
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// Get (or create) an admPodmiot object by its unique data.
        /// </summary>
        /// <param name="id">System.Guid value containing the business object IdPodmiotu.</param>
        /// <returns>Returns an instance of admPodmiot.</returns>
        internal static admPodmiot GetChild(System.Guid id, DaLinqDataContext ctx) {
            admPodmiot item = null;

            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server) {
                item = new admPodmiot();
                item.Ctx = ctx;
                SingleCriteria<admPodmiot, System.Guid> criteria = new SingleCriteria<admPodmiot, System.Guid>(id);
                Csla.Reflection.MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
            } else
                item = DataPortal.Fetch<admPodmiot>(new SingleCriteria<admPodmiot, System.Guid>(id));

            item.MarkAsChild();
            item.MarkOld();
            return item;
        }

        public void Fetch() {
            var result = Get(new SingleCriteria<admPodmiot, System.Guid>(IdPodmiotu));
            Fetch(result);
        }

        internal static admPodmiot Get(SELTENIX.ADM.Interfaces.IadmPodmiotDal data) {
            admPodmiot item = new admPodmiot();
            item.DataPortal_Fetch(data);
            item.MarkOld();
            return item;
        }

        internal static admPodmiot Get(SELTENIX.ADM.Interfaces.IadmPodmiotDal data, DaLinqDataContext ctx) {
            admPodmiot item = new admPodmiot();
            item.Ctx = ctx;
            item.DataPortal_Fetch(data);
            item.MarkOld();
            return item;
        }

        internal static admPodmiot GetChild(SELTENIX.ADM.Interfaces.IadmPodmiotDal data) {
            admPodmiot item = new admPodmiot();
            item.DataPortal_Fetch(data);
            item.MarkAsChild();
            item.MarkOld();
            return item;
        }

        internal static admPodmiot GetChild(SELTENIX.ADM.Interfaces.IadmPodmiotDal data, DaLinqDataContext ctx) {
            admPodmiot item = new admPodmiot();
            item.Ctx = ctx;
            item.DataPortal_Fetch(data);
            item.MarkAsChild();
            item.MarkOld();
            return item;
        }

#endregion

#region Async. Save

        public void BeginSave(EventHandler<DataPortalResult<admPodmiot>> handlercompleted) {
            if (!IsDirty) {
                handlercompleted(this, new DataPortalResult<admPodmiot>(this, null, null));
                return;
            }
            if (!Validate(handlercompleted)) return;

            DataPortal<admPodmiot> dp = new DataPortal<admPodmiot>();
            dp.UpdateCompleted += (o, e) => {
                if (e.Object != null) this.Fetch(e.Object);
            };
            dp.UpdateCompleted += handlercompleted;
            dp.BeginUpdate(this);
        }
#endregion

#region Async. Metody statyczne

        public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<admPodmiot>> handlercompleted) {
            DataPortal<admPodmiot> dp = new DataPortal<admPodmiot>();
            dp.FetchCompleted += (sender, result) => {
                if (result.Object != null) {
                    result.Object.MarkOld();
                }
                handlercompleted(sender, result);
            };
            dp.BeginFetch(criteria);
        }

        public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<admPodmiot>> handlercompleted) {
            DataPortal<admPodmiot> dp = new DataPortal<admPodmiot>();
            dp.FetchCompleted += (sender, result) => {
                if (result.Object != null) {
                    result.Object.MarkOld();
                }
                handlercompleted(sender, result);
            };
            dp.BeginFetch(criteria);
        }

        public static void BeginDelete(admPodmiot item, EventHandler<DataPortalResult<admPodmiot>> handlercompleted) {
            DataPortal.BeginDelete<admPodmiot>(item, handlercompleted);
        }

        /// <summary>
        /// Delete async an admPodmiot object by its id.
        /// </summary>
        /// <param name="id">System.Guid value containing the business object IdPodmiotu.</param>
        /// <param name="handlercompleted">The method that should handle the async raised event.</param>
        public static void BeginDelete(System.Guid id, EventHandler<DataPortalResult<admPodmiot>> handlercompleted) {
            DataPortal<admPodmiot> dp = new DataPortal<admPodmiot>();
            dp.DeleteCompleted += handlercompleted;
            dp.BeginDelete(new SingleCriteria<admPodmiot, System.Guid>(id));
        }

        /// <summary>
        /// Get async a new (or existing) admPodmiot child object.
        /// </summary>
        /// <param name="criteria">Criteria of the business object.</param>
        /// <param name="handlercompleted">The method that should handle the async raised event.</param>
        public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<admPodmiot>> handlercompleted) {
            DataPortal<admPodmiot> dp = new DataPortal<admPodmiot>();
            dp.FetchCompleted += (sender, result) => {
                if (result.Object != null) {
                    result.Object.MarkAsChild();
                    result.Object.MarkOld();
                }
                handlercompleted(sender, result);
            };
            dp.BeginFetch(criteria);
        }

        /// <summary>
        /// Get async an admPodmiot object by its id.
        /// </summary>
        /// <param name="id">System.Guid value containing the business object IdPodmiotu.</param>
        /// <param name="handlercompleted">The method that should handle the async raised event.</param>
        public static void BeginGet(System.Guid id, EventHandler<DataPortalResult<admPodmiot>> handlercompleted) {
            DataPortal<admPodmiot> dp = new DataPortal<admPodmiot>();
            dp.FetchCompleted += (sender, result) => {
                if (result.Object != null) {
                    result.Object.MarkOld();
                }
                handlercompleted(sender, result);
            };
            dp.BeginFetch(new SingleCriteria<admPodmiot, System.Guid>(id));
        }

        /// <summary>
        /// Get async a new or existing admPodmiot child object.
        /// </summary>
        /// <param name="id">System.Guid value containing the business object IdPodmiotu.</param>
        /// <param name="handlercompleted">The method that should handle the async raised event.</param>
        public static void BeginGetChild(System.Guid id, EventHandler<DataPortalResult<admPodmiot>> handlercompleted) {
            DataPortal<admPodmiot> dp = new DataPortal<admPodmiot>();
            dp.FetchCompleted += (sender, result) => {
                if (result.Object != null) {
                    result.Object.MarkAsChild();
                    result.Object.MarkOld();
                }
                handlercompleted(sender, result);
            };
            dp.BeginFetch(new SingleCriteria<admPodmiot, System.Guid>(id));
        }

        /// <summary>
        /// Get async an admPodmiot object by its id.
        /// </summary>
        /// <param name="handlercompleted">The method that should handle the async raised event.</param>
        public void BeginFetch(EventHandler<DataPortalResult<admPodmiot>> handlercompleted) {
            DataPortal<admPodmiot> dp = new DataPortal<admPodmiot>();
            dp.FetchCompleted += (sender, result) => {
                if (result.Object != null) {
                    this.Fetch(result.Object);
                }
                handlercompleted(sender, result);
            };
            dp.BeginFetch(new SingleCriteria<admPodmiot, System.Guid>(this.IdPodmiotu));
        }

#endregion
    }
}
