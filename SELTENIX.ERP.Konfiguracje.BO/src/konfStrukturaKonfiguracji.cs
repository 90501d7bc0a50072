/*
 * Defines the konfStrukturaKonfiguracji business object: its 17 registered fields, its parent
 * lookup and child collection of the same type, its async entry points and its validation rules.
 * Every value lives in the CSLA FieldManager through the static BusinessPropertyInfo fields, which
 * the fetch, insert and update code reads and writes with ReadProperty, LoadProperty and
 * SetProperty. IdNadkonfiguracji links an entry to its parent: the
 * konfStrukturaKonfiguracjikonfStrukturaKonfiguracji lookup reaches the parent, and the
 * konfStrukturaKonfiguracjis collection is requested with this entry's IdKonfiguracji. The async
 * methods wrap a DataPortal instance and adjust the returned object with MarkOld, MarkAsChild or a
 * copy into this before the caller's handler runs.
 */
#region using

using System;
using System.Data.SqlClient;
using Csla;
using Csla.Validation;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Konfiguracje.BO.DAL;
using SELTENIX.ERP.Konfiguracje.BO.Schemas;
using SELTENIX.ERP.Konfiguracje.Interfaces;
using SELTENIX.ERP.CslaExtensions.Validation;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Linq.Expressions;
using SmartAssembly.Attributes;

#endregion

namespace SELTENIX.ERP.Konfiguracje.BO
{
  /// <summary>
  /// konfStrukturaKonfiguracji business object. 
  /// </summary>
  [global::System.Serializable()]
  public partial class konfStrukturaKonfiguracji : BOBase<konfStrukturaKonfiguracji>, IkonfStrukturaKonfiguracji, IkonfStrukturaKonfiguracjiDal, IBusinessElement, IUid, IFieldsProvider
  {
    #region Constants and fields

    /// <summary>
    /// Matches the 17 columns read by DataPortal_Fetch(SqlDataReader, int), so code reading several
    /// entities from one row can advance startindex by this count.
    /// </summary>
    public const int FieldCount = 17;

    /// <summary>
    /// A select column list with {0} as the table alias, where each column is aliased alias_Column.
    /// For example, string.Format(FieldListSqlFormated, "k") gives k.IdKonfiguracji
    /// k_IdKonfiguracji, k.Klucz k_Klucz and so on, in the order the data reader overload expects.
    /// </summary>
    public const string FieldListSqlFormated = "\r\n{0}.IdKonfiguracji {0}_IdKonfiguracji\r\n,{0}.Klucz {0}_Klucz\r\n,{0}.Folder {0}_Folder\r\n,{0}.Modul {0}_Modul\r\n,{0}.CzyKontekstUzytkownika {0}_CzyKontekstUzytkownika\r\n,{0}.CzyKontekstMaszyny {0}_CzyKontekstMaszyny\r\n,{0}.DomyslnaWartosc {0}_DomyslnaWartosc\r\n,{0}.TypWartosci {0}_TypWartosci\r\n,{0}.TypKontrolera {0}_TypKontrolera\r\n,{0}.ParametryKontrolera {0}_ParametryKontrolera\r\n,{0}.CzyPosiadaWartosc {0}_CzyPosiadaWartosc\r\n,{0}.Wartosc {0}_Wartosc\r\n,{0}.IdNadkonfiguracji {0}_IdNadkonfiguracji\r\n,{0}.SciezkaDrzewka {0}_SciezkaDrzewka\r\n,{0}.CzyWidocznaWUI {0}_CzyWidocznaWUI\r\n,{0}.Sortowanie {0}_Sortowanie\r\n,{0}.Tagi {0}_Tagi";

    /// <summary>
    /// NonSerialized, so the operator is not carried through serialization and is null on a copy
    /// returned by the data portal.
    /// </summary>
    [NonSerialized]
    private IParamOperator op;

    /// <summary>
    /// Cache behind Path, computed on the first read and kept until Path is set again.
    /// </summary>
    private string path;

    #endregion

    #region Constructors and Destructors

    /// <summary>
    /// Private, so instances come only from the static factories and from the data portal, which
    /// can call private constructors.
    /// </summary>
    private konfStrukturaKonfiguracji()
    { /* require use of factory methods */
    }

    #endregion Constructors and Destructors

    #region Async Save and Get methods

    /// <summary>
    /// Set by BeginGetkonfStrukturaKonfiguracjis while the child collection is loading, and cleared
    /// in its callback.
    /// </summary>
    public bool BeginGetkonfStrukturaKonfiguracjisIsRunning = false;

