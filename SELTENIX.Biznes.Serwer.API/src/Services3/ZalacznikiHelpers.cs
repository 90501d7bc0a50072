/*
 * Reads, creates, links and unlinks attachments stored as library elements, converting them to and
 * from the Zalacznik transfer object. A link between an element and a record is a
 * bibInterElementObiekts row keyed by table id and record id. Both lookup overloads enumerate
 * those rows and load each element through PobierzZalacznikWgId. A file saved by
 * DodajNowyZalacznik returns an id that PowiazZalaczniki can then link to a record, and
 * UsunPowiazaniaDoZalacznikow removes chosen links of one record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.ERP.Biblioteka.BO;
using SELTENIX.ERP.API.Server.Entities3;
using SELTENIX.ERP.Biblioteka.Interfaces.Custom;

namespace SELTENIX.ERP.API.Server.Services3
{
    public static class ZalacznikiHelpers
    {
        public static List<Zalacznik> PobierzPowiazaneZalaczniki(string nazwaTabeli, long id)
        {
            // Quotes in the table name are doubled so it stays one SQL string literal, for example
            // O'X becomes 'O''X'. A null name is sent as an empty string.
            var query = string.Format("select dbo.sysFnTableId('{0}')", (nazwaTabeli ?? string.Empty).Replace("'", "''"));
            var proc = new SELTENIX.ERP.Mag.BO.Procedures.ExecuteDataSetQuery(query);
            proc.ServerExecute();
            // Takes the first cell of the first row and unboxes it as long, so the query must
            // return a non-null long there.
            var idTabeli =(long) proc.DataSet.Tables[0].Rows[0][0];
            // The criteria take the record id first and the table id second.
            var elementy = bibInterElementObiekts.GetChild(new bibInterElementObiekts.PrzypisaneDoObiektuCriteria(id, idTabeli));
            var zalaczniki = new List<Zalacznik>();

            Zalacznik zalacznik;
            foreach (bibInterElementObiekt item in elementy)
            {
                // Each link triggers its own element load, and file types add a second load per
                // attachment.
                zalacznik = PobierzZalacznikWgId(item.IdElementu);
                zalaczniki.Add(zalacznik);

            }
            return zalaczniki;
        }

        public static List<Zalacznik> PobierzPowiazaneZalaczniki(long idTabeli, long idRekordu)
        {
            var elementy = bibInterElementObiekts.GetChild(new bibInterElementObiekts.PrzypisaneDoObiektuCriteria(idRekordu, idTabeli));
            var zalaczniki = new List<Zalacznik>();

            Zalacznik zalacznik;
            foreach (bibInterElementObiekt item in elementy)
            {
                zalacznik = PobierzZalacznikWgId(item.IdElementu);
                zalaczniki.Add(zalacznik);

            }
            return zalaczniki;
        }

        public static Zalacznik PobierzZalacznikWgId(long id)
        {
            var zalacznik = bibElement.Get(id);
            var zal = new Zalacznik();
            zal.IdZalacznika = zalacznik.IdElementu;
            zal.Nazwa = zalacznik.Nazwa;
            zal.IdTypuZalacznika = zalacznik.IdTypuElementu;
            zal.Opis = zalacznik.Opis;
            zal.DataUtworzenia = zalacznik.DataUtworzenia;
            // Only file, image and note types fill extra fields. Any other type returns just the
            // common fields copied above.
            switch (zal.IdTypuZalacznika)
            {
                case (int)TypElementuEnum.PlikBinarny:
                case (int)TypElementuEnum.Obrazek:
                    var plik = bibPlik.Get(zalacznik.IdElementu);
                    zal.NazwaPliku = plik.NazwaPliku;
                    zal.RozmiarPliku = plik.RozmiarPliku;
                    zal.SciezkaDoPliku = plik.SciezkaDoPliku;
                    // The whole file content is encoded in memory, and base64 grows it by a third:
                    // 3 bytes become 4 characters.
                    var base64 = Convert.ToBase64String(plik.Plik);
                    zal.PlikBase64 = base64;
                    zal.DataUtworzeniaPliku = plik.DataUtworzeniaPliku;
                    zal.DataOstaniejModyfikacji = plik.DataOstatniejModyfikacji;
                    break;
                case (int)TypElementuEnum.Notatka:
                case (int)TypElementuEnum.NotatkaSzyfrowana:
                    // Both note types copy the Notatka text exactly as bibNotatka.Get returns it.
                    var notatka = bibNotatka.Get(zalacznik.IdElementu);
                    zal.Tekst = notatka.Notatka;
                    break;
            }
            return zal;
        }

        public static long DodajNowyZalacznik(Zalacznik zalacznik)
        {
            var typ = TypElementuEnum.PlikBinarny;
            // The extension keeps its leading dot and is lowercased, so Foto.JPG gives .jpg before
            // the image-extension check. A name without an extension gives an empty string and
            // stays PlikBinarny.
            var rozszerzenie = System.IO.Path.GetExtension(zalacznik.NazwaPliku).ToLower();
            if (BibliotekaRegistry.RozszerzeniaPlikowDlaZdjec.Contains(rozszerzenie))
                typ = TypElementuEnum.Obrazek;
            var bizPlik = bibPlik.New();
            bizPlik.TypElementu = typ;
            bizPlik.Plik = Convert.FromBase64String(zalacznik.PlikBase64);
            // The element's creation time is the server clock at save. The file dates below come
            // from the caller.
            bizPlik.DataUtworzenia = DateTime.Now;
            bizPlik.DataUtworzeniaPliku = zalacznik.DataUtworzeniaPliku;
            bizPlik.DataOstatniejModyfikacji = zalacznik.DataOstaniejModyfikacji;
            bizPlik.SciezkaDoPliku = zalacznik.SciezkaDoPliku;
            bizPlik.Nazwa = System.IO.Path.GetFileNameWithoutExtension(zalacznik.NazwaPliku);
            bizPlik.NazwaPliku = zalacznik.NazwaPliku;
            bizPlik.Rozszerzenie = rozszerzenie;
            bizPlik.Save();
            // Returns the id the save assigned, which PowiazZalaczniki expects as an attachment
            // id.
            return bizPlik.IdPliku;
        }

        public static void PowiazZalaczniki(long[] idzalacznikow, long idtable, long idobiektu)
        {
            // All links are added to one collection and written by a single Save after the loop.
            var powiazania = bibInterElementObiekts.New();
            foreach (var idzal in idzalacznikow)
            {
                var powiazanie = powiazania.AddNew();
                powiazanie.Id = idobiektu;
                powiazanie.TableId = idtable;
                powiazanie.IdElementu = idzal;
            }
            powiazania.Save();
        }

        public static void UsunPowiazaniaDoZalacznikow(long[] idZalacznikowDoUsuniecia, long idTabeli, long idobiektu)
        {
            var criteria = string.Format("TableId={0} and Id={1}",idTabeli,idobiektu);
            var powiazania = bibInterElementObiekts.Get(new SqlQueryCriteria(criteria));
            var wyszukane = new List<bibInterElementObiekt>();
            bibInterElementObiekt element;
            // Every link row of the record whose IdElementu appears in the array is gathered first
            // and removed afterwards, so the collection is not changed while it is being
            // enumerated. Ids with no link are ignored.
            foreach (var item in idZalacznikowDoUsuniecia)
	        {
                foreach (bibInterElementObiekt pow in powiazania)
                {
                    element = pow;
                    if (element.IdElementu == item)
                        wyszukane.Add(element);
                }
	        }
            foreach (var item in wyszukane)
	        {
                element = item;
                powiazania.Remove(element);
	        }
            // The removals reach storage only through this Save.
            powiazania.Save();
        }
    }
}
