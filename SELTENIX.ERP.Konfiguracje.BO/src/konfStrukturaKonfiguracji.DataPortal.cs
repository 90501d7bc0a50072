/*
 * Gives konfStrukturaKonfiguracji its entry points for creating, loading, saving and deleting,
 * plus the routines that copy one instance's values into another. Each static entry point checks
 * ApplicationContext.LogicalExecutionLocation. On the server it builds the object and calls its
 * DataPortal_ methods in place, through MethodCaller when the overload is private and is chosen by
 * the criteria's type. Elsewhere it goes through the CSLA DataPortal. Overloads that take a
 * DaLinqDataContext assign Ctx first. Save and the refetch paths end in Fetch(data), which copies
 * a returned instance back into the one the caller holds, and the stored criteria field is read
 * again when an update runs.
 */
#region using

using System;
using Csla;
using Csla.Reflection;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Konfiguracje.BO.Schemas;
using System.Data.Linq.SqlClient;
using SELTENIX.ERP.Konfiguracje.Interfaces;
using SELTENIX.ERP.Konfiguracje.BO.DAL;
using System.Linq;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Data.SqlClient;
using Csla.Core.FieldManager;
using System.Transactions;

#endregion

namespace SELTENIX.ERP.Konfiguracje.BO
{
  partial class konfStrukturaKonfiguracji
  {

    #region "Factory Methods"

    /// <summary>
    /// Kreuje nowy konfStrukturaKonfiguracji
    /// </summary>
    /// <returns>The new konfStrukturaKonfiguracji</returns>
    public static konfStrukturaKonfiguracji New()
    {
      // DataPortal_Create runs the validation rules. MarkClean afterwards makes the fresh object
      // start out not dirty, while IsNew stays true until it is saved.
      konfStrukturaKonfiguracji ret = null;
      ret = new konfStrukturaKonfiguracji();
      ret.DataPortal_Create();
      ret.MarkClean();
      return ret;
    }

    internal static konfStrukturaKonfiguracji New(DaLinqDataContext ctx)
    {
      konfStrukturaKonfiguracji ret = null;
      ret = new konfStrukturaKonfiguracji();
      // Ctx is assigned before anything else runs, so later work on this object that reads the
      // context, such as the lazy child getter, uses the caller's data context.
      ret.Ctx = ctx;
      ret.DataPortal_Create();
      ret.MarkClean();
      return ret;
    }

    /// <summary>
    /// Kreuje nowy konfStrukturaKonfiguracji
    /// </summary>
    /// <returns>The new konfStrukturaKonfiguracji</returns>
    public static konfStrukturaKonfiguracji NewChild()
    {
      konfStrukturaKonfiguracji ret = null;
      ret = new konfStrukturaKonfiguracji();
      ret.DataPortal_Create();
      // MarkAsChild matters for saving: Save_Generated then sends the object through
      // DataPortal.Update, because CSLA's Save rejects child objects.
      ret.MarkAsChild();
      ret.MarkClean();
      return ret;
    }

    internal static konfStrukturaKonfiguracji NewChild(DaLinqDataContext ctx)
    {
      konfStrukturaKonfiguracji ret = null;
      ret = new konfStrukturaKonfiguracji();
      ret.Ctx = ctx;
      ret.DataPortal_Create();
      ret.MarkAsChild();
      ret.MarkClean();
      return ret;
    }


    /// <summary>
    /// Kreuje nowy konfStrukturaKonfiguracji
    /// </summary>
    /// <returns>The new konfStrukturaKonfiguracji</returns>
    internal static konfStrukturaKonfiguracji NewChild(CriteriaBase criteria)
    {
      konfStrukturaKonfiguracji ret = null;
      ret = new konfStrukturaKonfiguracji();
      // DataPortal_Create(CriteriaBase) is private, so it is reached by reflection, and
      // MethodCaller picks the overload whose parameter matches the criteria's runtime type. That
      // overload has an empty body, so unlike the parameterless creators no rules are checked and
      // MarkClean is not called.
      MethodCaller.CallMethod(ret, "DataPortal_Create", criteria);
      ret.MarkAsChild();
      // The criteria is kept because DataPortal_Update_Generated reads it. When it is exactly a
      // konfStrukturaKonfiguracjikonfStrukturaKonfiguracjiCriteria, its IdKonfiguracji is copied
      // into IdNadkonfiguracji before the row is written.
      ret.criteria = criteria;
      return ret;
    }