    public void BeginSave(EventHandler<DataPortalResult<konfStrukturaKonfiguracji>> handlercompleted)
    {
      // An object that is not dirty is sent nowhere: the handler receives this object with no
      // error straight away.
      if (IsDirty == false)
      {
        //execute completed event here to the parent object doesn't freeze            
        handlercompleted(
          this,
          new DataPortalResult<konfStrukturaKonfiguracji>(this, null, null));
        return;
      }

      if (!Validate(handlercompleted))
        return;

      var dp = new DataPortal<konfStrukturaKonfiguracji>();
      // Handlers run in subscription order, so Fetch merges the returned copy into this object
      // before the caller's handler sees the result. A null Object, as on error, skips the merge.
      dp.UpdateCompleted += (o, e) =>
                              {

                                if (e.Object == null)
                                  return;
                                Fetch(e.Object);
                              };

      dp.UpdateCompleted += handlercompleted;
      // BeginUpdate sends this object, and the data portal runs DataPortal_Insert or
      // DataPortal_Update according to IsNew.
      dp.BeginUpdate(this);
    }

    ///<summary>
    /// Get well fetched konfStrukturaKonfiguracji (ReadOnly object, not allowed to do any changes to object and save)
    /// </summary>
    /// <param name="criteria">SingleCriteria with search key</param>
    /// <param name="handlercompleted">EventHandler with method invoked when Fetch will be completed</param>
    public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<konfStrukturaKonfiguracji>> handlercompleted)
    {
      var dp = new DataPortal<konfStrukturaKonfiguracji>();

      // MarkOld makes the result an existing, not dirty object before the handler gets it. A
      // failed fetch has a null Object and reaches the handler unchanged, with result.Error set.
      dp.FetchCompleted += (sender, result) =>
                             {
                               if (result.Object != null)
                                 result.Object.MarkOld();
                               handlercompleted(sender, result);
                             };
      dp.BeginFetch(criteria);
    }

