/*
 * Builds and loads a CSLA editable list of intPozycjaDefinicji items, read from the
 * intPozycjaDefinicji table through a LINQ data context. The static factories run the fetch in
 * process when the logical execution location is Server, and go through the data portal otherwise.
 * Both routes end in the private DataPortal_Fetch overloads, which choose a filter (none, one
 * IdDefinicji value, or a SQL condition) and add one child per row. Ctx decides which data context
 * is used: one supplied by a caller is shared, and otherwise each fetch opens and disposes its
 * own. The criteria stamped by many factories is handed to items that AddNewCore creates later,
 * and saving runs Child_Update inside a transaction scope.
 */
using System;
using System.Linq;
using Csla;
using Csla.Core;
using Csla.Reflection;
using Csla.Rules;
using Csla.Rules.CommonRules;
using Csla.Serialization;
using Csla.Serialization.Mobile;
using Csla.Security;
using System.Data.SqlClient;

namespace SELTENIX.ERP.Int.BO
{
  [Serializable]
  public class intPozycjaDefinicjis : BLBase<intPozycjaDefinicjis, intPozycjaDefinicji>, Core.Interfaces.ISavableExtended, Core.Interfaces.IChildParentMember
  {
    #region Nowe dzieci bez potrzeby Ctx
    /// <summary>
    /// Creates a root list without a shared data context, and DataPortal_Create runs directly in
    /// the calling process rather than through the data portal.
    /// </summary>
    public static intPozycjaDefinicjis New()
    {
      intPozycjaDefinicjis rt = null;
      rt = new intPozycjaDefinicjis();
      rt.DataPortal_Create();
      return rt;
    }

    /// <summary>
    /// Ctx is assigned before the create step, so later fetches on this list reuse the caller's
    /// data context instead of opening their own.
    /// </summary>
    internal static intPozycjaDefinicjis New(SELTENIX.ERP.Int.BO.DAL.DaLinqDataContext ctx)
    {
      intPozycjaDefinicjis rt = null;
      rt = new intPozycjaDefinicjis();
      rt.Ctx = ctx;
      rt.DataPortal_Create();
      return rt;
    }

    /// <summary>
    /// MarkAsChild after creation makes the list save through its parent rather than as a root.
    /// </summary>
    public static intPozycjaDefinicjis NewChild()
    {
      intPozycjaDefinicjis rt = null;
      rt = new intPozycjaDefinicjis();
      rt.DataPortal_Create();
      rt.MarkAsChild();
      return rt;
    }

    internal static intPozycjaDefinicjis NewChild(SELTENIX.ERP.Int.BO.DAL.DaLinqDataContext ctx)
    {
      intPozycjaDefinicjis rt = null;
      rt = new intPozycjaDefinicjis();
      rt.Ctx = ctx;
      rt.DataPortal_Create();
      rt.MarkAsChild();
      return rt;
    }

    /// <summary>
    /// The criteria is copied onto every item the create step produced and onto the list itself, so
    /// items added later by AddNewCore receive the same criteria.
    /// </summary>
    public static intPozycjaDefinicjis NewChild(CriteriaBase criteria)
    {
      intPozycjaDefinicjis rt = null;

      rt = new intPozycjaDefinicjis();
      rt.DataPortal_Create();
      foreach (intPozycjaDefinicji child in rt)
      {
        child.criteria = criteria;
      }
      rt.criteria = criteria;
      rt.MarkAsChild();
      return rt;
    }

    internal static intPozycjaDefinicjis NewChild(CriteriaBase criteria, SELTENIX.ERP.Int.BO.DAL.DaLinqDataContext ctx)
    {
      intPozycjaDefinicjis rt = null;

      rt = new intPozycjaDefinicjis();
      rt.Ctx = ctx;
      // DataPortal_Create is reached by reflection with criteria as its argument, so the overload
      // is chosen by the runtime type of criteria, unlike NewChild(criteria) above, which calls
      // the parameterless one.
      MethodCaller.CallMethod(rt, "DataPortal_Create", new object[] { criteria });
      foreach (intPozycjaDefinicji child in rt)
      {
        child.criteria = criteria;
      }
      rt.criteria = criteria;
      rt.MarkAsChild();
      return rt;
    }
    #endregion

