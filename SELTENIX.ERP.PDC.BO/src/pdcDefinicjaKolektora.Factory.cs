/*
 * Holds the property accessors and the create, fetch, save and delete entry points of a CSLA
 * business object. Every property reads and writes through GetProperty/SetProperty, so CSLA's
 * field manager tracks all field data. The static factories build an instance, and some attach a
 * DaLinqDataContext through Ctx before any DataPortal_ method runs. After loading, they set the
 * child and old or clean state. Fetch, save and delete check
 * ApplicationContext.LogicalExecutionLocation: on the server they call the DataPortal_ methods on
 * the instance directly, and anywhere else they go through the CSLA DataPortal.
 */
using System;
using Csla;
using Csla.Serialization;
using Csla.Validation;
using Csla.Data;
using Csla.Core.FieldManager;
using Csla.Reflection;

using SELTENIX.ERP.Biblioteka.Interfaces;
using SELTENIX.ERP.PDC.Interfaces;
using SELTENIX.Core.Interfaces;




using SELTENIX.ERP.PDC.BO.DAL;



using System.ComponentModel;
namespace SELTENIX.ERP.PDC.BO
{
  public partial class pdcDefinicjaKolektora : BOBase<pdcDefinicjaKolektora>, IpdcDefinicjaKolektora, IpdcDefinicjaKolektoraDal, ISimpleObjectProvider
    {

    #region Properties

   
		/// <summary>
		/// Getter and setter go through CSLA's GetProperty/SetProperty rather than a backing field.
		/// A write that changes the value is therefore recorded by the field manager, marks the
		/// object dirty and triggers its rules. Every DPole and UPole Nazwa, Roz and Wyr property
		/// below follows the same pattern.
		/// </summary>
		public System.String DPole4Wyr
		{
			get { return GetProperty(DPole4WyrProperty); }
			set { SetProperty(DPole4WyrProperty, value); }
		}
	
		public System.String DPole5Nazwa
		{
			get { return GetProperty(DPole5NazwaProperty); }
			set { SetProperty(DPole5NazwaProperty, value); }
		}
	
		public System.Int32 DPole5Roz
		{
			get { return GetProperty(DPole5RozProperty); }
			set { SetProperty(DPole5RozProperty, value); }
		}
	
		public System.String DPole5Wyr
		{
			get { return GetProperty(DPole5WyrProperty); }
			set { SetProperty(DPole5WyrProperty, value); }
		}
	
		public System.String DPole6Nazwa
		{
			get { return GetProperty(DPole6NazwaProperty); }
			set { SetProperty(DPole6NazwaProperty, value); }
		}
	
		public System.Int32 DPole6Roz
		{
			get { return GetProperty(DPole6RozProperty); }
			set { SetProperty(DPole6RozProperty, value); }
		}
	
		public System.String DPole6Wyr
		{
			get { return GetProperty(DPole6WyrProperty); }
			set { SetProperty(DPole6WyrProperty, value); }
		}
	
		public System.String DPole7Nazwa
		{
			get { return GetProperty(DPole7NazwaProperty); }
			set { SetProperty(DPole7NazwaProperty, value); }
		}
	
		public System.Int32 DPole7Roz
		{
			get { return GetProperty(DPole7RozProperty); }
			set { SetProperty(DPole7RozProperty, value); }
		}
	
		public System.String DPole7Wyr
		{
			get { return GetProperty(DPole7WyrProperty); }
			set { SetProperty(DPole7WyrProperty, value); }
		}
	
		public System.String DPole8Nazwa
		{
			get { return GetProperty(DPole8NazwaProperty); }
			set { SetProperty(DPole8NazwaProperty, value); }
		}
	
		public System.Int32 DPole8Roz
		{
			get { return GetProperty(DPole8RozProperty); }
			set { SetProperty(DPole8RozProperty, value); }
		}
	
