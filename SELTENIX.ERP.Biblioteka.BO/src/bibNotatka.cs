using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using Csla;
using Csla.Data;
using Csla.Core;
using Csla.Security;
using System.ComponentModel.DataAnnotations;
using SmartAssembly.Attributes;
using Csla.Reflection;
using System.Data.SqlClient;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Schema;
using SELTENIX.ERP.Biblioteka.Interfaces;
using SELTENIX.ERP.Biblioteka.BO.Simple;
using SELTENIX.ERP.Biblioteka.BO.Schemas;
using System.Transactions;
using System.Data.Common;
using SELTENIX.ERP.Biblioteka.BO.DAL;
using SELTENIX.ERP.CslaExtensions.Validation;

namespace SELTENIX.ERP.Biblioteka.BO
{
    /// <summary>
    /// Implementation of bibNotatka (A Notatka).<br/>
    /// This is a generated <see cref="bibNotatka"/> business object.
    /// This class is an implementation of <see cref="IbibNotatka"/>.
    /// </summary>
    [Serializable]
    public partial class bibNotatka : BOBase<bibNotatka>, IElementyPowiazaneBiblioteki, IbibNotatka, IbibNotatkaDal, ISimpleObjectProvider, IBusinessElement, IUid, IFieldsProvider
    {
        #region Virtual Properties


        ///<summary>
        /// Nazwa
        /// </summary>
        public string Nazwa
        {
            get { return GetProperty(NazwaProperty); } set { SetProperty(NazwaProperty, value); }
        }


        ///<summary>
        /// DataUtworzenia
        /// </summary>
        public DateTime DataUtworzenia
        {
            get { return GetProperty(DataUtworzeniaProperty); } set { SetProperty(DataUtworzeniaProperty, value); }
        }


        ///<summary>
        /// ElementyPowiazane(InterElementObiekts)
        /// </summary>
        public bibInterElementObiekts ElementyPowiazane
        {
            get { return GetProperty(ElementyPowiazaneProperty); } set { SetProperty(ElementyPowiazaneProperty, value); }
        }


        ///<summary>
        /// TypElementu
        /// </summary>
        public TypElementuEnum TypElementu
        {
            get { return GetProperty(TypElementuProperty); } set { SetProperty(TypElementuProperty, value); }
        }


        ///<summary>
        /// Opis
        /// </summary>
        public string Opis
        {
            get { return GetProperty(OpisProperty); } set { SetProperty(OpisProperty, value); }
        }


        ///<summary>
        /// IdGrupy
        /// </summary>
        public int? IdGrupy
        {
            get { return GetProperty(IdGrupyProperty); } set { SetProperty(IdGrupyProperty, value); }
        }


        ///<summary>
        /// NazwaGrupy
        /// </summary>
        public string NazwaGrupy
        {
            get { return GetProperty(NazwaGrupyProperty); } set { SetProperty(NazwaGrupyProperty, value); }
        }



        #endregion

