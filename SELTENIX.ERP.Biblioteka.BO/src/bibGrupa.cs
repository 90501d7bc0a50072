using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using Csla;
using Csla.Reflection;
using SmartAssembly.Attributes;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Biblioteka.Interfaces;

namespace SELTENIX.ERP.Biblioteka.BO
{
    /// <summary>
    /// Group of library elements (bibGrupa): a name the elements point to with their IdGrupy. Files
    /// added together (bibPlik.IsMultiAdd) get a group of their own name.
    /// </summary>
    [Serializable]
    public class bibGrupa : BOBase<bibGrupa>, IbibGrupa, IbibGrupaDal
    {
        #region Factory

        public static bibGrupa New()
        {
            bibGrupa item = new bibGrupa();
            item.DataPortal_Create();
            item.MarkClean();
            return item;
        }

        public static bibGrupa GetChild(int id)
        {
            bibGrupa item = null;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new bibGrupa();
                MethodCaller.CallMethod(item, "DataPortal_Fetch", new SingleCriteria<bibGrupa, int>(id));
            }
            else
            {
                item = DataPortal.Fetch<bibGrupa>(new SingleCriteria<bibGrupa, int>(id));
            }
            item.MarkAsChild();
            item.MarkOld();
            return item;
        }

        public static bibGrupa GetChild(IbibGrupaDal data)
        {
            bibGrupa item = new bibGrupa();
            item.LoadProperties(data);
            item.MarkAsChild();
            item.MarkOld();
            return item;
        }

        private bibGrupa()
        { /* require use of factory method */
        }

        #endregion

        #region Business Methods

        protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
        {
            return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty(objectType, info);
        }

        public static BusinessPropertyInfo<int> IdGrupyProperty = RegisterBusinessProperty<int>(typeof(bibGrupa), new BusinessPropertyInfo<int>("IdGrupy"));
        public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(bibGrupa), new BusinessPropertyInfo<string>("Nazwa"));
        public static BusinessPropertyInfo<bibElements> bibElementsProperty = RegisterBusinessProperty<bibElements>(typeof(bibGrupa), new BusinessPropertyInfo<bibElements>("bibElements"));

        public int IdGrupy
        {
            get { return GetProperty(IdGrupyProperty); }
        }

        public string Nazwa
        {
            get { return GetProperty(NazwaProperty); }
            set { SetProperty(NazwaProperty, value); }
        }

        /// <summary>
        /// The group's elements, read on the server the first time they are asked for.
        /// </summary>
        public bibElements bibElements
        {
            get
            {
                if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                {
                    if (GetProperty(bibElementsProperty) == null)
                    {
                        if (!IsNew)
                            LoadProperty(bibElementsProperty, bibElements.GetChild(new bibElements.bibGrupaCriteria(this.IdGrupy), Ctx));
                        else
                            LoadProperty(bibElementsProperty, bibElements.NewChild(new bibElements.bibGrupaCriteria(this.IdGrupy), Ctx));
                    }
                }
                return GetProperty(bibElementsProperty);
            }
            set { SetProperty(bibElementsProperty, value); }
        }

        IList<IbibElement> IbibGrupa.bibElements { get { return (IList<IbibElement>)this.bibElements; } set { this.bibElements = (bibElements)value; } }

        public override string ToString()
        {
            return Nazwa;
        }

        protected override object GetIdValue()
        {
            return IdGrupy;
        }

        public override void Fetch(bibGrupa data)
        {
            if (data == null)
                return;
            LoadProperty(IdGrupyProperty, data.IdGrupy);
            LoadProperty(NazwaProperty, data.Nazwa);
        }

        #endregion

        #region DataPortal Methods

        [DoNotObfuscate]
        protected override void DataPortal_Create()
        {
            ValidationRules.CheckRules();
        }

        private void LoadProperties(IbibGrupaDal data)
        {
            LoadProperty(IdGrupyProperty, data.IdGrupy);
            LoadProperty(NazwaProperty, data.Nazwa);
        }

        [DoNotObfuscate]
        private void DataPortal_Fetch(SingleCriteria<bibGrupa, int> criteria)
        {
            if (_Ctx == null)
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                    DataPortal_Fetch(criteria, ctx);
            }
            else
                DataPortal_Fetch(criteria, _Ctx);
        }

        private void DataPortal_Fetch(SingleCriteria<bibGrupa, int> criteria, DAL.DaLinqDataContext ctx)
        {
            var data = ctx.bibGrupas.Where(p => p.IdGrupy == criteria.Value).FirstOrDefault();
            if (data == null)
                throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
            LoadProperties(data);
        }

        [DoNotObfuscate]
        protected override void DataPortal_Insert()
        {
            using (TransactionScope scope = TransactionScopeNew(BoOperationEnum.Insert))
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    int? idGrupy = null;
                    ctx.addbibGrupa(ref idGrupy, ReadProperty(NazwaProperty), int.Parse(Ops.CurrentSession.User.UserId));
                    LoadProperty(IdGrupyProperty, idGrupy.Value);
                }
                BoServerPermissions.CheckOne(this, BoServerPermissions.Create);
                scope.Complete();
            }
            WasNew = true;
        }

        [DoNotObfuscate]
        protected override void DataPortal_Update()
        {
            using (TransactionScope scope = TransactionScopeNew(BoOperationEnum.Update))
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    if (this.IsSelfDirty)
                        ctx.updatebibGrupa(ReadProperty(IdGrupyProperty), ReadProperty(NazwaProperty), int.Parse(Ops.CurrentSession.User.UserId));
                }
                BoServerPermissions.CheckOne(this, BoServerPermissions.Update);
                scope.Complete();
            }
        }

        #endregion
    }
}