    internal static konfStrukturaKonfiguracji NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
    {
      konfStrukturaKonfiguracji ret = null;
      ret = new konfStrukturaKonfiguracji();
      ret.Ctx = ctx;
      MethodCaller.CallMethod(ret, "DataPortal_Create", criteria);
      ret.MarkAsChild();
      ret.criteria = criteria;
      return ret;
    }

    /// <summary>
    /// Kreuje nowy konfStrukturaKonfiguracji async
    /// </summary>
    public static void BeginNew(
        EventHandler<DataPortalResult<konfStrukturaKonfiguracji>> handlercompleted)
    {
      // Creation runs through the asynchronous data portal and the object arrives in
      // CreateCompleted, so the marking happens inside the handler before the caller's callback
      // sees the object.
      var dp = new DataPortal<konfStrukturaKonfiguracji>();
      dp.CreateCompleted +=
        (o, ea) =>
        {
          // ea.Object is null when creation failed. The caller's handler is still invoked so it
          // can read ea.Error.
          if (ea.Object != null)
          {
            ea.Object.MarkClean();
          }
          handlercompleted(o, ea);
        };
      dp.BeginCreate();
    }


    /// <summary>
    /// Kreuje nowy konfStrukturaKonfiguracji async
    /// </summary>
    public static void BeginNewChild(
        EventHandler<DataPortalResult<konfStrukturaKonfiguracji>> handlercompleted)
    {
      var dp = new DataPortal<konfStrukturaKonfiguracji>();
      dp.CreateCompleted +=
        (o, ea) =>
        {
          if (ea.Object != null)
          {
            ea.Object.MarkAsChild();
            ea.Object.MarkClean();
          }
          handlercompleted(o, ea);
        };
      dp.BeginCreate();
    }

    /// <summary>
    /// Kreuje nowy konfStrukturaKonfiguracji async
    /// </summary>
    public static void BeginNewChild(CriteriaBase criteria,
       EventHandler<DataPortalResult<konfStrukturaKonfiguracji>> handlercompleted)
    {
      var dp = new DataPortal<konfStrukturaKonfiguracji>();
      dp.CreateCompleted +=
        (o, ea) =>
        {
          if (ea.Object != null)
          {
            ea.Object.MarkAsChild();
            ea.Object.MarkClean();
          }
          handlercompleted(o, ea);
        };
      // The criteria is passed to the data portal's create. Unlike NewChild(CriteriaBase), this
      // path does not store it in the criteria field of the result.
      dp.BeginCreate(criteria);
    }

    ///<summary>
    /// Get konfStrukturaKonfiguracji.
    /// </summary>
    /// <param name="criteria">SingleCriteria with search key.</param>
    public static konfStrukturaKonfiguracji Get(CriteriaBase criteria)
    {
      konfStrukturaKonfiguracji ret = null;
      // On the server the fetch runs in-process, which avoids a second data-portal hop; elsewhere
      // DataPortal.Fetch returns a new instance. In both cases the private DataPortal_Fetch
      // overload is chosen by the criteria's runtime type. For example, a
      // SingleCriteria<konfStrukturaKonfiguracji, long> reaches the by-key fetch and a
      // SqlQueryCriteria reaches the query fetch.
      if (ApplicationContext.LogicalExecutionLocation ==
 ApplicationContext.LogicalExecutionLocations.Server)
      {
        ret = new konfStrukturaKonfiguracji();
        MethodCaller.CallMethod(ret, "DataPortal_Fetch", criteria);
      }
      else
        ret = DataPortal.Fetch<konfStrukturaKonfiguracji>(criteria);
      // Storing the criteria and calling MarkOld happen on both paths, so the result is always
      // treated as an existing row on its next save.
      ret.criteria = criteria;
      ret.MarkOld();
      return ret;
    }

    ///<summary>
    /// Get konfStrukturaKonfiguracji.
    /// </summary>
    /// <param name="criteria">SingleCriteria with search key.</param>
    public static konfStrukturaKonfiguracji Get(CriteriaBase criteria, DaLinqDataContext ctx)
    {
      konfStrukturaKonfiguracji ret = null;
      if (ApplicationContext.LogicalExecutionLocation ==
 ApplicationContext.LogicalExecutionLocations.Server)
      {
        ret = new konfStrukturaKonfiguracji();
        ret.Ctx = ctx;
        MethodCaller.CallMethod(ret, "DataPortal_Fetch", criteria);
      }
      else
        ret = DataPortal.Fetch<konfStrukturaKonfiguracji>(criteria);
      ret.criteria = criteria;
      ret.MarkOld();
      return ret;
    }

