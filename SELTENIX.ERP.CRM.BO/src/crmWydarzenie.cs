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
  /// An event of a calendar (crmWydarzenie), with the records tied to it (crmObiektPowiazanys), its
  /// reminders (crmPrzypomnienies) and its participants (crmUczestnikWydarzenias). Deleted events
  /// stay in the table with CzyUsuniete set (UsunWydarzenia).
  /// </summary>
  [Serializable]
  public class crmWydarzenie : BOBase<crmWydarzenie>, IBusinessElement, IUid, IFieldsProvider, IcrmWydarzenie, IcrmWydarzenieDal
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
      get { return Temat; }
    }

    public bool IsEntityDirty()
    {
      return this.IsDirty;
    }

    IcrmKalendarz IcrmWydarzenie.crmKalendarz
    {
      get { return crmKalendarz; }
      set { crmKalendarz = (crmKalendarz)value; }
    }

    IEnumerable<IcrmObiektPowiazany> IcrmWydarzenie.crmObiektPowiazanys
    {
      get { return this.crmObiektPowiazanys; }
      set { this.crmObiektPowiazanys = (crmObiektPowiazanys)value; }
    }

    IEnumerable<IcrmPrzypomnienie> IcrmWydarzenie.crmPrzypomnienies
    {
      get { return this.crmPrzypomnienies; }
      set { this.crmPrzypomnienies = (crmPrzypomnienies)value; }
    }

    IEnumerable<IcrmUczestnikWydarzenia> IcrmWydarzenie.crmUczestnikWydarzenias
    {
      get { return this.crmUczestnikWydarzenias; }
      set { this.crmUczestnikWydarzenias = (crmUczestnikWydarzenias)value; }
    }
    #endregion

    #region Factory Methods
    private crmWydarzenie()
    {
      /* Constructor is empty because of "Factory Method" pattern. */
    }

    public static crmWydarzenie New()
    {
      var item = new crmWydarzenie();
      item.DataPortal_Create();
      item.MarkClean();
      return item;
    }

    public static void BeginNew(EventHandler<DataPortalResult<crmWydarzenie>> handlercompleted)
    {
      DataPortal<crmWydarzenie> dp = new DataPortal<crmWydarzenie>();
      dp.CreateCompleted += (object sender, DataPortalResult<crmWydarzenie> result) =>
        {
          if (result.Object != null)
            result.Object.MarkClean();
          handlercompleted(sender, result);
        };
      dp.BeginCreate();
    }

    public static crmWydarzenie NewChild()
    {
      var item = new crmWydarzenie();
      item.DataPortal_Create();
      item.MarkAsChild();
      item.MarkClean();
      return item;
    }

    internal static crmWydarzenie NewChild(CriteriaBase criteria)
    {
      var item = NewChild();
      item.criteria = criteria;
      if (criteria is crmWydarzenies.crmKalendarzCriteria)
        item.IdKalendarza = ((crmWydarzenies.crmKalendarzCriteria)criteria).IdKalendarza;
      return item;
    }

    public static crmWydarzenie Get(long id)
    {
      crmWydarzenie item;
      if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Client)
      {
        item = new crmWydarzenie();
        item.DataPortal_Fetch(new SingleCriteria<crmWydarzenie, long>(id));
      }
      else
        item = DataPortal.Fetch<crmWydarzenie>(new SingleCriteria<crmWydarzenie, long>(id));
      item.MarkOld();
      return item;
    }

    /// <summary>
    /// Reads the event with the caller's data context (e.g. within a command running on the server).
    /// </summary>
    internal static crmWydarzenie Get(long id, DaLinqDataContext ctx)
    {
      var item = new crmWydarzenie();
      item.Ctx = ctx;
      item.DataPortal_Fetch(new SingleCriteria<crmWydarzenie, long>(id));
      item.MarkOld();
      return item;
    }

    public static crmWydarzenie GetChild(long id)
    {
      var item = Get(id);
      item.MarkAsChild();
      return item;
    }

    internal static crmWydarzenie GetChild(IcrmWydarzenieDal data)
    {
      var item = new crmWydarzenie();
      item.DataPortal_Fetch(data);
      item.MarkAsChild();
      item.MarkOld();
      return item;
    }

    internal static crmWydarzenie GetChild(IcrmWydarzenieDal data, DaLinqDataContext ctx)
    {
      var item = GetChild(data);
      item.Ctx = ctx;
      return item;
    }

    public static void BeginGet(long id, EventHandler<DataPortalResult<crmWydarzenie>> handlercompleted)
    {
      DataPortal<crmWydarzenie> dp = new DataPortal<crmWydarzenie>();
      dp.FetchCompleted += (object sender, DataPortalResult<crmWydarzenie> result) =>
        {
          if (result.Object != null)
            result.Object.MarkOld();
          handlercompleted(sender, result);
        };
      dp.BeginFetch(new SingleCriteria<crmWydarzenie, long>(id));
    }

    public static void BeginDelete(long id, EventHandler<DataPortalResult<crmWydarzenie>> handlercompleted)
    {
      DataPortal<crmWydarzenie> dp = new DataPortal<crmWydarzenie>();
      dp.DeleteCompleted += handlercompleted;
      dp.BeginDelete(new SingleCriteria<crmWydarzenie, long>(id));
    }
    #endregion

    #region Save overrides
    public override crmWydarzenie Save()
    {
      crmWydarzenie retVal;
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
        retVal = DataPortal.Update<crmWydarzenie>(this);
      Fetch(retVal);
      return retVal;
    }

    public override void Fetch(crmWydarzenie data)
    {
      if (data == null || data == this)
        return;
      LoadProperty<long>(IdWydarzeniaProperty, data.IdWydarzenia);
      LoadColumns(data);
      MarkOld();
      WasNew = data.WasNew;
    }
    #endregion

    #region Properties
    public long IdWydarzenia
    {
      get { return GetProperty<long>(IdWydarzeniaProperty); }
    }

    public int IdKalendarza
    {
      get { return GetProperty<int>(IdKalendarzaProperty); }
      set { SetProperty<int>(IdKalendarzaProperty, value); }
    }

    public int Typ
    {
      get { return GetProperty<int>(TypProperty); }
      set { SetProperty<int>(TypProperty, value); }
    }

    /// <summary>
    /// A recurring event (Typ 1); the table keeps only Typ, so it is read back from it.
    /// </summary>
    public bool CzyCykliczne
    {
      get { return GetProperty<bool>(CzyCykliczneProperty); }
      set { SetProperty<bool>(CzyCykliczneProperty, value); }
    }

    public DateTime? DataRozpoczecia
    {
      get { return GetProperty<DateTime?>(DataRozpoczeciaProperty); }
      set { SetProperty<DateTime?>(DataRozpoczeciaProperty, value); }
    }

    public DateTime? DataZakonczenia
    {
      get { return GetProperty<DateTime?>(DataZakonczeniaProperty); }
      set { SetProperty<DateTime?>(DataZakonczeniaProperty, value); }
    }

    public bool CzyCalodniowe
    {
      get { return GetProperty<bool>(CzyCalodnioweProperty); }
      set { SetProperty<bool>(CzyCalodnioweProperty, value); }
    }

    public string Temat
    {
      get { return GetProperty<string>(TematProperty); }
      set { SetProperty<string>(TematProperty, value); }
    }

    public string Opis
    {
      get { return GetProperty<string>(OpisProperty); }
      set { SetProperty<string>(OpisProperty, value); }
    }

    public int? Kolor
    {
      get { return GetProperty<int?>(KolorProperty); }
      set { SetProperty<int?>(KolorProperty, value); }
    }

    public string Lokalizacja
    {
      get { return GetProperty<string>(LokalizacjaProperty); }
      set { SetProperty<string>(LokalizacjaProperty, value); }
    }

    public string PowtarzanieInfo
    {
      get { return GetProperty<string>(PowtarzanieInfoProperty); }
      set { SetProperty<string>(PowtarzanieInfoProperty, value); }
    }

    public string PrzypomnienieInfo
    {
      get { return GetProperty<string>(PrzypomnienieInfoProperty); }
      set { SetProperty<string>(PrzypomnienieInfoProperty, value); }
    }

    public string OutlookId
    {
      get { return GetProperty<string>(OutlookIdProperty); }
      set { SetProperty<string>(OutlookIdProperty, value); }
    }

    public DateTime DataUtworzenia
    {
      get { return GetProperty<DateTime>(DataUtworzeniaProperty); }
      set { SetProperty<DateTime>(DataUtworzeniaProperty, value); }
    }

    public DateTime DataModyfikacji
    {
      get { return GetProperty<DateTime>(DataModyfikacjiProperty); }
      set { SetProperty<DateTime>(DataModyfikacjiProperty, value); }
    }

    public bool CzyUsuniete
    {
      get { return GetProperty<bool>(CzyUsunieteProperty); }
      set { SetProperty<bool>(CzyUsunieteProperty, value); }
    }

    public crmKalendarz crmKalendarz
    {
      get
      {
        if (!FieldManager.FieldExists(crmKalendarzProperty) && IdKalendarza > 0)
          LoadProperty<crmKalendarz>(crmKalendarzProperty, crmKalendarz.GetChild(IdKalendarza));
        return GetProperty<crmKalendarz>(crmKalendarzProperty);
      }
      set { SetProperty<crmKalendarz>(crmKalendarzProperty, value); }
    }

    /// <summary>
    /// The child lists are read on the server; a new event gets its empty lists on either side,
    /// so the client can add to them before the first save.
    /// </summary>
    public crmObiektPowiazanys crmObiektPowiazanys
    {
      get
      {
        if ((IsNew || ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server) && GetProperty<crmObiektPowiazanys>(crmObiektPowiazanysProperty) == null)
        {
          var cr = new crmObiektPowiazanys.crmWydarzenieCriteria(IdWydarzenia);
          LoadProperty<crmObiektPowiazanys>(crmObiektPowiazanysProperty, IsNew ? crmObiektPowiazanys.NewChild(cr, Ctx) : crmObiektPowiazanys.GetChild(cr, Ctx));
        }
        return GetProperty<crmObiektPowiazanys>(crmObiektPowiazanysProperty);
      }
      set { SetProperty<crmObiektPowiazanys>(crmObiektPowiazanysProperty, value); }
    }

    public crmPrzypomnienies crmPrzypomnienies
    {
      get
      {
        if ((IsNew || ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server) && GetProperty<crmPrzypomnienies>(crmPrzypomnieniesProperty) == null)
        {
          var cr = new crmPrzypomnienies.crmWydarzenieCriteria(IdWydarzenia);
          LoadProperty<crmPrzypomnienies>(crmPrzypomnieniesProperty, IsNew ? crmPrzypomnienies.NewChild(cr, Ctx) : crmPrzypomnienies.GetChild(cr, Ctx));
        }
        return GetProperty<crmPrzypomnienies>(crmPrzypomnieniesProperty);
      }
      set { SetProperty<crmPrzypomnienies>(crmPrzypomnieniesProperty, value); }
    }

    public crmUczestnikWydarzenias crmUczestnikWydarzenias
    {
      get
      {
        if ((IsNew || ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server) && GetProperty<crmUczestnikWydarzenias>(crmUczestnikWydarzeniasProperty) == null)
        {
          var cr = new crmUczestnikWydarzenias.crmWydarzenieCriteria(IdWydarzenia);
          LoadProperty<crmUczestnikWydarzenias>(crmUczestnikWydarzeniasProperty, IsNew ? crmUczestnikWydarzenias.NewChild(cr) : crmUczestnikWydarzenias.GetChild(cr, Ctx));
        }
        return GetProperty<crmUczestnikWydarzenias>(crmUczestnikWydarzeniasProperty);
      }
      set { SetProperty<crmUczestnikWydarzenias>(crmUczestnikWydarzeniasProperty, value); }
    }

    public static BusinessPropertyInfo<long> IdWydarzeniaProperty = RegisterBusinessProperty<long>(typeof(crmWydarzenie), new BusinessPropertyInfo<long>("IdWydarzenia"));
    public static BusinessPropertyInfo<int> IdKalendarzaProperty = RegisterBusinessProperty<int>(typeof(crmWydarzenie), new BusinessPropertyInfo<int>("IdKalendarza"));
    public static BusinessPropertyInfo<int> TypProperty = RegisterBusinessProperty<int>(typeof(crmWydarzenie), new BusinessPropertyInfo<int>("Typ"));
    public static BusinessPropertyInfo<DateTime?> DataRozpoczeciaProperty = RegisterBusinessProperty<DateTime?>(typeof(crmWydarzenie), new BusinessPropertyInfo<DateTime?>("DataRozpoczecia"));
    public static BusinessPropertyInfo<DateTime?> DataZakonczeniaProperty = RegisterBusinessProperty<DateTime?>(typeof(crmWydarzenie), new BusinessPropertyInfo<DateTime?>("DataZakonczenia"));
    public static BusinessPropertyInfo<bool> CzyCalodnioweProperty = RegisterBusinessProperty<bool>(typeof(crmWydarzenie), new BusinessPropertyInfo<bool>("CzyCalodniowe"));
    public static BusinessPropertyInfo<string> TematProperty = RegisterBusinessProperty<string>(typeof(crmWydarzenie), new BusinessPropertyInfo<string>("Temat"));
    public static BusinessPropertyInfo<string> OpisProperty = RegisterBusinessProperty<string>(typeof(crmWydarzenie), new BusinessPropertyInfo<string>("Opis"));
    public static BusinessPropertyInfo<int?> KolorProperty = RegisterBusinessProperty<int?>(typeof(crmWydarzenie), new BusinessPropertyInfo<int?>("Kolor"));
    public static BusinessPropertyInfo<string> LokalizacjaProperty = RegisterBusinessProperty<string>(typeof(crmWydarzenie), new BusinessPropertyInfo<string>("Lokalizacja"));
    public static BusinessPropertyInfo<string> PowtarzanieInfoProperty = RegisterBusinessProperty<string>(typeof(crmWydarzenie), new BusinessPropertyInfo<string>("PowtarzanieInfo"));
    public static BusinessPropertyInfo<string> PrzypomnienieInfoProperty = RegisterBusinessProperty<string>(typeof(crmWydarzenie), new BusinessPropertyInfo<string>("PrzypomnienieInfo"));
    public static BusinessPropertyInfo<string> OutlookIdProperty = RegisterBusinessProperty<string>(typeof(crmWydarzenie), new BusinessPropertyInfo<string>("OutlookId"));
    public static BusinessPropertyInfo<DateTime> DataUtworzeniaProperty = RegisterBusinessProperty<DateTime>(typeof(crmWydarzenie), new BusinessPropertyInfo<DateTime>("DataUtworzenia"));
    public static BusinessPropertyInfo<DateTime> DataModyfikacjiProperty = RegisterBusinessProperty<DateTime>(typeof(crmWydarzenie), new BusinessPropertyInfo<DateTime>("DataModyfikacji"));
    public static BusinessPropertyInfo<bool> CzyCykliczneProperty = RegisterBusinessProperty<bool>(typeof(crmWydarzenie), new BusinessPropertyInfo<bool>("CzyCykliczne"));
    public static BusinessPropertyInfo<bool> CzyUsunieteProperty = RegisterBusinessProperty<bool>(typeof(crmWydarzenie), new BusinessPropertyInfo<bool>("CzyUsuniete"));
    public static BusinessPropertyInfo<crmKalendarz> crmKalendarzProperty = RegisterBusinessProperty<crmKalendarz>(typeof(crmWydarzenie), new LookupBusinessPropertyInfo<crmKalendarz>("crmKalendarz") { LookupPropertyName = "IdKalendarza" });
    public static BusinessPropertyInfo<crmObiektPowiazanys> crmObiektPowiazanysProperty = RegisterBusinessProperty<crmObiektPowiazanys>(typeof(crmWydarzenie), new BusinessPropertyInfo<crmObiektPowiazanys>("crmObiektPowiazanys"));
    public static BusinessPropertyInfo<crmPrzypomnienies> crmPrzypomnieniesProperty = RegisterBusinessProperty<crmPrzypomnienies>(typeof(crmWydarzenie), new BusinessPropertyInfo<crmPrzypomnienies>("crmPrzypomnienies"));
    public static BusinessPropertyInfo<crmUczestnikWydarzenias> crmUczestnikWydarzeniasProperty = RegisterBusinessProperty<crmUczestnikWydarzenias>(typeof(crmWydarzenie), new BusinessPropertyInfo<crmUczestnikWydarzenias>("crmUczestnikWydarzenias"));

    protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
    {
      return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
    }

    protected override object GetIdValue()
    {
      return IdWydarzenia;
    }

    public override string ToString()
    {
      return Temat;
    }
    #endregion

    #region DataPortal operations
    /// <summary>
    /// A new event is stamped as created and modified now.
    /// </summary>
    [DoNotObfuscate]
    protected override void DataPortal_Create()
    {
      LoadProperty<DateTime>(DataUtworzeniaProperty, DateTime.Now);
      LoadProperty<DateTime>(DataModyfikacjiProperty, DateTime.Now);
      ValidationRules.CheckRules();
    }

    [DoNotObfuscate]
    private void DataPortal_Fetch(SingleCriteria<crmWydarzenie, long> criteria)
    {
      if (_Ctx == null)
        using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
          DataPortal_Fetch(criteria, ctx);
      else
        DataPortal_Fetch(criteria, _Ctx);
    }

    private void DataPortal_Fetch(SingleCriteria<crmWydarzenie, long> criteria, DaLinqDataContext ctx)
    {
      var item = (from p in ctx.crmWydarzenies where p.IdWydarzenia == criteria.Value select p).FirstOrDefault();
      if (item == null)
        throw new LocalizationKeyException(LocalizationKeys.lkElementNotFound);
      DataPortal_Fetch(item);
    }

    [DoNotObfuscate]
    private void DataPortal_Fetch(IcrmWydarzenieDal data)
    {
      LoadProperty<long>(IdWydarzeniaProperty, data.IdWydarzenia);
      LoadColumns(data);
    }

    private void LoadColumns(IcrmWydarzenieDal data)
    {
      LoadProperty<int>(IdKalendarzaProperty, data.IdKalendarza);
      LoadProperty<int>(TypProperty, data.Typ);
      LoadProperty<bool>(CzyCykliczneProperty, data.Typ == 1);
      LoadProperty<DateTime?>(DataRozpoczeciaProperty, data.DataRozpoczecia);
      LoadProperty<DateTime?>(DataZakonczeniaProperty, data.DataZakonczenia);
      LoadProperty<bool>(CzyCalodnioweProperty, data.CzyCalodniowe);
      LoadProperty<string>(TematProperty, data.Temat);
      LoadProperty<string>(OpisProperty, data.Opis);
      LoadProperty<int?>(KolorProperty, data.Kolor);
      LoadProperty<string>(LokalizacjaProperty, data.Lokalizacja);
      LoadProperty<string>(PowtarzanieInfoProperty, data.PowtarzanieInfo);
      LoadProperty<string>(PrzypomnienieInfoProperty, data.PrzypomnienieInfo);
      LoadProperty<string>(OutlookIdProperty, data.OutlookId);
      LoadProperty<DateTime>(DataUtworzeniaProperty, data.DataUtworzenia);
      LoadProperty<DateTime>(DataModyfikacjiProperty, data.DataModyfikacji);
      LoadProperty<bool>(CzyUsunieteProperty, data.CzyUsuniete);
    }

    [DoNotObfuscate]
    protected override void DataPortal_Insert()
    {
      RunInContext(BoOperationEnum.Insert, ctx =>
      {
        ctx.ObjectTrackingEnabled = true;
        var row = new DAL.crmWydarzenie();
        CopyTo(row);
        ctx.crmWydarzenies.InsertOnSubmit(row);
        ctx.SubmitChanges();
        LoadProperty<long>(IdWydarzeniaProperty, row.IdWydarzenia);
        SaveChildren(ctx);
      });
      BoServerPermissions.CheckOne(this, "Create");
      WasNew = true;
    }

    /// <summary>
    /// A changed event is stamped as modified now.
    /// </summary>
    [DoNotObfuscate]
    protected override void DataPortal_Update()
    {
      RunInContext(BoOperationEnum.Update, ctx =>
      {
        if (IsSelfDirty)
        {
          LoadProperty<DateTime>(DataModyfikacjiProperty, DateTime.Now);
          ctx.ObjectTrackingEnabled = true;
          var row = ctx.crmWydarzenies.Single(o => o.IdWydarzenia == IdWydarzenia);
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
        DataPortal_SkasujPowiazaneZalaczniki(ctx, IdWydarzenia);
        ctx.deletecrmWydarzenie(IdWydarzenia);
      });
    }

    [DoNotObfuscate]
    private void DataPortal_Delete(SingleCriteria<crmWydarzenie, long> criteria)
    {
      Get(criteria.Value).DataPortal_DeleteSelf();
    }

    private void CopyTo(IcrmWydarzenieDal row)
    {
      row.IdKalendarza = IdKalendarza;
      row.Typ = Typ;
      row.DataRozpoczecia = DataRozpoczecia;
      row.DataZakonczenia = DataZakonczenia;
      row.CzyCalodniowe = CzyCalodniowe;
      row.Temat = Temat;
      row.Opis = Opis;
      row.Kolor = Kolor;
      row.Lokalizacja = Lokalizacja;
      row.PowtarzanieInfo = PowtarzanieInfo;
      row.PrzypomnienieInfo = PrzypomnienieInfo;
      row.OutlookId = OutlookId;
      row.DataUtworzenia = DataUtworzenia;
      row.DataModyfikacji = DataModyfikacji;
      row.CzyUsuniete = CzyUsuniete;
    }

    /// <summary>
    /// Saves the loaded tied records, reminders and participants in the same context, tied to this event.
    /// </summary>
    private void SaveChildren(DaLinqDataContext ctx)
    {
      var obiekty = ReadProperty<crmObiektPowiazanys>(crmObiektPowiazanysProperty);
      if (obiekty != null)
      {
        foreach (var o in obiekty)
        {
          o.IdWydarzenia = IdWydarzenia;
          // A tie made in the client names its table (NazwaTabeli); the row keeps its sysTabela id.
          if (o.TableId == 0 && !string.IsNullOrEmpty(o.NazwaTabeli))
            o.TableId = ctx.ExecuteQuery<long>("select convert(bigint, IdTabeli) from dbo.sysTabela where Nazwa={0}", o.NazwaTabeli).Single();
        }
        obiekty.Save(ctx);
      }
      var przypomnienia = ReadProperty<crmPrzypomnienies>(crmPrzypomnieniesProperty);
      if (przypomnienia != null)
      {
        foreach (var p in przypomnienia)
          p.IdWydarzenia = IdWydarzenia;
        przypomnienia.Save(ctx);
      }
      var uczestnicy = ReadProperty<crmUczestnikWydarzenias>(crmUczestnikWydarzeniasProperty);
      if (uczestnicy != null)
      {
        foreach (var u in uczestnicy)
          u.IdWydarzenia = IdWydarzenia;
        uczestnicy.Save(ctx);
      }
    }
    #endregion
  }
}
