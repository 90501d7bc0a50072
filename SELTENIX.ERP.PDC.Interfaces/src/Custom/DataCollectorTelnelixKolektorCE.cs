/*
 * Connects the ERP's data-collector interface to a terminal server database through the
 * API_ServerTerm library, and includes a factory that creates the collector. DownloadData opens
 * the database from a folder and walks its documents and their positions with Koniec/Nastepny
 * cursors. Each document becomes a SourceDocument with SourceRows, and it can be deleted after it
 * is read. UploadData refuses to run while the server reports it is busy. Otherwise it opens the
 * database, adds a new input product base named from the current time, and adds one product per
 * row.
 */
using System;
using System.Collections.Generic;

namespace SELTENIX.ERP.PDC.Interfaces.Custom
{
    /// <summary>
    /// Kontroler danych z plików kolektora typu Telnelix K-10 w starszej wersji oprogramowania K Komunikator CE 
    /// </summary>
    [Serializable]
    public class DataCollectorTelnelixKolektorCE : IDataCollector
    {
        /// <summary>
        /// Folder passed to Otworz by both methods; the error messages show it joined with
        /// terminal_pc.sdf.
        /// </summary>
        string dirSrv;

        /// <summary>
        /// Czy usunąć pobrane dane
        /// </summary>
        public bool DeleteAfterDownload { get; set; }

        #region IDataCollector Members

        public string Name { get; set; }

        public string Key { get; set; }

        public IEnumerable<SourceDocument> DownloadData()
        {
            List<SourceDocument> result = new List<SourceDocument>();

            var term = new API_ServerTerm.ServerTerm();
            if (!term.Otworz(this.dirSrv))
            {
                throw new Exception("open DB error (" + this.dirSrv + "\\terminal_pc.sdf)");
            }
            API_ServerTerm.Dokumenty dok = term.Dokumenty();
            while (!dok.Koniec)
            {
                SourceDocument document = new SourceDocument();
                result.Add(document);
                document.Numer = dok.symbol_dok;
                document.DocumentDate = dok.data_dok;
                document.TerminalName = dok.nazwa_terminala;
                API_ServerTerm.Poz_Dok pozDok = dok.DajPozyDok();
                while (!pozDok.Koniec)
                {
                    // Quantity and price come from the position as numbers cast to decimal; the
                    // barcode is copied unchanged.
                    SourceRow row = new SourceRow {
                        Barcode = pozDok.ean,
                        Quantity = (decimal)pozDok.ilosc,
                        PriceNet = (decimal)pozDok.cena,
                    };
                    document.Rows.Add(row);

                    pozDok.Nastepny();
                }
                // Deletion happens only after every position of the current document has been
                // copied into the result, and before the cursor moves to the next document.
                if (this.DeleteAfterDownload)
                {
                    dok.Usun();
                }
                dok.Nastepny();
            }
            term.Zamknij();
            return result;
        }
        public void UploadData(IEnumerable<SourceRow> data)
        {
            var term = new API_ServerTerm.ServerTerm();
            // The status is checked before the database is opened, so a busy server
            // (ssPracaSerwera or ssWysylka) fails without Otworz being called.
            API_ServerTerm.StatusSerwera status = term.AktywnyServer();
            if ((status == API_ServerTerm.StatusSerwera.ssPracaSerwera) || (status == API_ServerTerm.StatusSerwera.ssWysylka))
                throw new Exception("Nie udało się wysłać danych do serwera terminali. Serwer aktualnie jest zajęty przetwarzaniem bazy lub transferem danych");

            if (!term.Otworz(this.dirSrv))
            {
                throw new Exception("Błąd otwarcia bazy serwera " + this.dirSrv + "\\terminal_pc.sdf)");
            }

            API_ServerTerm.BazyTow baza = term.BazyTow();
            string nazwa = string.Format("Baza {0:yyyy-MM-dd hh:mm:ss}", DateTime.Now);
            bool ret = baza.Dodaj(1, nazwa, API_ServerTerm.RodzajBazyTow.rbWejscie);


            // If the product base cannot be added, no rows are sent and an error is raised.
            if (ret) // true, gdy udało się dodać bazę towarów
            {
                foreach (SourceRow row in data)
                {
                    // A null barcode becomes an empty string on the caller's own row object, so
                    // the caller sees the changed value too.
                    if (row.Barcode == null)
                        row.Barcode = "";

                    // Sends QuantityProgram rather than Quantity, together with the barcode,
                    // product name and net price.
                    API_ServerTerm.Towar tow = baza.DodajTowar(row.Barcode, row.ProductName, (double)row.QuantityProgram, (double)row.PriceNet);
                }
            }
            else
            {
                term.Zamknij();
                throw new Exception("Nie udało się dodać bazy towarów na serwerze terminali (" + nazwa + ")");
            }

            term.Zamknij();
        }
        #endregion

    }

    /// <summary>
    /// Fabryka konstrukcji klasy DataCollectorTelnelixKolektorCE
    /// </summary>
    public class DataCollectorTelnelixKolektorCEFactory : IDataCollectorFactory
    {
        #region IDataCollectorFactory Members

        public string Name { get; set; }

        public IDataCollector Create()
        {
            return new DataCollectorTelnelixKolektorCE();
        }

        #endregion
    }
}
