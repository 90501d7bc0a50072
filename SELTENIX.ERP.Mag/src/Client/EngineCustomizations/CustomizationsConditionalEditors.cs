/*
 * Chooses an editor variant for records of thirteen business types by adding one creator per type
 * to the shared Cops.Business.ConditionalEditors table. Each creator receives a record, casts it
 * to its registered type, and reads a type code, a direction or a pricing method. For item types
 * these values come from the parent document, not from the item itself. The creator then returns a
 * CreatorResult that names the variant, or null so the default editor is kept. DoCustomizations
 * only registers the lambdas; nothing in this file calls them.
 */
using SELTENIX.Core.Client.Services.Helpers;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.EngineCustomizations
{
    /// <summary>
    /// Registers, per business type, a rule that picks an editor variant from the record's own
    /// data; each result's DistinctNameAdd becomes part of the editor name looked up.
    /// </summary>
    static class CustomizationsConditionalEditors
    {
        /// <summary>
        /// Each Add call keys on a type, so running this twice would register the same type again.
        /// </summary>
        public static void DoCustomizations()
        {
            #region finKasa
            var cKasa = new ConditionalCreatorElement();
            // Every block below follows the same order: create the element, register it under the
            // exact type given by typeof, then assign its Creator lambda.
            Cops.Business.ConditionalEditors.Add(typeof(finKasa), cKasa);
            // Returning null leaves the default editor; so does an unknown till type here, because
            // suffix stays null.
            cKasa.Creator = (ote) => 
            {
                // The cast with as expects a finKasa; a non-null object of any other type would
                // make the cast give null, and the property read on the next lines would throw.
                if (ote != null)
                {
                    string suffix = null;
                    // A null IdTypuKasy compares unequal to every constant below, so it ends with
                    // a null suffix and the default editor.
                    int? type = (ote as finKasa).IdTypuKasy;
                    // In C#, using += on a null string yields just the appended text, so the next
                    // two branches act as plain assignments; for example, type 2 gives
                    // "CentrumPlatnosciKarta".
                    if (type == 1) suffix = "KasaGotowkowa";
                    else if (type == 2) suffix += "CentrumPlatnosciKarta";
                    else if (type == 3) suffix += "RachunekBankowy";

                    // For example, a till with IdTypuKasy 1 produces DistinctNameAdd
                    // "KasaGotowkowa".
                    if (suffix != null) return new CreatorResult() { DistinctNameAdd = suffix };
                }

                return null;
            };
            
            #endregion
            #region hanZamowienie
            var cZamowienie = new ConditionalCreatorElement();
            Cops.Business.ConditionalEditors.Add(typeof(hanZamowienie), cZamowienie);
            cZamowienie.Creator = (ote) =>
            {
                if (ote != null)
                {
                    string suffix = null;
                    // Only order types 23 and 24 get a variant; a null or any other type leaves
                    // suffix null, and the creator returns null.
                    int? type = (ote as hanZamowienie).IdTypuDokumentu;
                    if (type == 23) suffix = "ZamowienieDoDostawcy";
                    else if (type == 24) suffix = "ZamowienieOdOdbiorcy";

                    if (suffix != null) return new CreatorResult() { DistinctNameAdd = suffix };
                }

                // Reached for a null record and for any order type other than 23 or 24.
                return null;
            };
            
            #endregion
            #region hanDokumentFinansowy
            var cDokumentFinansowy = new ConditionalCreatorElement();
            Cops.Business.ConditionalEditors.Add(typeof(hanDokumentFinansowy), cDokumentFinansowy);
            // Unknown document types fall through to the number itself, e.g. type 99 yields suffix
            // "99", so any type gets a distinct editor name.
            cDokumentFinansowy.Creator = (ote) =>
            {
                if (ote != null)
                {
                    string suffix = null;
                    int? typedoc = (ote as hanDokumentFinansowy).IdTypuDokumentu;
                    // A null document type skips the switch, so suffix stays null and the default
                    // editor is used; only a present type reaches the default branch that turns
                    // the number into text.
                    if (typedoc != null)
                        switch (typedoc)
                        {
                            // For example, type 5 maps to "PP", while type 7 is not listed and
                            // yields "7".
                            case 3: suffix = "KP"; break;
                            case 4: suffix = "KW"; break;
                            case 5: suffix = "PP"; break;
                            case 6: suffix = "PW"; break;
                            case 21: suffix = "BP"; break;
                            case 22: suffix = "BW"; break;
                            default: suffix = typedoc.ToString(); break;
                        }
                    if (suffix != null) return new CreatorResult() { DistinctNameAdd = suffix };
                }

                return null;
            };
            
            #endregion
            #region magDokumentMagazynowy
            var cDokumentMagazynowy = new ConditionalCreatorElement();
            Cops.Business.ConditionalEditors.Add(typeof(magDokumentMagazynowy), cDokumentMagazynowy);
            // Inter-warehouse, surplus and shortage documents get fixed suffixes; any other type
            // uses the direction enum's name, so the suffix is never null here.
            cDokumentMagazynowy.Creator = (ote) =>
            {
                if (ote != null)
                {
                    string suffix = null;
                    // The cast expects a magDokumentMagazynowy; for any other object type, doc is
                    // null and the next line throws.
                    magDokumentMagazynowy doc = (ote as magDokumentMagazynowy);
                    var dir = doc.KierunekDokumentuE;
                    int? typedoc = doc.IdTypuDokumentu;
                    // These four checks compare against TypDokumentuEnum members cast to int; a
                    // null typedoc fails all of them and ends with the direction name.
                    if (typedoc == (int)TypDokumentuEnum.PrzyjecieMiedzymagazynowe) 
                        suffix = "MMPrzyjecie";
                    else if (typedoc == (int)TypDokumentuEnum.WydanieMiedzymagazynowe)
                        suffix = "MMWydanie";
                    else if (typedoc == (int)TypDokumentuEnum.PrzyjecieNadwyzki) 
                        suffix = "PW";
                    else if (typedoc == (int)TypDokumentuEnum.WydanieNiedobory) 
                        suffix = "RW";
                    else if (typedoc == 38)
                        suffix = "KorektaCenaZakupu";
                    else
                        suffix = dir.ToString();

                    if (suffix != null) return new CreatorResult() { DistinctNameAdd = suffix };
                }

                return null;
            };
            #endregion
            #region magPozycjaDokumentuMagazynowego
            var cPozycjaDokumentuMagazynowego = new ConditionalCreatorElement();
            Cops.Business.ConditionalEditors.Add(typeof(magPozycjaDokumentuMagazynowego), cPozycjaDokumentuMagazynowego);
            cPozycjaDokumentuMagazynowego.Creator = (ote) =>
            {
                if (ote != null)
                {
                    string suffix = null;
                    // The cast expects a magPozycjaDokumentuMagazynowego, so poz must not be null
                    // when its properties are read.
                    magPozycjaDokumentuMagazynowego poz = (ote as magPozycjaDokumentuMagazynowego);
                    // An item not yet attached through the property is resolved through its
                    // parent; if both are null, the next line throws.
                    magDokumentMagazynowy dok = poz.DokumentMagazynowy;
                    if (dok == null) dok = poz.GetParentmagDokumentMagazynowy();
                    
                    var kierunek = dok.KierunekDokumentuE;

                    // The pricing method is joined with + below, which converts it with ToString;
                    // a null value would add no text before the underscore.
                    var sposob = dok.SposobLiczeniaCenTyp;

                    // The name joins pricing method and direction, e.g. method "Netto" and
                    // direction "Przychod" give "Netto_Przychod".
                    return new CreatorResult() { DistinctNameAdd = sposob + "_" + kierunek};
                }

                return null;
            }; 
            #endregion
            #region hanPozycjaDokumentuHandlowego
            var cPozycjaDokumentuHandlowego = new ConditionalCreatorElement();
            Cops.Business.ConditionalEditors.Add(typeof(hanPozycjaDokumentuHandlowego), cPozycjaDokumentuHandlowego);
            cPozycjaDokumentuHandlowego.Creator = (ote) =>
            {
                if (ote != null)
                {
                    string suffix = null;
                    hanPozycjaDokumentuHandlowego poz = (ote as hanPozycjaDokumentuHandlowego);
                    // Same parent lookup as the warehouse item: the property is tried first, then
                    // the parent method. If both give null, the direction check below throws.
                    hanDokumentHandlowy dok = poz.DokumentHandlowy;
                    if (dok == null) dok = poz.GetParenthanDokumentHandlowy();

                    // The direction comes from the document's type record, so dok.wspDokumentTyp
                    // must be set. Any Kierunek value other than Przychod, including a null one,
                    // gives "Rozchod".
                    var kierunek = (dok.wspDokumentTyp.Kierunek == (int)konTyp.KierunekEnum.Przychod) ? "Przychod" : "Rozchod";

                    var sposob = "";
                    // Margin invoices always use "Marza" whatever the document's pricing method,
                    // since their items need the margin editor.
                    if (dok.IdTypuDokumentu == (int)TypDokumentuEnum.FakturaKosztuMarza || dok.IdTypuDokumentu == (int)TypDokumentuEnum.FakturaSprzedazyMarza)
                        sposob = "Marza";
                    else
                        sposob = dok.SposobLiczeniaCenTyp.ToString();

                    // For example, an item of a FakturaSprzedazyMarza document whose type record
                    // has an income direction gives "Marza_Przychod".
                    return new CreatorResult() { DistinctNameAdd = sposob + "_" + kierunek };
                }

                return null;
            };
            #endregion
            #region hanPozycjaZamowienia
            var cPozycjaZamowienia = new ConditionalCreatorElement();
            Cops.Business.ConditionalEditors.Add(typeof(hanPozycjaZamowienia), cPozycjaZamowienia);
            cPozycjaZamowienia.Creator = (ote) =>
            {
                if (ote != null)
                {
                    string suffix = null;
                    hanPozycjaZamowienia poz = (ote as hanPozycjaZamowienia);
                    hanZamowienie dok = poz.Zamowienie;
                    // The order is read through the property first and then through the parent
                    // lookup; if both give null, the type check below throws.
                    if (dok == null) dok = poz.GetParenthanZamowienie();

                    // Type 24 is the customer order, matching the order editor above; every other
                    // type is treated as a supplier order.
                    var kierunek = (dok.IdTypuDokumentu == 24) ? "OdOdbiorcy" : "DoDostawcy";
                    var sposob = dok.SposobLiczeniaCenTyp;

                    // For example, an item of a type-23 order gives the order's pricing method
                    // followed by "_DoDostawcy". A null order type gives the same, because it is
                    // not 24.
                    return new CreatorResult() { DistinctNameAdd = sposob + "_" + kierunek };
                } return null;
            };
            #endregion
            #region hanDokumentHandlowy
            var cDokumentHandlowy = new ConditionalCreatorElement();
            Cops.Business.ConditionalEditors.Add(typeof(hanDokumentHandlowy), cDokumentHandlowy);
            cDokumentHandlowy.Creator = (ote) =>
            {
                if (ote != null)
                {
                    // suffix2 goes into Key and marks correction documents, so corrections can
                    // share one editor group while DistinctNameAdd still tells them apart.
                    string suffix = null;
                    string suffix2 = null;
                    // The cast expects a hanDokumentHandlowy; the type read on the next line
                    // throws for a non-null object of another type.
                    hanDokumentHandlowy doc = (ote as hanDokumentHandlowy);
                    var typDokumentu = doc.IdTypuDokumentu;
                    // A null document type skips the switch, so both parts stay null and the
                    // creator returns null.
                    if (typDokumentu != null)
                    {

                        // Some codes share a suffix and so share an editor: 10, 56 and 58 all give
                        // "FakturaSprzedazy", and 9, 57 and 61 all give "FakturaZakupu".
                        switch (typDokumentu)
                        {
                            case 10:
                                suffix = "FakturaSprzedazy"; break;
                            case 26:
                                suffix = "Paragon"; break;
                            case 70:
                                suffix = "Rachunek"; break;
                            case 9:
                                suffix = "FakturaZakupu"; break;
                            case 40:
                            case 42:
                                suffix = "FakturaZaliczkowa"; break;
                            case 41:
                            case 43:
                                suffix = "FakturaZaliczkowaZakupu"; break;
                            case 50:
                            case 78:
                                suffix = "KorektaZaliczkowa"; break;
                            case 51:
                            case 77:
                                suffix = "KorektaZaliczkowaZakupu"; break;
                            // For example, a type-72 correction whose original type is 48 returns
                            // Key "Korekta" and DistinctNameAdd
                            // "KorektaSprzedazyNierejestrowanej". The break after the else applies
                            // to both branches, so either one leaves the switch.
                            case 14:
                            case 72: 
                            case 74: 
                            case 76:
                                suffix2 = "Korekta";
                                // A sales correction of original type 48 gets a separate editor,
                                // matching the type 48 case below.
                                if (doc.IdTypuDokumentuOryginalnego == 48)
                                    suffix = "KorektaSprzedazyNierejestrowanej";
                                else
                                    suffix = "KorektaSprzedazy"; break;
                            // Purchase corrections get one suffix whatever their original type;
                            // unlike sales corrections, there is no check on
                            // IdTypuDokumentuOryginalnego.
                            case 13: 
                            case 71:
                            case 73: 
                            case 75:
                                suffix2 = "Korekta";
                                suffix = "KorektaZakupu"; break;
                            case 34:
                                suffix = "FakturaDoParagonow"; break;
                            case 36:
                                // A return against receipts is grouped with the corrections
                                // through Key, while keeping its own DistinctNameAdd.
                                suffix2 = "Korekta";
                                suffix = "ZwrotDoParagonu"; break;
                            case 47:
                                suffix = "FakturaNierejestrowanaZakupu"; break;
                            case 48:
                                suffix = "FakturaNierejestrowanaSprzedazy"; break;
                            case 53:
                                suffix = "FakturaMarzaZakupu"; break;
                            case 52:
                                suffix = "FakturaMarzaSprzedazy"; break;
                            case 56:
                            case 58:
                                suffix = "FakturaSprzedazy"; break;
                            case 57:
                            case 61:
                                suffix = "FakturaZakupu"; break;
                            case 67:
                                suffix = "FakturaRR"; break;
                            case 69:
                                // The RR correction sets Key "Korekta" too, so it falls in the
                                // same correction group as the sales and purchase corrections.
                                suffix2 = "Korekta";
                                suffix = "KorektaRR"; break;


                         }
                    }

                    // A result is returned when either part is set; only unlisted types fall back
                    // to the default editor.
                    if (suffix != null || suffix2 != null) return new CreatorResult() { Key = suffix2, DistinctNameAdd = suffix };
                }

                // Reached for a null record, a null document type, or any code not listed in the
                // switch.
                return null;
            };
            #endregion
            #region wspTypDokumentu
            var cTypDokumentu = new ConditionalCreatorElement();
            Cops.Business.ConditionalEditors.Add(typeof(wspTypDokumentu), cTypDokumentu);
            cTypDokumentu.Creator = (ote) =>
            {
                if (ote != null)
                {
                    string suffix = null;
                    // Categories 1 to 4 map to the warehouse, financial, trade and order type
                    // lists; a null or any other category code returns null.
                    int? cat = (ote as wspTypDokumentu).KodKategorii;
                    if (cat == 1) suffix = "TypyDokumentowMagazynowych";
                    else if (cat == 2) suffix = "TypyDokumentowFinansowych";
                    else if (cat == 3) suffix = "TypyDokumentowHandlowych";
                    else if (cat == 4) suffix = "TypyZamowien";

                    // For example, KodKategorii 3 produces DistinctNameAdd
                    // "TypyDokumentowHandlowych".
                    if (suffix != null) return new CreatorResult() { DistinctNameAdd = suffix };
                }

                return null;
            };
            #endregion
            #region finDokumentWindykacyjny
            var cDokumentWindykacyjny = new ConditionalCreatorElement();
            Cops.Business.ConditionalEditors.Add(typeof(finDokumentWindykacyjny), cDokumentWindykacyjny);
            cDokumentWindykacyjny.Creator = (ote) =>
            {
                if (ote != null)
                {
                    string suffix = null;
                    var typedoc = (ote as finDokumentWindykacyjny).IdTypuDokumentu;
                    // Unlike the other switches there is no null check; a null type goes to
                    // default, and ToString on a null int? gives an empty string, so a result is
                    // still returned.
                    switch (typedoc)
                    {
                        // For example, type 44 gives "WezwanieDoZaplaty", while an unlisted type
                        // 45 gives "45".
                        case 44: suffix = "WezwanieDoZaplaty"; break;
                        case 46: suffix = "NotaOdsetkowa"; break;
                        default: suffix = typedoc.ToString(); break;
                    }
                    if (suffix != null) return new CreatorResult() { DistinctNameAdd = suffix };
                }

                return null;
            };
            #endregion
            #region prdZlecenie
            var cZlecenie = new ConditionalCreatorElement();
            Cops.Business.ConditionalEditors.Add(typeof(prdZlecenie), cZlecenie);
            cZlecenie.Creator = (ote) =>
            {
                if (ote != null)
                {
                    string suffix = null;
                    int? type = (ote as prdZlecenie).IdTypuDokumentu;
                    if (type != null)
                        switch (type)
                        {
                            // For example, type 54 gives "ZlecenieKompletacji", and an unlisted
                            // type 60 gives "60"; a null type skips the switch and returns null.
                            case 54: suffix = "ZlecenieKompletacji"; break;
                            case 55: suffix = "ZlecenieDekompletacji"; break;
                            default: suffix = type.ToString(); break;
                        }
                    if (suffix != null) return new CreatorResult() { DistinctNameAdd = suffix };
                }

                return null;
            };
            #endregion
            #region hanLokalizacja
            var cLokalizacja = new ConditionalCreatorElement();
            Cops.Business.ConditionalEditors.Add(typeof(hanLokalizacja), cLokalizacja);
            cLokalizacja.Creator = (ote) =>
            {
                if (ote != null)
                {
                    // The cast expects a hanLokalizacja; a non-null object of another type makes
                    // loc null, and the IdLokalizacji read throws.
                    hanLokalizacja loc = (ote as hanLokalizacja);

                    // Location 1 keeps the base editor name by adding an empty suffix; every other
                    // location gets "Odzial".
                    string suffix = (loc.IdLokalizacji == 1) ? "" : "Odzial";
                    
                    // For any non-null location, a result is always returned, even when its suffix
                    // is the empty string.
                    return new CreatorResult() { DistinctNameAdd = suffix };
                }

                return null;
            };
            #endregion
            #region magRozliczenieOpakowan
            var cRozliczenieOpakowan = new ConditionalCreatorElement();
            Cops.Business.ConditionalEditors.Add(typeof(magRozliczenieOpakowan), cRozliczenieOpakowan);
            cRozliczenieOpakowan.Creator = (ote) =>
            {
                if (ote != null)
                {
                    string suffix = null;
                    // The cast expects a magRozliczenieOpakowan, because doc is read without a
                    // null check.
                    magRozliczenieOpakowan doc = (ote as magRozliczenieOpakowan);
                    // Even type numbers mean settlement with a customer; odd or missing types fall
                    // to the supplier variant.
                    if (doc.IdTypuDokumentu != null && doc.IdTypuDokumentu % 2 == 0)
                    {
                        // For example, IdTypuDokumentu 2 gives "ZOdbiorca", while 3 or null gives
                        // "ZDostawca".
                        suffix = "ZOdbiorca";
                    }
                    else
                    {
                        suffix = "ZDostawca";
                    }
                    // Both branches set the suffix, so every non-null record returns a result.
                    return new CreatorResult() { DistinctNameAdd = suffix };
                }

                return null;
            };
            #endregion
        }
    }
}