    ///<summary>
    /// Get well fetched konfStrukturaKonfiguracji (ReadOnly object, not allowed to do any changes to object and save)
    /// </summary>
    /// <param name="criteria">SqlQueryCriteria</param>
    /// <param name="handlercompleted">EventHandler with method invoked when Fetch will be completed</param>
    public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<konfStrukturaKonfiguracji>> handlercompleted)
    {
      var dp = new DataPortal<konfStrukturaKonfiguracji>();

      // The condition reaches DataPortal_Fetch(SqlQueryCriteria). When nothing matches, that
      // method throws with lkElementNotFound, and the failure arrives in result.Error.
      dp.FetchCompleted += (sender, result) =>
                             {
                               if (result.Object != null)
                                 result.Object.MarkOld();
                               handlercompleted(sender, result);
                             };

      dp.BeginFetch(criteria);
    }

    ///<summary>
    /// Delete konfStrukturaKonfiguracji object, static method.
    /// </summary>
    /// <param name="item">konfStrukturaKonfiguracji object to delete</param>
    /// <param name="handlercompleted">EventHandler with method invoked when Delete will be completed</param>
    public static void BeginDelete(konfStrukturaKonfiguracji item, EventHandler<DataPortalResult<konfStrukturaKonfiguracji>> handlercompleted)
    {
      // The data portal picks DataPortal_Delete(konfStrukturaKonfiguracji) by the item's type,
      // which calls DataPortal_DeleteSelf on the copy it was sent.
      DataPortal.BeginDelete<konfStrukturaKonfiguracji>(item, handlercompleted);
    }

    ///<summary>
    /// Delete konfStrukturaKonfiguracji object, static method.
    /// </summary>
    /// <param name="id">IdKonfiguracji of object to delete</param>
    /// <param name="handlercompleted">EventHandler with method invoked when Delete will be completed</param>
    public static void BeginDelete(long id, EventHandler<DataPortalResult<konfStrukturaKonfiguracji>> handlercompleted)
    {
      var dp = new DataPortal<konfStrukturaKonfiguracji>();
      dp.DeleteCompleted += handlercompleted;

      // The key reaches DataPortal_Delete(SingleCriteria), which fetches the row by id and then
      // deletes it. An id with no row therefore fails in the fetch with lkElementNotFound.
      dp.BeginDelete(new SingleCriteria<konfStrukturaKonfiguracji, long>(id));
    }
    #endregion

    #region Async Fetch method
    ///<summary>
    /// Get well fetched child konfStrukturaKonfiguracji object (ReadOnly object, not allowed to do any changes to object and save)
    /// </summary>
    /// <param name="criteria">SingleCriteria with search key</param>
    /// <param name="handlercompleted">EventHandler with method invoked when Fetch will be completed</param>
    public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<konfStrukturaKonfiguracji>> handlercompleted)
    {
      var dp = new DataPortal<konfStrukturaKonfiguracji>();

      // A data-portal fetch does not mark the result as a child, so MarkAsChild is applied here,
      // followed by MarkOld.
      dp.FetchCompleted += (sender, result) =>
                             {
                               if (result.Object != null)
                               {
                                 result.Object.MarkAsChild();
                                 result.Object.MarkOld();
                               }
                               handlercompleted(sender, result);
                             };

      dp.BeginFetch(criteria);
    }

    ///<summary>
    /// Get well fetched konfStrukturaKonfiguracji object (ReadOnly object, not allowed to do any changes to object and save)
    /// </summary>
    /// <param name="id">konfStrukturaKonfiguracji IdKonfiguracji</param>
    /// <param name="handlercompleted">EventHandler with method invoked when Fetch will be completed</param>
    public static void BeginGet(long id, EventHandler<DataPortalResult<konfStrukturaKonfiguracji>> handlercompleted)
    {
      var dp = new DataPortal<konfStrukturaKonfiguracji>();

      dp.FetchCompleted += (sender, result) =>
                             {
                               if (result.Object != null)
                                 result.Object.MarkOld();
                               handlercompleted(sender, result);
                             };
      dp.BeginFetch(new SingleCriteria<konfStrukturaKonfiguracji, long>(id));
    }

    ///<summary>
    /// Get well fetched child konfStrukturaKonfiguracji object (ReadOnly object, not allowed to do any changes to object and save)
    /// </summary>
    /// <param name="id">konfStrukturaKonfiguracji IdKonfiguracji</param>
    /// <param name="handlercompleted">EventHandler with method invoked when Fetch will be completed</param>
    public static void BeginGetChild(long id, EventHandler<DataPortalResult<konfStrukturaKonfiguracji>> handlercompleted)
    {
      var dp = new DataPortal<konfStrukturaKonfiguracji>();

      dp.FetchCompleted += (sender, result) =>
                             {
                               if (result.Object != null)
                               {
                                 result.Object.MarkAsChild();
                                 result.Object.MarkOld();
                               }
                               handlercompleted(sender, result);
                             };
      dp.BeginFetch(new SingleCriteria<konfStrukturaKonfiguracji, long>(id));
    }

    ///<summary>
    /// Get specific data which are necessary for fetch method,
    /// check fetch method to get what should be updated.
    /// </summary>
    /// <param name="handlercompleted">Method to run when Fetch will be completed</param>
    public void BeginFetch(EventHandler<DataPortalResult<konfStrukturaKonfiguracji>> handlercompleted)
    {
      var dp = new DataPortal<konfStrukturaKonfiguracji>();
      // The fetched copy is merged into this object with Fetch, overwriting local edits, and the
      // handler still receives the fetched copy as result.Object.
      dp.FetchCompleted += (o, result) =>
                             {
                               if (result.Object != null)
                               {
                                 Fetch(result.Object);
                               }

                               handlercompleted(o, result);
                             };

      // The current IdKonfiguracji is the key, so an object that was never inserted searches for
      // the default long value.
      dp.BeginFetch(new SingleCriteria<konfStrukturaKonfiguracji, long>(IdKonfiguracji));
    }
    #endregion

    #region Business Properties and Methods

    /// <summary>
    /// Gets the Id Konfiguracji.
    /// </summary>
    public long IdKonfiguracji
    {
      // Read-only from outside. The key changes only through LoadProperty or SetProperty inside
      // the class, for example when an insert reads it back.
      get { return GetProperty(IdKonfiguracjiProperty); }
    }

    /// <summary>
    /// The key field; GetIdValue, ToString and Uid all return its value.
    /// </summary>
    public static BusinessPropertyInfo<long> IdKonfiguracjiProperty = RegisterBusinessProperty<long>(typeof(konfStrukturaKonfiguracji), new BusinessPropertyInfo<long>("IdKonfiguracji"));

    /// <summary>
    /// Gets or sets the Klucz.
    /// </summary>
    /// <value>The Klucz.</value>
    public string Klucz
    {
      get { return GetProperty(KluczProperty); }
      set { SetProperty(KluczProperty, value); }
    }

    /// <summary>
    /// Registered through RegisterBusinessProperty, which returns the typed info so ReadProperty,
    /// LoadProperty and SetProperty stay strongly typed.
    /// </summary>
    public static BusinessPropertyInfo<string> KluczProperty = RegisterBusinessProperty<string>(typeof(konfStrukturaKonfiguracji), new BusinessPropertyInfo<string>("Klucz"));

    /// <summary>
    /// Message for the 200-character limit on Klucz that AddBusinessRules registers; PL holds the
    /// Polish text.
    /// </summary>
    public static LocalizationKey lkKluczStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Konfiguracje")
    {
      PurposeEnum = LocalizationPurposeEnum.BusinessObject,
      Key = "konfStrukturaKonfiguracji.Klucz.NieMozePrzekraczac200Znakow",
      PL = "Długość pola Klucz nie może przekraczać 200 znaków"
    };

    /// <summary>
    /// Gets or sets the Folder.
    /// </summary>
    /// <value>The Folder.</value>
    public string Folder
    {
      get { return GetProperty(FolderProperty); }
      set { SetProperty(FolderProperty, value); }
    }

    public static BusinessPropertyInfo<string> FolderProperty = RegisterBusinessProperty<string>(typeof(konfStrukturaKonfiguracji), new BusinessPropertyInfo<string>("Folder"));

    public static LocalizationKey lkFolderStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Konfiguracje")
    {
      PurposeEnum = LocalizationPurposeEnum.BusinessObject,
      Key = "konfStrukturaKonfiguracji.Folder.NieMozePrzekraczac200Znakow",
      PL = "Długość pola Folder nie może przekraczać 200 znaków"
    };

    /// <summary>
    /// Gets or sets the Modul.
    /// </summary>
    /// <value>The Modul.</value>
    public string Modul
    {
      get { return GetProperty(ModulProperty); }
      set { SetProperty(ModulProperty, value); }
    }

    public static BusinessPropertyInfo<string> ModulProperty = RegisterBusinessProperty<string>(typeof(konfStrukturaKonfiguracji), new BusinessPropertyInfo<string>("Modul"));

    /// <summary>
    /// Modul's limit is 50, lower than the 200 used for the other short text fields.
    /// </summary>
    public static LocalizationKey lkModulStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Konfiguracje")
    {
      PurposeEnum = LocalizationPurposeEnum.BusinessObject,
      Key = "konfStrukturaKonfiguracji.Modul.NieMozePrzekraczac50Znakow",
      PL = "Długość pola Modul nie może przekraczać 50 znaków"
    };

    /// <summary>
    /// Gets or sets the Czy Kontekst Uzytkownika.
    /// </summary>
    /// <value>The Czy Kontekst Uzytkownika.</value>
    public bool CzyKontekstUzytkownika
    {
      get { return GetProperty(CzyKontekstUzytkownikaProperty); }
      set { SetProperty(CzyKontekstUzytkownikaProperty, value); }
    }

    /// <summary>
    /// Non-nullable bool; the data reader overload casts column 4 directly.
    /// </summary>
    public static BusinessPropertyInfo<bool> CzyKontekstUzytkownikaProperty = RegisterBusinessProperty<bool>(typeof(konfStrukturaKonfiguracji), new BusinessPropertyInfo<bool>("CzyKontekstUzytkownika"));

    /// <summary>
    /// Gets or sets the Czy Kontekst Maszyny.
    /// </summary>
    /// <value>The Czy Kontekst Maszyny.</value>
    public bool CzyKontekstMaszyny
    {
      get { return GetProperty(CzyKontekstMaszynyProperty); }
      set { SetProperty(CzyKontekstMaszynyProperty, value); }
    }

    public static BusinessPropertyInfo<bool> CzyKontekstMaszynyProperty = RegisterBusinessProperty<bool>(typeof(konfStrukturaKonfiguracji), new BusinessPropertyInfo<bool>("CzyKontekstMaszyny"));

    /// <summary>
    /// Gets or sets the Domyslna Wartosc.
    /// </summary>
    /// <value>The Domyslna Wartosc.</value>
    public string DomyslnaWartosc
    {
      get { return GetProperty(DomyslnaWartoscProperty); }
      set { SetProperty(DomyslnaWartoscProperty, value); }
    }

    public static BusinessPropertyInfo<string> DomyslnaWartoscProperty = RegisterBusinessProperty<string>(typeof(konfStrukturaKonfiguracji), new BusinessPropertyInfo<string>("DomyslnaWartosc"));

    /// <summary>
    /// Gets or sets the Typ Wartosci.
    /// </summary>
    /// <value>The Typ Wartosci.</value>
    public string TypWartosci
    {
      get { return GetProperty(TypWartosciProperty); }
      set { SetProperty(TypWartosciProperty, value); }
    }

    public static BusinessPropertyInfo<string> TypWartosciProperty = RegisterBusinessProperty<string>(typeof(konfStrukturaKonfiguracji), new BusinessPropertyInfo<string>("TypWartosci"));

    public static LocalizationKey lkTypWartosciStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Konfiguracje")
    {
      PurposeEnum = LocalizationPurposeEnum.BusinessObject,
      Key = "konfStrukturaKonfiguracji.TypWartosci.NieMozePrzekraczac200Znakow",
      PL = "Długość pola TypWartosci nie może przekraczać 200 znaków"
    };

    /// <summary>
    /// Gets or sets the Typ Kontrolera.
    /// </summary>
    /// <value>The Typ Kontrolera.</value>
    public string TypKontrolera
    {
      get { return GetProperty(TypKontroleraProperty); }
      set { SetProperty(TypKontroleraProperty, value); }
    }

    public static BusinessPropertyInfo<string> TypKontroleraProperty = RegisterBusinessProperty<string>(typeof(konfStrukturaKonfiguracji), new BusinessPropertyInfo<string>("TypKontrolera"));

    public static LocalizationKey lkTypKontroleraStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Konfiguracje")
    {
      PurposeEnum = LocalizationPurposeEnum.BusinessObject,
      Key = "konfStrukturaKonfiguracji.TypKontrolera.NieMozePrzekraczac200Znakow",
      PL = "Długość pola TypKontrolera nie może przekraczać 200 znaków"
    };

    /// <summary>
    /// Gets or sets the Parametry Kontrolera.
    /// </summary>
    /// <value>The Parametry Kontrolera.</value>
    public string ParametryKontrolera
    {
      get { return GetProperty(ParametryKontroleraProperty); }
      set { SetProperty(ParametryKontroleraProperty, value); }
    }

    public static BusinessPropertyInfo<string> ParametryKontroleraProperty = RegisterBusinessProperty<string>(typeof(konfStrukturaKonfiguracji), new BusinessPropertyInfo<string>("ParametryKontrolera"));

    /// <summary>
    /// Gets or sets the Czy Posiada Wartosc.
    /// </summary>
    /// <value>The Czy Posiada Wartosc.</value>
    public bool? CzyPosiadaWartosc
    {
      get { return GetProperty(CzyPosiadaWartoscProperty); }
      set { SetProperty(CzyPosiadaWartoscProperty, value); }
    }

    /// <summary>
    /// Nullable, unlike the other flags; the data reader maps a DBNull in column 10 to null.
    /// </summary>
    public static BusinessPropertyInfo<bool?> CzyPosiadaWartoscProperty = RegisterBusinessProperty<bool?>(typeof(konfStrukturaKonfiguracji), new BusinessPropertyInfo<bool?>("CzyPosiadaWartosc"));

    /// <summary>
    /// Gets or sets the Wartosc.
    /// </summary>
    /// <value>The Wartosc.</value>
    public string Wartosc
    {
      get { return GetProperty(WartoscProperty); }
      set { SetProperty(WartoscProperty, value); }
    }

    public static BusinessPropertyInfo<string> WartoscProperty = RegisterBusinessProperty<string>(typeof(konfStrukturaKonfiguracji), new BusinessPropertyInfo<string>("Wartosc"));

    /// <summary>
    /// Gets or sets the Id Nadkonfiguracji.
    /// </summary>
    /// <value>The Id Nadkonfiguracji.</value>
    public long? IdNadkonfiguracji
    {
      get { return GetProperty(IdNadkonfiguracjiProperty); }
      set { SetProperty(IdNadkonfiguracjiProperty, value); }
    }

    /// <summary>
    /// Null for a top-level entry; otherwise the IdKonfiguracji of the parent entry.
    /// Fetch_Generated_DataPortal uses it to load the parent lookup, and
    /// DataPortal_Update_Generated may set it from parent criteria.
    /// </summary>
    public static BusinessPropertyInfo<long?> IdNadkonfiguracjiProperty = RegisterBusinessProperty<long?>(typeof(konfStrukturaKonfiguracji), new BusinessPropertyInfo<long?>("IdNadkonfiguracji"));

    /// <summary>
    /// Gets or sets the Sciezka Drzewka.
    /// </summary>
    /// <value>The Sciezka Drzewka.</value>
    public string SciezkaDrzewka
    {
      get { return GetProperty(SciezkaDrzewkaProperty); }
      set { SetProperty(SciezkaDrzewkaProperty, value); }
    }

    public static BusinessPropertyInfo<string> SciezkaDrzewkaProperty = RegisterBusinessProperty<string>(typeof(konfStrukturaKonfiguracji), new BusinessPropertyInfo<string>("SciezkaDrzewka"));

    public static LocalizationKey lkSciezkaDrzewkaStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Konfiguracje")
    {
      PurposeEnum = LocalizationPurposeEnum.BusinessObject,
      Key = "konfStrukturaKonfiguracji.SciezkaDrzewka.NieMozePrzekraczac900Znakow",
      PL = "Długość pola SciezkaDrzewka nie może przekraczać 900 znaków"
    };

    /// <summary>
    /// Gets or sets the Czy Widoczna WUI.
    /// </summary>
    /// <value>The Czy Widoczna WUI.</value>
    public bool CzyWidocznaWUI
    {
      get { return GetProperty(CzyWidocznaWUIProperty); }
      set { SetProperty(CzyWidocznaWUIProperty, value); }
    }

    public static BusinessPropertyInfo<bool> CzyWidocznaWUIProperty = RegisterBusinessProperty<bool>(typeof(konfStrukturaKonfiguracji), new BusinessPropertyInfo<bool>("CzyWidocznaWUI"));

    /// <summary>
    /// Gets or sets the Sortowanie.
    /// </summary>
    /// <value>The Sortowanie.</value>
    public decimal Sortowanie
    {
      get { return GetProperty(SortowanieProperty); }
      set { SetProperty(SortowanieProperty, value); }
    }

    /// <summary>
    /// decimal, cast directly from reader column 15, so a DBNull there throws.
    /// </summary>
    public static BusinessPropertyInfo<decimal> SortowanieProperty = RegisterBusinessProperty<decimal>(typeof(konfStrukturaKonfiguracji), new BusinessPropertyInfo<decimal>("Sortowanie"));

    /// <summary>
    /// Gets or sets the Tagi.
    /// </summary>
    /// <value>The Tagi.</value>
    public string Tagi
    {
      get { return GetProperty(TagiProperty); }
      set { SetProperty(TagiProperty, value); }
    }

    public static BusinessPropertyInfo<string> TagiProperty = RegisterBusinessProperty<string>(typeof(konfStrukturaKonfiguracji), new BusinessPropertyInfo<string>("Tagi"));

    public static LocalizationKey lkTagiStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Konfiguracje")
    {
      PurposeEnum = LocalizationPurposeEnum.BusinessObject,
      Key = "konfStrukturaKonfiguracji.Tagi.NieMozePrzekraczac900Znakow",
      PL = "Długość pola Tagi nie może przekraczać 900 znaków"
    };

    /// <summary>
    /// Gets or sets the Parent Id Konfiguracji.
    /// </summary>
    /// <value>The Parent Id Konfiguracji.</value>
    public konfStrukturaKonfiguracji konfStrukturaKonfiguracjikonfStrukturaKonfiguracji
    {
      // Holds the parent entry object, not its id. Fetch_Generated_DataPortal fills it from
      // IdNadkonfiguracji only when this field already exists.
      get { return GetProperty(konfStrukturaKonfiguracjikonfStrukturaKonfiguracjiProperty); }
      set { SetProperty(konfStrukturaKonfiguracjikonfStrukturaKonfiguracjiProperty, value); }
    }

    // Explicit Interface Implementation
    IkonfStrukturaKonfiguracji IkonfStrukturaKonfiguracji.konfStrukturaKonfiguracjikonfStrukturaKonfiguracji
    {
      get { return konfStrukturaKonfiguracjikonfStrukturaKonfiguracji; }
      // The setter casts, so assigning any other IkonfStrukturaKonfiguracji implementation throws
      // InvalidCastException.
      set { konfStrukturaKonfiguracjikonfStrukturaKonfiguracji = (konfStrukturaKonfiguracji)value; }
    }

    /// <summary>
    /// A LookupBusinessPropertyInfo whose LookupPropertyName is IdKonfiguracji, the key of the
    /// looked-up entry.
    /// </summary>
    public static BusinessPropertyInfo<konfStrukturaKonfiguracji> konfStrukturaKonfiguracjikonfStrukturaKonfiguracjiProperty = RegisterBusinessProperty<konfStrukturaKonfiguracji>(typeof(konfStrukturaKonfiguracji), new LookupBusinessPropertyInfo<konfStrukturaKonfiguracji>("konfStrukturaKonfiguracjikonfStrukturaKonfiguracji") { LookupPropertyName = "IdKonfiguracji" });

    public konfStrukturaKonfiguracjis konfStrukturaKonfiguracjis
    {
      get
      {
        // Loads lazily, only on the server and only while the field is null. An existing entry
        // reads its children through GetChild with the current Ctx; a new entry has no stored row
        // yet and gets NewChild instead. Off the server the getter returns whatever was loaded
        // before, possibly null, for example by BeginGetkonfStrukturaKonfiguracjis.
        if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server &&
            GetProperty(konfStrukturaKonfiguracjisProperty) == null)
        {
          if (!IsNew)
            LoadProperty(konfStrukturaKonfiguracjisProperty, konfStrukturaKonfiguracjis.GetChild(new konfStrukturaKonfiguracjis.konfStrukturaKonfiguracjikonfStrukturaKonfiguracjiCriteria(IdKonfiguracji), Ctx));
          else
            LoadProperty(konfStrukturaKonfiguracjisProperty, konfStrukturaKonfiguracjis.NewChild(new konfStrukturaKonfiguracjis.konfStrukturaKonfiguracjikonfStrukturaKonfiguracjiCriteria(IdKonfiguracji), Ctx));
        }
        return GetProperty(konfStrukturaKonfiguracjisProperty);
      }
      // Assigning goes through SetProperty, which marks this object dirty when the value changes,
      // unlike the LoadProperty used by the lazy getter.
      set { SetProperty(konfStrukturaKonfiguracjisProperty, value); }
    }

    System.Collections.Generic.IEnumerable<IkonfStrukturaKonfiguracji> IkonfStrukturaKonfiguracji.konfStrukturaKonfiguracjis
    {
      get { return this.konfStrukturaKonfiguracjis; }
      // The cast throws InvalidCastException for any enumerable that is not a
      // konfStrukturaKonfiguracjis.
      set { this.konfStrukturaKonfiguracjis = (konfStrukturaKonfiguracjis)value; }
    }

    /// <summary>
    /// Insert and update read this field with ReadProperty, not through the getter, so a collection
    /// that was never loaded or assigned is not saved.
    /// </summary>
    public static BusinessPropertyInfo<konfStrukturaKonfiguracjis> konfStrukturaKonfiguracjisProperty = RegisterBusinessProperty<konfStrukturaKonfiguracjis>(typeof(konfStrukturaKonfiguracji), new BusinessPropertyInfo<konfStrukturaKonfiguracjis>("konfStrukturaKonfiguracjis"));

    /// <summary>
    /// Gets or sets the parameter operator.
    /// </summary>
    public IParamOperator Operator
    {
      get { return op; }
      set { op = value; }
    }

    /// <summary>
    /// Gets or sets the path of the entry - the folder, or the key up to its last dot.
    /// </summary>
    public string Path
    {
      get
      {
        // After the first read the result is cached in path, so later changes to Folder or Klucz
        // are not seen until Path is set; setting it to null forces a recompute.
        if (path != null)
          return path;

        // Folder is read through the IkonfStrukturaKonfiguracjiDal view of this same object.
        if (((IkonfStrukturaKonfiguracjiDal)IBusiness).Folder != null)
        {
          path = ((IkonfStrukturaKonfiguracjiDal)IBusiness).Folder;
        }
        else
        {
          // Scans Klucz from the end for the last '.', so "A.B.C" gives "A.B". A key with no dot
          // leaves path null, and it then becomes an empty string.
          for (int i = Klucz.Length - 1; i > -1; i--)
          {
            if (Klucz[i] == '.')
            {
              path = Klucz.Substring(0, i);
              break;
            }
          }
          if (path == null)
            path = "";
        }
        return path;
      }
      set { path = value; }
    }

    /// <summary>
    /// Browsable(false) hides it from property grids and designer binding.
    /// </summary>
    [Browsable(false)]
    public IkonfStrukturaKonfiguracji IBusiness
    {
      get { return this; }
    }

    /// <summary>
    /// For internal use number 1 defines property
    /// </summary>
    /// <typeparam name="P"></typeparam>
    /// <param name="info"></param>
    /// <param name="objectType"></param>
    /// <returns></returns>
    protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
    {
      // The cast restores the BusinessPropertyInfo<P> type, so the static fields can be declared
      // with it.
      return (BusinessPropertyInfo<P>)RegisterProperty(objectType, info);
    }

    /// <summary>
    /// Returns a string that represents the current object.
    /// </summary>
    /// <returns>
    /// A string that represents the current object.
    /// </returns>
    public override string ToString()
    {
      // The text of an entry is its numeric key; for example, IdKonfiguracji 42 gives "42".
      return IdKonfiguracji.ToString();
    }

    /// <summary>
    /// Return value of primary key in business object.
    /// </summary>
    /// <returns>object Id</returns>
    protected override object GetIdValue()
    {
      return IdKonfiguracji;
    }

    public object GetId()
    {
      return GetIdValue();
    }

    /// <summary>
    /// Checks if the object is a new or an existing object.
    /// </summary>
    /// <returns>
    /// True if object already exists.
    /// </returns>
    /// <param name="IdKonfiguracji">IdKonfiguracji as specified in the database</param>
    public static bool Exists(long IdKonfiguracji)
    {
      // Runs the command through the data portal, so the query in DataPortal_Execute runs on the
      // server side, and the returned command carries Exists.
      ExistsCommand command = new ExistsCommand(IdKonfiguracji);
      command = Csla.DataPortal.Execute(command);
      return command.Exists;
    }

    #endregion

    #region Command definitions

    /// <summary>
    /// Definition for Exists command, used to check existence of an object with specified ID.
    /// </summary>
    [Serializable()]
    public class ExistsCommand : CommandBase
    {
      /// <summary>
      /// The value to be returned by the Exists() method, after DataPortal.Execute has been called.
      /// </summary>
      public bool Exists;
      /// <summary>
      /// Needed when searching for values.
      /// </summary>
      public long IdKonfiguracji;

      /// <summary>
      /// Create new instance of ExistsCommand class
      /// </summary>
      /// <param name="IdKonfiguracji">IdKonfiguracji</param>
      public ExistsCommand(long IdKonfiguracji)
      {
        // The command is Serializable, so IdKonfiguracji and Exists travel to the server and back
        // with it.
        this.IdKonfiguracji = IdKonfiguracji;
      }

      /// <summary>
      /// This is the method that performs the actual data retrieval operation.
      /// </summary>
      [DoNotObfuscate]
      protected override void DataPortal_Execute()
      {
        // Opens its own context regardless of any context an instance holds.
        using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
        {
          var objectList =
            from c in ctx.konfStrukturaKonfiguracjis
            where c.IdKonfiguracji == IdKonfiguracji
            select c;
          // Count() > 0 counts every matching row, so Exists is true for one match or more.
          Exists = objectList.Count() > 0;
        }
      }
    }

    #endregion

    #region Property names

    public static class PropertyNames
    {
      /// <summary>
      /// Each constant spells a property exactly as registered, which suits the property arrays
      /// passed to FetchAsNew, since it compares names exactly.
      /// </summary>
      public const string IdKonfiguracji = "IdKonfiguracji";
      public const string Klucz = "Klucz";
      public const string Folder = "Folder";
      public const string Modul = "Modul";
      public const string CzyKontekstUzytkownika = "CzyKontekstUzytkownika";
      public const string CzyKontekstMaszyny = "CzyKontekstMaszyny";
      public const string DomyslnaWartosc = "DomyslnaWartosc";
      public const string TypWartosci = "TypWartosci";
      public const string TypKontrolera = "TypKontrolera";
      public const string ParametryKontrolera = "ParametryKontrolera";
      public const string CzyPosiadaWartosc = "CzyPosiadaWartosc";
      public const string Wartosc = "Wartosc";
      public const string IdNadkonfiguracji = "IdNadkonfiguracji";
      public const string SciezkaDrzewka = "SciezkaDrzewka";
      public const string CzyWidocznaWUI = "CzyWidocznaWUI";
      public const string Sortowanie = "Sortowanie";
      public const string Tagi = "Tagi";
      public const string konfStrukturaKonfiguracjikonfStrukturaKonfiguracji = "konfStrukturaKonfiguracjikonfStrukturaKonfiguracji";
      public const string konfStrukturaKonfiguracjis = "konfStrukturaKonfiguracjis";
    }

    #endregion

    #region Business Rule overrides

    /// <summary>
    /// Adds the business rules.
    /// </summary>
    protected override void AddBusinessRules()
    {
      // Length limits are 200 for Klucz, Folder, TypWartosci and TypKontrolera, 50 for Modul, and
      // 900 for SciezkaDrzewka and Tagi. DomyslnaWartosc, ParametryKontrolera, Wartosc and the
      // non-string fields get no rule. Each message is localized at the moment the rule is added.
      ValidationRules.AddRule(
        new RuleHandler(GinaRules.StringMaxLength),
        new GinaRules.MaxLengthRuleArgs(KluczProperty, 200, lkKluczStringMaxLengthRuleKey.Localize()));
      ValidationRules.AddRule(
        new RuleHandler(GinaRules.StringMaxLength),
        new GinaRules.MaxLengthRuleArgs(FolderProperty, 200, lkFolderStringMaxLengthRuleKey.Localize()));
      ValidationRules.AddRule(
        new RuleHandler(GinaRules.StringMaxLength),
        new GinaRules.MaxLengthRuleArgs(ModulProperty, 50, lkModulStringMaxLengthRuleKey.Localize()));
      ValidationRules.AddRule(
        new RuleHandler(GinaRules.StringMaxLength),
        new GinaRules.MaxLengthRuleArgs(TypWartosciProperty, 200, lkTypWartosciStringMaxLengthRuleKey.Localize()));
      ValidationRules.AddRule(
        new RuleHandler(GinaRules.StringMaxLength),
        new GinaRules.MaxLengthRuleArgs(TypKontroleraProperty, 200, lkTypKontroleraStringMaxLengthRuleKey.Localize()));
      ValidationRules.AddRule(
        new RuleHandler(GinaRules.StringMaxLength),
        new GinaRules.MaxLengthRuleArgs(SciezkaDrzewkaProperty, 900, lkSciezkaDrzewkaStringMaxLengthRuleKey.Localize()));
      ValidationRules.AddRule(
        new RuleHandler(GinaRules.StringMaxLength),
        new GinaRules.MaxLengthRuleArgs(TagiProperty, 900, lkTagiStringMaxLengthRuleKey.Localize()));
    }
    #endregion
  }
}