		public System.String DPole8Wyr
		{
			get { return GetProperty(DPole8WyrProperty); }
			set { SetProperty(DPole8WyrProperty, value); }
		}
	
		public System.String DPole9Nazwa
		{
			get { return GetProperty(DPole9NazwaProperty); }
			set { SetProperty(DPole9NazwaProperty, value); }
		}
	
		public System.Int32 DPole9Roz
		{
			get { return GetProperty(DPole9RozProperty); }
			set { SetProperty(DPole9RozProperty, value); }
		}
	
		public System.String DPole9Wyr
		{
			get { return GetProperty(DPole9WyrProperty); }
			set { SetProperty(DPole9WyrProperty, value); }
		}
	
		public System.String DPole10Nazwa
		{
			get { return GetProperty(DPole10NazwaProperty); }
			set { SetProperty(DPole10NazwaProperty, value); }
		}
	
		public System.Int32 DPole10Roz
		{
			get { return GetProperty(DPole10RozProperty); }
			set { SetProperty(DPole10RozProperty, value); }
		}
	
		public System.String DPole10Wyr
		{
			get { return GetProperty(DPole10WyrProperty); }
			set { SetProperty(DPole10WyrProperty, value); }
		}
	
		public System.String UPole1Nazwa
		{
			get { return GetProperty(UPole1NazwaProperty); }
			set { SetProperty(UPole1NazwaProperty, value); }
		}
	
		public System.Int32 UPole1Roz
		{
			get { return GetProperty(UPole1RozProperty); }
			set { SetProperty(UPole1RozProperty, value); }
		}
	
		public System.String UPole1Wyr
		{
			get { return GetProperty(UPole1WyrProperty); }
			set { SetProperty(UPole1WyrProperty, value); }
		}
	
		public System.String UPole2Nazwa
		{
			get { return GetProperty(UPole2NazwaProperty); }
			set { SetProperty(UPole2NazwaProperty, value); }
		}
	
		public System.Int32 UPole2Roz
		{
			get { return GetProperty(UPole2RozProperty); }
			set { SetProperty(UPole2RozProperty, value); }
		}
	
		public System.String UPole2Wyr
		{
			get { return GetProperty(UPole2WyrProperty); }
			set { SetProperty(UPole2WyrProperty, value); }
		}
	
		public System.String UPole3Nazwa
		{
			get { return GetProperty(UPole3NazwaProperty); }
			set { SetProperty(UPole3NazwaProperty, value); }
		}
	
		public System.Int32 UPole3Roz
		{
			get { return GetProperty(UPole3RozProperty); }
			set { SetProperty(UPole3RozProperty, value); }
		}
	
		public System.String UPole3Wyr
		{
			get { return GetProperty(UPole3WyrProperty); }
			set { SetProperty(UPole3WyrProperty, value); }
		}
	
		public System.String UPole4Nazwa
		{
			get { return GetProperty(UPole4NazwaProperty); }
			set { SetProperty(UPole4NazwaProperty, value); }
		}
	
		public System.Int32 UPole4Roz
		{
			get { return GetProperty(UPole4RozProperty); }
			set { SetProperty(UPole4RozProperty, value); }
		}
	
		public System.String UPole4Wyr
		{
			get { return GetProperty(UPole4WyrProperty); }
			set { SetProperty(UPole4WyrProperty, value); }
		}
	
		public System.String UPole5Nazwa
		{
			get { return GetProperty(UPole5NazwaProperty); }
			set { SetProperty(UPole5NazwaProperty, value); }
		}
	
		public System.Int32 UPole5Roz
		{
			get { return GetProperty(UPole5RozProperty); }
			set { SetProperty(UPole5RozProperty, value); }
		}
	
		public System.String UPole5Wyr
		{
			get { return GetProperty(UPole5WyrProperty); }
			set { SetProperty(UPole5WyrProperty, value); }
		}
	
