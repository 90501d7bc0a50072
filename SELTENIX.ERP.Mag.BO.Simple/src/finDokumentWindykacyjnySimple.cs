/*
 * Holds one document record as plain fields and moves it between three shapes: an
 * IfinDokumentWindykacyjny item, XML child elements, and XML attributes. The item constructor
 * copies thirty scalar columns and wraps each non-null related object and each child position in
 * its own Simple type, pointing every position back at this instance. The two XmlNode constructors
 * read the same columns back, with every number and date parsed under fixed en-US rules.
 * CreateXElementForColumns writes those thirty columns as child elements. The only state shared
 * with other objects is the back reference held by each position.
 */
using System.Collections.Generic;
using System;
using System.Xml;
using SELTENIX.Core.Interfaces;
using System.Xml.Linq;
using System.Globalization;
using SELTENIX.ERP.Mag.Interfaces;
using System.Linq.Expressions;


namespace SELTENIX.ERP.Mag.BO.Simple
{
  /// <summary>
  /// Plain data carrier whose properties store whatever they are given, with no checks. Related
  /// records are held as separate Simple objects, and their Guid keys are held in public fields
  /// beside the numeric id properties.
  /// </summary>
  public class finDokumentWindykacyjnySimple :SELTENIX.ERP.Mag.Interfaces.IfinDokumentWindykacyjnyDal,IBusinessSimpleElement,ISynchronizable
  {
    #region public properties
 /// <summary>
 /// Guid key for the related bank account row. Only the element reader fills it, from an element of
 /// the same name, so it stays null after the item constructor or the attribute reader.
 /// </summary>
 public System.Nullable<System.Guid> IdRachunkuBankowegoUID;

/// <summary>
/// Related-object fields stay null unless the item constructor finds a non-null source object. No
/// other member of this class sets them.
/// </summary>
public finRachunekBankowySimple finRachunekBankowy;
/// <summary>
/// Filled only by the item constructor, and only when the source item exposes a non-null object of
/// this kind.
/// </summary>
public finStopienWezwaniaDoZaplatySimple finStopienWezwaniaDoZaplaty;
/// <summary>
/// Filled the same way as the field above, so null means either that the source had none or that
/// another constructor was used.
/// </summary>
public finTabelaOdsetekKarnychSimple finTabelaOdsetekKarnych;
 /// <summary>
 /// Guid key for the currency row. Like the other UID fields, it is set only from the element of
 /// the same name by the element reader.
 /// </summary>
 public System.Nullable<System.Guid> IdWalutyUID;

/// <summary>
/// Built by the item constructor from item.finWaluta when that is non-null. It is independent of
/// IdWaluty and IdWalutyUID, so the three can disagree.
/// </summary>
public finWalutaSimple finWaluta;
 /// <summary>
 /// Guid key for the counterparty row. It is read only by the element reader and is never written
 /// by CreateXElementForColumns.
 /// </summary>
 public System.Nullable<System.Guid> IdKontrahentaUID;

/// <summary>
/// Wrapper around item.konKontrahent. The copied NazwaKontrahenta, NipKontrahenta and address
/// strings are kept separately from it.
/// </summary>
public konKontrahentSimple konKontrahent;
/// <summary>
/// Document type wrapper, created from the source item only when it is present there.
/// </summary>
public wspTypDokumentuSimple wspTypDokumentu;
/// <summary>
/// Null unless the source item had a non-null position collection. An empty source collection gives
/// an empty list, not null.
/// </summary>
public List<finPozycjaDokumentuWindykacyjnegoSimple> finPozycjaDokumentuWindykacyjnegoList;
      
