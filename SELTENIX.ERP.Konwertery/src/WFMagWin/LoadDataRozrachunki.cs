/*
 * Loads open settlement entries for one company from the ROZRACHUNEK_V view on a thread-pool
 * thread, turns each row into a hanRozrachunekSimple and hands the list to the caller's handler.
 * BeginLoadData returns at once, and the result arrives later through the handler, which
 * Sync.Synchronize invokes. The query keeps rows with a payer id, RODZAJ other than 'P',
 * ROZLICZONY below 2 and the configured company id. The handler is invoked once per call, with
 * either Error set or Argument holding the list.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using SELTENIX.Core.Interfaces;
using System.Data;
using SELTENIX.ERP.Konwertery.Engine;
using System.Data.SqlClient;
using SELTENIX.ERP.Mag.BO.Simple;

namespace SELTENIX.ERP.Konwertery.WFMagWin
{
    /// <summary>
    /// Loads open receivables and payables; rows that fail mapping are logged and skipped, the rest
    /// still load.
    /// </summary>
    public class LoadDataRozrachunki : IDataLoader
    {
        #region IDataLoader Members
        /// <summary>
        /// Set by BeginLoadData and read later by the queued worker for the connection string, the
        /// company id and the row accessor.
        /// </summary>
        ConverterFromWFMagWin wfmagConverter;
        public void BeginLoadData(IDataConverter converter, EventHandler<AsyncArgs> handler)
        {
            // The cast runs on the caller's thread, so a converter of another type throws here
            // before any work is queued.
            wfmagConverter = (ConverterFromWFMagWin)converter;
            ThreadPool.QueueUserWorkItem((o) =>
            {
                // Holds only rows that mapped without an exception; it becomes the handler's
                // Argument.
                List<hanRozrachunekSimple> lista = new List<hanRozrachunekSimple>();

                // Covers the connection, query and reader; a failure here drops any rows already
                // collected and reports only the error.
                try
                {
                    String commandText = @"
SELECT  A.ID_ROZRACHUNKU, A.NUMER, A.RODZAJ, A.ID_PLATNIKA, A.TYP_PLATNIKA
,A.DATA_WYSTAWIENIA, A.TERMIN_PLATNOSCI, A.UWAGI, A.POZOSTALO, A.ROZLICZONY
FROM ROZRACHUNEK_V A with (nolock) 
WHERE (A.ID_PLATNIKA IS NOT NULL and A.RODZAJ<>'P' and A.ROZLICZONY<2 AND A.ID_FIRMY=@idFirmy)  
--ORDER BY  A.DATA_WYSTAWIENIA,  A.ID_ROZRACHUNKU
";

                    using (SqlConnection conn = new SqlConnection(wfmagConverter.SqlServerParameters.ConnectionString))
                    {
                        SqlCommand comm = new SqlCommand(commandText, conn);
                        comm.Parameters.AddWithValue("@idFirmy", this.wfmagConverter.ParametryKonwersjiWFMag.IdFirmy);
                        // Zero means no timeout, so a large view read cannot be cut off.
                        comm.CommandTimeout = 0;
                        conn.Open();
                        SqlDataReader reader = comm.ExecuteReader();
                        // One accessor is bound to the reader and reused for every row, so it
                        // always reads the current row.
                        ConvertedFieldAccessor rowConverter = new ConvertedFieldAccessor(wfmagConverter, "Rozrachunki", reader);
                        while (reader.Read())
                        {
                            hanRozrachunekSimple item=null;
                            try
                            {
                                item = new hanRozrachunekSimple();
                                // Read first so that a bad payer id makes the whole row fail and
                                // be skipped.
                                Decimal idplatnika = rowConverter.GetFieldValue<Decimal>("ID_PLATNIKA");
                                // RODZAJ N gives Typ 1, anything else 0; a negative balance flips
                                // the type, e.g. N with POZOSTALO -50 gives Typ 0 and Saldo -50.
                                item.Typ = rowConverter.GetFieldValue<String>("RODZAJ")== "N" ? (Byte)1 : (Byte)0;
                                Decimal saldo = rowConverter.GetFieldValue<Decimal>("POZOSTALO");

                                // A zero balance keeps the type chosen from RODZAJ.
                                if (saldo < 0)
                                    item.Typ = item.Typ == 1 ? (Byte)0 : (Byte)1;
                                item.Numer = rowConverter.GetFieldValue<String>("NUMER");
                                item.IdPodmiotuString = idplatnika.ToString();
                                item.Saldo = saldo;
                                DateTime? dw = Helpers.ConvertClarionDate2DateTime(rowConverter.GetFieldValue<Int32?>("DATA_WYSTAWIENIA"));
                                DateTime? tp = Helpers.ConvertClarionDate2DateTime(rowConverter.GetFieldValue<Int32?>("TERMIN_PLATNOSCI"));
                                // A missing or unconvertible Clarion date falls back to the time
                                // of conversion.
                                item.DataWystawienia = dw ?? DateTime.Now;
                                item.TerminPlatnosci = tp ?? DateTime.Now;
                                // Added only after every field is set, so a row that throws midway
                                // leaves no partial item in the list.
                                lista.Add(item);
                            }
                            catch (Exception ex)
                            {
                                // The error is recorded and the loop goes on with the next row.
                                rowConverter.AddError("Błąd przy konwersji rozrachunku. Rozrachunek został pominięty.", ex);
                            }
                        }
                        // Closes the reader before the using block disposes the connection.
                        reader.Close();
                    }

                }
                catch (Exception ex)
                {
                    // The early return keeps the success callback below from also firing after an
                    // error.
                    Sync.Synchronize(() =>
                    {
                        handler(this, new AsyncArgs()
                        {
                            Error = ex
                        });
                    });
                    return;
                }

                // The list may be empty when no rows match or every row failed mapping.
                Sync.Synchronize(() =>
               {
                   handler(this, new AsyncArgs()
                   {
                       Argument = lista
                   });
               });
            });
        }


        /// <summary>
        /// Tells the conversion engine that this loader supplies settlement data.
        /// </summary>
        public BusinessDataKind DataKind
        {
            get { return BusinessDataKind.Rozrachunki; }
        }

        #endregion

    }
}