		public System.String UPole6Nazwa
		{
			get { return GetProperty(UPole6NazwaProperty); }
			set { SetProperty(UPole6NazwaProperty, value); }
		}
	
		public System.Int32 UPole6Roz
		{
			get { return GetProperty(UPole6RozProperty); }
			set { SetProperty(UPole6RozProperty, value); }
		}
	
		public System.String UPole6Wyr
		{
			get { return GetProperty(UPole6WyrProperty); }
			set { SetProperty(UPole6WyrProperty, value); }
		}
	
		public System.String UPole7Nazwa
		{
			get { return GetProperty(UPole7NazwaProperty); }
			set { SetProperty(UPole7NazwaProperty, value); }
		}
	
		public System.Int32 UPole7Roz
		{
			get { return GetProperty(UPole7RozProperty); }
			set { SetProperty(UPole7RozProperty, value); }
		}
	
		public System.String UPole7Wyr
		{
			get { return GetProperty(UPole7WyrProperty); }
			set { SetProperty(UPole7WyrProperty, value); }
		}
	
		public System.String UPole8Nazwa
		{
			get { return GetProperty(UPole8NazwaProperty); }
			set { SetProperty(UPole8NazwaProperty, value); }
		}
	
		public System.Int32 UPole8Roz
		{
			get { return GetProperty(UPole8RozProperty); }
			set { SetProperty(UPole8RozProperty, value); }
		}
	
		public System.String UPole8Wyr
		{
			get { return GetProperty(UPole8WyrProperty); }
			set { SetProperty(UPole8WyrProperty, value); }
		}
	
		public System.String UPole9Nazwa
		{
			get { return GetProperty(UPole9NazwaProperty); }
			set { SetProperty(UPole9NazwaProperty, value); }
		}
	
		public System.Int32 UPole9Roz
		{
			get { return GetProperty(UPole9RozProperty); }
			set { SetProperty(UPole9RozProperty, value); }
		}
	
		public System.String UPole9Wyr
		{
			get { return GetProperty(UPole9WyrProperty); }
			set { SetProperty(UPole9WyrProperty, value); }
		}
	
		public System.String UPole10Nazwa
		{
			get { return GetProperty(UPole10NazwaProperty); }
			set { SetProperty(UPole10NazwaProperty, value); }
		}
	
		public System.Int32 UPole10Roz
		{
			get { return GetProperty(UPole10RozProperty); }
			set { SetProperty(UPole10RozProperty, value); }
		}
	
		public System.String UPole10Wyr
		{
			get { return GetProperty(UPole10WyrProperty); }
			set { SetProperty(UPole10WyrProperty, value); }
		}
	

    #endregion


    #region Factory Methods


    /// <summary>
    /// Makes CSLA's protected MarkAsChild callable from outside, so an owner can flag this object
    /// as a child; once flagged, Save_Generated routes client-side saves through DataPortal.Update
    /// instead of base.Save.
    /// </summary>
    public void MarkAsChild()
    {

      base.MarkAsChild();

    }


    /// <summary>
    /// Returns the object's own FieldManager instance, so callers see and change the same field
    /// data that the properties read and write.
    /// </summary>
    public FieldDataManager GetFields()
    {
        return FieldManager;
    }


    [Browsable(false)]
    public bool IsChild
    {
        get { return base.IsChild; }
    }


    /// <summary>
    /// Identity comes from GetIdValue, so it follows whatever value the object reports as its id.
    /// </summary>
    [Browsable(false)]
    public object Uid
    {
        get { return GetIdValue(); }
    }

    /// <summary>
    /// Lookups display this object by its Nazwa value.
    /// </summary>
    public string LookupText
    {
        get
        {
            return Nazwa;
        }
    }




    /// <summary>
    /// Calls the static Delete(pdcDefinicjaKolektora) overload, so the record is removed at once
    /// instead of the object merely being marked for deletion: on the server DataPortal_DeleteSelf
    /// runs in place, elsewhere DataPortal.Delete is used.
    /// </summary>
    public void DeleteEntity()
    {
      Delete(this);
    }