    #endregion
    #region private and protected fields
    /// <summary>
    /// Backing fields. Value-type ones default to 0, or to DateTime.MinValue for _dataWystawienia,
    /// whenever a reader finds no value for them.
    /// </summary>
    private long _idDokumentu;
    private int _idTypuDokumentu;
    private string _numer;
    private DateTime _dataWystawienia;
    private string _miejsceWystawienia;
    private long? _idKontrahenta;
    private int? _idStopnia;
    private string _tekstNaglowka;
    private string _tekst1;
    private string _tekst2;
    private string _nazwaKontrahenta;
    private string _nipKontrahenta;
    private string _ulicaLokalKontrahenta;
    private string _miejscowoscKontrahenta;
    private string _kodPocztowyKontrahenta;
    private string _wojewodztwoKontrahenta;
    private string _kodKrajuKontrahenta;
    private decimal _razemKwota;
    private decimal _razemSaldo;
    private decimal _razemOdsetki;
    private decimal _razemDoZaplaty;
    private int? _typOdsetek;
    private decimal? _indywidualnaStopRoczna;
    private DateTime? _terminPlatnosci;
    private long? _idRachunkuBankowego;
    private string _wystawil;
    private string _uwagi;
    private int? _idTabeliOdsetek;
    private int _typIdentVATKontrahenta;
    private int? _idWaluty;
    /// <summary>
    /// Not copied from the item and not written by CreateXElementForColumns. Only the element
    /// reader or the SUID setter gives it a value.
    /// </summary>
    private Guid? _suid;
    /// <summary>
    /// Follows the same rule as _suid: only the element reader or the property setter gives it a
    /// value.
    /// </summary>
    private DateTime? _dataOstatniejModyfikacji;
    #endregion

    #region public constructors

    /// <summary>
    /// Leaves every field at its default: ids and totals 0, strings, nullables, related objects and
    /// the position list null.
    /// </summary>
    public finDokumentWindykacyjnySimple()
    {
    }

    /// <summary>
    /// Copies each scalar column through its property and then wraps related objects, so the source
    /// item is not referenced afterwards except through whatever the wrapper constructors keep.
    /// SUID, DataOstatniejModyfikacji and the UID fields are left unset.
    /// </summary>
    public finDokumentWindykacyjnySimple(IfinDokumentWindykacyjny item)
    {
        IdDokumentu = item.IdDokumentu;
        IdTypuDokumentu = item.IdTypuDokumentu;
        Numer = item.Numer;
        DataWystawienia = item.DataWystawienia;
        MiejsceWystawienia = item.MiejsceWystawienia;
        IdKontrahenta = item.IdKontrahenta;
        IdStopnia = item.IdStopnia;
        TekstNaglowka = item.TekstNaglowka;
        Tekst1 = item.Tekst1;
        Tekst2 = item.Tekst2;
        NazwaKontrahenta = item.NazwaKontrahenta;
        NipKontrahenta = item.NipKontrahenta;
        UlicaLokalKontrahenta = item.UlicaLokalKontrahenta;
        MiejscowoscKontrahenta = item.MiejscowoscKontrahenta;
        KodPocztowyKontrahenta = item.KodPocztowyKontrahenta;
        WojewodztwoKontrahenta = item.WojewodztwoKontrahenta;
        KodKrajuKontrahenta = item.KodKrajuKontrahenta;
        RazemKwota = item.RazemKwota;
        RazemSaldo = item.RazemSaldo;
        RazemOdsetki = item.RazemOdsetki;
        RazemDoZaplaty = item.RazemDoZaplaty;
        TypOdsetek = item.TypOdsetek;
        IndywidualnaStopRoczna = item.IndywidualnaStopRoczna;
        TerminPlatnosci = item.TerminPlatnosci;
        IdRachunkuBankowego = item.IdRachunkuBankowego;
        Wystawil = item.Wystawil;
        Uwagi = item.Uwagi;
        IdTabeliOdsetek = item.IdTabeliOdsetek;
        TypIdentVATKontrahenta = item.TypIdentVATKontrahenta;
        IdWaluty = item.IdWaluty;

        // Each related object is wrapped only when present, so a missing one leaves its field null
        // instead of throwing inside a wrapper constructor.
        if (item.finRachunekBankowy != null)
        {
            finRachunekBankowy = new finRachunekBankowySimple(item.finRachunekBankowy);
        }
        if (item.finStopienWezwaniaDoZaplaty != null)
        {
            finStopienWezwaniaDoZaplaty = new finStopienWezwaniaDoZaplatySimple(item.finStopienWezwaniaDoZaplaty);
        }
        if (item.finTabelaOdsetekKarnych != null)
        {
            finTabelaOdsetekKarnych = new finTabelaOdsetekKarnychSimple(item.finTabelaOdsetekKarnych);
        }
        if (item.finWaluta != null)
        {
            finWaluta = new finWalutaSimple(item.finWaluta);
        }
        if (item.konKontrahent != null)
        {
            konKontrahent = new konKontrahentSimple(item.konKontrahent);
        }
        if (item.wspTypDokumentu != null)
        {
            wspTypDokumentu = new wspTypDokumentuSimple(item.wspTypDokumentu);
        }
        // A null collection leaves the list null, so callers must null-check it before iterating.
        if (item.finPozycjaDokumentuWindykacyjnegos != null)
        {
            finPozycjaDokumentuWindykacyjnegoList = new List<finPozycjaDokumentuWindykacyjnegoSimple>();
            foreach (var child in item.finPozycjaDokumentuWindykacyjnegos)
            {
                // Each position gets its own Simple copy, built in source order.
                var new_simple = new finPozycjaDokumentuWindykacyjnegoSimple(child);
                // The back reference points each copied position at this new document rather than
                // at the source item.
                new_simple.finDokumentWindykacyjny = this;
                finPozycjaDokumentuWindykacyjnegoList.Add(new_simple);
            }
        }

    }