    /// <summary>
    /// Get konfStrukturaKonfiguracji.
    /// </summary>
    /// <param name="criteria">SingleCriteria with search key.</param>
    internal static konfStrukturaKonfiguracji GetChild(CriteriaBase criteria)
    {
      konfStrukturaKonfiguracji ret = null;
      if (ApplicationContext.LogicalExecutionLocation ==
 ApplicationContext.LogicalExecutionLocations.Server)
      {
        ret = new konfStrukturaKonfiguracji();
        MethodCaller.CallMethod(ret, "DataPortal_Fetch", criteria);
      }
      else
        ret = DataPortal.Fetch<konfStrukturaKonfiguracji>(criteria);
      // The child mark is applied after loading on both paths, so a later save goes through
      // DataPortal.Update or the parent collection rather than base.Save.
      ret.MarkAsChild();
      ret.criteria = criteria;
      ret.MarkOld();
      return ret;
    }

    internal static konfStrukturaKonfiguracji GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
    {
      konfStrukturaKonfiguracji ret = null;
      if (ApplicationContext.LogicalExecutionLocation ==
 ApplicationContext.LogicalExecutionLocations.Server)
      {
        ret = new konfStrukturaKonfiguracji();
        ret.Ctx = ctx;
        MethodCaller.CallMethod(ret, "DataPortal_Fetch", criteria);
      }
      else
        ret = DataPortal.Fetch<konfStrukturaKonfiguracji>(criteria);
      ret.MarkAsChild();
      ret.criteria = criteria;
      ret.MarkOld();
      return ret;
    }

    ///<summary>
    /// Get konfStrukturaKonfiguracji.
    /// </summary>
    /// <param name="criteria">SqlQueryCriteria.</param>
    public static konfStrukturaKonfiguracji Get(SqlQueryCriteria criteria)
    {
      konfStrukturaKonfiguracji ret = null;
      if (ApplicationContext.LogicalExecutionLocation ==
 ApplicationContext.LogicalExecutionLocations.Server)
      {
        ret = new konfStrukturaKonfiguracji();
        MethodCaller.CallMethod(ret, "DataPortal_Fetch", criteria);
      }
      else
        ret = DataPortal.Fetch<konfStrukturaKonfiguracji>(criteria);
      // Assigning criteria here means the field is set whichever path produced the object.
      ret.criteria = criteria;
      ret.MarkOld();
      return ret;
    }

    ///<summary>
    /// Get konfStrukturaKonfiguracji.
    /// </summary>
    /// <param name="criteria">SqlQueryCriteria.</param>
    internal static konfStrukturaKonfiguracji Get(SqlQueryCriteria criteria, DaLinqDataContext ctx)
    {
      konfStrukturaKonfiguracji ret = null;
      if (ApplicationContext.LogicalExecutionLocation ==
 ApplicationContext.LogicalExecutionLocations.Server)
      {
        ret = new konfStrukturaKonfiguracji();
        ret.Ctx = ctx;
        MethodCaller.CallMethod(ret, "DataPortal_Fetch", criteria);
      }
      else
        ret = DataPortal.Fetch<konfStrukturaKonfiguracji>(criteria);
      ret.criteria = criteria;
      ret.MarkOld();
      return ret;
    }

    /// <summary>
    /// Delete konfStrukturaKonfiguracji object, static method.
    /// </summary>
    /// <param name="item">konfStrukturaKonfiguracji object to delete.</param>
    public static void Delete(konfStrukturaKonfiguracji item)
    {
      // On the server the item deletes itself in place. Otherwise DataPortal.Delete sends the
      // whole object, and the DataPortal_Delete(konfStrukturaKonfiguracji) overload, chosen by the
      // item's type, calls DataPortal_DeleteSelf on it.
      if (ApplicationContext.LogicalExecutionLocation ==
          ApplicationContext.LogicalExecutionLocations.Server)
      {
        item.DataPortal_DeleteSelf();
      }
      else
        DataPortal.Delete<konfStrukturaKonfiguracji>(item);
    }

    /// <summary>
    /// Delete konfStrukturaKonfiguracji object, static method.
    /// </summary>
    /// <param name="item">konfStrukturaKonfiguracji object to delete.</param>
    internal static void Delete(konfStrukturaKonfiguracji item, DaLinqDataContext ctx)
    {
      if (ApplicationContext.LogicalExecutionLocation ==
          ApplicationContext.LogicalExecutionLocations.Server)
      {
        // The context is assigned only on the server path; the client path ignores ctx.
        item.Ctx = ctx;
        item.DataPortal_DeleteSelf();
      }
      else
        DataPortal.Delete<konfStrukturaKonfiguracji>(item);
    }