    /// <summary>
    /// Wraps rows the caller already holds, with no query. The DAL array is passed to Child_Fetch's
    /// interface-typed array parameter, and the items keep the array's order.
    /// </summary>
    internal static intPozycjaDefinicjis Get(SELTENIX.ERP.Int.BO.DAL.intPozycjaDefinicji[] values)
    {
      intPozycjaDefinicjis items = new intPozycjaDefinicjis();
      items.Child_Fetch(values);
      return items;
    }

    internal static intPozycjaDefinicjis GetChild(SELTENIX.ERP.Int.BO.DAL.intPozycjaDefinicji[] values)
    {
      intPozycjaDefinicjis items = new intPozycjaDefinicjis();
      items.Child_Fetch(values);
      items.MarkAsChild();
      return items;
    }

    /// <summary>
    /// On the server the unfiltered fetch runs in process and loads every row of the table;
    /// elsewhere the data portal performs the fetch.
    /// </summary>
    public static intPozycjaDefinicjis Get()
    {
      intPozycjaDefinicjis rt = null;

      if (ApplicationContext.LogicalExecutionLocation ==
        ApplicationContext.LogicalExecutionLocations.Server)
      {
        rt = new intPozycjaDefinicjis();
        rt.DataPortal_Fetch();
      }
      else
      {
        rt = DataPortal.Fetch<intPozycjaDefinicjis>();
      }
      return rt;
    }

    /// <summary>
    /// The supplied ctx is assigned only on the server branch, and the data portal branch does not
    /// receive it.
    /// </summary>
    internal static intPozycjaDefinicjis Get(SELTENIX.ERP.Int.BO.DAL.DaLinqDataContext ctx)
    {
      intPozycjaDefinicjis rt = null;

      if (ApplicationContext.LogicalExecutionLocation ==
        ApplicationContext.LogicalExecutionLocations.Server)
      {
        rt = new intPozycjaDefinicjis();
        rt.Ctx = ctx;
        rt.DataPortal_Fetch();
      }
      else
      {
        rt = DataPortal.Fetch<intPozycjaDefinicjis>();
      }
      return rt;
    }


    internal static intPozycjaDefinicjis Get(CriteriaBase criteria)
    {
      intPozycjaDefinicjis rt = null;

      if (ApplicationContext.LogicalExecutionLocation ==
        ApplicationContext.LogicalExecutionLocations.Server)
      {
        rt = new intPozycjaDefinicjis();
        // MethodCaller looks up DataPortal_Fetch by name and by the argument given, so the private
        // typed overloads further down can be reached by reflection.
        MethodCaller.CallMethod(rt, "DataPortal_Fetch", new object[] { criteria });
      }
      else
      {
        rt = DataPortal.Fetch<intPozycjaDefinicjis>(criteria);
      }
      // The criteria is pushed onto each loaded item after either branch. The list's own criteria
      // is left as the fetch set it, and the intDefinicjaCriteria and SqlQueryCriteria fetches do
      // set it.
      foreach (intPozycjaDefinicji child in rt)
      {
        child.criteria = criteria;
      }
      return rt;
    }

    internal static intPozycjaDefinicjis Get(CriteriaBase criteria, SELTENIX.ERP.Int.BO.DAL.DaLinqDataContext ctx)
    {
      intPozycjaDefinicjis rt = null;

      if (ApplicationContext.LogicalExecutionLocation ==
        ApplicationContext.LogicalExecutionLocations.Server)
      {
        rt = new intPozycjaDefinicjis();
        rt.Ctx = ctx;
        MethodCaller.CallMethod(rt, "DataPortal_Fetch", new object[] { criteria });
      }
      else
      {
        rt = DataPortal.Fetch<intPozycjaDefinicjis>(criteria);
      }
      foreach (intPozycjaDefinicji child in rt)
      {
        child.criteria = criteria;
      }
      return rt;
    }

    /// <summary>
    /// Child variant of Get(criteria) that also stores criteria on the list and marks the list as a
    /// child.
    /// </summary>
    public static intPozycjaDefinicjis GetChild(CriteriaBase criteria)
    {
      intPozycjaDefinicjis rt = null;

      if (ApplicationContext.LogicalExecutionLocation ==
        ApplicationContext.LogicalExecutionLocations.Server)
      {
        rt = new intPozycjaDefinicjis();
        MethodCaller.CallMethod(rt, "DataPortal_Fetch", new object[] { criteria });
      }
      else
      {
        rt = DataPortal.Fetch<intPozycjaDefinicjis>(criteria);
      }
      foreach (intPozycjaDefinicji child in rt)
      {
        child.criteria = criteria;
      }
      rt.criteria = criteria;
      rt.MarkAsChild();
      return rt;
    }