    /// <summary>
    /// Reads the document from child elements. Each element is optional, so a missing one leaves
    /// the field at its default (0, null or DateTime.MinValue) rather than failing. An empty element
    /// leaves a nullable column null. Any other element that is present but empty or malformed makes
    /// the Parse call throw, so one bad value aborts the whole read.
    /// </summary>
    public finDokumentWindykacyjnySimple(XmlNode node)
    {
      // A fixed culture makes parsing independent of the machine's settings: a point is always the
      // decimal mark and a comma is always a group separator.
      CultureInfo ci = new CultureInfo("en-US");
      XmlNode subnode = null;
      XmlNodeList nodeList = null;

      subnode = XmlHelper.GetChildWithName(node, "IdDokumentu");
      // long.Parse with default integer style accepts an optional sign and surrounding whitespace
      // but no group separators, so 1,000 throws a FormatException.
      if (subnode != null) IdDokumentu=long.Parse(subnode.InnerText,ci);

      subnode = XmlHelper.GetChildWithName(node, "IdTypuDokumentu");
      if (subnode != null) IdTypuDokumentu=int.Parse(subnode.InnerText,ci);

      subnode = XmlHelper.GetChildWithName(node, "Numer");
      if (subnode != null) Numer=subnode.InnerText;

      subnode = XmlHelper.GetChildWithName(node, "DataWystawienia");
      // Reads the ISO 8601 text that CreateXElementForColumns writes. A slash-separated date is
      // read month first under en-US.
      if (subnode != null) DataWystawienia=DateTime.Parse(subnode.InnerText,ci);

      subnode = XmlHelper.GetChildWithName(node, "MiejsceWystawienia");
      if (subnode != null) MiejsceWystawienia=subnode.InnerText;

      subnode = XmlHelper.GetChildWithName(node, "IdKontrahenta");
      // The length check is what turns an empty element into null: an empty IdKontrahenta element
      // leaves null, while 42 gives 42.
      if (subnode != null && subnode.InnerText.Length > 0) IdKontrahenta=long.Parse(subnode.InnerText,ci);

      subnode = XmlHelper.GetChildWithName(node, "IdStopnia");
      if (subnode != null && subnode.InnerText.Length > 0) IdStopnia=int.Parse(subnode.InnerText,ci);

      subnode = XmlHelper.GetChildWithName(node, "TekstNaglowka");
      // Text columns copy InnerText as is, so an empty element gives an empty string, never null.
      if (subnode != null) TekstNaglowka=subnode.InnerText;

      subnode = XmlHelper.GetChildWithName(node, "Tekst1");
      if (subnode != null) Tekst1=subnode.InnerText;

      subnode = XmlHelper.GetChildWithName(node, "Tekst2");
      if (subnode != null) Tekst2=subnode.InnerText;

      subnode = XmlHelper.GetChildWithName(node, "NazwaKontrahenta");
      if (subnode != null) NazwaKontrahenta=subnode.InnerText;

      subnode = XmlHelper.GetChildWithName(node, "NipKontrahenta");
      if (subnode != null) NipKontrahenta=subnode.InnerText;

      subnode = XmlHelper.GetChildWithName(node, "UlicaLokalKontrahenta");
      if (subnode != null) UlicaLokalKontrahenta=subnode.InnerText;

      subnode = XmlHelper.GetChildWithName(node, "MiejscowoscKontrahenta");
      if (subnode != null) MiejscowoscKontrahenta=subnode.InnerText;

      subnode = XmlHelper.GetChildWithName(node, "KodPocztowyKontrahenta");
      if (subnode != null) KodPocztowyKontrahenta=subnode.InnerText;

      subnode = XmlHelper.GetChildWithName(node, "WojewodztwoKontrahenta");
      if (subnode != null) WojewodztwoKontrahenta=subnode.InnerText;

      subnode = XmlHelper.GetChildWithName(node, "KodKrajuKontrahenta");
      if (subnode != null) KodKrajuKontrahenta=subnode.InnerText;

      subnode = XmlHelper.GetChildWithName(node, "RazemKwota");
      // Decimal parsing under en-US allows group separators, so 1,234.50 gives 1234.50, and 12,50
      // gives 1250 because the comma is taken as grouping.
      if (subnode != null) RazemKwota=decimal.Parse(subnode.InnerText,ci);

      subnode = XmlHelper.GetChildWithName(node, "RazemSaldo");
      if (subnode != null) RazemSaldo=decimal.Parse(subnode.InnerText,ci);

      subnode = XmlHelper.GetChildWithName(node, "RazemOdsetki");
      if (subnode != null) RazemOdsetki=decimal.Parse(subnode.InnerText,ci);

      subnode = XmlHelper.GetChildWithName(node, "RazemDoZaplaty");
      if (subnode != null) RazemDoZaplaty=decimal.Parse(subnode.InnerText,ci);

      subnode = XmlHelper.GetChildWithName(node, "TypOdsetek");
      if (subnode != null && subnode.InnerText.Length > 0) TypOdsetek=int.Parse(subnode.InnerText,ci);

      subnode = XmlHelper.GetChildWithName(node, "IndywidualnaStopRoczna");
      // Nullable decimal: an empty element leaves null, and otherwise the same en-US rules as
      // RazemKwota apply.
      if (subnode != null && subnode.InnerText.Length > 0) IndywidualnaStopRoczna=decimal.Parse(subnode.InnerText,ci);

      subnode = XmlHelper.GetChildWithName(node, "TerminPlatnosci");
      // Guarded like the other nullable columns, so an empty TerminPlatnosci element leaves null.
      if (subnode != null && subnode.InnerText.Length > 0) TerminPlatnosci=DateTime.Parse(subnode.InnerText,ci);

      subnode = XmlHelper.GetChildWithName(node, "IdRachunkuBankowego");
      if (subnode != null && subnode.InnerText.Length > 0) IdRachunkuBankowego=long.Parse(subnode.InnerText,ci);

      subnode = XmlHelper.GetChildWithName(node, "Wystawil");
      if (subnode != null) Wystawil=subnode.InnerText;

      subnode = XmlHelper.GetChildWithName(node, "Uwagi");
      if (subnode != null) Uwagi=subnode.InnerText;

      subnode = XmlHelper.GetChildWithName(node, "IdTabeliOdsetek");
      if (subnode != null && subnode.InnerText.Length > 0) IdTabeliOdsetek=int.Parse(subnode.InnerText,ci);

      subnode = XmlHelper.GetChildWithName(node, "TypIdentVATKontrahenta");
      // TypIdentVATKontrahenta is non-nullable, so there is no length check and an empty element
      // reaches int.Parse and throws.
      if (subnode != null) TypIdentVATKontrahenta=int.Parse(subnode.InnerText,ci);

      subnode = XmlHelper.GetChildWithName(node, "IdWaluty");
      if (subnode != null && subnode.InnerText.Length > 0) IdWaluty=int.Parse(subnode.InnerText,ci);

      subnode = XmlHelper.GetChildWithName(node, "SUID");
      // The Guid constructor accepts 32 hex digits with or without hyphens, braces or parentheses.
      // Empty or other text throws a FormatException.
      if (subnode != null) SUID=new Guid(subnode.InnerText);

      subnode = XmlHelper.GetChildWithName(node, "DataOstatniejModyfikacji");
      // Unlike TerminPlatnosci, this nullable date has no length check, so only non-empty text is
      // accepted here.
      if (subnode != null) DataOstatniejModyfikacji=DateTime.Parse(subnode.InnerText,ci);

      subnode = XmlHelper.GetChildWithName(node, "IdRachunkuBankowegoUID");
      // Like SUID, the UID keys are parsed without a length check, so a present element must hold
      // a valid Guid.
      if (subnode != null) IdRachunkuBankowegoUID=new Guid(subnode.InnerText);

      subnode = XmlHelper.GetChildWithName(node, "IdWalutyUID");
      if (subnode != null) IdWalutyUID=new Guid(subnode.InnerText);

      subnode = XmlHelper.GetChildWithName(node, "IdKontrahentaUID");
      if (subnode != null) IdKontrahentaUID=new Guid(subnode.InnerText);
    
    }