    /// <summary>
    /// Delete konfStrukturaKonfiguracji object, CriteriaBase method.
    /// </summary>
    /// <param name="criteria">CriteriaBase</param>
    internal static void Delete(CriteriaBase criteria)
    {
      if (ApplicationContext.LogicalExecutionLocation ==
          ApplicationContext.LogicalExecutionLocations.Server)
      {
        // A blank instance is created only to host the private DataPortal_Delete overload picked
        // by the criteria type. With a SingleCriteria, that overload fetches the row by key and
        // then deletes the fetched object.
        var item = new konfStrukturaKonfiguracji();
        MethodCaller.CallMethod(item, "DataPortal_Delete", criteria);
      }
      else
        DataPortal.Delete<konfStrukturaKonfiguracji>(criteria);
    }

    /// <summary>
    /// Delete konfStrukturaKonfiguracji object, CriteriaBase method.
    /// </summary>
    /// <param name="criteria">CriteriaBase</param>
    internal static void Delete(CriteriaBase criteria, DaLinqDataContext ctx)
    {
      if (ApplicationContext.LogicalExecutionLocation ==
          ApplicationContext.LogicalExecutionLocations.Server)
      {
        var item = new konfStrukturaKonfiguracji();
        item.Ctx = ctx;
        MethodCaller.CallMethod(item, "DataPortal_Delete", criteria);
      }
      else
        DataPortal.Delete<konfStrukturaKonfiguracji>(criteria);
    }
    #endregion

    #region Save override
    /// <summary>
    /// Save_Generated may return a different instance, because off the server the data portal
    /// returns a copy. Fetch(ret) therefore copies that copy's values, child references and WasNew
    /// into this object and marks it old, so the caller keeps using the instance it already holds.
    /// On the server Save_Generated returns this, so every per-field comparison in Fetch_Generated
    /// finds equal values, and only MarkOld and the WasNew copy take effect.
    /// </summary>
    public override konfStrukturaKonfiguracji Save()
    {
      konfStrukturaKonfiguracji ret = null;
      ret = Save_Generated();
      Fetch(ret);
      return ret;
    }

    #endregion

    #region "Ctx Save,Delete,Child_Save"

    /// <summary>
    /// Saves the object to the database.
    /// </summary>
    public konfStrukturaKonfiguracji Save_Generated()
    {
      // On the server the insert or update runs directly on this instance, chosen by IsNew. A new
      // object goes to DataPortal_Insert, which sets WasNew.
      if (ApplicationContext.LogicalExecutionLocation ==
          ApplicationContext.LogicalExecutionLocations.Server)
      {
        if (this.IsNew)
          DataPortal_Insert();
        else
          DataPortal_Update();

        return this;
      }
      else
      {
        // Off the server, a root uses base.Save. A child, which CSLA's Save rejects, is sent with
        // DataPortal.Update instead.
        if (!IsChild)
        {
          return base.Save();
        }
        else
        {
          return DataPortal.Update<konfStrukturaKonfiguracji>(this);
        }
      }
    }

    /// <summary>
    /// Self deletes the <see cref="konfStrukturaKonfiguracji"/> object.
    /// </summary>
    public override void Delete()
    {
      // This override replaces CSLA's mark-for-deletion behaviour with an immediate delete.
      // Delete_Generated reaches DataPortal_DeleteSelf either in place or through the data portal.
      Delete_Generated();
    }

    /// <summary>
    /// Self deletes the <see cref="konfStrukturaKonfiguracji"/> object.
    /// </summary>
    public void Delete_Generated()
    {
      if (ApplicationContext.LogicalExecutionLocation ==
          ApplicationContext.LogicalExecutionLocations.Server)
      {
        DataPortal_DeleteSelf();
      }
      else
        DataPortal.Delete<konfStrukturaKonfiguracji>(this);
    }

    #endregion

    #region "Fetch methods"

    /// <summary>
    ///  Get well fetched konfStrukturaKonfiguracji (ReadOnly object, not allowed to do any changes to object and save)
    /// </summary>
    /// <param name="id">konfStrukturaKonfiguracji Id is defined in Business object as operationKey.</param>

    public static konfStrukturaKonfiguracji Get(long id)

    {
      konfStrukturaKonfiguracji ret = null;

      // The key is wrapped in a SingleCriteria so both paths reach
      // DataPortal_Fetch(SingleCriteria<konfStrukturaKonfiguracji, long>). On the server that
      // private overload is called directly from inside the class. Unlike Get(CriteriaBase), this
      // leaves the criteria field unset.
      if (ApplicationContext.LogicalExecutionLocation ==
          ApplicationContext.LogicalExecutionLocations.Server)
      {
        ret = new konfStrukturaKonfiguracji();

        ret.DataPortal_Fetch(new Csla.SingleCriteria<konfStrukturaKonfiguracji, long>(id));

      }
      else
        ret = DataPortal.Fetch<konfStrukturaKonfiguracji>(new Csla.SingleCriteria<konfStrukturaKonfiguracji, long>(id));

      ret.MarkOld();

      return ret;

    }

