using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Csla;
using Csla.Reflection;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.CRM.BO.DAL;
using SELTENIX.ERP.CRM.Interfaces;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.CRM.BO
{
  /// <summary>
  /// A Google account (crmKontoGoogle) whose calendars (crmKalendarzs) are synchronised.
  /// </summary>
  [Serializable]
  public class crmKontoGoogle : BOBase<crmKontoGoogle>, IBusinessElement, IUid, IFieldsProvider, IcrmKontoGoogle, IcrmKontoGoogleDal
  {
    #region IBusinessElement
    public Csla.Core.FieldManager.FieldDataManager GetFields()
    {
      return FieldManager;
    }

    [Browsable(false)]
    public object Uid
    {
      get { return GetIdValue(); }
    }

    public string LookupText
    {
      get { return NazwaKonta; }
    }

    public bool IsEntityDirty()
    {
      return this.IsDirty;
    }

    IEnumerable<IcrmKalendarz> IcrmKontoGoogle.crmKalendarzs
    {
      get { return this.crmKalendarzs; }
      set { this.crmKalendarzs = (crmKalendarzs)value; }
    }
    #endregion

    #region Factory Methods
    private crmKontoGoogle()
    {
      /* Constructor is empty because of "Factory Method" pattern. */
    }

    public static crmKontoGoogle New()
    {
      var item = new crmKontoGoogle();
      item.DataPortal_Create();
      item.MarkClean();
      return item;
    }

    public static crmKontoGoogle NewChild()
    {
      var item = New();
      item.MarkAsChild();
      return item;
    }

    internal static crmKontoGoogle NewChild(CriteriaBase criteria)
    {
      var item = NewChild();
      item.criteria = criteria;
      return item;
    }

    public static void BeginNew(EventHandler<DataPortalResult<crmKontoGoogle>> handlercompleted)
    {
      DataPortal<crmKontoGoogle> dp = new DataPortal<crmKontoGoogle>();
      dp.CreateCompleted += (object sender, DataPortalResult<crmKontoGoogle> result) =>
        {
          if (result.Object != null)
            result.Object.MarkClean();
          handlercompleted(sender, result);
        };
      dp.BeginCreate();
    }

    public static crmKontoGoogle Get(int id)
    {
      crmKontoGoogle item;
      if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
      {
        item = new crmKontoGoogle();
        item.DataPortal_Fetch(new SingleCriteria<crmKontoGoogle, int>(id));
      }
      else
        item = DataPortal.Fetch<crmKontoGoogle>(new SingleCriteria<crmKontoGoogle, int>(id));
      item.MarkOld();
      return item;
    }

    public static crmKontoGoogle GetChild(int id)
    {
      var item = Get(id);
      item.MarkAsChild();
      return item;
    }

    internal static crmKontoGoogle GetChild(IcrmKontoGoogleDal data)
    {
      var item = new crmKontoGoogle();
      item.DataPortal_Fetch(data);
      item.MarkAsChild();
      item.MarkOld();
      return item;
    }

    internal static crmKontoGoogle GetChild(IcrmKontoGoogleDal data, DaLinqDataContext ctx)
    {
      var item = GetChild(data);
      item.Ctx = ctx;
      return item;
    }

    public static void BeginGet(int id, EventHandler<DataPortalResult<crmKontoGoogle>> handlercompleted)
    {
      DataPortal<crmKontoGoogle> dp = new DataPortal<crmKontoGoogle>();
      dp.FetchCompleted += (object sender, DataPortalResult<crmKontoGoogle> result) =>
        {
          if (result.Object != null)
            result.Object.MarkOld();
          handlercompleted(sender, result);
        };
      dp.BeginFetch(new SingleCriteria<crmKontoGoogle, int>(id));
    }

    internal static void Delete(CriteriaBase criteria)
    {
      DataPortal.Delete<crmKontoGoogle>(criteria);
    }

    public static void BeginDelete(int id, EventHandler<DataPortalResult<crmKontoGoogle>> handlercompleted)
    {
      DataPortal<crmKontoGoogle> dp = new DataPortal<crmKontoGoogle>();
      dp.DeleteCompleted += handlercompleted;
      dp.BeginDelete(new SingleCriteria<crmKontoGoogle, int>(id));
    }
    #endregion

    #region Save overrides
    public override crmKontoGoogle Save()
    {
      crmKontoGoogle retVal;
      if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
      {
        if (IsDeleted)
          DataPortal_DeleteSelf();
        else if (IsNew)
          DataPortal_Insert();
        else
          DataPortal_Update();
        retVal = this;
      }
      else if (!IsChild)
        retVal = base.Save();
      else
        retVal = DataPortal.Update<crmKontoGoogle>(this);
      Fetch(retVal);
      return retVal;
    }

    public override void Fetch(crmKontoGoogle data)
    {
      if (data == null || data == this)
        return;
      LoadProperty<int>(IdKontaProperty, data.IdKonta);
      LoadProperty<string>(NazwaKontaProperty, data.NazwaKonta);
      LoadProperty<string>(HasloProperty, data.Haslo);
      MarkOld();
      WasNew = data.WasNew;
    }
    #endregion

    #region Properties
    public int IdKonta
    {
      get { return GetProperty<int>(IdKontaProperty); }
    }

    public string NazwaKonta
    {
      get { return GetProperty<string>(NazwaKontaProperty); }
      set { SetProperty<string>(NazwaKontaProperty, value); }
    }

    public string Haslo
    {
      get { return GetProperty<string>(HasloProperty); }
      set { SetProperty<string>(HasloProperty, value); }
    }

    /// <summary>The password as sign-in takes it: Haslo is stored as typed (nothing in the tree encodes it).</summary>
    public string DecodedHaslo
    {
      get { return Haslo; }
    }

    public crmKalendarzs crmKalendarzs
    {
      get
      {
        if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server && GetProperty<crmKalendarzs>(crmKalendarzsProperty) == null)
        {
          var cr = new crmKalendarzs.crmKontoGoogleCriteria(IdKonta);
          LoadProperty<crmKalendarzs>(crmKalendarzsProperty, IsNew ? crmKalendarzs.NewChild(cr, Ctx) : crmKalendarzs.GetChild(cr, Ctx));
        }
        return GetProperty<crmKalendarzs>(crmKalendarzsProperty);
      }
      set { SetProperty<crmKalendarzs>(crmKalendarzsProperty, value); }
    }

    public static BusinessPropertyInfo<int> IdKontaProperty = RegisterBusinessProperty<int>(typeof(crmKontoGoogle), new BusinessPropertyInfo<int>("IdKonta"));
    public static BusinessPropertyInfo<string> NazwaKontaProperty = RegisterBusinessProperty<string>(typeof(crmKontoGoogle), new BusinessPropertyInfo<string>("NazwaKonta"));
    public static BusinessPropertyInfo<string> HasloProperty = RegisterBusinessProperty<string>(typeof(crmKontoGoogle), new BusinessPropertyInfo<string>("Haslo"));
    public static BusinessPropertyInfo<crmKalendarzs> crmKalendarzsProperty = RegisterBusinessProperty<crmKalendarzs>(typeof(crmKontoGoogle), new BusinessPropertyInfo<crmKalendarzs>("crmKalendarzs"));

    protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
    {
      return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
    }

    protected override object GetIdValue()
    {
      return IdKonta;
    }

    public override string ToString()
    {
      return NazwaKonta;
    }
    #endregion

    #region DataPortal operations
    [DoNotObfuscate]
    protected override void DataPortal_Create()
    {
      ValidationRules.CheckRules();
    }

    [DoNotObfuscate]
    private void DataPortal_Fetch(SingleCriteria<crmKontoGoogle, int> criteria)
    {
      if (_Ctx == null)
        using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
          DataPortal_Fetch(criteria, ctx);
      else
        DataPortal_Fetch(criteria, _Ctx);
    }

    private void DataPortal_Fetch(SingleCriteria<crmKontoGoogle, int> criteria, DaLinqDataContext ctx)
    {
      var item = (from p in ctx.crmKontoGoogles where p.IdKonta == criteria.Value select p).FirstOrDefault();
      if (item == null)
        throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
      DataPortal_Fetch(item);
    }

    [DoNotObfuscate]
    private void DataPortal_Fetch(IcrmKontoGoogleDal data)
    {
      LoadProperty<int>(IdKontaProperty, data.IdKonta);
      LoadProperty<string>(NazwaKontaProperty, data.NazwaKonta);
      LoadProperty<string>(HasloProperty, data.Haslo);
    }

    [DoNotObfuscate]
    protected override void DataPortal_Insert()
    {
      RunInContext(BoOperationEnum.Insert, ctx =>
      {
        ctx.ObjectTrackingEnabled = true;
        var row = new DAL.crmKontoGoogle();
        CopyTo(row);
        ctx.crmKontoGoogles.InsertOnSubmit(row);
        ctx.SubmitChanges();
        LoadProperty<int>(IdKontaProperty, row.IdKonta);
        SaveChildren(ctx);
      });
      BoServerPermissions.CheckOne(this, "Create");
      WasNew = true;
    }

    [DoNotObfuscate]
    protected override void DataPortal_Update()
    {
      RunInContext(BoOperationEnum.Update, ctx =>
      {
        if (IsSelfDirty)
        {
          ctx.ObjectTrackingEnabled = true;
          var row = ctx.crmKontoGoogles.Single(o => o.IdKonta == IdKonta);
          CopyTo(row);
          ctx.SubmitChanges();
        }
        SaveChildren(ctx);
      });
      BoServerPermissions.CheckOne(this, WasNew ? "Create" : "Update");
    }

    [DoNotObfuscate]
    protected override void DataPortal_DeleteSelf()
    {
      BoServerPermissions.CheckOne(this, "Delete");
      RunInContext(BoOperationEnum.Delete, ctx =>
      {
        if (!IsEditable)
          throw new BussinesException(string.Join(Environment.NewLine, __messages.Select(m => m.Message).ToArray()));
        DataPortal_SkasujPowiazaneZalaczniki(ctx, IdKonta);
        ctx.deletecrmKontoGoogle(IdKonta);
      });
    }

    [DoNotObfuscate]
    private void DataPortal_Delete(SingleCriteria<crmKontoGoogle, object> criteria)
    {
      Get(Convert.ToInt32(criteria.Value)).Delete();
    }

    [DoNotObfuscate]
    private void DataPortal_Delete(SingleCriteria<crmKontoGoogle, int> criteria)
    {
      Get(criteria.Value).Delete();
    }

    private void CopyTo(DAL.crmKontoGoogle row)
    {
      row.NazwaKonta = NazwaKonta;
      row.Haslo = Haslo;
    }

    /// <summary>
    /// Saves the loaded calendars in the same context, tied to this account.
    /// </summary>
    private void SaveChildren(DaLinqDataContext ctx)
    {
      var kalendarze = ReadProperty<crmKalendarzs>(crmKalendarzsProperty);
      if (kalendarze == null)
        return;
      foreach (var k in kalendarze)
        k.IdKontaGoogle = IdKonta;
      kalendarze.Save(ctx);
    }
    #endregion
  }
}
