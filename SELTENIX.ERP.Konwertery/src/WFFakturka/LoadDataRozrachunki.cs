/*
 * Loads settlements from an OLE DB source on a thread-pool thread. Every Dokument_Handlowy row
 * whose Do_Zaplaty is non-zero becomes one settlement record. The finished list or the exception
 * that stopped the pass goes to the handler through Sync.Synchronize, and an error drops the rows
 * already read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO.Simple;
using System.Data.OleDb;

namespace SELTENIX.ERP.Konwertery.WFFakturka
{
    public class LoadDataRozrachunki : IDataLoader
    {
        public void BeginLoadData(IDataConverter converter, EventHandler<AsyncArgs> handler)
        {
            ConverterFromWFFakturka conv = (ConverterFromWFFakturka)converter;
            
            //metoda asyncrhicrozniczna zatem 
            ThreadPool.QueueUserWorkItem(o =>
            {
                List<hanRozrachunekSimple> lista = new List<hanRozrachunekSimple>();

                try
                {
                    string sql = "select * from Dokument_Handlowy where Do_Zaplaty<>0";

                    using (OleDbConnection conn = new OleDbConnection(conv.AccessFileParameters.ConnectionString))
                    {
                        OleDbCommand cmd = new OleDbCommand(sql, conn);
                        conn.Open();
                        OleDbDataReader dataReader = cmd.ExecuteReader();

                        // Values are read by column name through the accessor, and the direct
                        // casts need exact types, so a NULL or differently typed column throws and
                        // fails the whole load.
                        PropertyAccessor accessor = dataReader.GetPropertyValueAccessor();
                        while (dataReader.Read())
                        {
                            hanRozrachunekSimple roz = new hanRozrachunekSimple();
                            decimal doZaplaty = (decimal)accessor["Wartosc_Brutto"];
                            int idPlatnika=(int)accessor["ID_Platnika"];
                            

                            // Typ follows the sign of the gross value: a positive value gives 1,
                            // and zero or a negative value gives 0. Kwota keeps the gross value,
                            // while Saldo takes the outstanding Do_Zaplaty amount.
                            roz.Typ = doZaplaty > 0 ? 1 : 0;
                            roz.Numer = (string)accessor["Nr_Dokumentu"];
                            roz.IdPodmiotuString = idPlatnika.ToString();
                            roz.Kwota = doZaplaty;
                            roz.Saldo=(decimal)accessor["Do_Zaplaty"];

                            DateTime zDnia = (DateTime)accessor["Z_Dnia"];
                            int terminPlatnosci = (int)accessor["Termin_platnosci"];
                            // The due date is the issue date plus the term in days; a document
                            // issued on the 1st with a 14-day term falls due on the 15th.
                            DateTime dataPlatnosci = zDnia.AddDays(terminPlatnosci);

                            roz.DataWystawienia = zDnia;
                            roz.TerminPlatnosci = dataPlatnosci;

                            lista.Add(roz);
                        }
                        dataReader.Close();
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

        public BusinessDataKind DataKind {get { return BusinessDataKind.Rozrachunki; }}
    }
}