    /// <summary>
    /// Goes through the overridden Save, so the saved result is also passed to Fetch before it is
    /// returned.
    /// </summary>
    public IBusinessElement SaveEntity()
    {
      return Save();
    }

    public IBusinessElement CloneEntity()
    {
      return this.Clone();
    }

    /// <summary>
    /// Reloads through Fetch(), which looks the record up again by the current IdDefinicji.
    /// </summary>
    public void ReFetchEntity()
    {
      Fetch();
    }

    public bool IsEntityValid()
    {
      return IsValid;
    }

    /// <summary>
    /// Reports true in every state; it consults neither IsValid nor IsDirty, which callers must
    /// check themselves through IsEntityValid and IsEntityDirty.
    /// </summary>
    public bool IsEntitySavable()
    {
      return true;
    }

    public bool IsEntityDirty()
    {
      return IsDirty;
    }

    /// <summary>
    /// Rewraps the typed result's Object, Error and UserState into a DataPortal_Result of
    /// IBusinessElement for the caller's handler; unlike SaveEntity, this asynchronous path makes
    /// no Fetch call with the result.
    /// </summary>
    public void BeginSave(EventHandler<DataPortalResult<IBusinessElement>> handler)
    {

      BeginSave((object o, DataPortalResult<pdcDefinicjaKolektora> e) => handler(o, new DataPortalResult<IBusinessElement>(e.Object, e.Error, e.UserState)));

    }

    /// <summary>
    /// Result is adapted to IBusinessElement the same way as in BeginSave, so the handler sees
    /// Object, Error and UserState unchanged.
    /// </summary>
    public void BeginReFetchEntity(EventHandler<DataPortalResult<IBusinessElement>> handler)
    {


      BeginFetch((o, e) => handler(o, new DataPortalResult<IBusinessElement>(e.Object, e.Error, e.UserState)));


    }





    /// <summary>
    /// Exposes this same instance typed as IpdcDefinicjaKolektora.
    /// </summary>
    [Browsable(false)]
    public IpdcDefinicjaKolektora IBusiness
    {
      get
      {
        return this;

      }

    }

    #endregion
    #region Factory Methods

    /// <summary>
    /// Builds the object locally and calls DataPortal_Create directly, without the data portal.
    /// MarkClean then clears the dirty flag while IsNew stays set, so an unedited new object
    /// reports IsEntityDirty false, yet Save_Generated will still insert it.
    /// </summary>
    public static pdcDefinicjaKolektora New()
    {
      pdcDefinicjaKolektora result = null;

      result = new pdcDefinicjaKolektora();
      result.DataPortal_Create();

      result.MarkClean();
      return result;
    }

    /// <summary>
    /// Ctx is assigned before DataPortal_Create, so creation runs against the caller's context
    /// instead of one of its own.
    /// </summary>
    internal static pdcDefinicjaKolektora New(DaLinqDataContext ctx)
    {
      pdcDefinicjaKolektora result = null;

      result = new pdcDefinicjaKolektora();
      result.Ctx = ctx;
      result.DataPortal_Create();

      result.MarkClean();
      return result;
    }

    /// <summary>
    /// MarkAsChild runs before MarkClean, so the object starts as a clean, new child that its owner
    /// saves through Save_Generated's child branch.
    /// </summary>
    public static pdcDefinicjaKolektora NewChild()
    {
      pdcDefinicjaKolektora result = null;
      result = new pdcDefinicjaKolektora();
      result.DataPortal_Create();

      result.MarkAsChild();
      result.MarkClean();
      return result;
    }

    internal static pdcDefinicjaKolektora NewChild(DaLinqDataContext ctx)
    {
      pdcDefinicjaKolektora result = null;
      result = new pdcDefinicjaKolektora();
      result.Ctx = ctx;

      result.DataPortal_Create();

      result.MarkAsChild();
      result.MarkClean();
      return result;
    }

