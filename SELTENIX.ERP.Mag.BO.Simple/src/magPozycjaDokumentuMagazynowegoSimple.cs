/*
 * Holds one warehouse document position as plain public fields and properties, and moves it
 * between three forms: an ImagPozycjaDokumentuMagazynowego object, an XML node, and an XElement.
 * The copy constructor copies each scalar, wraps each non-null related object in its own Simple
 * type, and rebuilds five child collections whose elements point back at the new object. Two XML
 * constructors read the scalar columns, one from child elements and one from attributes, and both
 * parse numbers and dates with the en-US culture; only the element form also reads the three Guid
 * UID fields. CreateXElementForColumns writes the scalar columns back as child elements and leaves
 * out related objects, lists and UIDs. No member validates values or recomputes one column from
 * another.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
 using SELTENIX.ERP.Mag.Interfaces;
using System.Xml;
 using System.Xml.Linq;

namespace SELTENIX.ERP.Mag.BO.Simple
 {
     /// <summary>
     /// Every member is public and mutable and no setter checks its value, so an instance is only
     /// as consistent as the source it was filled from. The scalar columns are filled by every
     /// constructor except the parameterless one, while the related-object fields, UID fields and
     /// lists are each filled by only one constructor.
     /// </summary>
     public class magPozycjaDokumentuMagazynowegoSimple : ImagPozycjaDokumentuMagazynowegoDal, IBusinessSimpleElement
    {
/// <summary>
/// Like the other related-object fields below, this one is set only by the copy constructor, as a
/// new wrapper when the source's matching object is non-null. The parameterless and both XML
/// constructors leave it null, and CreateXElementForColumns does not write it.
/// </summary>
public hanPozycjaDokumentuHandlowegoSimple hanPozycjaDokumentuHandlowego;

/// <summary>
/// Set only by the element-reading XML constructor, from a child element of the same name; the copy
/// constructor and the attribute-reading constructor leave it null, and CreateXElementForColumns
/// does not write it. The same holds for IdJednostkiMiaryUID and IdTowaruUID.
/// </summary>
public Nullable<Guid> IdDokumentuMagazynowegoUID;

public magDokumentMagazynowySimple magDokumentMagazynowy;

public magPartiaSimple magPartia;

/// <summary>
/// When this position is built as an element of another position's
/// magPozycjaDokumentuMagazynowegoList, this field points at that owning object itself, not at a
/// copy. When it is built through the public copy constructor, it holds a new copy of the source's
/// related position, or stays null if the source has none.
/// </summary>
public magPozycjaDokumentuMagazynowegoSimple magPozycjaDokumentuMagazynowegomagPozycjaDokumentuMagazynowego;

public magPozycjaRemanentuSimple magPozycjaRemanentu;

public magPozycjaRozliczeniaOpakowanSimple magPozycjaRozliczeniaOpakowan;

public sloStawkaVatSimple sloStawkaVat;

public Nullable<Guid> IdJednostkiMiaryUID;

public towJednostkaMiarySimple towJednostkaMiary;

public towMetodaWydawaniaTowaruSimple towMetodaWydawaniaTowaru;

public Nullable<Guid> IdTowaruUID;

public towTowarSimple towTowar;

        /// <summary>
        /// Every scalar property from here down is copied by the copy constructor, read by both XML
        /// constructors and written by CreateXElementForColumns, all in this same order; a new
        /// column has to be added in all four places to survive a round trip.
        /// </summary>
        public long IdPozycji { get; set; }

        public long IdDokumentuMagazynowego { get; set; }

        public long IdTowaru { get; set; }

        /// <summary>
        /// The element-reading constructor stores an empty element as an empty string, not null, so
        /// a null name written out by CreateXElementForColumns and read back comes in as an empty
        /// string.
        /// </summary>
        public string Nazwa { get; set; }

        public Nullable<byte> RodzajTowaru { get; set; }

        public string Opis { get; set; }

        public Nullable<decimal> CenaNettoUzgodniona { get; set; }

        public Nullable<decimal> CenaBruttoUzgodniona { get; set; }

        public Nullable<decimal> RabatUzgodniony { get; set; }

        public Nullable<decimal> RabatUzgodnionyDokumentu { get; set; }

        public Nullable<decimal> CenaNettoUzgodnionaPoRabacie { get; set; }

        public Nullable<decimal> CenaBruttoUzgodnionaPoRabacie { get; set; }

        public Nullable<int> IdStawkiVat { get; set; }

        public Nullable<decimal> WartoscStawkiVat { get; set; }

        public Nullable<int> IdJednostkiMiary { get; set; }

        public Nullable<decimal> Ilosc { get; set; }

        public Nullable<decimal> Przelicznik { get; set; }

        /// <summary>
        /// No member computes this from Ilosc and Przelicznik; each constructor takes the value as
        /// the source gives it, so the three columns can disagree.
        /// </summary>
        public Nullable<decimal> IloscWJednostcePodstawowej { get; set; }

        public Nullable<DateTime> Data { get; set; }

        public Nullable<int> LP { get; set; }

        /// <summary>
        /// Unlike the nullable int and long columns around it, this one cannot hold null: a missing
        /// element or attribute leaves it at 0, and it is always written out with a number.
        /// </summary>
        public int IdMetodyWydawaniaTowaru { get; set; }

        public Nullable<long> IdPozycjiDoZwrotu { get; set; }

        public Nullable<long> IdPozycjiDokumentuHandlowego { get; set; }

        public Nullable<long> IdPozycjiRemanentu { get; set; }

        public Nullable<long> IdPartii { get; set; }

        public Nullable<long> IdPozycjiPrzesuniecia { get; set; }

        public string Indeks { get; set; }

        public Nullable<decimal> WartoscNetto { get; set; }

        public Nullable<decimal> WartoscBrutto { get; set; }

        public Nullable<decimal> WartoscNettoBazowa { get; set; }

        public Nullable<decimal> WartoscBruttoBazowa { get; set; }

        public Nullable<decimal> WagaBrutto { get; set; }

        public Nullable<long> IdPozycjiRozliczeniaOpakowan { get; set; }

         /// <summary>
         /// Leaves every field at its default: the three leading ids and IdMetodyWydawaniaTowaru
         /// are 0, and all nullable values, strings, related objects and lists are null.
         /// </summary>
         public magPozycjaDokumentuMagazynowegoSimple ()
         {

         }

        /// <summary>
        /// Passing true lets the related position in
        /// magPozycjaDokumentuMagazynowegomagPozycjaDokumentuMagazynowego be copied too; outside
        /// code can only reach the constructor through this form.
        /// </summary>
        public magPozycjaDokumentuMagazynowegoSimple (ImagPozycjaDokumentuMagazynowego item)
            : this(item, true)
         {
         }

        /// <summary>
        /// copyParent is false only for positions built as elements of another position's list.
        /// Such a position skips copying its own related position, and the calling loop assigns the
        /// owning object to that field right after construction.
        /// </summary>
        private magPozycjaDokumentuMagazynowegoSimple (ImagPozycjaDokumentuMagazynowego item, bool copyParent)
         {
             // Scalars are copied by value into this object, so later changes to the item's
             // properties do not show up here, and changes made here do not reach the item.
             IdPozycji = item.IdPozycji;
             IdDokumentuMagazynowego = item.IdDokumentuMagazynowego;
             IdTowaru = item.IdTowaru;
             Nazwa = item.Nazwa;
             RodzajTowaru = item.RodzajTowaru;
             Opis = item.Opis;
             CenaNettoUzgodniona = item.CenaNettoUzgodniona;
             CenaBruttoUzgodniona = item.CenaBruttoUzgodniona;
             RabatUzgodniony = item.RabatUzgodniony;
             RabatUzgodnionyDokumentu = item.RabatUzgodnionyDokumentu;
             CenaNettoUzgodnionaPoRabacie = item.CenaNettoUzgodnionaPoRabacie;
             CenaBruttoUzgodnionaPoRabacie = item.CenaBruttoUzgodnionaPoRabacie;
             IdStawkiVat = item.IdStawkiVat;
             WartoscStawkiVat = item.WartoscStawkiVat;
             IdJednostkiMiary = item.IdJednostkiMiary;
             Ilosc = item.Ilosc;
             Przelicznik = item.Przelicznik;
             IloscWJednostcePodstawowej = item.IloscWJednostcePodstawowej;
             Data = item.Data;
             LP = item.LP;
             IdMetodyWydawaniaTowaru = item.IdMetodyWydawaniaTowaru;
             IdPozycjiDoZwrotu = item.IdPozycjiDoZwrotu;
             IdPozycjiDokumentuHandlowego = item.IdPozycjiDokumentuHandlowego;
             IdPozycjiRemanentu = item.IdPozycjiRemanentu;
             IdPartii = item.IdPartii;
             IdPozycjiPrzesuniecia = item.IdPozycjiPrzesuniecia;
             Indeks = item.Indeks;
             WartoscNetto = item.WartoscNetto;
             WartoscBrutto = item.WartoscBrutto;
             WartoscNettoBazowa = item.WartoscNettoBazowa;
             WartoscBruttoBazowa = item.WartoscBruttoBazowa;
             WagaBrutto = item.WagaBrutto;
             IdPozycjiRozliczeniaOpakowan = item.IdPozycjiRozliczeniaOpakowan;

                    #region InterfaceType - SELTENIX.ERP.Mag.BO.hanPozycjaDokumentuHandlowego
                    // Each related object is wrapped only when the source holds one; a null source
                    // value leaves the field null rather than holding an empty wrapper.
                    if (item.hanPozycjaDokumentuHandlowego!= null)
                    {
                        this.hanPozycjaDokumentuHandlowego = new hanPozycjaDokumentuHandlowegoSimple(item.hanPozycjaDokumentuHandlowego);
                    }
                    #endregion InterfaceType - SELTENIX.ERP.Mag.BO.hanPozycjaDokumentuHandlowego

                    #region InterfaceType - SELTENIX.ERP.Mag.BO.magDokumentMagazynowy
                    if (item.magDokumentMagazynowy!= null)
                    {
                        this.magDokumentMagazynowy = new magDokumentMagazynowySimple(item.magDokumentMagazynowy);
                    }
                    #endregion InterfaceType - SELTENIX.ERP.Mag.BO.magDokumentMagazynowy

                    #region InterfaceType - SELTENIX.ERP.Mag.BO.magPartia
                    if (item.magPartia!= null)
                    {
                        this.magPartia = new magPartiaSimple(item.magPartia);
                    }
                    #endregion InterfaceType - SELTENIX.ERP.Mag.BO.magPartia

                    #region InterfaceType - SELTENIX.ERP.Mag.BO.magPozycjaDokumentuMagazynowego
                    // Worked trace: copying position A, whose related position is P, runs this
                    // constructor for P with copyParent true. If P lists A among its positions,
                    // P's copy builds a second copy of A with copyParent false. That copy is a
                    // different object from the one being built here, and it does not climb back
                    // to P again.
                    if (copyParent && item.magPozycjaDokumentuMagazynowegomagPozycjaDokumentuMagazynowego!= null)
                    {
                        // This builds the related position through this same constructor. Its own
                        // related records and child lists are therefore copied too, as new objects
                        // rather than shared ones; the positions it lists copy no parent of their own.
                        this.magPozycjaDokumentuMagazynowegomagPozycjaDokumentuMagazynowego = new magPozycjaDokumentuMagazynowegoSimple(item.magPozycjaDokumentuMagazynowegomagPozycjaDokumentuMagazynowego);
                    }
                    #endregion InterfaceType - SELTENIX.ERP.Mag.BO.magPozycjaDokumentuMagazynowego

                    #region InterfaceType - SELTENIX.ERP.Mag.BO.magPozycjaRemanentu
                    if (item.magPozycjaRemanentu!= null)
                    {
                        this.magPozycjaRemanentu = new magPozycjaRemanentuSimple(item.magPozycjaRemanentu);
                    }
                    #endregion InterfaceType - SELTENIX.ERP.Mag.BO.magPozycjaRemanentu

                    #region InterfaceType - SELTENIX.ERP.Mag.BO.magPozycjaRozliczeniaOpakowan
                    if (item.magPozycjaRozliczeniaOpakowan!= null)
                    {
                        this.magPozycjaRozliczeniaOpakowan = new magPozycjaRozliczeniaOpakowanSimple(item.magPozycjaRozliczeniaOpakowan);
                    }
                    #endregion InterfaceType - SELTENIX.ERP.Mag.BO.magPozycjaRozliczeniaOpakowan

                    #region InterfaceType - SELTENIX.ERP.Mag.BO.sloStawkaVat
                    if (item.sloStawkaVat!= null)
                    {
                        this.sloStawkaVat = new sloStawkaVatSimple(item.sloStawkaVat);
                    }
                    #endregion InterfaceType - SELTENIX.ERP.Mag.BO.sloStawkaVat

                    #region InterfaceType - SELTENIX.ERP.Mag.BO.towJednostkaMiary
                    if (item.towJednostkaMiary!= null)
                    {
                        this.towJednostkaMiary = new towJednostkaMiarySimple(item.towJednostkaMiary);
                    }
                    #endregion InterfaceType - SELTENIX.ERP.Mag.BO.towJednostkaMiary

                    #region InterfaceType - SELTENIX.ERP.Mag.BO.towMetodaWydawaniaTowaru
                    if (item.towMetodaWydawaniaTowaru!= null)
                    {
                        this.towMetodaWydawaniaTowaru = new towMetodaWydawaniaTowaruSimple(item.towMetodaWydawaniaTowaru);
                    }
                    #endregion InterfaceType - SELTENIX.ERP.Mag.BO.towMetodaWydawaniaTowaru

                    #region InterfaceType - SELTENIX.ERP.Mag.BO.towTowar
                    if (item.towTowar!= null)
                    {
                        this.towTowar = new towTowarSimple(item.towTowar);
                    }
                    #endregion InterfaceType - SELTENIX.ERP.Mag.BO.towTowar

                    #region InterfaceType - System.Collections.Generic.ICollection
                    // Each list is created only when the source collection is non-null, so a null
                    // source leaves the list null while an empty source gives an empty list; code
                    // reading these lists has to tell the two cases apart.
                    if (item.magPartias != null)
                    {
                        this.magPartiaList = new List<magPartiaSimple>();
 foreach (ImagPartia fc in item.magPartias)
                        {
                            magPartiaSimple zxzxz = new magPartiaSimple(fc);
// The back-reference is assigned after the element's constructor returns, so each element refers
// to this very object, which is still being built at that point.
zxzxz.magPozycjaDokumentuMagazynowego= this;
                            this.magPartiaList.Add(zxzxz);
                        }
                    }
                    #endregion InterfaceType - System.Collections.Generic.ICollection

                    #region InterfaceType - System.Collections.Generic.ICollection
                    if (item.magPozycjaDokumentuMagazynowegos != null)
                    {
                        this.magPozycjaDokumentuMagazynowegoList = new List<magPozycjaDokumentuMagazynowegoSimple>();
 foreach (ImagPozycjaDokumentuMagazynowego fc in item.magPozycjaDokumentuMagazynowegos)
                        {
                            // If the child copied its related position and that position referred
                            // back to this item, this constructor would run for the item again,
                            // rebuild the same children and recurse without end; false stops that,
                            // and the next line supplies the link instead.
                            magPozycjaDokumentuMagazynowegoSimple zxzxz = new magPozycjaDokumentuMagazynowegoSimple(fc, false);
// The child and this object share one instance, so a change made through a child's link to its
// owner shows on this object.
zxzxz.magPozycjaDokumentuMagazynowegomagPozycjaDokumentuMagazynowego= this;
                            this.magPozycjaDokumentuMagazynowegoList.Add(zxzxz);
                        }
                    }
                    #endregion InterfaceType - System.Collections.Generic.ICollection

                    #region InterfaceType - System.Collections.Generic.ICollection
                    if (item.magPozycjaRozliczeniaOpakowans != null)
                    {
                        this.magPozycjaRozliczeniaOpakowanList = new List<magPozycjaRozliczeniaOpakowanSimple>();
 foreach (ImagPozycjaRozliczeniaOpakowan fc in item.magPozycjaRozliczeniaOpakowans)
                        {
                            magPozycjaRozliczeniaOpakowanSimple zxzxz = new magPozycjaRozliczeniaOpakowanSimple(fc);
zxzxz.magPozycjaDokumentuMagazynowego= this;
                            this.magPozycjaRozliczeniaOpakowanList.Add(zxzxz);
                        }
                    }
                    #endregion InterfaceType - System.Collections.Generic.ICollection

                    #region InterfaceType - System.Collections.Generic.ICollection
                    if (item.magSpecyfikacjaPartiiDokumentus != null)
                    {
                        this.magSpecyfikacjaPartiiDokumentuList = new List<magSpecyfikacjaPartiiDokumentuSimple>();
 foreach (ImagSpecyfikacjaPartiiDokumentu fc in item.magSpecyfikacjaPartiiDokumentus)
                        {
                            magSpecyfikacjaPartiiDokumentuSimple zxzxz = new magSpecyfikacjaPartiiDokumentuSimple(fc);
zxzxz.magPozycjaDokumentuMagazynowego= this;
                            this.magSpecyfikacjaPartiiDokumentuList.Add(zxzxz);
                        }
                    }
                    #endregion InterfaceType - System.Collections.Generic.ICollection

                    #region InterfaceType - System.Collections.Generic.ICollection
                    // Transactions are wrapped in the order the source collection enumerates them,
                    // and no sort is applied to the list.
                    if (item.magTransakcjas != null)
                    {
                        this.magTransakcjaList = new List<magTransakcjaSimple>();
 foreach (ImagTransakcja fc in item.magTransakcjas)
                        {
                            magTransakcjaSimple zxzxz = new magTransakcjaSimple(fc);
zxzxz.magPozycjaDokumentuMagazynowego= this;
                            this.magTransakcjaList.Add(zxzxz);
                        }
                    }
                    #endregion InterfaceType - System.Collections.Generic.ICollection
         }

/// <summary>
/// Null after the parameterless and both XML constructors; only the copy constructor fills it, and
/// each element's magPozycjaDokumentuMagazynowego then points back at this object. None of the five
/// lists is written by CreateXElementForColumns.
/// </summary>
public List<magPartiaSimple> magPartiaList;

/// <summary>
/// Holds child positions whose magPozycjaDokumentuMagazynowegomagPozycjaDokumentuMagazynowego field
/// is this object itself, not a copy of it.
/// </summary>
public List<magPozycjaDokumentuMagazynowegoSimple> magPozycjaDokumentuMagazynowegoList;

public List<magPozycjaRozliczeniaOpakowanSimple> magPozycjaRozliczeniaOpakowanList;

public List<magSpecyfikacjaPartiiDokumentuSimple> magSpecyfikacjaPartiiDokumentuList;

public List<magTransakcjaSimple> magTransakcjaList;

        /// <summary>
        /// Reads one child element per column from node, then the three UID fields; related objects
        /// and lists stay null.
        /// </summary>
        public magPozycjaDokumentuMagazynowegoSimple (System.Xml.XmlNode node)
        {
            // The fixed en-US culture makes parsing independent of the machine's settings: '.' is
            // the decimal point and ',' a group separator, so "1234.56" gives 1234.56, while
            // "1234,56" gives 123456 instead of failing.
            System.Globalization.CultureInfo ci=new System.Globalization.CultureInfo("en-US");
            System.Xml.XmlNode curNode = null;
            System.Xml.XmlNodeList curNodes = null;

            curNode=XmlHelper.GetChildWithName(node,"IdPozycji");
            // A missing element leaves the field at its default: 0 for the non-nullable ids, null
            // for the nullable fields, which an empty element also leaves null. Any other element that
            // is present but empty or not numeric throws FormatException. A value beyond the type's
            // range throws OverflowException.
            if (curNode != null) IdPozycji = Int64.Parse(curNode.InnerText, ci);

            curNode=XmlHelper.GetChildWithName(node,"IdDokumentuMagazynowego");
            if (curNode != null) IdDokumentuMagazynowego = Int64.Parse(curNode.InnerText, ci);

            curNode=XmlHelper.GetChildWithName(node,"IdTowaru");
            if (curNode != null) IdTowaru = Int64.Parse(curNode.InnerText, ci);

            curNode=XmlHelper.GetChildWithName(node,"Nazwa");
            if (curNode != null) Nazwa = curNode.InnerText;

            curNode=XmlHelper.GetChildWithName(node,"RodzajTowaru");
            if (curNode != null && curNode.InnerText.Length > 0) RodzajTowaru = Byte.Parse(curNode.InnerText, ci);

            curNode=XmlHelper.GetChildWithName(node,"Opis");
            if (curNode != null) Opis = curNode.InnerText;

            curNode=XmlHelper.GetChildWithName(node,"CenaNettoUzgodniona");
            if (curNode != null && curNode.InnerText.Length > 0) CenaNettoUzgodniona = Decimal.Parse(curNode.InnerText, ci);

            curNode=XmlHelper.GetChildWithName(node,"CenaBruttoUzgodniona");
            if (curNode != null && curNode.InnerText.Length > 0) CenaBruttoUzgodniona = Decimal.Parse(curNode.InnerText, ci);

            curNode=XmlHelper.GetChildWithName(node,"RabatUzgodniony");
            if (curNode != null && curNode.InnerText.Length > 0) RabatUzgodniony = Decimal.Parse(curNode.InnerText, ci);

            curNode=XmlHelper.GetChildWithName(node,"RabatUzgodnionyDokumentu");
            if (curNode != null && curNode.InnerText.Length > 0) RabatUzgodnionyDokumentu = Decimal.Parse(curNode.InnerText, ci);

            curNode=XmlHelper.GetChildWithName(node,"CenaNettoUzgodnionaPoRabacie");
            if (curNode != null && curNode.InnerText.Length > 0) CenaNettoUzgodnionaPoRabacie = Decimal.Parse(curNode.InnerText, ci);

            curNode=XmlHelper.GetChildWithName(node,"CenaBruttoUzgodnionaPoRabacie");
            if (curNode != null && curNode.InnerText.Length > 0) CenaBruttoUzgodnionaPoRabacie = Decimal.Parse(curNode.InnerText, ci);

            curNode=XmlHelper.GetChildWithName(node,"IdStawkiVat");
            if (curNode != null && curNode.InnerText.Length > 0) IdStawkiVat = Int32.Parse(curNode.InnerText, ci);

            curNode=XmlHelper.GetChildWithName(node,"WartoscStawkiVat");
            if (curNode != null && curNode.InnerText.Length > 0) WartoscStawkiVat = Decimal.Parse(curNode.InnerText, ci);

            curNode=XmlHelper.GetChildWithName(node,"IdJednostkiMiary");
            if (curNode != null && curNode.InnerText.Length > 0) IdJednostkiMiary = Int32.Parse(curNode.InnerText, ci);

            curNode=XmlHelper.GetChildWithName(node,"Ilosc");
            if (curNode != null && curNode.InnerText.Length > 0) Ilosc = Decimal.Parse(curNode.InnerText, ci);

            curNode=XmlHelper.GetChildWithName(node,"Przelicznik");
            if (curNode != null && curNode.InnerText.Length > 0) Przelicznik = Decimal.Parse(curNode.InnerText, ci);

            curNode=XmlHelper.GetChildWithName(node,"IloscWJednostcePodstawowej");
            if (curNode != null && curNode.InnerText.Length > 0) IloscWJednostcePodstawowej = Decimal.Parse(curNode.InnerText, ci);

            curNode=XmlHelper.GetChildWithName(node,"Data");
            // Under en-US, DateTime.Parse reads a slash date month first. Text carrying an offset
            // or a trailing Z is converted to local time, and text with neither keeps an
            // unspecified kind.
            if (curNode != null && curNode.InnerText.Length > 0) Data = DateTime.Parse(curNode.InnerText, ci);

            curNode=XmlHelper.GetChildWithName(node,"LP");
            if (curNode != null && curNode.InnerText.Length > 0) LP = Int32.Parse(curNode.InnerText, ci);

            curNode=XmlHelper.GetChildWithName(node,"IdMetodyWydawaniaTowaru");
            if (curNode != null) IdMetodyWydawaniaTowaru = Int32.Parse(curNode.InnerText, ci);

            curNode=XmlHelper.GetChildWithName(node,"IdPozycjiDoZwrotu");
            if (curNode != null && curNode.InnerText.Length > 0) IdPozycjiDoZwrotu = Int64.Parse(curNode.InnerText, ci);

            curNode=XmlHelper.GetChildWithName(node,"IdPozycjiDokumentuHandlowego");
            if (curNode != null && curNode.InnerText.Length > 0) IdPozycjiDokumentuHandlowego = Int64.Parse(curNode.InnerText, ci);

            curNode=XmlHelper.GetChildWithName(node,"IdPozycjiRemanentu");
            if (curNode != null && curNode.InnerText.Length > 0) IdPozycjiRemanentu = Int64.Parse(curNode.InnerText, ci);

            curNode=XmlHelper.GetChildWithName(node,"IdPartii");
            if (curNode != null && curNode.InnerText.Length > 0) IdPartii = Int64.Parse(curNode.InnerText, ci);

            curNode=XmlHelper.GetChildWithName(node,"IdPozycjiPrzesuniecia");
            if (curNode != null && curNode.InnerText.Length > 0) IdPozycjiPrzesuniecia = Int64.Parse(curNode.InnerText, ci);

            curNode=XmlHelper.GetChildWithName(node,"Indeks");
            if (curNode != null) Indeks = curNode.InnerText;

            curNode=XmlHelper.GetChildWithName(node,"WartoscNetto");
            if (curNode != null && curNode.InnerText.Length > 0) WartoscNetto = Decimal.Parse(curNode.InnerText, ci);

            curNode=XmlHelper.GetChildWithName(node,"WartoscBrutto");
            if (curNode != null && curNode.InnerText.Length > 0) WartoscBrutto = Decimal.Parse(curNode.InnerText, ci);

            curNode=XmlHelper.GetChildWithName(node,"WartoscNettoBazowa");
            if (curNode != null && curNode.InnerText.Length > 0) WartoscNettoBazowa = Decimal.Parse(curNode.InnerText, ci);

            curNode=XmlHelper.GetChildWithName(node,"WartoscBruttoBazowa");
            if (curNode != null && curNode.InnerText.Length > 0) WartoscBruttoBazowa = Decimal.Parse(curNode.InnerText, ci);

            curNode=XmlHelper.GetChildWithName(node,"WagaBrutto");
            if (curNode != null && curNode.InnerText.Length > 0) WagaBrutto = Decimal.Parse(curNode.InnerText, ci);

            curNode=XmlHelper.GetChildWithName(node,"IdPozycjiRozliczeniaOpakowan");
            if (curNode != null && curNode.InnerText.Length > 0) IdPozycjiRozliczeniaOpakowan = Int64.Parse(curNode.InnerText, ci);

            curNode=XmlHelper.GetChildWithName(node,"IdDokumentuMagazynowegoUID");
            // Guid.Parse takes no culture, so ci is not passed; it accepts forms such as 32 hex
            // digits with or without hyphens or braces, and this line has no empty-text check.
            if (curNode != null) IdDokumentuMagazynowegoUID = Guid.Parse(curNode.InnerText);

            curNode=XmlHelper.GetChildWithName(node,"IdJednostkiMiaryUID");
            if (curNode != null) IdJednostkiMiaryUID = Guid.Parse(curNode.InnerText);

            curNode=XmlHelper.GetChildWithName(node,"IdTowaruUID");
            if (curNode != null) IdTowaruUID = Guid.Parse(curNode.InnerText);

        }public magPozycjaDokumentuMagazynowegoSimple (System.Xml.XmlNode node, string wersja)
        {
            // Reads the same scalar columns from attributes of node instead of child elements, and
            // no UID field. A present value goes straight to Parse with no empty-text check, so
            // whether an empty attribute throws depends on what XmlHelper.GetAttributeValue
            // returns for it.
            System.Globalization.CultureInfo ci=new System.Globalization.CultureInfo("en-US");
            string curValue = string.Empty;
            System.Xml.XmlNodeList curNodes = null;

            curValue = XmlHelper.GetAttributeValue(node, "IdPozycji", false);
            // Attribute values go through the same en-US rules as the element form, so a decimal
            // must use '.' and an attribute such as "1,5" is read as 15.
            if (curValue != null) IdPozycji = Int64.Parse(curValue, ci);
 
            curValue = XmlHelper.GetAttributeValue(node, "IdDokumentuMagazynowego", false);
            if (curValue != null) IdDokumentuMagazynowego = Int64.Parse(curValue, ci);
 
            curValue = XmlHelper.GetAttributeValue(node, "IdTowaru", false);
            if (curValue != null) IdTowaru = Int64.Parse(curValue, ci);
 
            curValue = XmlHelper.GetAttributeValue(node, "Nazwa", false);
            if (curValue != null) Nazwa = curValue;
 
            curValue = XmlHelper.GetAttributeValue(node, "RodzajTowaru", false);
            if (curValue != null) RodzajTowaru = Byte.Parse(curValue, ci);
 
            curValue = XmlHelper.GetAttributeValue(node, "Opis", false);
            if (curValue != null) Opis = curValue;
 
            curValue = XmlHelper.GetAttributeValue(node, "CenaNettoUzgodniona", false);
            if (curValue != null) CenaNettoUzgodniona = Decimal.Parse(curValue, ci);
 
            curValue = XmlHelper.GetAttributeValue(node, "CenaBruttoUzgodniona", false);
            if (curValue != null) CenaBruttoUzgodniona = Decimal.Parse(curValue, ci);
 
            curValue = XmlHelper.GetAttributeValue(node, "RabatUzgodniony", false);
            if (curValue != null) RabatUzgodniony = Decimal.Parse(curValue, ci);
 
            curValue = XmlHelper.GetAttributeValue(node, "RabatUzgodnionyDokumentu", false);
            if (curValue != null) RabatUzgodnionyDokumentu = Decimal.Parse(curValue, ci);
 
            curValue = XmlHelper.GetAttributeValue(node, "CenaNettoUzgodnionaPoRabacie", false);
            if (curValue != null) CenaNettoUzgodnionaPoRabacie = Decimal.Parse(curValue, ci);
 
            curValue = XmlHelper.GetAttributeValue(node, "CenaBruttoUzgodnionaPoRabacie", false);
            if (curValue != null) CenaBruttoUzgodnionaPoRabacie = Decimal.Parse(curValue, ci);
 
            curValue = XmlHelper.GetAttributeValue(node, "IdStawkiVat", false);
            if (curValue != null) IdStawkiVat = Int32.Parse(curValue, ci);
 
            curValue = XmlHelper.GetAttributeValue(node, "WartoscStawkiVat", false);
            if (curValue != null) WartoscStawkiVat = Decimal.Parse(curValue, ci);
 
            curValue = XmlHelper.GetAttributeValue(node, "IdJednostkiMiary", false);
            if (curValue != null) IdJednostkiMiary = Int32.Parse(curValue, ci);
 
            curValue = XmlHelper.GetAttributeValue(node, "Ilosc", false);
            if (curValue != null) Ilosc = Decimal.Parse(curValue, ci);
 
            curValue = XmlHelper.GetAttributeValue(node, "Przelicznik", false);
            if (curValue != null) Przelicznik = Decimal.Parse(curValue, ci);
 
            curValue = XmlHelper.GetAttributeValue(node, "IloscWJednostcePodstawowej", false);
            if (curValue != null) IloscWJednostcePodstawowej = Decimal.Parse(curValue, ci);
 
            curValue = XmlHelper.GetAttributeValue(node, "Data", false);
            // The same DateTime rules as the element form apply: slash dates are read month first,
            // and text with an offset is converted to local time.
            if (curValue != null) Data = DateTime.Parse(curValue, ci);
 
            curValue = XmlHelper.GetAttributeValue(node, "LP", false);
            if (curValue != null) LP = Int32.Parse(curValue, ci);
 
            curValue = XmlHelper.GetAttributeValue(node, "IdMetodyWydawaniaTowaru", false);
            // A missing attribute leaves this non-nullable column at 0.
            if (curValue != null) IdMetodyWydawaniaTowaru = Int32.Parse(curValue, ci);
 
            curValue = XmlHelper.GetAttributeValue(node, "IdPozycjiDoZwrotu", false);
            if (curValue != null) IdPozycjiDoZwrotu = Int64.Parse(curValue, ci);
 
            curValue = XmlHelper.GetAttributeValue(node, "IdPozycjiDokumentuHandlowego", false);
            if (curValue != null) IdPozycjiDokumentuHandlowego = Int64.Parse(curValue, ci);
 
            curValue = XmlHelper.GetAttributeValue(node, "IdPozycjiRemanentu", false);
            if (curValue != null) IdPozycjiRemanentu = Int64.Parse(curValue, ci);
 
            curValue = XmlHelper.GetAttributeValue(node, "IdPartii", false);
            if (curValue != null) IdPartii = Int64.Parse(curValue, ci);
 
            curValue = XmlHelper.GetAttributeValue(node, "IdPozycjiPrzesuniecia", false);
            if (curValue != null) IdPozycjiPrzesuniecia = Int64.Parse(curValue, ci);
 
            curValue = XmlHelper.GetAttributeValue(node, "Indeks", false);
            if (curValue != null) Indeks = curValue;
 
            curValue = XmlHelper.GetAttributeValue(node, "WartoscNetto", false);
            if (curValue != null) WartoscNetto = Decimal.Parse(curValue, ci);
 
            curValue = XmlHelper.GetAttributeValue(node, "WartoscBrutto", false);
            if (curValue != null) WartoscBrutto = Decimal.Parse(curValue, ci);
 
            curValue = XmlHelper.GetAttributeValue(node, "WartoscNettoBazowa", false);
            if (curValue != null) WartoscNettoBazowa = Decimal.Parse(curValue, ci);
 
            curValue = XmlHelper.GetAttributeValue(node, "WartoscBruttoBazowa", false);
            if (curValue != null) WartoscBruttoBazowa = Decimal.Parse(curValue, ci);
 
            curValue = XmlHelper.GetAttributeValue(node, "WagaBrutto", false);
            if (curValue != null) WagaBrutto = Decimal.Parse(curValue, ci);
 
            curValue = XmlHelper.GetAttributeValue(node, "IdPozycjiRozliczeniaOpakowan", false);
            if (curValue != null) IdPozycjiRozliczeniaOpakowan = Int64.Parse(curValue, ci);
 

        }public XElement CreateXElementForColumns ()
        {
            // Writes one child element per scalar column, in declaration order, under an element
            // named magPozycjaDokumentuMagazynowego. A null value gives an empty element, which
            // the element-reading constructor turns back into null for nullable columns. Non-null
            // values are formatted by XElement in XML schema form, independent of culture: 12.5m
            // becomes "12.5" and a date becomes ISO 8601 text.
            XElement resultXElement = new XElement("magPozycjaDokumentuMagazynowego",
            new XElement("IdPozycji", IdPozycji),
            new XElement("IdDokumentuMagazynowego", IdDokumentuMagazynowego),
            new XElement("IdTowaru", IdTowaru),
            new XElement("Nazwa", Nazwa),
            new XElement("RodzajTowaru", RodzajTowaru),
            new XElement("Opis", Opis),
            new XElement("CenaNettoUzgodniona", CenaNettoUzgodniona),
            new XElement("CenaBruttoUzgodniona", CenaBruttoUzgodniona),
            new XElement("RabatUzgodniony", RabatUzgodniony),
            new XElement("RabatUzgodnionyDokumentu", RabatUzgodnionyDokumentu),
            new XElement("CenaNettoUzgodnionaPoRabacie", CenaNettoUzgodnionaPoRabacie),
            new XElement("CenaBruttoUzgodnionaPoRabacie", CenaBruttoUzgodnionaPoRabacie),
            new XElement("IdStawkiVat", IdStawkiVat),
            new XElement("WartoscStawkiVat", WartoscStawkiVat),
            new XElement("IdJednostkiMiary", IdJednostkiMiary),
            new XElement("Ilosc", Ilosc),
            new XElement("Przelicznik", Przelicznik),
            new XElement("IloscWJednostcePodstawowej", IloscWJednostcePodstawowej),
            new XElement("Data", Data),
            new XElement("LP", LP),
            new XElement("IdMetodyWydawaniaTowaru", IdMetodyWydawaniaTowaru),
            new XElement("IdPozycjiDoZwrotu", IdPozycjiDoZwrotu),
            new XElement("IdPozycjiDokumentuHandlowego", IdPozycjiDokumentuHandlowego),
            new XElement("IdPozycjiRemanentu", IdPozycjiRemanentu),
            new XElement("IdPartii", IdPartii),
            new XElement("IdPozycjiPrzesuniecia", IdPozycjiPrzesuniecia),
            new XElement("Indeks", Indeks),
            new XElement("WartoscNetto", WartoscNetto),
            new XElement("WartoscBrutto", WartoscBrutto),
            new XElement("WartoscNettoBazowa", WartoscNettoBazowa),
            new XElement("WartoscBruttoBazowa", WartoscBruttoBazowa),
            new XElement("WagaBrutto", WagaBrutto),
            new XElement("IdPozycjiRozliczeniaOpakowan", IdPozycjiRozliczeniaOpakowan)
                                          );
            // A new element is built on each call, so editing the returned element does not change
            // this object, and later edits to this object do not change an element already
            // returned.
            return resultXElement;
         }
      }
}
