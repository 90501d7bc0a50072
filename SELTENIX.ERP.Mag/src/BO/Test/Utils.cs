/*
 * Builds unsaved business objects filled with fixed placeholder text for tests: an article, a
 * location, a contractor, a cash register and a warehouse document with one line. Related records
 * are passed in as ids (VAT rate, unit, document type, article, location, contractor) rather than
 * as objects, so the document builder only links existing records by id.
 */
using System;

using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

using SELTENIX.Core.Client.Business;
using Csla.Validation;
using SELTENIX.ERP.Mag.BO.Simple;

namespace SELTENIX.ERP.Mag.BO.Test
{
    class Utils
    {
        public static towTowar NowyArtykul( int idVat, int idMiara )
        {
            towTowar art1 = towTowar.New();
            art1.Nazwa = "aaa";
            art1.Opis = "aaa";
            art1.IdStawkiVatSprzedazy = idVat;
            art1.IdStawkiVatZakupu = idVat;
            art1.IdJednostkiZakupu = idMiara;
            art1.IdJednostkiSprzedazy = idMiara;
            return art1;
        }

        public static magLokalizacja NowaLokalizacja( )
        {
            magLokalizacja lok1 = magLokalizacja.New(); ;
            lok1.Nazwa = "aaa";
            return lok1;
        }
        public static konKontrahent NowyKontrahent( )
        {
            konKontrahent kont1 = konKontrahent.New();
            kont1.Nazwa = "aaa";
            kont1.NazwaKrotka = "aaa";
            kont1.NIP = "0123456789";
            kont1.Regon = "123456789";
            kont1.KRS = "0123456789";
           
            return kont1;
        }

        public static finKasa NowaKasa(int typKasy )
        {
            finKasa kasa1 = finKasa.New();
            kasa1.IdTypuKasy = typKasy;
            kasa1.Nazwa = "aaa";
            return kasa1;
        }

        /// <summary>
        /// The issue date is taken from the clock at the moment of the call. Exactly one line is
        /// added, carrying the given article and quantity.
        /// </summary>
        public static magDokumentMagazynowy NowyDokumentMagazynowy( int idTypuDok, decimal ilosc, long idArt, long idLok, long idKont )
        {
            magDokumentMagazynowy dok1 = magDokumentMagazynowy.New();
            dok1.IdTypuDokumentu = idTypuDok;
            dok1.IdLokalizacji = idLok;

            dok1.DataWystawienia = DateTime.Now;
            dok1.IdKontrahenta = idKont;
            // The line is created through the document's own child collection, so it belongs to
            // dok1 and is returned with it.
            magPozycjaDokumentuMagazynowego poz1 = dok1.magPozycjaDokumentuMagazynowegos.AddNew();
            poz1.IdTowaru = idArt;
            // The quantity is stored in the article's base unit, and IdMetodyWydawaniaTowaru is
            // fixed to 1 for every line this helper builds.
            poz1.IloscWJednostcePodstawowej = ilosc;
            poz1.IdMetodyWydawaniaTowaru = 1;
            return dok1;
        }
    }
}