    /// <summary>
    /// DataPortal_Create is looked up by reflection using the criteria's runtime type, so an
    /// overload taking that type has to exist. No MarkClean follows here, so the dirty state is
    /// whatever DataPortal_Create leaves. The criteria are kept in the criteria field.
    /// </summary>
    internal static pdcDefinicjaKolektora NewChild(CriteriaBase criteria)
    {
      pdcDefinicjaKolektora result = null;
      result = new pdcDefinicjaKolektora();

      MethodCaller.CallMethod(result, "DataPortal_Create", criteria);

      result.MarkAsChild();
      result.criteria = criteria;
      return result;
    }

    /// <summary>
    /// Same as NewChild(CriteriaBase), with Ctx attached before the reflective DataPortal_Create
    /// call.
    /// </summary>
    internal static pdcDefinicjaKolektora NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
    {
      pdcDefinicjaKolektora result = null;
      result = new pdcDefinicjaKolektora();
      result.Ctx = ctx;
      MethodCaller.CallMethod(result, "DataPortal_Create", criteria);

      result.MarkAsChild();
      result.criteria = criteria;

      return result;
    }

    /// <summary>
    /// Creation runs asynchronously through a new DataPortal, and the handler receives the portal's
    /// result as is; nothing is marked on the object afterward.
    /// </summary>
    public static void BeginNew(EventHandler<DataPortalResult<pdcDefinicjaKolektora>> handlercompleted)
    {
      DataPortal<pdcDefinicjaKolektora> dp = new DataPortal<pdcDefinicjaKolektora>();
      dp.CreateCompleted += (o, e) =>
        {
          handlercompleted(o, e);
        };
      dp.BeginCreate();
    }

    public static void BeginNewChild(EventHandler<DataPortalResult<pdcDefinicjaKolektora>> handlercompleted)
    {
      DataPortal<pdcDefinicjaKolektora> dp = new DataPortal<pdcDefinicjaKolektora>();
      dp.CreateCompleted += (o, e) =>
        {
          handlercompleted(o, e);

        };

      dp.BeginCreate();
    }

    /// <summary>
    /// BeginCreate is given the criteria, so the data portal picks the DataPortal_Create overload
    /// that matches their type.
    /// </summary>
    public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<pdcDefinicjaKolektora>> handlercompleted)
    {
      DataPortal<pdcDefinicjaKolektora> dp = new DataPortal<pdcDefinicjaKolektora>();
      dp.CreateCompleted += (o, e) =>
        {

          handlercompleted(o, e);

        };

      dp.BeginCreate(criteria);
    }
    /// <summary>
    /// On the server a fresh instance is filled through a reflective DataPortal_Fetch call;
    /// elsewhere DataPortal.Fetch builds it. In both cases the criteria are stored and MarkOld
    /// clears IsNew and the dirty flag, so a later save updates rather than inserts.
    /// </summary>
    internal static pdcDefinicjaKolektora Get(CriteriaBase criteria)
    {
      pdcDefinicjaKolektora result = null;

      if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
      {
        result = new pdcDefinicjaKolektora();
        MethodCaller.CallMethod(result, "DataPortal_Fetch", criteria);
      }
      else
        result = DataPortal.Fetch<pdcDefinicjaKolektora>(criteria);

      result.criteria = criteria;
      result.MarkOld();
      return result;
    }
    /// <summary>
    /// Ctx is attached only in the server branch; when the fetch goes through DataPortal.Fetch, the
    /// ctx argument is not used.
    /// </summary>
    internal static pdcDefinicjaKolektora Get(CriteriaBase criteria, DaLinqDataContext ctx)
    {
      pdcDefinicjaKolektora result = null;

      if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
      {
        result = new pdcDefinicjaKolektora();
        result.Ctx = ctx;

        MethodCaller.CallMethod(result, "DataPortal_Fetch", criteria);
      }
      else
        result = DataPortal.Fetch<pdcDefinicjaKolektora>(criteria);
      result.criteria = criteria;

      result.MarkOld();
      return result;
    }

