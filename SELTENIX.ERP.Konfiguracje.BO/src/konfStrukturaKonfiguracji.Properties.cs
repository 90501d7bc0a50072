/*
 * Adds to konfStrukturaKonfiguracji the asynchronous load of its child collection, creation and
 * loading of default values, and the IBusinessElement members that let generic code save, delete,
 * clone, refetch and validate it. The IBusinessElement members forward to the typed Save, Delete,
 * Clone and Fetch methods. The async members adapt a DataPortalResult<konfStrukturaKonfiguracji>
 * into a DataPortalResult<IBusinessElement>.
 */
#region using

using System;
using Csla;
using Csla.Core.FieldManager;
using SELTENIX.Core;
using SELTENIX.ERP.Konfiguracje.BO.Schemas;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Konfiguracje.BO;
using SELTENIX.ERP.Konfiguracje.Interfaces;
using System.ComponentModel;
using SmartAssembly.Attributes;



#endregion

namespace SELTENIX.ERP.Konfiguracje.BO
{
  partial class konfStrukturaKonfiguracji
  {
    #region Async Save and Get methods




    #endregion

    #region Async Fetch method
    /// <summary>
    /// Get nested collection konfStrukturaKonfiguracjis
    /// </summary>
    /// <param name="handlercompleted">Method to run when the collection is fetched</param>    
    public void BeginGetkonfStrukturaKonfiguracjis(EventHandler<DataPortalResult<konfStrukturaKonfiguracjis>> handlercompleted)
    {
      // The flag stays true from the request until the callback stores the collection. The
      // collection is requested with a konfStrukturaKonfiguracjikonfStrukturaKonfiguracjiCriteria
      // built from this object's IdKonfiguracji.
      BeginGetkonfStrukturaKonfiguracjisIsRunning = true;
      konfStrukturaKonfiguracjis.BeginGetChild(new konfStrukturaKonfiguracjis.konfStrukturaKonfiguracjikonfStrukturaKonfiguracjiCriteria(IdKonfiguracji),

      (o, e) =>
        {

          // LoadProperty stores the collection without marking this object dirty. On error
          // e.Object is null, and that null is stored.
          LoadProperty(konfStrukturaKonfiguracjisProperty, e.Object);

          BeginGetkonfStrukturaKonfiguracjisIsRunning = false;
          if (handlercompleted != null)
            handlercompleted(this, e);

        });
    }
    #endregion

    #region Business Properties and Methods


    #region parent property, Id's

    /// <summary>
    /// Gets the Parent Id Konfiguracji.
    /// </summary>
    public konfStrukturaKonfiguracji GetParentkonfStrukturaKonfiguracjikonfStrukturaKonfiguracji()
    {
      // The request is passed on only when the direct parent is a konfStrukturaKonfiguracjis
      // collection; any other parent, or none, gives null.
      if (base.Parent != null && base.Parent is konfStrukturaKonfiguracjis)
        return ((konfStrukturaKonfiguracjis)base.Parent).GetParentkonfStrukturaKonfiguracjikonfStrukturaKonfiguracji();
      return null;
    }
    #endregion

    #endregion

    #region Factory Methods

    #region Data Access Portal (server side)

    /// <summary>
    /// Loads default values for the <see cref="konfStrukturaKonfiguracji"/> object properties.
    /// </summary>
    [DoNotObfuscate]
    protected override void DataPortal_Create()
    {
      // Check business rules
      ValidationRules.CheckRules();
    }

    /// <summary>
    /// This criteria overload is empty, so objects created through it skip the rule check done by
    /// the parameterless DataPortal_Create.
    /// </summary>
    [DoNotObfuscate]
    private void DataPortal_Create(CriteriaBase criteria)
    {
    }