    internal static intPozycjaDefinicjis GetChild(CriteriaBase criteria, SELTENIX.ERP.Int.BO.DAL.DaLinqDataContext ctx)
    {
      intPozycjaDefinicjis rt = null;

      if (ApplicationContext.LogicalExecutionLocation ==
        ApplicationContext.LogicalExecutionLocations.Server)
      {
        rt = new intPozycjaDefinicjis();
        rt.Ctx = ctx;
        MethodCaller.CallMethod(rt, "DataPortal_Fetch", new object[] { criteria });
      }
      else
      {
        rt = DataPortal.Fetch<intPozycjaDefinicjis>(criteria);
      }
      foreach (intPozycjaDefinicji child in rt)
      {
        child.criteria = criteria;
      }
      rt.criteria = criteria;
      rt.MarkAsChild();
      return rt;
    }

    /// <summary>
    /// Asynchronous root fetch with no criteria, in which handlercompleted receives either the list
    /// or the error inside DataPortalResult.
    /// </summary>
    public static void BeginGet(EventHandler<DataPortalResult<intPozycjaDefinicjis>> handlercompleted)
    {
      DataPortal<intPozycjaDefinicjis> dp = new DataPortal<intPozycjaDefinicjis>();
      dp.FetchCompleted += handlercompleted;
      dp.BeginFetch();
    }

    public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<intPozycjaDefinicjis>> handlercompleted)
    {
      DataPortal<intPozycjaDefinicjis> dp = new DataPortal<intPozycjaDefinicjis>();
      dp.FetchCompleted += handlercompleted;
      dp.BeginFetch(criteria);
    }

