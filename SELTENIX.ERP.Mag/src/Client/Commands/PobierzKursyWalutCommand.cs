/*
 * Downloads a day's average currency rate table from the address in Konfig.AdresTabelKursowNBP and
 * writes it into finKursWalut records. cmdPobierzKursyWalutZeStronyNBP asks for a date in a
 * PytanieODateTabeli view, then runs PobierzTabeleKursowEnum on an AsyncProcessingExecutor. Each
 * yield of that sequence ends a step whose callback reports back through AssignResult or
 * AssignResultBreakOnError. The steps find the XML file name in the dir.txt listing, read the
 * table and keep its number in the numerTabeli field, map currency codes to IdWaluty, load that
 * day's existing rates, ask before overwriting rates that differ, and save the list once.
 * PobierzTabeleKursowEnum2Ape and PobierzTabeleKursowViaCommandEnum share the first two steps.
 * They then store the rates one currency at a time, or through WczytajTabeleKursowWalutCommand.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using Csla;
using Csla.Core;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Procedures;


namespace SELTENIX.ERP.Mag.Client.Commands
{
    class PobierzKursyWalutCommand : RegisteredCommandsProvider
    {
        /// <summary>
        /// Text shown while the UI is frozen during the download; passed to Cops.Ui.Freeze once the
        /// executor has started.
        /// </summary>
        static public LocalizationKey lkTrwaPobieranieKursowWalutZeStronyNBP = new LocalizationKey("SELTENIX.ERP.Mag")
        { PurposeEnum = LocalizationPurposeEnum.MessageToUser, Key = "TrwaPobieranieKursowWalutZeStronyNBP", PL = "Trwa pobieranie tabeli kursów walut ze strony internetowej NBP" };
        /// <summary>
        /// Error raised when no line of the dir.txt listing matches the chosen date; {0} gets the
        /// date as dd-MM-yyyy.
        /// </summary>
        static public LocalizationPattern lpBrakTabeliKursowZDnia = new LocalizationPattern("SELTENIX.ERP.Mag")
        { PurposeEnum = LocalizationPurposeEnum.Exception, Pattern = "BrakTabeliKursowZDnia{0}", PL = "Nie znaleziono tabeli kursów z dnia {0}" };
        /// <summary>
        /// Question asked for each existing rate that differs from the downloaded one; the caller
        /// passes four values: currency code, date, the stored rate formatted "n4" and the
        /// downloaded rate.
        /// </summary>
        static public LocalizationPattern lpKursJuzIstnieje = new LocalizationPattern("SELTENIX.ERP.Mag")
            { PurposeEnum = LocalizationPurposeEnum.Question, Pattern = "KursDlaWaluty_{0}_ZDnia_{1}_JuzIstnieje_i_Wynosi_{2}", PL = "Kurs średni dla waluty {0} z dnia {1} już istnieje i wynosi {2}.\r\nCzy zastąpić go kursem {3} pobranym ze strony NBP?" };

        /// <summary>
        /// Input object for the date view: Data holds the table date and starts at DateTime.Now.
        /// cmdWybierz has an empty body; the work is done in the PreExecute handler that
        /// cmdPobierzKursyWalutZeStronyNBP registers for "Wybierz".
        /// </summary>
        public class PytanieODateTabeli
        {
            DateTime _data;
            [Bind(FormatString = "yyy-MM-dd")]
            public DateTime Data { get { return _data; } set { _data = value; } }
            [GinaCommand]
            public void cmdWybierz() { }
        }

        /// <summary>
        /// Table number read from the downloaded XML by PobierzTabeleKursowNBP. The import steps
        /// read it only after that download step has run, so it belongs to the table most recently
        /// downloaded.
        /// </summary>
        string numerTabeli;

        /// <summary>
        /// Shows the date view and returns at once; the import starts only when the user picks
        /// "Wybierz" in that view.
        /// </summary>
        [GinaCommand]
        public void cmdPobierzKursyWalutZeStronyNBP(CommandExecutionContext cec)
        {
            // tworzenie obiektu wejściowego
            PytanieODateTabeli pod = new PytanieODateTabeli { Data = DateTime.Now };

            // The last lambda runs once the view is available; it wires the input object and the
            // handler into that view.
            pod.BeginShowEx(
                 "PytanieODateTabeli",
                 AsyncArgs.EmptyHandler, // callback executowany przy wstawianiu widoku do GUI
                 vs => // metoda wykonywana jako ciąg dalszy po pobraniu widoku
                 {
                     // Marks the command context finished before the user picks a date, so the
                     // context does not stay open while the view waits for input.
                     cec.Finished();
                     vs.AddInputCommands(pod);
                     // PreExecute handler for "Wybierz": closes the view, builds the executor and
                     // its finish handler, starts the import and freezes the UI.
                     vs.AddCommandHandler(ExecutionStage.PreExecute, "Wybierz", (os, es) =>
                     {
                         // The chosen date stays in pod after the view closes and is read below.
                         vs.Commands["Close"].Execute();
                         AsyncProcessingExecutor ape = new AsyncProcessingExecutor("PobierzKursyWalutCommand.cmdPobierzKursyWalutZeStronyNBP");
                         // When the executor finishes, the work is put into UnFreezeAndWait. Only
                         // the first error is shown, and the scope's Refresh command runs whether
                         // or not an error occurred.
                         ape.OnFinished += (os2, es2) =>
                         {
                             Cops.Ui.UnFreezeAndWait = () =>
                                 {
                                     if (ape.GetFirstError() != null)
                                     {
                                         MsgBox msgb = new MsgBox();
                                         msgb.BoxType = MsgBoxType.Error;
                                         msgb.Buttons = MsgBoxButtons.OK;
                                         msgb.MessageText = ape.GetFirstError().Message;
                                         msgb.Show();
                                     }

                                     if (base.Scope.Commands.ContainsKey("Refresh"))
                                         base.Scope.Commands["Refresh"].Execute();
                                 };
                         };
                         // The date is copied into a local before the sequence starts, so the
                         // sequence works on the date as it was when "Wybierz" ran.
                         DateTime dataTabeli = pod.Data;
                         ape.BeginExec(PobierzTabeleKursowEnum(ape, dataTabeli));

                         // Freeze is called after BeginExec, wrapped in Sync.Synchronize.
                         Sync.Synchronize(() => { Cops.Ui.Freeze(lkTrwaPobieranieKursowWalutZeStronyNBP); });
                     });
                 }
             );
        }

        /// <summary>
        /// Main import sequence run by the executor. Each yield return 1 ends one step after its
        /// callback has called AssignResult or AssignResultBreakOnError. A Cancel answer ends the
        /// sequence before anything is saved.
        /// </summary>
        IEnumerable<int> PobierzTabeleKursowEnum(AsyncProcessingExecutor ape, DateTime dataTabeli)
        {
            // Drops the time of day so the file name pattern, the bank criteria and the stored
            // Data use the calendar day only.
            dataTabeli = dataTabeli.Date;
            string nazwaXml = string.Empty;

            // Step 1: finds the file name. A download or read exception and an empty result both
            // go to AssignResultBreakOnError; only a found name calls AssignResult.
            Sync.ExecUnsafe = () =>
            {
                try
                {
                    nazwaXml = UstalNazwePlikuXml(dataTabeli);
                }
                catch (Exception exc)
                {
                    ape.AssignResultBreakOnError(new AsyncArgs { Error = exc });
                    return;
                }
                if (string.IsNullOrEmpty(nazwaXml))
                {
                    ape.AssignResultBreakOnError(new AsyncArgs { Error = new Exception(lpBrakTabeliKursowZDnia.Localize(dataTabeli.ToString("dd-MM-yyyy"))) });
                }
                else
                    ape.AssignResult(AsyncArgs.Empty);
            };
            yield return 1;

            // Step 2: reads the XML table. This also sets numerTabeli, which the loop below copies
            // into every KursWaluty.
            DataTable tabela = null;
            Sync.ExecUnsafe = () =>
            {
                try
                {
                    tabela = PobierzTabeleKursowNBP(nazwaXml);
                }
                catch (Exception exc)
                {
                    ape.AssignResultBreakOnError(new AsyncArgs { Error = exc });
                    return;
                }
                ape.AssignResult(AsyncArgs.Empty);
            };
            yield return 1;

            // Keyed by currency code from the XML. Dictionary.Add throws if the same code appears
            // twice in the table.
            Dictionary<string, KursWaluty> kursyWalut = new Dictionary<string, KursWaluty>();
            StringBuilder sb = new StringBuilder();
            foreach (DataRow dr in tabela.Rows)
            {
                string symbol = (string)dr["kod_waluty"];
                decimal kurs = Convert.ToDecimal(dr["kurs_sredni"]);
                kursyWalut.Add(symbol, new KursWaluty { Symbol = symbol, KursNBP = kurs, DataTabeli = dataTabeli.Date, NumerTabeli = numerTabeli });
                // Doubles single quotes so each code is a valid SQL string literal; every code
                // gets a trailing comma.
                sb.AppendFormat("'{0}'", symbol.Replace("'", "''")).Append(",");
            }
            // Drops the last comma: codes USD and EUR give "'USD','EUR',", which becomes
            // "'USD','EUR'" for the IN list.
            if (sb.Length > 0)
            {
                sb.Remove(sb.Length - 1, 1);
            }

            string sql = string.Format("select IdWaluty,Symbol from finWaluta where Symbol in ({0})", sb.ToString());
            // Step 3: fills IdWaluty for each code that exists in finWaluta. Codes missing there
            // keep IdWaluty 0.
            StoredProcedures.BeginExecuteDataSetQuery(sql, (os, es) =>
            {
                if (es.Error != null)
                {
                    ape.AssignResultBreakOnError(new AsyncArgs { Error = es.Error });
                }
                else
                {
                    foreach (DataRow dr in es.Key.DataSet.Tables[0].Rows)
                    {
                        string symbol = (string)dr["Symbol"];
                        int idwaluty = (int)dr["IdWaluty"];

                        // The query only returns symbols taken from the dictionary keys, so each
                        // returned Symbol is looked up by its exact code.
                        KursWaluty kw = kursyWalut[symbol];
                        kw.IdWaluty = idwaluty;
                    }
                    ape.AssignResult(EventArgs.Empty);
                }
            });
            yield return 1;

            ListaKursow lista = null;
            // Step 4: loads the rate list for the table date. Each finKursWalut in it is attached
            // to the entry with the same SymbolWaluty. An entry's finKw stays null when the list
            // has no item for its code.
            ListaKursow.BeginGet(
                new finKursWaluts.BankCriteria(1, dataTabeli.Date),
                (os, es) =>
                {
                    if (es.Error != null)
                    {
                        ape.AssignResultBreakOnError(new AsyncArgs { Error = es.Error });
                        return;
                    }

                    lista = es.Object;
                    foreach (finKursWalut kw in es.Object.finKursWaluts)
                    {
                        KursWaluty kurs = kursyWalut[kw.SymbolWaluty];
                        kurs.IdKursu = kw.IdKursu;
                        // A stored rate without a value counts as 0 in KursBaza.
                        kurs.KursBaza = kw.KursSredni ?? 0;
                        kurs.finKw = kw;
                    }
                    ape.AssignResult(AsyncArgs.Empty);
                }
            );
            yield return 1;

            // wyrzucenie z listy kursów, dla których nie znaleziony symbol waluty w tabeli finWaluty
            List<string> kursToRemove = new List<string>();
            foreach (var kurs in kursyWalut)
            {
                // Only entries with an attached finKw can be written, because the edits below go
                // through that object.
                if (kurs.Value.finKw == null)
                    kursToRemove.Add(kurs.Key);
            }
            // Keys are collected first and removed in a second loop, because removing from a
            // Dictionary while enumerating it throws InvalidOperationException.
            foreach (string key in kursToRemove)
            {
                kursyWalut.Remove(key);
            }

            int ilZaktualizowanych = 0;
            int ilDodanych = 0;
            foreach (var kurs in kursyWalut)
            {
                // New list items get the downloaded rate, the table number and the date with no
                // question. Existing items are changed only when their rate differs and the user
                // answers Yes.
                if (kurs.Value.finKw.IsNew)
                {
                    kurs.Value.finKw.KursSredni = kurs.Value.KursNBP;
                    kurs.Value.finKw.Numer = kurs.Value.NumerTabeli;
                    kurs.Value.finKw.Data = kurs.Value.DataTabeli;
                    ilDodanych++;
                }
                else if (kurs.Value.KursNBP != kurs.Value.finKw.KursSredni)
                {
                    // Asks separately for each differing currency, in dictionary order; the answer
                    // decides between overwriting, skipping and stopping.
                    MsgBoxResult answer = new MsgBox
                    {
                        BoxType = MsgBoxType.Asterisk,
                        Buttons = MsgBoxButtons.YesNoCancel,
                        MessageText = lpKursJuzIstnieje.Localize(kurs.Key, dataTabeli.ToString("dd-MM-yyyy"),
                            kurs.Value.finKw.KursSredni.Value.ToString("n4"), kurs.Value.KursNBP)
                    }.Show();
                    // Cancel ends the whole sequence here. BeginSave is never reached, so no
                    // change made in this run is saved, including new items and earlier Yes
                    // answers.
                    if (answer == MsgBoxResult.Cancel)
                    {
                        yield break;
                    }
                    else if (answer == MsgBoxResult.No)
                        continue;
                    // Yes overwrites the existing item the same way a new one is filled, and
                    // counts it as updated.
                    kurs.Value.finKw.KursSredni = kurs.Value.KursNBP;
                    kurs.Value.finKw.Numer = kurs.Value.NumerTabeli;
                    kurs.Value.finKw.Data = kurs.Value.DataTabeli;
                    ilZaktualizowanych++;
                }
            }

            // One save for the whole list. The callback always uses AssignResultBreakOnError, with
            // es.Error (null on success) and the counts {added, updated} as the Argument.
            lista.BeginSave((os, es) =>
            {
                ape.AssignResultBreakOnError(new AsyncArgs { Error = es.Error, Argument = new int[] { ilDodanych, ilZaktualizowanych } });
            });
            yield return 1;
        }

        /// <summary>
        /// Variant import. After the same first two steps, it runs DodajKursEnum on its own child
        /// executor for each row and waits one step per row.
        /// </summary>
        IEnumerable<int> PobierzTabeleKursowEnum2Ape(AsyncProcessingExecutor ape, DateTime dataTabeli)
        {
            string nazwaXml = string.Empty;
            Sync.ExecUnsafe = () =>
            {
                try
                {
                    nazwaXml = UstalNazwePlikuXml(dataTabeli);
                }
                catch (Exception exc)
                {
                    ape.AssignResultBreakOnError(new AsyncArgs { Error = exc });
                    return;
                }
                if (string.IsNullOrEmpty(nazwaXml))
                {
                    ape.AssignResultBreakOnError(new AsyncArgs { Error = new Exception(lpBrakTabeliKursowZDnia.Localize(dataTabeli.ToString("dd-MM-yyyy"))) });
                }
                else
                    ape.AssignResult(AsyncArgs.Empty);
            };
            yield return 1;

            DataTable tabela = null;
            Sync.ExecUnsafe = () =>
            {
                try
                {
                    tabela = PobierzTabeleKursowNBP(nazwaXml);
                }
                catch (Exception exc)
                {
                    ape.AssignResultBreakOnError(new AsyncArgs { Error = exc });
                    return;
                }
                ape.AssignResult(AsyncArgs.Empty);
            };
            yield return 1;

            foreach (DataRow dr in tabela.Rows)
            {
                // A new child executor and a new err local are made for each row, so each finish
                // handler writes only its own row's error.
                AsyncProcessingExecutor ape2 = new AsyncProcessingExecutor("PobierzKursyWalutCommand.DodajKursWaluty");
                Exception err = null;
                ape2.OnFinished += (os2, es2) =>
                {
                    // Passes the child's first error, or null, on to the outer executor. This ends
                    // the outer step that is waiting for this row.
                    err = ape2.GetFirstError();
                    ape.AssignResultBreakOnError(new AsyncArgs { Error = err });
                };
                string symbol = (string)dr["kod_waluty"];
                decimal kurs = Convert.ToDecimal(dr["kurs_sredni"]);
                ape2.BeginExec(DodajKursEnum(ape2, dataTabeli, numerTabeli, symbol, kurs));
                yield return 1;

                // Stops at the first row that failed; earlier rows may already be saved.
                if (err != null) yield break;
            }
        }

        /// <summary>
        /// Downloads the dir.txt listing from the configured address into a local file. Returns the
        /// last listing line that contains the pattern built from the date, or an empty string if
        /// no line does.
        /// </summary>
        string UstalNazwePlikuXml(DateTime dataTabeli)
        {
            WebClient wc = new WebClient();
            // C:\ProgramData
            string nazwaApp = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\SELTENIX";
            string sciezkaDir = System.IO.Path.Combine(nazwaApp, "dir.txt");

            // The listing is saved under CommonApplicationData\SELTENIX; the call fails if that
            // folder does not exist.
            wc.DownloadFile(Konfig.AdresTabelKursowNBP + "dir.txt", sciezkaDir);
            string plikXml = string.Empty;
            using (System.IO.StreamReader sr = new System.IO.StreamReader(sciezkaDir))
            {
                string line = string.Empty;
                // plikXml is overwritten on every match, so the last matching line in the file
                // wins.
                while ((line = sr.ReadLine()) != null)
                {
                    // Matches the letter a, three digits, z, then the date as two-digit year,
                    // month and day. IsMatch is not anchored, so the pattern may appear anywhere
                    // in the line, and the whole line is kept.
                    string pattern = @"a\d{3}z" + dataTabeli.ToString("yyMMdd");
                    bool foundPattern = Regex.IsMatch(line, pattern);
                    if (foundPattern)
                        plikXml = line;
                }
            };

            return plikXml;
        }

        /// <summary>
        /// Loads the XML named by plikXml into a DataSet. It stores the number_tabeli value from
        /// the first row of the first table into numerTabeli and returns the second table, whose
        /// rows carry kod_waluty and kurs_sredni.
        /// </summary>
        DataTable PobierzTabeleKursowNBP(string plikXml)
        {
            DataSet ds = new DataSet();
            // The file name is the listing line with ".xml" appended to the configured base
            // address.
            string xmlUrl = string.Format(Konfig.AdresTabelKursowNBP + "{0}.xml", plikXml);
            // With DtdProcessing.Ignore a DOCTYPE in the downloaded file is skipped; the default,
            // Prohibit, would throw.
            using (XmlReader xr = XmlReader.Create(xmlUrl, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore }))
            {
                ds.ReadXml(xr);
            }
            numerTabeli = (string)ds.Tables[0].Rows[0]["numer_tabeli"];

            return ds.Tables[1];
        }

        /// <summary>
        /// Child sequence for one currency: looks up IdWaluty, loads the rate for that day, then
        /// creates it, leaves it, or asks before overwriting it. The numerTabeli parameter shadows
        /// the field and holds the value the caller passed.
        /// </summary>
        IEnumerable<int> DodajKursEnum(AsyncProcessingExecutor ape2, DateTime dataTabeli, string numerTabeli, string symbolWaluty, decimal kursSredni)
        {
            EventHandler<Csla.Core.SavedEventArgs> onSave = null;
            EventHandler<Csla.Core.SavedEventArgs> onSave2 = null;

            int idwaluty = 0;
            // Quotes are doubled so the code is a valid SQL string literal.
            string sql = string.Format("select IdWaluty from finWaluta where Symbol='{0}'", symbolWaluty == null ? null : symbolWaluty.Replace("'", "''"));
            StoredProcedures.BeginExecuteSqlQuery(sql, (os, es) =>
            {
                if (es.Error != null)
                {
                    ape2.AssignResultBreakOnError(new AsyncArgs { Error = es.Error });
                }
                else
                {
                    // An unknown code leaves idwaluty at 0. The next step treats that as "nothing
                    // to do" and ends without an error.
                    if (es.Key.DataSet.Tables[0].Rows.Count == 0)
                    {
                        idwaluty = 0;
                    }
                    else
                    {
                        idwaluty = (int)es.Key.DataSet.Tables[0].Rows[0][0];
                    }
                    ape2.AssignResult(EventArgs.Empty);
                }
            });
            yield return 1;

            if (idwaluty == 0) yield break;

            finKursWalut finKw = null;
            // Date is formatted as yyyyMMdd in the criteria text; the rate is looked up for that
            // day and currency only.
            string criteria = string.Format("IdBanku=1 and IdWaluty={0} and Data={1}", idwaluty, dataTabeli.Date.ToString("yyyyMMdd"));

            finKursWalut.BeginGet(new SqlQueryCriteria(criteria),
                (os, es) =>
                {
                    if (es.Error != null)
                    {
                        ape2.AssignResultBreakOnError(new AsyncArgs { Error = es.Error });
                    }
                    else
                    {
                        finKw = es.Object;
                        ape2.AssignResult(EventArgs.Empty);
                    }
                }
            );
            yield return 1;

            // No stored rate: a new finKursWalut is filled from the downloaded values and saved,
            // and the save callback ends the final step.
            if (finKw == null)
            {
                finKw = finKursWalut.New();
                finKw.IdBanku = 1;
                finKw.IdWaluty = idwaluty;
                finKw.Data = dataTabeli.Date;
                finKw.KursSredni = kursSredni;
                finKw.Numer = numerTabeli;

                if (onSave == null)
                    onSave = (os, es) =>
                    {
                        if (es.Error != null)
                        {
                            ape2.AssignResultBreakOnError(new AsyncArgs { Error = es.Error });
                        }
                        else
                            ape2.AssignResult(EventArgs.Empty);
                    };
                finKw.BeginSave(onSave);
            }
            else if (finKw.KursSredni == kursSredni)
            {
                // Same rate already stored: ends without saving or asking.
                yield break;
            }
            else if (finKw.KursSredni != kursSredni)
            {
                // Unlike the main sequence, this asks with a fixed text that does not name the
                // currency or either rate.
                MsgBoxResult answer = new MsgBox { BoxType = MsgBoxType.Asterisk, Buttons = MsgBoxButtons.YesNoCancel, MessageText = "Kurs juz istnieje. Czy nadpisać?" }.Show();
                // No ends the sequence. Cancel is not handled here: it skips the save and falls
                // through to the final yield.
                if (answer == MsgBoxResult.No) yield break;

                if (answer == MsgBoxResult.Yes)
                {
                    finKw.KursSredni = kursSredni;

                    if (onSave2 == null)
                        onSave2 = (os, es) =>
                        {
                            if (es.Error != null)
                            {
                                ape2.AssignResultBreakOnError(new AsyncArgs { Error = es.Error });
                            }
                            else
                                ape2.AssignResult(EventArgs.Empty);
                        };
                    finKw.BeginSave(onSave2);
                }
            }

            // After a save, this step waits for the save callback to report its result.
            yield return 1;
        }



        /// <summary>
        /// Variant import that hands the downloaded table, table number and date to
        /// WczytajTabeleKursowWalutCommand. It runs the command through a Csla DataPortal after the
        /// same two download steps.
        /// </summary>
        IEnumerable<int> PobierzTabeleKursowViaCommandEnum(AsyncProcessingExecutor ape, DateTime dataTabeli)
        {
            string nazwaXml = string.Empty;
            Sync.ExecUnsafe = () =>
            {
                try
                {
                    nazwaXml = UstalNazwePlikuXml(dataTabeli);
                }
                catch (Exception exc)
                {
                    ape.AssignResultBreakOnError(new AsyncArgs { Error = exc });
                    return;
                }
                if (string.IsNullOrEmpty(nazwaXml))
                {
                    ape.AssignResultBreakOnError(new AsyncArgs { Error = new Exception(lpBrakTabeliKursowZDnia.Localize(dataTabeli.ToString("dd-MM-yyyy"))) });
                }
                else
                    ape.AssignResult(AsyncArgs.Empty);
            };
            yield return 1;

            DataTable tabela = null;
            Sync.ExecUnsafe = () =>
            {
                try
                {
                    tabela = PobierzTabeleKursowNBP(nazwaXml);
                }
                catch (Exception exc)
                {
                    ape.AssignResultBreakOnError(new AsyncArgs { Error = exc });
                    return;
                }
                ape.AssignResult(AsyncArgs.Empty);
            };
            yield return 1;

            WczytajTabeleKursowWalutCommand comm = new WczytajTabeleKursowWalutCommand(tabela, numerTabeli, dataTabeli);
            Csla.DataPortal<WczytajTabeleKursowWalutCommand> dp1 = new Csla.DataPortal<WczytajTabeleKursowWalutCommand>();
            dp1.ExecuteCompleted += (os, es) =>
                {
                    if (es.Error != null)
                    {
                        ape.AssignResultBreakOnError(new AsyncArgs { Error = es.Error });
                        return;
                    }
                    else
                    {
                        // On success the completed event args become the step result, and then an
                        // empty MsgBox is shown.
                        ape.AssignResult(es);
                        new MsgBox().Show();
                    }
                };
            dp1.BeginExecute(comm);
            yield return 1;

        }

        /// <summary>
        /// Per-currency working record for PobierzTabeleKursowEnum. It joins the downloaded rate
        /// and table data with the database ids, the stored rate and the finKursWalut object that
        /// gets updated.
        /// </summary>
        class KursWaluty
        {
            string _symbol;
            public string Symbol { get { return _symbol; } set { _symbol = value; } }

            DateTime _dataTabeli;
            public DateTime DataTabeli { get { return _dataTabeli; } set { _dataTabeli = value; } }

            string _numerTabeli;
            public string NumerTabeli { get { return _numerTabeli; } set { _numerTabeli = value; } }

            int _idWaluty;
            public int IdWaluty { get { return _idWaluty; } set { _idWaluty = value; } }

            long _idKursu;
            public long IdKursu { get { return _idKursu; } set { _idKursu = value; } }

            decimal _kursNBP;
            public decimal KursNBP { get { return _kursNBP; } set { _kursNBP = value; } }

            decimal _kursBaza;
            public decimal KursBaza { get { return _kursBaza; } set { _kursBaza = value; } }

            finKursWalut _finKw;
            public finKursWalut finKw { get { return _finKw; } set { _finKw = value; } }
        }

        /// <summary>
        /// Returns false for every scope passed in.
        /// </summary>
        public override bool FitsScope(Scope scope)
        {
            return false;
        }
    }
}
