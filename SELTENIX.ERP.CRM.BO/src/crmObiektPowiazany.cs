using System;
using System.Linq;
using System.Linq.Expressions;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Security.Permissions;
using Csla;
using Csla.Data;
using Csla.Security;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Schema;
using SELTENIX.ERP.CslaExtensions.Validation;
using SELTENIX.ERP.CRM.BO;
using SELTENIX.ERP.CRM.BO.Schemas;
using SELTENIX.ERP.CRM.BO.DAL;
using SELTENIX.ERP.CRM.Interfaces;
using SELTENIX.ERP.CRM.BO.Simple;
using SmartAssembly.Attributes;

#region Source Path: Common/crmObiektPowiazany.cs

namespace SELTENIX.ERP.CRM.BO {
    [Serializable()]
    public class crmObiektPowiazany : BOBase<crmObiektPowiazany>, IBusinessElement, IUid, IFieldsProvider, ISimpleObjectProvider, IcrmObiektPowiazany, IcrmObiektPowiazanyDal {

    public const int FieldCount = 4;

    public const string FieldListSqlFormated = "\r\n{0}.IdPk {0}_IdPk\r\n,{0}.TableId {0}_TableId\r\n,{0}.Id {0}_Id\r\n,{0}.IdWydarzenia {0}_IdWydarzenia";

    #region Property Send

    /// <summary>
    /// View prop: NazwaTabeli, type string
    /// </summary>
    public string NazwaTabeli {
      get {
        return this.GetProperty<string>(NazwaTabeliProperty);
      }
      set {
        this.SetProperty<string>(NazwaTabeliProperty, value);
      }
    }

    /// <summary>
    /// View prop: NazwaTabeliWyswietlana, type string
    /// </summary>
    public string NazwaTabeliWyswietlana {
      get {
        return this.GetProperty<string>(NazwaTabeliWyswietlanaProperty);
      }
      set {
        this.SetProperty<string>(NazwaTabeliWyswietlanaProperty, value);
      }
    }

    /// <summary>
    /// View prop: NazwaObiektu, type string
    /// </summary>
    public string NazwaObiektu {
      get {
        return this.GetProperty<string>(NazwaObiektuProperty);
      }
      set {
        this.SetProperty<string>(NazwaObiektuProperty, value);
      }
    }

    #endregion

    #region Business Methods

    #region IBusinessElement

    public Csla.Core.FieldManager.FieldDataManager GetFields()
    {
      return base.FieldManager;
    }

    public void MarkAsChild()
    {
      base.MarkAsChild();
    }

    [System.ComponentModel.Browsable(false)]
    public bool IsChild
    {
      get
      {
        return base.IsChild;
      }

    }

    [System.ComponentModel.Browsable(false)]
    public object Uid
    {
      get
      {
        return this.GetIdValue();
      }
    }

    public string LookupText
    {
      get
      {
        var lookupText = "";
        var LookupText1Culture = false;
        return lookupText;
      }
    }

    public void DeleteEntity()
    {
      Delete(this);
    }

    public IBusinessElement SaveEntity()
    {
      return Save();
    }

    public IBusinessElement CloneEntity()
    {
      return Clone();
    }

    public void ReFetchEntity()
    {
      Fetch();
    }

    public bool IsEntityValid()
    {
      return IsValid;
    }

    public bool IsEntitySavable()
    {
      return true;
    }

    public bool IsEntityDirty()
    {
      return IsDirty;
    }

