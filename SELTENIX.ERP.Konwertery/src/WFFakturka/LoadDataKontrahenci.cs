/*
 * Reads every row of the Kontrahent table through an OLE DB connection on a thread-pool thread.
 * MapKontrahent turns each row into a konKontrahentSimple with one address and one bank account.
 * The finished list reaches the handler as AsyncArgs.Argument. If any row fails to map, the whole
 * load stops, and the handler receives only AsyncArgs.Error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Interfaces;
using System.Data.OleDb;
using SELTENIX.ERP.Mag.BO.Simple;
using System.Data.Common;
using SELTENIX.ERP.Konwertery.Engine;

namespace SELTENIX.ERP.Konwertery.WFFakturka
{
    public class LoadDataKontrahenci : IDataLoader
    {
        public void BeginLoadData(IDataConverter converter, EventHandler<AsyncArgs> handler)
        {
            ConverterFromWFFakturka conv = (ConverterFromWFFakturka)converter;

            System.Threading.ThreadPool.QueueUserWorkItem(delegate(object o)
            {
                try
                {
                    #region Pobranie danych z kontrahentów

                    // There is no filter, so every contractor row in the table is loaded.
                    string sql = "select * from Kontrahent";
                    List<konKontrahentSimple> listaKontrahentow = new List<konKontrahentSimple>();

                    using (OleDbConnection conn = new OleDbConnection(conv.AccessFileParameters.ConnectionString))
                    {
                        OleDbCommand cmd = new OleDbCommand(sql, conn);
                        conn.Open();
                        OleDbDataReader reader = cmd.ExecuteReader();

                        // Mapping has no per-row catch, so a bad row drops the rows already mapped
                        // and falls into the outer catch.
                        while (reader.Read())
                        {
                            listaKontrahentow.Add(MapKontrahent(reader));
                        }

                        reader.Close();
                    }

                    #endregion

                    Sync.Synchronize(() =>  // synchronizacja do wątku dekstopowego
                    {
                        handler(this, new AsyncArgs() { Argument = listaKontrahentow });
                    });
                }
                catch (Exception ex)
                {
                    Sync.Synchronize(() =>  // synchronizacja do wątku dekstopowego
                    {
                        handler(this, new AsyncArgs() { Error = ex });
                    });
                }
            });
        }

		public BusinessDataKind DataKind { get { return BusinessDataKind.Kontrahenci; } }

        private konKontrahentSimple MapKontrahent(OleDbDataReader reader)
        {
            PropertyAccessor fvalue = reader.GetPropertyValueAccessor();
            konKontrahentSimple kk = new konKontrahentSimple();
            // Defaults are applied first, and the assignments below then overwrite the fields this
            // source supplies.
            ConvertHelper.SetDefaultValues(kk);

            // The direct casts of ID, NAZWA and PLATNIK_VAT expect the exact column types; a DBNull
            // or different type throws and aborts the load.
            int id = (int)fvalue["ID"];
            kk.IdKontrahenta = id;
            kk.IdS = id.ToString();
            // NAZWA fills both the short name and the full name.
            kk.NazwaKrotka = (string)fvalue["NAZWA"];
            kk.Nazwa = (string)fvalue["NAZWA"];
            // Unlike the direct casts, "as string" turns a DBNull or non-string value into null
            // instead of throwing.
            kk.NIP = fvalue["NIP"] as string;
            kk.Regon = fvalue["REGON"] as string;
            kk.CzyPlatnikVat = (bool)fvalue["PLATNIK_VAT"];
            kk.Uwagi = fvalue["UWAGI"] as string;

            wspAdresSimple adr = new wspAdresSimple();
            adr.KodPocztowy = fvalue["KOD"] as string;
            adr.Miejscowosc = fvalue["MIEJSCOWOSC"] as string;
            adr.UlicaLokal = fvalue["ULICA_LOKAL"] as string;
            adr.Wojewodztwo = fvalue["WOJEWODZTWO"] as string;
            kk.wspAdres = adr;

            finRachunekBankowySimple rachunek = new finRachunekBankowySimple();
            rachunek.NazwaOddzialuBanku = fvalue["Konto_Nazwa_Banku"] as string;
            // C# concatenation treats a null part as empty. For example, a null Konto_LK with "12"
            // and "34" gives "1234", and three nulls give "".
            rachunek.NumerKonta = (fvalue["Konto_LK"] as string) + (fvalue["Konto_Nr_Banku"] as string) + (fvalue["Konto_Nr_Rachunku"] as string);
            kk.finRachunekBankowyList.Add(rachunek);

            return kk;
        }

    }
}
