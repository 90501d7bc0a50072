using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.CRM.BO.DAL;
using SELTENIX.ERP.CRM.Interfaces;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.CRM.BO
{
  /// <summary>
  /// A calendar (crmKalendarz): its users' views (crmKalendarzUzytkownikas), its events
  /// (crmWydarzenies), and its Google or Outlook synchronisation settings.
  /// </summary>
  [Serializable]
  public class crmKalendarz : BOBase<crmKalendarz>, IBusinessElement, IUid, IFieldsProvider, IcrmKalendarz, IcrmKalendarzDal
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
      get { return Nazwa; }
    }

    public bool IsEntityDirty()
    {
      return this.IsDirty;
    }

    IcrmKontoGoogle IcrmKalendarz.crmKontoGoogle
    {
      get { return crmKontoGoogle; }
      set { crmKontoGoogle = (crmKontoGoogle)value; }
    }

    IEnumerable<IcrmKalendarzUzytkownika> IcrmKalendarz.crmKalendarzUzytkownikas
    {
      get { return this.crmKalendarzUzytkownikas; }
      set { this.crmKalendarzUzytkownikas = (crmKalendarzUzytkownikas)value; }
    }

    IEnumerable<IcrmWydarzenie> IcrmKalendarz.crmWydarzenies
    {
      get { return this.crmWydarzenies; }
      set { this.crmWydarzenies = (crmWydarzenies)value; }
    }
    #endregion

    #region Factory Methods
    private crmKalendarz()
    {
      /* Constructor is empty because of "Factory Method" pattern. */
    }

    public static crmKalendarz New()
    {
      var item = new crmKalendarz();
      item.DataPortal_Create();
      item.MarkClean();
      return item;
    }

    public static void BeginNew(EventHandler<DataPortalResult<crmKalendarz>> handlercompleted)
    {
      DataPortal<crmKalendarz> dp = new DataPortal<crmKalendarz>();
      dp.CreateCompleted += (object sender, DataPortalResult<crmKalendarz> result) =>
        {
          if (result.Object != null)
            result.Object.MarkClean();
          handlercompleted(sender, result);
        };
      dp.BeginCreate();
    }

    public static crmKalendarz NewChild()
    {
      var item = new crmKalendarz();
      item.DataPortal_Create();
      item.MarkAsChild();
      item.MarkClean();
      return item;
    }

    internal static crmKalendarz NewChild(CriteriaBase criteria)
    {
      var item = NewChild();
      item.criteria = criteria;
      if (criteria is crmKalendarzs.crmKontoGoogleCriteria)
        item.IdKontaGoogle = ((crmKalendarzs.crmKontoGoogleCriteria)criteria).IdKonta;
      return item;
    }

    public static crmKalendarz Get(int id)
    {
      crmKalendarz item;
      if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
      {
        item = new crmKalendarz();
        item.DataPortal_Fetch(new SingleCriteria<crmKalendarz, int>(id));
      }
      else
        item = DataPortal.Fetch<crmKalendarz>(new SingleCriteria<crmKalendarz, int>(id));
      item.MarkOld();
      return item;
    }

    public static crmKalendarz GetChild(int id)
    {
      var item = Get(id);
      item.MarkAsChild();
      return item;
    }

    internal static crmKalendarz GetChild(IcrmKalendarzDal data)
    {
      var item = new crmKalendarz();
      item.DataPortal_Fetch(data);
      item.MarkAsChild();
      item.MarkOld();
      return item;
    }

    internal static crmKalendarz GetChild(IcrmKalendarzDal data, DaLinqDataContext ctx)
    {
      var item = GetChild(data);
      item.Ctx = ctx;
      return item;
    }

    public static void BeginGet(int id, EventHandler<DataPortalResult<crmKalendarz>> handlercompleted)
    {
      DataPortal<crmKalendarz> dp = new DataPortal<crmKalendarz>();
      dp.FetchCompleted += (object sender, DataPortalResult<crmKalendarz> result) =>
        {
          if (result.Object != null)
            result.Object.MarkOld();
          handlercompleted(sender, result);
        };
      dp.BeginFetch(new SingleCriteria<crmKalendarz, int>(id));
    }

    public static void BeginDelete(int id, EventHandler<DataPortalResult<crmKalendarz>> handlercompleted)
    {
      DataPortal<crmKalendarz> dp = new DataPortal<crmKalendarz>();
      dp.DeleteCompleted += handlercompleted;
      dp.BeginDelete(new SingleCriteria<crmKalendarz, int>(id));
    }
    #endregion

    #region Save overrides
    public override crmKalendarz Save()
    {
      crmKalendarz retVal;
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
        retVal = DataPortal.Update<crmKalendarz>(this);
      Fetch(retVal);
      return retVal;
    }

    public override void Fetch(crmKalendarz data)
    {
      if (data == null || data == this)
        return;
      LoadProperty<int>(IdKalendarzaProperty, data.IdKalendarza);
      LoadColumns(data);
      MarkOld();
      WasNew = data.WasNew;
    }
    #endregion

    #region Properties
    public int IdKalendarza
    {
      get { return GetProperty<int>(IdKalendarzaProperty); }
    }

    public string Nazwa
    {
      get { return GetProperty<string>(NazwaProperty); }
      set { SetProperty<string>(NazwaProperty, value); }
    }

    public int? Kolor
    {
      get { return GetProperty<int?>(KolorProperty); }
      set { SetProperty<int?>(KolorProperty, value); }
    }

    public int? IdUzytkownika
    {
      get { return GetProperty<int?>(IdUzytkownikaProperty); }
      set { SetProperty<int?>(IdUzytkownikaProperty, value); }
    }

    public bool SynchroGoogle
    {
      get { return GetProperty<bool>(SynchroGoogleProperty); }
      set { SetProperty<bool>(SynchroGoogleProperty, value); }
    }

    public int? IdKontaGoogle
    {
      get { return GetProperty<int?>(IdKontaGoogleProperty); }
      set { SetProperty<int?>(IdKontaGoogleProperty, value); }
    }

    public string GoogleUri
    {
      get { return GetProperty<string>(GoogleUriProperty); }
      set { SetProperty<string>(GoogleUriProperty, value); }
    }

    public bool SynchroOutlook
    {
      get { return GetProperty<bool>(SynchroOutlookProperty); }
      set { SetProperty<bool>(SynchroOutlookProperty, value); }
    }

    public string KalendarzOutlook
    {
      get { return GetProperty<string>(KalendarzOutlookProperty); }
      set { SetProperty<string>(KalendarzOutlookProperty, value); }
    }

    public string NazwaKomputera
    {
      get { return GetProperty<string>(NazwaKomputeraProperty); }
      set { SetProperty<string>(NazwaKomputeraProperty, value); }
    }

    public string TypSynchroOutlook
    {
      get { return GetProperty<string>(TypSynchroOutlookProperty); }
      set { SetProperty<string>(TypSynchroOutlookProperty, value); }
    }

    public crmKontoGoogle crmKontoGoogle
    {
      get
      {
        if (!FieldManager.FieldExists(crmKontoGoogleProperty) && IdKontaGoogle.HasValue)
          LoadProperty<crmKontoGoogle>(crmKontoGoogleProperty, crmKontoGoogle.GetChild(IdKontaGoogle.Value));
        return GetProperty<crmKontoGoogle>(crmKontoGoogleProperty);
      }
      set { SetProperty<crmKontoGoogle>(crmKontoGoogleProperty, value); }
    }

    public crmKalendarzUzytkownikas crmKalendarzUzytkownikas
    {
      get
      {
        if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server && GetProperty<crmKalendarzUzytkownikas>(crmKalendarzUzytkownikasProperty) == null)
        {
          var cr = new crmKalendarzUzytkownikas.crmKalendarzCriteria(IdKalendarza);
          LoadProperty<crmKalendarzUzytkownikas>(crmKalendarzUzytkownikasProperty, IsNew ? crmKalendarzUzytkownikas.NewChild(cr) : crmKalendarzUzytkownikas.GetChild(cr, Ctx));
        }
        return GetProperty<crmKalendarzUzytkownikas>(crmKalendarzUzytkownikasProperty);
      }
      set { SetProperty<crmKalendarzUzytkownikas>(crmKalendarzUzytkownikasProperty, value); }
    }

    public crmWydarzenies crmWydarzenies
    {
      get
      {
        if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server && GetProperty<crmWydarzenies>(crmWydarzeniesProperty) == null)
        {
          var cr = new crmWydarzenies.crmKalendarzCriteria(IdKalendarza);
          LoadProperty<crmWydarzenies>(crmWydarzeniesProperty, IsNew ? crmWydarzenies.NewChild(cr, Ctx) : crmWydarzenies.GetChild(cr, Ctx));
        }
        return GetProperty<crmWydarzenies>(crmWydarzeniesProperty);
      }
      set { SetProperty<crmWydarzenies>(crmWydarzeniesProperty, value); }
    }

    public static BusinessPropertyInfo<int> IdKalendarzaProperty = RegisterBusinessProperty<int>(typeof(crmKalendarz), new BusinessPropertyInfo<int>("IdKalendarza"));
    public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(crmKalendarz), new BusinessPropertyInfo<string>("Nazwa"));
    public static BusinessPropertyInfo<int?> KolorProperty = RegisterBusinessProperty<int?>(typeof(crmKalendarz), new BusinessPropertyInfo<int?>("Kolor"));
    public static BusinessPropertyInfo<int?> IdUzytkownikaProperty = RegisterBusinessProperty<int?>(typeof(crmKalendarz), new BusinessPropertyInfo<int?>("IdUzytkownika"));
    public static BusinessPropertyInfo<bool> SynchroGoogleProperty = RegisterBusinessProperty<bool>(typeof(crmKalendarz), new BusinessPropertyInfo<bool>("SynchroGoogle"));
    public static BusinessPropertyInfo<int?> IdKontaGoogleProperty = RegisterBusinessProperty<int?>(typeof(crmKalendarz), new BusinessPropertyInfo<int?>("IdKontaGoogle"));
    public static BusinessPropertyInfo<string> GoogleUriProperty = RegisterBusinessProperty<string>(typeof(crmKalendarz), new BusinessPropertyInfo<string>("GoogleUri"));
    public static BusinessPropertyInfo<bool> SynchroOutlookProperty = RegisterBusinessProperty<bool>(typeof(crmKalendarz), new BusinessPropertyInfo<bool>("SynchroOutlook"));
    public static BusinessPropertyInfo<string> KalendarzOutlookProperty = RegisterBusinessProperty<string>(typeof(crmKalendarz), new BusinessPropertyInfo<string>("KalendarzOutlook"));
    public static BusinessPropertyInfo<string> NazwaKomputeraProperty = RegisterBusinessProperty<string>(typeof(crmKalendarz), new BusinessPropertyInfo<string>("NazwaKomputera"));
    public static BusinessPropertyInfo<string> TypSynchroOutlookProperty = RegisterBusinessProperty<string>(typeof(crmKalendarz), new BusinessPropertyInfo<string>("TypSynchroOutlook"));
    public static BusinessPropertyInfo<crmKontoGoogle> crmKontoGoogleProperty = RegisterBusinessProperty<crmKontoGoogle>(typeof(crmKalendarz), new LookupBusinessPropertyInfo<crmKontoGoogle>("crmKontoGoogle") { LookupPropertyName = "IdKontaGoogle" });
    public static BusinessPropertyInfo<crmKalendarzUzytkownikas> crmKalendarzUzytkownikasProperty = RegisterBusinessProperty<crmKalendarzUzytkownikas>(typeof(crmKalendarz), new BusinessPropertyInfo<crmKalendarzUzytkownikas>("crmKalendarzUzytkownikas"));
    public static BusinessPropertyInfo<crmWydarzenies> crmWydarzeniesProperty = RegisterBusinessProperty<crmWydarzenies>(typeof(crmKalendarz), new BusinessPropertyInfo<crmWydarzenies>("crmWydarzenies"));

    protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
    {
      return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
    }

    protected override object GetIdValue()
    {
      return IdKalendarza;
    }

    public override string ToString()
    {
      return Nazwa;
    }
    #endregion

    #region DataPortal operations
    [DoNotObfuscate]
    protected override void DataPortal_Create()
    {
      ValidationRules.CheckRules();
    }

    [DoNotObfuscate]
    private void DataPortal_Fetch(SingleCriteria<crmKalendarz, int> criteria)
    {
      if (_Ctx == null)
        using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
          DataPortal_Fetch(criteria, ctx);
      else
        DataPortal_Fetch(criteria, _Ctx);
    }

    private void DataPortal_Fetch(SingleCriteria<crmKalendarz, int> criteria, DaLinqDataContext ctx)
    {
      var item = (from p in ctx.crmKalendarzs where p.IdKalendarza == criteria.Value select p).FirstOrDefault();
      if (item == null)
        throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
      DataPortal_Fetch(item);
    }

    [DoNotObfuscate]
    private void DataPortal_Fetch(IcrmKalendarzDal data)
    {
      LoadProperty<int>(IdKalendarzaProperty, data.IdKalendarza);
      LoadColumns(data);
    }

    private void LoadColumns(IcrmKalendarzDal data)
    {
      LoadProperty<string>(NazwaProperty, data.Nazwa);
      LoadProperty<int?>(KolorProperty, data.Kolor);
      LoadProperty<int?>(IdUzytkownikaProperty, data.IdUzytkownika);
      LoadProperty<bool>(SynchroGoogleProperty, data.SynchroGoogle);
      LoadProperty<int?>(IdKontaGoogleProperty, data.IdKontaGoogle);
      LoadProperty<string>(GoogleUriProperty, data.GoogleUri);
      LoadProperty<bool>(SynchroOutlookProperty, data.SynchroOutlook);
      LoadProperty<string>(KalendarzOutlookProperty, data.KalendarzOutlook);
      LoadProperty<string>(NazwaKomputeraProperty, data.NazwaKomputera);
      LoadProperty<string>(TypSynchroOutlookProperty, data.TypSynchroOutlook);
    }

    [DoNotObfuscate]
    protected override void DataPortal_Insert()
    {
      RunInContext(BoOperationEnum.Insert, ctx =>
      {
        ctx.ObjectTrackingEnabled = true;
        var row = new DAL.crmKalendarz();
        CopyTo(row);
        ctx.crmKalendarzs.InsertOnSubmit(row);
        ctx.SubmitChanges();
        LoadProperty<int>(IdKalendarzaProperty, row.IdKalendarza);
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
          var row = ctx.crmKalendarzs.Single(o => o.IdKalendarza == IdKalendarza);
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
        DataPortal_SkasujPowiazaneZalaczniki(ctx, IdKalendarza);
        ctx.deletecrmKalendarz(IdKalendarza);
      });
    }

    [DoNotObfuscate]
    private void DataPortal_Delete(SingleCriteria<crmKalendarz, int> criteria)
    {
      Get(criteria.Value).DataPortal_DeleteSelf();
    }

    private void CopyTo(IcrmKalendarzDal row)
    {
      row.Nazwa = Nazwa;
      row.Kolor = Kolor;
      row.IdUzytkownika = IdUzytkownika;
      row.SynchroGoogle = SynchroGoogle;
      row.IdKontaGoogle = IdKontaGoogle;
      row.GoogleUri = GoogleUri;
      row.SynchroOutlook = SynchroOutlook;
      row.KalendarzOutlook = KalendarzOutlook;
      row.NazwaKomputera = NazwaKomputera;
      row.TypSynchroOutlook = TypSynchroOutlook;
    }

    /// <summary>
    /// Saves the loaded users' views and events in the same context, tied to this calendar.
    /// </summary>
    private void SaveChildren(DaLinqDataContext ctx)
    {
      var uzytkownicy = ReadProperty<crmKalendarzUzytkownikas>(crmKalendarzUzytkownikasProperty);
      if (uzytkownicy != null)
      {
        foreach (var u in uzytkownicy)
          u.IdKalendarza = IdKalendarza;
        uzytkownicy.Save(ctx);
      }
      var wydarzenia = ReadProperty<crmWydarzenies>(crmWydarzeniesProperty);
      if (wydarzenia != null)
      {
        foreach (var w in wydarzenia)
          w.IdKalendarza = IdKalendarza;
        wydarzenia.Save(ctx);
      }
    }
    #endregion
  }
}