        #region Automatic properties
        public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(bibNotatka), new BusinessPropertyInfo<string>("Nazwa"));
        public static BusinessPropertyInfo<DateTime> DataUtworzeniaProperty = RegisterBusinessProperty<DateTime>(typeof(bibNotatka), new BusinessPropertyInfo<DateTime>("DataUtworzenia"));
        public static BusinessPropertyInfo<bibInterElementObiekts> ElementyPowiazaneProperty = RegisterBusinessProperty<bibInterElementObiekts>(typeof(bibNotatka), new BusinessPropertyInfo<bibInterElementObiekts>("ElementyPowiazane"));
        public static BusinessPropertyInfo<TypElementuEnum> TypElementuProperty = RegisterBusinessProperty<TypElementuEnum>(typeof(bibNotatka), new BusinessPropertyInfo<TypElementuEnum>("TypElementu"));
        public static BusinessPropertyInfo<string> OpisProperty = RegisterBusinessProperty<string>(typeof(bibNotatka), new BusinessPropertyInfo<string>("Opis"));
        public static BusinessPropertyInfo<int?> IdGrupyProperty = RegisterBusinessProperty<int?>(typeof(bibNotatka), new BusinessPropertyInfo<int?>("IdGrupy"));
        public static BusinessPropertyInfo<string> NazwaGrupyProperty = RegisterBusinessProperty<string>(typeof(bibNotatka), new BusinessPropertyInfo<string>("NazwaGrupy"));
        public static LocalizationKey lkNazwaJestWymagana = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Client, Key = "NazwaJestWymagana", PL = "Nazwa jest wymagana" };
        public static LocalizationKey lkPoleJestWymagane = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Client, Key = "PoleJestWymagane", PL = "Pole jest wymagane" };
        private void OnAddBusinessRulesAfter()
        {

            ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringRequired, new GinaRules.GinaRuleArgs(NazwaProperty, lkNazwaJestWymagana.Localize()));
            ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringRequired, new GinaRules.GinaRuleArgs(NotatkaProperty, lkPoleJestWymagane.Localize()));
        }
        #endregion

        #region Factory Methods
        private void OnDataPortal_CreateAfter()
        {
            IdNotatkiProperty.Load(this, -1);
            var tyElem = bibInterElementObiekts.NewChild();
            ElementyPowiazaneProperty.Load(this, tyElem);


        }
        private void OnDataPortal_InsertBefore(ref bool omit)
        {
            var tyElem = bibElement.New(new bibElement.TypElementuCriteria(TypElementu));
            tyElem.Nazwa = Nazwa;

            tyElem.DataUtworzenia = DataUtworzenia;

            tyElem.Opis = Opis;

            tyElem.IdGrupy = IdGrupy;



            tyElem.Save();


            IdNotatki = tyElem.IdElementu;
        }

        private void OnDataPortalInsertAfter(DaLinqDataContext ctx)
        {
            Dictionary<string, long> dictTableId = new Dictionary<string, long>();
            foreach (var item in ElementyPowiazane)
            {
                item.IdElementu = IdNotatki;
                if (dictTableId.ContainsKey(item.NazwaTabeli))
                    item.TableId = dictTableId[item.NazwaTabeli];
                else
                {
                    var tb = PobierzTableIdHelper.PobierzTableId(ctx, item.NazwaTabeli);
                    dictTableId.Add(item.NazwaTabeli, tb);
                    item.TableId = tb;

                }
            }
            ElementyPowiazane.Save();
            base.MarkClean();



        }
        private void OnFetchAfter(SELTENIX.ERP.Biblioteka.BO.bibNotatka data)
        {
            //pobranie kolekcji powiązań
            ElementyPowiazaneProperty.Load(this, data.ElementyPowiazane);
        }
        private void OnDataPortalUpdateAfter(DaLinqDataContext ctx)
        {

            bibElement tyElem = bibElement.Get(IdNotatki);

            tyElem.Nazwa = Nazwa;
            tyElem.DataUtworzenia = DataUtworzenia;
            tyElem.Opis = Opis;
            tyElem.IdGrupy = IdGrupy;
            tyElem.Save();

            Dictionary<string, long> dictTableId = new Dictionary<string, long>();
            foreach (var item in ElementyPowiazane)
            
                if (item.IdElementu == -1)
                {
                    item.IdElementu = IdNotatki;
                    if (dictTableId.ContainsKey(item.NazwaTabeli))
                        item.TableId = dictTableId[item.NazwaTabeli];
                    else
                    {
                        var tb = PobierzTableIdHelper.PobierzTableId(ctx, item.NazwaTabeli);
                        dictTableId.Add(item.NazwaTabeli, tb);
                        item.TableId = tb;
                    }
                }




            ElementyPowiazane.Save();
            
            
        }

        private void OnDataPortalFetchBefore(SingleCriteria<bibNotatka, long> criteria, ref bool omit)
        {
            omit = true;
            if (_Ctx == null)
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    DataPortal_Fetch_Custom(criteria, ctx);
                }
            }
            else DataPortal_Fetch_Custom(criteria, _Ctx);
        }  

        [Browsable(false)]
        public IbibNotatka IBusiness
        {
            get { return this; }
        }
        #endregion
        #region Business Methods

        class DalNotatka
        {
            public DAL.bibNotatka
                Notatka = null;
            public DAL.bibElement
                Element = null;
            public DAL.bibGrupa
                Grupa = null;
            public DalNotatka()
            {
            }
        }
        #endregion
        #region Factory Methods

        private bibNotatka()
        {
        }

        /// <summary>
        /// Factory method. Creates a new <see cref="bibNotatka"/> object.
        /// </summary>
        /// <returns>A reference to the created <see cref="bibNotatka"/> object.</returns>
        public static bibNotatka New()
        {
            bibNotatka item = null;
            bool cancelled = false;

            if (cancelled)
                return item;


            item = new bibNotatka();



            item.DataPortal_Create();
            item.MarkClean();
            return item;
        }
        internal static bibNotatka New(DaLinqDataContext ctx)
        {
            bibNotatka item = null;
            bool cancelled = false;


            if (cancelled)
                return item;


            item = new bibNotatka();

            item.Ctx = ctx;

            item.DataPortal_Create();
            item.MarkClean();
            return item;
        }


        /// <summary>
        /// Factory method. Creates a new child <see cref="bibNotatka"/> object.
        /// </summary>
        /// <returns>A reference to the created <see cref="bibNotatka"/> object.</returns>
        public static bibNotatka NewChild()
        {
            bibNotatka item = null;
            bool cancelled = false;

            if (cancelled)
                return item;



            item = new bibNotatka();



            item.DataPortal_Create();
            item.MarkAsChild();
            item.MarkClean();
            return item;
        }
        internal static bibNotatka NewChild(DaLinqDataContext ctx)
        {
            bibNotatka item = null;
            bool cancelled = false;

            if (cancelled)
                return item;



            item = new bibNotatka();
            item.Ctx = ctx;

            item.DataPortal_Create();
            item.MarkAsChild();
            item.MarkClean();
            return item;
        }


        /// <summary>
        /// Factory method. Creates a new child <see cref="bibNotatka"/> object, based on given criteria.
        /// </summary>
        /// <param name="criteria">The criteria of the bibNotatka to create.</param>
        /// <returns>A reference to the created <see cref="bibNotatka"/> object.</returns>
        internal static bibNotatka NewChild(CriteriaBase criteria)
        {
            bibNotatka item = null;
            bool cancelled = false;

            if (cancelled)
                return item;



            item = new bibNotatka();
            MethodCaller.CallMethod(item, "DataPortal_Create", criteria);
            item.MarkAsChild();
            item.criteria = criteria;
            return item;
        }
        internal static bibNotatka NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            bibNotatka item = null;
            bool cancelled = false;

            if (cancelled)
                return item;



            item = new bibNotatka();
            item.Ctx = ctx;

            MethodCaller.CallMethod(item, "DataPortal_Create", criteria);
            item.MarkAsChild();
            item.criteria = criteria;
            return item;
        }
        #endregion
        #region Factory Methods Async (lambda handler GIVE BACK)

        /// <summary>
        /// Factory method. Asynchronously creates a new <see cref= "bibNotatka"/> object.
        /// </summary>
        /// <param name="handlercompleted">The completion callback method.</param>
        public static void BeginNew(EventHandler<DataPortalResult<bibNotatka>> handlercompleted)
        {
            DataPortal<bibNotatka> dp = new DataPortal<bibNotatka>();
            dp.CreateCompleted += (o, e) =>
            {
                if (e.Object != null)
                {
                    e.Object.MarkClean();
                }
                handlercompleted(o, e);
            };
            dp.BeginCreate();
        }

        /// <summary>
        /// Factory method. Asynchronously creates a new child <see cref="bibNotatka"/> object.
        /// </summary>
        /// <param name="handlercompleted">The completion callback method.</param>
        public static void BeginNewChild(EventHandler<DataPortalResult<bibNotatka>> handlercompleted)
        {
            DataPortal<bibNotatka> dp = new DataPortal<bibNotatka>();
            dp.CreateCompleted += (o, e) =>
            {
                if (e.Object != null)
                {
                    e.Object.MarkAsChild();
                    e.Object.MarkClean();
                }

                handlercompleted(o, e);
            };
            dp.BeginCreate();
        }


        /// <summary>
        /// Factory method. Asynchronously creates a new child <see cref="bibNotatka"/> object, based on given criteria.
        /// </summary>
        /// <param name="criteria">The criteria of the bibNotatka to create.</param>
        /// <param name="handlercompleted">The completion callback method.</param>

        public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<bibNotatka>> handlercompleted)
        {
            DataPortal<bibNotatka> dp = new DataPortal<bibNotatka>();

            dp.CreateCompleted += (o, e) =>
            {
                if (e.Object != null)
                {
                    e.Object.MarkAsChild();
                    e.Object.MarkClean();
                }
                handlercompleted(o, e);
            };
            dp.BeginCreate(criteria);
        }
        #endregion
        #region Factory Methods (Get)
        /// <summary>
        /// Factory method. Loads a <see cref="bibNotatka"/> object, based on given criteria.
        /// </summary>
        /// <param name="criteria">The criteria of the bibNotatka to fetch.</param>
        /// <returns>A reference to the fetched <see cref="bibNotatka"/> object.</returns>
        internal static bibNotatka Get(CriteriaBase criteria)
        {
            bibNotatka item = null;
            bool cancelled = false;


            if (cancelled)
                return item;


            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new bibNotatka();
                MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);

            }
            else
                item = DataPortal.Fetch<bibNotatka>(criteria);
            item.criteria = criteria;
            item.MarkOld();
            return item;
        }
        internal static bibNotatka Get(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            bibNotatka item = null;
            bool cancelled = false;


            if (cancelled)
                return item;


            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new bibNotatka();
                item.Ctx = ctx;
                MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);

            }
            else
                item = DataPortal.Fetch<bibNotatka>(criteria);
            item.criteria = criteria;
            item.MarkOld();
            return item;
        }
        internal static bibNotatka GetChild(CriteriaBase criteria)
        {
            bibNotatka item = null;
            bool cancelled = false;


            if (cancelled)
                return item;


            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new bibNotatka();
                MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);

            }
            else
                item = DataPortal.Fetch<bibNotatka>(criteria);
            item.MarkAsChild();
            item.criteria = criteria;
            item.MarkOld();
            return item;
        }
        internal static bibNotatka GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            bibNotatka item = null;
            bool cancelled = false;


            if (cancelled)
                return item;


            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new bibNotatka();
                item.Ctx = ctx;
                MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);

            }
            else
                item = DataPortal.Fetch<bibNotatka>(criteria);
            item.MarkAsChild();
            item.criteria = criteria;
            item.MarkOld();
            return item;
        }
        /// <summary>
        /// Factory method. Loads a <see cref="bibNotatka"/> object, based on given SQL criteria.
        /// </summary>
        /// <param name="criteria">The SQL criteria of the bibNotatka to fetch.</param>
        public static bibNotatka Get(SqlQueryCriteria criteria)
        {
            bibNotatka item = null;
            bool cancelled = false;


            if (cancelled)
                return item;


            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new bibNotatka();
                MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);

            }
            else
                item = DataPortal.Fetch<bibNotatka>(criteria);
            item.criteria = criteria;
            item.MarkOld();
            return item;
        }
        internal static bibNotatka Get(SqlQueryCriteria criteria, DaLinqDataContext ctx)
        {
            bibNotatka item = null;
            bool cancelled = false;


            if (cancelled)
                return item;


            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new bibNotatka();
                item.Ctx = ctx;
                MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);

            }
            else
                item = DataPortal.Fetch<bibNotatka>(criteria);
            item.criteria = criteria;
            item.MarkOld();
            return item;
        }
        #endregion
        #region Factory Methods Async (lambda handler GIVE BACK)

        /// <summary>
        /// Factory method. Asynchronously loads a <see cref= "bibNotatka"/> object, based on given criteria.
        /// </summary>
        /// <param name="criteria">The criteria of the bibNotatka to fetch.</param>
        /// <param name="handlercompleted">The completion callback method.</param>
        public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<bibNotatka>> handlercompleted)
        {
            DataPortal<bibNotatka> dp = new DataPortal<bibNotatka>();
            dp.FetchCompleted += (o, e) =>
            {
                if (e.Object != null)
                {
                    e.Object.MarkOld();
                }
                handlercompleted(o, e);
            };
            dp.BeginFetch(criteria);
        }
        public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<bibNotatka>> handlercompleted)
        {
            DataPortal<bibNotatka> dp = new DataPortal<bibNotatka>();
            dp.FetchCompleted += (o, e) =>
            {
                if (e.Object != null)
                {
                    e.Object.MarkOld();
                }
                handlercompleted(o, e);
            };
            dp.BeginFetch(criteria);
        }
        #endregion
        #region Factory Methods (Delete)
        /// <summary>
        /// Factory method. Deletes the given <see cref="bibNotatka"/> object.
        /// </summary>
        /// <param name="item">The bibNotatka to delete.</param>
        public static void Delete(bibNotatka item)
        {
            bool cancel = false;
            if (cancel)
                return;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item.DataPortal_DeleteSelf();
            }
            else
                Csla.DataPortal.Delete<bibNotatka>(item);
        }
        internal static void Delete(bibNotatka item, DaLinqDataContext ctx)
        {
            bool cancel = false;
            if (cancel)
                return;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item.Ctx = ctx;
                item.DataPortal_DeleteSelf();
            }
            else
                Csla.DataPortal.Delete<bibNotatka>(item);
        }
        internal static void Delete(CriteriaBase criteria)
        {
            bool cancel = false;
            if (cancel)
                return;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                bibNotatka item = new bibNotatka();
                MethodCaller.CallMethod(item, "DataPortal_Delete", criteria);
            }
            else
                Csla.DataPortal.Delete<bibNotatka>(criteria);
        }
        internal static void Delete(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            bool cancel = false;
            if (cancel)
                return;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                bibNotatka item = new bibNotatka();
                item.Ctx = ctx;
                MethodCaller.CallMethod(item, "DataPortal_Delete", criteria);

            }
            else
                Csla.DataPortal.Delete<bibNotatka>(criteria);
        }

        /// <summary>
        /// Saves this <see cref="bibNotatka"/> object.
        /// </summary>
        public override bibNotatka Save()
        {
            bibNotatka item = null;
            bool cancelled = false;

            if (!cancelled)
                item = Save_Generated();
            Fetch(item);








            return item;
        }

        /// <summary>
        /// Saves this <see cref="bibNotatka"/> object.
        /// </summary>
        public bibNotatka Save_Generated()
        {
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                if (this.IsNew)
                    DataPortal_Insert();
                else
                    DataPortal_Update();
                return this;
            }
            else
            {
                bibNotatka item = null;
                if (this.IsChild == false)
                {
                    item = base.Save();
                }
                else
                {
                    item = Csla.DataPortal.Update<bibNotatka>(this);
                }
                return item;
            }
        }
        /// <summary>
        /// Deletes this <see cref="bibNotatka"/> object.
        /// </summary>
        public override void Delete()
        {
            bool cancel = false;
            if (!cancel)
                Delete_Generated();

        }

        /// <summary>
        /// Deletes this <see cref="bibNotatka"/> object.
        /// </summary>
        public void Delete_Generated()
        {
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                DataPortal_DeleteSelf();
            }
            else
                Csla.DataPortal.Delete<bibNotatka>(this);
        }



        #endregion
        #region Factory Methods Async (lambda handler GIVE BACK)
        /// <summary>
        /// Factory method. Asynchronously deletes a <see cref= "bibNotatka"/> object.
        /// </summary>
        /// <param name="handlercompleted">The completion callback method.</param>
    

        public static void BeginDelete(bibNotatka item, EventHandler<DataPortalResult<bibNotatka>> handlercompleted)
        {
            DataPortal.BeginDelete(item, handlercompleted);
        }
        public static void BeginDelete(long id, EventHandler<DataPortalResult<bibNotatka>> handlercompleted)
        {
            DataPortal<bibNotatka> dp = new DataPortal<bibNotatka>();
            dp.DeleteCompleted += handlercompleted;
            dp.BeginDelete(new SingleCriteria<bibNotatka, long>(id));
        }
        #endregion
        #region Factory Methods (Get)
        /// <summary>
        /// Factory method. Loads a <see cref="bibNotatka"/> object, based on given parameters.
        /// </summary>
        /// <param name="id">The IdNotatki of the bibNotatka to fetch.</param>
        /// <returns>A reference to the fetched <see cref="bibNotatka"/> object.</returns>
        public static bibNotatka Get(long id)
        {
            bibNotatka item = null;
            bool cancelled = false;

            if (cancelled)
                return item;


            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new bibNotatka();
                item.DataPortal_Fetch(new SingleCriteria<bibNotatka, long>(id));
            }
            else
                item = DataPortal.Fetch<bibNotatka>(new SingleCriteria<bibNotatka, long>(id));
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// Factory method. Loads a <see cref="bibNotatka"/> object, based on given parameters.
        /// </summary>
        /// <param name="id">The IdNotatki of the bibNotatka to fetch.</param>
        /// <returns>A reference to the fetched <see cref="bibNotatka"/> object.</returns>
        public static bibNotatka Get(long id, DaLinqDataContext ctx)
        {
            bibNotatka item = null;
            bool cancelled = false;

            if (cancelled)
                return item;


            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new bibNotatka();
                item.Ctx = ctx;
                var
                    criteria = new SingleCriteria<bibNotatka, long>(id);

                MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);

            }
            else
                item = DataPortal.Fetch<bibNotatka>(new SingleCriteria<bibNotatka, long>(id));
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// Factory method. Loads a child <see cref="bibNotatka"/> object, based on given parameters.
        /// </summary>
        /// <param name="id">The IdNotatki of the bibNotatka to fetch.</param>
        /// <returns>A reference to the fetched <see cref="bibNotatka"/> object.</returns>
        public static bibNotatka GetChild(long id)
        {
            bibNotatka item = null;
            bool cancelled = false;

            if (cancelled)
                return item;


            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new bibNotatka();
                var
                    criteria = new SingleCriteria<bibNotatka, long>(id);

                MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);

            }
            else
                item = DataPortal.Fetch<bibNotatka>(new SingleCriteria<bibNotatka, long>(id));
            item.MarkAsChild();
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// Factory method. Loads a child <see cref="bibNotatka"/> object, based on given parameters.
        /// </summary>
        /// <param name="id">The IdNotatki of the bibNotatka to fetch.</param>
        /// <returns>A reference to the fetched <see cref="bibNotatka"/> object.</returns>
        internal static bibNotatka GetChild(long id, DaLinqDataContext ctx)
        {
            bibNotatka item = null;
            bool cancelled = false;

            if (cancelled)
                return item;


            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new bibNotatka();
                item.Ctx = ctx;
                var
                    criteria = new SingleCriteria<bibNotatka, long>(id);

                MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);

            }
            else
                item = DataPortal.Fetch<bibNotatka>(new SingleCriteria<bibNotatka, long>(id));
            item.MarkAsChild();
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// Reloads this <see cref="bibNotatka"/> object from the database.
        /// </summary>
        public void Fetch()
        {
            var item = Get(new SingleCriteria<bibNotatka, long>(IdNotatki));
            Fetch(item);
        }

        /// <summary>
        /// Factory method. Loads a <see cref="bibNotatka"/> object from the given IbibNotatkaDal.
        /// </summary>
        /// <param name="data">The IbibNotatkaDal to fetch from.</param>
        /// <returns>A reference to the fetched <see cref="bibNotatka"/> object.</returns>
        public static bibNotatka Get(IbibNotatkaDal data)
        {
            bibNotatka item = new bibNotatka();
            item.DataPortal_Fetch(data);
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// Factory method. Loads a <see cref="bibNotatka"/> object from the given IbibNotatkaDal.
        /// </summary>
        /// <param name="data">The IbibNotatkaDal to fetch from.</param>
        /// <returns>A reference to the fetched <see cref="bibNotatka"/> object.</returns>
        public static bibNotatka Get(IbibNotatkaDal data, DaLinqDataContext ctx)
        {
            bibNotatka item = new bibNotatka();
            item.Ctx = ctx;
            item.DataPortal_Fetch(data);
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// Factory method. Loads a child <see cref="bibNotatka"/> object from the given IbibNotatkaDal.
        /// </summary>
        /// <param name="data">The IbibNotatkaDal to fetch from.</param>
        /// <returns>A reference to the fetched <see cref="bibNotatka"/> object.</returns>
        public static bibNotatka GetChild(IbibNotatkaDal data)
        {
            bibNotatka item = new bibNotatka();
            item.DataPortal_Fetch(data);
            item.MarkAsChild();
            item.MarkOld();
            return item;
        }

        /// <summary>
        /// Factory method. Loads a child <see cref="bibNotatka"/> object from the given IbibNotatkaDal.
        /// </summary>
        /// <param name="data">The IbibNotatkaDal to fetch from.</param>
        /// <returns>A reference to the fetched <see cref="bibNotatka"/> object.</returns>
        public static bibNotatka GetChild(IbibNotatkaDal data, DaLinqDataContext ctx)
        {
            bibNotatka item = new bibNotatka();
            item.Ctx = ctx;
            item.DataPortal_Fetch(data);
            item.MarkAsChild();
            item.MarkOld();
            return item;
        }
        #endregion
        #region Factory Methods Async (lambda handler GIVE BACK)
        /// <summary>
        /// Saves using async and lambda handler
        /// </summary>
        /// <param name="handlercompleted">Lambda Method</param>
        public void BeginSave(EventHandler<DataPortalResult<bibNotatka>> handlercompleted)
        {
            bool cancel = false;
            if (cancel)
                return;
            if (!this.IsDirty)
            {
                handlercompleted(this, new DataPortalResult<bibNotatka>(this, null, null));
                return;
            }
            if (this.Validate(handlercompleted) == false)
                return;



            DataPortal<bibNotatka> dp = new DataPortal<bibNotatka>();
            dp.UpdateCompleted += (sender, result) =>
            {
                if (result.Object == null)
                    return;//the insert operation was prbably cancelled

                this.Fetch(result.Object);
            };
            dp.UpdateCompleted += handlercompleted;
            dp.BeginUpdate(this);
        }
        public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<bibNotatka>> handlercompleted)
        {
            DataPortal<bibNotatka> dp = new DataPortal<bibNotatka>();
            dp.FetchCompleted += (o, e) =>
            {
                if (e.Object != null)
                {
                    e.Object.MarkAsChild();
                    e.Object.MarkOld();
                }
                handlercompleted(o, e);
            };
            dp.BeginFetch(criteria);
        }
        /// <summary>
        /// Factory method. Asynchronously loads a <see cref="bibNotatka"/> object, based on given parameters.
        /// </summary>
        /// <param name="id">The IdNotatki of the bibNotatka to fetch.</param>
        /// <param name="handlercompleted">The completion callback method.</param>
        public static void BeginGet(long id, EventHandler<DataPortalResult<bibNotatka>> handlercompleted)
        {
            DataPortal<bibNotatka> dp = new DataPortal<bibNotatka>();
            dp.FetchCompleted += (o, e) =>
            {
                if (e.Object != null)
                {
                    e.Object.MarkOld();
                }
                handlercompleted(o, e);
            };
            dp.BeginFetch(new SingleCriteria<bibNotatka, long>(id));
        }
        /// <summary>
        /// Factory method. Asynchronously loads a child <see cref="bibNotatka"/> object, based on given parameters.
        /// </summary>
        /// <param name="id">The IdNotatki of the bibNotatka to fetch.</param>
        /// <param name="handlercompleted">The completion callback method.</param>
        public static void BeginGetChild(long id, EventHandler<DataPortalResult<bibNotatka>> handlercompleted)
        {
            DataPortal<bibNotatka> dp = new DataPortal<bibNotatka>();
            dp.FetchCompleted += (o, e) =>
            {
                if (e.Object != null)
                {
                    e.Object.MarkAsChild();
                    e.Object.MarkOld();
                }
                handlercompleted(o, e);
            };
            dp.BeginFetch(new SingleCriteria<bibNotatka, long>(id));
        }
        /// <summary>
        /// Asynchronously loads this <see cref="bibNotatka"/> object.
        /// </summary>
        public void BeginFetch(EventHandler<DataPortalResult<bibNotatka>> handlercompleted)
        {
            DataPortal<bibNotatka> dp = new DataPortal<bibNotatka>();
            dp.FetchCompleted += (o, e) =>
            {
                if (e.Object != null)
                {
                    this.Fetch(e.Object);
                }
                handlercompleted(o, e);
            };
            dp.BeginFetch(new SingleCriteria<bibNotatka, long>(IdNotatki));
        }
        #endregion
        #region Factory Methods

        #endregion
        #region Business Methods


        #endregion
        #region Properties

        /// <summary>
        /// Maintains metadata about <see cref="IdNotatki"/> property.
        /// </summary>
        public static BusinessPropertyInfo<long> IdNotatkiProperty = RegisterBusinessProperty<long>(typeof(bibNotatka), new BusinessPropertyInfo<long>("IdNotatki"));
        /// <summary>
        /// Gets or sets the IdNotatki.
        /// </summary>
        /// <value>The value of the IdNotatki.</value>
        public long IdNotatki
        {
            get { return GetProperty(IdNotatkiProperty); }
            set { SetProperty(IdNotatkiProperty, value); }
        }

        /// <summary>
        /// Maintains metadata about <see cref="Notatka"/> property.
        /// </summary>
        public static BusinessPropertyInfo<string> NotatkaProperty = RegisterBusinessProperty<string>(typeof(bibNotatka), new BusinessPropertyInfo<string>("Notatka"));
        /// <summary>
        /// Gets or sets the Notatka.
        /// </summary>
        /// <value>The value of the Notatka.</value>
        public string Notatka
        {
            get { return GetProperty(NotatkaProperty); }
            set { SetProperty(NotatkaProperty, value); }
        }

        public static LocalizationKey lkIdNotatkiRequiredRuleKey = new LocalizationKey("SELTENIX.ERP.Biblioteka") { PurposeEnum = LocalizationPurposeEnum.Client, Key = "bibNotatka.IdNotatki.JestWymagane", PL = "Należy podać IdNotatki" };

        protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
        {
            return (BusinessPropertyInfo<P>)RegisterProperty<P>(objectType, info);
        }
        #endregion
        #region InnerTypes
        public static class PropertyNames
        {
            #region Automatic properties
            public const string IdNotatki = "IdNotatki";
            public const string Notatka = "Notatka";
            #endregion


        }
        #endregion
        #region ToString

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents the current object.
        /// </returns>
        public override string ToString()
        {
            return IdNotatki.ToString();
        }



        /// <summary>
        /// Returns the identifier of the current object.
        /// </summary>

        protected override object GetIdValue()
        {
            return IdNotatki;
        }
        public object GetId()
        {
            return GetIdValue();
        }

        #endregion
        #region ExistCommand
        /// <summary>
        /// Used by Exist methods
        /// </summary>
        [Serializable()]
        public class ExistsCommand : CommandBase
        {

            #region Methods

            public ExistsCommand(long IdNotatki)
            {
                this.IdNotatki = IdNotatki;
            }

            #region Data Access

            /// <summary>
            /// Executes the command in DataPortal scope
            /// </summary>
            [DoNotObfuscate]
            protected override void DataPortal_Execute()
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    var q = ctx.bibNotatkas.Where(c => c.IdNotatki == IdNotatki);

                    Exists = q.Count() > 0;
                }
            }
            #endregion
            #endregion
            #region Criteria

            public bool Exists;
            public long IdNotatki;
            #endregion
        }
        /// <summary>
        /// Determinates if objects exists on database
        /// </summary>
        /// <param name="IdNotatki">The IdNotatki of the bibNotatka to check.</param>
        /// <returns>A value indicating if the object exists on database</returns>
        public static bool Exists(long IdNotatki)
        {

            ExistsCommand cmd = new ExistsCommand(IdNotatki);
            cmd = DataPortal.Execute<ExistsCommand>(cmd);
            return cmd.Exists;

        }

        #endregion
        protected override void AddBusinessRules()
        {
            ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.LongRequired, new GinaRules.GinaRuleArgs(IdNotatkiProperty, lkIdNotatkiRequiredRuleKey.Localize()));
            OnAddBusinessRulesAfter();
        }
        #region Security
        #endregion
        #region Factory Methods
        #region FetchDataReadeLocalCatche Methods

        /// <summary>
        /// Fills the object with data from the given object
        /// </summary>
        /// <param name="data">The object to get data from.</param>
        public void Fetch_Generated_DataPortal(SELTENIX.ERP.Biblioteka.BO.bibNotatka data)
        {

            ///<summary>
            /// Maintains metadata about <see cref="IdNotatki"/> property.
            /// </summary>
            this.SetProperty(IdNotatkiProperty, data.IdNotatki);
            ///<summary>
            /// Maintains metadata about <see cref="Notatka"/> property.
            /// </summary>
            this.SetProperty(NotatkaProperty, data.Notatka);
            this.MarkOld();
        }
        /// <summary>
        /// Fills the object with data from the given object
        /// </summary>
        /// <param name="data">The object to get data from.</param>
        public void FetchThreadSafe_Generated(SELTENIX.ERP.Biblioteka.BO.bibNotatka data)
        {
            ///<summary>
            /// Maintains metadata about <see cref="IdNotatki"/> property.
            /// </summary>
            this.LoadProperty(IdNotatkiProperty, data.IdNotatki);
            ///<summary>
            /// Maintains metadata about <see cref="Notatka"/> property.
            /// </summary>
            this.LoadProperty(NotatkaProperty, data.Notatka);
            this.MarkOld();
        }
        public void FetchAsNew(SELTENIX.ERP.Biblioteka.BO.bibNotatka data, string[] properties)
        {
            bool cancel = false;
            if (!cancel)
                FetchAsNew_Generated(data, properties);
        }
        public void FetchAsNew_Generated(SELTENIX.ERP.Biblioteka.BO.bibNotatka data, string[] properties)
        {
            if (properties == null || properties.Contains(PropertyNames.Notatka))
                SetProperty(NotatkaProperty, data.Notatka);
        }
        /// <summary>
        /// Transfers an object's data into this object. 
        /// </summary>
        /// <param name="data">The object to get data from.</param>
        public override void Fetch(SELTENIX.ERP.Biblioteka.BO.bibNotatka data)
        {
            bool cancel = false;
            if (!cancel)


                Fetch_Generated(data);

            OnFetchAfter(data);


            this.MarkOld();
            WasNew = data.WasNew;
        }

        /// <summary>
        /// Transfers an object's data into this object. 
        /// </summary>
        /// <param name="data">The object to get data from.</param>
        public void Fetch_Generated(SELTENIX.ERP.Biblioteka.BO.bibNotatka data)
        {
            ///<summary>
            /// Maintains metadata about <see cref="IdNotatki"/> property.
            /// </summary>
            if (IdNotatki != data.IdNotatki)
                SetProperty(IdNotatkiProperty, data.IdNotatki);
            ///<summary>
            /// Maintains metadata about <see cref="Notatka"/> property.
            /// </summary>
            if (Notatka != data.Notatka)
                SetProperty(NotatkaProperty, data.Notatka);
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
            }
        }
        public static ITable SchemaTableDefinition() { return Schema.Types[typeof(bibNotatka)]; }
        #region DataPortal Factory Methods

        /// <summary>
        /// Initializes a new <see cref="bibNotatka"/> object.
        /// </summary>
        [DoNotObfuscate]
        protected override void DataPortal_Create()
        {
            bool cancel = false;

            if (cancel)
                return;

            OnDataPortal_CreateAfter();
            this.ValidationRules.CheckRules();

        }

        /// <summary>
        /// Factory method. Creates a <see cref="bibNotatka"/> object from the given IbibNotatkaDal.
        /// </summary>
        /// <param name="data">The IbibNotatkaDal to load from.</param>
        /// <returns>A reference to the created <see cref="bibNotatka"/> object.</returns>
        public static bibNotatka New(IbibNotatkaDal data)
        {
            bibNotatka item = new bibNotatka();
            item.LoadProperties(data);
            item.MarkClean();
            return item;
        }
        /// <summary>
        /// Loads the properties from the given IbibNotatkaDal.
        /// </summary>
        public void LoadProperties(IbibNotatkaDal data)
        {
            IdNotatkiProperty.Load(this, data.IdNotatki);
            NotatkaProperty.Load(this, data.Notatka);
        }
        public void LoadProperties(IbibNotatkaDal data, bool checkRules)
        {
            this.LoadProperties(data);
            if (checkRules)
                this.ValidationRules.CheckRules();
        }
        /// <summary>
        /// Creates the simple object from this object.
        /// </summary>
        /// <returns>Return the Simple object</returns>
        public IBusinessSimpleElement MakeSimpleObject()
        {
            bibNotatkaSimple simple = new bibNotatkaSimple();
            LoadColumnToSimple(ref simple);
            LoadFKTablesToSimple(ref simple);
            LoadListsToSimple(ref simple);

            return simple;
        }
        /// <summary>
        /// Copies the column values to the simple object.
        /// </summary>
        public void LoadColumnToSimple(ref bibNotatkaSimple simple)
        {
            simple.IdNotatki = IdNotatki;
            simple.Notatka = Notatka;
        }
        public void LoadFKTablesToSimple(ref bibNotatkaSimple simple)
        {

        }
        public void LoadListsToSimple(ref bibNotatkaSimple simple)
        {
        }
        /// <summary>
        /// Loads a <see cref="bibNotatka"/> object, based on given criteria.
        /// </summary>
        /// <param name="criteria">The IdNotatki criteria of the bibNotatka to fetch.</param>
        [DoNotObfuscate]
        private void DataPortal_Fetch(SingleCriteria<bibNotatka, long> criteria)
        {
            bool cancel = false;

            OnDataPortalFetchBefore(criteria, ref cancel);
            if (!cancel)
                DataPortal_Fetch_Generated(criteria);

        }



        internal void DataPortal_Fetch_Generated(SingleCriteria<bibNotatka, long> criteria)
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
                        if (ctx.Connection.State == System.Data.ConnectionState.Open)
                        { ctx.Connection.Close(); }
                    }
                }
            }
            else
            {
                DataPortal_Fetch_Generated(criteria, _Ctx);
            }
        }

        private void DataPortal_Fetch_Generated(SingleCriteria<bibNotatka, long> criteria, DaLinqDataContext ctx)
        {
            var data = ctx.bibNotatkas.Where(p => p.IdNotatki == criteria.Value).FirstOrDefault();
            if (data == null) throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
            ///<summary>
            /// Maintains metadata about <see cref="IdNotatki"/> property.
            /// </summary>
            this.LoadProperty(IdNotatkiProperty, data.IdNotatki);
            ///<summary>
            /// Maintains metadata about <see cref="Notatka"/> property.
            /// </summary>
            this.LoadProperty(NotatkaProperty, data.Notatka);
        }        /// <summary>
                 /// Factory method. Inserts a <see cref="bibNotatka"/> object in the database.
                 /// </summary>
        [DoNotObfuscate]
        protected override void DataPortal_Insert()
        {
            bool cancel = false;


            using (TransactionScope ts = TransactionScopeNew(BoOperationEnum.Insert))
            {
                OnDataPortal_InsertBefore(ref cancel);
                if (!cancel)
                    DataPortal_Insert_Generated();
                ts.Complete();
            }
        }


        protected void DataPortal_Insert_Generated()
        {
            if (_Ctx == null)
            {
                using (TransactionScope ts = TransactionScopeNew(BoOperationEnum.Insert))
                {
                    using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())

                    {
                        this._Ctx = ctx;
                        try { DataPortal_Insert_Generated(ctx); }
                        finally { if (ctx.Connection.State == System.Data.ConnectionState.Open) { ctx.Connection.Close(); } this._Ctx = null; }
                    }
                    BoServerPermissions.CheckOne(this, "Create");
                    ts.Complete();
                }
            }
            else
            {
                DataPortal_Insert_Generated(_Ctx);
                BoServerPermissions.CheckOne(this, "Create");
            }
            WasNew = true;
        }

        internal void DataPortal_Insert_Generated(DaLinqDataContext ctx)
        {
            if (ConstantsBusinessEntities.CRUDbyProcedures) DataPortal_Insert_Procedure_Generated(ctx);
            else DataPortal_Insert_Entity_Generated(ctx);
        }

        internal void DataPortal_Insert_Procedure_Generated(DaLinqDataContext ctx)
        {

            ctx.addbibNotatka(ReadProperty(IdNotatkiProperty)
            , ReadProperty(NotatkaProperty)
            , int.Parse(Ops.CurrentSession.User.UserId)
            );

            OnDataPortalInsertAfter(ctx);
        }

        internal void DataPortal_Insert_Entity_Generated(DaLinqDataContext ctx)
        {
            ctx.ObjectTrackingEnabled = true;
            var data = new DAL.bibNotatka();

            data.IdNotatki = ReadProperty(IdNotatkiProperty);
            data.Notatka = ReadProperty(NotatkaProperty);
            ctx.bibNotatkas.InsertOnSubmit(data);




            ctx.SubmitChanges();
            OnDataPortalInsertAfter(ctx);


        }        /// <summary>
                 /// Factory method. Updates a <see cref="bibNotatka"/> object in the database.
                 /// </summary>
        [DoNotObfuscate]
        protected override void DataPortal_Update()
        {
            bool cancel = false;

            if (!cancel)
                DataPortal_Update_Generated();
        }
        protected void DataPortal_Update_Generated()
        {
            if (_Ctx == null)
            {
                using (TransactionScope ts = TransactionScopeNew(BoOperationEnum.Update))
                {
                    using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                    {
                        this._Ctx = ctx;
                        try { DataPortal_Update_Generated(ctx); }
                        finally { if (ctx.Connection.State == System.Data.ConnectionState.Open) { ctx.Connection.Close(); } this._Ctx = null; }
                    }
                    if (WasNew) BoServerPermissions.CheckOne(this, "Create");
                    else BoServerPermissions.CheckOne(this, "Update");
                    ts.Complete();
                }
            }
            else
            {
                DataPortal_Update_Generated(_Ctx);
                if (WasNew) BoServerPermissions.CheckOne(this, "Create");
                else BoServerPermissions.CheckOne(this, "Update");
            }
        }

        internal void DataPortal_Update_Generated(DaLinqDataContext ctx)
        {
            if (ConstantsBusinessEntities.CRUDbyProcedures) DataPortal_Update_Procedure_Generated(ctx);
            else DataPortal_Update_Entity_Generated(ctx);
        }
        internal void DataPortal_Update_Procedure_Generated(DaLinqDataContext ctx)
        {

            if (this.IsSelfDirty)
            {

                ctx.updatebibNotatka(ReadProperty(IdNotatkiProperty)
                , ReadProperty(NotatkaProperty)
                , int.Parse(Ops.CurrentSession.User.UserId)
                );
            }
            OnDataPortalUpdateAfter
                (ctx);
        }

        internal void DataPortal_Update_Entity_Generated(DaLinqDataContext ctx)
        {
            if (this.IsSelfDirty)
            {
                ctx.ObjectTrackingEnabled = true;
                var data = ctx.bibNotatkas
                    .Single(o => o.IdNotatki == IdNotatki)
                ;

                data.IdNotatki = ReadProperty(IdNotatkiProperty);
                data.Notatka = ReadProperty(NotatkaProperty);


                ctx.SubmitChanges();
            }
            OnDataPortalUpdateAfter(ctx);
        }
        /// <summary>
        /// Self deletion.
        /// </summary>
        [DoNotObfuscate]
        protected override void DataPortal_DeleteSelf()
        {
            bool cancel = false;

            if (!cancel)
                DataPortal_DeleteSelf_Generated();
        }
        protected void DataPortal_DeleteSelf_Generated()
        {
            BoServerPermissions.CheckOne(this, "Delete");
            if (_Ctx == null)
            {
                using (TransactionScope ts = TransactionScopeNew(BoOperationEnum.Delete))
                {
                    using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                    {
                        this._Ctx = ctx;
                        try { DataPortal_DeleteSelf_Generated(ctx); }
                        finally { if (ctx.Connection.State == System.Data.ConnectionState.Open) { ctx.Connection.Close(); } this._Ctx = null; }
                    }
                    ts.Complete();
                }
            }
            else { DataPortal_DeleteSelf_Generated(_Ctx); }


        }

        internal void DataPortal_DeleteSelf_Generated(DaLinqDataContext ctx)
        {
            // deletes IdNotatki after checking if it is editable or not


            if (!IsEditable)
            {
                StringBuilder tyB = new StringBuilder();
                foreach (var message in __messages)
                {
                    tyB.AppendLine(message.Message);


                }
                throw new BussinesException(tyB.ToString());




            }

            DataPortal_SkasujPowiazaneZalaczniki(ctx, IdNotatki);
            ctx.deletebibNotatka(ReadProperty(IdNotatkiProperty));
        }

        /// <summary>
        /// Deletes a <see cref="bibNotatka"/> object, based on given criteria.
        /// </summary>
        /// <param name="criteria">The IdNotatki criteria of the bibNotatka to delete.</param>
        [DoNotObfuscate]
        private void DataPortal_Delete(SingleCriteria<bibNotatka, long> criteria)
        {
            bibNotatka obj = bibNotatka.Get(criteria.Value);
            obj.Delete();
        }
        [DoNotObfuscate]
        private void DataPortal_Delete(bibNotatka item)
        {
            item.DataPortal_DeleteSelf();
        }

        [DoNotObfuscate]
        private void DataPortal_Fetch(IbibNotatkaDal data)
        {
            ///<summary>
            /// Maintains metadata about <see cref="IdNotatki"/> property.
            /// </summary>
            this.LoadProperty(IdNotatkiProperty, data.IdNotatki);
            ///<summary>
            /// Maintains metadata about <see cref="Notatka"/> property.
            /// </summary>
            this.LoadProperty(NotatkaProperty, data.Notatka);

        }

        public static bibNotatka Get(SqlDataReader datareader, int startindex)
        {
            bibNotatka item = new bibNotatka();
            item.DataPortal_Fetch(datareader, startindex);
            item.MarkOld();
            return item;
        }


        public static bibNotatka GetChild(SqlDataReader datareader, int startindex)
        {
            bibNotatka item = new bibNotatka();
            // show the framework that this is a child object
            item.DataPortal_Fetch(datareader, startindex);
            item.MarkAsChild();
            item.MarkOld();
            return item;
        }



        [DoNotObfuscate]
        private void DataPortal_Fetch(SqlDataReader datareader, int startindex)
        {
            ///<summary>
            /// Maintains metadata about <see cref="IdNotatki"/> property.
            /// </summary>
            this.LoadProperty(IdNotatkiProperty, (long)datareader[0 + startindex]);
            ///<summary>
            /// Maintains metadata about <see cref="Notatka"/> property.
            /// </summary>
            this.LoadProperty(NotatkaProperty, (datareader[1 + startindex] == System.DBNull.Value) ? null : (System.String)datareader[1 + startindex]);
        }

        [DoNotObfuscate]
        private void DataPortal_Fetch(SqlQueryCriteria value)
        {
            bool cancel = false;
            if (!cancel)
                DataPortal_Fetch_SqlQueryCriteria_Generated(value);
        }
        private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value)
        {
            this.criteria = value;
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                var data = ctx.ExecuteQuery<DAL.bibNotatka>("select * from [dbo].[bibNotatka] where " + value.SqlQuery).FirstOrDefault();
                if (data == null) throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
                ///<summary>
                /// Maintains metadata about <see cref="IdNotatki"/> property.
                /// </summary>
                this.LoadProperty(IdNotatkiProperty, data.IdNotatki);
                ///<summary>
                /// Maintains metadata about <see cref="Notatka"/> property.
                /// </summary>
                this.LoadProperty(NotatkaProperty, data.Notatka);
            }

        }
        #region Child Data Portal

        private void Child_Fetch(IbibNotatkaDal data)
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
        #endregion

        #endregion

        #endregion
        #endregion
        #region Properties
        #region Filds Metadata


        public Csla.Core.FieldManager.FieldDataManager GetFields()
        {
            return this.FieldManager;
        }
        public new void MarkAsChild()
        {
            base.MarkAsChild();
        }
        [Browsable(false)]
        public new bool IsChild
        {
            get
            {
                return base.IsChild;
            }
        }

        [Browsable(false)]
        public object Uid
        {
            get { return GetIdValue(); }
        }

        public string LookupText
        {
            get
            {
                string tyS = "";
                bool cancel = false;

                return tyS;
            }
        }

        #endregion

        #region IBusinessElement
        public const int FieldCount = 2;
        public const string FieldListSqlFormated = "\r\n{0}.IdNotatki {0}_IdNotatki\r\n,{0}.Notatka {0}_Notatka";
        #endregion
        #endregion

        #region IBusinessElement
        /// <summary>
        /// Deletes the object.
        /// </summary>
        public void DeleteEntity()
        {
            Delete(this);
        }

        /// <summary>
        /// Saves the object to the database.
        /// </summary>
        public IBusinessElement SaveEntity()
        {
            return Save();
        }

        /// <summary>
        /// Returns a clone of the object.
        /// </summary>
        public IBusinessElement CloneEntity()
        {
            return this.Clone();
        }

        /// <summary>
        /// Reloads the object from the database.
        /// </summary>
        public void ReFetchEntity()
        {
            Fetch();
        }

        /// <summary>
        /// Determines whether entity is valid(rule validation).
        /// </summary>
        /// <returns>
        ///   <c>true</c> if entity is valid; otherwise, <c>false</c>.
        /// </returns>
        public bool IsEntityValid()
        {
            return this.IsValid;
        }

        /// <summary>
        /// Determines whether entity is savable.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance is savable; otherwise, <c>false</c>.
        /// </returns>
        public bool IsEntitySavable()
        {
            return true;
        }

        /// <summary>
        /// Determines whether entity is dirty.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance is dirty; otherwise, <c>false</c>.
        /// </returns>
        public bool IsEntityDirty()
        {
            return IsDirty;
        }

        public void BeginSave(EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            this.BeginSave((object o, DataPortalResult<bibNotatka> r) => handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState)));
        }

        public void BeginReFetchEntity(EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            this.BeginFetch((o, r) => handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState)));
        }

        #endregion
    }
}