    public static konfStrukturaKonfiguracji New(IkonfStrukturaKonfiguracjiDal data)
    {
      // LoadProperties copies every field except IdKonfiguracji, so the result keeps the default
      // key and stays new. MarkClean leaves it not dirty until it is edited.
      var ret = new konfStrukturaKonfiguracji();
      ret.LoadProperties(data);
      ret.MarkClean();
      return ret;
    }

    public void LoadProperties(IkonfStrukturaKonfiguracjiDal data)
    {


      KluczProperty.Load(this, data.Klucz);
      FolderProperty.Load(this, data.Folder);
      ModulProperty.Load(this, data.Modul);
      CzyKontekstUzytkownikaProperty.Load(this, data.CzyKontekstUzytkownika);
      CzyKontekstMaszynyProperty.Load(this, data.CzyKontekstMaszyny);
      DomyslnaWartoscProperty.Load(this, data.DomyslnaWartosc);
      TypWartosciProperty.Load(this, data.TypWartosci);
      TypKontroleraProperty.Load(this, data.TypKontrolera);
      ParametryKontroleraProperty.Load(this, data.ParametryKontrolera);
      CzyPosiadaWartoscProperty.Load(this, data.CzyPosiadaWartosc);
      WartoscProperty.Load(this, data.Wartosc);
      IdNadkonfiguracjiProperty.Load(this, data.IdNadkonfiguracji);
      SciezkaDrzewkaProperty.Load(this, data.SciezkaDrzewka);
      CzyWidocznaWUIProperty.Load(this, data.CzyWidocznaWUI);
      SortowanieProperty.Load(this, data.Sortowanie);
      TagiProperty.Load(this, data.Tagi);
      
    }

    public void LoadProperties(IkonfStrukturaKonfiguracjiDal data, bool checkRules)
    {
      LoadProperties(data);
      if (checkRules)
        ValidationRules.CheckRules();
    }

    #endregion

    #endregion

    #region Object Functionality

    #region Public properties

    public FieldDataManager GetFields()
    {
      return FieldManager;
    }

    #endregion

    #endregion

    #region Wsparcie BO

    public new void MarkAsChild()
    {
      base.MarkAsChild();
    }

    /// <summary>
    /// Gets a value indicating whether this instance is child.
    /// </summary>
    /// <value>
    /// <c>true</c> if this instance is child; otherwise, <c>false</c>.
    /// </value>
    [Browsable(false)]
    public new bool IsChild
    {
      get { return base.IsChild; }
    }

    #region IUid Members
    [Browsable(false)]
    public object Uid
    {
      // Uid returns the key from GetIdValue, which is IdKonfiguracji boxed as an object.
      get { return GetIdValue(); }
    }


    public string LookupText
    {
      get
      {
        var sb = "";
        return sb;
      }
    }

    #endregion

    #endregion

    #region IBusinessElement members

    public void DeleteEntity()
    {
      // Goes through the static Delete, which deletes in place on the server and through the data
      // portal elsewhere.
      konfStrukturaKonfiguracji.Delete(this);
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
      // Always true here; validity and dirtiness are reported separately by IsEntityValid and
      // IsEntityDirty.
      return true;
    }

    public bool IsEntityDirty()
    {
      return IsDirty;
    }

    public void BeginSave(EventHandler<DataPortalResult<IBusinessElement>> handler)
    {
      // The adapter forwards Object, Error and UserState unchanged, so interface callers see the
      // same result as typed callers, after the typed BeginSave has merged it into this object.
      this.BeginSave((object o, DataPortalResult<konfStrukturaKonfiguracji> r) => handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState)));
    }

    /// <summary>
    /// Get specific data which are nessesery for fetch method,
    /// check fetch mathod to get what should be updated
    /// </summary>
    public void BeginReFetchEntity(EventHandler<DataPortalResult<IBusinessElement>> handler)
    {
      // BeginFetch merges the re-read row into this object before the adapted handler runs.
      this.BeginFetch((object o, DataPortalResult<konfStrukturaKonfiguracji> r) => handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState)));
    }
    #endregion

  }
}