    public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<intPozycjaDefinicjis>> handlercompleted)
    {
      DataPortal<intPozycjaDefinicjis> dp;
      dp = new DataPortal<intPozycjaDefinicjis>();
      // This handler is subscribed before handlercompleted, and handlers run in subscription
      // order, so the list is already a child with criteria stamped when the caller's handler sees
      // it. When the fetch fails, Object is null and only the caller's handler acts.
      dp.FetchCompleted += (sender, result) =>
      {
        if (result.Object == null) return;
        intPozycjaDefinicjis rt = result.Object;
        foreach (intPozycjaDefinicji child in rt)
        {
          child.criteria = criteria;
        }
        rt.criteria = criteria;
        rt.MarkAsChild();
      };
      dp.FetchCompleted += handlercompleted;
      dp.BeginFetch(criteria);
    }

    public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<intPozycjaDefinicjis>> handlercompleted)
    {
      DataPortal<intPozycjaDefinicjis> dp;
      dp = new DataPortal<intPozycjaDefinicjis>();
      dp.CreateCompleted += (sender, result) =>
      {
        if (result.Object == null) return;
        intPozycjaDefinicjis rt = result.Object;
        foreach (intPozycjaDefinicji child in rt)
        {
          child.criteria = criteria;
        }
        rt.criteria = criteria;
        rt.MarkAsChild();
      };
      dp.CreateCompleted += handlercompleted;
      // BeginCreate is called without criteria, so the criteria reaches the list and its items
      // only after creation completes.
      dp.BeginCreate();
    }

    #region  Relacje 1..*
    #region P_intDefinicja
    /// <summary>
    /// Returns null both when there is no parent and when the parent is not an intDefinicja,
    /// because of the as cast.
    /// </summary>
    public intDefinicja GetParentintDefinicja()
    {
      if (Parent == null) return null;
      return Parent as intDefinicja;
    }
    #endregion
    #endregion

    #region wygenerowane Children
    /// <summary>
    /// The server branch fetches by IdDefinicji in process and then marks the list as child, while
    /// the other branch requests it through DataPortal.FetchChild.
    /// </summary>
    public static intPozycjaDefinicjis GetChild(intDefinicjaCriteria value)
    {
      intPozycjaDefinicjis rt = null;
      if (ApplicationContext.LogicalExecutionLocation ==
             ApplicationContext.LogicalExecutionLocations.Server)
      {
        rt = new intPozycjaDefinicjis();
        rt.DataPortal_Fetch(value);
        rt.MarkAsChild();
      }
      else
      {
        rt = DataPortal.FetchChild<intPozycjaDefinicjis>(value);
      }
      return rt;
    }

    internal static intPozycjaDefinicjis GetChild(intDefinicjaCriteria value, SELTENIX.ERP.Int.BO.DAL.DaLinqDataContext ctx)
    {
      intPozycjaDefinicjis rt = null;
      if (ApplicationContext.LogicalExecutionLocation ==
             ApplicationContext.LogicalExecutionLocations.Server)
      {
        rt = new intPozycjaDefinicjis();
        rt.Ctx = ctx;
        rt.DataPortal_Fetch(value);
        rt.MarkAsChild();
      }
      else
      {
        rt = DataPortal.FetchChild<intPozycjaDefinicjis>(value);
      }
      return rt;
    }
    /// <summary>
    /// Root variant: neither branch marks the result as a child.
    /// </summary>
    public static intPozycjaDefinicjis Get(intDefinicjaCriteria value)
    {
      intPozycjaDefinicjis rt = null;
      if (ApplicationContext.LogicalExecutionLocation ==
             ApplicationContext.LogicalExecutionLocations.Server)
      {
        rt = new intPozycjaDefinicjis();
        rt.DataPortal_Fetch(value);
      }
      else
      {
        rt = DataPortal.Fetch<intPozycjaDefinicjis>(value);
      }
      return rt;
    }

    internal static intPozycjaDefinicjis Get(intDefinicjaCriteria value, SELTENIX.ERP.Int.BO.DAL.DaLinqDataContext ctx)
    {
      intPozycjaDefinicjis rt = null;
      if (ApplicationContext.LogicalExecutionLocation ==
             ApplicationContext.LogicalExecutionLocations.Server)
      {
        rt = new intPozycjaDefinicjis();
        rt.Ctx = ctx;
        rt.DataPortal_Fetch(value);
      }
      else
      {
        rt = DataPortal.Fetch<intPozycjaDefinicjis>(value);
      }
      return rt;
    }

    /// <summary>
    /// Both branches mark the result as child; on the data portal branch this happens after the
    /// fetched list has been returned.
    /// </summary>
    public static intPozycjaDefinicjis GetChild(SqlQueryCriteria value)
    {
      intPozycjaDefinicjis rt = null;
      if (ApplicationContext.LogicalExecutionLocation ==
             ApplicationContext.LogicalExecutionLocations.Server)
      {
        rt = new intPozycjaDefinicjis();
        rt.DataPortal_Fetch(value);
        rt.MarkAsChild();
      }
      else
      {
        rt = DataPortal.Fetch<intPozycjaDefinicjis>(value);
        rt.MarkAsChild();
      }
      return rt;
    }

    internal static intPozycjaDefinicjis GetChild(SqlQueryCriteria value, SELTENIX.ERP.Int.BO.DAL.DaLinqDataContext ctx)
    {
      intPozycjaDefinicjis rt = null;
      if (ApplicationContext.LogicalExecutionLocation ==
             ApplicationContext.LogicalExecutionLocations.Server)
      {
        rt = new intPozycjaDefinicjis();
        rt.Ctx = ctx;
        rt.DataPortal_Fetch(value);
        rt.MarkAsChild();
      }
      else
      {
        rt = DataPortal.Fetch<intPozycjaDefinicjis>(value);
        rt.MarkAsChild();
      }
      return rt;
    }
    public static intPozycjaDefinicjis Get(SqlQueryCriteria value)
    {
      intPozycjaDefinicjis rt = null;
      if (ApplicationContext.LogicalExecutionLocation ==
             ApplicationContext.LogicalExecutionLocations.Server)
      {
        rt = new intPozycjaDefinicjis();
        rt.DataPortal_Fetch(value);
      }
      else
      {
        rt = DataPortal.Fetch<intPozycjaDefinicjis>(value);
      }
      return rt;
    }

    internal static intPozycjaDefinicjis Get(SqlQueryCriteria value, SELTENIX.ERP.Int.BO.DAL.DaLinqDataContext ctx)
    {
      intPozycjaDefinicjis rt = null;
      if (ApplicationContext.LogicalExecutionLocation ==
             ApplicationContext.LogicalExecutionLocations.Server)
      {
        rt = new intPozycjaDefinicjis();
        rt.Ctx = ctx;
        rt.DataPortal_Fetch(value);
      }
      else
      {
        rt = DataPortal.Fetch<intPozycjaDefinicjis>(value);
      }
      return rt;
    }

    [SmartAssembly.Attributes.DoNotObfuscate]
    protected override void DataPortal_Fetch(object criteria)
    {
      // The exact-type test sends only intDefinicjaCriteria itself, not a subclass, to the typed
      // overload, and every other criteria type goes to the base class. criteria must not be null,
      // because GetType is called on it.
      if (criteria.GetType() == typeof(intDefinicjaCriteria))
      {
        intDefinicjaCriteria crit = (intDefinicjaCriteria)criteria;
        this.DataPortal_Fetch(crit);
      }
      else
        base.DataPortal_Fetch(criteria);
    }


    /// <summary>
    /// Criteria carrying a single IdDefinicji that selects the items belonging to one parent
    /// definition; it also supplies a cache dependency query.
    /// </summary>
    [Serializable]
    public class intDefinicjaCriteria : CriteriaBase, ICacheDependency
    {
      /// <summary>
      /// The parameterless constructor lets the serializer create an instance before OnSetState
      /// restores IdDefinicji.
      /// </summary>
      private intDefinicjaCriteria() : base(typeof(intPozycjaDefinicjis.intDefinicjaCriteria))
      {

      }
      int _IdDefinicji;
      public int IdDefinicji
      {
        get { return _IdDefinicji; }
        set { _IdDefinicji = value; }
      }

      public intDefinicjaCriteria(int iddefinicji) : base(typeof(intPozycjaDefinicjis.intDefinicjaCriteria))
      {
        this.IdDefinicji = iddefinicji;
      }

      /// <summary>
      /// Builds a query for the RowVersion values of the matching rows by appending the integer id.
      /// For IdDefinicji 7 it yields select [RowVersion] from [dbo].[intPozycjaDefinicji] where
      /// IdDefinicji=7, with a double space before the column name.
      /// </summary>
      public string GetCacheDepedencyCommand()
      {
        return "select [RowVersion] from [dbo].[intPozycjaDefinicji] where " +
          " IdDefinicji=" + this.IdDefinicji;
      }

      /// <summary>
      /// The key written here must match the one read in OnSetState, or IdDefinicji is lost when
      /// the criteria crosses the data portal.
      /// </summary>
      protected override void OnGetState(SerializationInfo info, StateMode mode)
      {
        info.AddValue("IdDefinicji", this.IdDefinicji);
        base.OnGetState(info, mode);
      }

      protected override void OnSetState(SerializationInfo info, StateMode mode)
      {
        // Assumes the key is present and holds a boxed int, since the cast is unchecked.
        this.IdDefinicji = (int)info.Values["IdDefinicji"].Value;
        base.OnSetState(info, mode);
      }
    }
    #endregion

    #region Wewnętrzne funkcje

    /// <summary>
    /// AllowNew set to true lets bound controls call AddNew, which ends in AddNewCore.
    /// </summary>
    private intPozycjaDefinicjis()
    { /* require use of factory method */
      this.AllowNew = true;
    }

    protected override object AddNewCore()
    {
      return AddNewCore_Generated();
    }

    /// <summary>
    /// A new item receives the list's criteria when there is one, so an item added to a list
    /// fetched by intDefinicjaCriteria shares that IdDefinicji filter. The item joins the list
    /// before it is returned.
    /// </summary>
    private object AddNewCore_Generated()
    {
      intPozycjaDefinicji item = null;
      if (this.criteria != null)
        item = intPozycjaDefinicji.NewChild(this.criteria);
      else
        item = intPozycjaDefinicji.NewChild();
      Add(item);
      return item;
    }

    #region Update
    /// <summary>
    /// Runs inside a TransactionScope, so every change Child_Update makes to the items commits or
    /// rolls back together. List change events are switched off meanwhile so the save does not
    /// raise one event per change.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    [Transactional(TransactionalTypes.TransactionScope)]
    protected override void DataPortal_Update()
    {
      this.RaiseListChangedEvents = false;
      Child_Update();
      this.RaiseListChangedEvents = true;
    }
    #endregion

    #region Preparowanie wygenerowanego
    [SmartAssembly.Attributes.DoNotObfuscate]
    private void DataPortal_Fetch()
    {
      // Without a shared Ctx, a fresh context is opened and then disposed by using once the rows
      // are loaded. A shared Ctx is left open for whoever supplied it.
      if (this._Ctx == null)
      {
        using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
        {
          DataPortal_Fetch_Generated(ctx);
        }
      }
      else
      {
        DataPortal_Fetch_Generated(this._Ctx);
      }
    }

    /// <summary>
    /// Reads every row of the table with no filter and wraps each one as a child item. Events are
    /// off during the loop to avoid one ListChanged per Add.
    /// </summary>
    private void DataPortal_Fetch_Generated(SELTENIX.ERP.Int.BO.DAL.DaLinqDataContext ctx)
    {
      this.RaiseListChangedEvents = false;
      foreach (var child in ctx.intPozycjaDefinicjis)
        this.Add(intPozycjaDefinicji.GetChild(child));
      this.RaiseListChangedEvents = true;
    }

    [SmartAssembly.Attributes.DoNotObfuscate]
    private void DataPortal_Fetch(intDefinicjaCriteria value)
    {
      if (this._Ctx == null)
      {
        using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
        {
          DataPortal_Fetch_intDefinicjaCriteria_Generated(value, ctx);
        }
      }
      else
      {
        DataPortal_Fetch_intDefinicjaCriteria_Generated(value, this._Ctx);
      }
    }

    private void DataPortal_Fetch_intDefinicjaCriteria_Generated(intDefinicjaCriteria value, SELTENIX.ERP.Int.BO.DAL.DaLinqDataContext ctx)
    {
      // Storing the criteria on the list makes AddNewCore later create items with the same
      // IdDefinicji. Only this path passes ctx on to each item.
      criteria = value;
      this.RaiseListChangedEvents = false;
      var items = from item in ctx.intPozycjaDefinicjis
        where item.IdDefinicji == value.IdDefinicji
        select item;
      foreach (var child in items)
        this.Add(intPozycjaDefinicji.GetChild(child, ctx));
      this.RaiseListChangedEvents = true;
    }

    [SmartAssembly.Attributes.DoNotObfuscate]
    private void DataPortal_Fetch(SqlQueryCriteria value)
    {
      if (this._Ctx == null)
      {
        using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
        {
          DataPortal_Fetch_SqlQueryCriteria_Generated(value, ctx);
        }
      }
      else
      {
        DataPortal_Fetch_SqlQueryCriteria_Generated(value, this._Ctx);
      }
    }

    private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value, SELTENIX.ERP.Int.BO.DAL.DaLinqDataContext ctx)
    {
      // value.SqlQuery is appended verbatim after where, so it must be a complete SQL condition on
      // this table. For example, IdDefinicji=7 gives select * from [dbo].[intPozycjaDefinicji]
      // where IdDefinicji=7. The criteria is stored on the list, as in the path above.
      criteria = value;
      this.RaiseListChangedEvents = false;
      var items = ctx.ExecuteQuery<SELTENIX.ERP.Int.BO.DAL.intPozycjaDefinicji>(@"select * from [dbo].[intPozycjaDefinicji] where " + value.SqlQuery);
      foreach (var child in items)
        this.Add(intPozycjaDefinicji.GetChild(child));
      this.RaiseListChangedEvents = true;
    }
    #endregion

    #region Update
    /// <summary>
    /// Builds children from rows already in memory, in array order, and an empty array leaves the
    /// list empty.
    /// </summary>
    [SmartAssembly.Attributes.DoNotObfuscate]
    private void Child_Fetch(SELTENIX.ERP.Int.Interfaces.IintPozycjaDefinicjiDal[] values)
    {
      this.RaiseListChangedEvents = false;
      foreach (SELTENIX.ERP.Int.Interfaces.IintPozycjaDefinicjiDal child in values)
        this.Add(intPozycjaDefinicji.GetChild(child));
      this.RaiseListChangedEvents = true;
    }
    #endregion

    #endregion

    #region ISavable i ISavableExtended

    /// <summary>
    /// Exposes the CSLA parent for ISavableExtended, which is null while the list is a root.
    /// </summary>
    public object GetParent()
    {
      return this.Parent;
    }

    /// <summary>
    /// Makes base.IsChild public for the interface. It becomes true after any of the MarkAsChild
    /// calls above.
    /// </summary>
    public bool IsChild
    {
      get
      {
        return base.IsChild;
      }
    }

    #region ISavableOriginalMethods

    /// <summary>
    /// Explicit interface member that forwards to the base asynchronous save. The handler a is
    /// called when the save finishes.
    /// </summary>
    void Core.Interfaces.ISavableExtended.BeginSave(EventHandler<SavedEventArgs> a)
    {
      base.BeginSave(a);
    }

    #endregion


    #endregion
  }
}
