/*
 * Copies a document line record into a plain object in three ways: from an interface-typed source,
 * from XML child elements, or from XML attributes. It can also write the record's scalar columns
 * back out as XML elements. Copying from the interface walks the line's references and child
 * collections. Related lines go through Kopiuj, which checks a per-thread table of lines still
 * being built, so a cycle such as a child pointing back at its parent resolves to the copy already
 * in progress instead of recursing forever. Other related objects are copied with new, and each
 * child gets its back-reference to this instance after it is built. The XML readers fill the
 * scalar columns and only the batch specification children.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using System.Globalization;
using System.Linq.Expressions;
using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO.Simple
{
    /// <summary>
    /// The fields hold copied related objects and child lists, and the properties hold the scalar
    /// columns. Both readers and the writer use the property names as element or attribute names.
    /// </summary>
    public class hanPozycjaDokumentuHandlowegoSimple : IhanPozycjaDokumentuHandlowegoDal, IBusinessSimpleElement
    {  
        /// <summary>
        /// This and the other three UID fields are set only by the element-based XML constructor.
        /// The interface copy and the attribute reader leave them null, and
        /// CreateXElementForColumns does not write them.
        /// </summary>
        public Guid? IdDokumentuUID;
        /// <summary>
        /// Each single reference below is a separate copy owned by this line. Two lines that refer
        /// to the same source document therefore get two distinct hanDokumentHandlowySimple
        /// objects.
        /// </summary>
        public hanDokumentHandlowySimple hanDokumentHandlowy;
        public hanGrupaPozycjiDokumentuHandlowegoSimple hanGrupaPozycjiDokumentuHandlowego;
        /// <summary>
        /// This reference and the two below it point at other lines. They are filled through
        /// Kopiuj, so they may share an instance with a line already under construction higher up
        /// the call chain.
        /// </summary>
        public hanPozycjaDokumentuHandlowegoSimple hanPozycjaDokumentuHandlowegohanPozycjaDokumentuHandlowego;
        public hanPozycjaDokumentuHandlowegoSimple hanPozycjaDokumentuHandlowegoKorygowanej;
        public hanPozycjaDokumentuHandlowegoSimple hanPozycjaDokumentuHandlowegoOryginalnej;
        public Guid? IdLokalizacjiMagazynuUID;
        public magLokalizacjaSimple magLokalizacja;
        public magPartiaSimple magPartia;
        public sloFunduszPromocjiSimple sloFunduszPromocji;
        public sloStawkaVatSimple sloStawkaVat;
        public Guid? IdJednostkiMiaryUID;
        public towJednostkaMiarySimple towJednostkaMiary;
        public Guid? IdTowaruUID;
        public towTowarSimple towTowar;
        /// <summary>
        /// Child lines whose parent reference
        /// (hanPozycjaDokumentuHandlowegohanPozycjaDokumentuHandlowego) is set to this instance by
        /// the interface copy. The 1List and 2List below play the same role for the Korygowanej and
        /// Oryginalnej references.
        /// </summary>
        public List<hanPozycjaDokumentuHandlowegoSimple> hanPozycjaDokumentuHandlowegoList;
        public List<hanPozycjaDokumentuHandlowegoSimple> hanPozycjaDokumentuHandlowego1List;
        public List<hanPozycjaDokumentuHandlowegoSimple> hanPozycjaDokumentuHandlowego2List;
        public List<hanPozycjaDokumentuHandlowegoDataVATSimple> hanPozycjaDokumentuHandlowegoDataVATList;
        public List<magPartiaSimple> magPartiaList;
        public List<magPozycjaDokumentuMagazynowegoSimple> magPozycjaDokumentuMagazynowegoList;
        public List<magPozycjaRozliczeniaOpakowanSimple> magPozycjaRozliczeniaOpakowanList;
        public List<magSpecyfikacjaPartiiDokumentuSimple> magSpecyfikacjaPartiiDokumentuList;

        /// <summary>
        /// Per-thread table from a source line to the copy being built for it. A ThreadStatic field
        /// starts out null on every thread, which is why the constructor creates it lazily. Entries
        /// exist only while their constructor runs, so the table empties again once the outermost
        /// copy finishes.
        /// </summary>
        [ThreadStatic]
        private static Dictionary<IhanPozycjaDokumentuHandlowego, hanPozycjaDokumentuHandlowegoSimple> wBudowie;

        /// <summary>
        /// Returns the copy already under construction for item on this thread, if any; otherwise
        /// starts a new copy. Trace: line A lists child B, and B's parent is A. Building A
        /// registers A, then Kopiuj(B) builds B. B's parent lookup Kopiuj(A) finds A's unfinished
        /// copy and returns it, so the recursion stops. A line that appears twice outside the
        /// current chain is copied twice, because finished copies are no longer in the table.
        /// </summary>
        private static hanPozycjaDokumentuHandlowegoSimple Kopiuj(IhanPozycjaDokumentuHandlowego item)
        {
            hanPozycjaDokumentuHandlowegoSimple kopia;
            if (wBudowie != null && wBudowie.TryGetValue(item, out kopia)) return kopia;
            return new hanPozycjaDokumentuHandlowegoSimple(item);
        }

        /// <summary>
        /// Scalar columns. Only IdPozycji, IdDokumentu, IdMetodyWydawaniaTowaru and
        /// CzyPozycjaKosztowa are non-nullable, so the XML readers treat those differently from the
        /// others.
        /// </summary>
        public long IdPozycji { get; set; }
        public long IdDokumentu { get; set; }
        public long? IdTowaru { get; set; }
        public string Nazwa { get; set; }
        public byte? RodzajTowaru { get; set; }
        public string Opis { get; set; }
        public decimal? CenaNetto { get; set; }
        public decimal? CenaBrutto { get; set; }
        public decimal? Rabat { get; set; }
        public decimal? RabatDokumentu { get; set; }
        public decimal? CenaNettoPoRabacie { get; set; }
        public decimal? CenaBruttoPoRabacie { get; set; }
        public int? IdStawkiVat { get; set; }
        public decimal? WartoscStawkiVat { get; set; }
        public int? IdJednostkiMiary { get; set; }
        public decimal? Ilosc { get; set; }
        public decimal? Przelicznik { get; set; }
        public decimal? IloscWJednostcePodstawowej { get; set; }
        public long? IdPozOryginalnej { get; set; }
        public long? IdPozKorygowanej { get; set; }
        public long? IdPozOstatniej { get; set; }
        public DateTime? Data { get; set; }
        public int? LP { get; set; }
        public long? IdLokalizacjiMagazynu { get; set; }
        public long? IdPartii { get; set; }
        public int IdMetodyWydawaniaTowaru { get; set; }
        public string IdS { get; set; }
        public long? IdParagonu { get; set; }
        public decimal? CenaBruttoZakupu { get; set; }
        public string Indeks { get; set; }
        public decimal? WartoscNetto { get; set; }
        public decimal? WartoscBrutto { get; set; }
        public decimal? WartoscNettoBazowa { get; set; }
        public decimal? WartoscBruttoBazowa { get; set; }
        public bool CzyPozycjaKosztowa { get; set; }
        public int? IdFunduszuPromocji { get; set; }
        public decimal? WagaBrutto { get; set; }
        public long? IdGrupyPozycji { get; set; }
        public string KodPromocji { get; set; }

        #region 

        public hanPozycjaDokumentuHandlowegoSimple()
            : base()
        {
        }

        /// <summary>
        /// Deep-copies item, including its references and child collections. Lines are shared
        /// through the per-thread table, while every other related object gets a fresh copy.
        /// </summary>
        public hanPozycjaDokumentuHandlowegoSimple(IhanPozycjaDokumentuHandlowego item)
            : base()
        {
            // Created here rather than with an initializer, because a ThreadStatic initializer
            // would run on one thread only and leave the field null on every other thread.
            if (wBudowie == null) wBudowie = new Dictionary<IhanPozycjaDokumentuHandlowego, hanPozycjaDokumentuHandlowegoSimple>();
            // nowy is false when this constructor is called directly for an item that an outer
            // constructor on this thread is already building. In that case the outer entry is kept
            // and its removal is left to the outer constructor.
            bool nowy = !wBudowie.ContainsKey(item);
            if (nowy) wBudowie[item] = this;
            // The finally clause removes the entry even if a nested copy throws. Without it, a
            // half-built instance would stay in the table, and later copies on this thread would
            // reuse it.
            try
            {
            IdPozycji = item.IdPozycji;
            IdDokumentu = item.IdDokumentu;
            IdTowaru = item.IdTowaru;
            Nazwa = item.Nazwa;
            RodzajTowaru = item.RodzajTowaru;
            Opis = item.Opis;
            CenaNetto = item.CenaNetto;
            CenaBrutto = item.CenaBrutto;
            Rabat = item.Rabat;
            RabatDokumentu = item.RabatDokumentu;
            CenaNettoPoRabacie = item.CenaNettoPoRabacie;
            CenaBruttoPoRabacie = item.CenaBruttoPoRabacie;
            IdStawkiVat = item.IdStawkiVat;
            WartoscStawkiVat = item.WartoscStawkiVat;
            IdJednostkiMiary = item.IdJednostkiMiary;
            Ilosc = item.Ilosc;
            Przelicznik = item.Przelicznik;
            IloscWJednostcePodstawowej = item.IloscWJednostcePodstawowej;
            IdPozOryginalnej = item.IdPozOryginalnej;
            IdPozKorygowanej = item.IdPozKorygowanej;
            IdPozOstatniej = item.IdPozOstatniej;
            Data = item.Data;
            LP = item.LP;
            IdLokalizacjiMagazynu = item.IdLokalizacjiMagazynu;
            IdPartii = item.IdPartii;
            IdMetodyWydawaniaTowaru = item.IdMetodyWydawaniaTowaru;
            IdS = item.IdS;
            IdParagonu = item.IdParagonu;
            CenaBruttoZakupu = item.CenaBruttoZakupu;
            Indeks = item.Indeks;
            WartoscNetto = item.WartoscNetto;
            WartoscBrutto = item.WartoscBrutto;
            WartoscNettoBazowa = item.WartoscNettoBazowa;
            WartoscBruttoBazowa = item.WartoscBruttoBazowa;
            CzyPozycjaKosztowa = item.CzyPozycjaKosztowa;
            IdFunduszuPromocji = item.IdFunduszuPromocji;
            WagaBrutto = item.WagaBrutto;
            IdGrupyPozycji = item.IdGrupyPozycji;
            KodPromocji = item.KodPromocji;

            // Copied with new, not through a lookup, so the document copy is never shared with
            // other lines or with this line's children.
            if (item.hanDokumentHandlowy != null)
            {
                hanDokumentHandlowy = new hanDokumentHandlowySimple(item.hanDokumentHandlowy);
            }

            // A line built into a group's line list leaves its group to that group's copy, which
            // sets the link.
            if (item.hanGrupaPozycjiDokumentuHandlowego != null && !KopiaSimple.WLiscie)
            {
                hanGrupaPozycjiDokumentuHandlowego = new hanGrupaPozycjiDokumentuHandlowegoSimple(item.hanGrupaPozycjiDokumentuHandlowego);
            }

            // If the parent line is the one whose list is building this line, Kopiuj returns that
            // parent's unfinished copy. The list loop in the parent then sets the same reference
            // again.
            if (item.hanPozycjaDokumentuHandlowegohanPozycjaDokumentuHandlowego != null)
            {
                hanPozycjaDokumentuHandlowegohanPozycjaDokumentuHandlowego = Kopiuj(item.hanPozycjaDokumentuHandlowegohanPozycjaDokumentuHandlowego);
            }

            if (item.hanPozycjaDokumentuHandlowegoKorygowanej != null)
            {
                hanPozycjaDokumentuHandlowegoKorygowanej = Kopiuj(item.hanPozycjaDokumentuHandlowegoKorygowanej);
            }

            if (item.hanPozycjaDokumentuHandlowegoOryginalnej != null)
            {
                hanPozycjaDokumentuHandlowegoOryginalnej = Kopiuj(item.hanPozycjaDokumentuHandlowegoOryginalnej);
            }

            // These references are plain fresh copies. They are assigned only when the source
            // reference is non-null, so a null source reference stays null.
            if (item.magLokalizacja != null)
            {
                magLokalizacja = new magLokalizacjaSimple(item.magLokalizacja);
            }

            if (item.magPartia != null)
            {
                magPartia = new magPartiaSimple(item.magPartia);
            }

            if (item.sloFunduszPromocji != null)
            {
                sloFunduszPromocji = new sloFunduszPromocjiSimple(item.sloFunduszPromocji);
            }

            if (item.sloStawkaVat != null)
            {
                sloStawkaVat = new sloStawkaVatSimple(item.sloStawkaVat);
            }

            if (item.towJednostkaMiary != null)
            {
                towJednostkaMiary = new towJednostkaMiarySimple(item.towJednostkaMiary);
            }

            if (item.towTowar != null)
            {
                towTowar = new towTowarSimple(item.towTowar);
            }

            // A null source collection leaves the list null, while an empty source collection
            // gives an empty list. Callers can therefore tell "not loaded" apart from "no
            // children".
            if (item.hanPozycjaDokumentuHandlowegos != null)
            {
                hanPozycjaDokumentuHandlowegoList = new List<hanPozycjaDokumentuHandlowegoSimple>();
                foreach (var e in item.hanPozycjaDokumentuHandlowegos)
                {
                    hanPozycjaDokumentuHandlowegoSimple hanPozycjaDokumentuHandlowegoTmp = Kopiuj(e);
                    // Setting the back-reference after construction makes every child in this
                    // list point at this very instance rather than at a separate copy of the
                    // parent. A line already being copied is reused, not copied again.
                    hanPozycjaDokumentuHandlowegoTmp.hanPozycjaDokumentuHandlowegohanPozycjaDokumentuHandlowego = this;
                    hanPozycjaDokumentuHandlowegoList.Add(hanPozycjaDokumentuHandlowegoTmp);
                }
            }

            // Same pattern as the list above, but each child's Korygowanej reference is pointed at
            // this instance.
            if (item.hanPozycjaDokumentuHandlowego1s != null)
            {
                hanPozycjaDokumentuHandlowego1List = new List<hanPozycjaDokumentuHandlowegoSimple>();
                foreach (var e in item.hanPozycjaDokumentuHandlowego1s)
                {
                    hanPozycjaDokumentuHandlowegoSimple hanPozycjaDokumentuHandlowegoTmp = Kopiuj(e);
                    hanPozycjaDokumentuHandlowegoTmp.hanPozycjaDokumentuHandlowegoKorygowanej = this;
                    hanPozycjaDokumentuHandlowego1List.Add(hanPozycjaDokumentuHandlowegoTmp);
                }
            }

            // Same pattern again, here setting each child's Oryginalnej reference to this
            // instance.
            if (item.hanPozycjaDokumentuHandlowego2s != null)
            {
                hanPozycjaDokumentuHandlowego2List = new List<hanPozycjaDokumentuHandlowegoSimple>();
                foreach (var e in item.hanPozycjaDokumentuHandlowego2s)
                {
                    hanPozycjaDokumentuHandlowegoSimple hanPozycjaDokumentuHandlowegoTmp = Kopiuj(e);
                    hanPozycjaDokumentuHandlowegoTmp.hanPozycjaDokumentuHandlowegoOryginalnej = this;
                    hanPozycjaDokumentuHandlowego2List.Add(hanPozycjaDokumentuHandlowegoTmp);
                }
            }

            // The remaining child collections are not lines, so they are built with new instead of
            // Kopiuj. Each child gets its back-reference to this instance only after its own
            // constructor has finished.
            if (item.hanPozycjaDokumentuHandlowegoDataVATs != null)
            {
                hanPozycjaDokumentuHandlowegoDataVATList = new List<hanPozycjaDokumentuHandlowegoDataVATSimple>();
                foreach (var e in item.hanPozycjaDokumentuHandlowegoDataVATs)
                {
                    hanPozycjaDokumentuHandlowegoDataVATSimple hanPozycjaDokumentuHandlowegoDataVATTmp = new hanPozycjaDokumentuHandlowegoDataVATSimple(e);
                    hanPozycjaDokumentuHandlowegoDataVATTmp.hanPozycjaDokumentuHandlowego = this;
                    hanPozycjaDokumentuHandlowegoDataVATList.Add(hanPozycjaDokumentuHandlowegoDataVATTmp);
                }
            }

            if (item.magPartias != null)
            {
                magPartiaList = new List<magPartiaSimple>();
                foreach (var e in item.magPartias)
                {
                    magPartiaSimple magPartiaTmp = new magPartiaSimple(e);
                    magPartiaTmp.hanPozycjaDokumentuHandlowego = this;
                    magPartiaList.Add(magPartiaTmp);
                }
            }

            if (item.magPozycjaDokumentuMagazynowegos != null)
            {
                magPozycjaDokumentuMagazynowegoList = new List<magPozycjaDokumentuMagazynowegoSimple>();
                foreach (var e in item.magPozycjaDokumentuMagazynowegos)
                {
                    magPozycjaDokumentuMagazynowegoSimple magPozycjaDokumentuMagazynowegoTmp = new magPozycjaDokumentuMagazynowegoSimple(e);
                    magPozycjaDokumentuMagazynowegoTmp.hanPozycjaDokumentuHandlowego = this;
                    magPozycjaDokumentuMagazynowegoList.Add(magPozycjaDokumentuMagazynowegoTmp);
                }
            }

            if (item.magPozycjaRozliczeniaOpakowans != null)
            {
                magPozycjaRozliczeniaOpakowanList = new List<magPozycjaRozliczeniaOpakowanSimple>();
                foreach (var e in item.magPozycjaRozliczeniaOpakowans)
                {
                    magPozycjaRozliczeniaOpakowanSimple magPozycjaRozliczeniaOpakowanTmp = new magPozycjaRozliczeniaOpakowanSimple(e);
                    magPozycjaRozliczeniaOpakowanTmp.hanPozycjaDokumentuHandlowego = this;
                    magPozycjaRozliczeniaOpakowanList.Add(magPozycjaRozliczeniaOpakowanTmp);
                }
            }

            if (item.magSpecyfikacjaPartiiDokumentus != null)
            {
                magSpecyfikacjaPartiiDokumentuList = new List<magSpecyfikacjaPartiiDokumentuSimple>();
                foreach (var e in item.magSpecyfikacjaPartiiDokumentus)
                {
                    magSpecyfikacjaPartiiDokumentuSimple magSpecyfikacjaPartiiDokumentuTmp = new magSpecyfikacjaPartiiDokumentuSimple(e);
                    magSpecyfikacjaPartiiDokumentuTmp.hanPozycjaDokumentuHandlowego = this;
                    magSpecyfikacjaPartiiDokumentuList.Add(magSpecyfikacjaPartiiDokumentuTmp);
                }
            }

            }
            finally
            {
                // Only the constructor that added the entry removes it, which keeps the outer
                // registration alive while nested constructors for the same item run.
                if (nowy) wBudowie.Remove(item);
            }
        }

        /// <summary>
        /// Reads a line stored as child elements, one element per column. A column whose element is
        /// absent keeps its default, so the non-nullable IdPozycji, IdDokumentu and
        /// IdMetodyWydawaniaTowaru stay 0 and CzyPozycjaKosztowa stays false. An empty element, as
        /// the writer gives a null value, leaves a nullable column null. A present element whose
        /// other text does not parse throws FormatException.
        /// </summary>
        public hanPozycjaDokumentuHandlowegoSimple(XmlNode node)
            : base()
        {
            // Numbers and dates are parsed with en-US rules whatever the thread culture is. For
            // example, a decimal written as "12.50" reads as 12.50.
            CultureInfo culture = new CultureInfo("en-US");
            // Each column is looked up as a direct child element. Its InnerText is parsed only
            // after the null check, and for nullable numeric columns only after the empty-text
            // check as well.
            XmlNode nodeTmp = null;

            XmlNodeList foreignNodes;

            nodeTmp = XmlHelper.GetChildWithName(node, "IdPozycji");
            // No empty-text check here, so an empty IdPozycji element reaches Int64.Parse and
            // throws.
            if (nodeTmp != null) IdPozycji = Int64.Parse(nodeTmp.InnerText, culture);
            nodeTmp = XmlHelper.GetChildWithName(node, "IdDokumentu");
            if (nodeTmp != null) IdDokumentu = Int64.Parse(nodeTmp.InnerText, culture);
            nodeTmp = XmlHelper.GetChildWithName(node, "IdTowaru");
            // The Length check is what turns an empty element into null: an empty IdTowaru element
            // leaves the property null instead of being passed to Parse.
            if (nodeTmp != null && nodeTmp.InnerText.Length > 0) IdTowaru = Int64.Parse(nodeTmp.InnerText, culture);
            nodeTmp = XmlHelper.GetChildWithName(node, "Nazwa");
            // String columns take the text as it stands, so an empty element gives "" rather than
            // null. A null Nazwa written by CreateXElementForColumns therefore reads back as an
            // empty string.
            if (nodeTmp != null) Nazwa = nodeTmp.InnerText;
            nodeTmp = XmlHelper.GetChildWithName(node, "RodzajTowaru");
            if (nodeTmp != null && nodeTmp.InnerText.Length > 0) RodzajTowaru = Byte.Parse(nodeTmp.InnerText, culture);
            nodeTmp = XmlHelper.GetChildWithName(node, "Opis");
            if (nodeTmp != null) Opis = nodeTmp.InnerText;
            nodeTmp = XmlHelper.GetChildWithName(node, "CenaNetto");
            if (nodeTmp != null && nodeTmp.InnerText.Length > 0) CenaNetto = Decimal.Parse(nodeTmp.InnerText, culture);
            nodeTmp = XmlHelper.GetChildWithName(node, "CenaBrutto");
            if (nodeTmp != null && nodeTmp.InnerText.Length > 0) CenaBrutto = Decimal.Parse(nodeTmp.InnerText, culture);
            nodeTmp = XmlHelper.GetChildWithName(node, "Rabat");
            if (nodeTmp != null && nodeTmp.InnerText.Length > 0) Rabat = Decimal.Parse(nodeTmp.InnerText, culture);
            nodeTmp = XmlHelper.GetChildWithName(node, "RabatDokumentu");
            if (nodeTmp != null && nodeTmp.InnerText.Length > 0) RabatDokumentu = Decimal.Parse(nodeTmp.InnerText, culture);
            nodeTmp = XmlHelper.GetChildWithName(node, "CenaNettoPoRabacie");
            if (nodeTmp != null && nodeTmp.InnerText.Length > 0) CenaNettoPoRabacie = Decimal.Parse(nodeTmp.InnerText, culture);
            nodeTmp = XmlHelper.GetChildWithName(node, "CenaBruttoPoRabacie");
            if (nodeTmp != null && nodeTmp.InnerText.Length > 0) CenaBruttoPoRabacie = Decimal.Parse(nodeTmp.InnerText, culture);
            nodeTmp = XmlHelper.GetChildWithName(node, "IdStawkiVat");
            if (nodeTmp != null && nodeTmp.InnerText.Length > 0) IdStawkiVat = Int32.Parse(nodeTmp.InnerText, culture);
            nodeTmp = XmlHelper.GetChildWithName(node, "WartoscStawkiVat");
            if (nodeTmp != null && nodeTmp.InnerText.Length > 0) WartoscStawkiVat = Decimal.Parse(nodeTmp.InnerText, culture);
            nodeTmp = XmlHelper.GetChildWithName(node, "IdJednostkiMiary");
            if (nodeTmp != null && nodeTmp.InnerText.Length > 0) IdJednostkiMiary = Int32.Parse(nodeTmp.InnerText, culture);
            nodeTmp = XmlHelper.GetChildWithName(node, "Ilosc");
            if (nodeTmp != null && nodeTmp.InnerText.Length > 0) Ilosc = Decimal.Parse(nodeTmp.InnerText, culture);
            nodeTmp = XmlHelper.GetChildWithName(node, "Przelicznik");
            if (nodeTmp != null && nodeTmp.InnerText.Length > 0) Przelicznik = Decimal.Parse(nodeTmp.InnerText, culture);
            nodeTmp = XmlHelper.GetChildWithName(node, "IloscWJednostcePodstawowej");
            if (nodeTmp != null && nodeTmp.InnerText.Length > 0) IloscWJednostcePodstawowej = Decimal.Parse(nodeTmp.InnerText, culture);
            nodeTmp = XmlHelper.GetChildWithName(node, "IdPozOryginalnej");
            if (nodeTmp != null && nodeTmp.InnerText.Length > 0) IdPozOryginalnej = Int64.Parse(nodeTmp.InnerText, culture);
            nodeTmp = XmlHelper.GetChildWithName(node, "IdPozKorygowanej");
            if (nodeTmp != null && nodeTmp.InnerText.Length > 0) IdPozKorygowanej = Int64.Parse(nodeTmp.InnerText, culture);
            nodeTmp = XmlHelper.GetChildWithName(node, "IdPozOstatniej");
            if (nodeTmp != null && nodeTmp.InnerText.Length > 0) IdPozOstatniej = Int64.Parse(nodeTmp.InnerText, culture);
            nodeTmp = XmlHelper.GetChildWithName(node, "Data");
            // CreateXElementForColumns writes dates in ISO 8601 form, which DateTime.Parse with
            // this culture accepts.
            if (nodeTmp != null && nodeTmp.InnerText.Length > 0) Data = DateTime.Parse(nodeTmp.InnerText, culture);
            nodeTmp = XmlHelper.GetChildWithName(node, "LP");
            if (nodeTmp != null && nodeTmp.InnerText.Length > 0) LP = Int32.Parse(nodeTmp.InnerText, culture);
            nodeTmp = XmlHelper.GetChildWithName(node, "IdLokalizacjiMagazynu");
            if (nodeTmp != null && nodeTmp.InnerText.Length > 0) IdLokalizacjiMagazynu = Int64.Parse(nodeTmp.InnerText, culture);
            nodeTmp = XmlHelper.GetChildWithName(node, "IdPartii");
            if (nodeTmp != null && nodeTmp.InnerText.Length > 0) IdPartii = Int64.Parse(nodeTmp.InnerText, culture);
            nodeTmp = XmlHelper.GetChildWithName(node, "IdMetodyWydawaniaTowaru");
            // Non-nullable column with no empty-text check, so an empty element throws here too.
            if (nodeTmp != null) IdMetodyWydawaniaTowaru = Int32.Parse(nodeTmp.InnerText, culture);
            nodeTmp = XmlHelper.GetChildWithName(node, "IdS");
            if (nodeTmp != null) IdS = nodeTmp.InnerText;
            nodeTmp = XmlHelper.GetChildWithName(node, "IdParagonu");
            if (nodeTmp != null && nodeTmp.InnerText.Length > 0) IdParagonu = Int64.Parse(nodeTmp.InnerText, culture);
            nodeTmp = XmlHelper.GetChildWithName(node, "CenaBruttoZakupu");
            if (nodeTmp != null && nodeTmp.InnerText.Length > 0) CenaBruttoZakupu = Decimal.Parse(nodeTmp.InnerText, culture);
            nodeTmp = XmlHelper.GetChildWithName(node, "Indeks");
            if (nodeTmp != null) Indeks = nodeTmp.InnerText;
            nodeTmp = XmlHelper.GetChildWithName(node, "WartoscNetto");
            if (nodeTmp != null && nodeTmp.InnerText.Length > 0) WartoscNetto = Decimal.Parse(nodeTmp.InnerText, culture);
            nodeTmp = XmlHelper.GetChildWithName(node, "WartoscBrutto");
            if (nodeTmp != null && nodeTmp.InnerText.Length > 0) WartoscBrutto = Decimal.Parse(nodeTmp.InnerText, culture);
            nodeTmp = XmlHelper.GetChildWithName(node, "WartoscNettoBazowa");
            if (nodeTmp != null && nodeTmp.InnerText.Length > 0) WartoscNettoBazowa = Decimal.Parse(nodeTmp.InnerText, culture);
            nodeTmp = XmlHelper.GetChildWithName(node, "WartoscBruttoBazowa");
            if (nodeTmp != null && nodeTmp.InnerText.Length > 0) WartoscBruttoBazowa = Decimal.Parse(nodeTmp.InnerText, culture);
            nodeTmp = XmlHelper.GetChildWithName(node, "CzyPozycjaKosztowa");
            // Only the exact text "1" or "true" gives true; "0", an empty element or any other text
            // gives false.
            if (nodeTmp != null) CzyPozycjaKosztowa = nodeTmp.InnerText == "1" || nodeTmp.InnerText == "true" ? true : false;
            nodeTmp = XmlHelper.GetChildWithName(node, "IdFunduszuPromocji");
            if (nodeTmp != null && nodeTmp.InnerText.Length > 0) IdFunduszuPromocji = Int32.Parse(nodeTmp.InnerText, culture);
            nodeTmp = XmlHelper.GetChildWithName(node, "WagaBrutto");
            if (nodeTmp != null && nodeTmp.InnerText.Length > 0) WagaBrutto = Decimal.Parse(nodeTmp.InnerText, culture);
            nodeTmp = XmlHelper.GetChildWithName(node, "IdGrupyPozycji");
            if (nodeTmp != null && nodeTmp.InnerText.Length > 0) IdGrupyPozycji = Int64.Parse(nodeTmp.InnerText, culture);
            nodeTmp = XmlHelper.GetChildWithName(node, "KodPromocji");
            if (nodeTmp != null) KodPromocji = nodeTmp.InnerText;
            nodeTmp = XmlHelper.GetChildWithName(node, "IdDokumentuUID");
            // The UID elements have no empty-text check, so an empty element reaches the Guid
            // constructor and throws FormatException. An element that is absent leaves the field
            // null.
            if (nodeTmp != null) IdDokumentuUID = new Guid(nodeTmp.InnerText);
            nodeTmp = XmlHelper.GetChildWithName(node, "IdLokalizacjiMagazynuUID");
            if (nodeTmp != null) IdLokalizacjiMagazynuUID = new Guid(nodeTmp.InnerText);
            nodeTmp = XmlHelper.GetChildWithName(node, "IdJednostkiMiaryUID");
            if (nodeTmp != null) IdJednostkiMiaryUID = new Guid(nodeTmp.InnerText);
            nodeTmp = XmlHelper.GetChildWithName(node, "IdTowaruUID");
            if (nodeTmp != null) IdTowaruUID = new Guid(nodeTmp.InnerText);

            // The node() test matches every child node of the wrapper element, whatever its node
            // type. When the wrapper is absent nothing matches, and the list ends up empty rather
            // than null.
            foreignNodes = node.SelectNodes("FK_magSpecyfikacjaPartiiDokumentu_hanPozycjaDokumentuHandlowego/node()");
            if (foreignNodes != null)
            {
                magSpecyfikacjaPartiiDokumentuList = new List<magSpecyfikacjaPartiiDokumentuSimple>();
                // Each matched node is read by the batch specification's element constructor, and
                // its back-reference is then set to this instance. No other reference or list is
                // read from XML.
                foreach (XmlNode noodle in foreignNodes)
                {
                    magSpecyfikacjaPartiiDokumentuSimple magSpecyfikacjaPartiiDokumentuTmp = new magSpecyfikacjaPartiiDokumentuSimple(noodle);
                    magSpecyfikacjaPartiiDokumentuTmp.hanPozycjaDokumentuHandlowego = this;
                    magSpecyfikacjaPartiiDokumentuList.Add(magSpecyfikacjaPartiiDokumentuTmp);
                }
            }

        }
        
        /// <summary>
        /// Attribute form of the reader: each column comes from the attribute of the same name on
        /// node. Where the helper returns null, the property keeps its default, so the non-nullable
        /// columns stay 0 or false.
        /// </summary>
        public hanPozycjaDokumentuHandlowegoSimple(XmlNode node, string wersja)
            : base()
        {
            CultureInfo culture = new CultureInfo("en-US");
            string strAttr = string.Empty;

            XmlNodeList foreignNodes;

            // Any non-null value goes straight to Parse with no empty-text check, so a nullable
            // column can stay null only when the helper returns null.
            strAttr = XmlHelper.GetAttributeValue(node, "IdPozycji", false);
            if (strAttr != null) IdPozycji = Int64.Parse(strAttr, culture);
            strAttr = XmlHelper.GetAttributeValue(node, "IdDokumentu", false);
            if (strAttr != null) IdDokumentu = Int64.Parse(strAttr, culture);
            strAttr = XmlHelper.GetAttributeValue(node, "IdTowaru", false);
            if (strAttr != null) IdTowaru = Int64.Parse(strAttr, culture);
            strAttr = XmlHelper.GetAttributeValue(node, "Nazwa", false);
            if (strAttr != null) Nazwa = strAttr;
            strAttr = XmlHelper.GetAttributeValue(node, "RodzajTowaru", false);
            if (strAttr != null) RodzajTowaru = Byte.Parse(strAttr, culture);
            strAttr = XmlHelper.GetAttributeValue(node, "Opis", false);
            if (strAttr != null) Opis = strAttr;
            strAttr = XmlHelper.GetAttributeValue(node, "CenaNetto", false);
            if (strAttr != null) CenaNetto = Decimal.Parse(strAttr, culture);
            strAttr = XmlHelper.GetAttributeValue(node, "CenaBrutto", false);
            if (strAttr != null) CenaBrutto = Decimal.Parse(strAttr, culture);
            strAttr = XmlHelper.GetAttributeValue(node, "Rabat", false);
            if (strAttr != null) Rabat = Decimal.Parse(strAttr, culture);
            strAttr = XmlHelper.GetAttributeValue(node, "RabatDokumentu", false);
            if (strAttr != null) RabatDokumentu = Decimal.Parse(strAttr, culture);
            strAttr = XmlHelper.GetAttributeValue(node, "CenaNettoPoRabacie", false);
            if (strAttr != null) CenaNettoPoRabacie = Decimal.Parse(strAttr, culture);
            strAttr = XmlHelper.GetAttributeValue(node, "CenaBruttoPoRabacie", false);
            if (strAttr != null) CenaBruttoPoRabacie = Decimal.Parse(strAttr, culture);
            strAttr = XmlHelper.GetAttributeValue(node, "IdStawkiVat", false);
            if (strAttr != null) IdStawkiVat = Int32.Parse(strAttr, culture);
            strAttr = XmlHelper.GetAttributeValue(node, "WartoscStawkiVat", false);
            if (strAttr != null) WartoscStawkiVat = Decimal.Parse(strAttr, culture);
            strAttr = XmlHelper.GetAttributeValue(node, "IdJednostkiMiary", false);
            if (strAttr != null) IdJednostkiMiary = Int32.Parse(strAttr, culture);
            strAttr = XmlHelper.GetAttributeValue(node, "Ilosc", false);
            if (strAttr != null) Ilosc = Decimal.Parse(strAttr, culture);
            strAttr = XmlHelper.GetAttributeValue(node, "Przelicznik", false);
            if (strAttr != null) Przelicznik = Decimal.Parse(strAttr, culture);
            strAttr = XmlHelper.GetAttributeValue(node, "IloscWJednostcePodstawowej", false);
            if (strAttr != null) IloscWJednostcePodstawowej = Decimal.Parse(strAttr, culture);
            strAttr = XmlHelper.GetAttributeValue(node, "IdPozOryginalnej", false);
            if (strAttr != null) IdPozOryginalnej = Int64.Parse(strAttr, culture);
            strAttr = XmlHelper.GetAttributeValue(node, "IdPozKorygowanej", false);
            if (strAttr != null) IdPozKorygowanej = Int64.Parse(strAttr, culture);
            strAttr = XmlHelper.GetAttributeValue(node, "IdPozOstatniej", false);
            if (strAttr != null) IdPozOstatniej = Int64.Parse(strAttr, culture);
            strAttr = XmlHelper.GetAttributeValue(node, "Data", false);
            if (strAttr != null) Data = DateTime.Parse(strAttr, culture);
            strAttr = XmlHelper.GetAttributeValue(node, "LP", false);
            if (strAttr != null) LP = Int32.Parse(strAttr, culture);
            strAttr = XmlHelper.GetAttributeValue(node, "IdLokalizacjiMagazynu", false);
            if (strAttr != null) IdLokalizacjiMagazynu = Int64.Parse(strAttr, culture);
            strAttr = XmlHelper.GetAttributeValue(node, "IdPartii", false);
            if (strAttr != null) IdPartii = Int64.Parse(strAttr, culture);
            strAttr = XmlHelper.GetAttributeValue(node, "IdMetodyWydawaniaTowaru", false);
            if (strAttr != null) IdMetodyWydawaniaTowaru = Int32.Parse(strAttr, culture);
            strAttr = XmlHelper.GetAttributeValue(node, "IdS", false);
            if (strAttr != null) IdS = strAttr;
            strAttr = XmlHelper.GetAttributeValue(node, "IdParagonu", false);
            if (strAttr != null) IdParagonu = Int64.Parse(strAttr, culture);
            strAttr = XmlHelper.GetAttributeValue(node, "CenaBruttoZakupu", false);
            if (strAttr != null) CenaBruttoZakupu = Decimal.Parse(strAttr, culture);
            strAttr = XmlHelper.GetAttributeValue(node, "Indeks", false);
            if (strAttr != null) Indeks = strAttr;
            strAttr = XmlHelper.GetAttributeValue(node, "WartoscNetto", false);
            if (strAttr != null) WartoscNetto = Decimal.Parse(strAttr, culture);
            strAttr = XmlHelper.GetAttributeValue(node, "WartoscBrutto", false);
            if (strAttr != null) WartoscBrutto = Decimal.Parse(strAttr, culture);
            strAttr = XmlHelper.GetAttributeValue(node, "WartoscNettoBazowa", false);
            if (strAttr != null) WartoscNettoBazowa = Decimal.Parse(strAttr, culture);
            strAttr = XmlHelper.GetAttributeValue(node, "WartoscBruttoBazowa", false);
            if (strAttr != null) WartoscBruttoBazowa = Decimal.Parse(strAttr, culture);
            strAttr = XmlHelper.GetAttributeValue(node, "CzyPozycjaKosztowa", false);
            // Only "1" marks the line as a cost line; any other attribute value gives false.
            if (strAttr != null) CzyPozycjaKosztowa = strAttr == "1" ? true : false;
            strAttr = XmlHelper.GetAttributeValue(node, "IdFunduszuPromocji", false);
            if (strAttr != null) IdFunduszuPromocji = Int32.Parse(strAttr, culture);
            strAttr = XmlHelper.GetAttributeValue(node, "WagaBrutto", false);
            if (strAttr != null) WagaBrutto = Decimal.Parse(strAttr, culture);
            strAttr = XmlHelper.GetAttributeValue(node, "IdGrupyPozycji", false);
            if (strAttr != null) IdGrupyPozycji = Int64.Parse(strAttr, culture);
            strAttr = XmlHelper.GetAttributeValue(node, "KodPromocji", false);
            if (strAttr != null) KodPromocji = strAttr;

            // Child entries come from the same wrapper element as in the element reader. Here they
            // are read with the two-argument constructor, passing null as its second argument.
            foreignNodes = node.SelectNodes("FK_magSpecyfikacjaPartiiDokumentu_hanPozycjaDokumentuHandlowego/node()");
            if (foreignNodes != null)
            {
                magSpecyfikacjaPartiiDokumentuList = new List<magSpecyfikacjaPartiiDokumentuSimple>();
                foreach (XmlNode noodle in foreignNodes)
                {
                    magSpecyfikacjaPartiiDokumentuSimple magSpecyfikacjaPartiiDokumentuTmp = new magSpecyfikacjaPartiiDokumentuSimple(noodle, null);
                    magSpecyfikacjaPartiiDokumentuTmp.hanPozycjaDokumentuHandlowego = this;
                    magSpecyfikacjaPartiiDokumentuList.Add(magSpecyfikacjaPartiiDokumentuTmp);
                }
            }

        }

        /// <summary>
        /// Writes one child element per scalar column, under the names the element-based
        /// constructor reads. LINQ to XML formats the values culture-independently: a decimal 12.50
        /// becomes "12.50" and a bool becomes "true" or "false". A null nullable value gives an
        /// empty element, which that constructor reads back as null, except for strings, which come
        /// back as "".
        /// </summary>
        public XElement CreateXElementForColumns()
        {
            XElement xele = new XElement("hanPozycjaDokumentuHandlowego",
                new XElement("IdPozycji", IdPozycji),
                new XElement("IdDokumentu", IdDokumentu),
                new XElement("IdTowaru", IdTowaru),
                new XElement("Nazwa", Nazwa),
                new XElement("RodzajTowaru", RodzajTowaru),
                new XElement("Opis", Opis),
                new XElement("CenaNetto", CenaNetto),
                new XElement("CenaBrutto", CenaBrutto),
                new XElement("Rabat", Rabat),
                new XElement("RabatDokumentu", RabatDokumentu),
                new XElement("CenaNettoPoRabacie", CenaNettoPoRabacie),
                new XElement("CenaBruttoPoRabacie", CenaBruttoPoRabacie),
                new XElement("IdStawkiVat", IdStawkiVat),
                new XElement("WartoscStawkiVat", WartoscStawkiVat),
                new XElement("IdJednostkiMiary", IdJednostkiMiary),
                new XElement("Ilosc", Ilosc),
                new XElement("Przelicznik", Przelicznik),
                new XElement("IloscWJednostcePodstawowej", IloscWJednostcePodstawowej),
                new XElement("IdPozOryginalnej", IdPozOryginalnej),
                new XElement("IdPozKorygowanej", IdPozKorygowanej),
                new XElement("IdPozOstatniej", IdPozOstatniej),
                new XElement("Data", Data),
                new XElement("LP", LP),
                new XElement("IdLokalizacjiMagazynu", IdLokalizacjiMagazynu),
                new XElement("IdPartii", IdPartii),
                new XElement("IdMetodyWydawaniaTowaru", IdMetodyWydawaniaTowaru),
                new XElement("IdS", IdS),
                new XElement("IdParagonu", IdParagonu),
                new XElement("CenaBruttoZakupu", CenaBruttoZakupu),
                new XElement("Indeks", Indeks),
                new XElement("WartoscNetto", WartoscNetto),
                new XElement("WartoscBrutto", WartoscBrutto),
                new XElement("WartoscNettoBazowa", WartoscNettoBazowa),
                new XElement("WartoscBruttoBazowa", WartoscBruttoBazowa),
                new XElement("CzyPozycjaKosztowa", CzyPozycjaKosztowa),
                new XElement("IdFunduszuPromocji", IdFunduszuPromocji),
                new XElement("WagaBrutto", WagaBrutto),
                new XElement("IdGrupyPozycji", IdGrupyPozycji),
                new XElement("KodPromocji", KodPromocji)
                );
            // The element carries no UID fields, related objects or child lists, so reading it
            // back restores only the scalar columns.
            return xele;
        }
        #endregion
            
    }
}
