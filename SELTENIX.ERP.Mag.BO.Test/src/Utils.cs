/*
 * Static factories that build unsaved test business objects: an item, a warehouse location, a
 * contractor, a cash register, a warehouse document with one position and a trade document with
 * positions. None of them calls Save, so callers save the objects and delete them afterwards, as
 * Dodawanie does. Distinct values come from new GUIDs and from the current time formatted down to
 * seconds or fractions of a second.
 */
using System;
using System.Collections.Generic;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.BO.Test
{
    class Utils
    {
        /// <summary>
        /// Tworzy nowy towar testowy.
        /// </summary>
        /// <param name="idVat"></param>
        /// <param name="idJednostkiPodstawowej"></param>
        /// <returns></returns>
        public static towTowar NowyTowar(int idVat, int idJednostkiPodstawowej)
        {
            towTowar art = towTowar.New();

            // A new GUID gives Indeks a different value on every call, so repeated runs do not
            // collide on the item index.
            art.Indeks = System.Guid.NewGuid().ToString();
            art.Nazwa = "Towar testowy";
            art.Opis = "Opis towaru";
            // Uses the first entry of the additional units list as the base unit. This needs
            // towTowar.New to have created at least one entry, otherwise the index throws.
            art.towJednostkaMiary = art.towJednostkaMiaryDodatkowas[0];
            art.towJednostkaMiary.NazwaJednostki = art.towJednostkaMiaryDodatkowas[0].sloJednostkaMiaryPodstawowa.Nazwa;
            // The same VAT rate id is used for both sales and purchases, so position code reading
            // either rate gets the same value.
            art.IdStawkiVatSprzedazy = idVat;
            art.IdStawkiVatZakupu = idVat;

            return art;
        }


        /// <summary>
        /// Tworzy nową lokalizację w magazynie.
        /// </summary>
        /// <returns></returns>
        public static magLokalizacja NowaLokalizacja()
        {
            magLokalizacja lok = magLokalizacja.New();

            // Name and symbol are both built from month, day, 12-hour hour, minute and second. Two
            // calls within the same second therefore produce equal values.
            lok.Nazwa = DateTime.Now.ToString("MMddhhmmss");
            lok.Symbol = DateTime.Now.ToString("MMddhhmmss");

            return lok;
        }


        /// <summary>
        /// Tworzy nowego kontrahenta.
        /// </summary>
        /// <returns></returns>
        public static konKontrahent NowyKontrahent()
        {
            konKontrahent kont = konKontrahent.New();

            // Nazwa joins a timestamp to a GUID, so it differs on every call. NazwaKrotka uses
            // only the timestamp, down to ten-thousandths of a second.
            kont.Nazwa = "K " + DateTime.Now.ToString("MMddhhmmssffff") + System.Guid.NewGuid().ToString();
            kont.NazwaKrotka = "K " + DateTime.Now.ToString("MMddhhmmssffff");
            // These fixed identifiers, address fields and payment flags are the same for every
            // contractor this method creates.
            kont.NIP = "0123456789";
            kont.Regon = "123456789";
            kont.KRS = "0123456789";
            kont.wspAdres.UlicaLokal = "Przykładowa";
            kont.wspAdres.KodPocztowy = "00-001";
            kont.wspAdres.Miejscowosc = "Warszawa";
            kont.wspAdres.Wojewodztwo = "Mazowieckie";
            kont.PlatnoscGotowka = true;
            kont.PlatnoscKarta = true;
            kont.PlatnoscOdroczona = true;

            return kont;
        }


        /// <summary>
        /// Tworzy nową kasę fiskalną.
        /// </summary>
        /// <param name="typKasy"></param>
        /// <returns></returns>
        public static finKasa NowaKasa(int typKasy)
        {
            finKasa kasa = finKasa.New();

            kasa.IdTypuKasy = typKasy;
            kasa.Symbol = DateTime.Now.ToString("MMddhhmmss");
            kasa.Nazwa = DateTime.Now.ToString("MMddhhmmssffff");

            // Only register type 2 gets a contractor name, filled with a fresh GUID. Other types
            // leave it unset.
            if (typKasy == 2)
            {
                kasa.NazwaKontrahenta = System.Guid.NewGuid().ToString();
            }
            // The bank account is filled only when New created one. A null account is left as it
            // is.
            if (kasa.finRachunekBankowy != null)
            {
                kasa.finRachunekBankowy.NumerKonta = "111";
                kasa.finRachunekBankowy.NazwaOddzialuBanku = "NazwaBanku";
            }

            kasa.MetodaPlatnosci = "xxx";

            return kasa;
        }


        /// <summary>
        /// Tworzy nowy dokument magazynowy oraz wstawia na niego pozycję.
        /// </summary>
        /// <param name="typDokumentu"></param>
        /// <param name="ilosc"></param>
        /// <param name="art"></param>
        /// <param name="idLokalizacji"></param>
        /// <param name="idKontrahenta"></param>
        /// <returns></returns>
        public static magDokumentMagazynowy NowyDokumentMagazynowyZPozycja(TypDokumentuEnum typDokumentu, decimal ilosc, towTowar art, long idLokalizacji, long idKontrahenta)
        {
            // Created from a type-only criteria, unlike TestyDokumentowMagazynowych, which also
            // passes the price calculation method. Automatic numbering with the "<auto>"
            // placeholder is set before the position is added.
            magDokumentMagazynowy doc = magDokumentMagazynowy.New(new magDokumentMagazynowy.TypDokumentuCriteria(typDokumentu));
            doc.SposobNumeracji = SposobNadawaniaNumeruEnum.Automatyczny;
            doc.Numer = "<auto>";
            doc.IdLokalizacji = idLokalizacji;
            doc.DataWystawienia = DateTime.Now;
            doc.IdKontrahenta = idKontrahenta;
            // The single position takes its unit, unit name and purchase VAT rate from the item.
            // The item must therefore carry a base unit with a base unit name, as NowyTowar sets
            // up. The quantity is given in base units.
            magPozycjaDokumentuMagazynowego poz = doc.magPozycjaDokumentuMagazynowegos.AddNew();
            poz.towTowar = art;
            poz.Nazwa = art.Nazwa;
            poz.towJednostkaMiary = art.towJednostkaMiary;
            poz.NazwaJednostkiMiary = poz.towJednostkaMiary.sloJednostkaMiaryPodstawowa.Nazwa;
            poz.sloStawkaVat = art.sloStawkaVatZakupu;
            poz.IloscWJednostcePodstawowej = ilosc;
            poz.IdMetodyWydawaniaTowaru = 1;
            return doc;
        }


        /// <summary>
        /// Tworzy nowy dokument handlowy z pozycjami.
        /// </summary>
        /// <param name="typDok"></param>
        /// <param name="ilosc"></param>
        /// <param name="cenaNetto"></param>
        /// <param name="idLok"></param>
        /// <param name="kont"></param>
        /// <param name="towary"></param>
        /// <returns></returns>
        public static hanDokumentHandlowy NowaFakturaZPozycjami(TypDokumentuEnum typDok, decimal ilosc, decimal cenaNetto, long idLok, konKontrahent kont, List<towTowar> towary)
        {
            hanDokumentHandlowy dokument = hanDokumentHandlowy.New(new hanDokumentHandlowy.TypDokumentuCriteria(typDok, ""));
            dokument.DataWystawienia = DateTime.Now;
            dokument.SposobNumeracji = SposobNadawaniaNumeruEnum.Automatyczny;
            dokument.Numer = "<auto>";
            dokument.NumerObcy = "FKZ0000001/10";
            dokument.IdLokalizacjiMagazynu = idLok;
            dokument.konKontrahent = kont;
            hanPozycjaDokumentuHandlowego poz;
            // Null entries in towary are skipped. An empty list yields a document with no
            // positions.
            foreach (towTowar art in towary)
            {
                if (art != null)
                {
                    poz = dokument.hanPozycjaDokumentuHandlowegos.AddNew();
                    poz.towTowar = art;
                    // Purchase invoices take the item's purchase unit and rate, and sales invoices
                    // take the sales ones. Any other type sets neither, so the rate stays unset
                    // and the unit falls back below.
                    if (typDok == TypDokumentuEnum.ZakupFaktura)
                    {
                        poz.towJednostkaMiary = art.towJednostkaMiaryZakupu;
                        poz.sloStawkaVat = art.sloStawkaVatZakupu;
                    }
                    else if (typDok == TypDokumentuEnum.RozchodFaktura)
                    {
                        poz.towJednostkaMiary = art.towJednostkaMiarySprzedazy;
                        poz.sloStawkaVat = art.sloStawkaVatSprzedazy;
                    }
                    // Falls back to the item's base unit when the type-specific unit is null, so
                    // NazwaJednostki can then be read without a null reference.
                    if (poz.towJednostkaMiary == null)
                        poz.towJednostkaMiary = art.towJednostkaMiary;
                    poz.NazwaJednostkiMiary = poz.towJednostkaMiary.NazwaJednostki;
                    // Every position gets the same quantity and net price, whatever item it holds.
                    poz.Ilosc = ilosc;
                    poz.CenaNetto = cenaNetto;
                }
            }
            // Totals are recalculated once, after all positions exist. The document is returned
            // unsaved.
            dokument.PrzeliczPodsumowania();
            return dokument;
        }

    }
}
