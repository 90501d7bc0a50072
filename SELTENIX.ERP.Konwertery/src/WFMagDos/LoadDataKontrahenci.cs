/*
 * Loads contractors from the KONTRAH.DBF file of each selected warehouse folder on a thread-pool
 * thread, skipping folders where the file does not exist. MapKontrahent maps every row through a
 * ConvertedFieldAccessor. A row that throws is recorded through the accessor's AddError and left
 * out, so one bad record does not stop the load. Records from all folders go into one list without
 * merging duplicates, and the list, or an exception from outside the row loop, goes to the handler
 * through Sync.Synchronize.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO.Simple;
using SELTENIX.ERP.Konwertery.Engine;
using System.IO;
using SELTENIX.ERP.Konwertery.DbfService;
using System.Data;



namespace SELTENIX.ERP.Konwertery.WFMagDos
{
    public class LoadDataKontrahenci: IDataLoader
    {
        private ConverterFromWFMagDos conv;
        public void BeginLoadData(IDataConverter converter, EventHandler<AsyncArgs> handler)
        {
            conv = (ConverterFromWFMagDos)converter;

            ThreadPool.QueueUserWorkItem(o =>
            {
                List<konKontrahentSimple> lista = new List<konKontrahentSimple>();

                try
                {
                    foreach (MagazynWFMagDos item in conv.ParametryKonwersji.ZaznaczoneMagazyny)
                    {
                        string filepath = Path.Combine(conv.FolderParameters.FolderName, item.Sciezka + "\\KONTRAH.DBF");

                        if (File.Exists(filepath))
                        {
                            ParseDBF parser = new ParseDBF();
                            DataTable dataTable = parser.ReadDbfAsDataTable(filepath);
                            foreach (DataRow row in dataTable.Rows)
                            {
                                ConvertedFieldAccessor fa = null;
                                try
                                {
                                    fa = new ConvertedFieldAccessor(conv, "Kontrahenci", row);
                                    konKontrahentSimple k = MapKontrahent(fa, row, item.Sciezka);

                                    lista.Add(k);
                                }
                                catch (Exception ex2)
                                {
                                    fa.AddError("Błąd przy konwersji kontrahenta. Kontrahent został pominięty.", ex2);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Sync.Synchronize(() => { handler.Invoke(this, new AsyncArgs { Error = ex }); });
                    return;
                }
                
                Sync.Synchronize(() => { handler.Invoke(this, new AsyncArgs { Argument = lista }); });
            });
        }

        konKontrahentSimple MapKontrahent(ConvertedFieldAccessor fa, DataRow row, string sciezka)
        {
            konKontrahentSimple k = new konKontrahentSimple();
            k.SetDefaultValues();

            // The DBF record number becomes the source identifier IdS; record 12 gives "12".
            int recno = fa.GetFieldValue<int>("RECNO");
            k.IdS = recno.ToString();
            k.NazwaKrotka = fa.GetFieldValue<string>("NAZSKONTR");
            k.Nazwa = fa.GetFieldValue<string>("NAZPKONTR");
            k.Uwagi = fa.GetFieldValue<string>("UWAGI");
            k.NIP = fa.GetFieldValue<string>("NIP");
            k.Regon = fa.GetFieldValue<string>("REGON");
            k.TerminNaleznosci = fa.GetFieldValue<int>("O_TERM");

            string platnosc = fa.GetFieldValue<string>("O_SPZAP");

            // All three payment methods are allowed, and only the default is chosen from the
            // O_SPZAP text.
            k.PlatnoscGotowka = true;
            k.PlatnoscKarta = true;
            k.PlatnoscOdroczona = true;

            // Matching ignores case: "gotówka" gives 1, while "przelew" and any other text give 3.
            switch (platnosc.ToLower())
            {
                case "gotówka":
                    k.PlatnoscDomyslna = 1; break;
                case "przelew":
                    k.PlatnoscDomyslna = 3; break;
                default:
                    k.PlatnoscDomyslna = 3; break;
            }

            // This check runs after the switch and overrides it: "Karta kredytowa" first falls to
            // 3, then contains "karta" and becomes 2.
            if (platnosc.ToLower().Contains("karta"))
                k.PlatnoscDomyslna = 2;


            var addr = new wspAdresSimple();
            string ckpm = fa.GetFieldValue<string>("KOD_MIASTO");

            // KOD_MIASTO holds the postal code in its first six characters and the town from the
            // eighth on. "12-345 ABC" gives the code "12-345" and the town "ABC", while a value of
            // exactly six characters sets only the code.
            if (ckpm.Length>= 6)
                addr.KodPocztowy = ckpm.Substring(0, 6);
            if (ckpm.Length>= 7)
                addr.Miejscowosc = ckpm.Substring(7);

            addr.UlicaLokal = fa.GetFieldValue<string>("INFO");

            k.wspAdres = addr;

            // Each contractor gets one bank account entry, built from BANK and NRKONTA.
            var br = new finRachunekBankowySimple();
            br.NazwaOddzialuBanku = fa.GetFieldValue<string>("BANK");
            br.NumerKonta = fa.GetFieldValue<string>("NRKONTA");

            k.finRachunekBankowyList.Add(br);

            return k;
        }


        public BusinessDataKind DataKind { get { return BusinessDataKind.Kontrahenci; } }

    }
}
