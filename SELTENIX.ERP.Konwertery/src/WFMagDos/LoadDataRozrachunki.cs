/*
 * Loads settlements from the ROZRACH.DBF file of each selected warehouse folder on a thread-pool
 * thread, skipping folders without the file. MapRozrach turns each row into one settlement. There
 * is no per-row catch, so any failing row ends the load, and the handler receives only the error.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO.Simple;
using System.Data;
using System.IO;
using SELTENIX.ERP.Konwertery.DbfService;
using SELTENIX.ERP.Konwertery.Engine;
using System.Data.SqlTypes;

namespace SELTENIX.ERP.Konwertery.WFMagDos
{
    public class LoadDataRozrachunki : IDataLoader
    {
        private ConverterFromWFMagDos conv;
        public void BeginLoadData(IDataConverter converter, EventHandler<AsyncArgs> handler)
        {
            conv = (ConverterFromWFMagDos)converter;

            //metoda asyncrhicrozniczna zatem 
            ThreadPool.QueueUserWorkItem(o =>
            {
                List<hanRozrachunekSimple> lista = new List<hanRozrachunekSimple>();

                try
                {
                    foreach (MagazynWFMagDos item in conv.ParametryKonwersji.ZaznaczoneMagazyny)
                    {
                        string filepath = Path.Combine(conv.FolderParameters.FolderName, item.Sciezka + "\\ROZRACH.DBF");
                        
                        if (File.Exists(filepath))
                        {
                            ParseDBF parser=new ParseDBF();
                            DataTable dataTable = parser.ReadDbfAsDataTable(filepath);
                            foreach (DataRow row in dataTable.Rows)
                                lista.Add(MapRozrach(row));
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

        /// <summary>
        /// Field&lt;T&gt; throws InvalidCastException when a decimal or DateTime column holds
        /// DBNull, and that ends the load.
        /// </summary>
        private hanRozrachunekSimple MapRozrach(DataRow row)
        {
            hanRozrachunekSimple rozr = new hanRozrachunekSimple();
            rozr.SetDefaultValues();

            decimal doZaplaty = row.Field<decimal>("DOZAPLATY");
            // A positive DOZAPLATY gives Typ 1, and zero or a negative value gives 0; the same
            // amount is stored as Saldo.
            rozr.Typ = doZaplaty > 0 ? 1 : 0;


            rozr.Numer = row.Field<string>("NUMERDOK");
            rozr.Saldo = doZaplaty;
            
            DateTime dataWystawienia=row.Field<DateTime>("DATADOK");
            // TERMINPL is taken directly as the due date rather than computed from a term in days.
            DateTime dataPlatnosci=row.Field<DateTime>("TERMINPL");

            rozr.DataWystawienia = dataWystawienia;
            rozr.TerminPlatnosci = dataPlatnosci;

            return rozr;

        }

        public BusinessDataKind DataKind { get { return BusinessDataKind.Rozrachunki; } }
    }
}