    /// <summary>
    /// Same flow as Get(CriteriaBase), with MarkAsChild applied before MarkOld, so the loaded
    /// object is an old, clean child.
    /// </summary>
    internal static pdcDefinicjaKolektora GetChild(CriteriaBase criteria)
    {
      pdcDefinicjaKolektora result = null;

      if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
      {
        result = new pdcDefinicjaKolektora();
        MethodCaller.CallMethod(result, "DataPortal_Fetch", criteria);

      }
      else
        result = DataPortal.Fetch<pdcDefinicjaKolektora>(criteria);

      result.MarkAsChild();
      result.criteria = criteria;
      result.MarkOld();
      return result;
    }
    /// <summary>
    /// Ctx is used only on the server; the client branch fetches through the data portal and then
    /// applies the same child and old marking.
    /// </summary>
    internal static pdcDefinicjaKolektora GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
    {
      pdcDefinicjaKolektora result = null;

      if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
      {
        result = new pdcDefinicjaKolektora();
        result.Ctx = ctx;

        MethodCaller.CallMethod(result, "DataPortal_Fetch", criteria);

      }
      else
        result = DataPortal.Fetch<pdcDefinicjaKolektora>(criteria);

      result.MarkAsChild();
      result.criteria = criteria;
      result.MarkOld();
      return result;
    }

    /// <summary>
    /// Same flow as Get(CriteriaBase); the reflective call resolves the DataPortal_Fetch overload
    /// for SqlQueryCriteria, and these criteria are stored on the result.
    /// </summary>
    public static pdcDefinicjaKolektora Get(SqlQueryCriteria criteria)
    {
      pdcDefinicjaKolektora result = null;

      if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
      {
        result = new pdcDefinicjaKolektora();
        MethodCaller.CallMethod(result, "DataPortal_Fetch", criteria);

      }
      else
        result = DataPortal.Fetch<pdcDefinicjaKolektora>(criteria);

      result.criteria = criteria;
      result.MarkOld();
      return result;
    }
    /// <summary>
    /// Ctx is attached only in the server branch, before the reflective fetch.
    /// </summary>
    internal static pdcDefinicjaKolektora Get(SqlQueryCriteria criteria, DaLinqDataContext ctx)
    {
      pdcDefinicjaKolektora result = null;

      if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
      {
        result = new pdcDefinicjaKolektora();
        result.Ctx = ctx;
        MethodCaller.CallMethod(result, "DataPortal_Fetch", criteria);

      }
      else
        result = DataPortal.Fetch<pdcDefinicjaKolektora>(criteria);

      result.criteria = criteria;

      result.MarkOld();
      return result;
    }


    /// <summary>
    /// Deletes the given object's record immediately; this method itself does not change the item's
    /// state flags.
    /// </summary>
    public static void Delete(pdcDefinicjaKolektora item)
    {
      if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
      {
        item.DataPortal_DeleteSelf();
      }
      else
        DataPortal.Delete<pdcDefinicjaKolektora>(item);

    }

    /// <summary>
    /// Ctx is assigned to the item only on the server, just before DataPortal_DeleteSelf runs
    /// against it.
    /// </summary>
    internal static void Delete(pdcDefinicjaKolektora item, DaLinqDataContext ctx)
    {
      if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
      {
        item.Ctx = ctx;

        item.DataPortal_DeleteSelf();
      }
      else
        DataPortal.Delete<pdcDefinicjaKolektora>(item);

    }