    /// <summary>
    ///  Get well fetched konfStrukturaKonfiguracji (ReadOnly object, not allowed to do any changes to object and save)
    /// </summary>
    /// <param name="id">konfStrukturaKonfiguracji Id is defined in Business object as operationKey.</param>

    public static konfStrukturaKonfiguracji Get(long id, DaLinqDataContext ctx)

    {
      konfStrukturaKonfiguracji ret = null;

      if (ApplicationContext.LogicalExecutionLocation ==
          ApplicationContext.LogicalExecutionLocations.Server)
      {
        ret = new konfStrukturaKonfiguracji();
        ret.Ctx = ctx;

        Csla.SingleCriteria<konfStrukturaKonfiguracji, long> c = new Csla.SingleCriteria<konfStrukturaKonfiguracji, long>(id);

        MethodCaller.CallMethod(ret, "DataPortal_Fetch", c);

      }
      else
        ret = DataPortal.Fetch<konfStrukturaKonfiguracji>(new Csla.SingleCriteria<konfStrukturaKonfiguracji, long>(id));

      ret.MarkOld();

      return ret;

    }

    /// <summary>
    ///  Get well fetched konfStrukturaKonfiguracji (ReadOnly object, not allowed to do any changes to object and save)
    /// </summary>
    /// <param name="id">konfStrukturaKonfiguracji Id is defined in Business object as operationKey.</param>

    public static konfStrukturaKonfiguracji GetChild(long id)

    {
      konfStrukturaKonfiguracji ret = null;

      if (ApplicationContext.LogicalExecutionLocation ==
          ApplicationContext.LogicalExecutionLocations.Server)
      {
        ret = new konfStrukturaKonfiguracji();

        Csla.SingleCriteria<konfStrukturaKonfiguracji, long> c = new Csla.SingleCriteria<konfStrukturaKonfiguracji, long>(id);

        MethodCaller.CallMethod(ret, "DataPortal_Fetch", c);

      }
      else
        ret = DataPortal.Fetch<konfStrukturaKonfiguracji>(new Csla.SingleCriteria<konfStrukturaKonfiguracji, long>(id));

      ret.MarkAsChild();

      ret.MarkOld();

      return ret;

    }

    /// <summary>
    ///  Get well fetched konfStrukturaKonfiguracji (ReadOnly object, not allowed to do any changes to object and save)
    /// </summary>
    /// <param name="id">konfStrukturaKonfiguracji Id is defined in Business object as operationKey.</param>

    internal static konfStrukturaKonfiguracji GetChild(long id, DaLinqDataContext ctx)

    {
      konfStrukturaKonfiguracji ret = null;

      if (ApplicationContext.LogicalExecutionLocation ==
          ApplicationContext.LogicalExecutionLocations.Server)
      {
        ret = new konfStrukturaKonfiguracji();
        ret.Ctx = ctx;

        Csla.SingleCriteria<konfStrukturaKonfiguracji, long> c = new Csla.SingleCriteria<konfStrukturaKonfiguracji, long>(id);

        MethodCaller.CallMethod(ret, "DataPortal_Fetch", c);

      }
      else
        ret = DataPortal.Fetch<konfStrukturaKonfiguracji>(new Csla.SingleCriteria<konfStrukturaKonfiguracji, long>(id));

      ret.MarkAsChild();

      ret.MarkOld();

      return ret;

    }

    /// <summary>
    ///  Get specific data which are nessesery for fetch method,
    ///  check fetch mathod to get what should be updated
    /// </summary>
    public void Fetch()
    {
      // Re-reads this object's row by its current IdKonfiguracji and merges it in with Fetch(o).
      // Stored values overwrite any unsaved local edits, and the object ends up old and not dirty.
      var o = konfStrukturaKonfiguracji.Get(new Csla.SingleCriteria<konfStrukturaKonfiguracji, long>(this.IdKonfiguracji));
      Fetch(o);
    }