    /// <summary>
    /// Reads the same thirty columns from attributes of node instead of child elements. A null
    /// result from GetAttributeValue leaves the column at its default. There is no empty-string
    /// check, so an empty attribute on a numeric, date or nullable column goes straight into Parse
    /// and throws. SUID, DataOstatniejModyfikacji and the UID fields are not read.
    /// </summary>
    public finDokumentWindykacyjnySimple(XmlNode node, string wersja)
    {
      // Same fixed culture as the element reader, so attribute and element values share one number
      // and date format.
      CultureInfo ci = new CultureInfo("en-US");
      string ret = string.Empty;
      XmlNodeList nodeList = null;

      // Each read follows the same pattern: fetch the attribute, and when the result is not null
      // either store it or parse it.
      ret = XmlHelper.GetAttributeValue(node, "IdDokumentu", false);
      if (ret != null) IdDokumentu=long.Parse(ret,ci);

      ret = XmlHelper.GetAttributeValue(node, "IdTypuDokumentu", false);
      if (ret != null) IdTypuDokumentu=int.Parse(ret,ci);

      ret = XmlHelper.GetAttributeValue(node, "Numer", false);
      if (ret != null) Numer=ret;

      ret = XmlHelper.GetAttributeValue(node, "DataWystawienia", false);
      if (ret != null) DataWystawienia=DateTime.Parse(ret,ci);

      ret = XmlHelper.GetAttributeValue(node, "MiejsceWystawienia", false);
      if (ret != null) MiejsceWystawienia=ret;

      ret = XmlHelper.GetAttributeValue(node, "IdKontrahenta", false);
      // Nullable columns become null here only when the attribute is absent, never when it is
      // empty.
      if (ret != null) IdKontrahenta=long.Parse(ret,ci);

      ret = XmlHelper.GetAttributeValue(node, "IdStopnia", false);
      if (ret != null) IdStopnia=int.Parse(ret,ci);

      ret = XmlHelper.GetAttributeValue(node, "TekstNaglowka", false);
      if (ret != null) TekstNaglowka=ret;

      ret = XmlHelper.GetAttributeValue(node, "Tekst1", false);
      if (ret != null) Tekst1=ret;

      ret = XmlHelper.GetAttributeValue(node, "Tekst2", false);
      if (ret != null) Tekst2=ret;

      ret = XmlHelper.GetAttributeValue(node, "NazwaKontrahenta", false);
      if (ret != null) NazwaKontrahenta=ret;

      ret = XmlHelper.GetAttributeValue(node, "NipKontrahenta", false);
      if (ret != null) NipKontrahenta=ret;

      ret = XmlHelper.GetAttributeValue(node, "UlicaLokalKontrahenta", false);
      if (ret != null) UlicaLokalKontrahenta=ret;

      ret = XmlHelper.GetAttributeValue(node, "MiejscowoscKontrahenta", false);
      if (ret != null) MiejscowoscKontrahenta=ret;

      ret = XmlHelper.GetAttributeValue(node, "KodPocztowyKontrahenta", false);
      if (ret != null) KodPocztowyKontrahenta=ret;

      ret = XmlHelper.GetAttributeValue(node, "WojewodztwoKontrahenta", false);
      if (ret != null) WojewodztwoKontrahenta=ret;

      ret = XmlHelper.GetAttributeValue(node, "KodKrajuKontrahenta", false);
      if (ret != null) KodKrajuKontrahenta=ret;

      ret = XmlHelper.GetAttributeValue(node, "RazemKwota", false);
      if (ret != null) RazemKwota=decimal.Parse(ret,ci);

      ret = XmlHelper.GetAttributeValue(node, "RazemSaldo", false);
      if (ret != null) RazemSaldo=decimal.Parse(ret,ci);

      ret = XmlHelper.GetAttributeValue(node, "RazemOdsetki", false);
      if (ret != null) RazemOdsetki=decimal.Parse(ret,ci);

      ret = XmlHelper.GetAttributeValue(node, "RazemDoZaplaty", false);
      if (ret != null) RazemDoZaplaty=decimal.Parse(ret,ci);

      ret = XmlHelper.GetAttributeValue(node, "TypOdsetek", false);
      // An empty TypOdsetek attribute throws in int.Parse, while an empty element in the element
      // reader gives null.
      if (ret != null) TypOdsetek=int.Parse(ret,ci);

      ret = XmlHelper.GetAttributeValue(node, "IndywidualnaStopRoczna", false);
      // Decimal attributes use the same en-US rules as the element reader, so a comma is read as
      // grouping, not as a decimal mark.
      if (ret != null) IndywidualnaStopRoczna=decimal.Parse(ret,ci);

      ret = XmlHelper.GetAttributeValue(node, "TerminPlatnosci", false);
      if (ret != null) TerminPlatnosci=DateTime.Parse(ret,ci);

      ret = XmlHelper.GetAttributeValue(node, "IdRachunkuBankowego", false);
      if (ret != null) IdRachunkuBankowego=long.Parse(ret,ci);

      ret = XmlHelper.GetAttributeValue(node, "Wystawil", false);
      if (ret != null) Wystawil=ret;

      ret = XmlHelper.GetAttributeValue(node, "Uwagi", false);
      if (ret != null) Uwagi=ret;

      ret = XmlHelper.GetAttributeValue(node, "IdTabeliOdsetek", false);
      if (ret != null) IdTabeliOdsetek=int.Parse(ret,ci);

      ret = XmlHelper.GetAttributeValue(node, "TypIdentVATKontrahenta", false);
      // TypIdentVATKontrahenta is treated as the last required integer column, and IdWaluty after
      // it is nullable.
      if (ret != null) TypIdentVATKontrahenta=int.Parse(ret,ci);

      ret = XmlHelper.GetAttributeValue(node, "IdWaluty", false);
      if (ret != null) IdWaluty=int.Parse(ret,ci);

    
    }

