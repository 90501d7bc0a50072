/*
 * Defines a CSLA business object for one row of the ediZamowienie table and its child list
 * ediZamowieniePozycjas, with validation, loading, saving and deleting. The static factories
 * choose where the work runs. On the logical server they call the private DataPortal_* methods
 * directly. Anywhere else they go through the CSLA data portal. Writes share one DaLinqDataContext
 * through _Ctx and open their own transaction scope only when no context was handed in.
 * ConstantsBusinessEntities.CRUDbyProcedures picks stored procedures or LINQ to SQL entities.
 * After a save or refetch, the returned copy is merged back into the calling instance by Fetch, so
 * callers keep using the same reference.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.ComponentModel;
using System.Transactions;
using Csla.Validation;
using Csla.Data;
using Csla;
using Csla.Reflection;
using SELTENIX.ERP.EDI.BO.DAL;
using SELTENIX.ERP.EDI.Interfaces;
using SELTENIX.ERP.EDI.BO.Schemas;
using SELTENIX.ERP.CslaExtensions.Validation;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Schema;

namespace SELTENIX.ERP.EDI.BO
{
#region Business Object

/// <summary>
/// Works as either a root or a child object. IdDokumentu is its key, and that same value is pushed
/// into new positions once an insert has produced it.
/// </summary>
[Serializable]
public class ediZamowienie : BOBase<ediZamowienie>, IBusinessElement, IUid, IFieldsProvider, IediZamowienie, IediZamowienieDal, ISimpleObjectProvider
{
/// <summary>
/// Number of columns that the SqlDataReader overload of DataPortal_Fetch reads, one for each
/// aliased column in FieldListSqlFormated. A caller reading several tables from one row advances
/// startindex by this count for each block.
/// </summary>
public const int FieldCount = 21;
/// <summary>
/// SELECT column list with the table alias as {0}. With alias z each item becomes, for example,
/// z.Numer z_Numer, so column names stay unique when joined with other tables. The order here is
/// the order of the offsets read in DataPortal_Fetch(SqlDataReader, int), so both must change
/// together.
/// </summary>
public const string FieldListSqlFormated = "\r\n{0}.IdDokumentu {0}_IdDokumentu\r\n,{0}.Status {0}_Status\r\n,{0}.Numer {0}_Numer\r\n,{0}.DataDokumentu {0}_DataDokumentu\r\n,{0}.ZadanaDataDostawy {0}_ZadanaDataDostawy\r\n,{0}.Uwagi {0}_Uwagi\r\n,{0}.Waluta {0}_Waluta\r\n,{0}.KontrahentGLN {0}_KontrahentGLN\r\n,{0}.KontrahentNIP {0}_KontrahentNIP\r\n,{0}.KontrahentNazwa {0}_KontrahentNazwa\r\n,{0}.KontrahentUlicaLokal {0}_KontrahentUlicaLokal\r\n,{0}.KontrahentMiejscowosc {0}_KontrahentMiejscowosc\r\n,{0}.KontrahentKodPocztowy {0}_KontrahentKodPocztowy\r\n,{0}.KontrahentKraj {0}_KontrahentKraj\r\n,{0}.KontrahentKontoBankowe {0}_KontrahentKontoBankowe\r\n,{0}.SciezkaDoPliku {0}_SciezkaDoPliku\r\n,{0}.IdKontrahenta {0}_IdKontrahenta\r\n,{0}.IdUzytkownika {0}_IdUzytkownika\r\n,{0}.IdWariantu {0}_IdWariantu\r\n,{0}.IdDokumentuZaimportowanego {0}_IdDokumentuZaimportowanego\r\n,{0}.SposobWyliczaniaDokumentu {0}_SposobWyliczaniaDokumentu";

#region Localization keys

/// <summary>
/// Localized messages for the rules registered in AddBusinessRules. Key identifies the message and
/// PL holds its Polish text. The limit named in each text has to agree with the number passed to
/// the matching rule, because the two are not linked in code.
/// </summary>
public static LocalizationKey lkNumerStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.EDI")
{
    PurposeEnum = LocalizationPurposeEnum.NotSet,
    Key = "ediZamowienie.Numer.NieMozePrzekraczac50Znakow",
    PL = "Długość pola Numer nie może przekraczać 50 znaków",
};

public static LocalizationKey lkDataDokumentuIncorrectDateValueRuleKey = new LocalizationKey("SELTENIX.ERP.EDI")
{
    PurposeEnum = LocalizationPurposeEnum.NotSet,
    Key = "ediZamowienie.DataDokumentu.NieprawidlowaData",
    PL = "Nieprawidłowa data (DataDokumentu)",
};

public static LocalizationKey lkZadanaDataDostawyIncorrectDateValueRuleKey = new LocalizationKey("SELTENIX.ERP.EDI")
{
    PurposeEnum = LocalizationPurposeEnum.NotSet,
    Key = "ediZamowienie.ZadanaDataDostawy.NieprawidlowaData",
    PL = "Nieprawidłowa data (ZadanaDataDostawy)",
};

public static LocalizationKey lkUwagiStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.EDI")
{
    PurposeEnum = LocalizationPurposeEnum.NotSet,
    Key = "ediZamowienie.Uwagi.NieMozePrzekraczac2000Znakow",
    PL = "Długość pola Uwagi nie może przekraczać 2000 znaków",
};

public static LocalizationKey lkWalutaStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.EDI")
{
    PurposeEnum = LocalizationPurposeEnum.NotSet,
    Key = "ediZamowienie.Waluta.NieMozePrzekraczac3Znakow",
    PL = "Długość pola Waluta nie może przekraczać 3 znaków",
};

public static LocalizationKey lkKontrahentGLNStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.EDI")
{
    PurposeEnum = LocalizationPurposeEnum.NotSet,
    Key = "ediZamowienie.KontrahentGLN.NieMozePrzekraczac13Znakow",
    PL = "Długość pola KontrahentGLN nie może przekraczać 13 znaków",
};

public static LocalizationKey lkKontrahentNIPStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.EDI")
{
    PurposeEnum = LocalizationPurposeEnum.NotSet,
    Key = "ediZamowienie.KontrahentNIP.NieMozePrzekraczac20Znakow",
    PL = "Długość pola KontrahentNIP nie może przekraczać 20 znaków",
};

public static LocalizationKey lkKontrahentNazwaStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.EDI")
{
    PurposeEnum = LocalizationPurposeEnum.NotSet,
    Key = "ediZamowienie.KontrahentNazwa.NieMozePrzekraczac200Znakow",
    PL = "Długość pola KontrahentNazwa nie może przekraczać 200 znaków",
};

public static LocalizationKey lkKontrahentUlicaLokalStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.EDI")
{
    PurposeEnum = LocalizationPurposeEnum.NotSet,
    Key = "ediZamowienie.KontrahentUlicaLokal.NieMozePrzekraczac100Znakow",
    PL = "Długość pola KontrahentUlicaLokal nie może przekraczać 100 znaków",
};

public static LocalizationKey lkKontrahentMiejscowoscStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.EDI")
{
    PurposeEnum = LocalizationPurposeEnum.NotSet,
    Key = "ediZamowienie.KontrahentMiejscowosc.NieMozePrzekraczac100Znakow",
    PL = "Długość pola KontrahentMiejscowosc nie może przekraczać 100 znaków",
};

public static LocalizationKey lkKontrahentKodPocztowyStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.EDI")
{
    PurposeEnum = LocalizationPurposeEnum.NotSet,
    Key = "ediZamowienie.KontrahentKodPocztowy.NieMozePrzekraczac9Znakow",
    PL = "Długość pola KontrahentKodPocztowy nie może przekraczać 9 znaków",
};

public static LocalizationKey lkKontrahentKrajStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.EDI")
{
    PurposeEnum = LocalizationPurposeEnum.NotSet,
    Key = "ediZamowienie.KontrahentKraj.NieMozePrzekraczac9Znakow",
    PL = "Długość pola KontrahentKraj nie może przekraczać 9 znaków",
};

public static LocalizationKey lkKontrahentKontoBankoweStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.EDI")
{
    PurposeEnum = LocalizationPurposeEnum.NotSet,
    Key = "ediZamowienie.KontrahentKontoBankowe.NieMozePrzekraczac35Znakow",
    PL = "Długość pola KontrahentKontoBankowe nie może przekraczać 35 znaków",
};

public static LocalizationKey lkSciezkaDoPlikuStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.EDI")
{
    PurposeEnum = LocalizationPurposeEnum.NotSet,
    Key = "ediZamowienie.SciezkaDoPliku.NieMozePrzekraczac300Znakow",
    PL = "Długość pola SciezkaDoPliku nie może przekraczać 300 znaków",
};

#endregion

#region Business Properties and Methods


/// <summary>
/// Registered property descriptors. CSLA keeps each value in the FieldManager under these, and
/// every getter, setter, load, save and merge method below goes through them rather than through
/// backing fields.
/// </summary>
public static BusinessPropertyInfo<long> IdDokumentuProperty = RegisterBusinessProperty<long>(typeof(ediZamowienie), new BusinessPropertyInfo<long>("IdDokumentu"));
public static BusinessPropertyInfo<int> StatusProperty = RegisterBusinessProperty<int>(typeof(ediZamowienie), new BusinessPropertyInfo<int>("Status"));
public static BusinessPropertyInfo<string> NumerProperty = RegisterBusinessProperty<string>(typeof(ediZamowienie), new BusinessPropertyInfo<string>("Numer"));
public static BusinessPropertyInfo<DateTime?> DataDokumentuProperty = RegisterBusinessProperty<DateTime?>(typeof(ediZamowienie), new BusinessPropertyInfo<DateTime?>("DataDokumentu"));
public static BusinessPropertyInfo<DateTime?> ZadanaDataDostawyProperty = RegisterBusinessProperty<DateTime?>(typeof(ediZamowienie), new BusinessPropertyInfo<DateTime?>("ZadanaDataDostawy"));
public static BusinessPropertyInfo<string> UwagiProperty = RegisterBusinessProperty<string>(typeof(ediZamowienie), new BusinessPropertyInfo<string>("Uwagi"));
public static BusinessPropertyInfo<string> WalutaProperty = RegisterBusinessProperty<string>(typeof(ediZamowienie), new BusinessPropertyInfo<string>("Waluta"));
public static BusinessPropertyInfo<string> KontrahentGLNProperty = RegisterBusinessProperty<string>(typeof(ediZamowienie), new BusinessPropertyInfo<string>("KontrahentGLN"));
public static BusinessPropertyInfo<string> KontrahentNIPProperty = RegisterBusinessProperty<string>(typeof(ediZamowienie), new BusinessPropertyInfo<string>("KontrahentNIP"));
public static BusinessPropertyInfo<string> KontrahentNazwaProperty = RegisterBusinessProperty<string>(typeof(ediZamowienie), new BusinessPropertyInfo<string>("KontrahentNazwa"));
public static BusinessPropertyInfo<string> KontrahentUlicaLokalProperty = RegisterBusinessProperty<string>(typeof(ediZamowienie), new BusinessPropertyInfo<string>("KontrahentUlicaLokal"));
public static BusinessPropertyInfo<string> KontrahentMiejscowoscProperty = RegisterBusinessProperty<string>(typeof(ediZamowienie), new BusinessPropertyInfo<string>("KontrahentMiejscowosc"));
public static BusinessPropertyInfo<string> KontrahentKodPocztowyProperty = RegisterBusinessProperty<string>(typeof(ediZamowienie), new BusinessPropertyInfo<string>("KontrahentKodPocztowy"));
public static BusinessPropertyInfo<string> KontrahentKrajProperty = RegisterBusinessProperty<string>(typeof(ediZamowienie), new BusinessPropertyInfo<string>("KontrahentKraj"));
public static BusinessPropertyInfo<string> KontrahentKontoBankoweProperty = RegisterBusinessProperty<string>(typeof(ediZamowienie), new BusinessPropertyInfo<string>("KontrahentKontoBankowe"));
public static BusinessPropertyInfo<string> SciezkaDoPlikuProperty = RegisterBusinessProperty<string>(typeof(ediZamowienie), new BusinessPropertyInfo<string>("SciezkaDoPliku"));
public static BusinessPropertyInfo<long?> IdKontrahentaProperty = RegisterBusinessProperty<long?>(typeof(ediZamowienie), new BusinessPropertyInfo<long?>("IdKontrahenta"));
public static BusinessPropertyInfo<int?> IdUzytkownikaProperty = RegisterBusinessProperty<int?>(typeof(ediZamowienie), new BusinessPropertyInfo<int?>("IdUzytkownika"));
public static BusinessPropertyInfo<int?> IdWariantuProperty = RegisterBusinessProperty<int?>(typeof(ediZamowienie), new BusinessPropertyInfo<int?>("IdWariantu"));
public static BusinessPropertyInfo<long?> IdDokumentuZaimportowanegoProperty = RegisterBusinessProperty<long?>(typeof(ediZamowienie), new BusinessPropertyInfo<long?>("IdDokumentuZaimportowanego"));
public static BusinessPropertyInfo<byte?> SposobWyliczaniaDokumentuProperty = RegisterBusinessProperty<byte?>(typeof(ediZamowienie), new BusinessPropertyInfo<byte?>("SposobWyliczaniaDokumentu"));
/// <summary>
/// Lookup descriptor for the related variant, tied to IdWariantu by LookupPropertyName.
/// Fetch_Generated_DataPortal refreshes it from IdWariantu only when the field already exists in
/// the FieldManager.
/// </summary>
public static BusinessPropertyInfo<ediWariant> ediWariantProperty = RegisterBusinessProperty<ediWariant>(typeof(ediZamowienie), new LookupBusinessPropertyInfo<ediWariant>("ediWariant"){ LookupPropertyName = "IdWariantu" });
/// <summary>
/// Descriptor for the child position list. The public getter fills it lazily, and the insert and
/// update paths save it inside the parent's data context.
/// </summary>
public static BusinessPropertyInfo<ediZamowieniePozycjas> ediZamowieniePozycjasProperty = RegisterBusinessProperty<ediZamowieniePozycjas>(typeof(ediZamowienie), new BusinessPropertyInfo<ediZamowieniePozycjas>("ediZamowieniePozycjas"));

/// <summary>
/// Callers can only read the key. It changes only through LoadProperty or SetProperty during fetch,
/// insert or merge.
/// </summary>
public long IdDokumentu
{
    get { return GetProperty(IdDokumentuProperty); }
}

public int Status
{
    get { return GetProperty(StatusProperty); }
    set { SetProperty(StatusProperty, value); }
}

public string Numer
{
    get { return GetProperty(NumerProperty); }
    set { SetProperty(NumerProperty, value); }
}

public DateTime? DataDokumentu
{
    get { return GetProperty(DataDokumentuProperty); }
    // SpecifyKind keeps the ticks and only clears the Kind, so a Utc or Local value is stored as
    // the same clock time marked Unspecified. A null value passes through untouched.
    set { SetProperty(DataDokumentuProperty, !value.HasValue ? value : DateTime.SpecifyKind(value.Value, DateTimeKind.Unspecified)); }
}

public DateTime? ZadanaDataDostawy
{
    get { return GetProperty(ZadanaDataDostawyProperty); }
    // Same Kind normalisation as DataDokumentu, so both dates are always stored as Unspecified.
    set { SetProperty(ZadanaDataDostawyProperty, !value.HasValue ? value : DateTime.SpecifyKind(value.Value, DateTimeKind.Unspecified)); }
}

public string Uwagi
{
    get { return GetProperty(UwagiProperty); }
    set { SetProperty(UwagiProperty, value); }
}

public string Waluta
{
    get { return GetProperty(WalutaProperty); }
    set { SetProperty(WalutaProperty, value); }
}

public string KontrahentGLN
{
    get { return GetProperty(KontrahentGLNProperty); }
    set { SetProperty(KontrahentGLNProperty, value); }
}

public string KontrahentNIP
{
    get { return GetProperty(KontrahentNIPProperty); }
    set { SetProperty(KontrahentNIPProperty, value); }
}

public string KontrahentNazwa
{
    get { return GetProperty(KontrahentNazwaProperty); }
    set { SetProperty(KontrahentNazwaProperty, value); }
}

public string KontrahentUlicaLokal
{
    get { return GetProperty(KontrahentUlicaLokalProperty); }
    set { SetProperty(KontrahentUlicaLokalProperty, value); }
}

public string KontrahentMiejscowosc
{
    get { return GetProperty(KontrahentMiejscowoscProperty); }
    set { SetProperty(KontrahentMiejscowoscProperty, value); }
}

public string KontrahentKodPocztowy
{
    get { return GetProperty(KontrahentKodPocztowyProperty); }
    set { SetProperty(KontrahentKodPocztowyProperty, value); }
}

public string KontrahentKraj
{
    get { return GetProperty(KontrahentKrajProperty); }
    set { SetProperty(KontrahentKrajProperty, value); }
}

public string KontrahentKontoBankowe
{
    get { return GetProperty(KontrahentKontoBankoweProperty); }
    set { SetProperty(KontrahentKontoBankoweProperty, value); }
}

public string SciezkaDoPliku
{
    get { return GetProperty(SciezkaDoPlikuProperty); }
    set { SetProperty(SciezkaDoPlikuProperty, value); }
}

public long? IdKontrahenta
{
    get { return GetProperty(IdKontrahentaProperty); }
    set { SetProperty(IdKontrahentaProperty, value); }
}

public int? IdUzytkownika
{
    get { return GetProperty(IdUzytkownikaProperty); }
    set { SetProperty(IdUzytkownikaProperty, value); }
}

public int? IdWariantu
{
    get { return GetProperty(IdWariantuProperty); }
    set { SetProperty(IdWariantuProperty, value); }
}

public long? IdDokumentuZaimportowanego
{
    get { return GetProperty(IdDokumentuZaimportowanegoProperty); }
    set { SetProperty(IdDokumentuZaimportowanegoProperty, value); }
}

public byte? SposobWyliczaniaDokumentu
{
    get { return GetProperty(SposobWyliczaniaDokumentuProperty); }
    set { SetProperty(SposobWyliczaniaDokumentuProperty, value); }
}

public ediWariant ediWariant
{
    get { return GetProperty<ediWariant>(ediWariantProperty); }
    set { SetProperty(ediWariantProperty, value); }
}

/// <summary>
/// Explicit interface setter. The cast throws InvalidCastException for any IediWariant that is not
/// an ediWariant.
/// </summary>
IediWariant IediZamowienie.ediWariant
{
    get { return this.ediWariant; }
    set { this.ediWariant = (ediWariant)value; }
}

public ediZamowieniePozycjas ediZamowieniePozycjas
{
    get 
    {
        // The lazy load happens only on the logical server and only while the field is null. On a
        // client the getter returns whatever was fetched or merged before, which may be null.
        if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server && GetProperty(ediZamowieniePozycjasProperty) == null)
        {
            // A saved order fetches its positions by IdDokumentu. A new order gets a child list
            // built with its current key, and UstawIdDlaChildow later writes the real key into
            // each new position once the insert has produced it.
            if (!IsNew)
                LoadProperty(ediZamowieniePozycjasProperty, ediZamowieniePozycjas.GetChild(new ediZamowieniePozycjas.ediZamowienieCriteria(this.IdDokumentu), Ctx));
            else
                LoadProperty(ediZamowieniePozycjasProperty, ediZamowieniePozycjas.NewChild(new ediZamowieniePozycjas.ediZamowienieCriteria(this.IdDokumentu), Ctx));
        }
        return GetProperty(ediZamowieniePozycjasProperty);
    }
    set { SetProperty(ediZamowieniePozycjasProperty, value); }
}

IEnumerable<IediZamowieniePozycja> IediZamowienie.ediZamowieniePozycjas
{
    // Explicit interface setter. Only an ediZamowieniePozycjas instance can be assigned; any other
    // IEnumerable fails the cast.
    get { return this.ediZamowieniePozycjas; }
    set { this.ediZamowieniePozycjas = (ediZamowieniePozycjas)value; }
}

/// <summary>
/// Wraps CSLA RegisterProperty and casts the result back, so the static fields keep the
/// BusinessPropertyInfo&lt;P&gt; type whose Load method LoadProperties uses.
/// </summary>
protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
{
    return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
}

public override string ToString()
{
    // Shows the key as text, so a new order that has not been saved yet shows the default key
    // value.
    return IdDokumentu.ToString();
}

protected override object GetIdValue()
{
    // CSLA uses this value for object identity. Uid and GetId both return it, so all three stay
    // the same value.
    return IdDokumentu;
}

public object GetId()
{
    return GetIdValue();
}

/// <summary>
/// Private, so instances come only from the static factories or from the data portal.
/// </summary>
private ediZamowienie()
{
}

#endregion

#region IBusinessElement

public Csla.Core.FieldManager.FieldDataManager GetFields()
{
    // Hands the CSLA FieldManager to generic IBusinessElement code that works with field data
    // directly.
    return base.FieldManager;
}

public new void MarkAsChild()
{
    // Exposes the protected CSLA MarkAsChild to outside code. Once marked, Save_Generated sends
    // the object through DataPortal.Update instead of base.Save.
    base.MarkAsChild();
}

[Browsable(false)]
public new bool IsChild
{
    get { return base.IsChild; }
}

[Browsable(false)]
public object Uid
{
    get { return GetIdValue(); }
}

public string LookupText
{
    // Text shown in lookups is Numer, which can be null.
    get { return Numer; }
}

[Browsable(false)]
public IediZamowienie IBusiness
{
    get { return this; }
}

public void DeleteEntity()
{
    // Goes through the static Delete, which deletes at once on the logical server and otherwise
    // asks the data portal.
    Delete(this);
}

public IBusinessElement SaveEntity()
{
    // Returns the saved copy. Save has already merged that copy into this instance.
    return Save();
}

public IBusinessElement CloneEntity()
{
    return base.Clone();
}

public void ReFetchEntity()
{
    // Reloads the row by IdDokumentu and merges it into this instance. It throws lkElementNotFound
    // if the row no longer exists.
    Fetch();
}

public bool IsEntityValid()
{
    return this.IsValid;
}

public bool IsEntitySavable()
{
    // Always reports savable, whatever IsValid or IsDirty say.
    return true;
}

public bool IsEntityDirty()
{
    return this.IsDirty;
}

public void BeginSave(EventHandler<DataPortalResult<IBusinessElement>> handler)
{
    // Adapts the typed callback to the IBusinessElement form by copying the object, error and user
    // state into a new result.
    BeginSave(new EventHandler<DataPortalResult<ediZamowienie>>((o, e) =>
        handler(o, new DataPortalResult<IBusinessElement>(e.Object, e.Error, e.UserState))));
}

public void BeginReFetchEntity(EventHandler<DataPortalResult<IBusinessElement>> handler)
{
    // Same adaptation for the asynchronous refetch, whose typed version merges the fetched data
    // into this instance before calling back.
    BeginFetch(new EventHandler<DataPortalResult<ediZamowienie>>((o, e) =>
        handler(o, new DataPortalResult<IBusinessElement>(e.Object, e.Error, e.UserState))));
}

#endregion

#region Exist

/// <summary>
/// Command sent through the data portal. The key travels out, DataPortal_Execute runs wherever the
/// portal executes it, and Exists travels back in the returned instance.
/// </summary>
[Serializable]
public class ExistsCommand : CommandBase
{
    public bool Exists;
    public long IdDokumentu;
    public ExistsCommand(long IdDokumentu)
    {
        this.IdDokumentu = IdDokumentu;
    }

    [SmartAssembly.Attributes.DoNotObfuscate]
    protected override void DataPortal_Execute()
    {
        // Uses a fresh context of its own and disposes it, independent of any _Ctx of an order
        // object.
        using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
        {
            var select = ctx.ediZamowienies.Where(c => c.IdDokumentu == this.IdDokumentu);
            // True when at least one row has the key, and false for an unknown key, including a
            // key that has not been saved yet.
            this.Exists = select.Count() > 0;
        }
    }
}

public static bool Exists(long IdDokumentu)
{

    ExistsCommand cmd = new ExistsCommand(IdDokumentu);
    // The data portal may hand back a different instance from the one sent, so the result must be
    // read from the returned cmd.
    cmd = Csla.DataPortal.Execute<ExistsCommand>(cmd);
    return cmd.Exists;
}

#endregion

#region Validation Rules

    /// <summary>
    /// Registers per-property rules that CSLA runs on SetProperty and on CheckRules. A max-length
    /// rule breaks when the text is longer than its limit. For example, a four-character Waluta
    /// breaks the 3-character rule, and a 14-character KontrahentGLN breaks the 13 limit. The two
    /// dates get the IncorrectDateValue rule. Status, the ids and SposobWyliczaniaDokumentu have no
    /// rules here.
    /// </summary>
    protected override void AddBusinessRules()
    {
		ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(NumerProperty, 50, lkNumerStringMaxLengthRuleKey.Localize()));
		ValidationRules.AddRule(GinaRules.IncorrectDateValue, new GinaRules.GinaRuleArgs(DataDokumentuProperty, lkDataDokumentuIncorrectDateValueRuleKey.Localize()));
		ValidationRules.AddRule(GinaRules.IncorrectDateValue, new GinaRules.GinaRuleArgs(ZadanaDataDostawyProperty, lkZadanaDataDostawyIncorrectDateValueRuleKey.Localize()));
		ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(UwagiProperty, 2000, lkUwagiStringMaxLengthRuleKey.Localize()));
		ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(WalutaProperty, 3, lkWalutaStringMaxLengthRuleKey.Localize()));
		ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(KontrahentGLNProperty, 13, lkKontrahentGLNStringMaxLengthRuleKey.Localize()));
		ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(KontrahentNIPProperty, 20, lkKontrahentNIPStringMaxLengthRuleKey.Localize()));
		ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(KontrahentNazwaProperty, 200, lkKontrahentNazwaStringMaxLengthRuleKey.Localize()));
		ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(KontrahentUlicaLokalProperty, 100, lkKontrahentUlicaLokalStringMaxLengthRuleKey.Localize()));
		ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(KontrahentMiejscowoscProperty, 100, lkKontrahentMiejscowoscStringMaxLengthRuleKey.Localize()));
		ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(KontrahentKodPocztowyProperty, 9, lkKontrahentKodPocztowyStringMaxLengthRuleKey.Localize()));
		ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(KontrahentKrajProperty, 9, lkKontrahentKrajStringMaxLengthRuleKey.Localize()));
		ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(KontrahentKontoBankoweProperty, 35, lkKontrahentKontoBankoweStringMaxLengthRuleKey.Localize()));
		ValidationRules.AddRule(GinaRules.StringMaxLength, new GinaRules.MaxLengthRuleArgs(SciezkaDoPlikuProperty, 300, lkSciezkaDoPlikuStringMaxLengthRuleKey.Localize()));
    }

#endregion

#region Data Access

#region Fetch

/// <summary>
/// Copies every column with SetProperty, so rules run and change events fire. It then refreshes the
/// variant and calls MarkOld, so the object ends up marked as saved and not dirty even though
/// SetProperty made it dirty.
/// </summary>
public void Fetch_Generated_DataPortal(ediZamowienie data)
{
    SetProperty(IdDokumentuProperty, data.IdDokumentu);
    SetProperty(StatusProperty, data.Status);
    SetProperty(NumerProperty, data.Numer);
    SetProperty(DataDokumentuProperty, data.DataDokumentu);
    SetProperty(ZadanaDataDostawyProperty, data.ZadanaDataDostawy);
    SetProperty(UwagiProperty, data.Uwagi);
    SetProperty(WalutaProperty, data.Waluta);
    SetProperty(KontrahentGLNProperty, data.KontrahentGLN);
    SetProperty(KontrahentNIPProperty, data.KontrahentNIP);
    SetProperty(KontrahentNazwaProperty, data.KontrahentNazwa);
    SetProperty(KontrahentUlicaLokalProperty, data.KontrahentUlicaLokal);
    SetProperty(KontrahentMiejscowoscProperty, data.KontrahentMiejscowosc);
    SetProperty(KontrahentKodPocztowyProperty, data.KontrahentKodPocztowy);
    SetProperty(KontrahentKrajProperty, data.KontrahentKraj);
    SetProperty(KontrahentKontoBankoweProperty, data.KontrahentKontoBankowe);
    SetProperty(SciezkaDoPlikuProperty, data.SciezkaDoPliku);
    SetProperty(IdKontrahentaProperty, data.IdKontrahenta);
    SetProperty(IdUzytkownikaProperty, data.IdUzytkownika);
    SetProperty(IdWariantuProperty, data.IdWariantu);
    SetProperty(IdDokumentuZaimportowanegoProperty, data.IdDokumentuZaimportowanego);
    SetProperty(SposobWyliczaniaDokumentuProperty, data.SposobWyliczaniaDokumentu);

    // The variant is reloaded only if it was loaded before. When IdWariantu is null the old
    // variant value stays in place.
    if (base.FieldManager.FieldExists(ediWariantProperty))
    {
		if (this.IdWariantu.HasValue)
		{
			int IdWariantu = this.IdWariantu.Value;
			SetProperty(ediWariantProperty, ediWariant.GetChild(IdWariantu));
		}
    }

    this.MarkOld();
}

/// <summary>
/// Same copy as Fetch_Generated_DataPortal but through LoadProperty, which runs no rules and raises
/// no change events. The variant is not touched here.
/// </summary>
public void FetchThreadSafe_Generated(ediZamowienie data)
{
    LoadProperty(IdDokumentuProperty, data.IdDokumentu);
    LoadProperty(StatusProperty, data.Status);
    LoadProperty(NumerProperty, data.Numer);
    LoadProperty(DataDokumentuProperty, data.DataDokumentu);
    LoadProperty(ZadanaDataDostawyProperty, data.ZadanaDataDostawy);
    LoadProperty(UwagiProperty, data.Uwagi);
    LoadProperty(WalutaProperty, data.Waluta);
    LoadProperty(KontrahentGLNProperty, data.KontrahentGLN);
    LoadProperty(KontrahentNIPProperty, data.KontrahentNIP);
    LoadProperty(KontrahentNazwaProperty, data.KontrahentNazwa);
    LoadProperty(KontrahentUlicaLokalProperty, data.KontrahentUlicaLokal);
    LoadProperty(KontrahentMiejscowoscProperty, data.KontrahentMiejscowosc);
    LoadProperty(KontrahentKodPocztowyProperty, data.KontrahentKodPocztowy);
    LoadProperty(KontrahentKrajProperty, data.KontrahentKraj);
    LoadProperty(KontrahentKontoBankoweProperty, data.KontrahentKontoBankowe);
    LoadProperty(SciezkaDoPlikuProperty, data.SciezkaDoPliku);
    LoadProperty(IdKontrahentaProperty, data.IdKontrahenta);
    LoadProperty(IdUzytkownikaProperty, data.IdUzytkownika);
    LoadProperty(IdWariantuProperty, data.IdWariantu);
    LoadProperty(IdDokumentuZaimportowanegoProperty, data.IdDokumentuZaimportowanego);
    LoadProperty(SposobWyliczaniaDokumentuProperty, data.SposobWyliczaniaDokumentu);

    this.MarkOld();
}

[SmartAssembly.Attributes.DoNotObfuscate]
private void DataPortal_Fetch(SingleCriteria<ediZamowienie, long> criteria)
{

	bool cancel = false;

	if (!cancel)
		DataPortal_Fetch_Generated(criteria);
}

/// <summary>
/// Reuses _Ctx when a factory that takes a context supplied one. Otherwise it opens its own context
/// and closes the connection in finally, even when the fetch throws.
/// </summary>
internal void DataPortal_Fetch_Generated(SingleCriteria<ediZamowienie, long> criteria)
{
	if (_Ctx == null)
	{
		using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
		{
			try
			{
				DataPortal_Fetch_Generated(criteria, ctx);
			}
			finally
			{
				if (ctx.Connection.State == ConnectionState.Open)
					ctx.Connection.Close();
			}
		}
	}
	else
		DataPortal_Fetch_Generated(criteria, _Ctx);
}

private void DataPortal_Fetch_Generated(SingleCriteria<ediZamowienie, long> criteria, DaLinqDataContext ctx)
{
	// Takes the first row with the key. The table key is IdDokumentu, so at most one row is
	// expected.
	global::SELTENIX.ERP.EDI.BO.DAL.ediZamowienie data =
		(from p in ctx.ediZamowienies
		 where p.IdDokumentu == criteria.Value
		 select p).FirstOrDefault();

	// A missing row throws lkElementNotFound instead of returning an empty object. The callers
	// then run MarkOld themselves.
	if (data == null)
		throw new Core.Interfaces.LocalizationKeyException(Core.Interfaces.LocalizationKeys.lkElementNotFound);

    LoadProperty(IdDokumentuProperty, data.IdDokumentu);
    LoadProperty(StatusProperty, data.Status);
    LoadProperty(NumerProperty, data.Numer);
    LoadProperty(DataDokumentuProperty, data.DataDokumentu);
    LoadProperty(ZadanaDataDostawyProperty, data.ZadanaDataDostawy);
    LoadProperty(UwagiProperty, data.Uwagi);
    LoadProperty(WalutaProperty, data.Waluta);
    LoadProperty(KontrahentGLNProperty, data.KontrahentGLN);
    LoadProperty(KontrahentNIPProperty, data.KontrahentNIP);
    LoadProperty(KontrahentNazwaProperty, data.KontrahentNazwa);
    LoadProperty(KontrahentUlicaLokalProperty, data.KontrahentUlicaLokal);
    LoadProperty(KontrahentMiejscowoscProperty, data.KontrahentMiejscowosc);
    LoadProperty(KontrahentKodPocztowyProperty, data.KontrahentKodPocztowy);
    LoadProperty(KontrahentKrajProperty, data.KontrahentKraj);
    LoadProperty(KontrahentKontoBankoweProperty, data.KontrahentKontoBankowe);
    LoadProperty(SciezkaDoPlikuProperty, data.SciezkaDoPliku);
    LoadProperty(IdKontrahentaProperty, data.IdKontrahenta);
    LoadProperty(IdUzytkownikaProperty, data.IdUzytkownika);
    LoadProperty(IdWariantuProperty, data.IdWariantu);
    LoadProperty(IdDokumentuZaimportowanegoProperty, data.IdDokumentuZaimportowanego);
    LoadProperty(SposobWyliczaniaDokumentuProperty, data.SposobWyliczaniaDokumentu);
}

/// <summary>
/// Hook that CSLA's child data portal calls. It loads the object from the DAL row passed in by the
/// parent list.
/// </summary>
private void Child_Fetch(IediZamowienieDal data)
{
	DataPortal_Fetch(data);
}

[SmartAssembly.Attributes.DoNotObfuscate]
private void DataPortal_Fetch(IediZamowienieDal data)
{
    LoadProperty(IdDokumentuProperty, data.IdDokumentu);
    LoadProperty(StatusProperty, data.Status);
    LoadProperty(NumerProperty, data.Numer);
    LoadProperty(DataDokumentuProperty, data.DataDokumentu);
    LoadProperty(ZadanaDataDostawyProperty, data.ZadanaDataDostawy);
    LoadProperty(UwagiProperty, data.Uwagi);
    LoadProperty(WalutaProperty, data.Waluta);
    LoadProperty(KontrahentGLNProperty, data.KontrahentGLN);
    LoadProperty(KontrahentNIPProperty, data.KontrahentNIP);
    LoadProperty(KontrahentNazwaProperty, data.KontrahentNazwa);
    LoadProperty(KontrahentUlicaLokalProperty, data.KontrahentUlicaLokal);
    LoadProperty(KontrahentMiejscowoscProperty, data.KontrahentMiejscowosc);
    LoadProperty(KontrahentKodPocztowyProperty, data.KontrahentKodPocztowy);
    LoadProperty(KontrahentKrajProperty, data.KontrahentKraj);
    LoadProperty(KontrahentKontoBankoweProperty, data.KontrahentKontoBankowe);
    LoadProperty(SciezkaDoPlikuProperty, data.SciezkaDoPliku);
    LoadProperty(IdKontrahentaProperty, data.IdKontrahenta);
    LoadProperty(IdUzytkownikaProperty, data.IdUzytkownika);
    LoadProperty(IdWariantuProperty, data.IdWariantu);
    LoadProperty(IdDokumentuZaimportowanegoProperty, data.IdDokumentuZaimportowanego);
    LoadProperty(SposobWyliczaniaDokumentuProperty, data.SposobWyliczaniaDokumentu);
}

/// <summary>
/// Builds an object from the current row of an open reader. The reader must already be on a row.
/// </summary>
public static ediZamowienie Get(SqlDataReader datareader, int startindex)
{
    var item = new ediZamowienie();
    item.DataPortal_Fetch(datareader, startindex);
    item.MarkOld();

    return item;
}

/// <summary>
/// Same as Get(SqlDataReader, int) but marked as a child, so saving it goes through
/// DataPortal.Update and not base.Save.
/// </summary>
public static ediZamowienie GetChild(SqlDataReader datareader, int startindex)
{
    var item = new ediZamowienie();
    item.DataPortal_Fetch(datareader, startindex);
    item.MarkAsChild();
    item.MarkOld();

    return item;
}

public static ediZamowienie Get(object dataObject)
{
    // Throws InvalidCastException when dataObject does not implement IediZamowienieDal.
    IediZamowienieDal data = (IediZamowienieDal)dataObject;
    var item = new ediZamowienie();
    item.DataPortal_Fetch(data);
    item.MarkOld();

    return item;
}

internal static ediZamowienie Get(IediZamowienieDal data)
{
    var item = new ediZamowienie();
    item.DataPortal_Fetch(data);
    item.MarkOld();

    return item;
}

/// <summary>
/// The context is attached before loading, so later data access through this item uses the caller's
/// context and transaction.
/// </summary>
internal static ediZamowienie Get(IediZamowienieDal data, DaLinqDataContext ctx)
{
    var item = new ediZamowienie();
    item.Ctx = ctx;
    item.DataPortal_Fetch(data);
    item.MarkOld();

    return item;
}

internal static ediZamowienie GetChild(IediZamowienieDal data)
{
    var item = new ediZamowienie();
    item.DataPortal_Fetch(data);
    item.MarkAsChild();
    item.MarkOld();

    return item;
}

internal static ediZamowienie GetChild(IediZamowienieDal data, DaLinqDataContext ctx)
{
    var item = new ediZamowienie();
    item.Ctx = ctx;
    item.DataPortal_Fetch(data);
    item.MarkAsChild();
    item.MarkOld();

    return item;
}

[SmartAssembly.Attributes.DoNotObfuscate]
private void DataPortal_Fetch(SqlDataReader datareader, int startindex)
{
    LoadProperty(IdDokumentuProperty, (long)datareader[startindex]);
    LoadProperty(StatusProperty, (int)datareader[1 + startindex]);
    LoadProperty(NumerProperty, datareader[2 + startindex] == DBNull.Value ? null : (string)datareader[2 + startindex]);
    LoadProperty(DataDokumentuProperty, datareader[3 + startindex] == DBNull.Value ? (DateTime?)null : (DateTime?)datareader[3 + startindex]);
    LoadProperty(ZadanaDataDostawyProperty, datareader[4 + startindex] == DBNull.Value ? (DateTime?)null : (DateTime?)datareader[4 + startindex]);
    LoadProperty(UwagiProperty, datareader[5 + startindex] == DBNull.Value ? null : (string)datareader[5 + startindex]);
    LoadProperty(WalutaProperty, datareader[6 + startindex] == DBNull.Value ? null : (string)datareader[6 + startindex]);
    LoadProperty(KontrahentGLNProperty, datareader[7 + startindex] == DBNull.Value ? null : (string)datareader[7 + startindex]);
    LoadProperty(KontrahentNIPProperty, datareader[8 + startindex] == DBNull.Value ? null : (string)datareader[8 + startindex]);
    LoadProperty(KontrahentNazwaProperty, datareader[9 + startindex] == DBNull.Value ? null : (string)datareader[9 + startindex]);
    LoadProperty(KontrahentUlicaLokalProperty, datareader[10 + startindex] == DBNull.Value ? null : (string)datareader[10 + startindex]);
    LoadProperty(KontrahentMiejscowoscProperty, datareader[11 + startindex] == DBNull.Value ? null : (string)datareader[11 + startindex]);
    LoadProperty(KontrahentKodPocztowyProperty, datareader[12 + startindex] == DBNull.Value ? null : (string)datareader[12 + startindex]);
    LoadProperty(KontrahentKrajProperty, datareader[13 + startindex] == DBNull.Value ? null : (string)datareader[13 + startindex]);
    LoadProperty(KontrahentKontoBankoweProperty, datareader[14 + startindex] == DBNull.Value ? null : (string)datareader[14 + startindex]);
    LoadProperty(SciezkaDoPlikuProperty, datareader[15 + startindex] == DBNull.Value ? null : (string)datareader[15 + startindex]);
    LoadProperty(IdKontrahentaProperty, datareader[16 + startindex] == DBNull.Value ? (long?)null : (long?)datareader[16 + startindex]);
    LoadProperty(IdUzytkownikaProperty, datareader[17 + startindex] == DBNull.Value ? (int?)null : (int?)datareader[17 + startindex]);
    LoadProperty(IdWariantuProperty, datareader[18 + startindex] == DBNull.Value ? (int?)null : (int?)datareader[18 + startindex]);
    LoadProperty(IdDokumentuZaimportowanegoProperty, datareader[19 + startindex] == DBNull.Value ? (long?)null : (long?)datareader[19 + startindex]);
    LoadProperty(SposobWyliczaniaDokumentuProperty, datareader[20 + startindex] == DBNull.Value ? (byte?)null : (byte?)datareader[20 + startindex]);
}

[SmartAssembly.Attributes.DoNotObfuscate]
private void DataPortal_Create(Csla.CriteriaBase criteria)
{
}

[SmartAssembly.Attributes.DoNotObfuscate]
private void DataPortal_Fetch(SqlQueryCriteria value)
{
	bool cancel = false;
	if (cancel)
		return;

    DataPortal_Fetch_SqlQueryCriteria_Generated(value);
}

private void DataPortal_Fetch_SqlQueryCriteria_Generated(SqlQueryCriteria value)
{
	// The criteria is kept so later update code can inspect it.
	this.criteria = value;

	using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
	{
		// SqlQuery is appended as the text after where, and only the first matching row is used.
		// This path always opens its own context and ignores _Ctx.
		var item = ctx.ExecuteQuery<global::SELTENIX.ERP.EDI.BO.DAL.ediZamowienie>("select * from [dbo].[ediZamowienie] where " + value.SqlQuery).FirstOrDefault();

		// No matching row throws lkElementNotFound, as the fetch by key does.
		if (item == null)
			throw new Core.Interfaces.LocalizationKeyException(Core.Interfaces.LocalizationKeys.lkElementNotFound);

        LoadProperty(IdDokumentuProperty, item.IdDokumentu);
        LoadProperty(StatusProperty, item.Status);
        LoadProperty(NumerProperty, item.Numer);
        LoadProperty(DataDokumentuProperty, item.DataDokumentu);
        LoadProperty(ZadanaDataDostawyProperty, item.ZadanaDataDostawy);
        LoadProperty(UwagiProperty, item.Uwagi);
        LoadProperty(WalutaProperty, item.Waluta);
        LoadProperty(KontrahentGLNProperty, item.KontrahentGLN);
        LoadProperty(KontrahentNIPProperty, item.KontrahentNIP);
        LoadProperty(KontrahentNazwaProperty, item.KontrahentNazwa);
        LoadProperty(KontrahentUlicaLokalProperty, item.KontrahentUlicaLokal);
        LoadProperty(KontrahentMiejscowoscProperty, item.KontrahentMiejscowosc);
        LoadProperty(KontrahentKodPocztowyProperty, item.KontrahentKodPocztowy);
        LoadProperty(KontrahentKrajProperty, item.KontrahentKraj);
        LoadProperty(KontrahentKontoBankoweProperty, item.KontrahentKontoBankowe);
        LoadProperty(SciezkaDoPlikuProperty, item.SciezkaDoPliku);
        LoadProperty(IdKontrahentaProperty, item.IdKontrahenta);
        LoadProperty(IdUzytkownikaProperty, item.IdUzytkownika);
        LoadProperty(IdWariantuProperty, item.IdWariantu);
        LoadProperty(IdDokumentuZaimportowanegoProperty, item.IdDokumentuZaimportowanego);
        LoadProperty(SposobWyliczaniaDokumentuProperty, item.SposobWyliczaniaDokumentu);
	}
}

#endregion

#region Update

[SmartAssembly.Attributes.DoNotObfuscate]
protected override void DataPortal_Insert()
{
	bool cancel = false;
	if (cancel)
		return;

    DataPortal_Insert_Generated();
}

protected void DataPortal_Insert_Generated()
{
	// Without an outer context this opens a transaction scope and a context, and publishes the
	// context in _Ctx for the duration of the insert. The finally block clears _Ctx so the object
	// never holds a disposed context.
	if (_Ctx == null)
	{
		using (var scope = TransactionScopeNew(BoOperationEnum.Insert))
		{
			using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				_Ctx = ctx;

				try
				{
					DataPortal_Insert_Generated(ctx);
				}
				finally
				{
					_Ctx = null;
					if (ctx.Connection.State == ConnectionState.Open)
						ctx.Connection.Close();
				}
			}

			// The permission check runs after the write but before scope.Complete. If it throws,
			// the scope is disposed uncompleted and the insert, positions included, is rolled
			// back.
			Core.Interfaces.BoServerPermissions.CheckOne(this, "Create");

			scope.Complete();
		}
	}
	else
	{
		// With a shared context, the caller owns the transaction, and only the permission check
		// follows the write.
		DataPortal_Insert_Generated(_Ctx);

		Core.Interfaces.BoServerPermissions.CheckOne(this, "Create");
	}

    // Remembers that this object was inserted, so a later DataPortal_Update checks the Create
    // permission instead of Update.
    WasNew = true;
}

internal void DataPortal_Insert_Generated(DaLinqDataContext ctx)
{
	// One global switch picks between stored procedures and LINQ to SQL entity tracking for every
	// insert.
	if (ConstantsBusinessEntities.CRUDbyProcedures)
		DataPortal_Insert_Procedure_Generated(ctx);
	else
		DataPortal_Insert_Entity_Generated(ctx);
}

internal void DataPortal_Insert_Procedure_Generated(DaLinqDataContext ctx)
{
	// The procedure writes the new key into IdDokumentu through the ref parameter. If it leaves
	// the key null, .Value below throws InvalidOperationException.
	long? IdDokumentu = null;
    // The last argument is the current session's UserId parsed with int.Parse, which throws
    // FormatException when the id is not numeric.
    ctx.addediZamowienie(
        ref IdDokumentu,
        ReadProperty(StatusProperty),
        ReadProperty(NumerProperty),
        ReadProperty(DataDokumentuProperty),
        ReadProperty(ZadanaDataDostawyProperty),
        ReadProperty(UwagiProperty),
        ReadProperty(WalutaProperty),
        ReadProperty(KontrahentGLNProperty),
        ReadProperty(KontrahentNIPProperty),
        ReadProperty(KontrahentNazwaProperty),
        ReadProperty(KontrahentUlicaLokalProperty),
        ReadProperty(KontrahentMiejscowoscProperty),
        ReadProperty(KontrahentKodPocztowyProperty),
        ReadProperty(KontrahentKrajProperty),
        ReadProperty(KontrahentKontoBankoweProperty),
        ReadProperty(SciezkaDoPlikuProperty),
        ReadProperty(IdKontrahentaProperty),
        ReadProperty(IdUzytkownikaProperty),
        ReadProperty(IdWariantuProperty),
        ReadProperty(IdDokumentuZaimportowanegoProperty),
        ReadProperty(SposobWyliczaniaDokumentuProperty),
        int.Parse(Core.Interfaces.Ops.CurrentSession.User.UserId)
    );
    LoadProperty(IdDokumentuProperty, IdDokumentu.Value);
    
    // Must run after the key is loaded. It stamps the new key and this context on every new
    // position before the list is saved in the same context.
    OnDataPortalInsertAfter(ctx);

    if (ReadProperty(ediZamowieniePozycjasProperty) != null)
		ReadProperty(ediZamowieniePozycjasProperty).Save(ctx);
}

internal void DataPortal_Insert_Entity_Generated(DaLinqDataContext ctx)
{
	// Object tracking must be on for InsertOnSubmit and SubmitChanges to work on this context.
	ctx.ObjectTrackingEnabled = true;
	global::SELTENIX.ERP.EDI.BO.DAL.ediZamowienie data = new global::SELTENIX.ERP.EDI.BO.DAL.ediZamowienie();

    // IdDokumentu is copied too. For a new object it holds the default value until SubmitChanges
    // fills in the stored key.
    data.IdDokumentu = ReadProperty(IdDokumentuProperty);
    data.Status = ReadProperty(StatusProperty);
    data.Numer = ReadProperty(NumerProperty);
    data.DataDokumentu = ReadProperty(DataDokumentuProperty);
    data.ZadanaDataDostawy = ReadProperty(ZadanaDataDostawyProperty);
    data.Uwagi = ReadProperty(UwagiProperty);
    data.Waluta = ReadProperty(WalutaProperty);
    data.KontrahentGLN = ReadProperty(KontrahentGLNProperty);
    data.KontrahentNIP = ReadProperty(KontrahentNIPProperty);
    data.KontrahentNazwa = ReadProperty(KontrahentNazwaProperty);
    data.KontrahentUlicaLokal = ReadProperty(KontrahentUlicaLokalProperty);
    data.KontrahentMiejscowosc = ReadProperty(KontrahentMiejscowoscProperty);
    data.KontrahentKodPocztowy = ReadProperty(KontrahentKodPocztowyProperty);
    data.KontrahentKraj = ReadProperty(KontrahentKrajProperty);
    data.KontrahentKontoBankowe = ReadProperty(KontrahentKontoBankoweProperty);
    data.SciezkaDoPliku = ReadProperty(SciezkaDoPlikuProperty);
    data.IdKontrahenta = ReadProperty(IdKontrahentaProperty);
    data.IdUzytkownika = ReadProperty(IdUzytkownikaProperty);
    data.IdWariantu = ReadProperty(IdWariantuProperty);
    data.IdDokumentuZaimportowanego = ReadProperty(IdDokumentuZaimportowanegoProperty);
    data.SposobWyliczaniaDokumentu = ReadProperty(SposobWyliczaniaDokumentuProperty);
    ctx.ediZamowienies.InsertOnSubmit(data);

    ctx.SubmitChanges();
    // Reads back the key that SubmitChanges left on the entity, so the children and the caller see
    // the stored value.
    LoadProperty(IdDokumentuProperty, data.IdDokumentu);

    OnDataPortalInsertAfter(ctx);

    if (ReadProperty(ediZamowieniePozycjasProperty) != null)
		ReadProperty(ediZamowieniePozycjasProperty).Save(ctx);
}

[SmartAssembly.Attributes.DoNotObfuscate]
protected override void DataPortal_Update()
{
	bool cancel = false;
	if (cancel)
		return;

    DataPortal_Update_Generated();
}

protected void DataPortal_Update_Generated()
{
    if (criteria != null)
    {
        var x = criteria;
        // Only an exact ediZamowienies.ediWariantCriteria matches, because GetType is compared and
        // not is. When it matches, the order is tied to the variant named in the criteria before
        // it is written.
        if (x.GetType() == typeof(ediZamowienies.ediWariantCriteria))
        {
            var c = (ediZamowienies.ediWariantCriteria)x;
            LoadProperty(IdWariantuProperty, c.IdWariantu);
        }
        
    }

	if (_Ctx == null)
	{
		using (var scope = TransactionScopeNew(BoOperationEnum.Update))
		{
			using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				_Ctx = ctx;

				try
				{
					DataPortal_Update_Generated(ctx);
				}
				finally
				{
					_Ctx = null;
					if (ctx.Connection.State == ConnectionState.Open)
						ctx.Connection.Close();
				}
			}

            // An object inserted earlier in its life still needs the Create permission. Otherwise
            // the Update permission is checked. Either check throws before scope.Complete and so
            // rolls the work back.
            if (WasNew)
                Core.Interfaces.BoServerPermissions.CheckOne(this, "Create");
            else
                Core.Interfaces.BoServerPermissions.CheckOne(this, "Update");

			scope.Complete();
		}
	}
	else
	{
		DataPortal_Update_Generated(_Ctx);

        if (WasNew)
            Core.Interfaces.BoServerPermissions.CheckOne(this, "Create");
        else
            Core.Interfaces.BoServerPermissions.CheckOne(this, "Update");
	}
}

internal void DataPortal_Update_Generated(DaLinqDataContext ctx)
{
	// Same procedure-or-entity switch as on insert.
	if (ConstantsBusinessEntities.CRUDbyProcedures)
		DataPortal_Update_Procedure_Generated(ctx);
	else
		DataPortal_Update_Entity_Generated(ctx);
}

internal void DataPortal_Update_Procedure_Generated(DaLinqDataContext ctx)
{
    // Stamps the key and context on new positions, then saves the list before the parent row. A
    // change only to positions therefore still reaches the database.
    OnDataPortalUpdateBefore(ctx);

    if (ReadProperty(ediZamowieniePozycjasProperty) != null)
        ReadProperty(ediZamowieniePozycjasProperty).Save(ctx);

	// The parent row is written only when its own fields changed. IsSelfDirty ignores dirty
	// children.
	if (this.IsSelfDirty)
	{

    	ctx.updateediZamowienie(
            ReadProperty(IdDokumentuProperty),
            ReadProperty(StatusProperty),
            ReadProperty(NumerProperty),
            ReadProperty(DataDokumentuProperty),
            ReadProperty(ZadanaDataDostawyProperty),
            ReadProperty(UwagiProperty),
            ReadProperty(WalutaProperty),
            ReadProperty(KontrahentGLNProperty),
            ReadProperty(KontrahentNIPProperty),
            ReadProperty(KontrahentNazwaProperty),
            ReadProperty(KontrahentUlicaLokalProperty),
            ReadProperty(KontrahentMiejscowoscProperty),
            ReadProperty(KontrahentKodPocztowyProperty),
            ReadProperty(KontrahentKrajProperty),
            ReadProperty(KontrahentKontoBankoweProperty),
            ReadProperty(SciezkaDoPlikuProperty),
            ReadProperty(IdKontrahentaProperty),
            ReadProperty(IdUzytkownikaProperty),
            ReadProperty(IdWariantuProperty),
            ReadProperty(IdDokumentuZaimportowanegoProperty),
            ReadProperty(SposobWyliczaniaDokumentuProperty),
            int.Parse(Core.Interfaces.Ops.CurrentSession.User.UserId)
    	);

	}
}

internal void DataPortal_Update_Entity_Generated(DaLinqDataContext ctx)
{
    // Same order as the procedure path: positions are stamped and saved first, then the parent row
    // only if it is self-dirty.
    OnDataPortalUpdateBefore(ctx);

    if (ReadProperty(ediZamowieniePozycjasProperty) != null)
        ReadProperty(ediZamowieniePozycjasProperty).Save(ctx);
        
	if (this.IsSelfDirty)
	{
		ctx.ObjectTrackingEnabled = true;
		// Single throws when the row no longer exists or the key matches more than one row.
		global::SELTENIX.ERP.EDI.BO.DAL.ediZamowienie data = (from o in ctx.ediZamowienies
                                                   where o.IdDokumentu == this.IdDokumentu
                                                   select o).Single();

        data.IdDokumentu = ReadProperty(IdDokumentuProperty);
        data.Status = ReadProperty(StatusProperty);
        data.Numer = ReadProperty(NumerProperty);
        data.DataDokumentu = ReadProperty(DataDokumentuProperty);
        data.ZadanaDataDostawy = ReadProperty(ZadanaDataDostawyProperty);
        data.Uwagi = ReadProperty(UwagiProperty);
        data.Waluta = ReadProperty(WalutaProperty);
        data.KontrahentGLN = ReadProperty(KontrahentGLNProperty);
        data.KontrahentNIP = ReadProperty(KontrahentNIPProperty);
        data.KontrahentNazwa = ReadProperty(KontrahentNazwaProperty);
        data.KontrahentUlicaLokal = ReadProperty(KontrahentUlicaLokalProperty);
        data.KontrahentMiejscowosc = ReadProperty(KontrahentMiejscowoscProperty);
        data.KontrahentKodPocztowy = ReadProperty(KontrahentKodPocztowyProperty);
        data.KontrahentKraj = ReadProperty(KontrahentKrajProperty);
        data.KontrahentKontoBankowe = ReadProperty(KontrahentKontoBankoweProperty);
        data.SciezkaDoPliku = ReadProperty(SciezkaDoPlikuProperty);
        data.IdKontrahenta = ReadProperty(IdKontrahentaProperty);
        data.IdUzytkownika = ReadProperty(IdUzytkownikaProperty);
        data.IdWariantu = ReadProperty(IdWariantuProperty);
        data.IdDokumentuZaimportowanego = ReadProperty(IdDokumentuZaimportowanegoProperty);
        data.SposobWyliczaniaDokumentu = ReadProperty(SposobWyliczaniaDokumentuProperty);

        // Writes only the columns LINQ to SQL sees as changed on the tracked entity. It then
        // reloads the key from it.
        ctx.SubmitChanges();
        LoadProperty(IdDokumentuProperty, data.IdDokumentu);

	}
}

#endregion

#region Delete
[SmartAssembly.Attributes.DoNotObfuscate]
protected override void DataPortal_DeleteSelf()
{
	bool cancel = false;
	if (cancel)
		return;

    DataPortal_DeleteSelf_Generated();
}

protected void DataPortal_DeleteSelf_Generated()
{
    // The permission check runs before any database work, so a refused delete touches nothing.
    Core.Interfaces.BoServerPermissions.CheckOne(this, "Delete");

	if (_Ctx == null)
	{
		// Like insert and update, this opens its own transaction scope and context only when no
		// shared context exists. The scope is completed only if the delete did not throw.
		using (var scope = TransactionScopeNew(BoOperationEnum.Delete))
		{
			using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				_Ctx = ctx;
				try
				{
					DataPortal_DeleteSelf_Generated(ctx);
				}
				finally
				{
					if (ctx.Connection.State == ConnectionState.Open)
						ctx.Connection.Close();
				}
			}
			scope.Complete();
		}
	}
	else
		DataPortal_DeleteSelf_Generated(_Ctx);               
}

internal void DataPortal_DeleteSelf_Generated(DaLinqDataContext ctx)
{
    // sprawdzam czy można skasować...
    if (!IsEditable)
    {
        // Joins every message in __messages, one per line, into the exception text.
        StringBuilder sb = new StringBuilder();
        foreach (IGinaMessage m in __messages)
        {
            sb.AppendLine(m.Message);
        }

        throw new Core.Interfaces.BussinesException(sb.ToString());
    }

    // Called with the same context before the row itself is deleted, so both run in one
    // transaction.
    DataPortal_SkasujPowiazaneZalaczniki(ctx, this.IdDokumentu);

    // The row is always deleted through the delete procedure, whatever CRUDbyProcedures says.
    ctx.deleteediZamowienie(ReadProperty(IdDokumentuProperty));
}

[SmartAssembly.Attributes.DoNotObfuscate]
private void DataPortal_Delete(SingleCriteria<ediZamowienie, long> uniqueIdentifier)
{
	ediZamowienie item = ediZamowienie.Get(uniqueIdentifier.Value);
	item.Delete();
}

[SmartAssembly.Attributes.DoNotObfuscate]
private void DataPortal_Delete(ediZamowienie item)
{
	item.DataPortal_DeleteSelf();
}
#endregion

#endregion    

#region Child Data Access
/// <summary>
/// CSLA's child data portal hooks reuse the root insert, update and delete paths. A child with a
/// context attached joins that context; one without opens its own scope.
/// </summary>
private void Child_Insert()
{
	DataPortal_Insert();
}
private void Child_Update()
{
	DataPortal_Update();
}

private void Child_DeleteSelf()
{
	DataPortal_DeleteSelf();
}
#endregion

/// <summary>
/// Creates the object and runs the rules, then calls MarkClean so a fresh object is not dirty until
/// edited. It stays new, so Save inserts it.
/// </summary>
public static ediZamowienie New()
{
	ediZamowienie item = null;

	bool cancel = false;
	if (cancel)
		return item;

	item = new ediZamowienie();
	item.DataPortal_Create();
	item.MarkClean();

	return item;
}

/// <summary>
/// Same as New() but attaches the caller's context before creation.
/// </summary>
internal static ediZamowienie New(DaLinqDataContext ctx)
{
	ediZamowienie item = null;

	bool cancel = false;
	if (cancel)
		return item;

	item = new ediZamowienie();
	item.Ctx = ctx;
	item.DataPortal_Create();
	item.MarkClean();

	return item;
}

/// <summary>
/// Same as New() and additionally marked as a child.
/// </summary>
public static ediZamowienie NewChild()
{
	ediZamowienie item = null;

	bool cancel = false;
	if (cancel)
		return item;

	item = new ediZamowienie();
	item.DataPortal_Create();
	item.MarkAsChild();
	item.MarkClean();

	return item;
}

internal static ediZamowienie NewChild(DaLinqDataContext ctx)
{
	ediZamowienie item = null;

	bool cancel = false;
	if (cancel)
		return item;

	item = new ediZamowienie();
	item.Ctx = ctx;
	item.DataPortal_Create();
	item.MarkAsChild();
	item.MarkClean();

	return item;
}

/// <summary>
/// Runs the create overload that MethodCaller picks for criteria and stores the criteria for
/// DataPortal_Update_Generated. Unlike the other factories it does not call MarkClean.
/// </summary>
internal static ediZamowienie NewChild(Csla.CriteriaBase criteria)
{
	ediZamowienie item = null;

	bool cancel = false;
	if (cancel)
		return item;

	item = new ediZamowienie();
	MethodCaller.CallMethod(item, "DataPortal_Create", criteria);
	item.MarkAsChild();
	item.criteria = criteria;

	return item;
}

internal static ediZamowienie NewChild(Csla.CriteriaBase criteria, DaLinqDataContext ctx)
{
	ediZamowienie item = null;

	bool cancel = false;
	if (cancel)
		return item;

	item = new ediZamowienie();
	item.Ctx = ctx;
	MethodCaller.CallMethod(item, "DataPortal_Create", criteria);
	item.MarkAsChild();
	item.criteria = criteria;

	return item;
}

/// <summary>
/// Asynchronous create through the data portal. The object is marked clean before the caller's
/// handler runs, and e.Object is null when creation failed.
/// </summary>
public static void BeginNew(EventHandler<DataPortalResult<ediZamowienie>> handlercompleted)
{
	DataPortal<ediZamowienie> dp = new DataPortal<ediZamowienie>();
	dp.CreateCompleted += (o, e) =>
	{
		if (e.Object != null)
			e.Object.MarkClean();
		handlercompleted(o, e);
	};
	dp.BeginCreate();
}

/// <summary>
/// Asynchronous child create. It marks the result as a child and clean before calling back.
/// </summary>
public static void BeginNewChild(EventHandler<DataPortalResult<ediZamowienie>> handlercompleted)
{
	DataPortal<ediZamowienie> dp = new DataPortal<ediZamowienie>();
	dp.CreateCompleted += (o, e) =>
	{
		if (e.Object != null)
		{
			e.Object.MarkAsChild();
			e.Object.MarkClean();
		}
		handlercompleted(o, e);
	};
	dp.BeginCreate();
}

/// <summary>
/// Same as BeginNewChild but passes the criteria to the data portal create.
/// </summary>
public static void BeginNewChild(CriteriaBase criteria, EventHandler<DataPortalResult<ediZamowienie>> handlercompleted)
{
	DataPortal<ediZamowienie> dp = new DataPortal<ediZamowienie>();
	dp.CreateCompleted += (o, e) =>
	{
		if (e.Object != null)
		{
			e.Object.MarkAsChild();
			e.Object.MarkClean();
		}
		handlercompleted(o, e);
	};
	dp.BeginCreate(criteria);
}


/// <summary>
/// On the logical server this calls the private DataPortal_Fetch overload that matches the criteria
/// directly through MethodCaller. Elsewhere it goes through the data portal. The criteria is kept
/// on the item for later updates.
/// </summary>
public static ediZamowienie Get(CriteriaBase criteria)
{
	ediZamowienie item = null;

	bool cancel = false;
	if (cancel)
		return item;

	if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
	{
		item = new ediZamowienie();
		MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
	}
	else
		item = DataPortal.Fetch<ediZamowienie>(criteria);

	item.criteria = criteria;
	item.MarkOld();

	return item;
}

/// <summary>
/// Same as Get(criteria), with the caller's context attached before the server-side fetch.
/// </summary>
public static ediZamowienie Get(CriteriaBase criteria, DaLinqDataContext ctx)
{
	ediZamowienie item = null;

	bool cancel = false;
	if (cancel)
		return item;

	if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
	{
		item = new ediZamowienie();
		item.Ctx = ctx;
		MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
	}
	else
		item = DataPortal.Fetch<ediZamowienie>(criteria);

	item.criteria = criteria;
	item.MarkOld();

	return item;
}

/// <summary>
/// Same as Get(criteria), with the result marked as a child.
/// </summary>
internal static ediZamowienie GetChild(CriteriaBase criteria)
{
	ediZamowienie item = null;

	bool cancel = false;
	if (cancel)
		return item;

	if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
	{
		item = new ediZamowienie();
		MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
	}
	else
		item = DataPortal.Fetch<ediZamowienie>(criteria);

	item.MarkAsChild();
	item.criteria = criteria;
	item.MarkOld();

	return item;
}

internal static ediZamowienie GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
{
	ediZamowienie item = null;

	bool cancel = false;
	if (cancel)
		return item;

	if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
	{
		item = new ediZamowienie();
		item.Ctx = ctx;
		MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
	}
	else
		item = DataPortal.Fetch<ediZamowienie>(criteria);

	item.MarkAsChild();
	item.criteria = criteria;
	item.MarkOld();

	return item;
}

/// <summary>
/// Fetch by a free-form SQL condition. It throws lkElementNotFound when nothing matches.
/// </summary>
public static ediZamowienie Get(SqlQueryCriteria criteria)
{
	ediZamowienie item = null;

	bool cancel = false;
	if (cancel)
		return item;

	if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
	{
		item = new ediZamowienie();
		MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
	}
	else
		item = DataPortal.Fetch<ediZamowienie>(criteria);

	item.criteria = criteria;
	item.MarkOld();

	return item;
}

internal static ediZamowienie Get(SqlQueryCriteria criteria, DaLinqDataContext ctx)
{
	ediZamowienie item = null;

	bool cancel = false;
	if (cancel)
		return item;

	if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
	{
		item = new ediZamowienie();
		item.Ctx = ctx;
		MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
	}
	else
		item = DataPortal.Fetch<ediZamowienie>(criteria);

	item.criteria = criteria;
	item.MarkOld();

	return item;
}


/// <summary>
/// On the logical server this deletes through the instance directly. Elsewhere the data portal
/// carries the object over.
/// </summary>
public static void Delete(ediZamowienie item)
{
	bool cancel = false;
	if (cancel)
		return;

	if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
	{
		item.DataPortal_DeleteSelf();
	}
	else
		DataPortal.Delete<ediZamowienie>(item);
}

internal static void Delete(ediZamowienie item, DaLinqDataContext ctx)
{
	bool cancel = false;
	if (cancel)
		return;

	if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
	{
		item.Ctx = ctx;
		item.DataPortal_DeleteSelf();
	}
	else
		DataPortal.Delete<ediZamowienie>(item);
}

/// <summary>
/// A blank instance only hosts DataPortal_Delete, which loads the real row before deleting it.
/// </summary>
internal static void Delete(Csla.CriteriaBase criteria)
{
	bool cancel = false;
	if (cancel)
		return;

	if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
	{
		ediZamowienie item = new ediZamowienie();
		MethodCaller.CallMethod(item, "DataPortal_Delete", criteria);
	}
	else
		DataPortal.Delete<ediZamowienie>(criteria);
}

internal static void Delete(Csla.CriteriaBase criteria, DaLinqDataContext ctx)
{
	bool cancel = false;
	if (cancel)
		return;

	if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
	{
		ediZamowienie item = new ediZamowienie();
		item.Ctx = ctx;
		MethodCaller.CallMethod(item, "DataPortal_Delete", criteria);
	}
	else
		DataPortal.Delete<ediZamowienie>(criteria);
}


/// <summary>
/// Saves through Save_Generated and merges the returned object into this instance with Fetch.
/// Callers holding this reference then see the stored key and a clean state. The returned item is
/// passed back as well.
/// </summary>
public override ediZamowienie Save()
{
	ediZamowienie item = null;

	bool cancel = false;
	if (!cancel)
		item = Save_Generated();

	Fetch(item);
	return item;
}

public ediZamowienie Save_Generated()
{
	// On the logical server, IsNew chooses insert or update and this instance itself is returned.
	if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
	{
		if (base.IsNew)
			DataPortal_Insert();
		else
			DataPortal_Update();

		return this;
	}
	else
	{
		ediZamowienie item = null;

		if (!IsChild)
		{
			// if I am not a child then call base save
			item = base.Save();
		}
		else
		{
			// A child goes through DataPortal.Update, because CSLA's Save is not allowed on a
			// child object.
			item = DataPortal.Update<ediZamowienie>(this);
		}

		return item;
	}
}

public override void Delete()
{
	bool cancel = false;
	if (!cancel)
		Delete_Generated();
}

public void Delete_Generated()
{
	// Deletes immediately on the logical server. Elsewhere the data portal carries the object
	// over.
	if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
	{
		DataPortal_DeleteSelf();
	}
	else
		DataPortal.Delete<ediZamowienie>(this);
}


public static ediZamowienie Get(long id)
{
	ediZamowienie item = null;

	bool cancel = false;
	if (cancel)
		return item;

	if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
	{
		item = new ediZamowienie();
		item.DataPortal_Fetch(new SingleCriteria<ediZamowienie, long>(id));
	}
	else
		item = DataPortal.Fetch<ediZamowienie>(new SingleCriteria<ediZamowienie, long>(id));

	item.MarkOld();

	return item;
}

public static ediZamowienie Get(long id, DaLinqDataContext ctx)
{
	ediZamowienie item = null;

	bool cancel = false;
	if (cancel)
		return item;

	if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
	{
		item = new ediZamowienie();
		item.Ctx = ctx;
		var criteria = new SingleCriteria<ediZamowienie, long>(id);
		MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
	}
	else
		item = DataPortal.Fetch<ediZamowienie>(new SingleCriteria<ediZamowienie, long>(id));

	item.MarkOld();

	return item;
}

public static ediZamowienie GetChild(long id)
{
	ediZamowienie item = null;

	bool cancel = false;
	if (cancel)
		return item;

	if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
	{
		item = new ediZamowienie();
		var criteria = new SingleCriteria<ediZamowienie, long>(id);
		MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
	}
	else
		item = DataPortal.Fetch<ediZamowienie>(new SingleCriteria<ediZamowienie, long>(id));

	item.MarkAsChild();
	item.MarkOld();

	return item;
}

internal static ediZamowienie GetChild(long id, DaLinqDataContext ctx)
{
	ediZamowienie item = null;

	bool cancel = false;
	if (cancel)
		return item;

	if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
	{
		item = new ediZamowienie();
		item.Ctx = ctx;
		var criteria = new SingleCriteria<ediZamowienie, long>(id);
		MethodCaller.CallMethod(item, "DataPortal_Fetch", criteria);
	}
	else
		item = DataPortal.Fetch<ediZamowienie>(new SingleCriteria<ediZamowienie, long>(id));

	item.MarkAsChild();
	item.MarkOld();

	return item;
}

public void BeginSave(EventHandler<DataPortalResult<ediZamowienie>> handlercompleted)
{
	bool cancel = false;
	if (cancel)
		return;

	if (!this.IsDirty)
	{
		handlercompleted(this, new DataPortalResult<ediZamowienie>(this, null, null));
	}
	else
	{
		if (!Validate(handlercompleted))
			return;

		DataPortal<ediZamowienie> dp = new DataPortal<ediZamowienie>();
		// Handlers run in the order they were added, so this merge into this instance finishes
		// before the caller's handler sees the result. A failed update with no object skips the
		// merge.
		dp.UpdateCompleted += (sender, result) =>
		{
			if (result.Object == null)
				return;
			Fetch(result.Object);
		};
		dp.UpdateCompleted += handlercompleted;
		dp.BeginUpdate(this);
	}
}

public static void BeginDelete(ediZamowienie item, EventHandler<DataPortalResult<ediZamowienie>> handlercompleted)
{
	DataPortal.BeginDelete<ediZamowienie>(item, handlercompleted);
}

public static void BeginDelete(long id, EventHandler<DataPortalResult<ediZamowienie>> handlercompleted)
{
	DataPortal<ediZamowienie> dp = new DataPortal<ediZamowienie>();
	dp.DeleteCompleted += handlercompleted;
	dp.BeginDelete(new SingleCriteria<ediZamowienie, long>(id));
}


public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<ediZamowienie>> handlercompleted)
{
	DataPortal<ediZamowienie> dp = new DataPortal<ediZamowienie>();
	dp.FetchCompleted += (o, e) =>
	{
		if (e.Object != null)
		{
			e.Object.MarkAsChild();
			e.Object.MarkOld();
		}
		handlercompleted(o, e);
	};
	dp.BeginFetch(criteria);
}

public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<ediZamowienie>> handlercompleted)
{
	DataPortal<ediZamowienie> dp = new DataPortal<ediZamowienie>();
	dp.FetchCompleted += (o, e) =>
	{
		if (e.Object != null)
		{
			e.Object.MarkOld();
		}
		handlercompleted(o, e);
	};
	dp.BeginFetch(criteria);
}

public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<ediZamowienie>> handlercompleted)
{
	DataPortal<ediZamowienie> dp = new DataPortal<ediZamowienie>();
	dp.FetchCompleted += (o, e) =>
	{
		if (e.Object != null)
		{
			e.Object.MarkOld();
		}
		handlercompleted(o, e);
	};
	dp.BeginFetch(criteria);
}


public static void BeginGet(long id, EventHandler<DataPortalResult<ediZamowienie>> handlercompleted)
{
	DataPortal<ediZamowienie> dp = new DataPortal<ediZamowienie>();
	dp.FetchCompleted += (o, e) =>
	{
		if (e.Object != null)
		{
			e.Object.MarkOld();
		}
		handlercompleted(o, e);
	};
	dp.BeginFetch(new SingleCriteria<ediZamowienie, long>(id));
}

public static void BeginGetChild(long id, EventHandler<DataPortalResult<ediZamowienie>> handlercompleted)
{
	DataPortal<ediZamowienie> dp = new DataPortal<ediZamowienie>();
	dp.FetchCompleted += (o, e) =>
	{
		if (e.Object != null)
		{
			e.Object.MarkAsChild();
			e.Object.MarkOld();
		}
		handlercompleted(o, e);
	};
	dp.BeginFetch(new SingleCriteria<ediZamowienie, long>(id));
}

public void BeginFetch(EventHandler<DataPortalResult<ediZamowienie>> handlercompleted)
{
	DataPortal<ediZamowienie> dp = new DataPortal<ediZamowienie>();
	dp.FetchCompleted += (o, e) =>
	{
		if (e.Object != null)
		{
			Fetch(e.Object);
		}
		handlercompleted(o, e);
	};
	dp.BeginFetch(new SingleCriteria<ediZamowienie, long>(IdDokumentu));
}

public void Fetch()
{
    ediZamowienie data = ediZamowienie.Get(new SingleCriteria<ediZamowienie, long>(this.IdDokumentu));
    Fetch(data);
}

public override void Fetch(ediZamowienie data)
{

	bool cancel = false;
	if (!cancel)
		Fetch_Generated(data);

	this.MarkOld();
	this.WasNew = data.WasNew;
}

public void Fetch_Generated(ediZamowienie data)
{   
    if (this.IdDokumentu != data.IdDokumentu)
        SetProperty(IdDokumentuProperty, data.IdDokumentu);
    if (this.Status != data.Status)
        SetProperty(StatusProperty, data.Status);
    if (this.Numer != data.Numer)
        SetProperty(NumerProperty, data.Numer);
    if (this.DataDokumentu != data.DataDokumentu)
        SetProperty(DataDokumentuProperty, data.DataDokumentu);
    if (this.ZadanaDataDostawy != data.ZadanaDataDostawy)
        SetProperty(ZadanaDataDostawyProperty, data.ZadanaDataDostawy);
    if (this.Uwagi != data.Uwagi)
        SetProperty(UwagiProperty, data.Uwagi);
    if (this.Waluta != data.Waluta)
        SetProperty(WalutaProperty, data.Waluta);
    if (this.KontrahentGLN != data.KontrahentGLN)
        SetProperty(KontrahentGLNProperty, data.KontrahentGLN);
    if (this.KontrahentNIP != data.KontrahentNIP)
        SetProperty(KontrahentNIPProperty, data.KontrahentNIP);
    if (this.KontrahentNazwa != data.KontrahentNazwa)
        SetProperty(KontrahentNazwaProperty, data.KontrahentNazwa);
    if (this.KontrahentUlicaLokal != data.KontrahentUlicaLokal)
        SetProperty(KontrahentUlicaLokalProperty, data.KontrahentUlicaLokal);
    if (this.KontrahentMiejscowosc != data.KontrahentMiejscowosc)
        SetProperty(KontrahentMiejscowoscProperty, data.KontrahentMiejscowosc);
    if (this.KontrahentKodPocztowy != data.KontrahentKodPocztowy)
        SetProperty(KontrahentKodPocztowyProperty, data.KontrahentKodPocztowy);
    if (this.KontrahentKraj != data.KontrahentKraj)
        SetProperty(KontrahentKrajProperty, data.KontrahentKraj);
    if (this.KontrahentKontoBankowe != data.KontrahentKontoBankowe)
        SetProperty(KontrahentKontoBankoweProperty, data.KontrahentKontoBankowe);
    if (this.SciezkaDoPliku != data.SciezkaDoPliku)
        SetProperty(SciezkaDoPlikuProperty, data.SciezkaDoPliku);
    if (this.IdKontrahenta != data.IdKontrahenta)
        SetProperty(IdKontrahentaProperty, data.IdKontrahenta);
    if (this.IdUzytkownika != data.IdUzytkownika)
        SetProperty(IdUzytkownikaProperty, data.IdUzytkownika);
    if (this.IdWariantu != data.IdWariantu)
        SetProperty(IdWariantuProperty, data.IdWariantu);
    if (this.IdDokumentuZaimportowanego != data.IdDokumentuZaimportowanego)
        SetProperty(IdDokumentuZaimportowanegoProperty, data.IdDokumentuZaimportowanego);
    if (this.SposobWyliczaniaDokumentu != data.SposobWyliczaniaDokumentu)
        SetProperty(SposobWyliczaniaDokumentuProperty, data.SposobWyliczaniaDokumentu);
    // On the logical server the merge stops here. The variant and positions are copied only on a
    // client, and only when the source actually holds them.
    if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server) return;

	if (data.ediWariant != null)
	{
		this.ediWariant = data.ediWariant;
	}
	if (data.ediZamowieniePozycjas != null)
	{
		this.ediZamowieniePozycjas = data.ediZamowieniePozycjas;
	}
}

public void FetchAsNew(ediZamowienie data, string[] properties)
{
	bool cancel = false;
	if (!cancel)
		FetchAsNew_Generated(data, properties);
}

public void FetchAsNew_Generated(ediZamowienie data, string[] properties)
{
    if (properties == null || properties.Contains(PropertyNames.Status))
        SetProperty(StatusProperty, data.Status);
    if (properties == null || properties.Contains(PropertyNames.Numer))
        SetProperty(NumerProperty, data.Numer);
    if (properties == null || properties.Contains(PropertyNames.DataDokumentu))
        SetProperty(DataDokumentuProperty, data.DataDokumentu);
    if (properties == null || properties.Contains(PropertyNames.ZadanaDataDostawy))
        SetProperty(ZadanaDataDostawyProperty, data.ZadanaDataDostawy);
    if (properties == null || properties.Contains(PropertyNames.Uwagi))
        SetProperty(UwagiProperty, data.Uwagi);
    if (properties == null || properties.Contains(PropertyNames.Waluta))
        SetProperty(WalutaProperty, data.Waluta);
    if (properties == null || properties.Contains(PropertyNames.KontrahentGLN))
        SetProperty(KontrahentGLNProperty, data.KontrahentGLN);
    if (properties == null || properties.Contains(PropertyNames.KontrahentNIP))
        SetProperty(KontrahentNIPProperty, data.KontrahentNIP);
    if (properties == null || properties.Contains(PropertyNames.KontrahentNazwa))
        SetProperty(KontrahentNazwaProperty, data.KontrahentNazwa);
    if (properties == null || properties.Contains(PropertyNames.KontrahentUlicaLokal))
        SetProperty(KontrahentUlicaLokalProperty, data.KontrahentUlicaLokal);
    if (properties == null || properties.Contains(PropertyNames.KontrahentMiejscowosc))
        SetProperty(KontrahentMiejscowoscProperty, data.KontrahentMiejscowosc);
    if (properties == null || properties.Contains(PropertyNames.KontrahentKodPocztowy))
        SetProperty(KontrahentKodPocztowyProperty, data.KontrahentKodPocztowy);
    if (properties == null || properties.Contains(PropertyNames.KontrahentKraj))
        SetProperty(KontrahentKrajProperty, data.KontrahentKraj);
    if (properties == null || properties.Contains(PropertyNames.KontrahentKontoBankowe))
        SetProperty(KontrahentKontoBankoweProperty, data.KontrahentKontoBankowe);
    if (properties == null || properties.Contains(PropertyNames.SciezkaDoPliku))
        SetProperty(SciezkaDoPlikuProperty, data.SciezkaDoPliku);
    if (properties == null || properties.Contains(PropertyNames.IdKontrahenta))
        SetProperty(IdKontrahentaProperty, data.IdKontrahenta);
    if (properties == null || properties.Contains(PropertyNames.IdUzytkownika))
        SetProperty(IdUzytkownikaProperty, data.IdUzytkownika);
    if (properties == null || properties.Contains(PropertyNames.IdWariantu))
        SetProperty(IdWariantuProperty, data.IdWariantu);
    if (properties == null || properties.Contains(PropertyNames.IdDokumentuZaimportowanego))
        SetProperty(IdDokumentuZaimportowanegoProperty, data.IdDokumentuZaimportowanego);
    if (properties == null || properties.Contains(PropertyNames.SposobWyliczaniaDokumentu))
        SetProperty(SposobWyliczaniaDokumentuProperty, data.SposobWyliczaniaDokumentu);
}

public static SELTENIX.Core.Interfaces.Schema.ITable SchemaTableDefinition()
{
    return Schema.Types[typeof(ediZamowienie)];
}

/// <summary>
/// True while the asynchronous position load is pending. The callback resets it before calling the
/// handler.
/// </summary>
public bool BeginGetediZamowieniePozycjasIsRunning = false;

public void BeginGetediZamowieniePozycjas(EventHandler<DataPortalResult<ediZamowieniePozycjas>> handlercompleted)
{
    // Loads the positions through the child data portal by this order's key. The callback stores
    // them with LoadProperty, so the order does not become dirty.
    BeginGetediZamowieniePozycjasIsRunning = true;
	ediZamowieniePozycjas.BeginGetChild(new ediZamowieniePozycjas.ediZamowienieCriteria(this.IdDokumentu), (o, e) =>
    {
        this.LoadProperty(ediZamowieniePozycjasProperty, e.Object);

        BeginGetediZamowieniePozycjasIsRunning = false;
        if(handlercompleted != null)
            handlercompleted(this, e);
	});
}

/// <summary>
/// Get parent ediWariant
/// </summary>
public ediWariant GetParentediWariant()
{
	// The variant is reached through the parent list. The result is null when the order has no
	// parent or its parent is not an ediZamowienies.
	if (this.Parent == null)
		return null;
	if (!(this.Parent is ediZamowienies))
		return null;

	var tmpParent = ((ediZamowienies)this.Parent).GetParentediWariant();
	return tmpParent;
}

[SmartAssembly.Attributes.DoNotObfuscate]
protected override void DataPortal_Create()
{
	bool cancel = false;
	if (cancel)
		return;

	ValidationRules.CheckRules();
}

public static ediZamowienie New(IediZamowienieDal data)
{
    ediZamowienie item = new ediZamowienie();
    item.LoadProperties(data);
    item.MarkClean();
    return item;
}

public void LoadProperties(IediZamowienieDal data)
{
    StatusProperty.Load(this, data.Status);
    NumerProperty.Load(this, data.Numer);
    DataDokumentuProperty.Load(this, data.DataDokumentu);
    ZadanaDataDostawyProperty.Load(this, data.ZadanaDataDostawy);
    UwagiProperty.Load(this, data.Uwagi);
    WalutaProperty.Load(this, data.Waluta);
    KontrahentGLNProperty.Load(this, data.KontrahentGLN);
    KontrahentNIPProperty.Load(this, data.KontrahentNIP);
    KontrahentNazwaProperty.Load(this, data.KontrahentNazwa);
    KontrahentUlicaLokalProperty.Load(this, data.KontrahentUlicaLokal);
    KontrahentMiejscowoscProperty.Load(this, data.KontrahentMiejscowosc);
    KontrahentKodPocztowyProperty.Load(this, data.KontrahentKodPocztowy);
    KontrahentKrajProperty.Load(this, data.KontrahentKraj);
    KontrahentKontoBankoweProperty.Load(this, data.KontrahentKontoBankowe);
    SciezkaDoPlikuProperty.Load(this, data.SciezkaDoPliku);
    IdKontrahentaProperty.Load(this, data.IdKontrahenta);
    IdUzytkownikaProperty.Load(this, data.IdUzytkownika);
    IdWariantuProperty.Load(this, data.IdWariantu);
    IdDokumentuZaimportowanegoProperty.Load(this, data.IdDokumentuZaimportowanego);
    SposobWyliczaniaDokumentuProperty.Load(this, data.SposobWyliczaniaDokumentu);
}

public void LoadProperties(IediZamowienieDal data, bool checkRules)
{
    LoadProperties(data);
    if(checkRules)
    ValidationRules.CheckRules();
}

#endregion

#region Children

#region ediZamowieniePozycjas.ediZamowienie
private void UstawIdDlaChildow(DaLinqDataContext ctx)
{
	#region ediZamowieniePozycjas

    foreach (ediZamowieniePozycja item in this.ediZamowieniePozycjas)
	{
        if (!item.IsNew)
            continue;

		item.IdDokumentu = IdDokumentu;
		item.Ctx = ctx;
	}
	#endregion
}

private void OnDataPortalInsertAfter(DaLinqDataContext ctx)
{
    UstawIdDlaChildow(ctx);
}

private void OnDataPortalUpdateBefore(DaLinqDataContext ctx)
{
    UstawIdDlaChildow(ctx);
}
#endregion

public SELTENIX.Core.Interfaces.IBusinessSimpleElement MakeSimpleObject()
{
	var item = new SELTENIX.ERP.EDI.BO.Simple.ediZamowienieSimple();
	LoadColumnToSimple(ref item);
	LoadFKTablesToSimple(ref item);
	LoadListsToSimple(ref item);

	return item;
}

public void LoadColumnToSimple(ref SELTENIX.ERP.EDI.BO.Simple.ediZamowienieSimple simple)
{
	simple.IdDokumentu = IdDokumentu;
	simple.Status = Status;
	simple.Numer = Numer;
	simple.DataDokumentu = DataDokumentu;
	simple.ZadanaDataDostawy = ZadanaDataDostawy;
	simple.Uwagi = Uwagi;
	simple.Waluta = Waluta;
	simple.KontrahentGLN = KontrahentGLN;
	simple.KontrahentNIP = KontrahentNIP;
	simple.KontrahentNazwa = KontrahentNazwa;
	simple.KontrahentUlicaLokal = KontrahentUlicaLokal;
	simple.KontrahentMiejscowosc = KontrahentMiejscowosc;
	simple.KontrahentKodPocztowy = KontrahentKodPocztowy;
	simple.KontrahentKraj = KontrahentKraj;
	simple.KontrahentKontoBankowe = KontrahentKontoBankowe;
	simple.SciezkaDoPliku = SciezkaDoPliku;
	simple.IdKontrahenta = IdKontrahenta;
	simple.IdUzytkownika = IdUzytkownika;
	simple.IdWariantu = IdWariantu;
	simple.IdDokumentuZaimportowanego = IdDokumentuZaimportowanego;
	simple.SposobWyliczaniaDokumentu = SposobWyliczaniaDokumentu;
}
public void LoadFKTablesToSimple(ref SELTENIX.ERP.EDI.BO.Simple.ediZamowienieSimple simple)
{
	simple.ediWariant = new SELTENIX.ERP.EDI.BO.Simple.ediWariantSimple();
}
public void LoadListsToSimple(ref SELTENIX.ERP.EDI.BO.Simple.ediZamowienieSimple simple)
{
}

/// <summary>
/// Property name strings that FetchAsNew matches against. Each must equal the name of the property
/// it stands for.
/// </summary>
public static class PropertyNames
{
    public const string IdDokumentu = "IdDokumentu";
    public const string Status = "Status";
    public const string Numer = "Numer";
    public const string DataDokumentu = "DataDokumentu";
    public const string ZadanaDataDostawy = "ZadanaDataDostawy";
    public const string Uwagi = "Uwagi";
    public const string Waluta = "Waluta";
    public const string KontrahentGLN = "KontrahentGLN";
    public const string KontrahentNIP = "KontrahentNIP";
    public const string KontrahentNazwa = "KontrahentNazwa";
    public const string KontrahentUlicaLokal = "KontrahentUlicaLokal";
    public const string KontrahentMiejscowosc = "KontrahentMiejscowosc";
    public const string KontrahentKodPocztowy = "KontrahentKodPocztowy";
    public const string KontrahentKraj = "KontrahentKraj";
    public const string KontrahentKontoBankowe = "KontrahentKontoBankowe";
    public const string SciezkaDoPliku = "SciezkaDoPliku";
    public const string IdKontrahenta = "IdKontrahenta";
    public const string IdUzytkownika = "IdUzytkownika";
    public const string IdWariantu = "IdWariantu";
    public const string IdDokumentuZaimportowanego = "IdDokumentuZaimportowanego";
    public const string SposobWyliczaniaDokumentu = "SposobWyliczaniaDokumentu";
    public const string ediWariant = "ediWariant";
    public const string ediZamowieniePozycjas = "ediZamowieniePozycjas";
}

#endregion
} //Business Object
}
