using System;
using System.ComponentModel;
using System.Data;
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
  /// A reminder of an event (crmPrzypomnienie): how long before the start (CzasPrzed in
  /// JednostkaCzasu: "min.", "godz." or "dni") and when the alarm goes off (CzasAlarmu).
  /// </summary>
  [Serializable]
  public class crmPrzypomnienie : BOBase<crmPrzypomnienie>, IBusinessElement, IUid, IFieldsProvider, IcrmPrzypomnienie, IcrmPrzypomnienieDal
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
      get { return ""; }
    }

    public bool IsEntityDirty()
    {
      return this.IsDirty;
    }

    IcrmWydarzenie IcrmPrzypomnienie.crmWydarzenie
    {
      get { return crmWydarzenie; }
      set { crmWydarzenie = (crmWydarzenie)value; }
    }
    #endregion

    #region Factory Methods
    private crmPrzypomnienie()
    {
      /* Constructor is empty because of "Factory Method" pattern. */
    }

    /// <summary>
    /// A new reminder; it is always an event's child (the callers add it to crmPrzypomnienies).
    /// </summary>
    public static crmPrzypomnienie New()
    {
      var item = new crmPrzypomnienie();
      item.DataPortal_Create();
      item.MarkAsChild();
      item.MarkClean();
      return item;
    }

    public static crmPrzypomnienie NewChild()
    {
      var item = New();
      item.MarkAsChild();
      return item;
    }

    internal static crmPrzypomnienie NewChild(CriteriaBase criteria)
    {
      var item = new crmPrzypomnienie();
      MethodCaller.CallMethod(item, "DataPortal_Create");
      item.MarkAsChild();
      item.criteria = criteria;
      return item;
    }

    public static void BeginNew(EventHandler<DataPortalResult<crmPrzypomnienie>> handlercompleted)
    {
      DataPortal<crmPrzypomnienie> dp = new DataPortal<crmPrzypomnienie>();
      dp.CreateCompleted += (object sender, DataPortalResult<crmPrzypomnienie> result) =>
        {
          if (result.Object != null)
            result.Object.MarkClean();
          handlercompleted(sender, result);
        };
      dp.BeginCreate();
    }

    public static crmPrzypomnienie Get(long id)
    {
      crmPrzypomnienie item;
      if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
      {
        item = new crmPrzypomnienie();
        item.DataPortal_Fetch(new SingleCriteria<crmPrzypomnienie, long>(id));
      }
      else
        item = DataPortal.Fetch<crmPrzypomnienie>(new SingleCriteria<crmPrzypomnienie, long>(id));
      item.MarkOld();
      return item;
    }

    internal static crmPrzypomnienie GetChild(IcrmPrzypomnienieDal data)
    {
      var item = new crmPrzypomnienie();
      item.DataPortal_Fetch(data);
      item.MarkAsChild();
      item.MarkOld();
      return item;
    }

    internal static crmPrzypomnienie GetChild(IcrmPrzypomnienieDal data, DaLinqDataContext ctx)
    {
      var item = GetChild(data);
      item.Ctx = ctx;
      return item;
    }

    public static void BeginGet(long id, EventHandler<DataPortalResult<crmPrzypomnienie>> handlercompleted)
    {
      DataPortal<crmPrzypomnienie> dp = new DataPortal<crmPrzypomnienie>();
      dp.FetchCompleted += (object sender, DataPortalResult<crmPrzypomnienie> result) =>
        {
          if (result.Object != null)
            result.Object.MarkOld();
          handlercompleted(sender, result);
        };
      dp.BeginFetch(new SingleCriteria<crmPrzypomnienie, long>(id));
    }

    internal static void Delete(CriteriaBase criteria)
    {
      DataPortal.Delete<crmPrzypomnienie>(criteria);
    }

    public static void BeginDelete(long id, EventHandler<DataPortalResult<crmPrzypomnienie>> handlercompleted)
    {
      DataPortal<crmPrzypomnienie> dp = new DataPortal<crmPrzypomnienie>();
      dp.DeleteCompleted += handlercompleted;
      dp.BeginDelete(new SingleCriteria<crmPrzypomnienie, long>(id));
    }

    /// <summary>
    /// The moment the alarm goes off: the event's start less the time before it, in the given unit
    /// ("min.", "godz." or "dni").
    /// </summary>
    public static DateTime? WyliczCzasAlarmu(DateTime dataRozpoczecia, string jednostkaCzasu, int czasPrzed)
    {
      switch (jednostkaCzasu)
      {
        case "min.":
          return dataRozpoczecia.AddMinutes(-czasPrzed);
        case "godz.":
          return dataRozpoczecia.AddHours(-czasPrzed);
        case "dni":
          return dataRozpoczecia.AddDays(-czasPrzed);
        default:
          return dataRozpoczecia;
      }
    }
    #endregion

    #region Save overrides
    public override crmPrzypomnienie Save()
    {
      crmPrzypomnienie retVal;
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
        retVal = DataPortal.Update<crmPrzypomnienie>(this);
      Fetch(retVal);
      return retVal;
    }

    public override void Fetch(crmPrzypomnienie data)
    {
      if (data == null || data == this)
        return;
      LoadProperty<long>(IdPrzypomnieniaProperty, data.IdPrzypomnienia);
      LoadProperty<long>(IdWydarzeniaProperty, data.IdWydarzenia);
      LoadProperty<string>(TypProperty, data.Typ);
      LoadProperty<short>(CzasPrzedProperty, data.CzasPrzed);
      LoadProperty<string>(JednostkaCzasuProperty, data.JednostkaCzasu);
      LoadProperty<DateTime?>(CzasAlarmuProperty, data.CzasAlarmu);
      MarkOld();
      WasNew = data.WasNew;
    }
    #endregion

    #region Properties
    public long IdPrzypomnienia
    {
      get { return GetProperty<long>(IdPrzypomnieniaProperty); }
    }

    public long IdWydarzenia
    {
      get { return GetProperty<long>(IdWydarzeniaProperty); }
      set { SetProperty<long>(IdWydarzeniaProperty, value); }
    }

    public string Typ
    {
      get { return GetProperty<string>(TypProperty); }
      set { SetProperty<string>(TypProperty, value); }
    }

    public short CzasPrzed
    {
      get { return GetProperty<short>(CzasPrzedProperty); }
      set { SetProperty<short>(CzasPrzedProperty, value); }
    }

    public string JednostkaCzasu
    {
      get { return GetProperty<string>(JednostkaCzasuProperty); }
      set { SetProperty<string>(JednostkaCzasuProperty, value); }
    }

    public DateTime? CzasAlarmu
    {
      get { return GetProperty<DateTime?>(CzasAlarmuProperty); }
      set { SetProperty<DateTime?>(CzasAlarmuProperty, value); }
    }

    [Browsable(false)]
    public crmWydarzenie crmWydarzenie
    {
      get
      {
        if (!FieldManager.FieldExists(crmWydarzenieProperty) && IdWydarzenia > 0)
          LoadProperty<crmWydarzenie>(crmWydarzenieProperty, crmWydarzenie.GetChild(IdWydarzenia));
        return GetProperty<crmWydarzenie>(crmWydarzenieProperty);
      }
      set { SetProperty<crmWydarzenie>(crmWydarzenieProperty, value); }
    }

    public static BusinessPropertyInfo<long> IdPrzypomnieniaProperty = RegisterBusinessProperty<long>(typeof(crmPrzypomnienie), new BusinessPropertyInfo<long>("IdPrzypomnienia"));
    public static BusinessPropertyInfo<long> IdWydarzeniaProperty = RegisterBusinessProperty<long>(typeof(crmPrzypomnienie), new BusinessPropertyInfo<long>("IdWydarzenia"));
    public static BusinessPropertyInfo<string> TypProperty = RegisterBusinessProperty<string>(typeof(crmPrzypomnienie), new BusinessPropertyInfo<string>("Typ"));
    public static BusinessPropertyInfo<short> CzasPrzedProperty = RegisterBusinessProperty<short>(typeof(crmPrzypomnienie), new BusinessPropertyInfo<short>("CzasPrzed"));
    public static BusinessPropertyInfo<string> JednostkaCzasuProperty = RegisterBusinessProperty<string>(typeof(crmPrzypomnienie), new BusinessPropertyInfo<string>("JednostkaCzasu"));
    public static BusinessPropertyInfo<DateTime?> CzasAlarmuProperty = RegisterBusinessProperty<DateTime?>(typeof(crmPrzypomnienie), new BusinessPropertyInfo<DateTime?>("CzasAlarmu"));
    public static BusinessPropertyInfo<crmWydarzenie> crmWydarzenieProperty = RegisterBusinessProperty<crmWydarzenie>(typeof(crmPrzypomnienie), new LookupBusinessPropertyInfo<crmWydarzenie>("crmWydarzenie") { LookupPropertyName = "IdWydarzenia" });

    protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
    {
      return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
    }

    protected override object GetIdValue()
    {
      return IdPrzypomnienia;
    }

    public crmWydarzenie GetParentcrmWydarzenie()
    {
      var list = Parent as crmPrzypomnienies;
      return list == null ? null : list.GetParentcrmWydarzenie();
    }
    #endregion

    #region DataPortal operations
    [DoNotObfuscate]
    protected override void DataPortal_Create()
    {
      ValidationRules.CheckRules();
    }

    [DoNotObfuscate]
    private void DataPortal_Fetch(SingleCriteria<crmPrzypomnienie, long> criteria)
    {
      if (_Ctx == null)
        using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
          DataPortal_Fetch(criteria, ctx);
      else
        DataPortal_Fetch(criteria, _Ctx);
    }

    private void DataPortal_Fetch(SingleCriteria<crmPrzypomnienie, long> criteria, DaLinqDataContext ctx)
    {
      var item = (from p in ctx.crmPrzypomnienies where p.IdPrzypomnienia == criteria.Value select p).FirstOrDefault();
      if (item == null)
        throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
      DataPortal_Fetch(item);
    }

    [DoNotObfuscate]
    private void DataPortal_Fetch(IcrmPrzypomnienieDal data)
    {
      LoadProperty<long>(IdPrzypomnieniaProperty, data.IdPrzypomnienia);
      LoadProperty<long>(IdWydarzeniaProperty, data.IdWydarzenia);
      LoadProperty<string>(TypProperty, data.Typ);
      LoadProperty<short>(CzasPrzedProperty, data.CzasPrzed);
      LoadProperty<string>(JednostkaCzasuProperty, data.JednostkaCzasu);
      LoadProperty<DateTime?>(CzasAlarmuProperty, data.CzasAlarmu);
    }

    [DoNotObfuscate]
    protected override void DataPortal_Insert()
    {
      RunInContext(BoOperationEnum.Insert, ctx =>
      {
        ctx.ObjectTrackingEnabled = true;
        var row = new DAL.crmPrzypomnienie();
        CopyTo(row);
        ctx.crmPrzypomnienies.InsertOnSubmit(row);
        ctx.SubmitChanges();
        LoadProperty<long>(IdPrzypomnieniaProperty, row.IdPrzypomnienia);
      });
      BoServerPermissions.CheckOne(this, "Create");
      WasNew = true;
    }

    [DoNotObfuscate]
    protected override void DataPortal_Update()
    {
      if (criteria is crmPrzypomnienies.crmWydarzenieCriteria)
        LoadProperty<long>(IdWydarzeniaProperty, ((crmPrzypomnienies.crmWydarzenieCriteria)criteria).IdWydarzenia);
      RunInContext(BoOperationEnum.Update, ctx =>
      {
        if (!IsSelfDirty)
          return;
        ctx.ObjectTrackingEnabled = true;
        var row = ctx.crmPrzypomnienies.Single(o => o.IdPrzypomnienia == IdPrzypomnienia);
        CopyTo(row);
        ctx.SubmitChanges();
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
        DataPortal_SkasujPowiazaneZalaczniki(ctx, IdPrzypomnienia);
        ctx.deletecrmPrzypomnienie(IdPrzypomnienia);
      });
    }

    [DoNotObfuscate]
    private void DataPortal_Delete(SingleCriteria<crmPrzypomnienie, object> criteria)
    {
      Get(Convert.ToInt64(criteria.Value)).Delete();
    }

    [DoNotObfuscate]
    private void DataPortal_Delete(SingleCriteria<crmPrzypomnienie, long> criteria)
    {
      Get(criteria.Value).Delete();
    }

    private void CopyTo(DAL.crmPrzypomnienie row)
    {
      row.IdWydarzenia = IdWydarzenia;
      row.Typ = Typ;
      row.CzasPrzed = CzasPrzed;
      row.JednostkaCzasu = JednostkaCzasu;
      row.CzasAlarmu = CzasAlarmu;
    }

    #endregion
  }
}