    #endregion
    #region public methods

    /// <summary>
    /// Writes exactly the thirty columns the item constructor copies, in the same order. SUID,
    /// DataOstatniejModyfikacji, the UID fields, related objects and positions are not included, so
    /// reading this output with the element reader leaves them null.
    /// </summary>
    public XElement CreateXElementForColumns()
    {
      // The root element name is a plain unqualified name, so the output carries no namespace.
      XName xName = "finDokumentWindykacyjny";
      // LINQ to XML formats values with XmlConvert, not the current culture. Decimals come out
      // like 12.50 and DateTime values as ISO 8601, which the en-US parse in the element
      // constructor reads back. A null nullable or string value becomes an empty element. The
      // reader turns an empty nullable column back into null, while a null string comes back as
      // an empty string.
      XElement xml = new XElement(
        xName,
        new XElement("IdDokumentu",IdDokumentu),
        new XElement("IdTypuDokumentu",IdTypuDokumentu),
        new XElement("Numer",Numer),
        new XElement("DataWystawienia",DataWystawienia),
        new XElement("MiejsceWystawienia",MiejsceWystawienia),
        new XElement("IdKontrahenta",IdKontrahenta),
        new XElement("IdStopnia",IdStopnia),
        new XElement("TekstNaglowka",TekstNaglowka),
        new XElement("Tekst1",Tekst1),
        new XElement("Tekst2",Tekst2),
        new XElement("NazwaKontrahenta",NazwaKontrahenta),
        new XElement("NipKontrahenta",NipKontrahenta),
        new XElement("UlicaLokalKontrahenta",UlicaLokalKontrahenta),
        new XElement("MiejscowoscKontrahenta",MiejscowoscKontrahenta),
        new XElement("KodPocztowyKontrahenta",KodPocztowyKontrahenta),
        new XElement("WojewodztwoKontrahenta",WojewodztwoKontrahenta),
        new XElement("KodKrajuKontrahenta",KodKrajuKontrahenta),
        new XElement("RazemKwota",RazemKwota),
        new XElement("RazemSaldo",RazemSaldo),
        new XElement("RazemOdsetki",RazemOdsetki),
        new XElement("RazemDoZaplaty",RazemDoZaplaty),
        new XElement("TypOdsetek",TypOdsetek),
        new XElement("IndywidualnaStopRoczna",IndywidualnaStopRoczna),
        new XElement("TerminPlatnosci",TerminPlatnosci),
        new XElement("IdRachunkuBankowego",IdRachunkuBankowego),
        new XElement("Wystawil",Wystawil),
        new XElement("Uwagi",Uwagi),
        new XElement("IdTabeliOdsetek",IdTabeliOdsetek),
        new XElement("TypIdentVATKontrahenta",TypIdentVATKontrahenta),
        new XElement("IdWaluty",IdWaluty)
      );

      // Returns a new detached element each call, so changes made to it do not affect this object.
      return xml;
    }
    #endregion 