    /// <summary>
    /// A fresh instance is created only to carry out the delete by criteria; its property values
    /// are not used. Both overloads resolve DataPortal_Delete by reflection, so the criteria type
    /// must match an existing overload.
    /// </summary>
    internal static void Delete(CriteriaBase criteria)
    {
      if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
      {
        pdcDefinicjaKolektora item = new pdcDefinicjaKolektora();
        MethodCaller.CallMethod(item, "DataPortal_Delete", criteria);
      }
      else
        DataPortal.Delete<pdcDefinicjaKolektora>(criteria);


    }

    /// <summary>
    /// Same as Delete(CriteriaBase), with Ctx set on the temporary instance before the reflective
    /// DataPortal_Delete call.
    /// </summary>
    internal static void Delete(CriteriaBase criteria, DaLinqDataContext ctx)
    {
      if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
      {
        pdcDefinicjaKolektora item = new pdcDefinicjaKolektora();
        item.Ctx = ctx;

        MethodCaller.CallMethod(item, "DataPortal_Delete", criteria);
      }
      else
        DataPortal.Delete<pdcDefinicjaKolektora>(criteria);


    }




    /// <summary>
    /// Writes first and then hands the returned object to Fetch. For example, on the server a new
    /// object takes the insert branch of Save_Generated and returns itself, so Fetch receives this
    /// same instance. On a client, a root object receives the instance that base.Save returned.
    /// </summary>
    public override pdcDefinicjaKolektora Save()
    {
      pdcDefinicjaKolektora result = null;
      result = Save_Generated();

      Fetch(result);
      return result;
    }

    /// <summary>
    /// On the server the branch is chosen only by IsNew, with IsDirty and IsDeleted not examined,
    /// and the same instance is returned. Off the server, root objects go through base.Save, while
    /// children go through DataPortal.Update, because CSLA's Save refuses child objects.
    /// </summary>
    public pdcDefinicjaKolektora Save_Generated()
    {
      if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
      {
        if (IsNew)
        {

          DataPortal_Insert();
        }
        else
        {

          DataPortal_Update();
        }

        return this;
      }
      else
      {
        pdcDefinicjaKolektora result = null;
        if (!IsChild)
        {
          result = base.Save();

        }
        else
        {
          result = DataPortal.Update<pdcDefinicjaKolektora>(this);
        }
        return result;
      }


    }
    /// <summary>
    /// Overrides CSLA's Delete, which by itself would only mark the object for deletion, so that
    /// calling it removes the record right away through Delete_Generated.
    /// </summary>
    public override void Delete()
    {
      Delete_Generated();
    }

    /// <summary>
    /// Same location check as the static Delete overloads: DataPortal_DeleteSelf runs in place on
    /// the server, and DataPortal.Delete is used elsewhere.
    /// </summary>
    public void Delete_Generated()
    {

      if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
      {
        DataPortal_DeleteSelf();
      }
      else
        DataPortal.Delete<pdcDefinicjaKolektora>(this);
    }
    /// <summary>
    /// Wraps id in a SingleCriteria. On the server, DataPortal_Fetch is called directly, with the
    /// overload chosen at compile time. Unlike the CriteriaBase overloads, the criteria are not
    /// stored on the result. MarkOld makes it an existing, clean object.
    /// </summary>
    public static pdcDefinicjaKolektora Get(Int32 id)
    {
      pdcDefinicjaKolektora result = null;

      if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
      {
        result = new pdcDefinicjaKolektora();
        result.DataPortal_Fetch(new SingleCriteria<pdcDefinicjaKolektora, int>(id));
      }
      else
        result = DataPortal.Fetch<pdcDefinicjaKolektora>(new SingleCriteria<pdcDefinicjaKolektora, int>(id));

      result.MarkOld();
      return result;
    }