    public void BeginSave(EventHandler<DataPortalResult<IBusinessElement>> handler)
    {
      BeginSave((object o, DataPortalResult<crmObiektPowiazany> r) => handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState)));
    }

    public void BeginReFetchEntity(EventHandler<DataPortalResult<IBusinessElement>> handler)
    {
      BeginFetch((o, r) => handler(o, new DataPortalResult<IBusinessElement>((IBusinessElement)r.Object, r.Error, r.UserState)));
    }
    #endregion


    #region ISimple

    public IBusinessSimpleElement MakeSimpleObject()
    {
      var simpleObject = new crmObiektPowiazanySimple();
      LoadColumnToSimple(ref simpleObject);
      LoadFKTablesToSimple(ref simpleObject);
      LoadListsToSimple(ref simpleObject);
      return simpleObject;
    }

    public void LoadColumnToSimple(ref crmObiektPowiazanySimple simple)
    {
      /* Begin Using Cfg: Zwykle > properties */
      simple.IdPk = IdPk;
      simple.TableId = TableId;
      simple.Id = Id;
      simple.IdWydarzenia = IdWydarzenia;
      /* End Using Cfg: Zwykle > properties */
    }

    public void LoadFKTablesToSimple(ref crmObiektPowiazanySimple simple)
    {
      /* Begin Using Cfg: Zwykle > bindings */
      simple.crmWydarzenie = new crmWydarzenieSimple();
      /* End Using Cfg: Zwykle > bindings */

    }

    public void LoadListsToSimple(ref crmObiektPowiazanySimple simple)
    {
    }

    #endregion
    /* Begin Using Cfg: Zwykle > proc */
    #region DataAccess

    [DoNotObfuscate]
    private void DataPortal_Fetch(SingleCriteria<crmObiektPowiazany, long> criteria)
    {
      Boolean RunLocal = false;
      if (!RunLocal) DataPortal_Fetch_Generated(criteria);
    }

    internal void DataPortal_Fetch_Generated(SingleCriteria<crmObiektPowiazany, long> criteria) {
      if (_Ctx == null) {
        using (var ctx = ConstantsBusinessEntities.NewLinqDataContext()) {
          try
          {
            DataPortal_Fetch_Generated(criteria, ctx);
          }
          finally
          {
            if (ctx.Connection.State == System.Data.ConnectionState.Open) ctx.Connection.Close();
          }
        }
      }
      else {
        DataPortal_Fetch_Generated(criteria, _Ctx);
      }
    }

    private void DataPortal_Fetch_Generated(SingleCriteria<crmObiektPowiazany, long> criteria, DaLinqDataContext ctx)
    {
      /* Begin Using Cfg: Zwykle > fetch-methods */
      /* Begin Using Cfg: Zwykle > common */
      var data = ctx.crmObiektPowiazanys.Where(p => p.IdPk == criteria.Value).FirstOrDefault();
      if (data == null) throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
      /* End Using Cfg: Zwykle > common */

      /* Begin Using Cfg: Zwykle > load_properties */
      LoadProperty<long>(IdPkProperty, data.IdPk);
      LoadProperty<long>(TableIdProperty, data.TableId);
      LoadProperty<long>(IdProperty, data.Id);
      LoadProperty<long>(IdWydarzeniaProperty, data.IdWydarzenia);
      /* End Using Cfg: Zwykle > load_properties */

      /* End Using Cfg: Zwykle > fetch-methods */
    }
    [DoNotObfuscate]
    protected override void DataPortal_Insert()
    {
      Boolean RunLocal = false;
      if (!RunLocal) DataPortal_Insert_Generated();
    }

    protected void DataPortal_Insert_Generated()
    {
      if (_Ctx == null)
      {
        using (var scope = TransactionScopeNew(BoOperationEnum.Insert))
        {
          using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
          {
            _Ctx = ctx;
            try
            {
              DataPortal_Insert_Generated(ctx);
            }
            finally
            {
              if (ctx.Connection.State == System.Data.ConnectionState.Open) ctx.Connection.Close();
              _Ctx = null;
            }
          }
          BoServerPermissions.CheckOne(this, "Create");
          scope.Complete();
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
      if (ConstantsBusinessEntities.CRUDbyProcedures)
        DataPortal_Insert_Procedure_Generated(ctx);
      else
        DataPortal_Insert_Entity_Generated(ctx);
    }

    internal void DataPortal_Insert_Procedure_Generated(DaLinqDataContext ctx)
    {
      /* Begin Using Cfg: Zwykle > proc-insert */
      /* Begin Using Cfg: Zwykle > generic */
      /* Begin Using Cfg: Zwykle > common */
      long? IdPk = null;
      /* End Using Cfg: Zwykle > common */

      /* End Using Cfg: Zwykle > generic */
      ctx.addcrmObiektPowiazany(ref IdPk,
  ReadProperty(TableIdProperty),
  ReadProperty(IdProperty),
  ReadProperty(IdWydarzeniaProperty),
  int.Parse(Ops.CurrentSession.User.UserId));

      /* Begin Using Cfg: Zwykle > sql-set-id */
      LoadProperty<long>(IdPkProperty, IdPk.Value);
      /* End Using Cfg: Zwykle > sql-set-id */
      /* End Using Cfg: Zwykle > proc-insert */
    }

    internal void DataPortal_Insert_Entity_Generated(DaLinqDataContext ctx)
    {
      /* Begin Using Cfg: Zwykle > entity-insert */
      /* Begin Using Cfg: Zwykle > generic */
      /* Begin Using Cfg: Zwykle > common */
      /* Begin Using Cfg: Zwykle > ObjectTrackingEnabled */
      ctx.ObjectTrackingEnabled = true;
      /* End Using Cfg: Zwykle > ObjectTrackingEnabled */
      var data = new DAL.crmObiektPowiazany();
      /* End Using Cfg: Zwykle > common */

      /* Begin Using Cfg: Zwykle > properties */
      /* Begin Using Cfg: Zwykle > properties-op */
      /* Begin Using Cfg: Zwykle > properties-op-0 */
      data.IdPk = (Int64)ReadProperty(IdPkProperty);
      data.TableId = (Int64)ReadProperty(TableIdProperty);
      data.Id = (Int64)ReadProperty(IdProperty);
      data.IdWydarzenia = (Int64)ReadProperty(IdWydarzeniaProperty);
      /* End Using Cfg: Zwykle > properties-op-0 */
      /* End Using Cfg: Zwykle > properties-op */
      /* End Using Cfg: Zwykle > properties */

      /* End Using Cfg: Zwykle > generic */

      ctx.crmObiektPowiazanys.InsertOnSubmit(data);

      /* Begin Using Cfg: Zwykle > trancommit */
      /* Begin Using Cfg: Zwykle > submit-1 */
      ctx.SubmitChanges();
      /* End Using Cfg: Zwykle > submit-1 */
      /* End Using Cfg: Zwykle > trancommit */

      /* Begin Using Cfg: Zwykle > sql-set-id */
      /* Begin Using Cfg: Zwykle > set-reload-ids */
      LoadProperty<long>(IdPkProperty, data.IdPk);
      /* End Using Cfg: Zwykle > set-reload-ids */
      /* End Using Cfg: Zwykle > sql-set-id */
      /* End Using Cfg: Zwykle > entity-insert */
    }
    [DoNotObfuscate]
    protected override void DataPortal_Update()
    {
      Boolean RunLocal = false;
      if (!RunLocal) DataPortal_Update_Generated();
    }

    protected void DataPortal_Update_Generated()
    {
      /* Begin Using Cfg: Zwykle > LoadAggregateUpdateBehavior */
      if (criteria != null)
      {
        if (criteria.GetType() == typeof(crmObiektPowiazanys.crmWydarzenieCriteria))
        {
          var crit = (crmObiektPowiazanys.crmWydarzenieCriteria)criteria;
          LoadProperty<long>(IdWydarzeniaProperty, crit.IdWydarzenia);
        }
      }
      /* End Using Cfg: Zwykle > LoadAggregateUpdateBehavior */
      if (_Ctx == null)
      {
        using (var scope = TransactionScopeNew(BoOperationEnum.Update))
        {
          using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
          {
            _Ctx = ctx;
            try
            {
              DataPortal_Update_Generated(ctx);
            }
            finally
            {
              if (ctx.Connection.State == System.Data.ConnectionState.Open) ctx.Connection.Close();
              _Ctx = null;
            }
          }

          /* Begin Using Cfg: Zwykle > brul-set-residue */
          if (WasNew)
            BoServerPermissions.CheckOne(this, "Create");
          else
            BoServerPermissions.CheckOne(this, "Update");
          /* End Using Cfg: Zwykle > brul-set-residue */
          scope.Complete();
        }
      }
      else
      {
        DataPortal_Update_Generated(_Ctx);
        /* Begin Using Cfg: Zwykle > brul-set-residue */
        if (WasNew)
          BoServerPermissions.CheckOne(this, "Create");
        else
          BoServerPermissions.CheckOne(this, "Update");
        /* End Using Cfg: Zwykle > brul-set-residue */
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
      /* Begin Using Cfg: Zwykle > proc-update */
      /* Begin Using Cfg: Zwykle > generic */
      if (IsSelfDirty)
      {
        /* Begin Using Cfg: Zwykle > AutoEvaluationAndConfigurationOfProcCall */
        ctx.updatecrmObiektPowiazany(ReadProperty(IdPkProperty),
  ReadProperty(TableIdProperty),
  ReadProperty(IdProperty),
  ReadProperty(IdWydarzeniaProperty),
  int.Parse(Ops.CurrentSession.User.UserId));
        /* End Using Cfg: Zwykle > AutoEvaluationAndConfigurationOfProcCall */

      }

      /* End Using Cfg: Zwykle > generic */
      /* End Using Cfg: Zwykle > proc-update */
    }

    internal void DataPortal_Update_Entity_Generated(DaLinqDataContext ctx)
    {
      /* Begin Using Cfg: Zwykle > entity-update */
      /* Begin Using Cfg: Zwykle > generic */
      if (this.IsSelfDirty)
      {
        /* Begin Using Cfg: Zwykle > common */
        /* Begin Using Cfg: Zwykle > ObjectTrackingEnabled */
        ctx.ObjectTrackingEnabled = true;
        /* End Using Cfg: Zwykle > ObjectTrackingEnabled */
        var data = ctx.crmObiektPowiazanys.Single(o => o.IdPk == IdPk);
        /* End Using Cfg: Zwykle > common */

        /* Begin Using Cfg: Zwykle > properties */
        /* Begin Using Cfg: Zwykle > properties-op */
        /* Begin Using Cfg: Zwykle > properties-op-0 */
        data.IdPk = (Int64)ReadProperty(IdPkProperty);
        data.TableId = (Int64)ReadProperty(TableIdProperty);
        data.Id = (Int64)ReadProperty(IdProperty);
        data.IdWydarzenia = (Int64)ReadProperty(IdWydarzeniaProperty);
        /* End Using Cfg: Zwykle > properties-op-0 */
        /* End Using Cfg: Zwykle > properties-op */
        /* End Using Cfg: Zwykle > properties */

        /* Begin Using Cfg: Zwykle > trancommit */
        /* Begin Using Cfg: Zwykle > submit-1 */
        ctx.SubmitChanges();
        /* End Using Cfg: Zwykle > submit-1 */
        /* End Using Cfg: Zwykle > trancommit */
        /* End Using Cfg: Zwykle > generic */
        LoadProperty<long>(IdPkProperty, data.IdPk);
      }

      /* End Using Cfg: Zwykle > entity-update */
    }
    [DoNotObfuscate]
    protected override void DataPortal_DeleteSelf()
    {
      Boolean RunLocal = false;
      if (!RunLocal) DataPortal_DeleteSelf_Generated();
    }

    protected void DataPortal_DeleteSelf_Generated()
    {
      /* Begin Using Cfg: Zwykle > CheckBoDeletePermission */
      BoServerPermissions.CheckOne(this, "Delete");
      /* End Using Cfg: Zwykle > CheckBoDeletePermission */

      /* Begin Using Cfg: Zwykle > DataPortal_Skasuj */
      if (_Ctx == null)
      {
        using (var scope = TransactionScopeNew(BoOperationEnum.Delete))
        {
          using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
          {
            _Ctx = ctx;
            try
            {
              DataPortal_DeleteSelf_Generated(ctx);
            }
            finally
            {
              if (ctx.Connection.State == System.Data.ConnectionState.Open) ctx.Connection.Close();
              _Ctx = null;
            }
          }

          scope.Complete();
        }
      }

      else
      {
        DataPortal_DeleteSelf_Generated(_Ctx);
      }
      /* End Using Cfg: Zwykle > DataPortal_Skasuj */
    }

    internal void DataPortal_DeleteSelf_Generated(DaLinqDataContext ctx)
    {
      /* Begin Using Cfg: Zwykle > BusinessCanDelete */
      if (!IsEditable)
      {
        var sb = new System.Text.StringBuilder();
        foreach (var m in __messages)
        {
          sb.AppendLine(m.Message);
        }

        throw new BussinesException(sb.ToString());
      }
      /* End Using Cfg: Zwykle > BusinessCanDelete */

      DataPortal_SkasujPowiazaneZalaczniki(ctx, IdPk);
      /* Begin Using Cfg: Zwykle > generic */
      /* Begin Using Cfg: Zwykle > proc-delete */
      ctx.deletecrmObiektPowiazany(ReadProperty(IdPkProperty));
      /* End Using Cfg: Zwykle > proc-delete */
      /* End Using Cfg: Zwykle > generic */

    }
    [DoNotObfuscate]
    private void DataPortal_Delete(SingleCriteria<crmObiektPowiazany, long> uniqueIdentifier)
    {
      var data = Get(uniqueIdentifier.Value);
      ((Csla.Core.BusinessBase)data).Delete();
    }
    [DoNotObfuscate]
    private void DataPortal_Delete(crmObiektPowiazany item)
    {
      item.DataPortal_DeleteSelf();
    }
    [DoNotObfuscate]
    private void DataPortal_Fetch(IcrmObiektPowiazanyDal data)
    {
      /* Begin Using Cfg: Zwykle > DataPortal_Fetch_class_IcrmObiektPowiazanyDal */
      LoadProperty<long>(IdPkProperty, data.IdPk);
      LoadProperty<long>(TableIdProperty, data.TableId);
      LoadProperty<long>(IdProperty, data.Id);
      LoadProperty<long>(IdWydarzeniaProperty, data.IdWydarzenia);
      /* End Using Cfg: Zwykle > DataPortal_Fetch_class_IcrmObiektPowiazanyDal */
    }

    public static crmObiektPowiazany Get(SqlDataReader datareader, int startindex)
    {
      var rtn = new crmObiektPowiazany();
      rtn.DataPortal_Fetch(datareader, startindex);
      rtn.MarkOld();
      return rtn;
    }

    public static crmObiektPowiazany GetChild(SqlDataReader datareader, int startindex)
    {
      var rtn = new crmObiektPowiazany();
      rtn.DataPortal_Fetch(datareader, startindex);
      rtn.MarkAsChild();
      rtn.MarkOld();
      return rtn;
    }

    /// <summary>
    /// For command related classes
    /// </summary>
    /// <param name="datareader"></param>
    [DoNotObfuscate]
    private void DataPortal_Fetch(SqlDataReader datareader, int startindex)
    {
      /* Begin Using Cfg: Zwykle > DataPortal_Fetch_SqlDataReader */
      /* Begin Using Cfg: Zwykle > load_properties */
      LoadProperty<long>(IdPkProperty, (long)datareader[startindex]);
      LoadProperty<long>(TableIdProperty, (long)datareader[1 + startindex]);
      LoadProperty<long>(IdProperty, (long)datareader[2 + startindex]);
      LoadProperty<long>(IdWydarzeniaProperty, (long)datareader[3 + startindex]);
      /* End Using Cfg: Zwykle > load_properties */
      /* End Using Cfg: Zwykle > DataPortal_Fetch_SqlDataReader */
    }
    [DoNotObfuscate]
    private void DataPortal_Fetch(SqlQueryCriteria value)
    {
      Boolean RunLocal = false;
      if (!RunLocal) DataPortal_Fetch_SqlQueryCriteria_Generated(value);
    }

    private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value)
    {
      criteria = value;
      /* Begin Using Cfg: Zwykle > DataPortal_Fetch */
      using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
      {
        /* Begin Using Cfg: Zwykle > Query */
        var data = ctx.ExecuteQuery<DAL.crmObiektPowiazany>("select * from [dbo].[crmObiektPowiazany] where " + value.SqlQuery).FirstOrDefault();

        if (data == null) throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);

        /* Begin Using Cfg: Zwykle > load_properties */
        LoadProperty<long>(IdPkProperty, data.IdPk);
        LoadProperty<long>(TableIdProperty, data.TableId);
        LoadProperty<long>(IdProperty, data.Id);
        LoadProperty<long>(IdWydarzeniaProperty, data.IdWydarzenia);
        /* End Using Cfg: Zwykle > load_properties */
        /* End Using Cfg: Zwykle > Query */
      }
      /* End Using Cfg: Zwykle > DataPortal_Fetch */
    }
    /* Begin Using Cfg: Zwykle > child-fetch */
    private void Child_Fetch(IcrmObiektPowiazanyDal data)
    {
      DataPortal_Fetch(data);
    }

    /* End Using Cfg: Zwykle > child-fetch */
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

    /* Begin Using Cfg: Zwykle > ParentChildInterfaces */
    [DoNotObfuscate]
    private void DataPortal_Create(CriteriaBase criteria)
    {
    }

    /* End Using Cfg: Zwykle > ParentChildInterfaces */
    #endregion
    /* End Using Cfg: Zwykle > proc */
    /* Begin Using Cfg: Zwykle > autoBO */

    #region Factory Methods

    [System.ComponentModel.Browsable(false)]
    public IcrmObiektPowiazany IBusiness{
      get
      {
        return this;
      }
    }

    /// <summary>
    /// Factory method. Creates a new <see cref="crmObiektPowiazany"/> object.
    /// </summary>
    public static crmObiektPowiazany New()
    {
      crmObiektPowiazany gina = null;

      var RunLocal = false;
      if (RunLocal) return gina;

      gina = new crmObiektPowiazany();
      gina.DataPortal_Create();
      gina.MarkClean();
      return gina;
    }
    /// <summary>
    /// create crmObiektPowiazany in passed DataContext
    /// </summary>
    /// <param name="ctx"></param>
    /// <returns></returns>
    internal static crmObiektPowiazany New(DaLinqDataContext ctx)
    {
      crmObiektPowiazany gina = null;

      var RunLocal = false;
      if (RunLocal) return gina;

      gina = new crmObiektPowiazany();
      gina.Ctx = ctx;
      gina.DataPortal_Create();
      gina.MarkClean();
      return gina;
    }
    /// <summary>
    /// Factory method. Creates a new <see cref="crmObiektPowiazany"/> child object.
    /// </summary>
    public static crmObiektPowiazany NewChild() {
      crmObiektPowiazany gina = null;

      var RunLocal = false;
      if (RunLocal) return gina;

      gina = new crmObiektPowiazany();
      gina.DataPortal_Create();
      gina.MarkAsChild();
      gina.MarkClean();
      return gina;
    }
    /// <summary>
    /// create crmObiektPowiazany in passed DataContext with mark as child
    /// </summary>
    /// <param name="ctx"></param>
    /// <returns></returns>
    internal static crmObiektPowiazany NewChild(DaLinqDataContext ctx)
    {
      crmObiektPowiazany gina = null;

      var RunLocal = false;
      if (RunLocal) return gina;

      gina = new crmObiektPowiazany();
      gina.Ctx = ctx;
      gina.DataPortal_Create();
      gina.MarkAsChild();
      gina.MarkClean();
      return gina;
    }
    /// <summary>
    /// Factory method. Creates a new <see cref="crmObiektPowiazany"/> child object with criteria.
    /// </summary>
    internal static crmObiektPowiazany NewChild(CriteriaBase criteria)
    {
      crmObiektPowiazany gina = null;

      var RunLocal = false;
      if (RunLocal) return gina;

      gina = new crmObiektPowiazany();
      Csla.Reflection.MethodCaller.CallMethod(gina, "DataPortal_Create", criteria);
      gina.MarkAsChild();
      gina.criteria = criteria;
      return gina;
    }
    /// <summary>
    /// create crmObiektPowiazany in passed DataContext
    /// </summary>
    /// <param name="criteria"></param>
    /// <param name="ctx"></param>
    /// <returns></returns>
    internal static crmObiektPowiazany NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
    {
      crmObiektPowiazany gina = null;

      var RunLocal = false;
      if (RunLocal) return gina;

      gina = new crmObiektPowiazany();
      gina.Ctx = ctx;
      Csla.Reflection.MethodCaller.CallMethod(gina, "DataPortal_Create", criteria);
      gina.MarkAsChild();
      gina.criteria = criteria;
      return gina;
    }
    /// <summary>
    /// Factory method. Asynchronously creates a new <see cref="crmObiektPowiazany"/> object.
    /// </summary>
    public static void BeginNew(EventHandler<DataPortalResult<crmObiektPowiazany>> handlercompleted)
    {
      var dp = new DataPortal<crmObiektPowiazany>();
      dp.CreateCompleted += (o, s) => {
        if (s.Object != null) { s.Object.MarkClean(); }
        handlercompleted(o, s);
      };
      dp.BeginCreate();
    }
    /// <summary>
    /// Factory method. Asynchronously creates a new <see cref="crmObiektPowiazany"/> child object.
    /// </summary>
    public static void BeginNewChild(EventHandler<DataPortalResult<crmObiektPowiazany>> handlercompleted)
    {
      var dp = new DataPortal<crmObiektPowiazany>();
      dp.CreateCompleted += (o, s) => {
        if (s.Object != null) { s.Object.MarkAsChild(); s.Object.MarkClean(); }
        handlercompleted(o, s);
      };
      dp.BeginCreate();
    }
    /// <summary>
    /// Factory method. Asynchronously creates a new <see cref="crmObiektPowiazany"/> child object.
    /// </summary>
    public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<crmObiektPowiazany>> handlercompleted)
    {
      var dp = new DataPortal<crmObiektPowiazany>();
      dp.CreateCompleted += (o, s) => {
        if (s.Object != null) { s.Object.MarkAsChild(); s.Object.MarkClean(); }
        handlercompleted(o, s);
      };
      dp.BeginCreate(criteria);
    }

    /// <summary>
    /// Factory method. Loads a <see cref="crmObiektPowiazany"/> object, based on given parameters.
    /// </summary>
    /// <param name="criteria">The criteria.</param>
    /// <returns>A reference to the fetched <see cref="crmObiektPowiazany"/> object.</returns>
    internal static crmObiektPowiazany Get(CriteriaBase criteria) {
      crmObiektPowiazany gina = null;

      var RunLocal = false;
      if (RunLocal) return gina;

      if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
      {
        gina = new crmObiektPowiazany();
        Csla.Reflection.MethodCaller.CallMethod(gina, "DataPortal_Fetch", criteria);
      }
      else
      {
        gina = DataPortal.Fetch<crmObiektPowiazany>(criteria);
      }
      gina.criteria = criteria;
      gina.MarkOld();
      return gina;
    }

    /// <summary>
    /// Fetch object in passed DataContext
    /// </summary>
    /// <param name="criteria"></param>
    /// <param name="ctx"></param>
    /// <returns></returns>
    internal static crmObiektPowiazany Get(CriteriaBase criteria, DaLinqDataContext ctx) {
      crmObiektPowiazany gina = null;

      var RunLocal = false;
      if (RunLocal) return gina;

      if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
      {
        gina = new crmObiektPowiazany();
        gina.Ctx = ctx;
        Csla.Reflection.MethodCaller.CallMethod(gina, "DataPortal_Fetch", criteria);
      }
      else
      {
        gina = DataPortal.Fetch<crmObiektPowiazany>(criteria);
      }
      gina.criteria = criteria;
      gina.MarkOld();
      return gina;
    }
    /// <summary>
    /// Factory method. Loads a <see cref="crmObiektPowiazany"/> object, based on given parameters with mark as child.
    /// </summary>
    /// <param name="criteria">The criteria.</param>
    /// <returns>A reference to the fetched <see cref="crmObiektPowiazany"/> object.</returns>
    internal static crmObiektPowiazany GetChild(CriteriaBase criteria) {
      crmObiektPowiazany gina = null;

      var RunLocal = false;
      if (RunLocal) return gina;

      if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
      {
        gina = new crmObiektPowiazany();
        Csla.Reflection.MethodCaller.CallMethod(gina, "DataPortal_Fetch", criteria);
      }
      else
      {
        gina = DataPortal.Fetch<crmObiektPowiazany>(criteria);
      }
      gina.MarkAsChild();
      gina.criteria = criteria;
      gina.MarkOld();
      return gina;
    }
    /// <summary>
    /// Fetch Child object in passed DataContext
    /// </summary>
    /// <param name="criteria"></param>
    /// <param name="ctx"></param>
    /// <returns></returns>
    internal static crmObiektPowiazany GetChild(CriteriaBase criteria, DaLinqDataContext ctx) {
      crmObiektPowiazany gina = null;

      var RunLocal = false;
      if (RunLocal) return gina;

      if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
      {
        gina = new crmObiektPowiazany();
        gina.Ctx = ctx;
        Csla.Reflection.MethodCaller.CallMethod(gina, "DataPortal_Fetch", criteria);
      }
      else
      {
        gina = DataPortal.Fetch<crmObiektPowiazany>(criteria);
      }
      gina.MarkAsChild();
      gina.criteria = criteria;
      gina.MarkOld();
      return gina;
    }
    /// <summary>
    /// Factory method. Loads a <see cref="crmObiektPowiazany"/> object, based on given parameters.
    /// </summary>
    /// <param name="criteria">The criteria.</param>
    /// <returns>A reference to the fetched <see cref="crmObiektPowiazany"/> object.</returns>
    public static crmObiektPowiazany Get(SqlQueryCriteria criteria) {
      crmObiektPowiazany gina = null;

      var RunLocal = false;
      if (RunLocal) return gina;

      if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
      {
        gina = new crmObiektPowiazany();
        Csla.Reflection.MethodCaller.CallMethod(gina, "DataPortal_Fetch", criteria);
      }
      else
      {
        gina = DataPortal.Fetch<crmObiektPowiazany>(criteria);
      }
      gina.criteria = criteria;
      gina.MarkOld();
      return gina;
    }
    /// <summary>
    /// DataContex Fetch
    /// </summary>
    /// <param name="criteria"></param>
    /// <param name="ctx"></param>
    /// <returns></returns>
    internal static crmObiektPowiazany Get(SqlQueryCriteria criteria, DaLinqDataContext ctx) {
      crmObiektPowiazany gina = null;

      var RunLocal = false;
      if (RunLocal) return gina;

      if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
      {
        gina = new crmObiektPowiazany();
        gina.Ctx = ctx;
        Csla.Reflection.MethodCaller.CallMethod(gina, "DataPortal_Fetch", criteria);
      }
      else
      {
        gina = DataPortal.Fetch<crmObiektPowiazany>(criteria);
      }
      gina.criteria = criteria;
      gina.MarkOld();
      return gina;
    }

    /// <summary>
    /// Factory method. Deletes the specified item.
    /// </summary>
    /// <param name="item">The item.</param>
    public static void Delete(crmObiektPowiazany item)
    {
      var RunLocal = false;
      if (RunLocal) return;

      if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
      {
        item.DataPortal_DeleteSelf();
      }
      else
      {
        DataPortal.Delete<crmObiektPowiazany>(item);
      }
    }

    /// <summary>
    /// Delete in passed DataContext
    /// </summary>
    /// <param name="item"></param>
    /// <param name="ctx"></param>
    internal static void Delete(crmObiektPowiazany item, DaLinqDataContext ctx)
    {
      var RunLocal = false;
      if (RunLocal) return;

      if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
      {
        item.Ctx = ctx;
        item.DataPortal_DeleteSelf();
      }
      else
      {
        DataPortal.Delete<crmObiektPowiazany>(item);
      }
    }

    /// <summary>
    /// Factory method. Deletes the item matching the criteria.
    /// </summary>
    /// <param name="criteria">The criteria.</param>
    internal static void Delete(CriteriaBase criteria)
    {
      var RunLocal = false;
      if (RunLocal) return;

      if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
      {
        var obj = new crmObiektPowiazany();
        Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Delete", criteria);
      }
      else
      {
        DataPortal.Delete<crmObiektPowiazany>(criteria);
      }
    }

    /// <summary>
    /// Deletes in passed DataContext
    /// </summary>
    /// <param name="criteria"></param>
    /// <param name="ctx"></param>
    internal static void Delete(CriteriaBase criteria, DaLinqDataContext ctx)
    {
      var RunLocal = false;
      if (RunLocal) return;

      if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
      {
        var obj = new crmObiektPowiazany();
        obj.Ctx = ctx;
        Csla.Reflection.MethodCaller.CallMethod(obj, "DataPortal_Delete", criteria);
      }
      else
      {
        DataPortal.Delete<crmObiektPowiazany>(criteria);
      }
    }
    #endregion

    #region Save

    /// <summary>
    /// Saves the <see cref="crmObiektPowiazany"/> object to the database.
    /// </summary>
    public override crmObiektPowiazany Save()
    {
      /* Begin Using Cfg: Zwykle > save-workaround */
      crmObiektPowiazany rtn = null;
      var RunLocal = false;
      if (!RunLocal) rtn = Save_Generated();
      /* End Using Cfg: Zwykle > save-workaround */
      Fetch(rtn);
      return rtn;
    }

    /// <summary>
    /// Saves the <see cref="crmObiektPowiazany"/> object to the database.
    /// </summary>
    public crmObiektPowiazany Save_Generated()
    {
      /* Begin Using Cfg: Zwykle > save-method */
      if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
      {
        if (this.IsNew)
          DataPortal_Insert();
        else
          DataPortal_Update();
        return this;
      }
      else
      {
        crmObiektPowiazany rtn = null;
        /* Begin Using Cfg: Zwykle > save-childs-operations */
        if (!IsChild)
        {
          rtn = base.Save();
        }
        else
        {
          rtn = DataPortal.Update<crmObiektPowiazany>(this);
        }
        /* End Using Cfg: Zwykle > save-childs-operations */
        return rtn;
      }
      /* End Using Cfg: Zwykle > save-method */
    }

    #endregion

    #region Remove

    /// <summary>
    /// Removes this instance.
    /// </summary>
    public override void Delete()
    {
     
      /* Begin Using Cfg: Zwykle > delete-workaround */
      var RunLocal = false;
      if (!RunLocal) Delete_Generated();
      /* End Using Cfg: Zwykle > delete-workaround */
    }

    /// <summary>
    /// Removes this instance.
    /// </summary>
    public void Delete_Generated() {
      /* Begin Using Cfg: Zwykle > delete-method */
      if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
      {
        this.DataPortal_DeleteSelf();
      }
      else
      {
        DataPortal.Delete<crmObiektPowiazany>(this);
      }
      /* End Using Cfg: Zwykle > delete-method */
    }

    #endregion

    #region GET

    /// <summary>
    /// Factory method. Loads a <see cref="crmObiektPowiazany"/> object, based on <see cref="crmObiektPowiazany"/>.
    /// </summary>
    public static crmObiektPowiazany Get(long id)
    {
      crmObiektPowiazany gina = null;

      var RunLocal = false;
      if (RunLocal) return gina;

      if (Csla.ApplicationContext.LogicalExecutionLocation ==
               Csla.ApplicationContext.LogicalExecutionLocations.Server)
      {
        gina = new crmObiektPowiazany();
        gina.DataPortal_Fetch(new Csla.SingleCriteria<crmObiektPowiazany, long>(id));
      }
      else
      {
        gina = DataPortal.Fetch<crmObiektPowiazany>(new Csla.SingleCriteria<crmObiektPowiazany, long>(id));
      }
      gina.MarkOld();
      return gina;
    }

    /// <summary>
    /// Get managed crmObiektPowiazany object with external DataContext ctx
    /// </summary>
    /// <param name="id"></param>
    /// <param name="ctx"></param>
    /// <returns></returns>
    public static crmObiektPowiazany Get(long id, DaLinqDataContext ctx)
    {
      crmObiektPowiazany gina = null;

      var RunLocal = false;
      if (RunLocal) return gina;

      if (Csla.ApplicationContext.LogicalExecutionLocation ==
               Csla.ApplicationContext.LogicalExecutionLocations.Server)
      {
        gina = new crmObiektPowiazany();
        gina.Ctx = ctx;
        var criteria = new Csla.SingleCriteria<crmObiektPowiazany, long>(id);
        Csla.Reflection.MethodCaller.CallMethod(gina, "DataPortal_Fetch", criteria);
      }
      else
      {
        gina = DataPortal.Fetch<crmObiektPowiazany>(new Csla.SingleCriteria<crmObiektPowiazany, long>(id));
      }
      gina.MarkOld();
      return gina;
    }

    /// <summary>
    /// Factory method. Loads a <see cref="crmObiektPowiazany"/> object, based on <see cref="crmObiektPowiazany"/>. mark as child
    /// </summary>
    public static crmObiektPowiazany GetChild(long id)
    {
      crmObiektPowiazany gina = null;

      var RunLocal = false;
      if (RunLocal) return gina;

      if (Csla.ApplicationContext.LogicalExecutionLocation ==
               Csla.ApplicationContext.LogicalExecutionLocations.Server)
      {
        gina = new crmObiektPowiazany();
        var criteria = new Csla.SingleCriteria<crmObiektPowiazany, long>(id);
        Csla.Reflection.MethodCaller.CallMethod(gina, "DataPortal_Fetch", criteria);
      }
      else
      {
        gina = DataPortal.Fetch<crmObiektPowiazany>(new Csla.SingleCriteria<crmObiektPowiazany, long>(id));
      }
      gina.MarkAsChild();
      gina.MarkOld();

      return gina;
    }

    /// <summary>
    /// Get<see cref="crmObiektPowiazany"/> child object with external DataContext ctx
    /// </summary>
    /// <param name="id"></param>
    /// <param name="ctx"></param>
    /// <returns></returns>
    internal static crmObiektPowiazany GetChild(long id, DaLinqDataContext ctx) {
      crmObiektPowiazany gina = null;

      var RunLocal = false;
      if (RunLocal) return gina;

      if (Csla.ApplicationContext.LogicalExecutionLocation ==
            Csla.ApplicationContext.LogicalExecutionLocations.Server) {
        gina = new crmObiektPowiazany();
        gina.Ctx = ctx;
        var criteria = new Csla.SingleCriteria<crmObiektPowiazany, long>(id);
        Csla.Reflection.MethodCaller.CallMethod(gina, "DataPortal_Fetch", criteria);
      }
      else {
        gina = DataPortal.Fetch<crmObiektPowiazany>(new Csla.SingleCriteria<crmObiektPowiazany, long>(id));
      }
      gina.MarkAsChild();
      gina.MarkOld();

      return gina;

    }

    #endregion

    #region ReLoad

    /// <summary>
    /// Reloads the <see cref="crmObiektPowiazany"/>
    /// </summary>
    public void Fetch()
    {
      var data = Get(new Csla.SingleCriteria<crmObiektPowiazany, long>(IdPk));
      Fetch(data);
    }

    #endregion

    #region Internal

    /// <summary>
    /// Factory method. Loads a <see cref="crmObiektPowiazany"/> object with data.
    /// </summary>
    internal static crmObiektPowiazany Get(IcrmObiektPowiazanyDal data)
    {
      var gina = new crmObiektPowiazany();
      gina.DataPortal_Fetch(data);
      gina.MarkOld();
      return gina;
    }

    /// <summary>
    /// Get<see cref="crmObiektPowiazany"/> CurrentDB ctx
    /// </summary>
    /// <param name="data"></param>
    /// <param name="ctx"></param>
    /// <returns></returns>
    internal static crmObiektPowiazany Get(IcrmObiektPowiazanyDal data, DaLinqDataContext ctx) {
      var gina = new crmObiektPowiazany();
      gina.Ctx = ctx;
      gina.DataPortal_Fetch(data);
      gina.MarkOld();
      return gina;
    }

    /// <summary>
    /// Factory method. Loads a <see cref="crmObiektPowiazany"/> object with data mark as child.
    /// </summary>
    internal static crmObiektPowiazany GetChild(IcrmObiektPowiazanyDal data)
    {
      var gina = new crmObiektPowiazany();
      gina.DataPortal_Fetch(data);
      gina.MarkAsChild();
      gina.MarkOld();
      return gina;
    }

    /// <summary>
    /// Get<see cref="crmObiektPowiazany"/> CurrentDB ctx mark as child
    /// </summary>
    /// <param name="data"></param>
    /// <param name="ctx"></param>
    /// <returns></returns>
    internal static crmObiektPowiazany GetChild(IcrmObiektPowiazanyDal data, DaLinqDataContext ctx) {
      var gina = new crmObiektPowiazany();
      gina.Ctx = ctx;
      gina.DataPortal_Fetch(data);
      gina.MarkAsChild();
      gina.MarkOld();
      return gina;
    }

    #endregion

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="crmObiektPowiazany"/> class.
    /// </summary>
    private crmObiektPowiazany() { /* require use of factory method */ }
    #endregion

    #region Async Methods
    /// <summary>
    /// Saves the <see cref="crmObiektPowiazany"/>
    /// </summary>
    public void BeginSave(EventHandler<DataPortalResult<crmObiektPowiazany>> handlercompleted)
    {
      var RunLocal = false;
      if (RunLocal) return;

      if (!IsDirty)
      {
        handlercompleted(this, new DataPortalResult<crmObiektPowiazany>(this, null, null));
        return;
      }

      var valid = Validate(handlercompleted);
      if (!valid) return;

      var dp = new DataPortal<crmObiektPowiazany>();
      dp.UpdateCompleted += (sender, result) => {
        if (result.Object == null) return;
        Fetch(result.Object);
      };
      dp.UpdateCompleted += handlercompleted;
      dp.BeginUpdate(this);
    }

    /// <summary>
    /// Load entity
    /// </summary>
    /// <param name="criteria"></param>
    /// <param name="handlercompleted"></param>
    public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<crmObiektPowiazany>> handlercompleted)
    {
      var dp = new DataPortal<crmObiektPowiazany>();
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
    /// Load entity
    /// </summary>
    /// <param name="criteria"></param>
    /// <param name="handlercompleted"></param>
    public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<crmObiektPowiazany>> handlercompleted)
    {
      var dp = new DataPortal<crmObiektPowiazany>();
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
    /// Delete entity
    /// </summary>
    /// <param name="item"></param>
    /// <param name="handlercompleted"></param>
    public static void BeginDelete(crmObiektPowiazany item, EventHandler<DataPortalResult<crmObiektPowiazany>> handlercompleted)
    {
      DataPortal.BeginDelete<crmObiektPowiazany>(item, handlercompleted);
    }

    /// <summary>
    /// Delete entity
    /// </summary>
    /// <param name="id"></param>
    /// <param name="handlercompleted"></param>
    public static void BeginDelete(long id, EventHandler<DataPortalResult<crmObiektPowiazany>> handlercompleted)
    {
      var dp = new DataPortal<crmObiektPowiazany>();
      dp.DeleteCompleted += handlercompleted;
      dp.BeginDelete(new SingleCriteria<crmObiektPowiazany, long>(id));
    }


    /// <summary>
    /// Load entity
    /// </summary>
    /// <param name="criteria"></param>
    /// <param name="handlercompleted"></param>
    public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<crmObiektPowiazany>> handlercompleted)
    {
      var dp = new DataPortal<crmObiektPowiazany>();
      dp.FetchCompleted += (sender, result) => {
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
    /// Get<see cref="crmObiektPowiazany"/>
    /// </summary>
    public static void BeginGet(long id, EventHandler<DataPortalResult<crmObiektPowiazany>> handlercompleted)
    {
      var dp = new DataPortal<crmObiektPowiazany>();
      dp.FetchCompleted += (sender, result) => {
        if (result.Object != null)
        {
          result.Object.MarkOld();
        }
        handlercompleted(sender, result);
      };
      dp.BeginFetch(new SingleCriteria<crmObiektPowiazany, long>(id));
    }

    /// <summary>
    /// Get<see cref="crmObiektPowiazany"/> child
    /// </summary>
    public static void BeginGetChild(long id, EventHandler<DataPortalResult<crmObiektPowiazany>> handlercompleted)
    {
      var dp = new DataPortal<crmObiektPowiazany>();
      dp.FetchCompleted += (sender, result) => {
        if (result.Object != null)
        {
          result.Object.MarkAsChild();
          result.Object.MarkOld();
        }
        handlercompleted(sender, result);
      };
      dp.BeginFetch(new SingleCriteria<crmObiektPowiazany, long>(id));
    }


    /// <summary>
    /// Reloads the <see cref="crmObiektPowiazany"/>
    /// </summary>
    public void BeginFetch(EventHandler<DataPortalResult<crmObiektPowiazany>> handlercompleted)
    {
      var dp = new DataPortal<crmObiektPowiazany>();
      dp.FetchCompleted += (o, result) => {
        if (result.Object != null)
        {
          Fetch(result.Object);
        }
        handlercompleted(o, result);
      };
      dp.BeginFetch(new SingleCriteria<crmObiektPowiazany, long>(IdPk));
    }
    #endregion

    #endregion
    /* End Using Cfg: Zwykle > autoBO */

    #region MyRegion

    /// <summary>
    /// View prop: IdPk, type long
    /// </summary>
    public long IdPk {
      get {
        return this.GetProperty<long>(IdPkProperty);
      }
    }

    /// <summary>
    /// View prop: TableId, type long
    /// </summary>
    public long TableId {
      get {
        return this.GetProperty<long>(TableIdProperty);
      }
      set {
        this.SetProperty<long>(TableIdProperty, value);
      }
    }

    /// <summary>
    /// View prop: Id, type long
    /// </summary>
    public long Id {
      get {
        return this.GetProperty<long>(IdProperty);
      }
      set {
        this.SetProperty<long>(IdProperty, value);
      }
    }

    /// <summary>
    /// View prop: IdWydarzenia, type long
    /// </summary>
    public long IdWydarzenia {
      get {
        return this.GetProperty<long>(IdWydarzeniaProperty);
      }
      set {
        this.SetProperty<long>(IdWydarzeniaProperty, value);
      }
    }

    /// <summary>
    /// Property crmWydarzenie type crmWydarzenie
    /// </summary>
    public crmWydarzenie crmWydarzenie {
      get {
        return this.GetProperty<crmWydarzenie>(crmWydarzenieProperty);
      }
      set {
        this.SetProperty<crmWydarzenie>(crmWydarzenieProperty, value);
      }
    }

    IcrmWydarzenie IcrmObiektPowiazany.crmWydarzenie {
      get { return this.crmWydarzenie; }
      set { this.crmWydarzenie = (crmWydarzenie)value; }
    }



    protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
    {
      return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
    }

    public override string ToString()
    {
      return IdPk.ToString();
    }

    protected override object GetIdValue()
    {
      return IdPk;
    }

    public object GetId()
    {
      return GetIdValue();
    }

    public static bool Exists(long IdPk)
    {
      var cmd = new ExistsCommand(IdPk);
      cmd = Csla.DataPortal.Execute<ExistsCommand>(cmd);
      return cmd.Exists;
    }
        #endregion

        #region BusinessRules

        protected override void AddBusinessRules()
        {
            ValidationRules.AddRule(GinaRules.LongRequired, 
                                    new GinaRules.GinaRuleArgs(IdProperty, 
                                                     lkIdRequiredRuleKey.Localize()));
            ValidationRules.AddRule(GinaRules.LongRequired, new GinaRules.GinaRuleArgs(IdWydarzeniaProperty, lkIdWydarzeniaRequiredRuleKey.Localize()));
        }

    #endregion

    #region Generated

    /* Begin Using Cfg: Zwykle > cslapropertygen-fkTableProperty */

    public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> NazwaTabeliProperty = RegisterBusinessProperty<string>(typeof(crmObiektPowiazany), new BusinessPropertyInfo<string>("NazwaTabeli"));

    public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> NazwaTabeliWyswietlanaProperty = RegisterBusinessProperty<string>(typeof(crmObiektPowiazany), new BusinessPropertyInfo<string>("NazwaTabeliWyswietlana"));

    public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<string> NazwaObiektuProperty = RegisterBusinessProperty<string>(typeof(crmObiektPowiazany), new BusinessPropertyInfo<string>("NazwaObiektu"));

    public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<long> IdPkProperty = RegisterBusinessProperty<long>(typeof(crmObiektPowiazany), new BusinessPropertyInfo<long>("IdPk"));

    public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<long> TableIdProperty = RegisterBusinessProperty<long>(typeof(crmObiektPowiazany), new BusinessPropertyInfo<long>("TableId"));

    public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<long> IdProperty = RegisterBusinessProperty<long>(typeof(crmObiektPowiazany), new BusinessPropertyInfo<long>("Id"));

    public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<long> IdWydarzeniaProperty = RegisterBusinessProperty<long>(typeof(crmObiektPowiazany), new BusinessPropertyInfo<long>("IdWydarzenia"));

    public static SELTENIX.Core.Interfaces.BusinessPropertyInfo<crmWydarzenie> crmWydarzenieProperty = RegisterBusinessProperty<crmWydarzenie>(typeof(crmObiektPowiazany), new LookupBusinessPropertyInfo<crmWydarzenie>("crmWydarzenie") { LookupPropertyName = "IdWydarzenia" });

    public static LocalizationKey lkIdRequiredRuleKey = new LocalizationKey("SELTENIX.ERP.CRM") { PurposeEnum = LocalizationPurposeEnum.ValidationRule, Key = "crmObiektPowiazany.Id.JestWymagane", PL = "Należy podać Id" };

    public static LocalizationKey lkIdWydarzeniaRequiredRuleKey = new LocalizationKey("SELTENIX.ERP.CRM") { PurposeEnum = LocalizationPurposeEnum.ValidationRule, Key = "crmObiektPowiazany.IdWydarzenia.JestWymagane", PL = "Należy podać IdWydarzenia" };

    public static class PropertyNames {
      public const string IdPk = "IdPk";
      public const string TableId = "TableId";
      public const string Id = "Id";
      public const string IdWydarzenia = "IdWydarzenia";
      public const string crmWydarzenie = "crmWydarzenie";
    }


    public void Fetch_Generated_DataPortal(crmObiektPowiazany data)
    {
    /* Begin Using Cfg: Zwykle > load_properties */
      SetProperty<long>(IdPkProperty, data.IdPk);
      SetProperty<long>(TableIdProperty, data.TableId);
      SetProperty<long>(IdProperty, data.Id);
      SetProperty<long>(IdWydarzeniaProperty, data.IdWydarzenia);

    /* End Using Cfg: Zwykle > load_properties */

    /* Begin Using Cfg: Zwykle > bindings */
      /* Begin Using Cfg: Zwykle > bindings-op */
      if (base.FieldManager.FieldExists(crmWydarzenieProperty))
      {
        SetProperty<crmWydarzenie>(crmWydarzenieProperty, SELTENIX.ERP.CRM.BO.crmWydarzenie.GetChild(IdWydarzenia));
      }
      /* End Using Cfg: Zwykle > bindings-op */
    /* End Using Cfg: Zwykle > bindings */
    MarkOld();
    }
    
    public void FetchThreadSafe_Generated(crmObiektPowiazany data)
    {
      /* Begin Using Cfg: Zwykle > FetchThreadSafe */
    /* Begin Using Cfg: Zwykle > load_properties */
      LoadProperty<long>(IdPkProperty, data.IdPk);
      LoadProperty<long>(TableIdProperty, data.TableId);
      LoadProperty<long>(IdProperty, data.Id);
      LoadProperty<long>(IdWydarzeniaProperty, data.IdWydarzenia);

    /* End Using Cfg: Zwykle > load_properties */

      /* End Using Cfg: Zwykle > FetchThreadSafe */
      MarkOld();
    }
    


    public void FetchAsNew(crmObiektPowiazany data, string[] properties)
    {
      Boolean RunLocal = false;
      if (!RunLocal) FetchAsNew_Generated(data, properties);
    }

    public void FetchAsNew_Generated(crmObiektPowiazany data, string[] properties)
    {
      /* Begin Using Cfg: Zwykle > FetchAsNew */
    /* Begin Using Cfg: Zwykle > load_properties */
      if (properties == null || properties.Contains("TableId"))SetProperty<long>(TableIdProperty, data.TableId);
      if (properties == null || properties.Contains("Id"))SetProperty<long>(IdProperty, data.Id);
      if (properties == null || properties.Contains("IdWydarzenia"))SetProperty<long>(IdWydarzeniaProperty, data.IdWydarzenia);

    /* End Using Cfg: Zwykle > load_properties */

      /* End Using Cfg: Zwykle > FetchAsNew */
    }
    
    public override void Fetch(crmObiektPowiazany data)
    {
      Boolean RunLocal = false;
      if (!RunLocal) Fetch_Generated(data);
      MarkOld(); WasNew = data.WasNew;
    }

    public void Fetch_Generated(crmObiektPowiazany data)
    {
      /* Begin Using Cfg: Zwykle > plainFetch */
    /* Begin Using Cfg: Zwykle > load_properties */
      if (IdPk != data.IdPk) SetProperty<long>(IdPkProperty, data.IdPk);
      if (TableId != data.TableId) SetProperty<long>(TableIdProperty, data.TableId);
      if (Id != data.Id) SetProperty<long>(IdProperty, data.Id);
      if (IdWydarzenia != data.IdWydarzenia) SetProperty<long>(IdWydarzeniaProperty, data.IdWydarzenia);

    /* End Using Cfg: Zwykle > load_properties */

        /* Begin Using Cfg: Zwykle > references */

      if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server) return;

      if (data.crmWydarzenie != null)
      {
        this.crmWydarzenie = data.crmWydarzenie;
      }
      /* End Using Cfg: Zwykle > references */

      /* End Using Cfg: Zwykle > plainFetch */

    }
    
    #endregion


    public static ITable SchemaTableDefinition() {
      return Schemas.Schema.Types[typeof(crmObiektPowiazany)];
    }

    
    /* Begin Using Cfg: Zwykle > relation-methods */
    public crmWydarzenie GetParentcrmWydarzenie()
    {
      if (Parent == null || !(Parent is crmObiektPowiazanys))
        return null;
      else
        return ((crmObiektPowiazanys)Parent).GetParentcrmWydarzenie();
    }
    /* End Using Cfg: Zwykle > relation-methods */

    #region DataAccess

        #region New

    [DoNotObfuscate]
    protected override void DataPortal_Create()
    {
      Boolean RunLocal = false;
      if (RunLocal) return;
      ValidationRules.CheckRules();
    }

        /// <summary>
        /// New crmObiektPowiazany with data
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static crmObiektPowiazany New(IcrmObiektPowiazanyDal data)
    {
      var rtn = new crmObiektPowiazany();
      rtn.LoadProperties(data);
      rtn.MarkClean();
      return rtn;
    }
    /// <summary>
    /// Load IcrmObiektPowiazanyDal to this
    /// </summary>
    /// <param name="data"></param>
    public void LoadProperties(IcrmObiektPowiazanyDal data)
    {
      TableIdProperty.Load(this, data.TableId);
      IdProperty.Load(this, data.Id);
      IdWydarzeniaProperty.Load(this, data.IdWydarzenia);
    }

    /// <summary>
    /// Load IcrmObiektPowiazanyDal to this with check rules
    /// </summary>
    /// <param name="data"></param>
    public void LoadProperties(IcrmObiektPowiazanyDal data, bool checkRules)
    {
      LoadProperties(data);
      if (checkRules) ValidationRules.CheckRules();
    }
        #endregion

        #endregion

        #region Exists

        [Serializable()]
        public class ExistsCommand : CommandBase
        {
            public bool Exists;
            public long IdPk;

            public ExistsCommand(long IdPk)
            {
                this.IdPk = IdPk;
            }

            [DoNotObfuscate()]
            protected override void DataPortal_Execute()
            {
                using (var ctx = SELTENIX.ERP.CRM.BO.ConstantsBusinessEntities.NewLinqDataContext()) {
                    var objs = ctx.crmObiektPowiazanys.Where(c => c.IdPk == IdPk);
                    Exists = objs.Count() > 0;
                }
            }
        }

        #endregion
}
}
#endregion