    #region Public properties implementation

    /// <summary>
    /// Every property below passes straight through to its backing field, so negative totals, null
    /// strings and out-of-range ids are stored as given.
    /// </summary>
    public long IdDokumentu
    {
      get { return _idDokumentu; }
      set { _idDokumentu = value; }
    }
    public int IdTypuDokumentu
    {
      get { return _idTypuDokumentu; }
      set { _idTypuDokumentu = value; }
    }
    public string Numer
    {
      get { return _numer; }
      set { _numer = value; }
    }
    public DateTime DataWystawienia
    {
      get { return _dataWystawienia; }
      set { _dataWystawienia = value; }
    }
    public string MiejsceWystawienia
    {
      get { return _miejsceWystawienia; }
      set { _miejsceWystawienia = value; }
    }
    public long? IdKontrahenta
    {
      get { return _idKontrahenta; }
      set { _idKontrahenta = value; }
    }
    public int? IdStopnia
    {
      get { return _idStopnia; }
      set { _idStopnia = value; }
    }
    public string TekstNaglowka
    {
      get { return _tekstNaglowka; }
      set { _tekstNaglowka = value; }
    }
    public string Tekst1
    {
      get { return _tekst1; }
      set { _tekst1 = value; }
    }
    public string Tekst2
    {
      get { return _tekst2; }
      set { _tekst2 = value; }
    }
    public string NazwaKontrahenta
    {
      get { return _nazwaKontrahenta; }
      set { _nazwaKontrahenta = value; }
    }
    public string NipKontrahenta
    {
      get { return _nipKontrahenta; }
      set { _nipKontrahenta = value; }
    }
    public string UlicaLokalKontrahenta
    {
      get { return _ulicaLokalKontrahenta; }
      set { _ulicaLokalKontrahenta = value; }
    }
    public string MiejscowoscKontrahenta
    {
      get { return _miejscowoscKontrahenta; }
      set { _miejscowoscKontrahenta = value; }
    }
    public string KodPocztowyKontrahenta
    {
      get { return _kodPocztowyKontrahenta; }
      set { _kodPocztowyKontrahenta = value; }
    }
    public string WojewodztwoKontrahenta
    {
      get { return _wojewodztwoKontrahenta; }
      set { _wojewodztwoKontrahenta = value; }
    }
    public string KodKrajuKontrahenta
    {
      get { return _kodKrajuKontrahenta; }
      set { _kodKrajuKontrahenta = value; }
    }
    /// <summary>
    /// The four totals are stored independently. Nothing here derives RazemDoZaplaty from the other
    /// amounts or keeps them consistent.
    /// </summary>
    public decimal RazemKwota
    {
      get { return _razemKwota; }
      set { _razemKwota = value; }
    }
    public decimal RazemSaldo
    {
      get { return _razemSaldo; }
      set { _razemSaldo = value; }
    }
    public decimal RazemOdsetki
    {
      get { return _razemOdsetki; }
      set { _razemOdsetki = value; }
    }
    public decimal RazemDoZaplaty
    {
      get { return _razemDoZaplaty; }
      set { _razemDoZaplaty = value; }
    }
    public int? TypOdsetek
    {
      get { return _typOdsetek; }
      set { _typOdsetek = value; }
    }
    public decimal? IndywidualnaStopRoczna
    {
      get { return _indywidualnaStopRoczna; }
      set { _indywidualnaStopRoczna = value; }
    }
    /// <summary>
    /// Null here is written as an empty element, which the element reader turns back into null.
    /// </summary>
    public DateTime? TerminPlatnosci
    {
      get { return _terminPlatnosci; }
      set { _terminPlatnosci = value; }
    }
    public long? IdRachunkuBankowego
    {
      get { return _idRachunkuBankowego; }
      set { _idRachunkuBankowego = value; }
    }
    public string Wystawil
    {
      get { return _wystawil; }
      set { _wystawil = value; }
    }
    public string Uwagi
    {
      get { return _uwagi; }
      set { _uwagi = value; }
    }
    public int? IdTabeliOdsetek
    {
      get { return _idTabeliOdsetek; }
      set { _idTabeliOdsetek = value; }
    }
    /// <summary>
    /// Non-nullable, so an instance that was never given a value reports 0, and
    /// CreateXElementForColumns writes 0.
    /// </summary>
    public int TypIdentVATKontrahenta
    {
      get { return _typIdentVATKontrahenta; }
      set { _typIdentVATKontrahenta = value; }
    }
    public int? IdWaluty
    {
      get { return _idWaluty; }
      set { _idWaluty = value; }
    }
    /// <summary>
    /// Only this setter and the element reader assign SUID. The item constructor and the attribute
    /// reader leave it null.
    /// </summary>
    public Guid? SUID
    {
      get { return _suid; }
      set { _suid = value; }
    }
    /// <summary>
    /// Nothing in this class updates it when other properties change, so it holds only what a
    /// reader or caller stored.
    /// </summary>
    public DateTime? DataOstatniejModyfikacji
    {
      get { return _dataOstatniejModyfikacji; }
      set { _dataOstatniejModyfikacji = value; }
    }

    #endregion 
  }
}