    /// <summary>
    /// Gets konfStrukturaKonfiguracji from a data object.
    /// </summary>
    public static konfStrukturaKonfiguracji Get(object dataObject)
    {
      // The cast throws InvalidCastException when dataObject does not implement
      // IkonfStrukturaKonfiguracjiDal. Another konfStrukturaKonfiguracji works, because the class
      // implements that interface.
      IkonfStrukturaKonfiguracjiDal data = (IkonfStrukturaKonfiguracjiDal)dataObject;
      var ret = new konfStrukturaKonfiguracji();
      // DataPortal_Fetch(IkonfStrukturaKonfiguracjiDal) only copies fields with LoadProperty and
      // makes no database call, so these overloads work on either side.
      ret.DataPortal_Fetch(data);
      ret.MarkOld();
      return ret;
    }

    internal static konfStrukturaKonfiguracji Get(IkonfStrukturaKonfiguracjiDal data)
    {
      var ret = new konfStrukturaKonfiguracji();
      ret.DataPortal_Fetch(data);
      ret.MarkOld();
      return ret;
    }

    internal static konfStrukturaKonfiguracji Get(IkonfStrukturaKonfiguracjiDal data, DaLinqDataContext ctx)
    {
      var ret = new konfStrukturaKonfiguracji();
      ret.Ctx = ctx;
      ret.DataPortal_Fetch(data);
      ret.MarkOld();
      return ret;
    }

    internal static konfStrukturaKonfiguracji GetChild(IkonfStrukturaKonfiguracjiDal data)
    {
      var ret = new konfStrukturaKonfiguracji();
      ret.DataPortal_Fetch(data);
      ret.MarkAsChild();
      ret.MarkOld();
      return ret;
    }

    internal static konfStrukturaKonfiguracji GetChild(IkonfStrukturaKonfiguracjiDal data, DaLinqDataContext ctx)
    {
      var ret = new konfStrukturaKonfiguracji();
      ret.Ctx = ctx;
      ret.DataPortal_Fetch(data);
      ret.MarkAsChild();
      ret.MarkOld();
      return ret;
    }

    /// <summary>
    /// Gets konfStrukturaKonfiguracji from a data reader, starting at the given column.
    /// </summary>
    public static konfStrukturaKonfiguracji Get(SqlDataReader datareader, int startindex)
    {
      var ret = new konfStrukturaKonfiguracji();
      // Reads 17 columns from startindex onward, in the order of FieldListSqlFormated. The reader
      // must already be positioned on a row.
      ret.DataPortal_Fetch(datareader, startindex);
      ret.MarkOld();
      return ret;
    }

    /// <summary>
    /// Gets child konfStrukturaKonfiguracji from a data reader, starting at the given column.
    /// </summary>
    public static konfStrukturaKonfiguracji GetChild(SqlDataReader datareader, int startindex)
    {
      var ret = new konfStrukturaKonfiguracji();
      ret.DataPortal_Fetch(datareader, startindex);
      ret.MarkAsChild();
      ret.MarkOld();
      return ret;
    }

    /// <summary>
    /// Copies values from data through SetProperty and loads the parent lookup when it is used.
    /// </summary>
    public void Fetch_Generated_DataPortal(konfStrukturaKonfiguracji data)
    {
      // SetProperty raises change notifications, runs rules and marks each changed field dirty,
      // unlike FetchThreadSafe_Generated. The MarkOld at the end clears the dirty state this
      // leaves.
      SetProperty(IdKonfiguracjiProperty, data.IdKonfiguracji);
      SetProperty(KluczProperty, data.Klucz);
      SetProperty(FolderProperty, data.Folder);
      SetProperty(ModulProperty, data.Modul);
      SetProperty(CzyKontekstUzytkownikaProperty, data.CzyKontekstUzytkownika);
      SetProperty(CzyKontekstMaszynyProperty, data.CzyKontekstMaszyny);
      SetProperty(DomyslnaWartoscProperty, data.DomyslnaWartosc);
      SetProperty(TypWartosciProperty, data.TypWartosci);
      SetProperty(TypKontroleraProperty, data.TypKontrolera);
      SetProperty(ParametryKontroleraProperty, data.ParametryKontrolera);
      SetProperty(CzyPosiadaWartoscProperty, data.CzyPosiadaWartosc);
      SetProperty(WartoscProperty, data.Wartosc);
      SetProperty(IdNadkonfiguracjiProperty, data.IdNadkonfiguracji);
      SetProperty(SciezkaDrzewkaProperty, data.SciezkaDrzewka);
      SetProperty(CzyWidocznaWUIProperty, data.CzyWidocznaWUI);
      SetProperty(SortowanieProperty, data.Sortowanie);
      SetProperty(TagiProperty, data.Tagi);

      // The parent lookup is refreshed only if its field already exists in the FieldManager,
      // meaning it was touched before. GetChild(long) then reads the parent by IdNadkonfiguracji,
      // so a null parent id leaves the earlier lookup value in place.
      if (FieldManager.FieldExists(konfStrukturaKonfiguracjikonfStrukturaKonfiguracjiProperty))
      {
        if (IdNadkonfiguracji.HasValue)
          SetProperty(konfStrukturaKonfiguracjikonfStrukturaKonfiguracjiProperty, GetChild(IdNadkonfiguracji.Value));
      }
      this.MarkOld();
    }

