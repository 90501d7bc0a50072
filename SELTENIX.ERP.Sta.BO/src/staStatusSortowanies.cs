/*
 * Builds and loads a CSLA business list of staStatusSortowanie items, read from the
 * staStatusSortowanie table through a LINQ to SQL DaLinqDataContext. The static New, NewChild, Get
 * and GetChild factories create the list. When the logical execution location is Client, they call
 * the DataPortal_Fetch overloads in-process; otherwise they go through Csla.DataPortal. Each fetch
 * uses the context in _Ctx if a factory set one, and otherwise opens a new context and disposes it
 * afterwards. The criteria a list was loaded or created with is stored and copied to each item,
 * AddNewCore passes it to new items, and DataPortal_Update saves the children.
 */
using System;
using System.Data.Linq;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Sta.BO.DAL;
using SELTENIX.ERP.Sta.Interfaces;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.Sta.BO
{
  [Serializable]
  public class staStatusSortowanies : BLBase<staStatusSortowanies, staStatusSortowanie>, IChildParentMember,ISavableExtended
  {

    /// <summary>
    /// Exposes the CSLA Parent to IChildParentMember callers, and returns null while the list is
    /// not attached to a parent.
    /// </summary>
    public object GetParent()
    {
      return Parent;
    }

    /// <summary>
    /// Re-exposes the protected base.IsChild as a public property, so callers can see whether
    /// MarkAsChild was applied.
    /// </summary>
    public bool IsChild
    {
      get { return base.IsChild; }
    }

    #region Factory Methods

    #region Obsolated

    [DoNotObfuscate()]
    private void DataPortal_Fetch()
    {
      bool used = false;
      if (used) return;

      { // else 
        // A context that a factory assigned through Ctx is reused and left open, because its
        // lifetime belongs to the caller. Without one, a new context is created here and disposed
        // when the fetch ends.
        if (_Ctx == null)
        {
          using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
          {
            DataPortal_Fetch_Generated(ctx);
          }
        }
        else
          DataPortal_Fetch_Generated(_Ctx);

      }
    }

    private void DataPortal_Fetch_Generated(DaLinqDataContext ctx)
    {
      // List-changed notifications are turned off while rows are added in bulk, so bound listeners
      // do not receive one event per item. They are turned back on after the loop.
      this.RaiseListChangedEvents = false;
      foreach (var item in ctx.staStatusSortowanies)
        this.Add(staStatusSortowanie.GetChild(item));
      this.RaiseListChangedEvents = true;
    }

    // criteria
    [DoNotObfuscate()]
    private void DataPortal_Fetch(staStatusCriteria value)
    {
      bool used = false;
      if (used) return;

      { // else 
        if (_Ctx == null)
        {
          using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
          {
            DataPortal_Fetch_staStatusCriteria_Generated(value, ctx);
          }
        }
        else
          DataPortal_Fetch_staStatusCriteria_Generated(value, _Ctx);

      }
    }

    private void DataPortal_Fetch_staStatusCriteria_Generated(staStatusCriteria value, DaLinqDataContext ctx)
    {
      // The criteria is kept on the list so that AddNewCore later creates new items with the same
      // IdStatusu filter.
      this.criteria = value;
      this.RaiseListChangedEvents = false;
      var data = from item in ctx.staStatusSortowanies
                 where item.IdStatusu == value.IdStatusu
                 select item;
      foreach (var item in data)
        this.Add(staStatusSortowanie.GetChild(item, ctx));
      this.RaiseListChangedEvents = true;
    }

    // query criteria
    [DoNotObfuscate()]
    private void DataPortal_Fetch(SqlQueryCriteria value)
    {
      bool used = false;
      if (used) return;

      { // else 
        if (_Ctx == null)
        {
          using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
          {
            DataPortal_Fetch_SqlQueryCriteria_Generated(value, ctx);
          }
        }
        else
          DataPortal_Fetch_SqlQueryCriteria_Generated(value, _Ctx);

      }
    }

    private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value, DaLinqDataContext ctx)
    {
      this.criteria = value;
      this.RaiseListChangedEvents = false;
      // The condition text from SqlQueryCriteria is appended unchanged after WHERE, so it must be
      // a complete predicate over the staStatusSortowanie columns.
      var data = ctx.ExecuteQuery<DAL.staStatusSortowanie>("select * from [dbo].[staStatusSortowanie] where " + value.SqlQuery);
      foreach (var item in data)
        this.Add(staStatusSortowanie.GetChild(item));
      this.RaiseListChangedEvents = true;
    }
    #endregion

    #region Updating in BO

    /// <summary>
    /// Runs Child_Update inside a TransactionScope, so the inserts, updates and deletes of all
    /// items commit together or roll back together.
    /// </summary>
    [Transactional(TransactionalTypes.TransactionScope), DoNotObfuscate()]
    protected override void DataPortal_Update()
    {
      this.RaiseListChangedEvents = false;
      Child_Update();
      this.RaiseListChangedEvents = true;
    }

    #region Children - BOs to IstaStatusSortowanieDal adapter
    [DoNotObfuscate()]
    private void Child_Fetch(IstaStatusSortowanieDal[] values)
    {
      this.RaiseListChangedEvents = false;
      foreach (var item in values)
        this.Add(staStatusSortowanie.GetChild(item));
      this.RaiseListChangedEvents = true;
    }
    #endregion

    #endregion

    #endregion

    #region New, Get, Child


    /// <summary>
    /// Setting AllowNew lets data binding call AddNew, which CSLA routes to AddNewCore below.
    /// </summary>
    private staStatusSortowanies()
    { /* require use of factory methods */
      AllowNew = true;
    }

    #region NewChild() override auto generating relation methods
    protected override object AddNewCore()
    {
      bool used = false;
      object result = null;

      if (used == false) /* Original NewChild() code */ result = AddNewCore_Generated();

      return result;
    }

    /// <summary>
    /// If the list was loaded or created with criteria, the new item receives the same criteria;
    /// otherwise it is created with none. Either way it is added to this list before being
    /// returned.
    /// </summary>
    private object AddNewCore_Generated()
    {
      staStatusSortowanie item;
      if (criteria != null)
        item = staStatusSortowanie.NewChild(criteria);
      else
        item = staStatusSortowanie.NewChild();
      this.Add(item);
      return item;
    }
    #endregion

    #region Create BO

    #region Static factory methods
    /// <summary>
    /// Calls DataPortal_Create directly in the current process, without going through the data
    /// portal. The result is a root list, because MarkAsChild is not called.
    /// </summary>
    public static staStatusSortowanies New()
    {
      staStatusSortowanies obj = null;
      bool used = false;
      if (used) return obj;

      { // else
        obj = new staStatusSortowanies();
        obj.DataPortal_Create();
        return obj;
      }
    }


    internal static staStatusSortowanies New(DaLinqDataContext ctx)
    {
      staStatusSortowanies obj = null;
      bool used = false;
      if (used) return obj;

      { // else
        obj = new staStatusSortowanies();
        // Ctx must be assigned before DataPortal_Create, so that the create step can use the
        // caller's context.
        obj.Ctx = ctx;
        obj.DataPortal_Create();
        return obj;
      }
    }


    public static staStatusSortowanies NewChild()
    {
      staStatusSortowanies obj = null;
      bool used = false;
      if (used) return obj;

      { // else 
        obj = new staStatusSortowanies();
        obj.DataPortal_Create();
        // Marking the list as a child means it is saved through its parent, not on its own.
        obj.MarkAsChild();
        return obj;
      }
    }

    internal static staStatusSortowanies NewChild(DaLinqDataContext ctx)
    {
      staStatusSortowanies obj = null;
      bool used = false;
      if (used) return obj;

      { // else 
        obj = new staStatusSortowanies();
        obj.Ctx = ctx;
        obj.DataPortal_Create();
        obj.MarkAsChild();
        return obj;
      }
    }

    public static staStatusSortowanies NewChild(Csla.CriteriaBase criteria)
    {
      staStatusSortowanies obj = null;
      bool used = false;
      if (used) return obj;

      { // else 
        obj = new staStatusSortowanies();
        obj.DataPortal_Create();
        // Copies the criteria onto any items that DataPortal_Create added, so those items match
        // items created later by AddNewCore.
        foreach (staStatusSortowanie item in obj)
        {
          item.criteria = criteria;
        }
        obj.criteria = criteria;
        obj.MarkAsChild();
        return obj;
      }
    }

    internal static staStatusSortowanies NewChild(Csla.CriteriaBase criteria, DaLinqDataContext ctx)
    {
      staStatusSortowanies obj = null;
      bool used = false;
      if (used) return obj;

      { // else 
        obj = new staStatusSortowanies();
        obj.Ctx = ctx;

        // DataPortal_Create is called by its name as a string with the criteria as its argument,
        // so renaming that method breaks this call at run time, not at compile time.
        obj.CallMethod(
          "DataPortal_Create",
          new object[] { criteria }
        );

        foreach (staStatusSortowanie item in obj)
        {
          item.criteria = criteria;
        }
        obj.criteria = criteria;
        obj.MarkAsChild();
        return obj;
      }
    }
    #endregion

    #region Original factory methods
    /// <summary>
    /// Builds a root list from DAL records already in memory, without any database query. GetChild
    /// below does the same but also marks the list as a child.
    /// </summary>
    internal static staStatusSortowanies Get(DAL.staStatusSortowanie[] values)
    {
      staStatusSortowanies obj = new staStatusSortowanies();
      obj.Child_Fetch(values);
      return obj;
    }

    internal static staStatusSortowanies GetChild(DAL.staStatusSortowanie[] values)
    {
      staStatusSortowanies obj = new staStatusSortowanies();
      obj.Child_Fetch(values);
      obj.MarkAsChild();
      return obj;
    }

    public static staStatusSortowanies Get()
    {
      staStatusSortowanies obj = null;
      bool used = false;
      if (used) return obj;

      { // else 
        // On the client, the fetch runs in this process. On any other location,
        // Csla.DataPortal.Fetch is used, which builds its own instance.
        if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
        {
          obj = new staStatusSortowanies();
          obj.DataPortal_Fetch();
        }
        else
          obj = Csla.DataPortal.Fetch<staStatusSortowanies>();
        return obj;
      }
    }

    internal static staStatusSortowanies Get(DaLinqDataContext ctx)
    {
      staStatusSortowanies obj = null;
      bool used = false;
      if (used) return obj;

      { // else 
        if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
        {
          obj = new staStatusSortowanies();
          // The caller's ctx is used only on the client branch, because the DataPortal branch
          // creates a new list without it.
          obj.Ctx = ctx;
          obj.DataPortal_Fetch();
        }
        else
          obj = Csla.DataPortal.Fetch<staStatusSortowanies>();
        return obj;
      }
    }

    internal static staStatusSortowanies Get(Csla.CriteriaBase criteria)
    {
      staStatusSortowanies obj = null;
      bool used = false;
      if (used) return obj;

      { // else 
        if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
        {
          obj = new staStatusSortowanies();
          obj.CallMethod(
            "DataPortal_Fetch",
            new object[] { criteria }
          );
        }
        else
          obj = Csla.DataPortal.Fetch<staStatusSortowanies>(criteria);
        // Each loaded item receives the criteria. The list's own criteria field is set only by the
        // fetch itself, and the staStatusCriteria fetch does set it.
        foreach (staStatusSortowanie item in obj)
        {
          item.criteria = criteria;
        }
        return obj;
      }
    }

    internal static staStatusSortowanies Get(Csla.CriteriaBase criteria, DaLinqDataContext ctx)
    {
      staStatusSortowanies obj = null;
      bool used = false;
      if (used) return obj;

      { // else 
        if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
        {
          obj = new staStatusSortowanies();
          obj.Ctx = ctx;
          obj.CallMethod(
            "DataPortal_Fetch",
            new object[] { criteria }
          );
        }
        else
          obj = Csla.DataPortal.Fetch<staStatusSortowanies>(criteria);
        foreach (staStatusSortowanie item in obj)
        {
          item.criteria = criteria;
        }
        return obj;
      }
    }

    public static staStatusSortowanies GetChild(Csla.CriteriaBase criteria)
    {
      staStatusSortowanies obj = null;
      bool used = false;
      if (used) return obj;

      { // else 
        if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
        {
          obj = new staStatusSortowanies();
          obj.CallMethod(
            "DataPortal_Fetch",
            new object[] { criteria }
          );
        }
        else
          obj = Csla.DataPortal.Fetch<staStatusSortowanies>(criteria);
        foreach (staStatusSortowanie item in obj)
        {
          item.criteria = criteria;
        }
        // Unlike Get, this method sets the list's criteria and marks it as a child on both
        // branches, so a parent can own the list and add items with matching criteria.
        obj.criteria = criteria;
        obj.MarkAsChild();
        return obj;
      }
    }

    internal static staStatusSortowanies GetChild(Csla.CriteriaBase criteria, DaLinqDataContext ctx)
    {
      staStatusSortowanies obj = null;
      bool used = false;
      if (used) return obj;

      { // else 
        if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
        {
          obj = new staStatusSortowanies();
          obj.Ctx = ctx;
          obj.CallMethod(
            "DataPortal_Fetch",
            new object[] { criteria }
          );
        }
        else
          obj = Csla.DataPortal.Fetch<staStatusSortowanies>(criteria);
        foreach (staStatusSortowanie item in obj)
        {
          item.criteria = criteria;
        }
        obj.criteria = criteria;
        obj.MarkAsChild();
        return obj;
      }
    }
    #endregion

    #region Non-blocking get methods
    public static void BeginGet(EventHandler<DataPortalResult<staStatusSortowanies>> handlercompleted)
    {
      // Starts an asynchronous fetch. The caller's handler is attached before BeginFetch, so it
      // receives the completion result.
      Csla.DataPortal<staStatusSortowanies> DP = new Csla.DataPortal<staStatusSortowanies>();
      DP.FetchCompleted += handlercompleted;
      DP.BeginFetch();
    }

    public static void BeginGet(Csla.CriteriaBase criteria, EventHandler<DataPortalResult<staStatusSortowanies>> handlercompleted)
    {
      Csla.DataPortal<staStatusSortowanies> DP = new Csla.DataPortal<staStatusSortowanies>();
      DP.FetchCompleted += handlercompleted;
      DP.BeginFetch(criteria);
    }

    public static void BeginGetChild(Csla.CriteriaBase criteria, EventHandler<DataPortalResult<staStatusSortowanies>> handlercompleted)
    {
      Csla.DataPortal<staStatusSortowanies> DP =
        new Csla.DataPortal<staStatusSortowanies>();
      // This handler is subscribed before the caller's handler, so it runs first: by the time
      // handlercompleted sees the list, the criteria is set and the list is marked as a child. If
      // the result object is null, this handler does nothing and the caller's handler still runs.
      DP.FetchCompleted +=
        (sender, result) =>
        {
          if (result.Object == null) return;
          staStatusSortowanies neworder = result.Object;
          foreach (staStatusSortowanie item in neworder)
          {
            item.criteria = criteria;
          }
          neworder.criteria = criteria;
          neworder.MarkAsChild();
        };
      DP.FetchCompleted += handlercompleted;
      DP.BeginFetch(criteria);
    }

    public static void BeginNewChild(Csla.CriteriaBase criteria, EventHandler<DataPortalResult<staStatusSortowanies>> handlercompleted)
    {
      Csla.DataPortal<staStatusSortowanies> DP =
        new Csla.DataPortal<staStatusSortowanies>();
      // BeginCreate is called without the criteria, so the criteria reaches the new list and its
      // items only through this completion handler.
      DP.CreateCompleted +=
        (sender, result) =>
        {
          if (result.Object == null) return;
          staStatusSortowanies neworder = result.Object;
          foreach (staStatusSortowanie item in neworder)
          {
            item.criteria = criteria;
          }
          neworder.criteria = criteria;
          neworder.MarkAsChild();
        };
      DP.CreateCompleted += handlercompleted;
      DP.BeginCreate();
    }
    #endregion

    #region Parent  BO is - [staStatus] - with relation
    /// <summary>
    /// The as-cast returns null when the parent is of another type, as well as when there is no
    /// parent.
    /// </summary>
    public staStatus GetParentstaStatus()
    {
      if (Parent == null)
        return null;
      else
        return Parent as staStatus;
    }


    // relacje, inne metody factory

    public static staStatusSortowanies GetChild(staStatusCriteria value)
    {
      // The client branch fetches in-process and marks the list as a child. The other branch uses
      // DataPortal.FetchChild and does not call MarkAsChild here.
      staStatusSortowanies obj = null;
      if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
      {
        obj = new staStatusSortowanies();
        obj.DataPortal_Fetch(value);
        obj.MarkAsChild();
      }
      else
        obj = DataPortal.FetchChild<staStatusSortowanies>(value);
      return obj;
    }

    internal static staStatusSortowanies GetChild(staStatusCriteria value, DaLinqDataContext ctx)
    {
      // The given ctx is used only when the fetch runs on the client.
      staStatusSortowanies obj = null;

      if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
      {
        obj = new staStatusSortowanies();
        obj.Ctx = ctx;
        obj.DataPortal_Fetch(value);
        obj.MarkAsChild();
      }
      else
        obj = DataPortal.FetchChild<staStatusSortowanies>(value);
      return obj;
    }

    public static staStatusSortowanies Get(staStatusCriteria value)
    {
      staStatusSortowanies obj = null;

      if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
      {
        obj = new staStatusSortowanies();
        obj.DataPortal_Fetch(value);
      }
      else
        obj = DataPortal.Fetch<staStatusSortowanies>(value);
      return obj;
    }

    internal static staStatusSortowanies Get(staStatusCriteria value, DaLinqDataContext ctx)
    {
      staStatusSortowanies obj = null;

      if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
      {
        obj = new staStatusSortowanies();
        obj.Ctx = ctx;
        obj.DataPortal_Fetch(value);
      }
      else
        obj = DataPortal.Fetch<staStatusSortowanies>(value);
      return obj;
    }
    #endregion

    #region SqlQuery criteria BO is - [SqlQueryCriteria]
    public static staStatusSortowanies GetChild(SqlQueryCriteria value)
    {
      staStatusSortowanies obj = null;

      // Both branches mark the list as a child. The non-client branch calls DataPortal.Fetch, not
      // FetchChild, and then applies MarkAsChild itself.
      if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
      {
        obj = new staStatusSortowanies();
        obj.DataPortal_Fetch(value);
        obj.MarkAsChild();
      }
      else
      {
        obj = DataPortal.Fetch<staStatusSortowanies>(value);
        obj.MarkAsChild();
      }
      return obj;
    }

    internal static staStatusSortowanies GetChild(SqlQueryCriteria value, DaLinqDataContext ctx)
    {
      staStatusSortowanies obj = null;

      if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
      {
        obj = new staStatusSortowanies();
        obj.Ctx = ctx;
        obj.DataPortal_Fetch(value);
        obj.MarkAsChild();
      }
      else
      {
        obj = DataPortal.Fetch<staStatusSortowanies>(value);
        obj.MarkAsChild();
      }
      return obj;
    }

    /// <summary>
    /// Returns a root list for a free-form SQL condition. It is not marked as a child, so it can be
    /// saved on its own.
    /// </summary>
    public static staStatusSortowanies Get(SqlQueryCriteria value)
    {
      staStatusSortowanies obj = null;

      if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
      {
        obj = new staStatusSortowanies();
        obj.DataPortal_Fetch(value);
      }
      else
        obj = DataPortal.Fetch<staStatusSortowanies>(value);
      return obj;
    }

    internal static staStatusSortowanies Get(SqlQueryCriteria value, DaLinqDataContext ctx)
    {
      staStatusSortowanies obj = null;

      if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Client)
      {
        obj = new staStatusSortowanies();
        obj.Ctx = ctx;
        obj.DataPortal_Fetch(value);
      }
      else
        obj = DataPortal.Fetch<staStatusSortowanies>(value);
      return obj;
    }
    #endregion

    #region Own Criterias BO

    // remote
    [Serializable]
    public class staStatusCriteria : CriteriaBase, ICacheDependency
    {
      /// <summary>
      /// A parameterless constructor lets the criteria be created without an id, for example when
      /// it is rebuilt from serialized state through OnSetState.
      /// </summary>
      private staStatusCriteria() : base(typeof(staStatusSortowanies.staStatusCriteria)) { }

      // parametry criteria

      long _IdStatusu = 0;
      /// <summary>
      /// Filters items by their IdStatusu column. A value of 0 is kept when only the parameterless
      /// constructor is used.
      /// </summary>
      public long IdStatusu
      {
        get { return _IdStatusu; }
        set { _IdStatusu = value; }
      }

      public staStatusCriteria(long idstatusu) : base(typeof(staStatusSortowanies.staStatusCriteria))
      {
        this.IdStatusu = idstatusu;
      }

      // method used to implement IChache
      public string GetCacheDepedencyCommand()
      {
        // Builds the query whose RowVersion results act as a cache dependency. For IdStatusu 42 it
        // yields "select [RowVersion] from [dbo].[staStatusSortowanie] where  IdStatusu=42". The
        // id is a long, so it is inserted without quotes.
        return "select [RowVersion] from [dbo].[staStatusSortowanie] where " // injected from generator
          + " IdStatusu=" + IdStatusu.ToString()
        ;
      }

      protected override void OnGetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
      {
        // The key "IdStatusu" must match the key read in OnSetState, or the value is lost when the
        // object is sent through the data portal.
        info.AddValue("IdStatusu", IdStatusu);
        base.OnGetState(info, mode);
      }

      protected override void OnSetState(Csla.Serialization.Mobile.SerializationInfo info, Csla.Core.StateMode mode)
      {
        // The stored value is cast back to long, so the type written by OnGetState must remain
        // long.
        IdStatusu = (long)info.Values["IdStatusu"].Value;
        base.OnSetState(info, mode);
      }
    }
    #endregion

    #endregion

    [DoNotObfuscate()]
    protected override void DataPortal_Fetch(object criteria)
    {
      // Dispatch uses exact type equality, so only staStatusCriteria itself reaches the typed
      // fetch, and any other criteria, including SqlQueryCriteria, goes to the base
      // implementation. A null criteria throws at GetType.
      if (criteria.GetType() == typeof(staStatusSortowanies.staStatusCriteria))
      {
        staStatusSortowanies.staStatusCriteria typedCriteria = (staStatusSortowanies.staStatusCriteria)criteria;
        DataPortal_Fetch(typedCriteria);
      }
      else
        base.DataPortal_Fetch(criteria);
    }

    #endregion {New, GetBO, Child}

    void ISavableExtended.BeginSave(EventHandler<Csla.Core.SavedEventArgs> handlercompleted)
    {
      // Explicit ISavableExtended implementation that simply forwards to the inherited
      // asynchronous save, which reports completion through handlercompleted.
      base.BeginSave(handlercompleted);
    }
  }
}