    /// <summary>
    /// Here the server branch goes through MethodCaller rather than a direct call, after attaching
    /// Ctx; Ctx plays no part in the client branch.
    /// </summary>
    public static pdcDefinicjaKolektora Get(Int32 id, DaLinqDataContext ctx)
    {
      pdcDefinicjaKolektora result = null;

      if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
      {
        result = new pdcDefinicjaKolektora();
        result.Ctx = ctx;
        SingleCriteria<pdcDefinicjaKolektora, int> c = new SingleCriteria<pdcDefinicjaKolektora, int>(id);
        MethodCaller.CallMethod(result, "DataPortal_Fetch", c);
      }
      else
        result = DataPortal.Fetch<pdcDefinicjaKolektora>(new SingleCriteria<pdcDefinicjaKolektora, int>(id));

      result.MarkOld();
      return result;
    }

    /// <summary>
    /// Same lookup by id as Get(Int32), but the reflective DataPortal_Fetch call is used and the
    /// result is marked as child before MarkOld.
    /// </summary>
    public static pdcDefinicjaKolektora GetChild(Int32 id)
    {
      pdcDefinicjaKolektora result = null;

      if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
      {
        result = new pdcDefinicjaKolektora();
        SingleCriteria<pdcDefinicjaKolektora, int> c = new SingleCriteria<pdcDefinicjaKolektora, int>(id);
        MethodCaller.CallMethod(result, "DataPortal_Fetch", c);

      }
      else
        result = DataPortal.Fetch<pdcDefinicjaKolektora>(new SingleCriteria<pdcDefinicjaKolektora, int>(id));

      result.MarkAsChild();
      result.MarkOld();
      return result;
    }

    /// <summary>
    /// Child variant of Get(Int32, DaLinqDataContext): Ctx is set only on the server, and
    /// MarkAsChild precedes MarkOld.
    /// </summary>
    internal static pdcDefinicjaKolektora GetChild(Int32 id, DaLinqDataContext ctx)
    {
      pdcDefinicjaKolektora result = null;

      if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
      {
        result = new pdcDefinicjaKolektora();
        result.Ctx = ctx;
        SingleCriteria<pdcDefinicjaKolektora, int> c = new SingleCriteria<pdcDefinicjaKolektora, int>(id);
        MethodCaller.CallMethod(result, "DataPortal_Fetch", c);

      }
      else
        result = DataPortal.Fetch<pdcDefinicjaKolektora>(new SingleCriteria<pdcDefinicjaKolektora, int>(id));

      result.MarkAsChild();
      result.MarkOld();
      return result;
    }


    /// <summary>
    /// Reloads by the current IdDefinicji. For example, IdDefinicji 7 becomes SingleCriteria 7. The
    /// cast to CriteriaBase pins Get(CriteriaBase), which also stores the criteria on the loaded
    /// copy. That copy is then passed to Fetch(pdcDefinicjaKolektora).
    /// </summary>
    public void Fetch()
    {
      pdcDefinicjaKolektora child = pdcDefinicjaKolektora.Get((CriteriaBase)new SingleCriteria<pdcDefinicjaKolektora, int>(IdDefinicji));
      Fetch(child);
    }


    /// <summary>
    /// Builds the object from an already loaded record through DataPortal_Fetch, always locally and
    /// without checking the execution location or going through the data portal; MarkOld then flags
    /// it as existing and clean.
    /// </summary>
    internal static pdcDefinicjaKolektora Get(IpdcDefinicjaKolektoraDal data)
    {
      pdcDefinicjaKolektora result = new pdcDefinicjaKolektora();
      //dane wejsciowe muza byc w rekordzie
      result.DataPortal_Fetch(data);
      result.MarkOld();
      return result;
    }
    /// <summary>
    /// Same as Get(IpdcDefinicjaKolektoraDal), with Ctx attached before the record is read.
    /// </summary>
    internal static pdcDefinicjaKolektora Get(IpdcDefinicjaKolektoraDal data, DaLinqDataContext ctx)
    {
      pdcDefinicjaKolektora result = new pdcDefinicjaKolektora();
      result.Ctx = ctx;
      //dane wejsciowe muza byc w rekordzie
      result.DataPortal_Fetch(data);
      result.MarkOld();
      return result;
    }

    #endregion
  

  }
}