    /// <summary>
    /// Copies values from data without raising change notifications.
    /// </summary>
    public void FetchThreadSafe_Generated(konfStrukturaKonfiguracji data)
    {
      // LoadProperty bypasses rules, dirty tracking and PropertyChanged, so no bound handlers run
      // during the copy. The parent lookup and the child collection are not copied.
      LoadProperty(IdKonfiguracjiProperty, data.IdKonfiguracji);
      LoadProperty(KluczProperty, data.Klucz);
      LoadProperty(FolderProperty, data.Folder);
      LoadProperty(ModulProperty, data.Modul);
      LoadProperty(CzyKontekstUzytkownikaProperty, data.CzyKontekstUzytkownika);
      LoadProperty(CzyKontekstMaszynyProperty, data.CzyKontekstMaszyny);
      LoadProperty(DomyslnaWartoscProperty, data.DomyslnaWartosc);
      LoadProperty(TypWartosciProperty, data.TypWartosci);
      LoadProperty(TypKontroleraProperty, data.TypKontrolera);
      LoadProperty(ParametryKontroleraProperty, data.ParametryKontrolera);
      LoadProperty(CzyPosiadaWartoscProperty, data.CzyPosiadaWartosc);
      LoadProperty(WartoscProperty, data.Wartosc);
      LoadProperty(IdNadkonfiguracjiProperty, data.IdNadkonfiguracji);
      LoadProperty(SciezkaDrzewkaProperty, data.SciezkaDrzewka);
      LoadProperty(CzyWidocznaWUIProperty, data.CzyWidocznaWUI);
      LoadProperty(SortowanieProperty, data.Sortowanie);
      LoadProperty(TagiProperty, data.Tagi);
      this.MarkOld();
    }

    /// <summary>
    /// Copies the given properties (all when null) from data, leaving the key untouched.
    /// </summary>
    public void FetchAsNew(konfStrukturaKonfiguracji data, string[] properties)
    {
      FetchAsNew_Generated(data, properties);
    }

    public void FetchAsNew_Generated(konfStrukturaKonfiguracji data, string[] properties)
    {
      // A null list copies every field except IdKonfiguracji. Otherwise names are matched
      // case-sensitively: for example, properties = { "Klucz", "Wartosc" } copies just those two,
      // and "klucz" would match nothing.
      if (properties == null || properties.Contains("Klucz"))
        SetProperty(KluczProperty, data.Klucz);
      if (properties == null || properties.Contains("Folder"))
        SetProperty(FolderProperty, data.Folder);
      if (properties == null || properties.Contains("Modul"))
        SetProperty(ModulProperty, data.Modul);
      if (properties == null || properties.Contains("CzyKontekstUzytkownika"))
        SetProperty(CzyKontekstUzytkownikaProperty, data.CzyKontekstUzytkownika);
      if (properties == null || properties.Contains("CzyKontekstMaszyny"))
        SetProperty(CzyKontekstMaszynyProperty, data.CzyKontekstMaszyny);
      if (properties == null || properties.Contains("DomyslnaWartosc"))
        SetProperty(DomyslnaWartoscProperty, data.DomyslnaWartosc);
      if (properties == null || properties.Contains("TypWartosci"))
        SetProperty(TypWartosciProperty, data.TypWartosci);
      if (properties == null || properties.Contains("TypKontrolera"))
        SetProperty(TypKontroleraProperty, data.TypKontrolera);
      if (properties == null || properties.Contains("ParametryKontrolera"))
        SetProperty(ParametryKontroleraProperty, data.ParametryKontrolera);
      if (properties == null || properties.Contains("CzyPosiadaWartosc"))
        SetProperty(CzyPosiadaWartoscProperty, data.CzyPosiadaWartosc);
      if (properties == null || properties.Contains("Wartosc"))
        SetProperty(WartoscProperty, data.Wartosc);
      if (properties == null || properties.Contains("IdNadkonfiguracji"))
        SetProperty(IdNadkonfiguracjiProperty, data.IdNadkonfiguracji);
      if (properties == null || properties.Contains("SciezkaDrzewka"))
        SetProperty(SciezkaDrzewkaProperty, data.SciezkaDrzewka);
      if (properties == null || properties.Contains("CzyWidocznaWUI"))
        SetProperty(CzyWidocznaWUIProperty, data.CzyWidocznaWUI);
      if (properties == null || properties.Contains("Sortowanie"))
        SetProperty(SortowanieProperty, data.Sortowanie);
      if (properties == null || properties.Contains("Tagi"))
        SetProperty(TagiProperty, data.Tagi);
    }

