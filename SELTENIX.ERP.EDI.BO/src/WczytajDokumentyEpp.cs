/*
 * Imports EDI++ text files: each file in Pliki is parsed, the EDI profile of the sending
 * contractor is chosen, and the sales invoices and orders the file contains are saved as EDI
 * documents. A file is handled in three passes over its sections. Price-list contents are grouped
 * into one instance dictionary and goods contents into another. Only then are invoice and order
 * contents read, because their positions look goods up in the second dictionary and ImportujTowar
 * reads prices from the first. When the profile allows it, goods missing from the database are
 * created along the way, together with any missing groups, price types and units, which are kept
 * in caches filled on first use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Csla;
using SELTENIX.ERP.EDI.BO.DAL;
using SELTENIX.ERP.EDI.BO.Edi;
using SELTENIX.ERP.EDI.BO.Edi.EPP;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Helpers;
using SmartAssembly.Attributes;
using SELTENIX.ERP.Sys.BO;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.EDI.BO
{
    /// <summary>
    /// Klasa obslugujaca importowanie z waznych w EDI plikow faktur, zamowien czy cennika
    /// </summary>
    [Serializable()]
    public class WczytajDokumentyEpp : CommandBase
    {
        /// <summary>
        /// Price-list lines grouped by their element 1, which ImportujTowar matches against element
        /// 2 of a goods line; one goods item may have several lines, one per price type. Nothing
        /// clears this dictionary, so entries from earlier files in Pliki stay visible while later
        /// files are processed.
        /// </summary>
        [NonSerialized]
        private Dictionary<string, List<EppDocumentLine>> CenyTowarowByIndeksKlienta = new Dictionary<string, List<EppDocumentLine>>();
        /// <summary>
        /// Goods lines keyed by their element 2, which invoice and order positions match against
        /// their own element 3. A later line with the same key replaces the earlier one, and as
        /// with the price dictionary, entries carry over from one file to the next.
        /// </summary>
        [NonSerialized]
        private Dictionary<string, EppDocumentLine> towaryByIndeksKlienta = new Dictionary<string, EppDocumentLine>();

        /// <summary>
        /// Lookup caches for VAT rates, price types, units and goods groups, all keyed by
        /// lowercased name. They stay null until the first ImportujTowar call loads all four at
        /// once, keyed off stawkiVat being null. Records created later are added to them, so later
        /// goods in the same run reuse those records instead of saving another record with the same
        /// name.
        /// </summary>
        private Dictionary<string, sloStawkaVat> stawkiVat = null;
        private Dictionary<string, towTypCeny> typyCen = null;
        private Dictionary<string, sloJednostkaMiary> jednostkiMiary = null;
        private Dictionary<string, towGrupaTowaru> grupyTowarow = null; 
        
        /// <summary>
        /// Error text raised by PobierzIdWariantu; {0} receives the contractor GLN read from the
        /// file.
        /// </summary>
        public static LocalizationPattern1 lkDlaKontrahentaNieZnalezionoWariantuEdi = new LocalizationPattern1("SELTENIX.ERP.EDI") { PurposeEnum = LocalizationPurposeEnum.BLAD, Pattern = "DlaKontrahentaNieZnalezionoWariantuEdi.NieZdefiniowanoRowniezProfiluDomyslnegoDlaEdi++.{0}", PL = "Dla kontrahenta o numerze ILN {0} nie znaleziono profilu EDI. Nie wybrano profilu domyślnego dla EDI++" };

        
        List<PlikInfo> gn;
        /// <summary>
        /// Files to import, to be set before the command executes; each PlikInfo supplies Contents
        /// and SciezkaDoPliku and receives any exception for that file in Blad.
        /// </summary>
        public List<PlikInfo> Pliki { get { return gn; } set { gn = value; } }

        public WczytajDokumentyEpp() : base()
        {            
        }

        /// <summary>
        /// Entry point run by the CSLA data portal when the command executes. An exception raised
        /// while processing a file is stored in that file's Blad instead of being rethrown, so one
        /// bad file does not stop the rest, and callers learn about failures only by inspecting
        /// Blad on each item afterwards.
        /// </summary>
        [DoNotObfuscate]
        protected override void DataPortal_Execute()
        {

            // One data context serves every file, and it is used only to find the EDI profile;
            // goods lookups in TryFindTowar open a context of their own.
            using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                foreach (var plik in Pliki)
                {
                    try
                    {
                        ProcessEppFile(ctx, plik);
                    }
                    catch (Exception exc)
                    {
                        plik.Blad = exc;
                    }
                }
            }


        }
        /// <summary>
        /// Parses one file and resolves its EDI profile and parameters before any section is read,
        /// so a file from an unknown contractor with no default EDI++ profile fails before anything
        /// is saved.
        /// </summary>
        private void ProcessEppFile(DaLinqDataContext ctx, PlikInfo plik)
        {
            //tzw. header pliku
            EppDocument eppdok = new EppDocument();

            eppdok.Read(plik.Contents);

            int idwariantu = PobierzIdWariantu(ctx, eppdok);

            ediWariant wariant = ediWariant.Get(idwariantu, ctx);

            // Parameter definitions are built for the profile type and then filled from the
            // profile itself; every later GetParamValues call reads these values, so both steps
            // must run before the sections are processed.
            EdiParamOperatorsDefinition ediParams = new EdiParamOperatorsDefinition(wariant.Typ);

            ediParams.AssignParamValues(wariant);

            EppDocumentSection naglSec = null;
            EppDocumentSection zawSec = null;

            // First pass: a header whose first line has CENNIK in element 1 means the section
            // right after it holds price lines, which are grouped here before any goods item can
            // be created.
            for (int i = 0; i < eppdok.Sections.Count; i++) //dokument posklada sie w srodku z pojedynczych dokumentow ale nas interesuje tylko naglowek i zawartosc
            {
                EppDocumentSection doc = eppdok.Sections[i];

                if (doc.Name == "NAGLOWEK")
                {
                    if (doc.Lines[0].Elements[1] == "CENNIK")
                    {
                        EppDocumentSection sec = eppdok.Sections[i + 1];
                        ImoprtujCennik(eppdok, sec, ediParams);
                    }
                }
            }

            // Second pass collects TOWARY contents. Both dictionaries must be complete before the
            // third pass, since positions of an invoice or order may refer to goods and prices
            // listed anywhere in the file.
            for (int i = 0; i < eppdok.Sections.Count; i++) 
            {
                EppDocumentSection doc = eppdok.Sections[i];

                if (doc.Name == "NAGLOWEK")
                {
                    if (doc.Lines[0].Elements[1] == "TOWARY")
                    {
                        EppDocumentSection sec = eppdok.Sections[i + 1];
                        PobierzTowary(eppdok, sec, ediParams);
                    }
                }
            }

            // Third pass pairs each ZAWARTOSC section with the most recent NAGLOWEK, whose element
            // 1 selects the reader: FS for an invoice, ZD for an order. Any other kind, including
            // CENNIK and TOWARY handled above, is ignored here. A file with several header and
            // content pairs yields several saved documents.
            for (int i = 0; i < eppdok.Sections.Count; i++) 
            {
                EppDocumentSection pdc = eppdok.Sections[i];

                if (pdc.Name == "NAGLOWEK")
                {
                    naglSec = pdc;
                }
                else if (pdc.Name == "ZAWARTOSC")
                {
                    zawSec = pdc;

                    string rodzajplikui = naglSec.Lines[0].Elements[1];
                    switch (rodzajplikui)
                    {
                        case "FS":
                            WczytajFaktureEpp(plik, eppdok, naglSec, zawSec, ediParams, idwariantu);                            
                            break;
                        case "ZD":
                            WczytajZamowienieEpp(plik, eppdok, naglSec, zawSec, ediParams, idwariantu);
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Appends each line of a price-list section to the list for its element 1, creating that
        /// list the first time the key appears. Lines are only collected here; they turn into
        /// prices when ImportujTowar creates the matching goods item.
        /// </summary>
        private void ImoprtujCennik(EppDocument doc, EppDocumentSection zawSec, EdiParamOperatorsDefinition ediParams)
        {

            foreach (EppDocumentLine item in zawSec.Lines)
            {
                List<EppDocumentLine> lista = null;
                CenyTowarowByIndeksKlienta.TryGetValue(item.Elements[1], out lista);
                if (lista == null)
                {
                    lista = new List<EppDocumentLine>();
                    CenyTowarowByIndeksKlienta[item.Elements[1]] = lista;
                }
                lista.Add(item);
            }
        }

        


        /// <summary>
        /// Passes each line of a goods section to ProcessTowarElement, which does the keying.
        /// </summary>
        private void PobierzTowary(EppDocument doc, EppDocumentSection zawSec, EdiParamOperatorsDefinition ediParams)
        {
            foreach (EppDocumentLine item in zawSec.Lines)
            {
                ProcessTowarElement(item, ediParams);
            }
        }

        /// <summary>
        /// Each line is stored under its element 2 whatever element 3 holds, since the switch has
        /// only a default branch; a repeated key keeps the last line seen.
        /// </summary>
        private void ProcessTowarElement(EppDocumentLine item, EdiParamOperatorsDefinition ediParams)
        {
            string indeksDostawcy = item.Elements[1];
            string indeksProducenta = item.Elements[2];
            string kodKreskowy = item.Elements[3];
            string nazwaTowaru = item.Elements[4];

                switch (kodKreskowy)
                {
                default:
                    towaryByIndeksKlienta[indeksProducenta] = item;
                    break;
            }
        }

        /// <summary>
        /// metoda sluzaca importowaniu towaru na podstawie danych z obiektu EppDocumentLine
        /// </summary>
        /// <param name="pozycjaLine"></param>
        /// <param name="towarLine"></param>
        /// <param name="ediParams"></param>
        public void ImportujTowar(EppDocumentLine pozycjaLine,EppDocumentLine towarLine, EdiParamOperatorsDefinition ediParams)
        {
            

            // Creates and saves one goods record from a goods line and the invoice or order
            // position that referred to it; both readers call it only for goods TryFindTowar could
            // not find. The four lookup caches are loaded here on the first call of this command
            // instance.
            if (stawkiVat == null) //moglbym robic to za kazdym razem gdy szukam wariantu edi ale po co sie narazac na nie potrzebne wywolania do bazy
            {
                stawkiVat = new Dictionary<string, sloStawkaVat>();
                // VAT rate names are keyed lowercased with percent signs and spaces removed, so a
                // rate named "23 %" is stored under "23".
                foreach (sloStawkaVat st in sloStawkaVats.Get())
                    stawkiVat[st.Nazwa.ToLower().Replace("%", "").Replace(" ", "")] = st;

                typyCen = new Dictionary<string, towTypCeny>();
                foreach (towTypCeny typCeny in towTypCenys.Get())
                    typyCen[typCeny.Nazwa.ToLower()] = typCeny;

                jednostkiMiary = new Dictionary<string, sloJednostkaMiary>();
                foreach (sloJednostkaMiary jmi in sloJednostkaMiarys.Get())
                    jednostkiMiary[jmi.Nazwa.ToLower()] = jmi;

                grupyTowarow = new Dictionary<string, towGrupaTowaru>();
                foreach (towGrupaTowaru gr in towGrupaTowarus.Get())
                    grupyTowarow[gr.Nazwa.ToLower()] = gr;
            }


            towTowar towTowarRecord = towTowar.New();            

            towTowarRecord.Nazwa = towarLine.Elements[5];
            towTowarRecord.Opis = towarLine.Elements[6];

            // Element 1 gives the goods type id; values of 3 or more fall back to 1, so 5 becomes
            // 1, while 0, 1 and 2 are kept as they are.
            int typTowaru = towarLine.GetInt(1);
            if (typTowaru < 3)            
                towTowarRecord.IdTypuTowaru = typTowaru;
            else
                towTowarRecord.IdTypuTowaru = 1;
            
            // Element 2 becomes the own index, the same key the goods and price dictionaries use;
            // element 3 fills both the producer and the supplier index.
            towTowarRecord.Indeks = towarLine.Elements[2];
            towTowarRecord.IndeksProducenta = towarLine.Elements[3];
            towTowarRecord.IndeksDostawcy = towarLine.Elements[3];
            towTowarRecord.SWW = towarLine.Elements[8];
            towTowarRecord.PKWiU = towarLine.Elements[9];

            //import grupy

            int numerPolaZGrupa = (int)ediParams.GetParamValues("EDIPP.Stock.Import.PoleDlaGrupyTowaru");
            if (numerPolaZGrupa != 0) //gdy jest ustalony numer pola dla grypy i nie jest rowny null
            {
                string nazwaGrypy = towarLine.Elements[34 + numerPolaZGrupa]; //34 to stale przesuniecie - od tego indeksu zaczynaja sie pola dla "Dodatkowych Atrybutow"
                // Group names are matched without regard to case; with the parameter set to 2,
                // element 36 is read. A name not yet cached becomes a new group, saved at once so
                // that its id can be assigned to the goods record.
                towGrupaTowaru grupa = null;
                string gv = nazwaGrypy.ToLower();
                grupyTowarow.TryGetValue(gv, out grupa);

                if (grupa == null) //gdy nie znaleziono dodaj nowa grupe
                {
                    grupa = towGrupaTowaru.New();
                    grupa.Nazwa = nazwaGrypy;
                    grupa.Save();
                    grupyTowarow[gv] = grupa;
                }

                towTowarRecord.IdGrupy = grupa.IdGrupy;
            }

            //import opisu

            string szablonDlaUwag = (string)ediParams.GetParamValues("EDIPP.Stock.Import.SzablonDlaOpisu");
            // When the profile defines a description template, its {PUn} placeholders are filled
            // from the extra attribute fields. The result is appended on a new line after the
            // file's own description, or used alone when that description is empty.
            if (!szablonDlaUwag.IsNullOrEmpty())
            {
                string dodatkoweUwagi = PobierzUwagi(szablonDlaUwag, towarLine);

                if (!dodatkoweUwagi.IsNullOrEmpty() && !towTowarRecord.Opis.IsNullOrEmpty())
                {
                    towTowarRecord.Opis += "\r\n" + dodatkoweUwagi;
                }
                else if (!dodatkoweUwagi.IsNullOrEmpty())
                    towTowarRecord.Opis = dodatkoweUwagi;
            }

            // The base price is the position's element 14 less its discount. An amount in element
            // 8 takes precedence, so 100 with 5 in element 8 gives 95; only when element 8 is
            // empty or zero is the percentage in element 9 applied.
            decimal price = pozycjaLine.GetDecimal(14);

            decimal kwotaRabatu = 0;
            if (pozycjaLine.Elements[8] != "") //rabat kwotowy
                kwotaRabatu = pozycjaLine.GetDecimal(8);

            decimal rabat;
            if (kwotaRabatu != 0)
            {
                price -= kwotaRabatu;
            }
            else
            {
                if (pozycjaLine.Elements[9] != "") //rabat procentowy
                {
                    rabat = pozycjaLine.GetDecimal(9);
                    price = KalkulacjeCen.ObliczKwotePoRabacie(price, rabat, 0);
                }
            }

            towTowarRecord.CenaBazowa = price;
            
            
            //import podstawowej stawki vat
            sloStawkaVat stawka = null;

            // The file's rate from element 11 is only lowercased before the lookup, so it matches
            // when written without percent sign or spaces. When no rate matches, both VAT ids keep
            // whatever the new record was given.
            stawkiVat.TryGetValue(towarLine.Elements[11].ToLower(), out stawka);
                
            if ( stawka != null ) {
                towTowarRecord.IdStawkiVatSprzedazy = stawka.IdStawkiVat;
                towTowarRecord.IdStawkiVatZakupu = stawka.IdStawkiVat;

                towTowarRecord.sloStawkaVatSprzedazy = stawka;
                towTowarRecord.sloStawkaVatZakupu = stawka;
            }

            towTowarRecord.Aktywny = 1L;

            // A non-empty barcode in element 4 becomes a single barcode entry with quantity 1.
            string kodkresk = towarLine.Elements[4];
            if (!kodkresk.IsNullOrEmpty())
            {
                towKodKreskowy kk = towTowarRecord.towKodKreskowys.AddNew();
                kk.KodKreskowy = kodkresk; 
                kk.Ilosc = 1;
            }

            //import ceny
            List<EppDocumentLine> cenyTowarow = null;

            // Prices come from the price-list lines grouped under this goods line's element 2.
            // Each of them names its price type in element 2, with netto in element 3 and brutto
            // in element 4. An unknown type is created and cached, and a second line for the same
            // type overwrites the price entry already added instead of adding another.
            CenyTowarowByIndeksKlienta.TryGetValue(towarLine.Elements[2], out cenyTowarow);
            if (cenyTowarow != null)
            {

                foreach (EppDocumentLine item in cenyTowarow)
                {
                    string typcenypom = item.Elements[2];
                    towTypCeny typCeny = null;

                    typyCen.TryGetValue(typcenypom.ToLower(), out typCeny);

                    if (typCeny == null) //gdy nie znaleziono dodaj nowa typ ceny 
                    {
                        typCeny = towTypCeny.New();
                        typCeny.Nazwa = typcenypom;
                        typCeny.Save();
                        typyCen[typcenypom.ToLower()] = typCeny;
                    }

                    towCenaTowaru ct = towTowarRecord.towCenaTowarus.Where((v) => v.IdTypuCeny == typCeny.IdTypuCeny).FirstOrDefault();

                    if (ct == null)
                        ct = towTowarRecord.towCenaTowarus.AddNew();
                    
                    ct.IdTypuCeny = typCeny.IdTypuCeny;
                    ct.CenaNetto = item.GetDecimal(3);
                    ct.CenaBrutto = item.GetDecimal(4);

                }

                
            }

                //import jednostki miary

                sloJednostkaMiary miara = null;
                // Element 10 of the goods line is the base unit, looked up without regard to case
                // and created when missing. The first entry of the record's extra-units collection
                // holds it and serves as both the stock and the sales unit.
                string ekwz=towarLine.Elements[10].ToLower();
                jednostkiMiary.TryGetValue(ekwz, out miara);

                if (miara == null) //gdy nie znaleziono dodaj nowa jednostke 
                {
                    miara = sloJednostkaMiary.New();
                    miara.Nazwa = towarLine.Elements[10];
                    miara.Save();                    
                    jednostkiMiary[towarLine.Elements[10].ToLower()] = miara;
                }

                towJednostkaMiary jm = towTowarRecord.towJednostkaMiaryDodatkowas[0];
                jm.IdJednostkiPodstawowej = miara.IdJednostki;
                towTowarRecord.towJednostkaMiary = jm;
                towTowarRecord.towJednostkaMiarySprzedazy = jm; 
                // When the position's unit text differs from the goods line's, a further unit
                // entry becomes the purchase unit, with its factor taken as element 11 over
                // element 12 of the position, so 24 over 2 gives 12. Otherwise purchase uses the
                // base unit too. The comparison is exact, so units differing only in letter case
                // still add a second entry, mapped to the same cached unit.
                if (pozycjaLine.Elements[10] != towarLine.Elements[10])
                {
                    jm = towTowarRecord.towJednostkaMiaryDodatkowas.AddNew();

                    ekwz = pozycjaLine.Elements[10].ToLower();
                    sloJednostkaMiary miara2 = null;
                    jednostkiMiary.TryGetValue(ekwz, out miara2);

                    if (miara2 == null) //gdy nie znaleziono dodaj nowa jednostke 
                    {
                        miara2 = sloJednostkaMiary.New();
                        miara2.Nazwa = pozycjaLine.Elements[10];
                        miara2.Save();                            
                        jednostkiMiary[pozycjaLine.Elements[10].ToLower()] = miara2;
                    }

                    jm.IdJednostkiPodstawowej = miara2.IdJednostki;
                    jm.Przelicznik = pozycjaLine.GetDecimal(11) / pozycjaLine.GetDecimal(12); // wzieta z ilosci                     
                    towTowarRecord.towJednostkaMiaryZakupu = jm;
                }
                else
                {
                    towTowarRecord.towJednostkaMiaryZakupu = jm;
                }

                // The goods record is saved on its own, before the invoice or order that triggered
                // it, which is saved only after all its positions are read.
                towTowarRecord.Save();
        }

        //metoda pomocnicza do importowania towarow - wykorzystywane do tworzenia opisu
        private string PobierzUwagi(string szablonDlaUwag, EppDocumentLine towarLine)
        {
            for (int i = 1; i < 9; i++) // uwagi sa w zakresie od 34+1 do 34+9 ale w dodatkowych atrybutach towaru jest +10 ,tutaj jest zrobione od 1 do 9 by nie przelatywac przez to pola co do niego mozna i tak dostac sie innymi sposobami
            {
                // Each {PUn} placeholder for n from 1 to 8 is replaced with element 34 + n, so
                // {PU3} becomes element 37. Placeholders absent from the template are skipped, and
                // any other text is kept as written.
                string pu = "{PU" + i + "}";
                if (szablonDlaUwag.Contains(pu))
                {
                    szablonDlaUwag = szablonDlaUwag.Replace(pu, towarLine.Elements[34 + i]);
                }
            }
            return szablonDlaUwag;
        }

        /// <summary>
        /// Sprawdza czy dany towar o danym indeksie jest juz zaimportowany. Zwraca -1 gdy towaru nie znalezniono. Zwraca id towaru gdy zostal znaleziony.
        /// </summary>
        /// <param name="towarLine"></param>
        /// <param name="ediParams"></param>
        /// <returns></returns>
        private long TryFindTowar(EppDocumentLine towarLine, EdiParamOperatorsDefinition ediParams)
        {

            // Looks for an existing goods record in the warehouse database: first by the barcode
            // in element 4, then by own index compared with element 3 or element 2 of the goods
            // line, depending on this profile setting.
            string skadpobieracindeks = (string)ediParams.GetParamValues("EDIPP.Invoice.Import.SkadPobieracIndeksTowaru");

            using (SELTENIX.ERP.Mag.BO.DAL.DaLinqDataContext ctx = SELTENIX.ERP.Mag.BO.ConstantsBusinessEntities.NewLinqDataContext())
            {
                string kodKreskowy = towarLine.Elements[4];
                if (kodKreskowy != null)
                {
                    // A barcode match is returned straight away, even when the index would point
                    // to another item.
                    SELTENIX.ERP.Mag.BO.DAL.towKodKreskowy kk = ctx.towKodKreskowys.Where((k) => k.KodKreskowy == towarLine.Elements[4]).FirstOrDefault();
                    if (kk != null)
                        return kk.IdTowaru;
                }

                // This reads the invoice setting even when called while an order is being
                // imported.
                switch (skadpobieracindeks)
                {
                    case "KodTowaruUProducentaDostawcy":
                        {
                            SELTENIX.ERP.Mag.BO.DAL.towTowar towar = ctx.towTowars.Where((t) => t.Indeks == towarLine.Elements[3]).FirstOrDefault();
                            if (towar != null)
                                return towar.IdTowaru;
                        }
                        break;
                    default: //w szystkie pozostale tj IndeksProducenta i IndeksKlienta, defaultowe
                        {
                            SELTENIX.ERP.Mag.BO.DAL.towTowar towar = ctx.towTowars.Where((t) => t.Indeks == towarLine.Elements[2]).FirstOrDefault();
                            if (towar != null)
                                return towar.IdTowaru;
                        }
                        break;
                }
            }
            return -1;
        }

        /// <summary>
        /// Chooses the EDI profile: first the one linked to the contractor whose GLN equals element
        /// 5 of the file's info line, then the default profile of type EDI++, and otherwise it
        /// throws the localized error. A result of 0 from SingleOrDefault means no row was found;
        /// more than one row makes SingleOrDefault throw, which ends up as that file's error.
        /// </summary>
        private int PobierzIdWariantu(DaLinqDataContext ctx, EppDocument doc)
        {
            //Znajdz wariant na podstawie GLN kontrahenta
            string kontrahentEAN = doc.Info.Lines[0].Elements[5];

            int idwariantu = ctx.ExecuteQuery<int>(@"
select IdWariantu 
from dbo.ediWariantKontrahenta w
left join dbo.konKontrahent k on (w.IdKontrahenta = k.IdKontrahenta)
where k.NumerGLN = {0}", kontrahentEAN).SingleOrDefault();

            if (idwariantu == 0)
            {
                idwariantu = ctx.ExecuteQuery<int>("select IdWariantu from dbo.ediWariant where CzyDomyslny = 1 and typ='EDI++'").SingleOrDefault(); //pobierz profil domyslny edi++
            }

            if (idwariantu == 0)
            {
                throw new Exception(lkDlaKontrahentaNieZnalezionoWariantuEdi.Localize(kontrahentEAN));
            }

            return idwariantu;
        }

        /// <summary>
        /// Metoda wczytuje fakture z naglowka i zawartosci pliku EDI++
        /// </summary>
        /// <param name="plik"></param>
        /// <param name="doc"></param>
        /// <param name="naglowek"></param>
        /// <param name="zawartosc"></param>
        /// <param name="ediParams"></param>
        /// <param name="idwariantu"></param>
        private void WczytajFaktureEpp(PlikInfo plik, EppDocument doc, EppDocumentSection naglowek, EppDocumentSection zawartosc, EdiParamOperatorsDefinition ediParams, int idwariantu)
        {
            // Builds one invoice from the first line of the header, the file's info line for
            // contractor data, and the content lines as positions, then saves it with the chosen
            // profile id.
            ediDokumentHandlowy dok = ediDokumentHandlowy.New();

            //na wszelki wypadek: dla drukowania, wyszukiwania
            dok.SciezkaDoPliku = plik.SciezkaDoPliku;
             
            EppDocumentLine naglowekLn = naglowek.Lines[0];

            dok.Numer = naglowekLn.Elements[7];

            //uwaga na format daty w pliku!
            // The sale date is element 23. The document date is element 22, or the sale date when
            // element 22 is empty.
            dok.DataSprzedazy = dok.DataDokumentu = naglowekLn.GetDateTime(23);
            if (!naglowekLn.Elements[22].IsNullOrEmpty()) dok.DataDokumentu = naglowekLn.GetDateTime(22); //moze jest w formacie rrrr-mm-dd               
            
            dok.Uwagi = naglowekLn.Elements[49];
            dok.Waluta = naglowekLn.Elements[47];

            
            dok.WartoscNettoZrodlowa = naglowekLn.GetDecimal(28);
            dok.WartoscBruttoZrodlowa = naglowekLn.GetDecimal(30);

            // Element 26 equal to 1 means prices are calculated from netto; it is stored as 1 and
            // any other value as 0, and the same test drives the per-position branch below.
            dok.SposobWyliczaniaDokumentu = (byte)(naglowekLn.Elements[26] == "1" ? 1 : 0);

            // An empty currency defaults to PLN and, below, an empty country to PL.
            if (String.IsNullOrEmpty(dok.Waluta)) dok.Waluta = "PLN";
                   

            EppDocumentLine kontrahentLn = doc.Info.Lines[0];
            dok.KontrahentGLN = kontrahentLn.Elements[5];
            dok.KontrahentNIP = kontrahentLn.Elements[11];
            dok.KontrahentNazwa = kontrahentLn.Elements[7];
            dok.KontrahentUlicaLokal = kontrahentLn.Elements[10];
            dok.KontrahentMiejscowosc = kontrahentLn.Elements[8];
            dok.KontrahentKodPocztowy = kontrahentLn.Elements[9];
            dok.KontrahentKraj = kontrahentLn.Elements[21];

            //jezeli jest 1 to znaczy ze wyliczenia sa od cen netto - reszta to wyliczenia od cen brutto
            bool wyliczeniaSaOdNetto = naglowekLn.Elements[26] == "1";

            string dyw = naglowekLn.Elements[33];

            if (String.IsNullOrEmpty(dok.KontrahentKraj)) dok.KontrahentKraj = "PL";

            // Each content line becomes one position. Name and remarks both start from element 22,
            // and the name is replaced by the goods name when the goods dictionary holds the
            // referenced item.
            foreach (EppDocumentLine pozycjaLine in zawartosc.Lines)
            {
                ediDokumentHandlowyPozycja dpoz = dok.ediDokumentHandlowyPozycjas.AddNew();
                
                dpoz.JednostkaMiary = pozycjaLine.Elements[10];
                if (!pozycjaLine.Elements[22].IsNullOrEmpty()) dpoz.NazwaProduktu = pozycjaLine.Elements[22];
                dpoz.IndeksProduktu = pozycjaLine.Elements[3];
                dpoz.Uwagi = pozycjaLine.Elements[22];

                dpoz.Ilosc = pozycjaLine.GetDecimal(11);

                if (!pozycjaLine.Elements[9].IsNullOrEmpty()) dpoz.Rabat = pozycjaLine.GetDecimal(9);

                // In netto mode the netto price comes from element 14 and the discount goes to a
                // separate after-discount field. An amount discount in element 8 wins over the
                // percentage in element 9, and only when neither applies is the brutto price
                // copied from element 15. Brutto mode mirrors this, with element 15 as the base
                // and element 14 as the fallback.
                if (wyliczeniaSaOdNetto)
                {

                    dpoz.CenaNetto = pozycjaLine.GetDecimal(14);

                    decimal kwotaRabatu = 0;
                    if (pozycjaLine.Elements[8] != "") //rabat kwotowy
                        kwotaRabatu = pozycjaLine.GetDecimal(8);
                       

                    if (kwotaRabatu != 0)
                    {
                        dpoz.CenaNettoPoRabacie = dpoz.CenaNetto - kwotaRabatu;
                    }
                    else
                    {
                        // Rabat was filled from element 9 above whenever that element is
                        // non-empty, which this branch requires.
                        if (pozycjaLine.Elements[9] != "") //rabat procentowy
                            dpoz.CenaNettoPoRabacie = KalkulacjeCen.ObliczKwotePoRabacie((decimal)dpoz.CenaNetto, (decimal)dpoz.Rabat, 0);
                        else
                            dpoz.CenaBrutto = pozycjaLine.GetDecimal(15);
                    }
                    
                }
                else
                {
                    dpoz.CenaBrutto = pozycjaLine.GetDecimal(15);

                    decimal kwotaRabatu = 0;
                    if (pozycjaLine.Elements[8] != "")
                        kwotaRabatu = pozycjaLine.GetDecimal(8);

                    if (kwotaRabatu != 0)
                    {
                        dpoz.CenaBruttoPoRabacie = dpoz.CenaBrutto - kwotaRabatu;
                    }
                    else
                    {
                        if (pozycjaLine.Elements[9] != "") //rabat procentowy
                            dpoz.CenaBruttoPoRabacie = KalkulacjeCen.ObliczKwotePoRabacie((decimal)dpoz.CenaBrutto, (decimal)dpoz.Rabat, 0);
                        else
                            dpoz.CenaNetto = pozycjaLine.GetDecimal(14);
                            
                    }
                    
                }

                // Position element 3 is the key into the goods dictionary. Only positions whose
                // goods appear in a TOWARY section get a barcode, the goods name and, when the
                // profile allows, a new goods record for items TryFindTowar does not find.
                string szukajTowaruPoIndeksie = (string)ediParams.GetParamValues("EDIPP.Invoice.Import.SkadPobieracIndeksTowaru");
                string kodK;

                EppDocumentLine towarLine = null;
                towaryByIndeksKlienta.TryGetValue(pozycjaLine.Elements[3], out towarLine);

                if (towarLine != null)
                {
                    kodK = towarLine.Elements[4];
                    if (!kodK.IsNullOrEmpty())
                        dpoz.KodKreskowy = kodK; //if code kreskodkreskowy is not null

                    dpoz.NazwaProduktu = towarLine.Elements[5];

                    bool czyTrwalyImport = (bool)ediParams.GetParamValues("EDIPP.Stock.Import.CzyImportowacTowarGdyNieZnalezionoWBazie");
                    if (czyTrwalyImport)
                    {
                        long idTwr = TryFindTowar(towarLine, ediParams);
                        if (idTwr == -1) //gdy nie znaleziono towaru w bazie danych
                        {
                            if (czyTrwalyImport)
                            {
                                ImportujTowar(pozycjaLine, towarLine,ediParams);
                            }
                            
                        }
                    }
                }

                // The product index is settled by the profile setting. In
                // KodTowaruUProducentaDostawcy mode it is element 3 of the goods line, and element
                // 3 of the position stays when there is no goods line. In every other mode it is
                // element 3 of the position.
                if (szukajTowaruPoIndeksie == "KodTowaruUProducentaDostawcy")
                {
                    if (towarLine != null)
                        dpoz.IndeksProduktu = towarLine.Elements[3]; //wczytac indeks producenta
                }
                else
                {
                    dpoz.IndeksProduktu = pozycjaLine.Elements[3];
                }
            }
            

            // The profile id is assigned and the invoice saved only after all positions are built,
            // so an exception in any position leaves this invoice unsaved.
            dok.IdWariantu = idwariantu;
            dok.Save();
        }

        /// <summary>
        /// Metoda wczytuje zamowienie z naglowka i zawartosci pliku EDI++
        /// </summary>
        /// <param name="plik"></param>
        /// <param name="doc"></param>
        /// <param name="naglowek"></param>
        /// <param name="zawartosc"></param>
        /// <param name="ediParams"></param>
        /// <param name="idwariantu"></param>
        private void WczytajZamowienieEpp(PlikInfo plik, EppDocument doc, EppDocumentSection naglowek, EppDocumentSection zawartosc, EdiParamOperatorsDefinition ediParams, int idwariantu)
        {
            // Reads an order the same way as an invoice, except that quantity goes to
            // IloscZamawiana, no source totals are stored, and discounts overwrite the price
            // itself instead of filling an after-discount field.
            ediZamowienie zam = ediZamowienie.New();

            zam.SciezkaDoPliku = plik.SciezkaDoPliku;

            EppDocumentLine naglowekLn = naglowek.Lines[0];

            zam.Numer = naglowekLn.Elements[7];

            // As for invoices, the document date is element 22, or element 23 when element 22 is
            // empty. Orders have no separate sale date.
            zam.DataDokumentu = naglowekLn.GetDateTime(23);
            if (!naglowekLn.Elements[22].IsNullOrEmpty()) zam.DataDokumentu = naglowekLn.GetDateTime(22);

            zam.Uwagi = naglowekLn.Elements[49];
            zam.Waluta = naglowekLn.Elements[47];

            zam.SposobWyliczaniaDokumentu = (byte)(naglowekLn.Elements[26] == "1" ? 1 : 0);

            if (String.IsNullOrEmpty(zam.Waluta)) zam.Waluta = "PLN";

            EppDocumentLine kontrahentLn = doc.Info.Lines[0];
            zam.KontrahentGLN = kontrahentLn.Elements[5];
            zam.KontrahentNIP = kontrahentLn.Elements[11];
            zam.KontrahentNazwa = kontrahentLn.Elements[7];
            zam.KontrahentUlicaLokal = kontrahentLn.Elements[10];
            zam.KontrahentMiejscowosc = kontrahentLn.Elements[8];
            zam.KontrahentKodPocztowy = kontrahentLn.Elements[9];
            zam.KontrahentKraj = kontrahentLn.Elements[21];

            //jezeli jest 1 to znaczy ze wyliczenia sa od cen netto - reszta to wyliczenia od cen brutto
            bool wyliczeniaSaOdNetto = naglowekLn.Elements[26] == "1";

            string dyw = naglowekLn.Elements[33];

            if (String.IsNullOrEmpty(zam.KontrahentKraj)) zam.KontrahentKraj = "PL";

            foreach (EppDocumentLine pozycjaLine in zawartosc.Lines)
            {
                ediZamowieniePozycja zpoz = zam.ediZamowieniePozycjas.AddNew();

                zpoz.JednostkaMiary = pozycjaLine.Elements[10];
                if (!pozycjaLine.Elements[22].IsNullOrEmpty()) zpoz.NazwaProduktu = pozycjaLine.Elements[22];
                zpoz.IndeksProduktu = pozycjaLine.Elements[3];
                zpoz.Uwagi = pozycjaLine.Elements[22];

                zpoz.IloscZamawiana = pozycjaLine.GetDecimal(11);

                // The percentage is held in a local rather than on the position; it stays 0 when
                // element 9 is empty.
                decimal rabat = 0;
                if (!pozycjaLine.Elements[9].IsNullOrEmpty()) rabat = pozycjaLine.GetDecimal(9);

                if (wyliczeniaSaOdNetto)
                {
                    zpoz.CenaNetto = pozycjaLine.GetDecimal(14);

                    decimal kwotaRabatu = 0;
                    if (pozycjaLine.Elements[8] != "") //rabat kwotowy
                        kwotaRabatu = pozycjaLine.GetDecimal(8);

                    // An amount discount is subtracted in place, so netto 100 with 5 in element 8
                    // is stored as 95, and the position keeps no price from before the discount.
                    if (kwotaRabatu != 0)
                    {
                        zpoz.CenaNetto = zpoz.CenaNetto - kwotaRabatu;
                    }
                    else
                    {
                        if (pozycjaLine.Elements[9] != "") //rabat procentowy
                            zpoz.CenaNetto = KalkulacjeCen.ObliczKwotePoRabacie((decimal)zpoz.CenaNetto, rabat, 0);
                        else
                            zpoz.CenaBrutto = pozycjaLine.GetDecimal(15);
                    }
                }
                else
                {
                    zpoz.CenaBrutto = pozycjaLine.GetDecimal(15);

                    decimal kwotaRabatu = 0;
                    if (pozycjaLine.Elements[8] != "")
                        kwotaRabatu = pozycjaLine.GetDecimal(8);

                    if (kwotaRabatu != 0)
                    {
                        zpoz.CenaBrutto = zpoz.CenaBrutto - kwotaRabatu;
                    }
                    else
                    {
                        if (pozycjaLine.Elements[9] != "") //rabat procentowy
                            zpoz.CenaBrutto = KalkulacjeCen.ObliczKwotePoRabacie((decimal)zpoz.CenaBrutto, rabat, 0);
                        else
                            zpoz.CenaNetto = pozycjaLine.GetDecimal(14);
                    }
                }

                // The index source here comes from the order setting, while goods creation follows
                // the same stock setting as for invoices, and TryFindTowar still reads the invoice
                // setting.
                string szukajTowaruPoIndeksie = (string)ediParams.GetParamValues("EDIPP.Order.Import.SkadPobieracIndeksTowaru");
                string kodK;

                EppDocumentLine towarLine = null;
                towaryByIndeksKlienta.TryGetValue(pozycjaLine.Elements[3], out towarLine);

                if (towarLine != null)
                {
                    kodK = towarLine.Elements[4];
                    if (!kodK.IsNullOrEmpty())
                        zpoz.KodKreskowy = kodK;

                    zpoz.NazwaProduktu = towarLine.Elements[5];

                    bool czyTrwalyImport = (bool)ediParams.GetParamValues("EDIPP.Stock.Import.CzyImportowacTowarGdyNieZnalezionoWBazie");
                    if (czyTrwalyImport)
                    {
                        long idTwr = TryFindTowar(towarLine, ediParams);
                        if (idTwr == -1) //gdy nie znaleziono towaru w bazie danych
                        {
                            if (czyTrwalyImport)
                            {
                                ImportujTowar(pozycjaLine, towarLine, ediParams);
                            }
                        }
                    }
                }

                if (szukajTowaruPoIndeksie == "KodTowaruUProducentaDostawcy")
                {
                    if (towarLine != null)
                        zpoz.IndeksProduktu = towarLine.Elements[3]; //wczytac indeks producenta
                }
                else
                {
                    zpoz.IndeksProduktu = pozycjaLine.Elements[3];
                }
            }

            // As with invoices, the order is saved only once all positions have been read.
            zam.IdWariantu = idwariantu;
            zam.Save();
        }

#region metody validuujace typy danych ze stringow
        private DateTime? ConvertToDate(string stringValue)
        {
            if (String.IsNullOrEmpty(stringValue)) return null;
            string[] args = stringValue.Split('-');
            int y = Int32.Parse(args[0]);
            int m = Int32.Parse(args[1]);
            int d = Int32.Parse(args[2]);
            DateTime date = new DateTime(y, m, d);
            return date;
        }
#endregion
    }

        
}