    /// <summary>
    /// Takes over the values of data and marks the object as old.
    /// </summary>
    public override void Fetch(konfStrukturaKonfiguracji data)
    {
      // WasNew is taken from data after MarkOld, so the insert flag set on the saving instance
      // survives the copy back into the caller's object.
      Fetch_Generated(data);
      this.MarkOld();
      WasNew = data.WasNew;
    }

    public void Fetch_Generated(konfStrukturaKonfiguracji data)
    {
      // Each field is set only when it differs, so unchanged fields raise no PropertyChanged and
      // are not marked dirty. For example, if only Wartosc differs, a single SetProperty runs.
      if (IdKonfiguracji != data.IdKonfiguracji)
        SetProperty(IdKonfiguracjiProperty, data.IdKonfiguracji);
      if (Klucz != data.Klucz)
        SetProperty(KluczProperty, data.Klucz);
      if (Folder != data.Folder)
        SetProperty(FolderProperty, data.Folder);
      if (Modul != data.Modul)
        SetProperty(ModulProperty, data.Modul);
      if (CzyKontekstUzytkownika != data.CzyKontekstUzytkownika)
        SetProperty(CzyKontekstUzytkownikaProperty, data.CzyKontekstUzytkownika);
      if (CzyKontekstMaszyny != data.CzyKontekstMaszyny)
        SetProperty(CzyKontekstMaszynyProperty, data.CzyKontekstMaszyny);
      if (DomyslnaWartosc != data.DomyslnaWartosc)
        SetProperty(DomyslnaWartoscProperty, data.DomyslnaWartosc);
      if (TypWartosci != data.TypWartosci)
        SetProperty(TypWartosciProperty, data.TypWartosci);
      if (TypKontrolera != data.TypKontrolera)
        SetProperty(TypKontroleraProperty, data.TypKontrolera);
      if (ParametryKontrolera != data.ParametryKontrolera)
        SetProperty(ParametryKontroleraProperty, data.ParametryKontrolera);
      if (CzyPosiadaWartosc != data.CzyPosiadaWartosc)
        SetProperty(CzyPosiadaWartoscProperty, data.CzyPosiadaWartosc);
      if (Wartosc != data.Wartosc)
        SetProperty(WartoscProperty, data.Wartosc);
      if (IdNadkonfiguracji != data.IdNadkonfiguracji)
        SetProperty(IdNadkonfiguracjiProperty, data.IdNadkonfiguracji);
      if (SciezkaDrzewka != data.SciezkaDrzewka)
        SetProperty(SciezkaDrzewkaProperty, data.SciezkaDrzewka);
      if (CzyWidocznaWUI != data.CzyWidocznaWUI)
        SetProperty(CzyWidocznaWUIProperty, data.CzyWidocznaWUI);
      if (Sortowanie != data.Sortowanie)
        SetProperty(SortowanieProperty, data.Sortowanie);
      if (Tagi != data.Tagi)
        SetProperty(TagiProperty, data.Tagi);

      // On the server only scalar fields are copied. The lookup and child collection references
      // are taken over only off the server, and only when data carries them, so a null in data
      // never clears a collection already loaded here.
      if (ApplicationContext.LogicalExecutionLocation ==
          ApplicationContext.LogicalExecutionLocations.Server)
        return;

      if (data.konfStrukturaKonfiguracjikonfStrukturaKonfiguracji != null)
      {
        konfStrukturaKonfiguracjikonfStrukturaKonfiguracji = data.konfStrukturaKonfiguracjikonfStrukturaKonfiguracji;
      }
      if (data.konfStrukturaKonfiguracjis != null)
      {
        this.konfStrukturaKonfiguracjis = data.konfStrukturaKonfiguracjis;
      }
    }

    /// <summary>
    /// Returns the schema table definition of konfStrukturaKonfiguracji.
    /// </summary>
    public static SELTENIX.Core.Interfaces.Schema.ITable SchemaTableDefinition()
    {
      // Schema.Types is keyed by the business type, so this returns the table definition
      // registered for konfStrukturaKonfiguracji.
      return Schemas.Schema.Types[typeof(konfStrukturaKonfiguracji)];
    }
    #endregion
  }
}
